/*
 * Prepares an editor for a TempPedidosItem built from up to six component rows: a root row plus
 * the rows FoodsBLL lists under it, all chosen from the active Itens of one Grupos2/Grupos3 pair.
 * The Shown handler drives the flow. It loads the root, checks its groups, fills the six slot
 * fields and their exception lists, then calls AtualizarLayoutTela to lock surplus slots, bind and
 * fill the combos and fill the exception grid. It then calls AtualizarInformacoesTela to write
 * combo texts, summed quantity, discount and surcharge, audit data and exception marks. The slot
 * fields, backup handles and exception lists are shared state that Shown sets once.
 */
namespace Zalneren.Forms.Forms.Foods
{
    #region Using's
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraDataLayout.Customization;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using Zalneren.BLL;
    using Zalneren.Component;
    using Zalneren.Component.Infra.Util;
    using Zalneren.Entity;
    using Zalneren.Forms.Controls;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    #endregion

    public partial class FormFoodsPedidoItemComposicao : FormBase
    {
        /// <summary>
        /// When true, the Shown handler ends by focusing the exception grid instead of the first
        /// combo or the quantity field.
        /// </summary>
        public bool _abrirExcecoes = false;

        /// <summary>
        /// Must be assigned by the caller before the form is shown, because the Shown handler reads
        /// it at once. A GipHandleOrigem above zero makes the origin row the root of the
        /// composition. A GipHandleAux above zero puts every slot combo into read-only mode.
        /// </summary>
        public TempPedidosItem _tempPedidosItem;
        public Vendedores _vendedorItem;
        /// <summary>
        /// Item handle held by each slot when the form opened; a slot with no item keeps 0.
        /// </summary>
        private int _bkpHandleItem1 = 0;
        private int _bkpHandleItem2 = 0;
        private int _bkpHandleItem3 = 0;
        private int _bkpHandleItem4 = 0;
        private int _bkpHandleItem5 = 0;
        private int _bkpHandleItem6 = 0;
        private decimal _bkpDesconto = 0;
        private decimal _bkpDescontoPerc = 0;
        /// <summary>
        /// Number of slots, out of six, that held an item when the form opened; for example, a root
        /// plus two component rows gives 3.
        /// </summary>
        private int _qtdSelecionados = 0;
        private string _ExcecoesListaHandle = "";
        private string _ExcecoesListaDescricao = "";
        private decimal _ExcecoesTotal = 0;
        private int stepSelectGridViewExc = 0;
        /// <summary>
        /// Component rows other than the root; index 0 feeds slot 2, index 1 slot 3, and so on up
        /// to index 4 for slot 6, so rows beyond the fifth are not shown.
        /// </summary>
        private IList<TempPedidosItem> _listaComposicaoAtual;
        /// <summary>
        /// Slot 1 is always the root row; slots 2 to 6 hold a listed component row or a fresh
        /// TempPedidosItem when the list is shorter.
        /// </summary>
        private TempPedidosItem _itemComposicao1;
        private TempPedidosItem _itemComposicao2;
        private TempPedidosItem _itemComposicao3;
        private TempPedidosItem _itemComposicao4;
        private TempPedidosItem _itemComposicao5;
        private TempPedidosItem _itemComposicao6;
        private Itens _itens;
        private Grupos2 _grupo2;
        private Grupos3 _grupo3;
        /// <summary>
        /// Active Itens of the root's Grupos2/Grupos3 pair, loaded in AtualizarLayoutTela and used
        /// as the choices of every enabled slot combo.
        /// </summary>
        private IList<Itens> _listaItensAtivosPorGrupos2e3;
        /// <summary>
        /// Saved exceptions per slot; these lists stay null for a slot whose row has no Handle
        /// above zero.
        /// </summary>
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual_01;
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual_02;
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual_03;
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual_04;
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual_05;
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual_06;
        private List<Grupos2Excecoes> _listaExcecoes;
        /// <summary>
        /// Loaded in the Shown handler before AtualizarLayoutTela runs, which reads
        /// HabilitarValorUnitarioItem from it.
        /// </summary>
        public FoodsConfig _foodsConfig;
        private string _origemLancamento = "";

