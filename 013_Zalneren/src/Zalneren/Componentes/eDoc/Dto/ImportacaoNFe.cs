/*
 * Bundles one import: a header, its party and transport records, and lists of products, taxes and
 * duplicatas.
 */
using System.Collections.Generic;

namespace Zalneren.Componentes.eDoc.Dto
{
    public class ImportacaoNFe
    {
        public Impnfe impNFe { get; set; }
        public ImpnfePessoa impNFePessoa { get; set; }
        public ImpnfeTransporte impNFeTransporte { get; set; }
        /// <summary>
        /// None of the lists is created here, so each is null until assigned.
        /// </summary>
        public IList<ImpnfeProduto> listNFeProdutos { get; set; }
        public IList<ImpnfeImposto> listNFeImpostos { get; set; }
        public IList<ImpnfeDuplicatas> listNFeDuplicatas { get; set; }
    }
}
