/*
 * A modal dialog that cancels the invoice identified by _handleNota for the branch in _filial. The
 * constructor fills in the current date-time and the logged-in user's login, and the Shown handler
 * loads the invoice. Confirm then validates the fields and picks a route. Model 65 or 55 invoices
 * with status "AUTORIZADA" go through DocEletronicoBll.CancelarNF, and every other invoice goes
 * through FaturamentoBLL.Cancelar_Faturamento. Both properties must be set before the form is
 * shown, and the caller reads the outcome from DialogResult.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotCancelamentoFaturamento : FormBase
    {
        /// <summary>
        /// Assigned only in the Shown handler, so it is null before the form is shown;
        /// btnConfirmar_Click reads it without a check.
        /// </summary>
        private Notas nota;

        public int _handleNota { get; set; }
        public SigFiliais _filial { get; set; }

        public FormRotCancelamentoFaturamento()
        {
            InitializeComponent();

            edtDataHora.EditValue = DateTimeUtil.GetDataHoraAtual();
            edtUsuario.EditValue = GlobalUsuario.Usuario.Login;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                try
                {
                    // Authorized electronic documents are cancelled through the document service,
                    // which receives the motive text and the full date-time.
                    if (nota.ModeloDocto == 65 && nota.NfeStatus == "AUTORIZADA")
                    {
                        DocEletronicoBll docEletronicoBll = new DocEletronicoBll(65, _filial.Handle, GlobalUsuario.Usuario.Login);
                        
                        Retorno retorno = docEletronicoBll.CancelarNF(_handleNota, lkpMotivo.Text, edtDataHora.DateTime, edtUsuario.Text, false);
                        if (!retorno.IsValid)
                            ControlMessage.ShowMessageError(retorno.Message);

                        // No separates a rejected cancellation from success (OK); the Sair button
                        // and any exception below both give Cancel.
                        this.DialogResult = retorno.IsValid ? DialogResult.OK : DialogResult.No;
                        this.Close();
                    }
                    else if (nota.ModeloDocto == 55 && nota.NfeStatus == "AUTORIZADA")
                    {
                        DocEletronicoBll docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);
                        
                        Retorno retorno = docEletronicoBll.CancelarNF(_handleNota, lkpMotivo.Text, edtDataHora.DateTime, edtUsuario.Text, false);
                        if (!retorno.IsValid)
                            ControlMessage.ShowMessageError(retorno.Message);

                        this.DialogResult = retorno.IsValid ? DialogResult.OK : DialogResult.No;
                        this.Close();
                    }
                    else
                    {
                        // Unlike the electronic routes, this one strips the time from the date and
                        // sends the motive editor's EditValue as a string.
                        FaturamentoBLL.Cancelar_Faturamento(_handleNota, DateTimeUtil.RemoveHoras(edtDataHora.DateTime), edtUsuario.Text, lkpMotivo.EditValue.ToString(), false);
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the services is shown to the user, and the dialog closes
                    // as Cancel.
                    ControlMessage.ShowMessageError(ex.Message);
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending editor when it
        /// can take focus. The order is: empty date, date outside the posting period, empty motive,
        /// then a motive under 15 characters after trimming. For example, "  cliente desistiu "
        /// trims to 16 characters and passes. The period check gets the field label, and this
        /// method shows no message for it.
        /// </summary>
        public Boolean ValidarCampos()
        {
            if (string.IsNullOrEmpty(edtDataHora.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data de Cancelamento"));
                if (edtDataHora.CanFocus)
                    edtDataHora.Focus();

                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtDataHora.DateTime, true, "Data de Cancelamento"))
            {
                if (edtDataHora.CanFocus)
                    edtDataHora.Focus();

                return false;
            }
            else if (string.IsNullOrEmpty(lkpMotivo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Motivo"));
                if (lkpMotivo.CanFocus)
                    lkpMotivo.Focus();

                return false;
            }
            else if (lkpMotivo.Text.Trim().Length < 15)
            {
                ControlMessage.ShowMessage("O motivo deve possuir pelo menos 15 caracteres.");
                if (lkpMotivo.CanFocus)
                    lkpMotivo.Focus();

                return false;
            }

            return true;
        }

        private void FormRotCancelamentoFaturamento_Shown(object sender, System.EventArgs e)
        {
            // Loaded here rather than in the constructor because _handleNota is assigned as a
            // property after construction.
            nota = new NotasBLL().LoadNota(_handleNota);
        }

        #region Eventos lkpMotivo

        private void lkpMotivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the glyph button, bound to F5, opens the search; the combo button keeps the
            // editor's own drop-down.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (FormPesMotivoCancelamento frmPesquisa = new FormPesMotivoCancelamento())
                {
                    frmPesquisa.ShowDialog();

                    // When donotlookup is set, the selection is ignored; otherwise the chosen
                    // row's "handle" becomes the text, which the Leave handler can later resolve.
                    object value = frmPesquisa.donotlookup ? null : frmPesquisa.GetValueSelectedByFieldName("handle");
                    if (value != null)
                        lkpMotivo.Text = (value == null) ? string.Empty : value.ToString();
                }

                lkpMotivo.Focus();
            }
        }

        private void lkpMotivo_Leave(object sender, System.EventArgs e)
        {
            // Resolution runs only while the editor is editable, and a found record replaces the
            // typed code or text with its Descricao.
            if (lkpMotivo.Enabled && !lkpMotivo.Properties.ReadOnly)
            {
                var pic = LookupMotivoCancelamento.LookupMotivoCancelamentoPorCodigoDescricao<MotivoCancelamento>(lkpMotivo, "Descricao", false);

                if (pic != null)
                    lkpMotivo.Text = pic.Descricao;
            }
        }

        #endregion
    }
}
