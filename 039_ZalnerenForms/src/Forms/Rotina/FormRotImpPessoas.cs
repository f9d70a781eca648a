/*
 * Imports people records from an Excel sheet through a small dialog. The user picks a file and a
 * sheet name, and on confirm each data row is passed in turn to PessoasBLL.ImportarPessoasExcel,
 * along with a row number, the individual-transaction flag and the current user's login. Any
 * non-empty text a row returns is gathered in _logExecucao. That list is cleared at the start of
 * every run and shown at the end, either in a message box or as a text file opened in Notepad.
 * While rows are processed, a wait message is up and a progress bar counts them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport.Helpers;
using DevExpress.XtraExport.Xls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{

    public class FormRotImpPessoas : FormBase
    {
        /// <summary>
        /// Per-row messages from the latest import run; filled by btnConfirmar_Click and read by
        /// ExibirLogExecucao.
        /// </summary>
        private List<string> _logExecucao;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl grpOrigem;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoExcel;
        private DevExpress.XtraEditors.TextEdit edtNomeAba;
        private DevExpress.XtraEditors.LabelControl lblNomeAba;
        private DevExpress.XtraEditors.CheckEdit chkTransacaoIndividual;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private System.ComponentModel.IContainer components = null;

        public FormRotImpPessoas()
        {
            InitializeComponent();
            // The field has no initializer, so the list is created here, before any confirm can
            // use it.
            if (_logExecucao == null)
                _logExecucao = new List<string>();
        }

        private void edtArquivoExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (OpenFileDialog saveFileDialog = new OpenFileDialog())
                {
                    saveFileDialog.Title = "Selecione o arquivo excel";
                    saveFileDialog.Filter = "Planilha Excel 97-2003|*.xls|Planilha Excel|*.xlsx";
                    // With CheckFileExists off, the dialog accepts a name that does not exist;
                    // btnConfirmar_Click checks that the file exists before importing.
                    saveFileDialog.CheckFileExists = false;
                    saveFileDialog.AddExtension = true;
                    DialogResult dr = saveFileDialog.ShowDialog();

                    // Only a non-cancelled dialog replaces the current path; the Delete button
                    // below clears it instead.
                    if (dr != DialogResult.Cancel)
                    {
                        edtArquivoExcel.Text = saveFileDialog.FileName;
                    }
                }
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtArquivoExcel.Text = string.Empty;
            }
        }
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The checks run in order: path filled, file present, sheet name filled. The first
            // failure shows a message, focuses the field and returns before the progress bar or
            // the log are touched.
            if (string.IsNullOrEmpty(edtArquivoExcel.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Arquivo"));
                edtArquivoExcel.Focus();
                return;
            }
            if (!File.Exists(edtArquivoExcel.Text))
            {
                ControlMessage.ShowMessage(ResourceMessage.ArquivoNaoEncontrado);
                edtArquivoExcel.Focus();
                return;
            }
            if (string.IsNullOrEmpty(edtNomeAba.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nome da Aba"));
                edtNomeAba.Focus();
                return;
            }

            try
            {
                this.progressBarControl1.Visible = true;
                // Clearing here keeps earlier runs out of the log. Since ExibirLogExecucao runs in
                // the finally block, messages gathered before an exception are still shown.
                this._logExecucao.Clear();
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);

                try
                {
                    DataSet datadoc = new DataSet();
                    datadoc = ExcelUtil.ImportarPlanilhaParaDataset(edtArquivoExcel.Text, edtNomeAba.Text);
                    if (datadoc.Tables != null)
                    {
                        // The designer sets Step to 1, so each PerformStep below advances one row;
                        // 40 rows give a Maximum of 40.
                        this.progressBarControl1.Properties.Maximum = datadoc.Tables[0].Rows.Count;
                        this.progressBarControl1.Position = 0;

                        // The counter is incremented before each call, so the first data row is
                        // passed as 2, the second as 3, and so on.
                        int linha = 1;
                        string log = "";
                        foreach (DataRow row in datadoc.Tables[0].Rows)
                        {
                            linha++;
                            this.progressBarControl1.PerformStep();
                            // The loop runs on the UI thread, so Update forces the bar to repaint
                            // between rows.
                            this.progressBarControl1.Update();

                            log = new PessoasBLL().ImportarPessoasExcel(row, linha, this.chkTransacaoIndividual.Checked, GlobalUsuario.Usuario.Login);
                            if (!String.IsNullOrEmpty(log))
                                _logExecucao.Add(log);
                        }
                    }
                    // After the loop the bar is set back to 0 and stepped once, so it shows 1
                    // before it is hidden in finally.
                    this.progressBarControl1.Position = 0;
                    this.progressBarControl1.PerformStep();
                    this.progressBarControl1.Update();

                    ControlMessage.CloseMessageWait();
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                }
                catch (Exception ex)
                {
                    // The wait message is still open at this point; the finally block closes it.
                    ControlMessage.ShowMessageError(ex.Message);
                }
            }
            finally
            {
                this.progressBarControl1.Visible = false;
                ControlMessage.CloseMessageWait();
                ExibirLogExecucao();
            }
            
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closing reports Cancel to whoever showed the dialog.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// With 1 to 4 entries, each entry is prefixed with a newline and all are shown in one
        /// message. With 5 or more, they are written to LogImpPessoas.txt, replacing any earlier
        /// file, and that file is opened in Notepad. The file name is appended with no separator,
        /// so the folder string must already end in one.
        /// </summary>
        private void ExibirLogExecucao()
        {
            if (_logExecucao.Count > 0)
            {
                if (_logExecucao.Count < 5)
                {
                    string log = "";
                    foreach (string l in _logExecucao)
                        log += $"\n{l}";
                    ControlMessage.ShowMessage(log);
                }
                else
                {
                    string path = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + @"LogImpPessoas.txt";
                    if (File.Exists(path))
                        File.Delete(path);
                    File.WriteAllLines(path, _logExecucao);
                    if (File.Exists(path))
                        System.Diagnostics.Process.Start("notepad.exe", path);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer layout wires the Ellipsis button (F5) and the Delete button (Delete key) to
        /// edtArquivoExcel_ButtonClick, and gives the sheet name a default of "Pessoas".
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpOrigem = new DevExpress.XtraEditors.GroupControl();
            this.chkTransacaoIndividual = new DevExpress.XtraEditors.CheckEdit();
            this.edtNomeAba = new DevExpress.XtraEditors.TextEdit();
            this.lblNomeAba = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.edtArquivoExcel = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).BeginInit();
            this.grpOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransacaoIndividual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeAba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoExcel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // grpOrigem
            // 
            this.grpOrigem.Controls.Add(this.chkTransacaoIndividual);
            this.grpOrigem.Controls.Add(this.edtNomeAba);
            this.grpOrigem.Controls.Add(this.lblNomeAba);
            this.grpOrigem.Controls.Add(this.lblArquivo);
            this.grpOrigem.Controls.Add(this.edtArquivoExcel);
            this.grpOrigem.Location = new System.Drawing.Point(12, 13);
            this.grpOrigem.Name = "grpOrigem";
            this.grpOrigem.Size = new System.Drawing.Size(530, 89);
            this.grpOrigem.TabIndex = 0;
            this.grpOrigem.Text = "Origem";
            // 
            // chkTransacaoIndividual
            // 
            this.chkTransacaoIndividual.Location = new System.Drawing.Point(166, 58);
            this.chkTransacaoIndividual.Name = "chkTransacaoIndividual";
            this.chkTransacaoIndividual.Properties.Caption = "Utilizar transação individual";
            this.chkTransacaoIndividual.Size = new System.Drawing.Size(164, 19);
            this.chkTransacaoIndividual.TabIndex = 6;
            this.chkTransacaoIndividual.ToolTip = "Todas linhas processadas serão efetivadas até que ocorra algum erro, ocorrendo erro nenhuma linha posterior será processada";
            this.chkTransacaoIndividual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNomeAba
            // 
            this.edtNomeAba.EditValue = "Pessoas";
            this.edtNomeAba.Location = new System.Drawing.Point(60, 57);
            this.edtNomeAba.Name = "edtNomeAba";
            this.edtNomeAba.Size = new System.Drawing.Size(100, 20);
            this.edtNomeAba.TabIndex = 5;
            this.edtNomeAba.ToolTip = "Nome da Aba a ser importada, por exemplo Pessoas, Sheet 1";
            this.edtNomeAba.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNomeAba
            // 
            this.lblNomeAba.Location = new System.Drawing.Point(10, 61);
            this.lblNomeAba.Name = "lblNomeAba";
            this.lblNomeAba.Size = new System.Drawing.Size(26, 13);
            this.lblNomeAba.TabIndex = 4;
            this.lblNomeAba.Text = "Aba :";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(10, 35);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(44, 13);
            this.lblArquivo.TabIndex = 0;
            this.lblArquivo.Text = "Arquivo :";
            // 
            // edtArquivoExcel
            // 
            this.edtArquivoExcel.CausesValidation = false;
            this.edtArquivoExcel.Location = new System.Drawing.Point(60, 31);
            this.edtArquivoExcel.Name = "edtArquivoExcel";
            this.edtArquivoExcel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "Limpar Imagem", null, null, true)});
            this.edtArquivoExcel.Size = new System.Drawing.Size(460, 20);
            this.edtArquivoExcel.StyleController = this.styleController;
            this.edtArquivoExcel.TabIndex = 1;
            this.edtArquivoExcel.ToolTip = "Informe planilha excel com formato pré definido";
            this.edtArquivoExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtArquivoExcel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivoExcel_ButtonClick);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.progressBarControl1);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 113);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(553, 40);
            this.panelControlBarra.TabIndex = 22;
            this.panelControlBarra.TabStop = true;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(42, 9);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(303, 23);
            this.progressBarControl1.TabIndex = 9;
            this.progressBarControl1.Visible = false;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(388, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(468, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FormRotImpPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(553, 153);
            this.Controls.Add(this.grpOrigem);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotImpPessoas";
            this.Text = "Importar Planilha de Pessoas";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).EndInit();
            this.grpOrigem.ResumeLayout(false);
            this.grpOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransacaoIndividual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeAba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoExcel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
