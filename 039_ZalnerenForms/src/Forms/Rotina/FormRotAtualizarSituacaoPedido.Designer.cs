using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotAtualizarSituacaoPedido
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.lblHandle = new DevExpress.XtraEditors.LabelControl();
            this.lblSituacao = new DevExpress.XtraEditors.LabelControl();
            this.cbbNovaSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNovaSituacao.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnOK);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 80);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(239, 42);
            this.panelControlBarra.TabIndex = 4;
            this.panelControlBarra.TabStop = true;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnOK.Location = new System.Drawing.Point(74, 5);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tag = "-1";
            this.btnOK.Text = "&OK";
            this.btnOK.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnOK.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnCancelar.Location = new System.Drawing.Point(154, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 32);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // lblControle
            // 
            this.lblControle.Location = new System.Drawing.Point(14, 22);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(44, 13);
            this.lblControle.TabIndex = 0;
            this.lblControle.Text = "Origem : ";
            // 
            // lblHandle
            // 
            this.lblHandle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblHandle.Location = new System.Drawing.Point(73, 21);
            this.lblHandle.Name = "lblHandle";
            this.lblHandle.Size = new System.Drawing.Size(4, 13);
            this.lblHandle.TabIndex = 1;
            this.lblHandle.Text = ".";
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(14, 43);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(48, 13);
            this.lblSituacao.TabIndex = 5;
            this.lblSituacao.Text = "Situação :";
            // 
            // cbbNovaSituacao
            // 
            this.cbbNovaSituacao.EditValue = "Liberado";
            this.cbbNovaSituacao.Location = new System.Drawing.Point(73, 40);
            this.cbbNovaSituacao.Name = "cbbNovaSituacao";
            this.cbbNovaSituacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbNovaSituacao.Properties.Appearance.Options.UseBackColor = true;
            this.cbbNovaSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNovaSituacao.Properties.DropDownRows = 2;
            this.cbbNovaSituacao.Properties.ImmediatePopup = true;
            this.cbbNovaSituacao.Properties.Items.AddRange(new object[] {
            "Liberado",
            "Não Liberado"});
            this.cbbNovaSituacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbNovaSituacao.Size = new System.Drawing.Size(154, 20);
            this.cbbNovaSituacao.StyleController = this.styleController;
            this.cbbNovaSituacao.TabIndex = 42;
            // 
            // FormRotAtualizarSituacaoPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(239, 122);
            this.Controls.Add(this.cbbNovaSituacao);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.lblHandle);
            this.Controls.Add(this.lblControle);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotAtualizarSituacaoPedido";
            this.Text = "Atualizar Situação";
            this.Shown += new System.EventHandler(this.FormRotAlterarGrupoGerencial_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbbNovaSituacao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PanelControl panelControlBarra;
        public SimpleButton btnOK;
        public SimpleButton btnCancelar;
        private LabelControl lblControle;
        private LabelControl lblHandle;
        private LabelControl lblSituacao;
        private ComboBoxEdit cbbNovaSituacao;
    }
}
