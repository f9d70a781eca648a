/*
 * One payment line. FechamentoCaixaDto counts the entries flagged EhDinheiro as cash.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
	public class FormaPagtoDto : IModelo
    {
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
		public decimal ValorDeduzidoTroco { get; set; }
		public bool EhDinheiro { get; set; }
    }
}
