using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class fFoods_RetornaTotalExcecoes
    {
        /// <summary>The single column of the result row.</summary>
        public fFoods_RetornaTotalExcecoes(decimal totalExcecoes)
        {
            TotalExcecoes = totalExcecoes;
        }

        public fFoods_RetornaTotalExcecoes()
        {
        }

        public virtual decimal TotalExcecoes { get; set; }
    }
}
