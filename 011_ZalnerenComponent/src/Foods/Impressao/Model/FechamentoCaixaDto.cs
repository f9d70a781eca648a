/*
 * Holds the figures for closing a cash register and computes several totals each time they are
 * read. Those computed properties read FormaPagto, FormaPagtoSemDin and VendaProduto directly, so
 * each list must be set before any total that uses it is read. If it is not, LINQ throws on the
 * null source.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
	using System;
    using System.Collections.Generic;
    using System.Linq;

	public class FechamentoCaixaDto : IModelo
    {
        public string Caixa { get; set; }
        public string DescCaixa { get; set; }
        public DateTime DataHora { get; set; }
        public string Operador { get; set; }
        public decimal ValorInicCaixa { get; set; }
		/// <summary>
		/// Adds up ValorDeduzidoTroco, not Valor, over the entries flagged EhDinheiro.
		/// </summary>
		public decimal ValorDinheiro => FormaPagto.Where(w => w.EhDinheiro).Sum(s => s.ValorDeduzidoTroco);  // apenas dinheiro
		public decimal TotalDinheiro => ValorInicCaixa + ValorDinheiro;

        public IList<FormaPagtoDto> FormaPagto { get; set; }    //todas as formas de pagto
        public decimal TotalPagamentos { get; set; }
        public IList<FormaPagtoDto> FormaPagtoSemDin { get; set; } // formas de pagto sem dinhero
        public decimal TotaPagamentosSemDin => FormaPagtoSemDin.Sum(s => s.ValorDeduzidoTroco);

        public decimal ValorSangria { get; set; }
        public decimal ValorSuprimento { get; set; }

        /// <summary>
        /// Example: an initial 100 plus 50 in cash gives a TotalDinheiro of 150. With 80 in other
        /// forms, ValorSangria 30 and ValorSuprimento 20, the result is 150 + 80 - 30 + 20 = 220.
        /// </summary>
        public decimal TotSaldoCaixa => TotalDinheiro + TotaPagamentosSemDin - ValorSangria + ValorSuprimento;

        public decimal TotalDesconto { get; set; }
        public decimal ValorTroco { get; set; }
        public decimal ValorTotalPrazo { get; set; }
        public decimal ValorCanc { get; set; }

        public IList<VendasRecebimentoDto> VendaRecebto { get; set; }
        public IList<VendaProdudoDto> VendaProduto { get; set; }

        public decimal ValorTotalVendas => VendaProduto.Sum(s => s.Valor);
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorTotalVendasTaxa => ValorTotalVendas + ValorAcrescimo;
        public int QtdNotasCanc { get; set; }
        public int QtdMesaAtendida { get; set; }
        public int QtdCarAtendida { get; set; }
        public int QtdDelivery { get; set; }
        public int QtdBalcao { get; set; }
        public int QtdPesAtendida { get; set; }

        /// <summary>
        /// Uses the assigned TotalPagamentos rather than the lists, rounded to 2 places: 500 - 20
        /// change + 100 + 20 - 30 gives 570.
        /// </summary>
        public decimal ValorTotal => Math.Round(TotalPagamentos - ValorTroco + ValorInicCaixa + ValorSuprimento - ValorSangria, 2);

        /// <summary>
        /// The same sum as ValorTotal, with ValorAcrescimo taken off before rounding.
        /// </summary>
        public decimal ValorSemServico => Math.Round((TotalPagamentos - ValorTroco + ValorInicCaixa + ValorSuprimento - ValorSangria) - ValorAcrescimo, 2);
        /// <summary>
        /// When no people are counted it returns 0 instead of dividing by zero.
        /// </summary>
        public decimal MediaConsumo => QtdPesAtendida > 0 ? Math.Round(ValorTotalVendas / QtdPesAtendida, 2) : 0;
    }
}
