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
        public virtual string Id { get; set; }
        public virtual string Name { get; set; }
        public virtual string Email { get; set; }
        public virtual string TaxPayerIdentificationNumber { get; set; }
        public virtual int OrdersCountOnRestaurant { get; set; }
    }
}
