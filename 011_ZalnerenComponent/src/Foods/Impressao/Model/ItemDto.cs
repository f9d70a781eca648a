/*
 * Holds one order line printed by Pedido. Pedido reads these public properties through reflection
 * and matches template tag names to property names without regard to case. Renaming a property
 * therefore breaks every template tag that uses it.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
    using Zalneren.Component.Foods.Report.Model;
    using System;
    using System.Collections.Generic;

    public class ItemDto
    {
        public int Handle { get; set; }
        public int HandlePedidoItem { get; set; }
        public string Operacao { get; set; }
        public string Mesa { get; set; }
        public string MesaCartao { get; set; }
        public string NomeGarcom { get; set; }
        public DateTime DataHora { get; set; }

        public string DescricaoItem { get; set; }
        public string DescricaoDifItem { get; set; }
        /// <summary>
        /// Qtd and Valor are decimal, so qtd tags print them with three decimals and value tags
        /// with two.
        /// </summary>
        public decimal Qtd { get; set; }
        public decimal Valor { get; set; }
        public string Excecao { get; set; }

		public string NomeImpressora { get; set; }
        public string DestinoImpressao1 { get; set; }
        public string DestinoImpressao2 { get; set; }
		public string NomeImpressora2 { get; set; }

		/// <summary>
		/// When true, Pedido writes no dash separator before this item.
		/// </summary>
		public bool EhComposicao { get; set; }
        public string Composicao { get; set; }
        public string Observacao { get; set; }
        public string ObservacaoExcecao { get; set; }
        public string NomeCliente { get; set; }
        public string Cod { get; set; }
        public List<Texto> ListaComposicao { get; set; }
        public string ExcecaoSemObservacao { get; set; }

        public int NumeroPedido { get; set; }

        public List<CompExcecao> ListaComposicaoExcecao { get; set; }
        public int HandleItem { get; set; }
    }
}
