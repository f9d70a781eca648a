/*
 * Edits a single promotion item: the form binds one PromocoesItens entity to its editors, fills
 * the promotion's schedule and the item's current price, and keeps the promotional value and the
 * fixed discount percent consistent with each other. The constructor binds an empty entity, and
 * LoadKey swaps in a stored record and sets _Promocao. On Shown, the promotion is looked up again,
 * the original price is fetched and the promotion picker is locked. The Leave handlers repeat
 * those lookups when the user edits a field. ValidateBeforeSave and Save then check, stamp and
 * persist the entity held in bsPromocoesItens, which every method reads through DataSource.
 */
using System;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util.PedidosWhatsApp;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPromocoesItens : FormMan
    {
        /// <summary>
        /// Promotion the item belongs to. LoadKey, lkpPromocao_Leave or the caller (before Shown)
        /// set it. The price query, the duplicate check and Save all read it, and a failed
        /// promotion lookup sets it to null.
        /// </summary>
        public Promocoes _Promocao { get; set; }

        #region Constructors

        public FormManPromocoesItens()
        {
            InitializeComponent();

            // An empty entity gives every binding below a target before LoadKey replaces it.
            bsPromocoesItens.DataSource = new PromocoesItens();

            // These two bindings use DataSourceUpdateMode.Never, so typed text never flows back.
            // IteHandle is assigned by hand in lkpItem_Leave, and the promotion is tracked through
            // _Promocao.
            this.lkpPromocao.DataBindings.Add("EditValue", bsPromocoesItens, "PmoHandle._HandleDescricao", true, DataSourceUpdateMode.Never);
            this.lkpItem.DataBindings.Add("EditValue", bsPromocoesItens, "IteHandle.Codigo_Descricao_Complemento", true, DataSourceUpdateMode.Never);

            // These bindings use the default update mode, so user edits write back to the matching
            // entity properties.
            this.edtDataIni.DataBindings.Add("EditValue", bsPromocoesItens, "DataIni");
            this.edtDataFim.DataBindings.Add("EditValue", bsPromocoesItens, "DataFim");
            this.edtHoraIni.DataBindings.Add("EditValue", bsPromocoesItens, "HoraIni");
            this.edtHoraFim.DataBindings.Add("EditValue", bsPromocoesItens, "HoraFim");
            this.chkAtivo.DataBindings.Add("Checked", bsPromocoesItens, "Ativo");
            this.chkSegunda.DataBindings.Add("Checked", bsPromocoesItens, "Segunda");
            this.chkTerca.DataBindings.Add("Checked", bsPromocoesItens, "Terca");
            this.chkQuarta.DataBindings.Add("Checked", bsPromocoesItens, "Quarta");
            this.chkQuinta.DataBindings.Add("Checked", bsPromocoesItens, "Quinta");
            this.chkSexta.DataBindings.Add("Checked", bsPromocoesItens, "Sexta");
            this.chkSabado.DataBindings.Add("Checked", bsPromocoesItens, "Sabado");
            this.chkDomingo.DataBindings.Add("Checked", bsPromocoesItens, "Domingo");
            this.edtPercentualDescontoFixo.DataBindings.Add("EditValue", bsPromocoesItens, "PercentualDescontoFixo");
            this.edtValorPromocional.DataBindings.Add("EditValue", bsPromocoesItens, "ValorPromocional");
            this.cbbPlataforma.DataBindings.Add("EditValue", bsPromocoesItens, "Plataforma");

            // The promotion and item must not be empty, and the promotional value must be above
            // zero, before ValidateBeforeSave runs its own checks.
            dxValidationProvider.SetValidationRule(lkpPromocao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValorPromocional, ValidationRuleGreaterZero);
        }

        #endregion

        #region Overrides
        protected override void LoadKey(object value)
        {
            // value must be a boxed int key. Assigning the loaded entity as DataSource rebinds
            // every editor to the stored record.
            PromocoesItens promocaoItem = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PromocoesItens>((int)value);
            bsPromocoesItens.DataSource = promocaoItem;

            _Promocao = promocaoItem.PmoHandle;
        }

        /// <summary>
        /// Runs four checks in order and stops at the first failure with a message, focusing the
        /// offending editor where one applies.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // The dates are compared only when both have text, so an open-ended period passes.
            if (!string.IsNullOrEmpty(edtDataIni.Text) && !string.IsNullOrEmpty(edtDataFim.Text) && edtDataIni.DateTime > edtDataFim.DateTime)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDataIni.Focus();
                return false;
            }

            if (!chkSegunda.Checked && !chkTerca.Checked && !chkQuarta.Checked && !chkQuinta.Checked && !chkSexta.Checked && !chkSabado.Checked && !chkDomingo.Checked)
            {
                ControlMessage.ShowMessage("Deve-se marcar ao menos 1 dia da semana.");
                return false;
            }

            // Equal values are rejected too. When the original value is 0 (no item or promotion
            // resolved), any non-negative promotional value fails here.
            if (Convert.ToDecimal(edtValorPromocional.EditValue) >= Convert.ToDecimal(edtValorOriginal.EditValue))
            {
                ControlMessage.ShowMessage("O Valor Promocional deve ser menor que o Valor Original.");
                edtValorPromocional.Focus();
                return false;
            }

            // The item's own Handle is passed along with the promotion and item, so the check can
            // recognise the record being edited. A new record has Handle 0.
            if (new PromocaoBLL().getExisteItemNaPromocao(_Promocao, (bsPromocoesItens.DataSource as PromocoesItens).IteHandle, (bsPromocoesItens.DataSource as PromocoesItens).Handle))
            {
                ControlMessage.ShowMessage("Este item já foi cadastrado nesta promoção.");
                lkpItem.Focus();
                return false;
            }
            return true;
        }

        protected override bool Save()
        {
            // Applies the promotion to the entity again right before stamping, so the saved record
            // reflects the current _Promocao.
            new PromocaoBLL().atualizarInformacoesItemDaPromocao(_Promocao, bsPromocoesItens.DataSource as PromocoesItens);

            // Handle 0 marks a record not yet persisted, so it gets insert stamps
            // (IUsu/IData/IHora). Any other record gets alteration stamps.
            if ((bsPromocoesItens.DataSource as PromocoesItens).Handle == 0)
            {
                (bsPromocoesItens.DataSource as PromocoesItens).IUsu = GlobalUsuario.Usuario.Login;
                (bsPromocoesItens.DataSource as PromocoesItens).IData = Component.Infra.Util.DateTimeUtil.GetDataAtual();
                (bsPromocoesItens.DataSource as PromocoesItens).IHora = Component.Infra.Util.DateTimeUtil.GetHoraAtual();
            }
            else
            {
                (bsPromocoesItens.DataSource as PromocoesItens).AUsu = GlobalUsuario.Usuario.Login;
                (bsPromocoesItens.DataSource as PromocoesItens).AData = Component.Infra.Util.DateTimeUtil.GetDataAtual();
                (bsPromocoesItens.DataSource as PromocoesItens).AHora = Component.Infra.Util.DateTimeUtil.GetHoraAtual();
            }
            
            // Clears the entity manager before saving the bound entity in its own transaction.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(bsPromocoesItens.DataSource as PromocoesItens);
            
            // The sync step runs only when the license allows it. A sync failure only shows its
            // message: the record is already saved, so the method still returns true.
            if (!GlobalConfig.ConfigLicenca.PedidosWhatsAppLiberado)
                return true;

            var syncPromocaoItem = new SyncPromocaoItem();
            var retornoSync = syncPromocaoItem.Executar(bsPromocoesItens.DataSource as PromocoesItens);
            if (!retornoSync.IsValid)
                ControlMessage.ShowMessage(retornoSync.Message);

            return true;
        }

        /// <summary>
        /// The Ellipsis button (F5) opens the promotion search and writes the chosen handle as
        /// text. Resolving that text into a promotion happens in lkpPromocao_Leave.
        /// </summary>
        private void lkpPromocao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPromocoes pesquisa = new FormPesPromocoes())
                {
                    pesquisa.ShowDialog();
                    object handle = pesquisa.donotlookup == false
                        ? pesquisa.GetValueSelectedByFieldName("handle")
                        : null;

                    if (handle != null)
                        lkpPromocao.Text = handle != null ? handle.ToString() : "";
                }
                // Returns focus to the editor so that leaving it afterwards triggers the lookup.
                lkpPromocao.Focus();
            }
        }

        private void lkpPromocao_Leave(object sender, EventArgs e)
        {
            // Skipped once Shown has locked the editor as read-only, so a fixed promotion is not
            // looked up again on every exit.
            if (this.lkpPromocao.Enabled && !this.lkpPromocao.Properties.ReadOnly)
            {
                // Resolves the typed text into a promotion. On success, the promotion's period,
                // hours, active flag and weekdays are copied into the read-only editors. On
                // failure, the text is cleared and _Promocao stays null.
                _Promocao = new LookupPromocoes().LookupPromocoesPorHandleDescricao<Zalneren.Entity.Promocoes>(lkpPromocao, "_HandleDescricao");
                if (_Promocao != null)
                {
                    lkpPromocao.Text = _Promocao._HandleDescricao;
                    edtDataIni.EditValue = _Promocao.DataIni;
                    edtDataFim.EditValue = _Promocao.DataFim;
                    edtHoraIni.EditValue = _Promocao.HoraIni;
                    edtHoraFim.EditValue = _Promocao.HoraFim;
                    chkAtivo.Checked = _Promocao.Ativo;
                    chkSegunda.Checked = _Promocao.Segunda;
                    chkTerca.Checked = _Promocao.Terca;
                    chkQuarta.Checked = _Promocao.Quarta;
                    chkQuinta.Checked = _Promocao.Quinta;
                    chkSexta.Checked = _Promocao.Sexta;
                    chkSabado.Checked = _Promocao.Sabado;
                    chkDomingo.Checked = _Promocao.Domingo;

                    new PromocaoBLL().atualizarInformacoesItemDaPromocao(_Promocao, bsPromocoesItens.DataSource as PromocoesItens);
                }
                else
                {
                    lkpPromocao.Text = "";
                }
            }
        }

        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                // _filtrarCombo is set false before the dialog opens. The "codigo" field of the
                // selected row becomes the editor text, which lkpItem_Leave resolves.
                using (FormPesItens pesquisa = new FormPesItens())
                {
                    pesquisa._filtrarCombo = false;
                    pesquisa.ShowDialog();
                    object handle = pesquisa.donotlookup == false
                        ? pesquisa.GetValueSelectedByFieldName("codigo")
                        : null;

                    if (handle != null)
                        lkpItem.Text = handle != null ? handle.ToString() : string.Empty;
                }
                lkpItem.Focus();
            }
        }

        /// <summary>
        /// Runs on every exit, even when the text is unchanged. An unresolved item clears the text
        /// and IteHandle and resets the original value to 0. The promotional value is then
        /// recomputed from the percent, which only has an effect while chkUtilizarPercentual is
        /// checked.
        /// </summary>
        private void lkpItem_Leave(object sender, EventArgs e)
        {
            Itens item = new LookupItem().LookupItemPorCodigoBarraNome<Zalneren.Entity.Itens>(lkpItem, "Codigo_Descricao_Complemento", "'Produto'");
            (bsPromocoesItens.DataSource as PromocoesItens).IteHandle = item;
            lkpItem.Text = item != null ? item.Codigo_Descricao_Complemento : "";
            atualizarValorOriginalItem(_Promocao, item);
            atualizarValorPromocao("Valor");
        }

        protected override object AfterPersist()
        {
            // Returns the entity's Handle as the persisted key.
            return (bsPromocoesItens.DataSource as PromocoesItens).Handle;
        }

        /// <summary>
        /// Order matters here: the promotion lookup runs first, so _Promocao is current before the
        /// original price is fetched with it.
        /// </summary>
        private void FormManPromocoesItens_Shown(object sender, EventArgs e)
        {
            if (_Promocao != null)
            {
                lkpPromocao.Text = _Promocao.Handle.ToString();
                lkpPromocao_Leave(null, null);
            }

            atualizarValorOriginalItem(_Promocao, (bsPromocoesItens.DataSource as PromocoesItens).IteHandle);

            // A stored percent takes precedence over the stored value. Checking the box fires
            // CheckStateChanged, which leaves a non-zero percent alone, and then the value is
            // recomputed from it. For example, original 80 and 25% give a value of 60.
            if ((bsPromocoesItens.DataSource as PromocoesItens).PercentualDescontoFixo > 0)
            {
                chkUtilizarPercentual.Checked = true;
                this.edtPercentualDescontoFixo.Properties.ReadOnly = false;
                this.edtPercentualDescontoFixo.TabStop = true;
                atualizarValorPromocao("Valor");
            }

            // Once a promotion is shown, the picker becomes read-only and both buttons are
            // disabled (index 0 is the combo button, index 1 the ellipsis), so only the item can
            // change.
            if (!string.IsNullOrEmpty(lkpPromocao.Text))
            {
                this.lkpPromocao.Properties.ReadOnly = true;
                this.lkpPromocao.Properties.Buttons[0].Enabled = false;
                this.lkpPromocao.Properties.Buttons[1].Enabled = false;
                this.lkpPromocao.TabStop = false;

                lkpItem.Focus();
            }
        }

        private void atualizarValorOriginalItem(Promocoes promocao, Itens item)
        {
            // The price is queried only when both the promotion and the item are known, using the
            // promotion's branch handle and today's date. The first result's Valor is used.
            // Otherwise the original value is 0.
            if (promocao != null && item != null)
            {
                var valor = ItensBLL.ConsultaPreco(0, 1, promocao.FilHandle.Handle, item.Handle, Component.Infra.Util.DateTimeUtil.GetDataAtual())[0].Valor;
                edtValorOriginal.EditValue = valor;
            }
            else
                edtValorOriginal.EditValue = 0;
        }

        /// <summary>
        /// Checking the box with a percent of 0 derives the percent from the current values. A
        /// non-zero percent is kept. Unchecking makes the box read-only and, through the else
        /// branch of atualizarValorPromocao, resets the percent to 0.
        /// </summary>
        private void chkUtilizarPercentual_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkUtilizarPercentual.Checked)
            {
                this.edtPercentualDescontoFixo.Properties.ReadOnly = false;
                this.edtPercentualDescontoFixo.TabStop = true;
                if (Convert.ToDecimal(edtPercentualDescontoFixo.EditValue) == 0)
                    atualizarValorPromocao("Desconto");
            }
            else
            {
                this.edtPercentualDescontoFixo.Properties.ReadOnly = true;
                this.edtPercentualDescontoFixo.TabStop = false;
                atualizarValorPromocao("Desconto");
            }
        }

        /// <summary>
        /// After the percent is edited, the promotional value is derived from it.
        /// </summary>
        private void edtDescontoPromocional_Leave(object sender, EventArgs e)
        {
            atualizarValorPromocao("Valor");
        }

        private void edtValorPromocional_Leave(object sender, EventArgs e)
        {
            // An invalid value refocuses the editor and returns before the percent is recomputed.
            if (Convert.ToDecimal(edtValorPromocional.EditValue) >= Convert.ToDecimal(edtValorOriginal.EditValue))
            {
                ControlMessage.ShowMessage("O Valor Promocional deve ser menor que o Valor Original.");
                edtValorPromocional.Focus();
                return;
            }

            atualizarValorPromocao("Desconto");
        }

        /// <summary>
        /// campoAtualizar picks the derived field. "Desconto" computes the percent from the values,
        /// and any other string computes the value from the percent. Each result is written into
        /// the entity as well as the editor. With the box unchecked, the percent is forced to 0.
        /// </summary>
        private void atualizarValorPromocao(string campoAtualizar)
        {
            if (chkUtilizarPercentual.Checked)
            {
                if (campoAtualizar == "Desconto")
                {
                    // Example: original 50 and promotional 40 give 100 - 4000/50 = 20. With an
                    // original of 0 the percent is left unchanged, which avoids division by zero.
                    if (Convert.ToDecimal(edtValorOriginal.EditValue) != 0)
                        edtPercentualDescontoFixo.EditValue = 100 - ((Convert.ToDecimal(edtValorPromocional.EditValue) * 100) / Convert.ToDecimal(edtValorOriginal.EditValue));
                    (bsPromocoesItens.DataSource as PromocoesItens).PercentualDescontoFixo = Convert.ToDecimal(edtPercentualDescontoFixo.EditValue);
                }
                else
                {
                    // Example: original 50 and 20% give 50 - 50 × 0.20 = 40.
                    edtValorPromocional.EditValue = Convert.ToDecimal(edtValorOriginal.EditValue) - (Convert.ToDecimal(edtValorOriginal.EditValue) * (Convert.ToDecimal(edtPercentualDescontoFixo.EditValue) / 100));
                    (bsPromocoesItens.DataSource as PromocoesItens).ValorPromocional = Convert.ToDecimal(edtValorPromocional.EditValue);
                }

            }
            else
            {
                edtPercentualDescontoFixo.EditValue = 0;
                (bsPromocoesItens.DataSource as PromocoesItens).PercentualDescontoFixo = Convert.ToDecimal(edtPercentualDescontoFixo.EditValue);
            }
        }

        private void cbbPlataforma_Click(object sender, EventArgs e)
        {
            // Opens a multi-select list of platforms, showing Nome and returning Reduzido values.
            // It is preselected from the current text, which is bound to the entity's Plataforma.
            using (FormUtilCheckSelecao frmSelecao = new FormUtilCheckSelecao())
            {
                frmSelecao.Tipo = typeof(PlataformaDTO);
                frmSelecao._lista = new ListaPlataforma().GetPlataformas();
                frmSelecao._display = "Nome";
                frmSelecao._value = "Reduzido";
                frmSelecao._value_Selecionados = cbbPlataforma.Text;
                frmSelecao.ShowDialog();

                // The text is replaced only when the dialog closes with OK. Cancelling keeps the
                // previous selection.
                if (frmSelecao.DialogResult.ToString() == "OK")
                    cbbPlataforma.Text = frmSelecao._value_Selecionados;
            }
        }

        #endregion
    }
}
