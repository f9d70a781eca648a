/*
 * Holds one configuration record for the eDoc component as plain get/set properties: ReceitaModo
 * and ReceitaAmbiente, certificate, e-mail, DANFE and DANFCe printing, contingency, backup,
 * import, download and item-formatting settings. A few read-only members derive string codes from
 * ReceitaModo, ReceitaAmbiente and ReceitaVersaoManual on every read. There is no cached state, so
 * a change to those properties shows up in the codes at once. ConfigJson, declared alongside,
 * carries only a directory path.
 */
using Zalneren.Componentes.eDoc.Infra;
using System;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class Config
    {
        /// <summary>
        /// Only _EnviarModoSincrono gets a non-default start value; every other bool starts false,
        /// numbers 0, and strings, Filial and nullable dates null.
        /// </summary>
        public Config()
        {
            _EnviarModoSincrono = true;
        }

        public int Handle { get; set; }

        /// <summary>
        /// Not created by the constructor, so it stays null until a caller assigns a Filial.
        /// </summary>
        public Filial Filial { get; set; }

        /// <summary>
        /// Read by _ReceitaModoId and _ReceitaModoIdNFCe, which compare it case-sensitively against
        /// fixed uppercase strings.
        /// </summary>
        public string ReceitaModo { get; set; }

        public string ReceitaAmbiente { get; set; }

        /// <summary>
        /// Feeds getVersaoArquivos through _VersaoArquivos, and also _VersaoEsquema; only the exact
        /// text "3.10" selects the older value in each.
        /// </summary>
        public string ReceitaVersaoManual { get; set; }

        public string CertificadoNome { get; set; }

        public string CertificadoTipo { get; set; }

        public string CertificadoModelo { get; set; }

        public string CertificadoPinCode { get; set; }

        public DateTime? CertificadoVencimento { get; set; }

        public string EmailSmtp { get; set; }

        public int EmailPorta { get; set; }

        public string EmailEndereco { get; set; }

        public string EmailEnderecoCopia { get; set; }

        public string EmailAssunto { get; set; }

        public string EmailMensagem { get; set; }

        public string EmailUsuario { get; set; }

        public string EmailSenha { get; set; }

        public int EmailTimeOut { get; set; }

        public bool EmailAutenticacaoSsl { get; set; }

        public bool EmailEnviarAutomatico { get; set; }

        public bool EmailAnexarDanfePdf { get; set; }

        public int DanfeFormatoImpressao { get; set; }

        public string DanfePathArquivoModelo { get; set; }

        public string DanfePathArquivoLogotipo { get; set; }

        public string DanfeFraseContingencia { get; set; }

        public string DanfeFraseHomologacao { get; set; }

        public string DanfeModoImpressao { get; set; }

        public string DanfceModoImpressao { get; set; }

        public int DanfeQuantidadeCopias { get; set; }

        public string DanfeDelimitador { get; set; }

        public int DanfeImprimirAutomatico { get; set; }

        public int DanfceImprimirAutomatico { get; set; }

        public string DanfeImpressoraPadrao { get; set; }

        public bool DanfeImprimirDuplicatas { get; set; }

        public int DanfeHandleNotaEdicao { get; set; }

        public DateTime? ContingenciaDataHora { get; set; }

        public string ContingenciaJustificativa { get; set; }

        public string BackupTipoArquivos { get; set; }

        public DateTime? BackupEmissaoInicial { get; set; }

        public DateTime? BackupEmissaoFinal { get; set; }

        public string BackupSituacao { get; set; }

        public string BackupHandleTipoNotas { get; set; }

        public int BackupHandleCliente { get; set; }

        public string BackupEmail { get; set; }

        public string BackupDiretorio { get; set; }

        public bool BackupCompactarArquivos { get; set; }

        public string BackupNomeArquivoZip { get; set; }

        public DateTime? BackupUltimaExecucao { get; set; }

        public string FusoHorario { get; set; }

        public bool ValidarRegrasAntesEnvio { get; set; }

        public string ItemFormatoDescricao { get; set; }

        public string ItemFormatoInfAdicional { get; set; }

        public string EmailMensagemCancelamento { get; set; }

        public int ImpNFeHandleTipoNota { get; set; }

        public int ImpNFeHandleItemPadrao { get; set; }

        public string ImpNFeDiretorio { get; set; }

        public string DownloadDiretorio { get; set; }

        public int DownloadUltimoNSU { get; set; }

        public string DownloadPessoasAutorizadasXml { get; set; }

        public bool DanfeImprimirMensagemFCP { get; set; }

        public bool DanfeImprimirMensagemPartilha { get; set; }

        public bool EnviarResponsavelTecnico { get; set; }

        public string ACBr_ArquivoIni { get; set; }

        /// <summary>
        /// Maps a version string by ordinal equality: "3.10" gives "vm50a", and "4.00", null or any
        /// other text falls to "vm60", e.g. "4.0" yields "vm60".
        /// </summary>
        [IgnorarCopia]
        public string getVersaoArquivos(string versaoManualReceita)
        {
	        if(versaoManualReceita == "3.10")
			    return "vm50a";
	        else if(versaoManualReceita == "4.00")
			    return "vm60";
	        else return "vm60";     
        }

        /// <summary>
        /// Recomputed on each read from the current ReceitaVersaoManual; there is no backing field.
        /// </summary>
        [IgnorarCopia]
        public string _VersaoArquivos => getVersaoArquivos(ReceitaVersaoManual);

        /// <summary>
        /// Follows the same rule as getVersaoArquivos: "3.10" gives "pl_008i2", and every other
        /// value, including null, gives "pl_009n".
        /// </summary>
        [IgnorarCopia]
        public string _VersaoEsquema
        {
            get
            {
	            if(ReceitaVersaoManual == "3.10")
		            return "pl_008i2";
	            else if(ReceitaVersaoManual == "4.00")
		            return "pl_009n";
	            else return "pl_009n";
            }
        }

        /// <summary>
        /// Turns ReceitaModo into a numeric code string, e.g. "SVC-AN" yields "6". Unmatched or
        /// differently cased text such as "normal" gives "0".
        /// </summary>
        [IgnorarCopia]
        public string _ReceitaModoId
        {
            get
            {
                if (ReceitaModo == "NORMAL")
                    return "1";
                else if (ReceitaModo == "FS-IA")
                    return "2";
                else if (ReceitaModo == "FS-DA")
                    return "5";
                else if (ReceitaModo == "SVC-AN")
                    return "6";
                else if (ReceitaModo == "SVC-RS")
                    return "7";
                else
                    return "0";
            }
        }

        /// <summary>
        /// Only the exact accented "PRODUÇÃO" yields "1"; null, empty, lowercase or unaccented
        /// "PRODUCAO" all yield "2".
        /// </summary>
        [IgnorarCopia]
        public string _ReceitaAmbienteId
        {
            get
            {
                if (ReceitaAmbiente == "PRODUÇÃO")
                    return "1";
                else
                    return "2";
            }
        }

        /// <summary>
        /// Reads the same ReceitaModo as _ReceitaModoId but uses its own table, so the two can
        /// disagree. "FS-IA" gives "2" there and "0" here, while "EPEC" gives "5" here and "0"
        /// there. Being virtual, a subclass may replace the table.
        /// </summary>
        [IgnorarCopia]
        public virtual string _ReceitaModoIdNFCe
        {
            get
            {
                if (ReceitaModo == "NORMAL")
                    return "1";
                else if (ReceitaModo == "EPEC")
                    return "5";
                else if (ReceitaModo == "OFFLINE")
                    return "9";
                else
                    return "0";
            }
        }

        /// <summary>
        /// These underscore-prefixed bools are plain flags with no logic in this class; all start
        /// false except _EnviarModoSincrono.
        /// </summary>
        public bool _EnviarPartilhaICMS { get; set; }

        public bool _EnviarTextoIBPT { get; set; }

        public bool _ItemEnviarB2B { get; set; }

        public bool _ItemEnviarCodigoANP { get; set; }

        public bool _ItemEnviarCodigoGTIN { get; set; }

        public bool _ItemEnviarCodigoCest { get; set; }

        public bool _ItemUtilizarDescricaoLonga { get; set; }

        public bool _SalvarConfigIni { get; set; }

        public bool DiagnosticMode { get; set; }

        public bool EmailAnexarDanfcePdf { get; set; }

        public string DanfcePathArquivoModelo { get; set; }

        public int DanfceFormatoImpressao { get; set; }

        public string DanfcePathArquivoLogotipo { get; set; }

        public int DanfceQuantidadeCopias { get; set; }

        public string TokenId { get; set; }

        public string TokenNumero { get; set; }

        public string DanfceFraseContingencia { get; set; }

        public string DanfceFraseHomologacao { get; set; }

        public string DanfceDelimitador { get; set; }

        public bool DanfceImprimirItens { get; set; }

        public bool _EnviarSenhaBalcaoObservacoes { get; set; }

        public bool _EnviarInfoPessoaObservacoes { get; set; }

        public bool _EnviarModoSincrono { get; set; }
    }

    /// <summary>
    /// Separate type with a single path property; it shares no state with Config.
    /// </summary>
    public class ConfigJson
    {
        public string DirDados { get; set; }
    }
}
