using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Tela = Zalneren.Bi.Tests.Tela;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Notes made by the program: an order invoiced into its NF-e as the orders search's Faturar
    /// does it, and a note on the notes screen (FormManNotas, model 55) as the notes search's
    /// Incluir opens it.
    /// </summary>
    public class NotasTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        /// <summary>
        /// An order of two items invoiced through PedidosUtil.FaturarPedido (FormPesPedido's
        /// Faturar, confirmed): the product database's pPedido_Gerar_Faturamento makes its note of
        /// the order type's note type with the items' taxes, the order's instalment and its receivable
        /// (the type generates them), its seller with her commission and the items' stock taken out,
        /// the order is written off and the note's NF-e is sent and authorised, each item at quantity
        /// x price less its own discount, with the first item's CFOP description as natOp and, for a
        /// customer who is an ICMS contributor, indFinal 0.
        /// </summary>
        [Fact]
        public void PedidoFaturadoEmNotaComImpostosEAutorizada()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca { CnpjCpfCliente = "12.345.678/0001-95" };
            var em = new EntityManagerBLL();
            NFeEnvioTests.FilialComNFCe(9611);
            var filial = em.Load<SigFiliais>(9611);
            NFeEnvioTests.TributacaoGeral(em);
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (151, 'Pedido de Venda'), (51, 'Venda');" +
                "insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9611, 'GERAL', 'UTILIZA_MODULO_NFE', 'SIM'), (9612, 'FRENTE_LOJA / FOODS', 'ENVIO_NFE', '1');" +
                "update ConfigNfe set CertificadoNome = 'Certificado Exemplo' where HANDLE = 9611");
            var serie = new Series { Codigo = "2" };
            em.InsertAutoTransaction(serie);
            var tipoNota = new Tiponota { Descricao = "VENDA NF-e", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(51), ModeloDocto = 55, NfOrigem = "P", SnfHandle = serie, Comissao = 1, Estoque = 1, RpGera = 1 };
            em.InsertAutoTransaction(tipoNota);
            var tipoPedido = new Tipopedido { Descricao = "VENDA", TnoHandle = tipoNota, Modelo = em.Load<Modelos>(151) };
            em.InsertAutoTransaction(tipoPedido);
            var condicao = new Condicoes { Descricao = "30 DIAS", ParcCentavo = 1 };
            em.InsertAutoTransaction(condicao);
            var cliente = new Pessoas { Nome = "Cliente Exemplo", Tipo = "J", CgcCpf = "98.765.432/0001-98", Ativo = true, Contribuinte = true };
            em.InsertAutoTransaction(cliente);
            var plano = new LgPlanos { CDsPlano = "PLANO" };
            em.InsertAutoTransaction(plano);
            var contaCliente = new LgPlanoctas { PlnHandle = plano, NReduzido = 102, CDsConta = "CLIENTES", CTpConta = "A" };
            em.InsertAutoTransaction(contaCliente);
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = cliente, LgPctaHandle = contaCliente, Tipo = "CLIENTE" });
            var vendedor = new Vendedores { Nome = "VENDEDOR PEDIDO", Comissao1 = 3m };
            em.InsertAutoTransaction(vendedor);
            var pedido = new GPedidos { FilHandle = filial, PesHandle = cliente, VenHandle = vendedor, TpedHandle = tipoPedido, CndHandle = condicao, Modelo = em.Load<Modelos>(151), Data = DateTime.Today,
                FSituacao = "Pendente", Financeiro = "L", TotalItens = 45.5m, Total = 45.5m, CliNome = "Cliente Exemplo", CliCgcCpf = "98.765.432/0001-98", CliEstado = "SP" };
            em.InsertAutoTransaction(pedido);
            em.InsertAutoTransaction(new GPedidoVendedor { GpeHandle = pedido, VenHandle = vendedor, Participacao = 100 });
            var itens = new List<Itens>();
            foreach (var (codigo, nome, quantidade, valor, desconto) in new[] { ("P-1", "ARROZ", 2m, 13m, 1m), ("P-2", "FEIJÃO", 1m, 20.5m, 0m) })
            {
                var item = new Itens { Codigo = codigo, Descricao = nome, ClasFiscal = "10063021" };
                em.InsertAutoTransaction(item);
                itens.Add(item);
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = filial.Handle, IteHandle = item, ItemDescricao = nome, ItemQuant = quantidade, ItemValor = valor,
                    ItemSubtotal = quantidade * valor, ItemDesconto = desconto, ItemTotal = quantidade * valor - desconto, FSaldo = quantidade });
            }
            em.InsertAutoTransaction(new GPedidosParc { GpeHandle = pedido, Parcela = 1, Vencimento = DateTime.Today.AddDays(30), Valor = 45.5m });
            em.Clear();

            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                // The confirmation is answered yes; the messages are read and closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                Assert.True(new Zalneren.Forms.Util.PedidosUtil().FaturarPedido(pedido.Handle, false), string.Join(" | ", mensagens));
            }
            em.Clear();
            Assert.Equal("Baixado", em.Load<GPedidos>(pedido.Handle).FSituacao);
            var nota = em.Consultar<NotaPedido>(n => n.GpeHandle.Handle == pedido.Handle).Select(n => n.NtaHandle).Distinct().ToList().Single();
            Assert.Equal((55, tipoNota.Handle, "000000001", 45.5m, 8.19m), (nota.ModeloDocto, nota.TnoHandle.Handle, nota.Numero, nota.Total, nota.IcmsValor));
            Assert.Equal(new[] { ("ARROZ", 25m, "000", "5102", 4.5m), ("FEIJÃO", 20.5m, "000", "5102", 3.69m) },
                em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteDescricao, i.Total, i.IteTrib, i.TribCfop, i.IcmsValor)));
            Assert.Equal(new[] { 45.5m }, em.Consultar<NotaParc>(p => p.NtaHandle.Handle == nota.Handle).ToList().Select(p => p.Valor));
            Assert.Equal(contaCliente.Handle, nota.LgPctaHandlePessoa);
            Assert.Equal(new[] { (45.5m, "Receber", DateTime.Today.AddDays(30), cliente.Handle, contaCliente.Handle) },
                em.Consultar<Recpag>(r => r.NtaHandle == nota.Handle).ToList().Select(r => (r.Saldo, r.Conta, r.DtVenc.Date, r.PesHandle.Handle, r.LgPctaHandlePessoa.Handle)));
            Assert.True(nota.NfeStatus == "AUTORIZADA", string.Join(" | ", mensagens));
            // The order's seller with 3 % of the note, posted to the seller's account; the stock taken out.
            Assert.Equal((vendedor.Handle, 100m, 1.37m), em.Consultar<NotaVendedor>(v => v.NtaHandle.Handle == nota.Handle).ToList().Select(v => (v.VenHandle.Handle, v.Participacao, v.VlrComissaoLanc)).Single());
            Assert.Equal(1.37m, em.Consultar<CcVendedor>(c => c.NtaHandle.Handle == nota.Handle).Single().Valor);
            Assert.Equal(new[] { -2, -1 }, itens.Select(i => PedidoBLL.ConsultaQtdeEstoque(i.Handle, filial.Handle).Single().SALDO));
            var xml = NFeEnvioTests.XmlAutorizado(nota.Handle);
            Assert.Equal(new[] { "26.00", "20.50" }, NFeEnvioTests.Valores(xml, "det", "prod", "vProd"));
            Assert.Equal(new[] { "1.00" }, NFeEnvioTests.Valores(xml, "det", "prod", "vDesc"));
            Assert.Equal(new[] { "Venda", "0" }, NFeEnvioTests.Valores(xml, "ide", "natOp").Concat(NFeEnvioTests.Valores(xml, "ide", "indFinal")));
        }

        /// <summary>
        /// An order whose order type names no note type, invoiced as the orders search's Faturar
        /// does it: the reason is shown and FaturarPedido reports the order as not invoiced.
        /// </summary>
        [Fact]
        public void PedidoSemTipoDeNotaNaoEFaturado()
        {
            Tela.Garantir();
            var em = new EntityManagerBLL();
            var tipoPedido = new Tipopedido { Descricao = "SEM NOTA" };
            em.InsertAutoTransaction(tipoPedido);
            var pedido = new GPedidos { TpedHandle = tipoPedido, Data = DateTime.Today, FSituacao = "Pendente", Financeiro = "L" };
            em.InsertAutoTransaction(pedido);
            em.Clear();
            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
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
                Assert.False(new Zalneren.Forms.Util.PedidosUtil().FaturarPedido(pedido.Handle, false));
            }
            Assert.Contains(mensagens, m => m.Contains("não informado Tipo de Nota"));
        }

        /// <summary>
        /// The notes screen, opened after the program's session clears: the note type gives the
        /// series' next number, the customer her default seller, two items confirmed on the item
        /// screen get their taxes from the tax rule, the 30/60 condition its two instalments, and
        /// the note saves active as an exit with their two receivables, whose NF-e (sent as the
        /// NF-e manager sends it) is authorised with tpNF 1, its two instalments and their payment
        /// type; a note started and left with Sair is deleted.
        /// </summary>
        [Fact]
        public void NotaDaTelaComDoisItensEImpostos()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            var em = new EntityManagerBLL();
            NFeEnvioTests.FilialComNFCe(9601);
            var filial = em.Load<SigFiliais>(9601);
            NFeEnvioTests.TributacaoGeral(em);
            var plano = new LgPlanos { CDsPlano = "PLANO" };
            em.InsertAutoTransaction(plano);
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m, FilHandle = filial, PlnHandle = plano.Handle, PlnHandleFin = plano.Handle });
            Zalneren.Forms.Program.editarCaixaAlta = "NÃO";
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (55, 'Venda NF-e')");
            var serie = new Series { Codigo = "1" };
            em.InsertAutoTransaction(serie);
            var tipoNota = new Tiponota { Descricao = "VENDA", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(55), ModeloDocto = 55, NfOrigem = "P", SnfHandle = serie, Comissao = 1, Condicao = true, RpGera = 1 };
            em.InsertAutoTransaction(tipoNota);
            var vendedor = new Vendedores { Nome = "VENDEDOR NOTA", Comissao1 = 5m };
            em.InsertAutoTransaction(vendedor);
            var cliente = new Pessoas { Codigo = 7, Nome = "CLIENTE NOTA", Tipo = "J", CgcCpf = "98.765.432/0001-98", Ativo = true, Indcli = true, VenHandle = vendedor };
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Descricao = "CLIENTE NOTA", CgcCpf = "98.765.432/0001-98", Endereco = "Rua B", Numero = 20, Bairro = "Vila", CidHandle = em.Load<Cidades>(9301), Cep = "02002000" });
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            // Each item with its accounts' row, as the item screen saves it.
            var receita = new LgPlanoctas { PlnHandle = plano, NReduzido = 301, CDsConta = "VENDAS", CTpConta = "A" };
            em.InsertAutoTransaction(receita);
            // The customer's account, which a note type that generates receivables asks for.
            var contaCliente = new LgPlanoctas { PlnHandle = plano, NReduzido = 102, CDsConta = "CLIENTES", CTpConta = "A" };
            em.InsertAutoTransaction(contaCliente);
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = cliente, LgPctaHandle = contaCliente, Tipo = "CLIENTE" });
            foreach (var (codigo, nome) in new[] { ("101", "ARROZ"), ("102", "FEIJÃO") })
            {
                var item = new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = grupo, ClasFiscal = "10063021", ComposicaoBarra = "NÃO" };
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new EnquadramentoItens { IteHandleI = item, LgPctaHandle = receita, LgPctaHandleFin = receita });
            }
            var boleto = new FormaPagto { Descricao = "BOLETO", NfceYa02TPag = "15" };
            em.InsertAutoTransaction(boleto);
            var condicao = new Condicoes { Descricao = "30/60", ParcCentavo = 1, FpgtoHandle = boleto };
            em.InsertAutoTransaction(condicao);
            foreach (var dias in new short[] { 30, 60 })
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dias });
            em.Clear();

            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new FormManNotas { _modeloTelaNota = "55", Operation = OperationForm.Insert })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormManNotasItem)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        // Leaving the item screen is confirmed.
                        if (mensagens.Last().Contains("Deseja mesmo fechar a Tela") || mensagens.Last().Contains("Tudo OK para gravar"))
                            caixa.DialogResult = DialogResult.Yes;
                        else
                            caixa.Close();
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                PreencherCabecalho(tela, ("lkpTipoNota", tipoNota.Handle.ToString()), ("lkpPessoa", "7"), ("lkpCondicao", condicao.Handle.ToString()));
                Assert.Equal("000000001", Tela.Campo<Control>(tela, "edtNumero").Text);

                // Incluir item: each item screen takes an item by its code and quantity and is
                // confirmed; the third one is closed, which ends the screen's loop.
                var itens = new Queue<(string, decimal)>(new[] { ("101", 2m), ("102", 1m) });
                Exception erro = null;
                var dirigir = new Timer { Interval = 300 };
                dirigir.Start();
                dirigir.Tick += (s, e) =>
                {
                    var item = Application.OpenForms.OfType<FormManNotasItem>().FirstOrDefault(f => f.Visible && f.Tag == null);
                    if (item == null) return;
                    item.Tag = "feito";
                    try
                    {
                        if (itens.Count == 0) { typeof(FormMan).GetMethod("btnFechar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { item, EventArgs.Empty }); return; }
                        var (codigo, quantidade) = itens.Dequeue();
                        Tela.Campo<Control>(item, "lkpItem").Focus();
                        Application.DoEvents();
                        Tela.Campo<Control>(item, "lkpItem").Text = codigo;
                        Tela.Campo<Control>(item, "edtQuantidade").Focus();
                        Application.DoEvents();
                        Tela.Campo<DevExpress.XtraEditors.BaseEdit>(item, "edtQuantidade").EditValue = quantidade;
                        Tela.Campo<Control>(item, "edtValor").Focus();
                        Application.DoEvents();
                        Tela.Campo<DevExpress.XtraEditors.BaseEdit>(item, "edtValor").EditValue = 10m;
                        Tela.Campo<Control>(item, "edtDesconto").Focus();
                        Application.DoEvents();
                        item.ValidateChildren();
                        typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { item, EventArgs.Empty });
                        if (item.DialogResult != DialogResult.OK) throw new Exception("item não confirmado");
                    }
                    catch (Exception ex) { erro = erro ?? ex; item.Close(); }
                };
                Tela.Chamar(tela, "btnIncluirItemNota_Click", tela, EventArgs.Empty);
                dirigir.Dispose();
                if (erro != null) throw new Exception(string.Join(" | ", mensagens), erro);
                Assert.Equal("CLIENTE NOTA", Tela.Campo<Control>(tela, "edtPesNome").Text);
                Assert.Equal(new[] { ("ARROZ", 20m, "000", "5102", 3.6m), ("FEIJÃO", 10m, "000", "5102", 1.8m) },
                    Tela.Campo<IList<ItensNota>>(tela, "_itensNota").Select(i => (i.IteDescricao, i.Total, i.IteTrib, i.TribCfop, i.IcmsValor)));
                mensagens.Clear();
                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                Assert.True(tela.DialogResult == DialogResult.OK, string.Join(" | ", mensagens));
                // The save's last steps (accounting, the customer's seller's commission) report no error.
                Assert.DoesNotContain(mensagens, m => m.Contains("Não foi possível"));
            }

            // A second note started (opening the item screen saves it) and left with Sair on the
            // screen as the search opens it: the question answered yes deletes it, so the branch
            // keeps the one note saved above.
            mensagens.Clear();
            int iniciadas = 0;
            Exception falha = null;
            using (var timer = new Timer { Interval = 200 })
            using (var dirigir = new Timer { Interval = 300 })
            using (var tela = new FormManNotas { _modeloTelaNota = "55", Operation = OperationForm.Insert })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f != tela && !(f is FormManNotasItem)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                // The item screen is left with its Sair by another timer than the one that
                // answers the question its closing asks.
                dirigir.Tick += (s, e) =>
                {
                    var item = Application.OpenForms.OfType<FormManNotasItem>().FirstOrDefault(f => f.Visible && f.Tag == null);
                    if (item == null) return;
                    item.Tag = "feito";
                    typeof(FormMan).GetMethod("btnFechar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { item, EventArgs.Empty });
                };
                tela.Shown += (s, e) => tela.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        PreencherCabecalho(tela, ("lkpTipoNota", tipoNota.Handle.ToString()), ("lkpPessoa", "7"));
                        Tela.Chamar(tela, "btnIncluirItemNota_Click", tela, EventArgs.Empty);
                        iniciadas = new EntityManagerBLL().Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).Count();
                    }
                    catch (Exception ex) { falha = ex; }
                    typeof(FormMan).GetMethod("btnFechar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                }));
                timer.Start();
                dirigir.Start();
                tela.ShowDialog();
            }
            if (falha != null) throw new Exception(string.Join(" | ", mensagens), falha);
            Assert.Equal(2, iniciadas);
            Assert.True(mensagens.Any(m => m.Contains("Deseja realmente cancelar a inclusão da Nota ?")), string.Join(" | ", mensagens));
            em.Clear();
            var nota = em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).Single();
            Assert.Equal(("000000001", 30m, 5.4m, false, "S"), (nota.Numero, nota.Total, nota.IcmsValor, nota.Inativo, nota.EntSai));
            Assert.Equal(1.5m, em.Consultar<CcVendedor>(c => c.NtaHandle.Handle == nota.Handle && c.VenHandle.Handle == vendedor.Handle).Single().Valor);
            // A due date on a Sunday is moved to the Monday (p_Gera_Parcelas).
            Func<int, DateTime> vence = dias => DateTime.Today.AddDays(DateTime.Today.AddDays(dias).DayOfWeek == DayOfWeek.Sunday ? dias + 1 : dias);
            Assert.Equal(new[] { (15m, "Receber", vence(30)), (15m, "Receber", vence(60)) },
                em.Consultar<NotaParc>(p => p.NtaHandle.Handle == nota.Handle).OrderBy(p => p.Parcela).ToList().Select(p => (p.Valor, p.Conta, p.Vencimento.Date)));
            // The note type generates its receivables: one open receivable of the customer per instalment.
            Assert.Equal(new[] { (15m, 15m, "Receber", vence(30), cliente.Handle), (15m, 15m, "Receber", vence(60), cliente.Handle) },
                em.Consultar<Recpag>(r => r.NtaHandle == nota.Handle).OrderBy(r => r.DtVenc).ToList().Select(r => (r.Valor, r.Saldo, r.Conta, r.DtVenc.Date, r.PesHandle.Handle)));
            using (var controller = new Zalneren.Forms.Controllers.NFe.NFeController())
                Assert.True(controller.GetEnviarReceita("enviar", nota.Handle.ToString(), null).IsValid);
            var xml = NFeEnvioTests.XmlAutorizado(nota.Handle);
            // natOp the first item's CFOP description; indFinal 1 for a customer who is no ICMS contributor.
            Assert.Equal(new[] { "1", "Venda", "1" }, new[] { "tpNF", "natOp", "indFinal" }.SelectMany(c => NFeEnvioTests.Valores(xml, "ide", c)));
            Assert.Equal(new[] { "15.00", "15.00" }, NFeEnvioTests.Valores(xml, "dup", "cobr", "vDup"));
            Assert.Equal(new[] { "15" }, NFeEnvioTests.Valores(xml, "pag", "tPag").Distinct());
        }

        /// <summary>
        /// An entry note (a purchase, model 1) of two items typed on the notes screen and saved:
        /// its note type updates the last cost, so each item's last cost becomes the price it
        /// was bought at and its date the note's.
        /// </summary>
        [Fact]
        public void NotaDeEntradaAtualizaUltimoCustoDosItens()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            var em = new EntityManagerBLL();
            NFeEnvioTests.FilialComNFCe(9631);
            var filial = em.Load<SigFiliais>(9631);
            NFeEnvioTests.TributacaoGeral(em);
            var plano = new LgPlanos { CDsPlano = "PLANO" };
            em.InsertAutoTransaction(plano);
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m, FilHandle = filial, PlnHandle = plano.Handle, PlnHandleFin = plano.Handle });
            Zalneren.Forms.Program.editarCaixaAlta = "NÃO";
            var serie = new Series { Codigo = "1" };
            em.InsertAutoTransaction(serie);
            var tipoNota = new Tiponota { Descricao = "COMPRA", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(1), ModeloDocto = 55, NfOrigem = "T", SnfHandle = serie, Estoque = 1, EstCusto = 1 };
            em.InsertAutoTransaction(tipoNota);
            var fornecedor = new Pessoas { Codigo = 8, Nome = "FORNECEDOR NOTA", Tipo = "J", CgcCpf = "11.444.777/0001-61", Ativo = true, Indfor = true };
            em.InsertAutoTransaction(fornecedor);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = fornecedor, Cobranca = 1, Descricao = "FORNECEDOR NOTA", CgcCpf = "11.444.777/0001-61", Endereco = "Rua C", Numero = 30, Bairro = "Vila", CidHandle = em.Load<Cidades>(9301), Cep = "02002000" });
            // Each item with its accounts' row, as the item screen saves it.
            var compra = new LgPlanoctas { PlnHandle = plano, NReduzido = 401, CDsConta = "COMPRAS", CTpConta = "A" };
            em.InsertAutoTransaction(compra);
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var itens = new List<Itens>();
            foreach (var (codigo, nome) in new[] { ("201", "ARROZ"), ("202", "FEIJÃO") })
            {
                var item = new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = grupo, ClasFiscal = "10063021", ComposicaoBarra = "NÃO", CustoValor = 1m };
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new EnquadramentoItens { IteHandleI = item, LgPctaHandle = compra, LgPctaHandleFin = compra });
                itens.Add(item);
            }
            em.Clear();

            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new FormManNotas { _modeloTelaNota = "1", Operation = OperationForm.Insert })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormManNotasItem)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        if (mensagens.Last().Contains("Deseja mesmo fechar a Tela") || mensagens.Last().Contains("Tudo OK para gravar"))
                            caixa.DialogResult = DialogResult.Yes;
                        else
                            caixa.Close();
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                PreencherCabecalho(tela, ("lkpTipoNota", tipoNota.Handle.ToString()), ("lkpPessoa", "8"), ("edtNumero", "4567"));
                // The items bought: 2 at 12.50 and 3 at 4.00.
                var compras = new Queue<(string, decimal, decimal)>(new[] { ("201", 2m, 12.5m), ("202", 3m, 4m) });
                Exception erro = null;
                using (var dirigir = new Timer { Interval = 300 })
                {
                    dirigir.Tick += (s, e) =>
                    {
                        var item = Application.OpenForms.OfType<FormManNotasItem>().FirstOrDefault(f => f.Visible && f.Tag == null);
                        if (item == null) return;
                        item.Tag = "feito";
                        try
                        {
                            if (compras.Count == 0) { typeof(FormMan).GetMethod("btnFechar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { item, EventArgs.Empty }); return; }
                            var (codigo, quantidade, valor) = compras.Dequeue();
                            Tela.Campo<Control>(item, "lkpItem").Focus();
                            Application.DoEvents();
                            Tela.Campo<Control>(item, "lkpItem").Text = codigo;
                            foreach (var (campo, dado) in new[] { ("edtQuantidade", quantidade), ("edtValor", valor) })
                            {
                                Tela.Campo<Control>(item, campo).Focus();
                                Application.DoEvents();
                                Tela.Campo<DevExpress.XtraEditors.BaseEdit>(item, campo).EditValue = dado;
                            }
                            Tela.Campo<Control>(item, "edtDesconto").Focus();
                            Application.DoEvents();
                            item.ValidateChildren();
                            typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { item, EventArgs.Empty });
                            if (item.DialogResult != DialogResult.OK) throw new Exception("item não confirmado");
                        }
                        catch (Exception ex) { erro = erro ?? ex; item.Close(); }
                    };
                    dirigir.Start();
                    Tela.Chamar(tela, "btnIncluirItemNota_Click", tela, EventArgs.Empty);
                }
                if (erro != null) throw new Exception(string.Join(" | ", mensagens), erro);
                mensagens.Clear();
                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                Assert.True(tela.DialogResult == DialogResult.OK, string.Join(" | ", mensagens));
            }
            em.Clear();
            var nota = em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).Single();
            Assert.Equal(("E", "000004567"), (nota.EntSai, nota.Numero));
            Assert.Equal(new[] { (12.5m, DateTime.Today), (4m, DateTime.Today) }, itens.Select(i => em.Load<Itens>(i.Handle)).Select(i => (i.CustoValor, i.CustoData.Value.Date)));
        }

        /// <summary>
        /// A saved sale note (an order's, as the orders search's Faturar makes it) reopened on the
        /// notes screen with Alterar: F6 (FormRotBuscaPedido) takes a pending order of two items,
        /// its number typed on the X keyboard in the order lookup and Tab (the items load under the
        /// wait window, the keys then on "Considerar Itens sem Saldo", which Space toggles), into
        /// the note, which is saved; the note's lines name the order's items, so the order is
        /// written off, and the note's complement, keyed by the note, keeps its text and leaves
        /// another note's alone.
        /// </summary>
        [Fact]
        public void PedidoImportadoPelaF6NaNotaSalvaFicaBaixado()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            var em = new EntityManagerBLL();
            NFeEnvioTests.FilialComNFCe(9641);
            var filial = em.Load<SigFiliais>(9641);
            NFeEnvioTests.TributacaoGeral(em);
            var plano = new LgPlanos { CDsPlano = "PLANO" };
            em.InsertAutoTransaction(plano);
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m, FilHandle = filial, PlnHandle = plano.Handle, PlnHandleFin = plano.Handle });
            Zalneren.Forms.Program.editarCaixaAlta = "NÃO";
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (53, 'Venda Pedido'), (152, 'Pedido')");
            var serie = new Series { Codigo = "3" };
            em.InsertAutoTransaction(serie);
            // The note type links the note's lines to the order's items (AtualizaPedido).
            var tipoNota = new Tiponota { Descricao = "VENDA PEDIDO", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(53), ModeloDocto = 55, NfOrigem = "P", SnfHandle = serie, AtualizaPedido = 1 };
            em.InsertAutoTransaction(tipoNota);
            var tipoPedido = new Tipopedido { Descricao = "VENDA", TnoHandle = tipoNota, Modelo = em.Load<Modelos>(152) };
            em.InsertAutoTransaction(tipoPedido);
            var cliente = new Pessoas { Codigo = 11, Nome = "CLIENTE PEDIDO", Tipo = "J", CgcCpf = "98.765.432/0001-98", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = cliente, Cobranca = 1, Descricao = cliente.Nome, CgcCpf = cliente.CgcCpf, Endereco = "Rua D", Numero = 40, Bairro = "Vila", CidHandle = em.Load<Cidades>(9301), Cep = "02002000" });
            var unidade = new Unidades { Sigla = "UN", Descricao = "Unidade" };
            em.InsertAutoTransaction(unidade);
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var itens = new[] { ("301", "ARROZ"), ("302", "FEIJÃO") }.Select(i => new Itens { Codigo = i.Item1, Descricao = i.Item2, Gr1Handle = grupo, ClasFiscal = "10063021", ComposicaoBarra = "NÃO", UniHandle = unidade }).ToList();
            // Each item with its accounts' row, as the item screen saves it.
            var receita = new LgPlanoctas { PlnHandle = plano, NReduzido = 301, CDsConta = "VENDAS", CTpConta = "A" };
            em.InsertAutoTransaction(receita);
            foreach (var item in itens)
            {
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new EnquadramentoItens { IteHandleI = item, LgPctaHandle = receita, LgPctaHandleFin = receita });
            }
            Func<decimal[], GPedidos> pedido = quantidades =>
            {
                var p = new GPedidos { FilHandle = filial, PesHandle = cliente, TpedHandle = tipoPedido, Modelo = em.Load<Modelos>(152), Data = DateTime.Today, FSituacao = "Pendente", Financeiro = "L",
                    TotalItens = quantidades.Sum() * 10m, Total = quantidades.Sum() * 10m, CliNome = cliente.Nome, CliCgcCpf = cliente.CgcCpf, CliCidade = "São Paulo", CliEstado = "SP" };
                em.InsertAutoTransaction(p);
                for (int i = 0; i < quantidades.Length; i++)
                    em.InsertAutoTransaction(new GItensPed { GpeHandle = p, FilHandle = filial.Handle, IteHandle = itens[i], ItemDescricao = itens[i].Descricao, ItemQuant = quantidades[i], ItemValor = 10m,
                        ItemSubtotal = quantidades[i] * 10m, ItemTotal = quantidades[i] * 10m, FSaldo = quantidades[i] });
                return p;
            };
            // The saved note of one item: a first order invoiced, with its complement; another
            // note's complement has this note's number as its own key.
            int nota = PedidoBLL.GerarFaturamento(pedido(new[] { 1m }).Handle, tipoNota.Handle, 0, 0, DateTime.Today, DateTime.Today, 0, "caixa", 0).Single().HANDLE_NOTAS;
            NFeEnvioTests.Executar("insert into NotasComplemento (HANDLE, NTA_HANDLE, OBS1) values (@p0, @p1, 'ENTREGA'), (@p1, @p2, 'OUTRA NOTA')", nota + 10, nota, nota + 1000);
            var importado = pedido(new[] { 2m, 3m });
            em.Clear();

            var mensagens = new List<string>();
            Exception erro = null;
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            void Tecla(long simbolo)
            {
                byte codigo = XKeysymToKeycode(x, (IntPtr)simbolo);
                XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                XFlush(x);
            }
            int passo = 0;
            var semSaldo = new List<bool>();
            using (var timer = new Timer { Interval = 200 })
            using (var tela = new FormManNotas { KeyValue = nota, _modeloTelaNota = "55", Operation = OperationForm.Update })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is Zalneren.Forms.Forms.Rotina.FormRotBuscaPedido)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                    // The order import: the order model, then the order's number typed in its lookup, Tab, Space, confirmed.
                    var busca = Application.OpenForms.OfType<Zalneren.Forms.Forms.Rotina.FormRotBuscaPedido>().FirstOrDefault(f => f.Visible);
                    if (busca == null) return;
                    try
                    {
                        var considerar = Tela.Campo<DevExpress.XtraEditors.CheckEdit>(busca, "chkConsiderarItemSemSaldo");
                        switch (passo++)
                        {
                            case 0:
                                Tela.Campo<DevExpress.XtraEditors.LookUpEdit>(busca, "lkpModelo").EditValue = 152;
                                Tela.Campo<Control>(busca, "lkpPedido").Focus();
                                semSaldo.Add(considerar.Checked);
                                break;
                            case 1:
                                foreach (long simbolo in importado.Handle.ToString().Select(c => (long)c).Concat(new[] { 0xff09L }))
                                    Tecla(simbolo);
                                break;
                            case 2:
                                Tecla(' ');
                                break;
                            case 3:
                                semSaldo.Add(considerar.Checked);
                                Tela.Chamar(busca, "btnConfirmar_Click", busca, EventArgs.Empty);
                                if (busca.DialogResult != DialogResult.OK) busca.Close();
                                break;
                        }
                    }
                    catch (Exception ex) { erro = ex; busca.Close(); }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                Tela.Chamar(tela, "FormManNotas_KeyDown", tela, new KeyEventArgs(Keys.F6));
                XCloseDisplay(x);
                if (erro != null) throw new Exception(string.Join(" | ", mensagens), erro);
                Assert.Equal(new[] { semSaldo[0], !semSaldo[0] }, semSaldo);
                Assert.Equal(3, Tela.Campo<IList<ItensNota>>(tela, "_itensNota").Count);
                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                Assert.True(tela.DialogResult == DialogResult.OK, string.Join(" | ", mensagens));
            }
            em.Clear();
            Assert.Equal("Baixado", em.Load<GPedidos>(importado.Handle).FSituacao);
            Assert.Equal(new[] { (nota, "ENTREGA"), (nota + 1000, "OUTRA NOTA") }, em.Consultar<NotasComplemento>(c => c.NtaHandle == nota || c.NtaHandle == nota + 1000).OrderBy(c => c.NtaHandle).ToList().Select(c => (c.NtaHandle, c.Obs1)));
        }

        /// <summary>
        /// A saved note of two lines of a lot item (an order's, as the orders search's Faturar makes
        /// it) reopened on the notes screen with Alterar: each line's item screen, opened after the
        /// other's was left with Sair (whose closing clears the program's session), shows its lot.
        /// </summary>
        [Fact]
        public void NotaReabertaMostraOLoteDeCadaLinha()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            var em = new EntityManagerBLL();
            NFeEnvioTests.FilialComNFCe(9651);
            var filial = em.Load<SigFiliais>(9651);
            NFeEnvioTests.TributacaoGeral(em);
            var plano = new LgPlanos { CDsPlano = "PLANO" };
            em.InsertAutoTransaction(plano);
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m, FilHandle = filial, PlnHandle = plano.Handle, PlnHandleFin = plano.Handle });
            Zalneren.Forms.Program.editarCaixaAlta = "NÃO";
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (54, 'Venda Lote'), (154, 'Pedido Lote')");
            var serie = new Series { Codigo = "4" };
            em.InsertAutoTransaction(serie);
            var tipoNota = new Tiponota { Descricao = "VENDA LOTE", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(54), ModeloDocto = 55, NfOrigem = "P", SnfHandle = serie };
            em.InsertAutoTransaction(tipoNota);
            var tipoPedido = new Tipopedido { Descricao = "VENDA", TnoHandle = tipoNota, Modelo = em.Load<Modelos>(154) };
            em.InsertAutoTransaction(tipoPedido);
            var cliente = new Pessoas { Codigo = 12, Nome = "CLIENTE LOTE", Tipo = "J", CgcCpf = "98.765.432/0001-98", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            var grupo = new Grupos1 { Nome = "VACINAS", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var item = new Itens { Codigo = "401", Descricao = "VACINA", Gr1Handle = grupo, ClasFiscal = "30023000", ComposicaoBarra = "NÃO", Lote = true };
            em.InsertAutoTransaction(item);
            var lotes = new[] { "L-A", "L-B" }.Select(l => new LoteEstoque { IteHandle = item.Handle, Lote = l }).ToList();
            var pedido = new GPedidos { FilHandle = filial, PesHandle = cliente, TpedHandle = tipoPedido, Modelo = em.Load<Modelos>(154), Data = DateTime.Today, FSituacao = "Pendente", Financeiro = "L",
                TotalItens = 20m, Total = 20m, CliNome = cliente.Nome, CliCgcCpf = cliente.CgcCpf, CliEstado = "SP" };
            em.InsertAutoTransaction(pedido);
            foreach (var lote in lotes)
            {
                em.InsertAutoTransaction(lote);
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, FilHandle = filial.Handle, IteHandle = item, LteHandle = lote, ItemDescricao = item.Descricao, ItemQuant = 1m, ItemValor = 10m,
                    ItemSubtotal = 10m, ItemTotal = 10m, FSaldo = 1m });
            }
            int nota = PedidoBLL.GerarFaturamento(pedido.Handle, tipoNota.Handle, 0, 0, DateTime.Today, DateTime.Today, 0, "caixa", 0).Single().HANDLE_NOTAS;
            em.Clear();

            // Each item screen's lot is read and the screen left with its Sair.
            var vistos = new List<string>();
            using (var dirigir = new Timer { Interval = 300 })
            using (var tela = new FormManNotas { KeyValue = nota, _modeloTelaNota = "55", Operation = OperationForm.Update })
            {
                dirigir.Tick += (s, e) =>
                {
                    var linha = Application.OpenForms.OfType<FormManNotasItem>().FirstOrDefault(f => f.Visible && f.Tag == null);
                    if (linha == null) return;
                    linha.Tag = "feito";
                    vistos.Add(Tela.Campo<Control>(linha, "lkpLoteEstoque").Text);
                    typeof(FormMan).GetMethod("btnFechar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(linha, new object[] { linha, EventArgs.Empty });
                };
                dirigir.Start();
                tela.Show();
                Application.DoEvents();
                foreach (var linha in new[] { 0, 1 })
                {
                    tela.grdvwItens.FocusedRowHandle = linha;
                    Tela.Chamar(tela, "btnAlterarItemNota_Click", tela, EventArgs.Empty);
                }
            }
            Assert.Equal(lotes.Select(l => l.Handle_Lote), vistos);
        }

        /// <summary>
        /// A note of 7 items printed in a format of 10 lines holding 5 (NotasBLL.ExecutarImpressaoNotaFormato,
        /// as the notes search's Impressão Formato writes its file): two pages of 10 lines, each with the
        /// header and the next items, the total marked final on the last page only.
        /// </summary>
        [Fact]
        public void NotaComMaisItensQueOFormatoSegueNaPaginaSeguinte()
        {
            var em = new EntityManagerBLL();
            var formato = new Fmtnota { Descricao = "NOTA 10 LINHAS", Linhas = "10", TotalItens = "5", Vias = "1" };
            em.InsertAutoTransaction(formato);
            foreach (var (linha, tipo, nome, final) in new[] { (1, "T", "NOTA", 0), (2, "C", "NUMERO", 0), (4, "C", "ITE_DESCRICAO", 0), (10, "C", "TOTAL", 1) })
                em.InsertAutoTransaction(new CamposFmtnota { FntaHandle = formato, Linha = (byte)linha, Coluna = 1, Tipo = tipo, Nome = nome, Final = (byte)final });
            var nota = new Notas { Numero = "000000777", Total = 70m };
            em.InsertAutoTransaction(nota);
            for (int i = 1; i <= 7; i++)
                em.InsertAutoTransaction(new ItensNota { NtaHandle = nota, Seq = i, IteDescricao = "ITEM " + i, Quantidade = 1, Total = 10m });
            string arquivo = System.IO.Path.GetTempFileName();

            new NotasBLL().ExecutarImpressaoNotaFormato(nota.Handle, formato.Handle, arquivo);

            var pagina = new[] { "NOTA", "000000777", "", "ITEM 1", "ITEM 2", "ITEM 3", "ITEM 4", "ITEM 5", "", "" };
            var ultima = new[] { "NOTA", "000000777", "", "ITEM 6", "ITEM 7", "", "", "", "", "70.00000" };
            Assert.Equal(pagina.Concat(ultima), System.IO.File.ReadAllLines(arquivo));
        }

        /// <summary>
        /// With F6's items grouped, an order's lines imported into the note and not yet saved are
        /// linked to the order, so their quantity is locked; a line the user then includes is not
        /// linked, and its quantity stays editable.
        /// </summary>
        [Fact]
        public void ItemIncluidoDepoisDoPedidoImportadoTemQuantidadeEditavel()
        {
            Tela.Garantir();
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m });
            using (var tela = new FormManNotas { _modeloTelaNota = "55" })
            {
                var importado = new ItensNota();
                Tela.Campo<IList<NotaPedido>>(tela, "_notaPedido").Add(new NotaPedido { InoHandle = importado });
                Assert.False((bool)Tela.Chamar(tela, "PermitirEditarQuantidadeItemNota", importado));
                Assert.True((bool)Tela.Chamar(tela, "PermitirEditarQuantidadeItemNota", new ItensNota()));
            }
        }

        /// <summary>
        /// A note started on the notes screen, its item screen given a packaging (saved with no
        /// item yet) and left, then the note left with Sair and its cancel confirmed: the note and
        /// its packaging are deleted, while another note's packaging still without its item stays.
        /// </summary>
        [Fact]
        public void NotaCanceladaApagaSoAsSuasEmbalagensSemItem()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            var em = new EntityManagerBLL();
            NFeEnvioTests.FilialComNFCe(9661);
            var filial = em.Load<SigFiliais>(9661);
            Zalneren.Forms.Util.GlobalConfig.setAtualizarGlobalConfig(new Config { ArredondaQtd = 0.001m, ArredondaVlr = 0.01m, FilHandle = filial });
            Zalneren.Forms.Program.editarCaixaAlta = "NÃO";
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (56, 'Venda Embalagem')");
            var serie = new Series { Codigo = "6" };
            em.InsertAutoTransaction(serie);
            var tipoNota = new Tiponota { Descricao = "VENDA EMBALAGEM", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(56), ModeloDocto = 55, NfOrigem = "P", SnfHandle = serie };
            em.InsertAutoTransaction(tipoNota);
            em.InsertAutoTransaction(new Pessoas { Codigo = 13, Nome = "CLIENTE EMBALAGEM", Tipo = "J", CgcCpf = "98.765.432/0001-98", Ativo = true, Indcli = true });
            em.InsertAutoTransaction(new ItensNotaEmbalagem { CodigoSequencial = 1, QtdEmbalagem = 5, Lote = "OUTRA NOTA" });
            em.Clear();

            var mensagens = new List<string>();
            Exception falha = null;
            int salvas = 0;
            using (var timer = new Timer { Interval = 200 })
            using (var dirigir = new Timer { Interval = 300 })
            using (var tela = new FormManNotas { _modeloTelaNota = "56", Operation = OperationForm.Insert })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f != tela && !(f is FormManNotasItem) && !(f is FormManItensNotaEmbalagem)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                // The item screen's packaging is typed and confirmed, then the item screen left with its Sair.
                dirigir.Tick += (s, e) =>
                {
                    var tela2 = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.Visible && f.Tag == null && (f is FormManNotasItem || f is FormManItensNotaEmbalagem));
                    if (tela2 == null) return;
                    tela2.Tag = "feito";
                    tela2.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            if (tela2 is FormManItensNotaEmbalagem)
                            {
                                foreach (var (campo, valor) in new (string, object)[] { ("rdgLavavel", 1), ("edtQtdEmbalagem", 2), ("lkpTipoMaterial", 1), ("edtLote", "L1") })
                                {
                                    Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela2, campo).EditValue = valor;
                                    Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela2, campo).DataBindings[0].WriteValue();
                                }
                                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela2, new object[] { tela2, EventArgs.Empty });
                                if (tela2.Visible) tela2.Close();
                                return;
                            }
                            Tela.Chamar(tela2, "btnIncluirItemNotaEmbalagem_Click", tela2, EventArgs.Empty);
                        }
                        catch (Exception ex) { falha = falha ?? ex; }
                        typeof(FormMan).GetMethod("btnFechar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela2, new object[] { tela2, EventArgs.Empty });
                    }));
                };
                tela.Shown += (s, e) => tela.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        PreencherCabecalho(tela, ("lkpTipoNota", tipoNota.Handle.ToString()), ("lkpPessoa", "13"));
                        Tela.Chamar(tela, "btnIncluirItemNota_Click", tela, EventArgs.Empty);
                        salvas = new EntityManagerBLL().Consultar<ItensNotaEmbalagem>(c => c.Lote == "L1" && c.INO_HANDLE == null).Count();
                    }
                    catch (Exception ex) { falha = falha ?? ex; }
                    typeof(FormMan).GetMethod("btnFechar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                }));
                timer.Start();
                dirigir.Start();
                tela.ShowDialog();
            }
            if (falha != null) throw new Exception(string.Join(" | ", mensagens), falha);
            Assert.True(salvas == 1 && mensagens.Any(m => m.Contains("Deseja realmente cancelar a inclusão da Nota ?")), string.Join(" | ", mensagens));
            em.Clear();
            Assert.Empty(em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).ToList());
            Assert.Equal(new[] { "OUTRA NOTA" }, em.Consultar<ItensNotaEmbalagem>(c => c.Lote == "OUTRA NOTA" || c.Lote == "L1").ToList().Select(c => c.Lote));
        }

        /// <summary>The note's header: each lookup typed by its code and left, then the price number chosen from its list.</summary>
        private static void PreencherCabecalho(FormManNotas tela, params (string campo, string texto)[] campos)
        {
            foreach (var (campo, texto) in campos)
            {
                Tela.Campo<Control>(tela, campo).Focus();
                Application.DoEvents();
                Tela.Campo<Control>(tela, campo).Text = texto;
                Tela.Chamar(tela, campo + "_Leave", tela, EventArgs.Empty);
            }
            Tela.Campo<Control>(tela, "cbbPreco").Focus();
            Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "cbbPreco").EditValue = "1";
            Tela.Campo<Control>(tela, "lkpTipoNota").Focus();
            Application.DoEvents();
        }
    }
}
