/*
 * Runs the secondary actions of the CT-e manager screen as event handlers on the shared form
 * state. These include file backup with optional e-mail, message-file editing, DACTE printing,
 * correction-letter (CCe) actions, grid export and layout storage, deletion of homologation CT-es,
 * filtering, the totals column, boleto and financial lookups, the report menu and DACTE template
 * path alignment. Most handlers read the focused grid row or _configCTe and call a short-lived
 * CTeController inside a using block. Results are shown through ControlMessage. After a change,
 * the affected grid is reloaded with LoadData or LoadDataCartasCorrecoes.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Controllers.CTe;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe : FormBase
    {
        /// <summary>
        /// Runs ValidarCamposBackup and a confirmation first, then generates the backup through
        /// CTeController while a wait dialog is shown. The chosen options are saved as the new
        /// defaults only when at least one file was produced. The files are then offered for
        /// e-mail, and FimProcesso is shown even when no file was generated.
        /// </summary>
        private void btnGerarBackupArquivos_Click(object sender, EventArgs e)
        {
            if (!ValidarCamposBackup()) return;
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
            {
                // Starts as an empty list so the e-mail check below sees Count 0 if generation
                // returns nothing useful.
                List<string> _PathArquivosGerados = new List<string>();
                using (CTeController _Fatel = new CTeController())
                {
                    ControlMessage.ShowMessageWait("Gerando backup dos arquivos, aguarde...");
                    try
                    {
                        // The zip name is passed only when compression is checked; otherwise an
                        // empty string is sent, so the checkbox alone decides whether a name
                        // reaches the controller.
                        _PathArquivosGerados = _Fatel.gerarBackupArquivos(cbbBackupTipoArquivos.Text,
                                                                          _filial.Handle,
                                                                          edtBackupEmissaoInicial.DateTime,
                                                                          edtBackupEmissaoFinal.DateTime,
                                                                          edtBackupTipoNotas.Text,
                                                                          _handleCliente,
                                                                          cbbBackupSituacao.Text,
                                                                          edtBackupDiretorio.Text,
                                                                          chkBackupCompactarArquivos.Checked ? edtBackupNomeArquivoZip.Text : "");
                        #region Atribui as ultimas opções usadas no forms de backups
                        // With zero generated files the stored options stay as they were, so a
                        // failed or empty run does not overwrite the last good configuration.
                        if (_PathArquivosGerados.Count > 0)
                        {
                            _configCTe.BackupTipoArquivos = cbbBackupTipoArquivos.Text;
                            _configCTe.BackupEmissaoInicial = edtBackupEmissaoInicial.DateTime;
                            _configCTe.BackupEmissaoFinal = edtBackupEmissaoFinal.DateTime;
                            _configCTe.BackupSituacao = cbbBackupSituacao.Text;
                            _configCTe.BackupHandleTipoNotas = edtBackupTipoNotas.Text;
                            _configCTe.BackupHandleCliente = _handleCliente;
                            _configCTe.BackupEmail = edtBackupEmail.Text;
                            _configCTe.BackupDiretorio = edtBackupDiretorio.Text;
                            _configCTe.BackupCompactarArquivos = chkBackupCompactarArquivos.Checked;
                            _configCTe.BackupNomeArquivoZip = edtBackupNomeArquivoZip.Text;
                            // BackupUltimaExecucao records the local time of this successful run,
                            // not the emission range used.
                            _configCTe.BackupUltimaExecucao = DateTime.Now;
                            // Clear is called on one EntityManagerBLL instance before a second
                            // instance persists _configCTe by its Handle.
                            new Zalneren.BLL.EntityManagerBLL().Clear();
                            new Zalneren.BLL.EntityManagerBLL().UpdateAutoTransaction(_configCTe, _configCTe.Handle);
                        }
                        #endregion
                    }
                    finally
                    {
                        // Closing in finally keeps the wait dialog from staying open when
                        // generation throws; the exception still propagates, so the e-mail step
                        // and the final message are skipped.
                        ControlMessage.CloseMessageWait();
                    }
                    // E-mail is offered only when a recipient was typed and files exist; the SMTP
                    // settings come from the e-mail fields of this same screen, not from
                    // _configCTe.
                    if (!string.IsNullOrEmpty(edtBackupEmail.Text) && _PathArquivosGerados.Count > 0)
                    {
                        using (FormRotEnviarEmail form = new FormRotEnviarEmail())
                        {
                            // configurações de e-mail
                            form.ConfigFilNome = _filial.Nome;
                            form.ConfigFilHost = edtEmailSmtp.Text;
                            form.ConfigFilUsuario = edtEmailUsuario.Text;
                            form.ConfigFilSenha = edtEmailSenha.Text;
                            // An empty port or timeout becomes 0, while non-numeric text makes
                            // Convert.ToInt32 throw FormatException before the e-mail form opens.
                            form.ConfigFilPorta = !string.IsNullOrEmpty(edtEmailPorta.Text) ? Convert.ToInt32(edtEmailPorta.Text) : 0;
                            form.ConfigFilTimeout = !string.IsNullOrEmpty(edtEmailTimeout.Text) ? Convert.ToInt32(edtEmailTimeout.Text) : 0;
                            form.ConfigFilAtivarSsl = chkEmailAutenticacaoSSL.Checked;
                            // dados e-mail
                            form.EmailDestinatario = edtBackupEmail.Text;
                            form.EmailCC = "";
                            form.Assunto = "Lote - Nota Fiscal de Consumidor Eletrônica";
                            form.Mensagem = "Segue em anexo os arquivos";
                            // The generated file paths are handed over as attachments, so the mail
                            // contains exactly what gerarBackupArquivos returned.
                            form.PathAnexos = _PathArquivosGerados;

                            form.ShowDialog();
                        }
                    }

                    ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
                }
            }
        }

        /// <summary>
        /// Lets the user pick the message file for normal e-mails. CheckFileExists is false, so a
        /// name for a file that does not exist yet can be chosen and later created by the editor.
        /// </summary>
        private void edtEmailArquivoMensagem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
            // The dialog starts in the folder of the current file only when that file exists;
            // otherwise the dialog keeps its previous or default folder.
            if (File.Exists(edtEmailArquivoMensagem.Text)) ofdGeral.InitialDirectory = Path.GetDirectoryName(edtEmailArquivoMensagem.Text) + "\\";
            if (ofdGeral.ShowDialog() == System.Windows.Forms.DialogResult.OK) edtEmailArquivoMensagem.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// Same picker as the normal message file, but it writes into the cancellation message
        /// field.
        /// </summary>
        private void edtEmailArquivoMensagemCancelamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
            if (File.Exists(edtEmailArquivoMensagemCancelamento.Text)) ofdGeral.InitialDirectory = Path.GetDirectoryName(edtEmailArquivoMensagemCancelamento.Text) + "\\";
            if (ofdGeral.ShowDialog() == System.Windows.Forms.DialogResult.OK) edtEmailArquivoMensagemCancelamento.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// Opens the message-file editor on the path in the field. A missing file still shows the
        /// not-found message from ValidarArquivoMensagemEmail before the editor opens.
        /// </summary>
        private void btnEditarMensagemEmail_Click(object sender, EventArgs e)
        {
            // A missing file opens empty and Confirmar creates it; with no name it could not be saved.
            if (!this.ValidarArquivoMensagemEmail(edtEmailArquivoMensagem, "Arquivo Mensagem") && string.IsNullOrWhiteSpace(edtEmailArquivoMensagem.Text)) return;
            // The editor receives only the path; the success notice depends on the editor closing
            // with DialogResult.OK.
            using (FormNFeConfigMensagemEmail form = new FormNFeConfigMensagemEmail())
            {
                form._PathArquivo = edtEmailArquivoMensagem.Text;
                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    ControlMessage.ShowMessage("Arquivo editado com sucesso.");
            }
        }

        /// <summary>
        /// Mirrors btnEditarMensagemEmail_Click for the cancellation message file, with the same
        /// rule: it aborts only when validation fails and the field is blank or whitespace.
        /// </summary>
        private void btnEditarMensagemEmailCancelamento_Click(object sender, EventArgs e)
        {
            if (!this.ValidarArquivoMensagemEmail(edtEmailArquivoMensagemCancelamento, "Arquivo Mensagem Cancelamento") && string.IsNullOrWhiteSpace(edtEmailArquivoMensagemCancelamento.Text)) return;
            using (FormNFeConfigMensagemEmail form = new FormNFeConfigMensagemEmail())
            {
                form._PathArquivo = edtEmailArquivoMensagemCancelamento.Text;
                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                    ControlMessage.ShowMessage("Arquivo editado com sucesso.");
            }
        }

        /// <summary>
        /// Returns true only when the field is non-empty and names an existing file. In both
        /// failure cases it shows a message naming nomeCampo and moves focus to the editor when it
        /// can take focus.
        /// </summary>
        private bool ValidarArquivoMensagemEmail(ButtonEdit edtMensagem, string nomeCampo)
        {
            // Emptiness is tested on the raw text, but existence on the trimmed text, so "  a.txt
            // " passes if a.txt exists, while "   " falls through to the not-found branch.
            if (string.IsNullOrEmpty(edtMensagem.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, nomeCampo));
                if (edtMensagem.CanFocus) edtMensagem.Focus();
                return false;
            }
            else if (!File.Exists(edtMensagem.Text.Trim()))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.ArquivoNaoEncontrado, nomeCampo));
                if (edtMensagem.CanFocus) edtMensagem.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Normalises the typed starting number to an int EditValue on leave, so "007" becomes 7;
        /// non-numeric text makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private void edtInutNumero_I_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtInutNumero_I.Text)) edtInutNumero_I.EditValue = Convert.ToInt32(edtInutNumero_I.Text);
        }

        /// <summary>
        /// Same normalisation for the ending number of the range.
        /// </summary>
        private void edtInutNumero_F_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtInutNumero_F.Text)) edtInutNumero_F.EditValue = Convert.ToInt32(edtInutNumero_F.Text);
        }

        /// <summary>
        /// Prints the DACTE of the focused CT-e through the controller, and only after a
        /// confirmation.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            string vHandleNota = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(vHandleNota))
            {
                Notas vNota = new Zalneren.BLL.NotasBLL().LoadNota(Convert.ToInt32(vHandleNota));
                // Only notes whose NfeStatus is AUTORIZADA or CANCELADA may be printed; any other
                // status, including null, is refused.
                if (vNota.NfeStatus != "AUTORIZADA" && vNota.NfeStatus != "CANCELADA")
                    ControlMessage.ShowMessage("Não será permitido imprimir este CT-e.");
                else
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaImpressaoRegistro))
                    {
                        using (CTeController _fatel = new CTeController())
                        {
                            ReturnApiDTO _Ret = _fatel.GetImprimirDacte("imprimir", vHandleNota);
                            if (_Ret.isValid)
                                ControlMessage.ShowMessageInformation("Impressão realizada com sucesso");
                            else
                            {
                                // A failed result with an empty msg gives no error dialog at all.
                                if (!string.IsNullOrEmpty(_Ret.msg))
                                    ControlMessage.ShowMessageError(_Ret.msg);
                            }
                            // The grid is reloaded for this handle whether printing succeeded or
                            // not, so status changes made by the print call become visible.
                            LoadData(Convert.ToInt32(vHandleNota));
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Maps _configCTe.ReceitaModo to an index: FS-DA gives 1, SVC-SP gives 2 and SVC-RS gives
        /// 3. Any other text, including null or empty, gives 0.
        /// </summary>
        private int getIndexModo()
        {
            if (_configCTe.ReceitaModo == "FS-DA") return 1;
            else if (_configCTe.ReceitaModo == "SVC-SP") return 2;
            else if (_configCTe.ReceitaModo == "SVC-RS") return 3;
            return 0;
        }

        /// <summary>
        /// Leaving the key field fills the event date/time with the current moment only when that
        /// field is still empty, so a value the user typed is kept.
        /// </summary>
        private void edtCCeChave_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtCCeDtHrEvento.Text)) edtCCeDtHrEvento.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Asks the controller to open the CCe template editor for the focused correction letter of
        /// the current branch.
        /// </summary>
        private void btnCCeEditarModelo_Click(object sender, EventArgs e)
        {
            NotaCteCce eventoCCe = null;
            // The focused row is cast directly to NotaCteCce; with no focused row eventoCCe stays
            // null and the select-a-record message is shown instead.
            if (gridViewCCes.GetFocusedRow() != null)
                eventoCCe = (NotaCteCce)gridViewCCes.GetFocusedRow();
            if (eventoCCe != null)
            {
                using (CTeController _fatel = new CTeController())
                {
                    ReturnApiDTO _Ret = _fatel.GetCCeEditarModelo("editarModeloCCe", _handleFilial.ToString(),eventoCCe);
                    // As in the other CCe actions, a failed result without a msg is silent.
                    if (!_Ret.isValid)
                        if (!string.IsNullOrEmpty(_Ret.msg))
                            ControlMessage.ShowMessageError("Não foi possível Editar o Modelo para Carta de Correção.\n" + _Ret.msg);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Asks the controller to display the focused correction letter, using the same focused-row
        /// and silent-failure rules as template editing.
        /// </summary>
        private void btnCCeVisualizar_Click(object sender, EventArgs e)
        {
            NotaCteCce eventoCCe = null;
            if (gridViewCCes.GetFocusedRow() != null)
                eventoCCe = (NotaCteCce)gridViewCCes.GetFocusedRow();
            if (eventoCCe != null)
            {
                using (CTeController _fatel = new CTeController())
                {
                    ReturnApiDTO _Ret = _fatel.GetCCeVisualizar("visualizarCCe", _handleFilial.ToString(),eventoCCe);
                    if (!_Ret.isValid)
                        if (!string.IsNullOrEmpty(_Ret.msg))
                            ControlMessage.ShowMessageError("Não foi possível visualizar a Carta de Correção.\n" + _Ret.msg);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Prints the focused correction letter, but only after ConfirmaImpressaoRegistro is
        /// accepted.
        /// </summary>
        private void btnCCeImprimir_Click(object sender, EventArgs e)
        {
            NotaCteCce eventoCCe = null;
            if (gridViewCCes.GetFocusedRow() != null)
                eventoCCe = (NotaCteCce)gridViewCCes.GetFocusedRow();
            if (eventoCCe != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaImpressaoRegistro))
                {
                    using (CTeController _fatel = new CTeController())
                    {
                        ReturnApiDTO _Ret = _fatel.GetCCeImprimir("imprimirCCe", _handleFilial.ToString(), eventoCCe);
                        if (!_Ret.isValid)
                            if (!string.IsNullOrEmpty(_Ret.msg))
                                ControlMessage.ShowMessageError("Não foi possível imprimir a Carta de Correção.\n" + _Ret.msg);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// E-mails the focused correction letter. The note is found by its CT-e key, and a
        /// recipient list is suggested from _configCTe and that CT-e and can be edited in an input
        /// box.
        /// </summary>
        private void btnCCeEnviarEmail_Click(object sender, EventArgs e)
        {
            NotaCteCce eventoCCe = null;
            if (gridViewCCes.GetFocusedRow() != null)
                eventoCCe = (NotaCteCce)gridViewCCes.GetFocusedRow();
            if (eventoCCe != null)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEnvioEmail))
                {
                    Notas nota = Zalneren.BLL.CTeBLL.getNotaPorChave(eventoCCe.chCTe);
                    NotaCte _NotaCte = new Zalneren.BLL.CTeBLL().getNotaCtePorNtaHandle(nota.Handle);

                    string strEmails = CTeController.GetEmailsDestinatarios(_configCTe, _NotaCte);
                    strEmails = ControlMessage.InputBox("E-mail destinatário", "E-mail destinatário", "E-mail destinatário", strEmails);
                    // Clearing the input box aborts the send without a message.
                    if (string.IsNullOrEmpty(strEmails)) return;

                    using (CTeController _fatel = new CTeController())
                    {
                        ReturnApiDTO _Ret = _fatel.GetCCeEnviarEmail("enviarEmailCCe", _handleFilial.ToString(), eventoCCe, strEmails);
                        // The correction-letter grid is reloaded on success and also on a failure
                        // that carries no msg, because the else branch covers both cases.
                        if (!_Ret.isValid && !string.IsNullOrEmpty(_Ret.msg))
                            ControlMessage.ShowMessageError("Não foi possível enviar e-mail da Carta de Correção.\n" + _Ret.msg);
                        else LoadDataCartasCorrecoes(_handleFilial);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Exports the CCe grid to Excel. The format follows the chosen path: any path containing
        /// ".XLSX" in any case, such as "b.xlsx", uses ExportToXlsx, and everything else, such as
        /// "b.xls", uses ExportToXls.
        /// </summary>
        private void mniExpGridCCeExcel_Click(object sender, EventArgs e)
        {
            // The view name is passed as the suggested file name; an empty result means the dialog
            // was cancelled, and nothing is written.
            string path = ControlMessage.ShowSaveFileDialog("Documento Excel", gridViewCCes.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(path))
            {
                if (path.ToUpper().Contains(".XLSX")) gridViewCCes.ExportToXlsx(path);
                else gridViewCCes.ExportToXls(path);
            }
        }

        /// <summary>
        /// Exports the CCe grid as plain text, and only if a path was chosen.
        /// </summary>
        private void mniExpGridCCeTxt_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento Texto", gridViewCCes.Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(path)) gridViewCCes.ExportToText(path);
        }

        /// <summary>
        /// Exports the CCe grid to PDF, and only if a path was chosen.
        /// </summary>
        private void mniExpGridCCePdf_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento PDF", gridViewCCes.Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(path)) gridViewCCes.ExportToPdf(path);
        }

        /// <summary>
        /// Exports the CCe grid to HTML, and only if a path was chosen.
        /// </summary>
        private void mniExpGridCCeHtml_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento HTML", gridViewCCes.Name, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(path)) gridViewCCes.ExportToHtml(path);
        }

        /// <summary>
        /// Stores the current CCe grid layout under the view's name, which is the same key the
        /// restore action removes.
        /// </summary>
        private void mniSalvarLayoutGridCCe_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(gridViewCCes, gridViewCCes.Name);
        }

        /// <summary>
        /// Restore passes only the view name, so it removes the layout stored under that key and
        /// leaves the open grid as it is.
        /// </summary>
        private void mniRestaurarLayoutGridCCe_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(gridViewCCes.Name);
        }

        /// <summary>
        /// Excel export for the disabled-number grid, with the same ".XLSX" test as the CCe export.
        /// </summary>
        private void mniExpGridInutExcel_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento Excel", gridViewInutilizacoes.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(path))
            {
                if (path.ToUpper().Contains(".XLSX")) gridViewInutilizacoes.ExportToXlsx(path);
                else gridViewInutilizacoes.ExportToXls(path);
            }
        }

        /// <summary>
        /// Exports the disabled-number grid as plain text when a path is chosen.
        /// </summary>
        private void mniExpGridInutTXT_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento Texto", gridViewInutilizacoes.Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(path)) gridViewInutilizacoes.ExportToText(path);
        }

        /// <summary>
        /// Exports the disabled-number grid to PDF when a path is chosen.
        /// </summary>
        private void mniExpGridInutPDF_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento PDF", gridViewInutilizacoes.Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(path)) gridViewInutilizacoes.ExportToPdf(path);
        }

        /// <summary>
        /// Exports the disabled-number grid to HTML when a path is chosen.
        /// </summary>
        private void mniExpGridInutHTML_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento HTML", gridViewInutilizacoes.Name, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(path)) gridViewInutilizacoes.ExportToHtml(path);
        }

        /// <summary>
        /// Saves the disabled-number grid layout under its view name.
        /// </summary>
        private void mniSalvarLayoutGridInut_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(gridViewInutilizacoes, gridViewInutilizacoes.Name);
        }

        /// <summary>
        /// Removes the stored disabled-number grid layout by its view name.
        /// </summary>
        private void mniRestaurarLayoutGridInut_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(gridViewInutilizacoes.Name);
        }

        /// <summary>
        /// After confirmation, deletes the homologation CT-es through NotasUtil, then reloads both
        /// the main grid and the correction-letter grid so that deleted rows disappear.
        /// </summary>
        private void btnExcluirNotasHomologacao_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
            {
                ControlMessage.ShowMessageWait("Excluindo CTe-s em Homologação, aguarde...");
                try
                {
                    NotasUtil.CTe_ExcluirNotasEmHomologacao();
                    this.LoadData(0);
                    this.LoadDataCartasCorrecoes(_handleFilial);
                }
                finally
                {
                    // The wait dialog is closed even if deletion or a reload throws; in that case
                    // FimProcesso is not shown.
                    ControlMessage.CloseMessageWait();
                }
                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
        }

        /// <summary>
        /// Opens the filter dialog and reloads the grid only when it closes with OK. It returns
        /// true in that case and false otherwise, so callers can tell whether new data was loaded.
        /// </summary>
        private bool ExecutarFiltro()
        {
            using (FormFiltroGerenciadorCTe frm = new FormFiltroGerenciadorCTe())
            {
                // The screen text carries the branch handle, so branch 3 gives "_Filial_3";
                // without a branch it is an empty string.
                frm.textoTelaFiltro = (_filial != null) ? "_Filial_" + _filial.Handle.ToString() : "";

                frm.ShowDialog();
                if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Turns the sum footer of the total column on or off from the FATURAMENTO /
        /// MOSTRAR_TOTALIZADORES_NOTA parameter, which is compared in upper case.
        /// </summary>
        private void AtualizarLayoutTotalizadores()
        {
            string _consideraTotalizadores = new BLL.ParametrosBLL().getValorParametro("FATURAMENTO", "MOSTRAR_TOTALIZADORES_NOTA").ToUpper();
            if (_consideraTotalizadores == "TODOS" || (_consideraTotalizadores == "ADMINISTRADORES" && GlobalUsuario.Usuario.Administrador) || (_consideraTotalizadores == "GERENTES" && (GlobalUsuario.Usuario.Gerente || GlobalUsuario.Usuario.Administrador))) // considera totalizadores
                gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.Sum;
            else // não considera totalizadores
                gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.None;
        }

        #region Botao Menu

        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        /// <summary>
        /// Opens the financial search for the focused note, passing the origin ("Nota", handle) and
        /// isLookup false so the form opens as a plain search rather than a picker.
        /// </summary>
        private void bbtnConsultarFinanceiro_ItemClick(object sender, ItemClickEventArgs e)
        {
            string vHandleNota = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(vHandleNota))
            {
                using (FormPesFinanceiro form = new FormPesFinanceiro())
                {
                    form._origemFinanceiro = new Tuple<string, int>("Nota", Convert.ToInt32(vHandleNota));
                    form.isLookup = false;
                    form.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Generates a boleto for the focused note. A note with a cancellation date is refused. So
        /// is a ModeloDocto 57 note that is not AUTORIZADA, while other models skip the status
        /// check.
        /// </summary>
        private void bbtnGerarBoleto_ItemClick(object sender, ItemClickEventArgs e)
        {
            string vHandleNota = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(vHandleNota))
            {
                Notas vNota = new Zalneren.BLL.NotasBLL().LoadNota(Convert.ToInt32(vHandleNota));
                if (vNota.CancData != null) ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if (vNota.ModeloDocto == 57 && vNota.NfeStatus != "AUTORIZADA") ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                else
                {
                    var gerenciadorBoletoNota = new GerenciadorBoletoNota();

                    // When UtilizaCobreBem returns true for the note, billing goes to
                    // ExecutarTradeCobranca with BOLETO_POR_NOTA, the note handle and the user
                    // login. Otherwise the internal boleto manager form opens for that note.
                    if (gerenciadorBoletoNota.UtilizaCobreBem(vNota.Handle.ToString()))
                    {
                        var sistemasExternos = new SistemasExternos();
                        sistemasExternos.ExecutarTradeCobranca("BOLETO_POR_NOTA", vNota.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        using (FormUtilGerenciadorBoleto form = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, vNota.Handle.ToString()))
                        {
                            form.ShowDialog();
                        }
                    }
                }
            }
            else ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region Botão Relatórios
        private void btnReport_Click(object sender, EventArgs e)
        {
            btnReport.ShowDropDown();
        }

        /// <summary>
        /// Fills the report drop-down with one button per report linked to this screen for the
        /// current user, or hides the report button when there are none.
        /// </summary>
        private void CarregarRelatoriosDaTela()
        {
            var query = BLL.RelatorioBLL.ListRelatoriosPorTela(this.handleTela, GlobalUsuario.Usuario.Nome);

            if (query.Any())
            {
                //Faz o Loop e cria um item de menuitem
                foreach (var item in query)
                {
                    // Each button uses the report handle as Id and as a name suffix, so handle 12
                    // gives "btnReport12". Tag -1 is set on each, and reportItem_ItemPress handles
                    // all of them.
                    BarButtonItem relatorio = new BarButtonItem();
                    relatorio.Id = item.Handle;
                    relatorio.Tag = -1;
                    relatorio.Name = string.Format("btnReport{0}", item.Handle);
                    relatorio.Caption = item.Descricao;
                    relatorio.DropDownControl = popReport;
                    relatorio.ItemPress += new ItemClickEventHandler(reportItem_ItemPress);
                    // popReport is not cleared here, so each call appends another full set of
                    // items.
                    popReport.AddItem(relatorio);
                }
            }
            else
            {
                btnReport.Visible = false;
            }
        }

        /// <summary>
        /// When the manual version changes and a DACTE template is set, offers to move the template
        /// path into the versioned folder for that version.
        /// </summary>
        private void cbbReceitaVersaoManual_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtDactePathArquivoModelo.Text))
            {
                string _versaoArquivos = _configCTe.getVersaoArquivos(cbbReceitaVersaoManual.Text);
                string _nomeArquivoRtm = Path.GetFileName(edtDactePathArquivoModelo.Text);
                // Retrato.rtm only serves to build the folder. With version text V and current
                // template "C:\m\Meu.rtm", the target becomes
                // ".\Plugins\CTe\Templates\V\DACTE\Meu.rtm", relative to the process working
                // directory.
                string _pathArquivoOficial = @"." + String.Format(@"\Plugins\CTe\Templates\{0}\DACTE\Retrato.rtm", _versaoArquivos);
                string _pathArquivoOficialDir = Path.GetDirectoryName(_pathArquivoOficial) + @"\" + _nomeArquivoRtm;
                // The comparison is an exact string match, so the same file written as an absolute
                // path still triggers the prompt.
                if (edtDactePathArquivoModelo.Text != _pathArquivoOficialDir)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja padronizar o caminho do Modelo de Relatório de acordo com a versão informada ?" + "\n\n" + "Caminho atual -> " + edtDactePathArquivoModelo.Text + "\n" + "Caminho certo -> " + _pathArquivoOficialDir))
                    {
                        // The template is copied only when the target does not exist yet, so an
                        // existing file there is kept and not overwritten; the field then points
                        // to the target either way.
                        if (!File.Exists(_pathArquivoOficialDir)) File.Copy(edtDactePathArquivoModelo.Text, _pathArquivoOficialDir);
                        edtDactePathArquivoModelo.Text = _pathArquivoOficialDir;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies the service status text to the clipboard and confirms it with a message box;
        /// Clipboard.SetText throws when the label text is empty.
        /// </summary>
        private void lblStatusServicoCTe_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetText(lblStatusServicoCTe.Text);
            System.Windows.Forms.MessageBox.Show("Texto copiado para área de transferência.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
    }
}
