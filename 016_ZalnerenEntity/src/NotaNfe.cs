/*
 * Holds the electronic-invoice record tied to one Notas object. It carries an access key, a batch
 * number, three binary file payloads, an error text, status strings, receipt and protocol numbers,
 * optional authorisation, cancellation and registration dates, a version text, a numeric status
 * and an environment text. Each property simply stores what is assigned, with no validation and no
 * link between fields. For example, setting DtCancelamento does not change NrProtCancelamento or
 * Cstat.
 */
using System;
using System.Xml.Serialization;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe NotaNfe
	/// (mapeado na tabela NOTA_NFE do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class NotaNfe
	{
        private int _handle;
        private Notas _nta_handle;
        /// <summary>
        /// The key is a string, so its digits and any leading zeros are kept as set.
        /// </summary>
        private string _chave;
        private int _lote;
        /// <summary>
        /// The three file fields hold raw byte arrays. The property returns the stored array
        /// itself, so changes a caller makes to that array's contents show through this object.
        /// </summary>
        private byte[] _arquivo;
        /// <summary>
        /// The error text starts as null and is not cleared by any other member.
        /// </summary>
        private string _erro;
        /// <summary>
        /// These two markers are strings, not bools. The class gives their values no meaning.
        /// </summary>
        private string _emailenviado;
        private string _danfeimpressa;
        /// <summary>
        /// Every receipt, protocol and registration number is stored as text rather than as a
        /// number.
        /// </summary>
        private string _nrrecibo;
        private string _nrprotenvio;
        private string _nrprotcancelamento;
        private string _nrprotinutilizacao;
        private string _nrregistrodpec;
        /// <summary>
        /// The three dates are nullable, so an event that has not happened holds null rather than a
        /// default date.
        /// </summary>
        private DateTime? _dtautorizacao;
        private DateTime? _dtcancelamento;
        private DateTime? _dtregistrodpec;
        private byte[] _arquivoenvio;
        private byte[] _arquivocancelamento;
        private string _versaomanual;
        /// <summary>
        /// Cstat is a plain int that starts at zero until it is set, and nothing here interprets
        /// it.
        /// </summary>
        private int _cstat;
        /// <summary>
        /// The environment is kept as free text, and the class does not check it against any fixed
        /// set of values.
        /// </summary>
        private string _ambiente;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual Notas NtaHandle
        {
            get { return _nta_handle; }
            set { _nta_handle = value; }
        }

        public virtual string Chave
        {
            get { return _chave; }
            set { _chave = value; }
        }

        public virtual int Lote
        {
            get { return _lote; }
            set { _lote = value; }
        }

        public virtual byte[] Arquivo
        {
            get { return _arquivo; }
            set { _arquivo = value; }
        }

        public virtual string Erro
        {
            get { return _erro; }
            set { _erro = value; }
        }

        public virtual string EmailEnviado
        {
            get { return _emailenviado; }
            set { _emailenviado = value; }
        }

        public virtual string DanfeImpressa
        {
            get { return _danfeimpressa; }
            set { _danfeimpressa = value; }
        }

        public virtual string NrRecibo
        {
            get { return _nrrecibo; }
            set { _nrrecibo = value; }
        }

        public virtual string NrProtEnvio
        {
            get { return _nrprotenvio; }
            set { _nrprotenvio = value; }
        }

        public virtual string NrProtCancelamento
        {
            get { return _nrprotcancelamento; }
            set { _nrprotcancelamento = value; }
        }

        public virtual string NrProtInutilizacao
        {
            get { return _nrprotinutilizacao; }
            set { _nrprotinutilizacao = value; }
        }

        public virtual string NrRegistroDpec
        {
            get { return _nrregistrodpec; }
            set { _nrregistrodpec = value; }
        }

        public virtual DateTime? DtAutorizacao
        {
            get { return _dtautorizacao; }
            set { _dtautorizacao = value; }
        }

        public virtual DateTime? DtCancelamento
        {
            get { return _dtcancelamento; }
            set { _dtcancelamento = value; }
        }

        public virtual DateTime? DtRegistroDpec
        {
            get { return _dtregistrodpec; }
            set { _dtregistrodpec = value; }
        }

        public virtual byte[] ArquivoEnvio
        {
            get { return _arquivoenvio; }
            set { _arquivoenvio = value; }
        }

        public virtual byte[] ArquivoCancelamento
        {
            get { return _arquivocancelamento; }
            set { _arquivocancelamento = value; }
        }

        public virtual string VersaoManual
        {
            get { return _versaomanual; }
            set { _versaomanual = value; }
        }

        public virtual int Cstat
        {
            get { return _cstat; }
            set { _cstat = value; }
        }

        public virtual string Ambiente
        {
            get { return _ambiente; }
            set { _ambiente = value; }
        }

	
		public NotaNfe()
		{
		}
	}
}
