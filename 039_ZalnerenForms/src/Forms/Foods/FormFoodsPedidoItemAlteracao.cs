/*
 * Dialog for editing one item of a temporary order: it loads the item's product, stock lot, values
 * and chosen exceptions into the screen, recomputes subtotal, discount, surcharge and total,
 * validates the entries, and writes everything back to the TempPedidosItem. The Shown handler does
 * the setup in a fixed order: product and lot are taken from the item, masks are applied,
 * exception options and field values are filled, and then the lot layout is adjusted. Saving first
 * deletes every stored exception row of the item and then inserts one row per selected exception.
 * The dialog closes with OK after a save, with Yes for delete, and with Cancel or Yes from Sair.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemAlteracao : FormBase
    {
        /// <summary>
        /// Loaded in the Shown handler only when the caller has not set it; its
        /// ManutencaoItemSalvoNoPedido and HabilitarValorUnitarioItem values decide what the user
        /// may change.
        /// </summary>
        public Zalneren.Entity.FoodsConfig _foodsConfig;
        /// <summary>
        /// Item being edited; the caller must set it before the form is shown, because the Shown
        /// handler reads it without a null check.
        /// </summary>
        public TempPedidosItem _tempPedidosItem;
        private Itens _item; //Utilizado para controle do item alterado
        private Grupos2 _grupo2; //Utilizado para controle do Grupo do Item
        private LoteEstoque _loteEstoque; //Utilizado para controle do Lote Estoque selecionado
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual; //Exceções relacionadas ao item atual
        public bool _abrirExcecoes = false; //Caso true, o foco é direcionado para as exceções do produto
        /// <summary>
        /// Exception options with their selection flag and entered quantity; validation, Sair and
        /// save all read _ExcecaoSelecionada and _QuantidadeInformada from this list.
        /// </summary>
        private List<Grupos2Excecoes> _listaExcecoes;
        /// <summary>
        /// Discount amount and percentage as last computed by atualizarTotais, plus the product
        /// handle captured when the form is shown.
        /// </summary>
        private decimal _bkpDesconto, _bkpDescontoPerc, _bkpHandleItem = 0;
        /// <summary>
        /// Exception handle and description lists copied from the item when fields are filled and
        /// written back unchanged on save.
        /// </summary>
        private string _ExcecoesListaHandle = "";
        private string _ExcecoesListaDescricao = "";
        /// <summary>
        /// Exception value per unit of the product; atualizarTotais multiplies it by the quantity
        /// to get the surcharge.
        /// </summary>
        private decimal _ExcecoesTotal = 0;
        private int stepSelectGridViewExc = 0;
        private decimal qtdBackup;
        public Tipopedido _tipoPedido;
        public PessoasComplemento _enderecoPessoa;
        /// <summary>
        /// Set to true only by Sair, when an exception group with a required quantity has nothing
        /// selected.
        /// </summary>
        public bool excluirItemBoxSair = false;

        protected PanelControl panelControlBarra;
        public SimpleButton btnSalvar;
        public SimpleButton btnSair;
        private PanelControl pnlPrincipal;
        private GroupControl grpProduto;
        private GroupControl grpExcecoesObs;
        private TextEdit edtA_DataHora;
        private TextEdit edtI_DataHora;
        private TextEdit edtA_Usu;
        private LabelControl lbllblUsuAlterou;
        private TextEdit edtI_Usu;
        private LabelControl lblUsuIncluiu;
        private LabelControl lblExcecoesListaHandle;
        private MemoEdit edtObservacao;
        private LabelControl lblObservacao;
        private GroupControl grpValores;
        protected SpinEdit edtValorAcrescimo;
        protected LabelControl lblValorAcrescimo;
        protected SpinEdit edtItemTotal;
        protected LabelControl lblItemTotal;
        protected SpinEdit edtItemSubTotal;
        protected LabelControl lblItemSubTotal;
        protected SpinEdit edtItemDesconto;
        protected SpinEdit edtItemValor;
        protected LabelControl lblDescontoPerc;
        protected SpinEdit edtItemDescPorc;
        protected LabelControl lblDesconto;
        protected LabelControl lblItemValor;
        protected SpinEdit edtItemQuant;
        protected LabelControl lblItemQuant;
        private ComboBoxEdit lkpItem;
        private LabelControl lblItem;
        public SimpleButton btnExcluir;
        private CheckButton chkReImprimirItem;
        public GridControl grdExcecoes;
        public GridView grdvwExcecoes;
        private GridColumn gridColumnExcecaoSelecionar;
        private RepositoryItemCheckEdit repositoryExcecaoSelecionar;
        private GridColumn gridColumnExcecaoDescricao;
        private GridColumn gridColumnExcecaoQuantidade;
        private RepositoryItemSpinEdit repositoryExcecaoQuantidade;
        private GridColumn gridColumnExcecaoOperacoes;
        private RepositoryItemButtonEdit repositoryExcecaoOperacoes;
        private BindingSource bsExcecoes;
        public SimpleButton btnCancelar;
        private LabelControl lblLoteEstoque;
        private ComboBoxEdit lkpLoteEstoque;
        private ContextMenuStrip cmsGridExcecoes;
        private ToolStripMenuItem mniGridExcecoesSalvarLayout;
        private ToolStripMenuItem mniGridExcecoesRestaurarLayout;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniGridExcecoesMarcarTodas;
        private ToolStripMenuItem mniGridExcecoesDesmarcarTodas;
        private GridColumn gcGrupoExcecao;
        private IContainer components = null;

        public FormFoodsPedidoItemAlteracao()
        {
            // The parameter is compared in lower case with "sim", so "Sim" or "SIM" also picks the
            // large-font layout; any other value builds the smaller-font layout.
            bool consultasFontesPadraoGrandes = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DELIVERY_BALCAO_FONTE_MAIOR").ToLower() == "sim";
            if (consultasFontesPadraoGrandes)
                InitializeComponent();
            else
                InitializeComponentFontesMenores();            
        }

        private void FormFoodsPedidoItemAlteracao_Shown(object sender, EventArgs e)
        {
            // Restores the saved exception grid layout, keyed by the grid view's name.
            grid_LoadConfXml(grdvwExcecoes, grdvwExcecoes.Name);

            if (_foodsConfig == null)
                _foodsConfig = new FoodsBLL().getConfig();

            // Product and lot are copied into the working fields before the screen is filled,
            // because atualizarLayoutLoteEstoque and later validation read _item and _loteEstoque
            // rather than the item.
            _item = _tempPedidosItem.IteHandle;
            _loteEstoque = _tempPedidosItem.LteHandle;

            _grupo2 = _item.Gr2Handle;
            _bkpHandleItem = _item.Handle;

            // Masks are set before atualizarCamposTela assigns the values, so quantity and price
            // are displayed with the configured precision from the start.
            setAplicarMascaraQtdVlrItem();

            preencherListaExcecoes();
            atualizarCamposTela();
            atualizarLayoutLoteEstoque();

            // A positive GipHandleAux marks an item that is already saved in the order; its
            // product can no longer be swapped, and the configuration decides whether it may be
            // changed at all.
            if (_tempPedidosItem.GipHandleAux > 0)
            {
                lkpItem.Properties.ReadOnly = true;
                lkpItem.TabStop = false;

                // "Nunca Permitir" leaves only Sair and Cancelar usable; "Somente Gerente" only
                // warns here, and the manager password is requested at save time.
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir")
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    chkReImprimirItem.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnExcluir.Enabled = false;
                }
                else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    ControlMessage.ShowMessage("ATENÇÃO!\n\nEste item já foi salvo no pedido.\nPara salvar qualquer alteração será solicitada senha de gerente.");
                }

                // For a saved item the reprint box starts checked only if the item has not been
                // printed yet; a new item always starts checked.
                chkReImprimirItem.Checked = !_tempPedidosItem.Impresso;
                _tempPedidosItem.Reimpressao = false;
            }
            else
                chkReImprimirItem.Checked = true;

            //Colocando o foco nas Exceções do Produto
            if (_abrirExcecoes)
                grdExcecoes.Focus();
            else
                edtItemQuant.Focus();

            // Records the quantity as loaded, after atualizarCamposTela has filled the field.
            qtdBackup = Convert.ToDecimal(edtItemQuant.EditValue);
            
            habilitarValorUnitarioItem(_foodsConfig.HabilitarValorUnitarioItem);            
        }

        private void habilitarValorUnitarioItem(bool habilitar)
        {
            // Administrators and managers return early, so the unit price field keeps its designer
            // settings for them whatever the configuration says.
            if (GlobalUsuario.Usuario.Administrador || GlobalUsuario.Usuario.Gerente)
                return;

            edtItemValor.Properties.ReadOnly = !habilitar;
            edtItemValor.TabStop = !edtItemValor.Properties.ReadOnly;
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // The same format string is used for the edit mask, the display format and the edit
            // format, so typed and shown values use the same number of decimals.
            edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();

            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// Método responsável por atualizar as propriedades da classe.
        /// </summary>
        private void atualizarCamposClasse()
        {
            // The handles are compared before IteHandle is overwritten: the description is
            // replaced only when the product was changed, so a description already on the item is
            // kept otherwise.
            bool copiarDescricaoProduto = _tempPedidosItem.IteHandle.Handle != _item.Handle;

            _tempPedidosItem.IteHandle = _item;
            // The lot is stored only for lot-controlled products; for any other product the item's
            // lot is cleared.
            _tempPedidosItem.LteHandle = _item.Lote ? _loteEstoque : null;
            if (copiarDescricaoProduto)
                _tempPedidosItem.ItemDescricao = _item.Descricao;

            _tempPedidosItem.ItemQuant = (decimal)edtItemQuant.EditValue;
            _tempPedidosItem.ItemValor = (decimal)edtItemValor.EditValue;
            _tempPedidosItem.ItemDesconto = (decimal)edtItemDesconto.EditValue;
            _tempPedidosItem.ValorAcrescimo = (decimal)edtValorAcrescimo.EditValue;
            _tempPedidosItem.ItemTotal = (decimal)edtItemTotal.EditValue;
            _tempPedidosItem.ExcecoesListaHandle = _ExcecoesListaHandle;
            _tempPedidosItem.ExcecoesListaDescricao = _ExcecoesListaDescricao;
            _tempPedidosItem.Observacao = edtObservacao.Text;
            // An item not yet printed becomes "printed" when the reprint box is unchecked, and it
            // stays unprinted when the box is checked; an item already printed stays printed.
            _tempPedidosItem.Impresso = !_tempPedidosItem.Impresso ? !chkReImprimirItem.Checked : _tempPedidosItem.Impresso;
            // Reprint is requested only for a saved item that is already printed and has the box
            // checked; new items never get it.
            _tempPedidosItem.Reimpressao = _tempPedidosItem.GipHandleAux > 0 ? (_tempPedidosItem.Impresso && chkReImprimirItem.Checked) : false;
            _tempPedidosItem.AUsu = GlobalUsuario.Usuario.Login;
            DateTime dataHoraAtual = FuncoesBLL.getDataHoraAtualBanco();
            _tempPedidosItem.AData = DateTimeUtil.RemoveHoras(dataHoraAtual);
            _tempPedidosItem.AHora = DateTimeUtil.RemoveData(dataHoraAtual);

            // Atualizar Campos do Produto de Balança
            if (_item.ItemBarra != null)
            {
                _tempPedidosItem.ItemBarra = _item.ItemBarra;
                _tempPedidosItem.ItemBarraQtd = _item.ItemBarra.QtdEmbalagem;
                _tempPedidosItem.ItemBarraPercAcresDesc = _item.ItemBarra.PercAcrescDesc;
                
                _tempPedidosItem.ItemDescricao = _item.Descricao.Trim() + string.Format(" {0} | {1}", _item.ItemBarra.Unidade.Descricao, _item.ItemBarra.QtdEmbalagem);
            }

            if (_listaExcecoesItemAtual.Count > 0)
            {
                // The index stays at 0 while RemoveAt shrinks the list, so the loop deletes every
                // stored exception row of the item, each in its own transaction, and leaves the
                // list empty.
                for (int i = 0; i < _listaExcecoesItemAtual.Count; )
                {
                    new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual[i].Handle);
                    _listaExcecoesItemAtual.RemoveAt(i);
                }
            }

            List<Grupos2Excecoes> listaExcecoesOrdenadas = new List<Grupos2Excecoes>();
            // Exceptions without a group sort under an empty key and so come first; grouped ones
            // follow by their display order, compared as text.
            listaExcecoesOrdenadas = _listaExcecoes.OrderBy(o => (o.GrupoExcecao != null) ? o.GrupoExcecao.OrdemApresentacao : "").ToList();
           
            // Only selected exceptions are inserted, each with a new handle. Its total is quantity
            // times unit value, for example 2 × 1.50 = 3.00.
            foreach (Grupos2Excecoes g2e in listaExcecoesOrdenadas.Where(w => w._ExcecaoSelecionada))
            {
                TempPedidosItemExcecao excecao = new TempPedidosItemExcecao();
                excecao.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);
                excecao.GipHandle = _tempPedidosItem;
                excecao.ExcHandle = g2e;
                excecao.Quantidade = g2e._QuantidadeInformada;
                excecao.Valor = g2e.Valor;
                excecao.Total = (g2e._QuantidadeInformada * g2e.Valor);
                new EntityManagerBLL().InsertAutoTransaction(excecao);
            }
        }

        /// <summary>
        /// Método responsável por atualizar os campos da tela.
        /// </summary>
        private void atualizarCamposTela()
        {
            if (_tempPedidosItem != null)
            {
                // Fills every editor from the item, then loads the stored exception rows, marks
                // them in the grid and recomputes totals in mode 2, so the percentage is derived
                // from the saved discount amount.
                lkpItem.Text = _tempPedidosItem.IteHandle.Codigo_Descricao_Complemento;
                lkpLoteEstoque.Text = _tempPedidosItem.LteHandle != null ? _tempPedidosItem.LteHandle.Handle_Lote : "";
                edtItemQuant.EditValue = _tempPedidosItem.ItemQuant;
                edtItemValor.EditValue = _tempPedidosItem.ItemValor;
                edtItemDesconto.EditValue = _tempPedidosItem.ItemDesconto;
                edtValorAcrescimo.EditValue = _tempPedidosItem.ValorAcrescimo;
                edtItemTotal.EditValue = _tempPedidosItem.ItemTotal;
                edtObservacao.EditValue = _tempPedidosItem.Observacao;

                edtI_Usu.EditValue = _tempPedidosItem.IUsu;
                // The stored date and time parts are joined and shown as one timestamp; IHora is
                // read only when IData has a value.
                if (_tempPedidosItem.IData.HasValue)
                    edtI_DataHora.Text = DateTimeUtil.GetAddDataHora(_tempPedidosItem.IData.Value, _tempPedidosItem.IHora.Value).ToString("dd/MM/yyyy HH:mm:ss");
                
                edtA_Usu.EditValue = _tempPedidosItem.AUsu;
                if (_tempPedidosItem.AData.HasValue)
                    edtA_DataHora.Text = DateTimeUtil.GetAddDataHora(_tempPedidosItem.AData.Value, _tempPedidosItem.AHora.Value).ToString("dd/MM/yyyy HH:mm:ss");

                _ExcecoesListaHandle = _tempPedidosItem.ExcecoesListaHandle;
                _ExcecoesListaDescricao = _tempPedidosItem.ExcecoesListaDescricao;

                _listaExcecoesItemAtual = new FoodsBLL().ListExcecoesItensPedido(_tempPedidosItem);

                marcarExcecoesSelecionadas();
                atualizarTotais(2);
            }
        }

        /// <summary>
        /// Mode 1 derives the discount amount from the percentage, mode 2 derives the percentage
        /// from the amount, and any other value leaves both unchanged.
        /// </summary>
        private void atualizarTotais(int campoDescontoAtualizar)
        {
            // Example: price 12.50 × quantity 3 gives a subtotal of 37.50; with 10% in mode 1 the
            // discount is 3.75, and with 3.75 in mode 2 the percentage is 10.00.
            edtItemSubTotal.EditValue = Math.Round((decimal)edtItemValor.EditValue * (decimal)edtItemQuant.EditValue,2);
            
            // Recalcular o desconto
            if (campoDescontoAtualizar == 1)
                edtItemDesconto.EditValue = (decimal)edtItemDescPorc.EditValue > 0 ? Math.Round(((decimal)edtItemSubTotal.EditValue * ((decimal)edtItemDescPorc.EditValue / 100)),2) : 0;
            // Recalcular o percentual de desconto
            else if (campoDescontoAtualizar == 2)
                edtItemDescPorc.EditValue = (decimal)edtItemSubTotal.EditValue > 0 ? Math.Round(((decimal)edtItemDesconto.EditValue * 100) / (decimal)edtItemSubTotal.EditValue, 2) : 0;

            // Continuing the example, an exception total of 2.00 per unit × 3 gives a surcharge of
            // 6.00, and the item total is 37.50 − 3.75 + 6.00 = 39.75.
            edtValorAcrescimo.EditValue = _ExcecoesTotal * (decimal) edtItemQuant.EditValue;

            edtItemTotal.EditValue = (decimal)edtItemSubTotal.EditValue - (decimal)edtItemDesconto.EditValue + (decimal)edtValorAcrescimo.EditValue;

            // A zero subtotal yields a zero percentage instead of dividing by zero; both values
            // computed here are then kept as backups.
            _bkpDesconto = (decimal)edtItemDesconto.EditValue;
            _bkpDescontoPerc = (decimal)edtItemDescPorc.EditValue;
        }

        /// <summary>
        /// Método responsável por corrigir o layout da tela quando o Item for do tipo Lote caso seja alterado o item do controle.
        /// </summary>
        private void atualizarLayoutLoteEstoque()
        {            
            // A lot-controlled product narrows the product lookup to 395 and shows an editable lot
            // picker; otherwise the picker is hidden and locked.
            if (_item != null && _item.Lote)
            {
                lkpItem.Width = 395;
                lblLoteEstoque.Visible = true;
                lkpLoteEstoque.Visible = true;
                lkpLoteEstoque.Properties.Buttons[0].Enabled = true;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = true;
                lkpLoteEstoque.Properties.ReadOnly = false;
                lkpLoteEstoque.TabStop = true;
            }
            else
            {
                lkpItem.Width = 532;
                lblLoteEstoque.Visible = false;
                lkpLoteEstoque.Visible = false;
                lkpLoteEstoque.Properties.Buttons[0].Enabled = false;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = false;
                lkpLoteEstoque.Properties.ReadOnly = true;
                lkpLoteEstoque.TabStop = false;
                // Changing to a product without lots also drops any lot chosen earlier, so
                // validation and save do not see it.
                if (_loteEstoque != null)
                {
                    _loteEstoque = null;
                    lkpLoteEstoque.Text = "";
                }
            }
        }

        /// <summary>
        /// Checks run in a fixed order. The first failure shows its message, moves focus to the
        /// field concerned and returns false, so only one problem is reported per attempt.
        /// </summary>
        private bool validarCampos()
        {
            bool valido;

            if (_item == null)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Produto"));
                if (lkpItem.CanFocus)
                    lkpItem.Focus();
                valido = false;
            }
            else if (lkpLoteEstoque.Visible && string.IsNullOrEmpty(lkpLoteEstoque.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Lote Estoque"));
                if (lkpLoteEstoque.CanFocus)
                    lkpLoteEstoque.Focus();
                valido = false;
            }
            else if (_loteEstoque != null && _loteEstoque.IteHandle != _item.Handle)
            {
                ControlMessage.ShowMessage(ResourceMessage.LoteEstoqueNaoPertenceAoProduto);
                if (lkpLoteEstoque.CanFocus)
                    lkpLoteEstoque.Focus();
                valido = false;
            }
            else if ((decimal)edtItemQuant.EditValue <= 0)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Quantidade"));
                if (edtItemQuant.CanFocus)
                    edtItemQuant.Focus();
                valido = false;
            }
            else if (_item.Gr2Handle.PermiteItemSemValor && (decimal)edtItemTotal.EditValue < 0)
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                if (edtItemValor.CanFocus)
                    edtItemValor.Focus();
                valido = false;
            }
            else if (!_item.Gr2Handle.PermiteItemSemValor && (decimal)edtItemTotal.EditValue <= 0)
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                if (edtItemValor.CanFocus)
                    edtItemValor.Focus();
                valido = false;
            }
            else if ((decimal)edtItemDesconto.EditValue > (decimal)edtItemSubTotal.EditValue)
            {
                ControlMessage.ShowMessage("O valor de desconto não pode ser maior que o SubTotal.");
                if (edtItemDesconto.CanFocus)
                    edtItemDesconto.Focus();
                valido = false;
            }
            else
            {
                // Each exception group with a required quantity must have selected quantities that
                // add up to exactly that number. For example, a group requiring 2 with only 1
                // chosen fails, and groups with quantity 0 are not checked.
                var grupos = _listaExcecoes.Where(w => w.GrupoExcecao != null).Select(s => s.GrupoExcecao).Distinct();
                
                // Groups are checked in order of their text form, so the first one failing in that
                // order is the one reported.
                foreach (var grupo in grupos.Where(w => w.Quantidade > 0).OrderBy(o => o.To_String))
                {
                    decimal quantidadeExcecoes = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == grupo.Handle).Sum(s => s._QuantidadeInformada);
                    
                    if ((quantidadeExcecoes != grupo.Quantidade))
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format("A soma da quantidade das exceções selecionadas do grupo {0} não pode ser diferente de {1}. Verifique!", grupo.Descricao,grupo.Quantidade), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (grdExcecoes.CanFocus)
                            grdExcecoes.Focus();
                        return false;
                    }
                }

                valido = true;
            }

            return valido;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (validarCampos())
            {
                // A non-manager editing an already saved item under "Somente Gerente" must pass a
                // manager login; if that fails, nothing is saved and the dialog stays open.
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    if (_tempPedidosItem.GipHandleAux > 0 && !GlobalUsuario.Usuario.Gerente && !GlobalUsuario.ExigirLoginGerente().IsValid)
                        return;
                }

                // Reset before atualizarCamposClasse, which derives Impresso and Reimpressao from
                // this box; a saved item keeps the user's reprint choice.
                if (_tempPedidosItem.GipHandleAux <= 0)
                    chkReImprimirItem.Checked = !_tempPedidosItem.Impresso;
                _tempPedidosItem.Reimpressao = false;
                // Writes the editors and the exception rows to the item before the dialog returns
                // OK.
                atualizarCamposClasse();
                
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Before cancelling, the same exception groups are checked: if a group that requires a
        /// quantity has nothing selected, the dialog closes with Yes, as Excluir does, and sets
        /// excluirItemBoxSair.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            var grupos = _listaExcecoes.Where(w => w.GrupoExcecao != null).Select(s => s.GrupoExcecao).Distinct();

            foreach (var grupo in grupos.Where(w => w.Quantidade > 0).OrderBy(o => o.To_String))
            {
                decimal quantidadeExcecoes = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == grupo.Handle).Sum(s => s._QuantidadeInformada);

                // Because only groups with a positive quantity reach this test, the condition
                // holds exactly when the group's selected quantity is zero; a partly filled group
                // still leads to Cancel.
                if ((quantidadeExcecoes != grupo.Quantidade) && (quantidadeExcecoes == 0))
                {
                    DialogResult = System.Windows.Forms.DialogResult.Yes;
                    excluirItemBoxSair = true;
                    Close();
                    return;
                }
            }
            
            // Cancel leaves the item's fields and its exception rows as they were, since only
            // Salvar calls atualizarCamposClasse.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Closes with Yes and changes nothing here; the result tells the caller that deletion was
        /// chosen.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }
    }
}
