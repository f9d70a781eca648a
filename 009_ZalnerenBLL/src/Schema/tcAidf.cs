using System;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcAidf
    {
        public virtual string Ano { get; set; }
        public virtual string Numero { get; set; }
    }
}
