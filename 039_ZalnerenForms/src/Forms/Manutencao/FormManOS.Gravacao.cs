/*
 * Drives the service-order form: the client and vehicle lookups write the chosen entities onto the
 * Os bound to bsOs and fill the editors that depend on them, and the vehicle lookup can chain into
 * the client lookup. LoadKey fills bsOs and the item, product, service, log and attachment sources
 * for an existing order, then computes its totals and instalment list. Editing or deleting an item
 * reloads the item lists and calls AtualizaPreco, then AtualizaParcela or setListaParcelas, so
 * totals and instalments follow the items. Save copies the editor values back onto the Os, stamps
 * the insert or update audit fields, spreads values over the items and persists the order through
 * EntityManagerBLL. Most handlers cast bsOs.DataSource to Os, so they need LoadKey or other form
 * code to have bound an Os first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Stores;
using DevExpress.XtraPrinting;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManOS : FormMan
    {
        #region Eventos
        /// <summary>
        /// Runs the lookup only while the client editor is editable. The result is written to
        /// HandlePessoas even when it is null, so a text that matches no client clears the client
        /// on the order. lkpVeicPlaca_Validated also calls this directly with null arguments.
        /// </summary>
        private void lkpCliente_Validated(object sender, EventArgs e)
        {
            if (lkpCliente.Enabled && !lkpCliente.Properties.ReadOnly)
            {
                Pessoas _pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpCliente, "Codigo_Nome_Documento", "CLIENTE");

                ((Os)bsOs.DataSource).HandlePessoas = _pessoa;
                if (_pessoa != null)
                {
                    lkpCliente.Text = _pessoa.Codigo_Nome_Documento;

                    // The blocked and inactive checks are independent: a client that is both gets
                    // two messages. Neither check undoes the assignment above, and the contact is
                    // still filled in.
                    if (_pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (lkpCliente.CanFocus)
                            lkpCliente.Focus();
                    }

                    if (!_pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (lkpCliente.CanFocus)
                            lkpCliente.Focus();
                    }

                    // The contact editor is overwritten from the client that was found. When no
                    // client matches, it keeps its previous value.
                    edtContato.EditValue = new PessoasBLL().GetPessoaContato(_pessoa);
                }
            }
        }

        private void lkpVeicPlaca_Validated(object sender, EventArgs e)
        {
            // The plate is normalised before anything else: the mask is removed, then the plate is
            // formatted again. This happens even when the editor is read-only.
            lkpVeicPlaca.Text = Validacao.FormatarPlaca(Validacao.RemoverMascara(lkpVeicPlaca.Text));

            if (lkpVeicPlaca.Enabled && !lkpVeicPlaca.Properties.ReadOnly)
            {
                Veiculos _veiculos = new LookupVeiculos().Lookup<Veiculos>(lkpVeicPlaca, "Placa");

                ((Os)bsOs.DataSource).HandleVeiculos = _veiculos;

                // Every field taken from the vehicle is cleared before it is refilled, so a failed
                // lookup leaves these fields empty instead of showing the previous vehicle's data.
                edtVeicDescricao.EditValue = null;
                edtVeicMarca.EditValue = null;
                edtVeicAno.EditValue = null;
                edtVeicNumeroFrota.EditValue = null;
                ((Os)bsOs.DataSource).NumeroFrotaVeiculo = null;
                //___ Motorista
                edtMotorista.EditValue = null;

                if (_veiculos != null)
                {
                    edtVeicDescricao.EditValue = _veiculos.Descricao;
                    ((Os)bsOs.DataSource).NumeroFrotaVeiculo = _veiculos.NumeroFrota;

                    if (_veiculos.HandleMarca != null)
                        edtVeicMarca.EditValue = _veiculos.HandleMarca.Descricao;

                    edtVeicAno.EditValue = _veiculos.AnoFabricacao;

                    // A null fleet number is shown as an empty string.
                    edtVeicNumeroFrota.EditValue = string.IsNullOrEmpty(_veiculos.NumeroFrota) ? "" : _veiculos.NumeroFrota;

                    //___ Motorista
                    if (_veiculos.HandleMotorista != null)
                    {
                        ((Os)bsOs.DataSource).Motorista = _veiculos.HandleMotorista.Nome;
                        edtMotorista.EditValue = _veiculos.HandleMotorista.Nome;
                    }

                    // Cliente
                    if (_veiculos.HandleCliente != null && ((Os)bsOs.DataSource).HandlePessoas == null)
                    {
                        // Only fills in a client when the order has none yet: the vehicle's client
                        // text is written into the editor and client validation runs at once.
                        // CancelPopup then closes the lookup popup that changing the text may have
                        // opened.
                        lkpCliente.Text = _veiculos.HandleCliente.Codigo_Nome_Documento;
                        lkpCliente_Validated(null, null);
                        this.lkpCliente.CancelPopup();
                    }
                }
            }
        }

        /// <summary>
        /// The Plus button opens the client search limited to "CLIENTE", with the inactive filter
        /// hidden. Only the selected code is copied into the editor text; the lookup itself runs
        /// when the editor is next validated.
        /// </summary>
        private void lkpCliente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {

                using (FormPesPessoas _consPessoas = new FormPesPessoas())
                {
                    _consPessoas.tipoPessoa = "CLIENTE";
                    _consPessoas.chkInativos.Visible = false;
                    _consPessoas.ShowDialog();


                    // When donotlookup is set or nothing was selected, value is null and the
                    // editor text is left as it was.
                    object value = !_consPessoas.donotlookup ? _consPessoas.GetValueSelectedByFieldName("codigo") : null;

                    if (value != null)
                        lkpCliente.Text = value.ToString();
                }
                lkpCliente.Focus();
            }
        }

        private void lkpVeicPlaca_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesVeiculos _consVeiculos = new FormPesVeiculos())
                {
                    // The vehicle search gets the order's client handle only when the filter
                    // parameter is "SIM" and a client is already set; otherwise it gets 0.
                    _consVeiculos._handleCliente = _paramFiltrarVeiculosCliente == "SIM" && ((Os)bsOs.DataSource).HandlePessoas != null ? ((Os)bsOs.DataSource).HandlePessoas.Handle : 0;
                    _consVeiculos.ShowDialog();


                    object value = !_consVeiculos.donotlookup ? _consVeiculos.GetValueSelectedByFieldName("placa") : null;

                    if (value != null)
                        lkpVeicPlaca.Text = value.ToString();
                }
                lkpVeicPlaca.Focus();
            }
        }

        /// <summary>
        /// Reads the selected object from lkpCondicao, not from the editor that raised the event.
        /// When nothing is selected, HandleCondicoes gets whatever GetSelectedObject returns.
        /// </summary>
        private void edtCondicao_Validated(object sender, EventArgs e)
        {
            ((Os)bsOs.DataSource).HandleCondicoes = lkpCondicao.GetSelectedObject<Condicoes>();

        }

        /// <summary>
        /// Clears managerBll before the query so the attachments are read again rather than served
        /// from earlier state. Returns every OsImagem whose order handle equals handleOs.
        /// </summary>
        private List<OsImagem> getAnexosOs(int handleOs)
        {
            managerBll.Clear();
            var lPedidoImagem = managerBll.Consultar<OsImagem>(c => c.HandleOs.Handle == handleOs).ToList();

            return lPedidoImagem;
        }

        /// <summary>
        /// Loads an existing order by key, and value must be a boxed int. bkpDataOs keeps the date
        /// as it was loaded, and the hour is stripped to its time part and locked against editing.
        /// </summary>
        protected override void LoadKey(object value)
        {
            var _ordemServico = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Os>((int)value);

            bkpDataOs = _ordemServico.Data;

            _ordemServico.Hora = DateTimeUtil.RemoveData(_ordemServico.Hora);
            edtHora.Properties.ReadOnly = true;
            bsOs.DataSource = _ordemServico;

            // Vehicle and equipment detail sources are bound only when the order references them.
            // Otherwise they keep their earlier contents.
            if (_ordemServico.HandleVeiculos != null)
                bsDadosVeic.DataSource = new VeiculoBLL().getDadosVeiculo(_ordemServico.HandleVeiculos.Handle);

            if (_ordemServico.HandleEquipamento != null)
            {
                bsDadosEquip.DataSource = new EquipamentoBLL().getDadosEquipamento(_ordemServico.HandleEquipamento.Handle);
                lkpEquipamentoBalanca.Text = _ordemServico.HandleEquipamento.Serie;
                lkpEquipamentoBalanca.EditValue = _ordemServico.HandleEquipamento.Serie;
            }

            bsOsItens.DataSource = OsBLL.ListItensdaOS(_ordemServico);
            bsOsProdutos.DataSource = OsBLL.ListItensdaOS(_ordemServico, "Produto");
            bsOsServicos.DataSource = OsBLL.ListItensdaOS(_ordemServico, "Serviço");
            bsOsLog.DataSource = OsBLL.ListOsLog(_ordemServico);
            bsAnexos.DataSource = getAnexosOs(_ordemServico.Handle);


            // _listItens is reused three times. After the third assignment it holds all items, and
            // that full list is the one passed to AtualizaPreco below. For example, products
            // totalling 100 and services totalling 50 give a subtotal of 150 when every item is
            // one of the two types.
            _listItens = OsBLL.ListItensdaOsPorTipo(_ordemServico, "Produto");
            edtTotalProdutos.EditValue = getTotalItens(_listItens);
            _listItens = OsBLL.ListItensdaOsPorTipo(_ordemServico, "Serviço");
            edtTotalServicos.EditValue = getTotalItens(_listItens);
            _listItens = OsBLL.ListItensdaOS(_ordemServico);
            edtSubTotal.EditValue = getTotalItens(_listItens);

            edtDesconto.EditValue = ((Os)bsOs.DataSource).ValorDesconto;
            // Each percentage setter runs only after its value editor holds the loaded order's
            // amount.
            SetaPercentualDesconto();

            edtAcrescimo.EditValue = ((Os)bsOs.DataSource).ValorAcrescimo;
            SetaPercentualAcrescimo();


            edtDataOrcamento.EditValue = _ordemServico.DataOrcamento;

            edtDataValidade.EditValue = _ordemServico.DataValidade;

            edtDataAprovacao.EditValue = _ordemServico.DataAprovacao;

            // An order with no stored price table falls back to "1".
            cbbPreco.EditValue = _ordemServico.Preco ?? "1";

            edtDataConclusao.EditValue = _ordemServico.DataConclusao;

            edtMotorista.EditValue = _ordemServico.Motorista;

            edtDataPrevisaoEntrega.EditValue = _ordemServico.DataPrevisaoEntrega;

            edtNumeroExterno.EditValue = _ordemServico.NumeroExterno;

            //verificando e pos a cond.de pagamento servico
            if (_paramAgruparFinanceiro == "NÃO" && _ordemServico.HandleCondicoesServicos == null)
            {
                lkpCondicaoServico.EditValue = lkpCondicao.EditValue;
            }

            // Marks the form as editing an existing order before the prices and instalments are
            // worked out.
            _Alteracao = true;

            AtualizaPreco(_listItens, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

            _listpGeraParcelas = new OsBLL().ListpGeraParcelasOs(_ordemServico);

            // Setting null first makes the grid rebind even when the new list is the same
            // instance.
            grdParcelas.DataSource = null;
            grdParcelas.DataSource = _listpGeraParcelas;

            // The branch handle is 0 when the order has no branch.
            _HandleFilial = ((Os)bsOs.DataSource).HandleFiliais != null ? ((Os)bsOs.DataSource).HandleFiliais.Handle : 0;

            // The totals are stored here after loading and again after saving.
            setGuardarTotais();

            // Only the balance-equipment layout runs the equipment validation, and it runs with
            // null arguments.
            if (_paramModeloLayout == "EQUIPAMENTO_BALANCA")
                lkpEquipamentoBalanca_Validated(null, null);
        }

        /// <summary>
        /// Copies the parsed value onto the order only when it is a DateTime. Null or other types
        /// leave DataAprovacao unchanged here, and Save later sets it from the editor.
        /// </summary>
        private void edtDataAprovacao_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Os)bsOs.DataSource).DataAprovacao = (DateTime)e.Value;
        }

        /// <summary>
        /// Follows the same rule as the approval date: only a DateTime reaches DataValidade.
        /// </summary>
        private void edtDataValidade_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Os)bsOs.DataSource).DataValidade = (DateTime)e.Value;
        }

        /// <summary>
        /// Saves the order. For an order that already exists, its stored instalments are deleted
        /// and rewritten from the current list once the instalments are validated. A failure in either step
        /// aborts the save with false, and nothing below runs.
        /// </summary>
        protected override bool Save()
        {
            // Instalments are validated only when there are some; an empty or null list goes
            // straight on.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                if (!p_Gera_ParcelasBLL.ValidaParcelas(_listpGeraParcelas))
                {
                    ControlMessage.ShowMessage(ResourceMessage.ValorParcelaNegativo);
                    pgcOrdemServico.SelectedTabPage = tbsParcelas;
                    return false;
                }
            }

            if (bsOs.DataSource is Os && ((Os)bsOs.DataSource).Handle > 0)
            {
                if (!OsBLL.DeletarParcelasOS((Os)bsOs.DataSource))
                    return false;

                if (!OsBLL.SalvarParcelasOS((Os)bsOs.DataSource, _listpGeraParcelas))
                    return false;
            }

            ((Os)bsOs.DataSource).ValorDesconto = edtDesconto.EditValue != null ? ((decimal)edtDesconto.EditValue) : ((Os)bsOs.DataSource).ValorDesconto;
            ((Os)bsOs.DataSource).PercentDesconto = edtDescontoPercentual.EditValue != null ? ((decimal)edtDescontoPercentual.EditValue) : ((Os)bsOs.DataSource).PercentDesconto;

            ((Os)bsOs.DataSource).ValorAcrescimo = edtAcrescimo.EditValue != null ? ((decimal)edtAcrescimo.EditValue) : ((Os)bsOs.DataSource).ValorAcrescimo;

            ((Os)bsOs.DataSource).ValotTotalGeral = edtTotalGeral.EditValue != null ? (decimal)edtTotalGeral.EditValue : ((Os)bsOs.DataSource).ValotTotalGeral;

            ((Os)bsOs.DataSource).ValorTotalProdutos = edtTotalProdutos.EditValue != null ? (decimal)edtTotalProdutos.EditValue : ((Os)bsOs.DataSource).ValorTotalProdutos;

            ((Os)bsOs.DataSource).ValorTotalServicos = edtTotalServicos.EditValue != null ? (decimal)edtTotalServicos.EditValue : ((Os)bsOs.DataSource).ValorTotalServicos;

            ((Os)bsOs.DataSource).Data = DateTimeUtil.RemoveHoras(edtData.DateTime);
            ((Os)bsOs.DataSource).DataOrcamento = edtDataOrcamento.EditValue != null ? edtDataOrcamento.DateTime : (DateTime?)null;

            ((Os)bsOs.DataSource).HandleOsStatus = OsStatusBLL.GetOSStatus(this.lkpStatusOrdem.Text);
            ((Os)bsOs.DataSource).Hora = DateTimeUtil.RemoveData(((Os)bsOs.DataSource).Hora);
            ((Os)bsOs.DataSource).DataValidade = edtDataValidade.EditValue != null ? edtDataValidade.DateTime : (DateTime?)null;
            ((Os)bsOs.DataSource).DataAprovacao = edtDataAprovacao.EditValue != null ? edtDataAprovacao.DateTime : (DateTime?)null;
            ((Os)bsOs.DataSource).DataConclusao = edtDataConclusao.EditValue != null ? edtDataConclusao.DateTime : (DateTime?)null;
            ((Os)bsOs.DataSource).Motorista = this.edtMotorista.EditValue == null ? (string)null : this.edtMotorista.EditValue.ToString();
            ((Os)bsOs.DataSource).Preco = this.cbbPreco.EditValue == null ? (string)null : this.cbbPreco.EditValue.ToString();
            ((Os)bsOs.DataSource).DataPrevisaoEntrega = edtDataPrevisaoEntrega.EditValue != null ? (DateTime?)edtDataPrevisaoEntrega.DateTime : null;
            ((Os)bsOs.DataSource).NumeroExterno = string.IsNullOrEmpty(edtNumeroExterno.Text) ? (int?)null : Convert.ToInt32(edtNumeroExterno.EditValue);

            //Itens Desagrupado
            if (Desagrupado())
                ((Os)bsOs.DataSource).VincularosNotaFinanceiro = "NOTA";
            else
                ((Os)bsOs.DataSource).VincularosNotaFinanceiro = "OS";

            // The discount authoriser is only ever overwritten, never cleared. An empty value
            // keeps whatever the order already holds.
            if (!string.IsNullOrEmpty(autorizadorDescontoOs))
                ((Os)bsOs.DataSource).AutorizadorDesconto = autorizadorDescontoOs;

            // Handle 0 marks a new order, which gets the insert audit fields. Any other handle
            // gets the update fields. Each pair stores the date with its time removed and the time
            // with its date removed.
            if (((Os)bsOs.DataSource).Handle == 0)
            {
                ((Os)bsOs.DataSource).IUsuario = GlobalUsuario.Usuario.Login;
                ((Os)bsOs.DataSource).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((Os)bsOs.DataSource).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                ((Os)bsOs.DataSource).AUsuario = GlobalUsuario.Usuario.Login;
                ((Os)bsOs.DataSource).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                ((Os)bsOs.DataSource).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            // Runs only when there are items. It must follow the copy of the total, discount and
            // surcharge above, because those order values are passed in.
            if (bsOsItens.DataSource is IList<OsItens> && ((IList<OsItens>)bsOsItens.DataSource).Count > 0)
            {
                IList<OsItens> lstItens = CalculaListaRateio((IList<OsItens>)bsOsItens.DataSource);
                RatearValoresItensNota(lstItens, ((Os)bsOs.DataSource).ValotTotalGeral, ((Os)bsOs.DataSource).ValorDesconto, ((Os)bsOs.DataSource).ValorAcrescimo);
            }


            // The entity manager is cleared before the save through a fresh instance. The method
            // returns true after this call without checking its outcome.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction((Os)bsOs.DataSource);

            setGuardarTotais();

            return true;

        }

        /// <summary>
        /// Copies the parsed date onto the order only when it is a DateTime. Save sets Data again
        /// from the editor with its time removed.
        /// </summary>
        private void edtData_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                ((Os)bsOs.DataSource).Data = (DateTime)e.Value;
        }
        #endregion

        /// <summary>
        /// Validation is switched off while the service is inserted and switched back on
        /// afterwards, even when the insert throws.
        /// </summary>
        private void btnIncluirServico_Click(object sender, EventArgs e)
        {
            _Validar = false;
            try
            {
                InserirItem("Serviço");
            }
            finally
            {
                _Validar = true;
            }
        }
        /// <summary>
        /// Tipo must be "Serviço" or "Produto" to open an edit dialog. Any other value skips the
        /// dialog but still reloads all items and updates prices and instalments.
        /// </summary>
        private void AlterarOSItens(string Tipo, OperationForm op = OperationForm.None)
        {
            if (Tipo == "Serviço")
            {
                if (registroFoiSelecionado(bsOsServicos, grdvwServico))
                {
                    // The handle is kept before the dialog so the same item can be refocused after
                    // the list is reloaded.
                    var handleItemServico = ((OsItens)bsOsServicos.Current).Handle;
                    using (FormManOsItensServicos manOsItensServico = new FormManOsItensServicos())
                    {
                        manOsItensServico._ordemServico = (bsOs.DataSource as Os);
                        manOsItensServico._Tipo = Tipo;
                        manOsItensServico.KeyValue = ((OsItens)bsOsServicos.Current).Handle;
                        manOsItensServico.Operation = op;
                        manOsItensServico.ShowDialog();
                    }
                    bsOsServicos.DataSource = OsBLL.ListItensdaOS((Os)bsOs.Current, Tipo);
                    // Finds the row to refocus by its "Handle" value, because the reload replaces
                    // every row object.
                    grid_setPosicionarRegistroNoGrid(grdvwServico, 0, "Handle", handleItemServico);
                }
            }
            else
            {
                if (Tipo == "Produto")
                {
                    if (registroFoiSelecionado(bsOsProdutos, grdvwProduto))
                    {
                        var handleItemProduto = ((OsItens)bsOsProdutos.Current).Handle;
                        using (FormManOsItensProdutos manOsItensProduto = new FormManOsItensProdutos())
                        {
                            manOsItensProduto._OrdemServico = (bsOs.DataSource as Os);
                            manOsItensProduto._Tipo = Tipo;
                            manOsItensProduto.KeyValue = ((OsItens)bsOsProdutos.Current).Handle;
                            manOsItensProduto.Operation = op;
                            manOsItensProduto.ShowDialog();
                        }
                        bsOsProdutos.DataSource = OsBLL.ListItensdaOS((Os)bsOs.Current, Tipo);
                        grid_setPosicionarRegistroNoGrid(grdvwProduto, 0, "Handle", handleItemProduto);
                    }
                }
            }

            // The full item list is always reloaded so that AtualizaPreco sees all product and
            // service changes.
            bsOsItens.DataSource = OsBLL.ListItensdaOS((Os)bsOs.Current);

            //Atualiza Totais/Preços do Registro Geral
            AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

            // Existing instalments are updated per type ("Produto" and "Serviço") when items are
            // ungrouped, or as one "Geral" set otherwise. With no instalments, setListaParcelas is
            // called instead.
            if (_listpGeraParcelas != null && _listpGeraParcelas.Count > 0)
            {
                //Itens Desagrupado
                if (Desagrupado())
                {
                    AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto"), "Produto");
                    AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço"), "Serviço");
                }
                else
                    AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");
            }
            else
            {
                setListaParcelas();
            }
        }
        /// <summary>
        /// Editing requires a selected service and a passing ValidarManutencaoItemServico; only a
        /// missing selection shows a message here.
        /// </summary>
        private void btnAlterarServico_Click(object sender, EventArgs e)
        {
            if (registroFoiSelecionado(bsOsServicos, grdvwServico))
            {
                if (ValidarManutencaoItemServico())
                    AlterarOSItens("Serviço", OperationForm.Update);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }
        /// <summary>
        /// Deletes the selected service after confirmation, removes it from its binding source,
        /// reloads all items and recomputes prices and instalments.
        /// </summary>
        private void btnExcluirServico_Click(object sender, EventArgs e)
        {
            if (registroFoiSelecionado(bsOsServicos, grdvwServico))
            {
                if (ValidarManutencaoItemServico())
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                    {
                        // The focused index is taken before removal so a nearby row can be focused
                        // afterwards. With 3 rows and index 2 deleted, 2 rows remain, 2 is not
                        // less than 2, and row 1 gets focus.
                        int indexRow = grdvwServico.FocusedRowHandle;
                        new EntityManagerBLL().Clear();
                        // The entity manager is cleared before the delete through a fresh
                        // instance.
                        new EntityManagerBLL().DeleteAutoTransaction(bsOsServicos.Current);

                        bsOsServicos.RemoveCurrent();
                        bsOsItens.DataSource = OsBLL.ListItensdaOS((Os)bsOs.Current);

                        AtualizaPreco((IList<OsItens>)bsOsItens.DataSource, (IList<OsItens>)bsOsProdutos.DataSource, (IList<OsItens>)bsOsServicos.DataSource);

                        //Itens Desagrupado
                        if (Desagrupado())
                        {
                            AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Produto"), "Produto");
                            AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Serviço"), "Serviço");
                        }
                        else
                            AtualizaParcela(OsBLL.getParcelasDoTipo(_listpGeraParcelas, "Geral"), "Geral");

                        if (grdvwServico.DataRowCount > indexRow)
                            grid_setPosicionarRegistroNoGrid(grdvwServico, indexRow);
                        else
                            grid_setPosicionarRegistroNoGrid(grdvwServico, indexRow - 1);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Sums ValorTotal over the items; a null or empty list gives 0. For example, items of 10.5
        /// and 4.5 give 15.
        /// </summary>
        private static decimal getTotalItens(IList<OsItens> lItens)
        {
            decimal result = 0;

            if (lItens != null)
            {
                foreach (OsItens _item in lItens)
                    result = result + _item.ValorTotal;
            }

            return result;
        }

        /// <summary>
        /// 1 - Total Produtos
        /// 2 - Total Serviços
        /// 3 - SubTotal
        /// </summary>
        private decimal getValorAplicarDescontoAcrescimo()
        {
            // Returns 0 when the parameter matches none of "1", "2" or "3", or when the chosen
            // total editor is empty. Only one of the checks below can match.
            decimal _valorAplicar = 0;

            if (_paramAplicarDescAcrescEm == "1" && edtTotalProdutos.EditValue != null)
                _valorAplicar = (decimal)edtTotalProdutos.EditValue;

            if (_paramAplicarDescAcrescEm == "2" && edtTotalServicos.EditValue != null)
                _valorAplicar = (decimal)edtTotalServicos.EditValue;

            if (_paramAplicarDescAcrescEm == "3" && edtSubTotal.EditValue != null)
                _valorAplicar = (decimal)edtSubTotal.EditValue;

            return _valorAplicar;
        }

    }
}
