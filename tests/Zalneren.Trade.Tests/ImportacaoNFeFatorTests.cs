using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Rotina;
using Tela = Zalneren.Bi.Tests.Tela;

namespace Zalneren.Trade.Tests
{
    public partial class ImportacaoNFeTests
    {
        /// <summary>
        /// The note's line of 10 boxes linked to its item, then Alterar Fator: 12, Multiplica; Gerar Nota makes
        /// it 120 units at the box's price over 12, its Tipo reading Multiplica. The other line, of
        /// factor 1, stays.
        /// </summary>
        [Fact]
        public void ImportacaoNFeAplicaOFatorDaLinhaNaNota()
        {
            var (tela, filial, _, item) = ImpNFeComNotaNaPasta("16783", nota => nota.Replace("<qCom>2.0000</qCom><vUnCom>5.0000</vUnCom>", "<qCom>10.0000</qCom><vUnCom>1.0000</vUnCom>"));
            using (tela)
            {
                var produtos = Tela.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "grdvwProdutoNotaImportada");
                for (int n = 0; n < 2; n++)
                {
                    produtos.FocusedRowHandle = Enumerable.Range(0, produtos.RowCount).First(i => Convert.ToInt32(produtos.GetRowCellValue(i, "HandleDestino")) == 0);
                    Tela.Chamar(tela, "VinculoItem", item.Handle);
                }
                produtos.FocusedRowHandle = Enumerable.Range(0, produtos.RowCount).Single(i => Convert.ToString(produtos.GetRowCellValue(i, "CProd")) == "F1");
                using (var timer = new Timer { Interval = 200 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (var fator in Application.OpenForms.OfType<FormRotImpNfeManFator>().Where(f => f.Visible && f.Tag == null).ToList())
                        {
                            fator.Tag = "editado";
                            fator.BeginInvoke(new Action(() =>
                            {
                                foreach (var (campo, valor) in new (string, object)[] { ("rdgTipoFator", "0"), ("edtFator", 12m) })
                                {
                                    var editor = Tela.Campo<BaseEdit>(fator, campo);
                                    editor.EditValue = valor;
                                    editor.DataBindings["EditValue"].WriteValue();
                                }
                                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fator, new object[] { fator, EventArgs.Empty });
                            }));
                        }
                    };
                    timer.Start();
                    Tela.Chamar(tela, "btnAlterarFator_Click", tela, EventArgs.Empty);
                }
                // The grid's Tipo names each line's factor type as the factor dialog does: F1's 12 multiplies, the
                // other line's new link divides by its 1.
                Assert.Equal(new[] { ("A1", "Divide"), ("F1", "Multiplica") }, Enumerable.Range(0, produtos.RowCount)
                    .Select(i => (Convert.ToString(produtos.GetRowCellValue(i, "CProd")), produtos.GetRowCellDisplayText(i, "TipoFatorStr"))).OrderBy(l => l.Item1));
                Assert.Equal(new[] { "Fim processo." }, RotinasTests.Clicar(tela, "btnGerarNota_Click_1"));
            }
            var em = new EntityManagerBLL();
            em.Clear();
            var nota = em.Consultar<Notas>(n => n.FilHandle.Handle == filial.Handle).Single();
            var linhas = em.Consultar<ItensNota>(i => i.NtaHandle.Handle == nota.Handle).ToList().OrderBy(i => i.Seq).Select(i => (i.Quantidade, Math.Round(i.Valor, 4))).ToList();
            Assert.Equal(new[] { (1m, 25.5m), (120m, 0.0833m) }, linhas);
        }
    }
}
