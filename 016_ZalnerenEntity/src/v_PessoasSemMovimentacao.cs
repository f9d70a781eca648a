using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class v_PessoasSemMovimentacao
    {
    }
}
