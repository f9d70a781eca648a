/*
 * One row with a DataVencimento, a Numero and a double ValorParcela, carrying HandlePedido as a
 * plain int.
 */
using System;

namespace Zalneren.Entity.DTO
{
    public class WebPedidoParcelaDTO
    {
        public DateTime DataVencimento { get; set; }
        public string CnpjEmpresa { get; set; }
        public int HandleEmpresa { get; set; }
        public int HandlePedido { get; set; }
        public int HandleS { get; set; }
        public int Numero { get; set; }
        public double ValorParcela { get; set; }
    }
}
