/*
 * Describes one sale item as ManagerPdvProduto finds and prices it: identity, barcode data,
 * quantity, unit price and line total, plus a cancellation flag the constructor sets to false.
 */
namespace Zalneren.Forms.Forms.Foods.Framework.Dto
{
    public class ProdutoDto
    {
        public ProdutoDto()
        {
            this.ProdutoEstaCancelado = false;
        }

        public int Handle { get; set; }
        public int Sequencia { get; set; }
        public string Codigo { get; set; }
        public string Barra { get; set; }
        public string Descricao { get; set; }
        public string Unidade { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Valor { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// ManagerPdvProduto checks this for "QUANTIDADE", "VALOR" or "NÃO" to decide how a scanned
        /// code is split.
        /// </summary>
        public string ComposicaoBarra { get; set; }
        public string TipoGrupo1 { get; set; }
        public bool ProdutoEstaCancelado { get; set; }
    }
}
