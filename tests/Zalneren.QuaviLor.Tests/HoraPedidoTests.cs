using System;
using System.Linq;
using QuaviLor.Models;
using Xunit;

namespace Zalneren.QuaviLor.Tests
{
    public class HoraPedidoTests
    {
        [Fact]
        public void Pedido_Da_Mesa_E_Seus_Itens_Guardam_A_Hora_Do_Dia_Em_1900()
        {
            using (var api = new ApiMemoria())
            {
                api.Banco.Incluir(new Garcom { Handle = 1, Apelido = "JOAO", Fil_Handle = 1 });
                api.Banco.Incluir(new Config { Handle = 1, HandleFilial = 1, HandleConsumidor = 99, ValorConsideradoNoRateioItens = "ITEM", HandleTipoPedidoMesa = 3 });
                api.Banco.Incluir(new TipoPedido { Handle = 3, HandleModelo = 2, Preco = "1" });
                api.Banco.Incluir(new Mesa { Handle = 7, Numero = "7", Status = "LIVRE", Ativo = true });

                var antes = DateTime.Now;
                var retorno = api.Post("api/pedido/Salvar", new object[] { new { NumeroMesa = "7", HandleGarcom = 1, HandleItem = 50, DescricaoItem = "PIZZA", Quantidade = 1, Valor = 10m } });
                Assert.True((bool)retorno["IsValid"], (string)retorno["Msg"]);

                // The date in its own column, the hour as that time of day on 1900-01-01 (the monitor adds the two).
                var pedido = api.Banco.Tabela<Pedido>().Single();
                var item = api.Banco.Tabela<PedidoItem>().Single();
                Assert.Equal(antes.Date, pedido.DataInclusao);
                foreach (var hora in new[] { pedido.HoraPedido, pedido.HoraInclusao, item.HoraInc })
                {
                    Assert.Equal(new DateTime(1900, 1, 1), hora.Value.Date);
                    Assert.InRange(pedido.DataInclusao.Value + hora.Value.TimeOfDay, antes.AddSeconds(-1), DateTime.Now);
                }
            }
        }
    }
}
