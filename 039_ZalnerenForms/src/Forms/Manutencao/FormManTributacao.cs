/*
 * Edits one Ttributacao record through a description box and a two-choice radio group, both bound
 * through bsTributacao to the entity. The constructor binds a fresh entity, and LoadKey swaps in
 * the stored one. Save inserts when Handle is 0, generating a new handle first, and updates
 * otherwise. AfterPersist then hands back the record's Handle.
 */
using System;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Entity;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Summary description for FormManTributacao.
    /// </summary>
    public class FormManTributacao : FormMan
    {
        /// <summary>
        /// Holds the Ttributacao being edited; every method reads the current entity from its
        /// DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTributacao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        /// <summary>
        /// Offers "Abatimento" and "ICMS" as item values, bound to the entity's Servico.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgServico;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormManTributacao()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Gives the bindings below an object to attach to before any record is loaded.
            bsTributacao.DataSource = new Ttributacao();
            edtDescricao.DataBindings.Add("EditValue", bsTributacao, "Cdstributacao");
            rdgServico.DataBindings.Add("EditValue", bsTributacao, "Servico");
            // Blocks confirming while the description is empty.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(Object value)
        {
            EntityManagerBLL e = new EntityManagerBLL();
            // The cast throws InvalidCastException unless value is a boxed int.
            Ttributacao trib = e.LoadAbortarRegistroNaoExiste<Ttributacao>((int)value);
            bsTributacao.DataSource = trib;
            // Sets the selection explicitly from the trimmed value, so a padded " ICMS " still
            // picks index 1; null, blank or anything else gives index 0.
            rdgServico.SelectedIndex = (trib.Servico ?? "").Trim() == "ICMS" ? 1 : 0;
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet stored.
            if ((bsTributacao.DataSource as Ttributacao).Handle == 0)
            {
                try
                {
                    HandleBLL h = new HandleBLL();
                    (bsTributacao.DataSource as Ttributacao).Handle = h.GeraHandle("Ttributacao", 1);
                    (new EntityManagerBLL()).InsertAutoTransaction((bsTributacao.DataSource as Ttributacao));
                }
                catch (Exception)
                {
                    (bsTributacao.DataSource as Ttributacao).Handle = 0;
                    // Handle was reset to 0 first, so a retry takes the insert path again instead
                    // of updating a row never written; the original exception still propagates.
                    throw;
                }
            }
            else
                (new EntityManagerBLL()).UpdateAutoTransaction((bsTributacao.DataSource as Ttributacao), (bsTributacao.DataSource as Ttributacao).Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            // Returns the handle set by Save or loaded by LoadKey.
            return (bsTributacao.DataSource as Ttributacao).Handle;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsTributacao = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.rdgServico = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgServico.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(248, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(328, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 104);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(413, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 106);
            this.panelControlBarra.Size = new System.Drawing.Size(413, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(413, 28);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(79, 40);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(316, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // rdgServico
            // 
            this.rdgServico.Location = new System.Drawing.Point(79, 66);
            this.rdgServico.Name = "rdgServico";
            this.rdgServico.Properties.Columns = 2;
            this.rdgServico.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Abatimento", "Abatimento"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ICMS", "ICMS")});
            this.rdgServico.Size = new System.Drawing.Size(181, 25);
            this.rdgServico.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Serviço :";
            // 
            // FormManTributacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(413, 142);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rdgServico);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.labelControl2);
            this.Name = "FormManTributacao";
            this.Text = "Tributação";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.rdgServico, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgServico.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
