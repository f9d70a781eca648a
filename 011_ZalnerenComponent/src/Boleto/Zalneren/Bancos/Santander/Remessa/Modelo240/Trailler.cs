using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240
{
    /// <summary>
    /// File trailer. It has one fixed line of 240 columns: 3+4+1+9+6+6+211.
    /// </summary>
    [FixedLengthRecord()]
    public class Trailler : IModelo
    {

        #region [ Construtor ]

        /// <summary>
        /// This constructor presets the batch and record type that mark the file trailer, so a
        /// caller only fills in the bank code and the two counts.
        /// </summary>
        public Trailler()
        {
            // 9999 is the largest value the four-digit lot column can hold. The comment on the
            // field gives it as the service lot of the trailer.
            this.CodigoLote = 9999;
            // Type 9 marks the file trailer. It must fit the one-digit column.
            this.TipoRegistro = 9;
        }
        #endregion

        #region [ Campos ]

        /// <summary>
        /// 1.0 - 3 Codigo do Banco na Camara de Compesação
        /// Brancos
        /// </summary>
        [FieldFixedLength(3), FieldAlign(AlignMode.Right, '0')]
        public long CodigoBanco = 0;

        /// <summary>
        /// 2.0 - 4 Codigo do Lote
        /// Lote de Serviço = 9999
        /// </summary>
        [FieldFixedLength(4)]
        [FieldAlign(AlignMode.Right, '0')]
        public long CodigoLote = 0;

        /// <summary>
        /// 3.0 - 1 Tipo de Registro 
        /// </summary>
        [FieldFixedLength(1)]
        [FieldAlign(AlignMode.Right, '0')]
        public long TipoRegistro = 0;

        /// <summary>
        /// 4.0 - 9 Campo Reservado Santader
        /// Brancos
        /// </summary>
        [FieldFixedLength(9)]
        public string CampoReservado04;

        /// <summary>
        /// 5.0 - 6 Quantidade de Linhas do Lote
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalLote = 0;

        /// <summary>
        /// 6.0 - 6 Quantidade de Linhas do Arquivo
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeTotalRegistro = 0;

        /// <summary>
        /// 7.0 - 211 Uso Exclusivo FEBRABAN
        /// Brancos
        /// </summary>
        [FieldFixedLength(211)]
        public string CampoReservado08;
        #endregion
    }
}
