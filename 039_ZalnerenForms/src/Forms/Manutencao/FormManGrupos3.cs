/*
 * Edits a single Grupos3 record in a dialog whose editors are all bound to one BindingSource. The
 * source holds a new entity until LoadKey swaps in a stored one. A Handle of 0 marks an unsaved
 * record: Save then generates a handle and inserts, and otherwise it updates, while AfterPersist
 * reports the resulting handle. On show in insert mode the code may be prefilled.
 * ValidateBeforeSave rejects a code that is already registered, and after persisting, an optional
 * sync step can show a message without failing the save.
 */
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManGrupos3 : FormMan
    {
        #region Design

        private DevExpress.XtraEditors.TextEdit edtReduzido;
        private DevExpress.XtraEditors.LabelControl lblReduzido;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl lblNome;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.TextEdit edtComplemento;
        private DevExpress.XtraEditors.LabelControl lblComplemento;
        private System.Windows.Forms.BindingSource bsGrupos3;
        protected DevExpress.XtraEditors.LabelControl lblQuantidadeItensComposicao;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidadeItensComposicao;
        private DevExpress.XtraEditors.TextEdit edtNomeDif;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ColorPickEdit edtCorMonitorProducao;
        private DevExpress.XtraEditors.LabelControl lblCorDestaque;
        private DevExpress.XtraEditors.ColorPickEdit edtBackgroundMonitorProducao;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
        private System.ComponentModel.IContainer components = null;

        #endregion Design

        public FormManGrupos3()
        {
            InitializeComponent();

            // Starting with a fresh entity gives every binding a target whose Handle is 0, which
            // Save and edtNome_Leave read as a new record.
            bsGrupos3.DataSource = new Grupos3();
            edtCodigo.DataBindings.Add("EditValue", bsGrupos3, "Codigo");
            edtNome.DataBindings.Add("EditValue", bsGrupos3, "Nome");
            edtReduzido.DataBindings.Add("EditValue", bsGrupos3, "Reduzido");
            edtComplemento.DataBindings.Add("EditValue", bsGrupos3, "Nome2");
            // The spin editor is bound through Text rather than EditValue, unlike the other
            // editors.
            edtQuantidadeItensComposicao.DataBindings.Add("Text", bsGrupos3, "QuantidadeItensComposicao");
            edtNomeDif.DataBindings.Add("EditValue", bsGrupos3, "NomeDif");
            cbbPlataforma.DataBindings.Add("EditValue", bsGrupos3, "Plataforma");
            edtBackgroundMonitorProducao.DataBindings.Add("EditValue", bsGrupos3, "BackgroundMonitorProducao");
            edtCorMonitorProducao.DataBindings.Add("EditValue", bsGrupos3, "CorMonitorProducao");

            // Only Codigo and Nome carry the not-empty rule.
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed as int, so any other boxed type throws InvalidCastException;
            // replacing DataSource rebinds every editor to the loaded entity.
            Grupos3 grupos3 = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grupos3>((int)value);
            bsGrupos3.DataSource = grupos3;
        }

        protected override bool Save()
        {
            if ((bsGrupos3.DataSource as Grupos3).Handle == 0)
            {
                // The handle is assigned before the insert; if the insert throws, it is reset to 0
                // so a retried Save inserts again instead of updating a row that was never
                // written.
                try
                {
                    (bsGrupos3.DataSource as Grupos3).Handle = new Zalneren.BLL.HandleBLL().GeraHandle("Grupos3", 1);
                    new Zalneren.BLL.EntityManagerBLL().InsertAutoTransaction(bsGrupos3.DataSource as Grupos3);
                }
                catch (Exception)
                {
                    (bsGrupos3.DataSource as Grupos3).Handle = 0;
                    throw;
                }
            }
            else
                new Zalneren.BLL.EntityManagerBLL().UpdateAutoTransaction(bsGrupos3.DataSource as Grupos3, (bsGrupos3.DataSource as Grupos3).Handle);

            // This step runs only after the record is persisted; a sync result that is not valid
            // only shows its message, and Save still returns true.
            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
            {
                var sync = new Zalneren.Forms.Util.PedidosWhatsApp.SyncGrupo3();
                var ret = sync.Executar(bsGrupos3.DataSource as Grupos3);
                if (!ret.IsValid)
                    ControlMessage.ShowMessage(ret.Message);
            }

            return true;
        }
        /// <summary>
        /// After an insert this is the handle generated in Save, not 0.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsGrupos3.DataSource as Grupos3).Handle;
        }

        private string GetUltimoCodGrupos3(short codTam)
        {
            return new Zalneren.BLL.GruposBLL().GetUltimoCodGrupos3(codTam);
        }
        private void FormManGrupos3_Shown(object sender, EventArgs e)
        {
            // The code is prefilled only when inserting and only when Gr3Codnum equals 1, with
            // TamGr3 passed as codTam.
            if (Operation == OperationForm.Insert)
            {
                if (GlobalConfig.Config.Gr3Codnum == 1)
                {
                    (bsGrupos3.DataSource as Grupos3).Codigo = GetUltimoCodGrupos3(GlobalConfig.Config.TamGr3);
                    // Both the entity and the editor are written, so they agree without depending
                    // on the binding to push the value.
                    edtCodigo.EditValue = (bsGrupos3.DataSource as Grupos3).Codigo;
                }
            }
        }
        protected override bool ValidateBeforeSave()
        {
            // The check reads the editor's current text, not the bound entity field; on a match
            // the save is refused and focus returns to the code field.
            if (new Zalneren.BLL.GruposBLL().validaCodigoGrupos3JaCadastrado(edtCodigo.Text, (bsGrupos3.DataSource as Grupos3).Handle))
            {
                ControlMessage.ShowMessage("Já existe Grupos 3 cadastrado com esse código, por favor informe outro.");
                edtCodigo.Focus();
                return false;
            }
            else
                return true;
        }

        private void edtNome_Leave(object sender, EventArgs e)
        {
            // Only a new record copies Nome into NomeDif, and each time Nome loses focus it
            // overwrites whatever NomeDif held; stored records keep their NomeDif.
            if ((bsGrupos3.DataSource as Grupos3).Handle == 0)
            {
                edtNomeDif.Text = edtNome.Text;
                (bsGrupos3.DataSource as Grupos3).NomeDif = edtNome.Text;
            }
        }

        private void edtBackgroundMonitorProducao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Delete button, also triggered by the Delete key, sets both the editor and the
            // entity colour to null instead of a colour value.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtBackgroundMonitorProducao.EditValue = null;
                ((Grupos3)this.bsGrupos3.DataSource).BackgroundMonitorProducao = null;
            }
        }

        private void edtCorMonitorProducao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                edtCorMonitorProducao.EditValue = null;
                ((Grupos3)this.bsGrupos3.DataSource).CorMonitorProducao = null;
            }
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            // The picker lists plataformas, shows Nome and uses Reduzido as the value, and
            // receives the current text as the preselection; the field changes only when the
            // dialog ends with OK.
            using (Forms.Util.FormUtilCheckSelecao form = new Forms.Util.FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Entity.DTO.WhatsApp.PlataformaDTO);
                form._lista = new Entity.Auxiliares.ListaPlataforma().GetPlataformas();
                form._display = "Nome";
                form._value = "Reduzido";
                form._value_Selecionados = this.cbbPlataforma.Text;
                form.ShowDialog();
                if(form.DialogResult.ToString() == "OK")
                this.cbbPlataforma.Text = form._value_Selecionados;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets limits the editors enforce: Codigo and Reduzido take 10
        /// characters, the name fields 50, and the composition quantity at most 6.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManGrupos3));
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
            this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
            this.lblReduzido = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblComplemento = new DevExpress.XtraEditors.LabelControl();
            this.bsGrupos3 = new System.Windows.Forms.BindingSource(this.components);
            this.lblQuantidadeItensComposicao = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadeItensComposicao = new DevExpress.XtraEditors.SpinEdit();
            this.edtNomeDif = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtCorMonitorProducao = new DevExpress.XtraEditors.ColorPickEdit();
            this.lblCorDestaque = new DevExpress.XtraEditors.LabelControl();
            this.edtBackgroundMonitorProducao = new DevExpress.XtraEditors.ColorPickEdit();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeItensComposicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeDif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorMonitorProducao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackgroundMonitorProducao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(318, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(398, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 220);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(483, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 222);
            this.panelControlBarra.Size = new System.Drawing.Size(483, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(483, 28);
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
            // edtReduzido
            // 
            this.edtReduzido.EditValue = "";
            this.edtReduzido.Location = new System.Drawing.Point(97, 115);
            this.edtReduzido.Name = "edtReduzido";
            this.edtReduzido.Properties.MaxLength = 10;
            this.edtReduzido.Size = new System.Drawing.Size(82, 20);
            this.edtReduzido.StyleController = this.styleController;
            this.edtReduzido.TabIndex = 6;
            // 
            // lblReduzido
            // 
            this.lblReduzido.Location = new System.Drawing.Point(37, 118);
            this.lblReduzido.Name = "lblReduzido";
            this.lblReduzido.Size = new System.Drawing.Size(54, 13);
            this.lblReduzido.TabIndex = 6;
            this.lblReduzido.Text = "Reduzido : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(97, 65);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 50;
            this.edtNome.Size = new System.Drawing.Size(378, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 3;
            this.edtNome.Leave += new System.EventHandler(this.edtNome_Leave);
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(54, 68);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome : ";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(97, 40);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.MaxLength = 10;
            this.edtCodigo.Size = new System.Drawing.Size(82, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(48, 43);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(43, 13);
            this.lblCodigo.TabIndex = 0;
            this.lblCodigo.Text = "Código : ";
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(97, 90);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.MaxLength = 50;
            this.edtComplemento.Size = new System.Drawing.Size(378, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 5;
            // 
            // lblComplemento
            // 
            this.lblComplemento.Location = new System.Drawing.Point(17, 94);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(75, 13);
            this.lblComplemento.TabIndex = 4;
            this.lblComplemento.Text = "Complemento : ";
            // 
            // lblQuantidadeItensComposicao
            // 
            this.lblQuantidadeItensComposicao.Location = new System.Drawing.Point(192, 119);
            this.lblQuantidadeItensComposicao.Name = "lblQuantidadeItensComposicao";
            this.lblQuantidadeItensComposicao.Size = new System.Drawing.Size(113, 13);
            this.lblQuantidadeItensComposicao.TabIndex = 7;
            this.lblQuantidadeItensComposicao.Text = "Qtd Itens Composição :";
            // 
            // edtQuantidadeItensComposicao
            // 
            this.edtQuantidadeItensComposicao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeItensComposicao.Location = new System.Drawing.Point(309, 115);
            this.edtQuantidadeItensComposicao.Name = "edtQuantidadeItensComposicao";
            this.edtQuantidadeItensComposicao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidadeItensComposicao.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidadeItensComposicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidadeItensComposicao.Properties.DisplayFormat.FormatString = "N00";
            this.edtQuantidadeItensComposicao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeItensComposicao.Properties.EditFormat.FormatString = "N00";
            this.edtQuantidadeItensComposicao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeItensComposicao.Properties.Mask.EditMask = "N00";
            this.edtQuantidadeItensComposicao.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.edtQuantidadeItensComposicao.Size = new System.Drawing.Size(17, 20);
            this.edtQuantidadeItensComposicao.StyleController = this.styleController;
            this.edtQuantidadeItensComposicao.TabIndex = 8;
            // 
            // edtNomeDif
            // 
            this.edtNomeDif.Location = new System.Drawing.Point(97, 141);
            this.edtNomeDif.Name = "edtNomeDif";
            this.edtNomeDif.Properties.MaxLength = 50;
            this.edtNomeDif.Size = new System.Drawing.Size(378, 20);
            this.edtNomeDif.StyleController = this.styleController;
            this.edtNomeDif.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(34, 144);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Nome Dif. : ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(32, 197);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Plataforma :";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(266, 170);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 10004;
            this.labelControl3.Text = "Cor Fonte:";
            // 
            // edtCorMonitorProducao
            // 
            this.edtCorMonitorProducao.EditValue = System.Drawing.Color.Empty;
            this.edtCorMonitorProducao.Location = new System.Drawing.Point(324, 167);
            this.edtCorMonitorProducao.Name = "edtCorMonitorProducao";
            this.edtCorMonitorProducao.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtCorMonitorProducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtCorMonitorProducao.Size = new System.Drawing.Size(151, 20);
            this.edtCorMonitorProducao.StyleController = this.styleController;
            this.edtCorMonitorProducao.TabIndex = 10005;
            this.edtCorMonitorProducao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCorMonitorProducao_ButtonClick);
            // 
            // lblCorDestaque
            // 
            this.lblCorDestaque.Location = new System.Drawing.Point(33, 170);
            this.lblCorDestaque.Name = "lblCorDestaque";
            this.lblCorDestaque.Size = new System.Drawing.Size(54, 13);
            this.lblCorDestaque.TabIndex = 10002;
            this.lblCorDestaque.Text = "Cor Fundo:";
            // 
            // edtBackgroundMonitorProducao
            // 
            this.edtBackgroundMonitorProducao.EditValue = System.Drawing.Color.Empty;
            this.edtBackgroundMonitorProducao.Location = new System.Drawing.Point(97, 167);
            this.edtBackgroundMonitorProducao.Name = "edtBackgroundMonitorProducao";
            this.edtBackgroundMonitorProducao.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.edtBackgroundMonitorProducao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtBackgroundMonitorProducao.Size = new System.Drawing.Size(151, 20);
            this.edtBackgroundMonitorProducao.StyleController = this.styleController;
            this.edtBackgroundMonitorProducao.TabIndex = 10003;
            this.edtBackgroundMonitorProducao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBackgroundMonitorProducao_ButtonClick);
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(97, 194);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(151, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManGrupos3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(483, 258);
            this.Controls.Add(this.cbbPlataforma);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtCorMonitorProducao);
            this.Controls.Add(this.lblCorDestaque);
            this.Controls.Add(this.edtBackgroundMonitorProducao);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.edtNomeDif);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblQuantidadeItensComposicao);
            this.Controls.Add(this.edtQuantidadeItensComposicao);
            this.Controls.Add(this.lblComplemento);
            this.Controls.Add(this.edtComplemento);
            this.Controls.Add(this.edtReduzido);
            this.Controls.Add(this.lblReduzido);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManGrupos3";
            this.Text = "Grupos 3";
            this.Shown += new System.EventHandler(this.FormManGrupos3_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.lblReduzido, 0);
            this.Controls.SetChildIndex(this.edtReduzido, 0);
            this.Controls.SetChildIndex(this.edtComplemento, 0);
            this.Controls.SetChildIndex(this.lblComplemento, 0);
            this.Controls.SetChildIndex(this.edtQuantidadeItensComposicao, 0);
            this.Controls.SetChildIndex(this.lblQuantidadeItensComposicao, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtNomeDif, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edtBackgroundMonitorProducao, 0);
            this.Controls.SetChildIndex(this.lblCorDestaque, 0);
            this.Controls.SetChildIndex(this.edtCorMonitorProducao, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.cbbPlataforma, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeItensComposicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeDif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorMonitorProducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackgroundMonitorProducao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
