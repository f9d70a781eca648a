/*
 * Edits a single ComissaoGrupo5 record on a form built on FormMan, and bsComissaoGrupo5 holds that
 * entity as the state every handler reads and writes. The constructor binds a blank entity, and
 * LoadKey swaps in a stored one. The two combo editors only display their related entities through
 * the binding, while their Leave and ButtonClick handlers assign or clear those entities on the
 * record directly. ValidateBeforeSave caps the commission, and Save inserts when Handle is 0 and
 * updates otherwise.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManComissaoGrupo5 : FormMan
    {
        private ComboBoxEdit lkpGrupos5;
        private LabelControl lblGrupo5;
        protected SpinEdit edtValorComissao;
        private Label lblComissao;
        private LabelControl lblFaixa;
        private ComboBoxEdit lkpFaixaAcr;
        private LabelControl labelControl2;
        public BindingSource bsComissaoGrupo5;

        /// <summary>
        /// Linked to the record only on insert in Save, so the caller must set it before a new
        /// record is saved; updates keep whatever link was loaded.
        /// </summary>
        public ComissaoTabGrupo5 comissaoTabGrupo5 { get; set; }

        private IContainer components = null;

        public FormManComissaoGrupo5()
        {
            InitializeComponent();
            bsComissaoGrupo5.DataSource = new ComissaoGrupo5();
            // DataSourceUpdateMode.Never makes the editor show the group's name without writing
            // typed text back; lkpGrupos5_Leave sets Cg5Handle instead.
            lkpGrupos5.DataBindings.Add("EditValue", bsComissaoGrupo5, "Cg5Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoGrupo5, "Comissao");
            lkpFaixaAcr.DataBindings.Add("EditValue", bsComissaoGrupo5, "CadHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // These rules are registered with the base form's dxValidationProvider; the upper
            // limit of 100 is checked separately in ValidateBeforeSave.
            dxValidationProvider.SetValidationRule(lkpGrupos5, this.ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorComissao, this.ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(lkpFaixaAcr, this.ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // Replacing DataSource rebinds every editor to the loaded record; the key arrives as
            // object and must unbox to int.
            bsComissaoGrupo5.DataSource = (new EntityManagerBLL()).LoadAbortarRegistroNaoExiste<ComissaoGrupo5>((int)(value));
        }

        protected override bool ValidateBeforeSave()
        {
            // Exactly 100 passes; 100.01 shows the message, moves focus to the editor and returns
            // false, so nothing is saved.
            if (Convert.ToDecimal(edtValorComissao.EditValue) > 100)
            {
                ControlMessage.ShowMessage("Não é permitido informar percentual de comissão superior a 100% .");
                if (edtValorComissao.CanFocus) edtValorComissao.Focus();
                return false;
            }
            return true;
        }
        protected override bool Save()
        {
            // A Handle of 0 marks a record that was never inserted; a loaded record keeps its
            // stored handle and takes the update path.
            if ((bsComissaoGrupo5.DataSource as ComissaoGrupo5).Handle == 0)
            {
                try
                {
                    (bsComissaoGrupo5.DataSource as ComissaoGrupo5).Handle = (new HandleBLL()).GeraHandle("COMISSAO_GRUPO5", 1);
                    (bsComissaoGrupo5.DataSource as ComissaoGrupo5).Ctg5Handle = comissaoTabGrupo5;
                    (new EntityManagerBLL()).InsertAutoTransaction(bsComissaoGrupo5.DataSource as ComissaoGrupo5);
                }
                catch (Exception)
                {
                    (bsComissaoGrupo5.DataSource as ComissaoGrupo5).Handle = 0;
                    // Resetting Handle to 0 before rethrowing keeps the next Save on the insert
                    // path, so it generates a new handle rather than updating a row that was never
                    // written.
                    throw;
                }
            }
            else (new EntityManagerBLL()).UpdateAutoTransaction(bsComissaoGrupo5.DataSource as ComissaoGrupo5, (bsComissaoGrupo5.DataSource as ComissaoGrupo5).Handle);
            return true;
        }

        private void lkpGrupos5_Leave(object sender, EventArgs e)
        {
            // Skipped when the editor is disabled or read-only, so a locked field never replaces
            // the record's group.
            if (lkpGrupos5.Enabled == true && lkpGrupos5.Properties.ReadOnly == false)
            {
                var lookupHandle = LookupGrupos.LookupGrupos5HandleNome<Grupos5>(lkpGrupos5, "Handle_Nome");
                // When the lookup finds nothing, the text and Cg5Handle stay as they were.
                if (lookupHandle != null)
                {
                    lkpGrupos5.Text = lookupHandle.Handle_Nome;
                    ComissaoGrupo5 comissaoGrupos5 = (ComissaoGrupo5)bsComissaoGrupo5.DataSource;
                    comissaoGrupos5.Cg5Handle = lookupHandle;
                }
            }
        }
        private void lkpGrupos5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                //busca lateral
                using (FormPesGrupos5 formPesquisa = new FormPesGrupos5())
                {
                    formPesquisa.ShowDialog();
                    // When donotlookup is set, the dialog yields null and the editor text is left
                    // unchanged.
                    var retorno = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpGrupos5.Text = retorno != null ? retorno.ToString() : "";
                }
                // Focus returns to the editor so that leaving it later runs lkpGrupos5_Leave,
                // which passes the editor to the lookup and sets Cg5Handle.
                lkpGrupos5.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Both the editor and Cg5Handle are cleared, because the Never binding would not
                // carry the empty value to the record.
                lkpGrupos5.EditValue = null;
                (bsComissaoGrupo5.DataSource as ComissaoGrupo5).Cg5Handle = null;
            }
        }
        private void lkpFaixaAcr_Leave(object sender, EventArgs e)
        {
            // Same guard and flow as lkpGrupos5_Leave, but the lookup resolves a ComissaoAcrDesc
            // into CadHandle.
            if (lkpFaixaAcr.Enabled == true && lkpFaixaAcr.Properties.ReadOnly == false)
            {
                Entity.ComissaoAcrDesc lookupHandle = LookupComissaoFaixaGrupos.LookupComissaoFaixaGrupo<Entity.ComissaoAcrDesc>(lkpFaixaAcr, "Handle_Descricao");
                if (lookupHandle != null)
                {
                    lkpFaixaAcr.Text = lookupHandle.Handle_Descricao;
                    ComissaoGrupo5 comissaoGrupos5 = (ComissaoGrupo5)bsComissaoGrupo5.DataSource;
                    comissaoGrupos5.CadHandle = lookupHandle;
                }
            }
        }
        private void lkpFaixaAcr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                //busca lateral
                using (FormPesComissaoAcresDesc formPesquisa = new FormPesComissaoAcresDesc())
                {
                    formPesquisa.ShowDialog();
                    var retorno = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("handle");
                    if (retorno != null)
                        lkpFaixaAcr.Text = retorno != null ? retorno.ToString() : "";
                }
                // Refocusing lets lkpFaixaAcr_Leave resolve the chosen value into CadHandle when
                // the user moves on.
                lkpFaixaAcr.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clears CadHandle directly, for the same reason as the group editor's Delete
                // button.
                lkpFaixaAcr.EditValue = null;
                (bsComissaoGrupo5.DataSource as ComissaoGrupo5).CadHandle = null;
            }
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
        /// Each lookup combo gets Plus and Delete buttons with F5 and Delete shortcuts, which are
        /// routed to its ButtonClick handler, plus a Leave handler that resolves its text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpGrupos5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo5 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorComissao = new DevExpress.XtraEditors.SpinEdit();
            this.lblComissao = new System.Windows.Forms.Label();
            this.lblFaixa = new DevExpress.XtraEditors.LabelControl();
            this.lkpFaixaAcr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.bsComissaoGrupo5 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo5)).BeginInit();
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
            // lkpGrupos5
            // 
            this.lkpGrupos5.Location = new System.Drawing.Point(122, 43);
            this.lkpGrupos5.Name = "lkpGrupos5";
            this.lkpGrupos5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject6, "", null, null, true)});
            this.lkpGrupos5.Size = new System.Drawing.Size(308, 20);
            this.lkpGrupos5.StyleController = this.styleController;
            this.lkpGrupos5.TabIndex = 1;
            this.lkpGrupos5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos5_ButtonClick);
            this.lkpGrupos5.Leave += new System.EventHandler(this.lkpGrupos5_Leave);
            // 
            // lblGrupo5
            // 
            this.lblGrupo5.Location = new System.Drawing.Point(12, 46);
            this.lblGrupo5.Name = "lblGrupo5";
            this.lblGrupo5.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo5.TabIndex = 0;
            this.lblGrupo5.Text = "Grupo 5 :";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, "", null, null, true)});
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
            // FormManComissaoGrupo5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 161);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lkpFaixaAcr);
            this.Controls.Add(this.lblFaixa);
            this.Controls.Add(this.edtValorComissao);
            this.Controls.Add(this.lblComissao);
            this.Controls.Add(this.lkpGrupos5);
            this.Controls.Add(this.lblGrupo5);
            this.Name = "FormManComissaoGrupo5";
            this.nameForm = "FormMan";
            this.Text = "Tabela de Comissões do Grupo 5";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblGrupo5, 0);
            this.Controls.SetChildIndex(this.lkpGrupos5, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
