using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class EscritorioContabil
    {
        public virtual int Handle { get; set; }
        public virtual DateTime ADataHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual string Bairro { get; set; }
        public virtual string Cep { get; set; }
        public virtual Cidades CidHandle { get; set; }
        public virtual string CnpjCpf { get; set; }
        public virtual int Codigo { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string EmailContato { get; set; }
        public virtual string EmailXml { get; set; }
        public virtual string Endereco { get; set; }
        public virtual DateTime IDataHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual string NomeFantasia { get; set; }
        public virtual string Numero { get; set; }
        public virtual string RazaoSocial { get; set; }
        public virtual string Telefone1 { get; set; }
        public virtual string Telefone2 { get; set; }
        public virtual string _Handle_NomeFantasia { get { return string.Format("{0} | {1}", Handle, NomeFantasia); } }
        public virtual string RamalTelefone1 { get; set; }
        public virtual string RamalTelefone2 { get; set; }
        public virtual string Celular { get; set; }
        public virtual string Fax { get; set; }
        public virtual string Contato { get; set; }
        public virtual string Socio1 { get; set; }
        public virtual string Socio2 { get; set; }
        public virtual string Contador1 { get; set; }
        public virtual string Contador2 { get; set; }
    }
}
