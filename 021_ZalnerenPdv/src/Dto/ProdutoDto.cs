/*
 * One sale line: item identity and barcode data, unit, quantity, unit price and total, plus a
 * cancellation flag that the constructor sets to false.
 */
namespace Zalneren.Pdv.Dto {

    public class ProdutoDto {

        public ProdutoDto() {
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
        /// ManagerPdvProduto compares this with "NÃO", "QUANTIDADE" and "VALOR" to decide how the
        /// barcode is read.
        /// </summary>
        public string ComposicaoBarra { get; set; }
        public string TipoGrupo1 { get; set; }
        public bool ProdutoEstaCancelado { get; set; }

    }
}
