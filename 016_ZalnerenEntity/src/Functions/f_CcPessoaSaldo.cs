using System;
using System.Collections.Generic;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_CcPessoaSaldo
    {
        public virtual decimal Saldo { get; set; }
    }
}
