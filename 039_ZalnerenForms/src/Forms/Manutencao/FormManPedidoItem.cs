/*
 * Drives a DevExpress dialog that edits one GItensPed line of a GPedidos order. LoadKey moves the
 * bound itemPedido into the state fields and editors. lkpItem_Validated resolves the typed item,
 * fills description, unit, price, cost and stock fields, and recalculates totals. Save writes the
 * entity and then syncs its GItensPedExcecao rows. The caller sets pedido and itemPedido before
 * LoadKey, because LoadKey reads itemPedido.IteHandle and may read pedido.TabHandle. _Item and
 * _ItemBarra hold the current choice and are compared on each validation to detect a change, while
 * the _bkp fields keep the values that were loaded or last accepted.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.BLL;
using System;
using System.Linq;
using Zalneren.Forms.Controls;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Util;
using Zalneren.DAL;
using DevExpress.XtraCharts;
using Newtonsoft.Json;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Manutenção de Item para o pedido.
    /// </summary>
    public partial class FormManPedidoItem : FormMan
    {
        #region Variáveis
        public IList<GItensPed> listItensPedido;
        /// <summary>
        /// Item currently chosen. After LoadKey it is never null: a new Itens with Handle 0 means
        /// no item, and lkpItem_Validated compares its Handle to spot a change.
        /// </summary>
        private Itens _Item;
        /// <summary>
        /// Barcode of the current choice, or a new ItensBarra when there is none. Its Handle is
        /// compared in lkpItem_Validated and decides whether barcode pricing applies.
        /// </summary>
        private ItensBarra _ItemBarra;
        /// <summary>
        /// Total shown at load when an item already exists; otherwise null.
        /// </summary>
        private decimal? _Total;
        /// <summary>
        /// Passed to the price calculation and to ModelosBLL.getIsModeloSaidaPedido. In Save, the
        /// value 157 also copies the user's VenHandle onto a new item.
        /// </summary>
        private int _modelo;
        /// <summary>
        /// LoadKey takes the item's own TabHandle when it is positive, then the order's table, then
        /// 0.
        /// </summary>
        private int _tabela;
        public string _Preco { get; set; }
        public int _handlePessoaConsultaItem { get; set; }
        private decimal? _percComissao;
        private decimal _bkpDescontoPerc;
        private decimal _bkpDesconto;
        private decimal _bkpAcrescimo;
        /// <summary>
        /// Holds the loaded item's FSaldo; 0 when there is no item.
        /// </summary>
        private decimal _bkpQuantidade = 0;
        private bool _paramManterUltimoCusto;
        private bool _paramReplicarDescricao;
        /// <summary>
        /// When not empty it goes through Convert.ToDecimal as the starting quantity, so it must
        /// hold numeric text.
        /// </summary>
        private string _paramQtdInicialItePedido;
        private bool _paramValidaUltimoCusto;
        private bool _paramPermiteVlrMenorUltimoCusto;
        private bool _paramCalculoImpostoPedido;
        private bool _paramConsiderarDiferencaComoDesconto;
        /// <summary>
        /// Gates lkpExcecao: the combo can only show when this is true and the item's group has
        /// active exceptions.
        /// </summary>
        private bool _paramMostrarExcecaoPedidoVenda;

        /// <summary>
        /// Cost as loaded, or as accepted when the user keeps the last cost in lkpItem_Validated.
        /// </summary>
        private decimal bkpUltimoCusto { get; set; }
        public GPedidos pedido { get; set; }
        public GItensPed itemPedido { get; set; }
        public Grupos2Excecoes itemGrupos2Excecoes { get; set; }
        /// <summary>
        /// Reset to an empty list on every LoadKey.
        /// </summary>
        private IList<f_CalculaImposto> listaImpostos { get; set; }
        #endregion

        #region Componentes
        private System.ComponentModel.IContainer components = null;
        private LabelControl lblItem;
        private ComboBoxEdit lkpItem;
        private LabelControl lblPreco;
        private ComboBoxEdit cbbPreco;
        private LabelControl lblItemDescricao;
        private TextEdit edtItemDescricao;
        private LabelControl lblItemComplemento;
        private TextEdit edtItemComplemento;
        private DateEdit edtDtEntrega;
        private LabelControl lblDtEntrega;
        private TextEdit edtIteUnidade;
        protected SpinEdit edtItemQuant;
        protected LabelControl lblQuantidade;
        protected LabelControl lblItemValorCalc;
        protected SpinEdit edtItemValorCalc;
        protected SpinEdit edtItemValor;
        protected LabelControl lblValor;
        protected SpinEdit edtItemSubTotal;
        protected LabelControl lblSubTotal;
        protected SpinEdit edtItemDesconto;
        protected LabelControl lblDescontoPerc;
        protected SpinEdit edtItemDescPorc;
        protected LabelControl lblTotal;
        protected SpinEdit edtItemTotal;
        protected LabelControl lblDesconto;
        private CheckEdit chkZerarIpi;
        protected SpinEdit edtItemValorIpi;
        private LabelControl lblItemValorIpi;
        protected SpinEdit edtIpiAliq;
        private LabelControl lblIpiAliq;
        protected SpinEdit edtIpiBase;
        private LabelControl lblIpiBase;
        private PanelControl pnlEstoque;
        private LabelControl lblEstoqueFisico;
        protected SpinEdit edtEstoqueFisico;
        private LabelControl lblEstoque;
        private LabelControl lblLocalizacao;
        private TextEdit edtEstoqueLocalizacao;
        private LabelControl lblEstoquePedidoCompra;
        protected SpinEdit edtEstoquePedidoCompra;
        private LabelControl lblEstoqueEfetivo;
        protected SpinEdit edtEstoqueEfetivo;
        private LabelControl lblEstoquePedidoVenda;
        protected SpinEdit edtEstoquePedidoVenda;
        private TextEdit edtDescLonga1;
        private TextEdit edtDescLonga2;
        private TextEdit edtDescLonga3;
        private TextEdit edtDescLonga4;
        private TextEdit edtDescLonga5;
        private TextEdit edtDescLonga6;
        private GroupControl grpDesclonga1;
        private GroupControl grpDescLonga;
        private MemoEdit edtDescLonga;
        public SimpleButton btnItensPorCliente;
        private LabelControl lblLote;
        private ComboBoxEdit lkpLote;
        public SimpleButton btnConsultarEstoque;
        private LabelControl lblTabela;
        private ComboBoxEdit lkpTabela;
        protected SpinEdit edtIteCustoValor;
        protected LabelControl lblIteCustoValor;
        private SpinEdit edtIcmsValor;
        private LabelControl lblIcmsPerc;
        private SpinEdit edtIcmsAliq;
        private SpinEdit edtIcmsBase;
        private LabelControl lblIcms;
        private LabelControl lblCofinsPerc;
        private LabelControl labelControl19;
        private SpinEdit edtCofinsAliq;
        private SpinEdit edtPisAliq;
        private SpinEdit edtCofinsValor;
        private SpinEdit edtPisValor;
        private SpinEdit edtIcmsOutro;
        private LabelControl lblCofins;
        private SpinEdit edtIcmsIsento;
        private SpinEdit edtIcmsBaseSubst;
        private LabelControl lblSubstTrib;
        private LabelControl lblIcmsOutro;
        private LabelControl lblIcmsIsento;
        private SpinEdit edtIcmsRetido;
        private LabelControl lblPis;
        private LabelControl lblICMSAliquota;
        private PanelControl grpIPI;
        private PanelControl pnlTributacoes;
        private LabelControl lblAtencao;
        private CheckEdit chkItemVendido;
        private TextEdit edtItemPedidoExterno;
        private LabelControl lblItemPedidoExterno;
        protected LabelControl lblValorAcrescimo;
        protected SpinEdit edtValorAcrescimo;
        private GroupControl grpObservacao;
        private MemoEdit edtObservacao;
        protected SpinEdit edtItemLargura;
        protected SpinEdit edtItemComprimento;
        protected LabelControl lblLargura;
        protected LabelControl lblComprimento;
        private ComboBoxEdit lkpExcecao;
        private LabelControl lblExcecao;
        #endregion

        #region Construtor
        /// <summary>
        /// Builds the controls, then applies defaults, then registers validation. The provider
        /// flags an empty item selection and a quantity, unit value or total that is not above
        /// zero.
        /// </summary>
        public FormManPedidoItem()
        {
            InitializeComponent();
            setValoresPadroes();
            dxValidationProvider.SetValidationRule(lkpItem, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtItemQuant, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtItemValor, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtItemTotal, ValidationRuleGreaterZero);
        }
        #endregion

        #region Métodos Implementados
        /// <summary>
        /// Habilitar campo descrição longa
        /// </summary>
        private void HabilitarDesclonga()
        {
            // The parameter is upper-cased, so "sim" in any case matches. When it matches, the
            // single memo group replaces the six-line group; otherwise the reverse. TabStop
            // follows Visible so the hidden group is skipped when tabbing.
            if (new ParametrosBLL().getValorParametro("PEDIDO", "DESCRICAO_PED").ToUpper() == "SIM")
            {
                grpDesclonga1.Visible = false;
                grpDesclonga1.TabStop = false;
                grpDescLonga.Visible = true;
                grpDescLonga.TabStop = true;
            }
            else
            {
                grpDescLonga.Visible = false;
                grpDescLonga.TabStop = false;
                grpDesclonga1.Visible = true;
                grpDesclonga1.TabStop = true;
            }
        }

        private void HabilitarCamposAreaM2()
        {
            // The same upper-cased "SIM" test shows or hides the width and length editors with
            // their labels. TabStop follows Visible so hidden editors take no focus.
            if (new ParametrosBLL().getValorParametro("PEDIDO", "CAMPOS AREA M2").ToUpper() == "SIM")
            {
                edtItemComprimento.Visible = true;
                edtItemLargura.Visible = true;
                edtItemComprimento.TabStop = true;
                edtItemLargura.TabStop = true;
                lblLargura.Visible = true;
                lblComprimento.Visible = true;
            }
            else
            {
                edtItemComprimento.Visible = false;
                edtItemLargura.Visible = false;
                edtItemComprimento.TabStop = false;
                edtItemLargura.TabStop = false;
                lblLargura.Visible = false;
                lblComprimento.Visible = false;
            }
        }

        /// <summary>
        /// Shows either the exception combo or the batch combo, never both. A Handle of 0 skips the
        /// database query and falls back to the batch combo.
        /// </summary>
        private void HabilitarExcecao(Itens item)
        {
            if (item.Handle == 0)
            {
                lkpExcecao.Visible = false;
                lblExcecao.Visible = lkpExcecao.Visible;
                lkpExcecao.Enabled = false;
                lkpLote.Visible = true;
                lblLote.Visible = true;
            }
            else
            {
                // Active exceptions are looked up by the item's Gr2Handle and its own handle, so a
                // saved item must have Gr2Handle set.
                List<Grupos2Excecoes> excecaos = new GruposBLL().getListaExcecoesAtivasGrupos2(item.Gr2Handle.Handle, item.Handle);
                lkpExcecao.Visible = _paramMostrarExcecaoPedidoVenda && excecaos.Any();
                lblExcecao.Visible = lkpExcecao.Visible;
                lkpExcecao.Enabled = lkpExcecao.Visible;
                lkpLote.Visible = !lkpExcecao.Visible;
                lblLote.Visible = !lkpExcecao.Visible;
            }
        }

        /// <summary>
        /// Carrega os dados a serem editados
        /// </summary>
        /// <param name="value">Handle registro a ser editado</param>
        protected override void LoadKey(object value)
        {
            // A missing item or barcode becomes an empty entity with Handle 0. HabilitarExcecao
            // and the Handle comparisons below can then run without null checks.
            _Item = itemPedido.IteHandle != null ? itemPedido.IteHandle : new Itens();
            _ItemBarra = itemPedido.ItemBarra != null ? itemPedido.ItemBarra : new ItensBarra();
            HabilitarExcecao(_Item);

            if (itemPedido != null)
            {
                // Fills the editors before the casts below read their EditValue.
                AtualizarCamposTela();
                HabilitarCampoLote(itemPedido.IteHandle != null && itemPedido.IteHandle.Lote);
                setAtualizarInfoEstoque();
            }
            this.listaImpostos = new List<f_CalculaImposto>();
            // Each (decimal) cast unboxes EditValue, so the editor must hold a boxed decimal or an
            // InvalidCastException is thrown.
            _Total = _Item.Handle > 0 ? _Total = (decimal)edtItemTotal.EditValue : (decimal?)null;
            // Example: an item TabHandle of 3 gives 3. An item TabHandle of 0 with an order table
            // of handle 7 gives 7. With neither, the result is 0.
            _tabela = itemPedido != null && itemPedido.TabHandle > 0 ? itemPedido.TabHandle : pedido.TabHandle != null ? pedido.TabHandle.Handle : 0;
            _percComissao = itemPedido != null ? itemPedido.PercComissao : null;
            pnlTributacoes.Visible = _paramCalculoImpostoPedido;
            
            // These backups capture the loaded cost, discount, discount percent and surcharge, so
            // later edits can be compared with or reverted to them.
            bkpUltimoCusto = (decimal)edtIteCustoValor.EditValue;
            _bkpDesconto = (decimal)edtItemDesconto.EditValue;
            _bkpDescontoPerc = (decimal)edtItemDescPorc.EditValue;
            _bkpAcrescimo = (decimal)edtValorAcrescimo.EditValue;
            _bkpQuantidade = itemPedido != null ? itemPedido.FSaldo : 0;
        }

        /// <summary>
        /// Keeps the exception rows of the item in step with the combo. The item's exception
        /// description and handle are written and saved first. Every existing GItensPedExcecao of
        /// the item is deleted, and then one row is added for the chosen exception. Empty combo
        /// text only deletes the existing rows.
        /// </summary>
        private void AtribuirDadosExcecao()
        {
            if (!string.IsNullOrEmpty(lkpExcecao.Text))
            {
                // The handle is the text before the first '|'. For example, "12|..." gives 12. A
                // prefix that is not numeric makes Convert.ToInt32 throw FormatException.
                var handleExcecao = Convert.ToInt32(lkpExcecao.Text.Split('|')[0]);
                var excecao = managerBll.Consultar<Grupos2Excecoes>(c => c.Handle == handleExcecao).FirstOrDefault();
                itemPedido.ExcecoesListaDescricao = excecao.Excecao;
                itemPedido.ExcecoesListaHandle = excecao.Handle.ToString();
                new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);
                var lisItensPedExcecao = managerBll.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == itemPedido.Handle);
                foreach (var itemExcecao in lisItensPedExcecao)
                    new EntityManagerBLL().DeleteAutoTransaction(itemExcecao);

                // The query runs after the deletes and looks for the same exception and item pair,
                // so one row is inserted unless such a row is still found.
                var itemPedidoExcecao = managerBll.Consultar<GItensPedExcecao>(c => c.ExcHandle.Handle == excecao.Handle && c.GipHandle.Handle == itemPedido.Handle).FirstOrDefault();
                if (itemPedidoExcecao == null)
                {
                    // Total is quantity times the exception value. For example, 3 × 2.50 gives
                    // 7.50. EhExcComposicao copies PossuiComposicao from the item's group.
                    itemPedidoExcecao = new GItensPedExcecao{ EhExcComposicao = itemPedido.IteHandle.Gr2Handle.PossuiComposicao, 
                                                            ExcHandle = excecao, 
                                                            GipHandle = itemPedido, 
                                                            Quantidade = itemPedido.ItemQuant, 
                                                            Valor = excecao.Valor, 
                                                            Total = itemPedido.ItemQuant * excecao.Valor};
                    new EntityManagerBLL().InsertAutoTransaction(itemPedidoExcecao);

                }
            }
            else
            {
                var lisItensPedExcecao = managerBll.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == itemPedido.Handle);
                foreach (var itemExcecao in lisItensPedExcecao)
                {
                    new EntityManagerBLL().DeleteAutoTransaction(itemExcecao);
                }
            }
        }

        /// <summary>
        /// Grava o item do pedido
        /// </summary>
        protected override bool Save()
        {
            // Runs before any write, so both the insert and the update save the values taken from
            // the editors.
            AtualizarCamposClasse();
            // The database clock supplies the timestamp, which is split into a date-only part and
            // a time-only part for the insert or update audit fields.
            DateTime dataHoraAtual = FuncoesBLL.getDataHoraAtualBanco();
            // A Handle of 0 means the item was never saved, so it is inserted with a newly
            // generated handle; otherwise the existing row is updated.
            if (itemPedido.Handle == 0)
            {
                try
                {
                    // GeraHandle is asked for one handle for table "G_Itens_Ped".
                    itemPedido.Handle = new HandleBLL().GeraHandle("G_Itens_Ped", 1);
                    itemPedido.IUsu = GlobalUsuario.Usuario.Login;
                    itemPedido.IData = DateTimeUtil.RemoveHoras(dataHoraAtual);
                    itemPedido.IHora = DateTimeUtil.RemoveData(dataHoraAtual);
                    if (_modelo == 157 && GlobalUsuario.Usuario.VenHandle != null)
                        itemPedido.VenHandle = GlobalUsuario.Usuario.VenHandle.Handle;

                    new EntityManagerBLL().InsertAutoTransaction(itemPedido);
                }
                catch (Exception)
                {
                    // The handle goes back to 0 before rethrowing. A later Save then takes the
                    // insert path again instead of updating a row that was never written.
                    itemPedido.Handle = 0;
                    throw;
                }
            }
            else
            {
                // The entity manager is cleared before the update.
                new EntityManagerBLL().Clear();
                itemPedido.AUsu = GlobalUsuario.Usuario.Login;
                itemPedido.AData = DateTimeUtil.RemoveHoras(dataHoraAtual);
                itemPedido.AHora = DateTimeUtil.RemoveData(dataHoraAtual);
                new EntityManagerBLL().UpdateAutoTransaction(itemPedido, itemPedido.Handle);
            }
            // Runs after both branches because it reads itemPedido.Handle, which is only set for a
            // new item once the insert branch has run.
            AtribuirDadosExcecao();
            // Setting DialogResult to OK closes a modal dialog and reports success to the caller.
            DialogResult = DialogResult.OK;
            return true;
        }

        private void lkpItem_Validated(object sender, EventArgs e)
        {
            Itens item = null;
            // Per-person lookup is used only when the order allows per-person pricing and its type
            // flag is exactly 1. Otherwise the lookup searches by code, barcode or name, limited
            // to the types 'Produto' and 'Matéria Prima'.
            if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido) && pedido.TpedHandle.UtilizarPrecoPessoa == 1)
                item = new LookupItem().LookupItemPorCodigoNomePessoa<Itens>(lkpItem, "Codigo_Descricao_Complemento", pedido.PesHandle.Handle);
            else
                item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItem, "Codigo_Descricao_Complemento", "'Produto','Matéria Prima'");

            if (item != null)
            {
                // An item found through a barcode is matched against the combo entries by barcode
                // handle; otherwise by item handle. The loop does not stop at a match, so the last
                // matching entry is selected.
                if (item.ItemBarra != null && item.ItemBarra.Handle > 0)
                {
                    for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                    {
                        Itens itemLista = (Itens)((Nucleo.Forms.Util.ItemLookUpValue)lkpItem.Properties.Items[i]).Item;
                        if (itemLista.ItemBarra != null && itemLista.ItemBarra.Handle == item.ItemBarra.Handle)
                            lkpItem.SelectedIndex = i;
                    }
                }
                else
                {
                    for (int i = 0; i < lkpItem.Properties.Items.Count; i++)
                    {
                        if (((Itens)((Nucleo.Forms.Util.ItemLookUpValue)lkpItem.Properties.Items[i]).Item).Handle == item.Handle)
                            lkpItem.SelectedIndex = i;
                    }
                }
            }
            else
                lkpItem.EditValue = "";
            // With no item found, every price, total and description field is blanked, so no stale
            // values remain.
            if (item == null)
            {
                lkpTabela.EditValue = "";
                edtItemDescricao.EditValue = "";
                edtItemComplemento.EditValue = "";
                edtIteUnidade.EditValue = "";
                edtItemValor.EditValue = 0;
                edtItemValorCalc.EditValue = 0;
                edtIteCustoValor.EditValue = 0;
                edtItemSubTotal.EditValue = 0;
                edtItemDesconto.EditValue = 0;
                edtItemDescPorc.EditValue = 0;
                edtValorAcrescimo.EditValue = 0;
                edtItemTotal.EditValue = 0;
                edtDescLonga1.EditValue = "";
                edtDescLonga2.EditValue = "";
                edtDescLonga3.EditValue = "";
                edtDescLonga4.EditValue = "";
                edtDescLonga5.EditValue = "";
                edtDescLonga6.EditValue = "";
                edtDescLonga.EditValue = "";
            }
            else if (item.Handle != _Item.Handle || (item.ItemBarra != null && item.ItemBarra.Handle != _ItemBarra.Handle))
            {
                _Item = item;
                _ItemBarra = item.ItemBarra == null ? new ItensBarra() : item.ItemBarra;
                edtItemDescricao.EditValue = _Item.Descricao;

                //replicar descricao item
                if (_paramReplicarDescricao && string.IsNullOrEmpty(_Item.Complemento))
                    edtItemComplemento.EditValue = _Item.Descricao.Copiar(35);
                else
                    edtItemComplemento.EditValue = !string.IsNullOrEmpty(_Item.Complemento) ? _Item.Complemento : string.Empty;

                edtIteUnidade.EditValue = _Item.UniHandle != null ? _Item.UniHandle.Sigla : "";
                // The starting quantity comes from the parameter, or 0 when the parameter is
                // empty.
                edtItemQuant.EditValue = !string.IsNullOrEmpty(_paramQtdInicialItePedido) ? Convert.ToDecimal(_paramQtdInicialItePedido) : 0;
                decimal valorItem;
                valorItem = 0;
                // A per-person price is tried when the order's type flag is any nonzero value. A
                // result of 0 falls through to the general calculation below.
                if (PedidoBLL.getUtilizarPrecoPorPessoa(pedido) && pedido.TpedHandle.UtilizarPrecoPessoa != 0)
                    valorItem = new ItensBLL().getPrecoItemPorPessoa(pedido.PesHandle, _Item);

                // The general price depends on the price type text, branch, model, payment
                // condition and table. Promotions are never applied when the group's Tipo is
                // "Combo".
                if (valorItem == 0)
                    valorItem = new ItensBLL().getCalcPrecoItem(_Item.Handle, cbbPreco.Text, pedido.FilHandle.Handle,
                        _modelo, pedido.CndHandle != null ? pedido.CndHandle.Handle : 0,
                        pedido.TabHandle != null ? pedido.TabHandle.Handle : 0, _Item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");
                
                // Barcode price is the base price adjusted by the barcode percent, times the
                // package quantity. For example, 10 with 5% and 12 units gives 10.50 × 12 = 126. A
                // null quantity gives 0. The description gets " | unit: quantity" appended.
                if (_ItemBarra != null && _ItemBarra.Handle > 0)
                {
                    edtItemValor.EditValue = valorItem + valorItem * (_ItemBarra.PercAcrescDesc ?? 0) / 100;
                    edtItemValor.EditValue = (decimal)edtItemValor.EditValue * (_ItemBarra.QtdEmbalagem ?? 0);
                    edtItemDescricao.EditValue = Convert.ToString(edtItemDescricao.EditValue).Trim() + string.Format(" | {0}: {1}", _ItemBarra.Unidade.Descricao, _ItemBarra.QtdEmbalagem);
                }
                else
                    edtItemValor.EditValue = valorItem;
                // Keeps the computed unit price separately from edtItemValor, which the user may
                // change.
                edtItemValorCalc.EditValue = edtItemValor.EditValue;
                edtIteCustoValor.EditValue = item.CustoValor;
                edtDescLonga1.EditValue = _Item.DescLonga1;
                edtDescLonga2.EditValue = _Item.DescLonga2;
                edtDescLonga3.EditValue = _Item.DescLonga3;
                edtDescLonga4.EditValue = _Item.DescLonga4;
                edtDescLonga5.EditValue = _Item.DescLonga5;
                edtDescLonga6.EditValue = _Item.DescLonga6;
                edtDescLonga.EditValue = _Item.DescLonga;
                // Stock info, the batch field, totals and table or commission data are refreshed
                // for the new item in this order, after the price is set.
                setAtualizarInfoEstoque();
                HabilitarCampoLote(_Item.Lote);
                setAtualizarTotais(2);
                setAtualizarTabelaComissao();

                // The cost editor stays editable and takes focus only when it is editable, the
                // parameter is on, the model is an output order and the user declines to keep the
                // last cost. In every other case the shown cost becomes the new bkpUltimoCusto.
                if (!edtIteCustoValor.Properties.ReadOnly && _paramManterUltimoCusto && ModelosBLL.getIsModeloSaidaPedido(_modelo)
                    && !ControlMessage.ShowMessageConfirmation("Manter o último custo ?"))
                {
                    edtIteCustoValor.Properties.ReadOnly = false;
                    edtIteCustoValor.TabStop = !edtIteCustoValor.Properties.ReadOnly;
                    edtIteCustoValor.Focus();
                }
                else
                    bkpUltimoCusto = (decimal)edtIteCustoValor.EditValue;
            }
            // Runs on every validation, including an empty or unchanged choice, so exception and
            // batch visibility always match _Item.
            HabilitarExcecao(_Item);
        }
        #endregion
    }
}
