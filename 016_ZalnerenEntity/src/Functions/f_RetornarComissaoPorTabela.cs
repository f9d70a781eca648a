using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class f_RetornarComissaoPorTabela
    {
        /// <summary>The columns of the result row, in order.</summary>
        public f_RetornarComissaoPorTabela(int handleTabela, decimal? percentualComissao)
        {
            HandleTabela = handleTabela;
            PercentualComissao = percentualComissao;
        }

        public f_RetornarComissaoPorTabela()
        {
        }

        public virtual int HandleTabela { get; set; }
        public virtual decimal? PercentualComissao { get; set; }
    }
}
