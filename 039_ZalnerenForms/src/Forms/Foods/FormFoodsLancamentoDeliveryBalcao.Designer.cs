namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsLancamentoDeliveryBalcao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSenhaBalcao = new DevExpress.XtraEditors.LabelControl();
            this.chkRetirarNoBalcao = new DevExpress.XtraEditors.CheckEdit();
            this.edtPrevisaoTempo = new DevExpress.XtraEditors.SpinEdit();
            this.chkPedidoParaViagem = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirarNoBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoTempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidoParaViagem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSenhaBalcao
            // 
            this.lblSenhaBalcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSenhaBalcao.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaBalcao.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSenhaBalcao.Appearance.Options.UseFont = true;
            this.lblSenhaBalcao.Appearance.Options.UseForeColor = true;
            this.lblSenhaBalcao.Location = new System.Drawing.Point(853, 8);
            this.lblSenhaBalcao.Name = "lblSenhaBalcao";
            this.lblSenhaBalcao.Size = new System.Drawing.Size(176, 31);
            this.lblSenhaBalcao.TabIndex = 104;
            this.lblSenhaBalcao.Text = "Senha: 0000";
            // 
            // chkRetirarNoBalcao
            // 
            this.chkRetirarNoBalcao.Location = new System.Drawing.Point(979, 41);
            this.chkRetirarNoBalcao.Name = "chkRetirarNoBalcao";
            this.chkRetirarNoBalcao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkRetirarNoBalcao.Properties.Appearance.Options.UseFont = true;
            this.chkRetirarNoBalcao.Properties.Caption = "Pegar no Balcão?";
            this.chkRetirarNoBalcao.Size = new System.Drawing.Size(150, 25);
            this.chkRetirarNoBalcao.TabIndex = 114;
            this.chkRetirarNoBalcao.CheckedChanged += new System.EventHandler(this.edtRetirarNoBalcao_CheckedChanged);
            // 
            // edtPrevisaoTempo
            // 
            this.edtPrevisaoTempo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrevisaoTempo.Location = new System.Drawing.Point(897, 41);
            this.edtPrevisaoTempo.Name = "edtPrevisaoTempo";
            this.edtPrevisaoTempo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtPrevisaoTempo.Properties.Appearance.Options.UseFont = true;
            this.edtPrevisaoTempo.Properties.Mask.EditMask = "n0";
            this.edtPrevisaoTempo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.edtPrevisaoTempo.Properties.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPrevisaoTempo.Size = new System.Drawing.Size(76, 25);
            this.edtPrevisaoTempo.TabIndex = 115;
            // 
            // chkPedidoParaViagem
            // 
            this.chkPedidoParaViagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPedidoParaViagem.Location = new System.Drawing.Point(872, 41);
            this.chkPedidoParaViagem.Name = "chkPedidoParaViagem";
            this.chkPedidoParaViagem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkPedidoParaViagem.Properties.Appearance.Options.UseFont = true;
            this.chkPedidoParaViagem.Properties.Caption = "Para Viagem?";
            this.chkPedidoParaViagem.Size = new System.Drawing.Size(150, 25);
            this.chkPedidoParaViagem.TabIndex = 114;
            this.chkPedidoParaViagem.Visible = false;
            this.chkPedidoParaViagem.CheckedChanged += new System.EventHandler(this.chkPedidoParaViagem_CheckedChanged);
            // 
            // FormFoodsLancamentoDeliveryBalcao
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Document;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 539);
            this.Controls.Add(this.chkRetirarNoBalcao);
            this.Controls.Add(this.edtPrevisaoTempo);
            this.Controls.Add(this.chkPedidoParaViagem);
            this.Controls.Add(this.lblSenhaBalcao);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormFoodsLancamentoDeliveryBalcao";
            this.Text = "FormFoodsLancamentoDeliveryBalcao";
            this.Controls.SetChildIndex(this.lblSenhaBalcao, 0);
            this.Controls.SetChildIndex(this.chkPedidoParaViagem, 0);
            this.Controls.SetChildIndex(this.edtPrevisaoTempo, 0);
            this.Controls.SetChildIndex(this.chkRetirarNoBalcao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirarNoBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoTempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPedidoParaViagem.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblSenhaBalcao;
        private DevExpress.XtraEditors.CheckEdit chkRetirarNoBalcao;
        private DevExpress.XtraEditors.SpinEdit edtPrevisaoTempo;
        private DevExpress.XtraEditors.CheckEdit chkPedidoParaViagem;
    }
}
