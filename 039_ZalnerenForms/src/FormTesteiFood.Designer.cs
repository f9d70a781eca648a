namespace Zalneren.Forms
{
    partial class FormTesteiFood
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtUserCode = new System.Windows.Forms.TextBox();
            this.txtLink = new System.Windows.Forms.TextBox();
            this.txtAuthorizationCodeVerifier = new System.Windows.Forms.TextBox();
            this.mmAccessToken = new DevExpress.XtraEditors.MemoEdit();
            this.mmRefreshToken = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mmAccessToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmRefreshToken.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(12, 12);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(251, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "UserCode";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Código de Autorização:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(137, 122);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(126, 21);
            this.textBox1.TabIndex = 5;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(12, 149);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(251, 23);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "Token";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(12, 41);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(251, 21);
            this.txtUserCode.TabIndex = 9;
            // 
            // txtLink
            // 
            this.txtLink.Location = new System.Drawing.Point(12, 68);
            this.txtLink.Name = "txtLink";
            this.txtLink.Size = new System.Drawing.Size(776, 21);
            this.txtLink.TabIndex = 10;
            // 
            // txtAuthorizationCodeVerifier
            // 
            this.txtAuthorizationCodeVerifier.Location = new System.Drawing.Point(12, 95);
            this.txtAuthorizationCodeVerifier.Name = "txtAuthorizationCodeVerifier";
            this.txtAuthorizationCodeVerifier.Size = new System.Drawing.Size(776, 21);
            this.txtAuthorizationCodeVerifier.TabIndex = 11;
            // 
            // mmAccessToken
            // 
            this.mmAccessToken.Location = new System.Drawing.Point(12, 178);
            this.mmAccessToken.Name = "mmAccessToken";
            this.mmAccessToken.Size = new System.Drawing.Size(776, 96);
            this.mmAccessToken.TabIndex = 12;
            // 
            // mmRefreshToken
            // 
            this.mmRefreshToken.Location = new System.Drawing.Point(12, 280);
            this.mmRefreshToken.Name = "mmRefreshToken";
            this.mmRefreshToken.Size = new System.Drawing.Size(776, 96);
            this.mmRefreshToken.TabIndex = 13;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(537, 149);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(251, 23);
            this.simpleButton3.TabIndex = 14;
            this.simpleButton3.Text = "Refresh Token";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // FormTesteiFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 388);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.mmRefreshToken);
            this.Controls.Add(this.mmAccessToken);
            this.Controls.Add(this.txtAuthorizationCodeVerifier);
            this.Controls.Add(this.txtLink);
            this.Controls.Add(this.txtUserCode);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.simpleButton1);
            this.Name = "FormTesteiFood";
            this.Text = "FormTesteiFood";
            ((System.ComponentModel.ISupportInitialize)(this.mmAccessToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmRefreshToken.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.TextBox txtUserCode;
        private System.Windows.Forms.TextBox txtLink;
        private System.Windows.Forms.TextBox txtAuthorizationCodeVerifier;
        private DevExpress.XtraEditors.MemoEdit mmAccessToken;
        private DevExpress.XtraEditors.MemoEdit mmRefreshToken;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
    }
}
