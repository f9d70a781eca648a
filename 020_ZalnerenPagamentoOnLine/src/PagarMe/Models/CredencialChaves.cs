using Zalneren.Pagamento.OnLine.Infra;

namespace Zalneren.Pagamento.OnLine.PagarMe.Models
{
    /// <summary>
    /// Holds the two Pagar.me API keys as plain settable strings; nothing here checks that either
    /// is set or non-empty.
    /// </summary>
    public class CredencialChaves : ICredencial
    {
        private string chavePrivada;
        /// <summary>
        /// Chave Privada da Api do Pagar.Me
        /// </summary>
        public string ChavePrivada
        {
            get => chavePrivada;
            set => chavePrivada = value;
        }

        private string chavePublica;
        /// <summary>
        /// Chave Pública da Api do Pagar.Me
        /// </summary>
        public string ChavePublica
        {
            get => chavePublica;
            set => chavePublica = value;
        }
    }
}
