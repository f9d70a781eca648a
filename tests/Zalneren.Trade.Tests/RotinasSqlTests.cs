using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using PostgreSqlStandIn;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Util;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// Routines whose SQL is given as T-SQL text, run as their screens run them: a load assembled and taken apart
    /// (FormRotMontarCarga, as the Cargas search's Montar Carga and Desmontar Carga open it) and the scale items'
    /// MGV6 export (FormRotExportarItensMgv6).
    /// </summary>
    public class RotinasSqlTests : IClassFixture<RotinasTests.Banco>
    {
        private readonly RotinasTests.Banco banco;

        public RotinasSqlTests(RotinasTests.Banco banco)
        {
            this.banco = banco;
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        private static int?[] Cargas(params string[] tabelas)
        {
            using (var conexao = new NpgsqlConnection(SqlServerKeywordsConnectionProvider.ParaNpgsql(AppConfig.getStringConexaoNativa())))
            {
                conexao.Open();
                return tabelas.Select(t =>
                {
                    using (var comando = new NpgsqlCommand("select CAR_HANDLE from " + t + " where HANDLE = 7001", conexao))
                        return comando.ExecuteScalar() as int?;
                }).ToArray();
            }
        }

        /// <summary>Runs a screen's button handler, answering Yes to its questions; the texts of the boxes it showed.</summary>
        private static List<string> Clicar(System.Windows.Forms.Form tela, string botao)
        {
            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 100 })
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
                Tela.Chamar(tela, botao, tela, EventArgs.Empty);
            }
            return mensagens;
        }

        /// <summary>Opens the routine as the search's button does, runs Gerar confirming it; the batches it listed.</summary>
        private static List<CargaDto> Processar(string origem, int carga, Action<FormRotMontarCarga> marcar)
        {
            using (var tela = new FormRotMontarCarga { _handleOrigem = carga, _origem = origem })
            {
                tela.Show();
                Application.DoEvents();
                var lista = ((IList<CargaDto>)Tela.Campo<BindingSource>(tela, "bsPedidoLote").DataSource).ToList();
                marcar(tela);
                Assert.Equal(new[] { "Confirma o processamento para " + origem.Replace("carga", "") + " a carga ?" }, Clicar(tela, "btnGerar_Click"));
                return lista;
            }
        }

        [Fact]
        public void CargaMontadaComOLoteFaturadoEDesmontada()
        {
            NFeEnvioTests.Executar("insert into Cargas (HANDLE, NUMERO) values (7001, 1);" +
                "insert into PEDIDOS_LOTE (HANDLE, DATA, DESCRICAO, FATURADO) values (7001, @p0, 'Rota norte', true), (7002, @p0, 'Rota sul', false);" +
                "insert into G_PEDIDOS (HANDLE, PEDL_HANDLE) values (7001, 7001), (7002, 7002);" +
                "insert into G_ITENS_PED (HANDLE, GPE_HANDLE) values (7001, 7001);" +
                "insert into NOTAS (HANDLE) values (7001); insert into ITENS_NOTA (HANDLE, NTA_HANDLE, GIP_HANDLE) values (7001, 7001, 7001);" +
                "insert into RECPAG (HANDLE, NTA_HANDLE) values (7001, 7001); insert into MOVIMENTOS (HANDLE, R_P_HANDLE) values (7001, 7001)",
                new DateTime(2026, 12, 5));
            string[] tabelas = { "G_PEDIDOS", "NOTAS", "RECPAG", "MOVIMENTOS" };

            // Only the invoiced batch is offered, dated as dd/mm/yyyy; ticked, it puts its orders, their note, its receivable and movement in the load.
            var montar = Processar("montarcarga", 7001, tela => Tela.Chamar(tela, "btnTodosPed_Click", tela, EventArgs.Empty));
            Assert.Equal(new[] { "7001 05/12/2026 Rota norte" }, montar.Select(l => l.Handle + " " + l.Data + " " + l.Descricao));
            Assert.Equal(new int?[] { 7001, 7001, 7001, 7001 }, Cargas(tabelas));

            var desmontar = Processar("desmontarcarga", 7001, tela => { });
            Assert.Equal(new[] { "7001 05/12/2026" }, desmontar.Select(l => l.Handle + " " + l.Data));
            Assert.Equal(new int?[] { null, null, null, null }, Cargas(tabelas));
        }
    
        /// <summary>
        /// The items changed in the period, with their ICMS origin's description (EFD_LISTA's text VALOR against the item's
        /// number), written to the MGV6 file: one line per ticked item with its department, code, price and description.
        /// </summary>
        [Fact]
        public void ExportacaoMgv6GravaOsItensDoPeriodo()
        {
            var filial = banco.Filial;
            NFeEnvioTests.Executar("insert into EFD_LISTA (HANDLE, TIPO, VALOR, DESCRICAO) values (7001, 'ORIGEM_ICMS', '0', 'Nacional'), (7002, 'ORIGEM_ICMS', '1', 'Estrangeira');" +
                "insert into ITENS (HANDLE, CODIGO, DESCRICAO, VENDA_VALOR, ORIGEM_PRODUTO, I_DATA) values (7001, '71', 'QUEIJO PRATO', 39.9, 1, @p0), (7002, '72', 'PRESUNTO', 25, 0, @p0), (7003, '73', 'SALAME', 50, 0, @p1)",
                new DateTime(2026, 12, 2), new DateTime(2026, 10, 2));
            string arquivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mgv6-" + Guid.NewGuid().ToString("N") + ".txt");

            using (var tela = new FormRotExportarItensMgv6())
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<Control>(tela, "lkpFilial").Text = filial.Handle.ToString();
                Tela.Chamar(tela, "lkpFilial_Leave", tela, EventArgs.Empty);
                Tela.Campo<DevExpress.XtraEditors.DateEdit>(tela, "edtDataIni").EditValue = new DateTime(2026, 12, 1);
                Tela.Campo<DevExpress.XtraEditors.DateEdit>(tela, "edtDataFim").EditValue = new DateTime(2026, 12, 31);
                Tela.Campo<Control>(tela, "edtPathArquivo").Text = arquivo;
                Tela.Campo<Control>(tela, "cbbModeloArquivo").Text = "MGV6";
                Assert.Empty(Clicar(tela, "btnCarregarDados_Click"));
                Assert.Equal(new[] { "Estrangeira", "Nacional" }, Tela.Campo<System.Data.DataTable>(tela, "_dtItens").Rows.Cast<System.Data.DataRow>().Select(r => (string)r["ORIGEM_ICMS_PRODUTO"]));

                Assert.Equal(2, Clicar(tela, "btnExportar_Click").Count);
            }
            var linhas = System.IO.File.ReadAllLines(arquivo);
            Assert.Equal(2, linhas.Length);
            Assert.Contains("QUEIJO PRATO", linhas[0]);
            Assert.Contains("PRESUNTO", linhas[1]);
        }
    }
}
