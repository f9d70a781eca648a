using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class PessoasItens
    {
        public virtual decimal Preco { get; set; }
        public virtual int Handle { get; set; }
        public virtual string Plataforma { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual Pessoas PesHandle { get; set; }
        public virtual string IUsu { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
    }
}
