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

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Table 7 with an order of two items, opened on the Foods table screen as the seller screen
    /// opens it: the burger's Transferir names table 8, free, in FormFoodsTrocarCartaoMesa and is
    /// confirmed (the product database's transfer): table 8 is occupied by an order that holds the
    /// burger, table 7's order keeps the drinks, each with its total.
    /// </summary>
    public class FoodsTransferenciaTests
    {
        /// <summary>Each test on a new schema: each makes the table test's menu (FoodsMesaTests.Cardapio).</summary>
        public FoodsTransferenciaTests() { new BackupDocumentosTests.Banco(); }

        [Fact]
        public void ProdutoDaMesaTransferidoParaOutraMesa()
        {
            var em = new EntityManagerBLL();
            var (filial, tipoMesa, consumidor, _, mesa) = FoodsMesaTests.Cardapio(em);
            var mesaNova = new FoodsMesas { Codigo = "8", Status = "LIVRE", Ativo = true };
            em.InsertAutoTransaction(mesaNova);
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
                            try { Transferir(tela); }
                            catch (Exception ex) { erro = erro ?? ex; }
                            tela.Close();
                        }));
                    }
                    // The new table in the transfer dialog; the questions answered yes, the messages read.
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Tag == null && !(f is FormFoodsLancamentoCartaoMesa)).ToList())
                    {
                        caixa.Tag = "lida";
                        if (caixa is FormFoodsTrocarCartaoMesa troca)
                        {
                            Tela.Campo<Control>(troca, "lkpCartaoMesaNova").Text = "8";
                            Tela.Chamar(troca, "lkpCartaoMesaNova_Leave", troca, EventArgs.Empty);
                            Tela.Chamar(troca, "btnSalvar_Click", troca, EventArgs.Empty);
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
            Assert.Contains(mensagens, m => m.Contains("Produto transferido com sucesso."));
            em.Clear();
            var nova = em.Load<FoodsMesas>(mesaNova.Handle);
            Assert.Equal("OCUPADA", nova.Status);
            var destino = em.Load<GPedidos>(nova.GpeHandle);
            Assert.Equal((mesaNova.Handle, "Pendente", 18m), (destino.FoodsMesaHandle, destino.FSituacao, destino.Total));
            Assert.Equal(new[] { ("X-BURGER", 1m, 18m) }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == destino.Handle).ToList().Select(i => (i.ItemDescricao, i.ItemQuant, i.ItemTotal)));
            Assert.Equal((pedido.Handle, 12m), (em.Load<FoodsMesas>(mesa.Handle).GpeHandle, em.Load<GPedidos>(pedido.Handle).Total));
            Assert.Equal(new[] { ("REFRIGERANTE", 2m, 12m) }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).ToList().Select(i => (i.ItemDescricao, i.ItemQuant, i.ItemTotal)));
        }

        /// <summary>
        /// Table 7 with two pizzas of two flavours (the pizza's line and its composition line, 1 and 20.00 each):
        /// the table screen's Transferir Produtos sets one pizza of the two aside for table 8 and saves, the transfer
        /// is confirmed: half of each line goes at its own price, the other half stays.
        /// </summary>
        [Fact]
        public void UmaDeDuasPizzasDeDoisSaboresTransferidaParaOutraMesa()
        {
            var em = new EntityManagerBLL();
            var (filial, tipoMesa, consumidor, _, mesa) = FoodsMesaTests.Cardapio(em);
            var mesaNova = new FoodsMesas { Codigo = "8", Status = "LIVRE", Ativo = true };
            em.InsertAutoTransaction(mesaNova);
            var pizza = new Grupos2 { Nome = "PIZZA", PossuiComposicao = true };
            em.InsertAutoTransaction(pizza);
            var pedido = new GPedidos { FilHandle = filial, PesHandle = consumidor, TpedHandle = tipoMesa, Data = DateTime.Today, FSituacao = "Pendente", FoodsMesaHandle = mesa.Handle, TotalItens = 40m, Total = 40m };
            em.InsertAutoTransaction(pedido);
            GItensPed pai = null;
            foreach (var (codigo, sabor) in new[] { ("201", "CALABRESA"), ("202", "MUSSARELA") })
            {
                var item = new Itens { Codigo = codigo, Descricao = sabor, Gr1Handle = em.Consultar<Grupos1>(g => g.Nome == "LANCHES").Single(), Gr2Handle = pizza, ClasFiscal = "21069090", ComposicaoBarra = "NÃO" };
                em.InsertAutoTransaction(item);
                var linha = new GItensPed { GpeHandle = pedido, FilHandle = filial.Handle, TpedHandle = tipoMesa.Handle, IteHandle = item, ItemDescricao = sabor, GipHandleOrigem = pai?.Handle,
                    ItemQuant = 1m, QtdContratada = 1m, FSaldo = 1m, ItemValor = 20m, ItemSubtotal = 20m, ItemTotal = 20m };
                em.InsertAutoTransaction(linha);
                pai = pai ?? linha;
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
                                Tela.Chamar(tela, "bbiTransferirProdutos_ItemClick", tela, null);
                            }
                            catch (Exception ex) { erro = erro ?? ex; }
                            tela.Close();
                        }));
                    }
                    // The transfer screen, once shown: table 8, the pizza checked with quantity 1 (its Leave), Salvar.
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Tag == null && !(f is FormFoodsLancamentoCartaoMesa)).ToList())
                    {
                        if (caixa is FormFoodsTransferirItens transferir)
                        {
                            var linhas = Tela.Campo<IList<TempPedidosItem>>(transferir, "_listItensPedido");
                            if (linhas == null)
                                continue;
                            transferir.Tag = "lida";
                            Tela.Campo<Control>(transferir, "lkpCartaoMesaNova").Text = "8";
                            Tela.Chamar(transferir, "lkpCartaoMesaNova_Leave", transferir, EventArgs.Empty);
                            var linha = linhas.Single();
                            Tela.Campo<BindingSource>(transferir, "bsPedidoItem").Position = 0;
                            linha._Processar = true;
                            linha._ItemQuantProcessar = 1m;
                            Tela.Chamar(transferir, "repositoryItemQuantTransferir_Leave", transferir, EventArgs.Empty);
                            Tela.Chamar(transferir, "btnSalvar_Click", transferir, EventArgs.Empty);
                            continue;
                        }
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
            Assert.Contains(mensagens, m => m.Contains("Processo de transferência efetuado com sucesso."));
            em.Clear();
            var destino = em.Load<GPedidos>(em.Load<FoodsMesas>(mesaNova.Handle).GpeHandle);
            Assert.Equal(20m, destino.Total);
            Assert.Equal(new[] { (0.5m, 10m), (0.5m, 10m) }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == destino.Handle).OrderBy(i => i.Handle).ToList().Select(i => (i.ItemQuant, i.ItemTotal)));
            Assert.Equal(new[] { (0.5m, 10m), (0.5m, 10m) }, em.Consultar<GItensPed>(i => i.GpeHandle.Handle == pedido.Handle).OrderBy(i => i.Handle).ToList().Select(i => (i.ItemQuant, i.ItemTotal)));
        }

        /// <summary>On the table screen: table 7 opened with its order, the burger's Transferir.</summary>
        private static void Transferir(FormFoodsLancamentoCartaoMesa tela)
        {
            Tela.Campo<Control>(tela, "lkpCartaoMesa").Text = "7";
            Tela.Chamar(tela, "lkpCartaoMesa_Validated", tela, EventArgs.Empty);
            var burger = Tela.Campo<IList<TempPedidosItem>>(tela, "_pedidoItem").Single(i => i.ItemDescricao == "X-BURGER");
            Tela.Chamar(tela, "executarOperacaoItem", burger, "Transferir");
            Assert.Equal("12,00", Tela.Campo<Control>(tela, "lblTotalPedido").Text);
        }
    }
}
