using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Xunit;
using Zalneren.Bi.Tests;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Trade.Setup;
using Menu = Zalneren.Entity.Menu;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The main window behind the licence check: the menus its Load builds once the check passes
    /// (CarregarMenuBar) from the menu rows of the database.
    /// </summary>
    public class MenuPrincipalTests : IClassFixture<BancoLoginFixture>
    {
        public MenuPrincipalTests() { Tela.Garantir(); }

        [Fact]
        public void MenusDasLinhasVemAntesDosDesenhadosEAbremSuasTelas()
        {
            TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
            var em = new EntityManagerNHibernate();
            em.BeginTransaction();
            var menu = new Menu { Handle = 3, Descricao = "Trade" };
            em.Save(menu);
            var tela = new Zalneren.Entity.Tela { Classefull = typeof(FormPesUsuario).FullName, Descricao = "Usuários" };
            em.Save(tela);
            em.Save(new Menuitem { Classificacao = "01", Descricao = "Cadastros", Hmenu = menu, Ativo = true, Visibilidade = 1 });
            // A shortcut whose row names no image of its own.
            em.Save(new Menuitem { Classificacao = "0101", Descricao = "Usuários", Hmenu = menu, Htela = tela, Ativo = true, Atalho = true, Visibilidade = 1 });
            em.Save(new Menuitem { Classificacao = "02", Descricao = "Vendas", Hmenu = menu, Ativo = true, Visibilidade = 1 });
            em.Save(new Menuitem { Classificacao = "0201", Descricao = "Pedidos", Hmenu = menu, Htela = tela, Ativo = true, Visibilidade = 1 });
            em.CommitTransaction();
            GlobalUsuario.Usuario = new EntityManagerBLL().Localizar<Usuario>(u => u.Login == BancoLoginFixture.Login);

            using (var principal = new FormMain())
            using (var timer = new Timer { Interval = 200 })
            {
                // The user has no seller: the warning is closed as the user would.
                timer.Tick += (s, e) =>
                {
                    foreach (var aviso in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && !(f is FormMain) && f.MdiParent == null).ToList())
                        aviso.Close();
                };
                timer.Start();
                var barra = Tela.Campo<Bar>(principal, "barMainMenu");
                var clique = (ItemClickEventHandler)Delegate.CreateDelegate(typeof(ItemClickEventHandler), principal, "itemClick");
                Tela.Chamar(principal, "CarregarMenuBar", barra, clique);

                Assert.Equal(new[] { "Cadastros", "Vendas", "Relatórios", "Aparência", "Sair" },
                    barra.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Caption).ToArray());
                var atalho = Tela.Campo<NavBarGroup>(principal, "navBarGroup").ItemLinks.Cast<NavBarItemLink>().Single(l => l.Caption == "Usuários");
                Assert.NotNull(atalho.Item.SmallImage);

                var cadastros = (BarSubItem)barra.ItemLinks[0].Item;
                cadastros.ItemLinks[0].Item.PerformClick();
                Assert.IsType<FormPesUsuario>(principal.MdiChildren.Single());
            }
        }
    }
}
