/*
 * Groups a delivery header (Numero, DataHora, Entregador, change and total amounts, QtdPed) with
 * its FormaPagtoDto and EntregaPedidoDto lists, which stay null until they are assigned.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
	using System;
	using System.Collections.Generic;

	public class EntregaDto :  IModelo
    {
        public string Numero { get; set; }
        public DateTime DataHora { get; set; }
        public string Entregador { get; set; }
        public decimal ValorTroco { get; set; }
        public decimal ValorTotal { get; set; }
        public int QtdPed { get; set; }

        public IList<FormaPagtoDto> FormaPagto { get; set; }
        public IList<EntregaPedidoDto> Pedido { get; set; }
    }
}
