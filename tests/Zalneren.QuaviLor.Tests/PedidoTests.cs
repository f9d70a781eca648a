using System.Collections.Generic;
using System.Linq;
using QuaviLor.Models;
using Xunit;

namespace Zalneren.QuaviLor.Tests
{
    public class PedidoTests
    {
        [Fact]
        public void Salvar_Abre_O_Pedido_Da_Mesa_Livre_Com_Composicao_E_Soma_Os_Itens()
        {
            using (var api = new ApiMemoria())
            {
                api.Banco.Incluir(new Garcom { Handle = 1, Apelido = "JOAO", Fil_Handle = 1 });
                api.Banco.Incluir(new Config { Handle = 1, HandleFilial = 1, HandleConsumidor = 99, ValorConsideradoNoRateioItens = "ITEM", HandleTipoPedidoMesa = 3 });
                api.Banco.Incluir(new TipoPedido { Handle = 3, HandleModelo = 2, Preco = "1" });
                api.Banco.Incluir(new Mesa { Handle = 7, Numero = "7", Status = "LIVRE", Ativo = true });

                var retorno = api.Post("api/pedido/Salvar", new object[]
                {
                    new { NumeroMesa = "7", HandleGarcom = 1, HandleItem = 50, DescricaoItem = "PIZZA", Quantidade = 2, Valor = 10m,
                          ListaComposicao = new[] { new { HandleItem = 51, DescricaoItem = "MUSSARELA", Valor = 4m } } },
                    new { NumeroMesa = "7", HandleGarcom = 1, HandleItem = 52, DescricaoItem = "LANCHE", Quantidade = 1, Valor = 7.5m,
                          ListaExcecoesInt = new[] { 3, 4 }, DescricaoExcecoes = "SEM CEBOLA" }
                });

                Assert.True((bool)retorno["IsValid"], (string)retorno["Msg"]);
                var mesa = api.Banco.Tabela<Mesa>().Single();
                var pedido = api.Banco.Tabela<Pedido>().Single();
                Assert.Equal(pedido.Handle, mesa.HandlePedido);
                Assert.Equal("OCUPADA", mesa.Status);
                Assert.Equal(99, pedido.HandlePessoa);
                Assert.Equal(35.5m, pedido.ValorTotalProdutos);
                Assert.Equal(35.5m, pedido.Total);

                var itens = api.Banco.Tabela<PedidoItem>();
                var pizza = itens.Single(i => i.HandleItem == 50);
                Assert.Equal(pizza.Handle, itens.Single(i => i.HandleItem == 51).HandlePedidoItemOrigem);
                Assert.Equal(8m, itens.Single(i => i.HandleItem == 51).Total);
                Assert.Equal("3,4", itens.Single(i => i.HandleItem == 52).ListaHandleExcecoes);

                var vazio = api.Post("api/pedido/Salvar", new object[0]);
                Assert.False((bool)vazio["IsValid"]);
            }
        }
    }
}
