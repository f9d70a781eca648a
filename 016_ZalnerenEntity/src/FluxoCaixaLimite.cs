using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FluxoCaixaLimite
    {
        public virtual int Handle { get; set; }
        public virtual decimal ValorValidacaoInicial { get; set; }
        public virtual string TipoLimite { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime DataFinal { get; set; }
        public virtual DateTime DataInicial { get; set; }
        public virtual SigFiliais FilHandle { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual decimal ValorLimite { get; set; }
    }
}
