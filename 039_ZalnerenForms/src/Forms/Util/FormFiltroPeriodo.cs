/*
 * Presents a small filter dialog with start and end date editors in a group box, built on the
 * shared filter form base. The constructor builds the controls, then attaches the base's not-empty
 * rule to both editors. The overridden filter check rejects a period whose start comes after its
 * end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroPeriodo : FormUtilFiltro
    {
        #region Componentes/Variáveis

        private DevExpress.XtraEditors.GroupControl grpData;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region Construtores

        public FormFiltroPeriodo()
        {
            // This must run first, because the editors stay null until they are built here and the
            // rules below need them.
            this.InitializeComponent();
            this.dxValidationProvider.SetValidationRule(this.edtDataInicial, this.validationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.edtDataFinal, this.validationRuleNotEmpty);
        }

        #endregion
        #region Métodos

        protected override bool ValidarInformacoesFiltro()
        {
            // The dates are compared only when both editors hold text. For example, a start of 10
            // May with an end of 1 May shows the message and returns false, while equal dates
            // pass.
            if (!String.IsNullOrEmpty(this.edtDataInicial.Text) && !String.IsNullOrEmpty(this.edtDataFinal.Text) && this.edtDataInicial.DateTime > this.edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                this.edtDataInicial.Focus();

                return false;
            }

            return true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFiltroPeriodo));
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 73);
            this.panelControlBarra.Size = new System.Drawing.Size(304, 36);
            this.panelControlBarra.TabIndex = 3;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicaFiltro.ImageOptions.Image")));
            this.btnAplicaFiltro.Location = new System.Drawing.Point(139, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnRemoverFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoverFiltro.ImageOptions.Image")));
            this.btnRemoverFiltro.Size = new System.Drawing.Size(89, 26);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(219, 5);
            this.btnFechar.TabIndex = 1;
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
            // grpData
            // 
            this.grpData.Controls.Add(this.edtDataInicial);
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataFinal);
            this.grpData.Location = new System.Drawing.Point(5, 3);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(294, 62);
            this.grpData.TabIndex = 0;
            this.grpData.Text = "Periodo";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(49, 28);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.ToolTip = "Data Inicial";
            this.edtDataInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(145, 32);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(29, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final :";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(34, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial :";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(178, 28);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            this.edtDataFinal.ToolTip = "Data Final";
            this.edtDataFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // FormFiltroPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(304, 109);
            this.Controls.Add(this.grpData);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormFiltroPeriodo";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
