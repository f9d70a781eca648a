using System;

namespace Zalneren.Entity.Functions
{
    [Serializable]
    public class fBalanca_BuscaPreco
    {
        public virtual decimal ValorFrete { get; set; }
        public virtual decimal ValorProduto { get; set; }
        public virtual decimal ValorToneladaBruto { get; set; }
        public virtual decimal FatorDensidade { get; set; }
        public virtual string OrigemTabela { get; set; }
        public virtual int OrigemHandle { get; set; }

        /// <summary>The row of fBalanca_BuscaPreco, its columns in this order (BalancaBLL.BuscaPrecoBalanca maps it through this constructor).</summary>
        public fBalanca_BuscaPreco(decimal valorFrete, decimal valorProduto, decimal valorToneladaBruto, decimal fatorDensidade, string origemTabela, int origemHandle)
        {
            ValorFrete = valorFrete;
            ValorProduto = valorProduto;
            ValorToneladaBruto = valorToneladaBruto;
            FatorDensidade = fatorDensidade;
            OrigemTabela = origemTabela;
            OrigemHandle = origemHandle;
        }
    }
}
