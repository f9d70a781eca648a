namespace Zalneren.Pagamento.OnLine.Infra
{
    /// <summary>
    /// Customer of a charge, as the callers fill it: document, e-mail, name and phone.
    /// </summary>
    public class CobrancaInfoCliente
    {
        public string Documento { get; set; }
        public string Email { get; set; }
        public string Nome { get; set; }
        public string Telefone { get; set; }
    }
}
