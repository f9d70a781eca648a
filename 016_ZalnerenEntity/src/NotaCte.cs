/*
 * Stores the electronic state of one Notas record as a plain holder: a key, mode, status and
 * message texts, protocol and receipt numbers, and the raw files exchanged. Its virtual properties
 * read and write private fields with no checks. Authorization and cancellation dates are kept as
 * strings, so any parsing or formatting happens outside this class.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaCte
    {
        private int _handle;
        /// <summary>
        /// An object reference to the parent Notas entity, not a numeric id.
        /// </summary>
        private Notas _nta_handle;
        private string _chave;
        private string _modo;
        private string _situacao;
        private string _versaomanual;
        private string _mensagem;
        private string _emailenviado;
        private string _dacteimpressa;
        private string _nrrecibo;
        private string _nrprotenvio;
        private string _nrprotcancelamento;
        /// <summary>
        /// Strings, not DateTime, so the stored text comes back exactly as written and no date
        /// format is enforced.
        /// </summary>
        private string _dtautorizacao;
        private string _dtcancelamento;
        /// <summary>
        /// Byte arrays are returned by reference, so changing an array obtained from a getter
        /// changes what this entity holds. A field that was never set stays null.
        /// </summary>
        private byte[] _arquivo;
        private byte[] _arquivoenvio;
        private byte[] _arquivocancelamento;
        private string _ambiente;
        /// <summary>
        /// An int, so an unset status reads as 0.
        /// </summary>
        private int _cstat;
        /// <summary>
        /// Kept separate from the EmailEnviado text, and the class does not relate the two.
        /// </summary>
        private string _emaildestinatario;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual Notas NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        public virtual string Chave { get { return _chave; } set { _chave = value; } }
        public virtual string Modo { get { return _modo; } set { _modo = value; } }
        public virtual string Situacao { get { return _situacao; } set { _situacao = value; } }
        public virtual string VersaoManual { get { return _versaomanual; } set { _versaomanual = value; } }
        public virtual string Mensagem { get { return _mensagem; } set { _mensagem = value; } }
        public virtual string EmailEnviado { get { return _emailenviado; } set { _emailenviado = value; } }
        public virtual string DacteImpressa { get { return _dacteimpressa; } set { _dacteimpressa = value; } }
        public virtual string NrRecibo { get { return _nrrecibo; } set { _nrrecibo = value; } }
        public virtual string NrProtEnvio { get { return _nrprotenvio; } set { _nrprotenvio = value; } }
        public virtual string NrProtCancelamento { get { return _nrprotcancelamento; } set { _nrprotcancelamento = value; } }
        public virtual string DtAutorizacao { get { return _dtautorizacao; } set { _dtautorizacao = value; } }
        public virtual string DtCancelamento { get { return _dtcancelamento; } set { _dtcancelamento = value; } }
        public virtual byte[] Arquivo { get { return _arquivo; } set { _arquivo = value; } }
        public virtual byte[] ArquivoEnvio { get { return _arquivoenvio; } set { _arquivoenvio = value; } }
        public virtual byte[] ArquivoCancelamento { get { return _arquivocancelamento; } set { _arquivocancelamento = value; } }
        public virtual string Ambiente { get { return _ambiente; } set { _ambiente = value; } }
        public virtual int Cstat { get { return _cstat; } set { _cstat = value; } }
        public virtual string EmailDestinatario { get { return _emaildestinatario; } set { _emaildestinatario = value; } }
    }
}
