/*
 * Flat record of company, client and request data with a list of FastModulos. Start and end are
 * split into four nullable DateTime values, so any of them may be null.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Entity.DTO
{
    public class FastClienteDto
    {
        public string Empresa { get; set; }
        public string EmpresaEndereco { get; set; }
        public string NomeCliente { get; set; }
        public string CnpjCpfCliente { get; set; }
        public bool PresencialRemoto { get; set; }
        public int SolicitacaoNumero { get; set; }
        /// <summary>
        /// The Data and Hora pairs are separate DateTime? fields, and nothing here merges the date
        /// of one with the time of the other.
        /// </summary>
        public DateTime? DataInicio { get; set; }
        public DateTime? DataTermino { get; set; }
        public DateTime? HoraInicio { get; set; }
        public DateTime? HoraTermino { get; set; }
        public string Pendencias { get; set; }
        public string RegistroCaracteristica { get; set; }
        public string TecnicoZalneren { get; set; }
        public string Tipo { get; set; }
        public List<FastModulos> ListFastModulos { get; set; }
    }
}
