using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Foods;
using Tela = Zalneren.Bi.Tests.Tela;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The seller screen of the counter mode (FormFoodsVendedor, modeloTela 4) with the seller list asked by the branch's
    /// Foods settings: a seller of the branch picked with Return on the list opens the counter screen for that seller; an
    /// item typed there and saved with F3, all through the X server's keyboard, makes the order with that seller.
    /// </summary>
    public class FoodsVendedorTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        [Fact]
        public void VendedorEscolhidoComEnterLancaOPedidoDoBalcao()
        {
            var em = new EntityManagerBLL();
            var (filial, tipoMesa, _, _, _) = FoodsMesaTests.Cardapio(em);
            var tipoBalcao = new Tipopedido { Descricao = "Balcão", TnoHandle = tipoMesa.TnoHandle, Modelo = tipoMesa.Modelo, TabHandle = tipoMesa.TabHandle, Preco = "1" };
            em.InsertAutoTransaction(tipoBalcao);
            var tipoDelivery = new Tipopedido { Descricao = "Delivery", TnoHandle = tipoMesa.TnoHandle, Modelo = tipoMesa.Modelo, TabHandle = tipoMesa.TabHandle, Preco = "1" };
            em.InsertAutoTransaction(tipoDelivery);
            var config = em.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).Single();
            config.HandleTipoPedidoBalcao = tipoBalcao;
            config.HandleTipoNotaBalcao = tipoMesa.TnoHandle;
            config.HandleTipoPedidoDelivery = tipoDelivery;
            config.AbrirTelaSelecaoVendedor = true;
            em.UpdateAutoTransaction(config, config.Handle);
            var balconista = new Vendedores { Apelido = "Balconista", Nome = "BALCONISTA", FilHandle = filial };
            em.InsertAutoTransaction(balconista);
            // The PDV's settings, general and the branch's, that the counter screen's PDV manager reads.
            Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario = filial;
            em.InsertAutoTransaction(new PdvConfig());
            em.InsertAutoTransaction(new PdvConfigFilial { HandleFiliais = filial });
            em.Clear();

            var mensagens = new List<string>();
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var timer = new Timer { Interval = 300 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 4 })
            {
                FormFoodsLancamentoDeliveryBalcao balcao = null;
                var limite = DateTime.Now.AddSeconds(60);
                string passo = "vendedor";
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f != vendedores && !(f is FormFoodsLancamentoDeliveryBalcao)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.Close();
                    }
                    balcao = balcao ?? Application.OpenForms.OfType<FormFoodsLancamentoDeliveryBalcao>().FirstOrDefault(f => f.Visible);
                    if (DateTime.Now > limite) { balcao?.Close(); vendedores.Close(); return; }
                    if (passo == "vendedor" && vendedores.Visible)
                    {
                        // Return on the seller list.
                        passo = "balcão";
                        XSetInputFocus(x, vendedores.Handle, 2, IntPtr.Zero);
                        Tela.Campo<DevExpress.XtraGrid.GridControl>(vendedores, "grdVendedores").MainView.Focus();
                        Tecla(x, 0xff0d);
                        XFlush(x);
                    }
                    else if (passo == "balcão" && balcao != null)
                    {
                        // The item's code and Return on the item box: looked up.
                        passo = "item";
                        XSetInputFocus(x, balcao.Handle, 2, IntPtr.Zero);
                        Tela.Campo<Control>(balcao, "lkpItem").Focus();
                        foreach (char c in "101") Tecla(x, c);
                        Tecla(x, 0xff0d);
                        XFlush(x);
                    }
                    else if (passo == "item" && (Tela.Campo<IList<TempPedidosItem>>(balcao, "_pedidoItem")?.Count ?? 0) == 0)
                    {
                        // Return on the quantity, price and total boxes (the Foods settings show them) and on Adicionar, until the item is added.
                        if (Tela.Campo<Itens>(balcao, "_item") != null) Tecla(x, 0xff0d);
                        XFlush(x);
                    }
                    else if (passo == "item")
                    {
                        passo = "salvo";
                        Tecla(x, 0xffc0); // F3
                        XFlush(x);
                    }
                    else if (passo == "salvo" && !balcao.Visible)
                        vendedores.Close();
                };
                timer.Start();
                System.Threading.ThreadExceptionEventHandler falha = (o, a) => mensagens.Add(a.Exception.ToString());
                Application.ThreadException += falha;
                vendedores.ShowDialog();
                Application.ThreadException -= falha;
                // The seller screen leaves the counter screen it closed undisposed.
                balcao?.Dispose();
                mensagens.Add("passo " + passo);
            }
            XCloseDisplay(x);
            em.Clear();
            var pedido = em.Consultar<GPedidos>(p => p.VenHandle.Handle == balconista.Handle).SingleOrDefault();
            Assert.True(pedido != null, string.Join(" | ", mensagens));
            Assert.Equal(new[] { ("X-BURGER", 1m, 18m) },
                em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).ToList().Select(i => (i.ItemDescricao, i.ItemQuant, i.ItemTotal)));
        }
    }
}
