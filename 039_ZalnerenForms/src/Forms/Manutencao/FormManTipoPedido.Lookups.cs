using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoPedido : FormMan
    {
        private void lkpModelo_Validated(object sender, EventArgs e)
        {
            // Order types take the order models (handles 101 to 199).
            if (lkpModelo.Enabled && !lkpModelo.Properties.ReadOnly)
            {
                var modelo = new LookupModelo().LookupModeloCodigoDescricao_Pedidos<Modelos>(lkpModelo, "Handle_Descricao");
                if (modelo != null)
                {
                    lkpModelo.Text = modelo.Handle_Descricao;
                    ((Tipopedido)bsTipoPedido.DataSource).Modelo = modelo;
                }
            }
        }

        private void lkpModelo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
                ExecutarPesquisa(lkpModelo, new FormPesModelos());
        }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                var filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (filial != null)
                {
                    lkpFilial.Text = filial.HandleNome;
                    ((Tipopedido)bsTipoPedido.DataSource).FilHandle = filial;
                }
            }
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
                ExecutarPesquisa(lkpFilial, new FormPesFiliais());
        }

        private void lkpImpressora_Validated(object sender, EventArgs e)
        {
            if (lkpImpressora.Enabled && !lkpImpressora.Properties.ReadOnly)
            {
                var impressora = new LookupImpressora().LookupImpressorasHandleDescricao<Impressoras>(lkpImpressora, "Handle_Descricao");
                if (impressora != null)
                {
                    lkpImpressora.Text = impressora.Handle_Descricao;
                    ((Tipopedido)bsTipoPedido.DataSource).DestinoImpressao = impressora;
                }
            }
        }

        private void lkpImpressora_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
                ExecutarPesquisa(lkpImpressora, new FormPesImpressoras());
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Validated ignores an empty lookup, so the record reference is cleared here.
                lkpImpressora.EditValue = null;
                ((Tipopedido)bsTipoPedido.DataSource).DestinoImpressao = null;
            }
        }

        private void lkpTabela_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
                ExecutarPesquisa(lkpTabela, new Zalneren.Forms.Forms.Pesquisa.FormPesTabelas());
        }

        /// <summary>
        /// Opens a search form and puts the chosen handle in the lookup's text; the record is
        /// updated when the lookup's Validated resolves that text after focus returns to it.
        /// </summary>
        private void ExecutarPesquisa(ComboBoxEdit lookup, Zalneren.Forms.Pesquisa.FormPes pesquisa)
        {
            using (pesquisa)
            {
                pesquisa.ShowDialog();
                object valueSelected = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle");
                if (valueSelected != null)
                    lookup.Text = valueSelected.ToString();
            }
            lookup.Focus();
        }
    }
}
