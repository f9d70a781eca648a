using System.Collections.Generic;
using System.Linq;
using QuaviLor.Models;
using Xunit;

namespace Zalneren.QuaviLor.Tests
{
    /// <summary>
    /// Tables and cards through their routes: the open order's items and totals, grouping, the
    /// per-guest service and the card's credit.
    /// </summary>
    public class MesaCartaoTests
    {
        private static ApiMemoria ComMesaOcupada()
        {
            var api = new ApiMemoria();
            api.Banco.Incluir(new Garcom { Handle = 1, Apelido = "JOAO", Fil_Handle = 1 });
            api.Banco.Incluir(
                new Mesa { Handle = 5, Numero = "5", Status = "OCUPADA", Ativo = true, HandleGarcom = 1, HandlePedido = 10, Quantidade = 2, Agrupamento = "6,8" },
                new Mesa { Handle = 6, Numero = "6", Status = "AGRUPADA_VAZIA", Ativo = true },
                new Mesa { Handle = 9, Numero = "9", Status = "OCUPADA", Ativo = true, SolicitouConta = true });
            api.Banco.Incluir(new Pedido { Handle = 10, Total = 57.5m, FoodsQtdPessoas = 2, PessoaNome = "CONSUMIDOR" });
            api.Banco.Incluir(
                new PedidoItem { Handle = 100, PedidoId = 10, DescricaoItem = "PIZZA G", Quantidade = 1, Total = 40m },
                new PedidoItem { Handle = 101, PedidoId = 10, DescricaoItem = "CALABRESA", Quantidade = 1, Total = 5m, HandlePedidoItemOrigem = 100 },
                new PedidoItem { Handle = 102, PedidoId = 10, DescricaoItem = "SUCO", Quantidade = 1, Total = 12.5m });
            return api;
        }

        [Fact]
        public void Iniciar_Mesa_Agrupada_Mostra_Itens_Abertos_E_Total_Da_Mesa_Principal()
        {
            using (var api = ComMesaOcupada())
            {
                var retorno = api.Post("api/mesa/iniciar", new { Numero = "6", HandleGarcom = 1 });

                Assert.True((bool)retorno["IsValid"]);
                Assert.Contains("[5]", (string)retorno["Msg"]);
                Assert.Equal(10, (int)retorno["Data"]["HandlePedido"]);
                Assert.Equal(2, (int)retorno["Data"]["QtdItens"]);
                Assert.Equal(57.5m, (decimal)retorno["Data"]["TotalConsumido"]);

                var contaPedida = api.Post("api/mesa/iniciar", new { Numero = "9", HandleGarcom = 1 });
                Assert.False((bool)contaPedida["IsValid"]);
                Assert.Equal("A mesa já solicitou a conta.", (string)contaPedida["Msg"]);
            }
        }

        [Fact]
        public void Alterar_Quantidade_De_Pessoas_Lanca_O_Servico_Por_Pessoa_No_Total()
        {
            using (var api = ComMesaOcupada())
            {
                api.Banco.Incluir(new Parametro { Handle = 1, Descricao = "VALOR_ACRESCIMO_PESSOA_PADRAO", Valor = "3" });

                var retorno = api.Post("api/mesa/alterarquantidade", new { Numero = "5", HandleGarcom = 1, Quantidade = 4 });

                Assert.True((bool)retorno["IsValid"], (string)retorno["Msg"]);
                var pedido = api.Banco.Tabela<Pedido>().Single();
                Assert.Equal(12m, pedido.ValorOutros);
                Assert.Equal(4, pedido.FoodsQtdPessoas);
                Assert.Equal(57.5m, pedido.ValorTotalProdutos);
                Assert.Equal(69.5m, pedido.Total);
            }
        }

        [Fact]
        public void Iniciar_Cartao_Traz_O_Credito_Usado_E_O_Limite()
        {
            using (var api = new ApiMemoria())
            {
                api.Banco.Incluir(new Cartao { Handle = 20, Numero = "20", Status = "OCUPADO", Ativo = true, HandlePedido = 30, LimiteCredito = 100m, NumeroMesa = 3 });
                api.Banco.Incluir(new TipoPedido { Handle = 4, VerificaLimite = 1 });
                api.Banco.Incluir(new Pedido { Handle = 30, HandleTipoPedido = 4, Total = 35m, HandleCartao = 20 });
                api.Banco.Incluir(new PedidoItem { Handle = 300, PedidoId = 30, Quantidade = 2, Total = 35m });

                var retorno = api.Post("api/cartao/iniciar", new { Numero = "20", HandleGarcom = 1 });

                Assert.True((bool)retorno["IsValid"], (string)retorno["Msg"]);
                Assert.Equal(100m, (decimal)retorno["Data"]["LimiteCredito"]);
                Assert.Equal(35m, (decimal)retorno["Data"]["LimiteCreditoUtilizado"]);
                Assert.Equal(1, (int)retorno["Data"]["VerificaLimiteCredito"]);
                Assert.Equal(3, (int)retorno["Data"]["NumeroMesaCartao"]);
            }
        }

        [Fact]
        public void Iniciar_Cartao_Agrupado_Vai_Ao_Cartao_Principal_Que_Lista_O_Seu_Numero()
        {
            using (var api = new ApiMemoria())
            {
                api.Banco.Incluir(
                    new Cartao { Handle = 21, Numero = "21", Status = "AGRUPADO_PRINCIPAL", Ativo = true, Agrupamento = "22" },
                    new Cartao { Handle = 20, Numero = "20", Status = "AGRUPADO_PRINCIPAL", Ativo = true, HandlePedido = 30, Agrupamento = "2" },
                    new Cartao { Handle = 2, Numero = "2", Status = "AGRUPADO_VAZIO", Ativo = true });
                api.Banco.Incluir(new Pedido { Handle = 30 });

                var retorno = api.Post("api/cartao/iniciar", new { Numero = "2", HandleGarcom = 1 });

                Assert.True((bool)retorno["IsValid"], (string)retorno["Msg"]);
                Assert.Contains("[20]", (string)retorno["Msg"]);
                Assert.Equal(30, (int)retorno["Data"]["HandlePedido"]);
            }
        }
    }
}
