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
        public virtual string Id { get; set; }
        public virtual string OrderId { get; set; }
        public virtual string ShortReference { get; set; }
        public virtual string Scheduled { get; set; }
        public virtual bool isTest { get; set; }
        public virtual decimal SubTotal { get; set; }
        public virtual decimal TotalPrice { get; set; }
        public virtual decimal DeliveryFee { get; set; }
        public virtual DateTime DeliveryDateTime { get; set; }
        public virtual DateTime? TakeOutDateTime { get; set; }
        public virtual int? TakeOutTimeInSeconds { get; set; }
        public virtual DateTime PreparationStartDateTime { get; set; }
        public virtual int PreparationTimeInSeconds { get; set; }
        public virtual string LocalizerId { get; set; }
    }
}
