/*
 * Dialog whose Atualizar button loads ZTabelas rows through HandleBLL. For each row whose table
 * name is set and which VerifExiste confirms, it stores getMaxHandleBase's value as
 * Ultimoregistro, but only when the two differ. The loop runs synchronously in the click handler,
 * so a progress bar steps once per row while the form handles no other input. Sair closes the
 * dialog, and Confirmar is created hidden with no handler.
 */
using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Rotina {
    public class FormRotAtualizaHandle : FormBase{
        /// <summary>
        /// Replaced on every click by the loaded list; the initial empty list is never read.
        /// </summary>
        private System.Collections.Generic.IList<Entity.ZTabelas> _listaZtabelas = new System.Collections.Generic.List<Entity.ZTabelas>();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.SimpleButton btnAtualizaHandle;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.MemoEdit edtMensagem;

        public FormRotAtualizaHandle() {
            this.InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void btnAtualizaHandle_Click(object sender, EventArgs e) {
            _listaZtabelas = BLL.HandleBLL.CarregarZTabelas();
            // On a null or empty result nothing is updated and no success message appears.
            if (_listaZtabelas != null && _listaZtabelas.Any()) {
                // With Step set to 1, one PerformStep per row fills the bar exactly, e.g. 40 rows
                // reach Position 40.
                progressBarControl1.Properties.Maximum = _listaZtabelas.Count;
                progressBarControl1.Position = 0;
                foreach (Entity.ZTabelas z in _listaZtabelas) {
                    // Fifty milliseconds per row adds at least 2 seconds for 40 rows.
                    System.Threading.Thread.Sleep(50);
                    progressBarControl1.PerformStep();
                    // Forces a repaint, since the loop blocks the message pump that would
                    // otherwise redraw the bar.
                    progressBarControl1.Update();
                    if (!string.IsNullOrEmpty(z.Tabela)) {
                        if (BLL.HandleBLL.VerifExiste(z.Tabela, "SISTEMA")) {
                            int _quantidade = BLL.HandleBLL.getMaxHandleBase(z.Tabela);
                            // Skipping equal values avoids a write for rows already in sync.
                            if (z.Ultimoregistro != _quantidade) BLL.HandleBLL.setUltimoRegistroZTabelas(z, _quantidade);
                        }
                    }
                }
                // Leaves the bar at position 1 rather than full once the loop ends.
                progressBarControl1.Position = 0;
                progressBarControl1.PerformStep();
                progressBarControl1.Update();
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizaHandle = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.edtMensagem = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 134);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(420, 36);
            this.panelControlBarra.TabIndex = 5;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(255, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(335, 5);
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
            // btnAtualizaHandle
            // 
            this.btnAtualizaHandle.Location = new System.Drawing.Point(12, 98);
            this.btnAtualizaHandle.Name = "btnAtualizaHandle";
            this.btnAtualizaHandle.Size = new System.Drawing.Size(87, 23);
            this.btnAtualizaHandle.TabIndex = 6;
            this.btnAtualizaHandle.Text = "Atualizar";
            this.btnAtualizaHandle.Click += new System.EventHandler(this.btnAtualizaHandle_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(105, 98);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(303, 23);
            this.progressBarControl1.TabIndex = 7;
            // 
            // edtMensagem
            // 
            this.edtMensagem.EditValue = "Atenção \r\n\r\nEsse processo deverá ser executado somente quando o sistema não es" +
    "tiver em uso, pois pode demorar vários minutos para ser executado.";
            this.edtMensagem.Location = new System.Drawing.Point(12, 12);
            this.edtMensagem.Name = "edtMensagem";
            this.edtMensagem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtMensagem.Properties.Appearance.Options.UseFont = true;
            this.edtMensagem.Properties.ReadOnly = true;
            this.edtMensagem.Size = new System.Drawing.Size(396, 80);
            this.edtMensagem.TabIndex = 8;
            // 
            // FormRotAtualizaHandle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Controls.Add(this.edtMensagem);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.btnAtualizaHandle);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotAtualizaHandle";
            this.Text = "Atualizar Controles";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagem.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
