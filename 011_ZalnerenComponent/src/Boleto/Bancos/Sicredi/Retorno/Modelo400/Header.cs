/*
 * Describes the header line of a Sicredi return file as a FileHelpers fixed-length record of 400
 * columns. Fields take their widths in declaration order, and numeric fields are right-aligned
 * with '0' fill.
 */
using FileHelpers;
using System;
using Zalneren.Component.Boleto.Dto.Remessa;

namespace Zalneren.Component.Boleto.Bancos.Sicredi.Retorno.Modelo400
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
        public string LiteralRetorno;

        [FieldFixedLength(2)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoServico;

        [FieldFixedLength(15)]
        public string LiteralServico;

        [FieldFixedLength(5)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoEmpresa;

        [FieldFixedLength(14)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CnpjBeneficiario;

        [FieldFixedLength(31)]
        public string ComplementoRegistro1;

        /// <summary>
        /// Columns 77 to 79, counted as the sum of the widths before it (76) plus one.
        /// </summary>
        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        [FieldFixedLength(15)]
        public string LiteralBans;

        /// <summary>
        /// Columns 95 to 102, read as a four-digit year, then month and day.
        /// </summary>
        [FieldConverter(typeof(DateConverter), "yyyyMMdd")]
        [FieldFixedLength(8)]
        public DateTime DataGravacao;

        [FieldFixedLength(8)]
        public string ComplementoRegistro2;

        /// <summary>
        /// Columns 111 to 117.
        /// </summary>
        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRetorno;

        [FieldFixedLength(272)]
        public string ComplementoRegistro3;

        [FieldFixedLength(5)]
        public string VersaoSistema;

        /// <summary>
        /// Columns 395 to 400, matching the position of the sequence field in Detalhe and Trailer.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
