using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UserDesigner;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Trade.Setup;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The report maintenance screen (FormManRelatorio): its editor runs the report's SQL with a
    /// placeholder for each parameter and binds the rows to the report it opens.
    /// </summary>
    public class RelatorioTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        public RelatorioTests() { Tela.Garantir(); }

        [Fact]
        public void EditorDoRelatorioMostraAsLinhasDaConsultaEGuardaOLayout()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new Pessoas { Codigo = 9102, Nome = "Cliente Relatorio B", Tipo = "F", Ativo = true });
            em.InsertAutoTransaction(new Pessoas { Codigo = 9101, Nome = "Cliente Relatorio A", Tipo = "F", Ativo = true });
            em.InsertAutoTransaction(new Pessoas { Codigo = 17, Nome = "Fora do relatorio", Tipo = "F", Ativo = true });
            var layout = Encoding.UTF8.GetBytes("<XtraReportsLayout/>");

            using (var form = new FormManRelatorio())
            {
                var relatorio = Tela.Campo<Relatorio>(form, "relatorio");
                relatorio.Instrucaosql = "select CODIGO, NOME from PESSOAS where CODIGO > 9100 + @minimo order by CODIGO";
                relatorio.Arquivo = layout;
                // An integer parameter (data type 1) runs with the placeholder 0.
                Tela.Campo<IList<Relatorioparametro>>(form, "relatorioparametros").Add(new Relatorioparametro { Parametro = "@minimo", Htipodado = new Tipodado { Handle = 1 } });

                string valores = null;
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var designer = Application.OpenForms.OfType<XRDesignFormEx>().FirstOrDefault();
                        if (designer == null) return;
                        valores = designer.DesignPanel.Controls["Valores"]?.Text;
                        designer.Close();
                    };
                    timer.Start();
                    typeof(FormManRelatorio).GetMethod("btnEditor_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(form, new object[] { form, EventArgs.Empty });
                }

                Assert.Equal(new[] { "codigo\tnome", "9101\tCliente Relatorio A", "9102\tCliente Relatorio B" },
                    valores.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
                Assert.Equal(layout, relatorio.Arquivo);
            }
        }

        /// <summary>
        /// A new report: the parameter takes the data type picked in its lookup, and the editor,
        /// with no stored layout yet, still shows the query's rows.
        /// </summary>
        [Fact]
        public void RelatorioNovoLevaOTipoDoParametroEMostraAsLinhasNoEditor()
        {
            var em = new EntityManagerBLL();
            em.InsertAutoTransaction(new Pessoas { Codigo = 8801, Nome = "Cliente Relatorio Novo", Tipo = "F", Ativo = true });
            // The data types 1 (integer) and 3 (date), as the setup writes them with the searches.
            TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
            var inteiro = new Tipodado { Handle = 1 };

            using (var form = new FormManRelatorio())
            {
                var relatorio = Tela.Campo<Relatorio>(form, "relatorio");
                relatorio.Instrucaosql = "select CODIGO, NOME from PESSOAS where CODIGO = 8801 + @minimo";
                var parametro = Tela.Campo<Relatorioparametro>(form, "relatorioparametro");
                parametro.Descricao = "Mínimo";
                parametro.Parametro = "@minimo";
                Tela.Campo<BindingSource>(form, "bsRelatorioparametro").ResetBindings(true);
                var tipo = Tela.Campo<DevExpress.XtraEditors.LookUpEdit>(form, "edtTipoDado_Parametro");
                tipo.EditValue = inteiro.Handle;
                Tela.Chamar(tipo, "OnValidated", EventArgs.Empty);
                Tela.Chamar(form, "btnAdicionar_Click", form, EventArgs.Empty);

                Assert.Equal(inteiro.Handle, Tela.Campo<IList<Relatorioparametro>>(form, "relatorioparametros").Single().Htipodado.Handle);

                string valores = null;
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var designer = Application.OpenForms.OfType<XRDesignFormEx>().FirstOrDefault();
                        if (designer == null) return;
                        valores = designer.DesignPanel.Controls["Valores"]?.Text;
                        designer.Close();
                    };
                    timer.Start();
                    Tela.Chamar(form, "btnEditor_Click", form, EventArgs.Empty);
                }

                Assert.Equal(new[] { "codigo\tnome", "8801\tCliente Relatorio Novo" },
                    valores.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        /// <summary>The reports viewer as the menu opens it: its "Ambos" choice lists the user's reports of every manager.</summary>
        [Fact]
        public void VisualizadorListaOsRelatoriosDoUsuarioEmAmbos()
        {
            var em = new EntityManagerBLL();
            var vendas = new Relatorios { Descricao = "Vendas do dia", Gerenciador = "DevExpress", Base = "vendas.repx" };
            em.InsertAutoTransaction(vendas);
            em.InsertAutoTransaction(new RelatoriosUsuarios { RelHandle = vendas, UsuarioFirstname = "Leitora" });
            GlobalUsuario.Usuario = new Usuario { Login = "leitora", Nome = "Leitora" };

            using (var form = new Zalneren.Forms.Forms.Util.FormVisualizadorRelatorios())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "Vendas do dia" }, Tela.Campo<BindingSource>(form, "bsRelatorios").List.Cast<Relatorios>().Select(r => r.Descricao));
            }
        }

        /// <summary>The viewer reloaded on a manager the user has no report of: the list empties, so no report of the earlier choice stays to open.</summary>
        [Fact]
        public void VisualizadorRecarregadoSemRelatoriosDoGerenciadorFicaVazio()
        {
            var em = new EntityManagerBLL();
            var estoque = new Relatorios { Descricao = "Estoque atual", Gerenciador = "DevExpress", Base = "estoque.repx" };
            em.InsertAutoTransaction(estoque);
            em.InsertAutoTransaction(new RelatoriosUsuarios { RelHandle = estoque, UsuarioFirstname = "Conferente" });
            GlobalUsuario.Usuario = new Usuario { Login = "conferente", Nome = "Conferente" };

            using (var form = new Zalneren.Forms.Forms.Util.FormVisualizadorRelatorios())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(new[] { "Estoque atual" }, Tela.Campo<BindingSource>(form, "bsRelatorios").List.Cast<Relatorios>().Select(r => r.Descricao));
                Tela.Campo<DevExpress.XtraEditors.RadioGroup>(form, "rdgGerenciador").EditValue = "Crystal";
                Tela.Campo<DevExpress.XtraEditors.SimpleButton>(form, "btnCarregar").PerformClick();
                Application.DoEvents();
                Assert.Empty(Tela.Campo<BindingSource>(form, "bsRelatorios").List);
            }
        }
    }
}
