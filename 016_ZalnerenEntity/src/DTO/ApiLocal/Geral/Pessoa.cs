/*
 * Person entity built on BaseEntity with address, contact, seller and payment-condition links,
 * scoped to a company by CnpjEmpresa and HandleEmpresa. Location comes as a Municipio object with
 * a nullable HandleMunicipio, plus free-text MunicipioString and EstadoString.
 */
using Zalneren.Entity.Auxiliares;
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class Pessoa : BaseEntity
    {
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual string CnpjEmpresa { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string CpfCnpj { get; set; }
        /// <summary>
        /// Not nullable, so an unset visit date reads as DateTime.MinValue rather than null.
        /// </summary>
        public virtual DateTime DataUltimaVisita { get; set; }
        public virtual Int32 HandleEmpresa { get; set; }
        /// <summary>
        /// An int here, while the other entities in this namespace that have HandleExterno hold it
        /// as a string.
        /// </summary>
        public virtual int HandleExterno { get; set; }
        public virtual Int32 HandleVendedor { get; set; }
        public virtual Int32 HandleCondicao { get; set; }
        public virtual int? HandleMunicipio { get; set; }
        public virtual string InscricaoEstadual { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual Municipio Municipio { get; set; }
        public virtual string MunicipioString { get; set; }
        public virtual string EstadoString { get; set; }
        public virtual string NomeFantasia { get; set; }
        public virtual string Numero { get; set; }
        public virtual string RazaoSocial { get; set; }
        public virtual string Telefone { get; set; }
        public virtual string Email { get; set; }

    }
}
