namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsReservarMesaOperacao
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnAbrirMesa = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultarReserva = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtAtencao = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAtencao.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnAbrirMesa);
            this.panelControlBarra.Controls.Add(this.btnConsultarReserva);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 93);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(380, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            // 
            // btnAbrirMesa
            // 
            this.btnAbrirMesa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAbrirMesa.Appearance.Options.UseFont = true;
            this.btnAbrirMesa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAbrirMesa.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnAbrirMesa.Location = new System.Drawing.Point(30, 5);
            this.btnAbrirMesa.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbrirMesa.Name = "btnAbrirMesa";
            this.btnAbrirMesa.Size = new System.Drawing.Size(109, 26);
            this.btnAbrirMesa.TabIndex = 2;
            this.btnAbrirMesa.Tag = "-1";
            this.btnAbrirMesa.Text = "F3 - Abrir Mesa";
            this.btnAbrirMesa.ToolTip = "Iniciar o lançamento na mesa reservada";
            this.btnAbrirMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAbrirMesa.Click += new System.EventHandler(this.btnAbrirMesa_Click);
            // 
            // btnConsultarReserva
            // 
            this.btnConsultarReserva.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarReserva.Appearance.Options.UseFont = true;
            this.btnConsultarReserva.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConsultarReserva.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarReserva.Location = new System.Drawing.Point(139, 5);
            this.btnConsultarReserva.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultarReserva.Name = "btnConsultarReserva";
            this.btnConsultarReserva.Size = new System.Drawing.Size(146, 26);
            this.btnConsultarReserva.TabIndex = 3;
            this.btnConsultarReserva.Tag = "-1";
            this.btnConsultarReserva.Text = "F5 - Consultar Reserva";
            this.btnConsultarReserva.ToolTip = "Consulta informações referente a reserva";
            this.btnConsultarReserva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsultarReserva.Click += new System.EventHandler(this.btnConsultarReserva_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(285, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 4;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.edtAtencao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(380, 93);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // edtAtencao
            // 
            this.edtAtencao.EditValue = "ATENÇÃO:\r\n\r\nAo abrir a mesa a reserva será desfeita.\r\nEscolha a ação desejada.";
            this.edtAtencao.Location = new System.Drawing.Point(20, 15);
            this.edtAtencao.Name = "edtAtencao";
            this.edtAtencao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtAtencao.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.edtAtencao.Properties.Appearance.Options.UseFont = true;
            this.edtAtencao.Properties.Appearance.Options.UseForeColor = true;
            this.edtAtencao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtAtencao.Properties.ReadOnly = true;
            this.edtAtencao.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtAtencao.Size = new System.Drawing.Size(339, 64);
            this.edtAtencao.TabIndex = 6;
            this.edtAtencao.TabStop = false;
            // 
            // FormFoodsReservarMesaOperacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 129);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsReservarMesaOperacao";
            this.Text = "Reserva de Mesa";
            this.Shown += new System.EventHandler(this.FormFoodsReservarMesaOperacao_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsReservarMesaOperacao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtAtencao.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConsultarReserva;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        public DevExpress.XtraEditors.SimpleButton btnAbrirMesa;
        private DevExpress.XtraEditors.MemoEdit edtAtencao;
    }
}
