namespace Zalneren.Pagamento.OnLine.Infra
{
    /// <summary>
    /// One charged item: unit value, description and quantity.
    /// </summary>
    public class CobrancaInfoItem
    {
        public decimal Valor { get; set; }
        public string Descricao { get; set; }
        public int Quantidade { get; set; }
    }
}
