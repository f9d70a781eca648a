namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFoodsStatusEtq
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsFoodsStatusEtq = new System.Windows.Forms.BindingSource();
            this.chkDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.chkBalcao = new DevExpress.XtraEditors.CheckEdit();
            this.chkRetirar = new DevExpress.XtraEditors.CheckEdit();
            this.lkpImpressora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblImpressora1 = new DevExpress.XtraEditors.LabelControl();
            this.lblModeloImpressao = new DevExpress.XtraEditors.LabelControl();
            this.edtCaminhoModelo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblDestino = new DevExpress.XtraEditors.LabelControl();
            this.chkSomentePedido = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsStatusEtq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSomentePedido.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(360, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(440, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 139);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(525, 2);
            this.panelControlLinhaBottom.TabIndex = 5;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 141);
            this.panelControlBarra.Size = new System.Drawing.Size(525, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(525, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // chkDelivery
            // 
            this.chkDelivery.Location = new System.Drawing.Point(111, 34);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Properties.Caption = "Delivery";
            this.chkDelivery.Size = new System.Drawing.Size(72, 19);
            this.chkDelivery.TabIndex = 0;
            // 
            // chkBalcao
            // 
            this.chkBalcao.Location = new System.Drawing.Point(189, 34);
            this.chkBalcao.Name = "chkBalcao";
            this.chkBalcao.Properties.Caption = "Balcão";
            this.chkBalcao.Size = new System.Drawing.Size(72, 19);
            this.chkBalcao.TabIndex = 1;
            // 
            // chkRetirar
            // 
            this.chkRetirar.Location = new System.Drawing.Point(267, 34);
            this.chkRetirar.Name = "chkRetirar";
            this.chkRetirar.Properties.Caption = "Retirar";
            this.chkRetirar.Size = new System.Drawing.Size(72, 19);
            this.chkRetirar.TabIndex = 2;
            // 
            // lkpImpressora
            // 
            this.lkpImpressora.Location = new System.Drawing.Point(111, 59);
            this.lkpImpressora.Name = "lkpImpressora";
            this.lkpImpressora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpImpressora.Size = new System.Drawing.Size(399, 20);
            this.lkpImpressora.StyleController = this.styleController;
            this.lkpImpressora.TabIndex = 4;
            this.lkpImpressora.ToolTip = "Informar qual a impressora será impresso a etiqueta";
            this.lkpImpressora.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpImpressora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImpressora_ButtonClick);
            this.lkpImpressora.Leave += new System.EventHandler(this.lkpImpressora_Leave);
            // 
            // lblImpressora1
            // 
            this.lblImpressora1.Location = new System.Drawing.Point(12, 62);
            this.lblImpressora1.Name = "lblImpressora1";
            this.lblImpressora1.Size = new System.Drawing.Size(58, 13);
            this.lblImpressora1.TabIndex = 3;
            this.lblImpressora1.Text = "Impressora:";
            // 
            // lblModeloImpressao
            // 
            this.lblModeloImpressao.Location = new System.Drawing.Point(12, 88);
            this.lblModeloImpressao.Name = "lblModeloImpressao";
            this.lblModeloImpressao.Size = new System.Drawing.Size(93, 13);
            this.lblModeloImpressao.TabIndex = 5;
            this.lblModeloImpressao.Text = "Selecionar Modelo :";
            // 
            // edtCaminhoModelo
            // 
            this.edtCaminhoModelo.CausesValidation = false;
            this.edtCaminhoModelo.Location = new System.Drawing.Point(111, 85);
            this.edtCaminhoModelo.Name = "edtCaminhoModelo";
            this.edtCaminhoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "Limpar Imagem", null, null, true)});
            this.edtCaminhoModelo.Size = new System.Drawing.Size(399, 20);
            this.edtCaminhoModelo.StyleController = this.styleController;
            this.edtCaminhoModelo.TabIndex = 6;
            this.edtCaminhoModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoModelo_ButtonClick);
            // 
            // lblDestino
            // 
            this.lblDestino.Location = new System.Drawing.Point(12, 37);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(40, 13);
            this.lblDestino.TabIndex = 10002;
            this.lblDestino.Text = "Destino:";
            // 
            // chkSomentePedido
            // 
            this.chkSomentePedido.Location = new System.Drawing.Point(111, 111);
            this.chkSomentePedido.Name = "chkSomentePedido";
            this.chkSomentePedido.Properties.Caption = "Somente Pedido";
            this.chkSomentePedido.Size = new System.Drawing.Size(125, 19);
            this.chkSomentePedido.TabIndex = 10003;
            // 
            // FormManFoodsStatusEtq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(525, 177);
            this.Controls.Add(this.chkSomentePedido);
            this.Controls.Add(this.lblDestino);
            this.Controls.Add(this.lblModeloImpressao);
            this.Controls.Add(this.edtCaminhoModelo);
            this.Controls.Add(this.lkpImpressora);
            this.Controls.Add(this.lblImpressora1);
            this.Controls.Add(this.chkRetirar);
            this.Controls.Add(this.chkBalcao);
            this.Controls.Add(this.chkDelivery);
            this.Name = "FormManFoodsStatusEtq";
            this.Text = "Etiqueta para Status";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.chkDelivery, 0);
            this.Controls.SetChildIndex(this.chkBalcao, 0);
            this.Controls.SetChildIndex(this.chkRetirar, 0);
            this.Controls.SetChildIndex(this.lblImpressora1, 0);
            this.Controls.SetChildIndex(this.lkpImpressora, 0);
            this.Controls.SetChildIndex(this.edtCaminhoModelo, 0);
            this.Controls.SetChildIndex(this.lblModeloImpressao, 0);
            this.Controls.SetChildIndex(this.lblDestino, 0);
            this.Controls.SetChildIndex(this.chkSomentePedido, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFoodsStatusEtq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImpressora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSomentePedido.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsFoodsStatusEtq;
        private DevExpress.XtraEditors.CheckEdit chkDelivery;
        private DevExpress.XtraEditors.CheckEdit chkBalcao;
        private DevExpress.XtraEditors.CheckEdit chkRetirar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpImpressora;
        private DevExpress.XtraEditors.LabelControl lblImpressora1;
        private DevExpress.XtraEditors.LabelControl lblModeloImpressao;
        private DevExpress.XtraEditors.ButtonEdit edtCaminhoModelo;
        private DevExpress.XtraEditors.LabelControl lblDestino;
        private DevExpress.XtraEditors.CheckEdit chkSomentePedido;

    }
}
