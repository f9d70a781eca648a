/*
 * Edits one plan record in a maintenance form: the constructor binds the editors to an LgPlanos
 * entity held in bsLgPlanos, and LoadKey swaps in a stored record. For a new record, the Shown
 * handler fills in the next code and default values. The type combo decides which lookup is
 * editable: the linked accounting plan for GERENCIAL, the history group for CONTÁBIL. The lookup
 * handlers write the chosen objects onto the bound entity. ValidateBeforeSave and Save then read
 * that same entity, which is inserted with a freshly generated handle or updated under its
 * existing one.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManLgPlanos : FormMan
    {
        #region "Atributos"

        /// <summary>
        /// Holds the next code chosen by the Shown handler in insert mode; it is copied into both
        /// the entity and edtCodigo.
        /// </summary>
        public int codigo;

        #endregion

        #region Form Designer
        private TextEdit edtCodigo;
        private LabelControl lblCodigo;
        private TextEdit edtDescricao;
        private LabelControl lblDescricao;
        /// <summary>
        /// Every binding and handler goes through this source's DataSource cast to LgPlanos.
        /// Replacing DataSource in LoadKey retargets all bindings at once.
        /// </summary>
        private System.Windows.Forms.BindingSource bsLgPlanos;
        private ComboBoxEdit cbbTipo;
        private LabelControl lblTipo;
        private LabelControl lblVincPlanoCtb;
        private LabelControl lblReduzidoAuto;
        private ComboBoxEdit cbbPlanoEspelho;
        private LabelControl lblPlanoEspelho;
        private ComboBoxEdit cbbReduzidoAuto;
        private LabelControl lblMascCentCust;
        private TextEdit edtMascCentCust;
        private LabelControl lblCodCentCustAuto;
        private ComboBoxEdit cbbCodCentCustAuto;
        private ComboBoxEdit lkpHistGrupos;
        private LabelControl lblGrupo;
        private ComboBoxEdit lkpVincPlanoCtb;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected TextEdit edtPlanoContDesc;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.bsLgPlanos = new System.Windows.Forms.BindingSource(this.components);
            this.cbbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblVincPlanoCtb = new DevExpress.XtraEditors.LabelControl();
            this.lblReduzidoAuto = new DevExpress.XtraEditors.LabelControl();
            this.cbbPlanoEspelho = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPlanoEspelho = new DevExpress.XtraEditors.LabelControl();
            this.cbbReduzidoAuto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMascCentCust = new DevExpress.XtraEditors.LabelControl();
            this.edtMascCentCust = new DevExpress.XtraEditors.TextEdit();
            this.lblCodCentCustAuto = new DevExpress.XtraEditors.LabelControl();
            this.cbbCodCentCustAuto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpHistGrupos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo = new DevExpress.XtraEditors.LabelControl();
            this.lkpVincPlanoCtb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPlanoContDesc = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgPlanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlanoEspelho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReduzidoAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascCentCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCodCentCustAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistGrupos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVincPlanoCtb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanoContDesc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(434, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(514, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 207);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(599, 2);
            this.panelControlLinhaBottom.TabIndex = 19;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 209);
            this.panelControlBarra.Size = new System.Drawing.Size(599, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(599, 28);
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
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(57, 42);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.Mask.PlaceHolder = '0';
            this.edtCodigo.Properties.MaxLength = 9;
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(36, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            this.edtCodigo.TabStop = false;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(12, 45);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(167, 42);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(418, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 3;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(105, 45);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // cbbTipo
            // 
            this.cbbTipo.Location = new System.Drawing.Point(167, 68);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipo.Properties.Items.AddRange(new object[] {
            "CONTÁBIL",
            "GERENCIAL"});
            this.cbbTipo.Properties.ReadOnly = true;
            this.cbbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipo.Size = new System.Drawing.Size(103, 20);
            this.cbbTipo.StyleController = this.styleController;
            this.cbbTipo.TabIndex = 5;
            this.cbbTipo.TabStop = false;
            this.cbbTipo.SelectedIndexChanged += new System.EventHandler(this.cboTipo_SelectedIndexChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(12, 72);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(27, 13);
            this.lblTipo.TabIndex = 4;
            this.lblTipo.Text = "Tipo :";
            // 
            // lblVincPlanoCtb
            // 
            this.lblVincPlanoCtb.Location = new System.Drawing.Point(12, 98);
            this.lblVincPlanoCtb.Name = "lblVincPlanoCtb";
            this.lblVincPlanoCtb.Size = new System.Drawing.Size(144, 13);
            this.lblVincPlanoCtb.TabIndex = 6;
            this.lblVincPlanoCtb.Text = "Vinculado ao Plano Contábil :  ";
            // 
            // lblReduzidoAuto
            // 
            this.lblReduzidoAuto.Location = new System.Drawing.Point(371, 123);
            this.lblReduzidoAuto.Name = "lblReduzidoAuto";
            this.lblReduzidoAuto.Size = new System.Drawing.Size(108, 13);
            this.lblReduzidoAuto.TabIndex = 11;
            this.lblReduzidoAuto.Text = "Reduzido Automático :";
            // 
            // cbbPlanoEspelho
            // 
            this.cbbPlanoEspelho.Location = new System.Drawing.Point(167, 120);
            this.cbbPlanoEspelho.Name = "cbbPlanoEspelho";
            this.cbbPlanoEspelho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPlanoEspelho.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cbbPlanoEspelho.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPlanoEspelho.Size = new System.Drawing.Size(103, 20);
            this.cbbPlanoEspelho.StyleController = this.styleController;
            this.cbbPlanoEspelho.TabIndex = 10;
            // 
            // lblPlanoEspelho
            // 
            this.lblPlanoEspelho.Location = new System.Drawing.Point(12, 124);
            this.lblPlanoEspelho.Name = "lblPlanoEspelho";
            this.lblPlanoEspelho.Size = new System.Drawing.Size(73, 13);
            this.lblPlanoEspelho.TabIndex = 9;
            this.lblPlanoEspelho.Text = "Plano Espelho :";
            // 
            // cbbReduzidoAuto
            // 
            this.cbbReduzidoAuto.Location = new System.Drawing.Point(485, 120);
            this.cbbReduzidoAuto.Name = "cbbReduzidoAuto";
            this.cbbReduzidoAuto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbReduzidoAuto.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cbbReduzidoAuto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbReduzidoAuto.Size = new System.Drawing.Size(100, 20);
            this.cbbReduzidoAuto.StyleController = this.styleController;
            this.cbbReduzidoAuto.TabIndex = 12;
            // 
            // lblMascCentCust
            // 
            this.lblMascCentCust.Location = new System.Drawing.Point(12, 150);
            this.lblMascCentCust.Name = "lblMascCentCust";
            this.lblMascCentCust.Size = new System.Drawing.Size(149, 13);
            this.lblMascCentCust.TabIndex = 13;
            this.lblMascCentCust.Text = "Máscara do Centro de Custos :";
            // 
            // edtMascCentCust
            // 
            this.edtMascCentCust.EditValue = "";
            this.edtMascCentCust.Location = new System.Drawing.Point(167, 146);
            this.edtMascCentCust.Name = "edtMascCentCust";
            this.edtMascCentCust.Properties.MaxLength = 50;
            this.edtMascCentCust.Size = new System.Drawing.Size(103, 20);
            this.edtMascCentCust.StyleController = this.styleController;
            this.edtMascCentCust.TabIndex = 14;
            // 
            // lblCodCentCustAuto
            // 
            this.lblCodCentCustAuto.Location = new System.Drawing.Point(329, 150);
            this.lblCodCentCustAuto.Name = "lblCodCentCustAuto";
            this.lblCodCentCustAuto.Size = new System.Drawing.Size(150, 13);
            this.lblCodCentCustAuto.TabIndex = 15;
            this.lblCodCentCustAuto.Text = "Código C. Custos Automático : ";
            // 
            // cbbCodCentCustAuto
            // 
            this.cbbCodCentCustAuto.Location = new System.Drawing.Point(485, 146);
            this.cbbCodCentCustAuto.Name = "cbbCodCentCustAuto";
            this.cbbCodCentCustAuto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCodCentCustAuto.Properties.Items.AddRange(new object[] {
            "Sim",
            "Não"});
            this.cbbCodCentCustAuto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCodCentCustAuto.Size = new System.Drawing.Size(100, 20);
            this.cbbCodCentCustAuto.StyleController = this.styleController;
            this.cbbCodCentCustAuto.TabIndex = 16;
            // 
            // lkpHistGrupos
            // 
            this.lkpHistGrupos.Location = new System.Drawing.Point(167, 172);
            this.lkpHistGrupos.Name = "lkpHistGrupos";
            this.lkpHistGrupos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpHistGrupos.Size = new System.Drawing.Size(418, 20);
            this.lkpHistGrupos.StyleController = this.styleController;
            this.lkpHistGrupos.TabIndex = 18;
            this.lkpHistGrupos.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistGrupos_ButtonClick);
            this.lkpHistGrupos.Leave += new System.EventHandler(this.lkpHistGrupos_Leave);
            // 
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(12, 176);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(100, 13);
            this.lblGrupo.TabIndex = 17;
            this.lblGrupo.Text = "Grupo de Históricos :";
            // 
            // lkpVincPlanoCtb
            // 
            this.lkpVincPlanoCtb.Location = new System.Drawing.Point(167, 94);
            this.lkpVincPlanoCtb.Name = "lkpVincPlanoCtb";
            this.lkpVincPlanoCtb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
            this.lkpVincPlanoCtb.Size = new System.Drawing.Size(103, 20);
            this.lkpVincPlanoCtb.StyleController = this.styleController;
            this.lkpVincPlanoCtb.TabIndex = 7;
            this.lkpVincPlanoCtb.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVincPlanoCtb_ButtonClick);
            this.lkpVincPlanoCtb.Leave += new System.EventHandler(this.lkpVincPlanoCtb_Leave);
            // 
            // edtPlanoContDesc
            // 
            this.edtPlanoContDesc.Location = new System.Drawing.Point(270, 94);
            this.edtPlanoContDesc.Name = "edtPlanoContDesc";
            this.edtPlanoContDesc.Properties.ReadOnly = true;
            this.edtPlanoContDesc.Size = new System.Drawing.Size(315, 20);
            this.edtPlanoContDesc.StyleController = this.styleController;
            this.edtPlanoContDesc.TabIndex = 8;
            this.edtPlanoContDesc.TabStop = false;
            // 
            // FormManLgPlanos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(599, 245);
            this.Controls.Add(this.edtPlanoContDesc);
            this.Controls.Add(this.lkpVincPlanoCtb);
            this.Controls.Add(this.lkpHistGrupos);
            this.Controls.Add(this.lblGrupo);
            this.Controls.Add(this.cbbCodCentCustAuto);
            this.Controls.Add(this.lblCodCentCustAuto);
            this.Controls.Add(this.edtMascCentCust);
            this.Controls.Add(this.lblMascCentCust);
            this.Controls.Add(this.cbbReduzidoAuto);
            this.Controls.Add(this.lblPlanoEspelho);
            this.Controls.Add(this.cbbPlanoEspelho);
            this.Controls.Add(this.lblReduzidoAuto);
            this.Controls.Add(this.lblVincPlanoCtb);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.cbbTipo);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Name = "FormManLgPlanos";
            this.Text = "Planos";
            this.Shown += new System.EventHandler(this.FormManLgPlanos_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.cbbTipo, 0);
            this.Controls.SetChildIndex(this.lblTipo, 0);
            this.Controls.SetChildIndex(this.lblVincPlanoCtb, 0);
            this.Controls.SetChildIndex(this.lblReduzidoAuto, 0);
            this.Controls.SetChildIndex(this.cbbPlanoEspelho, 0);
            this.Controls.SetChildIndex(this.lblPlanoEspelho, 0);
            this.Controls.SetChildIndex(this.cbbReduzidoAuto, 0);
            this.Controls.SetChildIndex(this.lblMascCentCust, 0);
            this.Controls.SetChildIndex(this.edtMascCentCust, 0);
            this.Controls.SetChildIndex(this.lblCodCentCustAuto, 0);
            this.Controls.SetChildIndex(this.cbbCodCentCustAuto, 0);
            this.Controls.SetChildIndex(this.lblGrupo, 0);
            this.Controls.SetChildIndex(this.lkpHistGrupos, 0);
            this.Controls.SetChildIndex(this.lkpVincPlanoCtb, 0);
            this.Controls.SetChildIndex(this.edtPlanoContDesc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgPlanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlanoEspelho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbReduzidoAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascCentCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCodCentCustAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistGrupos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVincPlanoCtb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanoContDesc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FormManLgPlanos()
        {
            InitializeComponent();
            // Starts with an empty entity so the bindings below have a target before any record is
            // loaded.
            this.bsLgPlanos.DataSource = new LgPlanos();

            edtCodigo.DataBindings.Add("EditValue", this.bsLgPlanos, "NCdPlano");
            edtDescricao.DataBindings.Add("EditValue", this.bsLgPlanos, "CDsPlano");
            cbbTipo.DataBindings.Add("EditValue", this.bsLgPlanos, "CTipoPlano");
            edtMascCentCust.DataBindings.Add("EditValue", this.bsLgPlanos, "CMascCCustos");
            // Never-update bindings only display values; the Leave and ButtonClick handlers set
            // HgrHandle and PlanHandle on the entity directly.
            lkpHistGrupos.DataBindings.Add("EditValue", this.bsLgPlanos, "HgrHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            lkpVincPlanoCtb.DataBindings.Add("EditValue", this.bsLgPlanos, "PlanHandle", true, DataSourceUpdateMode.Never);

            // Description and type must be filled; the group and link rules depend on type and are
            // checked in ValidateBeforeSave.
            this.dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(cbbTipo, ValidationRuleNotEmpty);
        }
        protected override void LoadKey(object value)
        {
            LgPlanos lgPlanos = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LgPlanos>((int)value);
            this.bsLgPlanos.DataSource = lgPlanos;

            // Maps each flag to the Sim/Não combos. True selects index 0 ("Sim") and anything else
            // selects index 1 ("Não"). Save reverses this with SelectedIndex == 0.
            this.cbbReduzidoAuto.SelectedIndex = (lgPlanos.LRedAutom == true ? 0 : 1);
            this.cbbCodCentCustAuto.SelectedIndex = (lgPlanos.LCdCtoAutom == true ? 0 : 1);
            this.cbbPlanoEspelho.SelectedIndex = (lgPlanos.LPlanoEspelho == true ? 0 : 1);

            // The cost-centre mask becomes read-only when PlanoPossuiCentroCustos reports true for
            // this plan's handle.
            this.edtMascCentCust.Properties.ReadOnly = new LgPlanosBLL().PlanoPossuiCentroCustos(lgPlanos.Handle);

            // Fills the read-only description beside the link lookup; if no plan is found for
            // PlanHandle, the description is left blank.
            if (lgPlanos.PlanHandle > 0)
            {
                LgPlanos planoespelho = new LgPlanosBLL().getPlanoPorPlanHandle(Convert.ToInt32(lgPlanos.PlanHandle));
                this.edtPlanoContDesc.Text = planoespelho != null ? planoespelho.Codigo_Descricao : "";
            }
        }
        protected override bool ValidateBeforeSave()
        {
            // A CONTÁBIL plan cannot be saved without a history group.
            if (this.cbbTipo.Text == "CONTÁBIL" && string.IsNullOrEmpty(this.lkpHistGrupos.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Grupo de Históricos"));
                this.lkpHistGrupos.Focus();
                return false;
            }
            // A plan may be linked as a mirror by only one other plan. Example: record 7 links to
            // 3. If getPlanoPorPlanHandle(3) returns plan 9, the save is refused; if it returns
            // plan 7 itself, it passes. The lookup uses the entity's PlanHandle, which
            // lkpVincPlanoCtb_Leave keeps in step with the text.
            if (!string.IsNullOrEmpty(this.lkpVincPlanoCtb.Text))
            {
                LgPlanos planoespelho = new LgPlanosBLL().getPlanoPorPlanHandle(Convert.ToInt32((this.bsLgPlanos.DataSource as LgPlanos).PlanHandle));
                if (planoespelho != null && planoespelho.Handle != (this.bsLgPlanos.DataSource as LgPlanos).Handle)
                {
                    ControlMessage.ShowMessage("O Plano Contábil informado já está sendo utilizado como espelho por outro Plano.");
                    this.lkpVincPlanoCtb.Focus();
                    return false;
                }
            }
            return true;

        }
        /// <summary>
        /// Copies the three Sim/Não combos back to booleans (index 0 means true) and always clears
        /// LCalcDigRed before persisting.
        /// </summary>
        protected override bool Save()
        {
            (this.bsLgPlanos.DataSource as LgPlanos).LPlanoEspelho = (this.cbbPlanoEspelho.SelectedIndex == 0);
            (this.bsLgPlanos.DataSource as LgPlanos).LRedAutom = (this.cbbReduzidoAuto.SelectedIndex == 0);
            (this.bsLgPlanos.DataSource as LgPlanos).LCdCtoAutom = (this.cbbCodCentCustAuto.SelectedIndex == 0);
            (this.bsLgPlanos.DataSource as LgPlanos).LCalcDigRed = false;

            // Handle 0 marks a record never inserted; otherwise the existing handle keys the
            // update.
            if ((this.bsLgPlanos.DataSource as LgPlanos).Handle == 0)
            {
                // If generating the handle or inserting fails, Handle goes back to 0 so a later
                // Save takes the insert path again rather than updating a row that was never
                // written.
                try
                {
                    (this.bsLgPlanos.DataSource as LgPlanos).Handle = new HandleBLL().GeraHandle("Lg_Planos", 1);
                    (this.bsLgPlanos.DataSource as LgPlanos).CNmUsuario = GlobalUsuario.Usuario.Login;
                    (this.bsLgPlanos.DataSource as LgPlanos).DDtCad = DateTimeUtil.RemoveHoras(DateTime.Now);
                    new EntityManagerBLL().InsertAutoTransaction(this.bsLgPlanos.DataSource as LgPlanos);
                }
                catch (Exception)
                {
                    (this.bsLgPlanos.DataSource as LgPlanos).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(this.bsLgPlanos.DataSource as LgPlanos, (this.bsLgPlanos.DataSource as LgPlanos).Handle);

            // Propagates to the linked plan only when the record is GERENCIAL, marked as mirror
            // ("Sim"), and actually linked (PlanHandle > 0).
            if ((this.bsLgPlanos.DataSource as LgPlanos).LPlanoEspelho && (this.bsLgPlanos.DataSource as LgPlanos).PlanHandle > 0 && (this.bsLgPlanos.DataSource as LgPlanos).CTipoPlano == "GERENCIAL")
                LgPlanosUtil.setAtualizarPlanoEspelho(Convert.ToInt32((this.bsLgPlanos.DataSource as LgPlanos).PlanHandle), 0);

            return true;
        }

        /// <summary>
        /// Resolves whatever was typed or picked into a HistGrupos using its Codigo_Descricao. This
        /// only happens while the editor is enabled and writable. A match normalises the text and
        /// sets HgrHandle; no match leaves the entity unchanged.
        /// </summary>
        private void lkpHistGrupos_Leave(object sender, EventArgs e)
        {
            if (this.lkpHistGrupos.Enabled && !this.lkpHistGrupos.Properties.ReadOnly)
            {
                HistGrupos histgrupos = LookupHistGrupos.LookupHistGrupo<HistGrupos>(this.lkpHistGrupos, "Codigo_Descricao");
                if (histgrupos != null)
                {
                    this.lkpHistGrupos.Text = histgrupos.Codigo_Descricao;
                    LgPlanos entity = (LgPlanos)this.bsLgPlanos.DataSource;
                    entity.HgrHandle = histgrupos;
                }
            }
        }

        /// <summary>
        /// The ellipsis (F5) opens the group search and puts the selected ncdhistgrupo into the
        /// text. Focus returns to the editor so that leaving it later runs lkpHistGrupos_Leave,
        /// which turns that code into the entity reference.
        /// </summary>
        private void lkpHistGrupos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesHistGrupos form = new FormPesHistGrupos())
                {
                    form.ShowDialog();
                    // donotlookup set to true means the search closed without a selection, so the
                    // text stays as it was.
                    object codigo = form.donotlookup == false ? form.GetValueSelectedByFieldName("ncdhistgrupo") : null;
                    if (codigo != null)
                        this.lkpHistGrupos.Text = codigo == null ? "" : codigo.ToString();
                }
                this.lkpHistGrupos.Focus();
            }
        }

        /// <summary>
        /// Only insert mode gets a new code, a writable type combo and default choices; edit mode
        /// keeps the type locked as designed.
        /// </summary>
        private void FormManLgPlanos_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
            {
                this.codigo = new EntityManagerBLL().LoadNextCodigo("LG_PLANOS", "NCdPlano");
                (this.bsLgPlanos.DataSource as LgPlanos).NCdPlano = codigo;
                this.edtCodigo.EditValue = codigo;
                this.cbbTipo.Properties.ReadOnly = false;
                this.cbbTipo.TabStop = true;

                // Defaults to CONTÁBIL. Changing the index raises cboTipo_SelectedIndexChanged,
                // which sets up the lookups for that type. The type is also written directly onto
                // the entity.
                if (this.cbbTipo.SelectedIndex == -1)
                {
                    this.cbbTipo.SelectedIndex = 0;
                    (this.bsLgPlanos.DataSource as LgPlanos).CTipoPlano = "CONTÁBIL";
                }
                if (this.cbbReduzidoAuto.SelectedIndex == -1)
                    this.cbbReduzidoAuto.SelectedIndex = 0;
                if (this.cbbCodCentCustAuto.SelectedIndex == -1)
                    this.cbbCodCentCustAuto.SelectedIndex = 0;
                // Mirror defaults to "Não" (index 1), while the two automatic options default to
                // "Sim" (index 0).
                if (this.cbbPlanoEspelho.SelectedIndex == -1)
                    this.cbbPlanoEspelho.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Keeps the two lookups mutually exclusive. GERENCIAL makes the plan link writable with
        /// both its buttons enabled, and locks the group lookup and its ellipsis. CONTÁBIL does the
        /// reverse. Switching clears the value of the side that is being disabled, both its text
        /// and its entity reference.
        /// </summary>
        private void cboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lkpVincPlanoCtb.Properties.ReadOnly = this.cbbTipo.Text == "GERENCIAL" ? false : true;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpVincPlanoCtb.Properties).Buttons[0].Enabled = (this.cbbTipo.Text == "GERENCIAL");
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpVincPlanoCtb.Properties).Buttons[1].Enabled = (this.cbbTipo.Text == "GERENCIAL");
            this.lkpHistGrupos.Properties.ReadOnly = this.cbbTipo.Text == "GERENCIAL" ? true : false;
            if (this.cbbTipo.Text == "CONTÁBIL")
            {
                this.lkpVincPlanoCtb.Text = "";
                this.edtPlanoContDesc.Text = "";
                (this.bsLgPlanos.DataSource as LgPlanos).PlanHandle = null;
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpHistGrupos.Properties).Buttons[1].Enabled = true;
            }
            else
            {
                this.lkpHistGrupos.Text = "";
                (this.bsLgPlanos.DataSource as LgPlanos).HgrHandle = null;
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.lkpHistGrupos.Properties).Buttons[1].Enabled = false;
            }

        }

        /// <summary>
        /// Resolves the text against plan handles. A match stores its Handle in PlanHandle and
        /// shows its description. No match clears the link, text and description. There is no
        /// ReadOnly guard here, unlike the group lookup.
        /// </summary>
        private void lkpVincPlanoCtb_Leave(object sender, EventArgs e)
        {
            LgPlanos planoespelho = new LookupLgPlanos().LookupPlanos<LgPlanos>(this.lkpVincPlanoCtb, "Handle");
            
            if (planoespelho != null)
            {
                (this.bsLgPlanos.DataSource as LgPlanos).PlanHandle = planoespelho.Handle;
                this.lkpVincPlanoCtb.Text = planoespelho.Handle.ToString();
                this.edtPlanoContDesc.Text = planoespelho.Codigo_Descricao;
            }
            else
            {
                (this.bsLgPlanos.DataSource as LgPlanos).PlanHandle = null;
                this.lkpVincPlanoCtb.Text = "";
                this.edtPlanoContDesc.Text = "";
            }
        }

        /// <summary>
        /// The ellipsis picks a plan handle into the text, which is resolved later on Leave. The
        /// Delete button (Del key) clears the link immediately.
        /// </summary>
        private void lkpVincPlanoCtb_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanos form = new FormPesLgPlanos())
                {
                    form.ShowDialog();
                    object codigo = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;
                    if (codigo != null)
                        this.lkpVincPlanoCtb.Text = codigo == null ? "" : codigo.ToString();
                }
                this.lkpVincPlanoCtb.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                (this.bsLgPlanos.DataSource as LgPlanos).PlanHandle = null;
                this.lkpVincPlanoCtb.Text = "";
                this.edtPlanoContDesc.Text = "";
            }
        }
    }
}
