/*
 * Reservation dialog: the table combo is read-only, the people count runs from 1 to 999 and starts
 * at 1, and the reservation note takes up to 100 characters. Save and exit set DialogResult to OK
 * or Cancel and close, so the caller reads the public editors afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsReservarMesa : FormBase
    {
        protected PanelControl panelControlBarra;
        public SimpleButton btnSalvar;
        public SimpleButton btnSair;
        private PanelControl pnlPrincipal;
        private LabelControl lblMesa;
        private LabelControl lblReserva;
        private LabelControl lblQuantidadePessoas;
        public SpinEdit edtQuantidadePessoas;
        public TextEdit edtReserva;
        public ComboBoxEdit lkpMesa;
        private System.ComponentModel.IContainer components = null;

        public FormFoodsReservarMesa()
        {
            InitializeComponent();
        }

        private void FormFoodsReservar_Shown(object sender, EventArgs e)
        {
            edtQuantidadePessoas.Focus();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F3 and F6 act like the bar buttons. Focus moves to the button first, as a click would,
        /// so the active editor loses focus before the form closes.
        /// </summary>
        private void FormFoodsReservarMesa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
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

        /// <summary>
        /// The main panel is added before the button bar. Later-added controls dock first, so the
        /// bar claims the bottom 36 pixels and the panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            btnSair = new DevExpress.XtraEditors.SimpleButton();
            pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            edtReserva = new DevExpress.XtraEditors.TextEdit();
            edtQuantidadePessoas = new DevExpress.XtraEditors.SpinEdit();
            lblQuantidadePessoas = new DevExpress.XtraEditors.LabelControl();
            lblReserva = new DevExpress.XtraEditors.LabelControl();
            lkpMesa = new DevExpress.XtraEditors.ComboBoxEdit();
            lblMesa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlPrincipal)).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(edtReserva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(edtQuantidadePessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkpMesa.Properties)).BeginInit();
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
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnSalvar);
            panelControlBarra.Controls.Add(btnSair);
            panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControlBarra.Location = new System.Drawing.Point(0, 79);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            panelControlBarra.Size = new System.Drawing.Size(516, 36);
            panelControlBarra.TabIndex = 10000;
            panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSalvar.Appearance.Options.UseFont = true;
            btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            btnSalvar.Image = Properties.Resources.confirmar;
            btnSalvar.Location = new System.Drawing.Point(331, 5);
            btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new System.Drawing.Size(90, 26);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "-1";
            btnSalvar.Text = "F3 - Salvar";
            btnSalvar.ToolTip = "Confirmar manutenções";
            btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnSalvar.Click += new System.EventHandler(btnSalvar_Click);
            // 
            // btnSair
            // 
            btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnSair.Appearance.Options.UseFont = true;
            btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            btnSair.Image = Properties.Resources.close;
            btnSair.Location = new System.Drawing.Point(421, 5);
            btnSair.Margin = new System.Windows.Forms.Padding(0);
            btnSair.Name = "btnSair";
            btnSair.Size = new System.Drawing.Size(90, 26);
            btnSair.TabIndex = 1;
            btnSair.TabStop = false;
            btnSair.Tag = "-1";
            btnSair.Text = "F6 - Sair";
            btnSair.ToolTip = "Sair/Cancelar";
            btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnSair.Click += new System.EventHandler(btnSair_Click);
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.Controls.Add(edtReserva);
            pnlPrincipal.Controls.Add(edtQuantidadePessoas);
            pnlPrincipal.Controls.Add(lblQuantidadePessoas);
            pnlPrincipal.Controls.Add(lblReserva);
            pnlPrincipal.Controls.Add(lkpMesa);
            pnlPrincipal.Controls.Add(lblMesa);
            pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(516, 79);
            pnlPrincipal.TabIndex = 0;
            // 
            // edtReserva
            // 
            edtReserva.Location = new System.Drawing.Point(69, 44);
            edtReserva.Name = "edtReserva";
            edtReserva.Properties.MaxLength = 100;
            edtReserva.Size = new System.Drawing.Size(430, 20);
            edtReserva.StyleController = styleController;
            edtReserva.TabIndex = 5;
            edtReserva.ToolTip = "Informações sobre a reserva da mesa";
            edtReserva.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtQuantidadePessoas
            // 
            edtQuantidadePessoas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            edtQuantidadePessoas.Location = new System.Drawing.Point(249, 18);
            edtQuantidadePessoas.Name = "edtQuantidadePessoas";
            edtQuantidadePessoas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            edtQuantidadePessoas.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            edtQuantidadePessoas.Properties.Appearance.Options.UseFont = true;
            edtQuantidadePessoas.Properties.Appearance.Options.UseForeColor = true;
            edtQuantidadePessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true) });
            edtQuantidadePessoas.Properties.DisplayFormat.FormatString = "N00";
            edtQuantidadePessoas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtQuantidadePessoas.Properties.EditFormat.FormatString = "N00";
            edtQuantidadePessoas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            edtQuantidadePessoas.Properties.IsFloatValue = false;
            edtQuantidadePessoas.Properties.Mask.EditMask = "N00";
            edtQuantidadePessoas.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            edtQuantidadePessoas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            edtQuantidadePessoas.Size = new System.Drawing.Size(26, 20);
            edtQuantidadePessoas.StyleController = styleController;
            edtQuantidadePessoas.TabIndex = 3;
            edtQuantidadePessoas.ToolTip = "Informe a quantidade de pessoas";
            edtQuantidadePessoas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblQuantidadePessoas
            // 
            lblQuantidadePessoas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblQuantidadePessoas.Location = new System.Drawing.Point(145, 22);
            lblQuantidadePessoas.Name = "lblQuantidadePessoas";
            lblQuantidadePessoas.Size = new System.Drawing.Size(98, 13);
            lblQuantidadePessoas.TabIndex = 2;
            lblQuantidadePessoas.Text = "Número de pessoas:";
            // 
            // lblReserva
            // 
            lblReserva.Location = new System.Drawing.Point(15, 48);
            lblReserva.Name = "lblReserva";
            lblReserva.Size = new System.Drawing.Size(47, 13);
            lblReserva.TabIndex = 4;
            lblReserva.Text = "Reserva :";
            // 
            // lkpMesa
            // 
            lkpMesa.Location = new System.Drawing.Point(69, 18);
            lkpMesa.Name = "lkpMesa";
            lkpMesa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            lkpMesa.Properties.Appearance.Options.UseBackColor = true;
            lkpMesa.Properties.ReadOnly = true;
            lkpMesa.Size = new System.Drawing.Size(70, 20);
            lkpMesa.StyleController = styleController;
            lkpMesa.TabIndex = 1;
            lkpMesa.TabStop = false;
            lkpMesa.ToolTip = "Digite o código para buscar o registro";
            lkpMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblMesa
            // 
            lblMesa.Location = new System.Drawing.Point(15, 22);
            lblMesa.Name = "lblMesa";
            lblMesa.Size = new System.Drawing.Size(32, 13);
            lblMesa.TabIndex = 0;
            lblMesa.Text = "Mesa :";
            // 
            // FormFoodsReservarMesa
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(516, 115);
            Controls.Add(pnlPrincipal);
            Controls.Add(panelControlBarra);
            Name = "FormFoodsReservarMesa";
            Text = "Reservar Mesa";
            KeyDown += new System.Windows.Forms.KeyEventHandler(FormFoodsReservarMesa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlBarra)).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlPrincipal)).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(edtReserva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(edtQuantidadePessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpMesa.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
