/*
 * Maps the 400-character closing line of a Modelo400 Retorno file, read in declaration order by
 * FileHelpers. After the return, service and bank codes it holds three groups of count, total
 * value and notice text, then a file control number, a count of detail lines and a grand total.
 * Counts are eight digits and totals fourteen, one column wider than the 13-column amounts of the
 * detail line.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Trailer : IModelo
    {
        /// <summary>
        /// Private and with no constructor, unlike the other Retorno records; FileHelpers still
        /// reads these columns, but callers cannot see the value.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoRetorno;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(3)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(10)]
        public string ComplementoRegistro;

        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTitulosSimples;

        /// <summary>
        /// Totals use DecimalConverter like the detail amounts, but over 14 columns; the Vinculada
        /// and Escritural groups repeat the same count, value, notice pattern.
        /// </summary>
        [FieldFixedLength(14)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosSimples;

        [FieldFixedLength(8)]
        public string AvisoBancario;

        [FieldFixedLength(10)]
        public string ComplementoRegistro2;

        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTitulosVinculada;

        [FieldFixedLength(14)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosVinculada;

        [FieldFixedLength(8)]
        public string AvisoBancarioVinculada;

        [FieldFixedLength(90)]
        public string ComplementoRegistro3;

        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeTitulosEscritural;

        [FieldFixedLength(14)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosEscritural;

        [FieldFixedLength(8)]
        public string AvisoBancarioEscritural;

        [FieldFixedLength(5)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long ControleArquivo;

        /// <summary>
        /// Eight-digit count at columns 213 to 220; nothing in this class compares it with the
        /// number of detail lines actually read.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long QuantidadeDetalhes;

        [FieldFixedLength(14)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTotalTitulosArquivo;

        /// <summary>
        /// Named for its width: 160 columns, from 235 to 394, which places NumeroSequencial at
        /// columns 395 to 400.
        /// </summary>
        [FieldFixedLength(160)]
        public string ComplementoRegistro160;

        [FieldFixedLength(6)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
