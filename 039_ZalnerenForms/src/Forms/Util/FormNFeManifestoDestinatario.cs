/*
 * Shows a dialog that collects an event's date/time, sequence number, organ code, one of four
 * event types and a justification text. Confirmar closes with OK only after ValidarCampos passes,
 * and Sair closes with Cancel. The editors are public so their values can be read from outside the
 * form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Windows.Forms;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Util
{
    public class FormNFeManifestoDestinatario : FormBase
    {
        private PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private LabelControl lblJustificativa;
        public TextEdit edtJustificativa;
        private LabelControl lblTipoEvento;
        public RadioGroup rdgTipoEvento;
        private LabelControl lblDtHrEvento;
        public DateEdit edtDtHrEvento;
        private LabelControl lblSeqEvento;
        private LabelControl lblCodOrgao;
        public SpinEdit edtSeqEvento;
        public SpinEdit edtCodOrgao;

        private System.ComponentModel.IContainer components = null;

        public FormNFeManifestoDestinatario()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Cancel marks the dialog as dismissed, unlike the OK set by Confirmar.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // If a check fails, the form stays open with focus on the empty field.
            if (ValidarCampos())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks the fields in on-screen order and stops at the first empty one. It shows
        /// CampoObrigatorio with that field's caption, moves focus there and returns false. It
        /// returns true only when all five fields have text. The spin editors start at 1 and 91 and
        /// reject null, and the radio group starts at "2", so the date and the justification are
        /// the fields most likely to fail.
        /// </summary>
        public bool ValidarCampos()
        {
            if (string.IsNullOrEmpty(edtDtHrEvento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data / Hora do Evento"));
                edtDtHrEvento.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtSeqEvento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Sequência Evento"));
                edtSeqEvento.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtCodOrgao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Código Orgão"));
                edtCodOrgao.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(rdgTipoEvento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Evento"));
                // The CanFocus check skips the focus call when the control cannot take focus.
                if (rdgTipoEvento.CanFocus) rdgTipoEvento.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtJustificativa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Justificativa"));
                if (edtJustificativa.CanFocus) edtJustificativa.Focus();
                return false;
            }
            return true;
        }

        private void FormUtilManifestoDestinatario_Shown(object sender, EventArgs e)
        {
            // Focus starts on the event type, not on the date editor at the front of the tab
            // order.
            rdgTipoEvento.Focus();
        }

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
        /// The spin editors hold whole numbers up to 999999999. The radio items store the values
        /// "1" to "4" as strings.
        /// </summary>
        private void InitializeComponent()
        {
            panelControlBarra = new PanelControl();
            btnConfirmar = new SimpleButton();
            btnFechar = new SimpleButton();
            lblJustificativa = new LabelControl();
            edtJustificativa = new TextEdit();
            lblTipoEvento = new LabelControl();
            rdgTipoEvento = new RadioGroup();
            lblDtHrEvento = new LabelControl();
            edtDtHrEvento = new DateEdit();
            lblSeqEvento = new LabelControl();
            lblCodOrgao = new LabelControl();
            edtSeqEvento = new SpinEdit();
            edtCodOrgao = new SpinEdit();
            ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)edtJustificativa.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rdgTipoEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtDtHrEvento.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtDtHrEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtSeqEvento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)edtCodOrgao.Properties).BeginInit();
            SuspendLayout();
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            panelControlBarra.BorderStyle = BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnConfirmar);
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = DockStyle.Bottom;
            panelControlBarra.Location = new System.Drawing.Point(0, 157);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new Padding(5);
            panelControlBarra.Size = new System.Drawing.Size(424, 36);
            panelControlBarra.TabIndex = 10;
            panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Dock = DockStyle.Right;
            btnConfirmar.Image = Resources.confirmar;
            btnConfirmar.Location = new System.Drawing.Point(259, 5);
            btnConfirmar.Margin = new Padding(0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new System.Drawing.Size(80, 26);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Tag = "-1";
            btnConfirmar.Text = "&Confirmar";
            btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnConfirmar.Click += new EventHandler(btnConfirmar_Click);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Dock = DockStyle.Right;
            btnFechar.Image = Resources.close;
            btnFechar.Location = new System.Drawing.Point(339, 5);
            btnFechar.Margin = new Padding(0);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new System.Drawing.Size(80, 26);
            btnFechar.TabIndex = 1;
            btnFechar.TabStop = false;
            btnFechar.Tag = "-1";
            btnFechar.Text = "&Sair";
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // lblJustificativa
            // 
            lblJustificativa.Location = new System.Drawing.Point(11, 131);
            lblJustificativa.Name = "lblJustificativa";
            lblJustificativa.Size = new System.Drawing.Size(64, 13);
            lblJustificativa.TabIndex = 8;
            lblJustificativa.Text = "Justificativa :";
            // 
            // edtJustificativa
            // 
            edtJustificativa.Location = new System.Drawing.Point(79, 127);
            edtJustificativa.Name = "edtJustificativa";
            edtJustificativa.Size = new System.Drawing.Size(331, 20);
            edtJustificativa.StyleController = styleController;
            edtJustificativa.TabIndex = 9;
            // 
            // lblTipoEvento
            // 
            lblTipoEvento.Location = new System.Drawing.Point(10, 70);
            lblTipoEvento.Name = "lblTipoEvento";
            lblTipoEvento.Size = new System.Drawing.Size(64, 13);
            lblTipoEvento.TabIndex = 6;
            lblTipoEvento.Text = "Tipo Evento :";
            // 
            // rdgTipoEvento
            // 
            rdgTipoEvento.EditValue = "2";
            rdgTipoEvento.Location = new System.Drawing.Point(79, 37);
            rdgTipoEvento.Name = "rdgTipoEvento";
            rdgTipoEvento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            rdgTipoEvento.Properties.Appearance.Options.UseBackColor = true;
            rdgTipoEvento.Properties.Columns = 1;
            rdgTipoEvento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1. Confirmação da operação"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2. Ciência da operação"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "3. Desconhecimento da operação"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "4. Operação não realizada")});
            rdgTipoEvento.Size = new System.Drawing.Size(331, 85);
            rdgTipoEvento.StyleController = styleController;
            rdgTipoEvento.TabIndex = 7;
            // 
            // lblDtHrEvento
            // 
            lblDtHrEvento.Location = new System.Drawing.Point(10, 16);
            lblDtHrEvento.Name = "lblDtHrEvento";
            lblDtHrEvento.Size = new System.Drawing.Size(63, 13);
            lblDtHrEvento.TabIndex = 0;
            lblDtHrEvento.Text = "Data / Hora :";
            // 
            // edtDtHrEvento
            // 
            edtDtHrEvento.EditValue = null;
            edtDtHrEvento.Location = new System.Drawing.Point(79, 12);
            edtDtHrEvento.Name = "edtDtHrEvento";
            edtDtHrEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            edtDtHrEvento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            edtDtHrEvento.Properties.DisplayFormat.FormatString = "G";
            edtDtHrEvento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            edtDtHrEvento.Properties.EditFormat.FormatString = "G";
            edtDtHrEvento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            edtDtHrEvento.Properties.Mask.EditMask = "G";
            edtDtHrEvento.Size = new System.Drawing.Size(128, 20);
            edtDtHrEvento.StyleController = styleController;
            edtDtHrEvento.TabIndex = 1;
            // 
            // lblSeqEvento
            // 
            lblSeqEvento.Location = new System.Drawing.Point(214, 16);
            lblSeqEvento.Name = "lblSeqEvento";
            lblSeqEvento.Size = new System.Drawing.Size(56, 13);
            lblSeqEvento.TabIndex = 2;
            lblSeqEvento.Text = "Sequência :";
            // 
            // lblCodOrgao
            // 
            lblCodOrgao.Location = new System.Drawing.Point(307, 16);
            lblCodOrgao.Name = "lblCodOrgao";
            lblCodOrgao.Size = new System.Drawing.Size(73, 13);
            lblCodOrgao.TabIndex = 4;
            lblCodOrgao.Text = "Código Orgão :";
            // 
            // edtSeqEvento
            // 
            edtSeqEvento.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            edtSeqEvento.Location = new System.Drawing.Point(275, 12);
            edtSeqEvento.Name = "edtSeqEvento";
            edtSeqEvento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            edtSeqEvento.Properties.IsFloatValue = false;
            edtSeqEvento.Properties.Mask.EditMask = "N00";
            edtSeqEvento.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            edtSeqEvento.Size = new System.Drawing.Size(24, 20);
            edtSeqEvento.StyleController = styleController;
            edtSeqEvento.TabIndex = 3;
            // 
            // edtCodOrgao
            // 
            edtCodOrgao.EditValue = new decimal(new int[] { 91, 0, 0, 0 });
            edtCodOrgao.Location = new System.Drawing.Point(386, 12);
            edtCodOrgao.Name = "edtCodOrgao";
            edtCodOrgao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            edtCodOrgao.Properties.IsFloatValue = false;
            edtCodOrgao.Properties.Mask.EditMask = "N00";
            edtCodOrgao.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            edtCodOrgao.Size = new System.Drawing.Size(24, 20);
            edtCodOrgao.StyleController = styleController;
            edtCodOrgao.TabIndex = 5;
            edtCodOrgao.ToolTip = "Código IBGE da UF (ex: SP=35, PR=41, Nacional=91)";
            edtCodOrgao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // FormUtilManifestoDestinatario
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(424, 193);
            Controls.Add(edtCodOrgao);
            Controls.Add(edtSeqEvento);
            Controls.Add(lblSeqEvento);
            Controls.Add(lblCodOrgao);
            Controls.Add(lblDtHrEvento);
            Controls.Add(edtDtHrEvento);
            Controls.Add(lblTipoEvento);
            Controls.Add(rdgTipoEvento);
            Controls.Add(panelControlBarra);
            Controls.Add(lblJustificativa);
            Controls.Add(edtJustificativa);
            Name = "FormUtilManifestoDestinatario";
            Text = "Manifesto Destinatário";
            Shown += new EventHandler(FormUtilManifestoDestinatario_Shown);
            ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)edtJustificativa.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rdgTipoEvento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtDtHrEvento.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtDtHrEvento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtSeqEvento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)edtCodOrgao.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
