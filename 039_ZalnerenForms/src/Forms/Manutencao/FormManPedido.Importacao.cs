/*
 * Handles the order form's tasks for locking the header, checking a person's pending issues,
 * exporting the item grid, editing last-cost values and importing items from a pre-budget or from
 * another order. Both import routines follow the same path: a search dialog returns the chosen
 * data, the person and cost center are copied into the header only in insert mode, the order is
 * created if it has no handle yet, and each item is inserted or updated in the database and in
 * _itensPedido before totals and the grid are refreshed. The methods share the order in
 * bsPedido.DataSource (as GPedidos), the in-memory item list _itensPedido and the pendency fields
 * _pendencias, _temMotivo and _bkpMotivoBloqueio.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{

    public partial class FormManPedido : FormMan
    {
        #region Metodos

        /// <summary>
        /// Locks the header editors by making them read-only and disabling their side buttons by
        /// index, and also disables the order price update button. Each index must exist in that
        /// editor's Buttons collection, or the collection throws when it is reached. The item grid
        /// and its menus are not touched here.
        /// </summary>
        private void desabilitarCampos()
        {

            lkpFilial.Properties.ReadOnly = true;
            lkpFilial.Properties.Buttons[1].Enabled = false;

            edtData.Properties.ReadOnly = true;
            edtData.Properties.Buttons[0].Enabled = false;

            edtNumero.Properties.ReadOnly = true;
            edtNumExterno.Properties.ReadOnly = true;

            lkpTipoPedido.Properties.ReadOnly = true;
            lkpTipoPedido.Properties.Buttons[1].Enabled = false;

            edtDtEntrega.Properties.ReadOnly = true;
            edtDtEntrega.Properties.Buttons[0].Enabled = false;

            lkpCentroCusto.Properties.ReadOnly = true;
            lkpCentroCusto.Properties.Buttons[1].Enabled = false;
            // Cost center, person and condition lookups have two extra buttons disabled, not one.
            lkpCentroCusto.Properties.Buttons[2].Enabled = false;

            lkpPessoa.Properties.ReadOnly = true;
            lkpPessoa.Properties.Buttons[1].Enabled = false;
            lkpPessoa.Properties.Buttons[2].Enabled = false;

            // The full-address editor only loses its button; its ReadOnly flag is left as it is.
            edtPesEnderecoCompleto.Properties.Buttons[0].Enabled = false;

            lkpPessoaContato.Properties.ReadOnly = true;
            lkpPessoaContato.Properties.Buttons[1].Enabled = false;

            lkpPortador.Properties.ReadOnly = true;
            lkpPortador.Properties.Buttons[1].Enabled = false;

            lkpTabela.Properties.ReadOnly = true;
            lkpTabela.Properties.Buttons[1].Enabled = false;

            lkpCondicao.Properties.ReadOnly = true;
            lkpCondicao.Properties.Buttons[1].Enabled = false;
            lkpCondicao.Properties.Buttons[2].Enabled = false;

            cbbPreco.Properties.ReadOnly = true;
            cbbPreco.Properties.Buttons[0].Enabled = false;

            lkpVendedor.Properties.ReadOnly = true;
            lkpVendedor.Properties.Buttons[1].Enabled = false;

            lkpLote.Properties.ReadOnly = true;
            lkpLote.Properties.Buttons[1].Enabled = false;

            edtVeiculo.Properties.ReadOnly = true;

            edtPlaca.Properties.ReadOnly = true;

            lkpTransportadora.Properties.ReadOnly = true;
            lkpTransportadora.Properties.Buttons[1].Enabled = false;

            lkpIndicadorPresenca.Properties.ReadOnly = true;
            lkpIndicadorPresenca.Properties.Buttons[0].Enabled = false;

            cbbFrete.Properties.ReadOnly = true;
            cbbFrete.Properties.Buttons[0].Enabled = false;

            edtDescontoPorc.Properties.ReadOnly = true;
            edtTotalDesconto.Properties.ReadOnly = true;
            edtValorFinanc.Properties.ReadOnly = true;
            edtValorFrete.Properties.ReadOnly = true;
            edtValorOutros.Properties.ReadOnly = true;

            btnAtualizarPrecoPedido.Enabled = false;

            lkpTipoNota.Properties.ReadOnly = true;
            lkpTipoNota.Properties.Buttons[1].Enabled = false;

            lkpEquipamento.Properties.ReadOnly = true;
            lkpEquipamento.Properties.Buttons[1].Enabled = false;

        }

        /// <summary>
        /// Runs only when the pendency parameter is "SIM" and both the order type and the date have
        /// text; otherwise nothing changes. It loads the order type to get the pendency rules,
        /// writes the current screen total for an order that is already saved, queries the person's
        /// pendencies and records whether any financial one has a blocking reason. When exibirMsg
        /// is false the fields are still updated but no file or message is produced.
        /// </summary>
        private void ValidarPendenciasDaPessoa(Pessoas pessoas, bool exibirMsg)
        {
            if (_paramValidarPendenciasPessoa == "SIM" && !string.IsNullOrEmpty(lkpTipoPedido.Text) && !string.IsNullOrEmpty(edtData.Text))
            {
                string[] dados = new string[0];
                // The order type text is split on '|' and its first part is taken as the type
                // handle, so "12|Venda" loads type 12; a part that is not numeric makes
                // Convert.ToInt32 throw.
                dados = lkpTipoPedido.Text.Split('|');

                Tipopedido tipopedido = new EntityManagerBLL().Load<Tipopedido>(Convert.ToInt32(dados[0]));

                // Cleared before the query so a reason from a previous check does not remain.
                _bkpMotivoBloqueio = "";

                // Only an order with a handle above zero is updated; edtTotal.EditValue is cast
                // straight to decimal, so a null value throws here.
                if ((bsPedido.DataSource as GPedidos).Handle > 0)
                    new PedidoBLL().setAtualizarTotal((bsPedido.DataSource as GPedidos).Handle, (decimal)edtTotal.EditValue);

                // A null grace period is sent as 0 days.
                _pendencias = PessoasBLL.RetornarPendenciasPessoa(pessoas.Handle, tipopedido.PedidosAbertos, tipopedido.ContasAbertas, tipopedido.ContasVencidas, edtData.DateTime, tipopedido.CarenciaDias == null ? 0 : tipopedido.CarenciaDias.GetValueOrDefault());

                // The report path is the user's trade folder followed by the person code and
                // "_Pendencias.txt".
                var arquivo = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + pessoas.Codigo + "_Pendencias.txt";

                if (_pendencias.Count > 0)
                {

                    _temMotivo = false;
                    foreach (var item in _pendencias)
                    {
                        // This is set once any pendency qualifies and stays set after the loop.
                        // _bkpMotivoBloqueio keeps the last reason that qualified.
                        if (!string.IsNullOrEmpty(item.MotivoBloqueio) && item.Financeiro == "A")
                        {
                            _temMotivo = true;
                            _bkpMotivoBloqueio = item.MotivoBloqueio;
                        }
                    }

                    // The file is generated only when a qualifying reason exists and messages are
                    // wanted.
                    if (_temMotivo && exibirMsg)
                    {
                        new PedidoBLL().GerarArquivoPendenciasPessoa(_pendencias, arquivo);

                        // Notepad opens only if the file was actually written and the user
                        // confirms.
                        if (File.Exists(arquivo))
                            if (ControlMessage.ShowMessageConfirmation("Foi verificado que a pessoa informada possui algumas pendências.\n\nDeseja visualizar as pendências desta pessoa ?"))
                                Process.Start("notepad.exe", arquivo);
                    }

                }

            }
        }
        #endregion Metodos

        #region Eventos

        /// <summary>
        /// A cancelled dialog returns an empty path and nothing is exported.
        /// </summary>
        private void mniGridItemExportarExcel_Click(object sender, EventArgs e)
        {
            string novoCaminho = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Itens_Pedido", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(novoCaminho))
            {
                // The format is chosen by searching the upper-cased path for ".XLSX"; any other
                // path, including ".xls", is exported in the older format.
                if (novoCaminho.ToUpper().Contains(".XLSX"))
                    grdvwItens.ExportToXlsx(novoCaminho);
                else
                    grdvwItens.ExportToXls(novoCaminho);
            }
        }

        /// <summary>
        /// Resets the cached person handle to 0 as soon as the lookup starts changing, so code
        /// reading it sees 0 until it is set again.
        /// </summary>
        private void lkpPessoa_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this._HandlePessoa = 0;
        }

        /// <summary>
        /// Resets the cached order type handle to 0 as soon as the lookup starts changing, in the
        /// same way as the person handle.
        /// </summary>
        private void lkpTipoPedido_EditValueChanging(object sender, ChangingEventArgs e)
        {
            this._HandleTipoPedido = 0;
        }

        private void mniGridItemAlterarValorUltimoCusto_Click(object sender, EventArgs e)
        {
            // The focused row's handle is read only when the grid has rows; the cast to int throws
            // if that cell is null.
            int iteHandle = grdvwItens.RowCount > 0 ? (int)grdvwItens.GetFocusedRowCellValue("Handle") : 0;

            if (iteHandle > 0)
            {
                // The dialog gets the whole order, not just the focused item; the focused handle
                // only decides whether it opens.
                using (FormRotEditarUltimoCustoItensPed formAtualiza = new FormRotEditarUltimoCustoItensPed())
                {
                    formAtualiza.pedido = (GPedidos)bsPedido.DataSource;
                    formAtualiza.ShowDialog();

                    // Changes are taken when the dialog closes with Cancel, which is the result
                    // this code checks for; a null list means nothing is applied.
                    if(formAtualiza.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        IList<GItensPed> listaAtualizada = new List<GItensPed>();
                        listaAtualizada = formAtualiza.listaAtualizada;

                        if (listaAtualizada != null)
                        {
                            // The in-memory items are updated first, then the grid is refreshed
                            // and totals are recalculated from them.
                            AtualizaUltimoCustoValor(listaAtualizada);
                            AtualizarGridItens();
                            AtualizarTotais(false, null);
                        }

                    }

               
                }
            }
        }

        /// <summary>
        /// Copies cost and unit value from the dialog's list into the matching items of
        /// _itensPedido and recomputes subtotal and total. Only items whose handle is in the list
        /// and whose cost or value differs are touched. The changes stay in memory; nothing is
        /// written to the database here.
        /// </summary>
        private void AtualizaUltimoCustoValor(IList<GItensPed> listaAtualizada)
        {
            // The query is lazy and runs again for Any and for the foreach; a handle that appears
            // twice in listaAtualizada still selects each item once.
            var listaModificada = _itensPedido.Where(item => listaAtualizada.Any(e => e.Handle == item.Handle && (e.IteCustoValor != item.IteCustoValor || e.ItemValor != item.ItemValor)));

            if (listaModificada.Any())
            {
                foreach (var handleMudanca in listaModificada)
                {
                    int indice = _itensPedido.IndexOf(handleMudanca);
                    GItensPed itens = _itensPedido[indice];

                    GItensPed handleModCorrigida = listaAtualizada.FirstOrDefault(item => item.Handle == handleMudanca.Handle);

                    itens.IteCustoValor = handleModCorrigida.IteCustoValor;
                    itens.ItemValor = handleModCorrigida.ItemValor;
                    // Example: value 10, quantity 3, discount 2, surcharge 1 gives subtotal 30 and
                    // total 29.
                    itens.ItemSubtotal = itens.ItemValor * itens.ItemQuant;
                    itens.ItemTotal = itens.ItemSubtotal - itens.ItemDesconto + itens.ValorAcrescimo;
                }
            }
        }

        /// <summary>
        /// Imports items from a pre-budget chosen in a search dialog that is given the current
        /// order handle. Pre-budget items are matched to existing lines by pre-budget item handle,
        /// so importing the same pre-budget again updates those lines instead of adding new ones.
        /// New lines are priced from the current price type and the order's branch, model,
        /// condition and table; existing lines keep their price and have their quantity replaced.
        /// </summary>
        private void ExecutarRotinaPreOrcamento()
        {
            PreOrcamento preorcamento = null;
            Entity.Pessoas pessoa = null;
            LgCentcust centrocusto = null;
            IList<PreOrcamentoItens> lstItens = null;
    
            using (FormRotBuscaPreOrcamento form = new FormRotBuscaPreOrcamento())
            {
                form._handlePedido = (bsPedido.DataSource as GPedidos).Handle;
                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    preorcamento = form._preorcamento;
                    pessoa = form._pessoa;
                    centrocusto = form._centrocusto;
                    lstItens = form._itensPreOrcamento;

                    // Header data is copied only while inserting; in edit mode only the items are
                    // imported.
                    if (Operation == OperationForm.Insert)
                    {
                        setAtualizaDadosPessoa(pessoa);

                        // The cost center is taken only when its lookup is still editable and the
                        // pre-budget has one.
                        if (!lkpCentroCusto.Properties.ReadOnly && preorcamento.LgCentcust != null)
                        {
                            (bsPedido.DataSource as GPedidos).LgCcHandle = preorcamento.LgCentcust;
                            lkpCentroCusto.EditValue = (bsPedido.DataSource as GPedidos).LgCcHandle;
                            lkpCentroCusto.Text = preorcamento.LgCentcust != null ? preorcamento.LgCentcust.Codigo_Descricao : "";
                            lkpCentroCusto.CancelPopup();
                        }

                        // Obs1 is written both to the editor and to the entity so the two agree.
                        edtObs1.Text = preorcamento.UnidadeBasica;
                        (bsPedido.DataSource as GPedidos).Obs1 = preorcamento.UnidadeBasica;
                    }

                    if (lstItens != null)
                    {
                        // An order with handle 0 is created first, because new items take their
                        // order and order type from it.
                        if ((bsPedido.DataSource as GPedidos).Handle == 0)
                            this.setIncluirPedido(true);

                        foreach (PreOrcamentoItens poi in lstItens)
                        {
                            // The match uses the pre-budget item handle held in PoiHandle, which
                            // each new line stores just below.
                            GItensPed itemExistente = new PedidoBLL().getItemPedidoPorPoiHandle(_itensPedido, poi.Handle);
                            bool incluindo = (itemExistente == null);
                            GItensPed item;
                            if (incluindo)
                            {
                                item = new GItensPed();
                                item.Handle = new HandleBLL().GeraHandle("G_Itens_Ped", 1);
                                item.PoiHandle = poi.Handle;
                                item.GpeHandle = (bsPedido.DataSource as GPedidos);
                                // This line reads the order type's handle, so an order without a
                                // type throws here.
                                item.TpedHandle = item.GpeHandle.TpedHandle.Handle;
                                item.IteHandle = poi.IteHandle;
                                item.ItemDescricao = poi.ItemDescricao;
                                item.ItemComplemento = poi.ItemComplemento;
                                item.DescLonga = poi.DescLonga;
                                // The price type comes from the combo's current value; a null
                                // value throws.
                                item.ItemPreco = cbbPreco.EditValue.ToString();
                                // Any missing branch, model, condition or table is sent as 0;
                                // promotions are applied only when the item's group type is not
                                // "Combo" and the promotion parameter is on.
                                item.ItemValor = new ItensBLL().getCalcPrecoItem(item.IteHandle.Handle,
                                                                    item.ItemPreco,
                                                                    item.GpeHandle.FilHandle != null ? item.GpeHandle.FilHandle.Handle : 0,
                                                                    item.GpeHandle.Modelo != null ? item.GpeHandle.Modelo.Handle : 0,
                                                                    item.GpeHandle.CndHandle != null ? item.GpeHandle.CndHandle.Handle : 0,
                                                                    item.GpeHandle.TabHandle != null ? item.GpeHandle.TabHandle.Handle : 0,
                                                                    item.IteHandle.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                                                                    "Geral");
                                item.ItemValorCalc = item.ItemValor;
                                item.ReservaEstoque = item.GpeHandle.TpedHandle != null ? item.GpeHandle.TpedHandle.ReservaEstoque : (byte)0;
                                item.TabHandle = item.GpeHandle.TabHandle != null ? item.GpeHandle.TabHandle.Handle : 0;
                                // An empty delivery date leaves the deadline null; otherwise only
                                // the date part of the editor value is kept.
                                if (edtDtEntrega.Text == "")
                                    item.PrazoEntrega = null;
                                else
                                    item.PrazoEntrega = DateTimeUtil.RemoveHoras(edtDtEntrega.DateTime);
                            }
                            else
                            {
                                // Existing lines are left untouched when the order is in "Baixa
                                // Parcial" state; new lines are still created.
                                if (_situacaoPedido == "Baixa Parcial")
                                    continue;
                                item = itemExistente;
                            }

                            // Quantity is replaced, not added. Example: pre-budget quantity 5,
                            // value 8, discount 4, no surcharge gives subtotal 40 and total 36;
                            // contracted quantity and balance become 5.
                            item.ItemQuant = poi.ItemQuant;
                            item.QtdContratada = item.ItemQuant;
                            item.ItemSubtotal = item.ItemValor * item.ItemQuant;
                            item.ItemTotal = item.ItemSubtotal - item.ItemDesconto + item.ValorAcrescimo;
                            item.FSaldo = poi.ItemQuant;

                            new EntityManagerBLL().Clear();
                            // The timestamp comes from the database clock and is split into a
                            // date-only value and a time-only value for the audit fields.
                            DateTime dtsys = FuncoesBLL.getDataHoraAtualBanco();
                            if (incluindo){
                                item.IUsu = GlobalUsuario.Usuario.Login;
                                item.IData = DateTimeUtil.RemoveHoras(dtsys);
                                item.IHora = DateTimeUtil.RemoveData(dtsys);
                            // A new line is added to _itensPedido only after its insert call
                            // returns.
                            new EntityManagerBLL().InsertAutoTransaction(item);
                                _itensPedido.Add(item);
                            }else{
                                item.AUsu = GlobalUsuario.Usuario.Login;
                                item.AData = DateTimeUtil.RemoveHoras(dtsys);
                                item.AHora = DateTimeUtil.RemoveData(dtsys);
                            new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);
                            }
                        }
                        // Totals are recalculated from _itensPedido before the grid is refreshed.
                        AtualizarTotais(false, null);
                        AtualizarGridItens();
                    }
                }
            }
        }

        /// <summary>
        /// Imports items from another order chosen in a search dialog that starts with the current
        /// person, hides its options panel and allows selecting individual items. Source lines are
        /// matched to existing lines by product handle, so a product already on the order receives
        /// the extra quantity instead of a new line. New lines copy price, discounts, IPI fields,
        /// long descriptions, commission and cost from the source line.
        /// </summary>
        private void ExecutarRotinaImportarPedido()
        {
            GPedidos pedido = new GPedidos();
            Entity.Pessoas pessoa = new Entity.Pessoas();
            IList<GItensPed> lstItens = null;

            using (FormRotBuscaPedido form = new FormRotBuscaPedido())
            {
                form.pessoaDefault = (bsPedido.DataSource as GPedidos).PesHandle;
                form.painelOpcoesVisivel = false;
                form.permiteSelectItePed = true;
                form.ShowDialog();
                if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    pedido = form._pedido;
                    pessoa = form._pessoa;
                    lstItens = form._itensPed;

                    if (Operation == OperationForm.Insert)
                    {
                        setAtualizaDadosPessoa(pessoa);

                        // The cost center is taken from the source order only when the lookup is
                        // editable and the source has one; unlike the pre-budget import, Obs1 is
                        // not copied.
                        if (!lkpCentroCusto.Properties.ReadOnly && pedido.LgCcHandle != null)
                        {
                            (bsPedido.DataSource as GPedidos).LgCcHandle = pedido.LgCcHandle;
                            lkpCentroCusto.EditValue = (bsPedido.DataSource as GPedidos).LgCcHandle;
                            lkpCentroCusto.Text = pedido.LgCcHandle != null ? pedido.LgCcHandle.Codigo_Descricao : "";
                            lkpCentroCusto.CancelPopup();
                        }
                    }

                    if (lstItens != null)
                    {
                        if ((bsPedido.DataSource as GPedidos).Handle == 0)
                            this.setIncluirPedido(true);

                        foreach (GItensPed itepedorigem in lstItens)
                        {
                            // Matching is by product, so two source lines of the same product end
                            // up merged into one line; a source line without a product throws
                            // here.
                            GItensPed itemExistente = new PedidoBLL().getItemPedidoPorIteHandle(_itensPedido, itepedorigem.IteHandle.Handle);
                            bool incluindo = (itemExistente == null);
                            GItensPed item;
                            if (incluindo)
                            {
                                item = new GItensPed();
                                item.Handle = new HandleBLL().GeraHandle("G_Itens_Ped", 1);
                                item.GpeHandle = (bsPedido.DataSource as GPedidos);
                                item.TpedHandle = item.GpeHandle.TpedHandle.Handle;
                                item.IteHandle = itepedorigem.IteHandle;
                                item.ItemDescricao = itepedorigem.ItemDescricao;
                                item.ItemComplemento = itepedorigem.ItemComplemento;
                                item.DescLonga = itepedorigem.DescLonga;
                                item.ItemPreco = itepedorigem.ItemPreco;
                                // The source cost wins when it is above zero. Example: cost 12 and
                                // value 15 gives 12; cost 0 and value 15 gives 15.
                                item.ItemValor = itepedorigem.IteCustoValor > 0 ? itepedorigem.IteCustoValor : itepedorigem.ItemValor;
                                item.ItemValorCalc = item.ItemValor;
                                item.ReservaEstoque = itepedorigem.ReservaEstoque;
                                item.TabHandle = itepedorigem.TabHandle;
                                item.PrazoEntrega = itepedorigem.PrazoEntrega;

                                item.ItemDesconto = itepedorigem.ItemDesconto;
                                item.ItemDescPorc = itepedorigem.ItemDescPorc;
                                item.ItemRatDesc = itepedorigem.ItemRatDesc;

                                item.ItemValorIpi = itepedorigem.ItemValorIpi;
                                item.IpiBase = itepedorigem.IpiBase;
                                item.IpiAliq = itepedorigem.IpiAliq;
                                item.ZerarIpi = itepedorigem.ZerarIpi;

                                item.DescLonga1 = itepedorigem.DescLonga1;
                                item.DescLonga2 = itepedorigem.DescLonga2;
                                item.DescLonga3 = itepedorigem.DescLonga3;
                                item.DescLonga4 = itepedorigem.DescLonga4;
                                item.DescLonga5 = itepedorigem.DescLonga5;
                                item.DescLonga6 = itepedorigem.DescLonga6;

                                item.PercComissao = itepedorigem.PercComissao;
                                item.TotComissao = itepedorigem.TotComissao;
                                item.IteCustoValor = itepedorigem.IteCustoValor;
                            }
                            else
                            {
                                // Unlike the pre-budget import, existing lines are updated
                                // regardless of the order situation.
                                item = itemExistente;
                            }

                            // Quantity and balance are accumulated. Example: existing quantity 4
                            // plus source 3 gives 7, and the balance grows by 3. The subtotal uses
                            // the line's own value, which for an existing line is not changed by
                            // the import.
                            item.ItemQuant = item.ItemQuant + itepedorigem.ItemQuant;
                            item.QtdContratada = item.ItemQuant;
                            item.ItemSubtotal = item.ItemValor * item.ItemQuant;
                            item.ItemTotal = item.ItemSubtotal - item.ItemDesconto + item.ValorAcrescimo;
                            item.FSaldo = item.FSaldo + itepedorigem.ItemQuant;

                    
                            new EntityManagerBLL().Clear();
                            // The timestamp comes from the database clock and is split into date
                            // and time for the audit fields.
                            DateTime dtsys = FuncoesBLL.getDataHoraAtualBanco();

                            if (incluindo)
                            {
                                item.IUsu = GlobalUsuario.Usuario.Login;
                                item.IData = DateTimeUtil.RemoveHoras(dtsys);
                                item.IHora = DateTimeUtil.RemoveData(dtsys);
                                // A new line is added to _itensPedido only after its insert call
                                // returns.
                                new EntityManagerBLL().InsertAutoTransaction(item);
                                _itensPedido.Add(item);
                            }
                            else
                            {
                                item.AUsu = GlobalUsuario.Usuario.Login;
                                item.AData = DateTimeUtil.RemoveHoras(dtsys);
                                item.AHora = DateTimeUtil.RemoveData(dtsys);
                                new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);
                            }
                        }
                        // Totals are recalculated before the grid is refreshed, in the same order
                        // as the pre-budget import.
                        AtualizarTotais(false, null);
                        AtualizarGridItens();
                    }
                }
            }
        }

        #endregion Eventos
    }

}
