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
    /// A table on the Foods order screen, opened by the seller screen of the table mode
    /// (FormFoodsVendedor, modeloTela 1) on the user's branch with its Foods settings' seller, after
    /// the program's session clears: the free table is taken, two items are added at the menu's
    /// price table, a code that does not exist adds nothing and the order is saved; the table screen
    /// opened again (the branch keeps it open) takes the table's saved order, a line's quantity is
    /// changed through its Alterar button, the bill is paid in cash on the payment screen and the
    /// table is closed: its order and the order's NFC-e note are made by the product database's
    /// procedures, the note is authorised as an NFC-e with its items' taxes and the table is free again.
    /// </summary>
    public class FoodsMesaTests
    {
        /// <summary>Each test on a new schema.</summary>
        public FoodsMesaTests() { new BackupDocumentosTests.Banco(); }

        /// <summary>
        /// The user "garcom" on branch 9401 with its Foods settings (the table order type at the menu's price
        /// table, its NFC-e note type, the consumer and the waiter), the cash condition, table 7 free and
        /// the menu's items 101 (X-BURGER, 18.00) and 102 (REFRIGERANTE, 6.00).
        /// </summary>
        internal static (SigFiliais filial, Tipopedido tipoMesa, Pessoas consumidor, Condicoes dinheiro, FoodsMesas mesa) Cardapio(EntityManagerBLL em)
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "garcom", Administrador = true };
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m });
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca { CnpjCpfCliente = "12.345.678/0001-95" };
            NFeEnvioTests.FilialComNFCe(9401);
            var filial = em.Load<SigFiliais>(9401);
            NFeEnvioTests.TributacaoGeral(em);
            // The consumer may buy on credit: on a Sunday the cash condition's instalment falls due on the Monday
            // (p_Gera_Parcelas), which the screen would refuse to the consumer, so the sale goes through on any day.
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (51, 'Foods'), (151, 'Pedido Foods');" +
                "insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9401, 'GERAL', 'UTILIZA_MODULO_NFCE', 'SIM'), (9402, 'FRENTE_LOJA / FOODS', 'ENVIO_NFCE', '1'), (9406, 'FRENTE_LOJA / FOODS', 'PERMITIR_PEDIDO_APRAZO_CONSUMIDOR', 'SIM')");
            var serie = new Series { Codigo = "1" };
            em.InsertAutoTransaction(serie);
            var tipoNota = new Tiponota { Descricao = "VENDA FOODS", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(51), ModeloDocto = 65, NfOrigem = "P", SnfHandle = serie };
            em.InsertAutoTransaction(tipoNota);
            var tabela = new Tabelas { Descricao = "CARDAPIO" };
            em.InsertAutoTransaction(tabela);
            var tipoMesa = new Tipopedido { Descricao = "Mesa", TnoHandle = tipoNota, Modelo = em.Load<Modelos>(151), TabHandle = tabela, Preco = "1" };
            em.InsertAutoTransaction(tipoMesa);
            var consumidor = new Pessoas { Nome = "CONSUMIDOR", Ativo = true };
            em.InsertAutoTransaction(consumidor);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = consumidor, Cobranca = 1 });
            var garcom = new Vendedores { Apelido = "Garçom" };
            em.InsertAutoTransaction(garcom);
            em.InsertAutoTransaction(new FoodsConfigFilial { HandleFiliais = filial, HandleTipoPedidoMesa = tipoMesa, HandleTipoNotaMesa = tipoNota, HandleConsumidor = consumidor, HandleVendedor = garcom });
            em.InsertAutoTransaction(new SigFiliaisUsu { FilHandle = filial, Usuario = "garcom", Padrao = 1 });
            em.InsertAutoTransaction(new FoodsConfig { HabilitarQuantidadeItem = true, HabilitarValorUnitarioItem = true, HabilitarTotalItem = true });
            var forma = new FormaPagto { Descricao = "DINHEIRO", NfceYa02TPag = "01" };
            em.InsertAutoTransaction(forma);
            var dinheiro = new Condicoes { Descricao = "DINHEIRO", VisivelModuloFoods = true, FpgtoHandle = forma, ParcCentavo = 1 };
            em.InsertAutoTransaction(dinheiro);
            em.InsertAutoTransaction(new CondicoesParc { CndHandle = dinheiro, MesDia = "D" });
            var mesa = new FoodsMesas { Codigo = "7", Status = "LIVRE", Ativo = true };
            em.InsertAutoTransaction(mesa);
            var grupo = new Grupos1 { Nome = "LANCHES", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var subgrupo = new Grupos2 { Nome = "LANCHES" };
            em.InsertAutoTransaction(subgrupo);
            foreach (var (codigo, nome, preco) in new[] { ("101", "X-BURGER", 18m), ("102", "REFRIGERANTE", 6m) })
            {
                var item = new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = grupo, Gr2Handle = subgrupo, ClasFiscal = "21069090", ComposicaoBarra = "NÃO" };
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new Itetabfor { IteHandle = item, TabHandle = tabela, Valor11 = preco });
            }
            em.Clear();
            return (filial, tipoMesa, consumidor, dinheiro, mesa);
        }

        [Fact]
        public void MesaComDoisItensPagaEmDinheiroFechaEmPedidoENota()
        {
            var em = new EntityManagerBLL();
            var (_, _, _, dinheiro, mesa) = Cardapio(em);
            em.ExecuteNonQuery("update FOODS_CONFIG_FILIAL set ManterTelaLancamentoAberta = true");

            var mensagens = new List<string>();
            Exception erro = null;
            using (var timer = new Timer { Interval = 200 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 1 })
            {
                Queue<Func<bool>> passos = null;
                FormFoodsLancamentoCartaoMesa lancada = null;
                bool andando = false;
                int telas = 0;
                timer.Tick += (s, e) =>
                {
                    // The table screen, shown by the seller screen's Load: driven one step a tick (a step is done
                    // when it returns true), each out of the tick, so that the screen's own message loop handles
                    // the typed keys and the timer goes on ticking while a step's dialogs are open.
                    foreach (var tela in Application.OpenForms.OfType<FormFoodsLancamentoCartaoMesa>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        tela.Tag = "lançada";
                        lancada = tela;
                        // The first screen takes the order and saves it, the second changes it and bills it, the third is left.
                        passos = ++telas == 1 ? Lancar(tela, mensagens) : telas == 2 ? Alterar(tela) : new Queue<Func<bool>>();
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
                    // The payment screen: what is left to pay goes on the cash line (Insert), then saved.
                    foreach (var pagamento in Application.OpenForms.OfType<FormFoodsPedidoPagamento>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        pagamento.Tag = "pago";
                        var linhas = Tela.Campo<IList<InformacoesPagamento>>(pagamento, "_listPagamentos");
                        var atual = Tela.Campo<BindingSource>(pagamento, "bsPagamentos");
                        atual.Position = linhas.IndexOf(linhas.Single(l => l.HandleCondicaoPagamento == dinheiro.Handle));
                        Tela.Chamar(pagamento, "executarOperacaoFormaPgto", atual.Current, "AtribuirSaldo");
                        Tela.Chamar(pagamento, "btnSalvarPagamento_Click", pagamento, EventArgs.Empty);
                    }
                    // Messages and the error window of the item price are read and closed; after an
                    // error they are answered yes, so the table screen can be left.
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormFoodsPedidoPagamento) && !(f is FormFoodsLancamentoCartaoMesa) && !(f is FormFoodsPedidoItemAlteracao)).ToList())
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
            Assert.True(em.Load<FoodsMesas>(mesa.Handle).Status == "LIVRE", string.Join(" | ", mensagens));
            var pedido = em.Consultar<GPedidos>(p => p.FoodsMesaHandle == mesa.Handle).Single();
            Assert.Equal(("Baixado", 30m), (pedido.FSituacao, pedido.Total));
            Assert.Equal(new[] { ("X-BURGER", 1m, 18m), ("REFRIGERANTE", 2m, 12m) },
                em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).OrderBy(i => i.Handle).ToList().Select(i => (i.ItemDescricao, i.ItemQuant, i.ItemTotal)));
            Assert.Equal(30m, em.Consultar<GPedidosParc>(p => p.GpeHandle.Handle == pedido.Handle).Single().Valor);
            var nota = em.Consultar<NotaPedido>(n => n.GpeHandle.Handle == pedido.Handle).Select(n => n.NtaHandle).Distinct().ToList().Single();
            Assert.Equal((65, "000000001", 30m), (nota.ModeloDocto, nota.Numero, nota.Total));
            Assert.Equal(new[] { ("X-BURGER", 18m), ("REFRIGERANTE", 12m) }, em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteDescricao, i.Total)));
            Assert.Equal((30m, dinheiro.Handle), em.Consultar<NotaParc>(p => p.NtaHandle.Handle == nota.Handle).ToList().Select(p => (p.Valor, p.CndHandle.Handle)).Single());
            // Each item with its taxes from the branch's tax rule; the NFC-e sent is authorised.
            Assert.Equal(new[] { ("000", "5102", 3.24m), ("000", "5102", 2.16m) }, em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteTrib, i.TribCfop, i.IcmsValor)));
            Assert.True(em.Load<Notas>(nota.Handle).NfeStatus == "AUTORIZADA", string.Join(" | ", mensagens));
        }

        /// <summary>
        /// Table 7 with a saved order and table 8 free, on the table screen: Agrupar, table 8 and a stray "x" typed in the
        /// list and saved are refused with a message; the list corrected to table 8, saved and confirmed: table 8 is
        /// grouped under table 7, which lists it.
        /// </summary>
        [Fact]
        public void MesaAgrupadaDepoisDeUmaListaComTextoRecusada()
        {
            var em = new EntityManagerBLL();
            var (filial, tipoMesa, consumidor, _, mesa) = Cardapio(em);
            var mesaNova = new FoodsMesas { Codigo = "8", Status = "LIVRE", Ativo = true, Agrupamento = "" };
            em.InsertAutoTransaction(mesaNova);
            var pedido = new GPedidos { FilHandle = filial, PesHandle = consumidor, TpedHandle = tipoMesa, Data = DateTime.Today, FSituacao = "Pendente", FoodsMesaHandle = mesa.Handle, TotalItens = 18m, Total = 18m };
            em.InsertAutoTransaction(pedido);
            var item = em.Consultar<Itens>(i => i.Codigo == "101").Single();
            em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = filial.Handle, TpedHandle = tipoMesa.Handle, IteHandle = item, ItemDescricao = item.Descricao,
                ItemQuant = 1m, QtdContratada = 1m, FSaldo = 1m, ItemValor = 18m, ItemSubtotal = 18m, ItemTotal = 18m });
            em.ExecuteNonQuery($"update FOODS_MESAS set STATUS = 'OCUPADA', GPEHANDLE = {pedido.Handle}, AGRUPAMENTO = '' where HANDLE = {mesa.Handle}");
            em.Clear();

            var mensagens = new List<string>();
            Exception erro = null;
            using (var timer = new Timer { Interval = 200 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 1 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.OfType<FormFoodsLancamentoCartaoMesa>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        tela.Tag = "aberta";
                        tela.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Tela.Campo<Control>(tela, "lkpCartaoMesa").Text = "7";
                                Tela.Chamar(tela, "lkpCartaoMesa_Validated", tela, EventArgs.Empty);
                                Tela.Chamar(tela, "btnAgrupar_Click", tela, EventArgs.Empty);
                            }
                            catch (Exception ex) { erro = erro ?? ex; }
                            tela.Close();
                        }));
                    }
                    foreach (var agrupar in Application.OpenForms.OfType<FormFoodsAgruparCartaoMesa>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        agrupar.Tag = "aberta";
                        agrupar.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                // The list typed and left (which moves it into the numbers box), saved; then that box corrected.
                                Tela.Campo<Control>(agrupar, "edtListaHandleAgrupamento").Text = mesaNova.Handle + ",x";
                                Tela.Chamar(agrupar, "edtListaHandleAgrupamento_Leave", agrupar, EventArgs.Empty);
                                Tela.Chamar(agrupar, "btnSalvar_Click", agrupar, EventArgs.Empty);
                                Assert.True(agrupar.Visible, string.Join(" | ", mensagens));
                                Assert.Contains(mensagens, m => m.Contains("Algum registro inválido foi informado na lista de agrupamento"));
                                Tela.Campo<Control>(agrupar, "edtNumero").Text = mesaNova.Handle.ToString();
                                Tela.Chamar(agrupar, "btnSalvar_Click", agrupar, EventArgs.Empty);
                            }
                            catch (Exception ex) { erro = erro ?? ex; agrupar.DialogResult = DialogResult.Cancel; }
                        }));
                    }
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Tag == null && !(f is FormFoodsLancamentoCartaoMesa) && !(f is FormFoodsAgruparCartaoMesa)).ToList())
                    {
                        caixa.Tag = "lida";
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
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
            Assert.Equal(("AGRUPADA_VAZIA", "AGRUPADA_PRINCIPAL", mesaNova.Handle.ToString()),
                (em.Load<FoodsMesas>(mesaNova.Handle).Status, em.Load<FoodsMesas>(mesa.Handle).Status, em.Load<FoodsMesas>(mesa.Handle).Agrupamento));
        }

        /// <summary>
        /// Table 7 with a saved order of two items, on the table screen: the burger's Alterar, Excluir in the change dialog
        /// and the deletion confirmed; the order saved keeps the drinks alone.
        /// </summary>
        [Fact]
        public void ItemExcluidoPelaAlteracaoDoPedidoSalvoComDoisItens()
        {
            var em = new EntityManagerBLL();
            var (filial, tipoMesa, consumidor, _, mesa) = Cardapio(em);
            var pedido = new GPedidos { FilHandle = filial, PesHandle = consumidor, TpedHandle = tipoMesa, Data = DateTime.Today, FSituacao = "Pendente", FoodsMesaHandle = mesa.Handle, TotalItens = 30m, Total = 30m };
            em.InsertAutoTransaction(pedido);
            foreach (var (codigo, quantidade, valor) in new[] { ("101", 1m, 18m), ("102", 2m, 6m) })
            {
                var item = em.Consultar<Itens>(i => i.Codigo == codigo).Single();
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = filial.Handle, TpedHandle = tipoMesa.Handle, IteHandle = item, ItemDescricao = item.Descricao,
                    ItemQuant = quantidade, QtdContratada = quantidade, FSaldo = quantidade, ItemValor = valor, ItemSubtotal = quantidade * valor, ItemTotal = quantidade * valor });
            }
            em.ExecuteNonQuery($"update FOODS_MESAS set STATUS = 'OCUPADA', GPEHANDLE = {pedido.Handle} where HANDLE = {mesa.Handle}");
            em.Clear();

            var mensagens = new List<string>();
            Exception erro = null;
            using (var timer = new Timer { Interval = 200 })
            using (var vendedores = new FormFoodsVendedor { modeloTela = 1 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.OfType<FormFoodsLancamentoCartaoMesa>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        tela.Tag = "aberta";
                        tela.BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Tela.Campo<Control>(tela, "lkpCartaoMesa").Text = "7";
                                Tela.Chamar(tela, "lkpCartaoMesa_Validated", tela, EventArgs.Empty);
                                var burger = Tela.Campo<IList<TempPedidosItem>>(tela, "_pedidoItem").Single(i => i.ItemDescricao == "X-BURGER");
                                Tela.Chamar(tela, "executarOperacaoItem", burger, "Alterar");
                                Tela.Chamar(tela, "btnSalvarPedido_Click", tela, EventArgs.Empty);
                            }
                            catch (Exception ex) { erro = erro ?? ex; }
                            if (tela.Visible) tela.Close();
                        }));
                    }
                    // The change dialog answers Excluir, the deletion's reason dialog is confirmed, messages are read.
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible && f.Tag == null && !(f is FormFoodsLancamentoCartaoMesa)).ToList())
                    {
                        caixa.Tag = "lida";
                        if (caixa is FormFoodsPedidoItemAlteracao)
                        {
                            Tela.Chamar(caixa, "btnExcluir_Click", caixa, EventArgs.Empty);
                            continue;
                        }
                        if (caixa is FormFoodsPedidoItemCancelamento)
                        {
                            caixa.DialogResult = DialogResult.OK;
                            continue;
                        }
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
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
            var salvo = em.Load<FoodsMesas>(mesa.Handle).GpeHandle;
            Assert.True(em.Consultar<GItensPed>(i => i.GpeHandle.Handle == salvo).ToList().Select(i => i.ItemDescricao).SequenceEqual(new[] { "REFRIGERANTE" }), string.Join(" | ", mensagens));
        }

        /// <summary>
        /// On the table screen: table 7 taken, two items and an unknown code typed with Return on the item box through the
        /// X server's keyboard, each added, Salvar.
        /// </summary>
        private static Queue<Func<bool>> Lancar(FormFoodsLancamentoCartaoMesa tela, List<string> mensagens)
        {
            var passos = new Queue<Func<bool>>();
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            var lkpItem = Tela.Campo<Control>(tela, "lkpItem");
            var limite = DateTime.MaxValue;
            passos.Enqueue(() =>
            {
                Tela.Campo<Control>(tela, "lkpCartaoMesa").Text = "7";
                Tela.Chamar(tela, "lkpCartaoMesa_Validated", tela, EventArgs.Empty);
                Assert.Equal("OCUPADA", new EntityManagerBLL().Consultar<FoodsMesas>(m => m.Codigo == "7").Single().Status);
                return true;
            });
            foreach (var (codigo, quantidade) in new[] { ("101", 1m), ("102", 1m), ("999", 0m) })
            {
                passos.Enqueue(() =>
                {
                    XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero);
                    lkpItem.Focus();
                    foreach (char c in codigo) Tecla(x, c);
                    Tecla(x, 0xff0d); // Return
                    XFlush(x);
                    limite = DateTime.Now.AddSeconds(10);
                    return true;
                });
                // Return has left the item box (the screen's Tab), its code looked up.
                passos.Enqueue(() => !lkpItem.ContainsFocus || DateTime.Now > limite);
                passos.Enqueue(() =>
                {
                    Tela.Campo<Control>(tela, "edtItemQuantidade").Focus();
                    Application.DoEvents();
                    if (quantidade > 0)
                    {
                        Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtItemQuantidade").EditValue = quantidade;
                        Tela.Chamar(tela, "edtItemQuantidade_Validated", tela, EventArgs.Empty);
                    }
                    Tela.Chamar(tela, "btnItemAdicionar_Click", tela, EventArgs.Empty);
                    return true;
                });
            }
            passos.Enqueue(() =>
            {
                XCloseDisplay(x);
                Assert.Contains(mensagens, m => m.Contains("O produto não foi informado."));
                Assert.Equal("24,00", Tela.Campo<Control>(tela, "lblTotalPedido").Text);
                Tela.Chamar(tela, "btnSalvarPedido_Click", tela, EventArgs.Empty);
                return true;
            });
            return passos;
        }

        /// <summary>
        /// On the table screen again: table 7 taken with its saved order, the drink line's Alterar button clicked through the
        /// X server, quantity 2, Tab and F3 typed on the change dialog, Faturar.
        /// </summary>
        private static Queue<Func<bool>> Alterar(FormFoodsLancamentoCartaoMesa tela)
        {
            var passos = new Queue<Func<bool>>();
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            FormFoodsPedidoItemAlteracao alteracao = null;
            var limite = DateTime.MaxValue;
            passos.Enqueue(() =>
            {
                Tela.Campo<Control>(tela, "lkpCartaoMesa").Text = "7";
                Tela.Chamar(tela, "lkpCartaoMesa_Validated", tela, EventArgs.Empty);
                var view = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwItens");
                var grade = Tela.Campo<Control>(tela, "grdItens").Controls.OfType<DataGridView>().Single();
                int linha = Enumerable.Range(0, view.RowCount).Single(h => ((TempPedidosItem)view.GetRow(h)).ItemDescricao == "REFRIGERANTE");
                var alterar = Tela.Campo<DevExpress.XtraGrid.Columns.GridColumn>(tela, "gridColumnItemAlterar");
                var celula = grade.GetCellDisplayRectangle(grade.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == alterar).Index, linha, false);
                Clique(x, grade.PointToScreen(new System.Drawing.Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2)));
                limite = DateTime.Now.AddSeconds(10);
                return true;
            });
            passos.Enqueue(() => (alteracao = Application.OpenForms.OfType<FormFoodsPedidoItemAlteracao>().SingleOrDefault(f => f.Visible)) != null || DateTime.Now > limite);
            passos.Enqueue(() =>
            {
                Assert.True(alteracao != null, "O botão Alterar da linha não abriu a alteração do produto.");
                XSetInputFocus(x, alteracao.Handle, 2, IntPtr.Zero);
                foreach (uint tecla in new uint[] { '2', 0xff09, 0xffc0 }) Tecla(x, tecla); // 2, Tab, F3
                XFlush(x);
                limite = DateTime.Now.AddSeconds(10);
                return true;
            });
            passos.Enqueue(() => !alteracao.Visible || DateTime.Now > limite);
            passos.Enqueue(() =>
            {
                XCloseDisplay(x);
                if (alteracao.Visible) alteracao.Close();
                Assert.Equal("30,00", Tela.Campo<Control>(tela, "lblTotalPedido").Text);
                Tela.Chamar(tela, "btnFaturarPedido_Click", tela, EventArgs.Empty);
                return true;
            });
            return passos;
        }
    }
}
