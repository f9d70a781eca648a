/*
 * Edits one Tela record through a BindingSource that starts with a blank entity and is replaced by
 * LoadKey with a stored one. Text editors bind two-way to ClasseFull, Descricao and
 * DescricaoLonga, and the check box binds to Showmodal; only ClasseFull and Descricao must be
 * filled. Save inserts when Handle is 0 and updates otherwise. AfterPersist hands back the Handle,
 * which holds the generated key after an insert.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManTela : FormMan
    {
        private LabelControl lblClasseFull;
        private LabelControl lblDescricao;
        private LabelControl lblDescricaoLonga;
        private TextEdit edtClasseFull;
        private TextEdit edtDescricao;
        private TextEdit edtDescricaoLonga;
        private BindingSource bsTela;
        private CheckEdit chkShowModal;
        private IContainer components = (IContainer)null;

        public FormManTela()
        {
            this.InitializeComponent();
            this.bsTela.DataSource = (object)new Entity.Tela();
            this.edtClasseFull.DataBindings.Add(new Binding("EditValue", (object)this.bsTela, "ClasseFull"));
            this.edtDescricao.DataBindings.Add(new Binding("EditValue", (object)this.bsTela, "Descricao"));
            this.edtDescricaoLonga.DataBindings.Add(new Binding("EditValue", (object)this.bsTela, "DescricaoLonga"));
            // The check box maps checked to short 1 and both unchecked and grayed to short 0, so
            // Showmodal receives 0 or 1.
            this.chkShowModal.DataBindings.Add("Checked", (object)this.bsTela, "Showmodal");
            this.dxValidationProvider.SetValidationRule((Control)this.edtClasseFull, (ValidationRuleBase)this.ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule((Control)this.edtDescricao, (ValidationRuleBase)this.ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            Tela tela = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.Tela>(value);
            this.bsTela.DataSource = (object)tela;
        }

        protected override bool Save()
        {
            if ((this.bsTela.DataSource as Entity.Tela).Handle == 0)
            {
                // The key comes from GeraHandleSemBase for the Tela table.
                try
                {
                    (this.bsTela.DataSource as Entity.Tela).Handle = new HandleBLL().GeraHandleSemBase("Tela");
                    new EntityManagerBLL().InsertAutoTransaction(this.bsTela.DataSource);
                }
                catch (Exception)
                {
                    (this.bsTela.DataSource as Entity.Tela).Handle = 0;
                    // Handle is reset to 0 before rethrowing, so the next Save tries the insert
                    // again.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(this.bsTela.DataSource, (this.bsTela.DataSource as Entity.Tela).Handle);
            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the generated key; after an update it is the key loaded by
            // LoadKey.
            return (object)(this.bsTela.DataSource as Entity.Tela).Handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblClasseFull = new LabelControl();
            this.lblDescricao = new LabelControl();
            this.lblDescricaoLonga = new LabelControl();
            this.edtClasseFull = new TextEdit();
            this.edtDescricao = new TextEdit();
            this.edtDescricaoLonga = new TextEdit();
            this.bsTela = new BindingSource();
            this.chkShowModal = new CheckEdit();
            this.dxValidationProvider.BeginInit();
            this.panelControlLinhaBottom.BeginInit();
            this.panelControlBarra.BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.pnlTitulo.BeginInit();
            this.pnlTitulo.SuspendLayout();
            this.styleController.BeginInit();
            this.edtClasseFull.Properties.BeginInit();
            this.edtDescricao.Properties.BeginInit();
            this.edtDescricaoLonga.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsTela).BeginInit();
            this.chkShowModal.Properties.BeginInit();
            this.SuspendLayout();
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(303, 5);
            this.btnConfirmar.TabIndex = 5;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(383, 5);
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 144);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(468, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 146);
            this.panelControlBarra.Size = new System.Drawing.Size(468, 36);
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(468, 28);
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.lblClasseFull.Location = new System.Drawing.Point(13, 42);
            this.lblClasseFull.Name = "lblClasseFull";
            this.lblClasseFull.Size = new System.Drawing.Size(38, 13);
            this.lblClasseFull.TabIndex = 0;
            this.lblClasseFull.Text = "Classe :";
            this.lblDescricao.Location = new System.Drawing.Point(13, 68);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição :";
            this.lblDescricaoLonga.Location = new System.Drawing.Point(13, 94);
            this.lblDescricaoLonga.Name = "lblDescricaoLonga";
            this.lblDescricaoLonga.Size = new System.Drawing.Size(85, 13);
            this.lblDescricaoLonga.TabIndex = 4;
            this.lblDescricaoLonga.Text = "Descrição Longa :";
            this.edtClasseFull.EditValue = (object)"";
            this.edtClasseFull.Location = new System.Drawing.Point(104, 38);
            this.edtClasseFull.Name = "edtClasseFull";
            this.edtClasseFull.Properties.MaxLength = 150;
            this.edtClasseFull.Size = new System.Drawing.Size(350, 20);
            this.edtClasseFull.StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            this.edtClasseFull.TabIndex = 1;
            this.edtClasseFull.Tag = (object)".";
            this.edtDescricao.EditValue = (object)"";
            this.edtDescricao.Location = new System.Drawing.Point(104, 64);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 100;
            this.edtDescricao.Size = new System.Drawing.Size(350, 20);
            this.edtDescricao.StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            this.edtDescricao.TabIndex = 3;
            this.edtDescricao.Tag = (object)".";
            this.edtDescricaoLonga.Location = new System.Drawing.Point(104, 90);
            this.edtDescricaoLonga.Name = "edtDescricaoLonga";
            this.edtDescricaoLonga.Properties.MaxLength = 100;
            this.edtDescricaoLonga.Size = new System.Drawing.Size(350, 20);
            this.edtDescricaoLonga.StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            this.edtDescricaoLonga.TabIndex = 5;
            this.edtDescricaoLonga.Tag = (object)".";
            this.chkShowModal.Location = new System.Drawing.Point(13, 115);
            this.chkShowModal.Name = "chkShowModal";
            this.chkShowModal.Properties.Caption = "ShowModal";
            this.chkShowModal.Properties.ValueChecked = (object)(short)1;
            this.chkShowModal.Properties.ValueGrayed = (object)(short)0;
            this.chkShowModal.Properties.ValueUnchecked = (object)(short)0;
            this.chkShowModal.Size = new System.Drawing.Size(75, 19);
            this.chkShowModal.StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            this.chkShowModal.TabIndex = 6;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.ClientSize = new System.Drawing.Size(468, 182);
            this.Controls.Add((Control)this.chkShowModal);
            this.Controls.Add((Control)this.lblDescricao);
            this.Controls.Add((Control)this.lblDescricaoLonga);
            this.Controls.Add((Control)this.edtDescricaoLonga);
            this.Controls.Add((Control)this.lblClasseFull);
            this.Controls.Add((Control)this.edtClasseFull);
            this.Controls.Add((Control)this.edtDescricao);
            this.Name = "FormManTela";
            this.Text = "Tela";
            this.Controls.SetChildIndex((Control)this.panelControlBarra, 0);
            this.Controls.SetChildIndex((Control)this.pnlTitulo, 0);
            this.Controls.SetChildIndex((Control)this.edtDescricao, 0);
            this.Controls.SetChildIndex((Control)this.edtClasseFull, 0);
            this.Controls.SetChildIndex((Control)this.lblClasseFull, 0);
            this.Controls.SetChildIndex((Control)this.edtDescricaoLonga, 0);
            this.Controls.SetChildIndex((Control)this.lblDescricaoLonga, 0);
            this.Controls.SetChildIndex((Control)this.lblDescricao, 0);
            this.Controls.SetChildIndex((Control)this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex((Control)this.chkShowModal, 0);
            this.dxValidationProvider.EndInit();
            this.panelControlLinhaBottom.EndInit();
            this.panelControlBarra.EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.pnlTitulo.EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            this.styleController.EndInit();
            this.edtClasseFull.Properties.EndInit();
            this.edtDescricao.Properties.EndInit();
            this.edtDescricaoLonga.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsTela).EndInit();
            this.chkShowModal.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
