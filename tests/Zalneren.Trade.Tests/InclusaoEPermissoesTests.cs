using System.Linq;
using System.Windows.Forms;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A maintenance screen bound to a path of two links opened for inclusion, and the menu-item
    /// rights routine, over the stand-in database.
    /// </summary>
    public class InclusaoEPermissoesTests : IClassFixture<BackupDocumentosTests.Banco>
    {
        public InclusaoEPermissoesTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
        }

        /// <summary>
        /// The delivery man's screen binds its UF to "Hcidade.UfHandle.Sigla": it opens on a new
        /// record with the UF empty, shows it once the city is chosen, and saves.
        /// </summary>
        [Fact]
        public void EntregadorIncluidoMostraAUfDaCidadeESalva()
        {
            var em = new EntityManagerBLL();
            var uf = new Uf { Sigla = "SC", Nome = "Santa Catarina" };
            em.InsertAutoTransaction(uf);
            var cidade = new Cidades { Nome = "Joinville", UfHandle = uf };
            em.InsertAutoTransaction(cidade);

            using (var tela = new FormManEntregador { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                var edtUf = Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtUf");
                Assert.Equal("", edtUf.Text);
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtNome").EditValue = "Rui Entregas";
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtCep").EditValue = "89201000";
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtEndereco").EditValue = "Rua do Príncipe";
                Tela.Campo<DevExpress.XtraEditors.TextEdit>(tela, "edtNumero").EditValue = "10";
                // Each field left as it is typed; then the city, whose lookup sets the record's.
                tela.ValidateChildren();
                Tela.Campo<DevExpress.XtraEditors.ComboBoxEdit>(tela, "lkpCidade").Text = "Joinville";
                tela.ValidateChildren();
                Assert.Equal("SC", edtUf.Text);
                Assert.Empty(ManutencaoTests.Confirmar(tela));
                Assert.Equal(DialogResult.OK, tela.DialogResult);
            }
            em.Clear();
            var salvo = em.Consultar<Entregador>(e => e.Nome == "Rui Entregas").Single();
            Assert.Equal(cidade.Handle, salvo.Hcidade.Handle);
        }

        /// <summary>
        /// The routine lists a user's open menu items (the Trade menu's active ones); one blocked
        /// leaves the open list and is listed as blocked.
        /// </summary>
        [Fact]
        public void ItemDeMenuListadoEBloqueadoParaOUsuario()
        {
            var em = new EntityManagerBLL();
            TradeBanco.CriarUsuario("caixa", "s3nha!", false);
            var usuario = em.Consultar<Usuario>(u => u.Login == "caixa").Single();
            var menu = new Zalneren.Entity.Menu { Handle = 3, Descricao = "Trade" };
            em.InsertAutoTransaction(menu);
            var pedidos = new Menuitem { Classificacao = "01", Descricao = "Pedidos", Hmenu = menu, Ativo = true, Visibilidade = 1 };
            em.InsertAutoTransaction(pedidos);
            em.InsertAutoTransaction(new Menuitem { Classificacao = "02", Descricao = "Notas", Hmenu = menu, Ativo = true, Visibilidade = 1 });
            em.InsertAutoTransaction(new Menuitem { Classificacao = "03", Descricao = "Antigo", Hmenu = menu, Ativo = false, Visibilidade = 1 });

            using (var tela = new FormRotPermissoesMenuItemUsuarios())
            {
                tela.Show();
                Application.DoEvents();
                var liberados = tela.gridViewLiberados;
                Assert.Equal(usuario.Handle, (int)tela.gridViewUsuarios.GetFocusedRowCellValue("Handle"));
                Assert.Equal(new[] { "Notas", "Pedidos" }, Enumerable.Range(0, liberados.RowCount).Select(i => (string)liberados.GetRowCellValue(i, "Descricao")).OrderBy(d => d));

                var linha = Enumerable.Range(0, liberados.RowCount).Single(i => (string)liberados.GetRowCellValue(i, "Descricao") == "Pedidos");
                liberados.ClearSelection();
                liberados.SelectRow(linha);
                tela.btnDesautorizar.PerformClick();

                Assert.Equal(new[] { "Notas" }, Enumerable.Range(0, liberados.RowCount).Select(i => (string)liberados.GetRowCellValue(i, "Descricao")));
                Assert.Equal(1, tela.gridViewNaoLiberados.RowCount);
            }
            em.Clear();
            Assert.Equal(pedidos.Handle, em.Consultar<Menuitemusuario>(m => m.Usuario.Handle == usuario.Handle).Single().Menuitem.Handle);
        }
    }
}
