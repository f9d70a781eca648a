/*
 * Describes the P segment, a 240-column detail record carrying account identification, title
 * numbers, dates, money amounts and protest and write-off codes. Its first seventeen columns have
 * the same layout as the Q and R segments: bank, batch, the constant 3, a record number, the
 * segment letter, a filler column and an occurrence code. The segment letter is the constant that
 * tells the three apart. Money fields and most dates go through the DecimalConverter and
 * DateConverter classes, while Vencimento uses FileHelpers' built-in date conversion.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoP : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoBanco;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoLote;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 TipoRegistro = 3;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroRegistro;
        [FieldFixedLength(1)]
        private string Segmento = "P";
        [FieldFixedLength(1)]
        private string ComplementoRegistro1;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoOcorrencia;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro2;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Agencia;
        [FieldFixedLength(1)]
        private string ComplementoRegistro3;
        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro4;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Conta;
        [FieldFixedLength(1)]
        private string ComplementoRegistro5;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 DacConta;
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Carteira;
        /// <summary>
        /// Eight digits followed by a one-digit field in column 49.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NossoNumero;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 DacNossoNumero;
        [FieldFixedLength(8)]
        private string  ComplementoRegistro6;
        [FieldFixedLength(5)]
        private string  ComplementoRegistro7;
        [FieldFixedLength(10)]
        public string NumeroDocumento;
        [FieldFixedLength(5)]
        private string ComplementoRegistro8;
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime Vencimento;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorTitulo;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 AgenciaCobradora;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 DacAgenciaCobradora;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 EspecieTitulo;
        [FieldFixedLength(1)]
        public string Aceite;
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime DataEmissaoTitulo;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro9;
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataJurosMora;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal JurosUmDia = 0M;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro10;
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "ddMMyyyy")]
        public DateTime? DataDesconto;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorDesconto;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorIof;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public Decimal ValorAbatimento;
        [FieldFixedLength(25)]
        public string IdentificacaoTituloEmpresa;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoProtesto;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 DiasProtesto;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoBaixa;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 DiasBaixa;
        [FieldFixedLength(13)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro11;
        [FieldFixedLength(1)]
        private string ComplementoRegistro12;
    }
}
