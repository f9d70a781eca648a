/*
 * Holds one row of the 'TempnotasParc' table as a serializable object whose virtual properties
 * each read and write one private field. NtaHandle is its only object reference, to a Tempnotas
 * instance, and all other handles and codes are plain ints, shorts or strings. No property is
 * nullable, so unset numbers read 0, unset dates read DateTime.MinValue and unset strings read
 * null.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'TempnotasParc' table.
    /// </summary>
    [Serializable()]
    public class TempnotasParc   
    {
        int _handle;
        Tempnotas _nta_handle;
        string _conta;
        /// <summary>
        /// Doctipo is an int while Docnum and Docparc are strings, so those values keep any leading
        /// zeros or letters as typed.
        /// </summary>
        int _doctipo;
        string _docnum;
        string _docparc;
        /// <summary>
        /// Entrada and Parcela are shorts, each limited to -32768 through 32767.
        /// </summary>
        short _entrada;
        short _parcela;
        string _documento;
        /// <summary>
        /// Vencimento is a non-nullable DateTime, so a row with no date set shows
        /// DateTime.MinValue.
        /// </summary>
        DateTime _vencimento;
        decimal _valor;
        decimal _comissao;
        int _banco;
        int _portador;
        /// <summary>
        /// ChBanco is a short, unlike the int Banco field, and the two are stored separately;
        /// ChAgencia, ChConta and ChCheque are strings, so leading zeros survive.
        /// </summary>
        short _ch_banco;
        string _ch_agencia;
        string _ch_conta;
        string _ch_cheque;
        string _ch_emitente;
        /// <summary>
        /// Nothing here checks the format or length of ChEmitenteCpfCnpj or ChEmitenteFone; they
        /// hold whatever text is set.
        /// </summary>
        string _ch_emitente_cpf_cnpj;
        string _ch_emitente_fone;
        string _nr_autorizacao_cartao;
        int _cnd_handle;
        string _observacao;
        int _pes_handle_cc;
        /// <summary>
        /// ValorTroco is kept apart from Valor; no property derives one from the other.
        /// </summary>
        decimal _valor_troco;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        
        #region Dependencies
        public virtual Tempnotas NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        #endregion  Dependencies
        
        public virtual string Conta { get { return _conta; } set { _conta = value; } }
        public virtual int Doctipo { get { return _doctipo; } set { _doctipo = value; } }
        public virtual string Docnum { get { return _docnum; } set { _docnum = value; } }
        public virtual string Docparc { get { return _docparc; } set { _docparc = value; } }
        public virtual short Entrada { get { return _entrada; } set { _entrada = value; } }
        public virtual short Parcela { get { return _parcela; } set { _parcela = value; } }
        public virtual string Documento { get { return _documento; } set { _documento = value; } }
        public virtual DateTime Vencimento { get { return _vencimento; } set { _vencimento = value; } }
        public virtual decimal Valor { get { return _valor; } set { _valor = value; } }
        public virtual decimal Comissao { get { return _comissao; } set { _comissao = value; } }
        public virtual int Banco { get { return _banco; } set { _banco = value; } }
        public virtual int Portador { get { return _portador; } set { _portador = value; } }
        public virtual short ChBanco { get { return _ch_banco; } set { _ch_banco = value; } }
        public virtual string ChAgencia { get { return _ch_agencia; } set { _ch_agencia = value; } }
        public virtual string ChConta { get { return _ch_conta; } set { _ch_conta = value; } }
        public virtual string ChCheque { get { return _ch_cheque; } set { _ch_cheque = value; } }
        public virtual string ChEmitente { get { return _ch_emitente; } set { _ch_emitente = value; } }
        public virtual string ChEmitenteCpfCnpj { get { return _ch_emitente_cpf_cnpj; } set { _ch_emitente_cpf_cnpj = value; } }
        public virtual string ChEmitenteFone { get { return _ch_emitente_fone; } set { _ch_emitente_fone = value; } }
        public virtual string NrAutorizacaoCartao { get { return _nr_autorizacao_cartao; } set { _nr_autorizacao_cartao = value; } }
        public virtual int CndHandle { get { return _cnd_handle; } set { _cnd_handle = value; } }
        public virtual string Observacao { get { return _observacao; } set { _observacao = value; } }
        public virtual int PesHandleCc { get { return _pes_handle_cc; } set { _pes_handle_cc = value; } }
        public virtual decimal ValorTroco { get { return _valor_troco; } set { _valor_troco = value; } }
    }
}
