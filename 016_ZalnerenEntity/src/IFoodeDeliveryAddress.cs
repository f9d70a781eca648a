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
        public virtual string FormattedAddress { get; set; }
        public virtual string Country { get; set; }
        public virtual string State { get; set; }
        public virtual string City { get; set; }
        public virtual string Neighborhood { get; set; }
        public virtual string StreetName { get; set; }
        public virtual string StreetNumber { get; set; }
        public virtual string PostalCode { get; set; }
        public virtual double Latitude { get; set; }
        public virtual double Longitude { get; set; }
    }
}
