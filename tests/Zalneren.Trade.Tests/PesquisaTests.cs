using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.Bi.Tests;
using Zalneren.BLL;
using Usuario = Zalneren.Entity.Usuario;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using FormPes = Zalneren.Forms.Pesquisa.FormPes;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The test database with the shipped search definitions (Pesquisas.xml, loaded as the setup
    /// step loads them) and two users for the user search to find.
    /// </summary>
    public class BancoPesquisaFixture
    {
        public BancoPesquisaFixture()
        {
            BancoLoginFixture.GravarConexaoDoTeste();
            TradeBanco.CriarEsquema();
            TradeBanco.CriarEmpresa("Empresa Teste");
            TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
            TradeBanco.CriarUsuario("maria", "s3nha!", false);
            TradeBanco.CriarUsuario("joana", "s3nha!", false);
            GlobalUsuario.Usuario = new EntityManagerBLL().Localizar<Usuario>(u => u.Login == "maria");
        }
    }

    /// <summary>
    /// The user search (FormPesUsuario) on its shipped definition: the rows its SQL returns, the
    /// filter panel built from its filter rows and the fixed Filter that callers set.
    /// </summary>
    public class PesquisaTests : IClassFixture<BancoPesquisaFixture>
    {
        public PesquisaTests() { Tela.Garantir(); }

        private static string[] Pesquisar(string nome, string filtroFixo)
        {
            using (var pesquisa = new FormPesUsuario { Filter = filtroFixo })
            {
                pesquisa.Show();
                Application.DoEvents();
                var painel = (Control)typeof(FormPes).GetField("userControlFilter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pesquisa);
                var campos = painel.Controls[0].Controls.OfType<TextEdit>().ToArray();
                // Filter rows in order: Nome, Login.
                campos[0].Text = nome;
                typeof(FormPes).GetMethod("btnAplicar_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
                return Enumerable.Range(0, pesquisa.gridViewPes.RowCount)
                    .Select(i => (string)pesquisa.gridViewPes.GetRowCellValue(i, "login")).OrderBy(l => l).ToArray();
            }
        }

        [Fact]
        public void PesquisaDeUsuariosListaFiltraENaoAchaNada()
        {
            Assert.Equal(new[] { "joana", "maria" }, Pesquisar("", null));
            Assert.Equal(new[] { "maria" }, Pesquisar("MAR", null));
            Assert.Empty(Pesquisar("ninguem", null));
        }

        [Fact]
        public void FiltroDoPainelSeSomaAoFiltroFixo()
        {
            Assert.Equal(new[] { "joana" }, Pesquisar("", "p.login = 'joana'"));
            Assert.Equal(new[] { "joana" }, Pesquisar("a", "p.login = 'joana'"));
            Assert.Empty(Pesquisar("mar", "p.login = 'joana'"));
            // A quote in the typed value stays part of the value.
            Assert.Empty(Pesquisar("ma'ria", null));
        }
    }
}
