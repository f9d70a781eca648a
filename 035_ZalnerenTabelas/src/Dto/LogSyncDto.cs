/*
 * Holds one synchronisation log entry, its time, success flag and message, together with the
 * branch and company it belongs to.
 */
using System;

namespace Zalneren.Tabelas.Dto
{
    public class LogSyncDto
    {
        public string FilCnpj { get; set; }
        public string FilNome { get; set; }
        public DateTime DataInclusao { get; set; }
        public bool SucessoSync { get; set; }
        public string Mensagem { get; set; }

        /// <summary>
        /// Cnpj here is a separate field from FilCnpj, so the branch and the company values are
        /// stored apart.
        /// </summary>
        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        public string Cnpj { get; set; }
        public string Telefone { get; set; }
        public string Telefone2 { get; set; }
        public string Gerente { get; set; }
        public string Email { get; set; }
    }
}
