using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_CustoMedioItemData
    {
        /// <summary>The single column of the result row: the item's average cost at the date.</summary>
        public f_CustoMedioItemData(decimal valor)
        {
            Valor = valor;
        }

        public f_CustoMedioItemData()
        {
        }

        public virtual decimal Valor { get; set; }
    }
}
