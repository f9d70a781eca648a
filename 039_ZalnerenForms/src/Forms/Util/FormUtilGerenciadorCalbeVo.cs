/*
 * Uploads notes for a date range to an external service after logging in with the email and
 * password typed on the form. The confirm button asks for confirmation, then builds a CalbeVoBll
 * for the licensed client, logs in and sends the notes through it. The result message is shown
 * with an information or error icon. The wait message is closed on both the success and the error
 * path.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Util
{
    public class FormUtilGerenciadorCalbeVo : FormBase
    {
        #region Designer

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnCarregar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl gcVencimento;
        private DevExpress.XtraEditors.LabelControl lblVencimento;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataAte;
        private DevExpress.XtraEditors.TextEdit edtSenha;
        private DevExpress.XtraEditors.LabelControl lblSenha;
        private DevExpress.XtraEditors.TextEdit edtLogin;
        private DevExpress.XtraEditors.LabelControl lblLogin;
        private System.ComponentModel.IContainer components = null;

        public FormUtilGerenciadorCalbeVo()
        {
            this.InitializeComponent();
        }

        private void btnFechar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnCarregar_Click(object sender, System.EventArgs e)
        {
            // Declining here returns before the BLL is created, so nothing is sent.
            if(!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao)) return;
            // The using block disposes the BLL whether the upload succeeds or throws.
            using (var bll = new CalbeVoBll(GlobalConfig.ConfigLicenca.CnpjCpfCliente, managerBll))
            {
                try
                {

                    ControlMessage.ShowMessageWait(@"Enviando notas...");

                    // PutNotas runs only if Logar returns without throwing; a failed login goes
                    // straight to the catch.
                    bll.Logar(this.edtLogin.Text, this.edtSenha.Text, new Integracoes());
                    // Both date editors allow null input, and Convert.ToDateTime turns a null
                    // EditValue into DateTime.MinValue.
                    RetornoApiCalbeVo retorno = bll.PutNotas(Convert.ToDateTime(this.edtDataInicial.EditValue), Convert.ToDateTime(this.edtDataFinal.EditValue));
                    ControlMessage.CloseMessageWait();
                    MessageBox.Show(retorno.Message, @"Aviso", MessageBoxButtons.OK, retorno.IsValid ? MessageBoxIcon.Information : MessageBoxIcon.Error);
                    // The form closes after any returned result, valid or not; only an exception
                    // leaves it open for another try.
                    Close();
                }
                catch (Exception exception)
                {
                    // The exception may come after ShowMessageWait, so the wait message is closed
                    // here as well.
                    ControlMessage.CloseMessageWait();
                    MessageBox.Show(MessageException.Tratar(exception), @"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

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
            this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.gcVencimento = new DevExpress.XtraEditors.GroupControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblVencimento = new DevExpress.XtraEditors.LabelControl();
            this.lblLogin = new DevExpress.XtraEditors.LabelControl();
            this.edtLogin = new DevExpress.XtraEditors.TextEdit();
            this.lblSenha = new DevExpress.XtraEditors.LabelControl();
            this.edtSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblDataAte = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVencimento)).BeginInit();
            this.gcVencimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenha.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnCarregar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 87);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(547, 36);
            this.panelControlBarra.TabIndex = 1;
            this.panelControlBarra.TabStop = true;
            // 
            // btnCarregar
            // 
            this.btnCarregar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCarregar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnCarregar.Location = new System.Drawing.Point(382, 5);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(80, 26);
            this.btnCarregar.TabIndex = 0;
            this.btnCarregar.Tag = "";
            this.btnCarregar.Text = @"C&onfirmar";
            this.btnCarregar.ToolTip = @"Confirmar Impressão Boleto";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(462, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = @"&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // gcVencimento
            // 
            this.gcVencimento.Controls.Add(this.lblDataAte);
            this.gcVencimento.Controls.Add(this.edtSenha);
            this.gcVencimento.Controls.Add(this.lblSenha);
            this.gcVencimento.Controls.Add(this.edtLogin);
            this.gcVencimento.Controls.Add(this.lblLogin);
            this.gcVencimento.Controls.Add(this.edtDataFinal);
            this.gcVencimento.Controls.Add(this.edtDataInicial);
            this.gcVencimento.Controls.Add(this.lblVencimento);
            this.gcVencimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVencimento.Location = new System.Drawing.Point(0, 0);
            this.gcVencimento.Name = "gcVencimento";
            this.gcVencimento.Size = new System.Drawing.Size(547, 87);
            this.gcVencimento.TabIndex = 0;
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(180, 55);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(95, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 7;
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(51, 55);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(95, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 5;
            // 
            // lblVencimento
            // 
            this.lblVencimento.Location = new System.Drawing.Point(10, 58);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(33, 13);
            this.lblVencimento.TabIndex = 4;
            this.lblVencimento.Text = @"Data : ";
            // 
            // lblLogin
            // 
            this.lblLogin.Location = new System.Drawing.Point(10, 32);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(35, 13);
            this.lblLogin.TabIndex = 0;
            this.lblLogin.Text = @"Login : ";
            // 
            // edtLogin
            // 
            this.edtLogin.Location = new System.Drawing.Point(51, 29);
            this.edtLogin.Name = "edtLogin";
            this.edtLogin.Size = new System.Drawing.Size(332, 20);
            this.edtLogin.TabIndex = 1;
            this.edtLogin.ToolTip = @"Informe o email para login";
            this.edtLogin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSenha
            // 
            this.lblSenha.Location = new System.Drawing.Point(389, 32);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(40, 13);
            this.lblSenha.TabIndex = 2;
            this.lblSenha.Text = @"Senha : ";
            // 
            // edtSenha
            // 
            this.edtSenha.Location = new System.Drawing.Point(435, 29);
            this.edtSenha.Name = "edtSenha";
            this.edtSenha.Properties.MaxLength = 6;
            this.edtSenha.Properties.PasswordChar = '*';
            this.edtSenha.Size = new System.Drawing.Size(100, 20);
            this.edtSenha.TabIndex = 3;
            // 
            // lblDataAte
            // 
            this.lblDataAte.Location = new System.Drawing.Point(152, 58);
            this.lblDataAte.Name = "lblDataAte";
            this.lblDataAte.Size = new System.Drawing.Size(22, 13);
            this.lblDataAte.TabIndex = 6;
            this.lblDataAte.Text = @" até ";
            // 
            // FormUtilGerenciadorCalbeVo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(547, 123);
            this.Controls.Add(this.gcVencimento);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormUtilGerenciadorCalbeVo";
            this.Text = @"CalbeVo";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVencimento)).EndInit();
            this.gcVencimento.ResumeLayout(false);
            this.gcVencimento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenha.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
