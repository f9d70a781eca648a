/*
 * Loads one pedido, given by _handlePedido, and lists its items so the user can pick which ones
 * and how much of each to put into a new solicitação de compra. When the form is shown it restores
 * the saved grid layout, sets the quantity formats, fills the read-only header fields and loads
 * the item list into _itensSolicitacao, which feeds the grid through bsItensSolicitacao. Check-box
 * toggles and quantity edits recompute the total. Confirmar checks the selected items against
 * their remaining quantity and passes the valid ones to PedidoBLL.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;


using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotPedidoSolicitacaoGerar : FormBase
    {
        // handle do pedido de origem
        public int _handlePedido;

        // atributo para guardar a lista de itens que vieram do pedido
        private IList<fSolicitacao_Pedido_ItensSolicitar> _itensSolicitacao = null;


        /// <summary>
        /// The list starts empty so the loops in MarcarRegistros and btnConfirmar_Click still have
        /// a list when no pedido is loaded, because CarregarItensDoPedido skips loading for handles
        /// of zero or less.
        /// </summary>
        public FormRotPedidoSolicitacaoGerar()
        {
            InitializeComponent();
            _itensSolicitacao = new List<fSolicitacao_Pedido_ItensSolicitar>();
        }
        

        #region FORM_EVENTS

        /// <summary>
        /// _handlePedido is read here, so the caller must set it before showing the form. Items
        /// load only after the quantity formats are set, so they appear with the configured
        /// decimals.
        /// </summary>
        private void FormRotPedidoGerarSolicitacao_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);

            setAplicarMascaraQtdVlrItem();
            CarregarPedido(_handlePedido);

            if (cbbSubItem.CanFocus)
                cbbSubItem.Focus();
        }
        
        /// <summary>
        /// AuxProc is set on the list objects themselves. The grid is then rebound so it shows the
        /// new values, and the total is recomputed from the grid rows.
        /// </summary>
        private void MarcarRegistros(Boolean marcar)
        {
            foreach (fSolicitacao_Pedido_ItensSolicitar itemPedido in _itensSolicitacao)
                itemPedido.AuxProc = marcar;

            atualizarGridItens();
            atualizarTotaisItensSelecionados();
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Only zero is taken as a missing pedido; a negative handle passes this check.
            if (_handlePedido == 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Pedido"));
                return;
            }

            // verificando se algum dos itens ficará com quantidade maior do que permitido
            IList<fSolicitacao_Pedido_ItensSolicitar> itensSelecionados = new List<fSolicitacao_Pedido_ItensSolicitar>();
            string strItensQtdSuperou = "";
            foreach (fSolicitacao_Pedido_ItensSolicitar itemPedido in _itensSolicitacao)
            {
                if (itemPedido.AuxProc)
                {
                    // The limit is the quantity still open. For example, with ItemQuantidade 10
                    // and ItemQtdSolicitada 4, at most 6 may be requested, so 7 is rejected.
                    // Unchecked items are not tested.
                    if (itemPedido.ItemQtdSolicitar > (itemPedido.ItemQuantidade - itemPedido.ItemQtdSolicitada))
                    {
                        if (!string.IsNullOrEmpty(strItensQtdSuperou))
                            strItensQtdSuperou += ",";
                        // Offending codes are joined with commas, e.g. "A1,B2". A single
                        // over-limit item blocks the whole confirmation, even if the other items
                        // are valid.
                        strItensQtdSuperou += itemPedido.ItemCodigo;
                    }
                    else
                    {
                        itensSelecionados.Add(itemPedido);
                    }
                }
            }
            if (!string.IsNullOrEmpty(strItensQtdSuperou))
            {
                ControlMessage.ShowMessage("Os seguintes itens estão com quantidade acima do permitido:\n" + strItensQtdSuperou);
                return;
            }

            if (itensSelecionados.Count == 0)
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }

            // Only a positive returned handle counts as success and closes the form with OK.
            // Otherwise the form stays open and shows no message here.
            int handleSolicitacao = new PedidoBLL().gerarSolicitacaoPedidoCompra(itensSelecionados, this.edtObservacoes.Text, GlobalUsuario.Usuario.Login);
            if (handleSolicitacao > 0)
            {
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso + "\nFoi gerada a Solicitação de Compra " + handleSolicitacao);
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // The format is "N0" plus the configured mask. If the mask returns "3", the result is
            // "N03", the same three decimals the designer sets. The value columns keep their
            // designer format.
            gridColumnItemQuantidade.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQtdSolicitada.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQtdSolicitar.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtItemQtdSolicitar.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtdSolicitar.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQtdSolicitar.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
        }

        private void CarregarPedido(int handlePedido)
        {
            GPedidos p = null;
            // If LoadPedido returns null, the header fields stay blank, but the item load below
            // still runs.
            p = new PedidoBLL().LoadPedido(handlePedido);
            if (p != null)
            {
                this.edtPedHandle.Text = p.Handle.ToString();
                this.edtPedFilial.Text = p.FilHandle.Handle.ToString();
                this.edtPedData.Text = DateTimeUtil.RemoveHoras(p.Data).ToString("dd/MM/yyyy");
                this.edtPedTipoPedido.Text = (p.TpedHandle != null ? p.TpedHandle.Handle_Descricao : "");
                this.edtPedPessoa.Text = (p.PesHandle != null ? p.PesHandle.Codigo_Nome_Documento : "");
                this.edtPedCentroCusto.Text = (p.LgCcHandle != null ? p.LgCcHandle.Codigo_Descricao : "");

                // carregando os combos de subitem
                cbbSubItem.Enabled = (new ParametrosBLL().getValorParametro("PEDIDO", "HABILITAR_SUBITEM_BUSCA").ToUpper() == "SIM");
                cbbSubItem.TabStop = cbbSubItem.Enabled;
                // The combo is enabled only when parameter PEDIDO/HABILITAR_SUBITEM_BUSCA equals
                // "SIM", in any letter case. Its text is still passed as the subitem filter when
                // items load.
                if (cbbSubItem.Enabled)
                    PedidosUtil.CarregarComboSubItens(p.Handle, cbbSubItem);
            }

            CarregarItensDoPedido(handlePedido);
        }

        private void CarregarItensDoPedido(int handlePedido)
        {
            // For a handle of zero or less, nothing is loaded and the current list is kept.
            if (handlePedido > 0)
            {
                ControlMessage.ShowMessageWait("Aguarde... carregando Itens do Pedido");

                try
                {
                    // A new list replaces the old one, so any checks and quantities already
                    // entered are lost. This also happens every time focus leaves the subitem
                    // combo.
                    _itensSolicitacao = new PedidoBLL().ListItensPedidoASolicitar(handlePedido, cbbSubItem.Text);
                    atualizarGridItens();
                }
                finally
                {
                    // The finally block closes the wait message even if loading throws.
                    ControlMessage.CloseMessageWait();
                }
            }
        }
        private void atualizarGridItens()
        {
            // Each data source is cleared before it is reassigned so that the grid rebinds even
            // when the same list instance is given again.
            this.bsItensSolicitacao.DataSource = null;
            this.bsItensSolicitacao.DataSource = _itensSolicitacao;

            this.grdItens.DataSource = null;
            this.grdItens.DataSource = this.bsItensSolicitacao;
        }
        private void atualizarTotaisItensSelecionados()
        {
            // Commits the cell being edited, so the check or quantity just entered is part of the
            // values read below.
            grdvwItens.CloseEditor();
            DevExpress.XtraGrid.Columns.GridColumn column_AuxProc = grdvwItens.Columns.ColumnByFieldName("AuxProc");
            DevExpress.XtraGrid.Columns.GridColumn column_ItemQtdSolicitar = grdvwItens.Columns.ColumnByFieldName("ItemQtdSolicitar");
            DevExpress.XtraGrid.Columns.GridColumn column_ItemValor = grdvwItens.Columns.ColumnByFieldName("ItemValor");
            // Counts only the data rows the view exposes, not group rows.
            int totRegistros = grdvwItens.DataRowCount;
            decimal totSolicitacao = 0;
            for (int i = 0; i < totRegistros; i++)
            {
                object valor_AuxProc = grdvwItens.GetRowCellValue(i, column_AuxProc);
                if (Convert.ToBoolean(valor_AuxProc))
                {
                    object valor_ItemQtdSolicitar = grdvwItens.GetRowCellValue(i, column_ItemQtdSolicitar);
                    object valor_ItemValor = grdvwItens.GetRowCellValue(i, column_ItemValor);
                    // Each line is rounded to two decimals, with halves going away from zero,
                    // before it is added. For example, 3 × 1.2345 = 3.7035 becomes 3.70. The casts
                    // expect the cells to hold boxed decimals.
                    totSolicitacao += decimal.Round((decimal)valor_ItemQtdSolicitar * (decimal)valor_ItemValor, 2, MidpointRounding.AwayFromZero);
                }
            }

            this.edtTotSolicitacao.EditValue = totSolicitacao;
        }

        private void cbbSubItenOrigem_Leave(object sender, EventArgs e)
        {
            // Reloads the items using the subitem now shown in the combo.
            CarregarItensDoPedido(_handlePedido);
        }

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Removes the layout saved under the view name, the same key Shown uses to load it.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        private void mniExportarExcel_Click(object sender, EventArgs e)
        {
            string arquivoDestino = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(arquivoDestino))
            {
                // The format depends on whether ".XLSX" appears anywhere in the path, in any case.
                // Every other path is exported as xls.
                if (arquivoDestino.ToUpper().Contains(".XLSX"))
                    grdvwItens.ExportToXlsx(arquivoDestino);
                else
                    grdvwItens.ExportToXls(arquivoDestino);
            }
        }

        /// <summary>
        /// Runs on each toggle of the check editor. The recalculation first posts the new state
        /// through CloseEditor.
        /// </summary>
        private void chkAuxImp_CheckStateChanged(object sender, EventArgs e)
        {
            atualizarTotaisItensSelecionados();
        }

        private void edtQuantidade_ValueChanged(object sender, EventArgs e)
        {
            atualizarTotaisItensSelecionados();
        }
    }
}
