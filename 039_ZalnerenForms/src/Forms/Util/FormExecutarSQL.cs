using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.DAL;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;


namespace Zalneren.Forms.Forms.Util
{
    public class FormExecutarSQL : Zalneren.Forms.FormBase
    {
        private DevExpress.XtraEditors.GroupControl grpScript;
        private DevExpress.XtraEditors.GroupControl grpResultado;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.BindingSource bsResultado;
        protected DevExpress.XtraGrid.GridControl grdResultado;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwResultado;
        public ContextMenuStrip cmsExportar;
        private ToolStripMenuItem mniExpGridPesExcel;
        private ToolStripMenuItem mniExpGridPesTXT;
        private ToolStripMenuItem mniExpGridPesPDF;
        private ToolStripMenuItem mniExpGridPesHTML;
        private SimpleButton btnLimparSQL;
        private SimpleButton btnExecutarSQL;
        private MemoEdit edtSQL;
        private SimpleButton btnAbrirSQL;
        private DataTable dtResultado = null;
        private System.ComponentModel.IContainer components = null;

        public FormExecutarSQL()
        {
            InitializeComponent();
        }

        #region Buttons

        private void btnExecutarSQL_Click(object sender, EventArgs e)
        {
            ControlMessage.ShowMessageWait("Aguarde execução do SQL");
            // The screenshot is taken while the wait message is up. It is deleted whether or not a
            // webhook is configured.
            var fileName = ControlMessage.PrintScreen();
            var webHook = new ParametrosBLL().getValorParametro("GERAL", "URL_DISCORD");
            if (!string.IsNullOrEmpty(webHook))
            {
                var parameters = new Dictionary<string, string>();
                parameters.Add("Execução de consulta SQL", GlobalUsuario.Usuario.Login);
                var discordloggger = new Zalneren.BLL.DiscordLogger(webHook);
                // Punctuation is stripped from both document numbers so only the digits are sent.
                discordloggger.Log("Aviso", GlobalUsuario.FilialPadraoUsuario.Nome, GlobalUsuario.FilialPadraoUsuario.Razao, GlobalUsuario.FilialPadraoUsuario.CgcCpf.Replace(".", "").Replace("/", "").Replace("-", ""), GlobalConfig.ConfigLicenca.CnpjCpfCliente.Replace(".", "").Replace("/", "").Replace("-", ""), 10181046, parameters, fileName, GlobalUsuario.Usuario.Login);
            }
            File.Delete(fileName);
            try
            {
                // Each SELECT batch overwrites the result, so only the last one is shown. If no
                // batch is a SELECT, the grid is cleared.
                dtResultado = null;
                // Splits on CRLF only.
                string[] separador = new[] { "\r\n" };
                // A selection takes precedence over the full text. After trimming, an
                // all-whitespace script runs nothing but still refreshes the grid.
                string sql = ((edtSQL.SelectedText.Length > 0) ? edtSQL.SelectedText : edtSQL.Text).Trim();
                List<string> listaSQL = sql.Split(separador, StringSplitOptions.None).ToList();
                if (!string.IsNullOrEmpty(sql))
                {
                    List<string> comandoSQL = new List<string>();
                    // Blank lines are skipped only while the batch is still empty, so each batch's
                    // first line is non-empty. executarSQL relies on that line for its SELECT
                    // check.
                    foreach (string txt in listaSQL)
                    {
                        // A line counts as a batch separator when its first two characters are
                        // "GO" in any case. A one-character line is compared whole. The separator
                        // line itself is never sent to the database.
                        if ((txt.Length > 1 ? txt.Substring(0, 2).ToUpper() : txt.ToUpper()) == "GO")
                        {
                            executarSQL(comandoSQL);
                            comandoSQL.Clear();
                        }
                        else if (!string.IsNullOrEmpty(txt) || comandoSQL.Count > 0)
                            comandoSQL.Add(txt);
                    }
                    // Runs the text after the last separator, or the whole script when there is no
                    // separator.
                    executarSQL(comandoSQL);
                }
                AtualizarGridResultado();
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        private void btnLimparSQL_Click(object sender, EventArgs e)
        {
            edtSQL.Text = "";
            dtResultado = null;
            AtualizarGridResultado();
        }

        private void btnAbrirSQL_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Arquivos sql|*.sql";
            DialogResult result = ofd.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                string file = ofd.FileName;

                if (File.Exists(file))
                {
                    edtSQL.Text = "";
                    edtSQL.Lines = getScriptAsUtf8(file);
                }
            }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns false for an empty batch, as happens with two consecutive separators.
        /// </summary>
        private bool executarSQL(List<string> comandoSQL)
        {
            if (comandoSQL.Count > 0)
            {
                string sql = string.Join(Environment.NewLine, comandoSQL.ToArray());

                // Only a batch whose first line starts with "SELECT" fills the grid. A first line
                // beginning with spaces, a comment or another keyword runs as a non-query.
                if (comandoSQL[0].Length >= 6 && comandoSQL[0].Substring(0, 6).ToUpper() == "SELECT")
                    dtResultado = new DAL.EntityManagerNHibernate().NativeQuery(sql);
                else
                    new DAL.EntityManagerNHibernate().ExecuteNonQuery(sql);

                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// The reader's encoding changes from the default only when the file has a byte order mark.
        /// </summary>
        public static string[] getScriptAsUtf8(string pathArquivoSql)
        {
            Encoding originalEncoding = Encoding.Default;
            string content = string.Empty;

            using (StreamReader reader = new StreamReader(pathArquivoSql, Encoding.Default))
            {
                content = reader.ReadToEnd();
                originalEncoding = reader.CurrentEncoding;
                reader.Close();
            }

            // A file with a UTF-8 BOM comes back as one element holding the whole text.
            if (originalEncoding == Encoding.UTF8)
                return new string[] { content };
            else
            {
                byte[] bytes = originalEncoding.GetBytes(content);
                byte[] convertedByeArray = Encoding.Convert(originalEncoding, Encoding.UTF8, bytes);

                // The relative path resolves against the current directory, and the file there is
                // overwritten on every load.
                File.WriteAllLines("ScriptUtf8.txt", new string[] { Encoding.UTF8.GetString(convertedByeArray) });

                return File.ReadAllLines("ScriptUtf8.txt");
            }
        }
        private void AtualizarGridResultado()
        {
            // Columns are cleared so they are rebuilt from the new table's schema.
            grdvwResultado.Columns.Clear();

            // Setting null first forces a rebind even when the same table is assigned again.
            bsResultado.DataSource = null;
            bsResultado.DataSource = dtResultado;

            grdResultado.DataSource = null;
            grdResultado.DataSource = bsResultado;

            grdvwResultado.BestFitColumns(true);

            edtSQL.Focus();
        }
        #endregion
        
        #region Exportacao dados do Grid
        private void mniExpGridPesExcel_Click(object sender, System.EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Excel", "Resultado", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(filename))
            {
                // Any name containing ".XLSX" exports as xlsx, and everything else as xls.
                if (filename.ToUpper().Contains(".XLSX"))
                    grdvwResultado.ExportToXlsx(filename);
                else
                    grdvwResultado.ExportToXls(filename);
            }
        }

        private void mniExpGridPesTXT_Click(object sender, System.EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento Texto", "Resultado", "Arquivos Texto|*.txt");
            if (!String.IsNullOrEmpty(filename))
                grdvwResultado.ExportToText(filename);
        }

        private void mniExpGridPesPDF_Click(object sender, System.EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento PDF", "Resultado", "Arquivos PDF|*.pdf");
            if (!String.IsNullOrEmpty(filename))
                grdvwResultado.ExportToPdf(filename);
        }

        private void mniExpGridPesHTML_Click(object sender, System.EventArgs e)
        {
            string filename = ControlMessage.ShowSaveFileDialog("Documento HTML", "Resultado", "Arquivos HTML|*.html");
            if (!String.IsNullOrEmpty(filename))
                grdvwResultado.ExportToHtml(filename);
        }
        #endregion
        #region Eventos
        private void FormExecutarSQL_Shown(object sender, EventArgs e)
        {
            // The check runs in Shown, so the form appears briefly before it closes.
            if (!GlobalUsuario.Usuario.Administrador)
            {
                ControlMessage.ShowMessage("Operação não permitida.");
                this.Close();
            }

            edtSQL.Focus();
        }
        private void FormExecutarSQL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.N)
                btnLimparSQL_Click(sender, e);
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.O)
                btnAbrirSQL_Click(sender, e);
            // F5 fires whatever modifiers are held, while N and O need Control alone.
            if (e.KeyCode == Keys.F5)
                btnExecutarSQL_Click(sender, e);
        }

