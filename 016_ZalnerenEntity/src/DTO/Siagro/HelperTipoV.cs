/*
 * One FileHelpers record written as a single ';'-separated line. The fields are written in
 * declaration order, so reordering them changes the column layout.
 */
using FileHelpers;
using System;

namespace Zalneren.Entity.DTO.Siagro
{
    [DelimitedRecord(";")]
    public class HelperTipoV
    {
        public string NumeroReceituario;
        public string CPFProfissional;
        public string NumeroNotaFiscal;
        public string SerieNotaFiscal;
        public string UfNotaFiscal;
        /// <summary>
        /// Written as a two-digit day and month and a four-digit year, separated by slashes.
        /// </summary>
        [FieldConverter(ConverterKind.Date, "dd/MM/yyyy")]
        public DateTime DataDaVenda;
        public string CNPJComerciante;
        /// <summary>
        /// Uses "." as the decimal separator, so 1.5 is written as 1.5 whatever the machine's
        /// culture.
        /// </summary>
        [FieldConverter(ConverterKind.Decimal, ".")]
        public decimal Volume;
        public int CodigoSequencial;
        public int Lavavel;
        public int QuantidadeEmbalagem;
        [FieldConverter(ConverterKind.Decimal, ".")]
        public decimal VolumeEmbalagem;
        public int TipoMaterial;
        public string Lote;
        /// <summary>
        /// TipoRegistro defaults to V and Final to an empty string, so each line ends with V
        /// followed by an empty last field after the final delimiter.
        /// </summary>
        public string TipoRegistro = "V";
        public string Final = string.Empty;
    }
}
