using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FichaTecnica
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual bool Estoque { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Itens IteHandle { get; set; }
        public virtual Itens IteHandlePa { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual string TipoValor { get; set; }
        public virtual bool UtilizarFichaItemPa { get; set; }
        public virtual decimal Valor { get; set; }
    }
}
