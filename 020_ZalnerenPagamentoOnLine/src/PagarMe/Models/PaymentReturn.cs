namespace Zalneren.Pagamento.OnLine.PagarMe.Models
{
    /// <summary>
    /// Notification that Pagar.me posts when a charge changes: the charge's id and its new status.
    /// </summary>
    public class PaymentReturn
    {
        public PaymentReturnData Data { get; set; }
    }

    public class PaymentReturnData
    {
        public string Id { get; set; }
        public string Status { get; set; }
    }
}
