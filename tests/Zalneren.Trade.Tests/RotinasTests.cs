using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Trade.Setup;
using InformacaoArquivoNFe = Zalneren.Componentes.eDoc.Dto.InformacaoArquivoNFe;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The routines run as their buttons run them, on the stand-in database with the schema from
    /// the mappings, a branch in Curitiba and the logged-in user, in the program's pt-BR culture.
    /// </summary>
    public class RotinasTests : IClassFixture<RotinasTests.Banco>
    {
        public class Banco
        {
            public readonly SigFiliais Filial;

            public Banco()
            {
                BancoLoginFixture.GravarConexaoDoTeste();
                TradeBanco.CriarEsquema();
                var em = new EntityManagerBLL();
                em.Clear();
                var uf = new Uf { Sigla = "PR", Nome = "Paraná" };
                em.InsertAutoTransaction(uf);
                var cidade = new Cidades { Nome = "Curitiba", UfHandle = uf };
                em.InsertAutoTransaction(cidade);
                Filial = new SigFiliais { Nome = "Matriz", CgcCpf = "12.345.678/0001-95", CidHandle = cidade };
                em.InsertAutoTransaction(Filial);
                em.InsertAutoTransaction(new TradeListas { Tipo = "infRespTec", Descricao = "CNPJ", Valor = "12345678000195", Ativo = true });
                TradeBanco.CriarUsuario("rotinas", "s3nha!", true);
                Zalneren.Forms.GlobalUsuario.Usuario = em.Consultar<Usuario>(u => u.Login == "rotinas").First();
                GlobalConfig.setAtualizarGlobalConfig(new Config { FilHandle = Filial });
            }
        }

        private readonly Banco banco;

        public RotinasTests(Banco banco)
        {
            this.banco = banco;
            Zalneren.Bi.Tests.Tela.Garantir();
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
        }

        internal static T Valor<T>(object tela, string propriedade)
        {
            return (T)tela.GetType().GetProperty(propriedade, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(tela);
        }

        /// <summary>Runs a button's handler, answers each message box it shows (Yes to a question) and gives back their texts.</summary>
        internal static List<string> Clicar(object tela, string botao)
        {
            var mensagens = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa));
                        var sim = caixa.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Yes || b.Text.Replace("&", "") == "Yes");
                        if (sim != null) sim.PerformClick(); else caixa.Close();
                    }
                };
                timer.Start();
                Zalneren.Bi.Tests.Tela.Chamar(tela, botao, tela, EventArgs.Empty);
            }
            return mensagens;
        }

        /// <summary>Opens the screen as the program does (its Load and Shown run).</summary>
        internal static void Abrir(System.Windows.Forms.Form tela)
        {
            tela.Show();
            Application.DoEvents();
        }

        internal static string Pasta(string nome)
        {
            string pasta = Path.Combine(Path.GetTempPath(), nome + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        [Fact]
        public void ImportacaoNFeListaOXmlDaPastaEImportaAteOFornecedor()
        {
            var em = new EntityManagerBLL();
            string pasta = Pasta("impnfe");
            var tipoNota = new Tiponota { Descricao = "Compra", ModeloDocto = 55, FilHandle = banco.Filial, Mostra = 1 };
            em.InsertAutoTransaction(tipoNota);
            var item = new Itens { Codigo = "GEN", Descricao = "Item genérico" };
            em.InsertAutoTransaction(item);
            em.InsertAutoTransaction(new ConfigNfe { FilHandle = banco.Filial, ImpNFeDiretorio = pasta, ImpNFeHandleTipoNota = tipoNota.Handle, ImpNFeHandleItemPadrao = item.Handle, ReceitaAmbiente = "HOMOLOGAÇÃO", ReceitaModo = "NORMAL", ReceitaVersaoManual = "4.00" });
            string chave = "41261298765432000198550010000012341000012345";
            File.WriteAllText(Path.Combine(pasta, chave + "-nfe.xml"), NotaDeCompra(chave));

            using (var tela = new FormRotImpNFe { _filial = banco.Filial })
            {
                Abrir(tela);
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtDiretorio").Text = "";
                Assert.Equal(new[] { "Informe antes o diretório." }, Clicar(tela, "btnCarregarArquivos_Click"));

                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtDiretorio").Text = pasta;
                Zalneren.Bi.Tests.Tela.Chamar(tela, "edtDiretorio_Leave", tela, EventArgs.Empty);
                Assert.Empty(Clicar(tela, "btnCarregarArquivos_Click"));
                var arquivo = Assert.Single(Valor<IList<InformacaoArquivoNFe>>(tela, "_listaArquivosNFe"));
                Assert.Equal(new object[] { chave, "1234", "1", 35.5m, "Fornecedor de Grãos Ltda", "98.765.432/0001-98", new DateTime(2026, 12, 10) },
                    new object[] { arquivo.Chave, arquivo.Numero, arquivo.Serie, arquivo.Total, arquivo.EmitenteNome, arquivo.EmitenteCpfCnpj, arquivo.Data.Date });
                arquivo.HandleTipoNota = tipoNota.Handle;

                // The supplier is new, and its registration finds no street type or city (IBGE) in this
                // database: the import stops there and names the note.
                Assert.StartsWith("Número = 1234 | Erro = ", Assert.Single(Clicar(tela, "btnGerarNota_Click")));
            }
        }

        [Fact]
        public void ConciliacaoBancariaListaDoOfxOQueOBancoAindaNaoTem()
        {
            var em = new EntityManagerBLL();
            var banco = new Bancos { Nome = "Banco Teste" };
            em.InsertAutoTransaction(banco);
            em.InsertAutoTransaction(new MovBanco { BanHandle = banco, OfxId = "T1", Data = new DateTime(2026, 12, 1), Valor = 100m, ES = "E", Documento = "D1" });
            em.InsertAutoTransaction(new MovBanco { BanHandle = banco, Data = new DateTime(2026, 12, 3), Valor = 42m, ES = "S", Documento = "D2", PessoaNome = "Fornecedor" });
            string ofx = Path.Combine(Pasta("ofx"), "extrato.ofx");
            File.WriteAllText(ofx, "OFXHEADER:100\nDATA:OFXSGML\nENCODING:USASCII\n\n<OFX><BANKMSGSRSV1><STMTTRNRS><STMTRS><BANKTRANLIST>\n" +
                "<STMTTRN><TRNTYPE>CREDIT<DTPOSTED>20261201<TRNAMT>100.00<FITID>T1<MEMO>Deposito\n</STMTTRN>\n" +
                "<STMTTRN><TRNTYPE>DEBIT<DTPOSTED>20261203120000[-3:BRT]<TRNAMT>-42,00<FITID>T2<MEMO>Pagamento fornecedor\n</STMTTRN>\n" +
                "</BANKTRANLIST></STMTRS></STMTTRNRS></BANKMSGSRSV1></OFX>\n");

            using (var tela = new FormRotConciliacaoBancaria())
            {
                Abrir(tela);
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "lkpBanco").Text = banco.Handle + " | Banco Teste";
                tela.edtPeriodoIni.EditValue = new DateTime(2026, 12, 1);
                Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.DateEdit>(tela, "edtPeriodoFim").EditValue = new DateTime(2026, 12, 31);
                Assert.Equal(new[] { "Não foi selecionado nenhum arquivo OFX para ser processado." }, Clicar(tela, "btnProcessarArquivo_Click"));

                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtArquivoOfx").Text = ofx;
                Assert.Empty(Clicar(tela, "btnProcessarArquivo_Click"));
                var extrato = Assert.Single((List<Zalneren.Component.Ofx.Dto.Extrato>)Zalneren.Bi.Tests.Tela.Campo<BindingSource>(tela, "bsExtratoOfx").DataSource);
                Assert.Equal(new object[] { "T2", new DateTime(2026, 12, 3), -42m, "Pagamento fornecedor" }, new object[] { extrato.IdTransacao, extrato.Data, extrato.Valor, extrato.Historico });
                Assert.Equal(2, ((System.Collections.IList)Zalneren.Bi.Tests.Tela.Campo<BindingSource>(tela, "bsMovimentos").DataSource).Count);
            }
        }

        /// <summary>
        /// The treasury balance of a bank for a period: before it, its entries and exits (the last
        /// day included) and the balance now, of all its movements, the reconciled and the others;
        /// another bank's movement and a later one stay out.
        /// </summary>
        [Fact]
        public void ConsultaSaldoTesourariaSomaOPeriodoConferidoENao()
        {
            var em = new EntityManagerBLL();
            var banco = new Bancos { Nome = "Banco Saldo" };
            var outro = new Bancos { Nome = "Outro Banco" };
            em.InsertAutoTransaction(banco);
            em.InsertAutoTransaction(outro);
            void Movimento(Bancos b, DateTime data, string es, decimal valor, bool conferido) =>
                em.InsertAutoTransaction(new MovBanco { BanHandle = b, Data = data, ES = es, Valor = valor, DataConciliacao = conferido ? data : (DateTime?)null });
            Movimento(banco, new DateTime(2026, 11, 20), "E", 1000m, true);
            Movimento(banco, new DateTime(2026, 11, 25), "S", 100m, false);
            Movimento(banco, new DateTime(2026, 12, 1), "E", 250m, true);
            Movimento(banco, new DateTime(2026, 12, 10), "E", 50m, false);
            Movimento(banco, new DateTime(2026, 12, 31), "S", 400m, true);
            Movimento(banco, new DateTime(2027, 1, 5), "E", 999m, false);
            Movimento(outro, new DateTime(2026, 12, 10), "E", 70m, true);

            using (var tela = new FormRotConsultaSaldoTesouraria())
            {
                Abrir(tela);
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "lkpBanco").Text = banco.Handle.ToString();
                Zalneren.Bi.Tests.Tela.Chamar(tela, "lkpBanco_Leave", tela, EventArgs.Empty);
                Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.DateEdit>(tela, "edtDataInicial").EditValue = new DateTime(2026, 12, 1);
                Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.DateEdit>(tela, "edtDataFinal").EditValue = new DateTime(2026, 12, 31);
                Assert.Empty(Clicar(tela, "btnCalcular_Click"));
                decimal Campo(string nome) => Convert.ToDecimal(Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.SpinEdit>(tela, nome).EditValue);
                Assert.Equal(new[] { 900m, 300m, 400m, 800m, 1000m, 250m, 400m, 850m, -100m, 50m, 0m, -50m },
                    new[] { "edtTodosValorAnt", "edtTodosEntradas", "edtTodosSaidas", "edtTodosSaldoAtual", "edtConfSaldoAnt", "edtConfEntradas",
                        "edtConfSaidas", "edtConfSaldoAtual", "edtNCSaldoAnt", "edtNCEntradas", "edtNCSaidas", "edtNCSaldoAtual" }.Select(Campo));
            }
        }

        [Fact]
        public void ExportacaoMgv6GravaOsItensMarcadosNoArquivoDaBalanca()
        {
            string arquivo = Path.Combine(Pasta("mgv6"), "ITENSMGV.TXT");
            using (var tela = new FormRotExportarItensMgv6())
            {
                Abrir(tela);
                // The rows as the item query gives them (the query itself runs product database functions).
                var itens = new System.Data.DataTable();
                foreach (var coluna in new[] { "DESCRICAO", "CODIGO", "CODIGO_ORIGINAL", "LOTE_BALANCA" })
                    itens.Columns.Add(coluna, typeof(string));
                foreach (var coluna in new[] { "BalancaFoodsCodDep", "BalancaFoodsTipoVenda", "BalancaFoodsDiasVal", "BalancaCodInfoExtra", "BalancaCodImagem", "BalancaCodInfNutricional", "BalancaFoodsImpDtVal", "BalancaFoodsImpDtEmb" })
                    itens.Columns.Add(coluna, typeof(int));
                itens.Columns.Add("PRECO_1", typeof(decimal));
                itens.Columns.Add("AUX_PROC", typeof(bool));
                itens.Rows.Add("QUEIJO MUSSARELA", "123", "123", "dd/mm", 7, 0, 3, 42, 0, 0, 1, 1, 39.90m, true);
                itens.Rows.Add("PRESUNTO", "124", "124", "", 7, 0, 5, 0, 0, 0, 1, 1, 29.50m, false);
                typeof(FormRotExportarItensMgv6).GetField("_dtItens", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tela, itens);
                Zalneren.Bi.Tests.Tela.Chamar(tela, "AtualizarGridItens");
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "cbbModeloArquivo").Text = "MGV6";
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtPathArquivo").Text = arquivo;

                Assert.Equal(new[] { "Deseja exportar os itens selecionados ?", "Processo executado com sucesso." }, Clicar(tela, "btnExportar_Click"));
            }
            string linha = Assert.Single(File.ReadAllLines(arquivo));
            // Department 07, sold by weight (0), code 000123, price 39.90, 3 days, then the description.
            Assert.StartsWith("070000123003990003QUEIJO MUSSARELA ", linha);
            // The lot "dd/mm" is written as today's date.
            Assert.Contains(DateTime.Now.ToString("dd/MM"), linha);
        }

        [Fact]
        public void PlanilhaDeImportacaoLeAAbaPedidaComOsNomesDoCabecalho()
        {
            string planilha = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dados", "pessoas.xlsx");
            var tabela = Assert.Single(Zalneren.Util.ExcelUtil.ImportarPlanilhaParaDataset(planilha, "pessoas").Tables.Cast<System.Data.DataTable>());
            Assert.Equal(new[] { "Nome", "CNPJ_CPF", "Numero_Endereco", "Cidade" }, tabela.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            // The blank row between the two people is left out; empty cells read as empty text.
            Assert.Equal(new[] { "Maria da Silva|529.982.247-25|120|Curitiba", "Comércio Exemplo Ltda|11.222.333/0001-81||Londrina" },
                tabela.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)));
            Assert.Contains("'Clientes'", Assert.ThrowsAny<Exception>(() => Zalneren.Util.ExcelUtil.ImportarPlanilhaParaDataset(planilha, "Clientes")).Message);
        }

        /// <summary>
        /// The person's statement: a load without a branch is refused; the documents the load reads
        /// (the database's p_ListaExtratoPessoaPeriodo rows, handed on as its button does), once ticked,
        /// add up per account, an interest typed on a row raises its montante, and settling needs a
        /// ticked document and a bank.
        /// </summary>
        [Fact]
        public void ExtratoPessoaSomaOsDocumentosMarcadosPorConta()
        {
            p_ListaExtratoPessoaPeriodo Documento(int handle, string conta, decimal saldo) =>
                new p_ListaExtratoPessoaPeriodo("", handle, "D" + handle, "1", conta, "Duplicata", 1, 0, DateTime.Today, DateTime.Today.AddDays(handle), saldo, saldo, 0, 0, 0, "", "", "", "", 0, "", 0, 0);
            using (var tela = new FormRotExtratoPessoa())
            {
                Abrir(tela);
                Assert.Equal(new[] { "Campo obrigatório: Filial." }, Clicar(tela, "btnCarregarDados_Click"));

                var documentos = new List<p_ListaExtratoPessoaPeriodo> { Documento(1, "Receber", 100m), Documento(2, "Pagar", 40m), Documento(3, "Receber", 7m) };
                tela.GetType().GetProperty("_saldos", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tela, documentos.ToDictionary(x => x.Handle, x => x.Saldo));
                Zalneren.Bi.Tests.Tela.Chamar(tela, "atualizarDoctosFinanceiro", documentos);
                Zalneren.Bi.Tests.Tela.Chamar(tela, "AtualizarGridDoctos");
                Assert.Equal(new[] { "Não existem registros para processar." }, Clicar(tela, "btnBaixar_Click"));

                Clicar(tela, "btnTodos_Click");
                var grade = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwDocumentos");
                grade.FocusedRowHandle = 0;
                Zalneren.Bi.Tests.Tela.Chamar(tela, "AtualizarValorMontante", null, new DevExpress.XtraEditors.SpinEdit { EditValue = 5m }, null);
                decimal Total(string campo) => Convert.ToDecimal(Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.SpinEdit>(tela, campo).EditValue);
                Assert.Equal(new[] { 107m, 5m, 112m, 40m, 40m, 147m, 152m },
                    new[] { "edtReceberValor", "edtReceberJuros", "edtReceberMontante", "edtPagarValor", "edtPagarMontante", "edtTotalValor", "edtTotalMontante" }.Select(Total));
                Assert.Equal(new[] { "Campo obrigatório: Banco." }, Clicar(tela, "btnBaixar_Click"));

                Clicar(tela, "btnNenhum_Click");
                Assert.Equal(0m, Total("edtTotalMontante"));
            }
        }

        /// <summary>
        /// An account offset opened on a receivable as the finance search's button opens it: its grid
        /// shows the person's payable with its document type once the wait message has cleared the
        /// session, the history's complement names the receivable's type, and the payable ticked and
        /// confirmed settles the receivable (pFinanceiro_Compensar).
        /// </summary>
        [Fact]
        public void EncontroDeContasCompensaODocumentoMarcado()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Pessoas { Nome = "Joana Lima", Tipo = "F", Ativo = true, Indcli = true, Indfor = true };
            var tipo = new TipoDocumento { Descricao = "Duplicata" };
            var banco = new Bancos { Nome = "Caixa" };
            em.InsertAutoTransaction(pessoa);
            em.InsertAutoTransaction(tipo);
            em.InsertAutoTransaction(banco);
            em.InsertAutoTransaction(new Historicos { NcdHistorico = 77, CdescHistorico = "Compensação *T_DOC *N_DOC", Lativo = true });
            Recpag Documento(string conta, decimal valor)
            {
                var documento = new Recpag { Conta = conta, PesHandle = pessoa, TpdocHandle = tipo, BanHandle = banco, Documento = conta[0] + "1", Docparc = "1", QuantParc = 1, Valor = valor, Saldo = valor, Situacao = "Norm", Origem = "Financeiro", Data = DateTime.Today, DtVenc = DateTime.Today };
                em.InsertAutoTransaction(documento);
                return documento;
            }
            var receber = Documento("Receber", 100m);
            var pagar = Documento("Pagar", 150m);
            em.Clear();

            using (var tela = new FormRotFinCompensarDoctos { financeiro = em.Load<Recpag>(receber.Handle), tipo = "Enc.Cta" })
            {
                Abrir(tela);
                var grade = tela.grdvwDocumentos;
                Assert.Equal((1, pagar.Handle, "Duplicata"), (grade.RowCount, (int)grade.GetRowCellValue(0, "Handle"), grade.GetRowCellDisplayText(0, grade.Columns.ColumnByFieldName("TpdocHandle.Descricao"))));
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "lkpHistorico").Text = "77";
                Zalneren.Bi.Tests.Tela.Chamar(tela, "lkpHistorico_Leave", tela, EventArgs.Empty);
                Assert.Equal("Compensação Duplicata R1", Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtHisComplemento").Text);
                grade.FocusedRowHandle = 0;
                Zalneren.Bi.Tests.Tela.Chamar(tela, "chkAuxProc_KeyDown", tela, new KeyEventArgs(Keys.Space));
                Assert.Equal(new[] { "Processo executado com sucesso." }, Clicar(tela, "btnConfirmar_Click"));
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            em.Clear();
            Assert.Equal((0m, "BxT", 50m, "BxP"), (em.Load<Recpag>(receber.Handle).Saldo, em.Load<Recpag>(receber.Handle).Situacao, em.Load<Recpag>(pagar.Handle).Saldo, em.Load<Recpag>(pagar.Handle).Situacao));
            Assert.Equal("Compensação Duplicata R1", em.Consultar<Movimentos>(m => m.RPHandle.Handle == receber.Handle).Single().HisComplemento);
        }

        /// <summary>
        /// The substitution screen, its filter confirmed as it opens: a receivable ticked by a mouse click on its
        /// row's check cell (the grid's own path, not the screen's Space handler) is counted once in the selection,
        /// and "Avançar >>" carries its balance and its movement's accounts to the new document's step.
        /// </summary>
        [Fact]
        public void SubstituicaoContaODocumentoMarcadoComOMouse()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Pessoas { Nome = "Rita Alves", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            var marcado = new Recpag { Conta = "Receber", PesHandle = pessoa, Documento = "S1", Docparc = "1", QuantParc = 1, Valor = 70m, Saldo = 70m, Situacao = "Norm", Origem = "Financeiro", Data = DateTime.Today, DtVenc = DateTime.Today, FilHandle = banco.Filial };
            em.InsertAutoTransaction(marcado);
            var conta = new LgPlanoctas { NReduzido = 311, CDsConta = "SERVIÇOS", CTpConta = "A" };
            em.InsertAutoTransaction(conta);
            em.InsertAutoTransaction(new Movimentos { RPHandle = marcado, Sequencia = 1, Valor = 70m, Tipo = "Documento", Data = DateTime.Today, LgPctaHandleFin = conta, LgPctaHandle = conta });
            em.Clear();

            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var tela = new FormRotFinSubstituirDoctos())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var filtro in Application.OpenForms.OfType<Zalneren.Forms.Forms.Util.FormFiltroRotFinSubstituirDoctos>().ToList())
                        Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.SimpleButton>(filtro, "btnAplicaFiltro").PerformClick();
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        caixa.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                };
                timer.Start();
                Abrir(tela);
                var grade = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwRecpag");
                var celulas = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.GridControl>(tela, "grdRecpag").Controls.OfType<DataGridView>().Single();
                int coluna = celulas.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == grade.Columns.ColumnByFieldName("AuxProc")).Index;
                var caixaDaLinha = celulas.GetCellDisplayRectangle(coluna, grade.LocateByValue("Handle", marcado.Handle), false);
                var clique = new MouseEventArgs(MouseButtons.Left, 1, caixaDaLinha.X + caixaDaLinha.Width / 2, caixaDaLinha.Y + caixaDaLinha.Height / 2, 0);
                foreach (var evento in new[] { "OnMouseDown", "OnMouseClick", "OnMouseUp" })
                    typeof(Control).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(celulas, new object[] { clique });
                Application.DoEvents();
                decimal Campo(string nome) => Convert.ToDecimal(Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, nome).EditValue);
                Assert.Equal((1m, 70m), (Campo("edtSelecQtde"), Campo("edtSelecTotal")));

                Assert.Empty(Clicar(tela, "btnProcesso_Click"));
                Assert.Equal(("<< Voltar", 70m), (Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "btnProcesso").Text, Campo("edtTotalSelecionado")));
                // Its movements' accounts, read by the grid of that step after the screen's session has closed.
                Assert.Equal("311 | SERVIÇOS", Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwTempFinMovto").GetRowCellDisplayText(0, "LgPctaHandleFin.Reduzido_Descricao"));
            }
        }

        /// <summary>
        /// The CT-e web export sends the active billing customers, as the API reads them, in one POST
        /// to the CT-e web API that the settings name (the test's listener); an inactive one stays out.
        /// </summary>
        [Fact]
        public void ExportacaoCteWebEnviaOsClientesAApi()
        {
            var em = new EntityManagerBLL();
            var cidade = new Cidades { Nome = "Londrina", Ibge = "4113700" };
            em.InsertAutoTransaction(cidade);
            foreach (bool ativo in new[] { true, false })
            {
                var pessoa = new Pessoas { Nome = ativo ? "Transportes Ativos Ltda" : "Inativa Ltda", Fantasia = "Ativos", Indcli = true, Ativo = ativo, SimplesNormal = "Simples", Email1 = "fiscal@ativos.example" };
                em.InsertAutoTransaction(pessoa);
                em.InsertAutoTransaction(new PessoasComplemento { PesHandle = pessoa, Cobranca = 1, CgcCpf = "11.222.333/0001-81", Endereco = "Rua C", Numero = 30, Bairro = "Centro", Cep = "86000-000", CidHandle = cidade });
            }
            GlobalConfig.ConfigLicenca = new ConfigLicenca { CnpjCpfCliente = "98.765.432/0001-98" };
            string pedido = null, corpo = null;
            using (var api = new System.Net.HttpListener())
            {
                api.Prefixes.Add(System.Configuration.ConfigurationManager.AppSettings["UrlApiCteWeb"] + "/");
                api.Start();
                var escuta = new Thread(() =>
                {
                    var contexto = api.GetContext();
                    pedido = contexto.Request.HttpMethod + " " + contexto.Request.Url.PathAndQuery;
                    using (var leitor = new StreamReader(contexto.Request.InputStream)) corpo = leitor.ReadToEnd();
                    byte[] resposta = System.Text.Encoding.UTF8.GetBytes("{\"IsValid\":true}");
                    contexto.Response.OutputStream.Write(resposta, 0, resposta.Length);
                    contexto.Response.Close();
                });
                escuta.Start();
                using (var tela = new FormRotExpDadosCteWeb())
                {
                    Abrir(tela);
                    Clicar(tela, "btnConfirmar_Click");
                }
                escuta.Join(10000);
            }
            Assert.Equal("POST /api/pessoa?migracao=sim&cpfcnpjLicenca=98765432000198", pedido);
            var cliente = Assert.Single(Newtonsoft.Json.Linq.JArray.Parse(corpo));
            Assert.Equal("Transportes Ativos Ltda|11222333000181|ISENTO|Rua C|30|2|4113700",
                string.Join("|", new[] { "RazaoSocial", "Cnpj", "Inscricao", "Endereco", "Numero", "RegimeEspecial" }.Select(c => (string)cliente[c]).Concat(new[] { (string)cliente["Municipio"]["Codigo"] })));
        }

        /// <summary>
        /// The missing numbers of a series: the branch's own NF-e of series 1 issued in December hold
        /// 1, 2, 4 and 7; the routine's Confirmar writes 3, 5 and 6 to the list it opens. A note of
        /// another series, one issued later and a supplier's note stay out.
        /// </summary>
        [Fact]
        public void NumerosAusentesDaSerieVaoParaALista()
        {
            var em = new EntityManagerBLL();
            void Nota(string numero, string serie, DateTime data, string origem = "P") =>
                em.InsertAutoTransaction(new Notas { FilHandle = banco.Filial, ModeloDocto = 55, Serie = serie, Numero = numero, DataEmissao = data, NfOrigem = origem });
            foreach (var numero in new[] { "000000001", "000000002", "000000004", "000000007" })
                Nota(numero, "1", new DateTime(2026, 12, 10));
            Nota("000000005", "2", new DateTime(2026, 12, 10));
            Nota("000000006", "1", new DateTime(2027, 1, 2));
            Nota("000000009", "1", new DateTime(2026, 12, 10), "T");
            string lista = Zalneren.Util.AppConfig.getPathTrade() + "Notas_Numero_Ausentes.txt";
            File.Delete(lista);
            // The list opens in Windows' Notepad: here a notepad.exe on the PATH that notes the file it is given.
            string bloco = Pasta("notepad"), aberto = Path.Combine(bloco, "aberto.txt");
            File.WriteAllText(Path.Combine(bloco, "notepad.exe"), "#!/bin/sh\necho \"$1\" > '" + aberto + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bloco, "notepad.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bloco + ":" + Environment.GetEnvironmentVariable("PATH"));

            using (var tela = new FormRotListaNotasNumerosAusentes())
            {
                Abrir(tela);
                tela.lkpFilial.Text = banco.Filial.Handle + "|Matriz";
                tela.edtDataEmissaoIni.EditValue = new DateTime(2026, 12, 1);
                tela.edtDataEmissaoFim.EditValue = new DateTime(2026, 12, 31);
                Clicar(tela, "btnConfirmar_Click");
            }
            Assert.Equal("3,5,6", File.ReadAllText(lista).Trim());
            for (int i = 0; i < 50 && !File.Exists(aberto); i++) Thread.Sleep(100);
            Assert.Equal(lista, File.ReadAllText(aberto).Trim());
        }

        /// <summary>A branch text that names no branch's key is refused as the missing branch at Confirmar.</summary>
        [Fact]
        public void NumerosAusentesComFilialNaoResolvidaPedemAFilial()
        {
            using (var tela = new FormRotListaNotasNumerosAusentes())
            {
                Abrir(tela);
                tela.lkpFilial.Text = "Loja Centro";
                tela.edtDataEmissaoIni.EditValue = new DateTime(2026, 12, 1);
                tela.edtDataEmissaoFim.EditValue = new DateTime(2026, 12, 31);
                Assert.Equal(new[] { "Campo obrigatório: Filial." }, Clicar(tela, "btnConfirmar_Click"));
            }
        }

        /// <summary>The SIAGRO file asked for before any load is written empty and reported as not generated.</summary>
        [Fact]
        public void ArquivoSiagroAntesDeCarregarNaoEGerado()
        {
            string arquivo = Path.Combine(Pasta("siagro"), "siagro.txt");
            using (var tela = new FormRotNotasSiagro())
            {
                Abrir(tela);
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtPathArquivo").Text = arquivo;
                Assert.Equal("Arquivo não Gerado, verifique!", Clicar(tela, "btnGerarArquivo_Click").Last());
            }
            Assert.True(File.Exists(arquivo));
        }

        /// <summary>
        /// The order conference (the orders search's Conferência) with the counts typed in its grid: A 3 of 2 and
        /// B 2 of 3 make the right total but match no row, so the order is not checked; A 2 and B 3 check it.
        /// </summary>
        [Fact]
        public void ConferenciaDePedidoRecusaItensQueSoBatemNoTotal()
        {
            var em = new EntityManagerBLL();
            if (!em.Consultar<Parametros>(p => p.Modulo == "SISTEMA" && p.Descricao == "VALIDAR_PENDENCIAS_PESSOA").Any())
                em.InsertAutoTransaction(new Parametros { Modulo = "SISTEMA", Descricao = "VALIDAR_PENDENCIAS_PESSOA", Valor = "NÃO" });
            var pedido = new GPedidos { FilHandle = banco.Filial, Data = DateTime.Today, FSituacao = "Pendente" };
            em.InsertAutoTransaction(pedido);
            foreach (var (codigo, contratada) in new[] { ("CONFA", 2m), ("CONFB", 3m) })
            {
                var item = new Itens { Codigo = codigo, Descricao = "ITEM " + codigo };
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new GItensPed { GpeHandle = pedido, IteHandle = item, ItemDescricao = item.Descricao, ItemQuant = contratada, QtdContratada = contratada });
            }
            em.Clear();
            using (var tela = new FormRotConferenciaPed { _handlePedido = pedido.Handle })
            {
                Abrir(tela);
                var linhas = (List<GItensPed>)Zalneren.Bi.Tests.Tela.Campo<BindingSource>(tela, "bsItensSolicitacao").DataSource;
                void Contar(decimal a, decimal b) { linhas[0].ItemQuant = a; linhas[1].ItemQuant = b; }
                Contar(3m, 2m);
                Assert.Equal(new[] { "Existem inconsistências no pedido, verifique!" }, Clicar(tela, "btnConfirmar_Click"));
                em.Clear();
                Assert.False(em.Load<GPedidos>(pedido.Handle).PedidoEstaConferido);
                Contar(2m, 3m);
                Assert.Equal(new[] { "Conferência efetuada com sucesso." }, Clicar(tela, "btnConfirmar_Click"));
            }
            em.Clear();
            Assert.True(em.Load<GPedidos>(pedido.Handle).PedidoEstaConferido);
        }

        /// <summary>
        /// The imported note's template confirmed twice: its product keeps the note's own CFOP (5102) as the
        /// original, not the template's 1102 that the first confirm gave it.
        /// </summary>
        [Fact]
        public void ModeloDaNotaImportadaConfirmadoDuasVezesGuardaOCfopOriginal()
        {
            var em = new EntityManagerBLL();
            var tipoNota = new Tiponota { Descricao = "Compra Modelo", ModeloDocto = 55, FilHandle = banco.Filial, Mostra = 1 };
            var portador = new Portadores { Nome = "Carteira" };
            var tipoDocumento = new TipoDocumento { Descricao = "Boleto" };
            var tabela = new Tabelas { Descricao = "MODELO" };
            var bancoModelo = new Bancos { Nome = "Banco Modelo" };
            var impnfe = new Impnfe { Chave = "41261298765432000198550010000055661000055661", Nnf = 5566, Modelo = "55" };
            foreach (var registro in new object[] { tipoNota, portador, tipoDocumento, tabela, bancoModelo, impnfe, new CodFiscal { Cfop = "1102", Descricao = "COMPRA PARA COMERCIALIZAÇÃO", EntSai = "E" } })
                em.InsertAutoTransaction(registro);
            var produto = new ImpnfeProduto { Impnfe = impnfe, NItem = 1, CProd = "A1", XProd = "Arroz 5kg", Cfop = 5102 };
            em.InsertAutoTransaction(produto);
            for (int vez = 0; vez < 2; vez++)
                using (var tela = new FormRotImpNFeModeloNota { _impnfe = new InformacaoArquivoNFe { Handle = impnfe.Handle, Numero = "5566", Cfop = "1102" },
                    _modelo = new ImpnfeModelo { Tiponota = tipoNota, Portadores = portador, TipoDocumento = tipoDocumento, Tabelas = tabela, Bancos = bancoModelo, SigFiliais = banco.Filial } })
                {
                    Abrir(tela);
                    Assert.Equal(new[] { "Alterações executadas com sucesso!" }, Clicar(tela, "btnConfirmar_Click"));
                }
            em.Clear();
            var gravado = em.Load<ImpnfeProduto>(produto.Handle);
            Assert.Equal((1102, 5102), (gravado.Cfop, gravado.CfopOriginal));
        }

        /// <summary>
        /// Inactivating people without movement, all of them ticked: the reload after Processar lists no one, so the
        /// grid is emptied and a second Processar finds no one to inactivate again.
        /// </summary>
        [Fact]
        public void InativarPessoasEsvaziaAListaQuandoTodasForamInativadas()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Pessoas { Nome = "Pessoa Parada", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            using (var tela = new FormRotInativarPessoas())
            {
                Abrir(tela);
                Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraEditors.CheckEdit>(tela, "chkFinanceiro").Checked = true;
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtDias").Text = "30";
                Assert.Empty(Clicar(tela, "btnCarregarDados_Click"));
                Clicar(tela, "btnTodos_Click");
                Assert.Equal(new[] { "Deseja inativar as pessoas selecionadas ?", "Processo executado com sucesso." }, Clicar(tela, "btnProcessar_Click"));
                Assert.Equal(0, Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwPessoas").RowCount);
                Assert.Equal(new[] { "Selecione um registro." }, Clicar(tela, "btnProcessar_Click"));
            }
            em.Clear();
            Assert.False(em.Load<Pessoas>(pessoa.Handle).Ativo);
        }

        /// <summary>
        /// The WhatsApp orders' full sync of an item sends, before the item, the item's own price-formula row
        /// (ITETABFOR, found by its item), to the service the integration names (the test's listener).
        /// </summary>
        [Fact]
        public void SincronizacaoTotalDoItemEnviaAPrecoDoProprioItem()
        {
            using (var api = new Zalneren.Sync.Tests.Escuta("{\"IsValid\":true}"))
            {
                var em = new EntityManagerBLL();
                var filial = new SigFiliais { Nome = "Loja Whats", CgcCpf = "12.345.678/0001-95", CidHandle = banco.Filial.CidHandle, SiteName = "loja-whats" };
                var tabela = new Tabelas { Descricao = "WHATS" };
                var outro = new Itens { Codigo = "WHA", Descricao = "OUTRO ITEM" };
                var item = new Itens { Codigo = "WHB", Descricao = "ITEM SINCRONIZADO" };
                foreach (var registro in new object[] { filial, tabela, outro, item, new Integracoes { TipoIntegracao = "Pedido Whatsapp", Url = api.Url, Empresa = "e", Chave = "k", HandleFiliais = filial } })
                    em.InsertAutoTransaction(registro);
                em.InsertAutoTransaction(new Itetabfor { IteHandle = item, TabHandle = tabela, Valor11 = 7m });
                em.InsertAutoTransaction(new Itetabfor { IteHandle = outro, TabHandle = tabela, Valor11 = 5m });
                var sync = new Zalneren.Forms.Util.PedidosWhatsApp.SyncItem(new Zalneren.Util.Api.PedidosWhatsApp.PedidoWhatsAppManager("loja-whats", api.Url, "e", "k"), em);
                Assert.True(sync.ExecutarSyncTotal(em.Load<Itens>(item.Handle)).IsValid);
                var preco = Newtonsoft.Json.Linq.JObject.Parse(Assert.Single(api.Chamadas, c => c.Item1 == "/pbl/itetabfor/insert").Item2)["apiParameters"];
                Assert.Equal((item.Handle, 7m), ((int)preco["IteHandle"]["Handle"], (decimal)preco["Valor11"]));
            }
        }

        /// <summary>
        /// The inventory lot screen (the lots search's Incluir) saves the lot with the date typed in
        /// its date editor, which writes the lot only through its ParseEditValue (it causes no
        /// validation, so its binding never writes); Processar lists the group's stock on that day.
        /// </summary>
        [Fact]
        public void LoteDeInventarioGravaADataDigitada()
        {
            Zalneren.Forms.Program.editarCaixaAlta = "NÃO";
            var em = new EntityManagerBLL();
            var grupo = new Grupos1 { Nome = "BEBIDAS", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var suco = new Itens { Codigo = "201", Descricao = "SUCO DE UVA", Gr1Handle = grupo, CustoValor = 4m };
            em.InsertAutoTransaction(suco);
            var entrada = new Notas { FilHandle = banco.Filial, EntSai = "E", NfOrigem = "T", Numero = "900", Data = new DateTime(2026, 12, 1), DataEmissao = new DateTime(2026, 12, 1) };
            em.InsertAutoTransaction(entrada);
            em.InsertAutoTransaction(new ItensNota { NtaHandle = entrada, IteHandle = suco, Seq = 1, IteDescricao = "SUCO DE UVA", Quantidade = 10m, Valor = 4m, Total = 40m, Estoque = 1, EntSai = "E" });
            int lote;
            using (var tela = new Zalneren.Forms.Forms.Manutencao.FormManLoteInventario { Operation = Zalneren.Forms.OperationForm.Insert })
            {
                Abrir(tela);
                foreach (var (campo, valor) in new[] { ("lkpFilialInicial", banco.Filial.Handle), ("lkpFilialFinal", banco.Filial.Handle), ("lkpGrupos1Ini", grupo.Handle), ("lkpGrupos1Fin", grupo.Handle) })
                    Zalneren.Bi.Tests.Tela.Campo<Control>(tela, campo).Text = valor.ToString();
                tela.ValidateChildren();
                var data = Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "edtData").Controls.OfType<TextBox>().Single();
                data.Focus();
                data.Text = "16/12/2026";
                Assert.Empty(Clicar(tela, "btnProcessar_Click"));
                Assert.Empty(ManutencaoTests.Confirmar(tela));
                lote = (int)tela.KeyValue;
            }
            em.Clear();
            Assert.Equal(new DateTime(2026, 12, 16), em.Load<LoteInventario>(lote).Data);
        }

        /// <summary>
        /// The NCM update with both codes typed by their last digits, which the lookup finds as one
        /// classification each: only the items of the current classification move, to the new one's
        /// full code and CEST; an item whose code merely contains the typed digits keeps its own.
        /// </summary>
        [Fact]
        public void AtualizacaoDeNcmMoveSoOsItensDaClassificacaoEncontrada()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new ClassificacaoFiscal { ClassFiscal = "73181500", Descricao = "PARAFUSOS" });
            em.InsertAutoTransaction(new ClassificacaoFiscal { ClassFiscal = "73181600", Descricao = "PORCAS", CodigoCest = "1000600" });
            var itens = new[] { ("901", "73181500"), ("902", "73181500"), ("903", "18150099") }.Select(i => new Itens { Codigo = i.Item1, Descricao = "ITEM " + i.Item1, ClasFiscal = i.Item2 }).ToList();
            itens.ForEach(i => em.InsertAutoTransaction(i));
            using (var tela = new FormRotAtualizarNcm())
            {
                Abrir(tela);
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "lkpNcmAtual").Text = "181500";
                Zalneren.Bi.Tests.Tela.Chamar(tela, "lkpNcmAtual_Validated", tela, EventArgs.Empty);
                Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "lkpNcmNovo").Text = "181600";
                Zalneren.Bi.Tests.Tela.Chamar(tela, "lkpTipoNotaNovo_Validated", tela, EventArgs.Empty);
                Assert.Equal(new[] { "Itens Atualizados com Sucesso!" }, Clicar(tela, "btnConfirmar_Click"));
            }
            em.Clear();
            Assert.Equal(new[] { ("73181600", "1000600"), ("73181600", "1000600"), ("18150099", null) }, itens.Select(i => em.Load<Itens>(i.Handle)).Select(i => (i.ClasFiscal, i.CodigoCest)));
        }

        /// <summary>
        /// The people spreadsheet import (FormRotImpPessoas, a row at a time): a CPF typed without its
        /// mask is stored with it, as the duplicate check reads documents, and the person is an F.
        /// </summary>
        [Fact]
        public void ImportacaoDePessoasGravaOCpfComMascara()
        {
            var planilha = new System.Data.DataTable();
            foreach (var coluna in new[] { "Nome", "Fantasia_Apelido", "CNPJ_CPF", "InscricaoEstadual_RG", "Data_Nascimento", "CEP", "Endereco", "Numero_Endereco", "Complemento", "Bairro",
                "Cidade", "UF", "Telefone_Celular", "Telefone_Comercial", "Telefone_Residencial", "Email", "Contato", "Observacao", "Fornecedor", "Cliente" })
                planilha.Columns.Add(coluna);
            planilha.Rows.Add("Carla Dias", "Carla", "39053344705", "", "", "80020000", "Rua XV", "5", "Casa", "Centro", "Curitiba", "PR", "", "", "", "", "", "", "0", "1");

            Assert.Equal("", new PessoasBLL().ImportarPessoasExcel(planilha.Rows[0], 2, true, "rotinas"));
            var pessoa = new EntityManagerBLL().Consultar<Pessoas>(p => p.Nome == "Carla Dias").Single();
            Assert.Equal(("390.533.447-05", "F"), (pessoa.CgcCpf, pessoa.Tipo));
        }

        /// <summary>An authorised NF-e from a supplier to the branch: two items, total 35.50.</summary>
        internal static string NotaDeCompra(string chave)
        {
            string Item(int n, string codigo, string nome, string quantidade, string unitario, string total) =>
                $"<det nItem=\"{n}\"><prod><cProd>{codigo}</cProd><cEAN>SEM GTIN</cEAN><xProd>{nome}</xProd><NCM>10063021</NCM><CFOP>5102</CFOP><uCom>UN</uCom><qCom>{quantidade}</qCom><vUnCom>{unitario}</vUnCom><vProd>{total}</vProd><cEANTrib>SEM GTIN</cEANTrib><uTrib>UN</uTrib><qTrib>{quantidade}</qTrib><vUnTrib>{unitario}</vUnTrib><indTot>1</indTot></prod>" +
                $"<imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST><modBC>3</modBC><vBC>{total}</vBC><pICMS>12.00</pICMS><vICMS>0.00</vICMS></ICMS00></ICMS><PIS><PISNT><CST>07</CST></PISNT></PIS><COFINS><COFINSNT><CST>07</CST></COFINSNT></COFINS></imposto></det>";
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><nfeProc xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"4.00\"><NFe><infNFe Id=\"NFe" + chave + "\" versao=\"4.00\">" +
                "<ide><cUF>41</cUF><cNF>00012345</cNF><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>1234</nNF><dhEmi>2026-12-10T10:00:00-03:00</dhEmi><tpNF>1</tpNF><idDest>1</idDest><cMunFG>4106902</cMunFG><tpImp>1</tpImp><tpEmis>1</tpEmis><cDV>5</cDV><tpAmb>2</tpAmb><finNFe>1</finNFe><indFinal>0</indFinal><indPres>1</indPres><procEmi>0</procEmi><verProc>1.0</verProc></ide>" +
                "<emit><CNPJ>98765432000198</CNPJ><xNome>Fornecedor de Grãos Ltda</xNome><enderEmit><xLgr>Rua A</xLgr><nro>10</nro><xBairro>Centro</xBairro><cMun>4106902</cMun><xMun>Curitiba</xMun><UF>PR</UF><CEP>80000000</CEP><cPais>1058</cPais><xPais>Brasil</xPais></enderEmit><IE>1234567890</IE><CRT>3</CRT></emit>" +
                "<dest><CNPJ>12345678000195</CNPJ><xNome>Matriz</xNome><enderDest><xLgr>Rua B</xLgr><nro>20</nro><xBairro>Centro</xBairro><cMun>4106902</cMun><xMun>Curitiba</xMun><UF>PR</UF><CEP>80000000</CEP><cPais>1058</cPais><xPais>Brasil</xPais></enderDest><indIEDest>9</indIEDest></dest>" +
                Item(1, "A1", "Arroz 5kg", "1.0000", "25.5000", "25.50") + Item(2, "F1", "Feijão 1kg", "2.0000", "5.0000", "10.00") +
                "<total><ICMSTot><vBC>35.50</vBC><vICMS>0.00</vICMS><vICMSDeson>0.00</vICMSDeson><vFCP>0.00</vFCP><vBCST>0.00</vBCST><vST>0.00</vST><vFCPST>0.00</vFCPST><vFCPSTRet>0.00</vFCPSTRet><vProd>35.50</vProd><vFrete>0.00</vFrete><vSeg>0.00</vSeg><vDesc>0.00</vDesc><vII>0.00</vII><vIPI>0.00</vIPI><vIPIDevol>0.00</vIPIDevol><vPIS>0.00</vPIS><vCOFINS>0.00</vCOFINS><vOutro>0.00</vOutro><vNF>35.50</vNF></ICMSTot></total>" +
                "<transp><modFrete>9</modFrete></transp><pag><detPag><tPag>01</tPag><vPag>35.50</vPag></detPag></pag></infNFe></NFe>" +
                "<protNFe versao=\"4.00\"><infProt><tpAmb>2</tpAmb><chNFe>" + chave + "</chNFe><dhRecbto>2026-12-10T10:01:00-03:00</dhRecbto><nProt>141260000000001</nProt><cStat>100</cStat><xMotivo>Autorizado o uso da NF-e</xMotivo></infProt></protNFe></nfeProc>";
        }
    }

    /// <summary>
    /// The NF-e import (FormRotImpNFe, as the NF-e manager's "Importar NF-es" opens it) through its imported notes: in a
    /// host of its own, as the supplier it registers is also a customer that the other routines (the CT-e web export) list.
    /// </summary>
    public partial class ImportacaoNFeTests : IClassFixture<RotinasTests.Banco>
    {
        private readonly RotinasTests.Banco banco;

        public ImportacaoNFeTests(RotinasTests.Banco banco)
        {
            this.banco = banco;
            Zalneren.Bi.Tests.Tela.Garantir();
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
        }

        /// <summary>
        /// A branch of its own (the import lists every pending note of its branch) with its NF-e settings, two purchase
        /// note types (the settings name the first) and a default item, and in its folder the two-product NF-e from a
        /// supplier of Londrina, whose street type and city the database has: the screen opened, Carregar and Importar.
        /// </summary>
        private (FormRotImpNFe tela, SigFiliais filial, Tiponota revenda, Itens item) ImpNFeComNotaNaPasta(string numero, Func<string, string> nota = null)
        {
            var em = new EntityManagerBLL();
            if (!em.Consultar<SiglaLogradouro>(s => s.Handle > 0).Any()) em.InsertAutoTransaction(new SiglaLogradouro { Sigla = "R", Descricao = "Rua" });
            if (!em.Consultar<Cidades>(c => c.Ibge == "4113700").Any()) em.InsertAutoTransaction(new Cidades { Nome = "Londrina", Ibge = "4113700", UfHandle = banco.Filial.CidHandle.UfHandle });
            var filial = new SigFiliais { Nome = "Filial " + numero, CgcCpf = "12.345.678/0001-95", CidHandle = banco.Filial.CidHandle };
            em.InsertAutoTransaction(filial);
            var compra = new Tiponota { Descricao = "Compra", ModeloDocto = 55, FilHandle = filial, Mostra = 1 };
            em.InsertAutoTransaction(compra);
            var revenda = new Tiponota { Descricao = "Compra Revenda", ModeloDocto = 55, FilHandle = filial, Mostra = 1 };
            em.InsertAutoTransaction(revenda);
            var item = new Itens { Codigo = "GEN" + numero, Descricao = "Item genérico" };
            em.InsertAutoTransaction(item);
            string pasta = RotinasTests.Pasta("impnfe" + numero), chave = "41261211222333000181550010000" + numero + "1000012345";
            em.InsertAutoTransaction(new ConfigNfe { FilHandle = filial, ImpNFeDiretorio = pasta, ImpNFeHandleTipoNota = compra.Handle, ImpNFeHandleItemPadrao = item.Handle, ReceitaAmbiente = "HOMOLOGAÇÃO", ReceitaModo = "NORMAL", ReceitaVersaoManual = "4.00" });
            File.WriteAllText(Path.Combine(pasta, chave + "-nfe.xml"), (nota ?? (x => x))(RotinasTests.NotaDeCompra(chave).Replace("98765432000198", "11222333000181").Replace("4106902", "4113700")));
            Zalneren.Forms.Program.editarCaixaAlta = "NÃO";
            var tela = new FormRotImpNFe { _filial = filial };
            RotinasTests.Abrir(tela);
            Assert.Empty(RotinasTests.Clicar(tela, "btnCarregarArquivos_Click"));
            Assert.Equal(new[] { "Fim processo." }, RotinasTests.Clicar(tela, "btnGerarNota_Click"));
            return (tela, filial, revenda, item);
        }

        /// <summary>
        /// Gerar Nota refused for a product not linked to an item loads the folder again: the files' tab, hidden
        /// while the imported notes were shown, is shown again with its grid and the file's row.
        /// </summary>
        [Fact]
        public void ImportacaoNFeMostraOsArquivosDeNovoAposGerarNotaRecusada()
        {
            var (tela, _, _, _) = ImpNFeComNotaNaPasta("16781");
            using (tela)
            {
                Assert.Contains("obrigatório todos os itens estarem associados", Assert.Single(RotinasTests.Clicar(tela, "btnGerarNota_Click_1")));
                Assert.True(Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "grdArquivoNFe").Visible);
                Assert.Equal(1, Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwArquivoNFe").RowCount);
            }
        }

        /// <summary>
        /// The imported note's type chosen from its Tipo Nota cell's list (a click on the cell, on its editor's button,
        /// on the type's row, then Enter), its two products linked to an item: Gerar Nota makes the note of that type, the
        /// branch's entry of the supplier's exit: the note and its items "E", its duplicate an instalment to pay.
        /// </summary>
        [Fact]
        public void ImportacaoNFeGeraANotaDoTipoEscolhidoNaGrade()
        {
            var (tela, filial, revenda, item) = ImpNFeComNotaNaPasta("16782", nota => nota.Replace("<pag>", "<cobr><fat><nFat>1234</nFat><vOrig>35.50</vOrig><vDesc>0.00</vDesc><vLiq>35.50</vLiq></fat><dup><nDup>001</nDup><dVenc>2027-01-10</dVenc><vDup>35.50</vDup></dup></cobr><pag>"));
            using (tela)
            {
                var view = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwNotasImportadas");
                var grade = Zalneren.Bi.Tests.Tela.Campo<Control>(tela, "grdNotasImportadas").Controls.OfType<DataGridView>().Single();
                int coluna = grade.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == view.Columns.ColumnByFieldName("HandleTipoNota")).Index;
                var clique = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Teclas(tela,
                    () => { grade.Focus(); clique.Invoke(grade, new object[] { new DataGridViewCellEventArgs(coluna, 0) }); },
                    () => grade.Controls.OfType<DevExpress.XtraEditors.LookUpEdit>().Single().Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick(),
                    () =>
                    {
                        var lista = Application.OpenForms.OfType<DevExpress.XtraEditors.Popup.PopupBaseForm>().Single(f => f.Visible).Controls.OfType<DataGridView>().Single();
                        int linha = Enumerable.Range(0, lista.RowCount).Single(i => Convert.ToString(lista.Rows[i].Cells[0].Value) == revenda.Handle.ToString());
                        lista.CurrentCell = lista.Rows[linha].Cells[0];
                        clique.Invoke(lista, new object[] { new DataGridViewCellEventArgs(0, linha) });
                    },
                    () => SendKeys.Send("{ENTER}"));
                Assert.Equal(revenda.Handle, RotinasTests.Valor<IList<InformacaoArquivoNFe>>(tela, "_listaNotasImportadas").Single().HandleTipoNota);

                var produtos = Zalneren.Bi.Tests.Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwProdutoNotaImportada");
                for (int n = 0; n < 2; n++)
                {
                    produtos.FocusedRowHandle = Enumerable.Range(0, produtos.RowCount).First(i => Convert.ToInt32(produtos.GetRowCellValue(i, "HandleDestino")) == 0);
                    Zalneren.Bi.Tests.Tela.Chamar(tela, "VinculoItem", item.Handle);
                }
                Assert.Equal(new[] { "Fim processo." }, RotinasTests.Clicar(tela, "btnGerarNota_Click_1"));
            }
            var em = new EntityManagerBLL();
            em.Clear();
            var nota = em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).Single();
            Assert.Equal((revenda.Handle, "E"), (nota.TnoHandle.Handle, nota.EntSai));
            Assert.Equal(new[] { "E", "E" }, em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).ToList().Select(i => i.EntSai));
            Assert.Equal("Pagar", em.Consultar<NotaParc>(p => p.NtaHandle.Handle == nota.Handle).Single().Conta);
        }

        /// <summary>Runs each step in a message loop, as the program's, with the window holding the X keyboard (Xvfb has no window manager).</summary>
        private static void Teclas(Control tela, params Action[] passos)
        {
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(x, tela.Handle, 2, IntPtr.Zero);
            XFlush(x);
            var fila = new Queue<Action>(passos);
            var laco = new ApplicationContext();
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => { if (fila.Count == 0) laco.ExitThread(); else fila.Dequeue()(); };
                timer.Start();
                Application.Run(laco);
            }
            XCloseDisplay(x);
        }
    }
}
