/*
 * Downloads a support archive from the URL in parameter WEB / URL_SUPORTE to Suporte.zip under the
 * system path, then extracts it there. The constructor reads the URL. The Download button asks
 * before replacing an existing archive and starts an asynchronous WebClient download. The
 * completion handler reports errors and extracts each entry whose resolved path stays inside the
 * base folder. _path and _arquivo are the paths shared by both steps.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Ionic.Zip;
using DevExpress.XtraEditors;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotDownloadSuporte : FormBase
    {
        /// <summary>
        /// When this is null or empty, DownloadSuporte shows a message instead of downloading.
        /// </summary>
        private string _urlSuporte;

        #region Controles

        protected PanelControl panelControlBarra;
        public SimpleButton btnDownload;
        public SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        #endregion

        #region Declaração 

        /// <summary>
        /// Static _path is initialized before any instance field, so this sees its value although
        /// declared further down; the file name is appended directly, with no separator inserted.
        /// </summary>
        private string _arquivo = _path + "Suporte.zip";
        private System.ComponentModel.IContainer components = null;

        #endregion
        public FormRotDownloadSuporte()
        {
            InitializeComponent();
            _urlSuporte = new ParametrosBLL().getValorParametro("WEB", "URL_SUPORTE");
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {

            // Asks only when an archive already exists; declining leaves it untouched and nothing
            // is downloaded.
            if (File.Exists(_arquivo))
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.SubstituirArquivo))
                    DownloadSuporte();
            }
            else
                DownloadSuporte();
        }

        /// <summary>
        /// Runs when the asynchronous download ends. The file is unpacked only if the download
        /// succeeded and it exists at that point.
        /// </summary>
        private void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            //Descompactar o arquivo file

            if (e.Error != null)
                ControlMessage.ShowMessageInformation(e.Error.Message);

            // Failed or cancelled downloads skip extraction entirely, even if an older archive is
            // still on disk.
            if (e.Error == null && !e.Cancelled && File.Exists(_arquivo))
            {
                ControlMessage.ShowMessageWait("Fazendo Download. Aguarde ...");
                try
                {
                    ReadOptions options = new ReadOptions
                    {
                        StatusMessageWriter = System.Console.Out
                    };
                    using (var zip = ZipFile.Read(_arquivo, options))
                    {
                        // The base is made absolute and given a trailing separator so the prefix
                        // test below can't match a sibling folder. For example, base "Sis\" does
                        // not prefix "Sis2\a.txt". An empty _path falls back to the current
                        // folder.
                        string pastaBase = Path.GetFullPath(string.IsNullOrEmpty(_path) ? "." : _path);
                        if (!pastaBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                            pastaBase += Path.DirectorySeparatorChar;

                        foreach (ZipEntry entry in zip)
                        {
                            // Each entry name is resolved against the base, and ".." segments are
                            // collapsed. An entry that climbs above the base no longer starts with
                            // it, so it is skipped. Case is ignored in the comparison.
                            string destino = Path.GetFullPath(Path.Combine(pastaBase, entry.FileName));
                            if (destino.StartsWith(pastaBase, StringComparison.OrdinalIgnoreCase))
                                entry.Extract(_path, ExtractExistingFileAction.OverwriteSilently);
                        }
                    }

                    ControlMessage.CloseMessageWait();
                    ControlMessage.ShowMessageInformation(ResourceMessage.SucessoDownload);
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }


            // Set on every completion, including failed or cancelled downloads and skipped
            // extraction.
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Read once for the class; both the archive path and the extraction folder come from it.
        /// </summary>
        private static string _path = AppConfig.getPathSistema();

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DownloadSuporte()
        {
            if (!string.IsNullOrEmpty(_urlSuporte))
            {
                try
                {
                    // new Uri throws on a malformed URL, and the exception propagates back to
                    // btnDownload_Click.
                    System.Uri uri = new Uri(_urlSuporte);
                    WebClient client = new WebClient();
                    // The handler is attached before DownloadFileAsync starts, so the completion
                    // reaches client_DownloadFileCompleted. The call returns immediately and the
                    // button handler does not wait for it.
                    client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
                    client.DownloadFileAsync(uri, _arquivo);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
                ControlMessage.ShowMessageInformation("Não foi encontrada a URL para download do arquivo no paramêtro 'WEB / URL_SUPORTE'.");
        }

        #region Designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnDownload);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 54);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(435, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnDownload
            // 
            this.btnDownload.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Appearance.Options.UseFont = true;
            this.btnDownload.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDownload.Image = global::Zalneren.Forms.Properties.Resources.Download;
            this.btnDownload.Location = new System.Drawing.Point(270, 5);
            this.btnDownload.Margin = new System.Windows.Forms.Padding(0);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(80, 26);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Tag = "-1";
            this.btnDownload.Text = "&Download";
            this.btnDownload.ToolTip = "Download arquivo suporte";
            this.btnDownload.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(350, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0, 13);
            this.labelControl1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(19, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(395, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Clique no botão Download para baixar o instalador do suporte remoto.";
            // 
            // FormRotDownloadSuporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(435, 90);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotDownloadSuporte";
            this.Text = "Suporte Remoto";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
