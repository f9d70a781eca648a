using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fBalanca_BuscaPreco
    {
    }
}
