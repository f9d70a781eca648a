/*
 * Describes the first line of a 400-column return file for FileHelpers, with fields mapped in
 * declaration order and lengths adding up to 400. Numeric fields are right-aligned with zero
 * padding on write. DataGravacao uses an eight-digit year-first date.
 */
using System;
using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi.Retorno.Modelo400
{
    [FixedLengthRecord()]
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

        [FieldFixedLength(3)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;
        
        [FieldFixedLength(15)]
        public string LiteralBans;

        /// <summary>
        /// Columns 95 to 102.
        /// </summary>
        [FieldFixedLength(8)]
        [FieldConverter(typeof(DateConverter), "yyyyMMdd")]
        public DateTime DataGravacao;

        [FieldFixedLength(8)]
        public string ComplementoRegistro2;

        [FieldFixedLength(7)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroRetorno;

        [FieldFixedLength(272)]
        public string ComplementoRegistro3;

        [FieldFixedLength(5)]
        public string VersaoSistema;

        /// <summary>
        /// Columns 395 to 400, the same place the other record types keep their sequence number.
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long NumeroSequencial;
    }
}
