using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_ProdPerigoso view (named query "v_CTe_Nota_ProdPerigoso"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_ProdPerigoso
    {
        public virtual string nONU { get; set; }
        public virtual string xNomeAE { get; set; }
        public virtual string xClaRisco { get; set; }
        public virtual string grEmb { get; set; }
        public virtual string qTotProd { get; set; }
        public virtual string qVolTipo { get; set; }
        public virtual string pontoFulgor { get; set; }

        public v_CTe_Nota_ProdPerigoso(string nONU, string xNomeAE, string xClaRisco, string grEmb, string qTotProd, string qVolTipo, string pontoFulgor)
        {
            this.nONU = nONU;
            this.xNomeAE = xNomeAE;
            this.xClaRisco = xClaRisco;
            this.grEmb = grEmb;
            this.qTotProd = qTotProd;
            this.qVolTipo = qVolTipo;
            this.pontoFulgor = pontoFulgor;
        }
    }
}
