using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_DocNF view (named query "v_CTe_Nota_DocNF"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_DocNF
    {
        public virtual string NumeroRomaneio { get; set; }
        public virtual string NumeroPedido { get; set; }
        public virtual string ModeloNF { get; set; }
        public virtual string SerieNF { get; set; }
        public virtual string NumeroNF { get; set; }
        public virtual DateTime DataEmissao { get; set; }
        public virtual decimal BaseCalculoIcms { get; set; }
        public virtual decimal ValorTotalIcms { get; set; }
        public virtual decimal BaseCalculoIcmsST { get; set; }
        public virtual decimal ValorTotalIcmsST { get; set; }
        public virtual decimal ValorTotalProdutos { get; set; }
        public virtual decimal ValorTotalNF { get; set; }
        public virtual string CfopPredominante { get; set; }
        public virtual decimal PesoTotalKg { get; set; }
        public virtual string PinSuframa { get; set; }
//MEMBERS
    }
}
