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
    /// The Foods Central Delivery screen, opened by the seller screen of its mode (FormFoodsVendedor,
    /// modeloTela 6) with the default smaller-font layout.
    /// </summary>
    public class FoodsCentralDeliveryTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        /// <summary>
        /// The table screen's menu and branch (FoodsMesaTests.Cardapio) with the branch's delivery order type at the
        /// menu's price table and its NFC-e note type, the per-region freight of Central Delivery and the customer
        /// "CLIENTE DELIVERY", phone (11) 3333-4444, living in Centro, a neighbourhood of the branch's region.
        /// </summary>
        internal static Pessoas Central(EntityManagerBLL em)
        {
            var (filial, tipoMesa, consumidor, _, _) = FoodsMesaTests.Cardapio(em);
            var tipoNota = em.Load<Tipopedido>(tipoMesa.Handle).TnoHandle;
            var delivery = new Tipopedido { Descricao = "Delivery", TnoHandle = tipoNota, Modelo = em.Load<Modelos>(151), TabHandle = em.Load<Tipopedido>(tipoMesa.Handle).TabHandle, Preco = "1" };
            em.InsertAutoTransaction(delivery);
            var foods = em.Consultar<FoodsConfigFilial>(c => c.HandleFiliais.Handle == filial.Handle).Single();
            foods.HandleTipoPedidoDelivery = delivery;
            foods.HandleTipoPedidoBalcao = delivery;
            foods.HandleTipoNotaDelivery = tipoNota;
            em.UpdateAutoTransaction(foods, foods.Handle);
            Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario = filial;
            em.InsertAutoTransaction(new PdvConfig { Descricao = "PDV", HandleConsumidor = consumidor });
            em.InsertAutoTransaction(new PdvConfigFilial { HandleFiliais = filial, HandleTipoPedidoCupom = delivery, HandleTipoNotaCupom = tipoNota, HandleConsumidor = consumidor, HandleVendedor = foods.HandleVendedor });
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9403, 'FOODS', 'UTILIZA_FRETE_REGIAO_CENTRALDELIVERY', 'SIM')");
            var cidade = em.Load<Cidades>(9301);
            var regiao = new RegioesCidade { Nome = "CENTRO", CidHandle = cidade, FilialHandle = em.Load<SigFiliais>(filial.Handle), ValorFrete = 5m };
            em.InsertAutoTransaction(regiao);
            var bairro = new Bairros { Nome = "Centro", CidHandle = cidade, RegHandle = regiao };
            em.InsertAutoTransaction(bairro);
            var cliente = new Pessoas { Nome = "CLIENTE DELIVERY", Ativo = true };
            em.InsertAutoTransaction(cliente);
            var endereco = new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Endereco = "Rua C", Numero = 30, Bairro = "Centro", BaiHandle = bairro, CidHandle = cidade };
            em.InsertAutoTransaction(endereco);
            em.InsertAutoTransaction(new PessoasFone { PesHandle = cliente, PecHandle = endereco, Numero = "(11) 3333-4444", NumeroSemMascara = "1133334444", Tipo = "Telefone" });
            em.Clear();
            return cliente;
        }

        /// <summary>
        /// Central Delivery with the default layout: the customer's phone and an item's code typed with Return
        /// through the X server's keyboard, the branch found by the neighbourhood's region, Return through the
        /// item's fields to Adicionar, F3, and on the payment screen Insert (what is left on the cash line) and
        /// F3: the customer's order is saved with its item on the branch.
        /// </summary>
        [Fact]
        public void PedidoDoClientePeloTelefoneSalvoPeloPagamento()
        {
            var em = new EntityManagerBLL();
            var cliente = Central(em);

            Abrir(Lancar, "A tela não salvou o pedido.");
            em.Clear();
            var pedido = em.Consultar<GPedidos>(p => p.PesHandle.Handle == cliente.Handle).Single();
            Assert.Equal((9401, 18m), (pedido.FilHandle.Handle, pedido.Total));
            Assert.Equal(new[] { ("X-BURGER", 1m, 18m) },
                em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).ToList().Select(i => (i.ItemDescricao, i.ItemQuant, i.ItemTotal)));
        }

        /// <summary>
        /// Opens the seller screen, which shows Central Delivery, and runs the steps of lancar on it one a timer tick,
        /// with the payment screen paid by Insert and F3 and messages closed; returns the messages shown.
        /// </summary>
        internal static List<string> Abrir(Func<FormFoodsLancamentoCentralDelivery, IntPtr, Queue<Func<bool>>> lancar, string seDemorar)
        {
            var mensagens = new List<string>();
            Exception erro = null;
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            var limite = DateTime.Now.AddMinutes(2);
            using (var timer = new Timer { Interval = 200 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 6 })
            {
                Queue<Func<bool>> passos = null;
                FormFoodsLancamentoCentralDelivery lancada = null;
                bool andando = false;
                timer.Tick += (s, e) =>
                {
                    // The screen, shown by the seller screen's Load, driven one step a tick out of the tick, as the table test does.
                    foreach (var tela in Application.OpenForms.OfType<FormFoodsLancamentoCentralDelivery>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        tela.Tag = "lançada";
                        lancada = tela;
                        passos = lancar(tela, x);
                    }
                    if (DateTime.Now > limite && erro == null)
                        erro = new TimeoutException(seDemorar);
                    if (lancada != null && lancada.Visible && !andando && (passos.Count > 0 || erro != null))
                    {
                        andando = true;
                        lancada.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                if (erro != null) { passos.Clear(); lancada.Close(); }
                                else if (passos.Peek()()) passos.Dequeue();
                            }
                            catch (Exception ex) { erro = erro ?? ex; }
                            finally { andando = false; }
                        }));
                    }
                    // The payment screen: Insert on its lines puts what is left to pay on the cash line, then F3 saves.
                    foreach (var pagamento in Application.OpenForms.OfType<FormFoodsPedidoPagamento>().Where(f => f.Visible).ToList())
                    {
                        XSetInputFocus(x, pagamento.Handle, 2, IntPtr.Zero);
                        if (pagamento.Tag == null)
                        {
                            pagamento.Tag = "pago";
                            pagamento.grdPagamentos.Focus();
                            Tecla(x, 0xff63); // Insert
                        }
                        else
                            Tecla(x, 0xffc0); // F3
                        XFlush(x);
                    }
                    // Messages are read and closed; after an error they are answered yes, so the screen can be left.
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormFoodsPedidoPagamento) && !(f is FormFoodsLancamentoCentralDelivery)).ToList())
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
            XCloseDisplay(x);
            if (erro != null)
                throw new Exception(string.Join(" | ", mensagens), erro);
            return mensagens;
        }

        internal static Func<bool> Teclar(Control tela, IntPtr x, uint[] teclas) => () =>
        {
            XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero);
            foreach (uint tecla in teclas) Tecla(x, tecla);
            XFlush(x);
            return true;
        };

        /// <summary>
        /// The keys a user types: the phone and Return, which finds the customer and her branch and moves to the
        /// item box; the code and Return, then Return through quantity, price and total to Adicionar; F3.
        /// </summary>
        private static Queue<Func<bool>> Lancar(FormFoodsLancamentoCentralDelivery tela, IntPtr x)
        {
            var passos = new Queue<Func<bool>>();
            var lkpClienteTelefone = Tela.Campo<Control>(tela, "lkpClienteTelefone");
            var lkpItem = Tela.Campo<Control>(tela, "lkpItem");
            Func<uint[], Func<bool>> teclar = teclas => Teclar(tela, x, teclas);
            passos.Enqueue(() => { lkpClienteTelefone.Focus(); return true; });
            passos.Enqueue(teclar("1133334444".Select(c => (uint)c).Concat(new uint[] { 0xff0d }).ToArray()));
            passos.Enqueue(() => lkpItem.ContainsFocus);
            passos.Enqueue(() =>
            {
                Assert.Equal(("CLIENTE DELIVERY", "9401 | Mercado"), (Tela.Campo<Control>(tela, "lblClienteNome").Text, Tela.Campo<Control>(tela, "lkpFilial").Text));
                return true;
            });
            passos.Enqueue(teclar(new uint[] { '1', '0', '1', 0xff0d }));
            passos.Enqueue(() => !lkpItem.ContainsFocus);
            for (int i = 0; i < 4; i++)
                passos.Enqueue(teclar(new uint[] { 0xff0d }));
            passos.Enqueue(() => Tela.Campo<Control>(tela, "lblTotalPedido").Text == "18,00");
            passos.Enqueue(teclar(new uint[] { 0xffc0 })); // F3
            return passos;
        }
    }

    /// <summary>
    /// Central Delivery's per-region freight (FoodsCentralDeliveryTests.Central) for a customer outside the regions,
    /// in a class of its own, since the branch's set-up goes into the database once.
    /// </summary>
    public class FoodsCentralDeliveryRegiaoTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        /// <summary>
        /// With per-region freight, a customer whose neighbourhood has no region, typed by her phone: the screen
        /// says that no region was found and shows the customer, instead of failing on the missing region.
        /// </summary>
        [Fact]
        public void ClienteDeBairroSemRegiaoAvisadoPelaTela()
        {
            var em = new EntityManagerBLL();
            FoodsCentralDeliveryTests.Central(em);
            var cidade = em.Load<Cidades>(9301);
            var bairro = new Bairros { Nome = "Vila", CidHandle = cidade };
            em.InsertAutoTransaction(bairro);
            var cliente = new Pessoas { Nome = "CLIENTE SEM REGIAO", Ativo = true };
            em.InsertAutoTransaction(cliente);
            var endereco = new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Endereco = "Rua V", Numero = 5, Bairro = "Vila", BaiHandle = bairro, CidHandle = cidade };
            em.InsertAutoTransaction(endereco);
            em.InsertAutoTransaction(new PessoasFone { PesHandle = cliente, PecHandle = endereco, Numero = "(11) 5555-6666", NumeroSemMascara = "1155556666", Tipo = "Telefone" });
            em.Clear();

            var mensagens = FoodsCentralDeliveryTests.Abrir((tela, x) =>
            {
                var passos = new Queue<Func<bool>>();
                passos.Enqueue(() => { Tela.Campo<Control>(tela, "lkpClienteTelefone").Focus(); return true; });
                passos.Enqueue(FoodsCentralDeliveryTests.Teclar(tela, x, "1155556666".Select(c => (uint)c).Concat(new uint[] { 0xff0d }).ToArray()));
                passos.Enqueue(() => Tela.Campo<Control>(tela, "lblClienteNome").Text == "CLIENTE SEM REGIAO");
                passos.Enqueue(() => { tela.Close(); return true; });
                return passos;
            }, "A tela não mostrou o cliente.");
            Assert.Contains(mensagens, m => m.Contains("Não foi encontrada região no endereço do cliente"));
        }
    }
}
