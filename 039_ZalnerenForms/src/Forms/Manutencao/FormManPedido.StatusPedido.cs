/*
 * Decides and records the block or release status of the order bound to bsPedido, checks its
 * generated installments against dates and totals, and handles lookup fields, grid row styling,
 * tab navigation and disposal for the order form. setAtualizarStatusPedido reads the shared fields
 * _paramTipoValidacaoPedidoCompra, _bkpMotivoBloqueio, _itensSemComissaoPorTabela, _temMotivo and
 * _pendencias. From these it picks one status-writing branch through PedidoBLL, then shows any
 * cash-flow or budget warning. Lookup editors share one pattern: the plus button opens a search
 * dialog and copies the chosen handle into the editor text, and leaving the editor resolves that
 * text into an entity.
 */
using Zalneren.Entity.Functions;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using FileHelpers;
using Nucleo.Forms.Util;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPedido : FormMan
    {
        #region Métodos

        /// <summary>
        /// Bloqueia o Pedido por Fluxo de Caixa e Orçamento
        /// </summary>
        private void setAtualizarStatusPedido()
        {
            // msg holds the text returned by the cash-flow or budget check. msgStatus holds the
            // warning shown at the end, and only when msg is non-empty.
            string msg = "";
            string msgStatus = "";

            // The limit checks run only when the order type's model is an entry-order model.
            // Otherwise msg stays empty and the branches below decide the status from the other
            // reasons.
            if (ModelosBLL.getIsModeloEntradaPedido((bsPedido.DataSource as GPedidos).TpedHandle.Modelo.Handle))
            {
                // Parameter value "1" selects the cash-flow limit check and "2" the budget check.
                // Any other value skips both, leaving msg empty.
                if (_paramTipoValidacaoPedidoCompra == "1")
                {
                    msg = FluxoCaixaBLL.RetornarValidacaoLimiteFluxoCaixaPedidoCompra((bsPedido.DataSource as GPedidos).Handle);
                    if (!string.IsNullOrEmpty(msg))
                        msgStatus = "Atenção!\nO Pedido não foi liberado porque algum vencimento ultrapassou o limite do Fluxo de Caixa.";
                }
                else if (_paramTipoValidacaoPedidoCompra == "2")
                {
                    // The order's accounts are updated before the budget validation, so the check
                    // reads this order's current accounts.
                    OrcamentoBLL.AtualizarContasDoPedido((bsPedido.DataSource as GPedidos).Handle, GlobalUsuario.Usuario.Login);
                    msg = OrcamentoBLL.RetornarValidacaoOrcamentoPedidoCompra((bsPedido.DataSource as GPedidos).Handle);
                    if (!string.IsNullOrEmpty(msg))
                        msgStatus = "Atenção!\nO Pedido não foi liberado porque algum vencimento/conta ultrapassou o limite de Orçamento.";
                }

                if (Operation == OperationForm.Update)
                {
                    // When editing, a saved block reason that came from a cash-flow or budget
                    // limit is cleared, so it does not carry over instead of the fresh msg.
                    // ValidarPendenciasDaPessoa is then called with false.
                    if (!string.IsNullOrEmpty(_bkpMotivoBloqueio))
                    {
                        if (_bkpMotivoBloqueio.Contains("limite do Fluxo de Caixa.") || _bkpMotivoBloqueio.Contains("limite de Orçamento."))
                            _bkpMotivoBloqueio = "";

                        ValidarPendenciasDaPessoa((bsPedido.DataSource as GPedidos).PesHandle, false);
                    }
                }
            }

            // For order types that check minimum value, the saved block reason and the list of
            // items without commission are discarded. Neither can then drive the branches below.
            if ((bsPedido.DataSource as GPedidos).TpedHandle.VerificaValorMinimo)
            {
                _bkpMotivoBloqueio = "";
                _itensSemComissaoPorTabela = "";
            }

            // Only the first matching branch writes a status, in this priority: person pendencies,
            // limit message, items without commission, pending conference, items below minimum,
            // and finally release with "L". Blocking writes pass "A". Release also needs an empty
            // saved reason, no uncommissioned items and a current reason other than the
            // purchase-request text.
            if (_temMotivo && _pendencias != null && _pendencias.Count > 0)
            {
                // One status write is issued per pendency, using that pendency's reason and
                // financial flag. A limit message is prefixed with a comma, so msg "X" and reason
                // "Y" give "X,Y".
                foreach (f_RetornarPendenciasPessoa item in _pendencias)
                {
                    if (!string.IsNullOrEmpty(msg))
                        new PedidoBLL().AlterarStatusPedido((bsPedido.DataSource as GPedidos).Handle, msg + "," + item.MotivoBloqueio, item.Financeiro, null, null);
                    else
                        new PedidoBLL().AlterarStatusPedido((bsPedido.DataSource as GPedidos).Handle, item.MotivoBloqueio, item.Financeiro, null, null);
                }
            }
            else if (!string.IsNullOrEmpty(msg))
                new PedidoBLL().AlterarStatusPedido((bsPedido.DataSource as GPedidos).Handle, msg, "A", "", GlobalUsuario.Usuario.Login);
            else if (string.IsNullOrEmpty(_bkpMotivoBloqueio) && !string.IsNullOrEmpty(_itensSemComissaoPorTabela))
                new PedidoBLL().AlterarStatusPedido((bsPedido.DataSource as GPedidos).Handle, "Pedido possui item sem comissão encontrada.", "A", _itensSemComissaoPorTabela, GlobalUsuario.Usuario.Login);
            else if ((bsPedido.DataSource as GPedidos).TpedHandle.UtilizaConferencia && (bsPedido.DataSource as GPedidos).TpedHandle.TipoConferencia == "Conferência Pedido")
            {
                // After the status write, the in-memory order is also marked as not conferred.
                new PedidoBLL().AlterarStatusPedido((bsPedido.DataSource as GPedidos).Handle, "Pedido aguardando conferência.", "A", "", GlobalUsuario.Usuario.Login);

                (bsPedido.DataSource as GPedidos).PedidoEstaConferido = false;
            }
            else if ((bsPedido.DataSource as GPedidos).TpedHandle.VerificaValorMinimo && VerificaItensValorMinimo())
                new PedidoBLL().AlterarStatusPedido((bsPedido.DataSource as GPedidos).Handle, "Pedido com itens abaixo do Valor Minimo!.", "A", "", GlobalUsuario.Usuario.Login);
            else	
            	if (string.IsNullOrEmpty(_bkpMotivoBloqueio) && string.IsNullOrEmpty(_itensSemComissaoPorTabela) && (bsPedido.DataSource as GPedidos).MotivoBloqueio != "Pedido gerado por solicitação de compra.")
                new PedidoBLL().AlterarStatusPedido((bsPedido.DataSource as GPedidos).Handle, null, "L", null, GlobalUsuario.Usuario.Login);

            // The warning depends only on msg, so it also appears when the pendency branch, not
            // the limit branch, wrote the status.
            if (!string.IsNullOrEmpty(msg))
                ControlMessage.ShowMessage(msgStatus);
        }

        /// <summary>
        /// Returns false and shows a message at the first failing rule. With no generated
        /// installments it returns true without any check.
        /// </summary>
        private bool ValidarParcelas()
        {
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                // When the order type asks for date warnings, only installment dates are checked.
                // The value and total checks in the else branch are then skipped.
                if ((bsPedido.DataSource as GPedidos).TpedHandle != null &&
                    Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.AvisaData))
                {
                    // ParcPrazoentrega equal to 1 bases the check on the delivery date. Any other
                    // value uses the order date.
                    DateTime data = (bsPedido.DataSource as GPedidos).TpedHandle.ParcPrazoentrega == 1 ? edtDtEntrega.DateTime : edtData.DateTime;

                    // An unset date (DataNula) skips the check, and the method returns true.
                    if (data != DateTimeUtil.DataNula())
                    {
                        bool menorQueBase = new p_Gera_ParcelasBLL().ExisteParcelaMenorQueDataBase(_listpGeraParcelas, data);

                        if (menorQueBase)
                        {
                            ControlMessage.ShowMessage(String.Format(ResourceMessage.ValidaDataMenorQueDataBase, data.ToString("dd/MM/yyyy")));
                            return false;
                        }
                    }

                }
                else
                {
                    // The installments must first pass ValidaParcelas. Their sum must then equal
                    // total plus change: a total of 100.00 and change of 5.00 require installments
                    // summing to 105.00. Both EditValues must hold boxed decimals for the casts to
                    // succeed.
                    if (!p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                        return false;
                    }
                    else if (p_Gera_ParcelasBLL.SomaParcelas(_listpGeraParcelas) != (decimal)edtTotal.EditValue + (decimal)edtValorTroco.EditValue)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Paints item rows blue with white text when the order type's model handle is 151 and the
        /// ItemVendido cell displays "Checked". Other orders keep the default row style.
        /// </summary>
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            if ((bsPedido.DataSource as GPedidos).TpedHandle != null &&
                (bsPedido.DataSource as GPedidos).TpedHandle.Modelo.Handle == 151)
            {
                GridView view = sender as GridView;

                // Negative row handles, such as group rows, receive no styling.
                if (e.RowHandle < 0)
                    return;

                var column = grdvwItens.Columns["ItemVendido"];
                if (column != null)
                {
                    // The comparison uses the cell's display text, so it depends on how the
                    // column's editor renders the value.
                    string value = view.GetRowCellDisplayText(e.RowHandle, column);
                    if (!string.IsNullOrEmpty(value) &&
                        value == "Checked")
                    {
                        e.Appearance.BackColor = Color.Blue;
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the deliverer search. A handle is copied into the editor only when the dialog ends
        /// without donotlookup set.
        /// </summary>
        private void lkpEntregador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesEntregador formPesEntregador = new FormPesEntregador())
                {
                    formPesEntregador.ShowDialog();

                    var returnFromPesqEntregador = (!formPesEntregador.donotlookup) ? formPesEntregador.GetValueSelectedByFieldName("handle") : null;

                    if (returnFromPesqEntregador != null)
                        lkpEntregador.Text = returnFromPesqEntregador.ToString();
                }
                // Focus returns to the editor, so its Leave handler resolves the copied handle
                // when the user moves on.
                lkpEntregador.Focus();
            }
        }

        private void lkpEntregador_Leave(object sender, EventArgs e)
        {
            // Resolution happens only while the editor is enabled and editable.
            if (this.lkpEntregador.Enabled && !this.lkpEntregador.Properties.ReadOnly)
            {
                Entregador _entregador = new LookupEntregador().LookupEntregadorPorHandleNome<Entregador>(this.lkpEntregador, "Handle_Nome");
                // When no deliverer is found, the order's EntHandle and the typed text are left
                // unchanged.
                if (_entregador != null)
                {
                    (bsPedido.DataSource as GPedidos).EntHandle = _entregador;
                    this.lkpEntregador.Text = (_entregador != null) ? _entregador.Handle_Nome : "";
                }
            }
        }

        private void lkpIndicadorPresenca_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpIndicadorPresenca.Text))
            {
                // The selected list entry's Valor is stored as a short, and an empty Valor stores
                // 0. An empty editor leaves the order's IndicadorPresenca unchanged.
                string valor = lkpIndicadorPresenca.GetSelectedObject<TradeListas>().Valor;
                (bsPedido.DataSource as GPedidos).IndicadorPresenca = Convert.ToInt16(!string.IsNullOrEmpty(valor) ? Convert.ToInt16(valor) : 0);
            }
        }

        private void lkpGrupoGerencial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesGrupoGerencial formPesGrupoGerencial = new FormPesGrupoGerencial())
                {
                    formPesGrupoGerencial.ShowDialog();

                    var returnFromPesqGrupoGerencial = (!formPesGrupoGerencial.donotlookup) ? formPesGrupoGerencial.GetValueSelectedByFieldName("handle") : null;

                    if (returnFromPesqGrupoGerencial != null)
                        lkpGrupoGerencial.Text = returnFromPesqGrupoGerencial != null ? returnFromPesqGrupoGerencial.ToString() : "";
                }
                lkpGrupoGerencial.Focus();
            }
        }

        private void lkpGrupoGerencial_Leave(object sender, EventArgs e)
        {
            if (this.lkpGrupoGerencial.Enabled && !this.lkpGrupoGerencial.Properties.ReadOnly)
            {
                // Unlike the deliverer lookup, a failed match clears the editor text and sets the
                // order's GrgHandle to null.
                GrupoGerencial _grupoGerencial = new LookupGrupoGerencial().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial>(this.lkpGrupoGerencial, "Handle_Reduzido");
                this.lkpGrupoGerencial.Text = (_grupoGerencial != null) ? _grupoGerencial.Handle_Reduzido : "";
                (bsPedido.DataSource as GPedidos).GrgHandle = _grupoGerencial;

            }
        }

        #region Funções

        /// <summary>
        /// Each of these buttons selects one tab page of tbcAuxPedido.
        /// </summary>
        private void btnPedido_Click(object sender, EventArgs e)
        {
            tbcAuxPedido.SelectedTabPage = tabPed;
        }

        private void btnParcelasVendedores_Click(object sender, EventArgs e)
        {
            tbcAuxPedido.SelectedTabPage = tabParcelasVendedores;
        }

        private void btnFaturamento_Click(object sender, EventArgs e)
        {
            tbcAuxPedido.SelectedTabPage = tabFaturamento;
        }

        private void btnAnalise_Click(object sender, EventArgs e)
        {
            tbcAuxPedido.SelectedTabPage = tabAnalise;
        }

        private void btnInformacoesComplementares_Click(object sender, EventArgs e)
        {
            tbcAuxPedido.SelectedTabPage = tabInfoComplementar;
        }

        private void btnImpostos_Click(object sender, EventArgs e)
        {
            tbcAuxPedido.SelectedTabPage = tabImpostos;
        }

        private void lkpHandleIntegracao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesIntegracoes formPesIntegracoes = new FormPesIntegracoes())
                {
                    formPesIntegracoes.ShowDialog();

                    var returnFromPesqIntegracoes = (!formPesIntegracoes.donotlookup) ? formPesIntegracoes.GetValueSelectedByFieldName("handle") : null;

                    if (returnFromPesqIntegracoes != null)
                        lkpHandleIntegracao.Text = returnFromPesqIntegracoes.ToString();
                }
                lkpHandleIntegracao.Focus();
            }
        }

        private void lkpHandleIntegracao_Leave(object sender, EventArgs e)
        {
            // The resolved integration goes into the _integracao field, not onto the order. This
            // runs even when the editor is disabled or read-only.
            _integracao = LookupIntegracoes.LookupIntegracoesHandleEmpresa<Integracoes>(this.lkpHandleIntegracao, "Handle_Empresa");
            this.lkpHandleIntegracao.Text = (_integracao != null) ? _integracao.Handle_Empresa : "";
        }

        /// <summary>
        /// Looks up each order item's Itetabfor record by item handle. It returns true if any item
        /// total is below a positive minimum, and a minimum of zero or less disables the check for
        /// that item.
        /// </summary>
        private bool VerificaItensValorMinimo()
        {
            bool existeAbaixo = false;

            foreach (var item in _itensPedido)
            {
                // One query is made per item, and only the first match is used.
                Itetabfor _ite = managerBll.Consultar<Itetabfor>(x => x.IteHandle == item.IteHandle).FirstOrDefault();
                if (_ite != null)
                {
                    if (_ite.ValorMinimo > 0 && item.ItemTotal < _ite.ValorMinimo)
                        existeAbaixo = true;
                }
                else
                {
                    // A missing record shows this warning once for each such item. That item does
                    // not count as below minimum.
                    ControlMessage.ShowMessageExclamation("Erro na validação de Valor do item abaixo do valor mínimo, Valor mínimo não encontrado no item!");
                }
            }

            return existeAbaixo;
        }

        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Designer components are disposed only on explicit disposal. The base class is called in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
