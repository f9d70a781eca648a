/*
 * Handles the marketplace-related editors of the integrations maintenance form: two order-type
 * lookups, a deduction-type lookup and a merchant search. Each lookup editor resolves typed or
 * picked text into its entity's Handle_Descricao when focus leaves it. The order-type lookups need
 * a branch first, because they take the branch handle from the part of lkpFilial.Text before the
 * first '|'. The deduction type and the chosen merchant Id are written straight into the
 * Integracoes object bound through bsIntegracoes. Merchant search uses that object's AccessToken
 * to fill lkpMerchantId, and choosing a row copies its Id back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FileHelpers;
using Ionic.Zip;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.iFoodMerchant;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes.iFoodMerchant;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Security.Authentication;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManIntegracoes : FormMan
    {

        private void lkpTipoPedidoAnotaAI_Leave(object sender, EventArgs e)
        {
            // Without a branch there is no handle to filter order types by, so the method stops
            // with a required-field message.
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                return;
            }

            String[] arrFilial = new String[0];
            // Text such as "12|Matriz" yields 12 from element 0; a non-numeric first part makes
            // Convert.ToInt32 throw.
            arrFilial = lkpFilial.Text.Split('|');

            // Only an editable editor with a value is resolved; disabled or read-only editors keep
            // their text as it is.
            if (lkpTipoPedidoAnotaAI.EditValue != null && lkpTipoPedidoAnotaAI.Text != "" && lkpTipoPedidoAnotaAI.Enabled == true && lkpTipoPedidoAnotaAI.Properties.ReadOnly == false)
            {
                // The result goes into the shared field tipoPedidoSelecionado, which the
                // MarketPlace Leave handler also writes, so it holds whichever lookup was left
                // last.
                tipoPedidoSelecionado = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoAnotaAI, "Handle_Descricao", Convert.ToInt32(arrFilial[0]));
                if (tipoPedidoSelecionado == null)
                {
                    ControlMessage.ShowMessage("Tipo de pedido não encontrado!");
                    return;
                }

                // Replaces the typed text with the canonical Handle_Descricao, so later lookups
                // match on the full description.
                lkpTipoPedidoAnotaAI.Text = tipoPedidoSelecionado.Handle_Descricao;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void lkpTipoPedidoMarketPlace_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus) lkpFilial.Focus();
                return;
            }

            // Only the glyph button opens the search dialog; other buttons do nothing here.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                String[] arrFilial = new String[0];
                arrFilial = lkpFilial.Text.Split('|');
                SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(arrFilial[0]));

                // An unknown branch gives filHandle 0, which is still passed to the search form.
                int filHandle = filial != null ? filial.Handle : 0;

                using (FormPesTipoPedido form = new FormPesTipoPedido())
                {
                    form.modelo = "";
                    form.filHandle = filHandle;
                    form.ShowDialog();
                    // A true donotlookup means the dialog closed without a selection, so nothing
                    // is written to the editor.
                    object valorSelecionado = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valorSelecionado != null)
                    {
                        // Only the handle is written here; the Leave handler later turns it into
                        // Handle_Descricao.
                        lkpTipoPedidoMarketPlace.Text = valorSelecionado.ToString();
                    }
                }
                // Focus returns to the editor so that its Leave handler runs when the user moves
                // on.
                lkpTipoPedidoMarketPlace.Focus();
            }
        }

        private void lkpTipoPedidoMarketPlace_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                return;
            }

            String[] arrFilial = new String[0];
            arrFilial = lkpFilial.Text.Split('|');

            // Same rules as the other order-type lookup, and it writes the same shared field.
            if (lkpTipoPedidoMarketPlace.EditValue != null && lkpTipoPedidoMarketPlace.Text != "" && lkpTipoPedidoMarketPlace.Enabled == true && lkpTipoPedidoMarketPlace.Properties.ReadOnly == false)
            {
                tipoPedidoSelecionado = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedidoMarketPlace, "Handle_Descricao", Convert.ToInt32(arrFilial[0]));
                if (tipoPedidoSelecionado == null)
                {
                    ControlMessage.ShowMessage("Tipo de pedido não encontrado!");
                    return;
                }

                lkpTipoPedidoMarketPlace.Text = tipoPedidoSelecionado.Handle_Descricao;
            }
        }

        private void lkpTipoAbatimentoMarketPlace_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unlike the order-type lookups, the deduction-type search needs no branch.
            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                using (FormPesTipoAbatimento form = new FormPesTipoAbatimento())
                {
                    form.ShowDialog();
                    object valorSelecionado = !form.donotlookup ? form.GetValueSelectedByFieldName("handle") : null;

                    if (valorSelecionado != null)
                    {
                        lkpTipoAbatimentoMarketPlace.Text = valorSelecionado.ToString();
                    }
                }
                lkpTipoAbatimentoMarketPlace.Focus();
            }

            // Delete clears both the editor and the bound integration's TipoAbatimento.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpTipoAbatimentoMarketPlace.EditValue = null;
                (bsIntegracoes.DataSource as Integracoes).TipoAbatimento = null;
            }
        }

        private void lkpTipoAbatimentoMarketPlace_Leave(object sender, EventArgs e)
        {
            // When no match is found, the editor text and the bound TipoAbatimento are both left
            // unchanged.
            TipoAbatimento tipoAbatimento = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(lkpTipoAbatimentoMarketPlace, "Handle_Descricao");
            if (tipoAbatimento != null)
            {
                lkpTipoAbatimentoMarketPlace.Text = tipoAbatimento.Handle_Descricao;
                (bsIntegracoes.DataSource as Integracoes).TipoAbatimento = tipoAbatimento;
            }
        }

        private void lkpMerchantId_EditValueChanged(object sender, EventArgs e)
        {
            // The row comes from the list bound in btnBuscarMerchantId_Click; with no selection
            // the result is null and IdExterno keeps its value.
            var merchant = lkpMerchantId.GetSelectedDataRow() as RetornoMerchants;

            if (merchant != null)
            {
                (bsIntegracoes.DataSource as Integracoes).IdExterno = merchant.Id;
                txtMerchantId.EditValue = merchant.Id;
            }
        }

        private void btnBuscarMerchantId_Click(object sender, EventArgs e)
        {
            // Without an access token the button does nothing and shows no message.
            if (!string.IsNullOrEmpty((bsIntegracoes.DataSource as Integracoes).AccessToken))
            {
                Zalneren.Integracao.Foods.Solucoes.iFoodMerchant.Gerenciador gerenciador = new Zalneren.Integracao.Foods.Solucoes.iFoodMerchant.Gerenciador((bsIntegracoes.DataSource as Integracoes));
                var retorno = gerenciador.GetInformacaoMerchants();

                if (retorno != null && retorno.Sucesso)
                {
                    // Columns and members are reset before the new data source is set, so repeated
                    // searches do not pile up columns.
                    lkpMerchantId.Properties.Columns.Clear();
                    lkpMerchantId.Properties.Columns.Add(new LookUpColumnInfo("Name", "Merchant"));
                    lkpMerchantId.Properties.DataSource = null;
                    lkpMerchantId.Properties.DisplayMember = null;
                    lkpMerchantId.Properties.ValueMember = null;
                    // The cast goes through object, so Objeto must really be a
                    // List<RetornoMerchants> or the cast throws.
                    lkpMerchantId.Properties.DataSource = (List<RetornoMerchants>)(object)retorno.Objeto;
                    lkpMerchantId.Properties.DisplayMember = "Name";
                    lkpMerchantId.Properties.ValueMember = "Id";
                    lkpMerchantId.Refresh();
                    // ForceInitialize applies the new columns and members at once rather than
                    // waiting for the editor's next use.
                    lkpMerchantId.Properties.ForceInitialize();
                }
                else
                {
                    // A null result and an unsuccessful result both lead to this same message.
                    ControlMessage.ShowMessageInformation("Nenhum merchant encontrado!");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on explicit disposal, then lets the
            // base form dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
