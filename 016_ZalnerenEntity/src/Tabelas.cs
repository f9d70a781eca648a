using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Tabelas
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual Formulas FmlHandle { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual string Plataforma { get; set; }
        public virtual decimal Preco1 { get; set; }
        public virtual decimal Preco2 { get; set; }
        public virtual decimal Preco3 { get; set; }
    }
}
