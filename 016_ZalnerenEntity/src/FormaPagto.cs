using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class FormaPagto
    {
        public virtual int Handle { get; set; }
        public virtual string Descricao { get; set; }
        public virtual bool EhPagamentoOnLine { get; set; }
        public virtual bool Inativo { get; set; }
        public virtual string NfceYa02TPag { get; set; }
        public virtual string _Handle_Descricao { get { return string.Format("{0} | {1}", Handle, Descricao); } }
    }
}
