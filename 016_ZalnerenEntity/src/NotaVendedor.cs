using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaVendedor
    {
        public virtual int Handle { get; set; }
        public virtual DateTime AData { get; set; }
        public virtual DateTime? AHora { get; set; }
        public virtual string AUsu { get; set; }
        public virtual string Acao { get; set; }
        public virtual DateTime IData { get; set; }
        public virtual DateTime? IHora { get; set; }
        public virtual string IUsu { get; set; }
        public virtual Notas NtaHandle { get; set; }
        public virtual decimal Participacao { get; set; }
        public virtual decimal PorcComDigitada { get; set; }
        public virtual decimal PorcComMedia { get; set; }
        public virtual Vendedores VenHandle { get; set; }
        public virtual VendedoresPlano VenpHandle { get; set; }
        public virtual decimal VlrBaseComissao { get; set; }
        public virtual decimal VlrBaseComissaoDigitada { get; set; }
        public virtual decimal VlrComissao { get; set; }
        public virtual decimal VlrComissaoLanc { get; set; }
        public virtual string Observacao { get; set; }
    }
}
