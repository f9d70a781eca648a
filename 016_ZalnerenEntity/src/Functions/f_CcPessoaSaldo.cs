using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_CcPessoaSaldo
    {
        /// <summary>The single column of the result row.</summary>
        public f_CcPessoaSaldo(decimal saldo)
        {
            Saldo = saldo;
        }

        public f_CcPessoaSaldo()
        {
        }

        public virtual decimal Saldo { get; set; }
    }
}
