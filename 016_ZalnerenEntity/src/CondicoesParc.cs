/*
 * Holds one installment of a payment condition, linked to its parent through CndHandle. It stores
 * the timing as month, day, text or fixed date, plus its share or value, commission type and
 * document type. Each property only stores the value given.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CondicoesParc
    {
        private int _handle;
        /// <summary>
        /// The parent condition, null until set; nothing here keeps the parent's QtParcelas in step
        /// with the number of rows.
        /// </summary>
        private Condicoes _cnd_handle;
        private string _mes_dia;
        /// <summary>
        /// Mes and Dia are shorts stored beside the MesDia text and the nullable Data, with no
        /// check that they agree.
        /// </summary>
        private short _mes;
        private short _dia;
        /// <summary>
        /// Nullable, so an installment with no fixed date reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _data;
        private string _tipo;
        private decimal _parc;
        private string _tipo_valor;
        private decimal _valor;
        private string _tipo_comissao;
        /// <summary>
        /// A per-installment document type, stored apart from the parent's TpdocHandle, so the two
        /// can differ.
        /// </summary>
        private TipoDocumento _tpdoc_handle;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool _gerar_parcela_baixada;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual Condicoes CndHandle
        {
            get { return _cnd_handle; }
            set { _cnd_handle = value; }
        }
        public virtual string MesDia
        {
            get { return _mes_dia; }
            set { _mes_dia = value; }
        }
        public virtual short Mes
        {
            get { return _mes; }
            set { _mes = value; }
        }
        public virtual short Dia
        {
            get { return _dia; }
            set { _dia = value; }
        }
        public virtual DateTime? Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        public virtual decimal Parc
        {
            get { return _parc; }
            set { _parc = value; }
        }
        public virtual string TipoValor
        {
            get { return _tipo_valor; }
            set { _tipo_valor = value; }
        }
        public virtual decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
        public virtual string TipoComissao
        {
            get { return _tipo_comissao; }
            set { _tipo_comissao = value; }
        }
        public virtual TipoDocumento TpdocHandle
        {
            get { return _tpdoc_handle; }
            set { _tpdoc_handle = value; }
        }
        public virtual bool GerarParcelaBaixada
        {
            get { return _gerar_parcela_baixada; }
            set { _gerar_parcela_baixada = value; }
        }
    }
}
