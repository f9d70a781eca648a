/*
 * Edits one LinhasVendas record through a form with a description field and two observation
 * fields, each bound to the same BindingSource. The constructor binds a new entity and makes the
 * description mandatory. LoadKey swaps in the stored record, and the bound editors then show it.
 * Save inserts or updates according to the entity's Handle, and AfterPersist hands that Handle
 * back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Pesquisa;
using DevExpress.XtraGrid.Columns;
using DevExpress.Printing;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;


namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPesLinhasVendas : FormMan
    {
        private System.Windows.Forms.BindingSource bsPesLinhasVendas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtObs1;
        private DevExpress.XtraEditors.TextEdit edtObs2;
        private System.ComponentModel.IContainer components = null;

        public FormManPesLinhasVendas()
        {
            InitializeComponent();
            // Until LoadKey runs, the editors write into this fresh entity.
            bsPesLinhasVendas.DataSource = new LinhasVendas();
            edtDescricao.DataBindings.Add("EditValue", this.bsPesLinhasVendas, "Descricao");
            edtObs1.DataBindings.Add("EditValue", this.bsPesLinhasVendas, "Obs1");
            edtObs2.DataBindings.Add("EditValue", this.bsPesLinhasVendas, "Obs2");
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // LoadKey replaces the DataSource object instead of copying values, so the existing
            // bindings follow the loaded record.
            bsPesLinhasVendas.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LinhasVendas>((int)value);
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record that is not yet stored, so it is inserted; any other
            // value updates the row with that key.
            if ((bsPesLinhasVendas.DataSource as LinhasVendas).Handle == 0)
            {
                try
                {
                    (bsPesLinhasVendas.DataSource as LinhasVendas).Handle = new HandleBLL().GeraHandle("Linhas_Vendas", 1);                    
                    new EntityManagerBLL().InsertAutoTransaction(bsPesLinhasVendas.DataSource as LinhasVendas);
                }
                catch (Exception)
                {
                    (bsPesLinhasVendas.DataSource as LinhasVendas).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsPesLinhasVendas.DataSource as LinhasVendas,
                   (bsPesLinhasVendas.DataSource as LinhasVendas).Handle);
            
            return true;
        }

        protected override object AfterPersist()
        {
           // After an insert this is the newly generated handle.
           return (bsPesLinhasVendas.DataSource as LinhasVendas).Handle;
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
        /// Each editor is capped at 50 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsPesLinhasVendas = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtObs1 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs2 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesLinhasVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(237, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(317, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 131);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(402, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 133);
            this.panelControlBarra.Size = new System.Drawing.Size(402, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(402, 28);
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
            this.labelControl1.Location = new System.Drawing.Point(17, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 10002;
            this.labelControl1.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(91, 45);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(292, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 10003;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 10004;
            this.labelControl2.Text = "Observação  :";
            // 
            // edtObs1
            // 
            this.edtObs1.Location = new System.Drawing.Point(91, 71);
            this.edtObs1.Name = "edtObs1";
            this.edtObs1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs1.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs1.Properties.MaxLength = 50;
            this.edtObs1.Size = new System.Drawing.Size(292, 20);
            this.edtObs1.StyleController = this.styleController;
            this.edtObs1.TabIndex = 10005;
            // 
            // edtObs2
            // 
            this.edtObs2.Location = new System.Drawing.Point(91, 97);
            this.edtObs2.Name = "edtObs2";
            this.edtObs2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObs2.Properties.Appearance.Options.UseBackColor = true;
            this.edtObs2.Properties.MaxLength = 50;
            this.edtObs2.Size = new System.Drawing.Size(292, 20);
            this.edtObs2.StyleController = this.styleController;
            this.edtObs2.TabIndex = 10006;
            // 
            // FormManPesLinhasVendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(402, 169);
            this.Controls.Add(this.edtObs2);
            this.Controls.Add(this.edtObs1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManPesLinhasVendas";
            this.Text = "Linhas Vendas";
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtObs1, 0);
            this.Controls.SetChildIndex(this.edtObs2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPesLinhasVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
