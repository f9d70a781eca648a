using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The sales order (model 151) as Trade's menu opens it: the orders search, its Incluir into the
    /// order screen, items taken through the item screen at their table prices with their taxes
    /// (the product database's tax rule) and stock figures, saved with its seller, total and
    /// instalments, and reopened from the search.
    /// </summary>
    public class PedidoVendaTests : IClassFixture<BancoPesquisaFixture>
    {
        private static Pessoas cliente;
        private static Vendedores vendedor;
        private static Tipopedido tipoPedido;
        private static Condicoes condicao;
        private static Condicoes condicaoCliente;
        private static Uf parana;
        private static Itens parafuso, porca;
        private static PreOrcamento preOrcamento;

        public PedidoVendaTests()
        {
            PessoaDaPesquisaTests.Entrar();
            if (cliente == null)
            {
                Cadastrar(new EntityManagerBLL());
                // Logged in again, on the branch now in its city.
                new EntityManagerBLL().Clear();
                PessoaDaPesquisaTests.Entrar();
            }
            GlobalConfig.Config.EstNegFat = null;
            new EntityManagerBLL().Clear();
        }

        /// <summary>
        /// The user's branch in Curitiba, a customer there who pays ICMS, a seller, the sales order
        /// type (reserving stock, its NF-e note type, price table and condition), two items in the
        /// table, a general tax rule and a product rule for the second item, ten screws in stock.
        /// </summary>
        private static void Cadastrar(EntityManagerBLL em)
        {
            var filial = GlobalConfig.Config.FilHandle;
            parana = new Uf { Sigla = "PR", Nome = "Paraná" };
            em.InsertAutoTransaction(parana);
            var curitiba = new Cidades { Nome = "Curitiba", UfHandle = parana };
            em.InsertAutoTransaction(curitiba);
            em.ExecuteNonQuery("update SIG_FILIAIS set CID_HANDLE = " + curitiba.Handle + " where HANDLE = " + filial.Handle +
                "; insert into Modelos (HANDLE, DESCRICAO) values (55, 'NF-e'), (151, 'Pedido de Venda')" +
                "; insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (4001, 'PEDIDO', 'CALCULA_IMPOSTO_PEDIDO', 'SIM')");
            var venda = new TributacaoAplicacao { Descricao = "VENDA" };
            em.InsertAutoTransaction(venda);
            var tipoNota = new Tiponota { Descricao = "VENDA NF-e", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(55), ModeloDocto = 55, NfOrigem = "P", TribAplicHandle = venda };
            em.InsertAutoTransaction(tipoNota);
            var tabela = new Tabelas { Descricao = "ATACADO" };
            em.InsertAutoTransaction(tabela);
            condicao = new Condicoes { Descricao = "30 DIAS", ParcCentavo = 1, Classificacao = "Ambas" };
            em.InsertAutoTransaction(condicao);
            em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = 30 });
            tipoPedido = new Tipopedido { Descricao = "VENDA", FilHandle = filial, TnoHandle = tipoNota, Modelo = em.Load<Modelos>(151), TabHandle = tabela, Preco = "1",
                ReservaEstoque = 1, VerificaComissao = 1, Condicao = 1, CndHandle = condicao, Frete = "CIF" };
            em.InsertAutoTransaction(tipoPedido);
            vendedor = new Vendedores { Apelido = "Rita", Nome = "Rita Alves", Comissao1 = 3m };
            em.InsertAutoTransaction(vendedor);
            // The customer's default seller and payment condition.
            condicaoCliente = new Condicoes { Descricao = "28 DIAS", ParcCentavo = 1, Classificacao = "Ambas" };
            em.InsertAutoTransaction(condicaoCliente);
            em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicaoCliente, MesDia = "D", Dia = 28 });
            cliente = new Pessoas { FilHandle = filial, Codigo = 40, Nome = "MERCADO BOM", Tipo = "J", CgcCpf = "11.222.333/0001-81", Ativo = true, Indcli = true, Contribuinte = true, VenHandle = vendedor, CndHandle = condicaoCliente };
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Endereco = "Rua XV", Numero = 10, CidHandle = curitiba });
            // The user sees her seller's orders in the search.
            em.InsertAutoTransaction(new UsuarioVendedores { UsuHandle = Zalneren.Forms.GlobalUsuario.Usuario, VenHandle = vendedor });
            var grupo = new Grupos1 { Nome = "FERRAGENS", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var subgrupo = new Grupos2 { Nome = "FIXADORES" };
            em.InsertAutoTransaction(subgrupo);
            em.InsertAutoTransaction(new ClassificacaoFiscal { Descricao = "Parafusos", ClassFiscal = "73181500" });
            var itens = new List<Itens>();
            foreach (var (codigo, nome, preco) in new[] { ("301", "PARAFUSO", 40.5m), ("302", "PORCA", 27m) })
            {
                var item = new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = grupo, Gr2Handle = subgrupo, ClasFiscal = "73181500", ComposicaoBarra = "NÃO" };
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new Itetabfor { IteHandle = item, TabHandle = tabela, Valor11 = preco });
                itens.Add(item);
            }
            parafuso = itens[0];
            porca = itens[1];
            // ICMS 18 % for contributors and 12 % for others, PIS and COFINS for everyone; the
            // product rule of the nut: ICMS 7 %.
            var geral = new TributacaoFormula { Descricao = "GERAL", ContribIcmsAliq = 18m, ContribIcmsCst = "00", NcontribIcmsAliq = 12m, NcontribIcmsCst = "00",
                ContribPisAliq = 1.65m, ContribPisCst = "01", ContribCofinsAliq = 7.6m, ContribCofinsCst = "01", NcontribPisAliq = 1.65m, NcontribCofinsAliq = 7.6m };
            em.InsertAutoTransaction(geral);
            em.InsertAutoTransaction(new TributacaoGeral { FilHandle = filial, Modelo = em.Load<Modelos>(55), TribAplicHandle = venda, UfOrigem = parana, UfDestino = parana,
                HandleTributacaoFormula = geral, ContribCfop = "5102", ContribCfopDesc = "Venda", NcontribCfop = "5102", NcontribCfopDesc = "Venda" });
            var reduzida = new TributacaoFormula { Descricao = "REDUZIDA", ContribIcmsAliq = 7m, ContribIcmsCst = "00", NcontribIcmsAliq = 7m, NcontribIcmsCst = "00" };
            em.InsertAutoTransaction(reduzida);
            em.InsertAutoTransaction(new TributacaoProduto { FilHandle = filial, IteHandle = porca.Handle, Modelo = em.Load<Modelos>(55), TribAplicHandle = venda.Handle,
                UfOrigem = parana, UfDestino = parana, HandleTributacaoFormula = reduzida });
            // Ten screws entered by a stock-moving note of the branch.
            var entrada = new Notas { FilHandle = filial, EntSai = "E", Estoque = 1 };
            em.InsertAutoTransaction(entrada);
            em.InsertAutoTransaction(new ItensNota { NtaHandle = entrada, IteHandle = parafuso, Quantidade = 10, EntSai = "E", Estoque = 1 });
        }

        /// <summary>
        /// Shows the orders search of model 151 as the menu does (its filter on the seller) and runs
        /// Incluir (or Alterar of the focused row); the order screen is handed to preencher, the item
        /// screens it opens take the items given (code, quantity) and the next one is left; the order
        /// is then confirmed. Cancelar of the focused row confirms the whole order's cancellation
        /// with the reason "Desistência do cliente".
        /// The messages shown are answered Yes and returned; an item screen left is first handed to lido.
        /// </summary>
        private static List<string> Dirigir(string acao, (string, decimal)[] itens, Action<FormManPedido> preencher, Action<FormManPedidoItem> lido = null)
        {
            var mensagens = new List<string>();
            Exception erro = null;
            int item = 0;
            bool confirmado = false;
            using (var pesquisa = new FormPesPedido { modeloTela = 151, textoTela = "Pedido de Venda" })
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa).ToList())
                    {
                        if (tela is FormFiltroPesquisaPedido filtro)
                        {
                            if (filtro.Tag == null)
                            {
                                filtro.Tag = "aplicado";
                                // The order dates the filter requires (this month's) and the seller.
                                Tela.Campo<DevExpress.XtraEditors.BaseEdit>(filtro, "edtDataInicial").EditValue = DateTime.Today.AddDays(-30);
                                Tela.Campo<DevExpress.XtraEditors.BaseEdit>(filtro, "edtDataFinal").EditValue = DateTime.Today.AddDays(30);
                                Tela.Campo<Control>(filtro, "lkpVendedor").Text = vendedor.Handle.ToString();
                                filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                            }
                        }
                        else if (tela is FormManPedidoItem telaItem)
                        {
                            if (telaItem.Tag != null)
                                continue;
                            telaItem.Tag = "preenchida";
                            telaItem.BeginInvoke(new Action(() =>
                            {
                                if (item >= itens.Length)
                                {
                                    lido?.Invoke(telaItem);
                                    telaItem.Close();
                                    return;
                                }
                                var (codigo, quantidade) = itens[item++];
                                try
                                {
                                    Tela.Campo<Control>(telaItem, "lkpItem").Text = codigo;
                                    Tela.Chamar(telaItem, "lkpItem_Validated", telaItem, EventArgs.Empty);
                                    Tela.Campo<DevExpress.XtraEditors.BaseEdit>(telaItem, "edtItemQuant").EditValue = quantidade;
                                    Tela.Chamar(telaItem, "edtItemQuant_Leave", telaItem, EventArgs.Empty);
                                    Confirmar(telaItem);
                                }
                                catch (Exception ex) { erro = erro ?? ex; telaItem.Close(); }
                            }));
                        }
                        else if (tela is FormManPedido telaPedido)
                        {
                            if (telaPedido.Tag != null)
                                continue;
                            telaPedido.Tag = "preenchida";
                            telaPedido.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    preencher(telaPedido);
                                    if (itens.Length > 0)
                                        Tela.Chamar(telaPedido, "btnIncluirItemPedido_Click", telaPedido, EventArgs.Empty);
                                    confirmado = true;
                                    Confirmar(telaPedido);
                                }
                                catch (Exception ex) { erro = erro ?? ex; }
                                if (telaPedido.Visible)
                                    telaPedido.Close();
                            }));
                        }
                        else if (tela is Zalneren.Forms.Forms.Rotina.FormRotBuscaPreOrcamento busca)
                        {
                            if (busca.Tag != null)
                                continue;
                            busca.Tag = "escolhido";
                            // The pre-budget typed by its key: its items load ticked; then Confirmar.
                            busca.BeginInvoke(new Action(() =>
                            {
                                Tela.Campo<Control>(busca, "lkpPreOrcamento").Text = preOrcamento.Handle.ToString();
                                Tela.Chamar(busca, "lkpPreOrcamento_Leave", busca, EventArgs.Empty);
                                Tela.Chamar(busca, "btnConfirmar_Click", busca, EventArgs.Empty);
                            }));
                        }
                        else if (tela is Zalneren.Forms.Forms.Rotina.FormRotCancelarPedido cancelamento)
                        {
                            if (cancelamento.Tag != null)
                                continue;
                            cancelamento.Tag = "preenchida";
                            cancelamento.lkpMotivoCancelamento.Text = "Desistência do cliente";
                            confirmado = true;
                            cancelamento.BeginInvoke(new Action(() => Tela.Chamar(cancelamento, "btnConfirmar_Click", cancelamento, EventArgs.Empty)));
                        }
                        else if (tela is Zalneren.Forms.Forms.Rotina.FormRotImpressaoPedidoFormato impressao)
                        {
                            if (impressao.Tag != null)
                                continue;
                            impressao.Tag = "confirmada";
                            confirmado = true;
                            impressao.BeginInvoke(new Action(() => Tela.Chamar(impressao, "btnConfirmar_Click", impressao, EventArgs.Empty)));
                        }
                        else if (tela.Modal)
                        {
                            mensagens.Add(string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                                .Select(c => c.GetValue(tela)).Select(v => v is DevExpress.XtraEditors.MemoEdit m ? m.Text : v as string).Where(t => !string.IsNullOrEmpty(t))));
                            tela.DialogResult = DialogResult.Yes;
                        }
                    }
                };
                ThreadExceptionEventHandler falha = (o, a) => erro = erro ?? a.Exception;
                Application.ThreadException += falha;
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                if (acao == "Alterar" || acao == "Cancelar" || acao == "Imprimir")
                {
                    // The newest order (the search lists them by key).
                    pesquisa.gridViewPes.FocusedRowHandle = pesquisa.gridViewPes.RowCount - 1;
                    if (acao == "Alterar")
                        Tela.Chamar(pesquisa, "Alterar");
                    else if (acao == "Imprimir")
                        Tela.Chamar(pesquisa, "bbiImpressaoFormato_ItemClick", pesquisa, null);
                    else
                        Tela.Chamar(pesquisa, "btnCancelar_Click", pesquisa, EventArgs.Empty);
                }
                else
                    Tela.Chamar(pesquisa, "Insert");
                Application.ThreadException -= falha;
            }
            if (erro != null)
                throw new Exception(string.Join(" | ", mensagens), erro);
            Assert.True(confirmado, string.Join(" | ", mensagens));
            return mensagens;
        }

        /// <summary>
        /// Tabbing out of the branch the screen opens on, then the customer (who brings her seller)
        /// and the order type typed by their codes.
        /// </summary>
        private static void Preencher(FormManPedido tela)
        {
            Tela.Chamar(tela, "lkpFilial_Leave", tela, EventArgs.Empty);
            foreach (var (campo, valor) in new[] { ("lkpPessoa", "40"), ("lkpTipoPedido", tipoPedido.Handle.ToString()) })
            {
                Tela.Campo<Control>(tela, campo).Text = valor;
                Tela.Chamar(tela, campo + "_Leave", tela, EventArgs.Empty);
            }
        }

        private static void Confirmar(Zalneren.Forms.FormMan tela) =>
            typeof(Zalneren.Forms.FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });

        [Fact]
        public void PedidoComDoisItensSalvoEReaberto()
        {
            // A storefront sale's order first, made by the product database's procedure from its
            // temporary order: its key comes from the orders' counter, as the screen's does.
            var temporario = new TempPedidos { FilHandle = GlobalConfig.Config.FilHandle, TPedHandle = tipoPedido, VenHandle = vendedor };
            new EntityManagerBLL().InsertAutoTransaction(temporario);
            int pedidoFrenteLoja = PdvBLL.GerarPedidoFrenteLoja(temporario.Handle, "maria", "", "", "", "", "", "", "", "", 0, "", "", "", "").Single().HANDLE_PEDIDO;
            decimal totalNaTela = 0;
            var mensagens = Dirigir("Incluir", new[] { ("301", 2m), ("302", 3m) }, Preencher);
            Assert.Contains(mensagens, m => m.StartsWith("Tudo OK para gravar o Pedido ?"));
            var em = new EntityManagerBLL();
            em.Clear();
            var pedido = em.Consultar<GPedidos>(p => p.PesHandle.Handle == cliente.Handle).ToList().Single();
            // Stored under the key the screen gave it, its own origin, beside the storefront's order.
            Assert.Equal(pedido.GpeHandleOrigem, pedido.Handle);
            Assert.NotEqual(pedidoFrenteLoja, pedido.Handle);
            Assert.True(new PedidoBLL().ExcluirPedido(pedidoFrenteLoja, "maria"));
            Assert.Equal((162m, vendedor.Handle, condicaoCliente.Handle), (pedido.Total, pedido.VenHandle.Handle, pedido.CndHandle.Handle));
            var itens = em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).ToList().OrderBy(i => i.Handle).ToList();
            // The screw takes the general rule (ICMS 18 % of 81.00), the nut its product rule (7 %).
            Assert.Equal(new[] { ("PARAFUSO", 81m, 18m, 14.58m, "5102"), ("PORCA", 81m, 7m, 5.67m, "5102") },
                itens.Select(i => (i.IteHandle.Descricao, i.ItemTotal, i.IcmsAliquota, i.IcmsImposto, i.Cfop)));
            // Each item's commission at the seller's 3 % (the screen saves the item's own rate as 0).
            Assert.Equal(new (decimal?, decimal?)[] { (3m, 2.43m), (3m, 2.43m) }, itens.Select(i => (i.PercComissao, i.TotComissao)));
            Assert.Equal(new[] { 162m }, em.Consultar<GPedidosParc>(p => p.GpeHandle.Handle == pedido.Handle).ToList().Select(p => p.Valor));
            Assert.Equal(new[] { vendedor.Handle }, em.Consultar<GPedidoVendedor>(v => v.GpeHandle.Handle == pedido.Handle).ToList().Select(v => v.VenHandle.Handle));

            // Found by the search filtered by its seller and reopened, it shows its total.
            Dirigir("Alterar", new (string, decimal)[0], tela => totalNaTela = (decimal)Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotal").EditValue);
            Assert.Equal(162m, totalNaTela);

            // The setup step's first user, an administrator with no seller of her own, finds it too.
            Zalneren.Trade.Setup.TradeBanco.CriarUsuario("admin", "admin123", true);
            Zalneren.Forms.GlobalUsuario.Usuario = em.Localizar<Usuario>(u => u.Login == "admin");
            totalNaTela = 0;
            Dirigir("Alterar", new (string, decimal)[0], tela => totalNaTela = (decimal)Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotal").EditValue);
            Assert.Equal(162m, totalNaTela);
        }

        /// <summary>
        /// A new order of a type with its own cost centre: F6 opens Busca Pré-Orçamento, a pre-budget of
        /// the customer with another cost centre, an observation and two items, loaded and confirmed.
        /// The dialog's close clears the session; the order takes the pre-budget's customer, cost
        /// centre, observation and items and is saved with them.
        /// </summary>
        [Fact]
        public void PreOrcamentoTrazidoPeloF6AoNovoPedido()
        {
            var em = new EntityManagerBLL();
            var centroDoTipo = new LgCentcust { NCdCCusto = 40, CDsCCusto = "ADMINISTRATIVO", LAtivo = true };
            var centro = new LgCentcust { NCdCCusto = 41, CDsCCusto = "VENDAS", LAtivo = true };
            em.InsertAutoTransaction(centroDoTipo);
            em.InsertAutoTransaction(centro);
            var tipoComCentro = new Tipopedido { Descricao = "VENDA CC", FilHandle = GlobalConfig.Config.FilHandle, TnoHandle = tipoPedido.TnoHandle, Modelo = tipoPedido.Modelo,
                TabHandle = tipoPedido.TabHandle, Preco = "1", VerificaComissao = 1, Condicao = 1, CndHandle = condicao, Frete = "CIF", LgCcHandle = centroDoTipo };
            em.InsertAutoTransaction(tipoComCentro);
            preOrcamento = new PreOrcamento { PesHandle = cliente, LgCentcust = centro, UnidadeBasica = "ENTREGAR PELA MANHA", Data = DateTime.Today };
            em.InsertAutoTransaction(preOrcamento);
            foreach (var (item, quantidade) in new[] { (parafuso, 2m), (porca, 3m) })
                em.InsertAutoTransaction(new PreOrcamentoItens { HandlePreOrcamento = preOrcamento, IteHandle = item, ItemDescricao = item.Descricao, ItemQuant = quantidade });
            em.Clear();
            (string, string, string, int) naTela = default;
            var mensagens = Dirigir("Incluir", new (string, decimal)[0], tela =>
            {
                Tela.Chamar(tela, "lkpFilial_Leave", tela, EventArgs.Empty);
                Tela.Campo<Control>(tela, "lkpTipoPedido").Text = tipoComCentro.Handle.ToString();
                Tela.Chamar(tela, "lkpTipoPedido_Leave", tela, EventArgs.Empty);
                Tela.Chamar(tela, "FormManPedido_KeyDown", tela, new KeyEventArgs(Keys.F6));
                naTela = (Tela.Campo<Control>(tela, "lkpPessoa").Text, Tela.Campo<Control>(tela, "lkpCentroCusto").Text, Tela.Campo<Control>(tela, "edtObs1").Text,
                    Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwItens").RowCount);
            });
            Assert.DoesNotContain(mensagens, m => m.StartsWith("Ocorreu um erro"));
            Assert.Equal((cliente.Codigo_Nome_Documento, "41 | VENDAS", "ENTREGAR PELA MANHA", 2), naTela);
            em.Clear();
            var pedido = em.Consultar<GPedidos>(p => p.TpedHandle.Handle == tipoComCentro.Handle).ToList().Single();
            try
            {
                Assert.Equal((cliente.Handle, centro.Handle, "ENTREGAR PELA MANHA", 162m), (pedido.PesHandle.Handle, pedido.LgCcHandle.Handle, pedido.Obs1, pedido.Total));
                Assert.Equal(new[] { ("PARAFUSO", 2m), ("PORCA", 3m) },
                    em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).ToList().OrderBy(i => i.Handle).Select(i => (i.IteHandle.Descricao, i.ItemQuant)));
            }
            finally
            {
                new PedidoBLL().ExcluirPedido(pedido.Handle, "maria");
            }
        }

        /// <summary>
        /// A saved order, "Pendente" as the database keeps a new order, reopened from the search: its
        /// second item focused in the item grid, with nothing invoiced (f_GIPQtdRetirada), deleted by
        /// the grid's Excluir (p_Excluir_Pedido_Item) and the order saved with the first item's total;
        /// then cancelled whole from the search's Cancelar (FormRotCancelarPedido): it keeps its rows,
        /// its item's balance cancelled, "Cancelado" with the reason, date and user.
        /// </summary>
        [Fact]
        public void ItemExcluidoEPedidoCancelado()
        {
            Dirigir("Incluir", new[] { ("301", 1m), ("302", 2m) }, Preencher);
            var em = new EntityManagerBLL();
            em.Clear();
            var pedido = em.Consultar<GPedidos>(p => p.PesHandle.Handle == cliente.Handle).ToList().OrderBy(p => p.Handle).Last();
            try
            {
                Assert.Equal("Pendente", pedido.FSituacao);
                var mensagens = Dirigir("Alterar", new (string, decimal)[0], tela =>
                {
                    Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwItens").FocusedRowHandle = 1;
                    Tela.Chamar(tela, "btnExcluirItemPedido_Click", tela, EventArgs.Empty);
                });
                Assert.Contains(mensagens, m => m.StartsWith("Confirma exclusão registro."));
                Assert.DoesNotContain(mensagens, m => m.StartsWith("Ocorreu um erro"));
                em.Clear();
                Assert.Equal(40.5m, em.Load<GPedidos>(pedido.Handle).Total);
                Assert.Equal(new[] { "PARAFUSO" }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).ToList().Select(i => i.IteHandle.Descricao));

                mensagens = Dirigir("Cancelar", new (string, decimal)[0], null);
                Assert.Contains(mensagens, m => m.StartsWith("Processo executado com sucesso."));
                em.Clear();
                var cancelado = em.Load<GPedidos>(pedido.Handle);
                Assert.Equal(("Cancelado", "Desistência do cliente", DateTime.Today, Zalneren.Forms.GlobalUsuario.Usuario.Login),
                    (cancelado.FSituacao, cancelado.CancMotivo, cancelado.CancData, cancelado.CancUsuario));
                var item = em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).ToList().Single();
                Assert.Equal((1m, 0m, "Desistência do cliente"), (item.QtdCancelada, item.FSaldo, item.CancMotivo));
            }
            finally
            {
                new PedidoBLL().ExcluirPedido(pedido.Handle, "maria");
            }
        }

        /// <summary>
        /// An order made from a quotation, its deletion confirmed but refused as the order generated
        /// a purchase request (the search's Excluir validates it so): its quotation keeps its status;
        /// without the request the deletion passes and reopens the quotation.
        /// </summary>
        [Fact]
        public void ExclusaoDoPedidoDaCotacaoSoReabreACotacaoQuandoAceita()
        {
            var em = new EntityManagerBLL();
            var cotacao = new Cotacoes { CotacaoStatus = "Fechada" };
            em.InsertAutoTransaction(cotacao);
            var itemCotacao = new CotacoesItens { CtoHandle = cotacao, IteHandle = parafuso, Quantidade = 1m };
            em.InsertAutoTransaction(itemCotacao);
            var pedido = new GPedidos { TpedHandle = tipoPedido, Modelo = em.Load<Modelos>(151), Data = DateTime.Today, FSituacao = "Pendente", Financeiro = "L" };
            em.InsertAutoTransaction(pedido);
            var item = new GItensPed { GpeHandle = pedido, IteHandle = parafuso, ItemQuant = 1m, FSaldo = 1m };
            em.InsertAutoTransaction(item);
            em.InsertAutoTransaction(new GipCtoi { GipHandle = item, CtoiHandle = itemCotacao });
            var solicitacao = new PedidoSolicitacao { GpeHandleVenda = pedido, DataInclusao = DateTime.Today, DataAprovacao = DateTime.Today };
            em.InsertAutoTransaction(solicitacao);
            em.Clear();
            var mensagens = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                Assert.False(PedidosUtil.ValidarManutencaoPedido(new PedidoBLL().LoadPedido(pedido.Handle), Zalneren.Forms.OperationForm.Delete));
                Assert.Contains(mensagens, m => m.Contains("Solicitação de Compra"));
                em.Clear();
                Assert.Equal("Fechada", em.Load<Cotacoes>(cotacao.Handle).CotacaoStatus);
                em.DeleteAutoTransaction(solicitacao);
                em.Clear();
                Assert.True(PedidosUtil.ValidarManutencaoPedido(new PedidoBLL().LoadPedido(pedido.Handle), Zalneren.Forms.OperationForm.Delete));
            }
            em.Clear();
            Assert.Equal("Aberta", em.Load<Cotacoes>(cotacao.Handle).CotacaoStatus);
        }

        /// <summary>
        /// A saved order of two lines with their lots, reopened from the search: each line's item screen
        /// opened after the other (the first one's close clears the session) shows its lot.
        /// </summary>
        [Fact]
        public void ItensComLoteAbertosUmAposOutro()
        {
            var em = new EntityManagerBLL();
            var unidade = new Unidades { Sigla = "UN", Descricao = "Unidade" };
            em.InsertAutoTransaction(unidade);
            var arruela = new Itens { Codigo = "303", Descricao = "ARRUELA", Gr1Handle = parafuso.Gr1Handle, Gr2Handle = parafuso.Gr2Handle, UniHandle = unidade, Lote = true };
            em.InsertAutoTransaction(arruela);
            var pedido = new GPedidos { FilHandle = GlobalConfig.Config.FilHandle, PesHandle = cliente, VenHandle = vendedor, TpedHandle = tipoPedido, CndHandle = condicao, TabHandle = tipoPedido.TabHandle,
                Preco = "1", Frete = "CIF", Modelo = tipoPedido.Modelo, Data = DateTime.Today, Validade = DateTime.Today, FSituacao = "Pendente", TotalItens = 2m, Total = 2m };
            em.InsertAutoTransaction(pedido);
            em.InsertAutoTransaction(new GPedidoVendedor { GpeHandle = pedido, VenHandle = vendedor, Participacao = 100 });
            var lotes = new[] { "L1", "L2" }.Select(nome =>
            {
                var lote = new LoteEstoque { IteHandle = arruela.Handle, Lote = nome, Data = DateTime.Today };
                em.InsertAutoTransaction(lote);
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = pedido.FilHandle.Handle, IteHandle = arruela, LteHandle = lote, ItemDescricao = "ARRUELA",
                    ItemQuant = 1, ItemValor = 1m, ItemSubtotal = 1m, ItemTotal = 1m, FSaldo = 1 });
                return lote.Handle_Lote;
            }).ToList();
            em.Clear();
            var naTela = new List<string>();
            try
            {
                Dirigir("Alterar", new (string, decimal)[0], tela =>
                {
                    foreach (var linha in new[] { 0, 1 })
                    {
                        Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwItens").FocusedRowHandle = linha;
                        Tela.Chamar(tela, "btnAlterarItemPedido_Click", tela, EventArgs.Empty);
                    }
                }, telaItem => naTela.Add(Tela.Campo<Control>(telaItem, "lkpLote").Text));
                Assert.Equal(lotes, naTela);
            }
            finally
            {
                new PedidoBLL().ExcluirPedido(pedido.Handle, "maria");
            }
        }

        /// <summary>
        /// A saved order's line of the screw, a product with no unit, reopened from the search: its
        /// item screen opens with the line's product.
        /// </summary>
        [Fact]
        public void ItemSemUnidadeAbertoNoPedido()
        {
            Dirigir("Incluir", new[] { ("301", 1m) }, Preencher);
            var em = new EntityManagerBLL();
            em.Clear();
            var pedido = em.Consultar<GPedidos>(p => p.PesHandle.Handle == cliente.Handle).ToList().OrderBy(p => p.Handle).Last();
            string naTela = null;
            try
            {
                Dirigir("Alterar", new (string, decimal)[0], tela => Tela.Chamar(tela, "btnAlterarItemPedido_Click", tela, EventArgs.Empty),
                    telaItem => naTela = Tela.Campo<Control>(telaItem, "edtItemDescricao").Text);
                Assert.Equal("PARAFUSO", naTela);
            }
            finally
            {
                new PedidoBLL().ExcluirPedido(pedido.Handle, "maria");
            }
        }

        /// <summary>
        /// An order of seven items printed from the search's Impressão Formato in its type's format of
        /// ten lines, five items a page, whose fields are saved as the format's field screen saves them
        /// (no detail flag): the items' description, a column the order lacks, from line 5, items 1-5 on
        /// the first page and 6-7 on the second, the total, printed only at the end, once.
        /// </summary>
        [Fact]
        public void PedidoComMaisItensQueOFormatoSegueNaPaginaSeguinte()
        {
            var em = new EntityManagerBLL();
            var formato = new Fmtpedido { Descricao = "PEDIDO 10 LINHAS", Linhas = "10", TotalItens = "5", Vias = "1" };
            em.InsertAutoTransaction(formato);
            foreach (var (linha, tipo, nome, final) in new[] { (1, "T", "PEDIDO", 0), (2, "C", "NUMERO", 0), (5, "C", "ITEM_DESCRICAO", 0), (10, "C", "TOTAL", 1) })
                em.InsertAutoTransaction(new CamposFmtpedido { FpdHandle = formato, Linha = (byte)linha, Coluna = 1, Tipo = tipo, Nome = nome, Final = (byte)final });
            var impressora = new Impressoras { Caminho = System.IO.Path.GetTempFileName() };
            em.InsertAutoTransaction(impressora);
            var tipoImpresso = new Tipopedido { Descricao = "VENDA IMPRESSA", FilHandle = GlobalConfig.Config.FilHandle, Modelo = em.Load<Modelos>(151), PedEmite = "A", Formato = formato, DestinoImpressao = impressora };
            em.InsertAutoTransaction(tipoImpresso);
            var pedido = new GPedidos { FilHandle = GlobalConfig.Config.FilHandle, PesHandle = cliente, VenHandle = vendedor, TpedHandle = tipoImpresso, Modelo = tipoImpresso.Modelo,
                Data = DateTime.Today, Numero = 777, FSituacao = "Pendente", Total = 70m };
            em.InsertAutoTransaction(pedido);
            for (int i = 1; i <= 7; i++)
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = pedido.FilHandle.Handle, IteHandle = parafuso, ItemDescricao = "ITEM " + i, ItemQuant = 1, ItemTotal = 10m });
            em.Clear();
            try
            {
                Dirigir("Imprimir", new (string, decimal)[0], null);

                var pagina = new[] { "PEDIDO", "777", "", "", "ITEM 1", "ITEM 2", "ITEM 3", "ITEM 4", "ITEM 5", "" };
                var ultima = new[] { "PEDIDO", "777", "", "", "ITEM 6", "ITEM 7", "", "", "", "70.00000" };
                Assert.Equal(pagina.Concat(ultima), System.IO.File.ReadAllLines(impressora.Caminho));
            }
            finally
            {
                new PedidoBLL().ExcluirPedido(pedido.Handle, "maria");
            }
        }

        /// <summary>
        /// Two orders of a batch invoiced together from the batch screen (FormPesPedidosLote): its
        /// Pedidos lists the batch's orders, all are selected and Faturar (confirmed) makes one note of
        /// both (pPedido_Gerar_FaturamentoAgrupado), with their items, total and instalment, and writes
        /// both orders off.
        /// </summary>
        [Fact]
        public void PedidosDoLoteFaturadosJuntosPelaTelaDoLote()
        {
            var em = new EntityManagerBLL();
            var comprador = new Pessoas { FilHandle = GlobalConfig.Config.FilHandle, Codigo = 42, Nome = "ARMAZEM LOTE", Tipo = "J", Ativo = true, Indcli = true, Contribuinte = true };
            em.InsertAutoTransaction(comprador);
            var lote = new PedidosLote { Descricao = "ENTREGA SEXTA", Numero = 1, Data = DateTime.Today, NtaData = DateTime.Today, NtaDataSaida = DateTime.Today };
            em.InsertAutoTransaction(lote);
            var pedidos = new[] { (parafuso, 2m, 40.5m), (porca, 3m, 27m) }.Select(p =>
            {
                var pedido = new GPedidos { FilHandle = GlobalConfig.Config.FilHandle, PesHandle = comprador, VenHandle = vendedor, TpedHandle = tipoPedido, CndHandle = condicao, PedlHandle = lote,
                    Modelo = tipoPedido.Modelo, Data = DateTime.Today, FSituacao = "Pendente", Financeiro = "L", TotalItens = p.Item2 * p.Item3, Total = p.Item2 * p.Item3 };
                em.InsertAutoTransaction(pedido);
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = pedido.FilHandle.Handle, IteHandle = p.Item1, ItemDescricao = p.Item1.Descricao, ItemQuant = p.Item2,
                    ItemValor = p.Item3, ItemSubtotal = p.Item2 * p.Item3, ItemTotal = p.Item2 * p.Item3, FSaldo = p.Item2 });
                return pedido;
            }).ToList();
            em.Clear();

            var mensagens = new List<string>();
            Exception erro = null;
            using (var pesquisa = new FormPesPedidosLote())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        if (tela is FormFiltroPesquisaPedido filtro)
                        {
                            filtro.Tag = "aplicado";
                            filtro.BeginInvoke(new Action(() => Tela.Chamar(filtro, "btnAplicaFiltro_Click", filtro, EventArgs.Empty)));
                        }
                        else if (tela is FormPesPedido pedidosDoLote)
                        {
                            pedidosDoLote.Tag = "faturado";
                            pedidosDoLote.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    Tela.Chamar(pedidosDoLote, "btnSelecionarTodos_Click", pedidosDoLote, EventArgs.Empty);
                                    Tela.Chamar(pedidosDoLote, "btnFaturar_Click", pedidosDoLote, EventArgs.Empty);
                                }
                                catch (Exception ex) { erro = ex; }
                                pedidosDoLote.Close();
                            }));
                        }
                        else if (tela.Modal && tela != pesquisa)
                        {
                            var texto = string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(tela))
                                .Select(v => v is DevExpress.XtraEditors.MemoEdit m ? m.Text : v as string).Where(t => !string.IsNullOrEmpty(t)));
                            mensagens.Add(texto);
                            // The grouped note is not opened for viewing.
                            tela.DialogResult = texto.Contains("Deseja visualizar a nota") ? DialogResult.No : DialogResult.Yes;
                        }
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => (int)pesquisa.gridViewPes.GetRowCellValue(i, "handle") == lote.Handle);
                Tela.Chamar(pesquisa, "btnPedidos_Click", pesquisa, EventArgs.Empty);
            }
            if (erro != null)
                throw new Exception(string.Join(" | ", mensagens), erro);
            em.Clear();
            var notas = pedidos.Select(p => em.Consultar<NotaPedido>(n => n.GpeHandle.Handle == p.Handle).Select(n => n.NtaHandle).Distinct().ToList().SingleOrDefault()).ToList();
            Assert.True(notas[0] != null && notas[0] == notas[1], string.Join(" | ", mensagens));
            Assert.Equal(new[] { "Baixado", "Baixado" }, pedidos.Select(p => em.Load<GPedidos>(p.Handle).FSituacao));
            Assert.Equal((tipoPedido.TnoHandle.Handle, comprador.Handle, 162m), (notas[0].TnoHandle.Handle, notas[0].PesHandle.Handle, notas[0].Total));
            Assert.Equal(new[] { ("PARAFUSO", 81m), ("PORCA", 81m) },
                em.Consultar<ItensNota>(i => i.NtaHandle.Handle == notas[0].Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteDescricao, i.Total)));
            // The condition's one instalment from the note's date, a Sunday moved to the Monday (p_Gera_Parcelas).
            var vencimento = DateTime.Today.AddDays(DateTime.Today.AddDays(30).DayOfWeek == DayOfWeek.Sunday ? 31 : 30);
            Assert.Equal(new[] { (162m, vencimento) }, em.Consultar<NotaParc>(p => p.NtaHandle.Handle == notas[0].Handle).ToList().Select(p => (p.Valor, p.Vencimento.Date)));
        }

        /// <summary>
        /// A batch without a carrier invoiced order by order from the batch screen's Faturar
        /// (FormPesPedidosLote, confirmed): each note takes its own order's carrier, so the order
        /// without one gets none, not the carrier of the order invoiced before it.
        /// </summary>
        [Fact]
        public void LoteFaturadoPelaTelaDoLoteLevaATransportadoraDeCadaPedido()
        {
            var em = new EntityManagerBLL();
            var comprador = new Pessoas { FilHandle = GlobalConfig.Config.FilHandle, Codigo = 43, Nome = "ARMAZEM FRETE", Tipo = "J", Ativo = true, Indcli = true, Contribuinte = true };
            em.InsertAutoTransaction(comprador);
            var transportadora = new Transportadoras { Nome = "TRANSPORTES LESTE" };
            em.InsertAutoTransaction(transportadora);
            var lote = new PedidosLote { Descricao = "ENTREGA SABADO", Numero = 2, Data = DateTime.Today, NtaData = DateTime.Today, NtaDataSaida = DateTime.Today };
            em.InsertAutoTransaction(lote);
            var pedidos = new[] { transportadora, null }.Select(t =>
            {
                var pedido = new GPedidos { FilHandle = GlobalConfig.Config.FilHandle, PesHandle = comprador, VenHandle = vendedor, TpedHandle = tipoPedido, CndHandle = condicao, PedlHandle = lote,
                    TraHandle = t, Modelo = tipoPedido.Modelo, Data = DateTime.Today, FSituacao = "Pendente", Financeiro = "L", TotalItens = 81m, Total = 81m };
                em.InsertAutoTransaction(pedido);
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = pedido.FilHandle.Handle, IteHandle = porca, ItemDescricao = porca.Descricao, ItemQuant = 3m,
                    ItemValor = 27m, ItemSubtotal = 81m, ItemTotal = 81m, FSaldo = 3m });
                return pedido;
            }).ToList();
            em.Clear();

            var mensagens = new List<string>();
            using (var pesquisa = new FormPesPedidosLote())
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f.Modal && f != pesquisa).ToList())
                    {
                        mensagens.Add(string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(tela))
                            .Select(v => v is DevExpress.XtraEditors.MemoEdit m ? m.Text : v as string).Where(t => !string.IsNullOrEmpty(t))));
                        tela.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => (int)pesquisa.gridViewPes.GetRowCellValue(i, "handle") == lote.Handle);
                Tela.Chamar(pesquisa, "btnFaturar_Click", pesquisa, EventArgs.Empty);
            }
            em.Clear();
            var notas = pedidos.Select(p => em.Consultar<NotaPedido>(n => n.GpeHandle.Handle == p.Handle).Select(n => n.NtaHandle).Distinct().ToList().SingleOrDefault()).ToList();
            Assert.True(notas.All(n => n != null), string.Join(" | ", mensagens));
            Assert.Equal(new int?[] { transportadora.Handle, null }, notas.Select(n => n.TraHandle?.Handle));
        }

        private static f_CalculaImposto Imposto(Itens item, Pessoas pessoa, int modelo = 55) =>
            TributacaoBLL.getCalculoImpostos(modelo, tipoPedido.TnoHandle.TribAplicHandle.Handle, GlobalConfig.Config.FilHandle.Handle, parana.Handle, parana.Handle,
                item.Handle, pessoa.Handle, 100m, 0m, 0m, 0m, 0m, DateTime.Today, 55, 0, 0, 1m).Single();

        /// <summary>
        /// The tax rule (f_CalculaImposto): the product rule wins over the general one, whose CFOP it
        /// takes; the formula's contributor set for a customer who pays ICMS, the other set for one
        /// who doesn't; with no rule for the model the screen's "no table" row.
        /// </summary>
        [Fact]
        public void ImpostoPeloNivelMaisEspecificoEPeloContribuinte()
        {
            var consumidor = new Pessoas { FilHandle = GlobalConfig.Config.FilHandle, Codigo = 41, Nome = "JOAO", Tipo = "F", Ativo = true, Indcli = true, Contribuinte = false };
            new EntityManagerBLL().InsertAutoTransaction(consumidor);
            Func<f_CalculaImposto, (int, string, decimal, decimal, decimal, string)> resumo = i => (i.TRIBUTACAO_FORMULA > 0 ? 1 : 0, i.NIVEL, i.ICMS_ALIQUOTA, i.ICMS_IMPOSTO, i.PIS_IMPOSTO, i.CFOP);
            Assert.Equal((1, "GERAL", 18m, 18m, 1.65m, "5102"), resumo(Imposto(parafuso, cliente)));
            Assert.Equal((1, "PRODUTO", 7m, 7m, 0m, "5102"), resumo(Imposto(porca, cliente)));
            Assert.Equal((1, "GERAL", 12m, 12m, 1.65m, "5102"), resumo(Imposto(parafuso, consumidor)));
            Assert.Equal(0, Imposto(parafuso, cliente, 65).TRIBUTACAO_FORMULA);
        }

        /// <summary>
        /// The item screen's stock check (EstoqueUtil, f_ValidarEstoqueItem) on a branch that refuses
        /// negative stock: ten screws in stock let ten go and refuse eleven with the program's message.
        /// </summary>
        [Fact]
        public void EstoqueInsuficienteRecusado()
        {
            GlobalConfig.Config.EstNegFat = "B";
            GlobalConfig.Config.ConsidSaldoEfe = 0;
            Assert.Equal(10, PedidoBLL.ConsultaQtdeEstoque(parafuso.Handle, GlobalConfig.Config.FilHandle.Handle).Single().SALDO);
            var mensagens = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(caixa) as string).Where(t => !string.IsNullOrEmpty(t))));
                        caixa.Close();
                    }
                };
                timer.Start();
                Assert.True(EstoqueUtil.ValidarEstoqueItem(GlobalConfig.Config.FilHandle.Handle, parafuso.Handle, "PARAFUSO", 10m, 0m));
                Assert.False(EstoqueUtil.ValidarEstoqueItem(GlobalConfig.Config.FilHandle.Handle, parafuso.Handle, "PARAFUSO", 11m, 0m));
            }
            Assert.Equal(new[] { "Estoque insuficiente para o item PARAFUSO.\nDisponível: 10\nSolicitado: 11" }, mensagens.Select(m => m.Replace(Environment.NewLine, "\n")));
        }

        /// <summary>
        /// With the order's equipment enabled (PEDIDO | HABILITAR_EQUIPAMENTO = SIM), a new order
        /// left without one is refused as missing a required field: no item screen opens and
        /// nothing is saved.
        /// </summary>
        [Fact]
        public void EquipamentoHabilitadoEObrigatorioNoPedido()
        {
            var em = new EntityManagerBLL();
            int pedidos = em.Consultar<GPedidos>(p => p.PesHandle.Handle == cliente.Handle).Count();
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (4002, 'PEDIDO', 'HABILITAR_EQUIPAMENTO', 'SIM')");
            try
            {
                var mensagens = Dirigir("Incluir", new[] { ("301", 1m) }, Preencher);
                Assert.Contains(mensagens, m => m.StartsWith("Preencha todos campos obrigatórios."));
                em.Clear();
                Assert.Equal(pedidos, em.Consultar<GPedidos>(p => p.PesHandle.Handle == cliente.Handle).Count());
            }
            finally { em.ExecuteNonQuery("delete from PARAMETROS where HANDLE = 4002"); }
        }
    }
}
