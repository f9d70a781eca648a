/*
 * Shows a bank's balance over a date range in three groups of read-only fields: one for all
 * movements and one each for the conferred and non-conferred variants of the TesourariaBLL
 * queries. The bank is picked through a search dialog or typed into the combo, and leaving the
 * combo resolves the text through a lookup. Calculating first runs ValidarCampos. It then parses
 * the bank code from the combo text and fetches the previous balance, entries and exits for each
 * group. Each current balance is derived as previous balance plus entries minus exits.
 */
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotConsultaSaldoTesouraria : FormBase
    {
        /// <summary>
        /// Set on every Leave of the bank combo; null when the typed text did not resolve to a
        /// bank.
        /// </summary>
        private Bancos _banco = null;        

        public FormRotConsultaSaldoTesouraria()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the ellipsis button, also bound to F5 in the layout, opens the search; the combo's
        /// dropdown button is ignored here.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesBancos pesquisa = new FormPesBancos())
                {
                    pesquisa.ShowDialog();
                    // A null here, which also happens when the dialog sets donotlookup, leaves the
                    // combo text as it was.
                    object codigo = !pesquisa.donotlookup ? pesquisa.GetValueSelectedByFieldName("nome") : null;
                    if (codigo != null)
                        lkpBanco.Text = codigo != null ? codigo.ToString() : "";
                }
                // Focus goes back to the combo, so the next Leave runs the lookup on the chosen
                // name.
                lkpBanco.Focus();
            }
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // On a match the text is replaced by Handle_Nome, the form that btnCalcular_Click
            // later splits on '|'; on a miss the typed text stays.
            Entity.Bancos banco = new LookupBancos().LookupBancosHandleNome<Entity.Bancos>(lkpBanco, "Handle_Nome");
            _banco = banco;
            if (banco != null)
                lkpBanco.Text = banco.Handle_Nome;
        }

        /// <summary>
        /// Checks bank, start date and end date in that order, stops at the first empty one, shows
        /// the required-field message and focuses that field if it can; only emptiness is tested.
        /// </summary>
        public bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(lkpBanco.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data Inicial"));
                if (edtDataInicial.CanFocus) edtDataInicial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data Final"));
                if (edtDataFinal.CanFocus) edtDataFinal.Focus();
                return false;
            }
            return true;
        }

        private void btnCalcular_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // The code is the text before the first '|', e.g. "12|Central" gives banco[0] =
                // "12" and then 12; text without a numeric prefix makes Convert.ToInt32 throw.
                string[] banco = lkpBanco.Text.Split('|');

                // Previous balances depend only on the start date, while entries and exits below
                // use both dates.
                var saldoBancoAnt = TesourariaBLL.SaldoBancoAnt(Convert.ToInt32(banco[0]), edtDataInicial.DateTime);
                var saldoBancoAntConf = TesourariaBLL.SaldoBancoAntConf(Convert.ToInt32(banco[0]), edtDataInicial.DateTime);
                var saldoBancoAntNConf = TesourariaBLL.SaldoBancoAntNConf(Convert.ToInt32(banco[0]), edtDataInicial.DateTime);

                var entradasBanco = TesourariaBLL.SaldoBancoEntradas(Convert.ToInt32(banco[0]), edtDataInicial.DateTime, edtDataFinal.DateTime);
                var entradasBancoConf = TesourariaBLL.SaldoBancoEntradasConf(Convert.ToInt32(banco[0]), edtDataInicial.DateTime, edtDataFinal.DateTime);
                var entradasBancoNConf = TesourariaBLL.SaldoBancoEntradasNConf(Convert.ToInt32(banco[0]), edtDataInicial.DateTime, edtDataFinal.DateTime);

                var saidasBanco = TesourariaBLL.SaldoBancoSaidas(Convert.ToInt32(banco[0]), edtDataInicial.DateTime, edtDataFinal.DateTime);
                var saidasBancoConf = TesourariaBLL.SaldoBancoSaidasConf(Convert.ToInt32(banco[0]), edtDataInicial.DateTime, edtDataFinal.DateTime);
                var saidasBancoNConf = TesourariaBLL.SaldoBancoSaidasNConf(Convert.ToInt32(banco[0]), edtDataInicial.DateTime, edtDataFinal.DateTime);

                // Each query yields a list whose first item's Saldo is shown, with a null result
                // shown as 0; an empty non-null list would throw at index 0.
                edtTodosValorAnt.EditValue = saldoBancoAnt != null ? saldoBancoAnt[0].Saldo : 0;
                edtConfSaldoAnt.EditValue = saldoBancoAntConf != null ? saldoBancoAntConf[0].Saldo : 0;
                edtNCSaldoAnt.EditValue = saldoBancoAntNConf != null ? saldoBancoAntNConf[0].Saldo : 0;

                edtTodosEntradas.EditValue = entradasBanco != null ? entradasBanco[0].Saldo : 0;
                edtConfEntradas.EditValue = entradasBancoConf != null ? entradasBancoConf[0].Saldo : 0;
                edtNCEntradas.EditValue = entradasBancoNConf != null ? entradasBancoNConf[0].Saldo : 0;

                edtTodosSaidas.EditValue = saidasBanco != null ? saidasBanco[0].Saldo : 0;
                edtConfSaidas.EditValue = saidasBancoConf != null ? saidasBancoConf[0].Saldo : 0;
                edtNCSaidas.EditValue = saidasBancoNConf != null ? saidasBancoNConf[0].Saldo : 0;

                // E.g. previous 1000, entries 250 and exits 400 give 850, with any null result
                // counted as 0.
                edtTodosSaldoAtual.EditValue = (saldoBancoAnt != null ? saldoBancoAnt[0].Saldo : 0) + (entradasBanco != null ? entradasBanco[0].Saldo : 0) - (saidasBanco != null ? saidasBanco[0].Saldo : 0);
                edtConfSaldoAtual.EditValue = (saldoBancoAntConf != null ? saldoBancoAntConf[0].Saldo : 0) + (entradasBancoConf != null ? entradasBancoConf[0].Saldo : 0) - (saidasBancoConf != null ? saidasBancoConf[0].Saldo : 0);
                edtNCSaldoAtual.EditValue = (saldoBancoAntNConf != null ? saldoBancoAntNConf[0].Saldo : 0) + (entradasBancoNConf != null ? entradasBancoNConf[0].Saldo : 0) - (saidasBancoNConf != null ? saidasBancoNConf[0].Saldo : 0);
            }
        }
    }
}
