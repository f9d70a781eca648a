using System;

namespace Zalneren.Entity
{
    /// <summary>Add-on of an item of an iFood order as the marketplace sent it.</summary>
    [Serializable]
    public class IFoodSubItem
    {
        public virtual int Handle { get; set; }
        public virtual IFoodItem Item { get; set; }
        public virtual string Name { get; set; }
        public virtual decimal Quantity { get; set; }
        public virtual decimal Price { get; set; }
        public virtual decimal TotalPrice { get; set; }
        public virtual decimal Discount { get; set; }
        public virtual decimal Addition { get; set; }
        public virtual string ExternalCode { get; set; }
    }
}
