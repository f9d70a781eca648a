/*
 * Edits one group-3 commission record held as a ComissaoGrupo3 in bsComissaoGrupo3. The
 * constructor binds three editors to that object, and LoadKey swaps in a stored record by its
 * integer key. Each lookup combo turns its typed text into a related entity when focus leaves it,
 * and its Plus button opens a search form that writes the chosen handle back as text.
 * ValidateBeforeSave caps the percentage at 100. Save inserts when Handle is 0, attaching
 * comissaoTabGrupo3, and updates otherwise.
 */
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Forms.Util.Lookup;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManComissaoGrupo3 : FormMan
    {
        private ComboBoxEdit lkpGrupos3;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        protected DevExpress.XtraEditors.SpinEdit edtValorComissao;
        private System.Windows.Forms.Label lblComissao;
        private DevExpress.XtraEditors.LabelControl lblFaixa;
        private ComboBoxEdit lkpFaixaAcr;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource bsComissaoGrupo3;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Parent table reference that Save copies into Ctg3Handle, only on insert, so the caller
        /// sets it before a new record is confirmed.
        /// </summary>
        public ComissaoTabGrupo3 comissaoTabGrupo3 { get; set; }

        public FormManComissaoGrupo3()
        {
            InitializeComponent();

            // An empty entity gives the bindings a target for a new record; LoadKey replaces it
            // when an existing record is opened.
            bsComissaoGrupo3.DataSource = new ComissaoGrupo3();

            // The two lookup bindings use DataSourceUpdateMode.Never, so typing never writes into
            // the entity; the Leave and ButtonClick handlers set Gr3Handle and CadHandle by hand,
            // and only Comissao is two-way.
            lkpGrupos3.DataBindings.Add("EditValue", bsComissaoGrupo3, "Gr3Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtValorComissao.DataBindings.Add("EditValue", bsComissaoGrupo3, "Comissao");
            lkpFaixaAcr.DataBindings.Add("EditValue", bsComissaoGrupo3, "CadHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);

            dxValidationProvider.SetValidationRule(lkpGrupos3, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(lkpFaixaAcr, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key must arrive as a boxed int; any other boxed type throws InvalidCastException
            // here.
            int entityValue = (int)value;

            // Assigning a new DataSource rebinds every editor to the loaded record, and later
            // handlers and Save act on this object.
            bsComissaoGrupo3.DataSource = new Zalneren.BLL.EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoGrupo3>(entityValue);
        }


        protected override bool ValidateBeforeSave()
        {
            // Convert.ToDecimal(null) returns 0, so an empty value passes this check and is left
            // to ValidationRuleGreaterZero; 100 passes, while 100.01 is rejected.
            if (Convert.ToDecimal(edtValorComissao.EditValue) > 100)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage("Não é permitido informar percentual de comissão superior a 100% .");

                if (edtValorComissao.CanFocus)
                    edtValorComissao.Focus();

                return false;
            }

            return true;

        }

        protected override bool Save()
        {
            // A Handle of 0 selects the insert path, which generates a handle from the
            // "COMISSAO_GRUPO3" sequence before writing.
            if ((bsComissaoGrupo3.DataSource as ComissaoGrupo3).Handle == 0)
            {
                //Inclusão
                try
                {
                    (bsComissaoGrupo3.DataSource as ComissaoGrupo3).Handle = new Zalneren.BLL.HandleBLL().GeraHandle("COMISSAO_GRUPO3", 1);

                    (bsComissaoGrupo3.DataSource as ComissaoGrupo3).Ctg3Handle = comissaoTabGrupo3;

                    new Zalneren.BLL.EntityManagerBLL().InsertAutoTransaction((bsComissaoGrupo3.DataSource as ComissaoGrupo3));
                }
                catch (Exception)
                {
                    (bsComissaoGrupo3.DataSource as ComissaoGrupo3).Handle = 0;
                    // Handle is reset to 0 before rethrowing, so a retried Save takes the insert
                    // path again instead of updating a row that was never written.
                    throw;
                }
            }
            else
            {
                //Alteração
                new Zalneren.BLL.EntityManagerBLL().UpdateAutoTransaction((bsComissaoGrupo3.DataSource as ComissaoGrupo3), (bsComissaoGrupo3.DataSource as ComissaoGrupo3).Handle);
            }
            return true;
        }

        private void lkpGrupos3_Leave(object sender, EventArgs e)
        {
            // Skipping resolution while the editor is disabled or read-only keeps a view-only
            // screen from changing the entity.
            if (lkpGrupos3.Enabled && !lkpGrupos3.Properties.ReadOnly)
            {
                //o retorno faz o dataBinding e faz o atributo entity ser igual ao datasource
                Grupos3 grupos3 = LookupGrupos.LookupGrupos3HandleNome<Grupos3>(lkpGrupos3, "Handle_Nome");


                // A null result leaves Gr3Handle as it was, so the earlier selection survives even
                // though the text changed.
                if (grupos3 != null)
                {
                    lkpGrupos3.Text = grupos3.Handle_Nome;

                    ComissaoGrupo3 comissaoGrupo3 = (ComissaoGrupo3)bsComissaoGrupo3.DataSource;
                    comissaoGrupo3.Gr3Handle = grupos3;
                }

            }
        }

        private void lkpGrupos3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The search form runs modally; a chosen row's "handle" becomes the combo text, and
            // the Leave handler resolves it once focus moves on.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                //abertura do formulario de pesquisa
                using (Pesquisa.FormPesGrupos3 formPesGrupos3 = new Pesquisa.FormPesGrupos3())
                {
                    formPesGrupos3.ShowDialog();

                    object value = (!formPesGrupos3.donotlookup) ? formPesGrupos3.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpGrupos3.Text = (value != null) ? value.ToString() : "";
                }

                // Focus returns to the combo so that the next departure fires Leave and binds the
                // picked group.
                this.lkpGrupos3.Focus();
            }

            // Delete clears both the text and the entity reference, because the one-way binding
            // would not carry the null back to the entity.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpGrupos3.EditValue = null;
                (bsComissaoGrupo3.DataSource as ComissaoGrupo3).Gr3Handle = null;
            }

        }

        private void lkpFaixaAcr_Leave(object sender, EventArgs e)
        {
            if (lkpFaixaAcr.Enabled && !lkpFaixaAcr.Properties.ReadOnly)
            {
                // This handler follows the same pattern as the group lookup, but it resolves the
                // discount range and assigns CadHandle.
                ComissaoAcrDesc comissaoAcrDesc = LookupComissaoFaixaGrupos.LookupComissaoFaixaGrupo<ComissaoAcrDesc>(lkpFaixaAcr, "Handle_Descricao");

                if (comissaoAcrDesc != null)
                {
                    lkpFaixaAcr.Text = comissaoAcrDesc.Handle_Descricao;

                    ComissaoGrupo3 comissaoGrupo3 = (ComissaoGrupo3)bsComissaoGrupo3.DataSource;
                    comissaoGrupo3.CadHandle = comissaoAcrDesc;
                }

            }
        }

        private void lkpFaixaAcr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Plus button, also bound to F5, searches the discount ranges and leaves
            // resolution of the chosen handle to lkpFaixaAcr_Leave.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                //abertura do formulario de pesquisa
                using (Pesquisa.FormPesComissaoAcresDesc formPesSit = new Pesquisa.FormPesComissaoAcresDesc())
                {
                    formPesSit.ShowDialog();

                    object value = (!formPesSit.donotlookup) ? formPesSit.GetValueSelectedByFieldName("handle") : null;

                    if (value != null)
                        lkpFaixaAcr.Text = (value != null) ? value.ToString() : "";
                }

                this.lkpFaixaAcr.Focus();
            }

            // This is triggered by the Delete button or Delete key, and it clears the range the
            // same way the group combo is cleared.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFaixaAcr.EditValue = null;
                (bsComissaoGrupo3.DataSource as ComissaoGrupo3).CadHandle = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns bsComissaoGrupo3, so the binding source is released along
                // with the form.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpGrupos3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorComissao = new DevExpress.XtraEditors.SpinEdit();
            this.lblComissao = new System.Windows.Forms.Label();
            this.lblFaixa = new DevExpress.XtraEditors.LabelControl();
            this.lkpFaixaAcr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsComissaoGrupo3 = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo3)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(281, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(361, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 128);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(446, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 130);
            this.panelControlBarra.Size = new System.Drawing.Size(446, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(446, 28);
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
            // lkpGrupos3
            // 
            this.lkpGrupos3.Location = new System.Drawing.Point(122, 43);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpGrupos3.Size = new System.Drawing.Size(308, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 1;
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            this.lkpGrupos3.Leave += new System.EventHandler(this.lkpGrupos3_Leave);
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(12, 47);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 3 :";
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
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
            this.lblComissao.Location = new System.Drawing.Point(9, 73);
            this.lblComissao.Name = "lblComissao";
            this.lblComissao.Size = new System.Drawing.Size(59, 13);
            this.lblComissao.TabIndex = 2;
            this.lblComissao.Text = "Comissão :";
            // 
            // lblFaixa
            // 
            this.lblFaixa.Location = new System.Drawing.Point(12, 99);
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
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
            // FormManComissaoGrupo3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(446, 166);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lkpFaixaAcr);
            this.Controls.Add(this.lblFaixa);
            this.Controls.Add(this.edtValorComissao);
            this.Controls.Add(this.lblComissao);
            this.Controls.Add(this.lkpGrupos3);
            this.Controls.Add(this.lblGrupo1);
            this.Name = "FormManComissaoGrupo3";
            this.nameForm = "FormMan";
            this.Text = "Tabela de Comissões do Grupo 3";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblGrupo1, 0);
            this.Controls.SetChildIndex(this.lkpGrupos3, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoGrupo3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
