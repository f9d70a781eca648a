/*
 * Describes the Q segment of a detail record in the 240-column layout. It holds the payer's
 * identification and postal data and an optional guarantor, with widths summing to 240 in
 * declaration order. The constructor presets record type 3 and segment letter "Q", so callers do
 * not need to set them.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa.Remessa.Modelo240
{
    [FixedLengthRecord]
    public class SegmentoQ : IModelo
    {
        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(04)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRegistro;

        [FieldFixedLength(01)]
        public String Segmento;

        [FieldFixedLength(01)]
        public String CampoReservado01;

        /// <summary>
        /// Two zero-filled digits, so 1 is written as "01".
        /// </summary>
        [FieldFixedLength(02)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoMovimentoRemessa;

        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricao;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricao;

        [FieldFixedLength(40)]
        public String Nome;

        [FieldFixedLength(40)]
        public String Logradouro;

        [FieldFixedLength(15)]
        public String Bairro;

        /// <summary>
        /// The postal code is split into five digits here and three in SufixoCep. Both are
        /// zero-filled, so Cep 1234 with suffix 5 is written as "01234" and "005".
        /// </summary>
        [FieldFixedLength(05)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Cep;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long SufixoCep;

        [FieldFixedLength(15)]
        public String Cidade;

        [FieldFixedLength(02)]
        public String Uf;

        /// <summary>
        /// Start of the guarantor block. When left at defaults, its two numeric parts write sixteen
        /// zeros between them.
        /// </summary>
        [FieldFixedLength(01)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoInscricaoAvalista;

        [FieldFixedLength(15)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroInscricaoAvalista;

        [FieldFixedLength(40)]
        public String NomeAvalista;

        [FieldFixedLength(03)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CampoReservado2;

        [FieldFixedLength(20)]
        public String CampoReservado3;

        [FieldFixedLength(8)]
        public String CampoReservado4;

        /// <summary>
        /// Presets the fixed record identifiers. All other fields keep their defaults until the
        /// caller assigns them.
        /// </summary>
        public SegmentoQ()
        {
            TipoRegistro = 3;
            Segmento = "Q";
        }
    }
}
