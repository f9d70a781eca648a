/*
 * Imports item rows from an Excel sheet into the database through ItensBLL.ImportarItensExcel,
 * tagging every row with a default item. The user picks the file with edtArquivoExcel's buttons
 * and picks a code with lkpItem, which is resolved into _item when focus leaves the combo.
 * btnConfirmar_Click reads the sheet into a DataSet and feeds each row to the BLL on the
 * NHibernate session's connection. With the checkbox off, one transaction spans the whole import
 * and per-row errors are collected in _logExecucao; with it on, each row commits alone and the
 * first error stops the import. ExibirLogExecucao then reports the collected errors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpItens : FormBase
    {
        /// <summary>
        /// Set by lkpItem_Leave; its Handle is passed with every imported row.
        /// </summary>
        private Itens _item;
        /// <summary>
        /// Messages of rows that failed in shared-transaction mode; cleared at the start of each
        /// confirmation and read by ExibirLogExecucao.
        /// </summary>
        List<string> _logExecucao;

        public FormRotImpItens()
        {
            InitializeComponent();
            if (_logExecucao == null)
                _logExecucao = new List<String>();
        }

        /// <summary>
        /// CheckFileExists is off, so the dialog can return a path that does not exist; existence
        /// is checked later, in btnConfirmar_Click.
        /// </summary>
        private void edtArquivoExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                OpenFileDialog dlgArquivo = new OpenFileDialog();
                dlgArquivo.Title = "Selecione o arquivo excel";
                dlgArquivo.Filter = "Planilha Excel 97-2003|*.xls|Planilha Excel|*.xlsx";
                dlgArquivo.CheckFileExists = false;
                dlgArquivo.AddExtension = true;

                DialogResult dlgResult = dlgArquivo.ShowDialog();

                if (dlgResult != DialogResult.Cancel)
                    this.edtArquivoExcel.Text = dlgArquivo.FileName;
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                this.edtArquivoExcel.Text = string.Empty;
        }

        /// <summary>
        /// Checks file path, file existence, sheet name and default item in that order; the first
        /// failure shows a message, focuses the field and stops.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(edtArquivoExcel.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Arquivo"));
                if (edtArquivoExcel.CanFocus)
                    edtArquivoExcel.Focus();
                return;
            }
            else if (!File.Exists(edtArquivoExcel.Text))
            {
                ControlMessage.ShowMessage(ResourceMessage.ArquivoNaoEncontrado);
                if (edtArquivoExcel.CanFocus)
                    edtArquivoExcel.Focus();
                return;
            }
            else if (String.IsNullOrEmpty(edtNomeAba.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Nome da Aba"));
                edtNomeAba.Focus();
                return;
            }
            else if (String.IsNullOrEmpty(lkpItem.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Item Padrão"));
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
                return;
            }

            try
            {
                progressBarControl1.Visible = true;

                _logExecucao.Clear();

                // Uses the session's own connection so the BLL's commands and this transaction
                // share one connection.
                DbConnection sqlCon = (DbConnection)NHibernateSessionManager.Instance.GetSession().Connection;
                DbTransaction sqlTransacao = null;

                // Shared mode opens a single transaction before any row is read; individual mode
                // leaves it null until the loop.
                if (!chkTransacaoIndividual.Checked)
                    sqlTransacao = sqlCon.BeginTransaction();

                ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);
                try
                {
                    DataSet dSet = new DataSet();
                    dSet = ExcelUtil.ImportarPlanilhaParaDataset(edtArquivoExcel.Text, edtNomeAba.Text);
                    
                    if (dSet.Tables != null)
                    {
                        // With Step = 1, each row advances the bar by one until it reaches the row
                        // count.
                        progressBarControl1.Properties.Maximum = dSet.Tables[0].Rows.Count;
                        progressBarControl1.Position = 0;

                        // Incremented before each row, so the first DataRow is passed as 2, the
                        // second as 3, and so on.
                        int linhaExcel = 1;
                        foreach (DataRow dRow in dSet.Tables[0].Rows)
                        {
                            if(chkTransacaoIndividual.Checked)
                                sqlTransacao = sqlCon.BeginTransaction();

                            try
                            {
                                linhaExcel = linhaExcel + 1;
                                progressBarControl1.PerformStep();
                                progressBarControl1.Update();

                                new ItensBLL().ImportarItensExcel(dRow, linhaExcel, _item.Handle, GlobalUsuario.Usuario.Login, sqlCon, sqlTransacao);
                                if (chkTransacaoIndividual.Checked)
                                    sqlTransacao.Commit();
                            }
                            catch (Exception ex)
                            {
                                // Individual mode rolls back only this row and rethrows, so the
                                // outer catch shows the error and later rows are never processed,
                                // while earlier rows stay committed. Shared mode logs the message
                                // and goes on to the next row.
                                if(chkTransacaoIndividual.Checked)
                                {
                                    sqlTransacao.Rollback();
                                    throw;
                                }
                                else
                                    _logExecucao.Add(ex.Message);
                            }
                        }
                    }

                    // Shared mode commits once, after the last row, so every row that did not
                    // throw is saved together.
                    if (!chkTransacaoIndividual.Checked) sqlTransacao.Commit();
                    ControlMessage.CloseMessageWait();
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                }
                catch (Exception ex)
                {
                    // In shared mode this undoes the whole import; in individual mode the failing
                    // row was already rolled back above.
                    if (!chkTransacaoIndividual.Checked) sqlTransacao.Rollback();
                    ControlMessage.ShowMessageError(ex.Message);
                }
            }
            finally
            {
                // Runs after success or failure alike, so the log of row errors is shown even when
                // the import was rolled back.
                progressBarControl1.Visible = false;
                ControlMessage.CloseMessageWait();
                ExibirLogExecucao();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesItens frmPes = new FormPesItens())
                {
                    frmPes._filtrarMateriaPrima = true;
                    frmPes.ShowDialog();
                    // Only a code picked in the search form replaces the combo text; closing it
                    // without a choice keeps the current text.
                    var vCodigoReferencia = !frmPes.donotlookup ? frmPes.GetValueSelectedByFieldName("codigo") : null;
                    if (vCodigoReferencia != null) lkpItem.Text = (vCodigoReferencia != null ? vCodigoReferencia.ToString() : string.Empty);
                }
                lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            // If the typed text resolves to no item, the combo is cleared, so the empty-field
            // check in btnConfirmar_Click catches it.
            _item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(this.lkpItem, "Codigo_Descricao_Complemento", "");
            lkpItem.EditValue = _item != null ? _item.Codigo_Descricao_Complemento : "";
        }

        private void ExibirLogExecucao()
        {
            // Fewer than five messages are joined into one dialog, e.g. errors A and B give
            // "\nA\nB". Five or more are written to LogImpItens.txt in the user's folder,
            // replacing any earlier file, and opened in Notepad.
            if (_logExecucao.Count > 0)
            {
                if (_logExecucao.Count < 5)
                {
                    string msg = "";
                    foreach (string msgErro in _logExecucao)
                        msg = msg + "\n" + msgErro;

                    ControlMessage.ShowMessage(msg);
                }
                else
                {
                    string arquivoLog = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + "LogImpItens.txt";
                    if (File.Exists(arquivoLog))
                        File.Delete(arquivoLog);

                    File.WriteAllLines(arquivoLog, _logExecucao);

                    if (File.Exists(arquivoLog))
                        Process.Start("notepad.exe", arquivoLog);
                }
            }
        }
    }
}
