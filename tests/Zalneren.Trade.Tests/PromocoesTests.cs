using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using Tela = Zalneren.Bi.Tests.Tela;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Trade.Setup;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// A promotion through its screens after the program's login, over the stand-in database with
    /// the shipped search definitions: saved from its maintenance screen, listed by its search with
    /// its items, its items' promotional value set by the price routine, its days and state copied
    /// to the items when it is saved again. Adding items by screen reaches ItensBLL.ConsultaPreco
    /// (the product database's price function), so the two items are stored as data.
    /// </summary>
    public class PromocoesTests : IClassFixture<BancoLoginFixture>
    {
        public PromocoesTests()
        {
            Tela.Garantir();
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            TradeBanco.CriarPesquisas(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pesquisas.xml"));
            using (var login = new FormUtilLogin(false))
            {
                Tela.Campo<Control>(login, "edtUsuario").Text = BancoLoginFixture.Login;
                Tela.Campo<Control>(login, "edtSenha").Text = BancoLoginFixture.Senha;
                typeof(FormUtilLogin).GetMethod("btnConfirmar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { login, EventArgs.Empty });
            }
            Zalneren.Forms.Program.editarCaixaAlta = new ParametrosBLL().getValorParametro("SISTEMA", "EDITAR_CAIXA_ALTA").ToUpper();
            // The licence record the main window reads before its check; nothing released in it.
            GlobalConfig.ConfigLicenca = new ConfigLicenca();
        }

        /// <summary>Runs a button's handler; the texts of the message boxes it shows are returned (and the boxes closed).</summary>
        private static List<string> Clicar(System.Windows.Forms.Form tela, Type tipo, string metodo)
        {
            var mensagens = new List<string>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var caixa in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela && f.Modal).ToList())
                    {
                        mensagens.Add(string.Join(" ", caixa.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(caixa) as string)));
                        caixa.Close();
                    }
                };
                timer.Start();
                tipo.GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
            }
            return mensagens;
        }

        private static GridView Grade(System.Windows.Forms.Form pesquisa)
        {
            pesquisa.Show();
            Application.DoEvents();
            return Tela.Campo<GridView>(pesquisa, "gridViewPes");
        }

        private static List<PromocoesItens> ItensDa(int promocao)
        {
            var em = new EntityManagerBLL();
            em.Clear();
            return em.Consultar<PromocoesItens>(i => i.PmoHandle.Handle == promocao).OrderBy(i => i.Handle).ToList();
        }

        [Fact]
        public void PromocaoSalvaListadaComItensPrecoEDiasCopiados()
        {
            int handle;
            using (var tela = new FormManPromocoes { Operation = OperationForm.Insert })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<TextEdit>(tela, "edtDescricao").EditValue = "Semana do refrigerante";
                var fim = Tela.Campo<DateEdit>(tela, "edtDataFim");
                fim.EditValue = DateTime.Today.AddDays(7);
                // Leaving the end date writes it to the record (it does not validate on entering).
                fim.DataBindings["EditValue"].WriteValue();
                Tela.Campo<TimeEdit>(tela, "edtHoraIni").EditValue = new DateTime(1900, 1, 1, 8, 0, 0);
                Tela.Campo<TimeEdit>(tela, "edtHoraFim").EditValue = new DateTime(1900, 1, 1, 22, 0, 0);
                Tela.Campo<CheckEdit>(tela, "chkSegunda").Checked = true;
                tela.ValidateChildren();
                Assert.Empty(Clicar(tela, typeof(FormMan), "btnConfirmar_Click_1"));
                Assert.Equal(DialogResult.OK, tela.DialogResult);
                handle = (int)tela.KeyValue;
            }

            var em = new EntityManagerBLL();
            var promocao = em.Load<Promocoes>(handle);
            foreach (var descricao in new[] { "Refrigerante lata", "Suco caixa" })
            {
                var item = new Itens { Codigo = descricao.Substring(0, 3).ToUpper(), Descricao = descricao };
                em.InsertAutoTransaction(item);
                var promocaoItem = new PromocoesItens { IteHandle = item, ValorPromocional = 9m };
                new PromocaoBLL().atualizarInformacoesItemDaPromocao(promocao, promocaoItem);
                em.InsertAutoTransaction(promocaoItem);
            }

            using (var pesquisa = new FormPesPromocoes())
                Assert.Equal("Semana do refrigerante", Grade(pesquisa).GetRowCellValue(0, "descricao"));
            using (var itens = new FormPesPromocoesItens { _handlePromocao = handle, isLookup = false })
            {
                var grade = Grade(itens);
                Assert.Equal(new[] { "Refrigerante lata", "Suco caixa" }, Enumerable.Range(0, grade.RowCount).Select(r => grade.GetRowCellValue(r, "ite_descricao")));
            }

            using (var preco = new FormRotPrecoItensPromocao { _handlePromocao = handle })
            {
                preco.Show();
                Application.DoEvents();
                Assert.Contains(Clicar(preco, typeof(FormRotPrecoItensPromocao), "btnConfirmar_Click"), m => m.Contains("Valor/Percentual"));
                Assert.All(ItensDa(handle), i => Assert.Equal(9m, i.ValorPromocional));

                Tela.Campo<ComboBoxEdit>(preco, "cbbCriterio").Text = "Valor Promocional";
                Tela.Campo<SpinEdit>(preco, "edtValorPercentual").EditValue = 4.5m;
                Tela.Campo<CheckEdit>(preco, "chkAplicarParaTodosItens").Checked = true;
                Assert.Empty(Clicar(preco, typeof(FormRotPrecoItensPromocao), "btnConfirmar_Click"));
            }
            Assert.All(ItensDa(handle), i => Assert.Equal(4.5m, i.ValorPromocional));

            using (var tela = new FormManPromocoes { KeyValue = handle, Operation = OperationForm.Update })
            {
                tela.Show();
                Application.DoEvents();
                Tela.Campo<CheckEdit>(tela, "chkDomingo").Checked = true;
                Tela.Campo<CheckEdit>(tela, "chkAtivo").Checked = false;
                tela.ValidateChildren();
                Assert.Empty(Clicar(tela, typeof(FormMan), "btnConfirmar_Click_1"));
            }
            Assert.All(ItensDa(handle), i => { Assert.True(i.Domingo); Assert.False(i.Ativo); });
            using (var pesquisa = new FormPesPromocoes())
                Assert.Equal(0, Grade(pesquisa).RowCount);
        }
    }
}
