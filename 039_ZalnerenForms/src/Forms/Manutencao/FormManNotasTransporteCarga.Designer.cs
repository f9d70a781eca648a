using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasTransporteCarga
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotasTransporteCarga));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsNotaTransporteCarga = new System.Windows.Forms.BindingSource(this.components);
            this.lblCUnid = new System.Windows.Forms.Label();
            this.lkpCUnid = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTpMed = new DevExpress.XtraEditors.LabelControl();
            this.lblQCarga = new DevExpress.XtraEditors.LabelControl();
            this.edtQCarga = new DevExpress.XtraEditors.SpinEdit();
            this.cbbTpMed = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCUnid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTpMed.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(338, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(418, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 92);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(503, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 94);
            this.panelControlBarra.Size = new System.Drawing.Size(503, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(503, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblCUnid
            // 
            this.lblCUnid.AutoSize = true;
            this.lblCUnid.Location = new System.Drawing.Point(12, 67);
            this.lblCUnid.Name = "lblCUnid";
            this.lblCUnid.Size = new System.Drawing.Size(90, 13);
            this.lblCUnid.TabIndex = 4;
            this.lblCUnid.Text = "Unidade Medida :";
            // 
            // lkpCUnid
            // 
            this.lkpCUnid.Location = new System.Drawing.Point(104, 63);
            this.lkpCUnid.Name = "lkpCUnid";
            this.lkpCUnid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCUnid.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpCUnid.Properties.DisplayMember = "Descricao";
            this.lkpCUnid.Properties.NullText = "";
            this.lkpCUnid.Properties.ShowHeader = false;
            this.lkpCUnid.Properties.ValueMember = "Codigo";
            this.lkpCUnid.Size = new System.Drawing.Size(110, 20);
            this.lkpCUnid.StyleController = this.styleController;
            this.lkpCUnid.TabIndex = 5;
            // 
            // lblTpMed
            // 
            this.lblTpMed.Location = new System.Drawing.Point(220, 42);
            this.lblTpMed.Name = "lblTpMed";
            this.lblTpMed.Size = new System.Drawing.Size(82, 13);
            this.lblTpMed.TabIndex = 2;
            this.lblTpMed.Text = "Tipo de Medida : ";
            // 
            // lblQCarga
            // 
            this.lblQCarga.Location = new System.Drawing.Point(15, 42);
            this.lblQCarga.Name = "lblQCarga";
            this.lblQCarga.Size = new System.Drawing.Size(63, 13);
            this.lblQCarga.TabIndex = 0;
            this.lblQCarga.Text = "Quantidade :";
            // 
            // edtQCarga
            // 
            this.edtQCarga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQCarga.Location = new System.Drawing.Point(104, 38);
            this.edtQCarga.Name = "edtQCarga";
            this.edtQCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQCarga.Properties.DisplayFormat.FormatString = "N02";
            this.edtQCarga.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQCarga.Properties.EditFormat.FormatString = "N02";
            this.edtQCarga.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQCarga.Properties.Mask.EditMask = "N02";
            this.edtQCarga.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtQCarga.Size = new System.Drawing.Size(110, 20);
            this.edtQCarga.StyleController = this.styleController;
            this.edtQCarga.TabIndex = 1;
            // 
            // cbbTpMed
            // 
            this.cbbTpMed.EditValue = "";
            this.cbbTpMed.Location = new System.Drawing.Point(308, 38);
            this.cbbTpMed.Name = "cbbTpMed";
            this.cbbTpMed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTpMed.Properties.DropDownRows = 10;
            this.cbbTpMed.Properties.Items.AddRange(new object[] {
            "PESO BRUTO",
            "PESO DECLARADO",
            "PESO CUBADO",
            "PESO AFORADO",
            "PESO AFERIDO",
            "PESO BASE DE CALCULO",
            "LITRAGEM",
            "CAIXAS",
            "UNIDADE"});
            this.cbbTpMed.Size = new System.Drawing.Size(176, 20);
            this.cbbTpMed.StyleController = this.styleController;
            this.cbbTpMed.TabIndex = 3;
            // 
            // FormManNotasTransporteCarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 130);
            this.Controls.Add(this.cbbTpMed);
            this.Controls.Add(this.edtQCarga);
            this.Controls.Add(this.lblQCarga);
            this.Controls.Add(this.lblCUnid);
            this.Controls.Add(this.lkpCUnid);
            this.Controls.Add(this.lblTpMed);
            this.Name = "FormManNotasTransporteCarga";
            this.Text = "Quantidades da Carga";
            this.Shown += new System.EventHandler(this.FormManNotasTransporteCarga_Shown);
            this.Controls.SetChildIndex(this.lblTpMed, 0);
            this.Controls.SetChildIndex(this.lkpCUnid, 0);
            this.Controls.SetChildIndex(this.lblCUnid, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblQCarga, 0);
            this.Controls.SetChildIndex(this.edtQCarga, 0);
            this.Controls.SetChildIndex(this.cbbTpMed, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCUnid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTpMed.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.BindingSource bsNotaTransporteCarga;
        private System.Windows.Forms.Label lblCUnid;
        private DevExpress.XtraEditors.LookUpEdit lkpCUnid;
        private LabelControl lblTpMed;
        private LabelControl lblQCarga;
        private SpinEdit edtQCarga;
        private ComboBoxEdit cbbTpMed;
    }
}
