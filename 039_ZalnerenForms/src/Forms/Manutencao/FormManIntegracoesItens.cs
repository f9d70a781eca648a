/*
 * Edits one IntegracoesItens record, which links a supplier code to an item and an integration.
 * The entity held in bsIntegracoesItens.DataSource is the shared state. The constructor seeds a
 * new one, LoadKey replaces it with a stored record, and SetCodigoFornecedor and the lookup
 * handlers write into it. The item and integration editors never write back through their
 * bindings, so only the Leave handlers, the Shown handler or Save put those references on the
 * entity. Save stamps insert or update audit fields, depending on whether Handle is zero, and then
 * persists the entity.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
   public class FormManIntegracoesItens : FormMan
    {
        #region Participants

        /// <summary>
        /// When set before the form is shown, the Shown handler locks the integration editor to
        /// this value, and Save assigns it to records being inserted.
        /// </summary>
        public Integracoes _integracao { get; set; }

        #endregion

        #region SetCodido

        public void SetCodigoFornecedor(string codigo)
        {
            // The same Copiar(15) result goes to both the editor and the entity, so the two agree
            // even before the binding pushes the editor value back.
            edtCodigoFornecedor.EditValue = codigo.Copiar(15);
            (bsIntegracoesItens.DataSource as IntegracoesItens).CodigoFornecedor = codigo.Copiar(15);
        }

        #endregion

        #region GetHandle

        /// <summary>
        /// Returns the item on the bound entity, as set by lkpItem_Leave or loaded by LoadKey.
        /// </summary>
        public Itens GetHandleItem => (bsIntegracoesItens.DataSource as IntegracoesItens).HandleItem;

        #endregion

        #region FormManIntegracoesItens constructor
        public FormManIntegracoesItens()
        {
            InitializeComponent();
            // The DataSource must exist before the bindings below are added, because they resolve
            // their property paths against it.
            bsIntegracoesItens.DataSource = new IntegracoesItens();
            this.edtCodigoFornecedor.DataBindings.Add(new Binding("EditValue", bsIntegracoesItens, "CodigoFornecedor"));
            // With DataSourceUpdateMode.Never, typing here only changes the displayed
            // Codigo_Descricao; lkpItem_Leave turns the text into an Itens and assigns it.
            this.lkpItem.DataBindings.Add(new Binding("EditValue", bsIntegracoesItens, "HandleItem.Codigo_Descricao", true, DataSourceUpdateMode.Never));
            this.lkpIntegracoes.DataBindings.Add(new Binding("EditValue", bsIntegracoesItens, "HandleIntegracao.Handle_Empresa", true, DataSourceUpdateMode.Never));
            this.dxValidationProvider.SetValidationRule(edtCodigoFornecedor, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(lkpIntegracoes, ValidationRuleNotEmpty);
        }
        #endregion

        #region LoadKey

        /// <summary>
        /// The key is cast to int, and the loaded entity replaces the new one, so every binding
        /// refreshes to the stored record.
        /// </summary>
        protected override void LoadKey(object value) =>
            bsIntegracoesItens.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<IntegracoesItens>((int)value);

        #endregion

        #region Save
        protected override bool Save()
        {
            // A Handle of zero marks a record that has not been persisted yet, so only insert
            // fields are stamped; otherwise only the update fields are.
            if ((bsIntegracoesItens.DataSource as IntegracoesItens).Handle == 0)
            {

                // Only on insert does _integracao override whatever integration the user chose; an
                // edited record keeps its stored integration.
                if (_integracao != null)
                    (bsIntegracoesItens.DataSource as IntegracoesItens).HandleIntegracao = _integracao;
                (bsIntegracoesItens.DataSource as IntegracoesItens).IUsuario = GlobalUsuario.Usuario.Login;
                (bsIntegracoesItens.DataSource as IntegracoesItens).IDataHora = DateTimeUtil.GetDataHoraAtual();
            }
            else
            {
                (bsIntegracoesItens.DataSource as IntegracoesItens).AUsuario = GlobalUsuario.Usuario.Login;
                (bsIntegracoesItens.DataSource as IntegracoesItens).ADataHora = DateTimeUtil.GetDataHoraAtual();
            }

            // Save returns true whenever SaveAutoTransaction returns normally.
            new EntityManagerBLL().SaveAutoTransaction(bsIntegracoesItens.DataSource);
            return true;
        }
        #endregion

        #region lkpItem ButtonClick
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Combo button (F5 shortcut) opens the search; the DropDown button is not
            // handled here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (var formPesquisa = new FormPesItens())
                {
                 formPesquisa._filtrarMateriaPrima = true;
                    formPesquisa.ShowDialog();

                    // The chosen code only fills the text; the entity is updated later, when Leave
                    // fires after the Focus call below.
                    var codigo = ((!formPesquisa.donotlookup) ? formPesquisa.GetValueSelectedByFieldName("codigo") : null);
                    if (codigo != null)
                        lkpItem.Text = codigo.ToString();
                }
                lkpItem.Focus();
            }
        }
        #endregion

        #region lkpItem Leave
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only editor is skipped, so it cannot overwrite the entity it
            // displays.
            if (lkpItem.Enabled == false || lkpItem.Properties.ReadOnly)
                return;

            // A null result clears both the entity's item and the text.
            var item = new LookupItem().LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "");
            (bsIntegracoesItens.DataSource as IntegracoesItens).HandleItem = item;
            lkpItem.Text = item != null ? item.Codigo_Descricao : "";
        }
        #endregion

        #region lkpIntegracoes Leave

        private void lkpIntegracoes_Leave(object sender, EventArgs e)
        {
            if (lkpIntegracoes.Enabled == false || lkpIntegracoes.Properties.ReadOnly)
                return;

            // The integration is resolved from the typed text by its Handle_Empresa, and a null
            // result clears the entity and the text alike.
            var integracoes = LookupIntegracoes.LookupIntegracoesHandleEmpresa<Integracoes>(lkpIntegracoes, "Handle_Empresa");
            (bsIntegracoesItens.DataSource as IntegracoesItens).HandleIntegracao = integracoes;
            lkpIntegracoes.Text = integracoes != null ? integracoes.Handle_Empresa : "";
        }

        #endregion

        #region lkpIntegracoes ButtonClick

        private void lkpIntegracoes_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            {
                using (var formPesquisa = new FormPesIntegracoes())
                {
                    formPesquisa.ShowDialog();

                    // The selected handle is written as text, then resolved by
                    // lkpIntegracoes_Leave once focus leaves.
                    var handle = ((!formPesquisa.donotlookup) ? formPesquisa.GetValueSelectedByFieldName("handle") : null);
                    if (handle != null)
                        lkpIntegracoes.Text = handle.ToString();
                }
                lkpIntegracoes.Focus();
            }
        }

        #endregion

        private void FormManIntegracoesItens_Shown(object sender, EventArgs e)
        {
            // Without a preset integration, the user picks one freely.
            if (_integracao == null) return;

            (bsIntegracoesItens.DataSource as IntegracoesItens).HandleIntegracao = _integracao;
            lkpIntegracoes.Text = _integracao != null ? _integracao.Handle_Empresa : "";

            // ReadOnly makes lkpIntegracoes_Leave return early, so the preset cannot be replaced;
            // both buttons and tab stop are turned off as well.
            this.lkpIntegracoes.Properties.ReadOnly = true;
            this.lkpIntegracoes.Properties.Buttons[0].Enabled = false;
            this.lkpIntegracoes.Properties.Buttons[1].Enabled = false;
            this.lkpIntegracoes.TabStop = false;
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        private BindingSource bsIntegracoesItens;
        private DevExpress.XtraEditors.TextEdit edtCodigoFornecedor;
        private DevExpress.XtraEditors.LabelControl lblCodigoFornecedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIntegracoes;
        private DevExpress.XtraEditors.LabelControl lblIntegracao;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both ComboBoxEdit lookups have a DropDown button and a Combo button bound to F5, which
        /// raises the ButtonClick handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsIntegracoesItens = new System.Windows.Forms.BindingSource();
            this.edtCodigoFornecedor = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoFornecedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpIntegracoes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIntegracao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoesItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntegracoes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(349, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(429, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 127);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(514, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 129);
            this.panelControlBarra.Size = new System.Drawing.Size(514, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(514, 28);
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
            // edtCodigoFornecedor
            // 
            this.edtCodigoFornecedor.Location = new System.Drawing.Point(83, 43);
            this.edtCodigoFornecedor.Name = "edtCodigoFornecedor";
            this.edtCodigoFornecedor.Properties.MaxLength = 15;
            this.edtCodigoFornecedor.Size = new System.Drawing.Size(184, 20);
            this.edtCodigoFornecedor.StyleController = this.styleController;
            this.edtCodigoFornecedor.TabIndex = 10002;
            // 
            // lblCodigoFornecedor
            // 
            this.lblCodigoFornecedor.Location = new System.Drawing.Point(14, 47);
            this.lblCodigoFornecedor.Name = "lblCodigoFornecedor";
            this.lblCodigoFornecedor.Size = new System.Drawing.Size(43, 13);
            this.lblCodigoFornecedor.TabIndex = 10001;
            this.lblCodigoFornecedor.Text = "Código : ";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(83, 69);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(417, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 10004;
            this.lkpItem.ToolTip = "Item que será considerado no consumo de matéria prima";
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(14, 72);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 10003;
            this.lblItem.Text = "Item : ";
            // 
            // lkpIntegracoes
            // 
            this.lkpIntegracoes.Location = new System.Drawing.Point(83, 95);
            this.lkpIntegracoes.Name = "lkpIntegracoes";
            this.lkpIntegracoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIntegracoes.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIntegracoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpIntegracoes.Size = new System.Drawing.Size(417, 20);
            this.lkpIntegracoes.StyleController = this.styleController;
            this.lkpIntegracoes.TabIndex = 10006;
            this.lkpIntegracoes.ToolTip = "Condição para mapeamento";
            this.lkpIntegracoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIntegracoes_ButtonClick);
            this.lkpIntegracoes.Leave += new System.EventHandler(this.lkpIntegracoes_Leave);
            // 
            // lblIntegracao
            // 
            this.lblIntegracao.Location = new System.Drawing.Point(14, 98);
            this.lblIntegracao.Name = "lblIntegracao";
            this.lblIntegracao.Size = new System.Drawing.Size(63, 13);
            this.lblIntegracao.TabIndex = 10005;
            this.lblIntegracao.Text = "Integração : ";
            // 
            // FormManIntegracoesItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(514, 165);
            this.Controls.Add(this.lkpIntegracoes);
            this.Controls.Add(this.lblIntegracao);
            this.Controls.Add(this.edtCodigoFornecedor);
            this.Controls.Add(this.lblCodigoFornecedor);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblItem);
            this.Name = "FormManIntegracoesItens";
            this.Text = "Integração - Itens";
            this.Shown += new System.EventHandler(this.FormManIntegracoesItens_Shown);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblCodigoFornecedor, 0);
            this.Controls.SetChildIndex(this.edtCodigoFornecedor, 0);
            this.Controls.SetChildIndex(this.lblIntegracao, 0);
            this.Controls.SetChildIndex(this.lkpIntegracoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIntegracoesItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIntegracoes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
