/*
 * Code-behind for the financial tab of the configuration form, where each lookup field stores the
 * handle of a related record in the Config object bound to bsConfig. ButtonClick handlers open a
 * modal search form and copy the chosen handle into the lookup's text, or clear the field on
 * Delete. Leave handlers turn the typed or picked text into an entity, load the full record
 * through EntityManagerBLL, show its description, write its handle into Config and rebind the
 * matching BindingSource. Every handler casts bsConfig.DataSource to Entity.Config, so that source
 * must hold a Config before any of them runs, or the cast yields null and the assignment throws.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        #region Eventos

        #region Eventos ButtonClick
        /// <summary>
        /// Each picker below follows the same pattern. The ellipsis button (lkpCidade's Plus) opens
        /// a search form and copies the chosen handle into the lookup text. The delete button
        /// clears the lookup, the bound Config field and the description.
        /// </summary>
        private void lkpPreHistRecDesconto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();

                    // When the search form reports donotlookup, no selection is read and handle
                    // stays null, so a cancelled search is treated the same as an empty pick.
                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    // The text is replaced only when a handle came back, so closing the search
                    // without choosing keeps the earlier text; this branch writes no Config field.
                    if (handle != null) lkpPreHistRecDesconto.Text = handle != null ? handle.ToString() : "";
                }

                // Focus returns to the lookup after the modal dialog closes, whether or not
                // anything was chosen.
                lkpPreHistRecDesconto.Focus();
            }

            // This check is separate from the Ellipsis one, but a pressed button has a single
            // Kind, so at most one branch runs per click.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing only the editor would leave the saved handle in Config, so the editor,
                // the bound field and the description box are all reset together.
                lkpPreHistRecDesconto.EditValue = null;
                (bsConfig.DataSource as Entity.Config).HisHandleDescR = null;
                edtPreHisRecDesconto.EditValue = null;
            }
        }

        /// <summary>
        /// Same pick-or-clear pattern for the interest history field, tied to HisHandleJurP and its
        /// description box.
        /// </summary>
        private void lkpPreHistPagJuro_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpPreHistPagJuro.Text = handle != null ? handle.ToString() : "";
                }

                lkpPreHistPagJuro.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpPreHistPagJuro.EditValue = null;
                (bsConfig.DataSource as Entity.Config).HisHandleJurP = null;
                edtPreHistPagJuroDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Same pick-or-clear pattern for the fine history field, tied to HisHandleMulP.
        /// </summary>
        private void lkpPreHistPagMulta_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpPreHistPagMulta.Text = handle != null ? handle.ToString() : "";
                }

                lkpPreHistPagMulta.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpPreHistPagMulta.EditValue = null;
                (bsConfig.DataSource as Entity.Config).HisHandleMulP = null;
                edtPreHistPagMultaDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Same pick-or-clear pattern for the surcharge history field, tied to HisHandleAcrP.
        /// </summary>
        private void lkpPreHistPagAcr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpPreHistPagAcr.Text = handle != null ? handle.ToString() : "";
                }

                lkpPreHistPagAcr.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpPreHistPagAcr.EditValue = null;
                (bsConfig.DataSource as Entity.Config).HisHandleAcrP = null;
                edtPreHistPagAcrDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Same pick-or-clear pattern for the payment discount history field, tied to
        /// HisHandleDescP.
        /// </summary>
        private void lkpPreHistPagDesconto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico form = new FormPesHistorico())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpPreHistPagDesconto.Text = handle != null ? handle.ToString() : "";
                }

                lkpPreHistPagDesconto.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpPreHistPagDesconto.EditValue = null;
                (bsConfig.DataSource as Entity.Config).HisHandleDescP = null;
                edtPreHistPagDesc.EditValue = null;
            }
        }
        #endregion

        #region Eventos Leave
        /// <summary>
        /// Resolves the document type typed in lkpTpDocLote and stores its handle in
        /// Config.TpdocDiversos.
        /// </summary>
        private void lkpTpDocLote_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only lookup is skipped, so leaving a locked field never rewrites
            // Config or the description.
            if (lkpTpDocLote.Enabled && !lkpTpDocLote.Properties.ReadOnly)
            {
                // A null result means the text matched no document type and takes the else branch.
                TipoDocumento tpdoc = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTpDocLote, "Handle");

                if (tpdoc != null)
                {
                    // Only the Handle of the lookup result is used; the description and the bound
                    // object both come from this fresh Load.
                    TipoDocumento tpdocobj = new EntityManagerBLL().Load<TipoDocumento>(tpdoc.Handle);
                    edtTpDocLoteDesc.EditValue = tpdocobj.Descricao;
                    (bsConfig.DataSource as Entity.Config).TpdocDiversos = tpdocobj.Handle;
                    // bsTpDocBaixaLote is rebound to this single loaded entity, so controls bound
                    // to it show the new document type.
                    bsTpDocBaixaLote.DataSource = tpdocobj;
                }
                else
                {
                    // On no match the description and the Config field are cleared, while the
                    // lookup text itself is left as the user typed it.
                    edtTpDocLoteDesc.EditValue = null;
                    (bsConfig.DataSource as Entity.Config).TpdocDiversos = null;
                }
            }
        }
        #endregion
        #endregion

        #region Métodos
        /// <summary>
        /// Picker for the surcharge; the Ellipsis branch only sets the text, and lkpAcrescimo_Leave
        /// later turns that text into RpAcrescimo and the description.
        /// </summary>
        private void lkpAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesAcrescimos form = new FormPesAcrescimos())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpAcrescimo.Text = handle != null ? handle.ToString() : "";
                }

                lkpAcrescimo.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpAcrescimo.EditValue = null;
                (bsConfig.DataSource as Entity.Config).RpAcrescimo = null;
                edtFinAcrescimoDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Picker for the bank; the text set here is resolved by lkpFinBancos_Leave, which writes
        /// RpBanco.
        /// </summary>
        private void lkpFinBancos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesBancos form = new FormPesBancos())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpFinBancos.Text = handle != null ? handle.ToString() : "";
                }

                lkpFinBancos.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpFinBancos.EditValue = null;
                (bsConfig.DataSource as Entity.Config).RpBanco = null;
                edtFinBancoDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Picker for the bearer; lkpPortador_Leave resolves the text it sets into RpPortador.
        /// </summary>
        private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPortador form = new FormPesPortador())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpPortador.Text = handle != null ? handle.ToString() : "";
                }

                lkpPortador.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpPortador.EditValue = null;
                (bsConfig.DataSource as Entity.Config).RpPortador = null;
                edtFinPortadoresDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Picker for the currency; lkpMoeda_Leave resolves the text it sets into RpMoeda.
        /// </summary>
        private void lkpMoeda_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesMoedas form = new FormPesMoedas())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpMoeda.Text = handle != null ? handle.ToString() : "";
                }

                lkpMoeda.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpMoeda.EditValue = null;
                (bsConfig.DataSource as Entity.Config).RpMoeda = null;
                edtFinMoedasDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Picker for the document type; lkpTipoDocumento_Leave resolves the text it sets into
        /// RpTipodocumento.
        /// </summary>
        private void lkpTipoDocumento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoDocumento form = new FormPesTipoDocumento())
                {
                    form.ShowDialog();

                    object handle = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null) lkpTipoDocumento.Text = handle != null ? handle.ToString() : "";
                }

                lkpTipoDocumento.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // On delete, the lookup, RpTipodocumento and the description are cleared here.
                lkpTipoDocumento.EditValue = null;
                (bsConfig.DataSource as Entity.Config).RpTipodocumento = null;
                edtFinTipoDocumentoDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Unlike the other pickers this one reacts to the Plus button and has no Delete branch.
        /// </summary>
        private void lkpCidade_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // The search form is not wrapped in using, so the selection has to be read before
                // the explicit Dispose call below.
                FormPesCidades pescidades = new FormPesCidades();
                pescidades.ShowDialog();

                object cidadeHandle = !pescidades.donotlookup ? pescidades.GetValueSelectedByFieldName("handle") : null;
                pescidades.Dispose();
                // The text is always overwritten here, so a search closed without a pick empties
                // the field instead of keeping the old city.
                lkpCidade.Text = cidadeHandle != null ? cidadeHandle.ToString() : "";

                lkpCidade.Focus();
            }
        }

        /// <summary>
        /// When the text matches no city, PesCidade is set to 0 rather than null, and no
        /// description box or binding source is updated.
        /// </summary>
        private void lkpCidade_Leave(object sender, EventArgs e)
        {
            if (lkpCidade.Enabled && !lkpCidade.Properties.ReadOnly)
            {
                Cidades cidade = new LookupCidade().LookupCidadeHandle<Cidades>(lkpCidade, "Handle");

                (bsConfig.DataSource as Entity.Config).PesCidade = cidade != null ? cidade.Handle : 0;
            }
        }

        /// <summary>
        /// Resolves the bank for the general settings into PesBanco, the description box and
        /// bsBanco.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            if (lkpBanco.Enabled && !lkpBanco.Properties.ReadOnly)
            {
                Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle");

                if (banco != null)
                {
                    Bancos bancoobj = new EntityManagerBLL().Load<Bancos>(banco.Handle);
                    edtBancoDesc.EditValue = bancoobj.Nome;
                    (bsConfig.DataSource as Entity.Config).PesBanco = (short)bancoobj.Handle;
                    bsBanco.DataSource = bancoobj;
                }
                else
                {
                    // On no match PesBanco becomes null and the description is cleared; bsBanco
                    // keeps whatever it was bound to before.
                    edtBancoDesc.EditValue = null;
                    (bsConfig.DataSource as Entity.Config).PesBanco = null;
                }
            }
        }

        /// <summary>
        /// Works like lkpBanco_Leave, but for the financial bank: the handle goes unchanged into
        /// RpBanco and bsFinBanco is rebound.
        /// </summary>
        private void lkpFinBancos_Leave(object sender, EventArgs e)
        {
            if (lkpFinBancos.Enabled && !lkpFinBancos.Properties.ReadOnly)
            {
                Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpFinBancos, "Handle");

                if (banco != null)
                {
                    Bancos bancoobj = new EntityManagerBLL().Load<Bancos>(banco.Handle);
                    edtFinBancoDesc.EditValue = bancoobj.Nome;
                    (bsConfig.DataSource as Entity.Config).RpBanco = bancoobj.Handle;
                    bsFinBanco.DataSource = bancoobj;
                }
                else
                {
                    edtFinBancoDesc.EditValue = null;
                    (bsConfig.DataSource as Entity.Config).RpBanco = null;
                }
            }
        }

        /// <summary>
        /// Resolves the surcharge text, fills edtFinAcrescimoDesc from Descricao and stores the
        /// handle in RpAcrescimo.
        /// </summary>
        private void lkpAcrescimo_Leave(object sender, EventArgs e)
        {
            if (lkpAcrescimo.Enabled && !lkpAcrescimo.Properties.ReadOnly)
            {
                Acrescimos acrescimo = new LookupAcrescimos().LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle");

                if (acrescimo != null)
                {
                    Acrescimos acrescimoobj = new EntityManagerBLL().Load<Acrescimos>(acrescimo.Handle);
                    edtFinAcrescimoDesc.EditValue = acrescimoobj.Descricao;
                    (bsConfig.DataSource as Entity.Config).RpAcrescimo = acrescimoobj.Handle;
                    // bsAcrescimo is rebound to the loaded surcharge so controls bound to it show
                    // the same record as the description box.
                    bsAcrescimo.DataSource = acrescimoobj;
                }
                else
                {
                    edtFinAcrescimoDesc.EditValue = null;
                    (bsConfig.DataSource as Entity.Config).RpAcrescimo = null;
                }
            }
        }

        /// <summary>
        /// Resolves the bearer text, shows its Nome and stores its handle in RpPortador.
        /// </summary>
        private void lkpPortador_Leave(object sender, EventArgs e)
        {
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly)
            {
                Portadores portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle");

                if (portador != null)
                {
                    Portadores portadorobj = new EntityManagerBLL().Load<Portadores>(portador.Handle);
                    edtFinPortadoresDesc.EditValue = portadorobj.Nome;
                    (bsConfig.DataSource as Entity.Config).RpPortador = portadorobj.Handle;
                    // bsPortadores is pointed at the loaded bearer; on no match below it keeps its
                    // previous object.
                    bsPortadores.DataSource = portadorobj;
                }
                else
                {
                    edtFinPortadoresDesc.EditValue = null;
                    (bsConfig.DataSource as Entity.Config).RpPortador = null;
                }
            }
        }

        /// <summary>
        /// Resolves the currency text through LookupMoeda and stores the handle in RpMoeda.
        /// </summary>
        private void lkpMoeda_Leave(object sender, EventArgs e)
        {
            if (lkpMoeda.Enabled && !lkpMoeda.Properties.ReadOnly)
            {
                Moedas moeda = new LookupMoedas().LookupMoeda<Moedas>(lkpMoeda, "Handle");

                if (moeda != null)
                {
                    Moedas moedaobj = new EntityManagerBLL().Load<Moedas>(moeda.Handle);
                    // The currency description comes from CdescMoeda, not from a Descricao or Nome
                    // property as in the other lookups.
                    edtFinMoedasDesc.EditValue = moedaobj.CdescMoeda;
                    (bsConfig.DataSource as Entity.Config).RpMoeda = moedaobj.Handle;
                    bsMoedas.DataSource = moedaobj;
                }
                else
                {
                    edtFinMoedasDesc.EditValue = null;
                    (bsConfig.DataSource as Entity.Config).RpMoeda = null;
                }
            }
        }

        /// <summary>
        /// Resolves the document type for the financial settings into RpTipodocumento, the
        /// description box and bsTipoDoc.
        /// </summary>
        private void lkpTipoDocumento_Leave(object sender, EventArgs e)
        {
            if (lkpTipoDocumento.Enabled && !lkpTipoDocumento.Properties.ReadOnly)
            {
                TipoDocumento tpdoc = new LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDocumento, "Handle");

                if (tpdoc != null)
                {
                    // The entity is loaded again by handle, so the description reflects the stored
                    // record rather than the lookup's own result object.
                    TipoDocumento tpdocobj = new EntityManagerBLL().Load<TipoDocumento>(tpdoc.Handle);
                    edtFinTipoDocumentoDesc.EditValue = tpdocobj.Descricao;
                    (bsConfig.DataSource as Entity.Config).RpTipodocumento = tpdocobj.Handle;
                    bsTipoDoc.DataSource = tpdocobj;
                }
                else
                {
                    // On no match the description and RpTipodocumento are cleared, matching what
                    // the Delete button of lkpTipoDocumento does.
                    edtFinTipoDocumentoDesc.EditValue = null;
                    (bsConfig.DataSource as Entity.Config).RpTipodocumento = null;
                }
            }
        }
        #endregion
    }
}
