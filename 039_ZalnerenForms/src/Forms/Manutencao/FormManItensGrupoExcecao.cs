/*
 * Edits one GrupoExcecao record through a BindingSource whose DataSource starts as a new entity
 * and is replaced by a stored one when a key is loaded. The constructor binds seven editors to
 * entity properties, adds not-empty rules to four of them and sets a default quantity. Save stamps
 * either insert or update audit fields by the record's Handle, persists it, and, when the license
 * flag is on, runs SyncGrupoExcecao on it. The platform text comes from a selection dialog.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManItensGrupoExcecao : FormMan
    {
        private BindingSource bsGrupoExcecao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.SpinEdit edtSelecaoMaxima;
        private DevExpress.XtraEditors.LabelControl lblSelecaoMaxima;
        private DevExpress.XtraEditors.GroupControl grpExcecao;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.SpinEdit edtSelecaoMinima;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.LabelControl lblValorGrupo;
        protected DevExpress.XtraEditors.SpinEdit edtValorGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
        /// <summary>
        /// Both are copied onto the record only when it is new (Handle 0); null leaves the record's
        /// own value untouched.
        /// </summary>
        public Itens itens { get; set; }
        public Grupos2 grupos2 { get; set; }

        private IContainer components = null;

        public FormManItensGrupoExcecao()
        {
            InitializeComponent();
            // Bindings target the BindingSource, not the entity, so LoadKey can swap DataSource
            // and every editor follows without re-adding bindings.
            bsGrupoExcecao.DataSource = new GrupoExcecao();
            edtDescricao.DataBindings.Add("EditValue", bsGrupoExcecao, "Descricao");
            edtSelecaoMinima.DataBindings.Add("EditValue", bsGrupoExcecao, "SelecaoMinima");
            edtSelecaoMaxima.DataBindings.Add("EditValue", bsGrupoExcecao, "SelecaoMaxima");
            edtQuantidade.DataBindings.Add("EditValue", bsGrupoExcecao, "Quantidade");
            edtOrdem.DataBindings.Add("EditValue", bsGrupoExcecao, "Ordem");
            edtValorGrupo.DataBindings.Add("EditValue", bsGrupoExcecao, "ValorGrupo");
            cbbPlataforma.DataBindings.Add("EditValue", bsGrupoExcecao, "Plataforma");

            this.dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtSelecaoMinima, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtSelecaoMaxima, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleNotEmpty);

            // Runs after the bindings and only touches the fresh entity; a later LoadKey replaces
            // it with stored values.
            setValoresPadroes();
        }

        private void setValoresPadroes()
        {
            (bsGrupoExcecao.DataSource as GrupoExcecao).Quantidade = 1;
        }

        protected override void LoadKey(object value)
        {
            // value must be a boxed int, or the cast throws InvalidCastException.
            bsGrupoExcecao.DataSource = managerBll.LoadAbortarRegistroNaoExiste<GrupoExcecao>((int)value);
        }

        protected override bool Save()
        {
            // Handle 0 marks an unsaved record; a record opened through LoadKey has a nonzero
            // Handle and gets only the AUsu and ADataHora stamps, keeping its insert stamps.
            if ((bsGrupoExcecao.DataSource as GrupoExcecao).Handle == 0)
            {
                if (itens != null)
                    (bsGrupoExcecao.DataSource as GrupoExcecao).Itens = itens;

                if (grupos2 != null)
                    (bsGrupoExcecao.DataSource as GrupoExcecao).Grupos2 = grupos2;

                (bsGrupoExcecao.DataSource as GrupoExcecao).IUsu = GlobalUsuario.Usuario.Login;
                (bsGrupoExcecao.DataSource as GrupoExcecao).IDataHora = DateTimeUtil.GetDataHoraAtual();
            }
            else
            {
                (bsGrupoExcecao.DataSource as GrupoExcecao).AUsu = GlobalUsuario.Usuario.Login;
                (bsGrupoExcecao.DataSource as GrupoExcecao).ADataHora = DateTimeUtil.GetDataHoraAtual();
            }

            // Persisting happens before the sync, so a failed sync leaves the saved record in
            // place and only shows its message; Save still returns true.
            managerBll.SaveAutoTransaction(bsGrupoExcecao.DataSource);

            // Without the license flag the form stops after the local save.
            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            SyncGrupoExcecao syncGrupoExcecao = new SyncGrupoExcecao();
            Entity.DTO.RetornoDto retorno = syncGrupoExcecao.Executar((bsGrupoExcecao.DataSource as GrupoExcecao));
            if (!retorno.IsValid)
                ControlMessage.ShowMessage(retorno.Message);

            return true;
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            using (FormUtilCheckSelecao formUtil = new FormUtilCheckSelecao())
            {
                formUtil.Tipo = typeof(Entity.DTO.WhatsApp.PlataformaDTO);
                formUtil._lista = new Entity.Auxiliares.ListaPlataforma().GetPlataformas();
                formUtil._display = "Nome";
                formUtil._value = "Reduzido";
                // The current text goes in as the preselected values; only an OK result writes the
                // dialog's string back, which the binding then carries to Plataforma.
                formUtil._value_Selecionados = cbbPlataforma.Text;
                formUtil.ShowDialog();
                if (formUtil.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = formUtil._value_Selecionados;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Here components holds the BindingSource created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManItensGrupoExcecao));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsGrupoExcecao = new System.Windows.Forms.BindingSource(this.components);
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecaoMaxima = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecaoMaxima = new DevExpress.XtraEditors.LabelControl();
            this.grpExcecao = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblValorGrupo = new DevExpress.XtraEditors.LabelControl();
            this.edtValorGrupo = new DevExpress.XtraEditors.SpinEdit();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecaoMinima = new DevExpress.XtraEditors.SpinEdit();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupoExcecao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecaoMaxima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecao)).BeginInit();
            this.grpExcecao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecaoMinima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(329, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(409, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 168);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(494, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 170);
            this.panelControlBarra.Size = new System.Drawing.Size(494, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(494, 28);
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
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(77, 10);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(386, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Descrição : ";
            // 
            // edtSelecaoMaxima
            // 
            this.edtSelecaoMaxima.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtSelecaoMaxima.Location = new System.Drawing.Point(195, 36);
            this.edtSelecaoMaxima.Name = "edtSelecaoMaxima";
            this.edtSelecaoMaxima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSelecaoMaxima.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecaoMaxima.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecaoMaxima.Properties.EditFormat.FormatString = "N02";
            this.edtSelecaoMaxima.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecaoMaxima.Properties.Mask.EditMask = "N02";
            this.edtSelecaoMaxima.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtSelecaoMaxima.Size = new System.Drawing.Size(90, 20);
            this.edtSelecaoMaxima.StyleController = this.styleController;
            this.edtSelecaoMaxima.TabIndex = 5;
            this.edtSelecaoMaxima.ToolTip = "Valor que será adicionado ao item no Foods";
            this.edtSelecaoMaxima.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSelecaoMaxima
            // 
            this.lblSelecaoMaxima.Location = new System.Drawing.Point(173, 40);
            this.lblSelecaoMaxima.Name = "lblSelecaoMaxima";
            this.lblSelecaoMaxima.Size = new System.Drawing.Size(16, 13);
            this.lblSelecaoMaxima.TabIndex = 4;
            this.lblSelecaoMaxima.Text = "até";
            // 
            // grpExcecao
            // 
            this.grpExcecao.Controls.Add(this.cbbPlataforma);
            this.grpExcecao.Controls.Add(this.labelControl6);
            this.grpExcecao.Controls.Add(this.lblValorGrupo);
            this.grpExcecao.Controls.Add(this.edtValorGrupo);
            this.grpExcecao.Controls.Add(this.lblOrdem);
            this.grpExcecao.Controls.Add(this.edtOrdem);
            this.grpExcecao.Controls.Add(this.lblQuantidade);
            this.grpExcecao.Controls.Add(this.edtQuantidade);
            this.grpExcecao.Controls.Add(this.labelControl3);
            this.grpExcecao.Controls.Add(this.edtSelecaoMinima);
            this.grpExcecao.Controls.Add(this.edtDescricao);
            this.grpExcecao.Controls.Add(this.labelControl2);
            this.grpExcecao.Controls.Add(this.lblSelecaoMaxima);
            this.grpExcecao.Controls.Add(this.edtSelecaoMaxima);
            this.grpExcecao.Location = new System.Drawing.Point(12, 38);
            this.grpExcecao.Name = "grpExcecao";
            this.grpExcecao.ShowCaption = false;
            this.grpExcecao.Size = new System.Drawing.Size(471, 119);
            this.grpExcecao.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Plataforma :";
            // 
            // lblValorGrupo
            // 
            this.lblValorGrupo.Location = new System.Drawing.Point(336, 65);
            this.lblValorGrupo.Name = "lblValorGrupo";
            this.lblValorGrupo.Size = new System.Drawing.Size(31, 13);
            this.lblValorGrupo.TabIndex = 10;
            this.lblValorGrupo.Text = "Valor :";
            // 
            // edtValorGrupo
            // 
            this.edtValorGrupo.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtValorGrupo.Location = new System.Drawing.Point(373, 62);
            this.edtValorGrupo.Name = "edtValorGrupo";
            this.edtValorGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorGrupo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorGrupo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorGrupo.Properties.EditFormat.FormatString = "N02";
            this.edtValorGrupo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorGrupo.Properties.Mask.EditMask = "N02";
            this.edtValorGrupo.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtValorGrupo.Size = new System.Drawing.Size(90, 20);
            this.edtValorGrupo.StyleController = this.styleController;
            this.edtValorGrupo.TabIndex = 11;
            this.edtValorGrupo.ToolTip = "Valor que será adicionado ao item no Foods";
            this.edtValorGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblOrdem
            // 
            this.lblOrdem.Location = new System.Drawing.Point(32, 65);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(39, 13);
            this.lblOrdem.TabIndex = 8;
            this.lblOrdem.Text = "Ordem :";
            // 
            // edtOrdem
            // 
            this.edtOrdem.EditValue = "";
            this.edtOrdem.Location = new System.Drawing.Point(77, 62);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 5;
            this.edtOrdem.Size = new System.Drawing.Size(92, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 9;
            this.edtOrdem.ToolTip = "Ordem que a exceção será exibida";
            this.edtOrdem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(304, 40);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 6;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtQuantidade.Location = new System.Drawing.Point(373, 37);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N02";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtQuantidade.Size = new System.Drawing.Size(90, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 7;
            this.edtQuantidade.ToolTip = "Valor que será adicionado ao item no Foods";
            this.edtQuantidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(47, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Seleção : ";
            // 
            // edtSelecaoMinima
            // 
            this.edtSelecaoMinima.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.edtSelecaoMinima.Location = new System.Drawing.Point(77, 36);
            this.edtSelecaoMinima.Name = "edtSelecaoMinima";
            this.edtSelecaoMinima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSelecaoMinima.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecaoMinima.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecaoMinima.Properties.EditFormat.FormatString = "N02";
            this.edtSelecaoMinima.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecaoMinima.Properties.Mask.EditMask = "N02";
            this.edtSelecaoMinima.Properties.MaxValue = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edtSelecaoMinima.Size = new System.Drawing.Size(90, 20);
            this.edtSelecaoMinima.StyleController = this.styleController;
            this.edtSelecaoMinima.TabIndex = 3;
            this.edtSelecaoMinima.ToolTip = "Valor que será adicionado ao item no Foods";
            this.edtSelecaoMinima.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(77, 88);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManItensGrupoExcecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(494, 206);
            this.Controls.Add(this.grpExcecao);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManItensGrupoExcecao";
            this.Text = "Grupo Excecao";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpExcecao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupoExcecao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecaoMaxima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecao)).EndInit();
            this.grpExcecao.ResumeLayout(false);
            this.grpExcecao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecaoMinima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
