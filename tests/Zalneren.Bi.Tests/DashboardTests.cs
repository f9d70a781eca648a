using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using Zalneren.Bi.Dashboard;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Tabelas;
using Zalneren.Bi.Tabelas.Dto;

namespace Zalneren.Bi.Tests
{
    public class DashboardTests
    {
        public DashboardTests() { Tela.Garantir(); }

        /// <summary>Rows as the stored procedure hands them to ExecuteSqlDataAdapter (DataTable -> ToListOf).</summary>
        static DataTable Linhas(string[] colunas, params object[][] linhas)
        {
            var dt = new DataTable();
            foreach (var c in colunas)
                dt.Columns.Add(c, c.StartsWith("Vlr") || c.StartsWith("Valor") || c == "Saldo" ? typeof(decimal) : typeof(string));
            foreach (var l in linhas) dt.Rows.Add(l);
            return dt;
        }

        static TreeListNode No(TreeList tree, string classificacao)
        {
            return tree.AllNodes().Single(n => (string)n.GetValue("CtaClassificacao") == classificacao);
        }

        [Fact]
        public void Dre_Monta_A_Arvore_Das_Contas_Com_As_Linhas_Do_Procedimento()
        {
            var dt = Linhas(new[] { "CTACLASSIFICACAO", "CtaClassificacaoAnterior", "Classificacao", "Tipo", "ValorRateadoEntrada", "ValorRateadoSaida" },
                new object[] { "3", DBNull.Value, "3 - RECEITAS", "S", 1500.5m, 0m },
                new object[] { "3.01", "3", "3.01 - Vendas", "S", 1500.5m, 0m },
                new object[] { "3.01.001", "3.01", "3.01.001 - Mercadorias", "A", 1000m, 0m },
                new object[] { "3.01.002", "3.01", "3.01.002 - Serviços", "A", 500.5m, 0m },
                new object[] { "4", DBNull.Value, "4 - DESPESAS", "S", 0m, 800m },
                new object[] { "4.02.001", "4.02", "4.02.001 - Aluguel", "A", 0m, 800m });
            var linhas = dt.ToListOf<GrupoGerencialDreBI>().AsQueryable();

            using (var form = new FormTreeViewDre())
            {
                var tree = Tela.Campo<TreeList>(form, "treeListDre");
                tree.DataSource = null;
                tree.DataSource = linhas.ToList();
                tree.ExpandAll();

                // Accounts hang under the account named by CtaClassificacaoAnterior; one whose
                // parent is not in the result ("4.02") stays at the root.
                Assert.Equal(new[] { "3", "4", "4.02.001" }, tree.Nodes.Cast<TreeListNode>().Select(n => (string)n.GetValue("CtaClassificacao")));
                Assert.Same(No(tree, "3"), No(tree, "3.01").ParentNode);
                Assert.Equal(new[] { "3.01.001", "3.01.002" }, No(tree, "3.01").Nodes.Cast<TreeListNode>().Select(n => (string)n.GetValue("CtaClassificacao")));
                Assert.True(tree.AllNodes().All(n => n.Expanded));

                var servicos = (GrupoGerencialDreBI)tree.GetRow(No(tree, "3.01.002").Id);
                Assert.Equal("A", servicos.Tipo);
                Assert.Null(((GrupoGerencialDreBI)tree.GetRow(No(tree, "3").Id)).CtaClassificacaoAnterior);
                Assert.Equal(1500.5m.ToString("N2"), No(tree, "3").GetDisplayText(tree.Columns["ValorRateadoEntrada"]));
            }
        }

        [Fact]
        public void Fluxo_Monta_A_Arvore_Das_Contas_Com_As_Linhas_Do_Procedimento()
        {
            var dt = Linhas(new[] { "CtaClassificacao", "CtaClassificacaoAnterior", "Classificacao", "Tipo", "VlrReceber", "VlrPagar", "Saldo" },
                new object[] { "1", "", "1 - ENTRADAS", "S", 300m, 0m, 300m },
                new object[] { "1.01", "1", "1.01 - Clientes", "A", 300m, 0m, 300m },
                new object[] { "2", "", "2 - SAIDAS", "S", 0m, 120m, -120m },
                new object[] { "2.01", "2", "2.01 - Fornecedores", "A", 0m, 120m, -120m });
            var linhas = dt.ToListOf<GrupoGerencialFluxoBI>().AsQueryable();

            using (var form = new FormTreeViewFluxo())
            {
                var tree = Tela.Campo<TreeList>(form, "treeListFluxo");
                tree.DataSource = null;
                tree.DataSource = linhas.ToList();
                tree.ExpandAll();

                Assert.Equal(2, tree.Nodes.Count);
                Assert.Equal("2.01", No(tree, "2").Nodes[0].GetValue("CtaClassificacao"));
                Assert.Equal(1, No(tree, "2.01").Level);
                Assert.Equal((-120m).ToString("N2"), No(tree, "2.01").GetDisplayText(tree.Columns["Saldo"]));
                Assert.Equal("1.01 - Clientes", ((GrupoGerencialFluxoBI)tree.GetRow(No(tree, "1.01").Id)).Classificacao);
            }
        }

        [Fact]
        public void Dre_Guarda_Os_Filtros_Ao_Fechar_E_Os_Restaura_Ao_Abrir()
        {
            // The dates are written as dd/MM/yyyy and read back under the culture Program.Main sets.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            GlobalUsuario.Usuario = new Usuario { Login = "teste" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            try
            {
                var inicio = new DateTime(2024, 3, 5);
                using (var form = new FormTreeViewDre())
                {
                    form.Show();
                    Tela.Campo<DateEdit>(form, "edtDataInicial").EditValue = inicio;
                    Tela.Campo<DateEdit>(form, "edtDataFinal").EditValue = inicio.AddDays(30);
                    form.Close();
                }

                using (var form = new FormTreeViewDre())
                {
                    form.Show();
                    Assert.Equal(inicio, Convert.ToDateTime(Tela.Campo<DateEdit>(form, "edtDataInicial").EditValue));
                    Assert.Equal(inicio.AddDays(30), Convert.ToDateTime(Tela.Campo<DateEdit>(form, "edtDataFinal").EditValue));
                    form.Close();
                }
            }
            finally
            {
                GlobalUsuario.Usuario = null;
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        [Fact]
        public void Dre_Fechada_Sem_Periodo_Reabre_Sem_Periodo()
        {
            GlobalUsuario.Usuario = new Usuario { Login = "teste" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            try
            {
                using (var form = new FormTreeViewDre())
                {
                    form.Show();
                    Tela.Campo<DateEdit>(form, "edtDataInicial").EditValue = null;
                    Tela.Campo<DateEdit>(form, "edtDataFinal").EditValue = null;
                    form.Close();
                }

                using (var form = new FormTreeViewDre())
                {
                    form.Show();
                    Assert.Null(Tela.Campo<DateEdit>(form, "edtDataInicial").EditValue);
                    Assert.Null(Tela.Campo<DateEdit>(form, "edtDataFinal").EditValue);
                    form.Close();
                }
            }
            finally
            {
                GlobalUsuario.Usuario = null;
            }
        }

        [Fact]
        public void Exportacao_Propoe_O_Nome_Dado_Com_A_Extensao_Do_Filtro()
        {
            string arquivo = Tela.AceitarExportacao(() => ControlMessage.ShowSaveFileDialog("Documento Excel", "Dre.xls", "Arquivos Excel Xls|*.xls"));
            Assert.Equal("Dre.xls", System.IO.Path.GetFileName(arquivo));
        }
    }
}
