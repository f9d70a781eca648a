/*
 * Lays out the 400-character header line that opens a Bradesco outgoing file, read by FileHelpers
 * in declaration order. The constructor fills the constant literals and codes, most of them in
 * private fields, so callers supply the company, bank, date and remessa sequence number.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco.Remessa.Modelo400
{
    [FixedLengthRecord]
    public class Header : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        long Operacao;

        /// <summary>
        /// "REMESSA" is exactly seven characters and fills positions 3 to 9. "COBRANCA" in the
        /// 15-wide LiteralServico leaves seven characters of padding.
        /// </summary>
        [FieldFixedLength(7)]
        string LiteralRemessa;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        long CodigoServico;

        [FieldFixedLength(15)]
        string LiteralServico;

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
        string ComplementoRegistro1;

        [FieldFixedLength(2)]
        public string IdentificacaoSistema;

        /// <summary>
        /// Positions 111 to 117, padded with zeros, so 42 becomes 0000042.
        /// </summary>
        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencialRemessa;

        [FieldFixedLength(277)]
        string ComplementoRegistro2;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;

        /// <summary>
        /// NumeroSequencial starts at 1 for the first line. IdentificacaoSistema is public, so
        /// callers can overwrite the "MX" set here.
        /// </summary>
        public Header()
        {
            TipoRegistro = 0;
            Operacao = 1;
            LiteralRemessa = "REMESSA";
            CodigoServico = 1;
            LiteralServico = "COBRANCA";
            IdentificacaoSistema = "MX";
            NumeroSequencial = 1;
        }
    }
}
