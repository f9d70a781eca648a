using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Trade.Setup;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Tela = Zalneren.Bi.Tests.Tela;
using Timer = System.Windows.Forms.Timer;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Records deleted from their searches with their child rows, and the program's error window on what the
    /// database refuses.
    /// </summary>
    public class ExclusaoComFilhosTests : IClassFixture<BancoPesquisaFixture>
    {
        public ExclusaoComFilhosTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>
        /// The record deleted with the search's Excluir (its filter dialog applied as it is, each question and
        /// message answered); the exception the click ends in, which the program's handler gets, if any.
        /// </summary>
        private static Exception ExcluirDaPesquisa(FormPes pesquisa, int handle)
        {
            using (pesquisa)
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "visto";
                        if (tela is FormUtilFiltro filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela.Modal)
                            tela.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")) == handle);
                try
                {
                    typeof(FormPes).GetMethod("btnDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
                    return null;
                }
                catch (TargetInvocationException ex)
                {
                    return ex.InnerException;
                }
            }
        }

        /// <summary>The text of the program's exception window (Program.CustomExceptionHandler, as Application.ThreadException hands it the exception).</summary>
        private static string JanelaDeErro(Exception erro)
        {
            string texto = null;
            var tratador = new Zalneren.Forms.Program.CustomExceptionHandler();
            using (var timer = new Timer { Interval = 200 })
            {
                // The exception window read and closed (a message box, if the handler itself failed, too).
                timer.Tick += (s, e) => Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f is Zalneren.Form.Form.Util.FormMessageException || f.GetType().Name == "MessageBoxForm").ToList().ForEach(janela =>
                {
                    texto = janela is Zalneren.Form.Form.Util.FormMessageException ? Tela.Campo<Control>(janela, "edtExcecao").Text.Trim() : (string)janela.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(janela);
                    janela.Close();
                });
                timer.Start();
                tratador.GetType().GetMethod("OnThreadException").Invoke(tratador, new object[] { null, new ThreadExceptionEventArgs(erro) });
            }
            return texto;
        }

        [Fact]
        public void PessoaComEnderecoExcluidaDaPesquisa()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Pessoas { Nome = "PESSOA COM ENDERECO", Codigo = 8101, Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            em.InsertAutoTransaction(new PessoasComplemento { PesHandle = pessoa, Endereco = "Rua A", Numero = 10, Cobranca = 1 });
            // Her link to her customer account, as the person screen's save writes it.
            var clientes = new LgPlanoctas { NReduzido = 8101, CDsConta = "Clientes", CTpConta = "A" };
            em.InsertAutoTransaction(clientes);
            em.InsertAutoTransaction(new PessoasLgPlanoctas { Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1), PesHandle = pessoa, LgPctaHandle = clientes, Tipo = "Cliente" });
            em.Clear();

            Assert.Null(ExcluirDaPesquisa(new FormPesPessoas(), pessoa.Handle));
            em.Clear();
            Assert.Empty(em.Consultar<Pessoas>(p => p.Handle == pessoa.Handle));
            Assert.Empty(em.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == pessoa.Handle));
            Assert.Empty(em.Consultar<PessoasLgPlanoctas>(l => l.PesHandle.Handle == pessoa.Handle));
        }

        [Fact]
        public void CondicaoComParcelasExcluidaDaPesquisa()
        {
            var em = new EntityManagerBLL();
            var condicao = new Condicoes { Descricao = "30/60 DIAS", QtParcelas = 2 };
            em.InsertAutoTransaction(condicao);
            foreach (short dia in new short[] { 30, 60 })
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dia });
            em.Clear();

            Assert.Null(ExcluirDaPesquisa(new FormPesCondicoes(), condicao.Handle));
            em.Clear();
            Assert.Empty(em.Consultar<Condicoes>(c => c.Handle == condicao.Handle));
            Assert.Empty(em.Consultar<CondicoesParc>(c => c.CndHandle.Handle == condicao.Handle));
        }

        /// <summary>
        /// A person with a current-account entry (which the search does not check first), deleted from the search:
        /// the database refuses and the error window shows its message; a connection that can't be reached still shows the program's own lost-connection message.
        /// </summary>
        [Fact]
        public void ErroDoServidorMostraSuaMensagem()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Pessoas { Nome = "PESSOA COM CREDITO", Codigo = 8102, Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            em.InsertAutoTransaction(new CcPessoa { PesHandle = pessoa, EntSai = "E", Data = DateTime.Today, Valor = 50m });
            em.Clear();

            string mensagem = JanelaDeErro(ExcluirDaPesquisa(new FormPesPessoas(), pessoa.Handle));
            Assert.StartsWith("23503: ", mensagem);
            Assert.Contains("cc_pessoa", mensagem);

            Exception perdida = Assert.ThrowsAny<Exception>(() => new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=9;Username=zalneren;Password=zalneren;Database=zalneren_trade").Open());
            Assert.Equal("O sistema perdeu a conexão com o Banco de Dados. Verifique!!!", JanelaDeErro(perdida));
        }
    }

    /// <summary>
    /// The setup database's integration types in Integrações' Tipo list, and one state ticked in Duplicar
    /// Tributação.
    /// </summary>
    public class ListasETributacaoTests : IClassFixture<BancoPesquisaFixture>
    {
        public ListasETributacaoTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>Runs the screen's handler; each message box it shows is read and closed.</summary>
        private static List<string> Clicar(System.Windows.Forms.Form tela, Type tipo, string botao)
        {
            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(caixa => { mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa)); caixa.Close(); });
                timer.Start();
                tipo.GetMethod(botao, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
            }
            return mensagens;
        }

        /// <summary>
        /// On the setup's rows, Incluir's Tipo list offers each integration the code names; "Pedido Whatsapp"
        /// picked from it with a click, the record saved and reopened with it.
        /// </summary>
        [Fact]
        public void IntegracaoDoTipoDaListaIncluidaEReaberta()
        {
            TradeBanco.CriarTiposIntegracao();
            var filial = new SigFiliais { Nome = "Loja Integrada" };
            new EntityManagerBLL().InsertAutoTransaction(filial);
            using (var tela = new FormManIntegracoes { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                var lkpFilial = Tela.Campo<BaseEdit>(tela, "lkpFilial");
                lkpFilial.Text = filial.Handle.ToString();
                Tela.Chamar(tela, "lkpFilial_Validated", lkpFilial, EventArgs.Empty);
                var tipo = Tela.Campo<LookUpEdit>(tela, "lkpTipoIntegracao");
                tipo.ShowPopup();
                var lista = Application.OpenForms.OfType<DevExpress.XtraEditors.Popup.PopupBaseForm>().Single(f => f.Visible).Controls.OfType<DataGridView>().Single();
                var linhas = Enumerable.Range(0, lista.RowCount).Select(i => Convert.ToString(lista.Rows[i].Cells[0].Value)).ToList();
                Assert.Equal(new[] { "Reinventt", "iFood", "Zalneren", "JDyC", "ElnoNo", "Pedido Whatsapp", "Delivery Direto", "Ifood Merchant", "Accon Delivery", "anotaAI", "MercadoLivre" }, linhas);
                lista.CurrentCell = lista.Rows[linhas.IndexOf("Pedido Whatsapp")].Cells[0];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { new DataGridViewCellEventArgs(0, lista.CurrentCell.RowIndex) });
                // Leaving the field (a click on Confirmar) writes its value to the record.
                tipo.DataBindings["EditValue"].WriteValue();
                Assert.Empty(Clicar(tela, typeof(FormMan), "btnConfirmar_Click_1"));
            }
            var em = new EntityManagerBLL();
            em.Clear();
            var integracao = em.Consultar<Integracoes>(i => i.HandleFiliais.Handle == filial.Handle).Single();
            Assert.Equal("Pedido Whatsapp", integracao.TipoIntegracao);
            using (var tela = new FormManIntegracoes { Operation = OperationForm.Update, KeyValue = integracao.Handle })
            {
                tela.Show();
                Application.DoEvents();
                Assert.Equal("Pedido Whatsapp", Tela.Campo<LookUpEdit>(tela, "lkpTipoIntegracao").Text);
            }
        }

        /// <summary>A general tax rule of SP, one state (RJ) ticked with a click on its row's box: Confirmar copies the rule to RJ alone.</summary>
        [Fact]
        public void EstadoMarcadoRecebeATributacaoDuplicada()
        {
            var em = new EntityManagerBLL();
            var ufs = new[] { ("SP", "São Paulo"), ("RJ", "Rio de Janeiro"), ("MG", "Minas Gerais") }.Select(u => new Uf { Sigla = u.Item1, Nome = u.Item2 }).ToList();
            ufs.ForEach(u => em.InsertAutoTransaction(u));
            var filial = Zalneren.Forms.Util.GlobalConfig.Config.FilHandle;
            var regra = new TributacaoGeral { FilHandle = filial, UfOrigem = ufs[0], UfDestino = ufs[0], ContribCfop = "5102", NcontribCfop = "5102" };
            em.InsertAutoTransaction(regra);

            using (var tela = new FormRotDuplicarTributacao { tributacaoGeral = regra })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<BaseEdit>(tela, "lkpFilial").Text = filial.Handle.ToString();
                var grade = tela.gridControlUF.Controls.OfType<DataGridView>().Single();
                int coluna = grade.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == tela.gridViewUF.Columns.ColumnByFieldName("AuxProc")).Index;
                int linha = Enumerable.Range(0, tela.gridViewUF.RowCount).Single(i => Convert.ToString(tela.gridViewUF.GetRowCellValue(i, "Sigla")) == "RJ");
                var area = grade.GetCellDisplayRectangle(coluna, linha, false);
                typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade,
                    new object[] { new DataGridViewCellMouseEventArgs(coluna, linha, area.Width / 2, area.Height / 2, new MouseEventArgs(MouseButtons.Left, 1, area.X + area.Width / 2, area.Y + area.Height / 2, 0)) });
                Assert.Equal(new[] { "Processo executado com sucesso." }, Clicar(tela, typeof(FormRotDuplicarTributacao), "btnConfirmar_Click"));
            }
            em.Clear();
            Assert.Equal(new[] { "RJ", "SP" }, em.Consultar<TributacaoGeral>(t => t.FilHandle.Handle == filial.Handle).ToList().Select(t => t.UfDestino.Sigla).OrderBy(s => s));
        }

        /// <summary>A general tax rule of PR, no state ticked: Confirmar asks for a record.</summary>
        [Fact]
        public void SemEstadoMarcadoPedeUmRegistro()
        {
            var em = new EntityManagerBLL();
            var uf = new Uf { Sigla = "PR", Nome = "Paraná" };
            em.InsertAutoTransaction(uf);
            var filial = new SigFiliais { Nome = "Loja Sem Estado" };
            em.InsertAutoTransaction(filial);
            var regra = new TributacaoGeral { FilHandle = filial, UfOrigem = uf, UfDestino = uf, ContribCfop = "5102", NcontribCfop = "5102" };
            em.InsertAutoTransaction(regra);

            using (var tela = new FormRotDuplicarTributacao { tributacaoGeral = regra })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<BaseEdit>(tela, "lkpFilial").Text = filial.Handle.ToString();
                Assert.Equal(new[] { "Selecione um registro." }, Clicar(tela, typeof(FormRotDuplicarTributacao), "btnConfirmar_Click"));
            }
        }

        /// <summary>
        /// An iFood Merchant link (beside the WhatsApp one it needs) with its out-for-delivery and delivered statuses chosen and no pick-up status: saved with
        /// the statuses' codes (the lookups' values), none for pick-up.
        /// </summary>
        [Fact]
        public void IfoodMerchantSemStatusDeRetiradaGravaOsCodigosDosStatus()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new FoodsStatus { Codigo = 3, Descricao = "SAIU PARA ENTREGA" });
            em.InsertAutoTransaction(new FoodsStatus { Codigo = 4, Descricao = "ENTREGUE" });
            var filial = new SigFiliais { Nome = "Loja iFood" };
            em.InsertAutoTransaction(filial);
            em.InsertAutoTransaction(new Integracoes { TipoIntegracao = "Pedido Whatsapp" });
            using (var tela = new FormManIntegracoes { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                var lkpFilial = Tela.Campo<BaseEdit>(tela, "lkpFilial");
                lkpFilial.Text = filial.Handle.ToString();
                Tela.Chamar(tela, "lkpFilial_Validated", lkpFilial, EventArgs.Empty);
                var tipo = Tela.Campo<LookUpEdit>(tela, "lkpTipoIntegracao");
                tipo.EditValue = "Ifood Merchant";
                tipo.DataBindings["EditValue"].WriteValue();
                Tela.Campo<BaseEdit>(tela, "edtCodigoiFood").EditValue = "1234";
                Tela.Campo<LookUpEdit>(tela, "lkpFoodsStatusSaiuEntrega").EditValue = 3;
                Tela.Campo<LookUpEdit>(tela, "lkpFoodsStatusEntregue").EditValue = 4;
                Assert.Empty(Clicar(tela, typeof(FormMan), "btnConfirmar_Click_1"));
            }
            em.Clear();
            var integracao = em.Consultar<Integracoes>(i => i.HandleFiliais.Handle == filial.Handle).Single();
            Assert.Equal((3, 4, 0), (integracao.HandleFoodsStatusSaiuEntrega, integracao.HandleFoodsStatusEntregue, integracao.HandleFoodsStatusRetirar));
        }

        /// <summary>A JDyC link switched to anotaAI: the anotaAI tab is shown with the record's address, store and token.</summary>
        [Fact]
        public void IntegracaoTrocadaParaAnotaAIMostraASuaAba()
        {
            var integracao = new Integracoes { TipoIntegracao = "JDyC", Url = "http://127.0.0.1/anotaai", Empresa = "LOJA 7", Chave = "TOKEN7" };
            new EntityManagerBLL().InsertAutoTransaction(integracao);
            using (var tela = new FormManIntegracoes { Operation = OperationForm.Update, KeyValue = integracao.Handle })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<LookUpEdit>(tela, "lkpTipoIntegracao").EditValue = "anotaAI";
                Assert.Equal("tabanotaAI", Tela.Campo<DevExpress.XtraTab.XtraTabControl>(tela, "tbcMarketPlace").SelectedTabPage.Name);
                Assert.Equal(new object[] { "http://127.0.0.1/anotaai", "LOJA 7", "TOKEN7" },
                    new[] { "edtUrlanotaAI", "edtIDLojaanotaAI", "edtTokenanotaAI" }.Select(c => Tela.Campo<BaseEdit>(tela, c).EditValue));
            }
        }
    }
}
