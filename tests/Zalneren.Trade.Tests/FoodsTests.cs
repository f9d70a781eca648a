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
namespace Zalneren.Trade.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Zalneren.Forms.Forms.Foods;
    using Tela = Zalneren.Bi.Tests.Tela;

    /// <summary>
    /// The Foods payment screen as the counter order opens it: the order's total comes from its
    /// items still to pay, and saving with no amount on any payment line is refused.
    /// </summary>
    public class FoodsPagamentoTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        [Fact]
        public void PagamentoSemValorERecusadoComOTotalDoPedidoNaTela()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m });
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Foods", CgcCpf = "12.345.678/0001-95" };
            em.InsertAutoTransaction(filial);
            // The note types of the Foods screens are those of model 51 (enumTipoNotaModelo).
            em.ExecuteNonQuery("insert into Modelos (Handle, Descricao) values (51, 'Foods')");
            var tipoNota = new Tiponota { Descricao = "VENDA FOODS", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(51) };
            em.InsertAutoTransaction(tipoNota);
            var dinheiro = new FormaPagto { Descricao = "DINHEIRO", NfceYa02TPag = "01" };
            em.InsertAutoTransaction(dinheiro);
            em.InsertAutoTransaction(new Condicoes { Descricao = "DINHEIRO", VisivelModuloFoods = true, FpgtoHandle = dinheiro });
            var pedido = new TempPedidos { FilHandle = filial };
            em.InsertAutoTransaction(pedido);
            var lanche = new Itens { Descricao = "X-BURGER" };
            em.InsertAutoTransaction(lanche);
            em.InsertAutoTransaction(new TempPedidosItem { GpeHandle = pedido, IteHandle = lanche, ItemDescricao = "X-BURGER", ItemQuant = 2, ItemValor = 10m, ItemTotal = 20m });
            var mensagens = new List<string>();
            using (var tela = new FormFoodsPedidoPagamento { _modeloLancamento = "Balcão", _handleTempPedido = pedido.Handle })
            using (var timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.Close();
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "lkpTipoNota").Text = tipoNota.Handle.ToString();
                typeof(FormFoodsPedidoPagamento).GetMethod("lkpTipoNota_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                Assert.Equal(20m, Convert.ToDecimal(Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotalPedido").EditValue));

                typeof(FormFoodsPedidoPagamento).GetMethod("btnSalvarPagamento_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                Application.DoEvents();
                Assert.Contains(mensagens, m => m.Contains("Pedido não possui parcela."));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);
            }
        }
    }
}
