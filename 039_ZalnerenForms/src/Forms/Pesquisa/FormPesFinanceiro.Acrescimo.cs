/*
 * Event handlers and overrides for the financial search form. The surcharge action loads the
 * focused record, copies it and its movements into temporary entities, and edits them in a dialog.
 * If the dialog is confirmed, it raises the record's value, saves it, writes the temporary
 * movements back, runs the abatement update and reloads the grid. Other handlers show who created
 * and changed the record, open its linked service order, remove its bank slips, and switch the
 * form's key and texts for the cheque view.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFinanceiro : FormPesAbas
    {
        private void btnAcrescimo_Click(object sender, EventArgs e)
        {
            int handle = getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                Recpag fin = new EntityManagerBLL().Load<Recpag>(handle);

                // Only records with a positive balance can be edited here, because the dialog
                // receives that balance through _saldoDocumento.
                if (fin.Saldo > 0m)
                {
                    IList<Movimentos> listMovtos = new FinanceiroBLL().ListMovimentosPorFinanceiro(fin);
                    TempFinanceiro tempFin = new TempFinanceiro();
                    IList<TempFinanceiroMovto> listTemporaria = new List<TempFinanceiroMovto>();
                    // Fills tempFin and listTemporaria from the record and its movements, so the
                    // dialog works on copies rather than on the live movements.
                    FinanceiroBLL.setFinanceiroParaTemporarias(fin, listMovtos, tempFin, listTemporaria);

                    // The outer try makes sure the temporary copies are deleted even when the
                    // dialog is cancelled or a later step throws.
                    try
                    {
                        FormManFinTempMovimentos frmMan = new FormManFinTempMovimentos()
                        {
                            _tempFin = tempFin,
                            KeyValue = null,
                            _saldoDocumento = fin.Saldo,
                            _abatimento = true,
                            Operation = OperationForm.Insert,
                            _ehAcrescimo = true
                        };

                        try
                        {
                            if (frmMan.ShowDialog() == DialogResult.OK)
                            {

                                // Stamps the change with the current login and with today's date
                                // and time, which are stored in separate fields.
                                fin.AUsu = GlobalUsuario.Usuario.Login;
                                fin.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                                fin.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                                // The value typed in the dialog's edtValor is added to the record.
                                // For example, a value of 100 plus an entry of 15 saves 115.
                                if (frmMan._ehAcrescimo)
                                    fin.Valor += Convert.ToDecimal(frmMan.edtValor.EditValue);

                                // The entity manager is cleared before the loaded record is
                                // written back by its handle.
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().UpdateAutoTransaction(fin, fin.Handle);

                                // Reloads the temporary movements from storage, so the list
                                // includes the rows the dialog saved.
                                listTemporaria = new FinanceiroBLL().ListTempMovimentosPorFinanceiro(tempFin);

                                // The highest Sequencia among the temporary movements is passed to
                                // the abatement update. For example, sequences 1, 2 and 4 give 4.
                                short tempMovtoMaxSeq = listTemporaria.Max(m => m.Sequencia);

                                FinanceiroBLL.setTemporariasParaFinanceiro(fin, listMovtos, tempFin, listTemporaria, GlobalUsuario.Usuario.Login);

                                // Runs after the movements are copied back, so the update sees the
                                // new movements together with tempFin's handle and that sequence.
                                FinanceiroBLL.pFinanceiro_Atualizar_Abatimentos(fin.Handle, false, tempFin.Handle, tempMovtoMaxSeq, GlobalUsuario.Usuario.Login);

                                // Refreshes the grid and positions it on the edited record.
                                LoadData(fin.Handle);

                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                            }
                        }
                        finally
                        {
                            if (frmMan != null)
                                frmMan.Dispose();
                        }
                    }
                    finally
                    {
                        FinanceiroBLL.ExcluirTemporaria(tempFin);
                    }
                }
                else
                {
                    ControlMessage.ShowMessage(ResourceMessage.DocumentoNaoPossuiSaldo);
                    return;
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Chave and, for the cheque view, the form's name, title and button text are set before
        /// base.BeforeLoadForm, so the base load already uses them.
        /// </summary>
        protected override void BeforeLoadForm()
        {
            Chave = _visaoChequePre ? "PesFinanceiroCheque" : "PesFinanceiro";

            if (_visaoChequePre)
            {
                this.nameForm = "PesFinanceiroCheque";
                this.textoTela = "Cheques";
                this.Text = this.textoTela;
                this.btnPrepararBaixas.Text = "Depósito";
            }
            base.BeforeLoadForm();
        }

        /// <summary>
        /// Shows the insertion (I) and last-change (A) date, time and user of the focused record.
        /// Missing dates or times show as empty text. When no record is focused, nothing happens.
        /// </summary>
        private void bbi_ConsultaUsuario_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = getHandlePosicionadoNoGridRecPag();
            if (handle > 0)
            {
                using (FormVisualizarInformacoesManutencao frm = new FormVisualizarInformacoesManutencao())
                {
                    var fin = new EntityManagerBLL().Load<Recpag>(handle);
                    frm.lblIData.Text = fin.IData.HasValue ? DateTimeUtil.DateTimeToStr(fin.IData) : "";
                    frm.lblIHora.Text = fin.IHora.HasValue ? DateTimeUtil.TimeToStr(fin.IHora) : "";
                    frm.lblIUsu.Text = fin.IUsu;
                    frm.lblAData.Text = fin.AData.HasValue ? DateTimeUtil.DateTimeToStr(fin.AData) : "";
                    frm.lblAHora.Text = fin.AHora.HasValue ? DateTimeUtil.TimeToStr(fin.AHora) : "";
                    frm.lblAUsu.Text = fin.AUsu;
                    frm.ShowDialog();
                }
            }
        }

        private void barBtnConsultarOS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The handle is read before the row check. If no row is focused, the helper returns 0
            // and the selection message is shown instead.
            int handle = getOsHandlePosicionadoNoGridRecPag();
            if (gridViewPes.GetFocusedDataRow() != null)
            {
                if (handle > 0)
                    OsUtil.ConsultarOs(handle.ToString());
                else
                    ControlMessage.ShowMessage("O documento não possui Ordem de Serviço!");
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
        }

        /// <summary>
        /// Reads the focused row's os_handle as an int. It returns 0 when no row is focused or when
        /// the cell can't be unboxed to int, for example a database null, because that exception is
        /// swallowed.
        /// </summary>
        private int getOsHandlePosicionadoNoGridRecPag()
        {
            DataRow dataRow = gridViewPes.GetFocusedDataRow();
            int parcelas = 0;

            try
            {
                parcelas = dataRow != null ? (int)gridViewPes.GetFocusedRowCellValue("os_handle") : 0;
            }
            catch (Exception)
            {
            }
            return parcelas;
        }

        private void barButtonExcluirBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the focused row's handle only when the grid has rows. Otherwise the handle is 0
            // and the method does nothing.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                var limpezaBoletoBLL = new LimpezaBoleto();
                if (limpezaBoletoBLL.PossuiBoletoFinanceiro(handle))
                {
                    // The confirmation defaults to No, so the slips are removed only when the user
                    // explicitly agrees.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;\n- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;\n- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;\n\nConfirma a exclusão dos Boletos ? "))
                    {

                        var user = GlobalUsuario.Usuario.Login;
                        var pathConfig = GlobalUsuario.PathConfig;


                        // Removal needs the current login and the configuration path along with
                        // the record's handle.
                        limpezaBoletoBLL.LimpBoletoFinanceiro(handle, user, pathConfig);

                    }
                }
                else
                {
                    ControlMessage.ShowMessage("A Nota não porssui boleto.");
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
