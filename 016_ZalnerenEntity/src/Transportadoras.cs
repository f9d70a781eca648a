using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Transportadoras
    {
        public virtual int Handle { get; set; }
        public virtual string Cep { get; set; }
        public virtual string CgcCpf { get; set; }
        public virtual string Cidade { get; set; }
        public virtual string Email { get; set; }
        public virtual string Endereco { get; set; }
        public virtual string Fantasia { get; set; }
        public virtual string Fone { get; set; }
        public virtual string Handle_Nome { get { return string.Format("{0} | {1}", Handle, Nome); } }
        public virtual string Ibge { get; set; }
        public virtual string InscRg { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Uf { get; set; }
        public virtual string Fax { get; set; }
        public virtual string Celular { get; set; }
        public virtual string PlacaNumero { get; set; }
        public virtual string Motorista { get; set; }
        public virtual string Tipo { get; set; }
        public virtual string Rntc { get; set; }
        public virtual string PlacaUf { get; set; }
        public virtual string ReboquePlacaNum { get; set; }
        public virtual string ReboquePlacaUf { get; set; }
        public virtual string ReboqueRntc { get; set; }
    }
}
