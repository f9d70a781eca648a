/*
 * Shows a small dialog of inclusion and alteration date, hour and user in blue value labels that
 * start as "." and are public so outside code can fill them; Sair closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Util
{
    public class FormVisualizarInformacoesManutencao : FormBase
    {
        protected PanelControl panelControlBarra;
        /// <summary>
        /// Starts hidden and gets no Click handler here.
        /// </summary>
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private LabelControl lblCadastro;
        private LabelControl lblAlteracao;
        private LabelControl lblIUsuario;
        private LabelControl lblAUsuario;
        public LabelControl lblIData;
        public LabelControl lblAData;
        public LabelControl lblIHora;
        public LabelControl lblAHora;
        public LabelControl lblIUsu;
        public LabelControl lblAUsu;
        private IContainer components = null;

        public FormVisualizarInformacoesManutencao()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps the inherited styleController and the bottom-docked button bar in
        /// BeginInit/EndInit, then lays out inclusion values at y 12 and alteration values at y 39.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormVisualizarInformacoesManutencao));
            panelControlBarra = new PanelControl();
            btnConfirmar = new SimpleButton();
            btnFechar = new SimpleButton();
            lblCadastro = new LabelControl();
            lblIData = new LabelControl();
            lblAlteracao = new LabelControl();
            lblAData = new LabelControl();
            lblIHora = new LabelControl();
            lblAHora = new LabelControl();
            lblIUsuario = new LabelControl();
            lblIUsu = new LabelControl();
            lblAUsuario = new LabelControl();
            lblAUsu = new LabelControl();
            ((ISupportInitialize)styleController).BeginInit();
            ((ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            SuspendLayout();
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnConfirmar);
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = DockStyle.Bottom;
            panelControlBarra.Location = new Point(0, 67);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new Padding(5);
            panelControlBarra.Size = new Size(325, 36);
            panelControlBarra.TabIndex = 10000;
            panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Dock = DockStyle.Right;
            btnConfirmar.Image = (Image)resources.GetObject("btnConfirmar.Image");
            btnConfirmar.Location = new Point(160, 5);
            btnConfirmar.Margin = new Padding(0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(80, 26);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Tag = "-1";
            btnConfirmar.Text = "C&onfirmar";
            btnConfirmar.ToolTip = "Confirmar manutenções";
            btnConfirmar.ToolTipIconType = ToolTipIconType.Hand;
            btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Dock = DockStyle.Right;
            btnFechar.Image = (Image)resources.GetObject("btnFechar.Image");
            btnFechar.Location = new Point(240, 5);
            btnFechar.Margin = new Padding(0);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(80, 26);
            btnFechar.TabIndex = 1;
            btnFechar.TabStop = false;
            btnFechar.Tag = "-1";
            btnFechar.Text = "&Sair";
            btnFechar.ToolTip = "Sair/Cancelar";
            btnFechar.ToolTipIconType = ToolTipIconType.Hand;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // lblCadastro
            // 
            lblCadastro.Location = new Point(12, 12);
            lblCadastro.Name = "lblCadastro";
            lblCadastro.Size = new Size(50, 13);
            lblCadastro.TabIndex = 10001;
            lblCadastro.Text = "Inclusão : ";
            // 
            // lblIData
            // 
            lblIData.Appearance.ForeColor = Color.Blue;
            lblIData.Location = new Point(72, 12);
            lblIData.Name = "lblIData";
            lblIData.Size = new Size(4, 13);
            lblIData.TabIndex = 10002;
            lblIData.Text = ".";
            // 
            // lblAlteracao
            // 
            lblAlteracao.Location = new Point(12, 39);
            lblAlteracao.Name = "lblAlteracao";
            lblAlteracao.Size = new Size(56, 13);
            lblAlteracao.TabIndex = 10003;
            lblAlteracao.Text = "Alteração : ";
            // 
            // lblAData
            // 
            lblAData.Appearance.ForeColor = Color.Blue;
            lblAData.Location = new Point(72, 39);
            lblAData.Name = "lblAData";
            lblAData.Size = new Size(4, 13);
            lblAData.TabIndex = 10004;
            lblAData.Text = ".";
            // 
            // lblIHora
            // 
            lblIHora.Appearance.ForeColor = Color.Blue;
            lblIHora.Location = new Point(134, 12);
            lblIHora.Name = "lblIHora";
            lblIHora.Size = new Size(4, 13);
            lblIHora.TabIndex = 10005;
            lblIHora.Text = ".";
            // 
            // lblAHora
            // 
            lblAHora.Appearance.ForeColor = Color.Blue;
            lblAHora.Location = new Point(134, 39);
            lblAHora.Name = "lblAHora";
            lblAHora.Size = new Size(4, 13);
            lblAHora.TabIndex = 10006;
            lblAHora.Text = ".";
            // 
            // lblIUsuario
            // 
            lblIUsuario.Location = new Point(197, 12);
            lblIUsuario.Name = "lblIUsuario";
            lblIUsuario.Size = new Size(46, 13);
            lblIUsuario.TabIndex = 10007;
            lblIUsuario.Text = "Usuário : ";
            // 
            // lblIUsu
            // 
            lblIUsu.Appearance.ForeColor = Color.Blue;
            lblIUsu.Location = new Point(249, 12);
            lblIUsu.Name = "lblIUsu";
            lblIUsu.Size = new Size(4, 13);
            lblIUsu.TabIndex = 10008;
            lblIUsu.Text = ".";
            // 
            // lblAUsuario
            // 
            lblAUsuario.Location = new Point(197, 39);
            lblAUsuario.Name = "lblAUsuario";
            lblAUsuario.Size = new Size(43, 13);
            lblAUsuario.TabIndex = 10009;
            lblAUsuario.Text = "Usuário :";
            // 
            // lblAUsu
            // 
            lblAUsu.Appearance.ForeColor = Color.Blue;
            lblAUsu.Location = new Point(249, 39);
            lblAUsu.Name = "lblAUsu";
            lblAUsu.Size = new Size(4, 13);
            lblAUsu.TabIndex = 10010;
            lblAUsu.Text = ".";
            // 
            // FormVisualizarInformacoesManutencao
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            ClientSize = new Size(325, 103);
            Controls.Add(lblAUsu);
            Controls.Add(lblAUsuario);
            Controls.Add(lblIUsu);
            Controls.Add(lblIUsuario);
            Controls.Add(lblAHora);
            Controls.Add(lblIHora);
            Controls.Add(lblAData);
            Controls.Add(lblAlteracao);
            Controls.Add(lblIData);
            Controls.Add(lblCadastro);
            Controls.Add(panelControlBarra);
            Name = "FormVisualizarInformacoesManutencao";
            Text = "Usuário";
            ((ISupportInitialize)styleController).EndInit();
            ((ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
