/*
 * Pairs a discount Amount with a Tag string, both stored as given.
 */
namespace Zalneren.Entity.DTO.WhatsApp
{
    public class PedidoDiscount
    {
        public decimal Amount { get; set; }
        public string Tag { get; set; }
    }
}
