/*
 * Edits one combo item record held in the bsItensCombo binding source. The constructor binds the
 * editors to a blank record and sets the validation rules, and LoadKey swaps in a stored record.
 * When the item field loses focus, lkpItem_Leave resolves the typed text to an item and copies its
 * description and values into the record, but only when the item has changed. Save inserts or
 * updates the record and then, if the licence flag allows it, syncs the item. The check box
 * decides whether the combo's own three values can be edited, and clears them to zero when it is
 * unchecked.
 */
using System;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util.PedidosWhatsApp;
using Zalneren.Entity.DTO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManItensCombo : FormMan {

        /// <summary>
        /// Handle of the item last applied to the record (0 for none). lkpItem_Leave compares
        /// against it so that leaving the field without changing the item keeps the description and
        /// values the user edited.
        /// </summary>
        private int _bkpHandleItem = 0;
        public Combo _combo { get; set; }
        public FormManItensCombo() {
            InitializeComponent();
            // A blank record gives the bindings an object to attach to before any LoadKey. Save
            // treats a record whose Handle is 0 as an insert.
            this.bsItensCombo.DataSource = new ItensCombo();

            // With DataSourceUpdateMode.Never the typed text is never written back into IteHandle;
            // lkpItem_Leave sets IteHandle itself after the lookup.
            this.lkpItem.DataBindings.Add("EditValue", bsItensCombo, "IteHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            this.edtIteDescricao.DataBindings.Add("EditValue", bsItensCombo, "IteDescricao");
            this.edtQuantidade.DataBindings.Add("EditValue", bsItensCombo, "Quantidade");
            this.edtOrdem.DataBindings.Add("EditValue", bsItensCombo, "Ordem");
            this.edtPrecoValor.DataBindings.Add("EditValue", bsItensCombo, "PrecoValor");
            this.edtCustoValor.DataBindings.Add("EditValue", bsItensCombo, "CustoValor");
            this.edtVendaValor.DataBindings.Add("EditValue", bsItensCombo, "VendaValor");

            this.chkUtilizarValorCombo.DataBindings.Add("EditValue", bsItensCombo, "UtilizarValorCombo");
            // These three show the chosen item's own values through IteHandle, next to the
            // combo-specific PrecoValor/CustoValor/VendaValor bound above.
            this.edtPrecoValorItem.DataBindings.Add("EditValue", bsItensCombo, "IteHandle.PrecoValor");
            this.edtCustoValorItem.DataBindings.Add("EditValue", bsItensCombo, "IteHandle.CustoValor");
            this.edtVendaValorItem.DataBindings.Add("EditValue", bsItensCombo, "IteHandle.VendaValor");

            // The item must be selected, the description must not be empty and the quantity must
            // be greater than zero.
            dxValidationProvider.SetValidationRule(this.lkpItem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(this.edtIteDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.edtQuantidade, ValidationRuleGreaterZero);
        }

        protected override void LoadKey(object value) {
            var _item = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ItensCombo>((int)value);
            bsItensCombo.DataSource = _item;
            // Records the loaded item so the first Leave on an unchanged item field returns early.
            // A null result leaves it at 0.
            _bkpHandleItem = _item != null ? _item.IteHandle.Handle : 0;
        }

        protected override bool Save() {
            // A Handle of 0 means a new record: generate a handle, link it to _combo, stamp the
            // insert user, date and time, then insert.
            if ((bsItensCombo.DataSource as ItensCombo).Handle == 0) {
                try {
                    (bsItensCombo.DataSource as ItensCombo).Handle = new HandleBLL().GeraHandle("ITENS_COMBO", 1);
                    (bsItensCombo.DataSource as ItensCombo).CboHandle = this._combo;
                    (bsItensCombo.DataSource as ItensCombo).IUsu = GlobalUsuario.Usuario.Login;
                    (bsItensCombo.DataSource as ItensCombo).IData = DateTimeUtil.GetDataAtual();
                    (bsItensCombo.DataSource as ItensCombo).IHora = DateTimeUtil.GetHoraAtual();
                    new EntityManagerBLL().InsertAutoTransaction(bsItensCombo.DataSource as ItensCombo);
                } catch (Exception) {
                    (bsItensCombo.DataSource as ItensCombo).Handle = 0;
                    throw;
                }
            } else {
                (bsItensCombo.DataSource as ItensCombo).AUsu = GlobalUsuario.Usuario.Login;
                (bsItensCombo.DataSource as ItensCombo).AData = DateTimeUtil.GetDataAtual();
                (bsItensCombo.DataSource as ItensCombo).AHora = DateTimeUtil.GetHoraAtual();
                // An existing record only gets the change user, date and time stamped before the
                // update.
                new EntityManagerBLL().UpdateAutoTransaction(bsItensCombo.DataSource as ItensCombo, (bsItensCombo.DataSource as ItensCombo).Handle);
            }

            // When the flag is off, Save returns here without setting DialogResult itself.
            if (GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado == false)
                return true;

            SyncComboItem syncComboItem = new SyncComboItem();
            RetornoDto retorno = syncComboItem.Executar(bsItensCombo.DataSource as ItensCombo);
            // A failed sync only shows its message. The record is already saved and Save still
            // returns true.
            if (!retorno.IsValid)
                ControlMessage.ShowMessage(retorno.Message);

            this.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// Hands the saved record's handle back to the base form.
        /// </summary>
        protected override object AfterPersist() {
            return (bsItensCombo.DataSource as ItensCombo).Handle;
        }

        /// <summary>
        /// Only the Combo-kind button (shortcut F5 in the designer) opens the search. It puts the
        /// chosen code into the text only; the actual lookup happens later in lkpItem_Leave.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Combo) {
                using (FormPesItens pes = new FormPesItens()) {
                    pes.ShowDialog();
                    object codigo = pes.donotlookup == false ? pes.GetValueSelectedByFieldName("codigo") : null;
                    if (codigo != null)
                        this.lkpItem.Text = (codigo != null ? codigo.ToString() : string.Empty);
                }

                // Returning focus to the item field means its Leave fires when the user moves on,
                // which resolves the code.
                this.lkpItem.Focus();
            }
        }

        private void lkpItem_Leave(object sender, EventArgs e) {
            // Nothing is resolved while the field is locked, so a disabled or read-only field
            // never changes the record.
            if (this.lkpItem.Enabled == false || this.lkpItem.Properties.ReadOnly == true)
                return;

            Itens item = new LookupItem().LookupItemPorCodigoNome<Itens>(this.lkpItem,
                "Codigo_Descricao", "Produto");
            int itemHandle = item != null ? item.Handle : 0;
            // Example: a loaded record has item handle 42; leaving the field with that same item
            // gives 42 == 42 and returns, keeping any edited description and values.
            if (itemHandle == _bkpHandleItem)
                return;

            (bsItensCombo.DataSource as ItensCombo).IteHandle = item;
            (bsItensCombo.DataSource as ItensCombo).IteDescricao = item != null ? item.Descricao : "";
            // Both the entity and the editors are written, so the new item, its description and
            // its values show at once. A failed lookup (null) clears them to empty and 0.
            this.lkpItem.Text = item != null ? item.Codigo_Descricao : "";
            this.edtIteDescricao.Text = (bsItensCombo.DataSource as ItensCombo).IteDescricao;
            this.edtPrecoValorItem.EditValue = item != null ? item.PrecoValor : 0m;
            this.edtCustoValorItem.EditValue = item != null ? item.CustoValor : 0m;
            this.edtVendaValorItem.EditValue = item != null ? item.VendaValor : 0m;
            // With combo values enabled, a newly chosen item seeds them with the item's own
            // values. For example, an item PrecoValor of 10.5 gives a combo PrecoValor of 10.5,
            // which the user can then edit.
            if (chkUtilizarValorCombo.Checked == true) {
                (bsItensCombo.DataSource as ItensCombo).PrecoValor = (decimal)this.edtPrecoValorItem.EditValue;
                (bsItensCombo.DataSource as ItensCombo).CustoValor = (decimal)this.edtCustoValorItem.EditValue;
                (bsItensCombo.DataSource as ItensCombo).VendaValor = (decimal)this.edtVendaValorItem.EditValue;
                this.edtPrecoValor.EditValue = (decimal)this.edtPrecoValorItem.EditValue;
                this.edtCustoValor.EditValue = (decimal)this.edtCustoValorItem.EditValue;
                this.edtVendaValor.EditValue = (decimal)this.edtVendaValorItem.EditValue;
            }
            // Stores 0 as well when the lookup fails, so leaving an empty field again does not
            // redo the reset.
            _bkpHandleItem = itemHandle;
        }

        /// <summary>
        /// Builds each format by appending the configured value to "N0". The edit mask, display
        /// format and edit format get the same string, so a value looks the same while typing as
        /// after.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem() {
            string mascaraQtd = "N0" + GlobalConfig.getMascaraQuantidade();
            string mascaraVlr = "N0" + GlobalConfig.getMascaraValor();

            this.edtQuantidade.Properties.EditMask = mascaraQtd;//Propriedade para máscara de edição
            this.edtQuantidade.Properties.DisplayFormat.FormatString = mascaraQtd;//Propriedade para máscara de visualização
            this.edtQuantidade.Properties.EditFormat.FormatString = mascaraQtd;//Propriedade para máscara de formatação

            this.edtPrecoValorItem.Properties.EditMask = mascaraVlr;
            this.edtPrecoValorItem.Properties.DisplayFormat.FormatString = mascaraVlr;
            this.edtPrecoValorItem.Properties.EditFormat.FormatString = mascaraVlr;

            this.edtCustoValorItem.Properties.EditMask = mascaraVlr;
            this.edtCustoValorItem.Properties.DisplayFormat.FormatString = mascaraVlr;
            this.edtCustoValorItem.Properties.EditFormat.FormatString = mascaraVlr;

            this.edtVendaValorItem.Properties.EditMask = mascaraVlr;
            this.edtVendaValorItem.Properties.DisplayFormat.FormatString = mascaraVlr;
            this.edtVendaValorItem.Properties.EditFormat.FormatString = mascaraVlr;

            this.edtPrecoValor.Properties.EditMask = mascaraVlr;
            this.edtPrecoValor.Properties.DisplayFormat.FormatString = mascaraVlr;
            this.edtPrecoValor.Properties.EditFormat.FormatString = mascaraVlr;

            this.edtCustoValor.Properties.EditMask = mascaraVlr;
            this.edtCustoValor.Properties.DisplayFormat.FormatString = mascaraVlr;
            this.edtCustoValor.Properties.EditFormat.FormatString = mascaraVlr;

            this.edtVendaValor.Properties.EditMask = mascaraVlr;
            this.edtVendaValor.Properties.DisplayFormat.FormatString = mascaraVlr;
            this.edtVendaValor.Properties.EditFormat.FormatString = mascaraVlr;
        }

        private void FormManItensCombo_Shown(object sender, EventArgs e) {
            // Runs on Shown, after the form is visible; setting the editability reads the check
            // box's bound value at that point.
            this.setAplicarMascaraQtdVlrItem();
            this.habilitarCamposValoresCombo();
        }

        private void chkUtilizarValorCombo_CheckStateChanged(object sender, EventArgs e) {
            this.habilitarCamposValoresCombo();
            // Unchecking zeroes the combo values in both the entity and the editors. Checking
            // again does not restore them; they stay 0 until an item change or the user's own
            // input.
            if (chkUtilizarValorCombo.Checked == false) {
                (bsItensCombo.DataSource as ItensCombo).PrecoValor = 0;
                (bsItensCombo.DataSource as ItensCombo).CustoValor = 0;
                (bsItensCombo.DataSource as ItensCombo).VendaValor = 0;
                this.edtPrecoValor.EditValue = (bsItensCombo.DataSource as ItensCombo).PrecoValor;
                this.edtCustoValor.EditValue = (bsItensCombo.DataSource as ItensCombo).CustoValor;
                this.edtVendaValor.EditValue = (bsItensCombo.DataSource as ItensCombo).VendaValor;
            }
        }

        private void habilitarCamposValoresCombo() {
            // Read-only and TabStop are switched together, so locked fields are also skipped by
            // Tab, as set in the designer defaults.
            if (chkUtilizarValorCombo.Checked) {
                this.edtPrecoValor.Properties.ReadOnly = false;
                this.edtPrecoValor.TabStop = true;

                this.edtCustoValor.Properties.ReadOnly = false;
                this.edtCustoValor.TabStop = true;

                this.edtVendaValor.Properties.ReadOnly = false;
                this.edtVendaValor.TabStop = true;
            }
            else {
                this.edtPrecoValor.Properties.ReadOnly = true;
                this.edtPrecoValor.TabStop = false;

                this.edtCustoValor.Properties.ReadOnly = true;
                this.edtCustoValor.TabStop = false;

                this.edtVendaValor.Properties.ReadOnly = true;
                this.edtVendaValor.TabStop = false;
            }
        }
    }
}
