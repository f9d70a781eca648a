using System;

namespace Zalneren.Entity
{
    /// <summary>Delivery method of a stored iFood order.</summary>
    [Serializable]
    public class IFoodDeliveryMethod
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
        public virtual string Id { get; set; }
        public virtual string Mode { get; set; }
        public virtual string DeliveryBy { get; set; }
        public virtual int MinTime { get; set; }
        public virtual int MaxTime { get; set; }
        public virtual decimal Value { get; set; }
    }
}
