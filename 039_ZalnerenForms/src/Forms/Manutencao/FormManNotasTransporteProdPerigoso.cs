/*
 * A DevExpress edit dialog for one hazardous-product entry of a transport note. The constructor
 * binds seven editors to a BindingSource that starts with a fresh NotaTransporteProdperigoso.
 * LoadKey swaps in a stored record by its integer key. Save inserts when Handle is 0, generating a
 * handle and linking notaTransporte, and updates otherwise.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManNotasTransporteProdPerigoso : FormMan
    {
        /// <summary>
        /// Read only by Save when inserting, where it becomes the new record's NtrHandle, so it
        /// needs to be set before a new entry is saved.
        /// </summary>
        public NotaTransporte notaTransporte { get; set; }

        System.ComponentModel.IContainer components = null;
        public FormManNotasTransporteProdPerigoso()
        {
            InitializeComponent();
            
            // Binding
            bsProdutoPerigoso.DataSource = new NotaTransporteProdperigoso();           
            // Bindings point at the BindingSource, not the entity, so LoadKey can replace
            // DataSource and every editor follows without re-binding.
            edtClasseRisco.DataBindings.Add("EditValue", bsProdutoPerigoso, "XClaRisco");
            edtNumeroOnu.DataBindings.Add("EditValue", bsProdutoPerigoso, "Nonu");
            edtGrupoEmb.DataBindings.Add("EditValue", bsProdutoPerigoso, "GrEmb");
            edtPontoFulgor.DataBindings.Add("EditValue", bsProdutoPerigoso, "PontoFulgor");
            edtNomeAE.DataBindings.Add("EditValue", bsProdutoPerigoso, "XNomeae");
            edtQTotalProd.DataBindings.Add("EditValue", bsProdutoPerigoso, "QTotProd");
            edtQVolTipo.DataBindings.Add("EditValue", bsProdutoPerigoso, "QVolTipo");

            // Validação
            dxValidationProvider.SetValidationRule(edtNumeroOnu, ValidationRuleNotEmpty);
            // With the rule above, only the ONU number, shipping name and total quantity must be
            // filled; the other four fields may stay empty.
            dxValidationProvider.SetValidationRule(edtNomeAE, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQTotalProd, ValidationRuleNotEmpty);

        }

        protected override void LoadKey(Object value)
        {
            // The key is unboxed as int, so a value of any other boxed type throws
            // InvalidCastException.
            bsProdutoPerigoso.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteProdperigoso>
                ((int)value);
        }


        protected override bool Save()
        {
            // A Handle of 0 marks a record never stored, such as the constructor's fresh entity,
            // and selects insert over update.
            if ((bsProdutoPerigoso.DataSource as NotaTransporteProdperigoso).Handle == 0)
            {
                // On failure Handle goes back to 0 before rethrowing, so a retry inserts again
                // instead of updating a row that was never written.
                try
                {
                    (bsProdutoPerigoso.DataSource as NotaTransporteProdperigoso).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_PRODPERIGOSO", 1);
                    (bsProdutoPerigoso.DataSource as NotaTransporteProdperigoso).NtrHandle = this.notaTransporte;
                    new EntityManagerBLL().InsertAutoTransaction(bsProdutoPerigoso.DataSource as NotaTransporteProdperigoso);
                }
                catch (Exception)
                {
                    (bsProdutoPerigoso.DataSource as NotaTransporteProdperigoso).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsProdutoPerigoso.DataSource as NotaTransporteProdperigoso, (bsProdutoPerigoso.DataSource as NotaTransporteProdperigoso).Handle);

            // Errors surface as exceptions rather than a false result.
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // bsProdutoPerigoso was created inside components, so it is disposed here too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.BindingSource bsProdutoPerigoso;
        private DevExpress.XtraEditors.LabelControl lblClasseRisco;
        private DevExpress.XtraEditors.TextEdit edtClasseRisco;
        private DevExpress.XtraEditors.LabelControl lblNrONU;
        private DevExpress.XtraEditors.TextEdit edtNumeroOnu;
        private DevExpress.XtraEditors.LabelControl lblGrupoEmbalagem;
        private DevExpress.XtraEditors.TextEdit edtGrupoEmb;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtPontoFulgor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit edtNomeAE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtQTotalProd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtQVolTipo;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.bsProdutoPerigoso = new System.Windows.Forms.BindingSource(components);
            this.lblClasseRisco = new DevExpress.XtraEditors.LabelControl();
            this.edtClasseRisco = new DevExpress.XtraEditors.TextEdit();
            this.lblNrONU = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroOnu = new DevExpress.XtraEditors.TextEdit();
            this.lblGrupoEmbalagem = new DevExpress.XtraEditors.LabelControl();
            this.edtGrupoEmb = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtPontoFulgor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeAE = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtQTotalProd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtQVolTipo = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutoPerigoso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClasseRisco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroOnu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupoEmb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPontoFulgor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeAE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQTotalProd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQVolTipo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(460, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(540, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 261);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(625, 2);
            this.panelControlLinhaBottom.TabIndex = 13;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 263);
            this.panelControlBarra.Size = new System.Drawing.Size(625, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(625, 28);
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
            // lblClasseRisco
            // 
            this.lblClasseRisco.Location = new System.Drawing.Point(14, 49);
            this.lblClasseRisco.Name = "lblClasseRisco";
            this.lblClasseRisco.Size = new System.Drawing.Size(81, 13);
            this.lblClasseRisco.TabIndex = 0;
            this.lblClasseRisco.Text = "Classe de Risco :";
            // 
            // edtClasseRisco
            // 
            this.edtClasseRisco.Location = new System.Drawing.Point(137, 45);
            this.edtClasseRisco.Name = "edtClasseRisco";
            this.edtClasseRisco.Properties.MaxLength = 40;
            this.edtClasseRisco.Size = new System.Drawing.Size(141, 20);
            this.edtClasseRisco.StyleController = this.styleController;
            this.edtClasseRisco.TabIndex = 1;
            // 
            // lblNrONU
            // 
            this.lblNrONU.Location = new System.Drawing.Point(284, 49);
            this.lblNrONU.Name = "lblNrONU";
            this.lblNrONU.Size = new System.Drawing.Size(72, 13);
            this.lblNrONU.TabIndex = 2;
            this.lblNrONU.Text = "Número ONU : ";
            // 
            // edtNumeroOnu
            // 
            this.edtNumeroOnu.Location = new System.Drawing.Point(362, 45);
            this.edtNumeroOnu.Name = "edtNumeroOnu";
            this.edtNumeroOnu.Properties.MaxLength = 4;
            this.edtNumeroOnu.Size = new System.Drawing.Size(66, 20);
            this.edtNumeroOnu.StyleController = this.styleController;
            this.edtNumeroOnu.TabIndex = 3;
            // 
            // lblGrupoEmbalagem
            // 
            this.lblGrupoEmbalagem.Location = new System.Drawing.Point(434, 49);
            this.lblGrupoEmbalagem.Name = "lblGrupoEmbalagem";
            this.lblGrupoEmbalagem.Size = new System.Drawing.Size(108, 13);
            this.lblGrupoEmbalagem.TabIndex = 4;
            this.lblGrupoEmbalagem.Text = "Grupo de Embalagem :";
            // 
            // edtGrupoEmb
            // 
            this.edtGrupoEmb.Location = new System.Drawing.Point(548, 45);
            this.edtGrupoEmb.Name = "edtGrupoEmb";
            this.edtGrupoEmb.Properties.MaxLength = 6;
            this.edtGrupoEmb.Size = new System.Drawing.Size(66, 20);
            this.edtGrupoEmb.StyleController = this.styleController;
            this.edtGrupoEmb.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(86, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Ponto de Fulgor : ";
            // 
            // edtPontoFulgor
            // 
            this.edtPontoFulgor.EditValue = "";
            this.edtPontoFulgor.Location = new System.Drawing.Point(137, 71);
            this.edtPontoFulgor.Name = "edtPontoFulgor";
            this.edtPontoFulgor.Properties.MaxLength = 6;
            this.edtPontoFulgor.Size = new System.Drawing.Size(66, 20);
            this.edtPontoFulgor.StyleController = this.styleController;
            this.edtPontoFulgor.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 97);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(222, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Nome Apropriado para Embarque do Produto :";
            // 
            // edtNomeAE
            // 
            this.edtNomeAE.Location = new System.Drawing.Point(12, 116);
            this.edtNomeAE.Name = "edtNomeAE";
            this.edtNomeAE.Properties.MaxLength = 150;
            this.edtNomeAE.Size = new System.Drawing.Size(602, 86);
            this.edtNomeAE.StyleController = this.styleController;
            this.edtNomeAE.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 212);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(153, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Quantidade Total por Produto : ";
            // 
            // edtQTotalProd
            // 
            this.edtQTotalProd.Location = new System.Drawing.Point(173, 208);
            this.edtQTotalProd.Name = "edtQTotalProd";
            this.edtQTotalProd.Properties.MaxLength = 20;
            this.edtQTotalProd.Size = new System.Drawing.Size(335, 20);
            this.edtQTotalProd.StyleController = this.styleController;
            this.edtQTotalProd.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 238);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(155, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Quantidade e Tipos de Volume : ";
            // 
            // edtQVolTipo
            // 
            this.edtQVolTipo.Location = new System.Drawing.Point(173, 234);
            this.edtQVolTipo.Name = "edtQVolTipo";
            this.edtQVolTipo.Properties.MaxLength = 60;
            this.edtQVolTipo.Size = new System.Drawing.Size(441, 20);
            this.edtQVolTipo.StyleController = this.styleController;
            this.edtQVolTipo.TabIndex = 12;
            // 
            // FormManNotasTransporteProdPerigoso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(625, 299);
            this.Controls.Add(this.edtQVolTipo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtQTotalProd);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtNomeAE);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtPontoFulgor);
            this.Controls.Add(this.lblClasseRisco);
            this.Controls.Add(this.edtClasseRisco);
            this.Controls.Add(this.lblNrONU);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtGrupoEmb);
            this.Controls.Add(this.lblGrupoEmbalagem);
            this.Controls.Add(this.edtNumeroOnu);
            this.Name = "FormManNotasTransporteProdPerigoso";
            this.Text = "Produto Perigoso";
            this.Controls.SetChildIndex(this.edtNumeroOnu, 0);
            this.Controls.SetChildIndex(this.lblGrupoEmbalagem, 0);
            this.Controls.SetChildIndex(this.edtGrupoEmb, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.lblNrONU, 0);
            this.Controls.SetChildIndex(this.edtClasseRisco, 0);
            this.Controls.SetChildIndex(this.lblClasseRisco, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtPontoFulgor, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtNomeAE, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtQTotalProd, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtQVolTipo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutoPerigoso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClasseRisco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroOnu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupoEmb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPontoFulgor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeAE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQTotalProd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQVolTipo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
