/*
 * A yes/no confirmation window titled ATENÇÃO, with a message label, a fixed read-only question
 * line and Sim and Não buttons. The caller sets Mensagem and, optionally, CorMensagem before
 * showing the window. The Shown event copies them onto the label, sets its text color and focuses
 * Sim, so the keyboard starts on the yes answer. Sim sets DialogResult to Yes, while Não and
 * Escape set it to No, and either value ends a modal ShowDialog call.
 */
using DevExpress.Utils;
using Zalneren.Entity.Enum;
using Zalneren.Forms.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Util
{
    public class FormMessageValidacaoCartao : FormBase
    {
        #region [ Construtores ]

        public FormMessageValidacaoCartao()
        {
            InitializeComponent();
            // Clears the designer placeholder text so the label stays empty until the Shown
            // handler copies Mensagem in.
            this.lblMensagem.Text = "";
        }

        #endregion

        #region [ Propriedades Publicas ]

        /// <summary>
        /// When this is null, the switch is skipped and the label keeps the color it already has.
        /// Any value other than VERMELHO or VERDE ends up with the PRETO color, because the default
        /// branch repeats it.
        /// </summary>
        public CorMensagemValidacaoCartaoEnum? CorMensagem { get; set; }

        public String Mensagem { get; set; }

        #endregion

        #region [ Control Events ]

        private void btnSim_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void FormMessageImprimirVisualizar_Shown(object sender, EventArgs e)
        {
            // This runs once, at first display, so property changes made later are not shown.
            this.lblMensagem.Text = this.Mensagem;
            if (this.CorMensagem.HasValue)
            {
                switch (this.CorMensagem.Value)
                {
                    case CorMensagemValidacaoCartaoEnum.VERMELHO:
                        this.lblMensagem.ForeColor = Color.FromArgb(98, 250, 52, 56);
                        break;
                    case CorMensagemValidacaoCartaoEnum.VERDE:
                        this.lblMensagem.ForeColor = Color.FromArgb(90, 25, 230, 104);
                        break;
                    case CorMensagemValidacaoCartaoEnum.PRETO:
                        this.lblMensagem.ForeColor = Color.FromArgb(95, 13, 13, 13);
                        break;
                    default:
                        this.lblMensagem.ForeColor = Color.FromArgb(95, 13, 13, 13);
                        break;
                }
            }
            // Unlike the single-button window, the initial focus goes to Sim, not Não.
            this.btnSim.Focus();
        }

        private void FormMessageValidacaoCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape always maps to No and never to Yes, through the same handler as the Não
                // button.
                this.btnNao_Click(sender, e);
            }
        }    

        #endregion

        #region [ Windows Form Designer generated code ]

        /// <summary>
        /// These controls are public, so callers can change the button texts or the question held
        /// in edtPergunta after construction.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnNao;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnSim;
        public DevExpress.XtraEditors.MemoEdit edtPergunta;
        private DevExpress.XtraEditors.LabelControl lblMensagem;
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
            this.btnNao = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSim = new DevExpress.XtraEditors.SimpleButton();
            this.edtPergunta = new DevExpress.XtraEditors.MemoEdit();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPergunta.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // btnNao
            // 
            this.btnNao.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnNao.Appearance.Options.UseFont = true;
            this.btnNao.Dock = DockStyle.Right;
            this.btnNao.ImageOptions.Image = Resources.close;
            this.btnNao.Location = new Point(510, 2);
            this.btnNao.Margin = new Padding(4);
            this.btnNao.Name = "btnNao";
            this.btnNao.Size = new Size(85, 51);
            this.btnNao.TabIndex = 3;
            this.btnNao.Tag = "0";
            this.btnNao.Text = "&Não";
            this.btnNao.ToolTip = "Não";
            this.btnNao.Click += new EventHandler(this.btnNao_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = Color.FromArgb(224, 224, 224);
            this.panelControl1.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnSim);
            this.panelControl1.Controls.Add(this.btnNao);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 128);
            this.panelControl1.Margin = new Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(597, 55);
            this.panelControl1.TabIndex = 0;
            // 
            // btnSim
            // 
            this.btnSim.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSim.Appearance.Options.UseFont = true;
            this.btnSim.Dock = DockStyle.Right;
            this.btnSim.ImageOptions.Image = Resources.confirmar;
            this.btnSim.Location = new Point(425, 2);
            this.btnSim.Margin = new Padding(0);
            this.btnSim.Name = "btnSim";
            this.btnSim.Size = new Size(85, 51);
            this.btnSim.TabIndex = 2;
            this.btnSim.Tag = "-1";
            this.btnSim.Text = "&Sim";
            this.btnSim.ToolTip = "Sim";
            this.btnSim.ToolTipIconType = ToolTipIconType.Hand;
            this.btnSim.Click += new EventHandler(this.btnSim_Click);
            // 
            // edtPergunta
            // 
            this.edtPergunta.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.edtPergunta.EditValue = "Deseja continuar?";
            this.edtPergunta.Location = new Point(15, 90);
            this.edtPergunta.Margin = new Padding(15);
            this.edtPergunta.Name = "edtPergunta";
            this.edtPergunta.Properties.Appearance.BackColor = Color.White;
            this.edtPergunta.Properties.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.edtPergunta.Properties.Appearance.ForeColor = Color.Black;
            this.edtPergunta.Properties.Appearance.Options.UseBackColor = true;
            this.edtPergunta.Properties.Appearance.Options.UseFont = true;
            this.edtPergunta.Properties.Appearance.Options.UseForeColor = true;
            this.edtPergunta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtPergunta.Properties.ReadOnly = true;
            this.edtPergunta.Properties.ScrollBars = ScrollBars.Horizontal;
            this.edtPergunta.Size = new Size(569, 25);
            this.edtPergunta.TabIndex = 2;
            this.edtPergunta.TabStop = false;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.Appearance.Options.UseFont = true;
            this.lblMensagem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMensagem.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblMensagem.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblMensagem.Location = new Point(15, 22);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new Size(569, 25);
            this.lblMensagem.TabIndex = 3;
            this.lblMensagem.Text = "Mensagem";
            // 
            // FormMessageValidacaoCartao
            // 
            this.Appearance.BackColor = Color.White;
            this.Appearance.ForeColor = Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.ClientSize = new Size(597, 183);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.edtPergunta);
            this.Controls.Add(this.panelControl1);
            this.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Margin = new Padding(4);
            this.Name = "FormMessageValidacaoCartao";
            this.Text = "ATENÇÃO";
            this.TopMost = true;
            this.Shown += new EventHandler(this.FormMessageImprimirVisualizar_Shown);
            this.KeyDown += new KeyEventHandler(this.FormMessageValidacaoCartao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPergunta.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
