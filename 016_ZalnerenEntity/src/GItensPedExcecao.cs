using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class GItensPedExcecao
    {
        public virtual int Handle { get; set; }
        public virtual bool EhExcComposicao { get; set; }
        public virtual Grupos2Excecoes ExcHandle { get; set; }
        public virtual GItensPed GipHandle { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual decimal Total { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
