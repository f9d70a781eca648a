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

        public v_CTe_Nota_DocNF(string numeroRomaneio, string numeroPedido, string modeloNF, string serieNF, string numeroNF, DateTime dataEmissao, decimal baseCalculoIcms, decimal valorTotalIcms, decimal baseCalculoIcmsST, decimal valorTotalIcmsST, decimal valorTotalProdutos, decimal valorTotalNF, string cfopPredominante, decimal pesoTotalKg, string pinSuframa)
        {
            this.NumeroRomaneio = numeroRomaneio;
            this.NumeroPedido = numeroPedido;
            this.ModeloNF = modeloNF;
            this.SerieNF = serieNF;
            this.NumeroNF = numeroNF;
            this.DataEmissao = dataEmissao;
            this.BaseCalculoIcms = baseCalculoIcms;
            this.ValorTotalIcms = valorTotalIcms;
            this.BaseCalculoIcmsST = baseCalculoIcmsST;
            this.ValorTotalIcmsST = valorTotalIcmsST;
            this.ValorTotalProdutos = valorTotalProdutos;
            this.ValorTotalNF = valorTotalNF;
            this.CfopPredominante = cfopPredominante;
            this.PesoTotalKg = pesoTotalKg;
            this.PinSuframa = pinSuframa;
        }
    }
}
