/*
 * Describes the 400-character first line of the remittance file as a FileHelpers fixed-length
 * record, with widths summing to 400 and long fields zero-padded from the left. The constructor
 * fixes the record type, operation, service literals, system version and sequence number. The
 * beneficiary, bank, generation date and remittance number are left to the caller.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Remessa.Modelo400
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
        [FieldFixedLength(7)]
        private string LiteralRemessa;
        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        private long CodigoServico;
        [FieldFixedLength(15)]
        private string LiteralServico;
        /// <summary>
        /// String fields have no FieldAlign, so they keep the library's default alignment instead
        /// of zero padding.
        /// </summary>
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
        /// Seven digits, zero-padded, so remittance 42 is written as 0000042.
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
            TipoRegistro = 0;
            Operacao = 1;
            LiteralRemessa = "REMESSA";
            CodigoServico = 1;
            LiteralServico = "COBRANCA";
            VersaoSistema = "2.00";
            // The header is the first line of the file, so its sequence number is fixed at 1.
            NumeroSequencial = 1;
        }
    }
}
