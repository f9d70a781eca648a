using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Util;
using Tela = Zalneren.Bi.Tests.Tela;
using static Zalneren.Trade.Tests.InclusaoChequeTests;

namespace Zalneren.Trade.Tests
{
    /// <summary>
    /// The treasury entry screen opened for inclusion, as its search's Incluir opens it, typed as a
    /// user types it; its inputs are remembered for the user's next entry.
    /// </summary>
    public class TesourariaTests : IClassFixture<BancoPesquisaFixture>
    {
        public TesourariaTests() { PessoaDaPesquisaTests.Entrar(); }

        /// <summary>
        /// An entry of 100: what <paramref name="preencher"/> types, the amount, its complement, one
        /// allocation of it all to the account given (the next allocation screen cancelled), then
        /// Confirmar. The date and direction the screen shows and the saved entry are returned.
        /// </summary>
        private static (string, string, MovBanco) Lancar(int conta, Action<FormManTesouraria> preencher)
        {
            string data, direcao;
            int handle;
            using (var tela = new FormManTesouraria { Operation = OperationForm.Insert })
            using (var timer = new Timer { Interval = 200 })
            {
                int alocacoes = 0;
                timer.Tick += (s, e) =>
                {
                    foreach (var janela in Application.OpenForms.OfType<FormManTesourariaMovimentos>().Where(f => f.Visible && f.Tag == null).ToList())
                    {
                        janela.Tag = "vista";
                        if (alocacoes++ > 0) { janela.DialogResult = DialogResult.Cancel; continue; }
                        janela.BeginInvoke(new Action(() =>
                        {
                            Focar(janela, "lkpCtaFinanceira").Text = conta.ToString();
                            Focar(janela, "edtValor");
                            typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(janela, new object[] { janela, EventArgs.Empty });
                        }));
                    }
                };
                timer.Start();
                tela.Show();
                Application.DoEvents();
                preencher(tela);
                Focar(tela, "edtValor").Text = "100";
                Focar(tela, "edtHisComplemento").Text = "Lançamento";
                Focar(tela, "edtDocumento");
                typeof(FormManTesouraria).GetMethod("btnIncluirMovimentos_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                typeof(FormMan).GetMethod("btnConfirmar_Click_1", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tela, new object[] { tela, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, tela.DialogResult);
                data = Tela.Campo<Control>(tela, "edtData").Text;
                direcao = Tela.Campo<Control>(tela, "rdgEntSai").Controls[0].Controls.OfType<RadioButton>().Single(r => r.Checked).Text;
                handle = ((MovBanco)Tela.Campo<BindingSource>(tela, "bsTesouraria").DataSource).Handle;
            }
            var em = new EntityManagerBLL();
            em.Clear();
            return (data, direcao, em.Load<MovBanco>(handle));
        }

        /// <summary>
        /// The user's first entry (no remembered inputs): the branch, bank, document type, payment
        /// form and history of the records made for <paramref name="codigo"/>, and what
        /// <paramref name="preencher"/> types.
        /// </summary>
        private static (string, string, MovBanco) Primeiro(int codigo, Action<FormManTesouraria> preencher)
        {
            var em = new EntityManagerBLL();
            var plano = new LgPlanos { CDsPlano = "PLANO " + codigo, CTipoPlano = "CONTÁBIL" };
            em.InsertAutoTransaction(plano);
            var banco = new Bancos { Nome = "BANCO " + codigo, FilHandle = GlobalConfig.Config.FilHandle };
            var tipo = new TipoDocumento { Descricao = "DEPOSITO " + codigo };
            var forma = new FormaPagto { Descricao = "DINHEIRO " + codigo };
            foreach (object registro in new object[] { banco, tipo, forma, new LgPlanoctas { PlnHandle = plano, NReduzido = codigo, CDsConta = "DESPESAS " + codigo, CTpConta = "A" },
                new Historicos { NcdHistorico = codigo, CdescHistorico = "PAGAMENTO " + codigo, Lativo = true } })
                em.InsertAutoTransaction(registro);
            if (!em.Consultar<Operacoes>(o => o.Codigo == 1).Any()) em.InsertAutoTransaction(new Operacoes { Codigo = 1 });
            em.Clear();
            File.Delete(GlobalUsuario.PathConfig + "FormManTesouraria.xml");
            return Lancar(codigo, tela =>
            {
                Focar(tela, "lkpFilial").Text = GlobalConfig.Config.FilHandle.Handle.ToString();
                Focar(tela, "lkpBanco").Text = banco.Handle.ToString();
                Focar(tela, "lkpTipoDoc").Text = tipo.Handle.ToString();
                Focar(tela, "lkpFormaPagamento");
                Tela.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "lkpFormaPagamento").EditValue = forma.Handle;
                Focar(tela, "lkpHistorico").Text = codigo.ToString();
                preencher(tela);
            });
        }

        /// <summary>A user's first entry, the direction left as the screen shows it, is saved in that direction.</summary>
        [Fact]
        public void PrimeiroLancamentoSalvoNaDirecaoMostrada()
        {
            var (_, direcao, salvo) = Primeiro(401, tela => { });
            Assert.Equal(direcao, salvo.ES == "E" ? "Entrada" : "Saída");
        }

        /// <summary>
        /// The second entry gets the first's date back from the remembered inputs, and is saved on
        /// the date it shows.
        /// </summary>
        [Fact]
        public void SegundoLancamentoSalvoNaDataLembrada()
        {
            Primeiro(402, tela => Focar(tela, "edtData").Text = "10/12/2026");
            var (data, _, salvo) = Lancar(402, tela => { });
            Assert.Equal("10/12/2026", data);
            Assert.Equal(new DateTime(2026, 12, 10), salvo.Data);
        }
    }
}
