using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class PreOrcamentoItens
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual bool Auximp { get; set; }
        public virtual string DescLonga { get; set; }
        public virtual PreOrcamento HandlePreOrcamento { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual string ItemComplemento { get; set; }
        public virtual string ItemDescricao { get; set; }
        public virtual decimal ItemQuant { get; set; }
        public virtual Unidades UniHandle { get; set; }
    }
}
