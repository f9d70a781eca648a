using System;

namespace Zalneren.Entity
{
    /// <summary>Customer of a stored iFood order.</summary>
    [Serializable]
    public class IFoodCustomer
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
        public virtual string Phone { get; set; }
    }
}
