#region

using FileHelpers;
using Zalneren.Component.Boleto.Dto.Remessa;

#endregion
namespace Zalneren.Component.Boleto.Bancos.Sicoob.Remessa.Modelo240
{
    /// <summary>
    /// Lot trailer, 240 columns wide, with a count and an amount for each of the four collection
    /// kinds. The 117-column reserved field at the end brings the line to 240.
    /// </summary>
    [FixedLengthRecord]
    public class TraillerLote : IModelo
    {
        //Campo 01
        //3 Código do Banco
        [FieldFixedLength(3)] [FieldAlign(AlignMode.Right, '0')] public long CodigoBanco;

        //Campo 02
        //Número do Lote sequencial
        [FieldFixedLength(4)] [FieldAlign(AlignMode.Right, '0')] public long CodigoLote;

        //Campo 03
        //5 Ler na tabela
        [FieldFixedLength(1)] [FieldAlign(AlignMode.Right, '0')] public long TipoRegistro;

        //Campo 04 Reservado
        [FieldFixedLength(9)] public string CampoReservado04;

        //Campo 05
        [FieldFixedLength(6)] [FieldAlign(AlignMode.Right, '0')] public long QuantidadeRegistroLote;
        // Acumulador de Cobrança Total>>

        //Campo 06
        [FieldFixedLength(6)] [FieldAlign(AlignMode.Right, '0')] public long QuantidadeCobrancaSimples;
        // Acumulador de Cobrança Total>>

        //Campo 07
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaSimples;
        //Acumulador ValorTotal  8,2

        //Campo 08
        [FieldFixedLength(6)] [FieldAlign(AlignMode.Right, '0')] public long QuantidadeCobrancaVinculada;
        // Acumulador de Cobrança Total>>

        //Campo 09
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaVinculada;
        //Acumulador ValorTotal  8,2

        //Campo 010
        [FieldFixedLength(6)] [FieldAlign(AlignMode.Right, '0')] public long QuantidadeCobrancaCaucionada;
        // Acumulador de Cobrança Total>>

        //Campo 011
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaCaucionada; //Acumulador ValorTotal  8,2

        //Campo 012
        [FieldFixedLength(6)] [FieldAlign(AlignMode.Right, '0')] public long QuantidadeCobrancaDescontada;
        // Acumulador de Cobrança Total>>

        //Campo 013
        [FieldFixedLength(17)]
        [FieldAlign(AlignMode.Right, '0')]
        [FieldConverter(typeof(DecimalConverter))]
        public decimal ValorCobrancaDescontada;
        //Acumulador ValorTotal  8,2

        //Aviso 014
        [FieldFixedLength(8)] public string AvisoBancario;

        //Campo 015
        [FieldFixedLength(117)] public string CampoReservado15;

        /// <summary>
        /// Only the record type is fixed here. The bank, lot, counts and totals must be filled in
        /// from the detail records of the lot.
        /// </summary>
        public TraillerLote()
        {
            TipoRegistro = 5;
        }
    }
}
