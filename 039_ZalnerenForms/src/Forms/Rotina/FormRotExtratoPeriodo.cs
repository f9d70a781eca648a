/*
 * A modal dialog that asks for a date range and a cash terminal, checks them on Confirm, and
 * closes with DialogResult.OK or Cancel; the caller reads the public editor fields afterwards. The
 * terminal combo can be filled in two ways: by typing, which is resolved through LookupBancos when
 * the combo is validated, or by the Plus button (F5), which opens a FormPesBancos search and
 * copies the chosen handle into the combo text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotExtratoPeriodo : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private PanelControl panelControlBarra;
        private GroupBox gpbPeriodo;
        private LabelControl lblData;
        public DateEdit edtDataInicial;
        private LabelControl labelControl1;
        public DateEdit edtDataFinal;
        private GroupBox gpbTerminal;
        public ComboBoxEdit lkpCaixaTerminal;
        private LabelControl lblTipoNota;

        public FormRotExtratoPeriodo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, which shows one message
        /// and focuses that editor. The form closes only when every check passes. Example: a start
        /// of 10/05 and an end of 01/05 passes the first two checks and fails the third.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (edtDataInicial.EditValue == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                if (edtDataInicial.CanFocus)
                    edtDataInicial.Focus();
            }
            else if (edtDataFinal.EditValue == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                if (edtDataFinal.CanFocus)
                    edtDataFinal.Focus();
            }
            else if (Convert.ToDateTime(edtDataInicial.EditValue) > Convert.ToDateTime(edtDataFinal.EditValue))
            {
                ControlMessage.ShowMessage("Data Inicial não pode ser maior que a Data Final.");
                if (edtDataInicial.CanFocus)
                    edtDataInicial.Focus();
            }
            else if (string.IsNullOrEmpty(Convert.ToString(lkpCaixaTerminal.EditValue)))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Caixa Terminal"));
                if (lkpCaixaTerminal.CanFocus)
                    lkpCaixaTerminal.Focus();
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void lkpCaixaTerminal_Validated(object sender, EventArgs e)
        {
            // The lookup is skipped when the combo cannot be edited. A match replaces the typed
            // text with its Handle_Nome, and no match leaves the text unchanged.
            if (lkpCaixaTerminal.Enabled && !lkpCaixaTerminal.Properties.ReadOnly)
            {
                LookupBancos obj = new LookupBancos();

                Bancos item = obj.LookupBancosHandleNome<Bancos>(lkpCaixaTerminal, "Handle_Nome");

                if (item != null)
                    lkpCaixaTerminal.Text = item.Handle_Nome;
            }
        }

        private void lkpCaixaTerminal_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button (also bound to F5) opens the search. The Combo button is not
            // handled here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesBancos p = new FormPesBancos())
                {
                    p._tipo = "3";
                    p.ShowDialog();

                    // The "handle" field is read only when donotlookup is false. Otherwise nothing
                    // is written.
                    var objeto = p.donotlookup == false ? p.GetValueSelectedByFieldName("handle") : null;

                    if (objeto != null)
                        this.lkpCaixaTerminal.Text = objeto.ToString();
                }
                // Focus goes back to the combo whether or not a value was picked.
                lkpCaixaTerminal.Focus();
            }
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        /// <summary>
        /// Both date editors have CausesValidation off, so moving focus into them does not raise
        /// validation on the control being left, including the terminal combo.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.gpbPeriodo = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.gpbTerminal = new System.Windows.Forms.GroupBox();
            this.lkpCaixaTerminal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.gpbPeriodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            this.gpbTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCaixaTerminal.Properties)).BeginInit();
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
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(407, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(487, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 132);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(572, 40);
            this.panelControlBarra.TabIndex = 7;
            this.panelControlBarra.TabStop = true;
            // 
            // gpbPeriodo
            // 
            this.gpbPeriodo.Controls.Add(this.labelControl1);
            this.gpbPeriodo.Controls.Add(this.edtDataFinal);
            this.gpbPeriodo.Controls.Add(this.lblData);
            this.gpbPeriodo.Controls.Add(this.edtDataInicial);
            this.gpbPeriodo.Location = new System.Drawing.Point(12, 12);
            this.gpbPeriodo.Name = "gpbPeriodo";
            this.gpbPeriodo.Size = new System.Drawing.Size(547, 54);
            this.gpbPeriodo.TabIndex = 0;
            this.gpbPeriodo.TabStop = false;
            this.gpbPeriodo.Text = "Período";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(179, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Data Final : ";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(243, 21);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataFinal.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(81, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(13, 25);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(63, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data Inicial : ";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(82, 21);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataInicial.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(81, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            // 
            // gpbTerminal
            // 
            this.gpbTerminal.Controls.Add(this.lkpCaixaTerminal);
            this.gpbTerminal.Controls.Add(this.lblTipoNota);
            this.gpbTerminal.Location = new System.Drawing.Point(12, 72);
            this.gpbTerminal.Name = "gpbTerminal";
            this.gpbTerminal.Size = new System.Drawing.Size(547, 49);
            this.gpbTerminal.TabIndex = 1;
            this.gpbTerminal.TabStop = false;
            this.gpbTerminal.Text = "Terminal";
            // 
            // lkpCaixaTerminal
            // 
            this.lkpCaixaTerminal.Location = new System.Drawing.Point(82, 18);
            this.lkpCaixaTerminal.Name = "lkpCaixaTerminal";
            this.lkpCaixaTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpCaixaTerminal.Size = new System.Drawing.Size(454, 20);
            this.lkpCaixaTerminal.StyleController = this.styleController;
            this.lkpCaixaTerminal.TabIndex = 1;
            this.lkpCaixaTerminal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCaixaTerminal_ButtonClick);
            this.lkpCaixaTerminal.Validated += new System.EventHandler(this.lkpCaixaTerminal_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 22);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(34, 13);
            this.lblTipoNota.TabIndex = 0;
            this.lblTipoNota.Text = "Caixa :";
            // 
            // FormRotExtratoPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 172);
            this.Controls.Add(this.gpbTerminal);
            this.Controls.Add(this.gpbPeriodo);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotExtratoPeriodo";
            this.Text = "Extrato Fechamento Caixa - Período";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.gpbPeriodo.ResumeLayout(false);
            this.gpbPeriodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            this.gpbTerminal.ResumeLayout(false);
            this.gpbTerminal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCaixaTerminal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
