/*
 * Holds only string fields for one label: order number, barcode text, product description,
 * complement and exception, then the person's name, address, neighbourhood, city/state and postal
 * code.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
    public class EtiquetaFoodsDto
    {
        public string NumeroPedido { get; set; }
        public string CodigoBarraEtiqueta { get; set; }
        public string ProdutoDescricao { get; set; }
        public string ProdutoComplemento { get; set; }
        public string ProdutoExcecao { get; set; }

        public string PessoaNome { get; set; }
        public string PessoaEndereco { get; set; }
        public string PessoaBairro { get; set; }
        public string PessoaCidadeEstado { get; set; }
        public string PessoaCep { get; set; }
    }
}
