/*
 * A form for editing one ComissaoGrupo1 record, which holds a commission percentage tied to a
 * Grupos1 group and a ComissaoAcrDesc range, kept in bsComissaoGrupo1. The constructor binds three
 * editors to an empty record and attaches validation rules, and LoadKey swaps in a stored record
 * by key. The two lookup editors display related entities but never write back through binding, so
 * their Leave and button handlers assign Gr1Handle and CadHandle on the record directly. Save
 * inserts when Handle is 0 and updates otherwise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Component;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManComissaoGrupo1 : Zalneren.Forms.FormMan
    {
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos1;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        protected DevExpress.XtraEditors.SpinEdit edtValorComissao;
        private System.Windows.Forms.Label lblComissao;
        private DevExpress.XtraEditors.LabelControl lblFaixa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFaixaAcr;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Its DataSource is always a single ComissaoGrupo1, which every handler casts back to.
        /// </summary>
        public System.Windows.Forms.BindingSource bsComissaoGrupo1;

        /// <summary>
        /// Copied into Ctg1Handle only when a new record is inserted; updates leave the stored
        /// parent as loaded.
        /// </summary>
        public ComissaoTabGrupo1 comissaoTabGrupo1 { get; set; }
        private System.ComponentModel.IContainer components = null;

        public FormManComissaoGrupo1()
        {
            InitializeComponent();

            // An empty record gives the bindings a target before any key is loaded; Save treats
            // its Handle of 0 as "new".
            bsComissaoGrupo1.DataSource = new ComissaoGrupo1();

            // Update mode Never makes this display-only, so typed text never reaches Gr1Handle;
            // lkpGrupos1_Leave and the Delete button set it instead.
            this.lkpGrupos1.DataBindings.Add("EditValue", bsComissaoGrupo1, "Gr1Handle.Handle_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // Default two-way binding, so the spin value is written straight into Comissao.
            this.edtValorComissao.DataBindings.Add("EditValue", bsComissaoGrupo1, "Comissao");
            this.lkpFaixaAcr.DataBindings.Add("EditValue", bsComissaoGrupo1, "CadHandle.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.dxValidationProvider.SetValidationRule(lkpGrupos1, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(lkpFaixaAcr, ValidationRuleNotEmpty);

        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, otherwise the cast throws; replacing DataSource rebinds
            // all three editors to the loaded record.
            bsComissaoGrupo1.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoGrupo1>((int)value);
        }

        protected override bool ValidateBeforeSave()
        {
            // A null EditValue converts to 0 and passes here. Example: 100 is accepted, 100.01
            // shows the message and blocks the save.
            if (Convert.ToDecimal(edtValorComissao.EditValue) > 100)
            {
                ControlMessage.ShowMessage("Não é permitido informar percentual de comissão superior a 100% .");
                if (edtValorComissao.CanFocus)
                    edtValorComissao.Focus();
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            // Handle 0 marks a record never inserted; any other value is updated in place under
            // that key.
            if ((bsComissaoGrupo1.DataSource as ComissaoGrupo1).Handle == 0)
            {
                try
                {
                    (bsComissaoGrupo1.DataSource as ComissaoGrupo1).Handle = new HandleBLL().GeraHandle("COMISSAO_GRUPO1", 1);
                    (bsComissaoGrupo1.DataSource as ComissaoGrupo1).Ctg1Handle = this.comissaoTabGrupo1;
                    // If the insert throws, the catch puts Handle back to 0, so a retried Save
                    // inserts again instead of updating a row that was never written.
                    new EntityManagerBLL().InsertAutoTransaction(bsComissaoGrupo1.DataSource as ComissaoGrupo1);
                }
                catch (Exception)
                {
                    (bsComissaoGrupo1.DataSource as ComissaoGrupo1).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComissaoGrupo1.DataSource as ComissaoGrupo1, (bsComissaoGrupo1.DataSource as ComissaoGrupo1).Handle);

            // Failures surface as rethrown exceptions, not as a false return.
            return true;

        }

        private void lkpGrupos1_Leave(object sender, EventArgs e)
        {
            // Lookup runs only while the editor is editable, so a disabled or read-only field
            // keeps the loaded relation.
            if (lkpGrupos1.Enabled && !lkpGrupos1.Properties.ReadOnly)
            {
                // When nothing matches, the record keeps its previous Gr1Handle while the editor
                // keeps the typed text.
                Grupos1 grupo1 = LookupGrupos.LookupGrupos1HandleNome<Grupos1>(lkpGrupos1, "Handle_Nome");
                if (grupo1 != null)
                {
                    // Replaces what was typed with the entity's stored Handle_Nome.
                    lkpGrupos1.Text = grupo1.Handle_Nome;
                    ComissaoGrupo1 comissaoGrupo1 = (ComissaoGrupo1)bsComissaoGrupo1.DataSource;
                    comissaoGrupo1.Gr1Handle = grupo1;
                }
            }
        }

        private void lkpGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesGrupos1 form_pesquisa = new FormPesGrupos1())
                {
                    form_pesquisa.ShowDialog();
                    // The selected "handle" value goes into Text only when the dialog was not
                    // closed with donotlookup set.
                    object retorno_pesquisa = form_pesquisa.donotlookup == false ? form_pesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (retorno_pesquisa != null)
                        lkpGrupos1.Text = retorno_pesquisa != null ? retorno_pesquisa.ToString() : "";
                }
                // Focus returns here, so the next Leave turns the text placed above into a Grupos1
                // entity.
                lkpGrupos1.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Because the binding never writes back, clearing the editor alone would leave
                // Gr1Handle set, so both are cleared.
                lkpGrupos1.EditValue = null;
                (bsComissaoGrupo1.DataSource as ComissaoGrupo1).Gr1Handle = null;
            }
        }

        private void lkpFaixaAcr_Leave(object sender, EventArgs e)
        {
            if (this.lkpFaixaAcr.Enabled && !this.lkpFaixaAcr.Properties.ReadOnly)
            {
                // Same flow as lkpGrupos1_Leave, resolving the text into a ComissaoAcrDesc for
                // CadHandle.
                ComissaoAcrDesc comissaoAcrDesc = LookupComissaoFaixaGrupos.LookupComissaoFaixaGrupo<ComissaoAcrDesc>(lkpFaixaAcr, "Handle_Descricao");
                if (comissaoAcrDesc != null)
                {
                    this.lkpFaixaAcr.Text = comissaoAcrDesc.Handle_Descricao;
                    ComissaoGrupo1 comissaoTabGrupo = (ComissaoGrupo1)bsComissaoGrupo1.DataSource;
                    comissaoTabGrupo.CadHandle = comissaoAcrDesc;
                }
            }

        }

        private void lkpFaixaAcr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesComissaoAcresDesc form_pesquisa = new FormPesComissaoAcresDesc())
                {
                    form_pesquisa.ShowDialog();
                    // As with the group search, only a handle chosen without donotlookup is copied
                    // into the editor text.
                    object retorno_pesquisa = form_pesquisa.donotlookup == false ? form_pesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (retorno_pesquisa != null)
                        this.lkpFaixaAcr.Text = retorno_pesquisa != null ? retorno_pesquisa.ToString() : "";
                }
                this.lkpFaixaAcr.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clears the display and CadHandle together, since the binding never writes back.
                this.lkpFaixaAcr.EditValue = null;
                (bsComissaoGrupo1.DataSource as ComissaoGrupo1).CadHandle = null;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns bsComissaoGrupo1, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls; both lookups get Ellipsis (F5) and Delete (Delete key) buttons
        /// that the ButtonClick handlers react to.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpGrupos1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorComissao = new DevExpress.XtraEditors.SpinEdit();
            this.lblComissao = new System.Windows.Forms.Label();
            this.lblFaixa = new DevExpress.XtraEditors.LabelControl();
            this.lkpFaixaAcr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bsComissaoGrupo1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(277, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(357, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 123);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(442, 2);
            this.panelControlLinhaBottom.TabIndex = 7;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 125);
            this.panelControlBarra.Size = new System.Drawing.Size(442, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(442, 28);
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
            // lkpGrupos1
            // 
            this.lkpGrupos1.Location = new System.Drawing.Point(122, 43);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpGrupos1.Size = new System.Drawing.Size(308, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 1;
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            this.lkpGrupos1.Leave += new System.EventHandler(this.lkpGrupos1_Leave);
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(12, 46);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 1 :";
            // 
            // edtValorComissao
            // 
            this.edtValorComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorComissao.Location = new System.Drawing.Point(122, 69);
            this.edtValorComissao.Name = "edtValorComissao";
            this.edtValorComissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorComissao.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtValorComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissao.Properties.EditFormat.FormatString = "N02";
            this.edtValorComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorComissao.Properties.Mask.EditMask = "N02";
            this.edtValorComissao.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorComissao.Size = new System.Drawing.Size(100, 20);
            this.edtValorComissao.StyleController = this.styleController;
            this.edtValorComissao.TabIndex = 3;
            // 
            // lblComissao
            // 
            this.lblComissao.AutoSize = true;
            this.lblComissao.Location = new System.Drawing.Point(9, 72);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Size = new System.Drawing.Size(59, 13);
            this.lblComissao.TabIndex = 2;
            this.lblComissao.Text = "Comissão :";
            // 
            // lblFaixa
            // 
            this.lblFaixa.Location = new System.Drawing.Point(12, 98);
            this.lblFaixa.Name = "lblFaixa";
            this.lblFaixa.Size = new System.Drawing.Size(101, 13);
            this.lblFaixa.TabIndex = 5;
            this.lblFaixa.Text = "Faixa Acr.Desconto :";
            // 
            // lkpFaixaAcr
            // 
            this.lkpFaixaAcr.Location = new System.Drawing.Point(122, 95);
            this.lkpFaixaAcr.Name = "lkpFaixaAcr";
            this.lkpFaixaAcr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
            this.lkpFaixaAcr.Size = new System.Drawing.Size(308, 20);
            this.lkpFaixaAcr.StyleController = this.styleController;
            this.lkpFaixaAcr.TabIndex = 6;
            this.lkpFaixaAcr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFaixaAcr_ButtonClick);
            this.lkpFaixaAcr.Leave += new System.EventHandler(this.lkpFaixaAcr_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(228, 72);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(11, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "%";
            // 
            // FormManComissaoGrupo1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 161);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lkpFaixaAcr);
            this.Controls.Add(this.lblFaixa);
            this.Controls.Add(this.edtValorComissao);
            this.Controls.Add(this.lblComissao);
            this.Controls.Add(this.lkpGrupos1);
            this.Controls.Add(this.lblGrupo1);
            this.Name = "FormManComissaoGrupo1";
            this.nameForm = "FormMan";
            this.Text = "Tabela de Comissões do Grupo 1";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblGrupo1, 0);
            this.Controls.SetChildIndex(this.lkpGrupos1, 0);
            this.Controls.SetChildIndex(this.lblComissao, 0);
            this.Controls.SetChildIndex(this.edtValorComissao, 0);
            this.Controls.SetChildIndex(this.lblFaixa, 0);
            this.Controls.SetChildIndex(this.lkpFaixaAcr, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
