using System;

namespace Zalneren.Entity.Functions
{
    /// <summary>Row of the f_PreencherComplementoHistorico function: the filled history complement.</summary>
    [Serializable]
    public class f_PreencherComplementoHistorico
    {
        public f_PreencherComplementoHistorico(string complemento)
        {
            COMPLEMENTO = complemento;
        }

        public virtual string COMPLEMENTO { get; set; }
    }
}
