using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFoods_RetornaTotalExcecoes
    {
        public virtual decimal TotalExcecoes { get; set; }
    }
}
