using System;

namespace Zalneren.Entity
{
    /// <summary>Address of the store of an iFood order.</summary>
    [Serializable]
    public class IFoodAddress
    {
        public virtual int Handle { get; set; }
        public virtual IFoodMerchant Merchant { get; set; }
        public virtual string FormattedAddress { get; set; }
        public virtual string Country { get; set; }
        public virtual string State { get; set; }
        public virtual string City { get; set; }
        public virtual string Neighborhood { get; set; }
        public virtual string StreetName { get; set; }
        public virtual string StreetNumber { get; set; }
        public virtual string PostalCode { get; set; }
    }
}
