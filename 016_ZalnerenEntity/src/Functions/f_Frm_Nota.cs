using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_Frm_Nota
    {
        public virtual string Conteudo { get; set; }
    }
}
