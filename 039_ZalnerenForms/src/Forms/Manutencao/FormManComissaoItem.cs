/*
 * Edits one ComissaoItem record in a FormMan dialog. The constructor binds a new entity to the
 * editors through bsComissaoItem, and LoadKey swaps in the stored row. The item and range combos
 * never write back through their bindings, so their Leave and button handlers put the chosen Itens
 * or ComissaoAcrDesc on the entity by hand. ValidateBeforeSave caps the percentage at 100. Save
 * inserts when Handle is zero and updates otherwise, and AfterPersist returns that Handle.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.Lookup;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManComissaoItem : FormMan
    {
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        protected DevExpress.XtraEditors.SpinEdit edtValorComissao;
        private DevExpress.XtraEditors.LabelControl lblPercComissao;
        public System.Windows.Forms.BindingSource bsComissaoItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFaixaAcr;
        private DevExpress.XtraEditors.LabelControl lblFaixa;

        /// <summary>
        /// Copied to CtitHandle only on insert; an update leaves the stored parent as loaded.
        /// </summary>
        public ComissaoTabItem comissaotabItem { get; set; }

        private System.ComponentModel.IContainer components = null;
        public FormManComissaoItem()
            : base()
        {
            InitializeComponent();
            bsComissaoItem.DataSource = new ComissaoItem();

            // With update mode Never, typed text never reaches IteHandle; lkpItem_Leave assigns
            // it.
            lkpItem.DataBindings.Add("EditValue", bsComissaoItem, "IteHandle.Codigo_Descricao", true,System.Windows.Forms.DataSourceUpdateMode.Never);

            edtValorComissao.DataBindings.Add("EditValue", bsComissaoItem, "Comissao");
            lkpFaixaAcr.DataBindings.Add("EditValue", bsComissaoItem, "CadHandle.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtValorComissao, ValidationRuleNotEmpty);

        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed as int, so a boxed value of another type throws
            // InvalidCastException.
            bsComissaoItem.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoItem>((int)value);
        }

        protected override bool ValidateBeforeSave()
        {
            // Convert.ToDecimal turns a null EditValue into 0. For example, 100 passes and 100.01
            // is rejected.
            if (Convert.ToDecimal(edtValorComissao.EditValue) > 100)
            {
                ControlMessage.ShowMessage("Não é permitido informar percentual de comissão superior a 100% .");
                if (edtValorComissao.CanFocus)
                    edtValorComissao.Focus();
                return false;
            }
            else
                return true;
        }

        protected override bool Save()
        {
            if ((bsComissaoItem.DataSource as ComissaoItem).Handle == 0)
            {
                // The handle is generated before the insert, so the entity already carries its key
                // when it is written.
                try
                {
                    (bsComissaoItem.DataSource as ComissaoItem).Handle = new HandleBLL().GeraHandle("Comissao_Item", 1);
                    (bsComissaoItem.DataSource as ComissaoItem).CtitHandle = comissaotabItem;

                    new EntityManagerBLL().InsertAutoTransaction(bsComissaoItem.DataSource);
                }
                catch (Exception)
                {

                    (bsComissaoItem.DataSource as ComissaoItem).Handle = 0;
                    // Handle goes back to 0 before rethrowing, so the next Save takes the insert
                    // path again and draws a fresh handle.
                    throw;
                }

            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsComissaoItem.DataSource, (bsComissaoItem.DataSource as ComissaoItem).Handle);

            return true;
        }

        protected override object AfterPersist()
        {
            // After an insert this is the newly generated handle.
            return (bsComissaoItem.DataSource as ComissaoItem).Handle;
        }

        private void lkpItem_Leave(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                // Resolves the typed text to an item. When nothing matches, IteHandle keeps its
                // previous value.
                Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");
                if (item != null)
                {
                    lkpItem.Text = item.Codigo_Descricao;
                    ComissaoItem CI = (ComissaoItem)bsComissaoItem.DataSource;
                    CI.IteHandle = item;

                }
            }
        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesItens pesq = new FormPesItens())
                {
                    pesq.ShowDialog();
                    // Only the text is set here. Focus returns to lkpItem, and the entity is
                    // updated by lkpItem_Leave once focus moves on.
                    object value = !pesq.donotlookup ? pesq.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null)
                        lkpItem.Text = value != null ? value.ToString() : string.Empty;
                }
                lkpItem.Focus();
            }
        }

        private void lkpFaixaAcr_Leave(object sender, EventArgs e)
        {
            if (lkpFaixaAcr.Enabled && !lkpFaixaAcr.Properties.ReadOnly)
            {
                ComissaoAcrDesc item = LookupComissaoFaixaGrupos.LookupComissaoFaixaGrupo<ComissaoAcrDesc>(lkpFaixaAcr, "Handle_Descricao");
                if (item != null)
                {
                    lkpFaixaAcr.Text = item.Handle_Descricao;
                    ComissaoItem CI = (ComissaoItem)bsComissaoItem.DataSource;
                    CI.CadHandle = item;
                }
            }
        }

        private void lkpFaixaAcr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesComissaoAcresDesc pesq = new FormPesComissaoAcresDesc())
                {
                    pesq.ShowDialog();
                    // The search returns the handle column, and lkpFaixaAcr_Leave later resolves
                    // that text to a ComissaoAcrDesc.
                    object value = !pesq.donotlookup ? pesq.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                        lkpFaixaAcr.Text = value != null ? value.ToString() : "";
                }
                lkpFaixaAcr.Focus();
            }
            // Both the editor and CadHandle are cleared, because the Never binding would not push
            // the null back to the entity.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpFaixaAcr.EditValue = null;
                (bsComissaoItem.DataSource as ComissaoItem).CadHandle = null;
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsComissaoItem = new System.Windows.Forms.BindingSource(this.components);
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtValorComissao = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercComissao = new DevExpress.XtraEditors.LabelControl();
            this.lkpFaixaAcr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFaixa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(303, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(383, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 124);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(468, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 126);
            this.panelControlBarra.Size = new System.Drawing.Size(468, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(468, 28);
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
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(120, 39);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(333, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 43);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item : ";
            // 
            // edtValorComissao
            // 
            this.edtValorComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorComissao.Location = new System.Drawing.Point(120, 65);
            this.edtValorComissao.Name = "edtValorComissao";
            this.edtValorComissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorComissao.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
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
            this.edtValorComissao.Size = new System.Drawing.Size(110, 20);
            this.edtValorComissao.StyleController = this.styleController;
            this.edtValorComissao.TabIndex = 3;
            // 
            // lblPercComissao
            // 
            this.lblPercComissao.Location = new System.Drawing.Point(12, 69);
            this.lblPercComissao.Name = "lblPercComissao";
            this.lblPercComissao.Size = new System.Drawing.Size(69, 13);
            this.lblPercComissao.TabIndex = 2;
            this.lblPercComissao.Text = "% Comissão : ";
            // 
            // lkpFaixaAcr
            // 
            this.lkpFaixaAcr.Location = new System.Drawing.Point(120, 91);
            this.lkpFaixaAcr.Name = "lkpFaixaAcr";
            this.lkpFaixaAcr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "", null, null, true)});
            this.lkpFaixaAcr.Size = new System.Drawing.Size(333, 20);
            this.lkpFaixaAcr.StyleController = this.styleController;
            this.lkpFaixaAcr.TabIndex = 5;
            this.lkpFaixaAcr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFaixaAcr_ButtonClick);
            this.lkpFaixaAcr.Leave += new System.EventHandler(this.lkpFaixaAcr_Leave);
            // 
            // lblFaixa
            // 
            this.lblFaixa.Location = new System.Drawing.Point(12, 95);
            this.lblFaixa.Name = "lblFaixa";
            this.lblFaixa.Size = new System.Drawing.Size(101, 13);
            this.lblFaixa.TabIndex = 4;
            this.lblFaixa.Text = "Faixa Acr.Desconto :";
            // 
            // FormManComissaoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(468, 162);
            this.Controls.Add(this.lkpFaixaAcr);
            this.Controls.Add(this.lblFaixa);
            this.Controls.Add(this.lblPercComissao);
            this.Controls.Add(this.edtValorComissao);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Name = "FormManComissaoItem";
            this.nameForm = "FormMan";
            this.Text = "Comissão Item";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.edtValorComissao, 0);
            this.Controls.SetChildIndex(this.lblPercComissao, 0);
            this.Controls.SetChildIndex(this.lblFaixa, 0);
            this.Controls.SetChildIndex(this.lkpFaixaAcr, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFaixaAcr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The components container holds bsComissaoItem, so disposing it releases the binding
        /// source before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
