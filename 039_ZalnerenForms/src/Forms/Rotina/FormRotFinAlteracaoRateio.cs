/*
 * Lets the user change the value of one apportionment while showing its cost center read-only. The
 * caller sets rateios before the form is shown, and Shown copies its cost center and value into
 * the controls. Confirmar writes the edited value back into that same object, so the caller sees
 * the change on the instance it passed in.
 */
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NHibernate.Criterion;
using NHibernate;
using DevExpress.XtraEditors;
using System.Drawing.Design;


namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinAlteracaoRateio : FormBase
    {
        protected PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private LabelControl lblCentroCusto;
        private SpinEdit edtValorRat;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblCentCust;

        public Rateios rateios { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormRotFinAlteracaoRateio()
        {
            InitializeComponent();
        }

        private void FormRotFinAlteracaoRateio_Shown(object sender, EventArgs e)
        {
            if (rateios != null)
            {
                // An apportionment without a cost center shows an empty label instead of
                // dereferencing null.
                lblCentCust.Text = rateios.LgCcHandle != null ? rateios.LgCcHandle.Codigo_Descricao : "";
                edtValorRat.EditValue = rateios.Valor;
                
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // The edited value is written back with no limit check beyond the editor's MaxValue.
            // When rateios is null, nothing is written, but the form still reports OK.
            if (rateios != null)
            {
                rateios.Valor = edtValorRat.Value;
            }
            // Setting DialogResult before Close lets a modal caller tell Confirmar apart from
            // Sair, whose Close leaves the result as Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.edtValorRat = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblCentCust = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRat.Properties)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 68);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(256, 36);
            this.panelControlBarra.TabIndex = 7;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(91, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(171, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new System.Drawing.Point(12, 12);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new System.Drawing.Size(89, 13);
            this.lblCentroCusto.TabIndex = 8;
            this.lblCentroCusto.Text = "Centro de Custo : ";
            // 
            // edtValorRat
            // 
            this.edtValorRat.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorRat.Location = new System.Drawing.Point(107, 32);
            this.edtValorRat.Name = "edtValorRat";
            this.edtValorRat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtValorRat.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorRat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRat.Properties.EditFormat.FormatString = "N02";
            this.edtValorRat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorRat.Properties.Mask.EditMask = "N02";
            this.edtValorRat.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorRat.Size = new System.Drawing.Size(92, 20);
            this.edtValorRat.StyleController = this.styleController;
            this.edtValorRat.TabIndex = 10;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(12, 35);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 9;
            this.lblValor.Text = "Valor :";
            // 
            // lblCentCust
            // 
            this.lblCentCust.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCentCust.Location = new System.Drawing.Point(107, 12);
            this.lblCentCust.Name = "lblCentCust";
            this.lblCentCust.Size = new System.Drawing.Size(4, 13);
            this.lblCentCust.TabIndex = 11;
            this.lblCentCust.Text = ".";
            // 
            // FormRotFinAlteracaoRateio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(256, 104);
            this.Controls.Add(this.lblCentCust);
            this.Controls.Add(this.edtValorRat);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblCentroCusto);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinAlteracaoRateio";
            this.nameForm = "FormBase";
            this.Text = "Alteração do Rateio";
            this.Shown += new System.EventHandler(this.FormRotFinAlteracaoRateio_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtValorRat.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
