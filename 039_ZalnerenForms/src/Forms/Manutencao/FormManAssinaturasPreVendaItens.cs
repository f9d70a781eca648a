/*
 * Edits one subscription pre-sale item in a dialog. The constructor binds every editor to a single
 * AssinaturasPreVendaItens held in bsPreVendaItem. LoadKey swaps in a new or loaded object, and
 * Save links it to preVenda and persists it. The item, lot and subscription-type lookups never
 * write back through their bindings, so their Leave handlers turn the typed text into entities and
 * store them on the object. Quantity, value and discount trigger a total recalculation. The
 * Assinatura and Brinde checkboxes exclude each other and lock or unlock the subscription-only
 * fields, and ValidateBeforeSave checks the same rules again.
 */
using System;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManAssinaturasPreVendaItens : FormMan
    {
        /// <summary>
        /// Item currently chosen. lkpItem_Leave compares its Handle with the newly resolved item,
        /// so leaving the field on the same item keeps the user's description, quantity and price.
        /// It is also handed to the lot search.
        /// </summary>
        private Itens _Item;

        /// <summary>
        /// Raw parameter text, read once in setValoresPadroes. It becomes the default quantity when
        /// a different item is picked, and an empty value gives 0.
        /// </summary>
        private string param_QtdInicialIteNta;

        /// <summary>
        /// Commission percentage supplied by the caller. It is applied in the Shown handler only
        /// when it is greater than zero, so 0 leaves the bound value untouched.
        /// </summary>
        public decimal perc_comissao_vendedor = 0;

        /// <summary>
        /// Parent pre-sale. It supplies the branch and condition handles for the price calculation
        /// and is assigned as ApvHandle on save, so it must be set before the item lookup runs.
        /// </summary>
        public AssinaturasPreVenda preVenda { get; set; }

        public FormManAssinaturasPreVendaItens()
        {
            // Must run first because the bindings below refer to the controls it creates.
            InitializeComponent();

            // Faz o bind do bsPreVendaItem
            bsPreVendaItem.DataSource = new AssinaturasPreVendaItens();
            // Update mode Never means the combo shows the related entity's display property, but
            // typed text is never pushed into IteHandle; lkpItem_Leave assigns it instead.
            lkpItem.DataBindings.Add("EditValue", bsPreVendaItem, "IteHandle.Codigo_Descricao", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            // Ordinary two-way bindings; the Leave handlers also copy some of these values by hand
            // after changing the editors in code.
            edtIteDescricao.DataBindings.Add("EditValue", bsPreVendaItem, "IteDescricao");
            // Same one-way pattern as the item combo; lkpLote_Leave resolves the lot and sets
            // LteHandle.
            lkpLote.DataBindings.Add("EditValue", bsPreVendaItem, "LteHandle.Lote_Mes_Ano", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            chkAssinatura.DataBindings.Add("Checked", bsPreVendaItem, "Assinatura");
            chkEnviarEdicaoInicial.DataBindings.Add("Checked", bsPreVendaItem, "EnviarEdicaoInicial");
            chkBrinde.DataBindings.Add("Checked", bsPreVendaItem, "Brinde");
            cbbTipoPreco.DataBindings.Add("EditValue", bsPreVendaItem, "TipoPreco");
            // One-way as well; lkpTipoAssinatura_Leave resolves the text and sets AsstHandle.
            lkpTipoAssinatura.DataBindings.Add("EditValue", bsPreVendaItem, "AsstHandle.Handle_Descricao", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            edtQuantidade.DataBindings.Add("EditValue", bsPreVendaItem, "Quantidade");
            edtValor.DataBindings.Add("EditValue", bsPreVendaItem, "Valor");
            edtDesconto.DataBindings.Add("EditValue", bsPreVendaItem, "Desconto");
            edtSubTotal.DataBindings.Add("EditValue", bsPreVendaItem, "SubTotal");
            edtTotal.DataBindings.Add("EditValue", bsPreVendaItem, "Total");
            edtObservacao.DataBindings.Add("EditValue", bsPreVendaItem, "Observacao");
            edtPercComissao.DataBindings.Add("EditValue", bsPreVendaItem, "PercComissao");

            // DX VALIDATION
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotSelected);
            // Description, quantity and value must be non-empty, and the item must be selected;
            // the rule objects come from the base form.
            dxValidationProvider.SetValidationRule(edtIteDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtQuantidade, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleNotEmpty);

            // Runs against the placeholder object; LoadKey later replaces the DataSource with
            // another instance.
            setValoresPadroes();
        }

        private void setValoresPadroes()
        {
            // The value is kept as text and converted with Convert.ToDecimal only when an item is
            // chosen.
            param_QtdInicialIteNta = new ParametrosBLL().getValorParametro("SISTEMA", "QTD_INICIAL_ITE_NTA");

            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Assinatura = false;
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).EnviarEdicaoInicial = false;
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Brinde = false;
        }

        /// <summary>
        /// The Plus button opens the item search and writes the chosen code into lkpItem.Text only.
        /// Focus is returned to lkpItem so the next Leave resolves that code into an entity.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frmPesItens = new Pesquisa.FormPesItens())
                {
                    frmPesItens.chkInativos.Visible = false;
                    frmPesItens.ShowDialog();
                    // When the search sets donotlookup, no value is read and the combo text stays
                    // as it was.
                    var value = !frmPesItens.donotlookup ? frmPesItens.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null) lkpItem.Text = value != null ? value.ToString() : string.Empty;
                }

                lkpItem.Focus();
            }
        }

        /// <summary>
        /// Same pattern for lots: the search gets the current item and the chosen handle is written
        /// as text, which lkpLote_Leave resolves later.
        /// </summary>
        private void lkpLote_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frmPesLoteEstoque = new Pesquisa.FormPesLoteEstoque_Assinaturas())
                {
                    frmPesLoteEstoque.item = _Item;

                    frmPesLoteEstoque.ShowDialog();

                    var value = !frmPesLoteEstoque.donotlookup
                        ? frmPesLoteEstoque.GetValueSelectedByFieldName("handle")
                        : null;
                    if (value != null) lkpLote.Text = value != null ? value.ToString() : "";
                }

                lkpLote.Focus();
            }
        }


        /// <summary>
        /// Same pattern for subscription types; lkpTipoAssinatura_Leave turns the selected handle
        /// text into AsstHandle.
        /// </summary>
        private void lkpTipoAssinatura_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var frmPesAssinaturasTipo = new Pesquisa.FormPesAssinaturasTipo())
                {

                    frmPesAssinaturasTipo.ShowDialog();

                    var value = !frmPesAssinaturasTipo.donotlookup
                        ? frmPesAssinaturasTipo.GetValueSelectedByFieldName("handle")
                        : null;
                    if (value != null) lkpTipoAssinatura.Text = value != null ? value.ToString() : "";
                }

                lkpTipoAssinatura.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed text into an item. If nothing matches, _Item becomes an empty Itens
        /// and the description, quantity, value and discount are cleared. If a different item
        /// matches, those fields are refilled. If the same item matches, the user's edits are kept.
        /// After that, lot availability and totals are refreshed and the editor values are copied
        /// onto the bound object.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            Itens _itm = new LookupItem().LookupItemPorCodigoNome<Itens>(this.lkpItem,
                "Codigo_Descricao_Complemento", "Produto");

            this.lkpItem.EditValue = _itm != null ? _itm.Codigo_Descricao_Complemento : "";

            if (_itm == null)
            {
                _Item = new Itens();
                this.edtIteDescricao.EditValue = "";
                // The 0m literals matter because the (decimal) unboxing casts further down fail on
                // a boxed int.
                this.edtQuantidade.EditValue = 0m;
                this.edtValor.EditValue = 0m;
                this.edtDesconto.EditValue = 0m;
            }
            else
                if(_itm.Handle != _Item.Handle)
                {
                _Item = _itm;

                // Truncated to 50 characters, matching the MaxLength of the description editor.
                this.edtIteDescricao.EditValue = this._Item.Descricao.RetornarSubstring(50);
                // The conditional expression is typed decimal, so the literal 0 is boxed as a
                // decimal and the later casts still succeed.
                this.edtQuantidade.EditValue = !String.IsNullOrEmpty(this.param_QtdInicialIteNta) ? Convert.ToDecimal(this.param_QtdInicialIteNta) : 0;
                // Price comes from ItensBLL using the configured price setting, the pre-sale
                // branch, and its condition handle, or 0 when the pre-sale has no condition.
                this.edtValor.EditValue = new ItensBLL().getCalcPrecoItem(this._Item.Handle, GlobalConfig.Config.FatPreco, this.preVenda.FilHandle.Handle,
                        0, this.preVenda.CndHandle != null ? this.preVenda.CndHandle.Handle : 0, 0, false, "Geral");
            }

            // The item's Lote flag decides whether the lot field becomes editable. An empty Itens
            // supplies the default false.
            this.HabilitarLote(this._Item != null ? this._Item.Lote : false);

            // Totals are computed from the editor values, so they run after the editors are filled
            // and before those values are copied to the object.
            this.setAtualizarTotais();

            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).IteHandle = _itm;
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).IteDescricao = this.edtIteDescricao.Text;
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Quantidade = (decimal)this.edtQuantidade.EditValue;
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Valor = (decimal)this.edtValor.EditValue;
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Desconto = (decimal)this.edtDesconto.EditValue;
            // When lots do not apply, the lot is cleared on both the object and the editor, so a
            // lot from the previous item does not survive.
            if (this.lkpLote.Properties.ReadOnly)
            {
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).LteHandle = null;
                this.lkpLote.EditValue = null;
            }

        }

        /// <summary>
        /// Acts only while the lot field is editable. It looks the text up among the current item's
        /// lots and shows the matched lot's display text, or an empty string when nothing matches.
        /// </summary>
        private void lkpLote_Leave(object sender, EventArgs e)
        {
            if (this.lkpLote.Enabled && !this.lkpLote.Properties.ReadOnly)
            {
                if (this._Item != null)
                {
                    var _loteEstoque = Zalneren.Forms.Util.LookupLoteEstoque.LookupLoteEstoqueHandlePorItem<LoteEstoque>(this.lkpLote,
                        "Lote_Mes_Ano",this._Item.Handle);

                    (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).LteHandle = _loteEstoque;
                    this.lkpLote.Text = (_loteEstoque != null ? _loteEstoque.Lote_Mes_Ano : "");
                }
                else
                {
                    (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).LteHandle = null;
                    this.lkpLote.Text = "";
                }

            }
        }

        /// <summary>
        /// SubTotal is value times quantity rounded to 2 places with decimal.Round's default
        /// to-even mode, and Total is SubTotal minus discount with no lower bound. Example: value
        /// 12.345 and quantity 3 give 37.035, which rounds to 37.04; a discount of 5 then gives a
        /// total of 32.04.
        /// </summary>
        private void setAtualizarTotais()
        {
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).SubTotal =
                decimal.Round((decimal)this.edtValor.EditValue * (decimal)this.edtQuantidade.EditValue, 2);

            this.edtSubTotal.EditValue = (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).SubTotal;

            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Total =
                (decimal)this.edtSubTotal.EditValue - (decimal)this.edtDesconto.EditValue;

            this.edtTotal.EditValue = (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Total;
        }

        /// <summary>
        /// Buttons[1] is the Plus search button added in the designer; index 0 is the combo arrow.
        /// </summary>
        private void HabilitarLote(bool opcao)
        {
            this.lkpLote.Properties.ReadOnly = !opcao;
            this.lkpLote.Properties.Buttons[1].Enabled = opcao;
            this.lkpLote.TabStop = opcao;
        }

        private void HabilitarAssinatura(bool opcao)
        {
            this.chkAssinatura.Properties.ReadOnly = !opcao;
            this.chkAssinatura.TabStop = opcao;

        }

        /// <summary>
        /// A single flag governs the initial-edition checkbox, the price type and the subscription
        /// type, because all three only apply to subscription items.
        /// </summary>
        private void HabilitarEnviarEdicaoInicial(bool opcao)
        {
            this.chkEnviarEdicaoInicial.Properties.ReadOnly = !opcao;
            this.chkEnviarEdicaoInicial.TabStop = opcao;

            this.cbbTipoPreco.Properties.ReadOnly = !opcao;
            this.cbbTipoPreco.TabStop = opcao;

            this.lkpTipoAssinatura.Properties.ReadOnly = !opcao;
            this.lkpTipoAssinatura.Properties.Buttons[1].Enabled = opcao;
            this.lkpTipoAssinatura.TabStop = opcao;

        }

        private void HabilitarBrinde(bool opcao)
        {
            this.chkBrinde.Properties.ReadOnly = !opcao;
            this.chkBrinde.TabStop = opcao;

        }

        /// <summary>
        /// For inserts a fresh object is bound; otherwise the record is loaded by key. Replacing
        /// DataSource moves every binding onto that object. Editability is then derived from its
        /// flags: Assinatura is editable unless the item is a gift, the subscription fields need
        /// Assinatura without Brinde, and Brinde needs Assinatura off.
        /// </summary>
        protected override void LoadKey(object value)
        {
            
           AssinaturasPreVendaItens pvItens = new AssinaturasPreVendaItens();
            if (Operation != OperationForm.Insert)
                pvItens = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<AssinaturasPreVendaItens>((int)value);
           
            bsPreVendaItem.DataSource = pvItens;
                                                
            // Falls back to an empty Itens so the Handle comparison in lkpItem_Leave always has an
            // object.
            _Item = pvItens.IteHandle != null ? pvItens.IteHandle : new Itens();
            HabilitarLote(_Item != null ? _Item.Lote : false);
            HabilitarAssinatura(!pvItens.Brinde);
            HabilitarEnviarEdicaoInicial(!pvItens.Brinde && pvItens.Assinatura);
            HabilitarBrinde(!pvItens.Assinatura);
        }

        /// <summary>
        /// Links the item to the parent pre-sale just before the transactional save, and reports
        /// success once that call returns.
        /// </summary>
        protected override bool Save()
        {
            (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).ApvHandle = preVenda;
            new EntityManagerBLL().SaveAutoTransaction(bsPreVendaItem.DataSource as AssinaturasPreVendaItens);

            return true;
        }

        /// <summary>
        /// Each numeric editor recalculates totals when it loses focus; none of them react to every
        /// keystroke.
        /// </summary>
        private void edtQuantidade_Leave(object sender, EventArgs e)
        {
            this.setAtualizarTotais();
        }

        private void edtValor_Leave(object sender, EventArgs e)
        {
            this.setAtualizarTotais();
        }

        private void edtDesconto_Leave(object sender, EventArgs e)
        {
            this.setAtualizarTotais();
        }

        /// <summary>
        /// Unticking Assinatura clears the initial-edition flag, price type and subscription type,
        /// on both the editors and the object. Ticking it clears Brinde. Editability is updated
        /// before the insert defaults are applied, so the ReadOnly checks below see the new state.
        /// </summary>
        private void chkAssinatura_CheckedChanged(object sender, EventArgs e)
        {

            if (!chkAssinatura.Checked)
            {
                this.chkEnviarEdicaoInicial.Checked = false;
                this.cbbTipoPreco.Text = "";
                this.lkpTipoAssinatura.Text = "";

                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).EnviarEdicaoInicial = this.chkEnviarEdicaoInicial.Checked;
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).TipoPreco = this.cbbTipoPreco.Text;
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).AsstHandle = null;

            }
            else
            {
                this.chkBrinde.Checked = false;
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Brinde = this.chkBrinde.Checked;

            }

            this.HabilitarEnviarEdicaoInicial(chkAssinatura.Checked);
            this.HabilitarBrinde(!chkAssinatura.Checked);

            if (!this.cbbTipoPreco.Properties.ReadOnly && Operation == OperationForm.Insert)
            {
                // Index 1 is "Tabela", because index 0 in the designer list is the blank entry;
                // the object is set explicitly as well.
                cbbTipoPreco.SelectedIndex = 1;

                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).TipoPreco = "Tabela";
            }



            if (!this.lkpTipoAssinatura.Properties.ReadOnly && Operation == OperationForm.Insert)
            {
                // Loads a fixed subscription type and then calls the Leave handler directly, so
                // the text is resolved into AsstHandle without waiting for a focus change.
                AssinaturasTipo tipoAssinatura = new AssinaturasBLL().LoadAssinaturasTipo(31);
                if (tipoAssinatura != null)
                {
                    this.lkpTipoAssinatura.Text = tipoAssinatura.Handle_Descricao;
                    lkpTipoAssinatura_Leave(sender, e);
                }
            }

        }

        /// <summary>
        /// Ticking Brinde unticks Assinatura and initial edition and clears the subscription
        /// fields. Setting chkAssinatura.Checked can fire that box's own handler, which re-runs the
        /// enabling logic.
        /// </summary>
        private void chkBrinde_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBrinde.Checked)
            {
                this.chkAssinatura.Checked = false;
                this.chkEnviarEdicaoInicial.Checked = false;

                this.cbbTipoPreco.Text = "";
                this.lkpTipoAssinatura.Text = "";


                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).Assinatura = this.chkAssinatura.Checked;
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).EnviarEdicaoInicial = this.chkEnviarEdicaoInicial.Checked;
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).TipoPreco = this.cbbTipoPreco.Text;
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).AsstHandle = null;
            }

            this.HabilitarAssinatura(!chkBrinde.Checked);

            this.HabilitarEnviarEdicaoInicial(!chkBrinde.Checked && chkAssinatura.Checked);

        }

        /// <summary>
        /// Acts only while the field is editable. The text is resolved into AsstHandle, and the
        /// editor is normalised to the matched description, or emptied when nothing matches.
        /// </summary>
        private void lkpTipoAssinatura_Leave(object sender, EventArgs e)
        {
            if (this.lkpTipoAssinatura.Enabled && !this.lkpTipoAssinatura.Properties.ReadOnly)
            {
                AssinaturasTipo _asstHandle = new LookupAssinaturasTipo().LookupAssinaturasTipoHandleDescricao<AssinaturasTipo>(this.lkpTipoAssinatura,
                    "Handle_Descricao");

                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).AsstHandle = _asstHandle;
                this.lkpTipoAssinatura.Text = (_asstHandle != null ? _asstHandle.Handle_Descricao : "");
            }
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and blocks the save. The
        /// order is: initial edition without subscription, subscription together with gift, missing
        /// price type, missing subscription type, and finally an inactive item, where Inativo equal
        /// to 1 means inactive.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (this.chkAssinatura.Checked == false && this.chkEnviarEdicaoInicial.Checked == true)
            {
                ControlMessage.ShowMessage("A opção Enviar Edição Inicial só pode ser marcada caso a opção Assinatura também esteja marcada.");
                return false;
            }
            else if (this.chkAssinatura.Checked == true && this.chkBrinde.Checked == true)
            {
                ControlMessage.ShowMessage("As opções Assinatura e Brinde não podem ser marcadas ao mesmo tempo, informe apenas uma das opções.");
                return false;
            }
            else if (this.chkAssinatura.Checked == true && string.IsNullOrEmpty(this.cbbTipoPreco.Text))
            {
                ControlMessage.ShowMessage("O Tipo Preço deve ser informado para Assinatura.");
                this.cbbTipoPreco.Focus();
                return false;
            }
            else if (this.chkAssinatura.Checked == true && string.IsNullOrEmpty(this.lkpTipoAssinatura.Text))
            {
                ControlMessage.ShowMessage("O Tipo Assinatura deve ser informado para Assinatura.");
                this.lkpTipoAssinatura.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(this.lkpItem.Text) && (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).IteHandle.Inativo == 1)
            {
                ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                this.lkpItem.Focus();
                return false;
            }

            return true;
           
        }

        /// <summary>
        /// Writes the commission to the editor and to whichever object the binding source holds
        /// when the form is shown.
        /// </summary>
        private void FormManAssinaturasPreVendaItens_Shown(object sender, EventArgs e)
        {
            if (perc_comissao_vendedor > 0)
            {
                this.edtPercComissao.EditValue = this.perc_comissao_vendedor;
                (bsPreVendaItem.DataSource as AssinaturasPreVendaItens).PercComissao = this.perc_comissao_vendedor;
            }
        }
    }
}
