/*
 * Describes the 400-character header line for FileHelpers' fixed-length engine, with the fields
 * emitted in declaration order at their fixed widths. The constructor sets record type 0, Operacao
 * 1, the literals "REMESSA" and "COBRANCA", service code 1 and IdentificacaoSistema "MX", which is
 * public and can be overridden. It also starts NumeroSequencial at 1. The caller supplies the
 * company, bank, generation date and NumeroSequencialRemessa.
 */
#pragma warning disable 1591

namespace Zalneren.Component.Boleto.Bancos.Bradesco.Remessa.Modelo400
{
    using System;
    using Zalneren.Component.Boleto.Dto.Remessa;
    using FileHelpers;

    [FixedLengthRecord]
    public class Header : IModelo
    {
        public Header()
        {
            this.TipoRegistro = 0;
            this.Operacao = 1;
            this.LiteralRemessa = "REMESSA";
            this.CodigoServico = 1;
            this.LiteralServico = "COBRANCA";
            this.IdentificacaoSistema = "MX";
            this.NumeroSequencial = 1;
        }

        #region Campos fixos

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

        /// <summary>
        /// The field is 15 wide, so "COBRANCA" is followed by seven padding characters.
        /// </summary>
        [FieldFixedLength(15)]
        private string LiteralServico;

        [FieldFixedLength(20)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoEmpresa;

        [FieldFixedLength(30)]
        public string NomeEmpresa;

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(15)]
        public string NomeBanco;

        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataGeracao;

        [FieldFixedLength(8)]
        private string ComplementoRegistro1;

        [FieldFixedLength(2)]
        public string IdentificacaoSistema;

        [FieldFixedLength(07)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialRemessa;

        /// <summary>
        /// Filler covering columns 118 to 394, which leaves the last six columns for
        /// NumeroSequencial.
        /// </summary>
        [FieldFixedLength(277)]
        private string ComplementoRegistro2;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        #endregion
    }
}
