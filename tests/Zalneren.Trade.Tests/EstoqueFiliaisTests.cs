using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The items search with the branch-stock parameter on: the focused item's stock in each branch, which the screen
    /// reads on a connection of its own (p_ConsultaItensEstoque).
    /// </summary>
    public class EstoqueFiliaisTests : IClassFixture<BancoPesquisaFixture>
    {
        public EstoqueFiliaisTests() { PessoaDaPesquisaTests.Entrar(); }

        [Fact]
        public void Item_Focado_Mostra_Seu_Estoque_Em_Cada_Filial()
        {
            var em = new EntityManagerBLL();
            if (!em.Consultar<Parametros>(p => p.Modulo == "GERAL" && p.Descricao == "USAR_PESQUISA_ITEM_COM_ESTOQUE_FILIAL").Any())
                em.InsertAutoTransaction(new Parametros { Modulo = "GERAL", Descricao = "USAR_PESQUISA_ITEM_COM_ESTOQUE_FILIAL", Valor = "SIM" });
            var filial = Zalneren.Forms.Util.GlobalConfig.Config.FilHandle;
            var outra = new SigFiliais { Nome = "FILIAL NORTE" };
            em.InsertAutoTransaction(outra);
            var grupo = new Grupos1 { Nome = "MERCEARIA", Tipo = "Produto" };
            em.InsertAutoTransaction(grupo);
            var item = new Itens { Codigo = "801", Descricao = "ITEM 801", Gr1Handle = grupo };
            em.InsertAutoTransaction(item);
            var nota = new Notas { FilHandle = filial, ModeloDocto = 55, Numero = "81", DataEmissao = DateTime.Today };
            em.InsertAutoTransaction(nota);
            em.InsertAutoTransaction(new ItensNota { NtaHandle = nota, IteHandle = item, Seq = 1, Quantidade = 5, Estoque = 1, EntSai = "E" });
            em.Clear();

            using (var pesquisa = new FormPesItens())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().OfType<FormFiltroPesquisaItens>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        tela.Tag = "visto";
                        tela.BeginInvoke(new Action(() => typeof(FormUtilFiltro).GetMethod("btnAplicaFiltro_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty })));
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                pesquisa.gridViewPes.FocusedRowHandle = Enumerable.Range(0, pesquisa.gridViewPes.RowCount).Single(i => Convert.ToInt32(pesquisa.gridViewPes.GetRowCellValue(i, "handle")) == item.Handle);

                var filiais = (DataTable)Tela.Campo<GridControl>(pesquisa, "grdFiliais").DataSource;
                Assert.Equal(new[] { (filial.Handle, 5m), (outra.Handle, 0m) },
                    filiais.Rows.Cast<DataRow>().Where(r => new[] { filial.Handle, outra.Handle }.Contains(Convert.ToInt32(r["HANDLE"])))
                        .Select(r => (Convert.ToInt32(r["HANDLE"]), Convert.ToDecimal(r["QTD_ESTOQUE"]))).OrderBy(r => r.Item1 == filial.Handle ? 0 : 1));
                Assert.Equal("FILIAL NORTE", filiais.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["HANDLE"]) == outra.Handle)["NOME"]);
            }
        }
    }
}
