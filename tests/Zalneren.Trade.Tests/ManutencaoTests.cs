using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Trade.Setup;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The maintenance screens as a search screen opens them (KeyValue and Operation, then shown)
    /// and confirmed as their Confirmar button does, over the stand-in database.
    /// </summary>
    public class ManutencaoTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        public ManutencaoTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            // The parameter the program's start reads after the login, which the screens use.
            Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
        }

        private static T Abrir<T>(int handle) where T : FormMan, new()
        {
            var tela = new T { KeyValue = handle };
            tela.Operation = OperationForm.Update;
            tela.Show();
            Application.DoEvents();
            return tela;
        }

        /// <summary>
        /// Runs the screen's Confirmar; the texts of the message boxes it shows are returned (and
        /// the boxes closed).
        /// </summary>
        internal static List<string> Confirmar(FormMan tela)
        {
            // Leaving the edited field writes its value to the record, as the click on Confirmar does.
            tela.ValidateChildren();
            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var caixa = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != tela);
                    if (caixa == null) return;
                    mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                    caixa.Close();
                };
                timer.Start();
                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tela, new object[] { tela, EventArgs.Empty });
            }
            return mensagens;
        }

        private static T Reler<T>(int handle) where T : class, new()
        {
            var em = new EntityManagerBLL();
            em.Clear();
            return em.Load<T>(handle);
        }

        [Fact]
        public void GradeCarregadaAlteradaESalvaERelida()
        {
            var grade = new Grades { Descricao = "Grade P M G", Reduzida = "PMG" };
            new EntityManagerBLL().InsertAutoTransaction(grade);

            using (var tela = Abrir<FormManGrades>(grade.Handle))
            {
                var descricao = Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtDescricao");
                Assert.Equal("Grade P M G", descricao.Text);
                descricao.EditValue = "Grade infantil";
                Assert.Empty(Confirmar(tela));
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            Assert.Equal("Grade infantil", Reler<Grades>(grade.Handle).Descricao);
        }

        /// <summary>
        /// UF's IBGE, a number editor of two digits and 28 pixels: a click on its number, "4", a letter and "1" typed on the X
        /// keyboard over its 0, confirmed: the letter is refused as it is typed (before, it stayed: "4q" was no number and Confirmar
        /// asked for the required fields), the code stored is 41.
        /// </summary>
        [Fact]
        public void IbgeDaUfDigitadoEGravado()
        {
            var em = new EntityManagerBLL();
            var pais = new Pais { Codigo = "1058", Nome = "Brasil", Ibge = "1058" };
            em.InsertAutoTransaction(pais);
            var uf = new Uf { Nome = "Paraná", Sigla = "PR", PaiHandle = pais, Ibge = "0" };
            em.InsertAutoTransaction(uf);

            using (var tela = Abrir<FormManUF>(uf.Handle))
            {
                var ibge = Tela.Campo<DevExpress.XtraEditors.SpinEdit>(tela, "edtIbge");
                var ponto = ibge.PointToScreen(new System.Drawing.Point(4, ibge.Height / 2));
                IntPtr x = XOpenDisplay(IntPtr.Zero);
                var passos = new Queue<Action>(new Action[]
                {
                    () => Clique(x, ponto),
                    () =>
                    {
                        foreach (char tecla in "4q1")
                        {
                            byte codigo = XKeysymToKeycode(x, (IntPtr)tecla);
                            XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                            XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                        }
                        XFlush(x);
                    },
                });
                var laco = new ApplicationContext();
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) => { if (passos.Count == 0) laco.ExitThread(); else passos.Dequeue()(); };
                    timer.Start();
                    Application.Run(laco);
                }
                XCloseDisplay(x);
                Assert.Empty(Confirmar(tela));
            }
            Assert.Equal("41", Reler<Uf>(uf.Handle).Ibge);
        }

        /// <summary>
        /// A new UF, as its search's Incluir opens it (a dialog), typed on the X keyboard with no click: each field's text then
        /// Enter, which the screen turns into Tab, the caret then in the next field's text; the last field (Alíquota FCP) typed
        /// and Alt+O at once, with no Enter, confirms. Alt+O twice with Sigla still empty shows the required-fields message, which
        /// Enter closes, the keys back in Sigla each time. The state is stored as typed, the last field too.
        /// </summary>
        [Fact]
        public void UfIncluidaDigitandoComEnterEntreOsCampos()
        {
            new EntityManagerBLL().InsertAutoTransaction(new Pais { Codigo = "600", Nome = "Paraguai", Ibge = "5860" });
            var usuario = GlobalUsuario.Usuario;
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            var passos = new Queue<Action>();
            foreach (var campo in new[] { "Santa Catarina", "", "", "SC", "Paraguai", "42" })
            {
                if (campo == "") passos.Enqueue(() => Tecla(x, 'o', 0xffe9)); // Alt_L, then Return closes the message
                passos.Enqueue(() =>
                {
                    foreach (char c in campo) Tecla(x, char.ToLower(c), char.IsUpper(c) ? 0xffe1u : 0); // Shift_L
                    Tecla(x, 0xff0d); // Return
                });
            }
            passos.Enqueue(() =>
            {
                foreach (char c in "2,5") Tecla(x, c);
                Tecla(x, 'o', 0xffe9); // Alt_L
            });
            using (var tela = new FormManUF { Operation = OperationForm.Insert })
            using (var timer = new Timer { Interval = 300 })
            {
                // The keys are typed once the dialog (or its message) is the active window; a screen left open (a message box) is closed 3 s later.
                int espera = 0;
                timer.Tick += (s, e) =>
                {
                    if (passos.Count > 0) { if (System.Windows.Forms.Form.ActiveForm != null || ++espera > 10) { passos.Dequeue()(); XFlush(x); } }
                    else if (++espera > 20)
                    {
                        foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela).ToList()) caixa.Close();
                        tela.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                try { Assert.Equal(DialogResult.OK, tela.ShowDialog()); }
                finally { GlobalUsuario.Usuario = usuario; }
            }
            XCloseDisplay(x);
            var uf = new EntityManagerBLL().Consultar<Uf>(u => u.Sigla == "SC").Single();
            Assert.Equal(new[] { "SANTA CATARINA", "Paraguai", "42" }, new[] { uf.Nome.ToUpper(), uf.PaiHandle.Nome, uf.Ibge });
            Assert.Equal(2.5m, uf.PartilhaIcmsAliqFcp);
        }

        /// <summary>
        /// A batch's processing as the Lotes search's Processar opens it (a dialog), by X keys and a click: Alt+O shows Confirmar's
        /// "Filial" message, which Enter closes; Tab from Filial on to Status and off it into the grid (its rows load behind a wait
        /// window), a row clicked, Alt+O: Confirmar pressed from the grid, its message shown again.
        /// </summary>
        [Fact]
        public void LoteProcessadoPelaLetraDoBotaoComAGradeFocada()
        {
            var lote = new ImpLote { Status = "A", OrigemTipo = "EXCEL", IUsuario = "maria" };
            new EntityManagerBLL().InsertAutoTransaction(lote);
            new EntityManagerBLL().InsertAutoTransaction(new ImpLoteNotas { Implote = lote, PedidoNumero = "1001", PedidoStatus = "Pago", PessoaNome = "Ana Lima", Processar = true });
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            using (var tela = new Zalneren.Forms.Forms.Rotina.FormRotImpLote_Processar { _lote = new ImpLoteBLL().LoadLote(lote.Handle) })
            {
                void Clique()
                {
                    var grade = Tela.Campo<Control>(tela, "grdNotas").Controls.OfType<DataGridView>().Single();
                    var celula = grade.GetCellDisplayRectangle(3, 0, false);
                    Zalneren.Bi.Tests.EventosX.Clique(x, grade.PointToScreen(new System.Drawing.Point(celula.X + celula.Width / 2, celula.Y + celula.Height / 2)));
                }
                var passos = new Queue<Action>(new Action[] { () => Tecla(x, 'o', 0xffe9), () => Tecla(x, 0xff0d) });
                for (int i = 0; i < 5; i++) passos.Enqueue(() => Tecla(x, 0xff09)); // Tab
                passos.Enqueue(Clique);
                passos.Enqueue(() => Tecla(x, 'o', 0xffe9));
                // Each step once a window of the screen is active (else 3 s later); the messages shown are counted, the screen closed 3 s after the last step.
                int espera = 0, mensagens = 0;
                System.Windows.Forms.Form mensagem = null;
                using (var timer = new Timer { Interval = 300 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var ativa = System.Windows.Forms.Form.ActiveForm;
                        if (ativa != null && ativa != tela && ativa != mensagem && ativa.Modal) { mensagens++; mensagem = ativa; }
                        if (passos.Count > 0) { if (ativa != null || ++espera > 10) { passos.Dequeue()(); XFlush(x); } }
                        else if (++espera > 10)
                        {
                            foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela).ToList()) caixa.Close();
                            tela.DialogResult = DialogResult.Cancel;
                        }
                    };
                    timer.Start();
                    tela.ShowDialog();
                }
                XCloseDisplay(x);
                Assert.Equal(2, mensagens);
            }
        }

        /// <summary>
        /// A new order type, as its search's Incluir opens it (a dialog whose fields lie in the page of a tab control that is a
        /// tab stop, selected again as it is shown), typed on the X keyboard from its start with no click: Ordem's digits, Enter,
        /// Enter past Modelo, Descrição: each field shows what was typed.
        /// </summary>
        [Fact]
        public void TipoPedidoDigitadoDesdeOPrimeiroCampo()
        {
            var usuario = GlobalUsuario.Usuario;
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            IntPtr x = XOpenDisplay(IntPtr.Zero);
            void Tecla(uint simbolo, uint modificador = 0)
            {
                uint codigo = XKeysymToKeycode(x, (IntPtr)simbolo), mod = modificador == 0 ? 0u : XKeysymToKeycode(x, (IntPtr)modificador);
                if (mod != 0) XTestFakeKeyEvent(x, mod, true, IntPtr.Zero);
                XTestFakeKeyEvent(x, codigo, true, IntPtr.Zero);
                XTestFakeKeyEvent(x, codigo, false, IntPtr.Zero);
                if (mod != 0) XTestFakeKeyEvent(x, mod, false, IntPtr.Zero);
            }
            var passos = new Queue<Action>();
            foreach (var campo in new[] { "12\r", "\r", "Balcao" })
                passos.Enqueue(() => { foreach (char c in campo) Tecla(c == '\r' ? 0xff0du : char.ToLower(c), char.IsUpper(c) ? 0xffe1u : 0); }); // Return, Shift_L
            string ordem = null, descricao = null;
            using (var tela = new FormManTipoPedido { Operation = OperationForm.Insert })
            using (var timer = new Timer { Interval = 300 })
            {
                int espera = 0;
                timer.Tick += (s, e) =>
                {
                    if (passos.Count > 0) { if (System.Windows.Forms.Form.ActiveForm == tela || ++espera > 10) { passos.Dequeue()(); XFlush(x); } }
                    else if (++espera > 12)
                    {
                        ordem = Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtOrdem").Text;
                        descricao = Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtDescricao").Text;
                        foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela).ToList()) caixa.Close();
                        tela.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                try { tela.ShowDialog(); }
                finally { GlobalUsuario.Usuario = usuario; }
            }
            XCloseDisplay(x);
            Assert.Equal(new[] { "12", "BALCAO" }, new[] { ordem, descricao?.ToUpper() });
        }

        [Fact]
        public void CampoObrigatorioVazioNaoSalva()
        {
            var grade = new Grades { Descricao = "Grade 36 a 44", Reduzida = "36-44" };
            new EntityManagerBLL().InsertAutoTransaction(grade);

            using (var tela = Abrir<FormManGrades>(grade.Handle))
            {
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtDescricao").EditValue = "";
                Assert.Contains(Confirmar(tela), m => m.Contains("Preencha todos campos obrigatórios"));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);
            }
            Assert.Equal("Grade 36 a 44", Reler<Grades>(grade.Handle).Descricao);
        }
    
        [Fact]
        public void LimiteDeCaixaRecusaCompetenciaRepetidaOuMalFormada()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Limites", CgcCpf = "12.345.678/0001-95" };
            em.InsertAutoTransaction(filial);
            FluxoCaixaLimite Limite(int mes) => new FluxoCaixaLimite { FilHandle = filial, DataInicial = new DateTime(2026, mes, 1), DataFinal = new DateTime(2026, mes, 1).AddMonths(1).AddDays(-1), ValorLimite = 100m * mes, TipoLimite = "Saídas", IData = DateTime.Today, IHora = DateTime.Now, AData = DateTime.Today, AHora = DateTime.Now };
            em.InsertAutoTransaction(Limite(1));
            var fevereiro = Limite(2);
            em.InsertAutoTransaction(fevereiro);

            using (var tela = Abrir<FormManFluxoCaixaLimite>(fevereiro.Handle))
            {
                tela.filial = filial;
                var competencia = Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtCompetencia");
                Assert.Equal("02/2026", competencia.Text);
                competencia.EditValue = "01/2026";
                Assert.Contains(Confirmar(tela), m => m.Contains("Já existe um limite de fluxo de caixa"));
                competencia.EditValue = "2026";
                Assert.Contains(Confirmar(tela), m => m.Contains("MM/yyyy"));
                competencia.EditValue = "13/2026";
                Assert.Contains(Confirmar(tela), m => m.Contains("MM/yyyy"));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);
            }
            Assert.Equal(new DateTime(2026, 2, 28), Reler<FluxoCaixaLimite>(fevereiro.Handle).DataFinal);
        }

        /// <summary>Another history's code, typed in a history and left (its warning closed), is refused again by Confirmar.</summary>
        [Fact]
        public void HistoricoComCodigoRepetidoNaoSalva()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new Historicos { NcdHistorico = 77, CdescHistorico = "PAGAMENTO", Lativo = true });
            var recebimento = new Historicos { NcdHistorico = 78, CdescHistorico = "RECEBIMENTO", Lativo = true };
            em.InsertAutoTransaction(recebimento);
            using (var tela = Abrir<FormManHistoricos>(recebimento.Handle))
            {
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtCodigo").EditValue = 77;
                RotinasTests.Clicar(tela, "edtCodigo_Leave");
                Assert.Contains(Confirmar(tela), m => m.Contains("Já existe Histórico cadastrado com este Código"));
            }
            Assert.Equal(78, Reler<Historicos>(recebimento.Handle).NcdHistorico);
        }

        [Fact]
        public void RemessaParaIndustrializacaoSemItensNaoSalva()
        {
            using (var tela = new FormManRemessaIndustrializacao { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                Assert.Contains(Confirmar(tela), m => m.Contains("Deve-se incluir ao menos 1 Item"));
                Assert.NotEqual(DialogResult.OK, tela.DialogResult);
            }
            Assert.Empty(new EntityManagerBLL().Consultar<RemessaIndustrializacao>(r => r.Handle > 0).ToList());
        }

        /// <summary>
        /// The system configuration (which the screen loads from GlobalConfig) is refused with a
        /// posting period that ends before it starts, and while its people's bank is inactive.
        /// </summary>
        [Fact]
        public void ConfiguracaoRecusaPeriodoInvertidoEBancoInativo()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Matriz" };
            em.InsertAutoTransaction(filial);
            var plano = new LgPlanos { NCdPlano = 1, CDsPlano = "Plano geral" };
            em.InsertAutoTransaction(plano);
            var banco = new Bancos { Nome = "Banco encerrado", Inativo = true };
            em.InsertAutoTransaction(banco);
            Config Configuracao(short? pesBanco)
            {
                var config = new Config { Empresa = "Configurada", FilHandle = filial, PlnHandle = plano.Handle, PlnHandleFin = plano.Handle, PesBanco = pesBanco, DataPermissaoLanctoIni = new DateTime(2026, 1, 1), DataPermissaoLanctoFim = new DateTime(2026, 12, 31) };
                em.InsertAutoTransaction(config);
                Zalneren.Forms.Util.GlobalConfig.Config = config;
                return config;
            }
            List<string> Confirmada(Config config, Action<FormManConfig> alterar)
            {
                using (var tela = Abrir<FormManConfig>(config.Handle))
                {
                    Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtEmpresa").EditValue = "Alterada";
                    alterar(tela);
                    // The account fields holding 0 find no account when validated and open their
                    // empty pick lists, closed here as a user does.
                    tela.ValidateChildren();
                    foreach (var lista in Application.OpenForms.OfType<DevExpress.XtraEditors.Popup.PopupBaseForm>().ToList())
                        lista.Close();
                    var mensagens = Confirmar(tela);
                    Assert.NotEqual(DialogResult.OK, tela.DialogResult);
                    return mensagens;
                }
            }

            var invertida = Configuracao(null);
            Assert.Contains(Confirmada(invertida, tela => Tela.Campo<DevExpress.XtraEditors.DateEdit>(tela, "edtDataPermissaoLanctoIni").EditValue = new DateTime(2027, 1, 1)),
                m => m.Contains("Data inicial maior data final"));
            Assert.Equal("Configurada", Reler<Config>(invertida.Handle).Empresa);
            Assert.Contains(Confirmada(Configuracao((short)banco.Handle), tela => { }), m => m.Contains("Banco inativo"));
        }

        /// <summary>
        /// The payable surcharge history shows the payable one; leaving its field keeps it and does
        /// not take the receivable one in its place.
        /// </summary>
        [Fact]
        public void HistoricoDeAcrescimoAPagarMostraOSeuEOMantem()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Matriz" };
            em.InsertAutoTransaction(filial);
            var receber = new Historicos { NcdHistorico = 21, CdescHistorico = "ACRESCIMO RECEBIDO", Lativo = true };
            var pagar = new Historicos { NcdHistorico = 22, CdescHistorico = "ACRESCIMO PAGO", Lativo = true };
            em.InsertAutoTransaction(receber);
            em.InsertAutoTransaction(pagar);
            var config = new Config { Empresa = "Configurada", FilHandle = filial, HisHandleAcrR = receber.Handle, HisHandleAcrP = pagar.Handle };
            em.InsertAutoTransaction(config);
            Zalneren.Forms.Util.GlobalConfig.Config = config;

            using (var tela = Abrir<FormManConfig>(config.Handle))
            {
                Tela.Chamar(tela, "lkpPreHistPagAcr_Leave", tela, EventArgs.Empty);
                Assert.Equal("ACRESCIMO PAGO", Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtPreHistPagAcrDesc").Text);
                Assert.Equal(pagar.Handle, ((Config)Tela.Campo<BindingSource>(tela, "bsConfig").DataSource).HisHandleAcrP);
            }
        }

        /// <summary>
        /// The cash terminal opened on an open till previews its summary, the closing report bound
        /// to the till's figures, through the layout shipped beside the program.
        /// </summary>
        [Fact]
        public void CaixaTerminalAbertoMostraOResumoDoCaixa()
        {
            var em = new EntityManagerBLL();
            var uf = new Uf { Sigla = "PR", Nome = "Paraná" };
            em.InsertAutoTransaction(uf);
            var cidade = new Cidades { Nome = "Curitiba", UfHandle = uf };
            em.InsertAutoTransaction(cidade);
            var filial = new SigFiliais { Nome = "Lanchonete", CidHandle = cidade };
            em.InsertAutoTransaction(filial);
            var impressora = new Impressoras { Descricao = "Tela", Destino = "" };
            em.InsertAutoTransaction(impressora);
            var banco = new Bancos { Nome = "Caixa balcão", Tipo = "3", FilHandle = filial, ImpHandle = impressora };
            em.InsertAutoTransaction(banco);
            var abertura = new MovBanco { BanHandle = banco, Data = DateTime.Today, ES = "E", Valor = 150m, Origem = "Tesouraria", OrigemTipo = "CaixaTerminal" };
            em.InsertAutoTransaction(abertura);
            TradeBanco.CriarUsuario("operador", "s3nha!", true);
            GlobalUsuario.Usuario = em.Consultar<Usuario>(u => u.Login == "operador").First();
            var caixa = new CaixaTerminal { BanHandle = banco, DataHoraAbertura = DateTime.Now, MbaHandleAbertura = abertura, UsuAbertura = "operador", NomeMaquina = "balcao" };
            em.InsertAutoTransaction(caixa);

            var janelas = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        janelas.Add(string.Join(" ", janela.Controls.OfType<TextBox>().Select(t => t.Text)
                            .Concat(janela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(janela) as string))));
                        janela.Close();
                    }
                };
                timer.Start();
                using (Abrir<FormManCaixaTerminal>(caixa.Handle)) { }
            }
            var resumo = Assert.Single(janelas);
            Assert.Contains("modeloFechamentoCaixa.repx", resumo);
            Assert.Contains("Lanchonete", resumo);
            Assert.Contains("150", resumo);
        }

        /// <summary>A person's current-account entry made for a note, altered and confirmed, keeps its note.</summary>
        [Fact]
        public void ContaCorrenteAlteradaMantemASuaNota()
        {
            var em = new EntityManagerBLL();
            var filial = new SigFiliais { Nome = "Loja centro" };
            em.InsertAutoTransaction(filial);
            var pessoa = new Pessoas { Nome = "JOANA LIMA", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            var dinheiro = new FormaPagto { Descricao = "DINHEIRO" };
            em.InsertAutoTransaction(dinheiro);
            var conta = new CcPessoa { PesHandle = pessoa, FilHandle = filial, Data = DateTime.Today, EntSai = "S", Valor = 30m, FpgtoHandle = dinheiro, NtaHandle = 4242, Origem = "Direto", OpbHandle = 1007 };
            em.InsertAutoTransaction(conta);
            var config = Zalneren.Forms.Util.GlobalConfig.Config;
            var usuario = GlobalUsuario.Usuario;
            Zalneren.Forms.Util.GlobalConfig.Config = new Config { Empresa = "Conta", FilHandle = filial };
            GlobalUsuario.Usuario = new Usuario { Login = "caixa", Administrador = true };
            try
            {
                using (var tela = Abrir<FormManCCPessoa>(conta.Handle))
                {
                    Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtValor").EditValue = 45m;
                    Assert.Empty(Confirmar(tela));
                }
            }
            finally { Zalneren.Forms.Util.GlobalConfig.Config = config; GlobalUsuario.Usuario = usuario; }
            var relida = Reler<CcPessoa>(conta.Handle);
            Assert.Equal((45m, (int?)4242), (relida.Valor, relida.NtaHandle));
        }

        /// <summary>
        /// The opening hours screen, as the menu opens it, edits the user's default branch: an
        /// opening hour and the menu's price table typed by its handle are saved on it.
        /// </summary>
        [Fact]
        public void HorarioDaFilialDoUsuarioAlteradoESalvo()
        {
            var em = new EntityManagerBLL();
            var tabela = new Tabelas { Descricao = "Cardápio balcão" };
            em.InsertAutoTransaction(tabela);
            var filial = new SigFiliais { Nome = "Pizzaria", HorarioAberturaSeg = new DateTime(1900, 1, 1, 18, 0, 0), HorarioFechamentoSeg = new DateTime(1900, 1, 1, 23, 0, 0) };
            em.InsertAutoTransaction(filial);
            Zalneren.Forms.GlobalUsuario.FilialPadraoUsuario = filial;
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca();

            using (var tela = (FormMan)Activator.CreateInstance(Type.GetType("Zalneren.Forms.Forms.Manutencao.FormManHorarioFuncionamento, Trade")))
            {
                tela.Show();
                Application.DoEvents();
                var abertura = Tela.Campo<DevExpress.XtraEditors.TimeEdit>(tela, "edtAberturaSeg");
                Assert.Equal(18, Convert.ToDateTime(abertura.EditValue).Hour);
                abertura.EditValue = new DateTime(1900, 1, 1, 17, 30, 0);
                var lkpTabela = Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "lkpTabela");
                lkpTabela.Text = tabela.Handle.ToString();
                typeof(FormMan).Assembly.GetType("Zalneren.Forms.Forms.Manutencao.FormManHorarioFuncionamento").GetMethod("lkpTabela_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { lkpTabela, EventArgs.Empty });
                Assert.Equal("Cardápio balcão", Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtTabelaDesc").Text);
                Assert.Empty(Confirmar(tela));
            }
            var salva = Reler<SigFiliais>(filial.Handle);
            Assert.Equal(new TimeSpan(17, 30, 0), salva.HorarioAberturaSeg.TimeOfDay);
            Assert.Equal(new TimeSpan(23, 0, 0), salva.HorarioFechamentoSeg.TimeOfDay);
            Assert.Equal(tabela.Handle, salva.TabelaCardapio.Handle);
        }

        /// <summary>
        /// A code another rateio criterion has, typed on a new one and left (the screen warns), is
        /// refused again by Confirmar: no second criterion with that code is stored.
        /// </summary>
        [Fact]
        public void CriterioDeRateioComCodigoJaUsadoRecusadoAoConfirmar()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new LgCritrat { NcdCriterio = 71, CdsCriterio = "AREA", DdtCad = DateTime.Today });
            GlobalUsuario.Usuario = new Usuario { Login = "contador" };
            using (var tela = new FormManLgCritRat { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<Control>(tela, "edtCodigo").Text = "71";
                Tela.Campo<Control>(tela, "edtDescricao").Text = "AREA CONSTRUIDA";
                Assert.Single(RotinasTests.Clicar(tela, "edtCodigo_Leave"));
                Assert.Single(Confirmar(tela));
            }
            em.Clear();
            Assert.Single(em.Consultar<LgCritrat>(c => c.NcdCriterio == 71));
        }

        /// <summary>A deduction type's history cleared by its field's Delete button is saved without it.</summary>
        [Fact]
        public void HistoricoDoTipoDeAbatimentoApagadoPeloBotaoESalvoSemEle()
        {
            var em = new EntityManagerBLL();
            var pessoa = new Pessoas { Codigo = 531, Nome = "ANA SOUZA", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(pessoa);
            var documento = new TipoDocumento { Descricao = "BOLETO" };
            em.InsertAutoTransaction(documento);
            var historico = new Historicos { NcdHistorico = 31, CdescHistorico = "DESCONTO CONCEDIDO", Lativo = true };
            em.InsertAutoTransaction(historico);
            var tipo = new TipoAbatimento { Descricao = "DESCONTO", PesHandle = pessoa, TpdocHandle = documento, HisHandle = historico };
            em.InsertAutoTransaction(tipo);
            Zalneren.Forms.Util.GlobalConfig.Config = new Config { Empresa = "Abatimentos" };

            using (var tela = Abrir<FormManTipoAbatimento>(tipo.Handle))
            {
                var campo = Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "lkpHistorico");
                campo.PerformClick(campo.Properties.Buttons[2]);
                Confirmar(tela);
            }
            Assert.Null(Reler<TipoAbatimento>(tipo.Handle).HisHandle);
        }

        /// <summary>
        /// A new loyalty program confirmed while the sync program can't be restarted (it is not in the program's folder):
        /// the error is shown, and confirming again saves the same record (before, its key was cleared: inserted again, refused).
        /// </summary>
        [Fact]
        public void FidelidadeIncluidaSemOSyncConfirmadaDeNovoNoMesmoRegistro()
        {
            var em = new EntityManagerBLL();
            var condicao = new Condicoes { Descricao = "A VISTA", ParcCentavo = 1 };
            em.InsertAutoTransaction(condicao);
            Zalneren.Forms.Util.GlobalConfig.ConfigLicenca = new ConfigLicenca { CnpjCpfCliente = "12.345.678/0001-95" };
            using (var tela = new FormManFidelidade { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtDescricao").EditValue = "CLUBE DE PONTOS";
                Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "cbbRegra").EditValue = "Pontos";
                Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtFatorConversao").EditValue = 1m;
                var condicoes = Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "lkpCondicoes");
                condicoes.Text = condicao.Handle.ToString();
                Tela.Chamar(tela, "lkpCondicoes_Leave", condicoes, EventArgs.Empty);
                Assert.Throws<TargetInvocationException>(() => Confirmar(tela));
                Assert.Empty(Confirmar(tela));
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            em.Clear();
            Assert.Single(em.Consultar<Fidelidade>(f => f.Descricao == "CLUBE DE PONTOS"));
        }

        /// <summary>A new commission type confirmed after another one is saved: it gets a key of its own table.</summary>
        [Fact]
        public void TipoDeComissaoNovoGravadoAoLadoDeOutro()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new TipoComissao { Descricao = "VENDAS BALCAO" });
            using (var tela = new FormManTipoComissao { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtDescricao").EditValue = "VENDAS EXTERNAS";
                Assert.Empty(Confirmar(tela));
            }
            em.Clear();
            Assert.Equal(new[] { "VENDAS BALCAO", "VENDAS EXTERNAS" }, em.Consultar<TipoComissao>(t => t.Handle > 0).ToList().Select(t => t.Descricao).OrderBy(d => d));
        }
    }
}
