using System;

namespace Zalneren.Entity
{
    /// <summary>Benefit (discount) of a stored iFood order.</summary>
    [Serializable]
    public class IFoodBenefits
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
    }
}
