using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_ValidarLimiteDesconto
    {
        /// <summary>The single column of the result row: the discount status ("G" needs a manager, "B" blocks).</summary>
        public f_ValidarLimiteDesconto(string situacao)
        {
            Situacao = situacao;
        }

        public f_ValidarLimiteDesconto()
        {
        }

        public virtual string Situacao { get; set; }
    }
}
