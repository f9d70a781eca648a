/*
 * Constantes gathers fixed texts and code sets used around electronic notes: layout versions,
 * environment names, mode names paired with Id digits, status words, groups of cStat codes,
 * indPres values, a CFOP list and a payment type. RetornoReceita holds one processing reply, and
 * its GetStatus turns cStat, xMotivo and xEvento into one of those status words. When no rule
 * matches, GetStatus keeps the status passed in. It tests text hints before numeric codes, and a
 * cStat of 135 or 136 overrides every earlier result.
 */
using System;
using System.Linq;

namespace Zalneren.Componentes.eDoc.Dto
{
    /// <summary>
    /// Internal, so only this assembly can read it; the int and string arrays are static fields, so
    /// every user sees the same instance and a change to an element is seen everywhere.
    /// </summary>
    internal class Constantes
    {
        public const string _NFeVersaoManualReceita310 = "3.10";
        public const string _NFeVersaoManualReceita400 = "4.00";

        #region Argumentos
        public const string _NFeAmbientePRODUCAO = @"PRODUÇÃO";
        public const string _NFeAmbienteHOMOLOGACAO = @"HOMOLOGAÇÃO";
        #endregion

        #region Modos
        /// <summary>
        /// Each mode name has a matching _Id string constant; the Ids run from 1 to 7 and then jump
        /// to 9.
        /// </summary>
        public const string _NFeModoNORMAL = @"NORMAL";
        public const string _NFeModoNORMAL_Id = @"1";
        public const string _NFeModoFSIA = @"FS-IA";
        public const string _NFeModoFSIA_Id = @"2";
        public const string _NFeModoSCAN = @"SCAN";
        public const string _NFeModoSCAN_Id = @"3";
        public const string _NFeModoDPEC = @"DPEC";
        public const string _NFeModoDPEC_Id = @"4";
        public const string _NFeModoFSDA = @"FS-DA";
        public const string _NFeModoFSDA_Id = @"5";
        public const string _NFeModoSVCAN = @"SVC-AN";
        public const string _NFeModoSVCAN_Id = @"6";
        public const string _NFeModoSVCRS = @"SVC-RS";
        public const string _NFeModoSVCRS_Id = @"7";
        public const string _NFeModoOFFLINE = @"OFFLINE";
        public const string _NFeModoOFFLINE_Id = @"9";

        #endregion

        #region Status
        public const string _NFeStatusAUTORIZADA = @"AUTORIZADA";
        public const string _NFeStatusCANCELADA = @"CANCELADA";
        public const string _NFeStatusDENEGADA = @"DENEGADA";
        public const string _NFeStatusENVIADA = @"ENVIADA";
        public const string _NFeStatusERRO = @"ERRO";
        public const string _NFeStatusREJEITADA = @"REJEITADA";
        public const string _NFeStatusIMPORTADA = @"IMPORTADA";
        public const string _NFeStatusVAZIO = @"";
        #endregion

        #region cStat

        /// <summary>
        /// GetStatus tests these arrays with LINQ Contains, so the order of elements inside an
        /// array does not matter.
        /// </summary>
        public static int[] _cStatNFeAutorizada = { 100, 150 };
        public static int[] _cStatNFeLoteEmProcessamento = { 105, 106 };
        public static int[] _cStatNFeCancelada = { 101, 151, 155 };
        public static int[] _cStatNFeEventoRegistrado = { 135, 136 };
        public static int[] _cStatNFeDenegada = { 301, 302, 303 };
        public static int[] _cStatNFeLoteRecebido = { 103, 104 };
        /// <summary>
        /// GetStatus does not consult these three by name, but all of them are at least 304, so it
        /// reports them as REJEITADA unless xMotivo matched an earlier text test.
        /// </summary>
        public const int _cStatNFeDataHoraPosterior = 703;
        public const int _cStatNFeDataHoraAtrasada = 704;
        public const int _cStatNFeResponsavelTecnico = 972;

        #endregion

        #region indPres

        /// <summary>
        /// Shorts with values 0 to 4 and 9; nothing here maps them to the string fields on Nota.
        /// </summary>
        public const short _NFeIndPresNaoSeAplica = 0;
        public const short _NFeIndPresOperacaoPresencial = 1;
        public const short _NFeIndPresOperacaoNaoPresencialPelaInternet = 2;
        public const short _NFeIndPresOperacaoNaoPresencialTeleatendimento = 3;
        public const short _NFeIndPresNFCeEmOperacaoComEntregaDomicilio = 4;
        public const short _NFeIndPresOperacaoNaoPresencialOutros = 9;
        #endregion

