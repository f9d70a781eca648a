using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;
using static Zalneren.Bi.Tests.EventosX;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The finance search's Contabilização on a receivable of two apportionments settled through a
    /// bank: its screen lists the document's ledger entries (f_Contabilizacao).
    /// </summary>
    public class ContabilizacaoTests : IClassFixture<BancoPesquisaFixture>
    {
        public ContabilizacaoTests() { PessoaDaPesquisaTests.Entrar(); }

        private static LgPlanoctas Conta(EntityManagerBLL em, string classificacao, string descricao)
        {
            var conta = new LgPlanoctas { CClassificacao = classificacao, CDsConta = descricao };
            em.InsertAutoTransaction(conta);
            return conta;
        }

        [Fact]
        public void ContabilizacaoListaOsLancamentosDoDocumento()
        {
            var em = new EntityManagerBLL();
            var clientes = Conta(em, "1.1.2.01", "CLIENTES");
            var vendas = Conta(em, "3.1.1.01", "VENDAS");
            var banco = new Bancos { Nome = "BANCO SOL", LgPctaHandle = Conta(em, "1.1.1.02", "BANCO SOL") };
            em.InsertAutoTransaction(banco);
            var loja = new LgCentcust { NCdCCusto = 10, CDsCCusto = "LOJA" };
            em.InsertAutoTransaction(loja);
            var oficina = new LgCentcust { NCdCCusto = 20, CDsCCusto = "OFICINA" };
            em.InsertAutoTransaction(oficina);
            var inclusao = new Operacoes { Codigo = 1 };
            em.InsertAutoTransaction(inclusao);
            em.InsertAutoTransaction(new Operacoes { Codigo = 2 });
            var cliente = new Pessoas { Nome = "PADARIA LUA", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = cliente, LgPctaHandle = clientes, Tipo = "CLIENTE" });
            var condicao = new Condicoes { Descricao = "A VISTA", ParcCentavo = 1 };
            em.InsertAutoTransaction(condicao);
            em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = 0 });

            // Launched as the include screen saves it: its sale movement split between two cost
            // centres; then settled by a lot of the bank, as the settlement screens do.
            var hoje = DateTime.Today;
            var temp = new TempFinanceiro { Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1), Origem = "Financeiro", Conta = "Receber", PesHandle = cliente,
                FilHandle = GlobalConfig.Config.FilHandle, CndHandle = condicao, Documento = "NF 77", Total = 100m, Data = hoje, DataEmissao = hoje, DataLanc = hoje };
            em.InsertAutoTransaction(temp);
            var movimento = new TempFinanceiroMovto { Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO", 1), FinHandle = temp, PesHandle = cliente, Operacao = inclusao,
                LgPctaHandle = vendas, Sequencia = 1, Tipo = "Documento", Partida = "Dobrada", Origem = "Financeiro", Data = hoje, Valor = 100m, HisComplemento = "VENDA BALCAO" };
            em.InsertAutoTransaction(movimento);
            em.InsertAutoTransaction(new TempFinanceiroMovtoRateio { MovHandle = movimento, LgCcHandle = loja, Valor = 60m });
            em.InsertAutoTransaction(new TempFinanceiroMovtoRateio { MovHandle = movimento, LgCcHandle = oficina, Valor = 40m });
            Assert.True(FinanceiroBLL.setSalvarListaParcelas(temp, p_Gera_ParcelasBLL.ConverterParcela(
                p_Gera_ParcelasBLL.getParcelasCompetencia(condicao.Handle, 100m, hoje, string.Empty, 0, "Data Base")), null));
            FinanceiroBLL.GerarFinanceiro(temp.Handle, "maria", true, false);
            em.Clear();
            var documento = em.Consultar<Recpag>(r => r.PesHandle.Handle == cliente.Handle).Single();
            int lote = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
            FinanceiroBLL.RecPagLote_Gerar(lote, documento.Handle, "Receber", hoje, new DateTime(1900, 1, 1), banco.Handle, 0, 100m, 0, 0, 0, 0, 100m, 0, "", "maria");
            new FinanceiroBLL().BaixarRecpagLote(new[] { FinanceiroBLL.GetRecPagLotePorHandle(lote) }, new DateTime(1900, 1, 1), "maria");
            em.Clear();

            var lancamentos = new List<string>();
            using (var pesquisa = new FormPesFinanceiro())
            using (var timer = new Timer { Interval = 200 })
            {
                // The search's filter dialog is accepted as it is; the entries' grid is read and closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "vista";
                        if (tela is FormFiltroPesquisaFinanceiro filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela is FormRotFinContabilizacao contabilizacao)
                            contabilizacao.BeginInvoke(new Action(() =>
                            {
                                var grade = Tela.Campo<GridView>(contabilizacao, "gridViewContabilizacao");
                                for (int i = 0; i < grade.RowCount; i++)
                                    lancamentos.Add(string.Join(" ; ", new[] { "Debito", "Credito", "CentroCusto", "Valor" }
                                        .Select(c => string.Format("{0:0.00}", grade.GetRowCellValue(i, c)))));
                                contabilizacao.Close();
                            }));
                        else
                            tela.Close();
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = pesquisa.gridViewPes.LocateByValue("handle", documento.Handle);
                Tela.Chamar(pesquisa, "barBtnContabilizacao_ItemClick", pesquisa, null);
            }
            Assert.Equal(new[]
            {
                "1.1.2.01 | CLIENTES ; 3.1.1.01 | VENDAS ; 10 | LOJA ; 60,00",
                "1.1.2.01 | CLIENTES ; 3.1.1.01 | VENDAS ; 20 | OFICINA ; 40,00",
                "1.1.1.02 | BANCO SOL ; 1.1.2.01 | CLIENTES ;  ; 100,00",
            }, lancamentos);
        }
    }

    /// <summary>
    /// A person's current-account Incluir with the cash terminal module on and no till open: the
    /// program asks to open one (ValidarCaixaTerminal on BuscarCaixaAberto's CaixaAbertoException),
    /// the till is opened and the credit goes into it.
    /// </summary>
    public class CaixaTerminalTests : IClassFixture<BancoPesquisaFixture>
    {
        public CaixaTerminalTests() { PessoaDaPesquisaTests.Entrar(); }

        [Fact]
        public void ContaCorrenteSemCaixaAbertoAbreOCaixa()
        {
            var em = new EntityManagerBLL();
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (9881, 'GERAL', 'UTILIZA_MODULO_CAIXA_TERMINAL', 'SIM')");
            em.InsertAutoTransaction(new Operacoes { Codigo = 1 });
            var abertura = new OperacoesBancarias { Handle = 1001, Descricao = "ABERTURA DE CAIXA" };
            em.InsertAutoTransaction(abertura);
            em.InsertAutoTransaction(new ConfigCaixaTerminal { OpbHandle = abertura });
            var cofre = new Bancos { Nome = "COFRE", Tipo = "1" };
            em.InsertAutoTransaction(cofre);
            var impressora = new Impressoras { Descricao = "CAIXA", Caminho = "caixa" };
            em.InsertAutoTransaction(impressora);
            var caixa = new Bancos { Nome = "CAIXA 1", Tipo = "3", ImpHandle = impressora, BancoCofre = cofre };
            em.InsertAutoTransaction(caixa);
            var dinheiro = new FormaPagto { Descricao = "DINHEIRO" };
            em.InsertAutoTransaction(dinheiro);
            var cliente = new Pessoas { Nome = "ANA COSTA", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            em.Clear();

            var perguntas = new List<string>();
            using (var pesquisa = new FormPesCCPessoa { _pessoa = cliente })
            using (var timer = new Timer { Interval = 200 })
            {
                // The question is answered yes; the till screen takes the one till and cash; the
                // current-account screen, once it holds the till, takes 50.00 in cash and confirms. The other windows
                // (the till's preview) are closed, again on each tick until they are gone.
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && !(f is FormManCCPessoa)).ToList())
                    {
                        if (tela is FormCaixaTerminal abrir)
                        {
                            if (abrir.Tag != null) continue;
                            abrir.Tag = "vista";
                            abrir.BeginInvoke(new Action(() =>
                            {
                                Tela.Campo<BaseEdit>(abrir, "lkpFormaPagto").EditValue = dinheiro.Handle;
                                Tela.Chamar(abrir, "btnConfirmar_Click", abrir, EventArgs.Empty);
                            }));
                        }
                        else
                        {
                            var texto = string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(tela) as string)).Trim();
                            if (texto.Contains("Deseja executar a operação de abertura de caixa ?"))
                            {
                                if (tela.Tag == null) perguntas.Add(texto);
                                tela.Tag = "vista";
                                tela.DialogResult = DialogResult.Yes;
                            }
                            else
                                tela.Close();
                        }
                    }
                    foreach (var conta in Application.OpenForms.OfType<FormManCCPessoa>().Where(f => f.Visible && f.Tag == null && Tela.Campo<CaixaTerminal>(f, "<_caixaTerminal>k__BackingField") != null).ToList())
                    {
                        conta.Tag = "lançada";
                        conta.BeginInvoke(new Action(() =>
                        {
                            var valor = Tela.Campo<BaseEdit>(conta, "edtValor");
                            valor.EditValue = 50m;
                            valor.DataBindings["EditValue"].WriteValue();
                            Tela.Campo<BaseEdit>(conta, "lkpFormaPagamento").EditValue = dinheiro.Handle;
                            Tela.Chamar(conta, "lkpFormaPagamento_Validated", conta, EventArgs.Empty);
                            typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(conta, new object[] { conta, EventArgs.Empty });
                        }));
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                typeof(Zalneren.Forms.Pesquisa.FormPes).GetMethod("btnInsert_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
            }
            Assert.Equal(new[] { "Não foi encontrado um caixa aberto no sistema.\nDeseja executar a operação de abertura de caixa ?" },
                perguntas.Select(p => p.Replace(Environment.NewLine, "\n")));
            em.Clear();
            var aberto = em.Consultar<CaixaTerminal>(c => c.DataHoraFechamento == null).Single();
            Assert.Equal(("maria", caixa.Handle), (aberto.UsuAbertura, aberto.BanHandle.Handle));
            Assert.Equal(50m, em.Consultar<CcPessoa>(c => c.PesHandle.Handle == cliente.Handle).Single().Valor);
            Assert.Contains(50m, em.Consultar<MovBanco>(m => m.BanHandle.Handle == caixa.Handle).Select(m => m.Valor).ToList());
        }
    }

    /// <summary>
    /// The finance include screen (Gerar Documentos) with a cheque document type: the bank and number typed on its
    /// Cheque tab, hidden until the type is chosen, go into the instalments and the documents'
    /// cheques (RpCheque), numbered on per instalment; a field clicked once a dialog has closed takes the keys.
    /// </summary>
    public class InclusaoChequeTests : IClassFixture<BancoPesquisaFixture>
    {
        public InclusaoChequeTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>Puts the focus in the screen's field as a click does (the field left is validated and left); its text box is returned, to type in.</summary>
        internal static TextBox Focar(Control tela, string campo)
        {
            var caixa = Tela.Campo<Control>(tela, campo).Controls.OfType<TextBox>().Single();
            caixa.Focus();
            Application.DoEvents();
            return caixa;
        }

        /// <summary>
        /// A receivable of 200 typed on the include screen: branch, the document type, the customer of the code
        /// given, what <paramref name="preencher"/> types, the total (whose movement screen takes the sales
        /// account given), the history; then Confirmar. Questions are answered yes.
        /// </summary>
        private static void Incluir(TipoDocumento tipo, int cliente, int contaVendas, int historico, Action<FormManFinanceiroInc> preencher)
        {
            using (var tela = new FormManFinanceiroInc { Operation = OperationForm.Insert })
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible && f.Tag == null).ToList())
                    {
                        janela.Tag = "vista";
                        if (janela is FormManFinTempMovimentos movimento)
                            movimento.BeginInvoke(new Action(() =>
                            {
                                Focar(movimento, "lkpCtaFinanceira").Text = contaVendas.ToString();
                                Focar(movimento, "edtValor");
                                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(movimento, new object[] { movimento, EventArgs.Empty });
                            }));
                        else
                            janela.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                Focar(tela, "lkpFilial").Text = GlobalConfig.Config.FilHandle.Handle.ToString();
                Focar(tela, "lkpTipoDoc").Text = tipo.Handle.ToString();
                Focar(tela, "lkpPessoa").Text = cliente.ToString();
                preencher(tela);
                Focar(tela, "edtTotal").Text = "200";
                // Leaving the total opens the movement screen, which takes the focus the click gave.
                Focar(tela, "lkpHistorico");
                Focar(tela, "lkpHistorico").Text = historico.ToString();
                Focar(tela, "lkpCondicao");
                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
            }
        }

        [Fact]
        public void ChequeDigitadoVaiParaOsDocumentos()
        {
            var em = new EntityManagerBLL();
            var plano = new LgPlanos { CDsPlano = "PLANO", CTipoPlano = "CONTÁBIL" };
            em.InsertAutoTransaction(plano);
            var clientes = new LgPlanoctas { PlnHandle = plano, NReduzido = 110, CDsConta = "CLIENTES", CTpConta = "A" };
            var caixa = new Bancos { Nome = "CAIXA" };
            var portador = new Portadores { Nome = "CARTEIRA" };
            var condicao = new Condicoes { Descricao = "30/60 DIAS", ParcCentavo = 1 };
            var cliente = new Pessoas { Codigo = 20, Nome = "ANA CHEQUES", Ativo = true, Indcli = true };
            foreach (object registro in new object[] { clientes, new LgPlanoctas { PlnHandle = plano, NReduzido = 301, CDsConta = "VENDAS", CTpConta = "A" }, caixa, portador,
                new Historicos { NcdHistorico = 10, CdescHistorico = "RECEBIMENTO", Lativo = true }, condicao, cliente, new Operacoes { Codigo = 1 } })
                em.InsertAutoTransaction(registro);
            var cheque = new TipoDocumento { Descricao = "CHEQUE", Cheque = true, BanHandle = caixa, PorHandle = portador };
            em.InsertAutoTransaction(cheque);
            foreach (short dias in new short[] { 30, 60 })
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dias });
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = cliente, LgPctaHandle = clientes, Tipo = "CLIENTE" });
            em.Clear();

            Incluir(cheque, 20, 301, 10, tela =>
            {
                Tela.Campo<DevExpress.XtraTab.XtraTabControl>(tela, "tbcDocumentoCheque").SelectedTabPage = Tela.Campo<DevExpress.XtraTab.XtraTabPage>(tela, "tabCheque");
                Focar(tela, "edtChBanco").Text = "341";
                Focar(tela, "edtChNumero").Text = "100";
                Focar(tela, "lkpCondicao");
                Tela.Campo<BaseEdit>(tela, "lkpCondicao").EditValue = condicao.Handle;
            });
            em.Clear();
            Assert.Equal(new[] { (341, "000100"), (341, "000101") }, em.Consultar<Recpag>(r => r.PesHandle.Handle == cliente.Handle).ToList().OrderBy(r => r.Docparc)
                .Select(r => em.Load<RpCheque>(r.Handle)).Select(c => (c.Banco, c.Cheque)));
        }

        /// <summary>
        /// The condition's code typed into the screen's Condição and left with Tab takes the condition
        /// whose text starts with it (the lookup's search); the receivable is saved in its instalments.
        /// </summary>
        [Fact]
        public void CondicaoDigitadaDaAsParcelasDoDocumento()
        {
            var em = new EntityManagerBLL();
            var plano = new LgPlanos { CDsPlano = "PLANO COND", CTipoPlano = "CONTÁBIL" };
            em.InsertAutoTransaction(plano);
            var clientes = new LgPlanoctas { PlnHandle = plano, NReduzido = 120, CDsConta = "CLIENTES COND", CTpConta = "A" };
            var caixa = new Bancos { Nome = "CAIXA COND" };
            var portador = new Portadores { Nome = "CARTEIRA COND" };
            var condicao = new Condicoes { Descricao = "30/60 COND", ParcCentavo = 1 };
            var cliente = new Pessoas { Codigo = 21, Nome = "BIA CONDICAO", Ativo = true, Indcli = true };
            foreach (object registro in new object[] { clientes, new LgPlanoctas { PlnHandle = plano, NReduzido = 302, CDsConta = "VENDAS COND", CTpConta = "A" }, caixa, portador,
                new Historicos { NcdHistorico = 11, CdescHistorico = "RECEBIMENTO COND", Lativo = true }, new Condicoes { Descricao = "A VISTA", ParcCentavo = 1 }, condicao, cliente, new Operacoes { Codigo = 2 } })
                em.InsertAutoTransaction(registro);
            var duplicata = new TipoDocumento { Descricao = "DUPLICATA", BanHandle = caixa, PorHandle = portador };
            em.InsertAutoTransaction(duplicata);
            foreach (short dias in new short[] { 30, 60 })
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dias });
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = cliente, LgPctaHandle = clientes, Tipo = "CLIENTE" });
            em.Clear();

            Incluir(duplicata, 21, 302, 11, tela =>
            {
                var caixaCondicao = Focar(tela, "lkpCondicao");
                caixaCondicao.Text = condicao.Handle.ToString();
                // Tab, as the window system hands the key to the focused text box.
                var tab = Message.Create(caixaCondicao.Handle, 0x0100, (IntPtr)Keys.Tab, IntPtr.Zero);
                caixaCondicao.PreProcessMessage(ref tab);
                Application.DoEvents();
                Assert.Equal(condicao.Handle + " | 30/60 COND", Tela.Campo<Control>(tela, "lkpCondicao").Text);
            });
            em.Clear();
            // Due the condition's days after today, a Sunday moved to the Monday.
            DateTime Vencimento(int dias) => DateTime.Today.AddDays(dias).DayOfWeek == DayOfWeek.Sunday ? DateTime.Today.AddDays(dias + 1) : DateTime.Today.AddDays(dias);
            Assert.Equal(new[] { (Vencimento(30), 100m), (Vencimento(60), 100m) }, em.Consultar<Recpag>(r => r.PesHandle.Handle == cliente.Handle).ToList().OrderBy(r => r.DtVenc)
                .Select(r => (r.DtVenc.Date, r.Valor)));
        }

        /// <summary>
        /// The condition picked in Condição's search (its F5 button), whose handle the screen sets as the lookup's text, and
        /// a total typed and left list the condition's instalments (the handle was kept as the value, which the instalments cast).
        /// </summary>
        [Fact]
        public void CondicaoDaPesquisaDaAsParcelas()
        {
            var em = new EntityManagerBLL();
            var condicao = new Condicoes { Descricao = "30/60 PESQUISA", ParcCentavo = 1 };
            em.InsertAutoTransaction(condicao);
            foreach (short dias in new short[] { 30, 60 })
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dias });
            em.Clear();
            Assert.Equal(new[] { 250m, 250m }, ParcelasDaPesquisa(condicao));
        }

        /// <summary>
        /// Condition 9 picked in the search, with 99 (whose text also starts with "9") read first, gives 9's instalments.
        /// </summary>
        [Fact]
        public void CondicaoDaPesquisaNaoTomaOutraDeMesmoInicio()
        {
            var em = new EntityManagerBLL();
            var avista = new Condicoes { Handle = 99, Descricao = "A VISTA 99", ParcCentavo = 1 };
            var condicao = new Condicoes { Handle = 9, Descricao = "30/60 NOVE", ParcCentavo = 1 };
            em.InsertAutoTransaction(avista);
            em.InsertAutoTransaction(condicao);
            em.InsertAutoTransaction(new CondicoesParc { CndHandle = avista, MesDia = "D", Dia = 0 });
            foreach (short dias in new short[] { 30, 60 })
                em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = dias });
            em.Clear();
            Assert.Equal(new[] { 250m, 250m }, ParcelasDaPesquisa(condicao));
        }

        /// <summary>The instalments of 500 listed once the condition is picked in Condição's search (its F5 button).</summary>
        private static decimal[] ParcelasDaPesquisa(Condicoes condicao)
        {
            using (var tela = new FormManFinanceiroInc { Operation = OperationForm.Insert })
            using (var timer = new Timer { Interval = 200 })
            {
                RotinasTests.Abrir(tela);
                Focar(tela, "lkpCondicao");
                var lookup = Tela.Campo<LookUpEdit>(tela, "lkpCondicao");
                PesquisaDoRegistroTests.DaPesquisaDoBotao(lookup, 1, (FormPesCondicoes pesquisa) =>
                    pesquisa.UserClosing = (pesquisa.gridViewPes.FocusedRowHandle = pesquisa.gridViewPes.LocateByValue("handle", condicao.Handle)) >= 0);
                // Leaving the total opens the movement screen, closed here, its question answered yes.
                timer.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible && f.Tag == null).ToList())
                    {
                        janela.Tag = "vista";
                        janela.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                Focar(tela, "edtTotal").Text = "500";
                Focar(tela, "edtDocumento");
                var parcelas = Tela.Campo<GridView>(tela, "grdvwTempParcelas");
                return Enumerable.Range(0, parcelas.RowCount).Select(i => (decimal)parcelas.GetRowCellValue(i, "Valor_da_Parcela")).ToArray();
            }
        }

        /// <summary>
        /// A person whose account of the "Outros" kind is set (PESSOAS_LG_PLANOCTAS) typed in Pessoa and left opens the
        /// person's account search, whose pick fills Conta.
        /// </summary>
        [Fact]
        public void PessoaComContaOutrosAbreAPesquisaDaConta()
        {
            var em = new EntityManagerBLL();
            var plano = new LgPlanos { CDsPlano = "PLANO OUTROS", CTipoPlano = "CONTÁBIL" };
            em.InsertAutoTransaction(plano);
            var conta = new LgPlanoctas { PlnHandle = plano, NReduzido = 130, CDsConta = "OUTROS CREDITOS", CTpConta = "A" };
            var pessoa = new Pessoas { Codigo = 22, Nome = "CAIO OUTROS", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(conta);
            em.InsertAutoTransaction(pessoa);
            em.InsertAutoTransaction(new PessoasLgPlanoctas { PesHandle = pessoa, LgPctaHandle = conta, Tipo = "Outros" });
            em.Clear();
            using (var tela = new FormManFinanceiroInc { Operation = OperationForm.Insert })
            {
                RotinasTests.Abrir(tela);
                Focar(tela, "lkpPessoa").Text = "22";
                bool aberta = PesquisaDoRegistroTests.DaPesquisaAberta(() => Focar(tela, "edtDocumento"), (FormPesLgPessoasPlanoCtas pesquisa) =>
                    pesquisa.UserClosing = (pesquisa.gridViewPes.FocusedRowHandle = pesquisa.gridViewPes.LocateByValue("handle_conta", conta.Handle)) >= 0);
                Assert.Equal((true, conta.Handle.ToString()), (aberta, Tela.Campo<Control>(tela, "lkpPesConta").Text));
            }
        }

        /// <summary>
        /// A click on Documento leaves Valor Total, whose Leave opens the entry line dialog under that click; the dialog closed by
        /// its Sair, a click on Nota nº and keys typed on the X keyboard go there, not to Documento.
        /// </summary>
        [Fact]
        public void CampoClicadoAposODialogoRecebeAsTeclas()
        {
            using (var tela = new FormManFinanceiroInc { Operation = OperationForm.Insert })
            using (var timer = new Timer { Interval = 200 })
            {
                tela.Show();
                Application.DoEvents();
                Focar(tela, "edtTotal").Text = "900";
                var documento = Tela.Campo<Control>(tela, "edtDocumento");
                var nota = Tela.Campo<Control>(tela, "edtNotaNumero");
                IntPtr x = XOpenDisplay(IntPtr.Zero);
                void Clicar(Control campo)
                {
                    Clique(x, campo.PointToScreen(new System.Drawing.Point(4, campo.Height / 2)));
                }
                // One step a tick: the dialog's Sair clicked once it shows, Nota nº a tick after it has closed (as a user's click, once the
                // screen has handled the close and gone idle).
                FormManFinTempMovimentos Dialogo() => Application.OpenForms.OfType<FormManFinTempMovimentos>().FirstOrDefault(f => f.Visible);
                var passos = new Queue<Func<bool>>(new Func<bool>[]
                {
                    () => { Clicar(documento); return true; },
                    () => { if (Dialogo() == null) return false; Clicar(Dialogo().btnFechar); return true; },
                    () => Dialogo() == null,
                    () => { Clicar(nota); return true; },
                    () =>
                    {
                        foreach (char tecla in "77")
                        {
                            XTestFakeKeyEvent(x, XKeysymToKeycode(x, (IntPtr)tecla), true, IntPtr.Zero);
                            XTestFakeKeyEvent(x, XKeysymToKeycode(x, (IntPtr)tecla), false, IntPtr.Zero);
                        }
                        XFlush(x);
                        return true;
                    },
                });
                var laco = new ApplicationContext();
                timer.Tick += (s, e) => { if (passos.Count == 0) laco.ExitThread(); else if (passos.Peek()()) passos.Dequeue(); };
                timer.Start();
                Application.Run(laco);
                XCloseDisplay(x);
                Assert.Equal((string.Empty, "77"), (documento.Text, nota.Text));
            }
        }
    }

    /// <summary>
    /// The include screen's movement dialog with an apportionment criterion of two validity periods, the first one past: the
    /// criterion typed and left splits the value over the cost centres of the period that covers today.
    /// </summary>
    public class RateioPorCriterioTests : IClassFixture<BancoPesquisaFixture>
    {
        public RateioPorCriterioTests() { PessoaDaPesquisaTests.Entrar(); }

        [Fact]
        public void CriterioRateiaPelaVigenciaDeHoje()
        {
            var em = new EntityManagerBLL();
            var hoje = DateTime.Today;
            var criterio = new LgCritrat { NcdCriterio = 7, Codigo = "7", Descricao = "LOJAS" };
            var passada = new LgCrtvig { CrtHandle = criterio, DdtIni = hoje.AddYears(-2), DdtFim = hoje.AddYears(-1) };
            var atual = new LgCrtvig { CrtHandle = criterio, DdtIni = hoje.AddYears(-1).AddDays(1), DdtFim = hoje.AddYears(1) };
            var antiga = new LgCentcust { NCdCCusto = 30, CDsCCusto = "LOJA ANTIGA" };
            var nova = new LgCentcust { NCdCCusto = 40, CDsCCusto = "LOJA NOVA" };
            foreach (object registro in new object[] { criterio, passada, atual, antiga, nova, new Operacoes { Codigo = 1 },
                new LgCrtcentcust { VigHandle = passada, CtoHandle = antiga, Npeso = 1 }, new LgCrtcentcust { VigHandle = atual, CtoHandle = nova, Npeso = 1 } })
                em.InsertAutoTransaction(registro);
            var temp = new TempFinanceiro { Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1), Origem = "Financeiro", Conta = "Receber", FilHandle = GlobalConfig.Config.FilHandle,
                Total = 100m, Data = hoje, DataEmissao = hoje, DataLanc = hoje };
            em.InsertAutoTransaction(temp);

            using (var timer = new Timer { Interval = 200 })
            using (var tela = new FormManFinTempMovimentos { _tempFin = temp, _saldoDocumento = 100m, Operation = OperationForm.Insert })
            {
                // The question whether to calculate the apportionments is answered yes.
                timer.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal && f.Visible).ToList())
                        janela.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                InclusaoChequeTests.Focar(tela, "lkpCriterio").Text = "7";
                InclusaoChequeTests.Focar(tela, "edtValor");
                var movimento = (TempFinanceiroMovto)Tela.Campo<BindingSource>(tela, "bsTempMovto").DataSource;
                em.Clear();
                Assert.Equal(new[] { ("LOJA NOVA", 100m) }, em.Consultar<TempFinanceiroMovtoRateio>(r => r.MovHandle.Handle == movimento.Handle).ToList()
                    .Select(r => (r.LgCcHandle.CDsCCusto, r.Valor)));
            }
        }
    }

    /// <summary>
    /// The simplified finance screens (parameter SISTEMA / UTILIZA_TELA_SIMPLIFICADA_FINANCEIRO): a financial account typed
    /// in Conta Fin and left sets the movement's account and its mirror accounting account; a saved document opened by
    /// the finance search's Alterar shows its movement, and a Valor and a Documento changed on it are saved.
    /// </summary>
    public class FinanceiroSimplificadoTests : IClassFixture<BancoPesquisaFixture>
    {
        public FinanceiroSimplificadoTests() { PessoaDaPesquisaTests.Entrar(); }

        [Fact]
        public void ContaFinDeixadaDaAoMovimentoAsContas()
        {
            var em = new EntityManagerBLL();
            var financeiro = new LgPlanos { CDsPlano = "PLANO FIN", CTipoPlano = "FINANCEIRO" };
            var contabil = new LgPlanos { CDsPlano = "PLANO CTB", CTipoPlano = "CONTÁBIL" };
            var receitas = new LgPlanoctas { PlnHandle = financeiro, NReduzido = 401, CDsConta = "RECEITAS", CTpConta = "A" };
            var vendas = new LgPlanoctas { PlnHandle = contabil, NReduzido = 501, CDsConta = "VENDAS", CTpConta = "A" };
            foreach (object registro in new object[] { financeiro, contabil, receitas, vendas, new LgPlanoctasComp { CtaHandle = receitas, CtaCtbHandle = vendas } })
                em.InsertAutoTransaction(registro);
            GlobalConfig.Config.PlnHandleFin = financeiro.Handle;
            using (var tela = new FormManFinanceiroIncSimplificada { Operation = OperationForm.Insert })
            {
                RotinasTests.Abrir(tela);
                InclusaoChequeTests.Focar(tela, "lkpContaFin").Text = "401";
                InclusaoChequeTests.Focar(tela, "edtDocumento");
                var movimento = (TempFinanceiroMovto)Tela.Campo<BindingSource>(tela, "bsTempMovtos").DataSource;
                Assert.Equal((receitas.Handle, vendas.Handle), (movimento.LgPctaHandleFin.Handle, movimento.LgPctaHandle.Handle));
            }
        }

        [Fact]
        public void DocumentoAbertoPeloAlterarMostraSeuMovimentoEGravaOValor()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new Parametros { Modulo = "SISTEMA", Descricao = "UTILIZA_TELA_SIMPLIFICADA_FINANCEIRO", Valor = "SIM" });
            var servicos = new LgPlanoctas { NReduzido = 402, CDsConta = "SERVICOS", CTpConta = "A" };
            var clientes = new LgPlanoctas { NReduzido = 403, CDsConta = "CLIENTES", CTpConta = "A" };
            var cliente = new Pessoas { Nome = "PADARIA SIMPLES", Ativo = true, Indcli = true };
            var tipo = new TipoDocumento { Descricao = "DUPLICATA" };
            var banco = new Bancos { Nome = "CAIXA" };
            var portador = new Portadores { Nome = "CARTEIRA" };
            var historico = new Historicos { NcdHistorico = 12, CdescHistorico = "RECEBIMENTO", Lativo = true };
            var condicao = new Condicoes { Descricao = "A VISTA", ParcCentavo = 1 };
            foreach (object registro in new object[] { servicos, clientes, cliente, tipo, banco, portador, historico, condicao, new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = 0 } })
                em.InsertAutoTransaction(registro);
            var hoje = DateTime.Today;
            var temp = new TempFinanceiro { Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1), Origem = "Financeiro", Conta = "Receber", PesHandle = cliente, LgPctaHandlePessoa = clientes, FilHandle = GlobalConfig.Config.FilHandle,
                TpDocHandle = tipo, BanHandle = banco, PorHandle = portador, HisHandle = historico, HisComplemento = "NF 88", CndHandle = condicao, Documento = "NF 88", Total = 80m, Data = hoje, DataEmissao = hoje, DataLanc = hoje };
            em.InsertAutoTransaction(temp);
            em.InsertAutoTransaction(new TempFinanceiroMovto { Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO", 1), FinHandle = temp, PesHandle = cliente, LgPctaHandleFin = servicos,
                LgPctaHandle = servicos, Sequencia = 1, Tipo = "Documento", Partida = "Dobrada", Origem = "Financeiro", Data = hoje, Valor = 80m });
            Assert.True(FinanceiroBLL.setSalvarListaParcelas(temp, p_Gera_ParcelasBLL.ConverterParcela(
                p_Gera_ParcelasBLL.getParcelasCompetencia(condicao.Handle, 80m, hoje, string.Empty, 0, "Data Base")), null));
            FinanceiroBLL.GerarFinanceiro(temp.Handle, "maria", true, false);
            em.Clear();
            var documento = em.Consultar<Recpag>(r => r.PesHandle.Handle == cliente.Handle).Single();

            (int, string) mostrado = (0, null);
            using (var pesquisa = new FormPesFinanceiro())
            using (var timer = new Timer { Interval = 200 })
            {
                // The search's filter dialog is accepted as it is; the change screen is read, its Valor changed and confirmed, its questions answered yes.
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "vista";
                        if (tela is FormFiltroPesquisaFinanceiro filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                                .Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela is FormManFinanceiroAltSimplificada alteracao)
                            alteracao.BeginInvoke(new Action(() =>
                            {
                                mostrado = (Tela.Campo<BindingSource>(alteracao, "bsTempMovtos").Count, Tela.Campo<Control>(alteracao, "lkpContaFin").Text);
                                InclusaoChequeTests.Focar(alteracao, "edtDocumento").Text = "NF 89";
                                InclusaoChequeTests.Focar(alteracao, "edtValor").Text = "95";
                                InclusaoChequeTests.Focar(alteracao, "edtHisComplemento");
                                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alteracao, new object[] { alteracao, EventArgs.Empty });
                                if (alteracao.Visible) alteracao.Close();
                            }));
                        else
                            tela.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = pesquisa.gridViewPes.LocateByValue("handle", documento.Handle);
                typeof(Zalneren.Forms.Pesquisa.FormPesAbas).GetMethod("Alterar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, null);
            }
            Assert.Equal((1, "402 | SERVICOS"), mostrado);
            em.Clear();
            var alterado = em.Load<Recpag>(documento.Handle);
            Assert.Equal((95m, 95m, "NF 89"), (alterado.Valor, new FinanceiroBLL().ListMovimentosPorFinanceiro(documento).Single().Valor, alterado.Documento));
        }
    }
}