        private System.ComponentModel.IContainer components = null;
        protected PanelControl panelControlBarra;
        public SimpleButton btnSalvar;
        public SimpleButton btnSair;
        private PanelControl pnlPrincipal;
        private GroupControl grpComposicao;
        private BindingSource bsItemComposicao1;
        private BindingSource bsItemComposicao2;
        private BindingSource bsItemComposicao3;
        private BindingSource bsItemComposicao4;
        private BindingSource bsItemComposicao5;
        private BindingSource bsItemComposicao6;
        private GroupControl grpValores;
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
        private ComboBoxEdit lkpItemComposicao3;
        private ComboBoxEdit lkpItemComposicao2;
        private ComboBoxEdit lkpItemComposicao1;
        private ComboBoxEdit lkpItemComposicao6;
        private ComboBoxEdit lkpItemComposicao5;
        private ComboBoxEdit lkpItemComposicao4;
        protected SpinEdit edtValorAcrescimo;
        protected LabelControl lblValorAcrescimo;
        private CheckButton chkReImprimirItem;
        private GroupControl grpExcecoesObs;
        public GridControl grdExcecoes;
        public GridView grdvwExcecoes;
        private GridColumn gridColumnExcecaoSelecionar;
        private RepositoryItemCheckEdit repositoryExcecaoSelecionar;
        private GridColumn gridColumnExcecaoDescricao;
        private GridColumn gridColumnExcecaoQuantidade;
        private RepositoryItemSpinEdit repositoryExcecaoQuantidade;
        private GridColumn gridColumnExcecaoOperacoes;
        private RepositoryItemButtonEdit repositoryExcecaoOperacoes;
        private TextEdit edtA_DataHora;
        private TextEdit edtI_DataHora;
        private TextEdit edtA_Usu;
        private LabelControl lbllblUsuAlterou;
        private TextEdit edtI_Usu;
        private LabelControl lblUsuIncluiu;
        private LabelControl lblExcecoesListaHandle;
        private MemoEdit edtObservacao;
        private LabelControl lblObservacao;
        private BindingSource bsExcecoes;
        public SimpleButton btnExcluir;
        public SimpleButton btnCancelar;
        private ContextMenuStrip cmsGridExcecoes;
        private ToolStripMenuItem mniGridExcecoesSalvarLayout;
        private ToolStripMenuItem mniGridExcecoesRestaurarLayout;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniGridExcecoesMarcarTodas;
        private ToolStripMenuItem mniGridExcecoesDesmarcarTodas;
        private ToolStripMenuItem habilitarDesabilitarPesquisaToolStripMenuItem;
        private GridColumn gridColumnExcComposicao01;
        private RepositoryItemCheckEdit repositoryExcComposicao01;
        private GridColumn gridColumnExcComposicao02;
        private RepositoryItemCheckEdit repositoryExcComposicao02;
        private GridColumn gridColumnExcComposicao03;
        private RepositoryItemCheckEdit repositoryExcComposicao03;
        private GridColumn gridColumnExcComposicao04;
        private RepositoryItemCheckEdit repositoryExcComposicao04;
        private GridColumn gridColumnExcComposicao05;
        private RepositoryItemCheckEdit repositoryExcComposicao05;
        private GridColumn gridColumnExcComposicao06;
        private RepositoryItemCheckEdit repositoryExcComposicao06;
        protected LabelControl lblComp04;
        protected LabelControl lblComp02;
        protected LabelControl lblComp03;
        protected LabelControl lblComp01;
        private MemoEdit edtObservacaoComp04;
        private MemoEdit edtObservacaoComp02;
        private MemoEdit edtObservacaoComp03;
        private MemoEdit edtObservacaoComp01;
        private GridColumn gcGrupoExcecao;

