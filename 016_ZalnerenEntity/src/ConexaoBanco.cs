namespace Zalneren.Entity
{
    /// <summary>
    /// One stored database connection (appSettings "Conexao_{id}"), as AppConfig reads and writes it.
    /// </summary>
    public class ConexaoBanco
    {
        public string IdConexao { get; set; }
        public string NomeConexao { get; set; }
        public string Servidor { get; set; }
        public string Banco { get; set; }
        public string Usuario_Caminho { get; set; }
        public string Senha { get; set; }
        public string Timeout { get; set; }
    }
}
