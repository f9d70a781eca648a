using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_Frm_Pedido
    {
        public virtual string Conteudo { get; set; }
    }
}
