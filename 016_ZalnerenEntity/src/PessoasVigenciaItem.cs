using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasVigenciaItem
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsuario { get; set; }
        public virtual decimal BalancaFatorMolhado { get; set; }
        public virtual decimal BalancaFatorSeco { get; set; }
        public virtual decimal BalancaValorEntregaMolhado { get; set; }
        public virtual decimal BalancaValorEntregaSeco { get; set; }
        public virtual decimal BalancaValorEntregaTonMolhado { get; set; }
        public virtual decimal BalancaValorEntregaTonSeco { get; set; }
        public virtual decimal BalancaValorFreteMolhado { get; set; }
        public virtual decimal BalancaValorFreteSeco { get; set; }
        public virtual decimal BalancaValorRetiradaMolhado { get; set; }
        public virtual decimal BalancaValorRetiradaSeco { get; set; }
        public virtual decimal BalancaValorRetiradaTonMolhado { get; set; }
        public virtual decimal BalancaValorRetiradaTonSeco { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsuario { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual Obra ObrHandle { get; set; }
        public virtual PessoasVigencia VigHandle { get; set; }
        public virtual decimal BalancaToneladasContratadas { get; set; }
    }
}
