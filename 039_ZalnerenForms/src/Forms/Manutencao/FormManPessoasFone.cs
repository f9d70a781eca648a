/*
 * Edits a single phone record (PessoasFone) in a maintenance form built on FormMan. Its controls
 * are bound through one BindingSource to the current entity, and LoadKey swaps in a stored record
 * by key. Save copies the pessoa and pessoaComplemento properties onto the entity as they stand,
 * so the caller sets them first. It then adds a digits-only number, an ordering value and audit
 * fields before inserting or updating. Validation rules require a classification, a type and a
 * non-empty number.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPessoasFone : FormMan
    {
        private BindingSource bsPessoasFone;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.RadioGroup rdgTipo;
        private DevExpress.XtraEditors.RadioGroup rdgClassificacao;
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.LabelControl lblClassificacao;
        private DevExpress.XtraEditors.CheckEdit chkWhatsapp;
        public Pessoas pessoa { get; set; }
        public PessoasComplemento pessoaComplemento { get; set; }
        private System.ComponentModel.IContainer components = null;

        public FormManPessoasFone()
        {
            InitializeComponent();

            // A blank entity gives the bindings below something to attach to for a new record. The
            // bindings go through bsPessoasFone, so they follow whatever DataSource is set later.
            bsPessoasFone.DataSource = new PessoasFone();

            rdgClassificacao.DataBindings.Add("EditValue", bsPessoasFone, "Classificacao");
            rdgTipo.DataBindings.Add("EditValue", bsPessoasFone, "Tipo");
            edtNumero.DataBindings.Add("EditValue", bsPessoasFone, "Numero");
            edtObservacao.DataBindings.Add("EditValue", bsPessoasFone, "Obs");
            chkWhatsapp.DataBindings.Add("Checked", bsPessoasFone, "Whatsapp");

            dxValidationProvider.SetValidationRule(rdgClassificacao, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(rdgTipo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtNumero, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // Replacing DataSource rebinds every control to the loaded record. The key is cast to
            // int, so value must hold a boxed int.
            bsPessoasFone.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasFone>((int)value);
        }

        protected override bool Save()
        {
            (bsPessoasFone.DataSource as PessoasFone).PecHandle = this.pessoaComplemento;
            (bsPessoasFone.DataSource as PessoasFone).PesHandle = this.pessoa;
            (bsPessoasFone.DataSource as PessoasFone).NumeroSemMascara =  edtNumero.Text.RemoverNaoNumericos("");
            (bsPessoasFone.DataSource as PessoasFone).Ordem = new PessoasBLL().getOrdemTelefone(rdgTipo.EditValue.ToString(), rdgClassificacao.EditValue.ToString());

            // A Handle of 0 marks a record that has never been saved, so a new handle is generated
            // from the "PESSOAS_FONE" sequence.
            if ((bsPessoasFone.DataSource as PessoasFone).Handle == 0)
            {
                // The insert stamps the login, with the date and the time held in separate fields.
                try
                {
                    (bsPessoasFone.DataSource as PessoasFone).Handle = new HandleBLL().GeraHandle("PESSOAS_FONE",1);
                    (bsPessoasFone.DataSource as PessoasFone).IUsu = GlobalUsuario.Usuario.Login;
                    (bsPessoasFone.DataSource as PessoasFone).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (bsPessoasFone.DataSource as PessoasFone).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    new EntityManagerBLL().InsertAutoTransaction(bsPessoasFone.DataSource);
                }
                catch (Exception)
                {
                    (bsPessoasFone.DataSource as PessoasFone).Handle = 0;
                    throw;
                }
            }
            else
            {
                (bsPessoasFone.DataSource as PessoasFone).AUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasFone.DataSource as PessoasFone).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPessoasFone.DataSource as PessoasFone).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // An update stamps only the A* audit fields, leaving the insert stamps as loaded.
                new EntityManagerBLL().UpdateAutoTransaction(bsPessoasFone.DataSource, (bsPessoasFone.DataSource as PessoasFone).Handle);
            }

            // Failures leave as exceptions, so reaching this point means the write went through.
            return true;
        }

        private void edtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {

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
        /// Both radio groups start at "F", which matches none of their item values, so neither
        /// shows a selection until binding supplies one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPessoasFone));
            this.bsPessoasFone = new System.Windows.Forms.BindingSource(this.components);
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.rdgClassificacao = new DevExpress.XtraEditors.RadioGroup();
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblClassificacao = new DevExpress.XtraEditors.LabelControl();
            this.chkWhatsapp = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasFone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgClassificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWhatsapp.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(435, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(515, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 131);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(600, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 133);
            this.panelControlBarra.Size = new System.Drawing.Size(600, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(600, 28);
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
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(91, 73);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 20;
            this.edtNumero.Size = new System.Drawing.Size(171, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 5;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(17, 76);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "Número :";
            // 
            // rdgTipo
            // 
            this.rdgTipo.EditValue = "F";
            this.rdgTipo.Location = new System.Drawing.Point(339, 41);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 3;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Telefone", "Telefone"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Celular", "Celular"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Fax", "Fax")});
            this.rdgTipo.Size = new System.Drawing.Size(241, 26);
            this.rdgTipo.TabIndex = 3;
            // 
            // rdgClassificacao
            // 
            this.rdgClassificacao.EditValue = "F";
            this.rdgClassificacao.Location = new System.Drawing.Point(91, 41);
            this.rdgClassificacao.Name = "rdgClassificacao";
            this.rdgClassificacao.Properties.Columns = 2;
            this.rdgClassificacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Residencial", "Residencial"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Comercial", "Comercial")});
            this.rdgClassificacao.Size = new System.Drawing.Size(171, 26);
            this.rdgClassificacao.TabIndex = 1;
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(339, 73);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 50;
            this.edtObservacao.Size = new System.Drawing.Size(241, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 7;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(268, 76);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 6;
            this.lblObservacao.Text = "Observação :";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(268, 48);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(27, 13);
            this.lblTipo.TabIndex = 2;
            this.lblTipo.Text = "Tipo :";
            // 
            // lblClassificacao
            // 
            this.lblClassificacao.Location = new System.Drawing.Point(17, 48);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(68, 13);
            this.lblClassificacao.TabIndex = 0;
            this.lblClassificacao.Text = "Classificação :";
            // 
            // chkWhatsapp
            // 
            this.chkWhatsapp.Location = new System.Drawing.Point(91, 99);
            this.chkWhatsapp.Name = "chkWhatsapp";
            this.chkWhatsapp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkWhatsapp.Properties.Appearance.Options.UseBackColor = true;
            this.chkWhatsapp.Properties.Caption = "É Whatsapp?";
            this.chkWhatsapp.Size = new System.Drawing.Size(171, 20);
            this.chkWhatsapp.StyleController = this.styleController;
            this.chkWhatsapp.TabIndex = 8;
            // 
            // FormManPessoasFone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 169);
            this.Controls.Add(this.chkWhatsapp);
            this.Controls.Add(this.lblClassificacao);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.rdgClassificacao);
            this.Controls.Add(this.rdgTipo);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblNumero);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManPessoasFone";
            this.Text = "Telefone";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.rdgTipo, 0);
            this.Controls.SetChildIndex(this.rdgClassificacao, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.lblTipo, 0);
            this.Controls.SetChildIndex(this.lblClassificacao, 0);
            this.Controls.SetChildIndex(this.chkWhatsapp, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasFone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgClassificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWhatsapp.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
