using System;
using System.Collections.Generic;

namespace Zalneren.Component.Foods.Report.Model
{
    /// <summary>
    /// Cash-register closing summary that TerminalBLL builds and Report.FechamentoCaixa prints
    /// (members as TerminalBLL fills them and CalbeVoBll reads them).
    /// </summary>
    public class FechamentoCaixa
    {
        public string Empresa { get; set; }
        public string EmpresaEndereco { get; set; }
        public string EmpresaTelefoneCidade { get; set; }
        public string Caixa { get; set; }
        public string DescCaixa { get; set; }
        public DateTime DataHora { get; set; }
        public List<FechamentoCaixaFormaPagto> FormaPagto { get; set; }
        public List<FechamentoCaixaFormaPagto> FormaPagtoSemDin { get; set; }
        public List<FechamentoCaixaFormaPagtoIntegracao> FormasPagtoIntegracao { get; set; }
        public string Operador { get; set; }
        public int QtdMesaAtendida { get; set; }
        public int QtdCarAtendida { get; set; }
        public int QtdBalcao { get; set; }
        public int QtdDelivery { get; set; }
        public int QtdPesAtendida { get; set; }
        public decimal TotalPagamentos { get; set; }
        public decimal ValorTroco { get; set; }
        public decimal TotalDesconto { get; set; }
        public decimal ValorInicCaixa { get; set; }
        public List<VendasRecebimento> VendaRecebto { get; set; }
        public decimal ValorTotalPrazo { get; set; }
        public decimal ValorSangria { get; set; }
        public decimal ValorSuprimento { get; set; }
        public List<VendaProdudo> VendaProduto { get; set; }
        public List<VendaProdudo> VendaGrupo2 { get; set; }
        public decimal ValorCanc { get; set; }
        public int QtdNotasCanc { get; set; }
        public List<OperacaoCaixaDto> OperacaoCaixa { get; set; }
        public List<VendaProdudo> ListaProdutoCancelado { get; set; }
        public List<VendaProdutoExcecao> ListaVendaProdutoExcecao { get; set; }
        public List<Zalneren.Entity.DTO.CaixaTerminal.CaixaTerminalConferenciaDto> ListaFormasPagamentoConferencia { get; set; }
        public List<ComissaoVendedor> ListaComissaoVendedores { get; set; }
        public decimal ValorTroca { get; set; }

        public decimal TotSaldoCaixa { get; set; }
    }

    /// <summary>Total of one payment method in the closing summary.</summary>
    public class FechamentoCaixaFormaPagto
    {
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorDeduzidoTroco { get; set; }
        public decimal ValorAbatimento { get; set; }
        public bool EhDinheiro { get; set; }
    }
}
