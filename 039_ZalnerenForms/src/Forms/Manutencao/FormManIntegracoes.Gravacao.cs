/*
 * Edits one bound Integracoes record, the DataSource of bsIntegracoes, and writes it to storage.
 * Save reads the TipoIntegracao text to choose which editors to copy into the entity. It then
 * stamps the audit fields, persists the record, and for iFood can build or refresh the item
 * mapping. The event handlers keep state that Save reads: lkpFilial_Validated sets the record's
 * branch, the Leave handlers set the shared tipoPedidoSelecionado field, and the Shown handler
 * creates integracoesBLL. A branch must be entered before either order-type lookup can run,
 * because those handlers take the branch handle from lkpFilial.Text.
 */
namespace Zalneren.Forms.Forms.Manutencao {
    using DevExpress.XtraEditors.Controls;
    using Zalneren.BLL;
    using Zalneren.Component.Infra.Util;
    using Zalneren.Entity;
    using Zalneren.Forms.Controls;
    using Zalneren.Forms.Forms.Pesquisa;
    using Zalneren.Forms.Properties;
    using Zalneren.Forms.Util;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    public partial class FormManIntegracoes : FormMan {
        
        /// <summary>
        /// Copies editor values into the entity, choosing the editors by an exact, case-sensitive
        /// match on TipoIntegracao. Only the first matching branch runs, and a type with no branch
        /// keeps the entity's current fields. Convert.ToString turns a null EditValue into an empty
        /// string, and Convert.ToInt32 turns it into 0, so blank editors store "" or 0.
        /// </summary>
        protected override bool Save() {
            // Reinventt and iFood store only a URL. Each type reads from its own editor, so only
            // the panel for the current type is saved.
            if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "Reinventt") {
                (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrl.EditValue);
            }
            else {
                if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "iFood") {
                    (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrliFood.EditValue);
                }
                else {
                    // Codigo comes from Convert.ToInt32, so an empty code editor stores 0. Text
                    // that is not numeric throws a FormatException before anything is persisted.
                    if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "Zalneren") {
                        (this.bsIntegracoes.DataSource as Integracoes).Codigo = Convert.ToInt32(this.edtCodigoZalneren.EditValue);
                        (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlZalneren.EditValue);
                        (this.bsIntegracoes.DataSource as Integracoes).UserNameRestaurante = Convert.ToString(this.edtUserNameRestauranteZalneren.EditValue);
                        (this.bsIntegracoes.DataSource as Integracoes).PasswordRestaurante = Convert.ToString(this.edtPasswordRestauranteZalneren.EditValue);
                    }
                    else {
                        // The same entity columns carry different meanings per type: here the key
                        // goes into Empresa and the token into Chave.
                        if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "JDyC") {
                            (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlJDyC.EditValue);
                            (this.bsIntegracoes.DataSource as Integracoes).Empresa = Convert.ToString(this.edtKeyJDyC.EditValue);
                            (this.bsIntegracoes.DataSource as Integracoes).Chave = Convert.ToString(this.edtTokenJDyC.EditValue);
                        }
                        else {
                            // TipoPedido is not read from a lookup here; it is whatever
                            // tipoPedidoSelecionado last held, as set by the Leave handlers. If
                            // that lookup failed, the field is null, and null is what gets stored.
                            if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "ElnoNo") {
                                (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlElnoNo.EditValue);
                                (this.bsIntegracoes.DataSource as Integracoes).Empresa = Convert.ToString(this.edtLoginElnoNo.EditValue);
                                (this.bsIntegracoes.DataSource as Integracoes).Chave = Convert.ToString(this.edtSenhaElnoNo.EditValue);
                                (this.bsIntegracoes.DataSource as Integracoes).TipoPedido = this.tipoPedidoSelecionado;
                            }
                            else {
                                // TempoSync is wrapped in a non-null int?, so an empty sync-time
                                // editor is stored as 0 and not as null.
                                if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "Pedido Whatsapp") {
                                    (this.bsIntegracoes.DataSource as Integracoes).Codigo = Convert.ToInt32(this.edtCodigoWhatsApp.EditValue);
                                    (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlPedidoWhatsapp.EditValue);
                                    (this.bsIntegracoes.DataSource as Integracoes).Empresa = Convert.ToString(this.edtLoginPedidoWhatsapp.EditValue);
                                    (this.bsIntegracoes.DataSource as Integracoes).Chave = Convert.ToString(this.edtSenhaPedidoWhatsapp.EditValue);
                                    (this.bsIntegracoes.DataSource as Integracoes).TipoPedido = this.tipoPedidoSelecionado;
                                    (this.bsIntegracoes.DataSource as Integracoes).TempoSync = new int?(Convert.ToInt32(this.edtTempoSyncPedidoWhatsapp.EditValue));
                                    (this.bsIntegracoes.DataSource as Integracoes).ImprimeExtratoAceitarPedido = new bool?(this.chkImprimeExtratoAceitarPedido.Checked);
                                    (this.bsIntegracoes.DataSource as Integracoes).ImprimirPedidoAoAceitar = new bool?(this.ckdImprimirPedidoAoAceitar.Checked);
                                }
                                else {
                                    // Delivery Direto keeps login and password in the restaurant
                                    // credential fields and the token in Chave, and it also takes
                                    // TipoPedido from the shared field.
                                    if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "Delivery Direto") {
                                        (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlDD.EditValue);
                                        (this.bsIntegracoes.DataSource as Integracoes).UserNameRestaurante = Convert.ToString(this.edtLoginDD.EditValue);
                                        (this.bsIntegracoes.DataSource as Integracoes).PasswordRestaurante = Convert.ToString(this.edtSenhaDD.EditValue);
                                        (this.bsIntegracoes.DataSource as Integracoes).Chave = Convert.ToString(this.edtTokenDD.EditValue);
                                        (this.bsIntegracoes.DataSource as Integracoes).Codigo = Convert.ToInt32(this.edtCodigoDD.EditValue);
                                        (this.bsIntegracoes.DataSource as Integracoes).TipoPedido = this.tipoPedidoSelecionado;
                                    }
                                    else {
                                        // Each delivery status is looked up by the text shown in
                                        // its lookup and stored by its Codigo, the lookups' value;
                                        // ValidateBeforeSave requires the first two, and a Retirar
                                        // status left empty or unmatched is stored as 0 (none).
                                        if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "Ifood Merchant") {
                                            (this.bsIntegracoes.DataSource as Integracoes).Codigo = Convert.ToInt32(this.edtCodigoiFood.EditValue);
                                            (this.bsIntegracoes.DataSource as Integracoes).HandleFoodsStatusSaiuEntrega = this.foodsStatusBll.getFoodsStatusPorDescricao(this.lkpFoodsStatusSaiuEntrega.Text).Codigo;
                                            (this.bsIntegracoes.DataSource as Integracoes).HandleFoodsStatusEntregue = this.foodsStatusBll.getFoodsStatusPorDescricao(this.lkpFoodsStatusEntregue.Text).Codigo;
                                            (this.bsIntegracoes.DataSource as Integracoes).HandleFoodsStatusRetirar = this.foodsStatusBll.getFoodsStatusPorDescricao(this.lkpFoodsStatusRetirar.Text)?.Codigo ?? 0;
                                            (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlIfoodMerchant.EditValue);
                                            (this.bsIntegracoes.DataSource as Integracoes).ImprimeExtratoAceitarPedido = new bool?(this.chkImprimeExtratoAceitarPedidoiFoodMerchant.Checked);
                                            // The lookup runs only for an editable lookup that has
                                            // both a value and text. Otherwise the entity keeps
                                            // its previous TipoPedido, and tipoPedidoSelecionado
                                            // is left unchanged.
                                            if (((this.lkpTipoPedidoIfood.EditValue != null) 
                                                        && ((this.lkpTipoPedidoIfood.Text != "") 
                                                        && (this.lkpTipoPedidoIfood.Enabled && this.lkpTipoPedidoIfood.Properties.ReadOnly == false)))) {
                                                // This resolves the order type within the record's
                                                // branch, so HandleFiliais must already be set,
                                                // normally by lkpFilial_Validated. The result also
                                                // overwrites the shared tipoPedidoSelecionado.
                                                this.tipoPedidoSelecionado = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(this.lkpTipoPedidoIfood, "Handle_Descricao", (this.bsIntegracoes.DataSource as Integracoes).HandleFiliais.Handle);
                                                if ((this.tipoPedidoSelecionado == null)) {
                                                    // The message does not stop the save: TipoPedido
                                                    // keeps its old value, and execution continues to
                                                    // persistence.
                                                    ControlMessage.ShowMessage("Tipo de pedido não encontrado!");
                                                }
                                                else {
                (this.bsIntegracoes.DataSource as Integracoes).TipoPedido = this.tipoPedidoSelecionado;
                                                }
                                            }
                                        }
                                        else {
                                            // Accon Delivery stores the network in Empresa and the
                                            // token in AccessToken instead of Chave. It also has
                                            // its own pair of printing flags.
                                            if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "Accon Delivery") {
                                                (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlAcconDelivery.EditValue);
                                                (this.bsIntegracoes.DataSource as Integracoes).UserNameRestaurante = Convert.ToString(this.edtLoginAcconDelivery.EditValue);
                                                (this.bsIntegracoes.DataSource as Integracoes).PasswordRestaurante = Convert.ToString(this.edtSenhaAcconDelivery.EditValue);
                                                (this.bsIntegracoes.DataSource as Integracoes).Empresa = Convert.ToString(this.edtRedeAcconDelivery.EditValue);
                                                (this.bsIntegracoes.DataSource as Integracoes).AccessToken = Convert.ToString(this.edtTokenAcconDelivery.EditValue);
                                                (this.bsIntegracoes.DataSource as Integracoes).ImprimeExtratoAceitarPedido = new bool?(this.chkImprimeExtratoAceitarPedidoAccon.Checked);
                                                (this.bsIntegracoes.DataSource as Integracoes).ImprimirPedidoAoAceitar = new bool?(this.ckdImprimirPedidoAoAceitarAccon.Checked);
                                            }
                                            else {
                                                // anotaAI stores the store identifier in Empresa and
                                                // the token in Chave. Its order type follows the
                                                // same guarded, branch-scoped lookup as Ifood
                                                // Merchant.
                                                if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "anotaAI") {
                                                    (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlanotaAI.EditValue);
                                                    (this.bsIntegracoes.DataSource as Integracoes).Empresa = Convert.ToString(this.edtIDLojaanotaAI.EditValue);
                                                    (this.bsIntegracoes.DataSource as Integracoes).Chave = Convert.ToString(this.edtTokenanotaAI.EditValue);
                                                    (this.bsIntegracoes.DataSource as Integracoes).ImprimeExtratoAceitarPedido = new bool?(this.chkImprimeExtratoAceitarPedidoAnotaAI.Checked);
                                                    (this.bsIntegracoes.DataSource as Integracoes).ImprimirPedidoAoAceitar = new bool?(this.ckdImprimirPedidoAoAceitarAnotaAI.Checked);
                                                    if (((this.lkpTipoPedidoAnotaAI.EditValue != null) 
                                                                && ((this.lkpTipoPedidoAnotaAI.Text != "") 
                                                                && (this.lkpTipoPedidoAnotaAI.Enabled && this.lkpTipoPedidoAnotaAI.Properties.ReadOnly == false)))) {
                                                        this.tipoPedidoSelecionado = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(this.lkpTipoPedidoAnotaAI, "Handle_Descricao", (this.bsIntegracoes.DataSource as Integracoes).HandleFiliais.Handle);
                                                        if ((this.tipoPedidoSelecionado == null)) {
                                                            ControlMessage.ShowMessage("Tipo de pedido não encontrado!");
                                                        }
                                                        else {
                                                            (this.bsIntegracoes.DataSource as Integracoes).TipoPedido = this.tipoPedidoSelecionado;
                                                        }
                                                    }
                                                }
                                                else {
                                                    // MercadoLivre fills the marketplace fields, then
                                                    // runs two separate guarded lookups. A failure in
                                                    // one does not skip the other.
                                                    if ((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "MercadoLivre") {
                                                        (this.bsIntegracoes.DataSource as Integracoes).Url = Convert.ToString(this.edtUrlMarketPlace.EditValue);
                                                        (this.bsIntegracoes.DataSource as Integracoes).Empresa = Convert.ToString(this.edtClientIDMarketPlace.EditValue);
                                                        (this.bsIntegracoes.DataSource as Integracoes).Chave = Convert.ToString(this.edtPasswordMarketPlace.EditValue);
                                                        (this.bsIntegracoes.DataSource as Integracoes).TempoSync = new int?(Convert.ToInt32(this.edtTempoSyncMarketPlace.EditValue));
                                                        if (((this.lkpTipoPedidoMarketPlace.EditValue != null) 
                                                                    && ((this.lkpTipoPedidoMarketPlace.Text != "") 
                                                                    && (this.lkpTipoPedidoMarketPlace.Enabled && this.lkpTipoPedidoMarketPlace.Properties.ReadOnly == false)))) {
                                                            this.tipoPedidoSelecionado = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(this.lkpTipoPedidoMarketPlace, "Handle_Descricao", (this.bsIntegracoes.DataSource as Integracoes).HandleFiliais.Handle);
                                                            if ((this.tipoPedidoSelecionado == null)) {
                                                                ControlMessage.ShowMessage("Tipo de pedido não encontrado!");
                                                            }
                                                            else {
                                                                (this.bsIntegracoes.DataSource as Integracoes).TipoPedido = this.tipoPedidoSelecionado;
                                                            }
                                                        }
                                                        if (((this.lkpTipoAbatimentoMarketPlace.EditValue != null) 
                                                                    && ((this.lkpTipoAbatimentoMarketPlace.Text != "") 
                                                                    && (this.lkpTipoAbatimentoMarketPlace.Enabled && this.lkpTipoAbatimentoMarketPlace.Properties.ReadOnly == false)))) {
                                                            // Unlike the order type, the deduction type is
                                                            // resolved without a branch handle.
                                                            TipoAbatimento cTipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(this.lkpTipoAbatimentoMarketPlace, "Handle_Descricao");
                                                            if ((cTipoAbatimento == null)) {
                                                                // As with the order type, a failed match only shows
                                                                // a message; the record's TipoAbatimento is kept and
                                                                // the save continues.
                                                                ControlMessage.ShowMessage("Tipo de abatimento não encontrado!");
                                                            }
                                                            else {
                                                                (this.bsIntegracoes.DataSource as Integracoes).TipoAbatimento = cTipoAbatimento;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // transacao records whether this save inserts or updates, which decides the mapping
            // call made after persistence.
            string transacao = "";
            // A Handle of 0 marks a record not yet persisted. It receives the insert user and
            // time, while an existing record receives the change user and time instead.
            if ((this.bsIntegracoes.DataSource as Integracoes).Handle == 0) {
                (this.bsIntegracoes.DataSource as Integracoes).IUsuario = GlobalUsuario.Usuario.Login;
                (this.bsIntegracoes.DataSource as Integracoes).IDataHora = DateTime.Now;
                transacao = "Incluir";
            }
            else {
                (this.bsIntegracoes.DataSource as Integracoes).AUsuario = GlobalUsuario.Usuario.Login;
                (this.bsIntegracoes.DataSource as Integracoes).ADataHora = new DateTime?(DateTime.Now);
                transacao = "Alterar";
            }
            // The entity is persisted before the iFood mapping step, so the mapping calls get the
            // record as it was saved.
            new EntityManagerBLL().SaveAutoTransaction((this.bsIntegracoes.DataSource as Integracoes));
            // Item mapping runs only for the plain iFood type and only when its checkbox is
            // checked. Other types skip it.
            if (((this.bsIntegracoes.DataSource as Integracoes).TipoIntegracao == "iFood" && this.chkAtualizarMapeamentoItens.Checked)) {
                ControlMessage.ShowMessageWait("Atualizando mapeamento de itens. Aguarde...");
                bool sucesso = true;
                // A new record has its mapping generated; an existing one has it updated. The two
                // transacao values set above are the only ones, so one of these calls always runs.
                if ((transacao == "Incluir")) {
                    sucesso = this.integracoesBLL.GerarMapeamentoItens(this.bsIntegracoes.DataSource as Integracoes);
                }
                else if ((transacao == "Alterar")) {
                    sucesso = this.integracoesBLL.AtualizarMapeamentoItens(this.bsIntegracoes.DataSource as Integracoes);
                }
                // The wait message closes before the result is reported. Without this, the failure
                // message would appear under it.
                ControlMessage.CloseMessageWait();
                if ((sucesso == false)) {
                    ControlMessage.ShowMessage("Não foi possível incluir automaticamente o mapeamento dos itens. Verifique.");
                }
            }
            // The record is already saved by this point, so a failed mapping only produces a
            // warning and does not change this return value.
            return true;
        }
        
        /// <summary>
        /// Gives the saved record's Handle back to the base form's persistence flow.
        /// </summary>
        protected override object AfterPersist() {
            return (this.bsIntegracoes.DataSource as Integracoes).Handle;
        }
        
        /// <summary>
        /// Resolves the typed branch text only while the lookup is editable. When there is no
        /// match, the text and the entity's branch are both left as they were.
        /// </summary>
        private void lkpFilial_Validated(object sender, System.EventArgs e) {
            if ((this.lkpFilial.Enabled && this.lkpFilial.Properties.ReadOnly == false)) {
                // Matching works on the HandleNome field. On a match, the display text is
                // normalized to the branch's HandleNome and the branch is assigned to the entity,
                // which Save needs for branch-scoped lookups.
                SigFiliais cFilial = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");
                if ((cFilial != null)) {
                    this.lkpFilial.Text = cFilial.HandleNome;
                    (this.bsIntegracoes.DataSource as Integracoes).HandleFiliais = cFilial;
                }
            }
        }
        
        /// <summary>
        /// Only the Glyph button opens the search; the selected handle is written as text and
        /// refocusing lets Validated resolve it into a branch.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if ((e.Button.Kind == ButtonPredefines.Glyph)) {
                using (FormPesFiliais form = new FormPesFiliais()) {
                    form.ShowDialog();
                    // donotlookup causes the dialog's selection to be ignored, so only a real
                    // selection yields a handle.
                    object retorno = (form.donotlookup ? null : form.GetValueSelectedByFieldName("handle"));
                    if ((retorno != null)) {
                        // The text changes only when a value came back. Cancelling the dialog
                        // keeps whatever the lookup already held.
                        this.lkpFilial.Text = (retorno != null ? retorno.ToString() : "");
                    }
                }
                this.lkpFilial.Focus();
            }
        }
        
        private void FormManIntegracoes_Shown(object sender, System.EventArgs e) {
            // integracoesBLL is created here and used by Save for the iFood item mapping. The
            // managerBll instance is passed along to it.
            this.integracoesBLL = new IntegracoesBLL(this.managerBll);
            // hpLink2 is hidden every time the form is shown, whatever the designer setting.
            this.hpLink2.Visible = false;
        }
        
        /// <summary>
        /// Opens the order-type search limited to the current branch. A branch is required first,
        /// so an empty lkpFilial shows the required-field message and moves focus there, if it can
        /// take focus.
        /// </summary>
        private void lkpTipoPedido_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (String.IsNullOrEmpty(this.lkpFilial.Text)) {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (this.lkpFilial.CanFocus) {
                    this.lkpFilial.Focus();
                }
                return;
            }
            if ((e.Button.Kind == ButtonPredefines.Glyph)) {
                string[] dadosSelecionados = new string[0];
                // The branch handle is the first '|' segment of the lookup text. For example,
                // "7|Centro" splits into "7" and "Centro", which gives handle 7, and a bare "7"
                // also gives 7. Text that is not numeric throws a FormatException.
                dadosSelecionados = this.lkpFilial.Text.Split(new char[] {
                            '|'});
                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(dadosSelecionados[0]));
                using (FormPesTipoPedido form = new FormPesTipoPedido()) {
                    form.modelo = "";
                    // If no branch exists for that handle, 0 is passed as the branch filter.
                    form.filHandle = ((filial != null) ? filial.Handle : 0);
                    form.ShowDialog();
                    object retorno = (form.donotlookup ? null : form.GetValueSelectedByFieldName("handle"));
                    if ((retorno != null)) {
                        // The handle is written as text, and refocusing lets the Leave handler
                        // resolve it into a full order type.
                        this.lkpTipoPedido.Text = retorno.ToString();
                    }
                }
                this.lkpTipoPedido.Focus();
            }
        }
        
        /// <summary>
        /// Resolves the typed order type within the branch taken from lkpFilial.Text. If no branch
        /// is present, it only shows a message and does not move focus.
        /// </summary>
        private void lkpTipoPedido_Leave(object sender, System.EventArgs e) {
            if (String.IsNullOrEmpty(this.lkpFilial.Text)) {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                return;
            }
            string[] dadosSelecionados = new string[0];
            dadosSelecionados = this.lkpFilial.Text.Split(new char[] {
                        '|'});
            if ((this.lkpTipoPedido.Enabled && this.lkpTipoPedido.Properties.ReadOnly == false)) {
                // The lookup result always replaces tipoPedidoSelecionado, so no match leaves it
                // null. Save later writes this value to TipoPedido for ElnoNo, Pedido Whatsapp and
                // Delivery Direto.
                this.tipoPedidoSelecionado = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(this.lkpTipoPedido, "Handle_Descricao", Convert.ToInt32(dadosSelecionados[0]));
                // On a match, the display is normalized to the order type's Handle_Descricao. When
                // there is no match, the typed text stays as entered.
                if ((this.tipoPedidoSelecionado != null)) {
                    this.lkpTipoPedido.Text = this.tipoPedidoSelecionado.Handle_Descricao;
                }
            }
        }
        
        private void lkpTipoPedido_EditValueChanging(object sender, ChangingEventArgs e) {
        }
        
        /// <summary>
        /// This is the same flow as lkpTipoPedido_ButtonClick, but it fills the WhatsApp order-type
        /// lookup.
        /// </summary>
        private void lkpTipoPedidoWhatsapp_ButtonClick(object sender, ButtonPressedEventArgs e) {
            if (String.IsNullOrEmpty(this.lkpFilial.Text)) {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (this.lkpFilial.CanFocus) {
                    this.lkpFilial.Focus();
                }
                return;
            }
            if ((e.Button.Kind == ButtonPredefines.Glyph)) {
                string[] dadosSelecionados = new string[0];
                dadosSelecionados = this.lkpFilial.Text.Split(new char[] {
                            '|'});
                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(dadosSelecionados[0]));
                using (FormPesTipoPedido form = new FormPesTipoPedido()) {
                    form.modelo = "";
                    form.filHandle = ((filial != null) ? filial.Handle : 0);
                    form.ShowDialog();
                    object retorno = (form.donotlookup ? null : form.GetValueSelectedByFieldName("handle"));
                    if ((retorno != null)) {
                        this.lkpTipoPedidoWhatsapp.Text = retorno.ToString();
                    }
                }
                this.lkpTipoPedidoWhatsapp.Focus();
            }
        }
        
