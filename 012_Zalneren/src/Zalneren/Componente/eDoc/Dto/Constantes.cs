/*
 * Gathers shared constants for the NF-e code: manual version strings, environment labels, emission
 * mode names each paired with a digit-string id, status labels, single status codes, presence
 * indicators and a payment type code. Status codes that share a meaning are grouped into int
 * arrays, and export CFOPs into a string array. The class has no access modifier, so it is
 * internal to its assembly, and it holds nothing but these fields.
 */
namespace Zalneren.Componente.eDoc.Dto
{
    class Constantes
    {
        /// <summary>
        /// Versions are text, not numbers, so "4.00" and "4.0" differ under string comparison.
        /// </summary>
        public const string _NFeVersaoManualReceita310 = "3.10";
        public const string _NFeVersaoManualReceita400 = "4.00";

        /// <summary>
        /// Environment labels contain accented letters, so a string match must use the same
        /// characters.
        /// </summary>
        public const string _NFeAmbientePRODUCAO = "PRODUÇÃO";

        public const string _NFeAmbienteHOMOLOGACAO = "HOMOLOGAÇÃO";

        /// <summary>
        /// Each mode name is followed by an _Id string holding its digit; ids run 1 to 7, then 9,
        /// with no 8.
        /// </summary>
        public const string _NFeModoNORMAL = "NORMAL";

        public const string _NFeModoNORMAL_Id = "1";

        public const string _NFeModoFSIA = "FS-IA";

        public const string _NFeModoFSIA_Id = "2";

        public const string _NFeModoSCAN = "SCAN";

        public const string _NFeModoSCAN_Id = "3";

        public const string _NFeModoDPEC = "DPEC";

        public const string _NFeModoDPEC_Id = "4";

        public const string _NFeModoFSDA = "FS-DA";

        public const string _NFeModoFSDA_Id = "5";

        public const string _NFeModoSVCAN = "SVC-AN";

        public const string _NFeModoSVCAN_Id = "6";

        public const string _NFeModoSVCRS = "SVC-RS";

        public const string _NFeModoSVCRS_Id = "7";

        public const string _NFeModoOFFLINE = "OFFLINE";

        public const string _NFeModoOFFLINE_Id = "9";

        public const string _NFeStatusAUTORIZADA = "AUTORIZADA";

        public const string _NFeStatusCANCELADA = "CANCELADA";

        public const string _NFeStatusDENEGADA = "DENEGADA";

        public const string _NFeStatusENVIADA = "ENVIADA";

        public const string _NFeStatusERRO = "ERRO";

        public const string _NFeStatusREJEITADA = "REJEITADA";

        public const string _NFeStatusIMPORTADA = "IMPORTADA";

        public const string _NFeStatusVAZIO = "";

        /// <summary>
        /// Single status codes are int constants, unlike the grouped codes below, which are arrays.
        /// </summary>
        public const int _cStatNFeDataHoraPosterior = 703;

        public const int _cStatNFeDataHoraAtrasada = 704;

        public const int _cStatNFeResponsavelTecnico = 972;

        /// <summary>
        /// Presence indicators take the short values 0 to 4 plus 9, not a contiguous range.
        /// </summary>
        public const short _NFeIndPresNaoSeAplica = 0;

        public const short _NFeIndPresOperacaoPresencial = 1;

        public const short _NFeIndPresOperacaoNaoPresencialPelaInternet = 2;

        public const short _NFeIndPresOperacaoNaoPresencialTeleatendimento = 3;

        public const short _NFeIndPresNFCeEmOperacaoComEntregaDomicilio = 4;

        public const short _NFeIndPresOperacaoNaoPresencialOutros = 9;

        /// <summary>
        /// Payment type is a zero-padded two-character string, so "01" and "1" are different
        /// values.
        /// </summary>
        public const string _tpPgtoDinheiro = "01";

        /// <summary>
        /// C# cannot declare arrays const, so each code group is a static array; a status belongs
        /// to a group when it equals any element, e.g. 151 is in _cStatNFeCancelada but not in
        /// _cStatNFeAutorizada.
        /// </summary>
        public static int[] _cStatNFeAutorizada = new int[] { 100, 150 };

        public static int[] _cStatNFeLoteEmProcessamento = new int[] { 105, 106 };

        public static int[] _cStatNFeCancelada = new int[] { 101, 151, 155 };

        public static int[] _cStatNFeEventoRegistrado = new int[] { 135, 136};

        public static int[] _cStatNFeDenegada = new int[] { 301, 302, 303 };

        public static int[] _cStatNFeLoteRecebido = new int[] { 103, 104 };

        /// <summary>
        /// CFOPs are four-digit strings, so lookups compare text, not numbers.
        /// </summary>
        public static string[] _NFeCfopExportacao = new string[] { "1501", "2501", "5501", "5502", "5504", "5505", "6501", "6502", "6504", "6505" };

    }
}
