/*
 * Edits one NotaTransporteDocNf record in a DevExpress dialog. The constructor binds each editor
 * to a property of the entity held in bsNotaTransporteNf, fills the model lookup and attaches
 * validation rules. LoadKey swaps in a stored record by its integer key. Save rebuilds both dates
 * from the editors' text, then either inserts (when Handle is 0, after generating a handle and
 * linking notaTransporte) or updates by Handle. The ParseEditValue handlers copy parsed dates
 * straight onto the entity.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nucleo.Forms.Util;

using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.BLL;

using Zalneren.Component.Infra.Util;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManNotasTransporteDocNf : FormMan
    {
        private Label lblSerie;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private Label lblNumero;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.DateEdit edtDataEmissao;
        private Label lblDtEmissao;
        private Label lblCfop;
        private DevExpress.XtraEditors.TextEdit edtCFOP;
        private Label lblModelo;
        private DevExpress.XtraEditors.LookUpEdit lkpModelo;
        private Label lblNrRomaneioNf;
        private DevExpress.XtraEditors.TextEdit edtNrRomaneio;
        private Label lblNrPedNF;
        private DevExpress.XtraEditors.TextEdit edtNrPedNota;
        private DevExpress.XtraEditors.LabelControl lblBaseICMS;
        private DevExpress.XtraEditors.SpinEdit edtBaseICMS;
        private DevExpress.XtraEditors.LabelControl lblValorICMS;
        private DevExpress.XtraEditors.SpinEdit edtValorICMS;
        private DevExpress.XtraEditors.LabelControl lblBaseICMSST;
        private DevExpress.XtraEditors.SpinEdit edtBaseICMSST;
        private DevExpress.XtraEditors.LabelControl lblVlrICMSST;
        private DevExpress.XtraEditors.SpinEdit edtValorICMSST;
        private DevExpress.XtraEditors.LabelControl lblTotalKg;
        private DevExpress.XtraEditors.SpinEdit edtTotalKg;
        private DevExpress.XtraEditors.LabelControl lblPIN;
        private DevExpress.XtraEditors.LabelControl lblVlrProdutos;
        private DevExpress.XtraEditors.SpinEdit edtVlrProdutos;
        private DevExpress.XtraEditors.LabelControl lblVlrNota;
        private DevExpress.XtraEditors.SpinEdit edtVlrNota;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the one entity every editor binds to; LoadKey replaces its DataSource, and Save
        /// and the parse handlers cast it back to NotaTransporteDocNf.
        /// </summary>
        private System.Windows.Forms.BindingSource bsNotaTransporteNf;
        private System.Windows.Forms.Label lblDataPrevistaEntrega;
        private DevExpress.XtraEditors.DateEdit edtDataPrevistaEntrega;
        private DevExpress.XtraEditors.TextEdit edtPIN;


        /// <summary>
        /// Copied into NtrHandle only when Save inserts; an update never reads it.
        /// </summary>
        public NotaTransporte notaTransporte { get; set; }

        public FormManNotasTransporteDocNf()
        {
            InitializeComponent();

            // A blank entity is installed before the bindings are added, so each binding below
            // resolves its property name against a real object.
            bsNotaTransporteNf.DataSource = new NotaTransporteDocNf();

            // Bindings match properties by name string, so renaming an entity property fails at
            // runtime, not at compile time.
            edtSerie.DataBindings.Add("EditValue", bsNotaTransporteNf, "Serie");
            edtNumero.DataBindings.Add("EditValue", bsNotaTransporteNf, "NDoc");
            edtDataEmissao.DataBindings.Add("EditValue", bsNotaTransporteNf, "DEmi");
            edtCFOP.DataBindings.Add("EditValue", bsNotaTransporteNf, "Ncfop");
            lkpModelo.DataBindings.Add("EditValue", bsNotaTransporteNf, "mod");
            edtNrRomaneio.DataBindings.Add("EditValue", bsNotaTransporteNf, "NRoma");
            edtNrPedNota.DataBindings.Add("EditValue", bsNotaTransporteNf, "NPed");
            edtDataPrevistaEntrega.DataBindings.Add("EditValue", bsNotaTransporteNf, "DPrev");
            edtBaseICMS.DataBindings.Add("EditValue", bsNotaTransporteNf, "Vbc");
            edtValorICMS.DataBindings.Add("EditValue", bsNotaTransporteNf, "Vicms");
            edtBaseICMSST.DataBindings.Add("EditValue", bsNotaTransporteNf, "Vbcst");
            edtValorICMSST.DataBindings.Add("EditValue", bsNotaTransporteNf, "Vst");
            edtTotalKg.DataBindings.Add("EditValue", bsNotaTransporteNf, "NPeso");
            edtPIN.DataBindings.Add("EditValue", bsNotaTransporteNf, "Pin");
            edtVlrProdutos.DataBindings.Add("EditValue", bsNotaTransporteNf, "VProd");
            edtVlrNota.DataBindings.Add("EditValue", bsNotaTransporteNf, "Vnf");

            // The lookup shows Descricao and writes Codigo into the bound mod property.
            lkpModelo.SetDataSource(new CTeBLL().getCteListas("mod"), "Descricao", "Codigo");

            dxValidationProvider.SetValidationRule(edtSerie, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtNumero, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDataEmissao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCFOP, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtVlrProdutos, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtVlrNota, ValidationRuleGreaterZero);

        }

        /// <summary>
        /// value is unboxed as Int32, so a key of another boxed type throws InvalidCastException;
        /// the existing bindings follow the new DataSource.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsNotaTransporteNf.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteDocNf>((Int32)value);
        }

        /// <summary>
        /// Both dates are rebuilt from editor text first: empty text gives null, otherwise the
        /// editor's DateTime goes through DateTimeUtil.RemoveHoras. Returns true once the insert or
        /// update call returns without throwing.
        /// </summary>
        protected override bool Save()
        {
            (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).DEmi =  !edtDataEmissao.Text.Equals("") ? (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).DEmi = DateTimeUtil.RemoveHoras((DateTime?)edtDataEmissao.DateTime) : null;
 
            (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).DPrev = !edtDataPrevistaEntrega.Text.Equals("") ? (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).DPrev = DateTimeUtil.RemoveHoras((DateTime?)edtDataPrevistaEntrega.DateTime) : null;

            // Handle 0 marks an entity that has not been stored yet.
            if ((bsNotaTransporteNf.DataSource as NotaTransporteDocNf).Handle == 0)
            {
                try
                {
                    (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_DOCNF", 1);
                    (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).NtrHandle = notaTransporte;
                    new EntityManagerBLL().InsertAutoTransaction((NotaTransporteDocNf)bsNotaTransporteNf.DataSource);
                }
                catch (Exception)
                {
                    (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).Handle = 0;
                    // Restoring Handle to 0 before rethrowing keeps the entity on the insert path,
                    // so a later Save generates a new handle instead of updating a row that was
                    // never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((NotaTransporteDocNf)bsNotaTransporteNf.DataSource, (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).Handle);

            return true;
        }

        private void edtDataEmissao_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Only a parsed DateTime is copied, so a null or other value leaves DEmi unchanged
            // here; Save covers the empty case from the text.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
            {
                if (bsNotaTransporteNf.DataSource != null)
                    (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).DEmi = (DateTime?)e.Value;
            }
        }

        /// <summary>
        /// Same rule as the issue-date handler, applied to DPrev.
        /// </summary>
        private void edtDataPrevistaEntrega_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
            {
                if (bsNotaTransporteNf.DataSource != null)
                    (bsNotaTransporteNf.DataSource as NotaTransporteDocNf).DPrev = (DateTime?)e.Value;
            }
        }


        #region clean

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the container bsNotaTransporteNf was created with, so disposing it
            // also disposes the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The spin editors share the N02 mask and a MaxValue of 999999999. Both date editors have
        /// CausesValidation off and hook their ParseEditValue handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblSerie = new System.Windows.Forms.Label();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new System.Windows.Forms.Label();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.edtDataEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblDtEmissao = new System.Windows.Forms.Label();
            this.lblCfop = new System.Windows.Forms.Label();
            this.edtCFOP = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lkpModelo = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNrRomaneioNf = new System.Windows.Forms.Label();
            this.edtNrRomaneio = new DevExpress.XtraEditors.TextEdit();
            this.lblNrPedNF = new System.Windows.Forms.Label();
            this.edtNrPedNota = new DevExpress.XtraEditors.TextEdit();
            this.lblBaseICMS = new DevExpress.XtraEditors.LabelControl();
            this.edtBaseICMS = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorICMS = new DevExpress.XtraEditors.LabelControl();
            this.edtValorICMS = new DevExpress.XtraEditors.SpinEdit();
            this.lblBaseICMSST = new DevExpress.XtraEditors.LabelControl();
            this.edtBaseICMSST = new DevExpress.XtraEditors.SpinEdit();
            this.lblVlrICMSST = new DevExpress.XtraEditors.LabelControl();
            this.edtValorICMSST = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalKg = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalKg = new DevExpress.XtraEditors.SpinEdit();
            this.lblPIN = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrProdutos = new DevExpress.XtraEditors.LabelControl();
            this.edtVlrProdutos = new DevExpress.XtraEditors.SpinEdit();
            this.lblVlrNota = new DevExpress.XtraEditors.LabelControl();
            this.edtVlrNota = new DevExpress.XtraEditors.SpinEdit();
            this.bsNotaTransporteNf = new System.Windows.Forms.BindingSource(this.components);
            this.lblDataPrevistaEntrega = new System.Windows.Forms.Label();
            this.edtDataPrevistaEntrega = new DevExpress.XtraEditors.DateEdit();
            this.edtPIN = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCFOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrRomaneio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrPedNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseICMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseICMSST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMSST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalKg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrProdutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteNf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevistaEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevistaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPIN.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(407, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(487, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 234);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(572, 2);
            this.panelControlLinhaBottom.TabIndex = 32;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 236);
            this.panelControlBarra.Size = new System.Drawing.Size(572, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(572, 28);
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
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(9, 47);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(41, 13);
            this.lblSerie.TabIndex = 0;
            this.lblSerie.Text = "Série : ";
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(52, 44);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.MaxLength = 3;
            this.edtSerie.Size = new System.Drawing.Size(41, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 1;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(99, 47);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.Text = "Número : ";
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(159, 44);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 20;
            this.edtNumero.Size = new System.Drawing.Size(110, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 3;
            // 
            // edtDataEmissao
            // 
            this.edtDataEmissao.CausesValidation = false;
            this.edtDataEmissao.EditValue = null;
            this.edtDataEmissao.Location = new System.Drawing.Point(443, 44);
            this.edtDataEmissao.Name = "edtDataEmissao";
            this.edtDataEmissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataEmissao.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataEmissao.Size = new System.Drawing.Size(110, 20);
            this.edtDataEmissao.StyleController = this.styleController;
            this.edtDataEmissao.TabIndex = 5;
            this.edtDataEmissao.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataEmissao_ParseEditValue);
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.AutoSize = true;
            this.lblDtEmissao.Location = new System.Drawing.Point(292, 47);
            this.lblDtEmissao.Name = "lblDtEmissao";
            this.lblDtEmissao.Size = new System.Drawing.Size(96, 13);
            this.lblDtEmissao.TabIndex = 4;
            this.lblDtEmissao.Text = "Data de Emissão : ";
            // 
            // lblCfop
            // 
            this.lblCfop.AutoSize = true;
            this.lblCfop.Location = new System.Drawing.Point(9, 73);
            this.lblCfop.Name = "lblCfop";
            this.lblCfop.Size = new System.Drawing.Size(44, 13);
            this.lblCfop.TabIndex = 6;
            this.lblCfop.Text = "CFOP : ";
            // 
            // edtCFOP
            // 
            this.edtCFOP.EditValue = "";
            this.edtCFOP.Location = new System.Drawing.Point(52, 70);
            this.edtCFOP.Name = "edtCFOP";
            this.edtCFOP.Properties.MaxLength = 4;
            this.edtCFOP.Size = new System.Drawing.Size(41, 20);
            this.edtCFOP.StyleController = this.styleController;
            this.edtCFOP.TabIndex = 7;
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(99, 73);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(51, 13);
            this.lblModelo.TabIndex = 8;
            this.lblModelo.Text = "Modelo : ";
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(159, 70);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpModelo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpModelo.Properties.DisplayMember = "Descricao";
            this.lkpModelo.Properties.NullText = "";
            this.lkpModelo.Properties.ShowHeader = false;
            this.lkpModelo.Properties.ValueMember = "Codigo";
            this.lkpModelo.Size = new System.Drawing.Size(110, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 9;
            // 
            // lblNrRomaneioNf
            // 
            this.lblNrRomaneioNf.AutoSize = true;
            this.lblNrRomaneioNf.Location = new System.Drawing.Point(292, 73);
            this.lblNrRomaneioNf.Name = "lblNrRomaneioNf";
            this.lblNrRomaneioNf.Size = new System.Drawing.Size(150, 13);
            this.lblNrRomaneioNf.TabIndex = 10;
            this.lblNrRomaneioNf.Text = "Número do Romaneio da NF : ";
            // 
            // edtNrRomaneio
            // 
            this.edtNrRomaneio.EditValue = "";
            this.edtNrRomaneio.Location = new System.Drawing.Point(443, 70);
            this.edtNrRomaneio.Name = "edtNrRomaneio";
            this.edtNrRomaneio.Properties.MaxLength = 20;
            this.edtNrRomaneio.Size = new System.Drawing.Size(110, 20);
            this.edtNrRomaneio.StyleController = this.styleController;
            this.edtNrRomaneio.TabIndex = 11;
            // 
            // lblNrPedNF
            // 
            this.lblNrPedNF.AutoSize = true;
            this.lblNrPedNF.Location = new System.Drawing.Point(9, 99);
            this.lblNrPedNF.Name = "lblNrPedNF";
            this.lblNrPedNF.Size = new System.Drawing.Size(135, 13);
            this.lblNrPedNF.TabIndex = 12;
            this.lblNrPedNF.Text = "Número do Pedido da NF : ";
            // 
            // edtNrPedNota
            // 
            this.edtNrPedNota.EditValue = "";
            this.edtNrPedNota.Location = new System.Drawing.Point(159, 96);
            this.edtNrPedNota.Name = "edtNrPedNota";
            this.edtNrPedNota.Properties.MaxLength = 20;
            this.edtNrPedNota.Size = new System.Drawing.Size(110, 20);
            this.edtNrPedNota.StyleController = this.styleController;
            this.edtNrPedNota.TabIndex = 13;
            // 
            // lblBaseICMS
            // 
            this.lblBaseICMS.Location = new System.Drawing.Point(12, 125);
            this.lblBaseICMS.Name = "lblBaseICMS";
            this.lblBaseICMS.Size = new System.Drawing.Size(126, 13);
            this.lblBaseICMS.TabIndex = 16;
            this.lblBaseICMS.Text = "Base  de cálculo do ICMS :";
            // 
            // edtBaseICMS
            // 
            this.edtBaseICMS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBaseICMS.Location = new System.Drawing.Point(159, 122);
            this.edtBaseICMS.Name = "edtBaseICMS";
            this.edtBaseICMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtBaseICMS.Properties.DisplayFormat.FormatString = "N02";
            this.edtBaseICMS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseICMS.Properties.EditFormat.FormatString = "N02";
            this.edtBaseICMS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseICMS.Properties.Mask.EditMask = "N02";
            this.edtBaseICMS.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBaseICMS.Size = new System.Drawing.Size(110, 20);
            this.edtBaseICMS.StyleController = this.styleController;
            this.edtBaseICMS.TabIndex = 17;
            // 
            // lblValorICMS
            // 
            this.lblValorICMS.Location = new System.Drawing.Point(295, 125);
            this.lblValorICMS.Name = "lblValorICMS";
            this.lblValorICMS.Size = new System.Drawing.Size(74, 13);
            this.lblValorICMS.TabIndex = 18;
            this.lblValorICMS.Text = "Valor do ICMS :";
            // 
            // edtValorICMS
            // 
            this.edtValorICMS.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorICMS.Location = new System.Drawing.Point(443, 122);
            this.edtValorICMS.Name = "edtValorICMS";
            this.edtValorICMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtValorICMS.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorICMS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMS.Properties.EditFormat.FormatString = "N02";
            this.edtValorICMS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMS.Properties.Mask.EditMask = "N02";
            this.edtValorICMS.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorICMS.Size = new System.Drawing.Size(110, 20);
            this.edtValorICMS.StyleController = this.styleController;
            this.edtValorICMS.TabIndex = 19;
            // 
            // lblBaseICMSST
            // 
            this.lblBaseICMSST.Location = new System.Drawing.Point(12, 151);
            this.lblBaseICMSST.Name = "lblBaseICMSST";
            this.lblBaseICMSST.Size = new System.Drawing.Size(138, 13);
            this.lblBaseICMSST.TabIndex = 20;
            this.lblBaseICMSST.Text = "Base de cálculo do ICMS ST :";
            // 
            // edtBaseICMSST
            // 
            this.edtBaseICMSST.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBaseICMSST.Location = new System.Drawing.Point(159, 148);
            this.edtBaseICMSST.Name = "edtBaseICMSST";
            this.edtBaseICMSST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtBaseICMSST.Properties.DisplayFormat.FormatString = "N02";
            this.edtBaseICMSST.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseICMSST.Properties.EditFormat.FormatString = "N02";
            this.edtBaseICMSST.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBaseICMSST.Properties.Mask.EditMask = "N02";
            this.edtBaseICMSST.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBaseICMSST.Size = new System.Drawing.Size(110, 20);
            this.edtBaseICMSST.StyleController = this.styleController;
            this.edtBaseICMSST.TabIndex = 21;
            // 
            // lblVlrICMSST
            // 
            this.lblVlrICMSST.Location = new System.Drawing.Point(295, 151);
            this.lblVlrICMSST.Name = "lblVlrICMSST";
            this.lblVlrICMSST.Size = new System.Drawing.Size(89, 13);
            this.lblVlrICMSST.TabIndex = 22;
            this.lblVlrICMSST.Text = "Valor do ICMS ST :";
            // 
            // edtValorICMSST
            // 
            this.edtValorICMSST.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorICMSST.Location = new System.Drawing.Point(443, 148);
            this.edtValorICMSST.Name = "edtValorICMSST";
            this.edtValorICMSST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtValorICMSST.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorICMSST.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMSST.Properties.EditFormat.FormatString = "N02";
            this.edtValorICMSST.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorICMSST.Properties.Mask.EditMask = "N02";
            this.edtValorICMSST.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorICMSST.Size = new System.Drawing.Size(110, 20);
            this.edtValorICMSST.StyleController = this.styleController;
            this.edtValorICMSST.TabIndex = 23;
            // 
            // lblTotalKg
            // 
            this.lblTotalKg.Location = new System.Drawing.Point(12, 177);
            this.lblTotalKg.Name = "lblTotalKg";
            this.lblTotalKg.Size = new System.Drawing.Size(90, 13);
            this.lblTotalKg.TabIndex = 24;
            this.lblTotalKg.Text = "Peso total em Kg : ";
            // 
            // edtTotalKg
            // 
            this.edtTotalKg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalKg.Location = new System.Drawing.Point(159, 174);
            this.edtTotalKg.Name = "edtTotalKg";
            this.edtTotalKg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtTotalKg.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalKg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalKg.Properties.EditFormat.FormatString = "N02";
            this.edtTotalKg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalKg.Properties.Mask.EditMask = "N02";
            this.edtTotalKg.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalKg.Size = new System.Drawing.Size(110, 20);
            this.edtTotalKg.StyleController = this.styleController;
            this.edtTotalKg.TabIndex = 25;
            // 
            // lblPIN
            // 
            this.lblPIN.Location = new System.Drawing.Point(295, 177);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(27, 13);
            this.lblPIN.TabIndex = 26;
            this.lblPIN.Text = "PIN : ";
            // 
            // lblVlrProdutos
            // 
            this.lblVlrProdutos.Location = new System.Drawing.Point(12, 203);
            this.lblVlrProdutos.Name = "lblVlrProdutos";
            this.lblVlrProdutos.Size = new System.Drawing.Size(100, 13);
            this.lblVlrProdutos.TabIndex = 28;
            this.lblVlrProdutos.Text = "Valor dos Produtos : ";
            // 
            // edtVlrProdutos
            // 
            this.edtVlrProdutos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrProdutos.Location = new System.Drawing.Point(159, 199);
            this.edtVlrProdutos.Name = "edtVlrProdutos";
            this.edtVlrProdutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtVlrProdutos.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrProdutos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrProdutos.Properties.EditFormat.FormatString = "N02";
            this.edtVlrProdutos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrProdutos.Properties.Mask.EditMask = "N02";
            this.edtVlrProdutos.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVlrProdutos.Size = new System.Drawing.Size(110, 20);
            this.edtVlrProdutos.StyleController = this.styleController;
            this.edtVlrProdutos.TabIndex = 29;
            // 
            // lblVlrNota
            // 
            this.lblVlrNota.Location = new System.Drawing.Point(295, 203);
            this.lblVlrNota.Name = "lblVlrNota";
            this.lblVlrNota.Size = new System.Drawing.Size(75, 13);
            this.lblVlrNota.TabIndex = 30;
            this.lblVlrNota.Text = "Valor da Nota : ";
            // 
            // edtVlrNota
            // 
            this.edtVlrNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrNota.Location = new System.Drawing.Point(443, 199);
            this.edtVlrNota.Name = "edtVlrNota";
            this.edtVlrNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtVlrNota.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrNota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrNota.Properties.EditFormat.FormatString = "N02";
            this.edtVlrNota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrNota.Properties.Mask.EditMask = "N02";
            this.edtVlrNota.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVlrNota.Size = new System.Drawing.Size(110, 20);
            this.edtVlrNota.StyleController = this.styleController;
            this.edtVlrNota.TabIndex = 31;
            // 
            // lblDataPrevistaEntrega
            // 
            this.lblDataPrevistaEntrega.AutoSize = true;
            this.lblDataPrevistaEntrega.Location = new System.Drawing.Point(292, 99);
            this.lblDataPrevistaEntrega.Name = "lblDataPrevistaEntrega";
            this.lblDataPrevistaEntrega.Size = new System.Drawing.Size(123, 13);
            this.lblDataPrevistaEntrega.TabIndex = 14;
            this.lblDataPrevistaEntrega.Text = "Data Prevista Entrega : ";
            // 
            // edtDataPrevistaEntrega
            // 
            this.edtDataPrevistaEntrega.CausesValidation = false;
            this.edtDataPrevistaEntrega.EditValue = null;
            this.edtDataPrevistaEntrega.Location = new System.Drawing.Point(443, 96);
            this.edtDataPrevistaEntrega.Name = "edtDataPrevistaEntrega";
            this.edtDataPrevistaEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataPrevistaEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataPrevistaEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataPrevistaEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataPrevistaEntrega.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataPrevistaEntrega.Size = new System.Drawing.Size(110, 20);
            this.edtDataPrevistaEntrega.StyleController = this.styleController;
            this.edtDataPrevistaEntrega.TabIndex = 15;
            this.edtDataPrevistaEntrega.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataPrevistaEntrega_ParseEditValue);
            // 
            // edtPIN
            // 
            this.edtPIN.EditValue = "";
            this.edtPIN.Location = new System.Drawing.Point(443, 173);
            this.edtPIN.Name = "edtPIN";
            this.edtPIN.Properties.MaxLength = 10;
            this.edtPIN.Size = new System.Drawing.Size(110, 20);
            this.edtPIN.StyleController = this.styleController;
            this.edtPIN.TabIndex = 27;
            // 
            // FormManNotasTransporteDocNf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(572, 272);
            this.Controls.Add(this.edtPIN);
            this.Controls.Add(this.edtDataPrevistaEntrega);
            this.Controls.Add(this.lblDataPrevistaEntrega);
            this.Controls.Add(this.edtVlrNota);
            this.Controls.Add(this.lblVlrNota);
            this.Controls.Add(this.edtVlrProdutos);
            this.Controls.Add(this.lblVlrProdutos);
            this.Controls.Add(this.lblPIN);
            this.Controls.Add(this.edtTotalKg);
            this.Controls.Add(this.lblTotalKg);
            this.Controls.Add(this.edtValorICMSST);
            this.Controls.Add(this.lblVlrICMSST);
            this.Controls.Add(this.edtBaseICMSST);
            this.Controls.Add(this.lblBaseICMSST);
            this.Controls.Add(this.edtValorICMS);
            this.Controls.Add(this.lblValorICMS);
            this.Controls.Add(this.edtBaseICMS);
            this.Controls.Add(this.lblBaseICMS);
            this.Controls.Add(this.edtNrPedNota);
            this.Controls.Add(this.lblNrPedNF);
            this.Controls.Add(this.edtNrRomaneio);
            this.Controls.Add(this.lblNrRomaneioNf);
            this.Controls.Add(this.lkpModelo);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.edtCFOP);
            this.Controls.Add(this.lblCfop);
            this.Controls.Add(this.edtDataEmissao);
            this.Controls.Add(this.lblDtEmissao);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.edtSerie);
            this.Name = "FormManNotasTransporteDocNf";
            this.Text = "Nota Fiscal";
            this.Controls.SetChildIndex(this.edtSerie, 0);
            this.Controls.SetChildIndex(this.lblSerie, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.lblDtEmissao, 0);
            this.Controls.SetChildIndex(this.edtDataEmissao, 0);
            this.Controls.SetChildIndex(this.lblCfop, 0);
            this.Controls.SetChildIndex(this.edtCFOP, 0);
            this.Controls.SetChildIndex(this.lblModelo, 0);
            this.Controls.SetChildIndex(this.lkpModelo, 0);
            this.Controls.SetChildIndex(this.lblNrRomaneioNf, 0);
            this.Controls.SetChildIndex(this.edtNrRomaneio, 0);
            this.Controls.SetChildIndex(this.lblNrPedNF, 0);
            this.Controls.SetChildIndex(this.edtNrPedNota, 0);
            this.Controls.SetChildIndex(this.lblBaseICMS, 0);
            this.Controls.SetChildIndex(this.edtBaseICMS, 0);
            this.Controls.SetChildIndex(this.lblValorICMS, 0);
            this.Controls.SetChildIndex(this.edtValorICMS, 0);
            this.Controls.SetChildIndex(this.lblBaseICMSST, 0);
            this.Controls.SetChildIndex(this.edtBaseICMSST, 0);
            this.Controls.SetChildIndex(this.lblVlrICMSST, 0);
            this.Controls.SetChildIndex(this.edtValorICMSST, 0);
            this.Controls.SetChildIndex(this.lblTotalKg, 0);
            this.Controls.SetChildIndex(this.edtTotalKg, 0);
            this.Controls.SetChildIndex(this.lblPIN, 0);
            this.Controls.SetChildIndex(this.lblVlrProdutos, 0);
            this.Controls.SetChildIndex(this.edtVlrProdutos, 0);
            this.Controls.SetChildIndex(this.lblVlrNota, 0);
            this.Controls.SetChildIndex(this.edtVlrNota, 0);
            this.Controls.SetChildIndex(this.lblDataPrevistaEntrega, 0);
            this.Controls.SetChildIndex(this.edtDataPrevistaEntrega, 0);
            this.Controls.SetChildIndex(this.edtPIN, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCFOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrRomaneio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNrPedNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseICMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseICMSST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorICMSST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalKg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrProdutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteNf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevistaEntrega.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevistaEntrega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPIN.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
