/*
 * Carries the state of one point-of-sale sale: customer and consumer records, branch and fiscal
 * note types, price table, item and payment lists, and running totals. The constructor creates
 * every list and the single ProdutoDto and PagamentoDto instances up front, so callers can add to
 * them without null checks. Totals start at zero and the till starts as CaixaLivre.
 * VendaFinalizada is worked out from TotalVenda and TotalPago on each read and is never stored.
 */
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Foods.Framework.Dto
{
    public class PdvDto
    {
        public PdvDto()
        {
            this.Produtos = new List<ProdutoDto>();
            this.Pagamentos = new List<PagamentoDto>();
            this.ProdutoDto = new ProdutoDto();
            this.PagamentoDto = new PagamentoDto();

            this.TotalVenda = decimal.Zero;
            this.TotalPago = decimal.Zero;
            this.ValorTroco = decimal.Zero;
            this.HandleCaixaTerminal = 0;
            this.OperacaoCaixa = OperacaoCaixaEnum.CaixaLivre;
        }

        public int HandleCaixaTerminal { get; set; }
        public string CpfCnpj { get; set; }
        public string Nome { get; set; }
        public string Endereco { get; set; }
        public decimal TotalVenda { get; set; }

        public Pessoas Pessoa { get; set; }
        public PessoasComplemento PessoaComplemento { get; set; }
        public Pessoas PessoaConsumidor { get; set; }
        public PessoasComplemento PessoaComplementoConsumidor { get; set; }
        public SigFiliais Filial { get; set; }
        public Tiponota TipoNota { get; set; }
        public Tiponota TipoNotaNFCe { get; set; }
        public Tiponota TipoNotaNFe { get; set; }
        public Tabelas TabelaPreco { get; set; }
        public Condicoes Condicao { get; set; }
        public IList<ProdutoDto> Produtos { get; set; }
        public IList<PagamentoDto> Pagamentos { get; set; }
        public decimal TotalPago { get; set; }
        public decimal ValorTroco { get; set; }
        public ProdutoDto ProdutoDto { get; set; }
        public PagamentoDto PagamentoDto { get; set; }
        
        public bool VendaFinalizada
        {
            get
            {
                // A positive total is required, so an empty sale (0 >= 0) does not count as
                // finished; e.g. total 50 with 50 paid gives true, and 49.99 paid gives false.
                return (this.TotalPago >= this.TotalVenda) && this.TotalVenda > decimal.Zero;
            }
        }

        public OperacaoCaixaEnum OperacaoCaixa { get; set; }
    }
}
