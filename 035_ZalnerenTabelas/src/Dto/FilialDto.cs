/*
 * Holds one branch's name, CNPJ and contact fields as plain text.
 */
namespace Zalneren.Tabelas.Dto
{
    public class FilialDto
    {
        public string Nome { get; set; }
        public string Cnpj { get; set; }
        public string Telefone { get; set; }
        public string Telefone2 { get; set; }
        public string Gerente { get; set; }
        public string Email { get; set; }
    }
}
