using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.FrenteLoja;
using Zalneren.Forms.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The storefront sale screen, opened from its seller screen as the program opens it (the
    /// branch's settings name the seller, so the seller screen opens the sale at once, on the
    /// user's default branch it loaded): it lists the active payment forms and the conditions of
    /// the one it stands on, and sells items priced in its price table into an order and its note.
    /// </summary>
    public class FrenteLojaTests : IClassFixture<BancoPesquisaFixture>
    {
        /// <summary>The user's default branch with its storefront settings, its seller, the cash and card forms and two items in the sale's price table.</summary>
        private static SigFiliais Configurar()
        {
            var em = new EntityManagerBLL();
            if (!em.Consultar<PdvConfigFilial>(c => c.HandleFiliais.Handle == 9501).Any())
                Cadastrar(em);
            // The login takes the user's default branch.
            PessoaDaPesquisaTests.Entrar();
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca { CnpjCpfCliente = "12.345.678/0001-95" };
            var filial = em.Load<SigFiliais>(9501);
            // The program's screens clear its session as they work: what the login loaded is gone.
            em.Clear();
            return filial;
        }

        private static void Cadastrar(EntityManagerBLL em)
        {
            NFeEnvioTests.FilialComNFCe(9501);
            var filial = em.Load<SigFiliais>(9501);
            em.InsertAutoTransaction(new SigFiliaisUsu { FilHandle = filial, Usuario = "maria", Padrao = 1 });
            // The consumer may buy on credit: on a Sunday the cash condition's instalment falls due on the Monday
            // (p_Gera_Parcelas), which the screen would refuse to the consumer, so the sale goes through on any day.
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (65, 'NFC-e'), (165, 'Pedido Cupom');" +
                "insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9501, 'GERAL', 'UTILIZA_MODULO_NFCE', 'SIM'), (9502, 'FRENTE_LOJA / FOODS', 'ENVIO_NFCE', '1'), (9503, 'FRENTE_LOJA / FOODS', 'PERMITIR_PEDIDO_APRAZO_CONSUMIDOR', 'SIM')");
            // Series 2: the table test's NFC-e of the same CNPJ is number 1 of series 1, and the fiscal
            // stand-in of one test host refuses a second note of the same key as a duplicate.
            var serie = new Series { Codigo = "2" };
            em.InsertAutoTransaction(serie);
            var tipoNota = new Tiponota { Descricao = "VENDA CUPOM", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(65), ModeloDocto = 65, NfOrigem = "P", SnfHandle = serie };
            em.InsertAutoTransaction(tipoNota);
            var tabela = new Tabelas { Descricao = "VAREJO" };
            em.InsertAutoTransaction(tabela);
            var tipoPedido = new Tipopedido { Descricao = "Cupom", TnoHandle = tipoNota, Preco = "1", Modelo = em.Load<Modelos>(165), TabHandle = tabela };
            em.InsertAutoTransaction(tipoPedido);
            var consumidor = new Pessoas { FilHandle = filial, Codigo = 90, Nome = "CONSUMIDOR", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(consumidor);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = consumidor, Cobranca = 1 });
            var vendedor = new Vendedores { Apelido = "Balcão", Nome = "Balcão" };
            em.InsertAutoTransaction(vendedor);
            // The consumer is named in the general PDV settings only, not the branch's.
            em.InsertAutoTransaction(new PdvConfigFilial { HandleFiliais = filial, HandleTipoPedidoCupom = tipoPedido, HandleTipoNotaCupom = tipoNota, HandleVendedor = vendedor });
            em.InsertAutoTransaction(new PdvConfig { Descricao = "PDV", HandleConsumidor = consumidor });
            // The NF-e presence indicators the screen lists, as the setup step makes them.
            Zalneren.Trade.Setup.TradeBanco.CriarIndicadoresPresenca();
            foreach (var (nome, pagamento) in new[] { ("DINHEIRO", "01"), ("CARTAO", "03") })
            {
                var forma = new FormaPagto { Descricao = nome, NfceYa02TPag = pagamento };
                em.InsertAutoTransaction(forma);
                var condicao = new Condicoes { Descricao = nome + " A VISTA", FpgtoHandle = forma, Classificacao = "Ambas", ParcCentavo = 1 };
                em.InsertAutoTransaction(condicao);
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D" });
            }
            NFeEnvioTests.TributacaoGeral(em);
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var subgrupo = new Grupos2 { Nome = "MERCEARIA" };
            em.InsertAutoTransaction(subgrupo);
            // 203 has no scale composition set.
            foreach (var (codigo, nome, preco, composicao) in new[] { ("201", "ARROZ", 12.5m, "NÃO"), ("202", "FEIJÃO", 20.5m, "NÃO"), ("203", "SAL", 3m, (string)null) })
            {
                var item = new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = grupo, Gr2Handle = subgrupo, ClasFiscal = "10063021", ComposicaoBarra = composicao };
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new Itetabfor { IteHandle = item, TabHandle = tabela, Valor11 = preco });
            }
        }

        /// <summary>
        /// Opens the seller screen as the program does; the sale screen it opens is handed to
        /// vender, then closed if still open. The messages shown (and closed) are returned; with
        /// confirmar they are answered Yes.
        /// </summary>
        private static List<string> AbrirVenda(Action<FormFrenteLojaLancamento> vender, bool confirmar = false)
        {
            var mensagens = new List<string>();
            Exception erro = null;
            bool vendido = false, sair = false;
            using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
            using (var dirigir = new System.Windows.Forms.Timer { Interval = 300 })
            using (var vendedores = new FormFrenteLojaVendedor())
            {
                fechar.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && !(f is FormFrenteLojaLancamento || f is FormCadastroPessoaSimplificado)).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        if (sair || confirmar)
                            caixa.DialogResult = DialogResult.Yes;
                        else
                            caixa.Close();
                    }
                };
                dirigir.Tick += (s, e) =>
                {
                    var tela = Application.OpenForms.OfType<FormFrenteLojaLancamento>().FirstOrDefault(f => f.Visible);
                    if (tela == null || vendido)
                        return;
                    vendido = true;
                    dirigir.Stop();
                    try { vender(tela); }
                    catch (Exception ex) { erro = erro ?? ex; }
                    // A screen still open (nothing sold, or a sale that stopped) is left by its Sair,
                    // confirmed.
                    sair = true;
                    if (tela.Visible)
                        Tela.Chamar(tela, "btnSair_Click", tela, EventArgs.Empty);
                };
                fechar.Start();
                dirigir.Start();
                // An exception of the screens' event handlers, which the program's window would show.
                ThreadExceptionEventHandler falha = (o, a) => erro = erro ?? a.Exception;
                Application.ThreadException += falha;
                vendedores.Show();
                Application.DoEvents();
                Application.ThreadException -= falha;
            }
            if (erro != null)
                throw new Exception(string.Join(" | ", mensagens), erro);
            Assert.True(vendido, string.Join(" | ", mensagens));
            return mensagens;
        }

        [Fact]
        public void VendaAbreComAsFormasDePagamento()
        {
            Configurar();
            var mensagens = AbrirVenda(tela =>
            {
                Assert.EndsWith("Filial: Mercado | Vendedor: Balcão", tela.Text);
                var formas = Tela.Campo<BindingSource>(tela, "bsFormaPagto");
                var condicoes = Tela.Campo<BindingSource>(tela, "bsCondicoesPagto");
                Assert.Equal(new[] { "CARTAO", "DINHEIRO" }, formas.List.Cast<FormaPagto>().Select(f => f.Descricao).OrderBy(d => d));
                Assert.Equal(new[] { ((FormaPagto)formas.Current).Descricao + " A VISTA" }, condicoes.List.Cast<Condicoes>().Select(c => c.Descricao));
                formas.Position = 1 - formas.Position;
                Assert.Equal(new[] { ((FormaPagto)formas.Current).Descricao + " A VISTA" }, condicoes.List.Cast<Condicoes>().Select(c => c.Descricao));
            });
            Assert.Empty(mensagens);
        }

        /// <summary>
        /// Two items typed by code at the price table's prices, paid in cash and finished: the order
        /// and its NFC-e note hold them, the note's items with their taxes, and its NFC-e is authorised
        /// with the first item's CFOP description as natOp and indFinal 1.
        /// </summary>
        [Fact]
        public void VendaDeDoisItensFinalizadaEmPedidoENota()
        {
            var filial = Configurar();
            var em = new EntityManagerBLL();
            int notasAntes = em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).Count();
            var mensagens = AbrirVenda(tela =>
            {
                foreach (var (codigo, quantidade) in new[] { ("201", 2m), ("202", 1m) })
                    Digitar(tela, codigo, quantidade);
                Assert.Equal(45.5m, (decimal)Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotPedido").EditValue);
                Tela.Chamar(tela, "btnFormaPgto_Click", tela, EventArgs.Empty);
                var formas = Tela.Campo<BindingSource>(tela, "bsFormaPagto");
                formas.Position = formas.List.Cast<FormaPagto>().ToList().FindIndex(f => f.Descricao == "DINHEIRO");
                Application.DoEvents();
                Tela.Chamar(tela, "btnConfirmarValorPagamento_Click", tela, EventArgs.Empty);
                Tela.Chamar(tela, "btnFinalizarPedido_Click", tela, EventArgs.Empty);
                Application.DoEvents();
            });
            em.Clear();
            var nota = em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).OrderByDescending(n => n.Handle).First();
            Assert.Equal(notasAntes + 1, em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).Count());
            Assert.Equal((65, 45.5m), (nota.ModeloDocto, nota.Total));
            Assert.Equal(new[] { ("ARROZ", 2m, 25m), ("FEIJÃO", 1m, 20.5m) },
                em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteDescricao, i.Quantidade, i.Total)));
            Assert.Equal(new[] { 45.5m }, em.Consultar<NotaParc>(p => p.NtaHandle.Handle == nota.Handle).ToList().Select(p => p.Valor));
            var pedido = em.Consultar<NotaPedido>(n => n.NtaHandle.Handle == nota.Handle).Select(n => n.GpeHandle).Distinct().ToList().Single();
            Assert.Equal(("Baixado", 45.5m), (pedido.FSituacao, pedido.Total));
            // Each item with its taxes from the branch's tax rule; the NFC-e sent is authorised.
            Assert.Equal(new[] { ("000", 4.5m), ("000", 3.69m) }, em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).OrderBy(i => i.Seq).ToList().Select(i => (i.IteTrib, i.IcmsValor)));
            Assert.True(nota.NfeStatus == "AUTORIZADA", string.Join(" | ", mensagens));
            var xml = NFeEnvioTests.XmlAutorizado(nota.Handle);
            Assert.Equal(new[] { "Venda", "1" }, NFeEnvioTests.Valores(xml, "ide", "natOp").Concat(NFeEnvioTests.Valores(xml, "ide", "indFinal")));
        }

        /// <summary>The item typed by code with its quantity, then Tab through the discount fields, which saves it.</summary>
        private static void Digitar(FormFrenteLojaLancamento tela, string codigo, decimal quantidade)
        {
            Tela.Campo<Control>(tela, "lkpItem").Focus();
            Application.DoEvents();
            Tela.Campo<Control>(tela, "lkpItem").Text = codigo;
            Tela.Campo<Control>(tela, "edtIteQuantidade").Focus();
            Application.DoEvents();
            Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtIteQuantidade").EditValue = quantidade;
            foreach (var campo in new[] { "edtItePercDesconto", "edtIteVlrDesconto", "lkpItem" })
            {
                Tela.Campo<Control>(tela, campo).Focus();
                Application.DoEvents();
            }
        }

        /// <summary>An item with no scale composition set is taken into the sale like any other.</summary>
        [Fact]
        public void ItemSemComposicaoDeBarraEntraNaVenda()
        {
            Configurar();
            decimal quantidade = 0;
            var mensagens = AbrirVenda(tela =>
            {
                Digitar(tela, "203", 3m);
                quantidade = (decimal)Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotQtdItens").EditValue;
            });
            Assert.True(quantidade == 3m, string.Join(" | ", mensagens));
        }

        /// <summary>With Troca on, the item typed is a return: its quantity shows as returned, as typed.</summary>
        [Fact]
        public void TrocaMostraAQuantidadeDevolvida()
        {
            Configurar();
            decimal devolvida = 0, total = 0;
            AbrirVenda(tela =>
            {
                Tela.Chamar(tela, "btnTroca_Click", tela, EventArgs.Empty);
                Digitar(tela, "201", 2m);
                devolvida = (decimal)Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotQtdItensDev").EditValue;
                total = (decimal)Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtTotDevolucao").EditValue;
            });
            Assert.Equal((2m, -25m), (devolvida, total));
        }

        /// <summary>A customer's CPF typed as digits alone, though saved formatted, makes them the sale's customer.</summary>
        [Fact]
        public void CpfDigitadoSemMascaraAchaOCliente()
        {
            Configurar();
            var em = new EntityManagerBLL();
            var paulo = em.Consultar<Pessoas>(p => p.CgcCpf == "935.411.347-80").FirstOrDefault();
            if (paulo == null)
            {
                paulo = new Pessoas { Codigo = 93, Nome = "PAULO SOUZA", Tipo = "F", CgcCpf = "935.411.347-80", Ativo = true, Indcli = true };
                em.InsertAutoTransaction(paulo);
                em.InsertAutoTransaction(new PessoasComplemento { PesHandle = paulo, Cobranca = 1 });
            }
            Zalneren.EDoc.Entity.InformacoesPessoa cliente = null;
            AbrirVenda(tela =>
            {
                Tela.Campo<Control>(tela, "lkpCliente").Text = "93541134780";
                Tela.Chamar(tela, "lkpCliente_Validated", tela, EventArgs.Empty);
                cliente = Tela.Campo<Zalneren.EDoc.Entity.InformacoesPessoa>(tela, "_infoPessoa");
            });
            Assert.Equal((paulo.Handle, "PAULO SOUZA"), (cliente.Handle, cliente.Nome));
        }

        /// <summary>
        /// F4 opens the quick customer form on the sale's consumer; a new customer's name, CPF and
        /// address saved there (F3) become the sale's customer.
        /// </summary>
        [Fact]
        public void ClienteRapidoDoF4ViraClienteDaVenda()
        {
            Configurar();
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new SiglaLogradouro { Sigla = "R", Descricao = "Rua" });
            Zalneren.EDoc.Entity.InformacoesPessoa cliente = null;
            AbrirVenda(tela =>
            {
                using (var cadastrar = new System.Windows.Forms.Timer { Interval = 300 })
                {
                    cadastrar.Tick += (s, e) =>
                    {
                        var form = Application.OpenForms.OfType<FormCadastroPessoaSimplificado>().FirstOrDefault(f => f.Visible);
                        if (form == null)
                            return;
                        cadastrar.Stop();
                        form.chkInformarEndereco.Checked = true;
                        form.edtNome.Text = "JOANA LIMA";
                        form.edtCnpjCpf.Text = "529.982.247-25";
                        // The street type typed in its lookup, then left.
                        form.lkpLogradouro.Focus();
                        form.lkpLogradouro.Text = "R";
                        form.edtEndereco.Focus();
                        form.edtEndereco.Text = "DAS FLORES";
                        form.edtNumero.Text = "15";
                        form.edtCep.Text = "01001-000";
                        form.lkpCidade.Text = "São Paulo | SP";
                        form.lkpBairro.Text = "CENTRO";
                        form.edtTelefone.Text = "1133334444";
                        Tela.Chamar(form, "btnAtualizarCadastroPessoa_Click", form, EventArgs.Empty);
                    };
                    cadastrar.Start();
                    Tela.Chamar(tela, "bbiCliente_ItemClick", tela, null);
                }
                cliente = Tela.Campo<Zalneren.EDoc.Entity.InformacoesPessoa>(tela, "_infoPessoa");
            }, true);
            em.Clear();
            var joana = em.Consultar<Pessoas>(p => p.CgcCpf == "529.982.247-25").Single();
            Assert.Equal(("JOANA LIMA", "DAS FLORES", "São Paulo"), (joana.Nome, new PessoasBLL().getEnderecoCobranca(joana).Endereco, new PessoasBLL().getEnderecoCobranca(joana).CidHandle.Nome));
            Assert.Equal((joana.Handle, "JOANA LIMA", "529.982.247-25"), (cliente.Handle, cliente.Nome, cliente.CnpjCpf));
        }

        /// <summary>
        /// The quick customer form opened for a phone alone, as the delivery screens open it,
        /// pre-fills the consumer's billing address, which here has no city: it opens with no city.
        /// </summary>
        [Fact]
        public void ClienteRapidoPeloTelefoneComConsumidorSemCidadeAbre()
        {
            Configurar();
            var consumidor = new EntityManagerBLL().Consultar<Pessoas>(p => p.Nome == "CONSUMIDOR" && p.FilHandle.Handle == 9501).First();
            Exception erro = null;
            string cidade = null;
            using (var form = new FormCadastroPessoaSimplificado { _informarEndereco = true, _consumidorPadrao = consumidor, _handleFilial = 9501 })
            using (var fechar = new System.Windows.Forms.Timer { Interval = 500 })
            {
                form.edtCnpjCpf.Text = "999.999.999-99";
                form.edtTelCelular.Text = "11999998888";
                fechar.Tick += (s, e) => { fechar.Stop(); cidade = form.lkpCidade.Text; form.Close(); };
                ThreadExceptionEventHandler falha = (o, a) => erro = erro ?? a.Exception;
                Application.ThreadException += falha;
                fechar.Start();
                form.ShowDialog();
                Application.ThreadException -= falha;
            }
            Assert.Null(erro);
            Assert.Equal("", cidade);
        }
    }
}
