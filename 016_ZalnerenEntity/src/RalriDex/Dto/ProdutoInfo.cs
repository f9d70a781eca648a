/*
 * Holds a Produto list plus TotalReg and TotalPag counts; Produtos starts null.
 */
using System.Collections.Generic;

namespace Zalneren.Entity.RalriDex.Dto {
    public class ProdutoInfo {
        public List<Produto> Produtos { get; set; }
        public int TotalReg { get; set; }
        public int TotalPag { get; set; }
    }
}
