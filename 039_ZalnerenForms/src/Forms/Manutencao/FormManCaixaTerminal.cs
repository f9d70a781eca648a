/*
 * Shows a cash terminal's closing summary. The constructor binds the editors to a CaixaTerminal
 * held in bsCaixaTerminal, and LoadKey swaps in the stored record, generates the closing summary
 * through TerminalBll, then fills the inflow and outflow totals from bank balances between the
 * opening time and the database's current day. The bank combo resolves typed text to a Bancos when
 * it loses focus, or takes a name picked in a search dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using FormsUtil = Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManCaixaTerminal : FormMan
    {
        private readonly EntityManagerBLL _repositorio;
        private readonly TerminalBll _terminalBll;

        public FormManCaixaTerminal()
        {
            InitializeComponent();

            // FormBase makes its manager only when the form loads, after this constructor.
            managerBll = new EntityManagerBLL(this.ToString());
            _repositorio = managerBll;
            _terminalBll = new TerminalBll(managerBll);

            // An empty record gives the bindings a typed source until LoadKey replaces it.
            bsCaixaTerminal.DataSource = new CaixaTerminal();

            // With DataSourceUpdateMode.Never, editing the combo never writes back, so
            // lkpBanco_Leave sets BanHandle itself.
            lkpBanco.DataBindings.Add("EditValue", bsCaixaTerminal, "BanHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtMaquina.DataBindings.Add("EditValue", bsCaixaTerminal, "NomeMaquina");
            edtCodigo.DataBindings.Add("EditValue", bsCaixaTerminal, "Handle");
            edtDataAbertura.DataBindings.Add("EditValue", bsCaixaTerminal, "DataHoraAbertura");
            edtUsuarioAbertura.DataBindings.Add("EditValue", bsCaixaTerminal, "UsuAbertura");
        }

        protected override void LoadKey(object value)
        {
            // The key must arrive as a boxed int for this cast to succeed.
            var caixaTerminal = _repositorio.LoadAbortarRegistroNaoExiste<CaixaTerminal>((int) value);

            bsCaixaTerminal.DataSource = caixaTerminal;

            // The end date comes from the database clock. Date drops the time; the balance
            // functions count the last day given whole, so today's movements are included.
            DateTime dateInitial = FuncoesBLL.getDataHoraAtualBanco();

            _terminalBll.GerarResumoFechamentoCaixa(caixaTerminal.Handle, GlobalUsuario.Usuario.Login, true);

            // Only a null result falls back to 0; otherwise the first row's Saldo is shown.
            edtEntradas.EditValue = TesourariaBLL.SaldoBancoEntradas(caixaTerminal.BanHandle.Handle, caixaTerminal.DataHoraAbertura, dateInitial.Date)?[0].Saldo ?? 0;
            edtSaidas.EditValue = TesourariaBLL.SaldoBancoSaidas(caixaTerminal.BanHandle.Handle, caixaTerminal.DataHoraAbertura, dateInitial.Date)?[0].Saldo ?? 0;
        }

        #region Eventos

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // Read-only or disabled combos keep their bound name untouched.
            if (lkpBanco.Enabled && !lkpBanco.Properties.ReadOnly)
            {
                var banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
                if (bsCaixaTerminal.DataSource is CaixaTerminal caixaTerminal)
                    caixaTerminal.BanHandle = banco;

                // A name that resolves to no bank clears the text.
                lkpBanco.Text = banco != null ? banco.Handle_Nome : "";
            }
        }

        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesBancos pesBanco = new FormPesBancos())
                {
                    pesBanco._tipo = "3";
                    pesBanco.ShowDialog();

                    // When donotlookup is set, the dialog's selection is ignored and the text
                    // stays as it was.
                    object nomeSelecionado =
                        pesBanco.donotlookup ? null : pesBanco.GetValueSelectedByFieldName("Nome");
                    if (nomeSelecionado != null)
                    {
                        lkpBanco.Text = nomeSelecionado.ToString();
                    }

                }
                // Returning focus means leaving the combo later runs lkpBanco_Leave, which turns
                // the picked name into a Bancos.
                lkpBanco.Focus();
            }
        }


        #endregion

        #region Events_Form

        private void FormManCaixaTerminal_Shown(object sender, EventArgs e)
        {
            this.SetControlProperties(this);

            btnFechar.Focus();
        }

        #endregion

    }
}
