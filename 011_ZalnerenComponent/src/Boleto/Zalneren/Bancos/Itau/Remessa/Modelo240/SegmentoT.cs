/*
 * Lays out one 240-character T segment line for FileHelpers. Each field's declared width and
 * padding, taken in declaration order, fixes its columns, and private fields take their columns
 * just as public ones do. Numeric fields are right-aligned and zero-filled, dates use ddMMyyyy,
 * and amounts go through DecimalConverter. The constructor fixes the record type and segment
 * letter, so callers fill only the public fields.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    /// <summary>
    /// The widths add up to 240. For example, CodigoBanco, CodigoLote, TipoRegistro and
    /// NumeroRegistro take columns 1-3, 4-7, 8 and 9-13, which puts Segmento at column 14.
    /// </summary>
    [FixedLengthRecord()]
    public class SegmentoT : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// Private and set to 3 by the constructor, so each T line written from a new instance has
        /// 3 in column 8.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        private string Segmento;

        [FieldFixedLength(1)]
        public string BoletoDda;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        /// <summary>
        /// Filler columns that are never assigned here. Numeric fillers are written as zeros across
        /// their width, for example eight zeros for ComplementoRegistro2.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro1;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Agencia;

        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro2;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Conta;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro3;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DocConta;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Carteira;

        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NossoNumero;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DocNossoNumero;

        [FieldFixedLength(8)]
        private string ComplementoRegistro4;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro5;

        [FieldFixedLength(10)]
        public string SeuNumero;

        [FieldFixedLength(5)]
        private string ComplementoRegistro6;

        /// <summary>
        /// Written as a two-digit day, a two-digit month and a four-digit year with no separators,
        /// filling all eight columns.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataVencimento;

        /// <summary>
        /// The text DecimalConverter produces is left-padded with zeros to fifteen columns.
        /// </summary>
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorTitulo;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro7;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long AgenciaCobradora;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long DacAgenciaCobradora;

        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro8;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(30)]
        public string NomePagador;

        [FieldFixedLength(10)]
        private string ComplementoRegistro9;

        [FieldFixedLength(10)]
        [FieldAlign(AlignMode.Right, '0')]
        private long ComplementoRegistro10;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorDespesaCobranca;

        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long IdentificacaoRegistroRejeitado;

        [FieldFixedLength(2)]
        public string CodigoLiquidacao;

        [FieldFixedLength(17)]
        private string ComplementoRegistro11;

        /// <summary>
        /// Sets the two constant columns. Field declaration order, not the order of these
        /// assignments, decides where they land.
        /// </summary>
        public SegmentoT()
        {
            TipoRegistro = 3;
            Segmento = "T";
        }
    }
}
