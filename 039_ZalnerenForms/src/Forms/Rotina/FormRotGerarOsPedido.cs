/*
 * A dialog that collects a product note type and a service note type for an order and hands both
 * handles back to the caller. The constructor reads two default note types from the parameter
 * list. When the form is shown, the order is loaded and those defaults are prefilled. Each editor
 * accepts typed text, which is resolved on Validated, or a pick from the search form opened by the
 * ellipsis button or F5. On Confirm, both fields are checked, the leading handle is parsed from
 * each, and the form closes with OK so the caller can read handletipoNotaProd and
 * handletipoNotaServ.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotGerarOsPedido : FormBase
    {
        Parametros tipoNotaProd = new Parametros();
        Parametros tipoNotaServ = new Parametros();
        /// <summary>
        /// Field initializers run before the constructor body, so this list is ready when
        /// setCarregarParametros reads from it.
        /// </summary>
        readonly IList<Parametros> paramlist = new ParametrosBLL().listaParametros();
        public int handlePedido { get; set; }
        public GPedidos Pedidos { get; set; }
        public int handletipoNotaProd { get; set; }
        public int handletipoNotaServ { get; set; }

        public FormRotGerarOsPedido()
        {
            InitializeComponent();
            setCarregarParametros();
        }

        private void FormRotGerarOsPedido_Shown(object sender, EventArgs e)
        {
            // Prefilling happens only when the caller set a positive handlePedido before showing
            // the form. Otherwise both editors stay empty and ValidarCampos forces a choice.
            if (handlePedido > 0)
            {
                // The loaded order is exposed to the caller through Pedidos.
                Pedidos = new PedidoBLL().LoadPedido(handlePedido);

                // The parameter's Valor holds the default note type handle as text. An empty value
                // skips the prefill for that editor.
                if (!string.IsNullOrEmpty(tipoNotaProd.Valor))
                {
                    Tiponota tpProd = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(tipoNotaProd.Valor));
                    // If no note type matches the stored handle, the editor is blanked instead of
                    // keeping stale text.
                    lkpTipoNotaProduto.Text = tpProd != null ? tpProd.Handle_Descricao : "";
                }
                if (!string.IsNullOrEmpty(tipoNotaServ.Valor))
                {
                    Tiponota tpServ = OsBLL.GetTipoNotaPorHandle(Convert.ToInt32(tipoNotaServ.Valor));
                    lkpTipoNotaServico.Text = tpServ != null ? tpServ.Handle_Descricao : "";
                }
            }
        }

        private void setCarregarParametros()
        {
            // The product default is read from the parameter key TIPO_NOTA_OS and the service
            // default from TIPO_NOTA_OS_SERVICO.
            tipoNotaProd = new ParametrosBLL().getParametro(paramlist, "TIPO_NOTA_OS");
            tipoNotaServ = new ParametrosBLL().getParametro(paramlist, "TIPO_NOTA_OS_SERVICO");
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                // The handle is whatever comes before the first '|'. For example, "12 | Venda"
                // splits into "12 " and " Venda", giving 12; a bare "12" from the search form also
                // gives 12.
                string[] tipoProd = lkpTipoNotaProduto.Text.Split('|');
                string[] tipoServ = lkpTipoNotaServico.Text.Split('|');
                handletipoNotaProd = Convert.ToInt32(tipoProd[0].Trim());
                handletipoNotaServ = Convert.ToInt32(tipoServ[0].Trim());
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private bool ValidarCampos()
        {
            // Product is checked before service, so only the first missing field is reported and
            // focused.
            if (string.IsNullOrEmpty(lkpTipoNotaProduto.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota Produto"));
                if (lkpTipoNotaProduto.CanFocus) lkpTipoNotaProduto.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(lkpTipoNotaServico.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota Serviço"));
                if (lkpTipoNotaServico.CanFocus) lkpTipoNotaServico.Focus();
                return false;
            }

            return true;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void lkpTipoNotaProduto_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaProduto.Enabled && !lkpTipoNotaProduto.Properties.ReadOnly)
            {
                // Typed text is resolved through the lookup and replaced with Handle_Descricao
                // when a match is found. Disabled or read-only editors are left untouched.
                var transportadora = new LookupTipoNota().LookupTipoNotaProdutoHandleDescricao<Tiponota>(lkpTipoNotaProduto, "Handle_Descricao");

                if (transportadora != null)
                    lkpTipoNotaProduto.Text = transportadora.Handle_Descricao;
            }
        }

        private void lkpTipoNotaServico_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNotaServico.Enabled && !lkpTipoNotaServico.Properties.ReadOnly)
            {
                var transportadora = new LookupTipoNota().LookupTipoNotaServicoHandleDescricao<Tiponota>(lkpTipoNotaServico, "Handle_Descricao");

                if (transportadora != null)
                    lkpTipoNotaServico.Text = transportadora.Handle_Descricao;
            }
        }

        private void lkpTipoNotaProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    frm.filtrarTipoNotaProduto = true;
                    frm.ShowDialog();

                    // When donotlookup is set, the selection is ignored. A null id leaves the
                    // editor text unchanged; otherwise the text becomes the bare handle.
                    var id = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;;

                    if (id != null)
                    {
                        lkpTipoNotaProduto.Text = id.ToString();
                    }
                }
                // Focus goes back to the editor, so the handle written above can be resolved by
                // the Validated handler when focus leaves it.
                lkpTipoNotaProduto.Focus();
            }
        }

        private void lkpTipoNotaServico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoNota frm = new FormPesTipoNota())
                {
                    frm.filtrarMostra = true;
                    // The service search uses the filtrarTipoNotaServicoSaida filter in place of
                    // the product filter.
                    frm.filtrarTipoNotaServicoSaida = true;
                    frm.ShowDialog();

                    var id = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;;

                    if (id != null)
                    {
                        lkpTipoNotaServico.Text = id.ToString();
                    }
                }
                lkpTipoNotaServico.Focus();
            }
        }
    }
}
