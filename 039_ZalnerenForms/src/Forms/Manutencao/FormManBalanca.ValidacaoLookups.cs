/*
 * Validates the weighing record before saving, locks the entry or exit side of the form when it
 * opens, and handles the lookups for vehicle, client, driver, item, payment condition, note type
 * and instalments. Each lookup's Validated handler resolves the typed text to an entity and stores
 * it on the Balanca bound through bsBalanca. The client and item handlers then call
 * setAtualizaPrecoBalanca, which fetches the per-ton prices once all its key fields are set.
 * Several private fields hold the last key or handle seen, so a query runs again only when that
 * value changes. ValidateBeforeSave reads these same bound values and editor values when the form
 * is saved.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManBalanca : FormMan
    {
        #region Eventos/Metodos da AXBase

        /// <summary>
        /// Validações antes da gravação
        /// </summary>
        protected override bool ValidateBeforeSave()
        {
            // Sum of all instalment values, worked out first because the check against the total
            // value further down needs it; it stays 0 when there are no instalments.
            decimal valorTotal = 0;
            if (_listaParcelas != null && _listaParcelas.Count > 0)
            {
                foreach (var item in _listaParcelas)
                    valorTotal += item.Valor_da_Parcela;
            }
            // The checks run in a fixed order and the first one that fails returns false, so the
            // user sees one problem at a time. Each failing branch shows a message where one is
            // given and focuses the control at fault if that control can take focus. The date
            // check passes true as its second argument only when an existing record is being
            // updated.
            if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, Operation == OperationForm.Update ? true : false))
            {
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
            else if (!String.IsNullOrEmpty(lkpBalEntrada.Text) && (decimal)edtPesoInicial.EditValue == 0)
            {
                // A weight is required only for a side whose scale lookup has text, so a record
                // weighed only at entry is not asked for a final weight.
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Peso Inicial"));
                if (edtPesoInicial.CanFocus)
                    edtPesoInicial.Focus();
                return false;
            }
            else if (!String.IsNullOrEmpty(lkpBalSaida.Text) && (decimal)edtPesoFinal.EditValue == 0)
            {
                ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Peso Final"));
                if (edtPesoFinal.CanFocus)
                    edtPesoFinal.Focus();
                return false;
            }
            else if (_listaParcelas != null && !p_Gera_ParcelasBLL.ValidaParcelas(_listaParcelas))
            {
                // Runs only when an instalment list exists, and its message refers to negative
                // instalment values.
                ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                return false;
            }
            else if (valorTotal > 0 && valorTotal != (decimal)edtValorTotal.EditValue)
            {
                // Skipped when valorTotal is 0. For example, instalments of 600 and 400 pass only
                // if the total is 1000.
                ControlMessage.ShowMessage(ResourceMessage.ValorParcelaDiferenteTotal);
                if (edtValorTotal.CanFocus)
                    edtValorTotal.Focus();
                return false;
            }
            else if (((Balanca)bsBalanca.DataSource).HandleTipoNota != null
                && ((Balanca)bsBalanca.DataSource).HandleTipoNota.RpGera == 1
                && String.IsNullOrEmpty(lkpCondicao.Text))
            {
                // Applies only when the chosen note type has RpGera equal to 1.
                ControlMessage.ShowMessage("Para o tipo de nota informado é necessário informar a condição!");
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }
            else if (!String.IsNullOrEmpty(lkpCondicao.Text) && ((Balanca)bsBalanca.DataSource).HandleCondicoes.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.CondicaoInativa);
                if (lkpCondicao.CanFocus)
                    lkpCondicao.Focus();
                return false;
            }
            else if (!String.IsNullOrEmpty(lkpItem.Text) && ((Balanca)bsBalanca.DataSource).HandleItem.Inativo == 1)
            {
                // Item inactivity is an integer flag compared with 1, while the condition flag
                // above and the vehicle flag below are booleans.
                ControlMessage.ShowMessage(ResourceMessage.ItemInativo);
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
                return false;
            }
            else if (((Balanca)bsBalanca.DataSource).HandleVeiculos != null
                && !((Balanca)bsBalanca.DataSource).HandleVeiculos.Ativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.VeiculoInativo);
                if (lkpPlacaVeiculo.CanFocus)
                    lkpPlacaVeiculo.Focus();
                return false;
            }
            else
            {

                // These checks run only when a final weight above zero has been entered, that is,
                // once the exit weighing exists. A record with only an entry weight skips them and
                // is accepted.
                if ((decimal)edtPesoFinal.EditValue > 0)
                {
                    // Equal weights would give a net weight of zero.
                    if ((decimal)edtPesoFinal.EditValue == (decimal)edtPesoInicial.EditValue)
                    {
                        ControlMessage.ShowMessage("O Peso Final deve ser diferente do Peso Inicial.");

                        if (edtPesoFinal.CanFocus)
                            edtPesoFinal.Focus();

                        return false;

                    }
                    // The density factor comes from the price lookup, so a zero here points to the
                    // item's setup, as the message says.
                    if ((decimal)edtFatorDensidade.EditValue <= 0)
                    {
                        ControlMessage.ShowMessage("O Fator Densidade não foi preenchido corretamente. Verifique o cadastro do Item.");

                        if (edtFatorDensidade.CanFocus)
                            edtFatorDensidade.Focus();

                        return false;

                    }
                    if ((decimal)edtValorTon.EditValue <= 0)
                    {
                        ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Valor Ton"));
                        if (edtValorTon.CanFocus)
                            edtValorTon.Focus();
                        return false;
                    }
                    if ((decimal)edtValorTotal.EditValue <= 0)
                    {
                        ControlMessage.ShowMessage(string.Format(Zalneren.Forms.Properties.ResourceMessage.CampoObrigatorio, "Valor Total"));
                        if (edtValorTotal.CanFocus)
                            edtValorTotal.Focus();
                        return false;
                    }

                    // Must be an exact match. For example, product 800.00 plus freight 200.00 must
                    // give a total of 1000.00, and a rounding gap of 0.01 blocks the save.
                    if ((decimal)edtValorTotal.EditValue != (decimal)edtTotalFrete.EditValue + (decimal)edtTotalProd.EditValue)
                    {
                        ControlMessage.ShowMessage("O Valor Total está diferente da soma do Produto + Frete.");

                        if (edtValorTotal.CanFocus)
                            edtValorTotal.Focus();

                        return false;

                    }

                    // Index 0 of the freight combo is the option the message calls '1.Emitente'. A
                    // carrier is required only for that option.
                    if (string.IsNullOrEmpty(lkpTransportadora.Text) && (cbbFrete.SelectedIndex == 0))
                    {
                        ControlMessage.ShowMessage("Quando o frete for do tipo '1.Emitente' é obrigatório informar a Transportadora.");

                        if (lkpTransportadora.CanFocus)
                            lkpTransportadora.Focus();

                        return false;

                    }
                    // Called last, after all the value checks have passed. It shows no message
                    // here, so any message comes from inside the method.
                    if (!ValidarLimiteToneladasContratadas())
                    {
                        if (edtPesoFinal.CanFocus)
                            edtPesoFinal.Focus();

                        return false;
                    }
                }
                // Reached when every check passed, or when no final weight was entered.
                return true;
            }

        }

        /// <summary>
        /// Sets which side of the weighing can be edited, according to the operation.
        /// </summary>
        private void FormManBalanca_Shown(object sender, EventArgs e)
        {
            // On update the entry side is already recorded. The date, entry scale, initial weight
            // and plate become read-only and are skipped by Tab, and button index 1 of each lookup
            // is disabled. Focus then moves to the final weight.
            if (Operation == OperationForm.Update)
            {
                edtData.Properties.ReadOnly = true;
                edtData.TabStop = false;
                gpbBalanca.TabStop = false;
                lkpBalEntrada.Properties.ReadOnly = true;
                lkpBalEntrada.Properties.Buttons[1].Enabled = false;
                lkpBalEntrada.TabStop = false;
                cmsFixarBalEntrada.Enabled = false;

                edtPesoInicial.Properties.ReadOnly = true;
                edtPesoInicial.TabStop = false;
                lkpPlacaVeiculo.Properties.ReadOnly = true;
                lkpPlacaVeiculo.Properties.Buttons[1].Enabled = false;
                lkpPlacaVeiculo.TabStop = false;
                if (edtPesoFinal.CanFocus)
                    edtPesoFinal.Focus();
                // Passes the exit scale lookup, which is the one that applies at this stage of the
                // weighing.
                RecuperaValorBalanca(lkpBalSaida);
            }
            // On insert only the entry weighing is taken, so the exit scale and the final weight
            // stay locked.
            if (Operation == OperationForm.Insert)
            {
                lkpBalSaida.Properties.ReadOnly = true;
                lkpBalSaida.Properties.Buttons[1].Enabled = false;
                lkpBalSaida.TabStop = false;
                cmsFixarBalSaida.Enabled = false;
                edtPesoFinal.Properties.ReadOnly = true;
                edtPesoFinal.TabStop = false;
                RecuperaValorBalanca(lkpBalEntrada);
            }
        }
        #endregion

        #region Eventos das controles
        /// <summary>
        /// The Ellipsis button (F5) opens the vehicle search. Text is set only when a row was
        /// picked, and validation of the plate then fills the rest.
        /// </summary>
        private void lkpPlacaVeiculo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesVeiculos form = new FormPesVeiculos())
                {
                    form.ShowDialog();
                    // donotlookup set on the search form means no row was chosen, and then nothing
                    // is read from it.
                    var pesClienteSelecionado = !form.donotlookup ? form.GetValueSelectedByFieldName("placa") : null;
                    if (pesClienteSelecionado != null)
                        lkpPlacaVeiculo.Text = pesClienteSelecionado != null ? pesClienteSelecionado.ToString() : "";
                }
                // Focus goes back to the plate editor in every case, so leaving it later fires the
                // Validated handler that resolves the plate.
                lkpPlacaVeiculo.Focus();
            }
        }


        private void lkpPlacaVeiculo_Validated(object sender, EventArgs e)
        {
            // The mask is removed and the plate formatted again before the ReadOnly check, so this
            // also runs on update, when the field is locked.
            lkpPlacaVeiculo.Text = Validacao.FormatarPlaca(Validacao.RemoverMascara(lkpPlacaVeiculo.Text));
            if (lkpPlacaVeiculo.Enabled && !lkpPlacaVeiculo.Properties.ReadOnly)
            {
                // Looks up the vehicle by the Placa field using the text in the editor. The steps
                // below run only when a vehicle is found.
                Veiculos veiculo = (new LookupVeiculos()).Lookup<Veiculos>(lkpPlacaVeiculo, "Placa");
                if (veiculo != null)
                {
                    Balanca balanca = (Balanca)bsBalanca.DataSource;
                    balanca.HandleVeiculos = veiculo;

                    // Loads the full vehicle record by its handle, because the description and
                    // brand shown come from this record and not from the lookup result.
                    Veiculos veiculos = (new VeiculoBLL()).getDadosVeiculo(veiculo.Handle);
                    edtVeiculoDescricao.EditValue = veiculos.Descricao;
                    if (veiculos.HandleMarca != null)
                        edtMarca.EditValue = veiculos.HandleMarca.Descricao;
                    bsVeiculo.DataSource = veiculos;

                    // Client and driver are refilled only when the vehicle differs from the last
                    // one handled. Validating the same plate again keeps any client or driver the
                    // user has changed.
                    if (_HandleVeiculo != veiculos.Handle)
                    {
                        setLookupPessoa("CLIENTE", veiculo.HandleCliente);
                        setLookupPessoa("MOTORISTA", veiculo.HandleMotorista);
                        _HandleVeiculo = veiculos.Handle;
                    }
                }
            }
        }

        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas() { tipoPessoa = "" })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    // The search form is opened with an empty person type and the inactive filter
                    // hidden. Its code column is read back into the lookup text.
                    var pesClienteSelecionado = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (pesClienteSelecionado != null)
                        lkpCliente.Text = pesClienteSelecionado.ToString();
                }
                lkpCliente.Focus();
            }
        }

        private void lkpCliente_Validated(object sender, EventArgs e)
        {
            if (lkpCliente.Enabled && !lkpCliente.Properties.ReadOnly)
            {
                // Looks up the person by the Codigo_Nome_Fantasia field with an empty type filter.
                // The trade name is cleared first, so it stays blank when no person is found.
                PessoasDTO pessoa = (new LookupPessoa()).LookupPessoasDTOPorCodigoNomeFantasia<PessoasDTO>(lkpCliente, "Codigo_Nome_Fantasia", "");
                edtFantasia.EditValue = "";
                if (pessoa != null)
                {
                    lkpCliente.Text = pessoa.Codigo_Nome_Documento;

                    // Blocked and inactive people each show a message and get focus, but are still
                    // set on the record below, so these are warnings and do not stop the flow.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpCliente.CanFocus)
                            lkpCliente.Focus();
                    }

                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpCliente.CanFocus)
                            lkpCliente.Focus();
                    }

                    edtFantasia.EditValue = !String.IsNullOrEmpty(pessoa.Fantasia) ? pessoa.Fantasia : "";

                    Balanca balanca = (Balanca)bsBalanca.DataSource;
                    balanca.HandleCliente = pessoa;

                    // A new client is part of the price key, so the price is looked up again.
                    setAtualizaPrecoBalanca(balanca);
                }
            }
        }

        private void lkpMotorista_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesMotorista form = new FormPesMotorista())
                {
                    form.ShowDialog();
                    var pesClienteSelecionado = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (pesClienteSelecionado != null)
                        lkpMotorista.Text = pesClienteSelecionado.ToString();
                }
                lkpMotorista.Focus();
            }
        }

        private void lkpMotorista_Validated(object sender, EventArgs e)
        {
            if (lkpMotorista.Enabled && !lkpMotorista.Properties.ReadOnly)
            {
                // Same flow as the client, but filtered by the MOTORISTA type. It does not touch
                // the price, because the driver is not part of the price key.
                PessoasDTO pessoa = (new LookupPessoa()).LookupPessoasDTOPorCodigoNome<PessoasDTO>(lkpMotorista, "Codigo_Nome", "MOTORISTA");
                if (pessoa != null)
                {
                    lkpMotorista.Text = pessoa.Codigo_Nome;

                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpMotorista.CanFocus)
                            lkpMotorista.Focus();
                    }
                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpMotorista.CanFocus)
                            lkpMotorista.Focus();
                    }

                    Balanca balanca = (Balanca)bsBalanca.DataSource;
                    balanca.HandleMotorista = pessoa;
                }
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesItens form = new FormPesItens())
                {
                    // The search form is limited to the same group list that the item lookup uses
                    // below.
                    form._filtrarListaHandleGrupos1 = _paramListaGrupos1Pedras;
                    form.ShowDialog();
                    var pesClienteSelecionado = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (pesClienteSelecionado != null)
                    {
                        lkpItem.Text = pesClienteSelecionado.ToString();
                        // Resetting the cached item handle makes the next price check see a
                        // changed key, so prices are fetched again even if the same item is
                        // picked.
                        _HandleItem = 0;
                    }
                }
                lkpItem.Focus();
            }
        }

        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                Itens item = new Itens();
                // A non-empty group list filters items by those groups. Otherwise the lookup is
                // filtered by the Produto type.
                if (!String.IsNullOrEmpty(_paramListaGrupos1Pedras))
                    item = (new LookupItem()).LookupItemPorCodigoNomeFiltroGrupos1<Itens>(lkpItem, "Codigo_Descricao", _paramListaGrupos1Pedras);
                else
                    item = (new LookupItem()).LookupItemPorCodigoNome<Itens>(lkpItem, "Codigo_Descricao", "Produto");
                if (item != null)
                {
                    lkpItem.Text = item.Codigo_Descricao;

                    Balanca balanca = (Balanca)bsBalanca.DataSource;
                    balanca.HandleItem = item;

                    setAtualizaPrecoBalanca(balanca);
                }
            }
        }

        /// <summary>
        /// Fetches per-ton prices only when client, site, item, date, freight mode and density are
        /// all set on the record. The query runs only when one of them differs from the key cached
        /// in the underscore fields.
        /// </summary>
        private void setAtualizaPrecoBalanca(Balanca balanca)
        {
            if (balanca != null
                && balanca.HandleCliente != null
                && balanca.HandleObra != null
                && balanca.HandleItem != null
                && balanca.Data != null
                && !String.IsNullOrEmpty(balanca.ModalidadeFrete)
                && !String.IsNullOrEmpty(balanca.Densidade))
            {
                // Only the first character of the freight mode is compared and sent to the price
                // query.
                if (!(_HandleCliente == balanca.HandleCliente.Handle
                    && _HandleObra == balanca.HandleObra.Handle
                    && _HandleItem == balanca.HandleItem.Handle
                    && _bkpData == balanca.Data
                    && _modalidadeFrete == balanca.ModalidadeFrete.Substring(0, 1)
                    && _densidade == balanca.Densidade))
                {
                    // Only the first row of the result is used.
                    _precoBalanca = BalancaBLL.BuscaPrecoBalanca(balanca.HandleCliente.Handle, balanca.HandleObra.Handle, balanca.HandleItem.Handle, balanca.Data, balanca.ModalidadeFrete.Substring(0, 1), balanca.Densidade);

                    if (_precoBalanca != null && _precoBalanca.Count > 0)
                    {
                        // A zero gross per-ton value returns before the key is cached, so the next
                        // client or item validation tries the query again.
                        if (_precoBalanca[0].ValorToneladaBruto == 0)
                        {
                            ControlMessage.ShowMessage("Não é possível efetuar o carregamento, pois o produto está sem preço cadastrado.");
                            if (lkpItem.CanFocus)
                                lkpItem.Focus();
                            return;
                        }
                        else
                        {
                            // Tells the user whether the price came from the item record or from a
                            // price period.
                            if (_precoBalanca[0].OrigemTabela == "ITENS")
                                ControlMessage.ShowMessage("O preço utilizado para o carregamento é o cadastrado no Item.");
                            else
                                ControlMessage.ShowMessage("O preço utilizado para o carregamento é o cadastrado na Vigência.");
                        }

                        // Each price is written both to its editor and to the bound record, so the
                        // screen and the saved entity match.
                        edtValorFrete.EditValue = _precoBalanca[0].ValorFrete;
                        (bsBalanca.DataSource as Balanca).ValorFreteTonelada = _precoBalanca[0].ValorFrete;

                        edtValorProduto.EditValue = _precoBalanca[0].ValorProduto;
                        (bsBalanca.DataSource as Balanca).ValorProdutoTonelada = _precoBalanca[0].ValorProduto;

                        edtValorTon.EditValue = _precoBalanca[0].ValorToneladaBruto;
                        (bsBalanca.DataSource as Balanca).ValorTonelada = _precoBalanca[0].ValorToneladaBruto;

                        // The density factor is stored in the dry field when density is "Seco" and
                        // in the wet field for any other value. Each density keeps its own factor.
                        if (balanca.Densidade == "Seco")
                            _FatorDensidadeSeco = _precoBalanca[0].FatorDensidade;
                        else
                            _FatorDensidadeMolhado = _precoBalanca[0].FatorDensidade;

                        balanca.OrigemPrecoTabela = _precoBalanca[0].OrigemTabela;
                        balanca.OrigemPrecoHandle = _precoBalanca[0].OrigemHandle;

                        // The key is cached only after a usable price was applied. The cached
                        // per-ton value is reset before the totals are recalculated.
                        _HandleCliente = balanca.HandleCliente.Handle;
                        _HandleObra = balanca.HandleObra.Handle;
                        _HandleItem = balanca.HandleItem.Handle;
                        _bkpData = balanca.Data;
                        _modalidadeFrete = balanca.ModalidadeFrete.Substring(0, 1);
                        _densidade = balanca.Densidade;
                        _ValorTonelada = 0;
                        AtualizarTotais();
                    }
                    else
                    {
                        // An empty or missing result shows the no-price message and leaves the
                        // cached key unchanged, so the query runs again next time.
                        ControlMessage.ShowMessage("Não é possível efetuar o carregamento, pois o produto está sem preço cadastrado.");
                        if (lkpItem.CanFocus)
                            lkpItem.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Runs without the Enabled or ReadOnly checks the other lookups use. The record gets
        /// whatever object is selected, null included.
        /// </summary>
        private void lkpCondicao_Validated(object sender, EventArgs e)
        {
            ((Balanca)bsBalanca.DataSource).HandleCondicoes = lkpCondicao.GetSelectedObject<Condicoes>();
        }

        private void lkpTipoNota_Validated(object sender, EventArgs e)
        {
            if (lkpTipoNota.Enabled && !lkpTipoNota.Properties.ReadOnly)
            {
                Tiponota tipoNota = (new LookupTipoNota()).LookupTipoNotaHandleDescricao<Tiponota>(lkpTipoNota, "Handle_Descricao");
                // Nothing changes when the lookup finds nothing, or when the note type is the same
                // one already handled.
                if (tipoNota != null && _HandleTipoNota != tipoNota.Handle)
                {
                    lkpTipoNota.Text = tipoNota.Handle_Descricao;

                    ((Balanca)bsBalanca.DataSource).HandleTipoNota = tipoNota;

                    // Called after the note type is set on the record and before its handle is
                    // cached.
                    setCondicoesPorTipoNota();

                    _HandleTipoNota = tipoNota.Handle;
                }
            }
        }

        /// <summary>
        /// Opens the selected instalment in its edit form and redistributes the remaining values if
        /// the user changed it.
        /// </summary>
        private void grdvwParcelas_DoubleClick(object sender, EventArgs e)
        {
            // Instalments can be edited only when the grid has at least one row.
            if (grdvwParcelas.RowCount > 0)
            {
                p_Gera_Parcelas parcela = (p_Gera_Parcelas)grdvwParcelas.GetFocusedRow();
                int rowHandle = grdvwParcelas.FocusedRowHandle;

                using (FormManParcelas form = new FormManParcelas() { _parcela = parcela, KeyValue = rowHandle })
                {
                    // When this form is in view mode the instalment editor opens in update mode,
                    // so instalments stay editable. Any other operation is passed on as it is.
                    form.Operation = (int)Operation == (int)OperationForm.View ? OperationForm.Update : Operation;
                    form._desabilitarObs = true;
                    form.ShowDialog();
                    if (form._alterado)
                    {
                        AtualizarParcela();
                        // After the grid is rebuilt, the focused row is restored by its previous
                        // row handle.
                        grid_setPosicionarRegistroNoGrid(grdvwParcelas, rowHandle, "");
                    }
                }
            }
        }

        /// <summary>
        /// Instalments flagged as changed (alterado not 0) keep their value. The rest of the total
        /// is split evenly among the unchanged ones.
        /// </summary>
        private void AtualizarParcela()
        {
            decimal valorDisponivel = 0;
            int parcelasDisponiveis = 0;
            decimal valor = 0;
            decimal somaAlteradas = 0;

            // Counts the unchanged instalments and adds up the values the user fixed.
            foreach (var parcela in _listaParcelas)
            {
                if (parcela.alterado == 0)
                    parcelasDisponiveis++;
                else
                    somaAlteradas += parcela.Valor_da_Parcela;
            }

            // For example, a total of 1000 with one instalment fixed at 400 leaves 600 for the
            // others.
            valorDisponivel = (decimal)edtValorTotal.EditValue - somaAlteradas;

            if (parcelasDisponiveis > 0)
            {
                // Each share is rounded to two decimals, with midpoints rounded away from zero.
                // For example, 100.00 over 3 gives 33.33.
                valor = Convert.ToDecimal(System.Math.Round(valorDisponivel / parcelasDisponiveis, 2, MidpointRounding.AwayFromZero));

                decimal somatotal = 0;
                for (var i = 0; i < _listaParcelas.Count; i++)
                {
                    if (_listaParcelas[i].alterado == 0)
                    {
                        _listaParcelas[i].Valor_da_Parcela = valor;
                        _listaParcelas[i].alterado = 0;
                    }
                    somatotal = somatotal + _listaParcelas[i].Valor_da_Parcela;
                }

                // Rounding can leave a gap. In the 100.00 over 3 case the sum is 99.99, so 0.01
                // remains.
                if ((decimal)edtValorTotal.EditValue != somatotal)
                {
                    // The Parcela_dos_Centavos value of the first instalment is used as an index
                    // into the list. That instalment takes the leftover cents, but only if it is
                    // unchanged; otherwise the gap stays.
                    if (_listaParcelas[_listaParcelas[0].Parcela_dos_Centavos].alterado == 0)
                    {
                        _listaParcelas[_listaParcelas[0].Parcela_dos_Centavos].Valor_da_Parcela = _listaParcelas[_listaParcelas[0].Parcela_dos_Centavos].Valor_da_Parcela + ((decimal)edtValorTotal.EditValue - somatotal);
                        _listaParcelas[_listaParcelas[0].Parcela_dos_Centavos].alterado = 0;
                    }
                }
            }
            // Setting the data source to null and then back to the list makes the grid reload all
            // rows. This also happens when no instalment was unchanged and nothing was
            // redistributed.
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listaParcelas;
        }
        #endregion
    }
}
