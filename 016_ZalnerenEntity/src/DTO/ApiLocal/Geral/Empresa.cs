/*
 * Company entity built on BaseEntity with address, tax registration, NFC-e environment and
 * certificate fields. State and municipality each appear twice: as Estado and Municipio objects
 * and as nullable HandleEstado and HandleMunicipio numbers, where null means no link. The class
 * itself does not keep either pair consistent.
 */
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class Empresa : BaseEntity
    {
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual string Cnpj { get; set; }
        public virtual string Complemento { get; set; }
        public virtual Estado Estado { get; set; }
        public virtual int? HandleEstado { get; set; }
        public virtual int? HandleMunicipio { get; set; }
        public virtual string InscricaoEstadual { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual Municipio Municipio { get; set; }
        public virtual string NomeFantasia { get; set; }
        public virtual string Numero { get; set; }
        public virtual string RazaoSocial { get; set; }
        public virtual string Telefone { get; set; }
        public virtual string HandleExterno { get; set; }
        public virtual Int32 AmbienteNFCe { get; set; }
        public virtual string Certificado { get; set; }
    }
}
