namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotPdvExportarGeral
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
            this.chkOperadores = new DevExpress.XtraEditors.CheckEdit();
            this.chkFormasPagto = new DevExpress.XtraEditors.CheckEdit();
            this.chkProdutos = new DevExpress.XtraEditors.CheckEdit();
            this.chkConsumidor = new DevExpress.XtraEditors.CheckEdit();
            this.chkParametros = new DevExpress.XtraEditors.CheckEdit();
            this.chkClientes = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOperadores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFormasPagto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProdutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParametros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClientes.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 109);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(293, 36);
            this.panelControlBarra.TabIndex = 100;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnConfirmar.Location = new System.Drawing.Point(128, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Exportar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(208, 5);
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
            // chkOperadores
            // 
            this.chkOperadores.Location = new System.Drawing.Point(142, 21);
            this.chkOperadores.Name = "chkOperadores";
            this.chkOperadores.Properties.Caption = "Operadores";
            this.chkOperadores.Size = new System.Drawing.Size(85, 19);
            this.chkOperadores.TabIndex = 1;
            // 
            // chkFormasPagto
            // 
            this.chkFormasPagto.Location = new System.Drawing.Point(142, 46);
            this.chkFormasPagto.Name = "chkFormasPagto";
            this.chkFormasPagto.Properties.Caption = "Formas de Pagamentos";
            this.chkFormasPagto.Size = new System.Drawing.Size(136, 19);
            this.chkFormasPagto.TabIndex = 3;
            // 
            // chkProdutos
            // 
            this.chkProdutos.Location = new System.Drawing.Point(16, 46);
            this.chkProdutos.Name = "chkProdutos";
            this.chkProdutos.Properties.Caption = "Produtos";
            this.chkProdutos.Size = new System.Drawing.Size(85, 19);
            this.chkProdutos.TabIndex = 2;
            // 
            // chkConsumidor
            // 
            this.chkConsumidor.Location = new System.Drawing.Point(16, 71);
            this.chkConsumidor.Name = "chkConsumidor";
            this.chkConsumidor.Properties.Caption = "Consumidor Padrão";
            this.chkConsumidor.Size = new System.Drawing.Size(118, 19);
            this.chkConsumidor.TabIndex = 4;
            // 
            // chkParametros
            // 
            this.chkParametros.Location = new System.Drawing.Point(16, 21);
            this.chkParametros.Name = "chkParametros";
            this.chkParametros.Properties.Caption = "Parâmetros";
            this.chkParametros.Size = new System.Drawing.Size(85, 19);
            this.chkParametros.TabIndex = 0;
            // 
            // chkClientes
            // 
            this.chkClientes.Location = new System.Drawing.Point(142, 71);
            this.chkClientes.Name = "chkClientes";
            this.chkClientes.Properties.Caption = "Clientes";
            this.chkClientes.Size = new System.Drawing.Size(118, 19);
            this.chkClientes.TabIndex = 5;
            // 
            // FormRotPdvExportarGeral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(293, 145);
            this.Controls.Add(this.chkClientes);
            this.Controls.Add(this.chkParametros);
            this.Controls.Add(this.chkConsumidor);
            this.Controls.Add(this.chkProdutos);
            this.Controls.Add(this.chkFormasPagto);
            this.Controls.Add(this.chkOperadores);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotPdvExportarGeral";
            this.Text = "PDV Exportar Geral";
            this.Shown += new System.EventHandler(this.FormRotPdvExportarGeral_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOperadores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFormasPagto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProdutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParametros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClientes.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.CheckEdit chkOperadores;
        private DevExpress.XtraEditors.CheckEdit chkFormasPagto;
        private DevExpress.XtraEditors.CheckEdit chkProdutos;
        private DevExpress.XtraEditors.CheckEdit chkConsumidor;
        private DevExpress.XtraEditors.CheckEdit chkParametros;
        private DevExpress.XtraEditors.CheckEdit chkClientes;
    }
}
