using System;

namespace Zalneren.Entity
{
    /// <summary>Sponsored share of a stored iFood order benefit (who pays it and how much).</summary>
    [Serializable]
    public class IFoodSponsorShipValues
    {
        public virtual int Handle { get; set; }
        public virtual IFoodBenefits Benefits { get; set; }
        public virtual string TypeBenefits { get; set; }
        public virtual decimal Value { get; set; }
        public virtual string Currency { get; set; }
    }
}
