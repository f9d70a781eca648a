using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// An item or a person a discount coupon is tied to.
    /// </summary>
    [Serializable]
    public class CupomDescontoItemPessoa
    {
        public virtual int Handle { get; set; }
        public virtual CupomDesconto HandleCupom { get; set; }
        public virtual Itens HandleItem { get; set; }
        public virtual Pessoas HandlePessoa { get; set; }
    }
}
