/*
 * Holds one installment row of a document as eight plain values. The single constructor stores
 * each argument in its matching private field, and each virtual property reads or replaces that
 * field directly with no validation, so null strings and any date or amount pass through
 * unchanged.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Serializable lets the runtime's formatters copy the private fields, which make up the
    /// object's whole state.
    /// </summary>
    [Serializable]
    public class v_NFe_Parcela
    {
        #region Atributos Privados

		private int _nta_handle;
		private string _documento;
		/// <summary>
		/// Stored as a byte, so an installment number is limited to 0 through 255, and an int value
		/// needs an explicit cast to reach the constructor or setter.
		/// </summary>
		private byte _parcela;
		private DateTime _vencimento;
		private decimal _valor;		
		private string _nfce_ya02_tpag;
        private string _descricao;		
		private string _descricaoCondicaoPagamento;		

        #endregion

        #region Propriedades Gerais

        /// <summary>
        /// The properties are virtual so subclasses can override access, though none adds logic
        /// here.
        /// </summary>
        public virtual int NtaHandle
        {
            get { return _nta_handle; }
            set	{ _nta_handle = value; }
        }

        public virtual string Documento
        {
            get { return _documento; }
            set	{ _documento = value; }
        }

        public virtual byte Parcela
        {
            get { return _parcela; }
            set	{ _parcela = value; }
        }

        public virtual DateTime Vencimento
        {
            get { return _vencimento; }
            set	{ _vencimento = value; }
        }

        public virtual decimal Valor
        {
            get { return _valor; }
            set	{ _valor = value; }
        }

        public virtual string NFCE_YA02_tPag
        {
            get { return _nfce_ya02_tpag; }
            set	{ _nfce_ya02_tpag = value; }
        }

        public virtual string Descricao
        {
            get { return _descricao; }
            set	{ _descricao = value; }
        }

        public virtual string DescricaoCondicaoPagamento
        {
            get { return _descricaoCondicaoPagamento; }
            set	{ _descricaoCondicaoPagamento = value; }
        }        
        
        #endregion

        #region Construtores Publicos

        /// <summary>
        /// This is the only constructor, so the class has no parameterless constructor, and every
        /// instance must be built with all eight values supplied in this order.
        /// </summary>
        public v_NFe_Parcela(
            int nta_handle,
			string documento,
			byte parcela,
			DateTime vencimento,
			decimal valor,
			string nfce_ya02_tpag,
			string descricao,
			string descricaoCondicaoPagamento
        )
        {
			_nta_handle = nta_handle;
			_documento = documento;
			_parcela = parcela;
			_vencimento = vencimento;
			_valor = valor;
			_nfce_ya02_tpag = nfce_ya02_tpag;
			_descricao = descricao;
			_descricaoCondicaoPagamento = descricaoCondicaoPagamento;
        }

        #endregion
    }
}
