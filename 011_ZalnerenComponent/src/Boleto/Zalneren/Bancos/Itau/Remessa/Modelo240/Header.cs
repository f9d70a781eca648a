/*
 * Describes one 240-column fixed-width record that FileHelpers writes or reads. Each field, in
 * declaration order, takes the next run of columns set by FieldFixedLength, and the widths add up
 * to exactly 240. Numeric fields are right-aligned and zero-padded, strings use FileHelpers'
 * default left alignment, and the two DateTime fields are rendered with fixed formats. Callers set
 * the public fields. The private fields are either constants with initializers or filler that
 * nothing in this class assigns, so numeric filler is written as zeros.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    /// <summary>
    /// Column positions come only from field order and widths. Inserting, removing, reordering or
    /// resizing a field moves every later column, so the total must stay at 240.
    /// </summary>
    [FixedLengthRecord()]
    public class Header : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public int CodigoBanco;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 CodigoLote;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 TipoRegistro = 0;
        [FieldFixedLength(9)]
        private string ComplementoRegistro1;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoInscricao;
        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroInscricao;

        [FieldFixedLength(20)]
        private string ComplementoRegistro2;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro3;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Agencia;
        [FieldFixedLength(1)]
        private string ComplementoRegistro4;
        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro5;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Conta;
        [FieldFixedLength(1)]
        private string ComplementoRegistro6;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 DacConta;
        [FieldFixedLength(30)]
        public string NomeEmpresa;
        [FieldFixedLength(30)]
        public string NomeBanco;
        [FieldFixedLength(10)]
        private string ComplementoRegistro7;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoArquivo;
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGeracao;
        /// <summary>
        /// Only the time of day is written, so the same DateTime can be given to both DataGeracao
        /// and HoraGeracao: 09:05:07 becomes 090507.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(ConverterKind.Date, "HHmmss")]
        public DateTime HoraGeracao;
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroSeqArqRetorno;
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 LayoutArquivo = 40;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro8;
        [FieldFixedLength(54)]
        private string ComplementoRegistro9;
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro10;
        [FieldFixedLength(12)]
        private string ComplementoRegistro11;

    }
}
