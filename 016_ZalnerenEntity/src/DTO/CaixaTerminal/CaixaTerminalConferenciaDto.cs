namespace Zalneren.Entity.DTO.CaixaTerminal
{
    /// <summary>
    /// One payment method/condition of a cash-register session as counted at closing: the value the
    /// operator typed and the value the system calculated.
    /// </summary>
    public class CaixaTerminalConferenciaDto
    {
        public int CaixaTerminalHandle { get; set; }
        public int FormaPagamentoHandle { get; set; }
        public string FormaPagamentoDescricao { get; set; }
        public int CondicoesHandle { get; set; }
        public string CondicoesDescricao { get; set; }
        public bool EhDinheiro { get; set; }
        public decimal ValorInformado { get; set; }
        public decimal ValorCalculado { get; set; }
    }
}
