/*
 * Loads a stored Integracoes record into the integrations maintenance form and checks it before it
 * is saved. LoadKey binds the record to bsIntegracoes and uses its TipoIntegracao string to choose
 * one integration. It copies that integration's fields into the matching editors and leaves only
 * that integration's tab page visible. ValidateBeforeSave reads the same bound record through
 * bsIntegracoes.DataSource. For Ifood Merchant it reads back the status lookups that LoadKey
 * filled, and for every type except Pedido Whatsapp it requires a Pedido Whatsapp integration to
 * already exist.
 */
using DevExpress.XtraEditors;
using FileHelpers;
using Ionic.Zip;
using Newtonsoft.Json;
using NHibernate.Mapping;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManIntegracoes : FormMan
    {
        #region CRUD

        /// <summary>
        /// The key is unboxed with a direct (int) cast, so value must hold an int. The loaded
        /// entity becomes the binding source's data source, and every later read in this method
        /// casts DataSource back to Integracoes.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsIntegracoes.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Integracoes>((int)value);

            // These two controls are reset before the type is tested, so every branch below starts
            // with hpLink2 hidden and btnBuscarMerchantId enabled.
            hpLink2.Visible = false;
            btnBuscarMerchantId.Enabled = true;
            // The chain compares exact, case-sensitive strings and the first match wins. A null or
            // unrecognised TipoIntegracao matches none of the tests and falls through to the final
            // else, which shows tabOutros.
            if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "Reinventt")
            {
                edtUrl.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;

                // Every branch selects its own page and then sets PageVisible on all twelve pages,
                // so exactly one page of the tab control stays visible after a load.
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
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "iFood")
            {
                edtUrliFood.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;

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
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "Zalneren")
            {
                edtUrlZalneren.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                // The Zalneren tab also shows the restaurant user name, password and code stored
                // on the record.
                edtUserNameRestauranteZalneren.EditValue = ((Integracoes)bsIntegracoes.DataSource).UserNameRestaurante;
                edtPasswordRestauranteZalneren.EditValue = ((Integracoes)bsIntegracoes.DataSource).PasswordRestaurante;
                edtCodigoZalneren.EditValue = ((Integracoes)bsIntegracoes.DataSource).Codigo;

                tbcMarketPlace.SelectedTabPage = tabZalneren;

                tabiFood.PageVisible = false;
                tabReinventt.PageVisible = false;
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
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "JDyC")
            {
                edtUrlJDyC.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                // For JDyC, the Empresa column holds the key and the Chave column holds the token.
                edtKeyJDyC.EditValue = ((Integracoes)bsIntegracoes.DataSource).Empresa;
                edtTokenJDyC.EditValue = ((Integracoes)bsIntegracoes.DataSource).Chave;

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
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "ElnoNo")
            {
                // The order type is kept in a field here, not shown in a control on this tab. The
                // ElnoNo, Pedido Whatsapp and fallback branches all keep it this way.
                tipoPedidoSelecionado = ((Integracoes)bsIntegracoes.DataSource).TipoPedido;

                edtUrlElnoNo.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                edtLoginElnoNo.EditValue = ((Integracoes)bsIntegracoes.DataSource).Empresa;
                edtSenhaElnoNo.EditValue = ((Integracoes)bsIntegracoes.DataSource).Chave;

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
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "Pedido Whatsapp")
            {
                // Pedido Whatsapp reads Codigo, like the Zalneren and Delivery Direto branches,
                // and also reads the order type kept in tipoPedidoSelecionado.
                edtCodigoWhatsApp.EditValue = ((Integracoes)bsIntegracoes.DataSource).Codigo;

                tipoPedidoSelecionado = ((Integracoes)bsIntegracoes.DataSource).TipoPedido;

                edtUrlPedidoWhatsapp.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                edtLoginPedidoWhatsapp.EditValue = ((Integracoes)bsIntegracoes.DataSource).Empresa;
                edtSenhaPedidoWhatsapp.EditValue = ((Integracoes)bsIntegracoes.DataSource).Chave;
                // TempoSync is copied as stored, and the MercadoLivre branch copies it the same
                // way.
                edtTempoSyncPedidoWhatsapp.EditValue = ((Integracoes)bsIntegracoes.DataSource).TempoSync;
                // A null ImprimirPedidoAoAceitar leaves the box unchecked, so only a stored true
                // checks it. The same null-to-false rule is applied to every nullable print flag
                // in this method.
                ckdImprimirPedidoAoAceitar.Checked = ((Integracoes)bsIntegracoes.DataSource).ImprimirPedidoAoAceitar.HasValue ? ((Integracoes)bsIntegracoes.DataSource).ImprimirPedidoAoAceitar.Value : false;
                chkImprimeExtratoAceitarPedido.Checked = ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.HasValue ? ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.Value : false;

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
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "Delivery Direto")
            {
                edtUrlDD.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                // Login and password come from UserNameRestaurante and PasswordRestaurante. ElnoNo
                // and Pedido Whatsapp keep the same kind of data in Empresa and Chave.
                edtLoginDD.EditValue = ((Integracoes)bsIntegracoes.DataSource).UserNameRestaurante; ;
                edtSenhaDD.EditValue = ((Integracoes)bsIntegracoes.DataSource).PasswordRestaurante;
                // Delivery Direto reads its token from Chave and its code from Codigo, next to the
                // login pair noted above.
                edtTokenDD.EditValue = ((Integracoes)bsIntegracoes.DataSource).Chave;
                edtCodigoDD.EditValue = ((Integracoes)bsIntegracoes.DataSource).Codigo;

                tbcMarketPlace.SelectedTabPage = tabDeliveryDireto;

                tabiFood.PageVisible = false;
                tabReinventt.PageVisible = false;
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
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "Ifood Merchant")
            {
                // Ifood Merchant fills only the URL, the application name, one print flag, three
                // status lookups and the order type. It writes no login or key fields.
                edtUrlIfoodMerchant.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;

                // The application lookup is set through its display text (Handle_Nome) rather than
                // its value. A record with no AplicacaoIfood clears the text to an empty string.
                lkpAplicacaoIfood.Text = ((Integracoes)bsIntegracoes.DataSource).AplicacaoIfood != null ? ((Integracoes)bsIntegracoes.DataSource).AplicacaoIfood.Handle_Nome : "";

                chkImprimeExtratoAceitarPedidoiFoodMerchant.Checked = ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.HasValue ? ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.Value : false;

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

                // Each stored status handle is converted with Convert.ToInt32, which turns null
                // into 0, and then looked up by code. The lookup's EditValue is set only when a
                // status is found and its Codigo is not 0. Otherwise the lookup keeps whatever
                // value it already had. For example, a null HandleFoodsStatusSaiuEntrega becomes
                // code 0, and because no status with code 0 is accepted, lkpFoodsStatusSaiuEntrega
                // is left unchanged.
                FoodsStatus foodsStatus = foodsStatusBll.getFoodsStatusPorCodigo(Convert.ToInt32(((Integracoes)bsIntegracoes.DataSource).HandleFoodsStatusSaiuEntrega));
                if (foodsStatus != null && foodsStatus.Codigo != 0)
                {
                    lkpFoodsStatusSaiuEntrega.EditValue = foodsStatus.Codigo;
                }

                // The same lookup rule is applied to the delivered status.
                foodsStatus = foodsStatusBll.getFoodsStatusPorCodigo(Convert.ToInt32(((Integracoes)bsIntegracoes.DataSource).HandleFoodsStatusEntregue));
                if (foodsStatus != null && foodsStatus.Codigo != 0)
                {
                    lkpFoodsStatusEntregue.EditValue = foodsStatus.Codigo;
                }

                // The same lookup rule is applied to the pickup status.
                foodsStatus = foodsStatusBll.getFoodsStatusPorCodigo(Convert.ToInt32(((Integracoes)bsIntegracoes.DataSource).HandleFoodsStatusRetirar));
                if (foodsStatus != null && foodsStatus.Codigo != 0)
                {
                    lkpFoodsStatusRetirar.EditValue = foodsStatus.Codigo;
                }

                // The order type is shown through its Handle_Descricao text. A null TipoPedido
                // clears the lookup text.
                lkpTipoPedidoIfood.Text = ((Integracoes)bsIntegracoes.DataSource).TipoPedido == null ? "" : ((Integracoes)bsIntegracoes.DataSource).TipoPedido.Handle_Descricao;
            }
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "Accon Delivery")
            {
                edtUrlAcconDelivery.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                // Accon Delivery takes its login pair from UserNameRestaurante and
                // PasswordRestaurante, its network from Empresa and its token from AccessToken.
                // Most other branches that show a token read it from Chave instead.
                edtLoginAcconDelivery.EditValue = ((Integracoes)bsIntegracoes.DataSource).UserNameRestaurante; ;
                edtSenhaAcconDelivery.EditValue = ((Integracoes)bsIntegracoes.DataSource).PasswordRestaurante;
                edtRedeAcconDelivery.EditValue = ((Integracoes)bsIntegracoes.DataSource).Empresa;
                edtTokenAcconDelivery.EditValue = ((Integracoes)bsIntegracoes.DataSource).AccessToken;
                ckdImprimirPedidoAoAceitarAccon.Checked = ((Integracoes)bsIntegracoes.DataSource).ImprimirPedidoAoAceitar.HasValue ? ((Integracoes)bsIntegracoes.DataSource).ImprimirPedidoAoAceitar.Value : false;
                chkImprimeExtratoAceitarPedidoAccon.Checked = ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.HasValue ? ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.Value : false;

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

                // The token request button is enabled or disabled from the result of
                // possoSolicitarToken. That call runs after the Accon editors have been filled
                // with this record's values.
                btnSolicitarTokenAcconDelivery.Enabled = possoSolicitarToken();
            }
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "anotaAI")
            {
                ckdImprimirPedidoAoAceitarAnotaAI.Checked = ((Integracoes)bsIntegracoes.DataSource).ImprimirPedidoAoAceitar.HasValue ? ((Integracoes)bsIntegracoes.DataSource).ImprimirPedidoAoAceitar.Value : false;
                chkImprimeExtratoAceitarPedidoAnotaAI.Checked = ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.HasValue ? ((Integracoes)bsIntegracoes.DataSource).ImprimeExtratoAceitarPedido.Value : false;

                edtUrlanotaAI.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                // For anotaAI, the store ID comes from Empresa and the token from Chave.
                edtIDLojaanotaAI.EditValue = ((Integracoes)bsIntegracoes.DataSource).Empresa;
                edtTokenanotaAI.EditValue = ((Integracoes)bsIntegracoes.DataSource).Chave;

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

                // Like the Ifood Merchant branch, anotaAI shows the order type by its description
                // text, or an empty string when TipoPedido is null.
                lkpTipoPedidoAnotaAI.Text = ((Integracoes)bsIntegracoes.DataSource).TipoPedido == null ? "" : ((Integracoes)bsIntegracoes.DataSource).TipoPedido.Handle_Descricao;
            }
            else if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "MercadoLivre")
            {
                // The MercadoLivre type is shown on tabMarketPlace, with the client ID stored in
                // Empresa and the password stored in Chave.
                edtUrlMarketPlace.EditValue = ((Integracoes)bsIntegracoes.DataSource).Url;
                edtClientIDMarketPlace.EditValue = ((Integracoes)bsIntegracoes.DataSource).Empresa;
                edtPasswordMarketPlace.EditValue = ((Integracoes)bsIntegracoes.DataSource).Chave;
                lkpTipoPedidoMarketPlace.Text = ((Integracoes)bsIntegracoes.DataSource).TipoPedido == null ? "" : ((Integracoes)bsIntegracoes.DataSource).TipoPedido.Handle_Descricao;
                edtTempoSyncMarketPlace.EditValue = ((Integracoes)bsIntegracoes.DataSource).TempoSync;
                // The discount type is shown through its description. A null TipoAbatimento clears
                // the lookup text.
                lkpTipoAbatimentoMarketPlace.Text = ((Integracoes)bsIntegracoes.DataSource).TipoAbatimento == null ? "" : ((Integracoes)bsIntegracoes.DataSource).TipoAbatimento.Handle_Descricao;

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
                // The fallback fills no editors at all. It only keeps the record's order type in
                // tipoPedidoSelecionado before showing tabOutros.
                tipoPedidoSelecionado = ((Integracoes)bsIntegracoes.DataSource).TipoPedido;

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
        /// Returns false on the first rule that fails, after showing a message and focusing the
        /// control concerned. It returns true only when every rule passes. The status rules apply
        /// only to Ifood Merchant, and the Pedido Whatsapp rule applies to every save.
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            if (((Integracoes)bsIntegracoes.DataSource).TipoIntegracao == "Ifood Merchant")
            {
                // The status is found by the lookup's Text (its description), not by the code that
                // LoadKey put into EditValue. A status therefore counts as chosen only when the
                // displayed text matches a stored description, and an empty or unmatched text
                // fails here.
                FoodsStatus foodsStatusEntrega = foodsStatusBll.getFoodsStatusPorDescricao(lkpFoodsStatusSaiuEntrega.Text);

                if (foodsStatusEntrega == null)
                {
                    ControlMessage.ShowMessage("Não foi informado o status saiu para entrega. Verifique.");
                    lkpFoodsStatusSaiuEntrega.Focus();
                    return false;
                }

                // The delivered status is found by description in the same way.
                FoodsStatus foodsStatusEntregue = foodsStatusBll.getFoodsStatusPorDescricao(lkpFoodsStatusEntregue.Text);

                if (foodsStatusEntregue == null)
                {
                    ControlMessage.ShowMessage("Não foi informado o status para entregue. Verifique.");
                    lkpFoodsStatusEntregue.Focus();
                    return false;
                }

                // Both statuses exist at this point, so their codes can be compared. For example,
                // choosing the same status in both fields gives equal codes and blocks the save,
                // with focus returned to the out-for-delivery lookup.
                if (foodsStatusEntrega.Codigo == foodsStatusEntregue.Codigo)
                {
                    ControlMessage.ShowMessage("O status informado no campo 'Status Saiu Entrega' não pode ser o mesmo informado no campo 'Status Entregue'. Verifique.");
                    lkpFoodsStatusSaiuEntrega.Focus();
                    return false;
                }
            }

            // The query looks for any Pedido Whatsapp integration other than the one being saved.
            // Records are excluded by Handle, so the current record never satisfies the
            // requirement by itself.
            Integracoes existe = managerBll.Consultar<Integracoes>(x => x.TipoIntegracao == "Pedido Whatsapp" && x.Handle != ((Integracoes)bsIntegracoes.DataSource).Handle).FirstOrDefault();

            // A Pedido Whatsapp integration is always allowed past this rule. Any other type is
            // blocked when no other Pedido Whatsapp record exists. For example, saving an iFood
            // integration in a database that has no Pedido Whatsapp record fails, and focus moves
            // to the integration type lookup.
            if (existe == null && ((Integracoes)bsIntegracoes.DataSource).TipoIntegracao != "Pedido Whatsapp")
            {
                ControlMessage.ShowMessage("Para cadastrar uma nova integração é obrigatório ter cadastrada uma integração do Tipo Pedido WhatsApp, verifique!");
                lkpTipoIntegracao.Focus();
                return false;
            }

            // Reached only when the Ifood Merchant status rules (if they applied) and the Pedido
            // Whatsapp rule have all passed.
            return true;
        }

        #endregion
    }
}
