using System;

namespace Zalneren.Entity
{
    /// <summary>Delivery address of a stored iFood order.</summary>
    [Serializable]
    public class IFoodeDeliveryAddress
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
        public virtual string Complement { get; set; }
        public virtual string Reference { get; set; }
    }
}
