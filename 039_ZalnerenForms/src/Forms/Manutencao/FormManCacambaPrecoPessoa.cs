/*
 * A maintenance form that edits one per-customer price record for a Cacamba item. The constructor
 * binds a BindingSource holding a new record to the three editors and attaches validation rules.
 * LoadKey swaps in a stored record. Leaving the lookup copies the chosen item and its base price
 * into the record. Save stamps pessoa and the insert or alteration audit fields, then persists the
 * record, so pessoa must be set before Save runs.
 */
using System;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManCacambaPrecoPessoa : FormMan
    {
        #region Fields

        private DevExpress.XtraEditors.GroupControl gpbProduto;
        protected DevExpress.XtraEditors.LabelControl lblItem;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCacamba;
        private DevExpress.XtraEditors.GroupControl gpbPreco;
        protected DevExpress.XtraEditors.SpinEdit edtValorPes;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private System.Windows.Forms.BindingSource bsCacambaPrecoPes;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors

        public FormManCacambaPrecoPessoa()
        {
            InitializeComponent();
            // A blank record gives the bindings a source before LoadKey runs; when LoadKey
            // replaces DataSource, the bound editors follow it.
            this.bsCacambaPrecoPes.DataSource = new CacambaPrecoPessoa();
            // With DataSourceUpdateMode.Never, typed combo text never writes back to
            // CacambaHandle; only lkpCacamba_Leave changes the record's item.
            this.lkpCacamba.DataBindings.Add("EditValue", this.bsCacambaPrecoPes, "CacambaHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            this.edtValor.DataBindings.Add("EditValue", this.bsCacambaPrecoPes, "VlrCacamba");
            this.edtValorPes.DataBindings.Add("EditValue", this.bsCacambaPrecoPes, "VlrPessoa");

            this.dxValidationProvider.SetValidationRule(this.edtValorPes, this.ValidationRuleGreaterZero);
            this.dxValidationProvider.SetValidationRule(this.lkpCacamba, this.ValidationRuleNotSelected);
        }
        #endregion

        #region Properties

        public Pessoas pessoa { get; set; }
        #endregion

        #region Methods

        protected override void LoadKey(object value)
        {
            // The key is unboxed straight to int, so a key of any other boxed type throws
            // InvalidCastException.
            this.bsCacambaPrecoPes.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CacambaPrecoPessoa>((int)value);
        }
        protected override bool Save()
        {
            (bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).PesHandle = this.pessoa;
            // A Handle of 0 marks a record not yet stored, so it gets the insert fields; otherwise
            // the alteration fields are set. Date and time are stored in separate fields.
            if ((bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).Handle == 0)
            {
                (bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).IUsu = GlobalUsuario.Usuario.Login;
                (bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).AUsu = GlobalUsuario.Usuario.Login;
                (bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsCacambaPrecoPes.DataSource as CacambaPrecoPessoa).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            // True is returned once the save call returns; a failure surfaces only as an exception
            // from that call.
            new EntityManagerBLL().SaveAutoTransaction(bsCacambaPrecoPes.DataSource);
            return true;
        }
        #endregion

        #region Form Events

        private void lkpCacamba_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Glyph button, which also has the F5 shortcut, opens the search; the Combo
            // button is ignored here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (var frm = new FormPesCacamba())
                {
                    frm.ShowDialog();
                    var obj = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                    if (obj != null)
                        this.lkpCacamba.Text = obj.ToString();
                }
                // Focus returns to the combo, so its Leave handler resolves the chosen handle once
                // the user moves on.
                this.lkpCacamba.Focus();
            }
        }
        private void lkpCacamba_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only lookup is skipped, so leaving it never rewrites the record.
            if (lkpCacamba.Enabled && !lkpCacamba.Properties.ReadOnly)
            {
                // When no match is found, the record keeps its previous item and price.
                var cacamba = new LookupCacamba().LookupCacambas<Cacamba>(lkpCacamba, "Handle_Descricao");
                if (cacamba != null)
                {
                    lkpCacamba.Text = cacamba.Handle_Descricao;
                    var cacambaPreco = (CacambaPrecoPessoa)bsCacambaPrecoPes.DataSource;
                    cacambaPreco.CacambaHandle = cacamba;
                    cacambaPreco.VlrCacamba = cacamba.Preco; // Repassa o Valor da Caçamba
                    // edtValor is read-only, so this lookup is the only place the base price
                    // changes.
                    edtValor.EditValue = cacamba.Preco; // Atualiza na Tela
                }
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both spin editors accept at most 999999999 and use the N02 format. edtValor is also
        /// read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gpbProduto = new DevExpress.XtraEditors.GroupControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpCacamba = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpbPreco = new DevExpress.XtraEditors.GroupControl();
            this.edtValorPes = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.bsCacambaPrecoPes = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbProduto)).BeginInit();
            this.gpbProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCacamba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPreco)).BeginInit();
            this.gpbPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCacambaPrecoPes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(292, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(372, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 151);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(457, 2);
            this.panelControlLinhaBottom.TabIndex = 2;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 153);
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
            // gpbProduto
            // 
            this.gpbProduto.Controls.Add(this.lblItem);
            this.gpbProduto.Controls.Add(this.lkpCacamba);
            this.gpbProduto.Location = new System.Drawing.Point(12, 34);
            this.gpbProduto.Name = "gpbProduto";
            this.gpbProduto.ShowCaption = false;
            this.gpbProduto.Size = new System.Drawing.Size(438, 44);
            this.gpbProduto.TabIndex = 0;
            this.gpbProduto.TabStop = true;
            this.gpbProduto.Text = "Produto";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(11, 17);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(51, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Caçamba :";
            // 
            // lkpCacamba
            // 
            this.lkpCacamba.Location = new System.Drawing.Point(62, 14);
            this.lkpCacamba.Name = "lkpCacamba";
            this.lkpCacamba.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpCacamba.Size = new System.Drawing.Size(364, 20);
            this.lkpCacamba.StyleController = this.styleController;
            this.lkpCacamba.TabIndex = 1;
            this.lkpCacamba.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCacamba_ButtonClick);
            this.lkpCacamba.Leave += new System.EventHandler(this.lkpCacamba_Leave);
            // 
            // gpbPreco
            // 
            this.gpbPreco.Controls.Add(this.edtValorPes);
            this.gpbPreco.Controls.Add(this.labelControl2);
            this.gpbPreco.Controls.Add(this.labelControl1);
            this.gpbPreco.Controls.Add(this.edtValor);
            this.gpbPreco.Location = new System.Drawing.Point(12, 86);
            this.gpbPreco.Name = "gpbPreco";
            this.gpbPreco.Size = new System.Drawing.Size(438, 59);
            this.gpbPreco.TabIndex = 1;
            this.gpbPreco.TabStop = true;
            this.gpbPreco.Text = "Preço";
            // 
            // edtValorPes
            // 
            this.edtValorPes.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtValorPes.Location = new System.Drawing.Point(315, 31);
            this.edtValorPes.Name = "edtValorPes";
            this.edtValorPes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtValorPes.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorPes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPes.Properties.EditFormat.FormatString = "N02";
            this.edtValorPes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorPes.Properties.Mask.EditMask = "N02";
            this.edtValorPes.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorPes.Size = new System.Drawing.Size(111, 20);
            this.edtValorPes.StyleController = this.styleController;
            this.edtValorPes.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(242, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Diferenciado :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Original :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(62, 31);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(111, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 1;
            this.edtValor.TabStop = false;
            // 
            // FormManCacambaPrecoPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(457, 189);
            this.Controls.Add(this.gpbProduto);
            this.Controls.Add(this.gpbPreco);
            this.Name = "FormManCacambaPrecoPessoa";
            this.Text = "Caçamba Preço Pessoa.";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.gpbPreco, 0);
            this.Controls.SetChildIndex(this.gpbProduto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbProduto)).EndInit();
            this.gpbProduto.ResumeLayout(false);
            this.gpbProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCacamba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbPreco)).EndInit();
            this.gpbPreco.ResumeLayout(false);
            this.gpbPreco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCacambaPrecoPes)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
