using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Foods;
using Tela = Zalneren.Bi.Tests.Tela;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The Foods card panel as the main window's menu opens it (a child of the main window): a free card's number
    /// typed there opens the seller screen in card mode and the card screen, which takes the branch's consumer as
    /// its customer while its wait windows come and go; an item typed and F3 save the card's order for the consumer.
    /// </summary>
    public class FoodsCartaoTests
    {
        /// <summary>Each test on a new schema.</summary>
        public FoodsCartaoTests() { new BackupDocumentosTests.Banco(); }

        [Fact]
        public void CartaoDigitadoNoPainelSalvoComOConsumidor()
        {
            var em = new EntityManagerBLL();
            var (_, _, consumidor, _, _) = FoodsMesaTests.Cardapio(em);
            em.ExecuteNonQuery("update FOODS_CONFIG_FILIAL set HandleTipoPedidoCartao = HandleTipoPedidoMesa, HandleTipoNotaCartao = HandleTipoNotaMesa");
            em.InsertAutoTransaction(new FoodsCartoes { Codigo = "15", Status = "LIVRE", Ativo = true });
            em.Clear();

            var mensagens = new List<string>();
            Exception erro = null;
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            var laco = new ApplicationContext();
            using (var principal = new FormMain())
            using (var timer = new Timer { Interval = 200 })
            {
                principal.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), principal, "frmMain_Load");
                Tela.Chamar(principal, "CarregarLogo");
                principal.Show();
                var painel = new FormFoodsPainelCartoes { MdiParent = principal };
                painel.Show();
                Application.DoEvents();
                FormFoodsLancamentoCartaoMesa tela = null;
                Control lkpItem = null;
                var limite = DateTime.Now.AddSeconds(10);
                var fim = DateTime.Now.AddSeconds(90);
                var passos = new Queue<Func<bool>>();
                // The card's number typed with Return on the panel's card box.
                passos.Enqueue(() =>
                {
                    XSetInputFocus(x, principal.Handle, 2, IntPtr.Zero);
                    Tela.Campo<Control>(painel, "lkpCartao").Focus();
                    foreach (char c in "15") Tecla(x, c);
                    Tecla(x, 0xff0d); // Return
                    return true;
                });
                passos.Enqueue(() => (tela = Application.OpenForms.OfType<FormFoodsLancamentoCartaoMesa>().FirstOrDefault(f => f.Visible)) != null);
                // An item's code typed with Return on the card screen's item box, then added.
                passos.Enqueue(() =>
                {
                    lkpItem = Tela.Campo<Control>(tela, "lkpItem");
                    XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero);
                    lkpItem.Focus();
                    foreach (char c in "101") Tecla(x, c);
                    Tecla(x, 0xff0d);
                    limite = DateTime.Now.AddSeconds(10);
                    return true;
                });
                passos.Enqueue(() => !lkpItem.ContainsFocus || DateTime.Now > limite);
                passos.Enqueue(() => { Tela.Chamar(tela, "btnItemAdicionar_Click", tela, EventArgs.Empty); return true; });
                passos.Enqueue(() => { XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero); Tecla(x, 0xffc0); return true; }); // F3
                passos.Enqueue(() => !tela.Visible);
                bool andando = false;
                timer.Tick += (s, e) =>
                {
                    // Messages are read and closed; after an error or the time out they are answered yes and the
                    // screens left, so that the panel's loop ends.
                    bool parar = erro != null || DateTime.Now > fim;
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormFoodsLancamentoCartaoMesa) && !(f is FormFoodsVendedor)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        if (parar)
                            caixa.DialogResult = DialogResult.Yes;
                        else
                            caixa.Close();
                    }
                    if (parar)
                    {
                        foreach (var aberta in Application.OpenForms.OfType<FormFoodsLancamentoCartaoMesa>().Where(f => f.Visible).ToList())
                            aberta.Close();
                        if (!Application.OpenForms.OfType<FormFoodsLancamentoCartaoMesa>().Any(f => f.Visible))
                            laco.ExitThread();
                        return;
                    }
                    if (passos.Count == 0)
                    {
                        laco.ExitThread();
                        return;
                    }
                    if (andando)
                        return;
                    andando = true;
                    principal.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (passos.Peek()()) passos.Dequeue();
                            XFlush(x);
                        }
                        catch (Exception ex) { erro = erro ?? ex; }
                        finally { andando = false; }
                    }));
                };
                System.Threading.ThreadExceptionEventHandler falha = (o, a) => erro = erro ?? a.Exception;
                Application.ThreadException += falha;
                timer.Start();
                Application.Run(laco);
                timer.Stop();
                Application.ThreadException -= falha;
                painel.Close();
            }
            XCloseDisplay(x);
            if (erro != null)
                throw new Exception(string.Join(" | ", mensagens), erro);
            em.Clear();
            var cartao = em.Consultar<FoodsCartoes>(c => c.Codigo == "15").Single();
            Assert.True(cartao.Status == "OCUPADO", string.Join(" | ", mensagens));
            var pedido = em.Consultar<GPedidos>(p => p.Handle == cartao.GpeHandle).Single();
            Assert.Equal(consumidor.Handle, pedido.PesHandle.Handle);
            Assert.Equal(new[] { "X-BURGER" }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).Select(i => i.ItemDescricao).ToList());
        }

        /// <summary>
        /// The card panel's product launch dialog (as abrirTelaLancamentoProduto opens it) on a free card: a product kept
        /// by lots, one of its lots and Salvar; the card's order line carries that lot.
        /// </summary>
        [Fact]
        public void ProdutoComLoteLancadoNoCartaoLevaOLote()
        {
            var em = new EntityManagerBLL();
            FoodsMesaTests.Cardapio(em);
            em.ExecuteNonQuery("update FOODS_CONFIG_FILIAL set HandleTipoPedidoCartao = HandleTipoPedidoMesa, HandleTipoNotaCartao = HandleTipoNotaMesa; update TIPOPEDIDO set FIL_HANDLE = 9401; update ITENS set LOTE = true where CODIGO = '101'");
            var lote = new LoteEstoque { IteHandle = em.Consultar<Itens>(i => i.Codigo == "101").Single().Handle, Lote = "L-1", Data = DateTime.Today };
            em.InsertAutoTransaction(lote);
            em.InsertAutoTransaction(new FoodsCartoes { Codigo = "16", Status = "LIVRE", Ativo = true });
            em.Clear();

            var mensagens = new List<string>();
            Exception erro = null;
            var resultado = DialogResult.None;
            using (var timer = new Timer { Interval = 200 })
            using (var frm = new FormFoodsIncluirItemCartaoMesa { _modeloLancamento = "Cartão", _cartao = em.Consultar<FoodsCartoes>(c => c.Codigo == "16").Single() })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormFoodsIncluirItemCartaoMesa)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                    if (!frm.Visible || frm.Tag != null)
                        return;
                    frm.Tag = "lançado";
                    frm.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            Tela.Campo<Control>(frm, "lkpItem").Text = "101";
                            Tela.Chamar(frm, "lkpItem_Leave", frm, EventArgs.Empty);
                            Tela.Campo<Control>(frm, "lkpLoteEstoque").Text = lote.Handle.ToString();
                            Tela.Chamar(frm, "lkpLoteEstoque_Leave", frm, EventArgs.Empty);
                            Tela.Campo<DevExpress.XtraEditors.BaseEdit>(frm, "edtItemQuant").EditValue = 1m;
                            Tela.Chamar(frm, "btnSalvar_Click", frm, EventArgs.Empty);
                        }
                        catch (Exception ex) { erro = ex; frm.Close(); }
                    }));
                };
                timer.Start();
                resultado = frm.ShowDialog();
            }
            if (erro != null)
                throw new Exception(string.Join(" | ", mensagens), erro);
            Assert.True(resultado == DialogResult.OK, string.Join(" | ", mensagens));
            em.Clear();
            var cartao = em.Consultar<FoodsCartoes>(c => c.Codigo == "16").Single();
            Assert.Equal(lote.Handle, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == cartao.GpeHandle).Single().LteHandle?.Handle);
        }
    }
}
