namespace Zalneren.Component.MarkupItem.Impressao.Model
{
    /// <summary>
    /// Data of the item markup (price composition) print: company, item, the previous cost and
    /// price, the screen's packaging and price texts and the computed cost parts.
    /// </summary>
    public class MarkupItemDto
    {
        public string Empresa { get; set; }
        public string EmpresaEndereco { get; set; }
        public string ItemCodigo { get; set; }
        public string ItemDescricao { get; set; }
        public string ItemCustoAnterior { get; set; }
        public string ItemValorAnterior { get; set; }
        public string PrecoEmbalagem { get; set; }
        public string QtdEmbalagem { get; set; }
        public string PrecoUnitario { get; set; }
        public decimal ValorIcmsCompra { get; set; }
        public decimal ValorConfis { get; set; }
        public decimal ValorIpi { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorIcmsRetido { get; set; }
        public decimal ValorFinanceiro { get; set; }
        public decimal ValorCustos { get; set; }
        public string ValorMargem { get; set; }
        public decimal ValorPrecoCusto { get; set; }
        public decimal ValorPrecoVenda { get; set; }
        public string DataHoraAtualFormatada { get; set; }
    }
}
