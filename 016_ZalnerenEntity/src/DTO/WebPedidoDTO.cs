/*
 * Holds one order header. Its amounts are double, so values such as 0.10 are not exact and sums
 * can drift by tiny fractions.
 */
using System;

namespace Zalneren.Entity.DTO
{
    public class WebPedidoDTO
    {
        public int HandleCondicaoPagamento { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// DataCancelamento is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime DataCancelamento { get; set; }
        public string CnpjEmpresa { get; set; }
        public int HandleEmpresa { get; set; }
        public int HandleS { get; set; }
        public string MotivoCancelamento { get; set; }
        public string Observacao { get; set; }
        public int HandlePessoa { get; set; }
        public double ValorDesconto { get; set; }
        public double ValorTotal { get; set; }
        public int HandleUsuario { get; set; }
    }
}
