using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class v_ItensPedido
    {
        public virtual string CodItem { get; set; }
        public virtual string Grupo { get; set; }
        public virtual int HandleItem { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual string ItemComplemento { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual int ItemExtra { get; set; }
        public virtual decimal ItemQuant { get; set; }
        public virtual decimal ItemTotal { get; set; }
        public virtual DateTime PrazoEntrega { get; set; }
        public virtual string Primeirohandle { get; set; }
        public virtual string Unidade { get; set; }
        public virtual decimal VlrUnit { get; set; }
    }
}
