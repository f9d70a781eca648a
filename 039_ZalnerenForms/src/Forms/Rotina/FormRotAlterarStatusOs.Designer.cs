namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotAlterarStatusOs
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.edtMotivo = new DevExpress.XtraEditors.TextEdit();
            this.lblStatusNovo = new DevExpress.XtraEditors.LabelControl();
            this.lkpStatusNovo = new DevExpress.XtraEditors.LookUpEdit();
            this.edtStatusAtual = new DevExpress.XtraEditors.TextEdit();
            this.lblStatusAtual = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStatusNovo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusAtual.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 82);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(478, 36);
            this.panelControlBarra.TabIndex = 7;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(313, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(393, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(11, 49);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblMotivo.TabIndex = 4;
            this.lblMotivo.Text = "Motivo :";
            // 
            // edtMotivo
            // 
            this.edtMotivo.Location = new System.Drawing.Point(81, 45);
            this.edtMotivo.Name = "edtMotivo";
            this.edtMotivo.Properties.MaxLength = 60;
            this.edtMotivo.Size = new System.Drawing.Size(380, 20);
            this.edtMotivo.StyleController = this.styleController;
            this.edtMotivo.TabIndex = 5;
            // 
            // lblStatusNovo
            // 
            this.lblStatusNovo.Location = new System.Drawing.Point(221, 24);
            this.lblStatusNovo.Name = "lblStatusNovo";
            this.lblStatusNovo.Size = new System.Drawing.Size(66, 13);
            this.lblStatusNovo.TabIndex = 2;
            this.lblStatusNovo.Text = "Novo Status :";
            // 
            // lkpStatusNovo
            // 
            this.lkpStatusNovo.Location = new System.Drawing.Point(293, 20);
            this.lkpStatusNovo.Name = "lkpStatusNovo";
            this.lkpStatusNovo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpStatusNovo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpStatusNovo.Properties.DisplayMember = "Descricao";
            this.lkpStatusNovo.Properties.NullText = "";
            this.lkpStatusNovo.Properties.ShowHeader = false;
            this.lkpStatusNovo.Properties.ValueMember = "Codigo";
            this.lkpStatusNovo.Size = new System.Drawing.Size(168, 20);
            this.lkpStatusNovo.StyleController = this.styleController;
            this.lkpStatusNovo.TabIndex = 3;
            // 
            // edtStatusAtual
            // 
            this.edtStatusAtual.Location = new System.Drawing.Point(81, 20);
            this.edtStatusAtual.Name = "edtStatusAtual";
            this.edtStatusAtual.Properties.ReadOnly = true;
            this.edtStatusAtual.Size = new System.Drawing.Size(131, 20);
            this.edtStatusAtual.StyleController = this.styleController;
            this.edtStatusAtual.TabIndex = 1;
            this.edtStatusAtual.TabStop = false;
            // 
            // lblStatusAtual
            // 
            this.lblStatusAtual.Location = new System.Drawing.Point(11, 24);
            this.lblStatusAtual.Name = "lblStatusAtual";
            this.lblStatusAtual.Size = new System.Drawing.Size(66, 13);
            this.lblStatusAtual.TabIndex = 0;
            this.lblStatusAtual.Text = "Status Atual :";
            // 
            // FormRotAlterarStatusOs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(478, 118);
            this.Controls.Add(this.lblStatusAtual);
            this.Controls.Add(this.edtStatusAtual);
            this.Controls.Add(this.lblStatusNovo);
            this.Controls.Add(this.lkpStatusNovo);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.edtMotivo);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotAlterarStatusOs";
            this.Text = "Alterar Status OS";
            this.Shown += new System.EventHandler(this.FormRotAlterarStatusOs_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStatusNovo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStatusAtual.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblMotivo;
        private DevExpress.XtraEditors.TextEdit edtMotivo;
        private DevExpress.XtraEditors.LabelControl lblStatusNovo;
        private DevExpress.XtraEditors.LookUpEdit lkpStatusNovo;
        private DevExpress.XtraEditors.TextEdit edtStatusAtual;
        private DevExpress.XtraEditors.LabelControl lblStatusAtual;
    }
}
