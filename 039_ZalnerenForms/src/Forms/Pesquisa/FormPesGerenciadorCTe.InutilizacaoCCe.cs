/*
 * Event handlers and helpers for the CT-e manager screen, covering the note grid on the repository
 * tab, the inutilization and correction-letter (CCe) tabs, the DACTE and certificate settings, and
 * the backup options. Grid actions take the focused row's "handle" and pass it to a CTeController
 * created per call and disposed by a using block, then reload the grid. Form fields are checked
 * first, then the user confirms, and only then is the controller called. After success the
 * matching list is reloaded for _handleFilial and the entry fields are cleared. Messages go
 * through ControlMessage, and service status reads the shared _configCTe.
 */
#region << Usings >>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controllers.CTe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using NotaCteCce = Zalneren.Entity.NotaCteCce;
using NotaCteInut = Zalneren.Entity.NotaCteInut;
#endregion

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe : FormBase
    {
        #region << Rotina Private >>

        /// <summary>
        /// Duplicates the focused note and opens the copy for editing. A note with a cancellation
        /// date is refused, and nothing happens unless the user confirms.
        /// </summary>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // Reads the focused cell only when the grid has rows, so an empty grid yields 0 and
            // falls through to the "select a record" message. The cast expects the "handle" column
            // to hold an int.
            int handleNota = gridViewNotasCTe.RowCount > 0 ? (int)gridViewNotasCTe.GetFocusedRowCellValue("handle") : 0;

            if (handleNota > 0)
            {
                Notas notaExistente = new NotasBLL().LoadNota(handleNota);
                if (notaExistente.CancData != null)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<p_DuplicarNota> duplicar = new List<p_DuplicarNota>();
                    // DuplicarNota returns rows from the p_DuplicarNota procedure, and the handle
                    // of the new note is read from the first row.
                    duplicar = NotasBLL.DuplicarNota(notaExistente.Handle, GlobalUsuario.Usuario.Login);
                    editarNotaDuplicada(duplicar[0].HANDLE_NOTA);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Loads the grid for the new handle, then runs Update in OperationForm.Update mode. Only
        /// when Update returns true is the full list reloaded and the grid repositioned with
        /// PositionLastKeyValue. A handle of 0 or less does nothing.
        /// </summary>
        private void editarNotaDuplicada(int handleNota)
        {
            if (handleNota > 0)
            {
                LoadData(handleNota);

                if (Update(handleNota, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts, active only while the repository tab is selected. Each Alt
        /// combination requires Modifiers to equal Alt exactly, so Ctrl+Alt+I, for example, does
        /// not insert.
        /// </summary>
        private void FormPesGerenciadorCTe_KeyDown(object sender, KeyEventArgs e)
        {
            if (tbcGerenciador.SelectedTabPage == tabRepositorio)
            {
                // F5 refreshes unless lkpFilial or one of its child controls has focus, in which
                // case the key is left alone.
                if (e.KeyCode == Keys.F5)
                    if (!lkpFilial.ContainsFocus)
                        btnAtualizar_Click(sender, e);
                // The Enabled checks keep a shortcut from running an action whose button is
                // disabled. Alt+H closes the form with no such check.
                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnInsert.Enabled)
                    btnInsert_Click(sender, e);
                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnEdit.Enabled)
                    btnEdit_Click(sender, e);
                if (e.KeyCode == Keys.F && e.Modifiers == Keys.Alt && btnFiltrar.Enabled)
                    btnFiltrar_Click(sender, e);
                if (e.KeyCode == Keys.R && e.Modifiers == Keys.Alt && btnReport.Enabled)
                    btnReport_Click(sender, e);
                if (e.KeyCode == Keys.H && e.Modifiers == Keys.Alt)
                    btnClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Asks the controller to show the DACTE for the focused note. An error appears only when
        /// the response is invalid and carries a message, so an invalid response with an empty
        /// message stays silent.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");
            if(!string.IsNullOrEmpty(handle))
            {
                using (CTeController controller = new CTeController())
                {
                    var response = controller.GetVisualizarDacte("visualizar", handle);
                    if (!response.isValid && !string.IsNullOrEmpty(response.msg))
                        ControlMessage.ShowMessageError(response.msg);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The ellipsis button picks a logo image (jpg, bmp or png), and the delete button clears
        /// the path.
        /// </summary>
        private void edtDactePathArquivoLogotipo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                DialogResult result = openFileDialog.ShowDialog();

                // Any result other than Cancel copies the chosen file name into the field.
                if (result != DialogResult.Cancel)
                    edtDactePathArquivoLogotipo.Text = openFileDialog.FileName;
                openFileDialog.Dispose();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtDactePathArquivoLogotipo.Text = string.Empty;
        }

        /// <summary>
        /// Sends an inutilization request for a numbering range after validation and a
        /// confirmation. The range is sent as the start and end number text, with year, series and
        /// justification.
        /// </summary>
        private void btnInutConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCamposInutilizacao() &&
                    ControlMessage.ShowMessageConfirmation("Desejar confirmar a Inutilização desta faixa de numeração ?"))
            {
                using (CTeController controller = new CTeController())
                {
                    // The literal 57 is passed as text in the fourth position. It is the same
                    // value used for ModeloDocto in the backup note-type filter below.
                    var response = controller.GetInutilizarNumeracaoCTe("inutilizar", _handleFilial.ToString(),
                        edtInutAno.Text, 57.ToString(), edtInutSerie.Text, edtInutNumero_I.Text, edtInutNumero_F.Text, edtInutJustificativa.Text);

                    if (response.isValid)
                    {
                        // After success the inutilization list is reloaded before the fields are
                        // cleared, so the new range shows in the grid.
                        LoadDataInutilizacoes(_handleFilial);
                        ControlMessage.ShowMessageInformation("Faixa de numeração inutilizada com sucesso.");
                        limparCamposInutilizacoes();
                    }
                    else if (!string.IsNullOrEmpty(response.msg))
                        ControlMessage.ShowMessageError("Não foi possível inutilizar a faixa de numeração.\n" + response.msg);
                }
            }
        }

        /// <summary>
        /// Clears the range fields and returns to the repository tab without sending anything.
        /// </summary>
        private void btnInutCancelar_Click(object sender, EventArgs e)
        {
            limparCamposInutilizacoes();
            tbcGerenciador.SelectedTabPage = tabRepositorio;
        }

        /// <summary>
        /// Sends a correction letter for the CT-e key in edtCCeChave. The text goes as the memo's
        /// Lines array, with the event date-time and sequence number.
        /// </summary>
        private void btnCCeConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCamposCartaCorrecao() &&
                    ControlMessage.ShowMessageConfirmation("Desejar enviar a Carta de Correção ?"))
            {
                using (CTeController controller = new CTeController())
                {
                    // edtCCeSeqEvento.Text is passed as text, and its non-empty check in
                    // ValidarCamposCartaCorrecao is the only check it gets here.
                    var response = controller.GetCCeEnviar("enviarCCe", _handleFilial.ToString(),
                        edtCCeChave.Text, edtCCeTextoCorrecao.Lines, edtCCeDtHrEvento.DateTime, edtCCeSeqEvento.Text);

                    if (response.isValid)
                    {
                        LoadDataCartasCorrecoes(_handleFilial);
                        ControlMessage.ShowMessageInformation("Carta de Correção enviada com sucesso.");
                        limparCamposCartasCorrecoes();
                    }
                    else if (!string.IsNullOrEmpty(response.msg))
                        ControlMessage.ShowMessageError("Não foi possível enviar a Carta de Correção.\n" + response.msg);
                }
            }
        }

        private void btnCCeCancelar_Click(object sender, EventArgs e)
        {
            limparCamposCartasCorrecoes();
            tbcGerenciador.SelectedTabPage = tabRepositorio;
        }

        /// <summary>
        /// Clears only the start and end numbers. Year, series and justification stay filled for
        /// the next range.
        /// </summary>
        private void limparCamposInutilizacoes()
        {
            edtInutNumero_I.Text = string.Empty;
            edtInutNumero_F.Text = string.Empty;
        }

        /// <summary>
        /// Clears the key and resets the event sequence to "1". The correction text and date-time
        /// are kept.
        /// </summary>
        private void limparCamposCartasCorrecoes()
        {
            edtCCeChave.Text = string.Empty;
            edtCCeSeqEvento.Text = "1";
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing a message and
        /// focusing that field. The order is year, series, justification presence, justification
        /// length, start number, end number.
        /// </summary>
        private bool ValidarCamposInutilizacao()
        {
            if (string.IsNullOrEmpty(edtInutAno.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ano"));
                edtInutAno.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtInutSerie.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Série"));
                edtInutSerie.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtInutJustificativa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Justificativa"));
                edtInutJustificativa.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(edtInutJustificativa.Text) &&
                ((edtInutJustificativa.Text.Length < 15) || edtInutJustificativa.Text.Length > 60))
            {
                ControlMessage.ShowMessage("A Justificativa deve ter de 15 a 60 caracteres.");
                edtInutJustificativa.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtInutNumero_I.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número Inicial"));
                edtInutNumero_I.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtInutNumero_F.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número Final"));
                edtInutNumero_F.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks key, date-time and sequence for presence, in that order, and stops at the first
        /// one missing.
        /// </summary>
        private bool ValidarCamposCartaCorrecao()
        {
            if (string.IsNullOrEmpty(edtCCeChave.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Chave CT-e"));
                edtCCeChave.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtCCeDtHrEvento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data / Hora do Evento"));
                edtCCeDtHrEvento.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtCCeSeqEvento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Seq. Evento"));
                edtCCeSeqEvento.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(edtCCeTextoCorrecao.Text) &&
                ((edtCCeTextoCorrecao.Text.Length < 15) || edtCCeTextoCorrecao.Text.Length > 1000))
            {
                ControlMessage.ShowMessage("O Texto da Carta de Correção deve ter de 15 a 1000 caracteres.");
                edtCCeTextoCorrecao.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fetches the branch by handle and binds its inutilization list to the grid. A null list
        /// leaves the binding source empty.
        /// </summary>
        private void LoadDataInutilizacoes(int handleFilial)
        {
            Entity.SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);
            IList<NotaCteInut> lstInutilizacoes = new CTeBLL().ListInutilizacoes(filial);

            if (lstInutilizacoes != null)
            {
                // Setting both DataSource properties to null first drops the old binding, so the
                // grid rebuilds from the new list even when the same binding source object is
                // reused.
                bsInutilizacao.DataSource = null;
                bsInutilizacao.DataSource = lstInutilizacoes;
                gridInutilizacoes.DataSource = null;
                gridInutilizacoes.DataSource = bsInutilizacao;
            }
            else
                bsInutilizacao.DataSource = null;
        }

        /// <summary>
        /// Does the same as LoadDataInutilizacoes, for the branch's correction letters bound
        /// through bsCCe.
        /// </summary>
        private void LoadDataCartasCorrecoes(int handleFilial)
        {
            Entity.SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);
            IList<NotaCteCce> lstCCes = new CTeBLL().ListCartasCorrecoes(filial);

            if (lstCCes != null)
            {
                bsCCe.DataSource = null;
                bsCCe.DataSource = lstCCes;
                gridCCes.DataSource = null;
                gridCCes.DataSource = bsCCe;
            }
            else
                bsCCe.DataSource = null;
        }

        /// <summary>
        /// Reuses the shared ofdGeral dialog, resetting its title and filter on each click.
        /// CheckFileExists is false, so the name of a template file that does not exist yet can be
        /// entered.
        /// </summary>
        private void edtDactePathArquivoModelo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo modelo de relatório";
            ofdGeral.Filter = "Arquivos relatorio|*.rtm";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;

            // Opens in the current template's folder only when that file exists, and otherwise the
            // dialog keeps its own starting folder.
            if (File.Exists(edtDactePathArquivoModelo.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtDactePathArquivoModelo.Text) + @"\";

            if (ofdGeral.ShowDialog() == DialogResult.OK)
                edtDactePathArquivoModelo.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// Any button on the printer field opens the print dialog, and on OK the chosen printer
        /// name is stored.
        /// </summary>
        private void edtDacteImpressoraPadrao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();

            if (printDialog.ShowDialog() == DialogResult.OK)
                edtDacteImpressoraPadrao.Text = printDialog.PrinterSettings.PrinterName;
            printDialog.Dispose();
        }

        /// <summary>
        /// Refreshes the mode, environment and service-status labels from _configCTe and a status
        /// query. It may offer to switch the mode and, in NORMAL mode, starts regularization of
        /// contingency notes. Without a configuration, every label is reset to "." in black.
        /// </summary>
        private void AtualizarStatusServico()
        {
            if (_configCTe != null)
            {
                using (CTeController controller = new CTeController())
                {
                    var response = controller.GetStatusServicoReceita(_configCTe);

                    lblModoCTe.Text = _configCTe.ReceitaModo;
                    lblAmbienteCTe.Text = _configCTe.ReceitaAmbiente;
                    lblStatusServicoCTe.Text = response.msg;

                    // The comparison uses ToUpper, so "normal" and "Normal" also count as NORMAL
                    // and turn green.
                    if (lblModoCTe.Text.ToUpper() == "NORMAL")
                        lblModoCTe.ForeColor = Color.Green;
                    else
                        lblModoCTe.ForeColor = Color.Red;

                    if (lblAmbienteCTe.Text.ToUpper() == "PRODUÇÃO")
                        lblAmbienteCTe.ForeColor = Color.Green;
                    else
                        lblAmbienteCTe.ForeColor = Color.Red;

                    // A valid response means the service answered. The mismatch prompts below
                    // cover a reachable service with a non-NORMAL mode, and a NORMAL mode with a
                    // failed service.
                    if (response.isValid)
                    {
                        if (lblModoCTe.Text.ToUpper() != "NORMAL")
                        {
                            if (ControlMessage.ShowMessageConfirmation("O modo configurado está como '" +
                                lblModoCTe.Text + "', porém os servidores da receita estão OnLine.\n" +
                                "Deseja alterar para o modo 'NORMAL' ?"))
                            {
                                // Accepting the prompt jumps to the settings tab and returns
                                // early. That return skips the status colour and the whole
                                // regularization step below.
                                if (!tbcGerenciador.SelectedTabPage.Equals(tabConfiguracoes))
                                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                                cbbReceitaModo.Focus();
                                return;
                            }
                        }

                        lblStatusServicoCTe.ForeColor = Color.Blue;
                    }
                    else
                    {
                        if (lblModoCTe.Text.ToUpper() == "NORMAL")
                        {
                            if (ControlMessage.ShowMessageConfirmation("O modo configurado está como 'NORMAL', porém existe " +
                                "algum problema de transmissão.\nDeseja alterar o modo agora ?"))
                            {
                                if (!tbcGerenciador.SelectedTabPage.Equals(tabConfiguracoes))
                                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                                cbbReceitaModo.Focus();
                                return;
                            }
                        }

                        lblStatusServicoCTe.ForeColor = Color.Red;
                    }

                    if (lblModoCTe.Text.ToUpper() == "NORMAL")
                    {
                        // Runs only when the mode is NORMAL, including after a declined prompt.
                        // The second argument is passed as the literal shown.
                        var responseRegularizar = controller.GetRegularizarNotaEmContingencia("regularizar", "FS-DA");

                        if (responseRegularizar.handles > 0)
                        {
                            // The error shows only when both validity flags are false. It uses
                            // msg, or Message when msg is empty, and the grid reloads whenever
                            // handles is above 0.
                            if (!responseRegularizar.isValid && !responseRegularizar.IsValid)
                            {
                                string msg = (string.IsNullOrEmpty(responseRegularizar.msg) ? responseRegularizar.Message
                                    : responseRegularizar.msg);
                                ControlMessage.ShowMessageError(msg);
                            }

                            LoadData();
                        }

                        // When a date filter is unset, its bound comes from
                        // DateTimeUtil.RemoveHoras(DateTime.Now). For the start that value is
                        // moved back two months, so with no filters the range spans the last two
                        // months.
                        new CTeUtil().VerificacaoNotasARegularizar_Simplificada(_filial.Handle,
                                _filtroDataIniEmissao.HasValue ? _filtroDataIniEmissao.Value : DateTimeUtil.RemoveHoras(DateTime.Now).AddMonths(-2),
                                _filtroDataFimEmissao.HasValue ? _filtroDataFimEmissao.Value : DateTimeUtil.RemoveHoras(DateTime.Now));
                    }
                }
            }
            else
            {
                lblModoCTe.Text = ".";
                lblAmbienteCTe.Text = ".";
                lblStatusServicoCTe.Text = ".";
                lblModoCTe.ForeColor = Color.Black;
                lblAmbienteCTe.ForeColor = Color.Black;
                lblStatusServicoCTe.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Synchronizes the focused note with the controller and then reloads the grid for that
        /// handle, whether it succeeded or not.
        /// </summary>
        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            string handle = getValorRegistroPosicionadoNoGrid("handle");

            if (!string.IsNullOrEmpty(handle))
            {
                // Convert.ToInt32 expects the grid's handle text to be numeric.
                Notas nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));

                using (CTeController controller = new CTeController())
                {
                    var response = controller.GetSincronizarCTe("sincronizar", handle);

                    if (response.isValid)
                        ControlMessage.ShowMessageInformation(string.Format("Nota {0} sincronizada com sucesso", handle));
                    else if (!string.IsNullOrEmpty(response.msg))
                        ControlMessage.ShowMessageError(response.msg);

                    LoadData(Convert.ToInt32(handle));
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the DACTE template editor for the note handle typed in edtDacteHandleNotaEdicao.
        /// Both the template path and the handle must be filled, or a message appears and focus
        /// moves to the handle field.
        /// </summary>
        private void btnEditarDacte_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtDactePathArquivoModelo.Text) && !string.IsNullOrEmpty(edtDacteHandleNotaEdicao.Text))
            {
                using (CTeController controller = new CTeController())
                {
                    var response = controller.GetEditarDacte("editarDacte",
                        edtDacteHandleNotaEdicao.Text, edtDactePathArquivoModelo.Text);

                    if (!response.isValid && !string.IsNullOrEmpty(response.msg))
                        ControlMessage.ShowMessageError(response.msg);
                }
            }
            else
            {
                ControlMessage.ShowMessage("Deve ser informado o Modelo Relatório e o Controle de uma nota autorizada para editar.");
                edtDacteHandleNotaEdicao.Focus();
            }
        }

        /// <summary>
        /// Lets through only digits and Backspace, so the handle field takes numeric keystrokes
        /// only.
        /// </summary>
        private void edtDacteHandleNotaEdicao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)(Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Runs only when a certificate name is selected, and then reads _configCTe, which must not
        /// be null at that point. The expiry label turns blue when the controller reports the
        /// certificate valid, and red otherwise.
        /// </summary>
        private void VerificarValidadeCertificado()
        {
            if (!string.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                bool validade = CTeController.getVerificarValidadeCertificado(_configCTe.FilHandle, edtCertificadoVencimento.DateTime);
                lblValidadeCertificado.ForeColor = (validade ? Color.Blue : Color.Red);
                lblValidadeCertificado.Text = edtCertificadoVencimento.Text;

                // The new expiry is saved only when it differs from the stored one. The entity
                // manager is cleared first, and then the configuration is updated in its own
                // transaction under its handle.
                if (_configCTe.CertificadoVencimento != edtCertificadoVencimento.DateTime)
                {
                    _configCTe.CertificadoVencimento = edtCertificadoVencimento.DateTime;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(_configCTe, _configCTe.Handle);
                }
            }
        }

        /// <summary>
        /// Opens a multi-select list of note types whose NfOrigem is "P" and whose ModeloDocto is
        /// 57, converted to Int16 to match the criterion. The current field text is passed in as
        /// the pre-selection and replaced only when the dialog returns OK.
        /// </summary>
        private void edtBackupTipoNotas_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(TiponotaDTO);
                form._lista = new EntityManagerBLL().List<TiponotaDTO>(
                    NHibernate.Criterion.Restrictions.Eq("NfOrigem", "P"),
                    NHibernate.Criterion.Restrictions.Eq("ModeloDocto", Convert.ToInt16(57)));
                form._display = "Descricao";
                form._value = "Handle";
                form._value_Selecionados = edtBackupTipoNotas.Text;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                    edtBackupTipoNotas.Text = form._value_Selecionados;
            }
        }

        /// <summary>
        /// Key filtering for the multi-select text is left to GeralUtil.ValidarCampoMultiSelecao.
        /// </summary>
        private void edtBackupTipoNotas_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// The ellipsis opens the person search for clients only, with the inactive-records
        /// checkbox hidden. The client code is copied back unless the search set donotlookup.
        /// </summary>
        private void lkpBackupCliente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas pesPessoa = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    pesPessoa.chkInativos.Visible = false;
                    pesPessoa.ShowDialog();

                    object val = (!pesPessoa.donotlookup ? pesPessoa.GetValueSelectedByFieldName("codigo") : null);

                    if (val != null)
                        lkpBackupCliente.Text = val.ToString();
                }
                // Focus returns to the lookup after the search, so its Leave handler resolves the
                // entered code when the user moves on.
                lkpBackupCliente.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed code or name to a client when leaving the field, but only while the
        /// field is enabled and editable. No match clears the text.
        /// </summary>
        private void lkpBackupCliente_Leave(object sender, EventArgs e)
        {
            if (lkpBackupCliente.Enabled && !lkpBackupCliente.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(
                    lkpBackupCliente, "Codigo_Nome_Documento");

                if (pessoa != null)
                {
                    lkpBackupCliente.Text = pessoa.Codigo_Nome_Documento;
                    // The e-mail offer appears only when the client differs from the last resolved
                    // one and has Email1, and the default answer is No. Leaving again on the same
                    // client does not ask again, because _handleCliente is updated afterwards.
                    if (_handleCliente != pessoa.Handle && !string.IsNullOrEmpty(pessoa.Email1) &&
                        ControlMessage.ShowMessageConfirmationDefaultNo("Deseja enviar o(s) arquivo(s) para o e-mail do cliente informado ?"))
                        edtBackupEmail.Text = pessoa.Email1;
                }
                else
                    lkpBackupCliente.Text = "";
                // Stores the resolved client's handle, or 0 when none was found.
                _handleCliente = (pessoa != null ? pessoa.Handle : 0);
            }
        }

        /// <summary>
        /// The ellipsis picks a backup folder, starting at "C:" when the field is empty. The delete
        /// button clears the folder.
        /// </summary>
        private void edtBackupDiretorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                folder.SelectedPath = string.IsNullOrEmpty(edtBackupDiretorio.Text) ? @"C:" : edtBackupDiretorio.Text;
                DialogResult result = folder.ShowDialog();

                if (result != DialogResult.Cancel)
                    edtBackupDiretorio.Text = folder.SelectedPath;
                folder.Dispose();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
                edtBackupDiretorio.Text = string.Empty;
        }
        #endregion
    }
}
