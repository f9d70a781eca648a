using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using FormPesAbas = Zalneren.Forms.Pesquisa.FormPesAbas;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The bank check of a movement, opened from the treasury search on its shipped definition.
    /// </summary>
    public class ConferenciaBancariaTests : IClassFixture<BancoPesquisaFixture>
    {
        public ConferenciaBancariaTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
        }

        [Fact]
        public void MovimentoConferidoNaDataInformada()
        {
            var em = new EntityManagerBLL();
            var banco = new Bancos { Nome = "Banco Teste" };
            em.InsertAutoTransaction(banco);
            var deposito = new MovBanco { BanHandle = banco, Data = new DateTime(2026, 12, 1), Documento = "DOC1", Valor = 150m, ES = "E" };
            em.InsertAutoTransaction(deposito);
            em.InsertAutoTransaction(new MovBanco { BanHandle = banco, Data = new DateTime(2026, 12, 2), Documento = "DOC2", Valor = 80m, ES = "S" });

            string movimento = null, mensagem = null;
            using (var pesquisa = new FormPesTesouraria())
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var tela in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f != pesquisa && f.Tag == null).ToList())
                    {
                        tela.Tag = "vista";
                        if (tela is FormRotConferenciaBancaria conferencia)
                            conferencia.BeginInvoke(new Action(() =>
                            {
                                movimento = Tela.Campo<TextEdit>(conferencia, "edtMovimento").Text;
                                Tela.Campo<DateEdit>(conferencia, "edtDataConciliacao").EditValue = new DateTime(2026, 12, 5);
                                typeof(FormRotConferenciaBancaria).GetMethod("btnConfirmar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(conferencia, new object[] { conferencia, EventArgs.Empty });
                            }));
                        else
                        {
                            mensagem = string.Join(" ", tela.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(c => c.GetValue(tela) as string)).Trim();
                            tela.Close();
                        }
                    }
                };
                timer.Start();
                pesquisa.Show();
                Application.DoEvents();
                typeof(FormPesAbas).GetMethod("btnAplicar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
                Assert.Equal(2, pesquisa.gridViewPes.RowCount);
                pesquisa.gridViewPes.FocusedRowHandle = 0;
                typeof(FormPesTesouraria).GetMethod("btnConferirDocto_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pesquisa, new object[] { pesquisa, EventArgs.Empty });
            }
            Assert.StartsWith(deposito.Handle + " | 01/12/2026 | DOC1 | 150,00", movimento);
            Assert.Equal("Processo executado com sucesso.", mensagem);
            em.Clear();
            Assert.Equal(new DateTime(2026, 12, 5), em.Load<MovBanco>(deposito.Handle).DataConciliacao);
        }
    }
}
