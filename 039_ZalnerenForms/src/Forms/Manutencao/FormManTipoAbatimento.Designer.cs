#region

using System;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Forms.Util;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTipoAbatimento
    {
        private System.ComponentModel.IContainer components = null;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.chkGerarFinanceiro = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaContabilPes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaConabilMov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaFinMov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.edtAliq = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lkpImposto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpNta = new DevExpress.XtraEditors.GroupControl();
            this.edtNTemValor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtTemValor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.bsTipoAbatimento = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarFinanceiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabilPes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaConabilMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImposto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNta)).BeginInit();
            this.grpNta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNTemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoAbatimento)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(418, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(498, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 411);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(583, 2);
            this.panelControlLinhaBottom.TabIndex = 24;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 413);
            this.panelControlBarra.Size = new System.Drawing.Size(583, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(583, 28);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(166, 43);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 30;
            this.edtDescricao.Size = new System.Drawing.Size(285, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // chkGerarFinanceiro
            // 
            this.chkGerarFinanceiro.Location = new System.Drawing.Point(457, 44);
            this.chkGerarFinanceiro.Name = "chkGerarFinanceiro";
            this.chkGerarFinanceiro.Properties.Caption = "Gerar Financeiro";
            this.chkGerarFinanceiro.Size = new System.Drawing.Size(107, 19);
            this.chkGerarFinanceiro.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Pessoa : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(166, 69);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(398, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 4;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(115, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Conta Contábil Pessoa :";
            // 
            // lkpCtaContabilPes
            // 
            this.lkpCtaContabilPes.Location = new System.Drawing.Point(166, 95);
            this.lkpCtaContabilPes.Name = "lkpCtaContabilPes";
            this.lkpCtaContabilPes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaContabilPes.Size = new System.Drawing.Size(398, 20);
            this.lkpCtaContabilPes.StyleController = this.styleController;
            this.lkpCtaContabilPes.TabIndex = 6;
            this.lkpCtaContabilPes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaContabilPes_ButtonClick);
            this.lkpCtaContabilPes.Validated += new System.EventHandler(this.lkpCtaContabilPes_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 125);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(133, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Conta Contábil Movimento :";
            // 
            // lkpCtaConabilMov
            // 
            this.lkpCtaConabilMov.Location = new System.Drawing.Point(166, 121);
            this.lkpCtaConabilMov.Name = "lkpCtaConabilMov";
            this.lkpCtaConabilMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaConabilMov.Size = new System.Drawing.Size(398, 20);
            this.lkpCtaConabilMov.StyleController = this.styleController;
            this.lkpCtaConabilMov.TabIndex = 8;
            this.lkpCtaConabilMov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaConabilMov_ButtonClick);
            this.lkpCtaConabilMov.Validated += new System.EventHandler(this.lkpCtaConabilMov_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 151);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(143, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Conta Financeira Movimento :";
            // 
            // lkpCtaFinMov
            // 
            this.lkpCtaFinMov.Location = new System.Drawing.Point(166, 147);
            this.lkpCtaFinMov.Name = "lkpCtaFinMov";
            this.lkpCtaFinMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaFinMov.Size = new System.Drawing.Size(398, 20);
            this.lkpCtaFinMov.StyleController = this.styleController;
            this.lkpCtaFinMov.TabIndex = 10;
            this.lkpCtaFinMov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinMov_ButtonClick);
            this.lkpCtaFinMov.Validated += new System.EventHandler(this.lkpCtaFinMov_Validated);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(17, 177);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 13);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Tipo Documento :";
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(166, 173);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(398, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 12;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Validated += new System.EventHandler(this.lkpTipoDoc_Validated);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 203);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(39, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Ordem :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.EditValue = "";
            this.edtOrdem.Location = new System.Drawing.Point(166, 199);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 50;
            this.edtOrdem.Size = new System.Drawing.Size(188, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 14;
            // 
            // edtAliq
            // 
            this.edtAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAliq.Location = new System.Drawing.Point(459, 199);
            this.edtAliq.Name = "edtAliq";
            this.edtAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtAliq.Properties.DisplayFormat.FormatString = "N2";
            this.edtAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliq.Properties.EditFormat.FormatString = "N2";
            this.edtAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliq.Properties.Mask.EditMask = "N02";
            this.edtAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtAliq.Size = new System.Drawing.Size(105, 20);
            this.edtAliq.StyleController = this.styleController;
            this.edtAliq.TabIndex = 16;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(407, 203);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(46, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "Alíquota :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(17, 229);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(98, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Prefixo p/ Histórico :";
            // 
            // edtPreHis
            // 
            this.edtPreHis.Location = new System.Drawing.Point(166, 225);
            this.edtPreHis.Name = "edtPreHis";
            this.edtPreHis.Properties.MaxLength = 30;
            this.edtPreHis.Size = new System.Drawing.Size(398, 20);
            this.edtPreHis.StyleController = this.styleController;
            this.edtPreHis.TabIndex = 18;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(17, 255);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(134, 13);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "Histórico p/ Docto de Abat.:";
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(166, 251);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(398, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 20;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Validated += new System.EventHandler(this.lkpHistorico_Validated);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(17, 280);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Imposto :";
            // 
            // lkpImposto
            // 
            this.lkpImposto.Location = new System.Drawing.Point(166, 277);
            this.lkpImposto.Name = "lkpImposto";
            this.lkpImposto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpImposto.Size = new System.Drawing.Size(398, 20);
            this.lkpImposto.StyleController = this.styleController;
            this.lkpImposto.TabIndex = 22;
            this.lkpImposto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpImposto_ButtonClick);
            this.lkpImposto.Validated += new System.EventHandler(this.lkpImposto_Validated);
            // 
            // grpNta
            // 
            this.grpNta.Controls.Add(this.edtNTemValor);
            this.grpNta.Controls.Add(this.labelControl13);
            this.grpNta.Controls.Add(this.edtTemValor);
            this.grpNta.Controls.Add(this.labelControl12);
            this.grpNta.Location = new System.Drawing.Point(17, 308);
            this.grpNta.Name = "grpNta";
            this.grpNta.Size = new System.Drawing.Size(547, 90);
            this.grpNta.TabIndex = 23;
            this.grpNta.Text = "Nota Fiscal";
            // 
            // edtNTemValor
            // 
            this.edtNTemValor.Location = new System.Drawing.Point(149, 57);
            this.edtNTemValor.Name = "edtNTemValor";
            this.edtNTemValor.Properties.MaxLength = 30;
            this.edtNTemValor.Size = new System.Drawing.Size(386, 20);
            this.edtNTemValor.StyleController = this.styleController;
            this.edtNTemValor.TabIndex = 25;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 60);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 13);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "Não Tem Valor :";
            // 
            // edtTemValor
            // 
            this.edtTemValor.Location = new System.Drawing.Point(149, 31);
            this.edtTemValor.Name = "edtTemValor";
            this.edtTemValor.Properties.MaxLength = 60;
            this.edtTemValor.Size = new System.Drawing.Size(386, 20);
            this.edtTemValor.StyleController = this.styleController;
            this.edtTemValor.TabIndex = 23;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(10, 34);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(54, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Tem Valor :";
            // 
            // FormManTipoAbatimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(583, 449);
            this.Controls.Add(this.grpNta);
            this.Controls.Add(this.lkpImposto);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.lkpHistorico);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.edtPreHis);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.edtAliq);
            this.Controls.Add(this.edtOrdem);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lkpTipoDoc);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.lkpCtaFinMov);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lkpCtaConabilMov);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.lkpCtaContabilPes);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.chkGerarFinanceiro);
            this.Name = "FormManTipoAbatimento";
            this.Text = "Tipo Abatimento";
            this.Shown += new System.EventHandler(this.FormManTipoAbatimento_Shown);
            this.Controls.SetChildIndex(this.chkGerarFinanceiro, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpCtaContabilPes, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lkpCtaConabilMov, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lkpCtaFinMov, 0);
            this.Controls.SetChildIndex(this.labelControl10, 0);
            this.Controls.SetChildIndex(this.lkpTipoDoc, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edtOrdem, 0);
            this.Controls.SetChildIndex(this.edtAliq, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.labelControl8, 0);
            this.Controls.SetChildIndex(this.edtPreHis, 0);
            this.Controls.SetChildIndex(this.labelControl9, 0);
            this.Controls.SetChildIndex(this.lkpHistorico, 0);
            this.Controls.SetChildIndex(this.labelControl11, 0);
            this.Controls.SetChildIndex(this.lkpImposto, 0);
            this.Controls.SetChildIndex(this.grpNta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGerarFinanceiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaContabilPes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaConabilMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpImposto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNta)).EndInit();
            this.grpNta.ResumeLayout(false);
            this.grpNta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNTemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoAbatimento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
