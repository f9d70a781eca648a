/*
 * Describes a 240-column line carrying two identification-number and name sets, one of them with
 * street, district, postal code, city and state fields. FileHelpers writes it in declaration
 * order, with the same zero fill for numbers and space padding for strings. The constructor
 * presets the record-type digit to 3 and the segment letter to "Q", so callers fill only the rest.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob.Remessa.Modelo240
{
    [FixedLengthRecord()]
    public class SegmentoQ : IModelo
    {
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(1)]
        public string CampoReservado06;

        [FieldFixedLength(2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        /// <summary>
        /// Fifteen zero-filled columns, so an 11-digit number gets 4 leading zeros and a 14-digit
        /// one gets 1.
        /// </summary>
        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(40)]
        public string Nome;

        [FieldFixedLength(40)]
        public string Logradouro;

        [FieldFixedLength(15)]
        public string Bairro;

        /// <summary>
        /// An 8-digit postal code is split across Cep and SufixoCep: 01310100 gives Cep 1310,
        /// written 01310, and SufixoCep 100, written 100.
        /// </summary>
        [FieldFixedLength(5), FieldAlign(AlignMode.Right, '0')]
        public long Cep;

        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long SufixoCep;

        [FieldFixedLength(15)]
        public string Cidade;

        [FieldFixedLength(2)]
        public string Uf;

        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoAvalista;

        [FieldFixedLength(15), FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoAvalista;

        [FieldFixedLength(40)]
        public string NomeAvalista;

        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado20;

        [FieldFixedLength(20)]
        public string CampoReservado21;

        [FieldFixedLength(8)]
        public string CampoReservado23;

        public SegmentoQ()
        {
            TipoRegistro = 3;
            Segmento = "Q";
        }
    }
}
