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
    }
}
