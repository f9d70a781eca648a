using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Fmtnota
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual string Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
        public virtual string Linhas { get; set; }
        public virtual decimal ColunasParc { get; set; }
        public virtual string TamColunaParc { get; set; }
        public virtual string TotalItens { get; set; }
        public virtual string Grupo { get; set; }
        public virtual string QtdObs { get; set; }
        public virtual string TotalServico { get; set; }
        public virtual string QtdVendedor { get; set; }
        public virtual bool ItensDescLonga { get; set; }
        public virtual bool Video { get; set; }
        public virtual string Vias { get; set; }
    }
}
