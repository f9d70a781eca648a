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
            FormFoodsPedidoItemAlteracao alteracao = null;
            string passo = "balcão";
            var mensagens = NaTelaMaior(null, (balcao, janela, x) =>
            {
                var itens = Tela.Campo<IList<TempPedidosItem>>(balcao, "_pedidoItem");
                // The change is closed.
                if (janela is FormFoodsPedidoItemAlteracao aberta) { alteracao = aberta; aberta.Close(); return false; }
                if (alteracao != null || janela != null) return alteracao != null;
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
                    ClicarNaCelula(x, balcao, "grdItens", "gridColumnItemAlterar");
                }
                return false;
            });
            Assert.True(alteracao != null, "O botão Alterar da linha não abriu a alteração do produto. " + string.Join(" | ", mensagens));
            Assert.Equal("X-BURGER", alteracao._tempPedidosItem.ItemDescricao);
        }

        /// <summary>
        /// On the counter screen in its larger layout, with the last orders shown (MOSTRAR_ULTIMOS_PEDIDOS_BALCAO = SIM): a
        /// customer's phone typed with Return lists the products of the customer's settled order; a click through the X server
        /// on the detail button of the last products' current row opens the item's view, and once it is closed one click on the
        /// item box and a code typed with Return add its line (the click on the button started no text edit of the grid's
        /// cell, which took the keys and the next click).
        /// </summary>
        [Fact]
        public void ItemDigitadoDepoisDoDetalheDoUltimoProdutoFechado()
        {
            string passo = "telefone";
            List<string> linhas = null;
            var mensagens = NaTelaMaior(em =>
            {
                em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9405, 'FRENTE_LOJA / FOODS', 'MOSTRAR_ULTIMOS_PEDIDOS_BALCAO', 'SIM')");
                var cliente = new Pessoas { Nome = "CLIENTE FIEL", Ativo = true };
                em.InsertAutoTransaction(cliente);
                var endereco = new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Endereco = "Rua A" };
                em.InsertAutoTransaction(endereco);
                em.InsertAutoTransaction(new PessoasFone { PesHandle = cliente, PecHandle = endereco, Numero = "(41) 3333-4444", NumeroSemMascara = "4133334444" });
                var pedido = new GPedidos { PesHandle = cliente, CliNome = cliente.Nome, Modelo = em.Load<Modelos>(151), Data = DateTime.Today.AddDays(-3), FSituacao = "Baixado", Total = 18m };
                em.InsertAutoTransaction(pedido);
                var item = em.Consultar<Itens>(i => i.Codigo == "101").Single();
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, IteHandle = item, ItemDescricao = item.Descricao, ItemQuant = 1, ItemValor = 18m, ItemTotal = 18m, GipHandleOrigem = 0 });
            }, (balcao, janela, x) =>
            {
                // The item's view is closed.
                if (janela is FormFoodsPedidoItemConsulta consulta) { consulta.Close(); passo = "clique"; return false; }
                if (janela != null) return false;
                var itens = Tela.Campo<IList<TempPedidosItem>>(balcao, "_pedidoItem");
                var caixa = Tela.Campo<Control>(balcao, "lkpItem");
                if (passo == "telefone")
                {
                    passo = "detalhe";
                    Tela.Campo<Control>(balcao, "lkpClienteTelefone").Focus();
                    foreach (char c in "4133334444") Tecla(x, c);
                    Tecla(x, 0xff0d);
                }
                else if (passo == "detalhe" && (Tela.Campo<System.Collections.IList>(balcao, "_ultimosProdutosDaPessoa")?.Count ?? 0) > 0)
                {
                    passo = "aberto";
                    ClicarNaCelula(x, balcao, "grdUltimosProdutos", "gridColumnUltProdutosDetalhe");
                }
                else if (passo == "clique")
                {
                    passo = "código";
                    Clique(x, caixa.PointToScreen(new System.Drawing.Point(caixa.Width / 4, caixa.Height / 2)));
                }
                else if (passo == "código")
                {
                    passo = "item";
                    foreach (char c in "102") Tecla(x, c);
                    Tecla(x, 0xff0d);
                }
                else if (passo == "item" && Tela.Campo<Itens>(balcao, "_item") != null) Tecla(x, 0xff0d);
                linhas = itens?.Select(i => i.ItemDescricao).ToList();
                return passo == "item" && linhas?.Count > 0;
            });
            Assert.True(linhas?.Count > 0, "O item digitado depois do detalhe fechado não entrou (passo " + passo + "). " + string.Join(" | ", mensagens));
            Assert.Equal(new[] { "REFRIGERANTE" }, linhas);
        }

        /// <summary>
        /// On the counter screen with the built-in simulated scale (GERAL/UTILIZA_LEITURA_PESO_BALANCA = FAKE) and the scale
        /// module (UTILIZA_MODULO_BALANCA = SIM): a scale item typed with Return is weighed by the screen's timer, and a weight
        /// above the item's limit swaps it for its linked item, one unit at that item's table price, total included.
        /// </summary>
        [Fact]
        public void PesoAcimaDoLimiteTrocaOItemPeloPrecoDaTabela()
        {
            string passo = "balcão", arquivo = null;
            List<TempPedidosItem> linhas = null;
            try
            {
                var mensagens = NaTelaMaior(em =>
                {
                    em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9407, 'GERAL', 'UTILIZA_LEITURA_PESO_BALANCA', 'FAKE'), (9408, 'GERAL', 'UTILIZA_MODULO_BALANCA', 'SIM')");
                    var equipamento = new BalancaEquipamento { Descricao = "SIMULADA", Porta = "COM1", Velocidade = 9600, Bitsdedados = 8, Bitsdeparada = 1, CapacidadeLeitura = 3000, Paridade = "" };
                    em.InsertAutoTransaction(equipamento);
                    var refrigerante = em.Consultar<Itens>(i => i.Codigo == "102").Single();
                    refrigerante.VendaValor = 5m;
                    em.UpdateAutoTransaction(refrigerante, refrigerante.Handle);
                    var lanche = em.Consultar<Itens>(i => i.Codigo == "101").Single();
                    lanche.ComposicaoBarra = "Balança";
                    lanche.PesoLimite = 0.1m;
                    lanche.IteHandle = refrigerante;
                    em.UpdateAutoTransaction(lanche, lanche.Handle);
                    // The terminal's scale settings, which the screen reads beside its own.
                    arquivo = Zalneren.Forms.GlobalUsuario.PathConfig + "FormConfigBalancaTerminal.xml";
                    System.IO.File.WriteAllText(arquivo, "<Root><Configuracoes><HandleEquipamento>" + equipamento.Handle + "</HandleEquipamento><AcaoSalvar>Manual</AcaoSalvar></Configuracoes></Root>");
                }, (balcao, janela, x) =>
                {
                    // A round of readings without weight asks whether to go on: yes.
                    if (janela != null) { janela.DialogResult = DialogResult.Yes; return false; }
                    if (passo == "balcão")
                    {
                        passo = "balança";
                        Tela.Campo<Control>(balcao, "lkpItem").Focus();
                        foreach (char c in "101") Tecla(x, c);
                        Tecla(x, 0xff0d);
                    }
                    linhas = Tela.Campo<IList<TempPedidosItem>>(balcao, "_pedidoItem")?.ToList();
                    return linhas?.Count > 0;
                });
                Assert.True(linhas?.Count > 0, "O item pesado não entrou. " + string.Join(" | ", mensagens));
            }
            finally { if (arquivo != null) System.IO.File.Delete(arquivo); }
            Assert.Equal(new[] { ("REFRIGERANTE", 1m, 6m, 6m) }, linhas.Select(i => (i.ItemDescricao, i.ItemQuant, i.ItemValor, i.ItemTotal)));
        }

        /// <summary>
        /// The delivery screen as the scheduled orders' Incluir opens it, with each customer's own seller
        /// (UTILIZAR_VENDEDOR_PESSOA = SIM), on the user's branch that has no Foods settings: the screen opens.
        /// </summary>
        [Fact]
        public void DeliveryDaFilialSemConfiguracaoFoodsAbreComOVendedorDaPessoa()
        {
            var em = new EntityManagerBLL();
            var (filial, _, _, _, _) = FoodsMesaTests.Cardapio(em);
            em.ExecuteNonQuery("delete from FOODS_CONFIG_FILIAL; insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9409, 'FRENTE_LOJA / FOODS', 'UTILIZAR_VENDEDOR_PESSOA', 'SIM')");
            Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario = filial;
            em.InsertAutoTransaction(new PdvConfig());
            em.InsertAutoTransaction(new PdvConfigFilial { HandleFiliais = filial });
            em.Clear();

            var mensagens = new List<string>();
            bool aberta = false;
            using (var timer = new Timer { Interval = 300 })
            using (var tela = new FormFoodsLancamentoDeliveryBalcao { _modeloLancamento = "Delivery" })
            {
                var limite = DateTime.Now.AddSeconds(60);
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible && f != tela).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                    aberta |= tela.Visible;
                    if (tela.Visible || DateTime.Now > limite) tela.Close();
                };
                timer.Start();
                System.Threading.ThreadExceptionEventHandler falha = (o, a) => mensagens.Add(a.Exception.ToString());
                Application.ThreadException += falha;
                try { tela.ShowDialog(); }
                catch (Exception ex) { mensagens.Add(ex.ToString()); }
                Application.ThreadException -= falha;
            }
            Assert.True(aberta && !mensagens.Any(m => m.Contains("Exception")), string.Join(" | ", mensagens));
        }

        /// <summary>A click through the X server on a grid's first row, in a column's cell.</summary>
        static void ClicarNaCelula(IntPtr x, FormFoodsLancamentoDeliveryBalcao balcao, string grid, string coluna)
        {
            var grade = Tela.Campo<Control>(balcao, grid).Controls.OfType<DataGridView>().Single();
            var alvo = Tela.Campo<DevExpress.XtraGrid.Columns.GridColumn>(balcao, coluna);
            var celula = grade.GetCellDisplayRectangle(grade.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == alvo).Index, 0, false);
            Clique(x, grade.PointToScreen(new System.Drawing.Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2)));
        }

        /// <summary>
        /// Opens, on the Foods menu of FoodsMesaTests.Cardapio (and the rows that <paramref name="dados"/> adds), the seller screen
        /// of the counter mode, whose counter screen is in its larger layout (DELIVERY_BALCAO_FONTE_MAIOR = SIM), and at each
        /// tick hands <paramref name="passo"/> the counter screen, the window open over it (or null) and the X display, until
        /// it answers true or a minute has passed; then closes the screen, the question on leaving it answered yes. Gives back
        /// the messages and errors seen.
        /// </summary>
        static List<string> NaTelaMaior(Action<EntityManagerBLL> dados, Func<FormFoodsLancamentoDeliveryBalcao, System.Windows.Forms.Form, IntPtr, bool> passo)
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
            dados?.Invoke(em);
            em.Clear();

            var mensagens = new List<string>();
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var timer = new Timer { Interval = 300 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 4 })
            {
                var limite = DateTime.Now.AddSeconds(60);
                bool fechado = false;
                timer.Tick += (s, e) =>
                {
                    var balcao = Application.OpenForms.OfType<FormFoodsLancamentoDeliveryBalcao>().FirstOrDefault(f => f.Visible);
                    if (balcao == null) return;
                    var janela = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Modal && f.Visible && !(f is FormFoodsLancamentoDeliveryBalcao));
                    if (fechado)
                    {
                        if (janela == null) return;
                        mensagens.Add(janela.GetType().Name + " " + string.Join(" ", janela.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(janela) as string)));
                        janela.DialogResult = DialogResult.Yes;
                        return;
                    }
                    if (janela == null) XSetInputFocus(x, balcao.Handle, 2, IntPtr.Zero);
                    if (passo(balcao, janela, x) || DateTime.Now > limite)
                    {
                        fechado = true;
                        balcao.BeginInvoke((Action)balcao.Close);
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
            return mensagens;
        }
    }
}
