/*
 * A maintenance form that edits one Grupos6 record through a BindingSource whose DataSource is the
 * entity itself, with three editors bound to Codigo, Nome and Reduzido. It overrides FormMan
 * hooks: LoadKey swaps in a stored record, ValidateBeforeSave refuses a duplicate code, Save
 * inserts or updates, and AfterPersist returns the handle. On insert, the Shown handler may
 * prefill the code.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManGrupos6 : FormMan
    {
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblReduzido;
        private DevExpress.XtraEditors.TextEdit edtReduzido;
        private System.Windows.Forms.BindingSource bsGrupos6;
        private System.ComponentModel.IContainer components = null;

        public FormManGrupos6()
        {
            this.InitializeComponent();

            // A fresh Grupos6 starts with Handle 0, which Save treats as the insert case; LoadKey
            // replaces it when an existing record is edited.
            bsGrupos6.DataSource = new Grupos6();

            edtCodigo.DataBindings.Add("EditValue", bsGrupos6, "Codigo");
            edtNome.DataBindings.Add("EditValue", bsGrupos6, "Nome");
            edtReduzido.DataBindings.Add("EditValue", bsGrupos6, "Reduzido");

            // Only Codigo and Nome must be non-empty; Reduzido has no rule.
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed to int, so a key of any other type throws InvalidCastException.
            var Grupos6 = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grupos6>((int)value);
            this.bsGrupos6.DataSource = Grupos6;
        }

        protected override bool Save()
        {
            // Handle 0 marks a record never stored and takes the insert path; any other value
            // updates the row with that handle.
            if ((this.bsGrupos6.DataSource as Grupos6).Handle == 0)
            {
                try
                {
                    (this.bsGrupos6.DataSource as Grupos6).Handle = new HandleBLL().GeraHandle("Grupos6", 1);
                    new EntityManagerBLL().InsertAutoTransaction((this.bsGrupos6.DataSource as Grupos6));
                }
                catch (Exception)
                {
                    (this.bsGrupos6.DataSource as Grupos6).Handle = 0;
                    // Handle goes back to 0 before rethrowing, so a retry takes the insert path
                    // again instead of updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((this.bsGrupos6.DataSource as Grupos6), (this.bsGrupos6.DataSource as Grupos6).Handle);

            return true;
        }


        protected override object AfterPersist()
        {
            // After an insert this is the handle just generated by GeraHandle.
            return (this.bsGrupos6.DataSource as Grupos6).Handle;
        }

        private string GetUltimoCodGrupos6(short codTam)
        {
            return (new GruposBLL().GetUltimoCodGrupos6(codTam));
        }

        private void FormManGrupos6_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
            {
                if (GlobalConfig.Config.Gr6Codnum == 1)
                {
                    (this.bsGrupos6.DataSource as Grupos6).Codigo = GetUltimoCodGrupos6(GlobalConfig.Config.TamGr6);
                    // The editor is also set directly so it shows the prefilled code without
                    // depending on the binding to refresh.
                    this.edtCodigo.EditValue = (this.bsGrupos6.DataSource as Grupos6).Codigo;
                }
            }
        }

        protected override bool ValidateBeforeSave()
        {
            // The typed code is checked together with the current handle (0 on insert); on a true
            // result the save is refused and focus returns to the code field.
            if (new GruposBLL().validaCodigoGrupos6JaCadastrado(this.edtCodigo.Text, (this.bsGrupos6.DataSource as Grupos6).Handle))
            {
                ControlMessage.ShowMessage("Já existe Grupos 6 cadastrado com esse código, por favor informe outro.");
                this.edtCodigo.Focus();
                return false;
            }
            else
                return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);

        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblReduzido = new DevExpress.XtraEditors.LabelControl();
            this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
            this.bsGrupos6 = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)this.dxValidationProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos6)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(259, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(339, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 97);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(424, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 99);
            this.panelControlBarra.Size = new System.Drawing.Size(424, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(424, 28);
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
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(17, 42);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código : ";
            // 
            // edtCodigo
            // 
            this.edtCodigo.EditValue = "";
            this.edtCodigo.Location = new System.Drawing.Point(64, 38);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.MaxLength = 10;
            this.edtCodigo.Size = new System.Drawing.Size(90, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(17, 68);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 4;
            this.lblNome.Text = "Nome : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(64, 64);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 50;
            this.edtNome.Size = new System.Drawing.Size(342, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 5;
            // 
            // lblReduzido
            // 
            this.lblReduzido.Location = new System.Drawing.Point(171, 42);
            this.lblReduzido.Name = "lblReduzido";
            this.lblReduzido.Size = new System.Drawing.Size(54, 13);
            this.lblReduzido.TabIndex = 2;
            this.lblReduzido.Text = "Reduzido : ";
            // 
            // edtReduzido
            // 
            this.edtReduzido.Location = new System.Drawing.Point(231, 38);
            this.edtReduzido.Name = "edtReduzido";
            this.edtReduzido.Properties.MaxLength = 13;
            this.edtReduzido.Size = new System.Drawing.Size(175, 20);
            this.edtReduzido.StyleController = this.styleController;
            this.edtReduzido.TabIndex = 3;
            // 
            // FormManGrupos6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(424, 135);
            this.Controls.Add(this.edtReduzido);
            this.Controls.Add(this.lblReduzido);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Name = "FormManGrupos6";
            this.Text = "Grupos 6";
            this.Shown += new System.EventHandler(this.FormManGrupos6_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblReduzido, 0);
            this.Controls.SetChildIndex(this.edtReduzido, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
