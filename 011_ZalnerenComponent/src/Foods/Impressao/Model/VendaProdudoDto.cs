/*
 * One product line of sales; FechamentoCaixaDto adds up its Valor into ValorTotalVendas.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
	public class VendaProdudoDto
    {
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public int QtdCount { get; set; }
        public decimal QtdDecimal { get; set; }
        public decimal Valor { get; set; }
    }
}
