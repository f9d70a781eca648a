using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class _VlrExtenso
    {
        /// <summary>The single column of the result row.</summary>
        public _VlrExtenso(string extenso)
        {
            Extenso = extenso;
        }

        public _VlrExtenso()
        {
        }

        public virtual string Extenso { get; set; }
    }
}
