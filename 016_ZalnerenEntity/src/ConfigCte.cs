/*
 * Holds one configuration record as plain mutable properties. Each value lives in a private
 * backing field reached through a virtual get/set pair with no validation, so strings, counts and
 * dates are stored exactly as given, null included. The record is keyed by Handle and tied to a
 * SigFiliais object through FilHandle. The settings cover mode, environment and manual version,
 * certificate, outgoing email, Dacte printing, contingency, backup and time zone. The
 * underscore-prefixed read-only members derive code strings from the stored mode, environment and
 * version text on every read, so changing a source property changes their result at once.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Serializable covers the backing fields, so the SigFiliais object held in FilHandle must
    /// itself be serializable for a graph containing it to serialize.
    /// </summary>
    [Serializable]
    public class ConfigCte
    {
        /// <summary>
        /// Integer key of the record; an instance that has never been assigned one reports 0.
        /// </summary>
        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        /// <summary>
        /// Holds the related SigFiliais object itself rather than its numeric key, and stays null
        /// until assigned.
        /// </summary>
        private SigFiliais _fil_handle;
        public virtual SigFiliais FilHandle
        {
            get { return _fil_handle; }
            set { _fil_handle = value; }
        }

        /// <summary>
        /// Read by _ReceitaModoId with exact, case-sensitive comparison; only NORMAL, FS-DA, SVC-RS
        /// and SVC-SP are recognised there.
        /// </summary>
        private String _receitamodo;
        public virtual String ReceitaModo
        {
            get { return _receitamodo; }
            set { _receitamodo = value; }
        }

        /// <summary>
        /// Compared by _ReceitaAmbienteId against the accented uppercase text PRODUÇÃO; a spelling
        /// without the cedilla and tilde, or in lowercase, lands in the other branch.
        /// </summary>
        private String _receitaambiente;
        public virtual String ReceitaAmbiente
        {
            get { return _receitaambiente; }
            set { _receitaambiente = value; }
        }

        /// <summary>
        /// Source text for both _VersaoArquivos, which passes it through unchanged, and
        /// _VersaoManual, which reduces it to one of two values.
        /// </summary>
        private String _receitaversaomanual;
        public virtual String ReceitaVersaoManual
        {
            get { return _receitaversaomanual; }
            set { _receitaversaomanual = value; }
        }

        /// <summary>
        /// The certificate name, type and model are free strings with no format check here; their
        /// meaning is set by the code that reads them.
        /// </summary>
        private String _certificadonome;
        public virtual String CertificadoNome
        {
            get { return _certificadonome; }
            set { _certificadonome = value; }
        }

        private String _certificadotipo;
        public virtual String CertificadoTipo
        {
            get { return _certificadotipo; }
            set { _certificadotipo = value; }
        }

        private String _certificadomodelo;
        public virtual String CertificadoModelo
        {
            get { return _certificadomodelo; }
            set { _certificadomodelo = value; }
        }

        private String _certificadopincode;
        public virtual String CertificadoPinCode
        {
            get { return _certificadopincode; }
            set { _certificadopincode = value; }
        }

        /// <summary>
        /// Nullable, so null means no expiry date is recorded; check HasValue before reading Value.
        /// </summary>
        private DateTime? _certificadovencimento;
        public virtual DateTime? CertificadoVencimento
        {
            get { return _certificadovencimento; }
            set { _certificadovencimento = value; }
        }

        /// <summary>
        /// Host text stored as given; nothing here checks that it resolves.
        /// </summary>
        private String _emailsmtp;
        public virtual String EmailSmtp
        {
            get { return _emailsmtp; }
            set { _emailsmtp = value; }
        }

        /// <summary>
        /// Plain int with no range check, so 0 or an out-of-range port is kept as assigned.
        /// </summary>
        private int _emailporta;
        public virtual int EmailPorta
        {
            get { return _emailporta; }
            set { _emailporta = value; }
        }

        private String _emailendereco;
        public virtual String EmailEndereco
        {
            get { return _emailendereco; }
            set { _emailendereco = value; }
        }

        /// <summary>
        /// A single string; nothing here splits or validates it, so any list format is left to the
        /// reader.
        /// </summary>
        private String _emailenderecocopia;
        public virtual String EmailEnderecoCopia
        {
            get { return _emailenderecocopia; }
            set { _emailenderecocopia = value; }
        }

        private String _emailassunto;
        public virtual String EmailAssunto
        {
            get { return _emailassunto; }
            set { _emailassunto = value; }
        }

        private String _emailmensagem;
        public virtual String EmailMensagem
        {
            get { return _emailmensagem; }
            set { _emailmensagem = value; }
        }

        private String _emailusuario;
        public virtual String EmailUsuario
        {
            get { return _emailusuario; }
            set { _emailusuario = value; }
        }

        private String _emailsenha;
        public virtual String EmailSenha
        {
            get { return _emailsenha; }
            set { _emailsenha = value; }
        }

        /// <summary>
        /// No unit or bound is enforced on this int; an unset instance holds 0.
        /// </summary>
        private int _emailtimeout;
        public virtual int EmailTimeOut
        {
            get { return _emailtimeout; }
            set { _emailtimeout = value; }
        }

        /// <summary>
        /// The email booleans all start false, so automatic sending, SSL and PDF attachment are off
        /// until explicitly enabled.
        /// </summary>
        private bool _emailautenticacaossl;
        public virtual bool EmailAutenticacaoSsl
        {
            get { return _emailautenticacaossl; }
            set { _emailautenticacaossl = value; }
        }

        private bool _emailenviarautomatico;
        public virtual bool EmailEnviarAutomatico
        {
            get { return _emailenviarautomatico; }
            set { _emailenviarautomatico = value; }
        }

        private bool _emailanexarDactepdf;
        public virtual bool EmailAnexarDactePdf
        {
            get { return _emailanexarDactepdf; }
            set { _emailanexarDactepdf = value; }
        }

        /// <summary>
        /// Integer with no validation here; the meaning of each value is decided by the code that
        /// reads it.
        /// </summary>
        private int _dacteformatoimpressao;
        public virtual int DacteFormatoImpressao
        {
            get { return _dacteformatoimpressao; }
            set { _dacteformatoimpressao = value; }
        }

        /// <summary>
        /// The model and logo paths are stored as raw text and not checked for existence when set.
        /// </summary>
        private String _dactepatharquivomodelo;
        public virtual String DactePathArquivoModelo
        {
            get { return _dactepatharquivomodelo; }
            set { _dactepatharquivomodelo = value; }
        }

        private String _dactepatharquivologotipo;
        public virtual String DactePathArquivoLogotipo
        {
            get { return _dactepatharquivologotipo; }
            set { _dactepatharquivologotipo = value; }
        }

        private String _dactefrasecontingencia;
        public virtual String DacteFraseContingencia
        {
            get { return _dactefrasecontingencia; }
            set { _dactefrasecontingencia = value; }
        }

        private String _dactefrasehomologacao;
        public virtual String DacteFraseHomologacao
        {
            get { return _dactefrasehomologacao; }
            set { _dactefrasehomologacao = value; }
        }

        private String _dactemodoimpressao;
        public virtual String DacteModoImpressao
        {
            get { return _dactemodoimpressao; }
            set { _dactemodoimpressao = value; }
        }

        /// <summary>
        /// No lower bound is enforced, so a copy count of 0 or a negative number is stored as
        /// given.
        /// </summary>
        private int _dactequantidadecopias;
        public virtual int DacteQuantidadeCopias
        {
            get { return _dactequantidadecopias; }
            set { _dactequantidadecopias = value; }
        }

        private String _dactedelimitador;
        public virtual String DacteDelimitador
        {
            get { return _dactedelimitador; }
            set { _dactedelimitador = value; }
        }

        /// <summary>
        /// Starts false, so automatic printing is off for a freshly built instance.
        /// </summary>
        private bool _dacteimprimirautomatico;
        public virtual bool DacteImprimirAutomatico
        {
            get { return _dacteimprimirautomatico; }
            set { _dacteimprimirautomatico = value; }
        }

        private String _dacteimpressorapadrao;
        public virtual String DacteImpressoraPadrao
        {
            get { return _dacteimpressorapadrao; }
            set { _dacteimpressorapadrao = value; }
        }

        private int _dactehandlenotaedicao;
        public virtual int DacteHandleNotaEdicao
        {
            get { return _dactehandlenotaedicao; }
            set { _dactehandlenotaedicao = value; }
        }

        /// <summary>
        /// Nullable timestamp; null means no contingency moment is recorded.
        /// </summary>
        private DateTime? _contingenciadatahora;
        public virtual DateTime? ContingenciaDataHora
        {
            get { return _contingenciadatahora; }
            set { _contingenciadatahora = value; }
        }

        private String _contingenciajustificativa;
        public virtual String ContingenciaJustificativa
        {
            get { return _contingenciajustificativa; }
            set { _contingenciajustificativa = value; }
        }

        private String _backuptipoarquivos;
        public virtual String BackupTipoArquivos
        {
            get { return _backuptipoarquivos; }
            set { _backuptipoarquivos = value; }
        }

        /// <summary>
        /// The two backup emission dates are independent nullable values; nothing here requires the
        /// start to be on or before the end, or both to be set together.
        /// </summary>
        private DateTime? _backupemissaoinicial;
        public virtual DateTime? BackupEmissaoInicial
        {
            get { return _backupemissaoinicial; }
            set { _backupemissaoinicial = value; }
        }

        private DateTime? _backupemissaofinal;
        public virtual DateTime? BackupEmissaoFinal
        {
            get { return _backupemissaofinal; }
            set { _backupemissaofinal = value; }
        }

        private String _backupsituacao;
        public virtual String BackupSituacao
        {
            get { return _backupsituacao; }
            set { _backupsituacao = value; }
        }

        /// <summary>
        /// Unlike BackupHandleCliente, this handle is a string, so it can hold text other than a
        /// single number.
        /// </summary>
        private String _backuphandletiponotas;
        public virtual String BackupHandleTipoNotas
        {
            get { return _backuphandletiponotas; }
            set { _backuphandletiponotas = value; }
        }

        private int _backuphandlecliente;
        public virtual int BackupHandleCliente
        {
            get { return _backuphandlecliente; }
            set { _backuphandlecliente = value; }
        }

        private String _backupemail;
        public virtual String BackupEmail
        {
            get { return _backupemail; }
            set { _backupemail = value; }
        }

        private String _backupdiretorio;
        public virtual String BackupDiretorio
        {
            get { return _backupdiretorio; }
            set { _backupdiretorio = value; }
        }

        /// <summary>
        /// Boolean toggle read alongside BackupNomeArquivoZip; the name is stored even when
        /// compression is false.
        /// </summary>
        private bool _backupcompactararquivos;
        public virtual bool BackupCompactarArquivos
        {
            get { return _backupcompactararquivos; }
            set { _backupcompactararquivos = value; }
        }

        private String _backupnomearquivozip;
        public virtual String BackupNomeArquivoZip
        {
            get { return _backupnomearquivozip; }
            set { _backupnomearquivozip = value; }
        }

        /// <summary>
        /// Null until a value is assigned.
        /// </summary>
        private DateTime? _backupultimaexecucao;
        public virtual DateTime? BackupUltimaExecucao
        {
            get { return _backupultimaexecucao; }
            set { _backupultimaexecucao = value; }
        }

        /// <summary>
        /// Kept as unparsed text; no conversion to a time zone object happens here.
        /// </summary>
        private String _fusohorario;
        public virtual String FusoHorario
        {
            get { return _fusohorario; }
            set { _fusohorario = value; }
        }

        private bool _validarregrasantesenvio;
        public virtual bool ValidarRegrasAntesEnvio
        {
            get { return _validarregrasantesenvio; }
            set { _validarregrasantesenvio = value; }
        }


        private String _emailmensagemcancelamento;
        public virtual String EmailMensagemCancelamento
        {
            get { return _emailmensagemcancelamento; }
            set { _emailmensagemcancelamento = value; }
        }

        /// <summary>
        /// Returns its argument unchanged, null included. It takes the version as a parameter
        /// instead of reading the field, so callers can map any version string, and because it is
        /// virtual a subclass can replace the mapping that _VersaoArquivos uses.
        /// </summary>
        public virtual String getVersaoArquivos(String versaoManualReceita)
        {
            return versaoManualReceita;
        }


        /// <summary>
        /// Passes the stored manual version through getVersaoArquivos, so with the method as
        /// written the result equals ReceitaVersaoManual; for example 2.00a yields 2.00a.
        /// </summary>
        public virtual String _VersaoArquivos
        {
            get { return getVersaoArquivos(_receitaversaomanual); }
        }

        /// <summary>
        /// Maps the stored version by exact string match: 2.00a yields 2.00, and every other value,
        /// including 3.00, 2.00 itself or null, yields 3.00.
        /// </summary>
        public virtual String _VersaoManual
        {
            get
            {
                if (_receitaversaomanual == "2.00a") return "2.00";
                else if (_receitaversaomanual == "3.00") return "3.00";
                else return "3.00";

            }
        }

        /// <summary>
        /// NORMAL gives 1, FS-DA gives 5, SVC-RS gives 7 and SVC-SP gives 8. Anything else,
        /// including null or lowercase normal, falls back to 1, so an unrecognised mode produces
        /// the same code as NORMAL.
        /// </summary>
        public virtual String _ReceitaModoId
        {
            get
            {
                if (_receitamodo == "NORMAL") return "1";
                else if (_receitamodo == "FS-DA") return "5";
                else if (_receitamodo == "SVC-RS") return "7";
                else if (_receitamodo == "SVC-SP") return "8";
                else return "1";
            }
        }

        /// <summary>
        /// Returns 1 only when ReceitaAmbiente equals PRODUÇÃO exactly; null and every other text
        /// give 2, so an unset environment reads as 2.
        /// </summary>
        public virtual String _ReceitaAmbienteId
        {
            get
            {
                if(_receitaambiente == "PRODUÇÃO") return "1";
                else return "2";
            }
        }

        /// <summary>
        /// Auto-implemented flags with compiler-generated backing fields; both start false.
        /// </summary>
        public virtual Boolean _SalvarConfigIni { get; set; }
        public virtual Boolean DiagnosticMode { get; set; }

    }
}
