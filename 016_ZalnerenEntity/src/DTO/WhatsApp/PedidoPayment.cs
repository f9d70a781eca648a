/*
 * One payment entry with a decimal Value, a Prepaid flag and a nullable ChangeFor that stays null
 * when it is not set.
 */
namespace Zalneren.Entity.DTO.WhatsApp
{
    public class PedidoPayment
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public decimal Value { get; set; }
        public string CardSelected { get; set; }
        public string ExternalId { get; set; }
        public decimal? ChangeFor { get; set; }
        public bool Prepaid { get; set; }
    }
}
