using System;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Util.Foods;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Moving a delivery order onto a table (Util/Foods, as the pending-orders list runs it) over
    /// the stand-in database: the free table is taken and the order loses its delivery charge; an
    /// occupied table is refused and nothing changes.
    /// </summary>
    public class FoodsTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        private static GPedidos PedidoDelivery(EntityManagerBLL em, SigFiliais filial, Tipopedido tipoMesa)
        {
            var vendedor = new Vendedores { Apelido = "Garçom" };
            em.InsertAutoTransaction(vendedor);
            var pedido = new GPedidos { FilHandle = filial, VenHandle = vendedor, CliNome = "Cliente Delivery", FoodsDelivery = true, Total = 50m, ValorFrete = 8m };
            em.InsertAutoTransaction(pedido);
            em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, IHora = new DateTime(2026, 12, 14, 20, 15, 0), RatFrete = 8m });
            em.InsertAutoTransaction(new GPedidosParc { GpeHandle = pedido, Valor = 50m, ValorTroco = 10m });
            return pedido;
        }

        [Fact]
        public void PedidoDeliveryVaiParaMesaLivreSemFreteEAMesaOcupadaERecusada()
        {
            GlobalUsuario.Usuario = new Usuario { Login = "caixa" };
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Foods", CgcCpf = "12.345.678/0001-95" };
            em.InsertAutoTransaction(filial);
            var tipoNota = new Tiponota();
            em.InsertAutoTransaction(tipoNota);
            var tipoMesa = new Tipopedido { Descricao = "Mesa", TnoHandle = tipoNota, IndicadorPresenca = 1 };
            em.InsertAutoTransaction(tipoMesa);
            em.InsertAutoTransaction(new FoodsConfigFilial { HandleFiliais = filial, HandleTipoPedidoMesa = tipoMesa });
            var livre = new FoodsMesas { Codigo = "7", Status = "LIVRE", Ativo = true };
            var ocupada = new FoodsMesas { Codigo = "8", Status = "OCUPADA", Ativo = true };
            em.InsertAutoTransaction(livre);
            em.InsertAutoTransaction(ocupada);
            var pedido = PedidoDelivery(em, filial, tipoMesa);

            var erro = Assert.Throws<Exception>(() => new MigrarParaMesaCartao(MigrarParaMesaCartaoEnum.Mesa, em).Executar(8, pedido.Handle));
            Assert.Contains("a mesa deve estar liberada", erro.Message);
            em.Clear();
            Assert.Equal(8m, em.Load<GPedidos>(pedido.Handle).ValorFrete);

            Assert.True(new MigrarParaMesaCartao(MigrarParaMesaCartaoEnum.Mesa, em).Executar(7, pedido.Handle));
            em.Clear();
            var mesa = em.Load<FoodsMesas>(livre.Handle);
            var migrado = em.Load<GPedidos>(pedido.Handle);
            Assert.Equal("OCUPADA", mesa.Status);
            Assert.Equal(pedido.Handle, mesa.GpeHandle);
            Assert.Equal("Cliente Delivery", mesa.NomePessoa);
            Assert.Equal(42m, migrado.Total);
            Assert.Equal(0m, migrado.ValorFrete);
            Assert.False(migrado.FoodsDelivery);
            Assert.Equal(livre.Handle, migrado.FoodsMesaHandle);
            Assert.Equal(tipoMesa.Handle, migrado.TpedHandle.Handle);
            Assert.Equal((short)1, migrado.IndicadorPresenca);
            Assert.All(em.Consultar<GPedidosParc>(p => p.GpeHandle.Handle == pedido.Handle), p => Assert.Equal(0m, p.Valor));
        }
    }
}
