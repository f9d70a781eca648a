/*
 * Handles the field and button events of the order maintenance form. Lookups that run when a field
 * is left or an editor button is pressed turn the typed text into an entity, store it on the
 * GPedidos bound to bsPedido, and rewrite the editor text in the lookup's display form. Choosing
 * an address copies street, district, city, state, phone and contact into both the order and the
 * display editors. The items grid is refreshed by reloading _itensPedido through PedidoBLL and
 * rebinding it. An analysis panel shows cost, sale value, difference and margin for the focused
 * item or for all items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors.Controls;

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Manutencao {
    public partial class FormManPedido : FormMan {
        #region Métodos
        /// <summary>
        /// Copies the chosen address into the order and into the display editors. Passing null
        /// clears every address field on both sides. Each value is written to the order and to its
        /// editor as separate steps, so any new field must be added in both places.
        /// </summary>
        private void setInformacoesPessoaEndereco(PessoasComplemento endereco) {
            if (endereco != null) {
                (bsPedido.DataSource as GPedidos).PecHandle = endereco;
                (bsPedido.DataSource as GPedidos).CliEndereco = endereco.Endereco;
                (bsPedido.DataSource as GPedidos).CliEnderecoCompleto = endereco._EnderecoCompleto;
                edtPesEnderecoCompleto.Text = endereco._EnderecoCompleto;
                (bsPedido.DataSource as GPedidos).CliBairro = endereco.Bairro;
                edtPesBairro.Text = endereco.Bairro;
                (bsPedido.DataSource as GPedidos).CliCidade = (endereco.CidHandle != null) ? endereco.CidHandle.Nome : "";
                edtPesCidade.Text = (endereco.CidHandle != null) ? endereco.CidHandle.Nome : "";
                if (endereco.CidHandle != null) {
                    if (endereco.CidHandle.UfHandle != null)
                        (bsPedido.DataSource as GPedidos).CliEstado = endereco.CidHandle.UfHandle.Sigla;

                    edtPesUF.Text = (endereco.CidHandle.UfHandle != null) ? endereco.CidHandle.UfHandle.Sigla : "";
                }

                // Only the first phone returned for the address is used. With no phones, the phone
                // becomes empty text rather than the null used in the clearing branch below.
                PessoasBLL bllP = new PessoasBLL();
                IList<PessoasFone> listTelefones = bllP.ListTelefonesDoEndereco(endereco);
                if (listTelefones.Count > 0) {
                    (bsPedido.DataSource as GPedidos).CliFone = listTelefones[0].Numero;
                    edtPesTelefone.Text = listTelefones[0].Numero;
                }
                else {
                    (bsPedido.DataSource as GPedidos).CliFone = "";
                    edtPesTelefone.Text = "";
                }

                //Verificar se temos algum contato para a pessoa e endereco.
                IList<PessoasContato> listContato = bllP.ListContatosPorEnderecoEPessoa(endereco.PesHandle, endereco);
                // The first contact found for this person and address becomes the order's contact
                // and the lookup value. When the list is null, the previous contact stays in
                // place.
                if (listContato != null) {
                    (bsPedido.DataSource as GPedidos).PesContato = listContato[0];
                    lkpPessoaContato.EditValue = listContato[0].Handle_Contato;
                }
            }
            else {
                (bsPedido.DataSource as GPedidos).PecHandle = null;
                (bsPedido.DataSource as GPedidos).CliEndereco = null;
                (bsPedido.DataSource as GPedidos).CliEnderecoCompleto = null;
                edtPesEnderecoCompleto.Text = null;
                (bsPedido.DataSource as GPedidos).CliBairro = null;
                edtPesBairro.Text = null;
                (bsPedido.DataSource as GPedidos).CliCidade = null;
                edtPesCidade.Text = null;
                (bsPedido.DataSource as GPedidos).CliEstado = null;
                edtPesUF.Text = null;
                (bsPedido.DataSource as GPedidos).CliFone = null;
                edtPesTelefone.Text = null;
            }
        }

        /// <summary>
        /// Restores the saved item grid layout and enables the address picker only when the
        /// customer has more than one address. It then shows each tab according to its navigation
        /// button, so the button states must already be set when this runs.
        /// </summary>
        private void AtualizarLayout() {
            //Atualizar o layout do grid de itens.
            grid_LoadConfXml(this.grdvwItens, grdvwItens.Name);

            edtPesEnderecoCompleto.Properties.Buttons[0].Enabled = new PessoasBLL().PossuiMaisDeUmEndereco((bsPedido.DataSource as GPedidos).PesHandle);
            
            //Equipamentos
            HabilitarEquipamento();

            //Descrição Serviço
            HabilitarDescricaoMO();

            //Veiculo
            HabilitarDadosVeiculo();

            // Each tab page follows the enabled state of its navigation button, and a disabled
            // button hides the page entirely.
            tabPed.PageVisible = btnPedido.Enabled;
            tabParcelasVendedores.PageVisible = btnParcelasVendedores.Enabled;
            tabFaturamento.PageVisible = btnFaturamento.Enabled;
            tabAnalise.PageVisible = btnAnalise.Enabled;
            tabInfoComplementar.PageVisible = btnInformacoesComplementares.Enabled;
            tabImpostos.PageVisible = btnImpostos.Enabled;

            setAplicarMascaraQtdVlrItem();

            AtualizarLayoutTipoPedido();

            AtualizarLayoutCondicao();

            // The group column captions come from global configuration and fall back to fixed
            // labels when the setting is null or empty.
            gridColumnGrupo1.Caption = !String.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo1) ? GlobalConfig.Config.ItemGrupo1 : "Grupo 1 :";
            gridColumnGrupo2.Caption = !String.IsNullOrEmpty(GlobalConfig.Config.ItemGrupo2) ? GlobalConfig.Config.ItemGrupo2 : "Grupo 2 :";

            // Only in update mode, an order whose situation text is exactly "Baixa Parcial" has
            // fields disabled and the user is warned. The string comparison is exact and
            // case-sensitive.
            if (base.Operation == OperationForm.Update && this._situacaoPedido == "Baixa Parcial") {
                this.desabilitarCampos();
                ControlMessage.ShowMessage("Atenção!\nEste pedido está na situação de 'Baixa Parcial'.\nPor isto algumas manutenções não serão permitidas.");
            }

            // Duplicating an item and changing its last cost are allowed in every mode except
            // view.
            mniGridItemDuplicar.Enabled = base.Operation != OperationForm.View;
            mniGridItemAlterarValorUltimoCusto.Enabled = base.Operation != OperationForm.View;
        }

        /// <summary>
        /// Loads the item whose Handle is in the focused grid row and shows it in a detail dialog.
        /// The using block disposes the dialog when it closes.
        /// </summary>
        private void mniGridItemConsultar_Click(object sender, EventArgs e) {
            int _handleItemPedido = 0;
            _handleItemPedido = Convert.ToInt32(grdvwItens.GetFocusedRowCellValue("Handle"));
            var ip = new PedidoBLL().LoadItensPedido(_handleItemPedido);
            using (FormRotConsultarItemPedido frm = new FormRotConsultarItemPedido()) {
                frm.ItensPed = ip;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Resolves the typed text through the tipo de nota lookup and stores its Handle on the
        /// order. The text is rewritten in Handle_Descricao form, or cleared when nothing matches,
        /// and in that case TnoHandle keeps its earlier value.
        /// </summary>
        private void lkpTipoNota_Validated(object sender, EventArgs e) {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly) {
                var Tipono = new LookupTipoNota().LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNota, "Handle_Descricao");
                if (Tipono != null)
                    (bsPedido.DataSource as GPedidos).TnoHandle = Tipono.Handle;
                lkpTipoNota.Text = (Tipono != null) ? Tipono.Handle_Descricao : "";
            }
        }

        /// <summary>
        /// The combo button opens the tipo de nota search with filtrarMostra set. The chosen handle
        /// is only written as text, so it reaches the order through the Validated handler once
        /// focus leaves the field.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Combo) {
                using (FormPesTipoNota frmAux = new FormPesTipoNota()) {
                    frmAux.filtrarMostra = true;
                    frmAux.ShowDialog();
                    // When the search sets donotlookup, its selection is ignored and the text is
                    // left as it was.
                    var valueField = frmAux.donotlookup != true ? frmAux.GetValueSelectedByFieldName("handle") : null;
                    if (valueField != null) {
                        lkpTipoNota.Text = valueField.ToString();
                    }
                }

                lkpTipoNota.Focus();
            }
        }

        /// <summary>
        /// Fills the analysis editors for one item. The standard block multiplies the product's
        /// registered cost and sale price by quantity, and the sold block uses the cost and price
        /// stored on the item. Margin is difference times 100 over cost, rounded to 2 places, and 0
        /// when cost is not positive. Example: cost 80 and sale 100 give difference 20 and margin
        /// 25.00.
        /// </summary>
        private void AnaliseVlrItem(GItensPed itensPed) {
            if (itensPed != null) {
                edtCustoItem.EditValue = itensPed.IteHandle.CustoValor * itensPed.ItemQuant;
                edtVlrItem.EditValue = itensPed.IteHandle.VendaValor * itensPed.ItemQuant;
                edtDif.EditValue = (decimal)edtVlrItem.EditValue - (decimal)edtCustoItem.EditValue;

                edtPerc.EditValue = (decimal)edtCustoItem.EditValue > 0 ? decimal.Round(((decimal)edtDif.EditValue * 100m) / (decimal)edtCustoItem.EditValue, 2) : 0m;

                edtCustoVendido.EditValue = itensPed.IteCustoValor * itensPed.ItemQuant;
                edtValorVendido.EditValue = itensPed.ItemValor * itensPed.ItemQuant;
                edtDiferencaVendido.EditValue = (decimal)edtValorVendido.EditValue - (decimal)edtCustoVendido.EditValue;

                edtPorcentagemVend.EditValue = (decimal)edtCustoVendido.EditValue > 0 ? decimal.Round(((decimal)edtDiferencaVendido.EditValue * 100m) / (decimal)edtCustoVendido.EditValue, 2) : 0m;
            }
        }

        /// <summary>
        /// Does the same calculation summed over all items, for example items costing 10×2 and 5×4
        /// give a total cost of 40. With a null or empty list, the editors keep their previous
        /// values.
        /// </summary>
        private void AnaliseVlrTotalItens(IList<GItensPed> listItensPed) {
            if (listItensPed != null && listItensPed.Count > 0) {

                //Custo Padrão / Valor de Venda Padrão
                var custo = listItensPed.Select(p => p.IteHandle.CustoValor * p.ItemQuant).Sum();
                var valorVenda = listItensPed.Select(p => p.IteHandle.VendaValor * p.ItemQuant).Sum();
                edtCustoItem.EditValue = custo;
                edtVlrItem.EditValue = valorVenda;
                edtDif.EditValue = valorVenda - custo;

                edtPerc.EditValue = (decimal)edtCustoItem.EditValue > 0 ? decimal.Round(((decimal)edtDif.EditValue * 100m) / (decimal)edtCustoItem.EditValue, 2) : 0m;

                //Custo / Valor de Venda do Pedido
                var custoPedido = listItensPed.Select(p => p.IteCustoValor * p.ItemQuant).Sum();
                var valorVendaPedido = listItensPed.Select(p => p.ItemValor * p.ItemQuant).Sum();
                edtCustoVendido.EditValue = custoPedido;
                edtValorVendido.EditValue = valorVendaPedido;
                edtDiferencaVendido.EditValue = valorVendaPedido - custoPedido;

                edtPorcentagemVend.EditValue = (decimal)edtCustoVendido.EditValue > 0 ? decimal.Round(((decimal)edtDiferencaVendido.EditValue * 100m) / (decimal)edtCustoVendido.EditValue, 2) : 0m;
            }
        }

        /// <summary>
        /// A focused row with no Handle value passes 0 to LoadItensPedido. If that load returns
        /// null, AnaliseVlrItem leaves the editors unchanged.
        /// </summary>
        private void btnAnaliseVlrItem_Click(object sender, EventArgs e) {
            int _handleItemPedido;
            _handleItemPedido = (grdvwItens.GetFocusedRowCellValue("Handle") != null) ? Convert.ToInt32(grdvwItens.GetFocusedRowCellValue("Handle")) : 0;
            var ip = new PedidoBLL().LoadItensPedido(_handleItemPedido);
            AnaliseVlrItem(ip);
        }

        /// <summary>
        /// Works on the cached _itensPedido, so the totals reflect the list as last loaded or
        /// assigned in the form.
        /// </summary>
        private void btnAnaliseVlrTotal_Click(object sender, EventArgs e) {
            AnaliseVlrTotalItens(_itensPedido);
        }

        /// <summary>
        /// Leaving the manager note jumps to the discount percent field when that field can take
        /// focus, overriding the normal tab order.
        /// </summary>
        private void edtGerenteObs_Leave(object sender, EventArgs e) {
            if (edtDescontoPorc.CanFocus) edtDescontoPorc.Focus();
        }

        /// <summary>
        /// Same jump to the discount percent field when leaving this observation field.
        /// </summary>
        private void edtObs6_Leave(object sender, EventArgs e) {
            if (edtDescontoPorc.CanFocus) edtDescontoPorc.Focus();
        }

        /// <summary>
        /// Saves the grid layout under the grid's name, the same key that grid_LoadConfXml reads in
        /// AtualizarLayout.
        /// </summary>
        private void mniGridItemSalvarLayout_Click(object sender, EventArgs e) {
            grid_SaveConfXml(this.grdvwItens, grdvwItens.Name);
        }

        /// <summary>
        /// Removes the layout saved under the grid's name.
        /// </summary>
        private void mniGridItemRestaurarLayout_Click(object sender, EventArgs e) {
            grid_DeleteConfXml(grdvwItens.Name);
        }

        /// <summary>
        /// The contact search opens only when the order has both a person and an address. After the
        /// dialog closes, the lookup first gets the first contact for that pair, and the contact
        /// picked in the dialog, if any, then overwrites it.
        /// </summary>
        private void lkpPessoaContato_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Ellipsis) {
                if ((bsPedido.DataSource as GPedidos).PesHandle != null && (bsPedido.DataSource as GPedidos).PecHandle != null) {
                    using (FormPesPessoasContato frmAux = new FormPesPessoasContato()) {
                        frmAux.pesHandle = (bsPedido.DataSource as GPedidos).PesHandle;
                        frmAux.pecHandle = (bsPedido.DataSource as GPedidos).PecHandle;
                        frmAux.ShowDialog();
                        setDadosPessoasContato((bsPedido.DataSource as GPedidos).PesHandle, (bsPedido.DataSource as GPedidos).PecHandle);

                        var valueField = frmAux.donotlookup != true ? frmAux.GetValueSelectedByFieldName("handle") : null;
                        if (valueField != null) {
                            PessoasContato pex = new PessoasBLL().getPessoaContatoPorHandle(Convert.ToInt32(valueField));
                            if (pex != null)
                                lkpPessoaContato.Text = pex.Handle_Contato;
                        }
                    }

                    lkpPessoaContato.Focus();
                }
            }
        }

        /// <summary>
        /// Writes the first contact of the person and address into the lookup text only. PesContato
        /// on the order is not changed here.
        /// </summary>
        private void setDadosPessoasContato(Pessoas pessoa, PessoasComplemento endereco) {
            IList<PessoasContato> listContato = new PessoasBLL().ListContatosPorEnderecoEPessoa(pessoa, endereco);
            if (listContato != null) lkpPessoaContato.Text = listContato[0].Handle_Contato;
        }

        /// <summary>
        /// On leaving, resolves the typed contact limited to the order's person and address and
        /// stores it as PesContato. An entry with no match leaves both the order and the text
        /// unchanged.
        /// </summary>
        private void lkpPessoaContato_Leave(object sender, EventArgs e) {
            if ((bsPedido.DataSource as GPedidos).PesHandle != null && (bsPedido.DataSource as GPedidos).PecHandle != null) {
                if (lkpPessoaContato.Enabled && !lkpPessoaContato.Properties.ReadOnly) {
                    var pessContato = new LookupPessoa().LookupPessoasContato<PessoasContato>(lkpPessoaContato, "Handle_Contato", (bsPedido.DataSource as GPedidos).PesHandle, (bsPedido.DataSource as GPedidos).PecHandle);
                    if (pessContato != null) {
                        (bsPedido.DataSource as GPedidos).PesContato = pessContato;
                        lkpPessoaContato.Text = pessContato.Handle_Contato;
                    }
                }
            }
        }

        /// <summary>
        /// Display formats are "N0" followed by the configured mask text. The summary footer uses
        /// the same pattern inside "{0:n0…}" so that totals match the cell formatting.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem() {
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQuant.SummaryItem.DisplayFormat = "{0:n0" + GlobalConfig.getMascaraQuantidade() + "}";

            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            gridColumnItemValor.SummaryItem.DisplayFormat = "{0:n0" + GlobalConfig.getMascaraValor() + "}";
        }

        /// <summary>
        /// Entering the items panel with a customer chosen and no items yet triggers the
        /// include-item action automatically.
        /// </summary>
        private void pnlItens_Enter(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(lkpPessoa.Text) && bsItensPed.Count == 0)
                btnIncluirItemPedido_Click(sender, e);
        }

        /// <summary>
        /// The tipo de pedido lookup needs a filial. The filial text is split on '|' and its first
        /// part is parsed as the handle, so "3|Matriz" filters by filial 3. When a screen model is
        /// set, the lookup also filters by that model.
        /// </summary>
        private void lkpTipoPedido_Leave(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(lkpFilial.Text)) {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Filial"));
            }
            else {
                string[] iHandle = new string[0];
                iHandle = lkpFilial.Text.Split('|');
                if (lkpTipoPedido.Enabled && !lkpTipoPedido.Properties.ReadOnly) {
                    if (!string.IsNullOrEmpty(_modeloTelaPedido)) {
                        var tipoPedido = new LookupTipoPedido().TipoPedidoHandleDescricaoFilialMod<Tipopedido>(lkpTipoPedido, "Handle_Descricao", Convert.ToInt32(iHandle[0]), _modeloTelaPedido);
                        FazerLookupTipoPedido(tipoPedido);
                    }
                    else {
                        var tipoPedido = new LookupTipoPedido().LookupTipoPedidoHandleDescricaoPorFilial<Tipopedido>(lkpTipoPedido, "Handle_Descricao", Convert.ToInt32(iHandle[0]));
                        FazerLookupTipoPedido(tipoPedido);
                    }
                }
            }
        }

        /// <summary>
        /// The vendor is applied only when the resolved handle differs from _HandleVendedor, so
        /// setGPedidosVendedor runs once for each real change of vendor.
        /// </summary>
        private void lkpVendedor_Leave(object sender, EventArgs e) {
            if (lkpVendedor.Enabled && !lkpVendedor.Properties.ReadOnly) {
                var ven = LookupVendedor.LookupVendedorPorHandleNome<Vendedores>(lkpVendedor, "Handle_Nome");
                if (ven != null && ven.Handle != _HandleVendedor) {
                    (bsPedido.DataSource as GPedidos).VenHandle = ven;                    
                    lkpVendedor.Text = ven.Handle_Nome;
                    _HandleVendedor = ven.Handle;
                    setGPedidosVendedor(ven);
                }
            }
        }

        /// <summary>
        /// When no portador matches, both the order's PorHandle and the typed text are left
        /// unchanged.
        /// </summary>
        private void lkpPortador_Leave(object sender, EventArgs e) {
            if (lkpPortador.Enabled && !lkpPortador.Properties.ReadOnly) {
                var portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
                if (portador != null) {
                    (bsPedido.DataSource as GPedidos).PorHandle = portador;
                    lkpPortador.Text = (portador != null) ? portador.Handle_Nome : "";
                }
            }
        }

        /// <summary>
        /// Unlike the other lookups, FilHandle is assigned even when nothing matches, which clears
        /// the filial.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e) {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly) {
                var fil = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                (bsPedido.DataSource as GPedidos).FilHandle = fil;                
                lkpFilial.Text = (fil != null) ? fil.HandleNome : "";

                // Only when the filial handle really changes does this recalculate tributação,
                // copy the filial's grupo gerencial, and clear the tipo de pedido, since tipos de
                // pedido are filtered by filial.
                if (fil != null && fil.Handle != _HandleFilial) {
                    _HandleFilial = fil.Handle;                    
                    AtualizarTributacao(true);                                      
                    (bsPedido.DataSource as GPedidos).GrgHandle = fil.GrgHandle;
                    lkpGrupoGerencial.Text = fil.GrgHandle != null ? fil.GrgHandle.Handle_Reduzido : "";

                    (bsPedido.DataSource as GPedidos).TpedHandle = null;
                    lkpTipoPedido.EditValue = null;
                }
            }
        }

        /// <summary>
        /// Parcels are regenerated only if the date differs from the backup, the tipo de pedido has
        /// ParcPrazoentrega set, parcels already exist, and the user confirms. The condição handle
        /// is taken from the text before '|' in lkpCondicao.
        /// </summary>
        private void edtDtEntrega_Leave(object sender, EventArgs e) {
            if (!String.IsNullOrEmpty(edtDtEntrega.Text)) {
                string[] condHandle = lkpCondicao.Text.Split('|');
                if (_bkpDataEntrega != edtDtEntrega.DateTime) {
                    _bkpDataEntrega = edtDtEntrega.DateTime;

                    if ((bsPedido.DataSource as GPedidos).TpedHandle != null && Convert.ToBoolean((bsPedido.DataSource as GPedidos).TpedHandle.ParcPrazoentrega)) {
                        if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0) {
                            if (ControlMessage.ShowMessageConfirmation("Deseja atualizar as parcelas baseado no prazo de entrega ?")) {
                                // Arguments passed, in order: the condição handle, the order total
                                // from edtTotal, the delivery date with its time removed, an empty
                                // string, and 0.
                                _listpGeraParcelas = Zalneren.BLL.p_Gera_ParcelasBLL.getParcelas(
                                        CondicoesBLL.getCondicaoPorHandle(Convert.ToInt32(condHandle[0])).Handle
                                        , (decimal)edtTotal.EditValue
                                        , DateTimeUtil.RemoveHoras(edtDtEntrega.DateTime)
                                        , String.Empty
                                        , 0
                                    );
                                AtualizarGridParcelas();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With no rows, or a focused handle of 0, the user is asked to select a record. Otherwise
        /// the item is duplicated with the current user's login and the items, totals and grid are
        /// reloaded.
        /// </summary>
        private void mniGridItemDuplicar_Click(object sender, EventArgs e) {

            int _handleItemPedido = grdvwItens.RowCount > 0 ? Convert.ToInt32(grdvwItens.GetFocusedRowCellValue("Handle")) : 0;

            if (_handleItemPedido > 0) {
                var hadlePedido = (bsPedido.DataSource as GPedidos).Handle;
                if (ControlMessage.ShowMessageConfirmation(Zalneren.Forms.Properties.ResourceMessage.ConfirmaDuplicarRegistro)) {
                    PedidoBLL.DuplicarItemPedido(_handleItemPedido, hadlePedido, GlobalUsuario.Usuario.Login);
                    _itensPedido = new PedidoBLL().ListItensPedido(bsPedido.DataSource as GPedidos);
                    AtualizarTotais(true);
                    AtualizarGridItens();
                }
            }
            else
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Reprices every item of the order for its filial and reloads the items. It logs an UPDATE
        /// on G_PEDIDOS and recalculates totals passing false, whereas duplication passes true.
        /// </summary>
        private void btnAtualizarPrecoPedido_Click(object sender, EventArgs e) {
            if (_itensPedido != null && _itensPedido.Count > 0) {
                if (ControlMessage.ShowMessageConfirmation(Zalneren.Forms.Properties.ResourceMessage.ConfirmaAtualizarPrecoPedido)) {
                    GPedidos ped = (GPedidos)bsPedido.DataSource;
                    if (ped != null) {
                        PedidoBLL.AtualizarPrecoPedido(ped.Handle, ped.FilHandle.Handle);
                        _itensPedido = new PedidoBLL().ListItensPedido(ped);
                        new LogGeralBLL().setLogGeral("G_PEDIDOS", ped.Handle, "UPDATE", "O usuário confirmou a atualização do preço dos itens do pedido.", GlobalUsuario.Usuario.Login);
                        AtualizarTotais(false);
                        AtualizarGridItens();
                        ControlMessage.ShowMessageInformation("O preços foram atualizados.");
                    }
                }
            }
        }

        /// <summary>
        /// Clearing each DataSource before reassigning it makes both the binding source and the
        /// grid rebind, even when the same list reference is assigned again.
        /// </summary>
        private void AtualizarGridItens() {
            bsItensPed.DataSource = null;
            bsItensPed.DataSource = _itensPedido;
            grdItens.DataSource = null;
            grdItens.DataSource = bsItensPed;
        }

        #endregion
    }
}