        /// <summary>
        /// Writes the same shared tipoPedidoSelecionado as lkpTipoPedido_Leave. Whichever of the
        /// two lookups was left last decides the value Save reads.
        /// </summary>
        private void lkpTipoPedidoWhatsapp_Leave(object sender, System.EventArgs e) {
            if (String.IsNullOrEmpty(this.lkpFilial.Text)) {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                return;
            }
            string[] dadosSelecionados = new string[0];
            dadosSelecionados = this.lkpFilial.Text.Split(new char[] {
                        '|'});
            if ((this.lkpTipoPedidoWhatsapp.Enabled && this.lkpTipoPedidoWhatsapp.Properties.ReadOnly == false)) {
               this.tipoPedidoSelecionado = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(this.lkpTipoPedidoWhatsapp, "Handle_Descricao", Convert.ToInt32(dadosSelecionados[0]));
                if ((this.tipoPedidoSelecionado != null)) {
                    this.lkpTipoPedidoWhatsapp.Text = this.tipoPedidoSelecionado.Handle_Descricao;
                }
            }
        }

        /// <summary>
        /// Returns true when the field is empty or holds a valid CNPJ. Otherwise it shows a
        /// message, refocuses the field when it can take focus, and returns false without changing
        /// the text.
        /// </summary>
        private bool ValidarCnpj(DevExpress.XtraEditors.TextEdit textEdit)
        {
            string cnpjSemMascara = Validacao.RemoverMascara(textEdit.Text);
            // An empty value, once the mask is removed, is accepted unchanged, so the CNPJ is
            // optional.
            if (cnpjSemMascara == "") return true;
            if (cnpjSemMascara != "")
            {
                // Only the length is checked here. An 11-digit value, such as a CPF, fails with
                // the size message before any digit validation runs.
                if (cnpjSemMascara.Length != 14)
                {
                    ControlMessage.ShowMessage(ResourceMessage.TamanhoCpfCnpjIncorreto);
                    if (textEdit.CanFocus)
                        textEdit.Focus();
                    return false;
                }
                if (cnpjSemMascara.Length == 14)
                {
                    // Validacao.ValidaCNPJ checks a 14-digit value, and only a value it accepts
                    // goes on to be formatted.
                    if (Validacao.ValidaCNPJ(cnpjSemMascara) == false)
                    {
                        ControlMessage.ShowMessage("CNPJ inválido.");
                        if (textEdit.CanFocus)
                            textEdit.Focus();
                        return false;
                    }
                    cnpjSemMascara = Validacao.FormatarCNPJ(cnpjSemMascara);
                }
            }
            // This is reached only for a valid 14-digit CNPJ, so the field is rewritten in its
            // formatted form.
            textEdit.Text = cnpjSemMascara;

            return true;
        }

        private void edtCnpjIntermediador_Leave(object sender, EventArgs e)
        {
            // The result is not used. An invalid CNPJ stays in the field and only regains focus,
            // and the save itself does not check it here.
            ValidarCnpj(edtCnpjIntermediador);
        }
    }
}
