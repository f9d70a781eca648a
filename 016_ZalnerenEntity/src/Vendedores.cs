using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Vendedores
    {
        public virtual int Handle { get; set; }
        public virtual string Apelido { get; set; }
        public virtual decimal Comissao1 { get; set; }
        public virtual LgPlanoctas CtaCtb { get; set; }
        public virtual LgPlanoctas CtaFin { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual Historicos HisHandle { get; set; }
        public virtual int Inativo { get; set; }
        public virtual string Nome { get; set; }
        public virtual bool PermiteVisualizarUltimoCusto { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual LgPlanoctas PesPcta { get; set; }
        public virtual string SenhaPlugSales { get; set; }
        public virtual Tipopedido Tipopedido { get; set; }
        public virtual string VisualizarTodasPessoasSowZalneren { get; set; }
        public virtual string Handle_Nome { get { return string.Format("{0} | {1}", Handle, Nome); } }
        public virtual byte Vendedor_SowZalneren { get; set; }
    }
}
