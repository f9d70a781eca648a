/*
 * Cancels all or part of the open balance of the financial record placed in financeiro before the
 * dialog is shown. When the dialog is shown it fills the header labels and pre-fills the amount,
 * history and complement from that record. When focus leaves the history combo, the typed text is
 * resolved and the complement is rebuilt whenever a different history is chosen. Confirmar runs
 * ValidarCampos, passes the entered values to FinanceiroBLL.CancelarMovimentos and closes with OK.
 * The leave and confirm handlers read financeiro directly, so the caller must set it first.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFinCancelamento : FormBase
    {
        public Zalneren.Entity.Recpag financeiro { get; set; }

        /// <summary>
        /// Handle of the chosen history. It starts as the record's own history, changes in
        /// lkpHistorico_Leave and is sent on confirm. Comparing against it keeps the complement
        /// untouched when the same history is resolved again.
        /// </summary>
        private int handleHistorico;

        #region Inicialização
        public FormRotFinCancelamento()
        {
            InitializeComponent();
        }

        private void FormRotFinCancelamento_Shown(object sender, EventArgs e)
        {
            if (financeiro != null)
            {
                setLabelFinanceiro(financeiro);
                // Defaults to the full remaining balance, the largest amount ValidarCampos
                // accepts.
                edtValorCancel.EditValue = financeiro.Saldo;
                lkpHistorico.Text = financeiro.HisHandle.Historico_Descricao;
                edtHisComplemento.Text = financeiro.HisComplemento;
                handleHistorico = financeiro.HisHandle.Handle;
            }

            // The time part is dropped later by RemoveHoras before saving.
            edtDataCancel.DateTime = DateTime.Now;
            edtDataCancel.Focus();
        }

        private void setLabelFinanceiro(Recpag financeiro)
        {
            lblRpControle.Text = financeiro.Handle.ToString();
            lblRpData.Text = DateTimeUtil.DateTimeToStr(financeiro.Data);
            lblRpDocParc.Text = financeiro.Docparc;
            // Pads the installment count to three digits, so 5 shows as "005". A count of zero or
            // less shows as blank.
            lblRpQuantParc.Text = (financeiro.QuantParc > 0 ? financeiro.QuantParc.ToString().PadLeft(3, '0') : "");
            lblRpDtVenc.Text = DateTimeUtil.DateTimeToStr(financeiro.DtVenc);
        }
        #endregion

        #region eventos

        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesHistorico fdp = new FormPesHistorico())
                {
                    fdp.ShowDialog();

                    // Takes the ncdhistorico column of the picked row unless the search set
                    // donotlookup. That code goes into the combo text and is turned into a
                    // description by lkpHistorico_Leave when focus moves on.
                    object columnFieldCode = (!fdp.donotlookup ? fdp.GetValueSelectedByFieldName("ncdhistorico") : null);

                    if (columnFieldCode != null)
                        lkpHistorico.Text = (columnFieldCode != null ? columnFieldCode.ToString() : "");
                }

                lkpHistorico.Focus();
            }
        }

        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            // Resolves the combo text to a history. A null result leaves the text, complement and
            // handle as they are.
            Historicos historico = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

            if (historico != null && historico.Handle != handleHistorico)
            {
                lkpHistorico.Text = historico.Historico_Descricao;

                // Fills the history's template with record data. A person of type "F" supplies the
                // Apelido and any other type the Fantasia. The parcel goes through Int16, so "02"
                // becomes "2". The date loses the first three characters of its short form.
                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico
                                (historico.CdescHistorico,
                                (financeiro.PesHandle != null ? financeiro.PesHandle.Nome : ""),
                                (financeiro.PesHandle == null ? "" : financeiro.PesHandle.Tipo == "F" ? financeiro.PesHandle.Apelido : financeiro.PesHandle.Fantasia),
                                financeiro.NotaNumero,
                                "",
                                (financeiro.TpdocHandle != null ? financeiro.TpdocHandle.Descricao : ""),
                                "",
                                financeiro.Documento,
                                Convert.ToInt16(financeiro.Docparc).ToString(),
                                financeiro.QuantParc.ToString(),
                                financeiro.Data.HasValue ? financeiro.Data.Value.ToShortDateString().Substring(3) : "",
                                (financeiro.BanHandle != null ? financeiro.BanHandle.Nome : ""),
                                "",
                                "");

                handleHistorico = historico.Handle;
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // Sends the record handle, the date without time, the amount, the history handle,
                // the complement and the logged-in user's login.
                new FinanceiroBLL().CancelarMovimentos(
                    financeiro.Handle,
                    DateTimeUtil.RemoveHoras(edtDataCancel.DateTime),
                    Convert.ToDecimal(edtValorCancel.EditValue),
                    handleHistorico,
                    edtHisComplemento.Text,
                    GlobalUsuario.Usuario.Login);

                // Only this path sets OK, so a caller can tell that a cancellation was saved. Sair
                // closes without it.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Validações

        /// <summary>
        /// Checks the date, then the posting period, then the amount, then the history. The first
        /// failure focuses that field and returns false. The amount must be above zero and no
        /// greater than Saldo, so a Saldo of 100.00 accepts 0.01 through 100.00.
        /// </summary>
        private bool ValidarCampos()
        {
            // Data
            if (String.IsNullOrEmpty(edtDataCancel.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtDataCancel.CanFocus) edtDataCancel.Focus();
                return false;
            }
            // Failures here show no message from this method; only the field is focused.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataCancel.DateTime, true, "Data de Cancelamento"))
            {
                if (edtDataCancel.CanFocus) edtDataCancel.Focus();
                return false;
            }

            // Valor
            if (String.IsNullOrEmpty(edtValorCancel.Text) || Convert.ToDecimal(edtValorCancel.EditValue) <= 0)
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Valor a Cancelar"));
                if (edtValorCancel.CanFocus) edtValorCancel.Focus();
                return false;
            }
            else if (Convert.ToDecimal(edtValorCancel.EditValue) > financeiro.Saldo)
            {
                ControlMessage.ShowMessage("O Valor a Cancelar não pode ser maior que o Saldo do Documento." +
                    "\nSaldo do Documento = " + financeiro.Saldo.ToString("N2"));
                if (edtValorCancel.CanFocus) edtValorCancel.Focus();
                return false;
            }

            // Histórico
            if (String.IsNullOrEmpty(lkpHistorico.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Histórico"));
                if (lkpHistorico.CanFocus) lkpHistorico.Focus();
                return false;
            }

            return true;
        }
        #endregion
    }
}
