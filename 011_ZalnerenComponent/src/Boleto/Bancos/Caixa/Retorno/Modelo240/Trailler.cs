namespace Zalneren.Component.Boleto.Bancos.Caixa.Retorno.Modelo240
{
    using FileHelpers;

    using Zalneren.Component.Infra.Extensions;
    using Zalneren.Component.Boleto.Dto.Remessa;

    /// <summary>
    /// Caixa 240-column file trailer. The widths 3+4+1+9+6+6+211 must keep summing to 240, with the
    /// fields in column order.
    /// </summary>
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {
        /// <summary>
        /// 001-003 Numérico Zeros Código do banco na compensação
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco;

        /// <summary>
        /// 004-007 Numérico Zeros Número do lote
        /// </summary>
        [FieldFixedLength(4), FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote;

        /// <summary>
        /// 008-008 Numérico Zeros Tipo de registro
        /// </summary>
        [FieldFixedLength(1), FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro;

        /// <summary>
        /// 009-017 Caractere Brancos Para Uso Exclusivo da Caixa
        /// </summary>
        [FieldFixedLength(9)]
        public string CampoReservado01;

        /// <summary>
        /// 018-023 Numérico Zeros Quantidade de registros no lote
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalLote;

        /// <summary>
        /// 024-029 Numérico Zeros Quantidade de registros no arquivo (inclusive o header e o trailer)
        /// </summary>
        [FieldFixedLength(6), FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro;

        /// <summary>
        /// 030-240 Caractere Brancos Reservado
        /// </summary>
        [FieldFixedLength(211)]
        public string CampoReservado02;

        /// <summary>
        /// The file trailer is marked by batch 9999 and record type 9. Its total record count
        /// includes the file header and this trailer.
        /// </summary>
        public Trailler()
        {
            CodigoLote = 9999;
            TipoRegistro = 9;
        }
    }
}
