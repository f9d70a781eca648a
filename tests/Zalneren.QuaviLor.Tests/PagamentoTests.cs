using System.Linq;
using Ninject;
using QuaviLor.Models;
using QuaviLor.Models.Dto;
using QuaviLor.Negocio.Pessoas;
using Xunit;

namespace Zalneren.QuaviLor.Tests
{
    public class PagamentoTests
    {
        [Fact]
        public void Credito_Numera_As_Parcelas_Do_Pedido_E_Exclui_Com_A_Informacao_Do_Cartao()
        {
            using (var api = new ApiMemoria())
            {
                api.Banco.Incluir(new Pedido { Handle = 10, Total = 80m, HandleFilial = 1, PessoaNome = "ANA" });
                api.Banco.Incluir(new PedidoPagto { Handle = 1, HandlePedido = 10, Sequencia = 1 });

                var incluido = api.Post("api/pagamento/incluir", new
                {
                    HandlePedido = 10,
                    ListaPagamento = new[] { new { TipoPagamento = "Crédito", ValorPagamento = 30m, HandleCondicaoPagamento = 2, InformacoesPagamento = new { Atk = "ATK1" } } }
                });

                Assert.True((bool)incluido["IsValid"], (string)incluido["Msg"]);
                var parcela = api.Banco.Tabela<PedidoPagto>().Single(p => p.Handle != 1);
                Assert.Equal((short)2, parcela.Sequencia);
                Assert.Equal(30m, parcela.ValorPago);
                Assert.Equal("ANA", parcela.PesNome);
                Assert.Equal(parcela.Handle, api.Banco.Tabela<PedidoPagtoInfo>().Single().HandlePedidoPagto);

                var excluir = new { HandlePedido = 10, ListaPagamento = new[] { new { TipoPagamento = "Crédito", Handle = parcela.Handle } } };
                Assert.True((bool)api.Post("api/pagamento/excluir", excluir)[0]["IsValid"]);
                Assert.Empty(api.Banco.Tabela<PedidoPagtoInfo>());
                Assert.Equal("Parcela não encontrada!", (string)api.Post("api/pagamento/excluir", excluir)[0]["Msg"]);
            }
        }

        [Fact]
        public void Pagamento_Parcial_Rateia_Os_Produtos_Pela_Parte_Recebida_Fora_Os_Outros_Valores()
        {
            using (var api = new ApiMemoria())
            {
                api.Banco.Incluir(new Pedido { Handle = 10, Total = 110m });
                var pagamentoBo = api.Kernel.Get<IPagamentoBo>();

                var parcial = pagamentoBo.Incluir(new PagamentoDto { TotalRecebido = 60m, ValorOutros = 10m, TotalProdutosPagar = 200m, TotalProdutos = 200m, ValorDesconto = 20m, ValorPagamento = 60m, Sequencia = 2 }, 10);
                var total = pagamentoBo.Incluir(new PagamentoDto { TotalRecebido = 110m, ValorOutros = 10m, TotalProdutosPagar = 100m, TotalProdutos = 100m, ValorPagamento = 110m, Sequencia = 3 }, 10);

                Assert.True(parcial.IsValid, parcial.Msg);
                Assert.True(total.IsValid, total.Msg);
                var pagamentos = api.Banco.Tabela<PedidoPagto>();
                Assert.Equal(100m, pagamentos.Single(p => p.Sequencia == 2).ValorProdutos);
                Assert.Equal(100m, pagamentos.Single(p => p.Sequencia == 3).ValorProdutos);
                Assert.Equal(10m, pagamentos.Single(p => p.Sequencia == 2).ValorOutros);
                Assert.Equal(10m, pagamentos.Single(p => p.Sequencia == 2).ValorDesconto);
            }
        }
    }
}
