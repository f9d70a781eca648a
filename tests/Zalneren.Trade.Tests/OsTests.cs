using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A service order invoiced as the OS search's Faturar does it: FormRotFaturarOS confirmed, then
    /// the product database's pOS_Gerar_Faturamento once for its products and once for its services.
    /// </summary>
    public class OsTests : IClassFixture<OsTests.BancoOsFixture>
    {
        /// <summary>The searches' database with the OS statuses the setup step makes.</summary>
        public class BancoOsFixture : BancoPesquisaFixture
        {
            public BancoOsFixture() { Zalneren.Trade.Setup.TradeBanco.CriarStatusOs(); }
        }

        /// <summary>
        /// A concluded OS of a part and a service, each with its note type, condition, bank, bearer
        /// and instalment: each kind becomes its own note with its item, its instalment and
        /// receivable, both named by the OS, the part leaves the stock and the OS is invoiced.
        /// </summary>
        [Fact]
        public void OsFaturadaPelaPesquisaTemSuasNotas()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            var filial = GlobalConfig.Config.FilHandle;
            em.ExecuteNonQuery("insert into Modelos (HANDLE, DESCRICAO) values (55, 'Venda'), (70, 'Serviço')");
            var serie = new Series { Codigo = "1" };
            em.InsertAutoTransaction(serie);
            var pecas = new Tiponota { Descricao = "VENDA DE PEÇAS", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(55), ModeloDocto = 55, NfOrigem = "P", SnfHandle = serie, Estoque = 1, RpGera = 1 };
            var servicos = new Tiponota { Descricao = "SERVIÇOS", FilHandle = filial, Mostra = 1, Modelo = em.Load<Modelos>(70), NfOrigem = "P", SnfHandle = serie, NfServico = true, RpGera = 1 };
            var banco = new Bancos { Nome = "CAIXA" };
            var portador = new Portadores { Nome = "CARTEIRA" };
            var documento = new TipoDocumento { Descricao = "BOLETO" };
            var condicao = new Condicoes { Descricao = "30 DIAS", ParcCentavo = 1, QtParcelas = 1 };
            var vendedor = new Vendedores { Nome = "OFICINA" };
            var cliente = new Pessoas { Codigo = 50, Nome = "FROTA LTDA", Tipo = "J", CgcCpf = "11.222.333/0001-81", Ativo = true, Indcli = true };
            var oleo = new Itens { Codigo = "501", Descricao = "ÓLEO" };
            var troca = new Itens { Codigo = "502", Descricao = "TROCA DE ÓLEO" };
            foreach (object registro in new object[] { pecas, servicos, banco, portador, documento, condicao, vendedor, cliente, oleo, troca })
                em.InsertAutoTransaction(registro);
            em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = 30 });
            em.InsertAutoTransaction(new UsuarioVendedores { UsuHandle = Zalneren.Forms.GlobalUsuario.Usuario, VenHandle = vendedor });
            var os = new Os { HandleFiliais = filial, HandlePessoas = cliente, HandleVendedor = vendedor, HandleOsStatus = em.Load<OsStatus>(3), Data = DateTime.Today,
                HandleTipoNota = pecas, HandleTipoNotaServico = servicos, HandleCondicoes = condicao, HandleCondicoesServicos = condicao, BancoProduto = banco.Handle, BancoServico = banco.Handle,
                PortadorProduto = portador.Handle, PortadorServico = portador.Handle, ValorTotalProdutos = 50m, ValorTotalServicos = 80m, ValotTotalGeral = 130m, VincularosNotaFinanceiro = "NOTA" };
            em.InsertAutoTransaction(os);
            em.InsertAutoTransaction(new OsItens { HandleOs = os, HandleItem = oleo, DescricaoItem = "ÓLEO", TipoItem = "Produto", Quantidade = 2, ValorUnitario = 25m, ValorTotal = 50m });
            em.InsertAutoTransaction(new OsItens { HandleOs = os, HandleItem = troca, DescricaoItem = "TROCA DE ÓLEO", TipoItem = "Serviço", Quantidade = 1, ValorUnitario = 80m, ValorTotal = 80m });
            // Due in 30 days, a Sunday moved to the Monday as p_Gera_Parcelas moves it.
            var vencimento = DateTime.Today.AddDays(DateTime.Today.AddDays(30).DayOfWeek == DayOfWeek.Sunday ? 31 : 30);
            foreach (var (tipo, valor) in new[] { ("Produto", 50m), ("Serviço", 80m) })
                em.InsertAutoTransaction(new OsParcelas { HandleOs = os, Tipo = tipo, Valor = valor, DataVencimento = vencimento, HandleTipoDocumento = documento });
            em.Clear();

            var mensagens = new List<string>();
            Exception erro = null;
            using (var pesquisa = new FormPesOS())
            using (var timer = new Timer { Interval = 200 })
            {
                // The search's filter is applied as it is, the invoicing screen confirmed as it
                // opens; the messages are answered yes and read.
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "visto";
                        if (tela is FormFiltroPesquisaOS filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela is FormRotFaturarOS faturar)
                            faturar.BeginInvoke(new Action(() =>
                            {
                                try { Tela.Chamar(faturar, "btnConfirmar_Click", faturar, EventArgs.Empty); }
                                catch (Exception ex) { erro = ex; }
                                if (faturar.Visible) faturar.Close();
                            }));
                        else if (tela.Modal)
                        {
                            mensagens.Add(string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(tela))
                                .Select(v => v is DevExpress.XtraEditors.MemoEdit m ? m.Text : v as string).Where(t => !string.IsNullOrEmpty(t))));
                            tela.DialogResult = DialogResult.Yes;
                        }
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")) == os.Handle);
                Tela.Chamar(pesquisa, "btnFaturarOS_Click", pesquisa, EventArgs.Empty);
            }
            Assert.True(erro == null, erro + " | " + string.Join(" | ", mensagens));

            em.Clear();
            var osBll = new OsBLL();
            var faturada = osBll.LoadOs(os.Handle);
            var (notaPecas, notaServicos) = (osBll.getNotaProdutoPorOS(faturada), osBll.getNotaServicoPorOs(faturada));
            Assert.True(notaPecas != null && notaServicos != null, string.Join(" | ", mensagens));
            Assert.Contains(string.Format("({0}, {1})", notaPecas.Handle, notaServicos.Handle), string.Join(" ", mensagens));
            Assert.Equal(6, faturada.HandleOsStatus.Handle);
            foreach (var (nota, tipo, item, total) in new[] { (notaPecas, pecas, "ÓLEO", 50m), (notaServicos, servicos, "TROCA DE ÓLEO", 80m) })
            {
                Assert.Equal((tipo.Handle, cliente.Handle, total, os.Handle), (nota.TnoHandle.Handle, nota.PesHandle.Handle, nota.Total, nota.OsHandle));
                Assert.Equal(item, em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).Single().IteDescricao);
                Assert.Equal(new[] { (total, "Receber", vencimento, os.Handle) },
                    em.Consultar<Recpag>(r => r.NtaHandle == nota.Handle).ToList().Select(r => (r.Saldo, r.Conta, r.DtVenc.Date, r.OsHandle ?? 0)));
            }
            Assert.Equal(-2, PedidoBLL.ConsultaQtdeEstoque(oleo.Handle, filial.Handle).Single().SALDO);
        }

        /// <summary>
        /// An OS of a service only, invoiced ungrouped on FormRotFaturarOS with no product note type
        /// or bank: the confirm closes with OK and saves the service's instalment.
        /// </summary>
        [Fact]
        public void OsSoDeServicoFaturadaSemBancoDeProduto()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            var filial = GlobalConfig.Config.FilHandle;
            var servicos = new Tiponota { Descricao = "SÓ SERVIÇOS", FilHandle = filial, Mostra = 1, NfOrigem = "P", NfServico = true, RpGera = 1 };
            var banco = new Bancos { Nome = "BANCO DO SERVIÇO" };
            var portador = new Portadores { Nome = "COBRANÇA" };
            var documento = new TipoDocumento { Descricao = "CARNÊ" };
            var condicao = new Condicoes { Descricao = "15 DIAS", ParcCentavo = 1, QtParcelas = 1 };
            var cliente = new Pessoas { Codigo = 80, Nome = "CLIENTE DO SERVIÇO", Tipo = "F", Ativo = true, Indcli = true };
            foreach (object registro in new object[] { servicos, banco, portador, documento, condicao, cliente })
                em.InsertAutoTransaction(registro);
            em.InsertAutoTransaction(new CondicoesParc { CndHandle = condicao, MesDia = "D", Dia = 15 });
            var os = new Os { HandleFiliais = filial, HandlePessoas = cliente, HandleOsStatus = em.Load<OsStatus>(3), Data = DateTime.Today, HandleTipoNotaServico = servicos,
                HandleCondicoes = condicao, HandleCondicoesServicos = condicao, BancoServico = banco.Handle, PortadorProduto = portador.Handle, PortadorServico = portador.Handle, ValorTotalServicos = 80m, ValotTotalGeral = 80m };
            em.InsertAutoTransaction(os);
            em.InsertAutoTransaction(new OsParcelas { HandleOs = os, Tipo = "Serviço", Valor = 80m, DataVencimento = DateTime.Today.AddDays(15), HandleTipoDocumento = documento });
            em.Clear();

            using (var tela = new FormRotFaturarOS())
            {
                tela._listaOs.Add(new OsBLL().LoadOs(os.Handle));
                RotinasTests.Abrir(tela);
                var mensagens = RotinasTests.Clicar(tela, "btnConfirmar_Click");
                Assert.True(tela.DialogResult == DialogResult.OK, string.Join(" | ", mensagens));
            }
            em.Clear();
            Assert.Contains(("Serviço", 80m), em.Consultar<OsParcelas>(p => p.HandleOs.Handle == os.Handle).ToList().Select(p => (p.Tipo, p.Valor)));
        }

        /// <summary>
        /// An OS of a part and a service reopened with the OS search's Alterar: its products and
        /// services grids read each line's item code and the service's mechanic after the screen's
        /// loading has cleared the session.
        /// </summary>
        [Fact]
        public void OsReabertaDaPesquisaMostraSeusItens()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            var cliente = new Pessoas { Codigo = 60, Nome = "OFICINA CLIENTE", Tipo = "F", Ativo = true, Indcli = true };
            var vendedor = new Vendedores { Nome = "BALCÃO" };
            var mecanico = new Pessoas { Codigo = 61, Nome = "JOSÉ", Tipo = "F", Ativo = true };
            em.InsertAutoTransaction(cliente);
            em.InsertAutoTransaction(mecanico);
            em.InsertAutoTransaction(vendedor);
            em.InsertAutoTransaction(new UsuarioVendedores { UsuHandle = Zalneren.Forms.GlobalUsuario.Usuario, VenHandle = vendedor });
            var os = new Os { HandleFiliais = GlobalConfig.Config.FilHandle, HandlePessoas = cliente, HandleVendedor = vendedor, HandleOsStatus = em.Load<OsStatus>(1), Data = DateTime.Today, Hora = DateTime.Now };
            em.InsertAutoTransaction(os);
            foreach (var (codigo, nome, tipo) in new[] { ("601", "FILTRO", "Produto"), ("602", "REVISÃO", "Serviço") })
            {
                var grupo = new Grupos1 { Nome = tipo.ToUpper(), Tipo = tipo };
                em.InsertAutoTransaction(grupo);
                var item = new Itens { Codigo = codigo, Descricao = nome, Gr1Handle = grupo };
                em.InsertAutoTransaction(item);
                em.InsertAutoTransaction(new OsItens { HandleOs = os, HandleItem = item, DescricaoItem = nome, TipoItem = tipo, Quantidade = 1, ValorUnitario = 10m, ValorTotal = 10m,
                    HandlePessoaMecanico = tipo == "Serviço" ? mecanico : null });
            }
            em.Clear();

            var linhas = new List<object>();
            // What the screen's painting throws is taken in place of the program's error box.
            System.Threading.ThreadExceptionEventHandler erro = (s, e) => linhas.Add(e.Exception.Message);
            Application.ThreadException += erro;
            using (var pesquisa = new FormPesOS())
            using (var timer = new Timer { Interval = 200 })
            {
                // The search's filter is applied as it is and the screen's messages closed; the
                // reopened OS's grids are read once the screen stands alone, and the screen closed.
                timer.Tick += (s, e) =>
                {
                    var telas = Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && (string)f.Tag != "lido").ToList();
                    foreach (var tela in telas)
                    {
                        if (tela is Zalneren.Forms.Forms.Manutencao.FormManOS manutencao)
                        {
                            if (manutencao.Tag == null || telas.Count(t => t.Modal) > 1)
                            {
                                manutencao.Tag = "visto";
                                continue;
                            }
                            foreach (var (grade, coluna) in new[] { ("grdvwProduto", "HandleItem.Codigo"), ("grdvwServico", "HandleItem.Codigo"), ("grdvwServico", "HandlePessoaMecanico.Codigo_Nome") })
                            {
                                var vista = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(manutencao, grade);
                                try { linhas.AddRange(Enumerable.Range(0, vista.RowCount).Select(i => vista.GetRowCellValue(i, coluna))); }
                                catch (Exception ex) { linhas.Add(ex.Message); }
                            }
                            manutencao.Tag = "lido";
                            manutencao.BeginInvoke(new Action(manutencao.Close));
                        }
                        else if (tela.Tag == null && tela is FormFiltroPesquisaOS filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela.Modal && !(tela is FormFiltroPesquisaOS))
                            tela.DialogResult = DialogResult.Yes;
                        tela.Tag = tela.Tag ?? "visto";
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")) == os.Handle);
                typeof(FormPesOS).GetMethod("Alterar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, null);
            }
            Application.ThreadException -= erro;
            Assert.Equal(new object[] { "601", "602", "61 | JOSÉ" }, linhas);
        }

        /// <summary>
        /// A part added to an OS on its products screen while the OS discount cap (DESCONTO_OS) is
        /// left empty, as a new database has it: the line is saved with its price.
        /// </summary>
        [Fact]
        public void PecaIncluidaNaOsSemLimiteDeDescontoESalva()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            var cliente = new Pessoas { Codigo = 70, Nome = "CLIENTE DA VELA", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            var os = new Os { HandleFiliais = GlobalConfig.Config.FilHandle, HandlePessoas = cliente, HandleOsStatus = em.Load<OsStatus>(1), Data = DateTime.Today, Hora = DateTime.Now };
            em.InsertAutoTransaction(os);
            var grupo = new Grupos1 { Nome = "PEÇAS", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var vela = new Itens { Codigo = "701", Descricao = "VELA", Gr1Handle = grupo, VendaValor = 30m };
            em.InsertAutoTransaction(vela);
            var oficina = new LgCentcust { CDsCCusto = "OFICINA", NCdCCusto = 1, LAtivo = true };
            em.InsertAutoTransaction(oficina);
            em.InsertAutoTransaction(new EnquadramentoItens { IteHandleI = vela, LgCcHandle = oficina });
            em.Clear();
            Assert.Equal("", new ParametrosBLL().getValorParametro("OS", "DESCONTO_OS"));

            var mensagens = new List<string>();
            using (var tela = new Zalneren.Forms.Forms.Manutencao.FormManOsItensProdutos { _OrdemServico = new OsBLL().LoadOs(os.Handle), _Tipo = "Produto", _Preco = "1",
                _filHandle = GlobalConfig.Config.FilHandle.Handle.ToString(), Operation = Zalneren.Forms.OperationForm.Insert })
            using (var timer = new Timer { Interval = 200 })
            {
                // The screen's messages are read and closed.
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f.Modal && f != tela).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(caixa))
                            .Select(v => v is DevExpress.XtraEditors.MemoEdit m ? m.Text : v as string).Where(t => !string.IsNullOrEmpty(t))));
                        caixa.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                Tela.Campo<Control>(tela, "lkpItem").Text = "701";
                Tela.Chamar(tela, "lkpItem_Validated", tela, EventArgs.Empty);
                var quantidade = Tela.Campo<DevExpress.XtraEditors.BaseEdit>(tela, "edtQuantidade");
                quantidade.EditValue = 2m;
                quantidade.DataBindings[0].WriteValue();
                Tela.Chamar(tela, "edtQtde_Leave", tela, EventArgs.Empty);
                typeof(Zalneren.Forms.FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
            }
            em.Clear();
            var linha = em.Consultar<OsItens>(i => i.HandleOs.Handle == os.Handle).ToList();
            Assert.True(linha.Count == 1, string.Join(" | ", mensagens));
            Assert.Equal(("VELA", 2m, 30m, 60m), (linha[0].DescricaoItem, linha[0].Quantidade, linha[0].ValorUnitario, linha[0].ValorTotal));
        }

        /// <summary>
        /// An OS of a part of 100.00 with two attachments, reopened with the OS search's Alterar:
        /// one attachment deleted and confirmed, the other is listed, and a surcharge of 5.00 typed
        /// afterwards brings the total to 105.00 from the OS's items.
        /// </summary>
        [Fact]
        public void AnexoExcluidoDaOsMantemSeusItensNoTotal()
        {
            PessoaDaPesquisaTests.Entrar();
            var em = new EntityManagerBLL();
            var cliente = new Pessoas { Codigo = 80, Nome = "CLIENTE DO ANEXO", Tipo = "F", Ativo = true, Indcli = true };
            em.InsertAutoTransaction(cliente);
            var vendedor = new Vendedores { Nome = "ANEXOS" };
            em.InsertAutoTransaction(vendedor);
            em.InsertAutoTransaction(new UsuarioVendedores { UsuHandle = Zalneren.Forms.GlobalUsuario.Usuario, VenHandle = vendedor });
            var os = new Os { HandleFiliais = GlobalConfig.Config.FilHandle, HandlePessoas = cliente, HandleVendedor = vendedor, HandleOsStatus = em.Load<OsStatus>(1), Data = DateTime.Today, Hora = DateTime.Now,
                ValorTotalProdutos = 100m, ValotTotalGeral = 100m };
            em.InsertAutoTransaction(os);
            var grupo = new Grupos1 { Nome = "PEÇAS DO ANEXO", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var pneu = new Itens { Codigo = "801", Descricao = "PNEU", Gr1Handle = grupo };
            em.InsertAutoTransaction(pneu);
            em.InsertAutoTransaction(new OsItens { HandleOs = os, HandleItem = pneu, DescricaoItem = "PNEU", TipoItem = "Produto", Quantidade = 1, ValorUnitario = 100m, ValorTotal = 100m });
            foreach (var descricao in new[] { "FOTO 1", "FOTO 2" })
                em.InsertAutoTransaction(new OsImagem { HandleOs = os, Descricao = descricao, Caminho = descricao + ".jpg", IData = DateTime.Today, IHora = DateTime.Now, AData = DateTime.Today, AHora = DateTime.Now });
            // The surcharge applies to the products.
            em.ExecuteNonQuery("insert into PARAMETROS (HANDLE, MODULO, DESCRICAO, VALOR) values (4101, 'OS', 'APLICAR_DESCONTO_ACRESCIMO_EM', '1')");
            em.Clear();

            var anexos = new List<object>();
            object total = null;
            var mensagens = new List<string>();
            Exception falha = null;
            using (var pesquisa = new FormPesOS())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    var telas = Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && (string)f.Tag != "lido").ToList();
                    foreach (var tela in telas)
                    {
                        if (tela is Zalneren.Forms.Forms.Manutencao.FormManOS manutencao)
                        {
                            if (manutencao.Tag == null || telas.Count(t => t.Modal) > 1)
                            {
                                manutencao.Tag = "visto";
                                continue;
                            }
                            manutencao.Tag = "lido";
                            manutencao.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    Tela.Chamar(manutencao, "btnExcluirAnexo_Click", manutencao, EventArgs.Empty);
                                    var vista = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(manutencao, "grdvwAnexos");
                                    anexos.AddRange(Enumerable.Range(0, vista.RowCount).Select(i => vista.GetRowCellValue(i, "Descricao")));
                                    Tela.Campo<DevExpress.XtraEditors.BaseEdit>(manutencao, "edtAcrescimo").EditValue = 5m;
                                    Tela.Chamar(manutencao, "edtAcrescimo_Leave", manutencao, EventArgs.Empty);
                                    total = Tela.Campo<DevExpress.XtraEditors.BaseEdit>(manutencao, "edtTotalGeral").EditValue;
                                }
                                catch (Exception ex) { falha = ex; }
                                if (manutencao.Visible) manutencao.Close();
                            }));
                        }
                        else if (tela.Tag == null && tela is FormFiltroPesquisaOS filtro)
                            filtro.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(filtro, new object[] { filtro, EventArgs.Empty })));
                        else if (tela.Modal && !(tela is FormFiltroPesquisaOS))
                        {
                            mensagens.Add(string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(tela) as string).Where(t => !string.IsNullOrEmpty(t))));
                            tela.DialogResult = DialogResult.Yes;
                        }
                        tela.Tag = tela.Tag ?? "visto";
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")) == os.Handle);
                typeof(FormPesOS).GetMethod("Alterar", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, null);
            }
            em.ExecuteNonQuery("delete from PARAMETROS where HANDLE = 4101");
            Assert.True(falha == null, falha + " | " + string.Join(" | ", mensagens));
            Assert.Equal(new object[] { "FOTO 2" }, anexos);
            em.Clear();
            Assert.Equal(new[] { "FOTO 2" }, em.Consultar<OsImagem>(i => i.HandleOs.Handle == os.Handle).ToList().Select(i => i.Descricao));
            Assert.Equal(105m, total);
        }

        /// <summary>
        /// A new OS with its branch field emptied: the service note type's search button asks for
        /// the branch, as the product note type's does.
        /// </summary>
        [Fact]
        public void TipoNotaServicoPesquisadoSemFilialPedeAFilial()
        {
            PessoaDaPesquisaTests.Entrar();
            var mensagens = new List<string>();
            using (var tela = new Zalneren.Forms.Forms.Manutencao.FormManOS { Operation = Zalneren.Forms.OperationForm.Insert })
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        mensagens.Add((string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa));
                        caixa.Close();
                    }
                };
                timer.Start();
                // The screen's opening warns that no layout model is set.
                RotinasTests.Abrir(tela);
                mensagens.Clear();
                Tela.Campo<Control>(tela, "lkpFilial").Text = "";
                var campo = Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "lkpTipoNotaServico");
                Tela.Chamar(tela, "lkpTipoNotaServico_ButtonClick", campo, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(campo.Properties.Buttons[1]));
            }
            Assert.Equal(new[] { "Campo obrigatório: Filial." }, mensagens);
        }
    }
}
