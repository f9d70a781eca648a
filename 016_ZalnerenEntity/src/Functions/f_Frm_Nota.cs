using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_Frm_Nota
    {
        /// <summary>The single column of the result row.</summary>
        public f_Frm_Nota(string conteudo)
        {
            Conteudo = conteudo;
        }

        public f_Frm_Nota()
        {
        }

        public virtual string Conteudo { get; set; }
    }
}
