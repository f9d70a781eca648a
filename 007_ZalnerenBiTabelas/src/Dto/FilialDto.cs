/*
 * Carries a branch's Nome, Cnpj, two phone numbers, Gerente and Email as plain strings with no
 * length or format checks.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas.Dto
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
