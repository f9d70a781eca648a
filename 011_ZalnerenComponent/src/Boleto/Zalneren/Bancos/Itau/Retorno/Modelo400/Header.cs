/*
 * Maps the 400-character header line of a Modelo400 Retorno file, read field by field in
 * declaration order by FileHelpers. Its first 100 columns have the same widths as the Remessa
 * header, but here every field is public and there is no constructor, so the literal and code
 * columns are read rather than fixed, and nothing in the class checks them. After the generation
 * date it adds density, file-sequence and credit-date columns before the 275-character filler.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Header : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Operacao;

        [FieldFixedLength(7)]
        public string LiteralRemessa;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(15)]
        public string LiteralServico;

        [FieldFixedLength(4)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(2)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long ComplementoRegistro1;

        [FieldFixedLength(5)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long Conta;

        [FieldFixedLength(1)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long DacConta;

        [FieldFixedLength(8)]
        public string ComplementoRegistro2;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(3)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(15)]
        public string NomeBanco;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataGeracao;

        [FieldFixedLength(5)]
        public string Densidade;

        [FieldFixedLength(3)]
        public string UnidadeDensidade;

        /// <summary>
        /// Five-digit sequence for the file itself, separate from NumeroSequencial, which numbers
        /// the line at columns 395 to 400.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumSequencialArqRetorno;

        /// <summary>
        /// Nullable, unlike DataGeracao, though both use the ddMMyy pattern.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime? DataCredito;

        /// <summary>
        /// 275 columns, 19 fewer than the Remessa header's filler, because Densidade,
        /// UnidadeDensidade, NumSequencialArqRetorno and DataCredito take 5 + 3 + 5 + 6 = 19
        /// columns, keeping the line at 400.
        /// </summary>
        [FieldFixedLength(275)]
        public string ComplementoRegistro3;

        [FieldFixedLength(6)]
        [FieldAlign(FileHelpers.AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
