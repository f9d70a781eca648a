/*
 * Describes the 240-column batch header in FileHelpers' fixed-width form, laid out field by field
 * in declaration order. Numbers are right-aligned and zero-padded, and strings use the default
 * alignment. Its first columns follow the file header's pattern, but column 8 carries 1 instead of
 * 0. It adds an operation letter, an eight-digit sequence number and two ddMMyyyy dates. The
 * private fields with initializers are constants written on every record, and the other private
 * fields are never assigned here.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class HeaderLote : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoBanco;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoLote;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 TipoRegistro = 1;
        [FieldFixedLength(1)]
        public string Operacao;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 CodigoServico = 1;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro1;
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 LayoutLote = 30;
        [FieldFixedLength(1)]
        private string ComplementoRegistro2;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoInscricao;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroInscricao;
        [FieldFixedLength(20)]
        private string ComplementoRegistro3;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro4;
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Agencia;
        [FieldFixedLength(1)]
        private string ComplementoRegistro5;
        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro6;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Conta;
        [FieldFixedLength(1)]
        private string ComplementoRegistro7;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 DacConta;
        [FieldFixedLength(30)]
        public string NomeEmpresa;
        [FieldFixedLength(80)]
        private string ComplementoRegistro8;
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroSequencialArqRetorno;
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataGravacao;
        [FieldFixedLength(8)]
        [FieldConverter(ConverterKind.Date, "ddMMyyyy")]
        public DateTime DataCredito;
        [FieldFixedLength(33)]
        private string ComplementoRegistro9;
    }
}
