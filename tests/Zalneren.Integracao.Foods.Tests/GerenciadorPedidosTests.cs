using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Integracao.Foods.Dto;
using Zalneren.Trade.Setup;
using Zalneren.Util;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Integracao.Foods.Tests
{
    /// <summary>
    /// The order manager of Zalneren.Integracao.Foods.exe (FormGerenciadorReceberPedidos) polling an
    /// iFood integration whose Url is a listener on this machine: the two orders it places are
    /// imported through 018's iFood client and listed; the second, picked by a click on its row
    /// indicator, shows its own items; the customer button opens the customer form
    /// on the focused one; the one without items is refused on accept, the other accepted into its
    /// order (pWEB_Atualizar) with its items and instalment; Faturar invoices one into a written-off order.
    /// </summary>
    public class GerenciadorPedidosTests : IDisposable
    {
        private static string Pedido(string id, string itens) => @"{""id"":""" + id + @""",""reference"":""" + id + @""",""shortReference"":""" + id.Substring(4) + @""",""createdAt"":""2026-12-14T15:00:00Z"",""deliveryDateTime"":""2026-12-14T15:40:00Z"",
            ""customer"":{""id"":""" + id.Substring(4) + @""",""name"":""Carla Souza"",""phone"":""(11) 98888-7777"",""taxPayerIdentificationNumber"":""""},
            ""merchant"":{""id"":""m-1"",""name"":""Loja"",""phones"":[""1133334444""],""address"":{""city"":""São Paulo""}},
            ""deliveryMethod"":{""id"":""DEFAULT"",""mode"":""DELIVERY"",""minTime"":30,""maxTime"":60},
            ""deliveryAddress"":{""formattedAddress"":""Rua A, 12"",""streetName"":""Rua A"",""streetNumber"":""12"",""neighborhood"":""Centro"",""city"":""São Paulo"",""state"":""SP"",""postalCode"":""01001000"",""complement"":"""",""coordinates"":{""latitude"":0,""longitude"":0}},
            ""items"":[" + itens + @"],""payments"":[{""name"":""DINHEIRO"",""code"":""DIN"",""value"":49.0,""prepaid"":false}],
            ""subTotal"":44.0,""deliveryFee"":5.0,""totalPrice"":49.0}";

        private readonly HttpListener listener = new HttpListener();
        private readonly string url;
        private readonly Itens pizza = new Itens { Descricao = "PIZZA" }, suco = new Itens { Descricao = "SUCO" };
        private readonly FoodsConfigFilial configuracaoFoods;
        private string eventos = @"[{""id"":""ev-1"",""code"":""PLACED"",""correlationId"":""ped-1001""},{""id"":""ev-2"",""code"":""PLACED"",""correlationId"":""ped-1002""},{""id"":""ev-3"",""code"":""PLACED"",""correlationId"":""ped-1003""}]";

        public GerenciadorPedidosTests()
        {
            Zalneren.Bi.Tests.Tela.Garantir();
            string configuracao = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config");
            if (configuracao != AppConfig.getArquivoConfigSistema())
                File.Copy(configuracao, AppConfig.getArquivoConfigSistema(), true);
            TradeBanco.GravarConexao("127.0.0.1", System.Environment.GetEnvironmentVariable("ZALNEREN_TEST_PG_DB_FOODS") ?? "zalneren_foods", "zalneren", "zalneren");
            TradeBanco.CriarEsquema();

            int porta = new Random().Next(20000, 40000);
            url = $"http://127.0.0.1:{porta}";
            listener.Prefixes.Add(url + "/");
            listener.Start();
            new Thread(Responder) { IsBackground = true }.Start();

            var repo = new EntityManagerBLL();
            var uf = new Uf { Sigla = "SP" };
            repo.SaveAutoTransaction(uf);
            var cidade = new Cidades { Nome = "São Paulo", UfHandle = uf };
            repo.SaveAutoTransaction(cidade);
            var filial = new SigFiliais { CgcCpf = "11.222.333/0001-81", Cep = "01001-000", Nome = "Loja", CidHandle = cidade };
            var consumidor = new Pessoas { CgcCpf = "000.000.001-91" };
            var venda = new Modelos { Descricao = "VENDA" };
            repo.SaveAutoTransaction(venda);
            repo.SaveAutoTransaction(filial);
            repo.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (51, 'Foods')");
            var nota = new Tiponota { Descricao = "VENDA", FilHandle = filial, Mostra = 1, Modelo = repo.Load<Modelos>(51) };
            repo.SaveAutoTransaction(nota);
            var tipo = new Tipopedido { Modelo = venda, TnoHandle = nota };
            var forma = new FormaPagto { Descricao = "DINHEIRO", NfceYa02TPag = "01" };
            repo.SaveAutoTransaction(forma);
            var condicao = new Condicoes { Descricao = "DINHEIRO", FpgtoHandle = forma, VisivelModuloFoods = true };
            repo.SaveAutoTransaction(consumidor);
            // The consumer's billing address, which the delivery screen reads for a counter order.
            repo.SaveAutoTransaction(new PessoasComplemento { PesHandle = consumidor, Cobranca = 1, Endereco = "Rua A", Bairro = "Centro", Cep = "01001-000", CidHandle = cidade });
            repo.SaveAutoTransaction(tipo);
            repo.SaveAutoTransaction(condicao);
            repo.SaveAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D" });
            var grupo = new Grupos2 { Nome = "LANCHES" };
            repo.SaveAutoTransaction(grupo);
            pizza.Gr2Handle = suco.Gr2Handle = grupo;
            repo.SaveAutoTransaction(pizza);
            repo.SaveAutoTransaction(suco);
            var vendedor = new Vendedores { Nome = "LOJA" };
            repo.SaveAutoTransaction(vendedor);
            // The branch's carrier, which the polled delivery orders take: they are accepted as delivery orders.
            var transportadora = new Transportadoras { Nome = "ENTREGA" };
            repo.SaveAutoTransaction(transportadora);
            configuracaoFoods = new FoodsConfigFilial { HandleFiliais = filial, HandleConsumidor = consumidor, HandleTipoPedidoDelivery = tipo, HandleTipoPedidoBalcao = tipo, HandleTipoNotaDelivery = nota, HandleVendedor = vendedor, HandleTransportadora = transportadora };
            repo.SaveAutoTransaction(configuracaoFoods);
            repo.SaveAutoTransaction(new Parametros { Modulo = "WEB", Descricao = "API_CEP", Valor = url });
            // The delivery screen's user branch, PDV and NF-e settings and the technical contact it reads.
            repo.SaveAutoTransaction(new SigFiliaisUsu { FilHandle = filial, Usuario = "admin", Padrao = 1 });
            repo.SaveAutoTransaction(new PdvConfig { HandleConsumidor = consumidor });
            repo.SaveAutoTransaction(new PdvConfigFilial { HandleFiliais = filial });
            repo.SaveAutoTransaction(new ConfigNfe { FilHandle = filial });
            repo.SaveAutoTransaction(new TradeListas { Tipo = "infRespTec", Descricao = "CNPJ", Valor = "11222333000181", Ativo = true });
            var integracao = new Integracoes { HandleFiliais = filial, Url = url, TipoIntegracao = "iFood" };
            repo.SaveAutoTransaction(integracao);
            repo.SaveAutoTransaction(new IntegracoesCondicoes { CodigoFornecedor = "DIN", HandleIntegracao = integracao, HandleCondicao = condicao });
            GlobalUsuario.FilialPadraoUsuario = filial;
            GlobalUsuario.Usuario = new Usuario { Login = "admin" };
            Zalneren.Forms.Util.GlobalConfig.Config = new Config { FilHandle = filial, ArredondaQtd = 0.001m, ArredondaVlr = 0.01m };
        }

        /// <summary>The platform's answers: two placed orders, the second without items; the postal-code service.</summary>
        private void Responder()
        {
            while (listener.IsListening)
            {
                HttpListenerContext contexto;
                try { contexto = listener.GetContext(); } catch (HttpListenerException) { return; }
                string caminho = contexto.Request.Url.AbsolutePath;
                string corpo = caminho == "/v3.0/events:polling" ? eventos
                    : caminho == "/v3.0/orders/ped-1001" || caminho == "/v3.0/orders/ped-1003" ? Pedido(caminho.Substring(13), @"{""name"":""Pizza"",""quantity"":1,""price"":32.0,""totalPrice"":32.0,""externalCode"":""" + pizza.Handle + @"""},{""name"":""Suco"",""quantity"":2,""price"":6.0,""totalPrice"":12.0,""externalCode"":""" + suco.Handle + @"""}")
                    : caminho == "/v3.0/orders/ped-1002" ? Pedido("ped-1002", "")
                    : caminho.StartsWith("/ws/") ? @"{""cep"":""01001-000"",""logradouro"":""Rua A"",""bairro"":""Centro"",""localidade"":""São Paulo"",""uf"":""SP"",""ibge"":""3550308""}"
                    : "{}";
                byte[] bytes = Encoding.UTF8.GetBytes(corpo);
                contexto.Response.ContentType = "application/json";
                contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
                contexto.Response.Close();
            }
        }

        public void Dispose() => listener.Close();

        [Fact]
        public void RecebeOsDoisPedidosRecusaOSemItensEAceitaOOutroEmPedido()
        {
            // Each message box is noted and answered yes (the accept's confirmation among them);
            // the customer form is noted with the name it shows and cancelled.
            var mensagens = new List<string>();
            string clienteAberto = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var form = new FormGerenciadorReceberPedidos())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                    foreach (var cliente in Application.OpenForms.OfType<FormCadastroPessoaSimplificado>().ToList())
                    {
                        clienteAberto = cliente.edtNome.Text;
                        cliente.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                form.Show();
                var pedidos = Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsWebPedido");
                var limite = DateTime.Now.AddSeconds(90);
                while (DateTime.Now < limite && (pedidos.DataSource as IList<WebPedidoDto>)?.Count != 3)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                var lista = (IList<WebPedidoDto>)pedidos.DataSource;
                var divergencias = string.Join(" | ", Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.ListBoxControl>(form, "lbxDivergencia").Items.Cast<object>().Concat(mensagens));
                Assert.True(lista?.Count == 3, divergencias);
                Assert.Equal(new[] { "ped-1001", "ped-1002", "ped-1003" }, lista.Select(p => p.IdentificadorPedidoWeb).OrderBy(p => p));

                // The second order picked by a click on its row indicator: the item list shows its own items.
                var grade = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewWebPedido");
                var celulas = form.gridControlWebPedido.Controls.OfType<DataGridView>().Single();
                var linha = celulas.GetRowDisplayRectangle(1, false);
                var ponto = celulas.PointToScreen(new System.Drawing.Point(celulas.RowHeadersWidth / 2, linha.Y + linha.Height / 2));
                IntPtr x = XOpenDisplay(IntPtr.Zero);
                Clique(x, ponto);
                XCloseDisplay(x);
                for (limite = DateTime.Now.AddSeconds(5); DateTime.Now < limite && grade.FocusedRowHandle != 1; Thread.Sleep(50)) Application.DoEvents();
                var segundo = (WebPedidoDto)grade.GetRow(1);
                Assert.Equal(new EntityManagerBLL().Consultar<WebPedidoItem>(i => i.WebPedido.Handle == segundo.Handle).Select(i => i.Handle).OrderBy(h => h),
                    Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsWebPedidoItem").List.Cast<WebPedidoItemDto>().Select(i => i.Handle).OrderBy(h => h));

                // The top bar's customer button opens the customer form on the focused order.
                grade.FocusedRowHandle = lista.IndexOf(lista.First(p => p.IdentificadorPedidoWeb == "ped-1001"));
                Zalneren.Bi.Tests.Tela.Campo<Control>(form, "panelControlBarra").Controls.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Corrigir cliente").PerformClick();
                Assert.Equal("Carla Souza", clienteAberto);

                // Only the order without items is selected and accepted.
                foreach (var pedido in lista) pedido.Selecionado = pedido.IdentificadorPedidoWeb == "ped-1002" ? "SIM" : "NÃO";
                mensagens.Clear();
                typeof(FormGerenciadorReceberPedidos).GetMethod("btnAceitarPedido_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Contains(mensagens, m => m.Contains("está sem itens"));
                Assert.Equal(0, new EntityManagerBLL().Consultar<GPedidos>(c => c.Handle > 0).Count());

                // The other is accepted: its order with its items and instalment, out of the web list, among the accepted ones.
                foreach (var pedido in lista) pedido.Selecionado = pedido.IdentificadorPedidoWeb == "ped-1001" ? "SIM" : "NÃO";
                typeof(FormGerenciadorReceberPedidos).GetMethod("btnAceitarPedido_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
                var repo = new EntityManagerBLL();
                repo.Clear();
                var aceito = repo.Consultar<GPedidos>(c => c.Handle > 0).Single();
                Assert.Equal(aceito.Handle, repo.Consultar<WebPedido>(c => c.IfoodId == "ped-1001").Single().GpeHandle);
                Assert.Equal(("Carla Souza", 49m, 5, "Carla Souza"), (aceito.CliNome, aceito.Total, aceito.StatusProducao, aceito.PesHandle.Nome));
                Assert.Equal(new[] { ("PIZZA", 1m, 32m), ("SUCO", 2m, 12m) },
                    repo.Consultar<GItensPed>(i => i.GpeHandle.Handle == aceito.Handle).OrderBy(i => i.Handle).ToList().Select(i => (i.IteHandle.Descricao, i.ItemQuant, i.ItemTotal)));
                Assert.Equal(49m, repo.Consultar<GPedidosParc>(p => p.GpeHandle.Handle == aceito.Handle).Single().Valor);
                Assert.Equal(new[] { "ped-1002", "ped-1003" }, ((IList<WebPedidoDto>)pedidos.DataSource).Select(p => p.IdentificadorPedidoWeb).OrderBy(p => p));
                Assert.Equal(aceito.Handle, Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsPedidosAceitos").List.Cast<WebPedidoDto>().Single().Handle);

                // "Aceitar e visualizar" on the third: the delivery screen opens on its order (its customer,
                // two items and instalment) and is saved with F3, the instalment kept on the payment screen;
                // its seller is read after the session clears, and the manager is reached again.
                string tela = null;
                timer.Tick += (s, e) =>
                {
                    foreach (var pagamento in Application.OpenForms.OfType<FormFoodsPedidoPagamento>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        pagamento.Tag = "pago";
                        pagamento.BeginInvoke(new Action(() => Zalneren.Bi.Tests.Tela.Chamar(pagamento, "btnSalvarPagamento_Click", pagamento, EventArgs.Empty)));
                    }
                    foreach (var entrega in Application.OpenForms.OfType<FormFoodsLancamentoDeliveryBalcao>().Where(f => f.Visible && f.Tag == null && Zalneren.Bi.Tests.Tela.Campo<IList<TempPedidosItem>>(f, "_pedidoItem").Count == 2).ToList())
                    {
                        entrega.Tag = "salva";
                        tela = Zalneren.Bi.Tests.Tela.Campo<Control>(entrega, "lblClienteNome").Text + " " + Zalneren.Bi.Tests.Tela.Campo<IList<TempPedidosParc>>(entrega, "_pedidoParc").Single().Valor.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                        entrega.BeginInvoke(new Action(() => Zalneren.Bi.Tests.Tela.Chamar(entrega, "bbiSalvarPedido_ItemClick", entrega, null)));
                    }
                };
                foreach (var pedido in (IList<WebPedidoDto>)pedidos.DataSource) pedido.Selecionado = pedido.IdentificadorPedidoWeb == "ped-1003" ? "SIM" : "NÃO";
                mensagens.Clear();
                typeof(FormGerenciadorReceberPedidos).GetMethod("btnAceitarVisualizarPedido_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal("Carla Souza 49.00 | Deseja aceitar os pedidos selecionados?", string.Join(" | ", mensagens.Prepend(tela)));
                Assert.True(form.Enabled && form.btnAceitarPedido.Enabled);
                repo.Clear();
                // The saved order is the one its web order names, and "Pedidos Aceitos" lists it.
                var visto = repo.Load<GPedidos>(repo.Consultar<WebPedido>(c => c.IfoodId == "ped-1003").Single().GpeHandle);
                Zalneren.Bi.Tests.Tela.Chamar(form, "AtualizarListaWebPedido");
                Assert.Equal(new[] { aceito.Handle, visto.Handle }, Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsPedidosAceitos").List.Cast<WebPedidoDto>().Select(p => p.Handle).OrderBy(h => h));
                Assert.Equal(new[] { ("PIZZA", 1m, 32m), ("SUCO", 2m, 12m) },
                    repo.Consultar<GItensPed>(i => i.GpeHandle.Handle == visto.Handle).OrderBy(i => i.Handle).ToList().Select(i => (i.IteHandle.Descricao, i.ItemQuant, i.ItemTotal)));
            }
        }

        /// <summary>
        /// "Aceitar e visualizar" on an order without a carrier (no carrier is set for the branch):
        /// the screen opens it as a counter order.
        /// </summary>
        [Fact]
        public void PedidoSemTransportadoraAbreComoBalcao()
        {
            configuracaoFoods.HandleTransportadora = null;
            new EntityManagerBLL().UpdateAutoTransaction(configuracaoFoods, configuracaoFoods.Handle);
            string modelo = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var form = new FormGerenciadorReceberPedidos())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        caixa.DialogResult = DialogResult.Yes;
                    foreach (var entrega in Application.OpenForms.OfType<FormFoodsLancamentoDeliveryBalcao>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        entrega.Tag = modelo = entrega._modeloLancamento;
                        entrega.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                form.Show();
                var pedidos = Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsWebPedido");
                for (var limite = DateTime.Now.AddSeconds(90); DateTime.Now < limite && (pedidos.DataSource as IList<WebPedidoDto>)?.Count != 3; Thread.Sleep(50))
                    Application.DoEvents();
                foreach (var pedido in (IList<WebPedidoDto>)pedidos.DataSource) pedido.Selecionado = pedido.IdentificadorPedidoWeb == "ped-1001" ? "SIM" : "NÃO";
                Zalneren.Bi.Tests.Tela.Chamar(form, "btnAceitarVisualizarPedido_Click", form, EventArgs.Empty);
            }
            Assert.Equal("Balcão", modelo);
        }

        /// <summary>
        /// The iFood window set to Faturar (1) polls one order, accepts it and asks to invoice it;
        /// the user declines: the acceptance is undone, so the order stays pending for the next poll.
        /// </summary>
        [Fact]
        public void JanelaIFoodDesfazOAceiteQuandoOFaturamentoENegado()
        {
            eventos = @"[{""id"":""ev-1"",""code"":""PLACED"",""correlationId"":""ped-1001""}]";
            new EntityManagerBLL().SaveAutoTransaction(new Parametros { Modulo = "FRENTE_LOJA / FOODS", Descricao = "ACAO_INTEGRACAO_IFOOD_CONFIRMED", Valor = "1" });
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var form = new FormIFoodConfirmed())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        caixa.DialogResult = (string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa) == "Confirma faturamento registro." ? DialogResult.No : DialogResult.Yes;
                };
                timer.Start();
                form.Show();
                // The poll is run at once, its 15-second countdown stopped.
                var contagem = Zalneren.Bi.Tests.Tela.Campo<System.Timers.Timer>(form, "_tempo");
                for (var limite = DateTime.Now.AddSeconds(10); DateTime.Now < limite && !contagem.Enabled; Thread.Sleep(50)) Application.DoEvents();
                contagem.Stop();
                Zalneren.Bi.Tests.Tela.Chamar(form, "Teste");
                contagem.Stop();
                for (var limite = DateTime.Now.AddSeconds(2); DateTime.Now < limite; Thread.Sleep(50)) Application.DoEvents();
            }
            var repo = new EntityManagerBLL();
            repo.Clear();
            Assert.Equal(("Liberado", 0), repo.Consultar<WebPedido>(c => c.IfoodId == "ped-1001").ToList().Select(p => (p.Status, p.GpeHandle)).Single());
            Assert.Empty(repo.Consultar<GPedidos>(c => c.Handle > 0).ToList());
        }

        /// <summary>
        /// The web orders sorted by their number, newest first (as a saved layout may sort them):
        /// the order focused before a poll's refresh is still the focused one after it.
        /// </summary>
        [Fact]
        public void PedidoFocadoNaGradeOrdenadaContinuaFocadoNaAtualizacao()
        {
            using (var form = new FormGerenciadorReceberPedidos())
            {
                form.Show();
                var pedidos = Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsWebPedido");
                for (var limite = DateTime.Now.AddSeconds(90); DateTime.Now < limite && (pedidos.DataSource as IList<WebPedidoDto>)?.Count != 3; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.Equal(3, ((IList<WebPedidoDto>)pedidos.DataSource)?.Count);
                var grade = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridViewWebPedido");
                var numero = grade.Columns.ColumnByFieldName("IdentificadorPedidoWeb");
                numero.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                numero.SortIndex = 0;
                grade.RefreshData();
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).Single(h => ((WebPedidoDto)grade.GetRow(h)).IdentificadorPedidoWeb == "ped-1001");
                form.atualizPedido(new List<Zalneren.Entity.Foods.Infra.RetornoIntegracao>(), Zalneren.Entity.Foods.Infra.TipoIntegracaoEnum.IFood);
                Assert.Equal("ped-1001", ((WebPedidoDto)grade.GetFocusedRow()).IdentificadorPedidoWeb);
            }
        }

        /// <summary>
        /// The branch also has an integration of a type the manager does not poll (the WhatsApp
        /// orders'): the manager still opens, lists the iFood orders and accepts one.
        /// </summary>
        [Fact]
        public void IntegracaoDeOutroTipoNaoImpedeReceberEAceitar()
        {
            new EntityManagerBLL().SaveAutoTransaction(new Integracoes { HandleFiliais = GlobalUsuario.FilialPadraoUsuario, TipoIntegracao = "Pedido Whatsapp" });
            var mensagens = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var form = new FormGerenciadorReceberPedidos())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                form.Show();
                var pedidos = Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsWebPedido");
                for (var limite = DateTime.Now.AddSeconds(90); DateTime.Now < limite && (pedidos.DataSource as IList<WebPedidoDto>)?.Count != 3; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.True(((IList<WebPedidoDto>)pedidos.DataSource)?.Count == 3, string.Join(" | ", mensagens));
                foreach (var pedido in (IList<WebPedidoDto>)pedidos.DataSource) pedido.Selecionado = pedido.IdentificadorPedidoWeb == "ped-1001" ? "SIM" : "NÃO";
                Zalneren.Bi.Tests.Tela.Chamar(form, "btnAceitarPedido_Click", form, EventArgs.Empty);
            }
            var repo = new EntityManagerBLL();
            repo.Clear();
            Assert.Equal(repo.Consultar<GPedidos>(c => c.Handle > 0).Single().Handle, repo.Consultar<WebPedido>(c => c.IfoodId == "ped-1001").Single().GpeHandle);
        }

        /// <summary>
        /// Faturar (F10) on a polled order: accepted into its order and invoiced through
        /// PedidosUtil.FaturarPedido in the manager's transaction, the order ends as the invoicing
        /// procedure closed it ("Baixado", its closing user and date, its items withdrawn), not
        /// written back from the copies loaded before the invoicing.
        /// </summary>
        [Fact]
        public void FaturaOPedidoAceitoQueFicaBaixado()
        {
            var mensagens = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var form = new FormGerenciadorReceberPedidos())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                form.Show();
                var pedidos = Zalneren.Bi.Tests.Tela.Campo<BindingSource>(form, "bsWebPedido");
                var limite = DateTime.Now.AddSeconds(90);
                while (DateTime.Now < limite && (pedidos.DataSource as IList<WebPedidoDto>)?.Count != 3)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.True(((IList<WebPedidoDto>)pedidos.DataSource)?.Count == 3, string.Join(" | ", mensagens));
                foreach (var pedido in (IList<WebPedidoDto>)pedidos.DataSource) pedido.Selecionado = pedido.IdentificadorPedidoWeb == "ped-1001" ? "SIM" : "NÃO";
                Zalneren.Bi.Tests.Tela.Chamar(form, "btnFaturarPedido_Click", form, EventArgs.Empty);
                Assert.Contains(mensagens, m => m.Contains("Foi gerada a nota"));
            }
            var repo = new EntityManagerBLL();
            repo.Clear();
            var faturado = repo.Load<GPedidos>(repo.Consultar<WebPedido>(c => c.IfoodId == "ped-1001").Single().GpeHandle);
            Assert.Equal(("Baixado", "admin", DateTime.Today), (faturado.FSituacao, faturado.FinUsu, faturado.FinData.Date));
            Assert.Equal(new[] { (1m, 0m), (2m, 0m) },
                repo.Consultar<GItensPed>(i => i.GpeHandle.Handle == faturado.Handle).OrderBy(i => i.Handle).ToList().Select(i => (i.FQtdRetirada, i.FSaldo)));
        }
    }
}
