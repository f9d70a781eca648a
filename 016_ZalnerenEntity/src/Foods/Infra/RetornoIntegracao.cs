namespace Zalneren.Entity.Foods.Infra
{
    /// <summary>
    /// Result of a call to a delivery platform: success flag, error or message text, and the
    /// object the platform answered with.
    /// </summary>
    public class RetornoIntegracao
    {
        public bool Sucesso { get; set; }
        public string Erro { get; set; }
        public string Mensagem { get; set; }
        public object Objeto { get; set; }
        public bool Unauthorized { get; set; }
        public bool NaoReceberNotificacao { get; set; }
        public bool ImprimirErro { get; set; }
        public string Token { get; set; }
    }
}
