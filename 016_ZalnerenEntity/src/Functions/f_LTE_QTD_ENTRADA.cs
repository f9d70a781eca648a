using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_LTE_QTD_ENTRADA
    {
        /// <summary>The single column of the result row.</summary>
        public f_LTE_QTD_ENTRADA(decimal qTD_ENTRADA)
        {
            QTD_ENTRADA = qTD_ENTRADA;
        }

        public f_LTE_QTD_ENTRADA()
        {
        }

        public virtual decimal QTD_ENTRADA { get; set; }
    }
}
