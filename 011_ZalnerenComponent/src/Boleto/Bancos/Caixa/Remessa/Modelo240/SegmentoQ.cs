/*
 * Maps the Q segment detail line of the 240-character remittance file as a FileHelpers
 * fixed-length record. It holds the payer's registration, name and address, plus the guarantor's
 * registration and name. The constructor presets the two columns that identify the line, leaving
 * the caller to fill the rest. Numeric fields left unset are written as zeros, and strings stay
 * null.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Caixa.Remessa.Modelo240
{
    /// <summary>
    /// The postal code is split over two numeric columns: Cep at 129–133 and SufixoCep at 134–136.
    /// A code 12345-678 is stored as Cep = 12345 and SufixoCep = 678, and padding keeps a leading
    /// zero, so Cep = 1234 writes "01234". Nome, Logradouro and NomeAvalista take 40 characters
    /// each, Bairro and Cidade 15, and Uf 2.
    /// </summary>
    [FixedLengthRecord]
    public class SegmentoQ : IModelo
    {

        //001 a 003
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        //004 a 007
        [FieldFixedLength(4)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        //008 a 008
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        //009 a 013
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        //014 a 014
        [FieldFixedLength(1)]
        public string Segmento;

        //015

        [FieldFixedLength(1)]
        public string CampoReservado01;


        //016 a 017
        [FieldFixedLength(2)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;

        //018 a 018
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        //019 a 033
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        //034 a 073
        [FieldFixedLength(40)]
        public string Nome;

        //074 a 113
        [FieldFixedLength(40)]
        public string Logradouro;

        //114 a 128
        [FieldFixedLength(15)]
        public string Bairro;

        //129 a 133
        [FieldFixedLength(5)]               [FieldAlign(AlignMode.Right, '0')]
        public long Cep;

        //134 a 136
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long SufixoCep;

        //137 a 151
        [FieldFixedLength(15)]
        public string Cidade;

        //152 a 153
        [FieldFixedLength(2)]
        public string Uf;

        //154 a 154
        [FieldFixedLength(1)]               [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoAvalista;

        //155 a 169
        [FieldFixedLength(15)]              [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoAvalista;

        //170 a 209
        [FieldFixedLength(40)]
        public string NomeAvalista;

        //210 a 212
        [FieldFixedLength(3)]               [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado2;

        //213 a 232
        [FieldFixedLength(20)]              
        public string CampoReservado3;

        //233 a 240
        [FieldFixedLength(8)]               
        public string CampoReservado4;

        /// <summary>
        /// Presets TipoRegistro = 3 and Segmento = "Q"; CodigoBanco, CodigoLote, NumeroRegistro and
        /// all other fields keep their defaults until assigned.
        /// </summary>
        public SegmentoQ()
        {
            this.TipoRegistro = 3;
            this.Segmento = "Q";
        }
    }
}
