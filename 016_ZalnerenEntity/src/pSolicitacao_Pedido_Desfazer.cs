/*
 * Empty serializable type whose constructor takes no parameters and runs nothing.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pSolicitacao_Pedido_Desfazer
    {
        public pSolicitacao_Pedido_Desfazer()
        {
        }
    }
}
