using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornarDescontoAcrescimo
    {
        /// <summary>The columns of the result row, in order (OsBLL.getDescontoAcrescimo builds each row through it).</summary>
        public f_RetornarDescontoAcrescimo(decimal valorDescontoProduto, decimal valorDescontoServico, decimal valorAcrescimoProduto, decimal valorAcrescimoServico)
        {
            ValorDescontoProduto = valorDescontoProduto;
            ValorDescontoServico = valorDescontoServico;
            ValorAcrescimoProduto = valorAcrescimoProduto;
            ValorAcrescimoServico = valorAcrescimoServico;
        }

        public virtual decimal ValorDescontoProduto { get; set; }
        public virtual decimal ValorDescontoServico { get; set; }
        public virtual decimal ValorAcrescimoProduto { get; set; }
        public virtual decimal ValorAcrescimoServico { get; set; }
    }
}
