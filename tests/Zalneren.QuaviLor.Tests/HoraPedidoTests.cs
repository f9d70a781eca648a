using System;
using System.IO;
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

        [Fact]
        public void Comanda_E_Extrato_Imprimem_A_Data_Do_Pedido_Com_A_Hora_Guardada()
        {
            var impressora = Path.Combine(Path.GetTempPath(), "impressora-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(impressora);
            var modelos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Foods", "ModeloImpressao");
            using (var api = new ApiMemoria())
            {
                api.Banco.Incluir(new Garcom { Handle = 1, Apelido = "JOAO", Fil_Handle = 1 });
                api.Banco.Incluir(new Config { Handle = 1, HandleFilial = 1, HandleConsumidor = 99, ValorConsideradoNoRateioItens = "ITEM", HandleTipoPedidoMesa = 3 });
                api.Banco.Incluir(new TipoPedido
                {
                    Handle = 3, HandleModelo = 2, Preco = "1", DestinoImpressao = new Impressora { Handle = 4, Caminho = impressora },
                    PathModeloPedidoFoods = Path.Combine(modelos, "modeloImpressao.txt"), PathModeloExtratoFoods = Path.Combine(modelos, "modeloExtratoMesa.txt")
                });
                api.Banco.Incluir(new Mesa { Handle = 7, Numero = "7", Status = "LIVRE", Ativo = true });
                api.Post("api/pedido/Salvar", new object[]
                {
                    new { NumeroMesa = "7", HandleGarcom = 1, HandleItem = 50, DescricaoItem = "PIZZA", Quantidade = 1, Valor = 10m },
                    new { NumeroMesa = "7", HandleGarcom = 1, HandleItem = 52, DescricaoItem = "SUCO", Quantidade = 2, Valor = 5m }
                });
                var pedido = api.Banco.Tabela<Pedido>().Single();

                Assert.True((bool)api.Post("api/pedido/Imprimir", new { HandlePedido = pedido.Handle })["IsValid"]);
                Assert.True((bool)api.Get("api/pedido/extrato?handleGarcom=1&numeroMesa=7")["IsValid"]);

                // The order's date with the time of day it was stored with, on the ticket and on the bill.
                var comanda = File.ReadAllText(Directory.GetFiles(impressora, "Pedido_*").Single());
                var extrato = File.ReadAllText(Directory.GetFiles(impressora, "Extrato_*").Single());
                Assert.Contains((pedido.DataInclusao + api.Banco.Tabela<PedidoItem>().First().HoraInc.Value.TimeOfDay).ToString(), comanda);
                Assert.Contains("Entrada: " + (pedido.Data + pedido.HoraPedido.Value.TimeOfDay), extrato);
            }
            Directory.Delete(impressora, true);
        }
    }
}
