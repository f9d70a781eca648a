namespace Zalneren.Entity.DTO
{
    /// <summary>
    /// Company data found for a CNPJ by the registry web service that BuscaCnpj calls; the member
    /// names are the service's JSON names. status "ERROR" comes with the reason in message.
    /// </summary>
    public class CnpjDTO
    {
        public string status { get; set; }
        public string message { get; set; }
        public string cnpj { get; set; }
        public string nome { get; set; }
        public string fantasia { get; set; }
        public string email { get; set; }
        public string telefone { get; set; }
        public string logradouro { get; set; }
        public string numero { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string cep { get; set; }
        public string municipio { get; set; }
        public string uf { get; set; }
    }
}