        #region CFOP  
        /// <summary>
        /// Strings, so a CFOP held as a number must be converted before looking it up here.
        /// </summary>
        public static string[] _NFeCfopExportacao =
        {
            "1501", "2501", "5501", "5502", "5504", "5505", "6501", "6502", "6504", "6505"
        };
        #endregion

        #region Formas de Pagamento

        public const string _tpPgtoDinheiro = "01";


        #endregion


    }

    /// <summary>
    /// One reply; Description attributes give each property a display label, and the nullable
    /// properties are null when the reply lacks them.
    /// </summary>
    public class RetornoReceita
    {
        [System.ComponentModel.Description("Chave do Documento")]
        public string chave { get; set; }
        [System.ComponentModel.Description("Código do Status")]
        public int cStat { get; set; }
        [System.ComponentModel.Description("Data/Hora de Recebimento")]
        public DateTime? dhRecbto { get; set; }
        [System.ComponentModel.Description("Data/Hora de Registro do Evento")]
        public DateTime? dhRegEvento { get; set; }
        [System.ComponentModel.Description("Número do Protocolo")]
        public string nProt { get; set; }
        [System.ComponentModel.Description("Número de Recebimento")]
        public string nRec { get; set; }
        [System.ComponentModel.Description("Sequencia do Evento")]
        public int? nSeqEvento { get; set; }
        [System.ComponentModel.Description("Tipo do Ambiente")]
        public int? tpAmb { get; set; }
        [System.ComponentModel.Description("Descrição do Evento")]
        public string xEvento { get; set; }
        [System.ComponentModel.Description("Descrição do Status da Resposta")]
        public string xMotivo { get; set; }
        [System.ComponentModel.Description("Caminho do arquivo xml")]
        public string PathArquivoXml { get; set; }
        [System.ComponentModel.Description("Mensagem da Falha na Execução do Processo")]
        public string MensagemFalha { get; set; }
        [System.ComponentModel.Description("Processo Executado com Sucesso?")]
        public bool Sucesso { get; set; }

        /// <summary>
        /// Returns the status word for this reply, or statusAtual unchanged when no rule applies;
        /// for example cStat 150 gives AUTORIZADA, cStat 204 gives REJEITADA, and cStat 0 or 300
        /// returns statusAtual.
        /// </summary>
        public string GetStatus(string statusAtual)
        {
            string statusPend = statusAtual;

            // xMotivo must be non-null or ToUpper throws. The tests run in order and the first
            // match wins, so an xMotivo containing ENVIADA beats even cStat 100. The ToUpper is
            // culture-sensitive, while the REJEI prefix is then compared ordinally. In the range
            // test && binds tighter than ||, giving 201 to 299 or 304 and up; 301 to 303 are
            // caught earlier as denegada, and 300 falls through. The last two branches are only
            // reached for codes below 201 or exactly 300, so 103 to 106 end as ENVIADA.
            if (xMotivo.ToUpper().Contains("ENVIADA"))          // Hub
                statusPend = "ENVIADA";
            else if (Constantes._cStatNFeAutorizada.Contains(cStat)) // Autorizada
                statusPend = "AUTORIZADA";
            else if (Constantes._cStatNFeCancelada.Contains(cStat)) // Cancelada
                statusPend = "CANCELADA";
            else if (xMotivo.ToUpper().Contains("DENEGAD")) // Denegada Hub
                statusPend = "DENEGADA";
            else if (Constantes._cStatNFeDenegada.Contains(cStat)) // Denegada
                statusPend = "DENEGADA";
            else if (xMotivo.ToUpper().StartsWith("REJEI", StringComparison.Ordinal))// Rejeicao generica
                statusPend = "REJEITADA";
            else if (cStat > 200 && cStat < 300 || cStat >= 304)           // Rejeicao apos processamento do lote
                statusPend = "REJEITADA";
            else if (Constantes._cStatNFeLoteRecebido.Contains(cStat))  // 103 e 104
                statusPend = "ENVIADA";
            else if (Constantes._cStatNFeLoteEmProcessamento.Contains(cStat))   // 105 e 106  Fico enviada pra nao ficar loop no hub
                statusPend = "ENVIADA";

            //Status de Sucesso Eventos
            if (Constantes._cStatNFeEventoRegistrado.Contains(cStat))
            {
                // Runs after the whole chain, so for 135 or 136 it replaces any earlier result;
                // xEvento is dereferenced only here and must be non-null then, and any description
                // containing CANC, such as one starting Cancelamento, gives CANCELADA.
                if (xEvento.ToUpper().Contains("CANC"))
                    statusPend = "CANCELADA";
                else
                    statusPend = "AUTORIZADA";
            }
            // Never null as long as statusAtual is not null, because every branch assigns a
            // literal.
            return statusPend;
        }
    }
}
