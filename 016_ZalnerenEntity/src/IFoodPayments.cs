using System;

namespace Zalneren.Entity
{
    /// <summary>Payment summary of a stored iFood order.</summary>
    [Serializable]
    public class IFoodPayments
    {
        public virtual int Handle { get; set; }
        public virtual IFoodOrder Order { get; set; }
        public virtual bool Prepaid { get; set; }
        public virtual string Name { get; set; }
        public virtual string Code { get; set; }
        public virtual decimal Value { get; set; }
        public virtual string Issuer { get; set; }
        public virtual string Collector { get; set; }
        public virtual string Transaction { get; set; }
        public virtual string ExternalCode { get; set; }
        public virtual decimal ChangeFor { get; set; }
    }
}
