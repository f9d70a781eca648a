using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class LoteEstoque
    {
        public virtual int Handle { get; set; }
        public virtual int ConsValidade { get; set; }
        public virtual decimal CustoUni { get; set; }
        public virtual DateTime? Data { get; set; }
        public virtual string Handle_Lote { get { return string.Format("{0} | {1}", Handle, Lote); } }
        public virtual int IteHandle { get; set; }
        public virtual string Lote { get; set; }
        public virtual int MostraLote { get; set; }
        public virtual string Situacao { get; set; }
        public virtual DateTime? Validade { get; set; }
        public virtual string Mes { get; set; }
        public virtual string Ano { get; set; }
        public virtual string Lote_Mes_Ano { get { return string.Format("{0} | {1} | {2}", Lote, Mes, Ano); } }
        public virtual int Value { get; set; }
        public virtual bool Imprime { get; set; }
        public virtual string Observacao { get; set; }
    }
}
