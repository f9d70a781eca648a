using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A person opened from the people search into its maintenance screen, as the search's Alterar
    /// opens it, edited and saved.
    /// </summary>
    public class PessoaDaPesquisaTests : IClassFixture<BancoPesquisaFixture>
    {
        public PessoaDaPesquisaTests() { Entrar(); }

        /// <summary>The user maria logged in as the program's start does, behind its licence check.</summary>
        internal static void Entrar()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            // Logged in as the program's start does: the company settings and the user.
            using (var login = new Zalneren.Forms.Util.FormUtilLogin(false))
            {
                Tela.Campo<Control>(login, "edtUsuario").Text = "maria";
                Tela.Campo<Control>(login, "edtSenha").Text = "s3nha!";
                typeof(Zalneren.Forms.Util.FormUtilLogin).GetMethod("btnConfirmar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { login, EventArgs.Empty });
            }
            // Behind the main window's licence check, which holds the licence row (no module released).
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca();
            Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
        }

        /// <summary>
        /// The one person the search finds by the name filter is opened as the search's Alterar opens
        /// it, edited and confirmed; the messages shown (and closed) are returned.
        /// </summary>
        private static List<string> AlterarDaPesquisa(string nome, Action<FormManPessoas> editar)
        {
            var mensagens = new List<string>();
            using (var pesquisa = new FormPesPessoas())
            using (var timer = new Timer { Interval = 200 })
            {
                // The filter dialog the search opens first is accepted as it is; the maintenance
                // screen is edited and confirmed; any message box is read and closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa).ToList())
                    {
                        if (tela is FormFiltroPesquisaPessoas filtro)
                            typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty });
                        else if (tela is FormManPessoas manutencao)
                        {
                            if (manutencao.Tag == null)
                            {
                                manutencao.Tag = "editada";
                                // Out of the timer's tick, so that the boxes Confirmar may show are read by it.
                                manutencao.BeginInvoke(new Action(() =>
                                {
                                    editar(manutencao);
                                    manutencao.ValidateChildren();
                                    typeof(Zalneren.Forms.FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manutencao, new object[] { manutencao, EventArgs.Empty });
                                }));
                            }
                            else if (mensagens.Count > 0)
                                manutencao.BeginInvoke(new Action(manutencao.Close));
                        }
                        else
                        {
                            mensagens.Add(string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                                .Select(c => c.GetValue(tela)).Select(v => v is MemoEdit m ? m.Text : v as string)));
                            tela.Close();
                        }
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                var painel = (Control)typeof(FormPes).GetField("userControlFilter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pesquisa);
                // Filter fields of the people search: Código, Nome, Fantasia, CNPJ/CPF.
                painel.Controls[0].Controls.OfType<BaseEdit>().ToArray()[1].Text = nome;
                typeof(FormPes).GetMethod("btnAplicar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
                Assert.Equal(1, pesquisa.gridViewPes.RowCount);
                typeof(FormPes).GetMethod("Alterar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, null);
            }
            return mensagens;
        }

        [Fact]
        public void PessoaAbertaDaPesquisaAlteradaESalva()
        {
            var em = new EntityManagerBLL();
            var filial = Zalneren.Forms.Util.GlobalConfig.Config.FilHandle;
            var ana = new Pessoas { FilHandle = filial, Codigo = 1, Nome = "Ana Souza", Tipo = "F", Ativo = true, Indcli = true, SimplesNormal = "Simples" };
            em.InsertAutoTransaction(ana);
            // A customer's ledger account, which the screen requires of a customer.
            var clientes = new LgPlanoctas { NReduzido = 1101, CClassificacao = "1.1.2.01", CDsConta = "Clientes", CTpConta = "A" };
            em.InsertAutoTransaction(clientes);
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = ana, LgPctaHandle = clientes, Tipo = "Cliente" });
            // The address panel's lookups: a street type and a city.
            var rua = new SiglaLogradouro { Sigla = "R", Descricao = "Rua" };
            em.InsertAutoTransaction(rua);
            var uf = new Uf { Sigla = "PR" };
            em.InsertAutoTransaction(uf);
            var cidade = new Cidades { Nome = "Curitiba", UfHandle = uf };
            em.InsertAutoTransaction(cidade);
            em.InsertAutoTransaction(new Pessoas { FilHandle = filial, Codigo = 2, Nome = "Bruno Lima", Tipo = "F", Ativo = true, Indcli = true, SimplesNormal = "Simples" });

            string filialNaTela = null;
            var mensagens = AlterarDaPesquisa("ana", manutencao =>
            {
                filialNaTela = Tela.Campo<LookUpEdit>(manutencao, "lkpFilial").Text;
                // The person has no address yet: the panel's fields become its billing address.
                Tela.Campo<LookUpEdit>(manutencao, "lkpLogradouro").EditValue = rua.Handle;
                Tela.Campo<TextEdit>(manutencao, "edtEndereco").EditValue = "XV de Novembro";
                Tela.Campo<ComboBoxEdit>(manutencao, "lkpCidade").Text = "Curitiba | PR";
                Tela.Campo<ComboBoxEdit>(manutencao, "lkpBairro").Text = "Centro";
                Tela.Campo<TextEdit>(manutencao, "edtNome").EditValue = "Ana Souza Pereira";
            });
            Assert.Empty(mensagens);
            // The person's branch, a lookup bound to "FilHandle.Handle", shows the loaded record's.
            Assert.Equal("Empresa Teste", filialNaTela);
            em.Clear();
            Assert.Equal("Ana Souza Pereira", em.Load<Pessoas>(ana.Handle).Nome);
        }

        [Fact]
        public void PessoaComDoisEnderecosAbreNoPrimeiroESalva()
        {
            var em = new EntityManagerBLL();
            var carla = new Pessoas { FilHandle = Zalneren.Forms.Util.GlobalConfig.Config.FilHandle, Codigo = 3, Nome = "Carla Dias", Tipo = "F", Ativo = true, Indcli = true, SimplesNormal = "Simples" };
            em.InsertAutoTransaction(carla);
            var clientes = new LgPlanoctas { NReduzido = 1102, CClassificacao = "1.1.2.02", CDsConta = "Clientes SC", CTpConta = "A" };
            em.InsertAutoTransaction(clientes);
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = carla, LgPctaHandle = clientes, Tipo = "Cliente" });
            var avenida = new SiglaLogradouro { Sigla = "AV", Descricao = "Avenida" };
            em.InsertAutoTransaction(avenida);
            var uf = new Uf { Sigla = "SC" };
            em.InsertAutoTransaction(uf);
            var cidade = new Cidades { Nome = "Joinville", UfHandle = uf };
            em.InsertAutoTransaction(cidade);
            // Her billing address and a delivery one, each with its own phone.
            var foneDoEndereco = new Dictionary<int, string>();
            foreach (var (rua, cobranca, fone) in new[] { ("Beira Rio", (byte)1, "47 3433-1010"), ("Santos Dumont", (byte)0, "47 3433-2020") })
            {
                var endereco = new PessoasComplemento { PesHandle = carla, Cobranca = cobranca, SigHandle = avenida, Endereco = rua, Numero = 10, Bairro = "Centro", CidHandle = cidade };
                em.InsertAutoTransaction(endereco);
                em.InsertAutoTransaction(new PessoasFone { PecHandle = endereco, PesHandle = carla, Numero = fone, Classificacao = "Residencial" });
                foneDoEndereco[endereco.Handle] = fone;
            }

            PessoasComplemento atual = null;
            string[] fones = null;
            string logradouro = null;
            var mensagens = AlterarDaPesquisa("carla", manutencao =>
            {
                // The address grid stands on an address, and the phone grid shows that address's phone.
                atual = (PessoasComplemento)Tela.Campo<BindingSource>(manutencao, "bsEnderecos").Current;
                fones = Tela.Campo<BindingSource>(manutencao, "bsTelefones").List.Cast<PessoasFone>().Select(f => f.Numero).ToArray();
                logradouro = Tela.Campo<LookUpEdit>(manutencao, "lkpLogradouro").Text;
                Tela.Campo<TextEdit>(manutencao, "edtNome").EditValue = "Carla Dias Souza";
            });
            Assert.Empty(mensagens);
            Assert.Equal(new[] { foneDoEndereco[atual.Handle] }, fones);
            // The panel shows the billing address, whose street type the save requires.
            Assert.Equal("AV", logradouro);
            em.Clear();
            Assert.Equal("Carla Dias Souza", em.Load<Pessoas>(carla.Handle).Nome);
            Assert.Equal(2, em.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == carla.Handle).Count());
        }

        /// <summary>
        /// With the PDV module on, an item opened in its screen as the items search opens it and saved
        /// keeps its PDV hash (the one the product database gives for the item's fields), which the
        /// save exports with the item.
        /// </summary>
        [Fact]
        public void ItemSalvoComModuloPdvGuardaSeuHash()
        {
            var em = new EntityManagerBLL();
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9741, 'GERAL', 'UTILIZA_MODULO_PDV', 'SIM')");
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pdv-" + Guid.NewGuid().ToString("N")) + "/";
            em.InsertAutoTransaction(new PdvConfig { PathExportacao = pasta, PathImportacao = pasta });
            TradeBanco.CriarOrigensIcms();
            em.InsertAutoTransaction(new ClassificacaoFiscal { Descricao = "Arroz", ClassFiscal = "10063021" });
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var subgrupo = new Grupos2 { Nome = "GRAOS" };
            em.InsertAutoTransaction(subgrupo);
            var unidade = new Unidades { Sigla = "UN", Descricao = "Unidade" };
            em.InsertAutoTransaction(unidade);
            var item = new Itens { Codigo = "501", Barra = "501", Descricao = "ARROZ", Gr1Handle = grupo, Gr2Handle = subgrupo, UniHandle = unidade, ClasFiscal = "10063021", OrigemProduto = 0, ComposicaoBarra = "NÃO", VendaValor = 10m };
            em.InsertAutoTransaction(item);
            var conta = new LgPlanoctas { NReduzido = 401, CDsConta = "Estoque", CTpConta = "A" };
            em.InsertAutoTransaction(conta);
            var centro = new LgCentcust { NCdCCusto = 1, CDsCCusto = "Loja" };
            em.InsertAutoTransaction(centro);
            var historico = new Historicos { NcdHistorico = 1, CdescHistorico = "Venda" };
            em.InsertAutoTransaction(historico);
            em.InsertAutoTransaction(new EnquadramentoItens { IteHandleI = item, IteHandleF = item.Handle, LgPctaHandle = conta, LgPctaHandleFin = conta, LgCcHandle = centro, HisHandle = historico });
            em.Clear();
            try
            {
                using (var tela = new FormManItens { _tipoItem = "Produto", KeyValue = item.Handle, Operation = Zalneren.Forms.OperationForm.Update })
                {
                    tela.Show();
                    Application.DoEvents();
                    Tela.Campo<TextEdit>(tela, "edtDescricao").EditValue = "ARROZ TIPO 1";
                    Assert.Empty(ManutencaoTests.Confirmar(tela));
                }
                em.Clear();
                string hash = em.Load<Itens>(item.Handle).PdvHash;
                Assert.False(string.IsNullOrEmpty(hash));
                Assert.Equal(new PdvBLL().getCodigoHash("P2", item.Handle), hash);
            }
            finally
            {
                em.ExecuteNonQuery("delete from PARAMETROS where HANDLE = 9741");
            }
        }

        /// <summary>
        /// The items search's Excluir, answered yes: an item with its accounting row and its price-table
        /// row, as the item screen saves them, goes with those rows; one on a note stays, refused with
        /// the search's message.
        /// </summary>
        [Fact]
        public void ItemExcluidoDaPesquisaLevaSuaContabilizacao()
        {
            var em = new EntityManagerBLL();
            var grupo = new Grupos1 { Nome = "BEBIDAS", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var conta = new LgPlanoctas { NReduzido = 402, CDsConta = "Mercadorias", CTpConta = "A" };
            em.InsertAutoTransaction(conta);
            var tabela = new Tabelas { Descricao = "VAREJO" };
            em.InsertAutoTransaction(tabela);
            var itens = new[] { "701", "702" }.Select(codigo => new Itens { Codigo = codigo, Descricao = "ITEM " + codigo, Gr1Handle = grupo }).ToList();
            foreach (var item in itens)
            {
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new EnquadramentoItens { IteHandleI = item, IteHandleF = item.Handle, LgPctaHandle = conta, LgPctaHandleFin = conta });
                // The price-table link the item screen's close makes for a new item (FormManItens_FormClosed).
                new ItensBLL().SaveIteTabFor(new ItensBLL().listTabelas(), item);
            }
            var nota = new Notas { FilHandle = Zalneren.Forms.Util.GlobalConfig.Config.FilHandle, ModeloDocto = 55, Numero = "9", DataEmissao = DateTime.Today };
            em.InsertAutoTransaction(nota);
            em.InsertAutoTransaction(new ItensNota { NtaHandle = nota, IteHandle = itens[1], Seq = 1, Quantidade = 1 });
            em.Clear();

            Assert.Equal(new[] { "", "Não será possível excluir este item, pois ele está vinculado a uma Nota !" }, itens.Select(i => ExcluirDaPesquisa(i.Handle)));
            em.Clear();
            Assert.Equal(new[] { (false, 0, 0), (true, 1, 1) }, itens.Select(i => (em.Consultar<Itens>(x => x.Handle == i.Handle).Any(),
                em.Consultar<EnquadramentoItens>(x => x.IteHandleI.Handle == i.Handle).Count(), em.Consultar<Itetabfor>(x => x.IteHandle.Handle == i.Handle).Count())));
        }

        /// <summary>The item deleted from the items search (its filter applied as it is); the error it ends in, if any.</summary>
        private static string ExcluirDaPesquisa(int item)
        {
            using (var pesquisa = new FormPesItens())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "visto";
                        if (tela is FormFiltroPesquisaItens filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela.Modal)
                            tela.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")) == item);
                try
                {
                    Tela.Chamar(pesquisa, "btnDelete_Click", pesquisa, EventArgs.Empty);
                    return "";
                }
                catch (Exception ex)
                {
                    return (ex.InnerException ?? ex).Message;
                }
            }
        }
    }
}
