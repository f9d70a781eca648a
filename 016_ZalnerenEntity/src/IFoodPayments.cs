using System;

namespace Zalneren.Entity
{
    /// <summary>Payment summary of a stored iFood order.</summary>
    [Serializable]
    public class IFoodPayments
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
        public virtual bool Prepaid { get; set; }
    }
}
