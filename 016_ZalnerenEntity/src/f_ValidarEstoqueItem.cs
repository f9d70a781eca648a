using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class f_ValidarEstoqueItem
    {
        /// <summary>The two columns of the result row: the message ('|' between lines) and its kind ("A" asks, "B" refuses).</summary>
        public f_ValidarEstoqueItem(string mensagemRetorno, string tipoRetorno)
        {
            MensagemRetorno = mensagemRetorno;
            TipoRetorno = tipoRetorno;
        }

        public f_ValidarEstoqueItem()
        {
        }

        public virtual string MensagemRetorno { get; set; }
        public virtual string TipoRetorno { get; set; }
    }
}