        /// <summary>
        /// Only stores the origin value; the public fields such as _tempPedidosItem and
        /// _abrirExcecoes are set by the caller after construction and before Show.
        /// </summary>
        public FormFoodsPedidoItemComposicao(string origemLancamento)
        {
            InitializeComponent();

            _origemLancamento = origemLancamento;
        }

        /// <summary>
        /// Setup runs on Shown instead of in the constructor, so the caller has had time to set the
        /// public fields before any of them are read.
        /// </summary>
        private void FormFoodsPedidoItemComposicao_Shown(object sender, EventArgs e)
        {
            //grade de exceções
            grid_LoadConfXml(grdvwExcecoes, grdvwExcecoes.Name);

            //load configurações de máscara por padrão
            setAplicarMascaraQtdVlrItem();

            // The root is reloaded through PedidoBLL rather than taken from _tempPedidosItem. When
            // the passed row points to an origin, the origin row becomes slot 1, so opening any
            // row of a composition edits the whole composition.
            if (_tempPedidosItem.GipHandleOrigem > 0)
                _itemComposicao1 = new PedidoBLL().getTempPedidosItemPorHandle(_tempPedidosItem.GipHandleOrigem);
            else
                _itemComposicao1 = new PedidoBLL().getTempPedidosItemPorHandle(_tempPedidosItem.Handle);

            //Pegando dados iniciais
            _itens = _itemComposicao1.IteHandle;
            // The grid layout and mask have already been applied above, but the group checks below
            // need these two references.
            _grupo2 = _itemComposicao1.IteHandle.Gr2Handle;
            _grupo3 = _itemComposicao1.IteHandle.Gr3Handle;
            _foodsConfig = new FoodsBLL().getConfig();

            //Valida Grupos e tabela "Tipo do Grupo"
            if (_grupo2 == null)
            {
                // A composition needs both group levels, because slot count comes from Grupos3 and
                // the item choices come from the Grupos2/Grupos3 pair. Without them no slot is
                // loaded or bound.
                ControlMessage.ShowMessage("O item (" + _itemComposicao1.IteHandle.Codigo_Descricao + ") foi configurado para utilizar composição, mas não possui o Grupos 2 informado.\n" +
                    "Para utilizar composição o Grupos 2 e o Grupos 3 devem estar corretamente configurados.");
                // The exit handler is invoked directly; the code after this if/else still runs.
                btnSair_Click(null, null);
            }
            else if (_grupo3 == null)
            {
                ControlMessage.ShowMessage("O item (" + _itemComposicao1.IteHandle.Codigo_Descricao + ") foi configurado para utilizar composição, mas não possui o Grupos 3 informado.\n" +
                    "Para utilizar composição o Grupos 2 e o Grupos 3 devem estar corretamente configurados.");
                btnSair_Click(null, null);
            }
            else
            {
                //lista de itens que fazem parte da composição atual
                _listaComposicaoAtual = new FoodsBLL().ListComposicaoTempPedidoItem(_itemComposicao1.Handle);
                // Indexes are checked against Count so that short lists never throw; empty slots
                // get a new row, which the Handle and IteHandle tests below then skip.
                _itemComposicao2 = _listaComposicaoAtual.Count > 0 ? _listaComposicaoAtual[0] : new TempPedidosItem();
                _itemComposicao3 = _listaComposicaoAtual.Count > 1 ? _listaComposicaoAtual[1] : new TempPedidosItem();
                _itemComposicao4 = _listaComposicaoAtual.Count > 2 ? _listaComposicaoAtual[2] : new TempPedidosItem();
                _itemComposicao5 = _listaComposicaoAtual.Count > 3 ? _listaComposicaoAtual[3] : new TempPedidosItem();
                _itemComposicao6 = _listaComposicaoAtual.Count > 4 ? _listaComposicaoAtual[4] : new TempPedidosItem();

                //lista de exceções daquele item em específico
                if (_itemComposicao1.Handle > 0)
                    _listaExcecoesItemAtual_01 = new FoodsBLL().ListExcecoesItensPedido(_itemComposicao1);
                // Exceptions are only queried for rows already saved, that is, rows with a
                // positive Handle.
                if (_itemComposicao2.Handle > 0)
                    _listaExcecoesItemAtual_02 = new FoodsBLL().ListExcecoesItensPedido(_itemComposicao2);
                if (_itemComposicao3.Handle > 0)
                    _listaExcecoesItemAtual_03 = new FoodsBLL().ListExcecoesItensPedido(_itemComposicao3);
                if (_itemComposicao4.Handle > 0)
                    _listaExcecoesItemAtual_04 = new FoodsBLL().ListExcecoesItensPedido(_itemComposicao4);
                if (_itemComposicao5.Handle > 0)
                    _listaExcecoesItemAtual_05 = new FoodsBLL().ListExcecoesItensPedido(_itemComposicao5);
                if (_itemComposicao6.Handle > 0)
                    _listaExcecoesItemAtual_06 = new FoodsBLL().ListExcecoesItensPedido(_itemComposicao6);

                //carregar campos do item Combo
                AtualizarLayoutTela();
                // Layout runs first so that the combos are bound and given their item lists, and
                // the exception grid is filled, before texts and exception marks are written into
                // them.
                AtualizarInformacoesTela();

                //salvando backup
                if (_itemComposicao1.IteHandle != null)
                {
                    // The handles and the count record each slot's item as it was at opening.
                    _bkpHandleItem1 = _itemComposicao1.IteHandle.Handle;
                    _qtdSelecionados++;
                }
                if (_itemComposicao2.IteHandle != null)
                {
                    _bkpHandleItem2 = _itemComposicao2.IteHandle.Handle;
                    _qtdSelecionados++;
                }
                if (_itemComposicao3.IteHandle != null)
                {
                    _bkpHandleItem3 = _itemComposicao3.IteHandle.Handle;
                    _qtdSelecionados++;
                }
                if (_itemComposicao4.IteHandle != null)
                {
                    _bkpHandleItem4 = _itemComposicao4.IteHandle.Handle;
                    _qtdSelecionados++;
                }
                if (_itemComposicao5.IteHandle != null)
                {
                    _bkpHandleItem5 = _itemComposicao5.IteHandle.Handle;
                    _qtdSelecionados++;
                }
                if (_itemComposicao6.IteHandle != null)
                {
                    _bkpHandleItem6 = _itemComposicao6.IteHandle.Handle;
                    _qtdSelecionados++;
                }
            }

            //Validação ao alterar um item combo (Plus do Combo)
            if (_tempPedidosItem.GipHandleAux > 0)
            {
                // An already saved row keeps its component choices: all six combos become
                // read-only and leave the tab order. Because this runs after AtualizarLayoutTela,
                // the combos allowed by the slot count are still bound and filled.
                lkpItemComposicao1.Properties.ReadOnly = true;
                lkpItemComposicao1.TabStop = false;
                lkpItemComposicao2.Properties.ReadOnly = true;
                lkpItemComposicao2.TabStop = false;
                lkpItemComposicao3.Properties.ReadOnly = true;
                lkpItemComposicao3.TabStop = false;
                lkpItemComposicao4.Properties.ReadOnly = true;
                lkpItemComposicao4.TabStop = false;
                lkpItemComposicao5.Properties.ReadOnly = true;
                lkpItemComposicao5.TabStop = false;
                lkpItemComposicao6.Properties.ReadOnly = true;
                lkpItemComposicao6.TabStop = false;

                //alterando um item do combo, deve entrar como perfil somente leitura
                if (!GlobalUsuario.Usuario.Gerente)
                    ControlMessage.ShowMessage("ATENÇÃO!\n\nEste item já foi salvo no pedido.\nPara salvar qualquer alteração será solicitada senha de gerente.");
                // The reprint toggle starts on only if the saved row has not been printed yet; a
                // new row always starts with it on.
                chkReImprimirItem.Checked = !_tempPedidosItem.Impresso;
            }
            else
                chkReImprimirItem.Checked = true;

            //exceções: deixar focado na gridview
            if (_abrirExcecoes)
                grdExcecoes.Focus();
            else if (lkpItemComposicao1.TabStop)
                lkpItemComposicao1.Focus();
            else
                edtItemQuant.Focus();
        }

