using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_SaldoAdiantamento
    {
    }
}
