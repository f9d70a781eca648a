/*
 * Holds a record tied to a GPedidos object through GpeHandle, as a plain serializable object. Each
 * field is read and written only through its matching virtual property, and the class has no
 * validation, derived value or cross-field rule. GpeHandle and CndHandle link to GPedidos and
 * Condicoes objects, while TpdocHandle and PesHandleCC keep bare integer keys that callers must
 * resolve themselves.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// [Serializable] makes binary serialization copy every field, including the referenced
    /// GPedidos and Condicoes objects, so those types must be serializable too or serialization
    /// throws.
    /// </summary>
    [Serializable]
    public class GPedidosParc
    {
        #region Fields declaration
        private int _handle;
        private GPedidos _gpe_handle;
        /// <summary>
        /// _entrada and _parcela are bytes, so they only hold 0 to 255; casting a larger int wraps
        /// in an unchecked context, for example (byte)300 becomes 44.
        /// </summary>
        private byte _entrada;
        private byte _parcela;
        /// <summary>
        /// A non-nullable DateTime: an object created with the constructor and never assigned reads
        /// DateTime.MinValue here rather than an empty date.
        /// </summary>
        private System.DateTime _vencimento;
        private decimal _valor;
        private byte _alterado;
        private int _che_banco;
        private string _che_agencia;
        private string _che_conta;
        private string _che_cheque;
        private string _che_emitente;
        private string _che_emitente_cpf_cnpj;
        private string _che_situacao;
        /// <summary>
        /// Nullable, unlike _vencimento, so a missing date is kept as null instead of a default
        /// value.
        /// </summary>
        private System.Nullable<System.DateTime> _che_situacao_data;
        private string _che_emitente_fone;
        /// <summary>
        /// Kept as a plain int key, not an object reference like _gpe_handle, so an unset value
        /// reads as 0.
        /// </summary>
        private int _tpdoc_handle;
        private Condicoes _cnd_handle;
        private string _observacao;
        private string _nr_autorizacao_cartao;
        /// <summary>
        /// Nullable&lt;int&gt; tells "no value" (null) apart from a key of 0, which _tpdoc_handle
        /// cannot do.
        /// </summary>
        private Nullable<int> _pes_handle_cc;
        private bool _pagto_parcial;
        private decimal _valor_troco;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual GPedidos GpeHandle
        {
            get { return _gpe_handle; }
            set { _gpe_handle = value; }
        }
        public virtual byte Entrada
        {
            get { return _entrada; }
            set { _entrada = value; }
        }
        public virtual byte Parcela
        {
            get { return _parcela; }
            set { _parcela = value; }
        }
        public virtual System.DateTime Vencimento
        {
            get { return _vencimento; }
            set { _vencimento = value; }
        }
        public virtual decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
        public virtual byte Alterado
        {
            get { return _alterado; }
            set { _alterado = value; }
        }
        public virtual int CheBanco
        {
            get { return _che_banco; }
            set { _che_banco = value; }
        }
        public virtual string CheAgencia
        {
            get { return _che_agencia; }
            set { _che_agencia = value; }
        }
        public virtual string CheConta
        {
            get { return _che_conta; }
            set { _che_conta = value; }
        }
        public virtual string CheCheque
        {
            get { return _che_cheque; }
            set { _che_cheque = value; }
        }
        public virtual string CheEmitente
        {
            get { return _che_emitente; }
            set { _che_emitente = value; }
        }
        public virtual string CheEmitenteCpfCnpj
        {
            get { return _che_emitente_cpf_cnpj; }
            set { _che_emitente_cpf_cnpj = value; }
        }
        public virtual string CheSituacao
        {
            get { return _che_situacao; }
            set { _che_situacao = value; }
        }
        public virtual System.Nullable<System.DateTime> CheSituacaoData
        {
            get { return _che_situacao_data; }
            set { _che_situacao_data = value; }
        }
        public virtual string CheEmitenteFone
        {
            get { return _che_emitente_fone; }
            set { _che_emitente_fone = value; }
        }
        public virtual int TpdocHandle
        {
            get { return _tpdoc_handle; }
            set { _tpdoc_handle = value; }
        }
        public virtual Condicoes CndHandle
        {
            get { return _cnd_handle; }
            set { _cnd_handle = value; }
        }
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
        public virtual string NrAutorizacaoCartao
        {
            get { return _nr_autorizacao_cartao; }
            set { _nr_autorizacao_cartao = value; }
        }
        public virtual Nullable<int> PesHandleCC
        {
            get { return _pes_handle_cc; }
            set { _pes_handle_cc = value; }
        }
        public virtual bool PagtoParcial
        {
            get { return _pagto_parcial; }
            set { _pagto_parcial = value; }
        }
        public virtual decimal ValorTroco
        {
            get { return _valor_troco; }
            set { _valor_troco = value; }
        }
        /// <summary>
        /// Auto-implemented, so it has no named private field like the other properties; code that
        /// works with the _-prefixed fields directly won't see it.
        /// </summary>
        public virtual string Acao { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Sets nothing, so every field starts at its default: 0, false, null or DateTime.MinValue.
        /// </summary>
        public GPedidosParc()
        {

        }
        #endregion
    }
}
