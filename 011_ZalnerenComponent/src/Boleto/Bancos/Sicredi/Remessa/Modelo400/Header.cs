/*
 * Describes the first line of the remittance file as a FileHelpers fixed-width record whose field
 * widths add up to 400 characters, the same as Detalhe and Trailer. The constructor fills the
 * fixed literals and codes, and the caller supplies the beneficiary, bank, date and remittance
 * number.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Bancos.Sicredi.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Header : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        private long Operacao;

        /// <summary>
        /// REMESSA is exactly seven characters, so it fills this field with no padding.
        /// </summary>
        [FieldFixedLength(7)]
        private string LiteralRemessa;

        /// <summary>
        /// Written as 01 from the constructor's value of 1.
        /// </summary>
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        private long CodigoServico;

        /// <summary>
        /// COBRANCA takes 8 of the 15 characters; the other 7 are trailing spaces.
        /// </summary>
        [FieldFixedLength(15)]
        private string LiteralServico;

        [FieldFixedLength(5)]
        public string CodigoBeneficiario;

        [FieldFixedLength(14)]
        public string CnpjBeneficiario;

        [FieldFixedLength(31)]
        private string ComplementoRegistro3;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(15)]
        public string NomeBanco;

        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "yyyyMMdd")]
        public DateTime DataGeracao;

        [FieldFixedLength(8)]
        private string ComplementoRegistro1;

        /// <summary>
        /// Seven zero-padded digits, so 35 is written as 0000035.
        /// </summary>
        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialRemessa;

        [FieldFixedLength(273)]
        private string ComplementoRegistro2;

        [FieldFixedLength(4)]
        private string VersaoSistema;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        public Header()
        {
            this.TipoRegistro = 0;

            this.Operacao = 1;

            this.LiteralRemessa = "REMESSA";

            this.CodigoServico = 1;

            this.LiteralServico = "COBRANCA";

            this.VersaoSistema = "2.00";

            // The header's sequence number defaults to 1, written as 000001.
            this.NumeroSequencial = 1;
        }
    }
}