        /// <summary>
        /// Fills the controls from the loaded rows; it reads _listaComposicaoAtual and the slot
        /// fields, so it must run after the Shown handler has set them.
        /// </summary>
        private void AtualizarInformacoesTela()
        {
            if (_itemComposicao1 != null)
            {
                // The group box title joins the Grupos2 and Grupos3 names of the root item.
                grpComposicao.Text = _itemComposicao1.IteHandle.Gr2Handle.Nome + " " + _itemComposicao1.IteHandle.Gr3Handle.Nome;

                // CancelPopup follows each text assignment so that no combo is left with its list
                // open.
                lkpItemComposicao1.Text = _itemComposicao1.IteHandle.DescricaoParaComposicaoCombo;
                lkpItemComposicao1.CancelPopup();

                // Only list entries that exist are written, so combos for missing components keep
                // their empty text.
                if (_listaComposicaoAtual.Count > 0)
                {
                    lkpItemComposicao2.Text = _listaComposicaoAtual[0].IteHandle.DescricaoParaComposicaoCombo;
                    lkpItemComposicao2.CancelPopup();
                }
                if (_listaComposicaoAtual.Count > 1 && _listaComposicaoAtual[1] != null)
                {
                    lkpItemComposicao3.Text = _listaComposicaoAtual[1].IteHandle.DescricaoParaComposicaoCombo;
                    lkpItemComposicao3.CancelPopup();
                }
                if (_listaComposicaoAtual.Count > 2 && _listaComposicaoAtual[2] != null)
                {
                    // Slots 4 to 6 show DescricaoParaComposicaoCombo, as slots 1 to 3 do.
                    lkpItemComposicao4.Text = _listaComposicaoAtual[2].IteHandle.DescricaoParaComposicaoCombo;
                    lkpItemComposicao4.CancelPopup();
                }
                if (_listaComposicaoAtual.Count > 3 && _listaComposicaoAtual[3] != null)
                {
                    lkpItemComposicao5.Text = _listaComposicaoAtual[3].IteHandle.DescricaoParaComposicaoCombo;
                    lkpItemComposicao5.CancelPopup();
                }
                if (_listaComposicaoAtual.Count > 4 && _listaComposicaoAtual[4] != null)
                {
                    lkpItemComposicao6.Text = _listaComposicaoAtual[4].IteHandle.DescricaoParaComposicaoCombo;
                    lkpItemComposicao6.CancelPopup();
                }

                // Quantity, discount and surcharge cover the whole composition; for example, a
                // root of quantity 1 with two components of quantity 1 shows 3. The unit value
                // comes from the root alone.
                decimal ItemQuant = _listaComposicaoAtual != null ? _listaComposicaoAtual.Select(p => p.ItemQuant).Sum() : 0;
                decimal ItemDesconto = _listaComposicaoAtual != null ? _listaComposicaoAtual.Select(p => p.ItemDesconto).Sum() : 0;
                decimal ItemValorAcrescimo = _listaComposicaoAtual != null ? _listaComposicaoAtual.Select(p => p.ValorAcrescimo).Sum() : 0;
                edtItemQuant.EditValue = _itemComposicao1.ItemQuant + ItemQuant;
                edtItemValor.EditValue = _itemComposicao1.ItemValor;
                edtItemDesconto.EditValue = _itemComposicao1.ItemDesconto + ItemDesconto;
                edtValorAcrescimo.EditValue = _itemComposicao1.ValorAcrescimo + ItemValorAcrescimo;

                //observações dos itens da composição
                if (_itemComposicao1.IteHandle != null) edtObservacaoComp01.Text = _itemComposicao1.Observacao;
                // Only four observation memos exist, so observations for slots 5 and 6 are not
                // shown here.
                if (_itemComposicao2.IteHandle != null) edtObservacaoComp02.Text = _itemComposicao2.Observacao;
                if (_itemComposicao3.IteHandle != null) edtObservacaoComp03.Text = _itemComposicao3.Observacao;
                if (_itemComposicao4.IteHandle != null) edtObservacaoComp04.Text = _itemComposicao4.Observacao;

                //dados adicionais do composto
                edtI_Usu.EditValue = _itemComposicao1.IUsu;
                // Date and time are stored apart and merged by DateTimeUtil before being shown as
                // day/month/year and 24-hour time.
                if (_itemComposicao1.IData.HasValue) edtI_DataHora.Text = DateTimeUtil.GetAddDataHora(_itemComposicao1.IData.Value, _itemComposicao1.IHora.Value).ToString("dd/MM/yyyy HH:mm:ss");
                edtA_Usu.EditValue = _itemComposicao1.AUsu;
                if (_itemComposicao1.AData.HasValue) edtA_DataHora.Text = DateTimeUtil.GetAddDataHora(_itemComposicao1.AData.Value, _itemComposicao1.AHora.Value).ToString("dd/MM/yyyy HH:mm:ss");

                //lista: exceções dos itens
                marcarExcecoesSelecionadas(_listaExcecoesItemAtual_01, Entity.Enum.ComposicaoType.composicao_01);
                // Each slot's exceptions are marked under its own ComposicaoType, so the same grid
                // holds the marks of all six slots side by side.
                marcarExcecoesSelecionadas(_listaExcecoesItemAtual_02, Entity.Enum.ComposicaoType.composicao_02);
                marcarExcecoesSelecionadas(_listaExcecoesItemAtual_03, Entity.Enum.ComposicaoType.composicao_03);
                marcarExcecoesSelecionadas(_listaExcecoesItemAtual_04, Entity.Enum.ComposicaoType.composicao_04);
                marcarExcecoesSelecionadas(_listaExcecoesItemAtual_05, Entity.Enum.ComposicaoType.composicao_05);
                marcarExcecoesSelecionadas(_listaExcecoesItemAtual_06, Entity.Enum.ComposicaoType.composicao_06);
                atualizarTotais(2);
            }
        }

