using System;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;
using Xunit;
using Zalneren.Bi.Dashboard;
using Zalneren.Bi.Infra;
using Zalneren.Bi.Tabelas.Dto;

namespace Zalneren.Bi.Tests
{
    /// <summary>
    /// The dashboards' procedures on the BI's database as the setup makes it: Trade's tables (from the mappings), what the
    /// BI's model adds and the procedures its context ships (Bi.sql); the screen's Filtrar runs them through its own layer.
    /// </summary>
    public class ProcedimentosTests
    {
        public ProcedimentosTests()
        {
            Tela.Garantir();
            var trade = new Configuration();
            trade.Configure(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Trade.exe.config"));
            trade.AddAssembly("Zalneren.Entity");
            trade.SetProperty("connection.connection_string", System.Configuration.ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString);
            new SchemaExport(trade).Create(false, true);
            using (var banco = new EFUnitOfWork())
            {
                var contexto = banco.Context;
                contexto.Database.ExecuteSqlCommand(((IObjectContextAdapter)contexto).ObjectContext.CreateDatabaseScript());
                Zalneren.EntityFramework.Setup.Program.Funcoes(contexto);
                // Two management groups; a plan of accounts; bank entries of the period (and one after it) with their movements.
                contexto.Database.ExecuteSqlCommand(
                    "INSERT INTO SIG_FILIAIS (HANDLE, NOME) VALUES (1, 'MATRIZ');" +
                    " INSERT INTO GRUPO_GERENCIAL (HANDLE, REDUZIDO, DESCRICAO) VALUES (11, 'LJ', 'LOJA'), (21, 'FB', 'FABRICA');" +
                    " INSERT INTO LG_PLANOS (HANDLE) VALUES (1);" +
                    " INSERT INTO LG_PLANOCTAS (HANDLE, PLN_HANDLE, CCLASSIFICACAO, CDSCONTA, CTPCONTA, CNIVEL_ANT) VALUES" +
                    " (31, 1, '3', 'RECEITAS', 'S', NULL), (41, 1, '3.01', 'Vendas', 'S', '3'), (51, 1, '3.01.001', 'Mercadorias', 'A', '3.01')," +
                    " (61, 1, '4', 'DESPESAS', 'S', NULL), (71, 1, '4.01', 'Aluguel', 'A', '4');" +
                    " INSERT INTO MOV_BANCO (HANDLE, DATA, E_S, VALOR, GRG_HANDLE, FIL_HANDLE) VALUES" +
                    " (101, '2024-03-05', 'E', 1000, 11, 1), (111, '2024-03-10', 'E', 500.5, 11, 1), (121, '2024-03-12', 'S', 800, 11, 1)," +
                    " (131, '2024-03-15', 'E', 300, 21, 1), (141, '2024-04-02', 'E', 999, 11, 1);" +
                    " INSERT INTO MOVIMENTOS (HANDLE, MBA_HANDLE, LG_PCTA_HANDLE_FIN, DATA, VALOR, FIL_HANDLE) VALUES" +
                    " (201, 101, 51, '2024-03-05', 1000, 1), (211, 111, 51, '2024-03-10', 500.5, 1), (221, 121, 71, '2024-03-12', 800, 1)," +
                    " (231, 131, 51, '2024-03-15', 300, 1), (241, 141, 51, '2024-04-02', 999, 1)");
            }
        }

        static TreeListNode No(TreeList tree, string chave)
        {
            return tree.AllNodes().Single(n => (string)n.GetValue("CtaClassificacao") == chave);
        }

        [Fact]
        public void Dre_Filtrada_Mostra_Os_Grupos_E_As_Contas_Com_Os_Totais_Do_Periodo()
        {
            using (var form = new FormTreeViewDre())
            {
                Tela.Campo<DateEdit>(form, "edtDataInicial").EditValue = new DateTime(2024, 3, 1);
                Tela.Campo<DateEdit>(form, "edtDataFinal").EditValue = new DateTime(2024, 3, 31);
                Tela.Chamar(form, "simpleButton1_Click", form, EventArgs.Empty);

                var tree = Tela.Campo<TreeList>(form, "treeListDre");
                Assert.Equal(new[] { "LJ - LOJA", "FB - FABRICA" }, tree.Nodes.Cast<TreeListNode>().Select(n => (string)n.GetValue("Classificacao")).OrderByDescending(s => s));
                var loja = No(tree, "11");
                Assert.Equal(1500.5m, (decimal)loja.GetValue("ValorRateadoEntrada"));
                Assert.Equal(800m, (decimal)loja.GetValue("ValorRateadoSaida"));
                // Under each group its accounts as the plan nests them; the April entry is outside the period.
                Assert.Same(loja, No(tree, "11:3").ParentNode);
                Assert.Same(No(tree, "11:3.01"), No(tree, "11:3.01.001").ParentNode);
                Assert.Equal("3.01.001 - Mercadorias", No(tree, "11:3.01.001").GetValue("Classificacao"));
                Assert.Equal(1500.5m, (decimal)No(tree, "11:3").GetValue("ValorRateadoEntrada"));
                Assert.Equal(800m, (decimal)No(tree, "11:4.01").GetValue("ValorRateadoSaida"));
                Assert.Equal(300m, (decimal)No(tree, "21:3.01.001").GetValue("ValorRateadoEntrada"));
                Assert.Equal("A", ((GrupoGerencialDreBI)tree.GetRow(No(tree, "21:3.01.001").Id)).Tipo);
                Assert.Throws<InvalidOperationException>(() => No(tree, "21:4"));

                // The group chosen alone.
                Tela.Campo<BaseEdit>(form, "pcbGrupoGerencial").EditValue = "21|FABRICA";
                Tela.Chamar(form, "simpleButton1_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "21" }, tree.Nodes.Cast<TreeListNode>().Select(n => (string)n.GetValue("CtaClassificacao")));
            }
        }
    }
}
