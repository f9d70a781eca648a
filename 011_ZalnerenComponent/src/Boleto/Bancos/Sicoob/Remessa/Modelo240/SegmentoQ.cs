/*
 * Describes one 240-character "Q" segment line of the Sicoob 240-column remittance file, carrying
 * the payer's identification and address plus the guarantor's identification. FileHelpers writes
 * the public fields in declaration order at their fixed widths. Numeric fields with right
 * alignment and '0' are left-filled with zeros, so a lot number of 1 becomes "0001".
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicoob.Remessa.Modelo240
{
    /// <summary>
    /// The widths add up to exactly 240 (3+4+1+5+1+1+2+1+15+40+40+15+5+3+15+2+1+15+40+3+20+8), so
    /// adding, removing or resizing any field shifts every later column.
    /// </summary>
    [FixedLengthRecord]
    public class SegmentoQ:IModelo
    {
        //Campo 01
        [FieldFixedLength( 3), FieldAlign(AlignMode.Right,'0')]
        public long CodigoBanco;

        //Campo 02
        [FieldFixedLength( 4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        //Campo 03
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro ;

        //Campo 04
        [FieldFixedLength( 5), FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro ;

        //Campo 05
        [FieldFixedLength( 1)]
        public string Segmento;

        //Campo 06 - Campo Reservado
        [FieldFixedLength( 1)]
        public string CampoReservado06;

        //Campo07
        //01 = Entrada de Títulos
        //02 = Pedido de Baixa 
        //06 = Alteração de Vencimento 
        //65 = Alteração do Beneficiário do Título 
        [FieldFixedLength( 2), FieldAlign(AlignMode.Right, '0')]
        public long CodigoOcorrencia;

        //Campo08
        // 01 = CPF
        // 02 = CNPJ
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        //Campo09
        [FieldFixedLength( 15), FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao; 

        //Campo10
        [FieldFixedLength( 40)]
        public string Nome; //Pagador

        //Campo11
        [FieldFixedLength( 40)]
        public string Logradouro;

        //Campo12
        [FieldFixedLength( 15)]
        public string Bairro;

        //Campo13
        [FieldFixedLength( 5), FieldAlign(AlignMode.Right, '0')]
        public long Cep; 

        //Campo14
        [FieldFixedLength( 3), FieldAlign(AlignMode.Right, '0')]
        public long SufixoCep;

        //Campo15
        [FieldFixedLength( 15)]
        public string Cidade;

        //Campo16
        [FieldFixedLength( 2)]
        public string Uf;

        //Campo17
        [FieldFixedLength( 1), FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoAvalista;

        //Campo18
        [FieldFixedLength( 15), FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoAvalista;

        //Campo19
        [FieldFixedLength( 40)]
        public string NomeAvalista;

        //Campo20
        [FieldFixedLength( 3), FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado20;

        //Campo21
        [FieldFixedLength( 20)]
        public string CampoReservado21;

        //Campo22
        [FieldFixedLength( 8)]
        public string CampoReservado23;

        /// <summary>
        /// Presets only the two values shared by every Q line; bank, lot, sequence number, movement
        /// code and payer data stay at their defaults (0 or null) until the caller fills them.
        /// </summary>
        public SegmentoQ()
        {
            // Type 3 marks a detail line inside a lot, as in SegmentoR, while the lot trailer uses
            // 5 and the file trailer uses 9.
            TipoRegistro = 3;
            // The letter separates this line from the other type-3 segment lines written in the
            // same lot.
            Segmento = "Q";
        }
    }
}
