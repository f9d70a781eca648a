/*
 * Edits a single Indices record. The constructor binds the two text editors to a BindingSource
 * holding a new Indices and requires a description. LoadKey swaps in a stored record, and because
 * the editors are bound through the BindingSource, they show the loaded record. Save inserts or
 * updates depending on Handle, and AfterPersist hands the resulting Handle back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManIndices : Zalneren.Forms.FormMan
    {
        #region Componentes desenhados
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescReduzida;
        private TextEdit edtDescReduzida;
        private BindingSource bsIndices;
        private IContainer components = null;
        #endregion

        #region Construtores
        public FormManIndices()
        {
            InitializeComponent();

            // A data source must exist before the bindings below are added; Save treats this
            // record as new while its Handle is 0.
            bsIndices.DataSource = new Indices();

            edtDescricao.DataBindings.Add("EditValue", bsIndices, "Descricao");
            edtDescReduzida.DataBindings.Add("EditValue", bsIndices, "DescReduzida");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }
        #endregion

        protected override void LoadKey(Object value)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // The key must be a boxed int, or the cast throws InvalidCastException.
            bsIndices.DataSource = entityManagerBLL.LoadAbortarRegistroNaoExiste<Indices>((int)value);
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record that has not yet been stored, so a handle is generated
            // and the record is inserted.
            if ((bsIndices.DataSource as Indices).Handle == 0)
            {
                // If the insert fails, Handle is reset to 0 so the next Save inserts again instead
                // of updating a row that was never written.
                try
                {
                    (bsIndices.DataSource as Indices).Handle = new HandleBLL().GeraHandle("Indices", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsIndices.DataSource as Indices);
                }
                catch (Exception)
                {
                    (bsIndices.DataSource as Indices).Handle = 0;
                    throw;
                }
            }
            else
            {
                // The update is keyed by the existing Handle.
                new EntityManagerBLL().UpdateAutoTransaction(bsIndices.DataSource as Indices, (bsIndices.DataSource as Indices).Handle);
            }

            // Failures are not reported through the return value, because they propagate as
            // exceptions.
            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert, this is the newly generated Handle.
            return (bsIndices.DataSource as Indices).Handle;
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

        private void InitializeComponent()
        {
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescReduzida = new DevExpress.XtraEditors.LabelControl();
            this.edtDescReduzida = new DevExpress.XtraEditors.TextEdit();
            this.bsIndices = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescReduzida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIndices)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(271, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(351, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 122);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(436, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 124);
            this.panelControlBarra.Size = new System.Drawing.Size(436, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(436, 28);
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
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(17, 54);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(76, 51);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(342, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblDescReduzida
            // 
            this.lblDescReduzida.Location = new System.Drawing.Point(17, 80);
            this.lblDescReduzida.Name = "lblDescReduzida";
            this.lblDescReduzida.Size = new System.Drawing.Size(51, 13);
            this.lblDescReduzida.TabIndex = 2;
            this.lblDescReduzida.Text = "Reduzida :";
            // 
            // edtDescReduzida
            // 
            this.edtDescReduzida.Location = new System.Drawing.Point(76, 77);
            this.edtDescReduzida.Name = "edtDescReduzida";
            this.edtDescReduzida.Properties.MaxLength = 10;
            this.edtDescReduzida.Size = new System.Drawing.Size(126, 20);
            this.edtDescReduzida.StyleController = this.styleController;
            this.edtDescReduzida.TabIndex = 3;
            // 
            // FormManIndices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(436, 160);
            this.Controls.Add(this.edtDescReduzida);
            this.Controls.Add(this.lblDescReduzida);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Name = "FormManIndices";
            this.Text = "Índice";
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblDescReduzida, 0);
            this.Controls.SetChildIndex(this.edtDescReduzida, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescReduzida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIndices)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