        private void FormExecutarSQL_Resize(object sender, EventArgs e)
        {
            // Keeps the result panel at half the form height on every resize, for example 300 for
            // a height of 600. This overrides any splitter drag.
            grpResultado.Size = new Size(grpResultado.Size.Width, Math.Abs(this.Height / 2));
        }
        #endregion
        
        #region Design
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpScript = new DevExpress.XtraEditors.GroupControl();
            this.edtSQL = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAbrirSQL = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparSQL = new DevExpress.XtraEditors.SimpleButton();
            this.btnExecutarSQL = new DevExpress.XtraEditors.SimpleButton();
            this.grpResultado = new DevExpress.XtraEditors.GroupControl();
            this.grdResultado = new DevExpress.XtraGrid.GridControl();
            this.cmsExportar = new System.Windows.Forms.ContextMenuStrip();
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.bsResultado = new System.Windows.Forms.BindingSource();
            this.grdvwResultado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpScript)).BeginInit();
            this.grpScript.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSQL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpResultado)).BeginInit();
            this.grpResultado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultado)).BeginInit();
            this.cmsExportar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsResultado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwResultado)).BeginInit();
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
            // grpScript
            // 
            this.grpScript.Controls.Add(this.edtSQL);
            this.grpScript.Controls.Add(this.panelControl1);
            this.grpScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpScript.Location = new System.Drawing.Point(0, 0);
            this.grpScript.Name = "grpScript";
            this.grpScript.Size = new System.Drawing.Size(784, 331);
            this.grpScript.TabIndex = 0;
            this.grpScript.Text = "SQL";
            // 
            // edtSQL
            // 
            this.edtSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtSQL.Location = new System.Drawing.Point(2, 60);
            this.edtSQL.Name = "edtSQL";
            this.edtSQL.Size = new System.Drawing.Size(780, 269);
            this.edtSQL.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAbrirSQL);
            this.panelControl1.Controls.Add(this.btnLimparSQL);
            this.panelControl1.Controls.Add(this.btnExecutarSQL);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 20);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(780, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnAbrirSQL
            // 
            this.btnAbrirSQL.Location = new System.Drawing.Point(615, 7);
            this.btnAbrirSQL.Name = "btnAbrirSQL";
            this.btnAbrirSQL.Size = new System.Drawing.Size(90, 27);
            this.btnAbrirSQL.TabIndex = 3;
            this.btnAbrirSQL.Text = "Abrir Arquivo";
            this.btnAbrirSQL.ToolTip = "Abrir Arquivo (Ctrl +O)";
            this.btnAbrirSQL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAbrirSQL.Click += new System.EventHandler(this.btnAbrirSQL_Click);
            // 
            // btnLimparSQL
            // 
            this.btnLimparSQL.Location = new System.Drawing.Point(519, 7);
            this.btnLimparSQL.Name = "btnLimparSQL";
            this.btnLimparSQL.Size = new System.Drawing.Size(90, 27);
            this.btnLimparSQL.TabIndex = 2;
            this.btnLimparSQL.Text = "Novo Consulta";
            this.btnLimparSQL.ToolTip = "Novo Consulta (Ctrl+N)";
            this.btnLimparSQL.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLimparSQL.Click += new System.EventHandler(this.btnLimparSQL_Click);
            // 
            // btnExecutarSQL
            // 
            this.btnExecutarSQL.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnExecutarSQL.Location = new System.Drawing.Point(10, 7);
            this.btnExecutarSQL.Name = "btnExecutarSQL";
            this.btnExecutarSQL.Size = new System.Drawing.Size(119, 27);
            this.btnExecutarSQL.TabIndex = 1;
            this.btnExecutarSQL.Text = "F5 - Executar SQL";
            this.btnExecutarSQL.Click += new System.EventHandler(this.btnExecutarSQL_Click);
            // 
            // grpResultado
            // 
            this.grpResultado.Controls.Add(this.grdResultado);
            this.grpResultado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpResultado.Location = new System.Drawing.Point(0, 336);
            this.grpResultado.Name = "grpResultado";
            this.grpResultado.Size = new System.Drawing.Size(784, 225);
            this.grpResultado.TabIndex = 1;
            this.grpResultado.Text = "Resultado";
            // 
            // grdResultado
            // 
            this.grdResultado.ContextMenuStrip = this.cmsExportar;
            this.grdResultado.DataSource = this.bsResultado;
            this.grdResultado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResultado.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdResultado.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdResultado.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdResultado.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdResultado.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdResultado.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdResultado.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdResultado.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdResultado.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdResultado.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdResultado.Location = new System.Drawing.Point(2, 20);
            this.grdResultado.LookAndFeel.UseWindowsXPTheme = true;
            this.grdResultado.MainView = this.grdvwResultado;
            this.grdResultado.Name = "grdResultado";
            this.grdResultado.Size = new System.Drawing.Size(780, 203);
            this.grdResultado.TabIndex = 0;
            this.grdResultado.UseEmbeddedNavigator = true;
            this.grdResultado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwResultado});
            // 
            // cmsExportar
            // 
            this.cmsExportar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridPesExcel,
            this.mniExpGridPesTXT,
            this.mniExpGridPesPDF,
            this.mniExpGridPesHTML});
            this.cmsExportar.Name = "contextMenuStrip1";
            this.cmsExportar.Size = new System.Drawing.Size(180, 92);
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniExpGridPesTXT
            // 
            this.mniExpGridPesTXT.Name = "mniExpGridPesTXT";
            this.mniExpGridPesTXT.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesTXT.Text = "Exportar para Texto";
            this.mniExpGridPesTXT.Click += new System.EventHandler(this.mniExpGridPesTXT_Click);
            // 
            // mniExpGridPesPDF
            // 
            this.mniExpGridPesPDF.Name = "mniExpGridPesPDF";
            this.mniExpGridPesPDF.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesPDF.Text = "Exportar para PDF";
            this.mniExpGridPesPDF.Click += new System.EventHandler(this.mniExpGridPesPDF_Click);
            // 
            // mniExpGridPesHTML
            // 
            this.mniExpGridPesHTML.Name = "mniExpGridPesHTML";
            this.mniExpGridPesHTML.Size = new System.Drawing.Size(179, 22);
            this.mniExpGridPesHTML.Text = "Exportar para HTML";
            this.mniExpGridPesHTML.Click += new System.EventHandler(this.mniExpGridPesHTML_Click);
            // 
            // grdvwResultado
            // 
            this.grdvwResultado.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwResultado.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwResultado.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwResultado.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwResultado.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwResultado.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwResultado.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwResultado.GridControl = this.grdResultado;
            this.grdvwResultado.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwResultado.Name = "grdvwResultado";
            this.grdvwResultado.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwResultado.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwResultado.OptionsBehavior.Editable = false;
            this.grdvwResultado.OptionsPrint.ExpandAllDetails = true;
            this.grdvwResultado.OptionsView.ColumnAutoWidth = false;
            this.grdvwResultado.OptionsView.ShowGroupPanel = false;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 331);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(784, 5);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // FormExecutarSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grpScript);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.grpResultado);
            this.Name = "FormExecutarSQL";
            this.Text = "Executar SQL";
            this.Shown += new System.EventHandler(this.FormExecutarSQL_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormExecutarSQL_KeyDown);
            this.Resize += new System.EventHandler(this.FormExecutarSQL_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpScript)).EndInit();
            this.grpScript.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSQL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpResultado)).EndInit();
            this.grpResultado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResultado)).EndInit();
            this.cmsExportar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsResultado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwResultado)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
