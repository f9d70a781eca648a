/*
 * One row of EntregaDto.Pedido, holding a code, a customer name, a total, a neighbourhood and an
 * address.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
    public class EntregaPedidoDto :  IModelo
    {
        public string Codigo { get; set; }
        public string NomeCliente { get; set; }
        public decimal Total { get; set; }
        public string Bairro { get; set; }
        public string Endereco { get; set; }
    }
}
