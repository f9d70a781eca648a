/*
 * Handles the NFe manager form's batch and single-record actions: DANFE printing of checked notes,
 * correction-letter (CCe) editing, viewing, printing and e-mailing, grid exports and layouts, bulk
 * checking, and some side dialogs. Row selection lives in the boolean aux_proc column of
 * gridViewNotasNFe. AtualizarTotaisSelecionados rebuilds _listHandleSelecionados and the count and
 * total editors from that column, and ManterRegistrosSelecionados writes the list back onto the
 * rows. Batch printing gathers per-note outcomes in _logExecucao, which ExibirLogExecucao shows
 * afterwards. The single-record actions read the focused row and show SelecioneUmRegistro when
 * there is none.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        #region Métodos

        /// <summary>
        /// Returns true only when the editor holds the path of an existing file. On an empty field
        /// or a missing file it shows the matching message built with nomeCampo, focuses the editor
        /// if it can take focus, and returns false. The empty check uses the raw text but the
        /// existence check trims it, so whitespace-only text passes the first check and then fails
        /// as a missing file.
        /// </summary>
        private bool ValidarArquivoMensagemEmail(ButtonEdit edtMensagem, string nomeCampo)
        {
            if (string.IsNullOrEmpty(edtMensagem.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, nomeCampo));
                if (edtMensagem.CanFocus) edtMensagem.Focus();
                return false;
            }

            if (!File.Exists(edtMensagem.Text.Trim()))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ArquivoNaoEncontrado, nomeCampo));
                if (edtMensagem.CanFocus) edtMensagem.Focus();
                return false;
            }

            return true;
        }

        #endregion Métodos

        #region Cartas de Correção

        /// <summary>
        /// Stores the typed number as an int in EditValue when focus leaves. An empty field is left
        /// untouched, and Convert.ToInt32 throws for text that is not a number within the int
        /// range.
        /// </summary>
        private void edtInutNumero_I_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtInutNumero_I.Text))
                edtInutNumero_I.EditValue = Convert.ToInt32(edtInutNumero_I.Text);
        }

        /// <summary>
        /// Same normalisation as the initial-number editor, applied to the final number of the
        /// range.
        /// </summary>
        private void edtInutNumero_F_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtInutNumero_F.Text))
                edtInutNumero_F.EditValue = Convert.ToInt32(edtInutNumero_F.Text);
        }

        /// <summary>
        /// Prints the DANFE of every checked note whose current status allows it, marks it as
        /// printed and logs one line per outcome. The log and the wait message are always closed
        /// and shown afterwards.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Counts checked rows straight from the grid cells, not from _listHandleSelecionados,
            // so a checkbox still being edited is included.
            int tamanho = getQtdRegistrosSelecionados();

            if (tamanho > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation("Confirma a impressão do(s) registro(s) ?")) return;

                GridColumn colunaProcessar = gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");
                GridColumn colunaHandle = gridViewNotasNFe.Columns.ColumnByFieldName("handle");

                // Holds the handle of the last checked row reached. The finally block reloads the
                // grid on it, and stays empty when no checked row was processed.
                var handleNota = "";

                // Cleared first so the log shown at the end holds only this run's outcomes.
                _logExecucao.Clear();
                ControlMessage.ShowMessageWait("Imprimindo DANFE, aguarde...");

                try
                {
                    for (int r = 0; r < gridViewNotasNFe.DataRowCount; r++)
                    {
                        object regProcessar = gridViewNotasNFe.GetRowCellValue(r, colunaProcessar);

                        // The cast needs every row's aux_proc cell to hold a boolean.
                        if ((bool) regProcessar)
                        {
                            handleNota = Convert.ToString(gridViewNotasNFe.GetRowCellValue(r, colunaHandle));
                            // The note is reloaded from the database, so the status test uses its
                            // current state rather than the grid's copy.
                            var nota = new NotasBLL().LoadNota(Convert.ToInt32(handleNota));
                            // Notes in any other status are not printed or logged. Each such
                            // checked row raises its own message box, so three such rows mean
                            // three pop-ups during the run.
                            if (nota.NfeStatus == "AUTORIZADA" || nota.NfeStatus == "CANCELADA")
                            {
                                var rotorno = docEletronicoBll.Imprimir(nota.Handle);

                                // A failed print is logged only when it carries a message, so a
                                // failure with an empty msg leaves no trace in the log.
                                if (rotorno.isValid)
                                {
                                    // Only the first linked NFe record is updated, and only when
                                    // its flag is not already "SIM", which avoids a needless
                                    // write. If no record is found, the print is still logged as
                                    // done.
                                    var notaNota = new NotasBLL().ListNotaNFe(nota).FirstOrDefault();
                                    if (notaNota != null && notaNota.DanfeImpressa != "SIM") 
                                    {
                                        notaNota.DanfeImpressa = "SIM";
                                        new EntityManagerBLL().UpdateAutoTransaction(notaNota, notaNota.Handle);
                                    }

                                    _logExecucao.Add(handleNota + " -> DANFE impressa.");
                                }
                                else if (!string.IsNullOrEmpty(rotorno.msg))
                                    _logExecucao.Add(handleNota + " -> " + rotorno.msg);
                            }
                            else
                                ControlMessage.ShowMessageExclamation("A Nota deve estar com status AUTORIZADA ou CANCELADA.");
                        }
                    }
                }
                finally
                {
                    // Runs even when printing throws, so the grid is reloaded, the wait message
                    // closed and any partial log shown before the exception propagates.
                    if (!string.IsNullOrEmpty(handleNota))
                        LoadData(Convert.ToInt32(handleNota));

                    ControlMessage.CloseMessageWait();
                    ExibirLogExecucao("Imprimir");
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Maps the configured ReceitaModo to a position: "FS-IA" 1, "FS-DA" 2, "SVC-AN" 3,
        /// "SVC-RS" 4. The comparison is exact and case-sensitive, so "svc-an", an empty value or
        /// null all give 0.
        /// </summary>
        private int getIndexModo()
        {
            if (_configNFe.ReceitaModo == "FS-IA") return 1;
            if (_configNFe.ReceitaModo == "FS-DA") return 2;
            if (_configNFe.ReceitaModo == "SVC-AN") return 3;
            if (_configNFe.ReceitaModo == "SVC-RS") return 4;

            return 0; //Normal
        }

        /// <summary>
        /// Fills the event date and time with the current moment only when it is still empty, so a
        /// value the user typed is kept.
        /// </summary>
        private void edtCCeChave_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtCCeDtHrEvento.Text))
                edtCCeDtHrEvento.DateTime = DateTimeUtil.GetDataHoraAtual();
        }

        /// <summary>
        /// Opens model editing for the focused correction letter through an NFeController, which
        /// the using block disposes. The filial handle is passed as text.
        /// </summary>
        private void btnCCeEditarModelo_Click(object sender, EventArgs e)
        {
            NotaNfeCce nota = null;
            // The focused row must be a NotaNfeCce; the direct cast throws for any other row type.
            if (gridViewCCes.GetFocusedRow() != null) nota = (NotaNfeCce) gridViewCCes.GetFocusedRow();
            if (nota != null)
            {
                using (var controller = new NFeController())
                {
                    var retorno = controller.GetCCeEditarModelo("editarModeloCCe", _handleFilial.ToString(), nota);

                    // A failure is reported only when it comes with a message; an invalid result
                    // with an empty msg passes silently.
                    if (!retorno.isValid && !string.IsNullOrEmpty(retorno.msg))
                        ControlMessage.ShowMessageError("Não foi possível Editar o Modelo para Carta de Correção.\n" +
                                                        retorno.msg);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnCCeVisualizar_Click(object sender, EventArgs e)
        {
            NotaNfeCce nota = null;
            if (gridViewCCes.GetFocusedRow() != null) nota = (NotaNfeCce) gridViewCCes.GetFocusedRow();

            if (nota != null)
            {
                // Same rule as the other CCe actions: the error box appears only when the result
                // is invalid and has a message.
                var retorno = docEletronicoBll.VisualizarCCe(55, nota);

                if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                    ControlMessage.ShowMessageError("Não foi possível visualizar a Carta de Correção.\n" +
                                                    retorno.Message);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnCCeImprimir_Click(object sender, EventArgs e)
        {
            NotaNfeCce nota = null;

            if (gridViewCCes.GetFocusedRow() != null) nota = (NotaNfeCce) gridViewCCes.GetFocusedRow();

            if (nota != null)
            {
                // Printing follows the viewing flow; only an invalid result with a non-empty
                // Message is reported.
                var retorno = docEletronicoBll.ImprimirCCe(55, nota);

                if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                    ControlMessage.ShowMessageError("Não foi possível imprimir a Carta de Correção.\n" +
                                                    retorno.Message);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Asks for confirmation, looks up the note by the letter's chNFe and pre-fills the
        /// configured recipients. It lets the user edit them, then sends and refreshes the CCe
        /// list.
        /// </summary>
        private void btnCCeEnviarEmail_Click(object sender, EventArgs e)
        {
            NotaNfeCce nota = null;
            if (gridViewCCes.GetFocusedRow() != null) nota = (NotaNfeCce) gridViewCCes.GetFocusedRow();

            if (nota != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEnvioEmail))
                {
                    var nfe = NFeBLL.getNotaPorChave(nota.chNFe);
                    var emailDestinatario = NFeController.GetEmailsDestinatarios(_configNFe, nfe);

                    emailDestinatario =
                        ControlMessage.InputBox("E-mail destinatário", "E-mail destinatário", "E-mail destinatário",
                            emailDestinatario);

                    // An empty answer, whether the box was cleared or cancelled, aborts before
                    // anything is sent.
                    if (string.IsNullOrEmpty(emailDestinatario)) return;

                    var retorno = docEletronicoBll.EnviarEmailCCe(55, nota, emailDestinatario);

                    // The list is reloaded whenever the error branch is not taken, which covers
                    // success and also an invalid result with an empty Message.
                    if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                        ControlMessage.ShowMessageError("Não foi possível enviar e-mail da Carta de Correção.\n" +
                                                        retorno.Message);
                    else
                        LoadDataCartasCorrecoes(_handleFilial);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The format is picked by searching the upper-cased path for ".XLSX". "notas.xlsx" exports
        /// as Xlsx and "notas.xls" as Xls, and a path holding ".xlsx" anywhere, even in a folder
        /// name, also goes to Xlsx.
        /// </summary>
        private void mniExpGridCCeExcel_Click(object sender, EventArgs e)
        {
            var retorno = ControlMessage.ShowSaveFileDialog("Documento Excel", gridViewCCes.Name,
                "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(retorno))
            {
                if (retorno.ToUpper().Contains(".XLSX")) gridViewCCes.ExportToXlsx(retorno);
                else gridViewCCes.ExportToXls(retorno);
            }
        }

        private void mniExpGridCCeTxt_Click(object sender, EventArgs e)
        {
            // An empty path from the dialog skips the export.
            var retorno = ControlMessage.ShowSaveFileDialog("Documento Texto", gridViewCCes.Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(retorno)) gridViewCCes.ExportToText(retorno);
        }

        private void mniExpGridCCePdf_Click(object sender, EventArgs e)
        {
            var retorno = ControlMessage.ShowSaveFileDialog("Documento PDF", gridViewCCes.Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(retorno)) gridViewCCes.ExportToPdf(retorno);
        }

        private void mniExpGridCCeHtml_Click(object sender, EventArgs e)
        {
            var retorno = ControlMessage.ShowSaveFileDialog("Documento HTML", gridViewCCes.Name, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(retorno)) gridViewCCes.ExportToHtml(retorno);
        }

        /// <summary>
        /// The layout is stored under the grid's Name, the same key the restore item deletes.
        /// </summary>
        private void mniSalvarLayoutGridCCe_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewCCes, gridViewCCes.Name);
        }

        private void mniRestaurarLayoutGridCCe_Click(object sender, EventArgs e)
        {
            // Deletes the layout stored under the grid's Name by the save item.
            grid_DeleteConfXml(gridViewCCes.Name);
        }

        #endregion

        #region Inutilização

        /// <summary>
        /// Same export logic as the CCe grid, applied to the number-range grid, with the format
        /// chosen by searching the path for ".XLSX".
        /// </summary>
        private void mniExpGridInutExcel_Click(object sender, EventArgs e)
        {
            var retorno = ControlMessage.ShowSaveFileDialog("Documento Excel", gridViewInutilizacoes.Name,
                "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(retorno))
            {
                if (retorno.ToUpper().Contains(".XLSX")) gridViewInutilizacoes.ExportToXlsx(retorno);
                else gridViewInutilizacoes.ExportToXls(retorno);
            }
        }

        private void mniExpGridInutTXT_Click(object sender, EventArgs e)
        {
            var retorno = ControlMessage.ShowSaveFileDialog("Documento Texto", gridViewInutilizacoes.Name,
                "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(retorno)) gridViewInutilizacoes.ExportToText(retorno);
        }

        private void mniExpGridInutPDF_Click(object sender, EventArgs e)
        {
            var retorno = ControlMessage.ShowSaveFileDialog("Documento PDF", gridViewInutilizacoes.Name,
                "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(retorno)) gridViewInutilizacoes.ExportToPdf(retorno);
        }

        private void mniExpGridInutHTML_Click(object sender, EventArgs e)
        {
            var retorno = ControlMessage.ShowSaveFileDialog("Documento HTML", gridViewInutilizacoes.Name,
                "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(retorno)) gridViewInutilizacoes.ExportToHtml(retorno);
        }

        private void mniSalvarLayoutGridInut_Click(object sender, EventArgs e)
        {
            // Stores this grid's layout under its Name, matching the key the restore item removes.
            grid_SaveConfXml(gridViewInutilizacoes, gridViewInutilizacoes.Name);
        }

        private void mniRestaurarLayoutGridInut_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewInutilizacoes.Name);
        }

        #endregion

        /// <summary>
        /// After confirmation, deletes the homologation NFes and reloads both the notes grid, with
        /// handle 0, and the CCe list.
        /// </summary>
        private void btnExcluirNotasHomologacao_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
            {
                ControlMessage.ShowMessageWait("Excluindo NFe-s em Homologação, aguarde...");
                try
                {
                    NotasUtil.NFe_ExcluirNotasEmHomologacao();
                    LoadData(0);
                    LoadDataCartasCorrecoes(_handleFilial);
                }
                finally
                {
                    // Closes the wait message even when deletion or reload throws. FimProcesso is
                    // then skipped, because the exception leaves the method before it.
                    ControlMessage.CloseMessageWait();
                }
                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
        }

        #region Marcar e Desmarcar os registros

        /// <summary>
        /// Sets every data row's aux_proc cell to the given value, then recalculates the totals. If
        /// the column is missing, the error is shown here and again by AtualizarTotaisSelecionados.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            GridColumn colunaProcessar = gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");

            if (colunaProcessar == null)
                ControlMessage.ShowMessageError(
                    "Não foi encontrada a coluna que marca os registros a processar.\n" +
                    "Tente restaurar as configurações do grid.");
            else
                for (int i = 0; i < gridViewNotasNFe.DataRowCount; i++)
                {
                    object regProcessar = marcar;
                    gridViewNotasNFe.SetRowCellValue(i, colunaProcessar, regProcessar);
                }

            AtualizarTotaisSelecionados();
        }

        /// <summary>
        /// Re-applies the checks kept in _listHandleSelecionados, for example after the grid is
        /// reloaded. Rows whose handle is not in the list are unchecked.
        /// </summary>
        private void ManterRegistrosSelecionados()
        {
            GridColumn colunaProcessar = gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");
            GridColumn colunaHandle = gridViewNotasNFe.Columns.ColumnByFieldName("handle");

            if (colunaProcessar == null)
                ControlMessage.ShowMessageError(
                    "Não foi encontrada a coluna que marca os registros a processar.\n" +
                    "Tente restaurar as configurações do grid.");
            else
            {
                if (colunaHandle == null)
                    ControlMessage.ShowMessageError(
                        "Não foi encontrada a coluna 'Controle'.\n" +
                        "Tente restaurar as configurações do grid.");
                else
                    for (int i = 0; i < gridViewNotasNFe.DataRowCount; i++)
                    {
                        var controle = gridViewNotasNFe.GetRowCellValue(i, colunaHandle);
                        // The handle cell must unbox to int. With the list {12, 40}, the row with
                        // handle 40 becomes checked and the row with 13 unchecked.
                        object regProcessar = _listHandleSelecionados.Contains((int) controle);
                        gridViewNotasNFe.SetRowCellValue(i, colunaProcessar, regProcessar);
                    }
            }
        }

        /// <summary>
        /// Each checkbox change recomputes the selection list and the totals.
        /// </summary>
        private void repositoryItemAuxProc_CheckStateChanged(object sender, EventArgs e)
        {
            AtualizarTotaisSelecionados();
        }

        /// <summary>
        /// Rebuilds _listHandleSelecionados and the selected count and total from the aux_proc,
        /// handle and f_totalnota columns. The editors are written even when a column is missing,
        /// in which case they show 0 and a zero total.
        /// </summary>
        private void AtualizarTotaisSelecionados()
        {
            _listHandleSelecionados.Clear();
            // Commits the checkbox being edited, so the click that fired this event is already in
            // the cell values read below.
            gridViewNotasNFe.CloseEditor();

            decimal qtdReg = 0;
            decimal totalNota = 0;

            GridColumn colunaProcessar = gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");
            GridColumn colunaHandle = gridViewNotasNFe.Columns.ColumnByFieldName("handle");
            GridColumn colunaTotalNota = gridViewNotasNFe.Columns.ColumnByFieldName("f_totalnota");

            if (colunaProcessar == null)
                ControlMessage.ShowMessageError(
                    "Não foi encontrada a coluna que marca os registros a processar.\n" +
                    "Tente restaurar as configurações do grid.");
            else
            {
                if (colunaHandle == null)
                    ControlMessage.ShowMessageError(
                        "Não foi encontrada a coluna 'Controle'.\n" +
                        "Tente restaurar as configurações do grid.");
                else
                {
                    if (colunaTotalNota == null)
                        ControlMessage.ShowMessageError(
                            "Não foi encontrada a coluna 'Total'.\n" +
                            "Tente restaurar as configurações do grid.");
                    else
                        for (int r = 0; r < gridViewNotasNFe.DataRowCount; r++)
                        {
                            object regProcessar = gridViewNotasNFe.GetRowCellValue(r, colunaProcessar);
                            object handle = gridViewNotasNFe.GetRowCellValue(r, colunaHandle);
                            object valMoe2 = gridViewNotasNFe.GetRowCellValue(r, colunaTotalNota);

                            // Checked rows need a boolean aux_proc, an int handle and a decimal
                            // f_totalnota. Two checked rows with totals 100.50 and 49.50 give a
                            // count of "2" and a total of 150.00, formatted with N2 in the current
                            // culture.
                            if ((bool) regProcessar)
                            {
                                _listHandleSelecionados.Add((int) handle);

                                qtdReg++;
                                totalNota += (decimal)valMoe2;
                            }
                        }
                }
            }

            edtSelecQtdReg.EditValue = qtdReg.ToString();
            edtSelecQtdTot.EditValue = totalNota.ToString("N2");
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        #endregion

        #region Impressão Individual

        /// <summary>
        /// Shows nothing for an empty log. One to four entries appear in one message box, one per
        /// line. Five or more are written to LogNFe_&lt;acao&gt;.txt in the user's folder and
        /// opened in Notepad; acao "Imprimir" gives LogNFe_Imprimir.txt.
        /// </summary>
        private void ExibirLogExecucao(string acao)
        {
            if (_logExecucao.Count > 0)
            {
                if (_logExecucao.Count < 5)
                {
                    var msg = "";
                    foreach (var log in _logExecucao)
                        msg += "\n" + log;

                    ControlMessage.ShowMessage(msg);
                }
                else
                {
                    // The folder path is joined by plain concatenation, so it must already end
                    // with a directory separator.
                    var fileLogExecucao = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + "LogNFe_" + acao + ".txt";
                    // The old file is deleted before writing, so the file holds only the latest
                    // run.
                    if (File.Exists(fileLogExecucao)) File.Delete(fileLogExecucao);
                    File.WriteAllLines(fileLogExecucao, _logExecucao);

                    if (File.Exists(fileLogExecucao)) System.Diagnostics.Process.Start("notepad.exe", fileLogExecucao);
                }
            }
        }

        /// <summary>
        /// Counts the checked rows by reading each aux_proc cell after committing any open edit.
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            int qtdReg = 0;

            if ((_listHandleSelecionados != null) || (_listHandleSelecionados.Count > 0))
            {
                gridViewNotasNFe.CloseEditor();

                GridColumn colunaProcessar = gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");

                for (int r = 0; r < gridViewNotasNFe.DataRowCount; r++)
                {
                    object regProcessar = gridViewNotasNFe.GetRowCellValue(r, colunaProcessar);

                    // Each cell must hold a boolean for the cast to succeed.
                    if ((bool) regProcessar)
                        qtdReg++;
                }
            }

            return qtdReg;
        }

        #endregion

        #region métodos Genéricos

        /// <summary>
        /// Opens the filter dialog keyed to the current filial; filial 7 gives "_Filial_7", and no
        /// filial gives an empty key. It reloads the data and returns true only when the dialog
        /// closes with OK; the dialog is disposed either way.
        /// </summary>
        private bool ExecutarFiltro()
        {
            using (var filtroTela = new FormFiltroGerenciadorNFe())
            {
                filtroTela.textoTelaFiltro = _filial != null ? "_Filial_" + _filial.Handle.ToString() : "";

                filtroTela.ShowDialog();
                if (filtroTela.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }

            return false;
        }

        private void AtualizarLayoutTotalizadores()
        {
            var mostrarTodos =
                new ParametrosBLL().getValorParametro("FATURAMENTO", "MOSTRAR_TOTALIZADORES_NOTA").ToUpper();
            var mostrar =
                (((mostrarTodos == "TODOS") ||
                  ((mostrarTodos == "ADMINISTRADORES") && GlobalUsuario.Usuario.Administrador)) ||
                 ((mostrarTodos == "GERENTES") && (GlobalUsuario.Usuario.Gerente || GlobalUsuario.Usuario.Administrador)));

            if (mostrar)
            {
                gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.Sum;
                // '\0' turns masking off, so the selected total is shown in clear.
                edtSelecQtdTot.Properties.PasswordChar = '\0';
            }
            else
            {
                gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.None;
                // Hidden totals get no grid footer sum, and the selected-total editor masks its
                // text with asterisks.
                edtSelecQtdTot.Properties.PasswordChar = '*';
            }
        }

        #endregion métodos Genéricos

        #region Buttons

        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        private void bbtnPedidosVinculados_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the focused row's handle when the grid has rows, otherwise 0, which leads to
            // the selection message. The cell must unbox to int.
            var handleNota = (gridViewNotasNFe.RowCount > 0
                ? (int) gridViewNotasNFe.GetFocusedRowCellValue("handle")
                : 0);

            if (handleNota > 0)
            {
                using (var movimentacoes = new FormRotMovimentacoesNota())
                {
                    movimentacoes._handleNota = handleNota;
                    movimentacoes.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbtnConsultarFinanceiro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same focused-handle rule as the linked-orders item; 0 means no selection.
            var handleNota = (gridViewNotasNFe.RowCount > 0
                ? (int) gridViewNotasNFe.GetFocusedRowCellValue("handle")
                : 0);

            if (handleNota > 0)
            {
                using (var frmPesFinanceiro = new FormPesFinanceiro())
                {
                    // Opens the financial search as a normal window, not a lookup, filtered by the
                    // origin "Nota" and this handle.
                    frmPesFinanceiro._origemFinanceiro = new Tuple<string, int>("Nota", Convert.ToInt32(handleNota));
                    frmPesFinanceiro.isLookup = false;
                    frmPesFinanceiro.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnImportarNFe_Click(object sender, EventArgs e)
        {
            // Passes the current filial to the import screen and reloads the grid once it closes,
            // whatever the dialog result.
            using (var importarNFe = new FormRotImpNFe())
            {
                importarNFe._filial = this._filial;
                importarNFe.ShowDialog();

                LoadData();
            }
        }

        /// <summary>
        /// The Plus button opens a folder browser that starts at the current text, or "C:" when
        /// empty. Any result other than Cancel replaces the text, and the Delete button clears it.
        /// </summary>
        private void edtDownloadDiretorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var dialog = new FolderBrowserDialog())
                {
                    dialog.SelectedPath = string.IsNullOrEmpty(edtDownloadDiretorio.Text) ? @"C:" : edtDownloadDiretorio.Text;

                    var resultado = dialog.ShowDialog();

                    if (!(resultado == DialogResult.Cancel))
                        edtDownloadDiretorio.Text = dialog.SelectedPath;
                }
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                edtDownloadDiretorio.Text = string.Empty;
        }

        private void btnValidar_Click(object sender, EventArgs e)
        {
            // The focused handle comes back as text; int.Parse throws if it is not numeric.
            var handelePedido = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(handelePedido))
            {
                var retorno = docEletronicoBll.Auditar(55, int.Parse(handelePedido), true);

                if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                    ControlMessage.ShowMessageError(retorno.Message);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Edits the configured document list in a dialog. It saves the NFe configuration only when
        /// the dialog returns OK and the list differs by the != comparison from the current value.
        /// </summary>
        private void btnPessoasAutorizadasXml_Click(object sender, EventArgs e)
        {
            using (var form = new FormNFePessoasAutorizadasXml())
            {
                form._listaDocumentos = _configNFe.DownloadPessoasAutorizadasXml;
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                {
                    if (_configNFe.DownloadPessoasAutorizadasXml != form._listaDocumentos)
                    {
                        _configNFe.DownloadPessoasAutorizadasXml = form._listaDocumentos;

                        // The entity manager is cleared before the configuration is saved, each
                        // call on a new EntityManagerBLL instance.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().SaveAutoTransaction(_configNFe);
                    }
                }
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            btnReport.ShowDropDown();
        }

        /// <summary>
        /// Adds one drop-down button per report linked to this screen and user, and hides the
        /// report button when there are none. Each item takes the report handle as Id and a name
        /// such as "btnReport15", carries Tag -1, and is wired to reportItem_ItemPress.
        /// </summary>
        private void CarregarRelatoriosDaTela()
        {
            var lstRelatorios = RelatorioBLL.ListRelatoriosPorTela(handleTela, GlobalUsuario.Usuario.Nome);

            if (lstRelatorios.Any())
            {
                foreach (var relatorio in lstRelatorios)
                {
                    var itemRelatorio = new BarButtonItem();
                    itemRelatorio.Id = relatorio.Handle;
                    itemRelatorio.Tag = -1;
                    itemRelatorio.Name = $"btnReport{relatorio.Handle}";
                    itemRelatorio.Caption = relatorio.Descricao;
                    itemRelatorio.DropDownControl = popReport;
                    itemRelatorio.ItemPress += reportItem_ItemPress;
                    popReport.AddItem(itemRelatorio);
                }
            }
            else
                btnReport.Visible = false;
        }

        #endregion Buttons
    }
}
