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
    public class FoodsVendedorTests
    {
        /// <summary>Each test on a new schema: each makes the table test's menu (FoodsMesaTests.Cardapio).</summary>
        public FoodsVendedorTests() { new BackupDocumentosTests.Banco(); }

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

        /// <summary>
        /// The counter screen in its larger layout (DELIVERY_BALCAO_FONTE_MAIOR = SIM), opened by the seller screen of the counter
        /// mode with the branch's seller: an item typed and added with Return, then a click through the X server on its line's
        /// Alterar cell (a button editor whose text box is disabled) opens the item's change.
        /// </summary>
        [Fact]
        public void AlterarDaLinhaNaTelaMaiorAbreAAlteracaoDoItem()
        {
            var em = new EntityManagerBLL();
            var (filial, tipoMesa, _, _, _) = FoodsMesaTests.Cardapio(em);
            var config = em.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).Single();
            config.HandleTipoPedidoBalcao = config.HandleTipoPedidoDelivery = tipoMesa;
            config.HandleTipoNotaBalcao = tipoMesa.TnoHandle;
            em.UpdateAutoTransaction(config, config.Handle);
            Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario = filial;
            em.InsertAutoTransaction(new PdvConfig());
            em.InsertAutoTransaction(new PdvConfigFilial { HandleFiliais = filial });
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9404, 'FRENTE_LOJA / FOODS', 'DELIVERY_BALCAO_FONTE_MAIOR', 'SIM')");
            em.Clear();

            var mensagens = new List<string>();
            FormFoodsPedidoItemAlteracao alteracao = null;
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var timer = new Timer { Interval = 300 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 4 })
            {
                var limite = DateTime.Now.AddSeconds(60);
                string passo = "balcão";
                timer.Tick += (s, e) =>
                {
                    alteracao = alteracao ?? Application.OpenForms.OfType<FormFoodsPedidoItemAlteracao>().FirstOrDefault(f => f.Visible);
                    // The change is closed; messages are read and answered yes (the question on leaving the screen with an item).
                    if (alteracao != null && alteracao.Visible) { alteracao.Close(); return; }
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible && !(f is FormFoodsLancamentoDeliveryBalcao) && f != alteracao).ToList())
                    {
                        mensagens.Add(caixa.GetType().Name + " " + string.Join(" ", caixa.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                    var balcao = Application.OpenForms.OfType<FormFoodsLancamentoDeliveryBalcao>().FirstOrDefault(f => f.Visible);
                    if (balcao == null) return;
                    if (alteracao != null || DateTime.Now > limite)
                    {
                        if (passo != "fechado") balcao.BeginInvoke((Action)balcao.Close);
                        passo = "fechado";
                        return;
                    }
                    var itens = Tela.Campo<IList<TempPedidosItem>>(balcao, "_pedidoItem");
                    XSetInputFocus(x, balcao.Handle, 2, IntPtr.Zero);
                    if (passo == "balcão")
                    {
                        // The item's code and Return on the item box; Return on the quantity, price and total boxes and on Adicionar.
                        passo = "item";
                        Tela.Campo<Control>(balcao, "lkpItem").Focus();
                        foreach (char c in "101") Tecla(x, c);
                        Tecla(x, 0xff0d);
                    }
                    else if (passo == "item" && (itens?.Count ?? 0) == 0)
                    {
                        if (Tela.Campo<Itens>(balcao, "_item") != null) Tecla(x, 0xff0d);
                    }
                    else if (passo == "item")
                    {
                        passo = "alterar";
                        var grade = Tela.Campo<Control>(balcao, "grdItens").Controls.OfType<DataGridView>().Single();
                        var alterar = Tela.Campo<DevExpress.XtraGrid.Columns.GridColumn>(balcao, "gridColumnItemAlterar");
                        var celula = grade.GetCellDisplayRectangle(grade.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == alterar).Index, 0, false);
                        Clique(x, grade.PointToScreen(new System.Drawing.Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2)));
                    }
                    XFlush(x);
                };
                timer.Start();
                System.Threading.ThreadExceptionEventHandler falha = (o, a) => mensagens.Add(a.Exception.ToString());
                Application.ThreadException += falha;
                vendedores.Show();
                Application.DoEvents();
                Application.ThreadException -= falha;
            }
            XCloseDisplay(x);
            Assert.True(alteracao != null, "O botão Alterar da linha não abriu a alteração do produto. " + string.Join(" | ", mensagens));
            Assert.Equal("X-BURGER", alteracao._tempPedidosItem.ItemDescricao);
        }
    }
}
