namespace Zalneren.Pagamento.OnLine.Infra
{
    /// <summary>
    /// Result of sending a charge: success flag, message and the charge the gateway returned.
    /// </summary>
    public class Retorno
    {
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }
        public RetCobranca Cobranca { get; set; }
    }
}
