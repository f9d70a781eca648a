/*
 * Edits one Grupos1 record held as the DataSource of bsGrupos1, whose properties are two-way bound
 * to the editors. The constructor starts with a blank record and LoadKey swaps in a stored one.
 * Save inserts when Handle is 0 and updates otherwise, then runs SyncGrupo1 if the
 * PedidosWhatsAppLiberado licence flag is set. AfterPersist hands back the record's handle. On
 * insert, the Shown handler can prefill the code, and the platform text is chosen through a
 * multi-select dialog.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManGrupos1 : FormMan
    {
        private LabelControl labelControl1;
        private TextEdit edtCodigo;
        private LabelControl labelControl2;
        private TextEdit edtNome;
        private LabelControl labelControl3;
        private TextEdit edtReduzido;
        private LabelControl labelControl4;
        private ComboBoxEdit cbbTipo;
        private BindingSource bsGrupos1;
        private LabelControl labelControl6;
        private LookUpEdit lkpSpedTipoItem;
        private LabelControl lblSpedTipoItem;
        private ButtonEdit cbbPlataforma;
        private IContainer components = null;
        public FormManGrupos1()
        {
            InitializeComponent();
            // A fresh Grupos1 gives the bindings below a record to bind to; Save treats its Handle
            // of 0 as a new row.
            bsGrupos1.DataSource = new Grupos1();
            edtCodigo.DataBindings.Add("EditValue", bsGrupos1, "Codigo");
            edtNome.DataBindings.Add("EditValue", bsGrupos1, "Nome");
            edtReduzido.DataBindings.Add("EditValue", bsGrupos1, "Reduzido");
            cbbTipo.DataBindings.Add("Text", bsGrupos1, "Tipo");
            cbbPlataforma.DataBindings.Add("Text", bsGrupos1, "Plataforma");
            lkpSpedTipoItem.DataBindings.Add("EditValue", bsGrupos1, "SpedTipoItem");
            lkpSpedTipoItem.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByHandle("SPED_TIPO_ITEM"), "Descricao", "Valor");
            // Only code, name and type are required; Reduzido, platform and the SPED item type may
            // be left empty.
            dxValidationProvider.SetValidationRule(edtCodigo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cbbTipo, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // value must box an int, or the cast throws; replacing the DataSource rebinds every
            // editor to the loaded record.
            Grupos1 grupos = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Grupos1>((int)value);
            bsGrupos1.DataSource = grupos;
        }

        protected override bool Save()
        {
            // A Handle of 0 means the record has not been stored yet.
            if ((bsGrupos1.DataSource as Grupos1).Handle == 0)
            {
                // The handle is assigned before the insert. If the insert fails, it is reset to 0
                // and the exception is rethrown, so a later Save retries as an insert rather than
                // updating a row that was never written.
                try
                {
                    (bsGrupos1.DataSource as Grupos1).Handle = new HandleBLL().GeraHandle("Grupos1", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsGrupos1.DataSource as Grupos1);
                }
                catch (Exception)
                {
                    (bsGrupos1.DataSource as Grupos1).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsGrupos1.DataSource as Grupos1, (bsGrupos1.DataSource as Grupos1).Handle);

            // Sync runs only after the record is stored. A failed sync only shows its message and
            // Save still returns true, so the saved record stands.
            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
            {
                var sync = new SyncGrupo1();
                var ret = sync.Executar(bsGrupos1.DataSource as Grupos1);
                if (!ret.IsValid)
                    ControlMessage.ShowMessage(ret.Message);
            }

            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert, this is the handle generated in Save.
            return (bsGrupos1.DataSource as Grupos1).Handle;
        }

        private string GetUltimoCodGrupos1(short codTam)
        {
            GruposBLL gruposBLL = new GruposBLL();

            return gruposBLL.GetUltimoCodGrupos1(codTam);
        }

        private void FormManGrupos1_Shown(object sender, EventArgs e)
        {
            // The code is prefilled only when inserting and only when Gr1Codnum is 1; TamGr1 is
            // passed as the code size.
            if (this.Operation == OperationForm.Insert)
            {
                if (GlobalConfig.Config.Gr1Codnum == 1)
                {
                    (bsGrupos1.DataSource as Grupos1).Codigo = GetUltimoCodGrupos1(GlobalConfig.Config.TamGr1);
                    // The editor is assigned as well so the displayed code matches the value
                    // written to the entity.
                    edtCodigo.EditValue = (bsGrupos1.DataSource as Grupos1).Codigo;
                }
            }
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            // The dialog gets the current platform text as its preselection. On OK, its result
            // replaces the text, which the binding carries into Plataforma. On any other result,
            // the text is left unchanged.
            using (FormUtilCheckSelecao formSelecao = new FormUtilCheckSelecao())
            {
                formSelecao.Tipo = typeof(PlataformaDTO);
                formSelecao._lista = new ListaPlataforma().GetPlataformas();
                formSelecao._display = "Nome";
                formSelecao._value = "Reduzido";
                formSelecao._value_Selecionados = cbbPlataforma.Text;
                formSelecao.ShowDialog();

                if (formSelecao.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = formSelecao._value_Selecionados;
            }
        }

        #region "Windows Form Designer generated code"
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManGrupos1));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsGrupos1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lkpSpedTipoItem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSpedTipoItem = new DevExpress.XtraEditors.LabelControl();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSpedTipoItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(292, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(372, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 167);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(457, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 169);
            this.panelControlBarra.Size = new System.Drawing.Size(457, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(457, 28);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Código : ";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(109, 35);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.MaxLength = 10;
            this.edtCodigo.Size = new System.Drawing.Size(69, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(34, 63);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Nome : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(109, 60);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 50;
            this.edtNome.Size = new System.Drawing.Size(331, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 89);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Reduzido : ";
            // 
            // edtReduzido
            // 
            this.edtReduzido.Location = new System.Drawing.Point(109, 87);
            this.edtReduzido.Name = "edtReduzido";
            this.edtReduzido.Properties.MaxLength = 10;
            this.edtReduzido.Size = new System.Drawing.Size(147, 20);
            this.edtReduzido.StyleController = this.styleController;
            this.edtReduzido.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(275, 89);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Tipo : ";
            // 
            // cbbTipo
            // 
            this.cbbTipo.EditValue = "Produto";
            this.cbbTipo.Location = new System.Drawing.Point(311, 86);
            this.cbbTipo.Name = "cbbTipo";
            this.cbbTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipo.Properties.Items.AddRange(new object[] {
            "Produto",
            "Serviço",
            "Matéria Prima",
            "Combo"});
            this.cbbTipo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipo.Size = new System.Drawing.Size(129, 20);
            this.cbbTipo.StyleController = this.styleController;
            this.cbbTipo.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 114);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(59, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Plataforma :";
            // 
            // lkpSpedTipoItem
            // 
            this.lkpSpedTipoItem.Location = new System.Drawing.Point(109, 137);
            this.lkpSpedTipoItem.Name = "lkpSpedTipoItem";
            this.lkpSpedTipoItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpSpedTipoItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpSpedTipoItem.Properties.DisplayMember = "Descricao";
            this.lkpSpedTipoItem.Properties.NullText = "";
            this.lkpSpedTipoItem.Properties.ShowHeader = false;
            this.lkpSpedTipoItem.Properties.ValueMember = "Codigo";
            this.lkpSpedTipoItem.Size = new System.Drawing.Size(331, 20);
            this.lkpSpedTipoItem.StyleController = this.styleController;
            this.lkpSpedTipoItem.TabIndex = 10003;
            this.lkpSpedTipoItem.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da oper" +
    "ação";
            this.lkpSpedTipoItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSpedTipoItem
            // 
            this.lblSpedTipoItem.Location = new System.Drawing.Point(12, 140);
            this.lblSpedTipoItem.Name = "lblSpedTipoItem";
            this.lblSpedTipoItem.Size = new System.Drawing.Size(91, 13);
            this.lblSpedTipoItem.TabIndex = 10002;
            this.lblSpedTipoItem.Text = "Tipo Item (SPED) : ";
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(109, 112);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10035;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManGrupos1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(457, 205);
            this.Controls.Add(this.cbbPlataforma);
            this.Controls.Add(this.lkpSpedTipoItem);
            this.Controls.Add(this.lblSpedTipoItem);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.cbbTipo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.edtReduzido);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.labelControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManGrupos1";
            this.Text = "Grupos 1";
            this.Shown += new System.EventHandler(this.FormManGrupos1_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.edtReduzido, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.cbbTipo, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.lblSpedTipoItem, 0);
            this.Controls.SetChildIndex(this.lkpSpedTipoItem, 0);
            this.Controls.SetChildIndex(this.cbbPlataforma, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSpedTipoItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
