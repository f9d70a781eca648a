/*
 * Runs an order-check dialog. When shown, it restores the saved grid layout, applies the
 * configured quantity format and loads the order whose handle the caller put in _handlePedido.
 * Each grid row then shows an item's contracted quantity and a checked quantity that starts at
 * zero. Every item code, barcode or name entered in the item field adds one to the matching row.
 * Confirming works only when every row matches; it then stamps the order as checked, saves it and
 * may set its status from the person's pending issues. _itens_ped is the same list bound to
 * bsItensSolicitacao, so changes made through either one show in the other.
 */
using Zalneren.Entity.Functions;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Pedido = Zalneren.Entity.GPedidos;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using Args = DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs;
using System.Drawing;
using log4net;
using Item = Zalneren.Entity.Itens;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotConferenciaPed : FormBase
    {

        /// <summary>
        /// Must be set before the form is shown, because the Shown handler loads the order from it;
        /// a value of zero or less shows no items.
        /// </summary>
        public int _handlePedido;
        /// <summary>
        /// After loading, this holds one row per item handle, with ItemQuant as the checked count
        /// and QtdContratada as the expected count.
        /// </summary>
        public IList<GItensPed> _itens_ped;
        public IList<GPedidosParc> _g_pedido_parc;
        public GPedidos _pedido;
        public decimal _Total;

        public IList<p_Gera_Parcelas> _listpGeraParcelas;

        /// <summary>
        /// Last item resolved by the item field; null when the lookup found nothing.
        /// </summary>
        private Item _item;

        public FormRotConferenciaPed()
        {
            InitializeComponent();
        }

        #region Methods

        /// <summary>
        /// Order matters: the layout is restored and the quantity format is set before the data is
        /// bound.
        /// </summary>
        private void FormRotPedidoGerarSolicitacao_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            setAplicarMascaraQtdVlrItem();
            CarregarPedido(_handlePedido);
        }


        /// <summary>
        /// Re-reads the bound list so that increments and zeroing done through the grid are what
        /// get checked.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            _itens_ped = (List<GItensPed>)bsItensSolicitacao.DataSource;

            decimal totContratada = 0;
            decimal totInformada = 0;
            bool itensConferem = true;
            foreach (GItensPed item in _itens_ped)
            {
                totContratada += item.QtdContratada;
                totInformada += item.ItemQuant;
                itensConferem = itensConferem && item.QtdContratada == item.ItemQuant;
            }
            // Every row must match, so rows that differ but cancel out in the totals, for example
            // A 2/3 and B 3/2, are refused.
            if (itensConferem && totContratada == totInformada)
            {
                try
                {
                    string validarPendenciasPessoa = new ParametrosBLL().getValorParametro("SISTEMA", "VALIDAR_PENDENCIAS_PESSOA").ToUpper();
                    bool alterouPura = false;

                    //Grava Data e Hora da conferência
                    _pedido.DataConferencia = DateTimeUtil.RemoveHoras(DateTime.Now);
                    _pedido.HoraConferencia = DateTimeUtil.RemoveData(DateTime.Now);
                    _pedido.UsuarioConferencia = GlobalUsuario.Usuario.Login;
                    _pedido.PedidoEstaConferido = true;
                    // Loading the items cleared the session and read the order again, so the session
                    // is cleared before this copy is saved.
                    managerBll.Clear();
                    managerBll.UpdateAutoTransaction(_pedido, _pedido.Handle);

                    // Pending-issue checks run only when the system parameter, upper-cased, equals
                    // "SIM"; a null grace-day count on the order type is passed as 0.
                    if (validarPendenciasPessoa == "SIM")
                    {
                        var handlePessoa = _pedido.PesHandle.Handle;
                        byte pedidosAbertos = _pedido.TpedHandle.PedidosAbertos;
                        byte contasAbertas = _pedido.TpedHandle.ContasAbertas;
                        byte contasVencidas = _pedido.TpedHandle.ContasVencidas;
                        DateTime dataAtual = DateTime.Now;
                        var carenciaDias = _pedido.TpedHandle.CarenciaDias;
                        List<f_RetornarPendenciasPessoa> listaPendenciasPessoa = PessoasBLL.RetornarPendenciasPessoa(handlePessoa, pedidosAbertos,
                                                          contasAbertas, contasVencidas, dataAtual, carenciaDias != null ? carenciaDias.GetValueOrDefault() : 0);

                        string caminhoArq = AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login) + _pedido.PesHandle.Codigo + "_Pendencias.txt";

                        if (listaPendenciasPessoa.Count > 0)
                        {
                            // A blocking reason with financial status "A" blocks the order and ends
                            // the loop, so a later issue cannot release it; anything else releases
                            // with "L" and the current login.
                            foreach (f_RetornarPendenciasPessoa pendencia in listaPendenciasPessoa)
                            {
                                alterouPura = !string.IsNullOrEmpty(pendencia.MotivoBloqueio) && pendencia.Financeiro == "A";
                                if (alterouPura)
                                {
                                    new PedidoBLL().AlterarStatusPedido(_pedido.Handle, pendencia.MotivoBloqueio, pendencia.Financeiro, null, null);
                                    break;
                                }
                                else
                                    new PedidoBLL().AlterarStatusPedido(_pedido.Handle, null, "L", null, GlobalUsuario.Usuario.Login);
                            }
                        }
                    }
                    ControlMessage.ShowMessage("Conferência efetuada com sucesso.");
                }
                catch (Exception)
                {
                    throw;
                }
                // Reached only when saving and the status changes did not throw, since the catch
                // rethrows; the caller then sees DialogResult.OK.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On any mismatch the dialog stays open and the checked quantities are kept, so
                // counting can go on.
                ControlMessage.ShowMessage("Existem inconsistências no pedido, verifique!");
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the designer's fixed "N03" with "N0" plus the configured quantity mask on both
        /// quantity columns and the spin editor; the row colouring compares text in this format.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            gridColumnItemQtdSolicitada.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQtdSolicitar.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtd.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtd.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtd.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
        }


        /// <summary>
        /// Header fields are filled only when the order is found; items are loaded from the handle
        /// either way.
        /// </summary>
        private void CarregarPedido(int handlePedido)
        {
            _pedido = new PedidoBLL().LoadPedido(handlePedido);
            _g_pedido_parc = new PedidoBLL().ListPedidosParc(_pedido); 

            if (_pedido != null)
            {
                edtPedHandle.Text = _pedido.Handle.ToString();
                edtPedFilial.Text = _pedido.FilHandle.Handle.ToString();
                edtPedData.Text = DateTimeUtil.RemoveHoras(_pedido.Data).ToString("dd/MM/yyyy");
                edtPedTipoPedido.Text = _pedido.TpedHandle != null ? _pedido.TpedHandle.Handle_Descricao : "";
                edtPedPessoa.Text = _pedido.PesHandle != null ? _pedido.PesHandle.Codigo_Nome_Documento : "";
            }
            CarregarItensDoPedido(handlePedido);
        }



        /// <summary>
        /// Merges rows by item handle. The first row of an item is kept, and its contracted
        /// quantity falls back to ItemQuant when it is zero. Later rows add their QtdContratada to
        /// it. For example, A(contracted 0, quant 5) then A(contracted 2) becomes one row A with
        /// contracted 7 and checked 0.
        /// </summary>
        private void CarregarItensDoPedido(int handlePedido)
        {
            if (handlePedido > 0)
            {
                ControlMessage.ShowMessageWait("Aguarde... carregando Itens do Pedido");
                try
                {
                    // The order is fetched again through managerBll rather than reusing _pedido,
                    // and the items are listed from that copy.
                    var pedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();
                    _itens_ped = new PedidoBLL().ListItensPedido(pedido);
                    List<GItensPed> _itensFiltrados = new List<GItensPed>();
                    foreach (GItensPed item in _itens_ped)
                    {
                        var itemExistente = _itensFiltrados.Where(w => w.IteHandle.Handle == item.IteHandle.Handle).ToList();
                        if (itemExistente != null && itemExistente.Count() > 0)
                        {
                            foreach (GItensPed item2 in itemExistente)
                            {
                                item2.QtdContratada += item.QtdContratada;
                            }
                        }
                        else
                        {
                            if (item != null && item.QtdContratada == 0)
                            {
                                item.QtdContratada = item.ItemQuant;
                            }
                            // Every kept row starts the check at zero, so every row with a nonzero
                            // contracted quantity starts out as not matching.
                            item.ItemQuant = 0;
                            _itensFiltrados.Add(item);
                        }
                    }
                    _itens_ped = _itensFiltrados;
                    atualizarGridItens();
                }
                finally
                {
                    // The wait message is closed even when loading throws.
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        /// <summary>
        /// Setting both data sources to null and back makes the grid re-read the list, so it shows
        /// values changed directly on the item objects.
        /// </summary>
        private void atualizarGridItens()
        {
            bsItensSolicitacao.DataSource = null;
            bsItensSolicitacao.DataSource = _itens_ped;
            grdItens.DataSource = null;
            grdItens.DataSource = bsItensSolicitacao;
        }

        /// <summary>
        /// Commits any open cell edit first, then adds up both quantity columns over all data rows.
        /// Each value is rounded to 3 decimals away from zero, so 1.0005 counts as 1.001. The cells
        /// must hold non-null decimals for the casts to work.
        /// </summary>
        private void atualizarTotaisItensSelecionados()
        {
            grdvwItens.CloseEditor();
            GridColumn columnQtdSolicitar = grdvwItens.Columns.ColumnByFieldName("ItemQuant");
            GridColumn columnQtdContratada = grdvwItens.Columns.ColumnByFieldName("QtdContratada");

            int dataRowCount = grdvwItens.DataRowCount;
            decimal totInformada = 0;
            decimal totContratada = 0;
            for (int i = 0; i < dataRowCount; i++)
            {
                object valorSolicitar = grdvwItens.GetRowCellValue(i, columnQtdSolicitar);
                object valorContratado = grdvwItens.GetRowCellValue(i, columnQtdContratada);
                totContratada += Math.Round((decimal)valorContratado, 3, MidpointRounding.AwayFromZero);
                totInformada += Math.Round((decimal)valorSolicitar, 3, MidpointRounding.AwayFromZero);
            }
            edtTotSolicitacao.EditValue = totInformada;
            EdtContratada.EditValue = totContratada;
        }

        #endregion

        #region Events

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the saved layout; the grid keeps its current look until the layout is loaded
            // again on the next Shown.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void mniExportarExcel_Click(object sender, EventArgs e)
        {
            string saveFileName = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName,
                                                                    "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            // An empty name means the dialog was cancelled. Any name containing ".XLSX", in any
            // case, is written as xlsx, and all other names as xls.
            if (!string.IsNullOrEmpty(saveFileName))
            {
                if (saveFileName.ToUpper().Contains(".XLSX"))
                    grdvwItens.ExportToXlsx(saveFileName);
                else
                    grdvwItens.ExportToXls(saveFileName);
            }
        }

        private void chkAuxImp_CheckStateChanged(object sender, EventArgs e)
        {
            atualizarTotaisItensSelecionados();
        }

        private void edtQuantidade_ValueChanged(object sender, EventArgs e)
        {
            atualizarTotaisItensSelecionados();
        }

        /// <summary>
        /// Compares the formatted text of the row being styled, so values that look the same in the
        /// quantity format count as a match. Matching rows are green and the rest salmon.
        /// </summary>
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridColumn columnQtdSolicitar = grdvwItens.Columns.ColumnByFieldName("ItemQuant");
            GridColumn columnQtdContratada = grdvwItens.Columns.ColumnByFieldName("QtdContratada");

            int dataRowCount = grdvwItens.DataRowCount;
            for (int i = 0; i < dataRowCount; i++)
            {
                string valorSolicitar = grdvwItens.GetRowCellDisplayText(e.RowHandle, columnQtdSolicitar);
                string valorContratado = grdvwItens.GetRowCellDisplayText(e.RowHandle, columnQtdContratada);
                if (!valorSolicitar.Equals(valorContratado))
                    e.Appearance.BackColor = Color.Salmon;
                else
                {
                    e.Appearance.BackColor = Color.FromArgb(37, 216, 101);
                }
            }
               
        }

        /// <summary>
        /// Only the ellipsis button, which also has F5 as its shortcut, opens the item search. A
        /// chosen code is placed in the field, and the Validated handler turns it into a count when
        /// focus leaves.
        /// </summary>
        private void lkpItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (Pesquisa.FormPesItens formPesquisaitem = new Pesquisa.FormPesItens())
                {
                    formPesquisaitem._filtrarMateriaPrima =  true;
                    formPesquisaitem._filtrarCombo = true;
                    formPesquisaitem.ShowDialog();
                    // The code is read only when the search was closed with a selection.
                    object codigoItem = formPesquisaitem.donotlookup == false ? formPesquisaitem.GetValueSelectedByFieldName("codigo") : null;
                    if (codigoItem != null)
                        lkpItem.Text = codigoItem != null ? codigoItem.ToString() : string.Empty;
                }
                lkpItem.Focus();
            }
        }

        /// <summary>
        /// Each successful lookup adds exactly one to the first row whose item handle matches, so
        /// scanning the same barcode three times gives ItemQuant 3. The field is then cleared and
        /// focused again, ready for the next entry.
        /// </summary>
        private void lkpItem_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lkpItem.Text))
                return;
            // Resolves the text by code, barcode or name, limited to the three listed item types;
            // an unresolved entry leaves all counts unchanged.
            _item = new LookupItem().LookupItemPorCodigoBarraNome<Item>(lkpItem, "Codigo_Descricao_Barra", "'Produto','Matéria Prima','Combo'");

            if (_item != null)
            {
                var list = bsItensSolicitacao.DataSource as List<GItensPed>;
                var listFiltrada = list.Where(w => w.IteHandle.Handle == _item.Handle).ToList();
                foreach (GItensPed item in listFiltrada)
                {
                    item.ItemQuant += 1;
                    break;
                }
                if (listFiltrada.Count() == 0)
                    ControlMessage.ShowMessage("Item não encontrado no pedido, verifique!");

                bsItensSolicitacao.DataSource = null;
                bsItensSolicitacao.DataSource = list;
                grdItens.DataSource = null;
                grdItens.DataSource = bsItensSolicitacao;
            }
            lkpItem.Text = null;
            lkpItem.Focus();
        }

        /// <summary>
        /// Asks first, then sets every row's checked quantity to zero; contracted quantities stay
        /// as they are.
        /// </summary>
        private void btnZerarConferencia_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Deseja zerar a quantidade de conferência?"))
            {
                foreach (GItensPed item in _itens_ped)
                {
                    item.ItemQuant = 0;
                }
                bsItensSolicitacao.DataSource = null;
                bsItensSolicitacao.DataSource = _itens_ped;
                grdItens.DataSource = null;
                grdItens.DataSource = bsItensSolicitacao;
            }
        }

        /// <summary>
        /// Shared by the spin editor and the Zerar column button. It zeroes the checked quantity of
        /// every row whose item code equals the focused row's code.
        /// </summary>
        private void edtItemQtd_Click(object sender, EventArgs e)
        {
            // The focused cell value is cast straight to string, so the code column must hold
            // text.
            string valorSelecionado = (string)grdvwItens.GetFocusedRowCellValue("IteHandle.Codigo");

            if (ControlMessage.ShowMessageConfirmation("Deseja zerar a quantidade de conferência do item " + valorSelecionado + "?"))
            {
                _itens_ped = (List<GItensPed>)bsItensSolicitacao.DataSource;
                IEnumerable<GItensPed> listItensSelecionados = _itens_ped.Where(w => w.IteHandle.Codigo == valorSelecionado);

                foreach (GItensPed item in listItensSelecionados)
                {
                    item.ItemQuant = 0;
                }
                bsItensSolicitacao.DataSource = null;
                bsItensSolicitacao.DataSource = _itens_ped;
                grdItens.DataSource = null;
                grdItens.DataSource = bsItensSolicitacao;
            }
        }
        #endregion
    }
}
