/*
 * Loads the items of a purchase request into a grid with a checkbox column, lets the user resolve
 * branch, supplier, order type and payment condition through lookup editors, and on Gerar saves a
 * purchase header plus every checked item before calling PedidoBLL.GerarPedidoSolicitacao. The
 * caller must assign _pedidoSolicitacao before the form is shown, because the Shown handler
 * dereferences it without a null check. Each lookup's Leave handler turns the typed or picked text
 * into an entity and stores it on _pedidoSolicitacaoCompra or _pedidoSolicitacao. That is the
 * state ValidarCampos and btnGerar_Click later read. The total box is recomputed from the grid
 * whenever checks change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotPedidoSolicitacaoProcessar : FormBase
    {
        /// <summary>
        /// Supplied by the caller; its FilHandle is overwritten by lkpFilial_Leave and later
        /// compared against the order type's branch.
        /// </summary>
        public PedidoSolicitacao _pedidoSolicitacao;
        /// <summary>
        /// Header filled in piece by piece by the Leave handlers; it is saved before the items so
        /// its Handle exists to link them.
        /// </summary>
        private PedidoSolicitacaoCompra _pedidoSolicitacaoCompra;
        /// <summary>
        /// Replaced wholesale on every reload; each item's AuxProc flag decides whether it is saved
        /// on Gerar.
        /// </summary>
        private IList<PedidoSolicitacaoItens> _pedidoSolicitacaoItens;
        /// <summary>
        /// Result of the generation call, left for the caller to read after DialogResult.OK.
        /// </summary>
        public List<Entity.Procedures.pSolicitacao_Pedido_Gerar> _listaPedido { get; set; }

        public FormRotPedidoSolicitacaoProcessar()
        {
            InitializeComponent();

            // Created empty up front so Leave handlers and AtualizarCondicao can set properties
            // before anything is saved.
            _pedidoSolicitacaoCompra = new PedidoSolicitacaoCompra();
            _pedidoSolicitacaoItens = new List<PedidoSolicitacaoItens>();
        }

        private void FormRotPedidoSolicitacaoProcessar_Shown(object sender, EventArgs e)
        {
            // The saved layout is applied before data is bound, so column order and widths are in
            // place when rows appear.
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);

            lkpFilial.Text = _pedidoSolicitacao.FilHandle != null ? _pedidoSolicitacao.FilHandle.HandleNome : "";

            // Runs before the subitem combo is filled, so this first load uses whatever text the
            // combo holds at that moment.
            CarregarItensDoPedido(_pedidoSolicitacao.Handle);

            // The parameter is upper-cased before comparing, so "Sim" or "sim" also enable the
            // combo; any other value disables it.
            cbbSubItem.Enabled = new ParametrosBLL().getValorParametro("PEDIDO", "HABILITAR_SUBITEM_BUSCA").ToUpper() == "SIM";
            // A disabled combo is also removed from the tab order.
            cbbSubItem.TabStop = cbbSubItem.Enabled;
            if (cbbSubItem.Enabled)
                PedidosUtil.CarregarComboSubItens(_pedidoSolicitacao.GpeHandleVenda.Handle, cbbSubItem);

            lkpFilial.Focus();
        }

        /// <summary>
        /// Only the Ellipsis button opens the search; the chosen handle is written as text and
        /// resolved to an entity when the editor is left.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais frm = new FormPesFiliais())
                {
                    frm.ShowDialog();

                    // When the dialog sets donotlookup, nothing is taken and the current text
                    // stays.
                    object valor = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                        lkpFilial.Text = (valor != null ? valor.ToString() : "");
                }

                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Text that matches no branch clears both the request's FilHandle and the editor text.
            var result = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            _pedidoSolicitacao.FilHandle = result != null ? result : null;
            lkpFilial.Text = result != null ? result.HandleNome : "";
        }

        private void lkpTipoPedido_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoPedido frm = new FormPesTipoPedido())
                {
                    // Restricts the order-type search to the current branch, or passes 0 when no
                    // branch is resolved.
                    frm.filHandle = _pedidoSolicitacao.FilHandle != null ? _pedidoSolicitacao.FilHandle.Handle : 0;
                    frm.modelo = "102"; // PEDIDO DE COMPRAS
                    frm.ShowDialog();

                    object valor = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                        lkpTipoPedido.Text = valor.ToString();
                }

                lkpTipoPedido.Focus();
            }
        }

        private void lkpTipoPedido_Leave(object sender, EventArgs e)
        {
            Tipopedido result;

            // With a branch the lookup is limited to that branch and model "102"; without one only
            // the model filters.
            if ( _pedidoSolicitacao.FilHandle != null)
                result = new LookupTipoPedido().TipoPedidoHandleDescricaoFilialMod<Tipopedido>(lkpTipoPedido, "Handle_Descricao", _pedidoSolicitacao.FilHandle.Handle, "102");
            else
                result = new LookupTipoPedido().TipoPedidoHandleDescricaoMod<Tipopedido>(lkpTipoPedido, "Handle_Descricao", "102");

            _pedidoSolicitacaoCompra.TpedHandle = result != null ? result : null;
            lkpTipoPedido.Text = result != null ? result.Handle_Descricao : "";

            // The order type decides whether a condition applies, so the condition is refreshed
            // after every order-type change.
            AtualizarCondicao();
        }

        private void lkpPessoa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // The search is limited to suppliers and the inactive-records checkbox is hidden.
                using (FormPesPessoas frm = new FormPesPessoas() { tipoPessoa = "FORNECEDOR" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();

                    // Unlike the other searches, this one returns the "codigo" field.
                    object valor = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;

                    if (valor != null)
                        lkpPessoa.Text = valor.ToString();
                }

                lkpPessoa.Focus();
            }
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            // Leaving the supplier does not call AtualizarCondicao; a supplier's default condition
            // is picked up only the next time the order type is left.
            var result = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "FORNECEDOR");
            _pedidoSolicitacaoCompra.PesHandle = result != null ? result : null;
            lkpPessoa.Text = result != null ? result.Codigo_Nome_Documento : "";
        }
        
        private void lkpCondicao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesCondicoes frm = new FormPesCondicoes())
                {
                    frm.ShowDialog();

                    object valor = !frm.donotlookup ? frm.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                        lkpCondicao.Text = valor != null ? valor.ToString() : "";
                }

                lkpCondicao.Focus();
            }
        }

        private void lkpCondicao_Leave(object sender, EventArgs e)
        {
            var result = LookupCondicoes.LookupCondicoesHandleDescricao<Condicoes>(lkpCondicao, "Handle_Descricao");
            _pedidoSolicitacaoCompra.CndHandle = result != null ? result : null;
            lkpCondicao.Text = result != null ? result.Handle_Descricao : "";
        }

        /// <summary>
        /// When the order type's Condicao flag is true, the supplier's condition wins over the
        /// order type's own; if neither has one, the previous CndHandle is kept. When the flag is
        /// false or no order type is set, the condition is cleared.
        /// </summary>
        public void AtualizarCondicao()
        {
            if (_pedidoSolicitacaoCompra.TpedHandle != null && Convert.ToBoolean(_pedidoSolicitacaoCompra.TpedHandle.Condicao))
            {
                if (_pedidoSolicitacaoCompra.PesHandle != null && _pedidoSolicitacaoCompra.PesHandle.CndHandle != null)
                    _pedidoSolicitacaoCompra.CndHandle = _pedidoSolicitacaoCompra.PesHandle.CndHandle;
                else if (_pedidoSolicitacaoCompra.TpedHandle.CndHandle != null)
                    _pedidoSolicitacaoCompra.CndHandle = _pedidoSolicitacaoCompra.TpedHandle.CndHandle;

                lkpCondicao.Text = _pedidoSolicitacaoCompra.CndHandle != null ? _pedidoSolicitacaoCompra.CndHandle.Handle_Descricao : "";
                // Closes any dropdown left open on the condition editor after its text is set in
                // code.
                lkpCondicao.CancelPopup();
            }
            else
            {
                _pedidoSolicitacaoCompra.CndHandle = null;
                lkpCondicao.EditValue = null;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, showing a message and
        /// focusing the offending control when possible. The Condicao check dereferences TpedHandle
        /// and is reached only when the order-type text is non-empty. lkpTipoPedido_Leave blanks
        /// that text whenever no order type resolves.
        /// </summary>
        private bool ValidarCampos()
        {
            if (lkpFilial.EditValue == null || lkpFilial.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));

                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();

                return false;
            }
            else if (lkpPessoa.EditValue == null || lkpPessoa.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Fornecedor"));

                if (lkpPessoa.CanFocus)
                    lkpPessoa.Focus();

                return false;
            }
            else if (lkpTipoPedido.EditValue == null || lkpTipoPedido.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo de Pedido"));

                if (lkpTipoPedido.CanFocus)
                    lkpTipoPedido.Focus();

                return false;
            }
            else if (Convert.ToBoolean(_pedidoSolicitacaoCompra.TpedHandle.Condicao) &&(lkpCondicao.EditValue == null || lkpCondicao.EditValue.ToString() == ""))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Condição"));

                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();

                return false;
            }
            else if (_pedidoSolicitacaoCompra.TpedHandle.FilHandle.Handle != _pedidoSolicitacao.FilHandle.Handle)
            {
                ControlMessage.ShowMessage("A Filial do Tipo de Pedido é diferente da Filial informada.");

                if (lkpTipoPedido.CanFocus)
                    lkpTipoPedido.Focus();

                return false;
            }
            else if (edtTotPedCompra.EditValue == null || (decimal)edtTotPedCompra.EditValue == 0)
            {
                ControlMessage.ShowMessage("O Total está zerado, verifique se foi selecionado algum item.");

                if (grdItens.CanFocus)
                    grdItens.Focus();

                return false;
            }

            return true;
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            if (!ValidarCampos())
                return;

            if (!ControlMessage.ShowMessageConfirmation("Confirma o processamento da Solicitação de Compra ?"))
                return;

            ControlMessage.ShowMessageWait("Processando a Solicitação de Compra, aguarde...");

            try
            {
                // The entity manager is cleared before the header save and before each item save.
                new EntityManagerBLL().Clear();

                _pedidoSolicitacaoCompra.PsoHandle = this._pedidoSolicitacao;
                _pedidoSolicitacaoCompra.Total = (decimal)edtTotPedCompra.EditValue;
                
                // The header must be saved first; its generated Handle is copied onto each checked
                // item below.
                new EntityManagerBLL().SaveAutoTransaction(_pedidoSolicitacaoCompra);

                foreach (var item in _pedidoSolicitacaoItens)
                {
                    if(item.AuxProc)
                    {
                        new EntityManagerBLL().Clear();

                        item.PscHandle = _pedidoSolicitacaoCompra.Handle;

                        new EntityManagerBLL().SaveAutoTransaction(item);
                    }
                }

                // Uses the request handle, the new header handle and the logged-in user; the
                // success message appears only when rows come back.
                _listaPedido = PedidoBLL.GerarPedidoSolicitacao(_pedidoSolicitacao.Handle, _pedidoSolicitacaoCompra.Handle, GlobalUsuario.Usuario.Login);

                if (_listaPedido != null && _listaPedido.Count > 0)
                    ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The wait message is closed even when an exception propagates out of the handler.
                ControlMessage.CloseMessageWait();
            }

            // Reached only when no exception occurred; on failure the form stays open without a
            // dialog result.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A handle of zero or less leaves the current list, grid and total untouched.
        /// </summary>
        private void CarregarItensDoPedido(int handlePedido)
        {

            if (handlePedido > 0)
            {
                ControlMessage.ShowMessageWait("Aguarde... carregando Itens do Pedido");
                try
                {
                    // The items returned depend on the subitem combo's current text.
                    _pedidoSolicitacaoItens = new PedidoBLL().listPedidoSolicitacaoProcessar(_pedidoSolicitacao, cbbSubItem.Text);
                    atualizarGridItens();
                    atualizarTotaisItensSelecionados();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Setting each data source to null first forces a rebind, so a new list instance or
        /// changed AuxProc flags show up.
        /// </summary>
        private void atualizarGridItens()
        {
            bsSolicitacaoItens.DataSource = null;
            bsSolicitacaoItens.DataSource = _pedidoSolicitacaoItens;

            grdItens.DataSource = null;
            grdItens.DataSource = bsSolicitacaoItens;
        }

        /// <summary>
        /// Flags are changed on the list objects, then the grid is rebound so the check column and
        /// the total match them.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            foreach (var item in _pedidoSolicitacaoItens)
                item.AuxProc = marcar;

            atualizarGridItens();

            atualizarTotaisItensSelecionados();
        }

        private void atualizarTotaisItensSelecionados()
        {
            // Posts the in-cell checkbox edit to its row, so a check just clicked is counted in
            // the sum.
            grdvwItens.CloseEditor();

            var col1 = grdvwItens.Columns.ColumnByFieldName("AuxProc");
            var col2 = grdvwItens.Columns.ColumnByFieldName("_QuantidadeSolicitar");
            var col3 = grdvwItens.Columns.ColumnByFieldName("Valor");

            // The sum walks the view's list source rows, including rows hidden by a filter, so it
            // reflects what the grid holds, not _pedidoSolicitacaoItens directly.
            int rowCount = grdvwItens.DataController.ListSourceRowCount;
            decimal total = 0;

            for (int rowHandle = 0; rowHandle < rowCount; rowHandle++)
            {
                object auxProc = grdvwItens.GetListSourceRowCellValue(rowHandle, col1);
                if (Convert.ToBoolean(auxProc))
                {
                    object qtd = grdvwItens.GetListSourceRowCellValue(rowHandle, col2);
                    object vlr = grdvwItens.GetListSourceRowCellValue(rowHandle, col3);
                    // Each checked row is rounded to cents before summing; quantity 3.5 at value
                    // 2.345 gives 8.2075, added as 8.21. The value comes from the Valor column,
                    // not CustoValor.
                    total = total + Math.Round(((decimal)qtd * (decimal)vlr), 2, MidpointRounding.AwayFromZero);
                }
            }
            edtTotPedCompra.EditValue = total;
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        /// <summary>
        /// Fires while the check editor is active; the recount relies on CloseEditor above to post
        /// the new state.
        /// </summary>
        private void chkAuxProc_CheckStateChanged(object sender, EventArgs e)
        {
            atualizarTotaisItensSelecionados();
        }

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            // Stores the layout under the view's name, the same key the Shown handler loads from.
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Removes the stored layout for this view's name.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void mniExportarExcel_Click(object sender, EventArgs e)
        {
            string fileName = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!String.IsNullOrEmpty(fileName))
            {
                // Any ".xlsx" in the name, in any case, selects the xlsx export; every other name,
                // including one without an extension, is written as xls.
                if (fileName.ToUpper().Contains(".XLSX"))
                    grdvwItens.ExportToXlsx(fileName);
                else
                    grdvwItens.ExportToXls(fileName);
            }
        }

        private void cbbSubItem_Leave(object sender, EventArgs e)
        {
            // Leaving the subitem reloads items even when the text did not change, replacing the
            // list and recomputing the total.
            CarregarItensDoPedido(_pedidoSolicitacao.Handle);
        }
    }
}
