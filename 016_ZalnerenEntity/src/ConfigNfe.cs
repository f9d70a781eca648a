/*
 * Holds one NF-e configuration record, tied to a SigFiliais branch, as a serializable object of
 * virtual read/write properties. Most properties simply read and write a private field, with no
 * validation or conversion. A few read-only properties turn the stored text settings (manual
 * version, emission mode, environment) into the codes or names derived from them, and they
 * recompute the result on each read. Some flags at the end are auto-properties with no explicit
 * field, so they start as false or null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.Entity
{
    /// <summary>
    /// Marked serializable, so runtime serialization writes every instance field, including the one
    /// behind each auto-property and the SigFiliais reference, which must be serializable as well.
    /// </summary>
    [Serializable()]
    public class ConfigNfe
    {
        /// <summary>
        /// Numeric key of the record; it stays 0 until it is assigned.
        /// </summary>
        private int _handle;
        /// <summary>
        /// Branch reference; it is null until set, and nothing in this class checks it before use.
        /// </summary>
        private SigFiliais _fil_handle;
        /// <summary>
        /// Raw emission-mode text; _ReceitaModoId compares it case-sensitively against fixed
        /// upper-case values.
        /// </summary>
        private string _receitamodo;
        /// <summary>
        /// Raw environment text; only the exact upper-case accented value checked in
        /// _ReceitaAmbienteId counts as production.
        /// </summary>
        private string _receitaambiente;
        /// <summary>
        /// Manual version text; both _VersaoArquivos and _VersaoEsquema read it, matching only
        /// "3.10" or "4.00" exactly, so " 4.00" or "4.0" fall through to the default.
        /// </summary>
        private string _receitaversaomanual;
        private string _certificadonome;
        private string _certificadotipo;
        private string _certificadomodelo;
        private string _certificadopincode;
        /// <summary>
        /// Nullable, so a record with no expiry date stays null instead of holding
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _certificadovencimento;
        private string _emailsmtp;
        /// <summary>
        /// Plain int, so an unset port reads as 0 rather than a usable SMTP port.
        /// </summary>
        private int _emailporta;
        private string _emailendereco;
        private string _emailenderecocopia;
        private string _emailassunto;
        private string _emailmensagem;
        private string _emailusuario;
        private string _emailsenha;
        private int _emailtimeout;
        private bool _emailautenticacaossl;
        private bool _emailenviarautomatico;
        private bool _emailanexardanfepdf;
        private int _danfeformatoimpressao;
        private string _danfepatharquivomodelo;
        private string _danfepatharquivologotipo;
        private string _danfefrasecontingencia;
        private string _danfefrasehomologacao;
        private string _danfemodoimpressao;
        private int _danfequantidadecopias;
        private string _danfedelimitador;
        /// <summary>
        /// Stored as an int, unlike the other print flags, which are bool.
        /// </summary>
        private int _danfeimprimirautomatico;
        private string _danfeimpressorapadrao;
        private bool _danfeimprimirduplicatas;
        private int _danfehandlenotaedicao;
        /// <summary>
        /// Nullable, so null can stand for no contingency date and time being set.
        /// </summary>
        private DateTime? _contingenciadatahora;
        private string _contingenciajustificativa;
        private string _backuptipoarquivos;
        /// <summary>
        /// Start of the backup issue-date range; together with _backupemissaofinal it may be null,
        /// and nothing here checks that start is not after end.
        /// </summary>
        private DateTime? _backupemissaoinicial;
        private DateTime? _backupemissaofinal;
        private string _backupsituacao;
        private string _backuphandletiponotas;
        private int _backuphandlecliente;
        private string _backupemail;
        private string _backupdiretorio;
        private bool _backupcompactararquivos;
        private string _backupnomearquivozip;
        private DateTime? _backupultimaexecucao;
        private string _fusohorario;
        private bool _validarregrasantesenvio; /* Validar regras antes de enviar ou assinar notas */
        private string _itemformatodescricao;  /* Modelo do campo [Descrição do item] configurado no sistema  */
        private string _itemformatoinfadicional; /* Modelo do campo [Informação Adicional] configurado no XML dos itens */
        private string _emailmensagemcancelamento;
        private int _impnfehandletiponota;
        private int _impnfehandleitempadrao;
        private string _impnfediretorio;
        private string _downloaddiretorio;
        /// <summary>
        /// Last NSU kept as an int; it starts at 0 for a new record.
        /// </summary>
        private int _downloadultimonsu;
        private string _downloadpessoasautorizadasxml;
        private bool _danfeimprimimensagemfcp;
        private bool _danfeimprimimensagempartilha;
        private bool _enviarresponsaveltecnico; /* Enviar o responsável técnico nos XMLs de nota fiscal e eventos */
        /// <summary>
        /// Backs ACBr_ArquivoIni, which is declared at the end of the class, after the computed
        /// members.
        /// </summary>
        private string _acbr_arquivoini;

        /// <summary>
        /// Each mapped property is virtual, so a subclass can override any of them; the getter and
        /// setter only pass the value through.
        /// </summary>
        public virtual int Handle { get => _handle; set => _handle = value; }
        public virtual SigFiliais FilHandle { get => _fil_handle; set => _fil_handle = value; }
        public virtual string ReceitaModo { get => _receitamodo; set => _receitamodo = value; }
        public virtual string ReceitaAmbiente { get => _receitaambiente; set => _receitaambiente = value; }
        public virtual string ReceitaVersaoManual { get => _receitaversaomanual; set => _receitaversaomanual = value; }
        public virtual string CertificadoNome { get => _certificadonome; set => _certificadonome = value; }
        public virtual string CertificadoTipo { get => _certificadotipo; set => _certificadotipo = value; }
        public virtual string CertificadoModelo { get => _certificadomodelo; set => _certificadomodelo = value; }
        public virtual string CertificadoPinCode { get => _certificadopincode; set => _certificadopincode = value; }
        public virtual DateTime? CertificadoVencimento { get => _certificadovencimento; set => _certificadovencimento = value; }
        public virtual string EmailSmtp { get => _emailsmtp; set => _emailsmtp = value; }
        public virtual int EmailPorta { get => _emailporta; set => _emailporta = value; }
        public virtual string EmailEndereco { get => _emailendereco; set => _emailendereco = value; }
        public virtual string EmailEnderecoCopia { get => _emailenderecocopia; set => _emailenderecocopia = value; }
        public virtual string EmailAssunto { get => _emailassunto; set => _emailassunto = value; }
        public virtual string EmailMensagem { get => _emailmensagem; set => _emailmensagem = value; }
        public virtual string EmailUsuario { get => _emailusuario; set => _emailusuario = value; }
        public virtual string EmailSenha { get => _emailsenha; set => _emailsenha = value; }
        public virtual int EmailTimeOut { get => _emailtimeout; set => _emailtimeout = value; }
        public virtual bool EmailAutenticacaoSsl { get => _emailautenticacaossl; set => _emailautenticacaossl = value; }
        public virtual bool EmailEnviarAutomatico { get => _emailenviarautomatico; set => _emailenviarautomatico = value; }
        public virtual bool EmailAnexarDanfePdf { get => _emailanexardanfepdf; set => _emailanexardanfepdf = value; }
        public virtual int DanfeFormatoImpressao { get => _danfeformatoimpressao; set => _danfeformatoimpressao = value; }
        public virtual string DanfePathArquivoModelo { get => _danfepatharquivomodelo; set => _danfepatharquivomodelo = value; }
        public virtual string DanfePathArquivoLogotipo { get => _danfepatharquivologotipo; set => _danfepatharquivologotipo = value; }
        public virtual string DanfeFraseContingencia { get => _danfefrasecontingencia; set => _danfefrasecontingencia = value; }
        public virtual string DanfeFraseHomologacao { get => _danfefrasehomologacao; set => _danfefrasehomologacao = value; }
        public virtual string DanfeModoImpressao { get => _danfemodoimpressao; set => _danfemodoimpressao = value; }
        public virtual int DanfeQuantidadeCopias { get => _danfequantidadecopias; set => _danfequantidadecopias = value; }
        public virtual string DanfeDelimitador { get => _danfedelimitador; set => _danfedelimitador = value; }
        public virtual int DanfeImprimirAutomatico { get => _danfeimprimirautomatico; set => _danfeimprimirautomatico = value; }
        public virtual string DanfeImpressoraPadrao { get => _danfeimpressorapadrao; set => _danfeimpressorapadrao = value; }
        public virtual bool DanfeImprimirDuplicatas { get => _danfeimprimirduplicatas; set => _danfeimprimirduplicatas = value; }
        public virtual int DanfeHandleNotaEdicao { get => _danfehandlenotaedicao; set => _danfehandlenotaedicao = value; }
        public virtual DateTime? ContingenciaDataHora { get => _contingenciadatahora; set => _contingenciadatahora = value; }
        public virtual string ContingenciaJustificativa { get => _contingenciajustificativa; set => _contingenciajustificativa = value; }
        public virtual string BackupTipoArquivos { get => _backuptipoarquivos; set => _backuptipoarquivos = value; }
        public virtual DateTime? BackupEmissaoInicial { get => _backupemissaoinicial; set => _backupemissaoinicial = value; }
        public virtual DateTime? BackupEmissaoFinal { get => _backupemissaofinal; set => _backupemissaofinal = value; }
        public virtual string BackupSituacao { get => _backupsituacao; set => _backupsituacao = value; }
        public virtual string BackupHandleTipoNotas { get => _backuphandletiponotas; set => _backuphandletiponotas = value; }
        public virtual int BackupHandleCliente { get => _backuphandlecliente; set => _backuphandlecliente = value; }
        public virtual string BackupEmail { get => _backupemail; set => _backupemail = value; }
        public virtual string BackupDiretorio { get => _backupdiretorio; set => _backupdiretorio = value; }
        public virtual bool BackupCompactarArquivos { get => _backupcompactararquivos; set => _backupcompactararquivos = value; }
        public virtual string BackupNomeArquivoZip { get => _backupnomearquivozip; set => _backupnomearquivozip = value; }
        public virtual DateTime? BackupUltimaExecucao { get => _backupultimaexecucao; set => _backupultimaexecucao = value; }
        public virtual string FusoHorario { get => _fusohorario; set => _fusohorario = value; }
        public virtual bool ValidarRegrasAntesEnvio { get => _validarregrasantesenvio; set => _validarregrasantesenvio = value; }
        public virtual string ItemFormatoDescricao { get => _itemformatodescricao; set => _itemformatodescricao = value; }
        public virtual string ItemFormatoInfAdicional { get => _itemformatoinfadicional; set => _itemformatoinfadicional = value; }
        public virtual string EmailMensagemCancelamento { get => _emailmensagemcancelamento; set => _emailmensagemcancelamento = value; }
        public virtual int ImpNFeHandleTipoNota { get => _impnfehandletiponota; set => _impnfehandletiponota = value; }
        public virtual int ImpNFeHandleItemPadrao { get => _impnfehandleitempadrao; set => _impnfehandleitempadrao = value; }
        public virtual string ImpNFeDiretorio { get => _impnfediretorio; set => _impnfediretorio = value; }
        public virtual string DownloadDiretorio { get => _downloaddiretorio; set => _downloaddiretorio = value; }
        public virtual int DownloadUltimoNSU { get => _downloadultimonsu; set => _downloadultimonsu = value; }
        public virtual string DownloadPessoasAutorizadasXml { get => _downloadpessoasautorizadasxml; set => _downloadpessoasautorizadasxml = value; }
        public virtual bool DanfeImprimirMensagemFCP { get => _danfeimprimimensagemfcp; set => _danfeimprimimensagemfcp = value; }
        public virtual bool DanfeImprimirMensagemPartilha { get => _danfeimprimimensagempartilha; set => _danfeimprimimensagempartilha = value; }
        public virtual bool EnviarResponsavelTecnico { get => _enviarresponsaveltecnico; set => _enviarresponsaveltecnico = value; }

        /// <summary>
        /// Maps a manual version to a file-set name without reading instance state, so it works for
        /// any version passed in; for example "3.10" gives "vm50a", while "4.00", null, "" or
        /// "2.00" all give "vm60".
        /// </summary>
        public virtual string getVersaoArquivos(string versaoManualReceita)
        {
            // The == on strings compares by value and is ordinal and case-sensitive, so a null
            // argument simply fails both tests.
            if (versaoManualReceita == "3.10") return "vm50a";
            else if (versaoManualReceita == "4.00") return "vm60";
            // The fallback is the same as the "4.00" result, so any unknown version is treated
            // like 4.00.
            return "vm60";
        }

        /// <summary>
        /// Read-only and recomputed on each read by passing the stored manual version to
        /// getVersaoArquivos, so changing ReceitaVersaoManual changes this value at once.
        /// </summary>
        public virtual String _VersaoArquivos
        {
            get
            {
                return getVersaoArquivos(_receitaversaomanual);
            }
        }
        /// <summary>
        /// Same three-way pattern as getVersaoArquivos, but it returns schema package names; "3.10"
        /// gives "pl_008i2", and anything else gives "pl_009n".
        /// </summary>
        public virtual String _VersaoEsquema
        {
            get
            {
                if (_receitaversaomanual == "3.10") return "pl_008i2";
                else if (_receitaversaomanual == "4.00") return "pl_009n";
                return "pl_009n";
            }
        }
        /// <summary>
        /// Turns the stored mode text into the one-digit emission-type code as a string; only the
        /// five listed upper-case spellings are recognised.
        /// </summary>
        public virtual String _ReceitaModoId
        {
            get
            {
                if (_receitamodo == "NORMAL") return "1";            // 1 = Normal - Emissão normal
                else if (_receitamodo == "FS-IA") return "2";        // 2 = FS-IA - Formulário de Segurança - Impressor Autorizado
                else if (_receitamodo == "FS-DA") return "5";        // 5 = FS-DA - Formulário de Segurança para impressão de Documento Auxiliar de Documento Fiscal Eletrônico(FS - DA)
                else if (_receitamodo == "SVC-AN") return "6";        // 6 = SVC - AN - SEFAZ Virtual de Contingência do AN
                else if (_receitamodo == "SVC-RS") return "7";        // 7 = SVC - RS - SEFAZ Virtual de Contingência do RS
                // Null, empty, or any other spelling (for example "normal" in lower case or
                // "SVC-SP") yields "0", which is not one of the codes listed above.
                return "0";
            }
        }
        /// <summary>
        /// Two-way mapping: anything other than the exact production text, null included, yields
        /// "2".
        /// </summary>
        public virtual String _ReceitaAmbienteId
        {
            get
            {
                // The match needs the exact upper-case accented spelling; "PRODUCAO" without the
                // cedilla or "Produção" would both give "2".
                if (_receitaambiente == "PRODUÇÃO") return "1";            // 1 = Produção
                return "2";
            }
        }
        /// <summary>
        /// These underscore-prefixed flags are auto-properties with no explicit field, so each one
        /// starts as false until it is set.
        /// </summary>
        public virtual bool _EnviarPartilhaICMS { get; set; }
        public virtual bool _EnviarTextoIBPT { get; set; }
        public virtual bool _ItemEnviarB2B { get; set; }
        public virtual bool _ItemEnviarCodigoANP { get; set; }  // Habilitado para revendedores de combustível/derivados/correlatos, consultar Manual de Orientações
        public virtual bool _ItemEnviarCodigoGTIN { get; set; } // Habilitado para produtos com código de barras, consultar Manual de Orientações
        public virtual bool _ItemEnviarCodigoCest { get; set; }
        public virtual bool _ItemUtilizarDescricaoLonga { get; set; }
        /// <summary>
        /// Like the flags above, it is false by default.
        /// </summary>
        public virtual bool _SalvarConfigIni { get; set; }
        /// <summary>
        /// Auto-property with no explicit field; it starts as false.
        /// </summary>
        public virtual bool DiagnosticMode { get; set; }
        /// <summary>
        /// Nullable, so null can be told apart from a real status value of 0.
        /// </summary>
        public virtual int? NotasDestinadasCstat { get; set; }
        /// <summary>
        /// Nullable date paired with NotasDestinadasCstat; it is null until assigned.
        /// </summary>
        public virtual DateTime? NotasDestinadasData { get; set; }
        /// <summary>
        /// Exposes _acbr_arquivoini with the same plain get/set as the other mapped properties.
        /// </summary>
        public virtual string ACBr_ArquivoIni { get => _acbr_arquivoini; set => _acbr_arquivoini = value; }
    }
}
