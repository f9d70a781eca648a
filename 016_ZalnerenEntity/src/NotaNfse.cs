/*
 * Stores the electronic state of one NotasDTO record: authentication code, number, batch, status
 * and protocol texts, and the raw files for issue and cancellation. Unlike NotaCte, it refers to
 * its parent through NotasDTO rather than Notas. Every property reads or writes its field with no
 * checks. The OptOut attribute makes Json.NET write all public properties, including the byte
 * arrays, which it emits as base64 strings.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity
{
    [Serializable, JsonObject(MemberSerialization.OptOut)]
    public class NotaNfse
    {
        private int _handle;
        /// <summary>
        /// An object reference whose type differs from the Notas used by NotaCte.NtaHandle.
        /// </summary>
        private NotasDTO _nta_handle;
        private string _codigo_autenticacao;
        /// <summary>
        /// NumeroNfSe is an int that reads as 0 when unset, while NumeroLote further down is a
        /// string.
        /// </summary>
        private int _numero_nfse;
        private string _modo;
        private string _situacao;
        private string _versaomanual;
        private string _mensagem;
        private string _emailenviado;
        private string _impressa;
        private string _nrrecibo;
        private string _nrprotenvio;
        private string _nrprotcancelamento;
        /// <summary>
        /// Dates are held as text, so the format is whatever the caller stored.
        /// </summary>
        private string _dtautorizacao;
        private string _dtcancelamento;
        /// <summary>
        /// Arrays are handed out by reference, so editing a returned array edits this entity's
        /// data.
        /// </summary>
        private byte[] _arquivo;
        private string _numero_lote;
        private byte[] _arquivocancelamento;
        private string _codigocancelamento;
        /// <summary>
        /// The cancellation code and key are separate strings, kept independently of Situacao.
        /// </summary>
        private string _chaveCancelamento;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual NotasDTO NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        public virtual string CodigoAutenticacao { get { return _codigo_autenticacao; } set { _codigo_autenticacao = value; } }
        public virtual int NumeroNfSe { get { return _numero_nfse; } set { _numero_nfse = value; } }
        public virtual string Modo { get { return _modo; } set { _modo = value; } }
        public virtual string Situacao { get { return _situacao; } set { _situacao = value; } }
        public virtual string VersaoManual { get { return _versaomanual; } set { _versaomanual = value; } }
        public virtual string Mensagem { get { return _mensagem; } set { _mensagem = value; } }
        public virtual string EmailEnviado { get { return _emailenviado; } set { _emailenviado = value; } }
        public virtual string Impressa { get { return _impressa; } set { _impressa = value; } }
        public virtual string NrRecibo { get { return _nrrecibo; } set { _nrrecibo = value; } }
        public virtual string NrProtEnvio { get { return _nrprotenvio; } set { _nrprotenvio = value; } }
        public virtual string NrProtCancelamento { get { return _nrprotcancelamento; } set { _nrprotcancelamento = value; } }
        public virtual string DtAutorizacao { get { return _dtautorizacao; } set { _dtautorizacao = value; } }
        public virtual string DtCancelamento { get { return _dtcancelamento; } set { _dtcancelamento = value; } }
        public virtual byte[] Arquivo { get { return _arquivo; } set { _arquivo = value; } }
        public virtual string NumeroLote { get { return _numero_lote; } set { _numero_lote = value; } }
        public virtual byte[] ArquivoCancelamento { get { return _arquivocancelamento; } set { _arquivocancelamento = value; } }
        public virtual string CodigoCancelamento { get { return _codigocancelamento; } set { _codigocancelamento = value; } }
        public virtual string ChaveCancelamento { get { return _chaveCancelamento; } set { _chaveCancelamento = value; } }
    }
}
