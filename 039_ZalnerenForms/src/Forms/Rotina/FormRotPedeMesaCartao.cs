/*
 * A small modal dialog asking for one mesa/cartão number: Confirmar closes it with
 * DialogResult.OK, Sair with Cancel, and GetNumero reads the editor's current EditValue.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotPedeMesaCartao : FormBase
    {
        private LabelControl lblSeqInicial;
        private TextEdit edtNumeroMesaCartao;
        private PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private IContainer components = null;

        public FormRotPedeMesaCartao()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zero only when the editor holds no value or empty text; anything else goes through Convert.ToInt32,
        /// which throws on non-integer text.
        /// </summary>
        public int GetNumero => string.IsNullOrEmpty(Convert.ToString(edtNumeroMesaCartao.EditValue)) ? 0 : Convert.ToInt32(edtNumeroMesaCartao.EditValue);

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // ShowDialog returns this value to the caller, which is how a confirmed number is told
            // apart from a cancelled dialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so in practice only the base disposal
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The editor uses styleController, inherited from FormBase, so it turns yellow when
        /// focused; both buttons dock right inside the bottom bar.
        /// </summary>
        private void InitializeComponent()
        {
            lblSeqInicial = new DevExpress.XtraEditors.LabelControl();
            edtNumeroMesaCartao = new DevExpress.XtraEditors.TextEdit();
            panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtNumeroMesaCartao.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            SuspendLayout();
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblSeqInicial
            // 
            lblSeqInicial.Location = new System.Drawing.Point(36, 28);
            lblSeqInicial.Name = "lblSeqInicial";
            lblSeqInicial.Size = new System.Drawing.Size(41, 13);
            lblSeqInicial.TabIndex = 12;
            lblSeqInicial.Text = "Número:";
            // 
            // edtNumeroMesaCartao
            // 
            edtNumeroMesaCartao.Location = new System.Drawing.Point(94, 25);
            edtNumeroMesaCartao.Name = "edtNumeroMesaCartao";
            edtNumeroMesaCartao.Size = new System.Drawing.Size(100, 20);
            edtNumeroMesaCartao.StyleController = styleController;
            edtNumeroMesaCartao.TabIndex = 13;
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnConfirmar);
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControlBarra.Location = new System.Drawing.Point(0, 68);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            panelControlBarra.Size = new System.Drawing.Size(238, 36);
            panelControlBarra.TabIndex = 11;
            panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            btnConfirmar.ImageOptions.Image = Properties.Resources.confirmar;
            btnConfirmar.Location = new System.Drawing.Point(73, 5);
            btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new System.Drawing.Size(80, 26);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Tag = "-1";
            btnConfirmar.Text = "&Confirmar";
            btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnConfirmar.Click += new System.EventHandler(btnConfirmar_Click);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            btnFechar.ImageOptions.Image = Properties.Resources.close;
            btnFechar.Location = new System.Drawing.Point(153, 5);
            btnFechar.Margin = new System.Windows.Forms.Padding(0);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(80, 26);
            btnFechar.TabIndex = 1;
            btnFechar.TabStop = false;
            btnFechar.Tag = "-1";
            btnFechar.Text = "&Sair";
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnFechar.Click += new System.EventHandler(btnFechar_Click);
            // 
            // FormRotPedeMeseCartao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(238, 104);
            Controls.Add(lblSeqInicial);
            Controls.Add(edtNumeroMesaCartao);
            Controls.Add(panelControlBarra);
            IconOptions.ShowIcon = false;
            Name = "FormRotPedeMeseCartao";
            Text = "Número Mesa/Cartão";
            ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtNumeroMesaCartao.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
