using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_Frm_Pedido
    {
        /// <summary>The single column of the result row.</summary>
        public f_Frm_Pedido(string conteudo)
        {
            Conteudo = conteudo;
        }

        public f_Frm_Pedido()
        {
        }

        public virtual string Conteudo { get; set; }
    }
}
