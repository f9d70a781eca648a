using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Etiquetas
    {
        public virtual int Handle { get; set; }
        public virtual string Codigo { get; set; }
        public virtual string Barra { get; set; }
        public virtual string Descricao { get; set; }
        public virtual decimal Preco1 { get; set; }
        public virtual string Complemento { get; set; }
        public virtual string Unidade { get; set; }
        public virtual bool Marcado { get; set; }
        public virtual string Observacao { get; set; }
        public virtual decimal Quantidade { get; set; }
        public virtual string Usuario { get; set; }
    }
}
