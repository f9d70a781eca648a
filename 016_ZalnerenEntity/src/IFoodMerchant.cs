using System;

namespace Zalneren.Entity
{
    /// <summary>Store of an iFood order as the marketplace sent it; Phones joined with commas.</summary>
    [Serializable]
    public class IFoodMerchant
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
        public virtual string Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Phones { get; set; }
    }
}
