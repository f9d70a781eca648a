using System;

namespace Zalneren.Entity
{
    /// <summary>iFood order kept by the marketplace integration (reference = the iFood order id).</summary>
    [Serializable]
    public class IFoodOrder
    {
        public virtual int Handle { get; set; }
        public virtual string Reference { get; set; }
        public virtual string Observations { get; set; }
        public virtual DateTime CreatedAt { get; set; }
    }
}
