using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class WebPessoa : IWebPessoa
    {
        public virtual int Handle { get; set; }
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual bool ClienteNovo { get; set; }
        public virtual int CndHandle { get; set; }
        public virtual string CodigoIntegracao { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Contato { get; set; }
        public virtual string Cpfcnpj { get; set; }
        public virtual string Email { get; set; }
        public virtual string FilCnpj { get; set; }
        public virtual int FilHandle { get; set; }
        public virtual int HandleWeb { get; set; }
        public virtual string InscricaoEstadual { get; set; }
        public virtual string Logradouro { get; set; }
        public virtual int MunicipioIbge { get; set; }
        public virtual string NomeFantasia { get; set; }
        public virtual int Numero { get; set; }
        public virtual string OrigemIntegracao { get; set; }
        public virtual int PesHandle { get; set; }
        public virtual string RazaoSocial { get; set; }
        public virtual int Sincronizado { get; set; }
        public virtual string Telefone { get; set; }
        public virtual int VenHandle { get; set; }
    }
}
