/*
 * A WinForms maintenance dialog edits one insurance record that belongs to a transport note. The
 * constructor binds five editors to a NotaTransporteSeguro held by a BindingSource, and fills the
 * responsible-party lookup from a CTeBLL list. LoadKey swaps the bound object for a stored record.
 * Save inserts or updates whichever object is bound, and attaches notaTransporte as the parent
 * only on insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Entity;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using DevExpress.XtraNavBar;
using Nucleo.Forms.Util;
namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManNotasTransporteSeguro : FormMan
    {
        private BindingSource bsNotasTransporteSeguro;
        private Label lblRespSeguro;
        private DevExpress.XtraEditors.LookUpEdit lkpRespSeguro;
        private Label lbNrApolice;
        private DevExpress.XtraEditors.TextEdit edtNApol;
        private DevExpress.XtraEditors.SpinEdit edtvCarga;
        private Label lblvCarga;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit edtxSeg;
        private DevExpress.XtraEditors.TextEdit edtNAver;
        private Label lblNAver;
        public NotaTransporte notaTransporte { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormManNotasTransporteSeguro()
        {
            InitializeComponent();
            // Save treats the bound object as new while its Handle is 0.
            this.bsNotasTransporteSeguro.DataSource = new NotaTransporteSeguro();
            
            // Bindings name entity properties by string, so renaming a property breaks them only
            // at run time.
            this.lkpRespSeguro.DataBindings.Add("EditValue", this.bsNotasTransporteSeguro, "respSeg");
            this.edtxSeg.DataBindings.Add("EditValue", this.bsNotasTransporteSeguro, "xSeg");
            this.edtNApol.DataBindings.Add("EditValue", this.bsNotasTransporteSeguro, "nApol");
            this.edtNAver.DataBindings.Add("EditValue", this.bsNotasTransporteSeguro, "nAver");
            this.edtvCarga.DataBindings.Add("EditValue", this.bsNotasTransporteSeguro, "vCarga");
            
            // The lookup shows Descricao and writes the matching Codigo into respSeg.
            this.lkpRespSeguro.SetDataSource(new CTeBLL().getCteListas("respSeg"), "Descricao", "Codigo");
            this.dxValidationProvider.SetValidationRule(this.lkpRespSeguro, this.ValidationRuleNotSelected);
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, because it is unboxed with a direct cast.
            this.bsNotasTransporteSeguro.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteSeguro>((int)value);
        }

        protected override bool Save()
        {
            // A Handle of 0 means the record was never stored, so a new handle is generated before
            // inserting.
            if ((this.bsNotasTransporteSeguro.DataSource as NotaTransporteSeguro).Handle == 0)
            {
                try
                {
                    (this.bsNotasTransporteSeguro.DataSource as NotaTransporteSeguro).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_SEGURO", 1);
                    (this.bsNotasTransporteSeguro.DataSource as NotaTransporteSeguro).NtrHandle = this.notaTransporte;
                    new EntityManagerBLL().InsertAutoTransaction(this.bsNotasTransporteSeguro.DataSource);
                }
                catch (Exception)
                {
                    (this.bsNotasTransporteSeguro.DataSource as NotaTransporteSeguro).Handle = 0;
                    throw;
                }
            }
            else
            {
                new EntityManagerBLL().UpdateAutoTransaction(this.bsNotasTransporteSeguro.DataSource, (this.bsNotasTransporteSeguro.DataSource as NotaTransporteSeguro).Handle);
            }
            // Failures reach the caller only as exceptions.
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

        /// <summary>
        /// Field limits live here: the policy and endorsement numbers take 20 characters, the
        /// insurer name 30, and the cargo value goes up to 999999999 with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsNotasTransporteSeguro = new System.Windows.Forms.BindingSource();
            this.lblRespSeguro = new System.Windows.Forms.Label();
            this.lkpRespSeguro = new DevExpress.XtraEditors.LookUpEdit();
            this.lbNrApolice = new System.Windows.Forms.Label();
            this.edtNApol = new DevExpress.XtraEditors.TextEdit();
            this.edtvCarga = new DevExpress.XtraEditors.SpinEdit();
            this.lblvCarga = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.edtxSeg = new DevExpress.XtraEditors.TextEdit();
            this.edtNAver = new DevExpress.XtraEditors.TextEdit();
            this.lblNAver = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasTransporteSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRespSeguro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNApol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtvCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtxSeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNAver.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(325, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(405, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 171);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(490, 2);
            this.panelControlLinhaBottom.TabIndex = 10;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 173);
            this.panelControlBarra.Size = new System.Drawing.Size(490, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(490, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblRespSeguro
            // 
            this.lblRespSeguro.AutoSize = true;
            this.lblRespSeguro.Location = new System.Drawing.Point(12, 44);
            this.lblRespSeguro.Name = "lblRespSeguro";
            this.lblRespSeguro.Size = new System.Drawing.Size(138, 13);
            this.lblRespSeguro.TabIndex = 0;
            this.lblRespSeguro.Text = "Responsável pelo Seguro : ";
            // 
            // lkpRespSeguro
            // 
            this.lkpRespSeguro.Location = new System.Drawing.Point(256, 41);
            this.lkpRespSeguro.Name = "lkpRespSeguro";
            this.lkpRespSeguro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpRespSeguro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpRespSeguro.Properties.DisplayMember = "Descricao";
            this.lkpRespSeguro.Properties.NullText = "";
            this.lkpRespSeguro.Properties.ShowHeader = false;
            this.lkpRespSeguro.Properties.ValueMember = "Codigo";
            this.lkpRespSeguro.Size = new System.Drawing.Size(214, 20);
            this.lkpRespSeguro.StyleController = this.styleController;
            this.lkpRespSeguro.TabIndex = 1;
            // 
            // lbNrApolice
            // 
            this.lbNrApolice.AutoSize = true;
            this.lbNrApolice.Location = new System.Drawing.Point(12, 96);
            this.lbNrApolice.Name = "lbNrApolice";
            this.lbNrApolice.Size = new System.Drawing.Size(106, 13);
            this.lbNrApolice.TabIndex = 4;
            this.lbNrApolice.Text = "Número da Apólice : ";
            // 
            // edtNApol
            // 
            this.edtNApol.EditValue = "";
            this.edtNApol.Location = new System.Drawing.Point(256, 93);
            this.edtNApol.Name = "edtNApol";
            this.edtNApol.Properties.MaxLength = 20;
            this.edtNApol.Size = new System.Drawing.Size(214, 20);
            this.edtNApol.StyleController = this.styleController;
            this.edtNApol.TabIndex = 5;
            // 
            // edtvCarga
            // 
            this.edtvCarga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtvCarga.Location = new System.Drawing.Point(256, 145);
            this.edtvCarga.Name = "edtvCarga";
            this.edtvCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtvCarga.Properties.DisplayFormat.FormatString = "N02";
            this.edtvCarga.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvCarga.Properties.EditFormat.FormatString = "N02";
            this.edtvCarga.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtvCarga.Properties.Mask.EditMask = "N02";
            this.edtvCarga.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtvCarga.Size = new System.Drawing.Size(121, 20);
            this.edtvCarga.StyleController = this.styleController;
            this.edtvCarga.TabIndex = 9;
            // 
            // lblvCarga
            // 
            this.lblvCarga.AutoSize = true;
            this.lblvCarga.Location = new System.Drawing.Point(12, 147);
            this.lblvCarga.Name = "lblvCarga";
            this.lblvCarga.Size = new System.Drawing.Size(238, 13);
            this.lblvCarga.TabIndex = 8;
            this.lblvCarga.Text = "Valor da Mercadoria para Efeito de Averbação : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Nome da Seguradora : ";
            // 
            // edtxSeg
            // 
            this.edtxSeg.EditValue = "";
            this.edtxSeg.Location = new System.Drawing.Point(256, 67);
            this.edtxSeg.Name = "edtxSeg";
            this.edtxSeg.Properties.MaxLength = 30;
            this.edtxSeg.Size = new System.Drawing.Size(214, 20);
            this.edtxSeg.StyleController = this.styleController;
            this.edtxSeg.TabIndex = 3;
            // 
            // edtNAver
            // 
            this.edtNAver.EditValue = "";
            this.edtNAver.Location = new System.Drawing.Point(256, 119);
            this.edtNAver.Name = "edtNAver";
            this.edtNAver.Properties.MaxLength = 20;
            this.edtNAver.Size = new System.Drawing.Size(214, 20);
            this.edtNAver.StyleController = this.styleController;
            this.edtNAver.TabIndex = 7;
            // 
            // lblNAver
            // 
            this.lblNAver.AutoSize = true;
            this.lblNAver.Location = new System.Drawing.Point(12, 122);
            this.lblNAver.Name = "lblNAver";
            this.lblNAver.Size = new System.Drawing.Size(124, 13);
            this.lblNAver.TabIndex = 6;
            this.lblNAver.Text = "Número da Averbação : ";
            // 
            // FormManNotasTransporteSeguro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(490, 209);
            this.Controls.Add(this.lblNAver);
            this.Controls.Add(this.edtNAver);
            this.Controls.Add(this.edtxSeg);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblvCarga);
            this.Controls.Add(this.edtvCarga);
            this.Controls.Add(this.edtNApol);
            this.Controls.Add(this.lbNrApolice);
            this.Controls.Add(this.lkpRespSeguro);
            this.Controls.Add(this.lblRespSeguro);
            this.Name = "FormManNotasTransporteSeguro";
            this.Text = "Seguro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblRespSeguro, 0);
            this.Controls.SetChildIndex(this.lkpRespSeguro, 0);
            this.Controls.SetChildIndex(this.lbNrApolice, 0);
            this.Controls.SetChildIndex(this.edtNApol, 0);
            this.Controls.SetChildIndex(this.edtvCarga, 0);
            this.Controls.SetChildIndex(this.lblvCarga, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.edtxSeg, 0);
            this.Controls.SetChildIndex(this.edtNAver, 0);
            this.Controls.SetChildIndex(this.lblNAver, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasTransporteSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpRespSeguro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNApol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtvCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtxSeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNAver.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
