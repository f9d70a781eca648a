using System;

namespace Zalneren.Entity
{
    /// <summary>Benefit (discount) of a stored iFood order.</summary>
    [Serializable]
    public class IFoodBenefits
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
        public virtual string Type { get; set; }
        public virtual decimal Value { get; set; }
        public virtual string Target { get; set; }
    }
}
