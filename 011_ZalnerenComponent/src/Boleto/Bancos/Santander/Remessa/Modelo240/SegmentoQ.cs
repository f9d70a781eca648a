/*
 * Maps the 240-character Q segment, which holds the payer's and guarantor's identification, name
 * and address plus the carnê numbers. Each field is a fixed-width slice in declaration order, with
 * numbers zero-filled from the left and strings carried as given. The constructor presets the
 * record type and segment letter, and callers fill in the bank, batch, sequence and party data.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Santander.Remessa.Modelo240
{
    [FixedLengthRecordAttribute()]
    public class SegmentoQ : IModelo
    {
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(1)]
        public string Segmento;

        [FieldFixedLength(1)]
        public string CampoReservado01;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;

        /// <summary>
        /// CodigoInscricao goes with the 15-digit NumeroInscricao. A 14-digit number is written
        /// with one leading zero.
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(40)]
        public string Nome;

        [FieldFixedLength(40)]
        public string Logradouro;

        [FieldFixedLength(15)]
        public string Bairro;

        /// <summary>
        /// The postal code is split into two numbers so each part keeps its own zero fill. Cep 4567
        /// with SufixoCep 89 is written as 04567089.
        /// </summary>
        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Cep;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long SufixoCep;

        [FieldFixedLength(15)]
        public string Cidade;

        [FieldFixedLength(2)]
        public string Uf;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoAvalista;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoAvalista;

        [FieldFixedLength(40)]
        public string NomeAvalista;

        /// <summary>
        /// The four three-digit carnê fields default to 0 and are then written as 000 each.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long IndicadorCarne;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long ParcelaInicialCarne;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QtdTotalParcelaCarne;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroPlanoCarne;

        /// <summary>
        /// Nineteen reserved characters, columns 222 to 240, complete the record.
        /// </summary>
        [FieldFixedLength(19)]
        public string CampoReservado4;

        public SegmentoQ()
        {
            // Set here so every new instance starts as type 3 with letter Q, without the caller
            // having to fill them.
            TipoRegistro = 3L; 
            Segmento = "Q";
        }
    }
}
