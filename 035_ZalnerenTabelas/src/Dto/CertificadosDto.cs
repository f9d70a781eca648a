/*
 * Holds one certificate row beside the licensed company's contact and reseller data and its
 * follow-up fields; the class has no logic of its own.
 */
using System;

namespace Zalneren.Tabelas.Dto
{
    public class CertificadosDto
    {
        public CertificadosDto()
        {
        }

        public bool Mark { get; set; }
        public int Handle { get; set; }
        public string Cnpj { get; set; }
        public string CnpjLicenca { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// DataValidade is not nullable, so a row that never set it reads DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DataValidade { get; set; }
        public string Modelo { get; set; }

        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        public string Telefone { get; set; }
        public string Telefone2 { get; set; }
        public string Gerente { get; set; }
        public string Email { get; set; }

        public string NomeRevenda { get; set; }

        public bool PossuiBackup { get; set; }
        public bool? LicencaAtiva { get; set; }
        /// <summary>
        /// ProximoAgendamento and ProximoContato are nullable, so code reading them must handle
        /// rows with no date.
        /// </summary>
        public DateTime? ProximoAgendamento { get; set; }
        public DateTime? ProximoContato { get; set; }
        public string LeadObs { get; set; }
    }
}
