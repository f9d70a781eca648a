using FileHelpers;
using Zalneren.Component.Boleto.Zalneren.Dto.Remessa;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander.Remessa.Modelo240
{
    /// <summary>
    /// Batch trailer. Its widths add up to 240: 3+4+1+9+6+217. The field comment says the line
    /// count includes the header and trailer of the batch, so it has to count both alongside the
    /// detail lines.
    /// </summary>
    [FixedLengthRecord()]
    public class TraillerLote : IModelo
    {
        #region [ Construtor ]

        /// <summary>
        /// Only the record type is preset. CodigoLote keeps its zero default and must be set to
        /// match the batch it closes.
        /// </summary>
        public TraillerLote()
        {
            // Type 5 marks a batch trailer. It has one digit and is padded with zeros on the left.
            this.TipoRegistro = 5;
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
        /// 4.0 - 9 Uso Exclusivo FEBRABA
        /// Brancos
        /// </summary>
        [FieldFixedLength(9)]
        public string CampoReservado01;

        /// <summary>
        /// 5.0 - 6 Quantidade de Linhas do Lote
        /// Inclui os Headers e Traillers de cada lote
        /// </summary>
        [FieldFixedLength(6)]
        [FieldAlign(AlignMode.Right, '0')]
        public long QuantidadeRegistroLote = 0;

        /// <summary>
        /// 6.0 - 217 Uso Exclusivo FEBRABA
        /// Brancos
        /// </summary>
        [FieldFixedLength(217)]
        public string CampoReservado15;

        #endregion
    }
}
