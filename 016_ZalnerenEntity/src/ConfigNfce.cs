/*
 * Holds one configuration record as plain mutable properties with the same layout style as
 * ConfigCte. Each value sits in a private backing field behind a virtual get/set pair with no
 * validation. It adds Danfce printing, token, item formatting, import and offline-warning
 * settings, plus a set of auto-implemented boolean switches. The underscore-prefixed read-only
 * members turn the stored manual version, mode and environment text into code strings on every
 * read. Their mappings differ from ConfigCte: the file version is actually remapped, and an
 * unknown mode gives 0 instead of 1.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Serializable covers the backing fields, so the SigFiliais object held in FilHandle must
    /// itself be serializable for the graph to serialize.
    /// </summary>
    [Serializable]
    public class ConfigNfce
    {
        /// <summary>
        /// Integer key of the record; 0 until assigned.
        /// </summary>
        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        /// <summary>
        /// Holds the related SigFiliais object, not its key, and is null until set.
        /// </summary>
        private SigFiliais _fil_handle;
        public virtual SigFiliais FilHandle
        {
            get { return _fil_handle; }
            set { _fil_handle = value; }
        }

        /// <summary>
        /// Read by _ReceitaModoId, which recognises only NORMAL, EPEC and OFFLINE by exact,
        /// case-sensitive match.
        /// </summary>
        private String _receitamodo;
        public virtual String ReceitaModo
        {
            get { return _receitamodo; }
            set { _receitamodo = value; }
        }

        /// <summary>
        /// Compared by _ReceitaAmbienteId against the accented uppercase text PRODUÇÃO; any other
        /// spelling selects the second branch.
        /// </summary>
        private String _receitaambiente;
        public virtual String ReceitaAmbiente
        {
            get { return _receitaambiente; }
            set { _receitaambiente = value; }
        }

        /// <summary>
        /// Source text for _VersaoArquivos and _VersaoEsquema; both key on 3.10 and 4.00 and treat
        /// every other value like 4.00.
        /// </summary>
        private String _receitaversaomanual;
        public virtual String ReceitaVersaoManual
        {
            get { return _receitaversaomanual; }
            set { _receitaversaomanual = value; }
        }

        /// <summary>
        /// Certificate fields are free strings with no format check; CertificadoVencimento, further
        /// down, is the only typed certificate value.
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

        private String _emailsmtp;
        public virtual String EmailSmtp
        {
            get { return _emailsmtp; }
            set { _emailsmtp = value; }
        }

        /// <summary>
        /// Plain int with no range check; an unset instance holds 0.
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
        /// No unit or bound is enforced here; 0 is the default.
        /// </summary>
        private int _emailtimeout;
        public virtual int EmailTimeOut
        {
            get { return _emailtimeout; }
            set { _emailtimeout = value; }
        }

        private bool _emailautenticacaossl;
        public virtual bool EmailAutenticacaoSsl
        {
            get { return _emailautenticacaossl; }
            set { _emailautenticacaossl = value; }
        }

        /// <summary>
        /// The email booleans start false, so automatic sending, SSL and PDF attachment stay off
        /// until enabled.
        /// </summary>
        private bool _emailenviarautomatico;
        public virtual bool EmailEnviarAutomatico
        {
            get { return _emailenviarautomatico; }
            set { _emailenviarautomatico = value; }
        }

        private bool _emailanexardanfcepdf;
        public virtual bool EmailAnexarDanfcePdf
        {
            get { return _emailanexardanfcepdf; }
            set { _emailanexardanfcepdf = value; }
        }

        /// <summary>
        /// Integer whose values are interpreted by the code that reads it; nothing here restricts
        /// the range.
        /// </summary>
        private int _danfceformatoimpressao;
        public virtual int DanfceFormatoImpressao
        {
            get { return _danfceformatoimpressao; }
            set { _danfceformatoimpressao = value; }
        }

        private String _danfcepatharquivomodelo;
        public virtual String DanfcePathArquivoModelo
        {
            get { return _danfcepatharquivomodelo; }
            set { _danfcepatharquivomodelo = value; }
        }

        private String _danfcepatharquivologotipo;
        public virtual String DanfcePathArquivoLogotipo
        {
            get { return _danfcepatharquivologotipo; }
            set { _danfcepatharquivologotipo = value; }
        }

        /// <summary>
        /// The backing field is spelled _danfcefrasecontigencia while the property is
        /// DanfceFraseContingencia; code that reaches the field by name must use the field
        /// spelling.
        /// </summary>
        private String _danfcefrasecontigencia;
        public virtual String DanfceFraseContingencia
        {
            get { return _danfcefrasecontigencia; }
            set { _danfcefrasecontigencia = value; }
        }

        private String _danfcefrasehomologacao;
        public virtual String DanfceFraseHomologacao
        {
            get { return _danfcefrasehomologacao; }
            set { _danfcefrasehomologacao = value; }
        }

        private String _danfcemodoimpressao;
        public virtual String DanfceModoImpressao
        {
            get { return _danfcemodoimpressao; }
            set { _danfcemodoimpressao = value; }
        }

        /// <summary>
        /// No lower bound is enforced, so 0 or a negative copy count is stored as given.
        /// </summary>
        private int _danfcequantidadecopias;
        public virtual int DanfceQuantidadeCopias
        {
            get { return _danfcequantidadecopias; }
            set { _danfcequantidadecopias = value; }
        }

        private String _danfcedelimitador;
        public virtual String DanfceDelimitador
        {
            get { return _danfcedelimitador; }
            set { _danfcedelimitador = value; }
        }

        /// <summary>
        /// Unlike DacteImprimirAutomatico in ConfigCte, which is a bool, this is an int, so values
        /// other than 0 and 1 can be stored.
        /// </summary>
        private int _danfceimprimirautomatico;
        public virtual int DanfceImprimirAutomatico
        {
            get { return _danfceimprimirautomatico; }
            set { _danfceimprimirautomatico = value; }
        }

        private String _danfceimpressorapadrao;
        public virtual String DanfceImpressoraPadrao
        {
            get { return _danfceimpressorapadrao; }
            set { _danfceimpressorapadrao = value; }
        }

        /// <summary>
        /// Starts false for a new instance.
        /// </summary>
        private Boolean _danfceimprimiritens;
        public virtual Boolean DanfceImprimirItens
        {
            get { return _danfceimprimiritens; }
            set { _danfceimprimiritens = value; }
        }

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

        /// <summary>
        /// TokenId and TokenNumero are independent strings; nothing ties one to the other or
        /// requires both to be set.
        /// </summary>
        private String _tokenid;
        public virtual String TokenId
        {
            get { return _tokenid; }
            set { _tokenid = value; }
        }

        private String _tokennumero;
        public virtual String TokenNumero
        {
            get { return _tokennumero; }
            set { _tokennumero = value; }
        }

        /// <summary>
        /// The backing field is spelled _danfcehandlenotaeditacao while the property is
        /// DanfceHandleNotaEdicao; refer to the field by its own spelling.
        /// </summary>
        private int _danfcehandlenotaeditacao;
        public virtual int DanfceHandleNotaEdicao
        {
            get { return _danfcehandlenotaeditacao; }
            set { _danfcehandlenotaeditacao = value; }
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
        /// The start and end emission dates are independent nullable values; nothing checks their
        /// order or requires both.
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
        /// Unlike BackupHandleCliente, this handle is a string, so it can hold text other than one
        /// number.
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
        /// Boolean toggle read alongside BackupNomeArquivoZip; the zip name is kept even when
        /// compression is off.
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

        private DateTime? _backupultimaexecucao;
        public virtual DateTime? BackupUltimaExecucao
        {
            get { return _backupultimaexecucao; }
            set { _backupultimaexecucao = value; }
        }

        /// <summary>
        /// Nullable; check HasValue before using the expiry date.
        /// </summary>
        private DateTime? _certificadovencimento;
        public virtual DateTime? CertificadoVencimento
        {
            get { return _certificadovencimento; }
            set { _certificadovencimento = value; }
        }

        /// <summary>
        /// Item description and additional-information formats are stored as raw strings and not
        /// parsed here.
        /// </summary>
        private String _itemformatodescricao;
        public virtual String ItemFormatoDescricao
        {
            get { return _itemformatodescricao; }
            set { _itemformatodescricao = value; }
        }

        private String _itemformatoinfadicional;
        public virtual String ItemFormatoInfAdicional
        {
            get { return _itemformatoinfadicional; }
            set { _itemformatoinfadicional = value; }
        }

        private String _emailmensagemcancelamento;
        public virtual String EmailMensagemCancelamento
        {
            get { return _emailmensagemcancelamento; }
            set { _emailmensagemcancelamento = value; }
        }

        /// <summary>
        /// The import settings hold integer handles and a directory path; a handle of 0 is what an
        /// unset instance reports.
        /// </summary>
        private int _impnfcehandletiponota;
        public virtual int ImpNFCeHandleTipoNota
        {
            get { return _impnfcehandletiponota; }
            set { _impnfcehandletiponota = value; }
        }

        private int _impnfcehandleitempadrao;
        public virtual int ImpNFCeHandleItemPadrao
        {
            get { return _impnfcehandleitempadrao; }
            set { _impnfcehandleitempadrao = value; }
        }

        private String _impnfcediretorio;
        public virtual String ImpNFCeDiretorio
        {
            get { return _impnfcediretorio; }
            set { _impnfcediretorio = value; }
        }

        private int _impnfcehandleconsumidor;
        public virtual int ImpNFCeHandleConsumidor
        {
            get { return _impnfcehandleconsumidor; }
            set { _impnfcehandleconsumidor = value; }
        }

        /// <summary>
        /// Starts false, so the flag is off until enabled.
        /// </summary>
        private bool _enviarresponsaveltecnico;
        public virtual bool EnviarResponsavelTecnico
        {
            get { return _enviarresponsaveltecnico; }
            set { _enviarresponsaveltecnico = value; }
        }

        /// <summary>
        /// Integer interval with no unit or bound enforced; read together with UltimoAvisoOffline,
        /// which is null until a warning time is recorded.
        /// </summary>
        private int _intervaloavisooffline;
        public virtual int IntervaloAvisoOffline
        {
            get { return _intervaloavisooffline; }
            set { _intervaloavisooffline = value; }
        }

        private DateTime? _ultimoavisooffline;
        public virtual DateTime? UltimoAvisoOffline
        {
            get { return _ultimoavisooffline; }
            set { _ultimoavisooffline = value; }
        }

        /// <summary>
        /// Exact match on the passed version: 3.10 gives vm50b, 4.00 gives vm60, and anything else,
        /// null included, also gives vm60. Because it is virtual and takes a parameter, a subclass
        /// can change the mapping that _VersaoArquivos relies on.
        /// </summary>
        public virtual String getVersaoArquivos(String versaoManualReceita)
        {
            if (versaoManualReceita == "3.10") return "vm50b";
            else if (versaoManualReceita == "4.00") return "vm60";
            else return "vm60";
        }

        /// <summary>
        /// Routes the stored manual version through getVersaoArquivos; for example 3.10 becomes
        /// vm50b and an unset version becomes vm60.
        /// </summary>
        public virtual String _VersaoArquivos
        {
            get { return getVersaoArquivos(_receitaversaomanual); }
        }

        /// <summary>
        /// Uses the same exact match as getVersaoArquivos but returns different strings: 3.10 gives
        /// pl_008i1, and 4.00 or any other value gives pl_009n. Keep the two mappings in step when
        /// a new version is added.
        /// </summary>
        public virtual String _VersaoEsquema
        {
            get
            {
                if (_receitaversaomanual == "3.10") return "pl_008i1";
                else if (_receitaversaomanual == "4.00") return "pl_009n";
                else return "pl_009n";
            }
        }

        /// <summary>
        /// NORMAL gives 1, EPEC gives 5 and OFFLINE gives 9. Any other text, including null or
        /// lowercase input, gives 0, which differs from ConfigCte, where the fallback is 1.
        /// </summary>
        public virtual String _ReceitaModoId
        {
            get
            {
                if (_receitamodo == "NORMAL") return "1";
                else if (_receitamodo == "EPEC") return "5";
                else if (_receitamodo == "OFFLINE") return "9";
                else return "0";
            }
        }

        /// <summary>
        /// Returns 1 only for the exact text PRODUÇÃO; null and all other values give 2.
        /// </summary>
        public virtual String _ReceitaAmbienteId
        {
            get
            {
                if (_receitaambiente == "PRODUÇÃO") return "1";
                else return "2";
            }
        }

        /// <summary>
        /// These switches are auto-implemented properties with compiler-generated fields, so each
        /// starts false and has no named backing field to map by.
        /// </summary>
        public virtual Boolean _EnviarPartilhaICMS { get; set; }
        public virtual Boolean _EnviarSenhaBalcaoObservacoes { get; set; }
        public virtual Boolean _EnviarInfoPessoaObservacoes { get; set; }
        public virtual Boolean _EnviarTextoIBPT { get; set; }
        public virtual Boolean _ItemEnviarCodigoANP { get; set; }
        public virtual Boolean _ItemEnviarCodigoGTIN { get; set; }
        public virtual Boolean _ItemEnviarCodigoCest { get; set; }
        public virtual Boolean _ItemUtilizarDescricaoLonga { get; set; }

        /// <summary>
        /// Two more auto-implemented flags, false by default, matching the last two members of
        /// ConfigCte.
        /// </summary>
        public virtual Boolean _SalvarConfigIni { get; set; }
        public virtual Boolean DiagnosticMode { get; set; }
    }
}
