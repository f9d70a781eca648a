/*
 * Holds the state of one sale at the register: customer and consumer entities, store, note types,
 * price table and condition, the item and payment lists, and running totals. The constructor
 * starts with empty lists, fresh working item and payment objects, zero totals and a free
 * register. It leaves names, documents and entities null.
 */
using System.Collections.Generic;
using Zalneren.Entity;

namespace Zalneren.Pdv.Dto {

    public class PdvDto {
        public PdvDto() {
            this.Produtos = new List<ProdutoDto>();
            this.Pagamentos = new List<PagamentoDto>();
            this.ProdutoDto = new ProdutoDto();
            this.PagamentoDto = new PagamentoDto();
            this.TotalVenda = 0.00m;
            this.TotalPago = 0.00m;
            this.ValorTroco = 0.00m;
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
        /// <summary>
        /// A sale counts as finished only when something was sold and the payments cover it. With a
        /// total of 50.00, a payment of 40.00 gives false and 50.00 or more gives true. An empty
        /// sale with a total of 0.00 always gives false.
        /// </summary>
        public bool VendaFinalizada { get { return (TotalPago >= TotalVenda) && (TotalVenda > 0.00m); } }
        public OperacaoCaixaEnum OperacaoCaixa { get; set; }
        public ProdutoDto ProdutoDto { get; set; }
        public PagamentoDto PagamentoDto { get; set; }
    }
}
