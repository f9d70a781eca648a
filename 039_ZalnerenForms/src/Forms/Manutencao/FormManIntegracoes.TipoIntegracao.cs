/*
 * Lets the integration editor switch between per-type panels and run the token and order-type
 * lookups each panel needs. When the integration type lookup changes, the code copies fields from
 * the bound Integracoes entity (bsIntegracoes.DataSource) into the editors of one tab page of
 * tbcMarketPlace and hides every other tab. Two token flows write results back into that same
 * entity: one asks iFoodMerchantConect for a user code and verifier, then trades them for access
 * and refresh tokens; the other calls AcconDeliveryConect.Token once four fields are filled. The
 * order-type editors read the branch handle from lkpFilial text, open a FormPesTipoPedido search
 * on the glyph button, and resolve the typed value on Leave into the shared tipoPedidoSelecionado
 * field.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Infra;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes.iFoodMerchant;
using Zalneren.Integracao.Foods.Solucoes.Zalneren;
using Zalneren.Util;
using Zalneren.Entity.DTO.iFoodMerchant;
using Zalneren.Integracao.Foods.Solucoes.AcconDelivery;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManIntegracoes : FormMan
    {

        /// <summary>
        /// Chooses the tab for the type now in lkpTipoIntegracao and fills its editors from the
        /// bound entity. Every branch has the same shape: copy entity fields, select the tab, then
        /// set PageVisible so that exactly one of the twelve pages stays visible.
        /// bsIntegracoes.DataSource must hold an Integracoes when a matched branch runs; otherwise
        /// the as-cast yields null and the first property read throws NullReferenceException.
        /// </summary>
        private void lkpTipoIntegracao_EditValueChanged(object sender, EventArgs e)
        {
            // The match is an exact, case-sensitive string comparison. A null EditValue converts
            // to an empty string, matches no branch and ends in the tabOutros case, as does any
            // spelling not listed here, for example "ifood" in lower case.
            if (Convert.ToString(lkpTipoIntegracao.EditValue) == "Reinventt")
            {
                edtUrl.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Url;
                tbcMarketPlace.SelectedTabPage = tabReinventt;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabReinventt.PageVisible = true;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "iFood")
            {
                edtUrliFood.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Url;
                tbcMarketPlace.SelectedTabPage = tabiFood;
                tabReinventt.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabiFood.PageVisible = true;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "Zalneren")
            {
                // This type uses four entity fields: Url, the restaurant user name and password,
                // and Codigo.
                edtUrlZalneren.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Url;
                edtUserNameRestauranteZalneren.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).UserNameRestaurante;
                edtPasswordRestauranteZalneren.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).PasswordRestaurante;
                edtCodigoZalneren.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Codigo;
                tbcMarketPlace.SelectedTabPage = tabZalneren;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = true;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "JDyC")
            {
                // The generic columns mean different things per type: here Empresa fills the key
                // editor and Chave fills the token editor.
                edtUrlJDyC.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Url;
                edtKeyJDyC.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Empresa;
                edtTokenJDyC.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Chave;
                tbcMarketPlace.SelectedTabPage = tabJDyC;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = true;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "ElnoNo")
            {
                // The same two columns are reused again: Empresa shows as the login and Chave as
                // the password.
                edtUrlElnoNo.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Url;
                edtLoginElnoNo.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Empresa;
                edtSenhaElnoNo.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Chave;
                tbcMarketPlace.SelectedTabPage = tabElnoNo;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = true;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "Pedido Whatsapp")
            {
                edtUrlPedidoWhatsapp.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Url;
                edtLoginPedidoWhatsapp.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).UserNameRestaurante;
                edtSenhaPedidoWhatsapp.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).PasswordRestaurante;
                // TempoSync and the print flag are read only in this branch.
                edtTempoSyncPedidoWhatsapp.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).TempoSync;
                // The entity flag is nullable, and a null value leaves the box unchecked, so null
                // and false look the same in the editor.
                chkImprimeExtratoAceitarPedido.Checked = (bsIntegracoes.DataSource as Entity.Integracoes).ImprimeExtratoAceitarPedido.HasValue ? (bsIntegracoes.DataSource as Entity.Integracoes).ImprimeExtratoAceitarPedido.Value : false;

                tbcMarketPlace.SelectedTabPage = tabPedidoWhatsApp;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = true;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "Delivery Direto")
            {
                // Five entity fields feed this tab: Chave as the token, Codigo as the code, plus
                // Url, user name and password.
                edtUrlDD.EditValue = (bsIntegracoes.DataSource as Integracoes).Url;
                edtLoginDD.EditValue = (bsIntegracoes.DataSource as Integracoes).UserNameRestaurante;
                edtSenhaDD.EditValue = (bsIntegracoes.DataSource as Integracoes).PasswordRestaurante;
                edtTokenDD.EditValue = (bsIntegracoes.DataSource as Integracoes).Chave;
                edtCodigoDD.EditValue = (bsIntegracoes.DataSource as Integracoes).Codigo;

                tbcMarketPlace.SelectedTabPage = tabDeliveryDireto;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = true;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }            
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "Ifood Merchant")
            {
                edtUrlIfoodMerchant.EditValue = (bsIntegracoes.DataSource as Integracoes).Url;
                // The lookup gets the linked application's Handle_Nome, or an empty string when
                // the entity has no AplicacaoIfood yet. The tokens obtained by
                // btnSolicitarToken_Click are not loaded into their editors here.
                lkpAplicacaoIfood.EditValue = (bsIntegracoes.DataSource as Integracoes).AplicacaoIfood != null ? (bsIntegracoes.DataSource as Integracoes).AplicacaoIfood.Handle_Nome : "";

                tbcMarketPlace.SelectedTabPage = tabIfoodMerchant;
                tabReinventt.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabiFood.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = true;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "Accon Delivery")
            {
                // Empresa is shown as the network (Rede) and AccessToken as the token. The token
                // is later overwritten by btnSolicitarTokenAcconDelivery_Click on success.
                edtUrlAcconDelivery.EditValue = (bsIntegracoes.DataSource as Integracoes).Url;
                edtLoginAcconDelivery.EditValue = (bsIntegracoes.DataSource as Integracoes).UserNameRestaurante;
                edtSenhaAcconDelivery.EditValue = (bsIntegracoes.DataSource as Integracoes).PasswordRestaurante;
                edtRedeAcconDelivery.EditValue = (bsIntegracoes.DataSource as Integracoes).Empresa;
                edtTokenAcconDelivery.EditValue = (bsIntegracoes.DataSource as Integracoes).AccessToken;



                tbcMarketPlace.SelectedTabPage = tabAcconDelivery;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = true;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "anotaAI")//Copiado do JDyc
            {
                // Field mapping matches the JDyC branch: Empresa becomes the store ID and Chave
                // the token.
                edtUrlanotaAI.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Url;
                edtIDLojaanotaAI.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Empresa;
                edtTokenanotaAI.EditValue = (bsIntegracoes.DataSource as Entity.Integracoes).Chave;
                tbcMarketPlace.SelectedTabPage = tabanotaAI;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = true;
                tabMarketPlace.PageVisible = false;
            }
            else if (Convert.ToString(lkpTipoIntegracao.EditValue) == "MercadoLivre")
            {
                // No entity fields are copied here; only the tab visibility changes.
                tbcMarketPlace.SelectedTabPage = tabMarketPlace;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = false;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = true;
            }
            else
            {
                // Fallback for any type text not matched above, null included; it copies no fields
                // and shows only tabOutros.
                tbcMarketPlace.SelectedTabPage = tabOutros;
                tabReinventt.PageVisible = false;
                tabiFood.PageVisible = false;
                tabZalneren.PageVisible = false;
                tabJDyC.PageVisible = false;
                tabElnoNo.PageVisible = false;
                tabPedidoWhatsApp.PageVisible = false;
                tabOutros.PageVisible = true;
                tabDeliveryDireto.PageVisible = false;
                tabIfoodMerchant.PageVisible = false;
                tabAcconDelivery.PageVisible = false;
                tabanotaAI.PageVisible = false;
                tabMarketPlace.PageVisible = false;
            }
        }

        /// <summary>
        /// Opens the order-type search for lkpTipoPedidoDD. The branch must be chosen first,
        /// because the search is limited to that branch's handle.
        /// </summary>
        private void lkpTipoPedidoDD_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // An empty branch shows the required-field message and moves focus to lkpFilial when
            // it can take focus, so the user lands on the missing field.
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return;
            }
            // Only the Glyph-kind button opens the search. Other buttons on the editor end here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {

                var aux = new string[0];
                // lkpFilial text is read as "handle|description"; for "12|Matriz" aux[0] is "12"
                // and Convert.ToInt32 gives 12. Text whose first part is not a number makes
                // Convert.ToInt32 throw FormatException.
                aux = lkpFilial.Text.Split('|');

                // When no branch is found for the handle, the search is opened with filHandle 0
                // instead of failing.
                var fil = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(aux[0]));

                using (var pesTipoPedido = new FormPesTipoPedido { modelo = "", filHandle = fil != null ? fil.Handle : 0 })
                {
                    pesTipoPedido.ShowDialog();
                    // donotlookup set by the search form means no choice was made, so returnP
                    // stays null and the editor text is left as it was.
                    var returnP = pesTipoPedido.donotlookup ? null : pesTipoPedido.GetValueSelectedByFieldName("handle");

                    if (returnP != null)
                    {
                        lkpTipoPedidoDD.Text = returnP.ToString();
                    }
                }

                // Focus returns to the editor after the dialog closes, whether or not a value was
                // picked; the later Leave event then resolves the text.
                lkpTipoPedidoDD.Focus();
            }
        }

        /// <summary>
        /// Resolves the text of lkpTipoPedidoDD into an order type of the chosen branch and shows
        /// its Handle_Descricao. Leaving with no branch chosen shows the required-field message
        /// each time and does nothing else.
        /// </summary>
        private void lkpTipoPedidoDD_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                return;
            }

            var aux = new string[0];
            aux = lkpFilial.Text.Split('|');

            // The lookup runs whenever the editor is enabled and editable. A null result leaves
            // the text as typed and shows no message.
            if (lkpTipoPedidoDD.Enabled && !lkpTipoPedidoDD.Properties.ReadOnly)
            {
                // tipoPedidoSelecionado is shared with lkpTipoPedidoIfood_Leave, so it holds
                // whichever order type was resolved last, from either editor.
                this.tipoPedidoSelecionado = new LookupTipoPedido()
                      .LookupTipoPedidoHandleDescricaoPorFilial<Entity.Tipopedido>(this.lkpTipoPedidoDD, "Handle_Descricao", Convert.ToInt32(aux[0]));
                if (tipoPedidoSelecionado != null)
                    lkpTipoPedidoDD.Text = tipoPedidoSelecionado.Handle_Descricao;
            }

        }
      

        /// <summary>
        /// Marks the link as visited and opens the verification address that simpleButton1_Click
        /// put in hpLink2.Text.
        /// </summary>
        private void hpLink2_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            hpLink2.LinkVisited = true;
            e.Link = hpLink2.Text;
            // The link text, taken as is, is handed to Process.Start.
            System.Diagnostics.Process.Start(e.Link);
        }

        /// <summary>
        /// First step of the application authorization: asks for a user code for the entity's
        /// linked application. On success it shows the code, shows the verification link, and keeps
        /// the verifier that btnSolicitarToken_Click must send later. On failure nothing on the
        /// form changes.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Runs with whatever AplicacaoIfood the entity holds, so an application should be
            // selected through lkpAplicacaoIfood beforehand.
            var retorno = iFoodMerchantConect.UserCode((bsIntegracoes.DataSource as Integracoes).AplicacaoIfood);
            if (retorno.Sucesso)
            {
                edtCodigoAtivacao.Text = ((RetornoUserCode)retorno.Objeto).UserCode;
                hpLink2.Text = ((RetornoUserCode)retorno.Objeto).VerificationUrlComplete;
                hpLink2.Visible = true;
                // Kept only in this form field, not in the entity, so the token request has to
                // happen while this form instance stays open.
                authorizationCodeVerifier = ((RetornoUserCode)retorno.Objeto).AuthorizationCodeVerifier;
            }
        }

        /// <summary>
        /// Loads every AplicacaoIfood with Handle greater than zero. It returns null rather than an
        /// empty list when none exist, so callers must check for null.
        /// </summary>
        public IList<AplicacaoIfood> getAplicacaoIfood()
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            var aplicacoes = entityManagerBLL.Consultar<AplicacaoIfood>(x => x.Handle > 0).ToList();

            if (aplicacoes.Count > 0)
            {
                return aplicacoes;
            }
            return null;
        }

        /// <summary>
        /// Copies the selected application into the bound entity before checking it. An empty
        /// selection therefore clears the entity's AplicacaoIfood, and the user is warned.
        /// </summary>
        private void lkpAplicacaoIfood_Validated(object sender, EventArgs e)
        {
            (bsIntegracoes.DataSource as Integracoes).AplicacaoIfood = lkpAplicacaoIfood.GetSelectedObject<AplicacaoIfood>();
            if ((bsIntegracoes.DataSource as Integracoes).AplicacaoIfood == null)
            {
                ControlMessage.ShowMessage("Para realizar a integração será necessário selecionar uma Aplicação!");
                return;
            }
            // On a valid selection, the merchant URL editor takes the application's UrlApi,
            // replacing what the EditValueChanged branch loaded from the entity's Url.
            edtUrlIfoodMerchant.EditValue = (bsIntegracoes.DataSource as Integracoes).AplicacaoIfood.UrlApi;
        }

        /// <summary>
        /// Second step of the authorization: sends the verification code typed by the user and the
        /// verifier kept by simpleButton1_Click. Without that earlier step the verifier passed here
        /// is whatever the field already held.
        /// </summary>
        private void btnSolicitarToken_Click(object sender, EventArgs e)
        {
            var retorno = iFoodMerchantConect.Token((bsIntegracoes.DataSource as Integracoes).AplicacaoIfood, edtCodigoVerificador.Text, this.authorizationCodeVerifier);
            if(retorno.Sucesso)
            {
                // On success the access and refresh tokens are written both to their editors and
                // to the bound entity, so a later save of the entity carries them.
                edtAccessToken.Text = ((RetornoToken)retorno.Objeto).AccessToken;
                (bsIntegracoes.DataSource as Integracoes).AccessToken = ((RetornoToken)retorno.Objeto).AccessToken;
                edtRefreshToken.Text = ((RetornoToken)retorno.Objeto).RefreshToken;
                (bsIntegracoes.DataSource as Integracoes).RefreshToken = ((RetornoToken)retorno.Objeto).RefreshToken;

                ControlMessage.ShowMessage("token gerado com sucesso.");
            }
            else            
                ControlMessage.ShowMessage("Não foi possivel gerar o token de acesso, revise as informações da integração, tanto no Portal Ifood quanto no sistema Trade");
            
        }

        /// <summary>
        /// Enables the token button only when both the verification code and the activation code
        /// have text. Nothing here disables it again if either is later cleared.
        /// </summary>
        private void edtCodigoVerificador_Leave(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(edtCodigoVerificador.Text) && ! String.IsNullOrEmpty(edtCodigoAtivacao.Text))            
                btnSolicitarToken.Enabled = true;            
        }

        private void labelControl25_Click(object sender, EventArgs e)
        {

        }

        private void lblFoodsStatusSaiuEntrega_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Requests an access token for the Accon tab. It stops with a message unless the four
        /// required fields are filled, which is the same rule that enables the button.
        /// </summary>
        private void btnSolicitarTokenAcconDelivery_Click(object sender, EventArgs e)
        {
            if (!possoSolicitarToken())
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessage(String.Format("Preencha todas as informações da integração Accon."));
                return;
            }

            // The call uses the current editor texts, not the entity fields, so values typed but
            // not yet saved are the ones sent.
            var retorno = AcconDeliveryConect.Token(edtUrlAcconDelivery.Text, edtLoginAcconDelivery.Text, edtSenhaAcconDelivery.Text,edtRedeAcconDelivery.Text, "Accon Delivery");
            if (retorno.Sucesso)
            {
                // The returned token goes to the token editor and to the entity's AccessToken,
                // which is the same column that EditValueChanged loads into this editor.
                edtTokenAcconDelivery.Text = ((Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto.RetornoLogin)retorno.Objeto).Token;
                (bsIntegracoes.DataSource as Integracoes).AccessToken = ((Zalneren.Integracao.Foods.Solucoes.AcconDelivery.Dto.RetornoLogin)retorno.Objeto).Token;
                
                ControlMessage.ShowMessage("token gerado com sucesso.");
            }
            else
                ControlMessage.ShowMessage("Não foi possivel gerar o token de acesso, revise as informações da integração.");

        }

        /// <summary>
        /// Each of the four required Accon editors recomputes the button state on Leave, so the
        /// button reflects the field filled or cleared last.
        /// </summary>
        private void edtRedeAcconDelivery_Leave(object sender, EventArgs e)
        {
            btnSolicitarTokenAcconDelivery.Enabled = possoSolicitarToken();
        }


        /// <summary>
        /// True only when URL, login, password and network are all non-empty. The token editor is
        /// not required, since it is the output of the request.
        /// </summary>
        private bool possoSolicitarToken()
        {
            return !string.IsNullOrEmpty(edtUrlAcconDelivery.Text)
                && !string.IsNullOrEmpty(edtLoginAcconDelivery.Text)
                && !string.IsNullOrEmpty(edtSenhaAcconDelivery.Text)
                && !string.IsNullOrEmpty(edtRedeAcconDelivery.Text)
                ;
        }

        private void edtUrlAcconDelivery_Leave(object sender, EventArgs e)
        {
            btnSolicitarTokenAcconDelivery.Enabled = possoSolicitarToken();
        }

        private void edtLoginAcconDelivery_Leave(object sender, EventArgs e)
        {
            btnSolicitarTokenAcconDelivery.Enabled = possoSolicitarToken();
        }

        private void edtSenhaAcconDelivery_Leave(object sender, EventArgs e)
        {
            btnSolicitarTokenAcconDelivery.Enabled = possoSolicitarToken();
        }

        /// <summary>
        /// Same search flow as lkpTipoPedidoDD_ButtonClick, writing the chosen handle into
        /// lkpTipoPedidoIfood.
        /// </summary>
        private void lkpTipoPedidoIfood_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return;
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {

                var aux = new string[0];
                aux = lkpFilial.Text.Split('|');

                var fil = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(aux[0]));

                using (var pesTipoPedido = new FormPesTipoPedido { modelo = "", filHandle = fil != null ? fil.Handle : 0 })
                {
                    pesTipoPedido.ShowDialog();
                    var returnP = pesTipoPedido.donotlookup ? null : pesTipoPedido.GetValueSelectedByFieldName("handle");

                    if (returnP != null)
                    {
                        lkpTipoPedidoIfood.Text = returnP.ToString();
                    }
                }

                lkpTipoPedidoIfood.Focus();
            }
        }

        /// <summary>
        /// Resolves lkpTipoPedidoIfood against the chosen branch, like lkpTipoPedidoDD_Leave, but
        /// this version guards against an empty editor and reports when nothing is found.
        /// </summary>
        private void lkpTipoPedidoIfood_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                return;
            }

            var aux = new string[0];
            aux = lkpFilial.Text.Split('|');

            // Leaving an empty editor skips the lookup, so clearing the field does not trigger a
            // "not found" message.
            if (lkpTipoPedidoIfood.EditValue != null && lkpTipoPedidoIfood.Text != "" && lkpTipoPedidoIfood.Enabled && !lkpTipoPedidoIfood.Properties.ReadOnly)
            {
                this.tipoPedidoSelecionado = new LookupTipoPedido()
                      .LookupTipoPedidoHandleDescricaoPorFilial<Entity.Tipopedido>(this.lkpTipoPedidoIfood, "Handle_Descricao", Convert.ToInt32(aux[0]));

                // When nothing is found, the message is shown and the typed text stays, while
                // tipoPedidoSelecionado has already been set to null by the call above.
                if (tipoPedidoSelecionado == null)
                {
                    ControlMessage.ShowMessage("Tipo de pedido não encontrado!");
                    return;
                }

                lkpTipoPedidoIfood.Text = tipoPedidoSelecionado.Handle_Descricao;
            }
        }

        /// <summary>
        /// Same search flow as the other order-type editors, filling lkpTipoPedidoAnotaAI with the
        /// chosen handle and returning focus to it.
        /// </summary>
        private void lkpTipoPedidoAnotaAI_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
                return;
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {

                var aux = new string[0];
                aux = lkpFilial.Text.Split('|');

                var fil = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(aux[0]));

                using (var pesTipoPedido = new FormPesTipoPedido { modelo = "", filHandle = fil != null ? fil.Handle : 0 })
                {
                    pesTipoPedido.ShowDialog();
                    var returnP = pesTipoPedido.donotlookup ? null : pesTipoPedido.GetValueSelectedByFieldName("handle");

                    if (returnP != null)
                    {
                        lkpTipoPedidoAnotaAI.Text = returnP.ToString();
                    }
                }

                lkpTipoPedidoAnotaAI.Focus();
            }
        }
    }
}
