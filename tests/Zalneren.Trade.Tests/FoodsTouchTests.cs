using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
    /// The Foods touch screen, opened by the seller screen of the touch mode (FormFoodsVendedor, modeloTela 5) on
    /// the user's branch with its Foods settings' counter order and note types, after the program's session
    /// clears: its group tile shows the group's items, a code typed with Tab and an item tile clicked add them at
    /// the menu's prices, a line's card opens its change window, whose F3 keeps the quantity typed there, the
    /// payment page's cash tile takes the amount and F3 saves the order.
    /// </summary>
    public class FoodsTouchTests
    {
        public FoodsTouchTests() { new BackupDocumentosTests.Banco(); }

        /// <summary>
        /// The table test's menu (FoodsMesaTests.Cardapio) with the branch's counter order and note types, its
        /// group shown on the launch screens, the save asking for the payment and the PDV settings that the screen's
        /// PDV manager reads (general and the user's branch).
        /// </summary>
        internal static Condicoes Balcao(EntityManagerBLL em)
        {
            var (filial, tipoMesa, consumidor, dinheiro, _) = FoodsMesaTests.Cardapio(em);
            Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario = filial;
            em.InsertAutoTransaction(new PdvConfig { Descricao = "PDV", HandleConsumidor = consumidor });
            em.InsertAutoTransaction(new PdvConfigFilial { HandleFiliais = filial, HandleConsumidor = consumidor });
            var configFilial = em.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).Single();
            configFilial.HandleTipoPedidoBalcao = tipoMesa;
            configFilial.HandleTipoNotaBalcao = tipoMesa.TnoHandle;
            em.UpdateAutoTransaction(configFilial, configFilial.Handle);
            var config = em.Consultar<FoodsConfig>(c => c.Handle > 0).Single();
            config.AcaoSalvarLancamento = "Solicitar Pagamento";
            em.UpdateAutoTransaction(config, config.Handle);
            var grupo = em.Consultar<Grupos2>(g => g.Nome == "LANCHES").Single();
            grupo.Reduzido = "LANCHES";
            grupo.VisivelTelaLancamento = true;
            em.UpdateAutoTransaction(grupo, grupo.Handle);
            em.Clear();
            return dinheiro;
        }

        [Fact]
        public void CodigoDigitadoEItemDoQuadroSalvosPeloPagamento()
        {
            var em = new EntityManagerBLL();
            Balcao(em);

            var mensagens = new List<string>();
            Exception erro = null;
            using (var timer = new Timer { Interval = 200 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 5 })
            {
                Queue<Func<bool>> passos = null;
                FormFoodsLancamentoTouch lancada = null;
                bool andando = false;
                timer.Tick += (s, e) =>
                {
                    // The touch screen, shown by the seller screen's Load, driven one step a tick as the table test does.
                    foreach (var tela in Application.OpenForms.OfType<FormFoodsLancamentoTouch>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        tela.Tag = "lançada";
                        lancada = tela;
                        passos = Lancar(tela);
                        passos.Enqueue(() => { if (tela.Visible && tela.DialogResult != DialogResult.OK) tela.Close(); return true; });
                    }
                    if (lancada != null && lancada.Visible && passos.Count > 0 && !andando)
                    {
                        andando = true;
                        lancada.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                if (erro != null)
                                    while (passos.Count > 1) passos.Dequeue();
                                if (passos.Peek()()) passos.Dequeue();
                            }
                            catch (Exception ex) { erro = erro ?? ex; }
                            finally { andando = false; }
                        }));
                    }
                    // The cash tile's amount: what is left to pay, confirmed.
                    foreach (var valor in Application.OpenForms.OfType<FormFoodsInformarValorPagamentoTouch>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        valor.Tag = "pago";
                        valor.btnAtribuirRestante.PerformClick();
                        valor.btnSalvar.PerformClick();
                    }
                    // Other dialogs are read and closed; after an error they are answered yes, so the screen can be left.
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormFoodsInformarValorPagamentoTouch) && !(f is FormFoodsLancamentoTouch) && !(f is FormFoodsPedidoItemAlteracaoTouch)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        if (erro != null)
                            caixa.DialogResult = DialogResult.Yes;
                        else
                            caixa.Close();
                    }
                };
                System.Threading.ThreadExceptionEventHandler falha = (o, a) => erro = erro ?? a.Exception;
                Application.ThreadException += falha;
                timer.Start();
                vendedores.Show();
                Application.DoEvents();
                Application.ThreadException -= falha;
            }
            if (erro != null)
                throw new Exception(string.Join(" | ", mensagens), erro);
            em.Clear();
            var pedido = em.Consultar<GPedidos>(p => p.Handle > 0).ToList().Single();
            Assert.Equal(30m, pedido.Total);
            Assert.Equal(new[] { ("REFRIGERANTE", 2m, 12m), ("X-BURGER", 1m, 18m) },
                em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).OrderBy(i => i.Handle).ToList().Select(i => (i.ItemDescricao, i.ItemQuant, i.ItemTotal)));
        }

        /// <summary>
        /// The touch screen's change window on a line whose group has an exception group of at least 2 and at most 3
        /// picks: the first and second picks (its + button) are kept, and F3 saves the two exceptions once each.
        /// </summary>
        [Fact]
        public void ExcecoesDeGrupoComMinimoDoisMarcadasNaAlteracaoESalvas()
        {
            var em = new EntityManagerBLL();
            var (filial, tipoMesa, consumidor, _, _) = FoodsMesaTests.Cardapio(em);
            var subgrupo = em.Consultar<Grupos2>(g => g.Nome == "LANCHES").Single();
            var molhos = new GrupoExcecao { Descricao = "MOLHOS", OrdemApresentacao = "1", Grupos2 = subgrupo, SelecaoMinima = 2, SelecaoMaxima = 3 };
            em.InsertAutoTransaction(molhos);
            foreach (var (nome, ordem) in new[] { ("KETCHUP", "1"), ("MOSTARDA", "2") })
                em.InsertAutoTransaction(new Grupos2Excecoes { Excecao = nome, Ordem = ordem, Gr2Handle = subgrupo, GrupoExcecao = molhos, Ativa = true });
            var pedido = new TempPedidos { FilHandle = filial, TPedHandle = tipoMesa, PesHandle = consumidor };
            em.InsertAutoTransaction(pedido);
            var burger = em.Consultar<Itens>(i => i.Codigo == "101").Single();
            var linha = new TempPedidosItem { GpeHandle = pedido, IteHandle = burger, ItemDescricao = "X-BURGER", ItemPreco = "1", ItemQuant = 1, ItemValor = 18m, ItemTotal = 18m };
            em.InsertAutoTransaction(linha);
            em.Clear();

            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new FormFoodsPedidoItemAlteracaoTouch { _foodsConfig = em.Consultar<FoodsConfig>(c => c.Handle > 0).Single(), _tempPedidosItem = em.Load<TempPedidosItem>(linha.Handle) })
            {
                // A refused pick's message box is read and closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f != tela).ToList())
                    {
                        mensagens.Add(caixa.Text + " " + string.Join(" ", caixa.Controls.Cast<Control>().Select(c => c.Text)));
                        caixa.Close();
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                foreach (var excecao in Tela.Campo<List<Grupos2Excecoes>>(tela, "_listaExcecoes").ToList())
                    Tela.Chamar(tela, "executarOperacaoFormaPgto", excecao, "AdicionarQuantidade");
                Assert.Equal(new[] { true, true }, Tela.Campo<List<Grupos2Excecoes>>(tela, "_listaExcecoes").Select(x => x._ExcecaoSelecionada));
                tela.btnSalvar.PerformClick();
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            Assert.Empty(mensagens);
            em.Clear();
            Assert.Equal(new[] { "KETCHUP", "MOSTARDA" }, em.Consultar<TempPedidosItemExcecao>(x => x.GipHandle.Handle == linha.Handle).ToList()
                .Select(x => x.ExcHandle.Excecao).OrderBy(x => x));
        }

        /// <summary>
        /// On the touch screen, through the X server: code 102 typed with Tab on the item box, the X-BURGER tile
        /// clicked, the first line's card with quantity 2 and F3, Salvar, the cash tile of the payment page and F3.
        /// </summary>
        private static Queue<Func<bool>> Lancar(FormFoodsLancamentoTouch tela)
        {
            var passos = new Queue<Func<bool>>();
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            var limite = DateTime.MaxValue;
            System.Windows.Forms.Form janela = tela;
            // A click on the first cell of a grid's row (a tile) or, with no grid, on the middle of a control of the window.
            Action<string, int> clicar = (nome, linha) =>
            {
                var controle = Tela.Campo<Control>(janela, nome);
                var celulas = controle.Controls.OfType<DataGridView>().SingleOrDefault();
                var celula = celulas == null ? controle.ClientRectangle : celulas.GetCellDisplayRectangle(0, linha, false);
                Clique(x, (celulas ?? controle).PointToScreen(new System.Drawing.Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2)));
                limite = DateTime.Now.AddSeconds(10);
            };
            passos.Enqueue(() => { clicar("lkpItem", 0); return true; });
            passos.Enqueue(() =>
            {
                foreach (char c in "102") Tecla(x, c);
                Tecla(x, 0xff09); // Tab
                XFlush(x);
                limite = DateTime.Now.AddSeconds(10);
                return true;
            });
            passos.Enqueue(() => Tela.Campo<IList<TempPedidosItem>>(tela, "_pedidoItem").Count == 1 || DateTime.Now > limite);
            passos.Enqueue(() => { clicar("grdItensGrupo2", 0); return true; });
            passos.Enqueue(() => Tela.Campo<IList<TempPedidosItem>>(tela, "_pedidoItem").Count == 2 || DateTime.Now > limite);
            // The first line's card opens its change window: quantity 2 typed, Tab and F3.
            passos.Enqueue(() => { clicar("grdPedidoItem", 0); return true; });
            passos.Enqueue(() => (janela = Application.OpenForms.OfType<FormFoodsPedidoItemAlteracaoTouch>().SingleOrDefault() ?? janela) != tela || DateTime.Now > limite);
            passos.Enqueue(() => { clicar("edtItemQuant", 0); return true; });
            passos.Enqueue(() =>
            {
                foreach (uint t in new uint[] { 0xff50, 0xff57, 0xff08, '2', 0xff09, 0xffc0 }) Tecla(x, t, t == 0xff57 ? 0xffe1u : 0); // Home, Shift+End, BackSpace, 2, Tab, F3
                XFlush(x);
                janela = tela;
                return true;
            });
            passos.Enqueue(() => Tela.Campo<Control>(tela, "lblTotalPedido").Text == "30,00" || DateTime.Now > limite);
            passos.Enqueue(() =>
            {
                Assert.Equal("30,00", Tela.Campo<Control>(tela, "lblTotalPedido").Text);
                clicar("btnSalvarPedido", 0);
                return true;
            });
            passos.Enqueue(() => Tela.Campo<DevExpress.XtraTab.XtraTabControl>(tela, "tbcPrincipal").SelectedTabPageIndex == 1 || DateTime.Now > limite);
            passos.Enqueue(() => { clicar("grdFormasPagtos", 0); return true; });
            passos.Enqueue(() => Tela.Campo<IList<InformacoesPagamento>>(tela, "_listPagamentos").Count == 1 || DateTime.Now > limite);
            passos.Enqueue(() => { Tecla(x, 0xffc0); XFlush(x); limite = DateTime.Now.AddSeconds(20); return true; }); // F3
            passos.Enqueue(() =>
            {
                if (DateTime.Now > limite) throw new Exception("O pedido não foi salvo.");
                return tela.DialogResult == DialogResult.OK;
            });
            passos.Enqueue(() => { XCloseDisplay(x); return true; });
            return passos;
        }
    }
}
