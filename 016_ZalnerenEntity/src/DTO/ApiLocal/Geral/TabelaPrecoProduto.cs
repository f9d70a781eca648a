/*
 * Joins one Produto to one TabelaPreco, each held both as an object and as an Int32 handle. It
 * stores up to three Double prices for that pairing in PrecoUm, PrecoDois and PrecoTres.
 */
using System;

namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class TabelaPrecoProduto : BaseEntity
    {
        public virtual string CnpjEmpresa { get; set; }
        public virtual Int32 HandleEmpresa { get; set; }
        public virtual string HandleExterno { get; set; }
        public virtual Int32 HandleProduto { get; set; }
        public virtual Int32 HandleTabelaPreco { get; set; }
        public virtual Double PrecoDois { get; set; }
        public virtual Double PrecoTres { get; set; }
        public virtual Double PrecoUm { get; set; }
        public virtual Produto Produto { get; set; }
        public virtual TabelaPreco TabelaPreco { get; set; }
    }
}
