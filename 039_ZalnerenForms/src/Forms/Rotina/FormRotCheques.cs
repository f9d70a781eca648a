/*
 * Collects a range of lot sequences, a cheque layout and a printer destination, and asks
 * FinanceiroBLL for the formatted cheque lines. It writes those lines to CHEQUE.txt under the
 * system path and copies that file onto the path held in the printer field. The layout and printer
 * fields are filled from a search dialog opened by their buttons, and typed text is resolved when
 * focus leaves or the value is validated. When recpagLote is set before the form is shown, both
 * sequence fields start at its Handle. ValidarCampos gates the confirm click.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using NHibernate.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotCheques : FormBase
    {
        /// <summary>
        /// Read only by FormRotCheques_Shown, so it has an effect only if assigned before the form
        /// is first displayed.
        /// </summary>
        public RecpagLote recpagLote { get; set; }

        public FormRotCheques()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Eventos Lookups

        /// <summary>
        /// The Plus button (F5 in the designer) opens FormPesFmtCheque modally and puts the chosen
        /// handle into the field as text; a Delete button clears the value.
        /// </summary>
        private void lkpModCopiaDoCheque_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            #region Lookup

            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frmLockup = new FormPesFmtCheque())
                {
                    frmLockup.ShowDialog();
                    // A dialog closed with donotlookup set yields null, and a null result leaves
                    // the current text untouched.
                    object retorno = (frmLockup.donotlookup == false) ? frmLockup.GetValueSelectedByFieldName("handle") : null;

                    if (retorno != null)
                        this.lkpModCopiaDoCheque.Text = (retorno == null) ? "" : retorno.ToString();
                }

                // Focus Control
                this.lkpModCopiaDoCheque.Focus();
            }
            #endregion

            #region Limpar Campos

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpModCopiaDoCheque.EditValue = null;
            }

            #endregion
        }

        private void lkpModCopiaDoCheque_Leave(object sender, EventArgs e)
        {
            // LookupFmtChequeHandleDesc resolves the typed text into a Fmtcheque; when one is
            // found, the bare handle is replaced by its Handle_Descricao text.
            Fmtcheque fmtCheque = LookupFmtCheque.LookupFmtChequeHandleDesc<Fmtcheque>(this.lkpModCopiaDoCheque, "Handle_Descricao");

            if (fmtCheque != null)
            {
                this.lkpModCopiaDoCheque.Text = fmtCheque.Handle_Descricao;
            }
        }

        /// <summary>
        /// Same flow as the copy-layout field, but this field's text is the one btnConfirmar_Click
        /// splits on '|' to get the layout handle.
        /// </summary>
        private void lkpModDoCheque_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            #region Lookup

            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var frmLockup = new FormPesFmtCheque())
                {
                    frmLockup.ShowDialog();
                    object retorno = (frmLockup.donotlookup == false) ? frmLockup.GetValueSelectedByFieldName("handle") : null;

                    if (retorno != null)
                        this.lkpModDoCheque.Text = (retorno == null) ? "" : retorno.ToString();
                }

                // Focus Control
                this.lkpModDoCheque.Focus();
            }
            #endregion

            #region Limpar Campos

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpModDoCheque.EditValue = null;
            }

            #endregion
        }

        private void lkpModDoCheque_Leave(object sender, EventArgs e)
        {
            // After resolution the text starts with the handle, which is what the split in
            // btnConfirmar_Click relies on.
            Fmtcheque fmtCheque = LookupFmtCheque.LookupFmtChequeHandleDesc<Fmtcheque>(this.lkpModDoCheque, "Handle_Descricao");

            if (fmtCheque != null)
            {
                this.lkpModDoCheque.Text = fmtCheque.Handle_Descricao;
            }
        }

        /// <summary>
        /// The printer search is opened by the Ellipsis button, not Plus as in the layout fields.
        /// </summary>
        private void lkpImpressora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            #region Lookup

            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (var frmLockup = new FormPesImpressoras())
                {
                    frmLockup.ShowDialog();
                    object retorno = (frmLockup.donotlookup == false) ? frmLockup.GetValueSelectedByFieldName("handle") : null;

                    if (retorno != null)
                        this.lkpImpressoras.Text = (retorno == null) ? "" : retorno.ToString();
                }

                // Focus Control
                this.lkpImpressoras.Focus();
            }
            #endregion

            #region Limpar Campos

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpImpressoras.EditValue = null;
            }

            #endregion
        }

        private void lkpImpressora_Validated(object sender, EventArgs e)
        {
            // The resolved Caminho becomes the field text, and btnConfirmar_Click uses that text
            // as the destination path of File.Copy.
            Impressoras impressoras = new LookupImpressora().LookupImpressorasHandleDescricao<Impressoras>(this.lkpImpressoras, "Caminho");

            if (impressoras != null)
            {
                this.lkpImpressoras.Text = impressoras.Caminho;
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Checks in order: initial sequence, final sequence, cheque layout, first cheque. It stops
        /// at the first empty field, shows the required-field message with its name, and moves
        /// focus there when the control can take it.
        /// </summary>
        public bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(edtSeqInicial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Sequência Inicial"));
                if (edtSeqInicial.CanFocus)
                    edtSeqInicial.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(edtSeqFinal.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Sequência Final"));
                if (edtSeqFinal.CanFocus)
                    edtSeqFinal.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(lkpModDoCheque.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Modelo Cheque"));
                if (lkpModDoCheque.CanFocus)
                    lkpModDoCheque.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(edtPrimeiroCheque.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Primeiro Cheque"));
                if (edtPrimeiroCheque.CanFocus)
                    edtPrimeiroCheque.Focus();
                return false;
            }

            return true;
        }

        #endregion

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (this.ValidarCampos())
            {
                // The wait message is opened before the try so the finally block closes it even
                // when the BLL call or the file work throws.
                ControlMessage.ShowMessageWait("Iniciando o processo de impressão... Aguarde");
                try
                {
                    // A layout text such as "3|Modelo padrão" splits into "3" and "Modelo padrão",
                    // and Convert.ToInt32 turns "3" into the layout handle 3.
                    String[] hFmtCheque = lkpModDoCheque.Text.Split('|');
                    // edtPrimeiroCheque is among the fields ValidarCampos requires.
                    // Convert.ToInt32 of empty text throws FormatException, while a null EditValue
                    // in the sequence fields converts to 0.
                    IList<p_Impressao_Cheque> data = new FinanceiroBLL().Impressao_Cheque(Convert.ToInt32(edtSeqInicial.EditValue),
                                                                                            Convert.ToInt32(edtSeqFinal.EditValue),
                                                                                            Convert.ToInt32(hFmtCheque[0]),
                                                                                            rdoOrdemImpressao.Text,
                                                                                            Convert.ToInt32(edtPrimeiroCheque.Text),
                                                                                          chkReImpressao.Checked);
                    // The system path is joined by plain concatenation, so it must already end
                    // with a directory separator for CHEQUE.txt to land inside it.
                    string caminho = System.IO.Path.GetFullPath(AppConfig.getPathSistema() + "CHEQUE.txt");
                    // When no lines come back, the file is neither rewritten nor copied.
                    if (data != null && data.Any())
                    {

                        // CreateText replaces any earlier CHEQUE.txt, and each returned row
                        // becomes one line in the order the BLL returned them.
                        System.IO.StreamWriter file = System.IO.File.CreateText(caminho);
                        foreach (var print in data)
                            file.WriteLine(print.linha);
                        file.Flush();
                        file.Close();
                        // The third argument lets the copy overwrite whatever already exists at
                        // the printer field's path.
                        System.IO.File.Copy(caminho, lkpImpressoras.Text, true);
                    }

                    // Closing before the final message keeps "Processo Finalizado" from appearing
                    // under the wait message; the finally block still runs afterwards.
                    ControlMessage.CloseMessageWait();
                    ControlMessage.ShowMessage("Processo Finalizado");
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

            }
        }

        /// <summary>
        /// Shown is raised on first display, after the designer setup. With a lot whose Handle is
        /// 42, both fields become 42, so a single lot is printed unless the user edits the range.
        /// </summary>
        private void FormRotCheques_Shown(object sender, EventArgs e)
        {
            if (this.recpagLote != null)
            {
                edtSeqInicial.EditValue = recpagLote.Handle;
                edtSeqFinal.EditValue = recpagLote.Handle;
            }
        }
    }
}