        /// <summary>
        /// Sets up the slots. It locks the ones beyond the Grupos3 count, loads the item choices,
        /// binds and fills each enabled combo, fills the exception grid and then applies the unit
        /// value rule. DataBindings.Add is called on each run, and WinForms rejects a second
        /// binding of the same property, so this must run once per form instance.
        /// </summary>
        private void AtualizarLayoutTela()
        {
            //desabilitando linhas em branco Composição
            if (_grupo3.QuantidadeItensComposicao < 6)
            {
                lkpItemComposicao6.Properties.ReadOnly = true;
                lkpItemComposicao6.TabStop = false;
            }
            if (_grupo3.QuantidadeItensComposicao < 5)
            {
                lkpItemComposicao5.Properties.ReadOnly = true;
                lkpItemComposicao5.TabStop = false;
            }
            if (_grupo3.QuantidadeItensComposicao < 4)
            {
                lkpItemComposicao4.Properties.ReadOnly = true;
                lkpItemComposicao4.TabStop = false;
                edtObservacaoComp04.Properties.ReadOnly = true;
                edtObservacaoComp04.TabStop = false;
            }
            if (_grupo3.QuantidadeItensComposicao < 3)
            {
                lkpItemComposicao3.Properties.ReadOnly = true;
                lkpItemComposicao3.TabStop = false;
                edtObservacaoComp03.Properties.ReadOnly = true;
                edtObservacaoComp03.TabStop = false;
            }
            if (_grupo3.QuantidadeItensComposicao < 2)
            {
                lkpItemComposicao2.Properties.ReadOnly = true;
                lkpItemComposicao2.TabStop = false;
                edtObservacaoComp02.Properties.ReadOnly = true;
                edtObservacaoComp02.TabStop = false;
            }

            // One shared list feeds every slot, so all components are chosen from the same group
            // pair as the root.
            _listaItensAtivosPorGrupos2e3 = new ItensBLL().getListaItensAtivosPorGrupos2Grupos3(_grupo2, _grupo3);

            //Composição 01
            bsItemComposicao1.DataSource = _itemComposicao1;
            // DataSourceUpdateMode.Never makes the binding display-only: choosing a combo entry
            // never writes back into the bound row's IteHandle.
            lkpItemComposicao1.DataBindings.Add("EditValue", bsItemComposicao1, "IteHandle", true, DataSourceUpdateMode.Never);
            PreencherItensComboBoxEdit(lkpItemComposicao1, _listaItensAtivosPorGrupos2e3);
            //Composição 02
            if (lkpItemComposicao2.TabStop)
            {
                bsItemComposicao2.DataSource = _itemComposicao2;
                lkpItemComposicao2.DataBindings.Add("EditValue", bsItemComposicao2, "IteHandle", true, DataSourceUpdateMode.Never);
                PreencherItensComboBoxEdit(lkpItemComposicao2, _listaItensAtivosPorGrupos2e3);
            }
            //Composição 03
            if (lkpItemComposicao3.TabStop)
            {
                bsItemComposicao3.DataSource = _itemComposicao3;
                lkpItemComposicao3.DataBindings.Add("EditValue", bsItemComposicao3, "IteHandle", true, DataSourceUpdateMode.Never);
                PreencherItensComboBoxEdit(lkpItemComposicao3, _listaItensAtivosPorGrupos2e3);
            }
            //Composição 04
            if (lkpItemComposicao4.TabStop)
            {
                bsItemComposicao4.DataSource = _itemComposicao4;
                lkpItemComposicao4.DataBindings.Add("EditValue", bsItemComposicao4, "IteHandle", true, DataSourceUpdateMode.Never);
                PreencherItensComboBoxEdit(lkpItemComposicao4, _listaItensAtivosPorGrupos2e3);
            }
            //Composição 05
            if (lkpItemComposicao5.TabStop)
            {
                bsItemComposicao5.DataSource = _itemComposicao5;
                lkpItemComposicao5.DataBindings.Add("EditValue", bsItemComposicao5, "IteHandle", true, DataSourceUpdateMode.Never);
                PreencherItensComboBoxEdit(lkpItemComposicao5, _listaItensAtivosPorGrupos2e3);
            }
            //Composição 06
            if (lkpItemComposicao6.TabStop)
            {
                bsItemComposicao6.DataSource = _itemComposicao6;
                lkpItemComposicao6.DataBindings.Add("EditValue", bsItemComposicao6, "IteHandle", true, DataSourceUpdateMode.Never);
                PreencherItensComboBoxEdit(lkpItemComposicao6, _listaItensAtivosPorGrupos2e3);
            }

            //preencher grid de exceções
            preencherListaExcecoes();

            // Unit price editing follows the foods config, except for users exempted inside the
            // called method.
            habilitarValorUnitarioItem(_foodsConfig.HabilitarValorUnitarioItem);
        }

        /// <summary>
        /// Administrators and managers return early, which leaves the value field exactly as the
        /// designer set it. For everyone else the field is editable and in the tab order only when
        /// habilitar is true; with false it becomes read-only and is skipped by Tab.
        /// </summary>
        private void habilitarValorUnitarioItem(bool habilitar)
        {
            if (GlobalUsuario.Usuario.Administrador || GlobalUsuario.Usuario.Gerente)
                return;

            edtItemValor.Properties.ReadOnly = !habilitar;
            edtItemValor.TabStop = !edtItemValor.Properties.ReadOnly;
        }
    }
}
