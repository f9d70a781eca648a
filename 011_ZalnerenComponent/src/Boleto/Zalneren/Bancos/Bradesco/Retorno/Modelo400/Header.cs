/*
 * Lays out the 400-character header line of a Bradesco return file, parsed by FileHelpers in
 * declaration order with no constructor. Its first 100 positions, through DataGeracao, use the
 * same widths and order as the outgoing header. So codes, company and bank data sit in the same
 * places in both files.
 */
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Bradesco.Retorno.Modelo400
{
    [FixedLengthRecord]
    public class Header : IModelo
    {
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Operacao;

        [FieldFixedLength(7)]
        public string LiteralRemessa;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(15)]
        public string LiteralServico;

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

        /// <summary>
        /// Densidade takes positions 101 to 108 and UnidadeDensidade takes 109 to 113, where the
        /// outgoing header has filler and the remessa sequence number.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldAlign(AlignMode.Right, '0')]
        public long Densidade;

        [FieldFixedLength(5)]
        public string UnidadeDensidade;        

        [FieldFixedLength(266)]
        public string ComplementoRegistro3;

        /// <summary>
        /// Positions 380 to 385. Unlike DataCredito in the return detail record, this one is not
        /// nullable.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldConverter(typeof(DateConverter), "ddMMyy")]
        public DateTime DataCredito;

        [FieldFixedLength(9)]
        public string ComplementoRegistro4;

        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
