/*
 * Describes the Q segment, a 240-column detail record with the same seventeen-column opening as P
 * and R. It carries the payer's inscription, name and address, then a guarantor's inscription and
 * name. Private initializers fix the constant 3 in column 8 and the letter Q in column 14. The
 * address fields are left-aligned text, and the postal code is split into two zero-padded numbers.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoQ : IModelo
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
        private string Segmento = "Q";
        [FieldFixedLength(1)]
        private string ComplementoRegistro1;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoOcorrencia;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoInscricao;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroInscricao;
        [FieldFixedLength(30)]
        public string Nome;
        [FieldFixedLength(10)]
        private string ComplementoRegistro2;
        [FieldFixedLength(40)]
        public string Logradouro;
        [FieldFixedLength(15)]
        public string Bairro;
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 Cep;
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 SufixoCep;
        [FieldFixedLength(15)]
        public string Cidade;
        [FieldFixedLength(2)]
        public string Uf;
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 CodigoInscricaoAvalista;
        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public Int64 NumeroInscricaoAvalista;
        [FieldFixedLength(30)]
        public string NomeAvalista;
        [FieldFixedLength(10)]
        private string ComplementoRegistro3;
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        private Int64 ComplementoRegistro4;
        [FieldFixedLength(28)]
        private string ComplementoRegistro5;
    }
}
