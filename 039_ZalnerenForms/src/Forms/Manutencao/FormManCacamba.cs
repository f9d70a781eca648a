/*
 * Edit form that binds a description box and a price box to one Cacamba entity through bsCacamba.
 * The constructor starts from a new blank entity. LoadKey swaps in a stored record by integer key,
 * and the editors follow because they are bound through the BindingSource. Save stores whatever
 * entity is current, and AfterPersist reads its Handle.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManCacamba : FormMan
    {
        private System.Windows.Forms.BindingSource bsCacamba;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.SpinEdit edtPreco;
        private DevExpress.XtraEditors.LabelControl lblPreco;
        IContainer components = null;

        public FormManCacamba()
        {
            InitializeComponent();

            bsCacamba.DataSource = new Cacamba();
            edtDescricao.DataBindings.Add("EditValue", bsCacamba, "Descricao");
            edtPreco.DataBindings.Add("EditValue", bsCacamba, "Preco");
            // Only the description gets a non-empty rule; the price is limited only by the spin
            // editor's own settings.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            bsCacamba.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Cacamba>((int)value);
        }

        protected override bool Save()
        {
            new EntityManagerBLL().SaveAutoTransaction(bsCacamba.DataSource);
            // Always reports success here; a failed save can surface only as an exception thrown
            // by SaveAutoTransaction.
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsCacamba.DataSource as Cacamba).Handle;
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
            this.components = new System.ComponentModel.Container();
            this.bsCacamba = new System.Windows.Forms.BindingSource(this.components);
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.edtPreco = new DevExpress.XtraEditors.SpinEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCacamba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(295, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(375, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 97);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(460, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 99);
            this.panelControlBarra.Size = new System.Drawing.Size(460, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(460, 28);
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
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 47);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(71, 44);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 60;
            this.edtDescricao.Size = new System.Drawing.Size(378, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // edtPreco
            // 
            this.edtPreco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPreco.Location = new System.Drawing.Point(71, 70);
            this.edtPreco.Name = "edtPreco";
            this.edtPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtPreco.Properties.DisplayFormat.FormatString = "N02";
            this.edtPreco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco.Properties.EditFormat.FormatString = "N02";
            this.edtPreco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPreco.Properties.Mask.EditMask = "N02";
            this.edtPreco.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPreco.Size = new System.Drawing.Size(115, 20);
            this.edtPreco.StyleController = this.styleController;
            this.edtPreco.TabIndex = 3;
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new System.Drawing.Point(12, 73);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(37, 13);
            this.lblPreco.TabIndex = 2;
            this.lblPreco.Text = "Preço : ";
            // 
            // FormManCacamba
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(460, 135);
            this.Controls.Add(this.lblPreco);
            this.Controls.Add(this.edtPreco);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtDescricao);
            this.Name = "FormManCacamba";
            this.Text = "Manutenção de Caçamba";
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtPreco, 0);
            this.Controls.SetChildIndex(this.lblPreco, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCacamba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreco.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
