/*
 * Shows the cards that are active or in use as a grid of colored tiles, reloading them on a timer
 * and after every action, and offers the per-card actions: opening the salesperson screen, adding
 * products, requesting the bill or undoing that request, printing the statement, releasing a card,
 * and deleting or cancelling its order. CarregarCartoes is the single refresh path: it reads the
 * cards, turns each into a PainelCartao row and rebinds bsListaCartoes, while the paint handler
 * colors each tile from that row's fields. The context-menu actions re-read the focused card by
 * handle, check its status, write through the BLL classes and then reload. A second tab lists
 * launched items through a saved search that is loaded once and filtered to orders linked to
 * cards. Menu permissions depend on _handleTela, which is looked up in the Shown handler, so both
 * the permission check and the permission editor need Shown to have run first.
 */
using Zalneren.Entity.Helper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Zalneren.BLL;
using Zalneren.Component.Infra;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Entity.Enum;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraGrid.Columns;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Entity.Auxiliares;
using DevExpress.XtraEditors.Controls;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsPainelCartoesDevExpress : DevExpress.XtraEditors.XtraForm
    {
        #region Propriedades
        /// <summary>
        /// Virtual hook run before each items load; this version restricts the items query to
        /// orders referenced by a card with GpeHandle above zero.
        /// </summary>
        public virtual void BeforeLoadDataItensPed() { _filterItens = "FIP.GPE_HANDLE IN(SELECT GpeHandle FROM FOODS_CARTOES WHERE GpeHandle > 0)"; }
        private string _chavePesquisaItens { get; set; }
        private string _filterItens { get; set; }

        private int _handleTela { get; set; }

        /// <summary>
        /// Static, so one timer is shared by every instance of this form and outlives each of them;
        /// Dispose removes this instance's Tick handler for that reason.
        /// </summary>
        static System.Windows.Forms.Timer _myTimer = new System.Windows.Forms.Timer();
        private static FormFoodsPainelCartoesDevExpress _self;

        private Zalneren.Entity.Pesquisa _pesquisaItens = null;

        /// <summary>
        /// Raw cards from the last reload; CarregarCartoes replaces it each time and never leaves
        /// it null.
        /// </summary>
        private IList<FoodsCartoes> listaFoodsCartoes;
        /// <summary>
        /// Display rows bound to the tile grid, rebuilt from listaFoodsCartoes on each reload.
        /// </summary>
        private IList<PainelCartao> listaPainelCartao;
        private string _paramTempoAtualizacaoTela;
        private string _paramInfo;
        private int _paramTempoInatividade;
        private ImprimirExtratoEnum _paramImprimirExtratoConta;
        #endregion

        #region Construtor
        public FormFoodsPainelCartoesDevExpress()
        {
            // Must run first so bsListaCartoes and lkpCartao exist before CarregarCartoes uses
            // them at the end of the constructor.
            InitializeComponent();
            _self = this;
            _chavePesquisaItens = "PesFoodsPedidosItens";
            listaFoodsCartoes = new List<FoodsCartoes>();
            listaPainelCartao = new List<PainelCartao>();
            // Lowercased so CarregarCartoes can compare it with "pessoa" whatever the stored case.
            _paramInfo = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PAINEL_CARTAO_INFO").ToLower();
            _paramTempoAtualizacaoTela = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TEMPO_ATUALIZACAO_PAINEL_CARTAO");
            // Uppercased before ImprimirExtratoHelper.GetByString maps it to Imprimir, Perguntar
            // or another value; mniCartaoSolicitarConta only prints for the first two.
            _paramImprimirExtratoConta = ImprimirExtratoHelper.GetByString(new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
            String _tempoInatividadeTmp = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TEMPO_INATIVIDADE");
            // An empty parameter means 0, which turns inactivity marking off; a non-numeric value
            // makes Convert.ToInt32 throw and the form is not created.
            _paramTempoInatividade = !String.IsNullOrEmpty(_tempoInatividadeTmp) ? Convert.ToInt32(_tempoInatividadeTmp) : 0;
            // The parameter is in seconds, so "30" gives an interval of 30000 ms; empty or "0"
            // leaves the interval as it is.
            if (!String.IsNullOrEmpty(_paramTempoAtualizacaoTela) && _paramTempoAtualizacaoTela != "0")
                _myTimer.Interval = Convert.ToInt32(_paramTempoAtualizacaoTela) * 1000; // Colocado para atualizar sozinho a tela.		
            // The timer is only started for intervals of at least one second; with the parameter
            // unset the interval keeps its current value, which starts out as the WinForms default
            // of 100 ms, so no automatic refresh happens.
            if (_myTimer.Interval >= 1000)
            {
                _myTimer.Tick += new EventHandler(TimerEventProcessor);
                _myTimer.Start();
            }
            CarregarCartoes();
        }
        #endregion



        #region Métodos

        private void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            // Re-loads the data. 
            CarregarCartoes();
        }

        /// <summary>
        /// Maps a stored card status to its panel label; any status outside the four listed cases
        /// shows as an empty label.
        /// </summary>
        private string traduzirStatusCartao(string status)
        {
            switch (status)
            {
                case "LIVRE":
                    {
                        return "LIBERADO";
                    }
                case "OCUPADO":
                    {
                        return "EM USO";
                    }
                case "AGRUPADO_PRINCIPAL":
                    {
                        return "EM USO - AGRUPADO";
                    }
                case "AGRUPADO_VAZIO":
                    {
                        return "AGRUPADO";
                    }
                default:
                    {
                        return "";
                    }
            }
        }

        /// <summary>
        /// Rebuilds the whole panel from the database; every action handler calls it afterwards so
        /// tiles show the state that was just written.
        /// </summary>
        private void CarregarCartoes()
        {
            // A null result is replaced with an empty list so the loop and the binding below still
            // run and the grid just empties.
            listaFoodsCartoes = new FoodsBLL().ListCartoesAtivosEmUso();
            if (listaFoodsCartoes == null)
                listaFoodsCartoes = new List<FoodsCartoes>();
            listaPainelCartao = new List<PainelCartao>();

            foreach (FoodsCartoes item in listaFoodsCartoes)
            {
                // Elapsed minutes since the card last changed, computed only when inactivity
                // marking is on and the card has a timestamp; otherwise 0. With the parameter at
                // 15, a card changed 20 minutes ago gives 20 > 15 and is inactive, while one
                // changed exactly 15 minutes ago is not.
                int minutos = (_paramTempoInatividade > 0 && item.HorarioUltimaAlteracao.HasValue) ? DateTimeUtil.GetMinutosEntreDatas(item.HorarioUltimaAlteracao.Value, DateTimeUtil.GetDataHoraAtual()) : 0;
                // A requested bill overrides the translated status label. The name line shows the
                // person's first name (PegarPrimeiroNome(11)) for AGRUPADO_VAZIO cards or when
                // PAINEL_CARTAO_INFO is "pessoa"; otherwise table 7 becomes "M.7" and table 0
                // leaves the line empty.
                PainelCartao registro = new PainelCartao()
                {
                    handle = item.Handle,
                    handlePedido = item.GpeHandle,
                    codigo = item.Codigo,
                    status = item.SolicitouConta ? "SOLICITOU CONTA" : traduzirStatusCartao(item.Status),
                    quantidadePessoas = item.QuantidadePessoas,
                    solicitouConta = item.SolicitouConta,
                    horarioUltimaAlteracao = item.HorarioUltimaAlteracao,
                    inativo = minutos > _paramTempoInatividade,
                    nomeMesa = item.Status == "AGRUPADO_VAZIO" ? item.NomePessoa.PegarPrimeiroNome(11) : _paramInfo == "pessoa" ? item.NomePessoa.PegarPrimeiroNome(11) : (item.Mesa == 0 ? "" : $"M.{item.Mesa}"),
                };
                listaPainelCartao.Add(registro);
            }

            // The card list is rebound on each reload. Unless the code box or the search box already
            // has focus, focus then goes back to the code box so the next code can be typed
            // straight away.
            bsListaCartoes.DataSource = listaPainelCartao;
            if (!lkpCartao.ContainsFocus && !textEdit1.ContainsFocus)
            {
                lkpCartao.SelectAll();
                lkpCartao.Focus();
            }
        }

        /// <summary>
        /// Paints each tile from its row: the default drawing first, then a translucent fill inset
        /// by one pixel so the card border stays visible.
        /// </summary>
        private void lvListaCartoes_CustomDrawCardBackground(object sender, DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardBackgroundEventArgs e)
        {
            // Convert.ToInt32 of a missing value gives 0 and Convert.ToBoolean gives false, so a
            // row lacking these fields is painted as free.
            bool emUso = Convert.ToInt32(lvListaCartoes.GetRowCellValue((e.RowHandle), "handlePedido")) > 0;
            bool contaSolicitada = Convert.ToBoolean(lvListaCartoes.GetRowCellValue((e.RowHandle), "solicitouConta"));
            bool emInatividade = Convert.ToBoolean(lvListaCartoes.GetRowCellValue((e.RowHandle), "inativo"));
            // The checks run from lowest to highest priority and the last match wins: a requested
            // bill (red) beats inactivity (dark), which beats in-use (green); free cards keep the
            // faint white.
            Color colorCartao = System.Drawing.Color.FromArgb(100, Color.White);
            if (emUso)
                colorCartao = System.Drawing.Color.FromArgb(90, 25, 230, 104);
            if (emInatividade)
                colorCartao = System.Drawing.Color.FromArgb(90, 18, 18, 18);
            if (contaSolicitada)
                colorCartao = System.Drawing.Color.FromArgb(98, 250, 52, 56);

            e.DefaultDraw();
            using (var brush = new SolidBrush(colorCartao))
            {
                e.Cache.FillRectangle(brush, Rectangle.Inflate(e.Bounds, -1, -1));
            }
        }

        /// <summary>
        /// Handles of 0 or less do nothing; otherwise the card is re-read from the database before
        /// its screen is opened.
        /// </summary>
        private void cartaoClick(int handleCartao)
        {
            if (handleCartao > 0)
            {
                FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
                AbrirTela(cartao);
            }
        }

        private void AbrirTela(FoodsCartoes cartao)
        {
            if (cartao != null)
            {
                abrirTelaSelecaoVendedor(cartao);
            }
        }

        /// <summary>
        /// A null card passes; otherwise the decision is delegated to
        /// PedidosUtil.ValidarPedidoEmEdicao for the card's order, with mostrarMensagem controlling
        /// whether it reports why it refused.
        /// </summary>
        private bool validarManutencaoCartao(FoodsCartoes cartao, bool mostrarMensagem = true)
        {
            if (cartao != null)
            {
                if (!PedidosUtil.ValidarPedidoEmEdicao(cartao.GpeHandle, mostrarMensagem))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the salesperson screen for a card, or for a new launch when cartao is null (F3
        /// button), which passes handle 0.
        /// </summary>
        private void abrirTelaSelecaoVendedor(FoodsCartoes cartao)
        {
            if (!validarManutencaoCartao(cartao))
                return;
            FoodsCartoesAgrupados cartaoAgrupado = null;
            // A grouped empty card has no order of its own, so the screen is opened on its
            // principal card when the grouping record and its principal are found.
            if (cartao != null && cartao.Status == "AGRUPADO_VAZIO")
                cartaoAgrupado = new FoodsBLL().getCartaoAgrupadoPorHandleCartaoAgrupado(cartao.Handle);

            try
            {
                using (FormFoodsVendedor form = new FormFoodsVendedor())
                {
                    form.modeloTela = 2;
                    if (cartaoAgrupado != null && cartaoAgrupado.HandleCartaoPrincipal != null)
                    {
                        form._handleCartao = cartaoAgrupado.HandleCartaoPrincipal.Handle;
                    }
                    else
                        form._handleCartao = cartao != null ? cartao.Handle : 0;
                    form.ShowDialog();
                }
            }
            finally
            {
                // Reloads in finally so the panel is refreshed even when the dialog ends with an
                // exception.
                CarregarCartoes();
            }

        }
        #endregion

        #region Eventos
        /// <summary>
        /// Clicking any field of a tile opens that card; the handle comes from the row's "handle"
        /// field.
        /// </summary>
        private void lvListaCartoes_FieldValueClick(object sender, DevExpress.XtraGrid.Views.Layout.Events.FieldValueClickEventArgs e)
        {
            int handle = Convert.ToInt32(lvListaCartoes.GetRowCellValue(e.RowHandle, "handle"));
            cartaoClick(handle);
        }

        /// <summary>
        /// Runs when the code box loses focus after validation, and directly on Enter through
        /// lkpCartao_KeyDown. An empty box does nothing; otherwise the typed code is resolved to a
        /// card, its screen opened, and the box cleared with focus returned for the next code.
        /// </summary>
        private void lkpCartao_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpCartao.Text))
            {
                FoodsCartoes cartao = LookupFoods.LookupCartaoHandleCodigo<FoodsCartoes>(lkpCartao, "Handle");
                AbrirTela(cartao);
                lkpCartao.Text = "";
                lkpCartao.Properties.Items.Clear();
                lkpCartao.Focus();
            }
        }

        private void lkpCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                lkpCartao_Validated(sender, e);
        }

        private void btnAbrirLancamento_Click(object sender, EventArgs e)
        {
            abrirTelaSelecaoVendedor(null);
        }

        private void btnAtualizarCartoes_Click(object sender, EventArgs e)
        {
            CarregarCartoes();
        }

        /// <summary>
        /// Opens the product launch dialog, for a given card or with none when called from the F6
        /// button. Only an OK result reloads, and the items grid is reloaded too when its tab is
        /// the one showing.
        /// </summary>
        private void abrirTelaLancamentoProduto(FoodsCartoes cartao)
        {
            using (FormFoodsIncluirItemCartaoMesa form = new FormFoodsIncluirItemCartaoMesa())
            {
                form._modeloLancamento = "Cartão";
                form._cartao = cartao;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (tbcPainel.SelectedTabPage == tabItens)
                        LoadDataItensPed();
                    CarregarCartoes();
                }
            }
        }

        private void btnIncluirProduto_Click(object sender, EventArgs e)
        {
            abrirTelaLancamentoProduto(null);
        }

        /// <summary>
        /// Collects label and name of each menu entry for the permission editor; separators are
        /// skipped, so the nine entries of cmsOpcoesCartao yield eight options.
        /// </summary>
        private List<ObjetoPermissaoTela> getListOpcoesMenu(ContextMenuStrip menu)
        {
            List<ObjetoPermissaoTela> opcoes = new List<ObjetoPermissaoTela>();
            if (menu != null)
            {
                for (int i = 0; i < menu.Items.Count; i++)
                {
                    if (menu.Items[i] is ToolStripMenuItem)
                    {
                        ObjetoPermissaoTela opcao = new ObjetoPermissaoTela()
                        {
                            Label = (menu.Items[i] as ToolStripMenuItem).Text,
                            Name = (menu.Items[i] as ToolStripMenuItem).Name
                        };
                        opcoes.Add(opcao);
                    }
                }
            }
            return opcoes;
        }

        /// <summary>
        /// Disables each menu entry whose Name has no permission record for the logged-in user on
        /// this screen (ModeloTela 0). Entries are only ever disabled here, never re-enabled.
        /// </summary>
        private void setPermissoesUsuario(ContextMenuStrip menu)
        {
            if (GlobalUsuario.Usuario != null)
            {
                int usuarioLogado = GlobalUsuario.Usuario.Handle;
                // _handleTela is 0 until the Shown handler has looked it up, which is why this
                // method is called from there.
                var permissoesUsuario = new EntityManagerBLL().Consultar<UsuarioPermissoes>(x => x.Husuario.Handle == usuarioLogado && x.Htela.Handle == _handleTela && x.ModeloTela == 0);
                for (int i = 0; i < menu.Items.Count; i++)
                {
                    if (menu.Items[i] is ToolStripMenuItem)
                    {
                        if (!permissoesUsuario.Any(x => x.Objeto == (menu.Items[i] as ToolStripMenuItem).Name))
                            (menu.Items[i] as ToolStripMenuItem).Enabled = false;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. F5
        /// refreshes cards or items depending on the selected tab, and each shortcut respects its
        /// button's Enabled state.
        /// </summary>
        private void FormFoodsPainelCartoesDevExpress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3 && btnAbrirLancamento.Enabled && tbcPainel.SelectedTabPage == tabCartoes)
                btnAbrirLancamento_Click(sender, e);
            if (e.KeyCode == Keys.F4 && btnVoltar.Enabled && tbcPainel.SelectedTabPage == tabItens)
                btnVoltar_Click(sender, e);
            if (e.KeyCode == Keys.F5 && btnAtualizarCartoes.Enabled && tbcPainel.SelectedTabPage == tabCartoes)
                btnAtualizarCartoes_Click(sender, e);
            if (e.KeyCode == Keys.F5 && btnAtualizarItens.Enabled && tbcPainel.SelectedTabPage == tabItens)
                btnAtualizarItens_Click(sender, e);
            if (e.KeyCode == Keys.F6 && btnIncluirProduto.Enabled)
                btnIncluirProduto_Click(sender, e);

            // Ctrl+Alt+A lets an administrator edit which context-menu entries each user may use;
            // the new permissions only appear here the next time the screen applies them, as the
            // message after OK says.
            if (e.Modifiers == (Keys.Control | Keys.Alt) && e.KeyCode == Keys.A)
            {
                if (GlobalUsuario.Usuario.Administrador)
                {
                    using (Forms.Rotina.FormRotPermissoesUsuarios formCargaEscolha = new Forms.Rotina.FormRotPermissoesUsuarios())
                    {
                        List<ObjetoPermissaoTela> buttons = getListOpcoesMenu(cmsOpcoesCartao);
                        formCargaEscolha.Buttons = buttons;
                        formCargaEscolha.handleTela = _handleTela;
                        formCargaEscolha.modeloTela = 0;
                        if (formCargaEscolha.ShowDialog() == DialogResult.OK)
                            ControlMessage.ShowMessage("ATENÇÃO\n\n" + ResourceMessage.AposAlterarPermissoesTela);
                    }
                }
            }
        }

        private void FormFoodsPainelCartoesDevExpress_Shown(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                // The screen's id is found from this class's full type name; permissions and the
                // permission editor both depend on it.
                _handleTela = new TelaBLL().ListTelaHandle(GetType().FullName);
                if (GlobalUsuario.Usuario != null)
                    setPermissoesUsuario(cmsOpcoesCartao);
            }
        }

        #region Itens Lançados
        /// <summary>
        /// Loads the launched items into the second tab through the saved search keyed by
        /// _chavePesquisaItens.
        /// </summary>
        protected void LoadDataItensPed()
        {
            // The search definition is cached after the first successful load; if it is missing an
            // error is shown and nothing loads, and the next call tries again.
            if (_pesquisaItens == null)
            {
                _pesquisaItens = new PesquisaBLL().LoadPesquisa(_chavePesquisaItens);
                if (_pesquisaItens == null)
                {
                    ControlMessage.ShowMessageError(String.Concat("A pesquisa (", _chavePesquisaItens, ") não foi encontrada."));
                    return;
                }
            }

            // Eventos
            BeforeLoadDataItensPed();

            // Carregando dados
            try
            {
                // The hook's filter becomes the whole filter when no base filter exists, or is
                // added with " and " when one does.
                string filterSQL = string.Empty;
                if (!string.IsNullOrEmpty(filterSQL) && !string.IsNullOrEmpty(_filterItens))
                    filterSQL = filterSQL + String.Concat(" and ", _filterItens);
                else if (string.IsNullOrEmpty(filterSQL) && !String.IsNullOrEmpty(_filterItens))
                    filterSQL += _filterItens;

                // The wait message is closed in the inner finally, so a failing query still
                // removes it; the exception then propagates to the caller.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    // Clearing the data sources before assigning makes the grid rebind to the new
                    // query result instead of keeping the old one.
                    bsItensPed.DataSource = null;
                    bsItensPed.DataSource = new FilterBLL().NativeQuery(_pesquisaItens.Instrucaosql.ToLower(), filterSQL.ToLower());
                    grdItensPed.DataSource = null;
                    grdItensPed.DataSource = bsItensPed;
                    grdItensPed.RefreshDataSource();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Items load only when the items tab becomes the visible selected page, so they are not
        /// queried while the cards tab is in use.
        /// </summary>
        private void tbcPainel_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabItens.PageVisible && tbcPainel.SelectedTabPage == tabItens)
                LoadDataItensPed();
        }

        private void btnAtualizarItens_Click(object sender, EventArgs e)
        {
            LoadDataItensPed();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            tbcPainel.SelectedTabPage = tabCartoes;
            lkpCartao.Focus();
        }

        private void grdListaCartoes_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The focused tile's card is re-read so the status check uses the current database value
        /// rather than the last reload.
        /// </summary>
        private void mniCartaoLiberar_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;
            // Only a grouped empty card can be released here: after confirmation its grouping
            // record is deleted, the principal card's grouping is recalculated and the card set to
            // LIVRE. If no grouping record is found the card is still set to LIVRE.
            if (cartao.Status == "AGRUPADO_VAZIO")
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja confirmar a operação 'Liberar Cartão' para o cartão " + cartao.Codigo + " ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    FoodsCartoesAgrupados cartaoAgrupado = new FoodsBLL().getCartaoAgrupadoPorHandleCartaoAgrupado(cartao.Handle);
                    if (cartaoAgrupado != null)
                    {
                        // The entity manager is cleared before the delete, as it is before the
                        // update in mniCartaoObservacao_Click.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction<FoodsCartoesAgrupados>(cartaoAgrupado.Handle);
                        new FoodsBLL().AtualizarAgrupamentoDoCartaoPrincipal(cartaoAgrupado.HandleCartaoPrincipal);
                    }
                    new FoodsBLL().AtualizarStatusCartao(cartao, "LIVRE");
                    CarregarCartoes();
                }
            }
            else if (cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
            {
                ControlMessage.ShowMessage($"Para liberar cartão com status igual { cartao.Status } utilize a operação 'Excluir Pedido'.");
            }
            else
            {
                ControlMessage.ShowMessage($"Operação não é permitida porque o cartão está com status igual { cartao.Status }");
            }
        }

        /// <summary>
        /// The order check runs without its own message, then the bill request is only accepted for
        /// OCUPADO or AGRUPADO_PRINCIPAL cards that have not already requested it.
        /// </summary>
        private void mniCartaoSolicitarConta_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;

            if (!validarManutencaoCartao(cartao, false))
                return;

            if (cartao.SolicitouConta)
            {
                ControlMessage.ShowMessage("O cartão " + cartao.Codigo + " já está com conta solicitada.");
            }
            else if (cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja confirmar a operação 'Solicitar Conta' para o cartão " + cartao.Codigo + " ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // The flag is saved and the panel reloaded before printing, so the tile turns
                    // red even if printing takes a while or fails.
                    new FoodsBLL().AtualizarSolicitouContaCartao(cartao, true);
                    CarregarCartoes();
                    // IMPRIMIR_EXTRATO_CONTA decides printing: Imprimir always prints to the
                    // user's statement printer, Perguntar asks first, and any other value prints
                    // nothing.
                    switch (_paramImprimirExtratoConta)
                    {
                        case ImprimirExtratoEnum.Imprimir:
                            new FoodsBLL().ImprimirExtratoPedidoTotal(cartao.GpeHandle, "Cartão", GlobalUsuario.getImpressoraExtratoUsuario(), false);
                            break;
                        case ImprimirExtratoEnum.Perguntar:
                            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtrato))
                                new FoodsBLL().ImprimirExtratoPedidoTotal(cartao.GpeHandle, "Cartão", GlobalUsuario.getImpressoraExtratoUsuario(), false);
                            break;
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage($"Operação não é permitida porque o cartão está com status igual { cartao.Status }");
            }
        }

        /// <summary>
        /// Only a card whose bill was requested can be reverted; confirming clears the flag and
        /// reloads.
        /// </summary>
        private void mniCartaoDesfazerSolicitarConta_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;

            if (cartao.SolicitouConta)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Deseja confirmar a operação 'Desfazer Solicitar Conta' para o cartão " + cartao.Codigo + " ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    new FoodsBLL().AtualizarSolicitouContaCartao(cartao, false);
                    CarregarCartoes();
                }
            }
            else
            {
                ControlMessage.ShowMessage($"Operação não é permitida porque o cartão não está com conta solicitada.");
            }
        }

        private void mniCartaoExtratoPedido_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;

            // Cards without an order (GpeHandle 0) print nothing and show no message.
            if (cartao.GpeHandle > 0) new FoodsBLL().ImprimirExtratoPedidoTotal(cartao.GpeHandle, "Cartão", GlobalUsuario.getImpressoraExtratoUsuario(), false);
        }

        /// <summary>
        /// For a card holding an order: if the order no longer loads the card is simply set to
        /// LIVRE; otherwise deletion must pass PedidosUtil.ValidarManutencaoPedido and a reason
        /// must be confirmed in the dialog.
        /// </summary>
        private void mniCartaoExcluirPedido_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;

            if (!validarManutencaoCartao(cartao, false))
                return;

            if (cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
            {
                GPedidos pedido = cartao.GpeHandle > 0 ? new PedidoBLL().LoadPedido(cartao.GpeHandle) : null;
                if (pedido == null)
                {
                    new FoodsBLL().AtualizarStatusCartao(cartao, "LIVRE");
                    CarregarCartoes();
                }
                else if (PedidosUtil.ValidarManutencaoPedido(pedido, OperationForm.Delete))
                {
                    using (FormFoodsPedidoMotivoExclusao form = new FormFoodsPedidoMotivoExclusao())
                    {
                        form.edtPedido.Text = pedido.Handle.ToString();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // The order is unlinked from the card before it is deleted, and the
                            // reason typed in the dialog is passed on to the deletion.
                            new FoodsBLL().DesvincularPedido(cartao.GpeHandle, GlobalUsuario.Usuario.Login);
                            new PedidoBLL().ExcluirPedido(cartao.GpeHandle, GlobalUsuario.Usuario.Login, true, true, form.lkpMotivo.Text);
                            CarregarCartoes();
                        }
                    }
                }
            }
            else
            {
                ControlMessage.ShowMessage($"Operação não é permitida porque o cartão está com status igual { cartao.Status }");
            }
        }

        /// <summary>
        /// Same status rules as deletion, but without the edit check or a reason dialog; the panel
        /// reloads only when PedidosUtil.CancelarPedido reports success.
        /// </summary>
        private void mniCartaoCancelarPedido_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;

            if (cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
            {
                GPedidos pedido = cartao.GpeHandle > 0 ? new PedidoBLL().LoadPedido(cartao.GpeHandle) : null;
                if (pedido == null)
                {
                    new FoodsBLL().AtualizarStatusCartao(cartao, "LIVRE");
                    CarregarCartoes();
                }
                else if (new PedidosUtil().CancelarPedido(pedido.Handle, ""))
                    CarregarCartoes();
            }
            else
            {
                ControlMessage.ShowMessage($"Operação não é permitida porque o cartão está com status igual { cartao.Status }");
            }
        }

        private void mniCartaoIncluirProduto_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;
            abrirTelaLancamentoProduto(cartao);
        }

        /// <summary>
        /// Edits the card's observation in a dialog; on OK the text and the audit user and time are
        /// written straight to the card record without reloading the panel.
        /// </summary>
        private void mniCartaoObservacao_Click(object sender, EventArgs e)
        {
            int handleCartao = Convert.ToInt32(this.lvListaCartoes.GetFocusedRowCellValue("handle"));
            FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(handleCartao);
            if (cartao == null)
                return;

            using (FormFoodsObservacaoCartaoMesa form = new FormFoodsObservacaoCartaoMesa())
            {
                form._modeloLancamento = "Cartão";
                form.lkpCartaoMesa.Text = cartao.Codigo;
                form.edtObservacao.EditValue = cartao.Observacao;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    cartao.Observacao = form.edtObservacao.Text;
                    cartao.AUsuario = GlobalUsuario.Usuario.Login;
                    cartao.ADataHora = DateTimeUtil.GetDataHoraAtual();
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(cartao, cartao.Handle);
                }
            }
        }

        /// <summary>
        /// Applies the search box to the tile grid when it loses focus. Text of at least 11
        /// characters is looked up as a CPF/CNPJ and replaced by the comma-joined list of matching
        /// card codes; shorter text, for example "12", is used as the find filter as typed.
        /// </summary>
        private void textEdit1_Leave(object sender, EventArgs e)
        {
            String pesquisa = "";
            if (textEdit1.Text.Length >= 11)
            {
                List<String> cartoesPorCpf = new FoodsBLL().BuscaCartaoCpf(this.textEdit1.Text);
                pesquisa = cartoesPorCpf.TransformarLista(',');
                if (cartoesPorCpf.Count > 0)
                {
                    using (FormMessageValidacao form = new FormMessageValidacao())
                    {
                        form.CorMensagem = CorMensagemValidacaoCartaoEnum.Aviso;
                        form.Mensagem = $"Foram encontrados os seguintes cartões com a consulta realizada: " + pesquisa + "!";
                        // On No the box is cleared; on any other answer the box keeps the document
                        // number, and execution falls through to the end, where the same joined
                        // codes become the filter.
                        if (form.ShowDialog() == DialogResult.No)
                        {
                            this.textEdit1.Text = "";
                            this.lvListaCartoes.FindFilterText = pesquisa;
                            this.lvListaCartoes.FocusedRowHandle = 0;
                            lkpCartao.Focus();
                            return;
                        }
                    }

                }
                else
                {
                    // With no card for the document the box is cleared and the filter is set from
                    // that empty result.
                    ControlMessage.ShowMessageInformation($"Nenhum cartão encontrado com o CPF/CNPJ.");
                    this.textEdit1.Text = "";
                    this.lvListaCartoes.FindFilterText = pesquisa;
                    this.lvListaCartoes.FocusedRowHandle = 0;
                    lkpCartao.Focus();
                    return;
                }
            }
            else
                pesquisa = this.textEdit1.Text;

            // The first filtered tile is focused and the cursor goes back to the code box for the
            // next entry.
            this.lvListaCartoes.FindFilterText = pesquisa;
            this.lvListaCartoes.FocusedRowHandle = 0;
            lkpCartao.Focus();
        }

        #region Componentes

        private System.ComponentModel.IContainer components = null;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private System.Windows.Forms.BindingSource bsListaCartoes;
        private DevExpress.XtraGrid.GridControl grdListaCartoes;
        /// <summary>
        /// Tile view whose field names match PainelCartao properties; the paint and click handlers
        /// read rows through it by those names.
        /// </summary>
        private DevExpress.XtraGrid.Views.Layout.LayoutView lvListaCartoes;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnIteHandle;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnIteDescricao;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnIteCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn3;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn4;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnIteHandle;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnIteDescricao;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnIteCodigo;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.SimpleButton btnIncluirProduto;
        /// <summary>
        /// Code entry box; CarregarCartoes and most handlers send focus back here so codes can be
        /// typed one after another.
        /// </summary>
        protected DevExpress.XtraEditors.ComboBoxEdit lkpCartao;
        public DevExpress.XtraEditors.SimpleButton btnAbrirLancamento;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarCartoes;
        private System.Windows.Forms.ContextMenuStrip cmsOpcoesCartao;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoLiberar;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoSolicitarConta;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoDesfazerSolicitarConta;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoExtratoPedido;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoExcluirPedido;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoCancelarPedido;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoIncluirProduto;
        private System.Windows.Forms.ToolStripMenuItem mniCartaoObservacao;
        private DevExpress.XtraTab.XtraTabControl tbcPainel;
        private DevExpress.XtraTab.XtraTabPage tabCartoes;
        private DevExpress.XtraTab.XtraTabPage tabItens;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarItens;
        public DevExpress.XtraEditors.SimpleButton btnVoltar;
        public DevExpress.XtraGrid.GridControl grdItensPed;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensPed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCartao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGipHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricaoExcecoes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotalPago;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIHora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVenNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemImpresso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCancelado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancUsu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancHora;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancMotivo;
        private System.Windows.Forms.BindingSource bsItensPed;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        /// <summary>
        /// Search box handled by textEdit1_Leave; CarregarCartoes leaves focus here while it is
        /// being used.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl lblPesquisar;

        /// <summary>
        /// Detaches this instance from the shared static timer so it stops reloading a disposed
        /// form, then disposes the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _myTimer.Tick -= TimerEventProcessor;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers used above: code box Enter and validation,
        /// search box leave, tile paint and click, tab change, and the form's Shown and KeyDown
        /// with KeyPreview on. The context menu is attached to the tile grid, so every menu action
        /// works on the focused tile.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnIncluirProduto = new DevExpress.XtraEditors.SimpleButton();
            this.lkpCartao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAbrirLancamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtualizarCartoes = new DevExpress.XtraEditors.SimpleButton();
            this.tbcPainel = new DevExpress.XtraTab.XtraTabControl();
            this.tabCartoes = new DevExpress.XtraTab.XtraTabPage();
            this.grdListaCartoes = new DevExpress.XtraGrid.GridControl();
            this.cmsOpcoesCartao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniCartaoLiberar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoSolicitarConta = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoDesfazerSolicitarConta = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniCartaoExtratoPedido = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoExcluirPedido = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoCancelarPedido = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoIncluirProduto = new System.Windows.Forms.ToolStripMenuItem();
            this.mniCartaoObservacao = new System.Windows.Forms.ToolStripMenuItem();
            this.bsListaCartoes = new System.Windows.Forms.BindingSource(this.components);
            this.lvListaCartoes = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnIteHandle = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumnIteHandle = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnIteDescricao = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumnIteDescricao = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnIteCodigo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField_layoutViewColumnIteCodigo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn4 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblPesquisar = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.tabItens = new DevExpress.XtraTab.XtraTabPage();
            this.grdItensPed = new DevExpress.XtraGrid.GridControl();
            this.grdvwItensPed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCartao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGipHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricaoExcecoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVenNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemImpresso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAtualizarItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoltar = new DevExpress.XtraEditors.SimpleButton();
            this.bsItensPed = new System.Windows.Forms.BindingSource(this.components);
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPainel)).BeginInit();
            this.tbcPainel.SuspendLayout();
            this.tabCartoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaCartoes)).BeginInit();
            this.cmsOpcoesCartao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaCartoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvListaCartoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.tabItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            repositoryItemMemoEdit1.LinesCount = 2;
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.panel1);
            this.tablePanel1.Controls.Add(this.tbcPainel);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 63F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(872, 518);
            this.tablePanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.tablePanel1.SetColumn(this.panel1, 0);
            this.panel1.Controls.Add(this.btnIncluirProduto);
            this.panel1.Controls.Add(this.lkpCartao);
            this.panel1.Controls.Add(this.btnAbrirLancamento);
            this.panel1.Controls.Add(this.btnAtualizarCartoes);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.tablePanel1.SetRow(this.panel1, 0);
            this.panel1.Size = new System.Drawing.Size(866, 57);
            this.panel1.TabIndex = 0;
            // 
            // btnIncluirProduto
            // 
            this.btnIncluirProduto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirProduto.Location = new System.Drawing.Point(363, 6);
            this.btnIncluirProduto.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirProduto.Name = "btnIncluirProduto";
            this.btnIncluirProduto.Size = new System.Drawing.Size(129, 45);
            this.btnIncluirProduto.TabIndex = 3;
            this.btnIncluirProduto.Tag = "-1";
            this.btnIncluirProduto.Text = "F6 - Incluir Produto";
            this.btnIncluirProduto.ToolTip = "Lançamento rápido de produto";
            this.btnIncluirProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirProduto.Click += new System.EventHandler(this.btnIncluirProduto_Click);
            // 
            // lkpCartao
            // 
            this.lkpCartao.EditValue = "";
            this.lkpCartao.Location = new System.Drawing.Point(7, 15);
            this.lkpCartao.Name = "lkpCartao";
            this.lkpCartao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpCartao.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lkpCartao.Properties.Appearance.Options.UseFont = true;
            this.lkpCartao.Properties.Appearance.Options.UseForeColor = true;
            this.lkpCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCartao.Properties.MaxLength = 60;
            this.lkpCartao.Size = new System.Drawing.Size(66, 26);
            this.lkpCartao.TabIndex = 0;
            this.lkpCartao.ToolTip = "Busca o cartão pelo código";
            this.lkpCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpCartao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lkpCartao_KeyDown);
            this.lkpCartao.Validated += new System.EventHandler(this.lkpCartao_Validated);
            // 
            // btnAbrirLancamento
            // 
            this.btnAbrirLancamento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAbrirLancamento.Location = new System.Drawing.Point(83, 6);
            this.btnAbrirLancamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbrirLancamento.Name = "btnAbrirLancamento";
            this.btnAbrirLancamento.Size = new System.Drawing.Size(129, 45);
            this.btnAbrirLancamento.TabIndex = 1;
            this.btnAbrirLancamento.Tag = "-1";
            this.btnAbrirLancamento.Text = "F3 - Abrir Lançamento";
            this.btnAbrirLancamento.ToolTip = "Abrir tela de lançamento";
            this.btnAbrirLancamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAbrirLancamento.Click += new System.EventHandler(this.btnAbrirLancamento_Click);
            // 
            // btnAtualizarCartoes
            // 
            this.btnAtualizarCartoes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtualizarCartoes.Location = new System.Drawing.Point(223, 6);
            this.btnAtualizarCartoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarCartoes.Name = "btnAtualizarCartoes";
            this.btnAtualizarCartoes.Size = new System.Drawing.Size(129, 45);
            this.btnAtualizarCartoes.TabIndex = 2;
            this.btnAtualizarCartoes.Tag = "-1";
            this.btnAtualizarCartoes.Text = "F5 - Atualizar Cartões";
            this.btnAtualizarCartoes.ToolTip = "Exibir os cartões em uso";
            this.btnAtualizarCartoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizarCartoes.Click += new System.EventHandler(this.btnAtualizarCartoes_Click);
            // 
            // tbcPainel
            // 
            this.tablePanel1.SetColumn(this.tbcPainel, 0);
            this.tbcPainel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPainel.Location = new System.Drawing.Point(3, 66);
            this.tbcPainel.Name = "tbcPainel";
            this.tablePanel1.SetRow(this.tbcPainel, 1);
            this.tbcPainel.SelectedTabPage = this.tabCartoes;
            this.tbcPainel.Size = new System.Drawing.Size(866, 449);
            this.tbcPainel.TabIndex = 1;
            this.tbcPainel.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCartoes,
            this.tabItens});
            this.tbcPainel.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcPainel_SelectedPageChanged);
            // 
            // tabCartoes
            // 
            this.tabCartoes.Controls.Add(this.grdListaCartoes);
            this.tabCartoes.Controls.Add(this.panelControl2);
            this.tabCartoes.Name = "tabCartoes";
            this.tabCartoes.Size = new System.Drawing.Size(864, 424);
            this.tabCartoes.Text = "&1. Cartões";
            // 
            // grdListaCartoes
            // 
            this.grdListaCartoes.ContextMenuStrip = this.cmsOpcoesCartao;
            this.grdListaCartoes.DataSource = this.bsListaCartoes;
            this.grdListaCartoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListaCartoes.Location = new System.Drawing.Point(0, 41);
            this.grdListaCartoes.MainView = this.lvListaCartoes;
            this.grdListaCartoes.Name = "grdListaCartoes";
            this.grdListaCartoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2,
            repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit3});
            this.grdListaCartoes.Size = new System.Drawing.Size(864, 383);
            this.grdListaCartoes.TabIndex = 1;
            this.grdListaCartoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lvListaCartoes});
            this.grdListaCartoes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdListaCartoes_MouseUp);
            // 
            // cmsOpcoesCartao
            // 
            this.cmsOpcoesCartao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniCartaoLiberar,
            this.mniCartaoSolicitarConta,
            this.mniCartaoDesfazerSolicitarConta,
            this.toolStripMenuItem1,
            this.mniCartaoExtratoPedido,
            this.mniCartaoExcluirPedido,
            this.mniCartaoCancelarPedido,
            this.mniCartaoIncluirProduto,
            this.mniCartaoObservacao});
            this.cmsOpcoesCartao.Name = "cmsGridItens1";
            this.cmsOpcoesCartao.Size = new System.Drawing.Size(199, 186);
            // 
            // mniCartaoLiberar
            // 
            this.mniCartaoLiberar.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_livre;
            this.mniCartaoLiberar.Name = "mniCartaoLiberar";
            this.mniCartaoLiberar.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoLiberar.Text = "Liberar Cartão";
            this.mniCartaoLiberar.Click += new System.EventHandler(this.mniCartaoLiberar_Click);
            // 
            // mniCartaoSolicitarConta
            // 
            this.mniCartaoSolicitarConta.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_conta;
            this.mniCartaoSolicitarConta.Name = "mniCartaoSolicitarConta";
            this.mniCartaoSolicitarConta.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoSolicitarConta.Text = "Solicitar Conta";
            this.mniCartaoSolicitarConta.Click += new System.EventHandler(this.mniCartaoSolicitarConta_Click);
            // 
            // mniCartaoDesfazerSolicitarConta
            // 
            this.mniCartaoDesfazerSolicitarConta.Image = global::Zalneren.Forms.Properties.Resources.box_mesa_ocupada;
            this.mniCartaoDesfazerSolicitarConta.Name = "mniCartaoDesfazerSolicitarConta";
            this.mniCartaoDesfazerSolicitarConta.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoDesfazerSolicitarConta.Text = "Desfazer Solicitar Conta";
            this.mniCartaoDesfazerSolicitarConta.Click += new System.EventHandler(this.mniCartaoDesfazerSolicitarConta_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(195, 6);
            // 
            // mniCartaoExtratoPedido
            // 
            this.mniCartaoExtratoPedido.Name = "mniCartaoExtratoPedido";
            this.mniCartaoExtratoPedido.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoExtratoPedido.Text = "Extrato Pedido";
            this.mniCartaoExtratoPedido.Click += new System.EventHandler(this.mniCartaoExtratoPedido_Click);
            // 
            // mniCartaoExcluirPedido
            // 
            this.mniCartaoExcluirPedido.Name = "mniCartaoExcluirPedido";
            this.mniCartaoExcluirPedido.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoExcluirPedido.Text = "Excluir Pedido";
            this.mniCartaoExcluirPedido.Click += new System.EventHandler(this.mniCartaoExcluirPedido_Click);
            // 
            // mniCartaoCancelarPedido
            // 
            this.mniCartaoCancelarPedido.Name = "mniCartaoCancelarPedido";
            this.mniCartaoCancelarPedido.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoCancelarPedido.Text = "Cancelar Pedido";
            this.mniCartaoCancelarPedido.Click += new System.EventHandler(this.mniCartaoCancelarPedido_Click);
            // 
            // mniCartaoIncluirProduto
            // 
            this.mniCartaoIncluirProduto.Name = "mniCartaoIncluirProduto";
            this.mniCartaoIncluirProduto.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoIncluirProduto.Text = "Incluir Produto";
            this.mniCartaoIncluirProduto.Click += new System.EventHandler(this.mniCartaoIncluirProduto_Click);
            // 
            // mniCartaoObservacao
            // 
            this.mniCartaoObservacao.Name = "mniCartaoObservacao";
            this.mniCartaoObservacao.Size = new System.Drawing.Size(198, 22);
            this.mniCartaoObservacao.Text = "Observação Cartão";
            this.mniCartaoObservacao.Click += new System.EventHandler(this.mniCartaoObservacao_Click);
            // 
            // lvListaCartoes
            // 
            this.lvListaCartoes.Appearance.SelectedCardCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lvListaCartoes.Appearance.SelectedCardCaption.Options.UseBackColor = true;
            this.lvListaCartoes.CardCaptionFormat = "{1}";
            this.lvListaCartoes.CardMinSize = new System.Drawing.Size(48, 82);
            this.lvListaCartoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnIteHandle,
            this.layoutViewColumnIteDescricao,
            this.layoutViewColumnIteCodigo,
            this.layoutViewColumn1,
            this.layoutViewColumn2,
            this.layoutViewColumn3,
            this.layoutViewColumn4,
            this.layoutViewColumn5});
            this.lvListaCartoes.GridControl = this.grdListaCartoes;
            this.lvListaCartoes.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumnIteHandle,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_layoutViewColumn4});
            this.lvListaCartoes.Name = "lvListaCartoes";
            this.lvListaCartoes.OptionsBehavior.AutoFocusNewCard = true;
            this.lvListaCartoes.OptionsBehavior.Editable = false;
            this.lvListaCartoes.OptionsBehavior.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.lvListaCartoes.OptionsCustomization.AllowFilter = false;
            this.lvListaCartoes.OptionsCustomization.AllowSort = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupCardCaptions = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupCardIndents = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupCards = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupFields = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupHiddenItems = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupLayout = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupLayoutTreeView = false;
            this.lvListaCartoes.OptionsCustomization.ShowGroupView = false;
            this.lvListaCartoes.OptionsCustomization.ShowResetShrinkButtons = false;
            this.lvListaCartoes.OptionsCustomization.ShowSaveLoadLayoutButtons = false;
            this.lvListaCartoes.OptionsItemText.TextToControlDistance = 0;
            this.lvListaCartoes.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.lvListaCartoes.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lvListaCartoes.OptionsView.PartialCardsSimpleScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.lvListaCartoes.OptionsView.ShowCardCaption = false;
            this.lvListaCartoes.OptionsView.ShowCardExpandButton = false;
            this.lvListaCartoes.OptionsView.ShowHeaderPanel = false;
            this.lvListaCartoes.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.lvListaCartoes.TemplateCard = this.layoutViewCard1;
            this.lvListaCartoes.CustomDrawCardBackground += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardBackgroundEventHandler(this.lvListaCartoes_CustomDrawCardBackground);
            this.lvListaCartoes.FieldValueClick += new DevExpress.XtraGrid.Views.Layout.Events.FieldValueClickEventHandler(this.lvListaCartoes_FieldValueClick);
            // 
            // layoutViewColumnIteHandle
            // 
            this.layoutViewColumnIteHandle.Caption = "Controle";
            this.layoutViewColumnIteHandle.FieldName = "Handle";
            this.layoutViewColumnIteHandle.LayoutViewField = this.layoutViewField_layoutViewColumnIteHandle;
            this.layoutViewColumnIteHandle.Name = "layoutViewColumnIteHandle";
            this.layoutViewColumnIteHandle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnIteHandle.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnIteHandle.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumnIteHandle
            // 
            this.layoutViewField_layoutViewColumnIteHandle.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumnIteHandle.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumnIteHandle.Name = "layoutViewField_layoutViewColumnIteHandle";
            this.layoutViewField_layoutViewColumnIteHandle.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumnIteHandle.Size = new System.Drawing.Size(132, 82);
            this.layoutViewField_layoutViewColumnIteHandle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumnIteDescricao
            // 
            this.layoutViewColumnIteDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutViewColumnIteDescricao.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.layoutViewColumnIteDescricao.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnIteDescricao.AppearanceCell.Options.UseForeColor = true;
            this.layoutViewColumnIteDescricao.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnIteDescricao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumnIteDescricao.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnIteDescricao.AppearanceHeader.Options.UseTextOptions = true;
            this.layoutViewColumnIteDescricao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumnIteDescricao.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnIteDescricao.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutViewColumnIteDescricao.Caption = "Código";
            this.layoutViewColumnIteDescricao.ColumnEdit = repositoryItemMemoEdit1;
            this.layoutViewColumnIteDescricao.FieldName = "codigo";
            this.layoutViewColumnIteDescricao.LayoutViewField = this.layoutViewField_layoutViewColumnIteDescricao;
            this.layoutViewColumnIteDescricao.Name = "layoutViewColumnIteDescricao";
            this.layoutViewColumnIteDescricao.OptionsColumn.AllowIncrementalSearch = false;
            this.layoutViewColumnIteDescricao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnIteDescricao.OptionsColumn.ShowCaption = false;
            this.layoutViewColumnIteDescricao.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumnIteDescricao.OptionsFilter.AllowFilter = false;
            this.layoutViewColumnIteDescricao.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnIteDescricao.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // layoutViewField_layoutViewColumnIteDescricao
            // 
            this.layoutViewField_layoutViewColumnIteDescricao.EditorPreferredWidth = 132;
            this.layoutViewField_layoutViewColumnIteDescricao.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumnIteDescricao.Name = "layoutViewField_layoutViewColumnIteDescricao";
            this.layoutViewField_layoutViewColumnIteDescricao.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumnIteDescricao.Size = new System.Drawing.Size(132, 29);
            this.layoutViewField_layoutViewColumnIteDescricao.StartNewLine = true;
            this.layoutViewField_layoutViewColumnIteDescricao.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumnIteDescricao.TextVisible = false;
            // 
            // layoutViewColumnIteCodigo
            // 
            this.layoutViewColumnIteCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnIteCodigo.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnIteCodigo.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnIteCodigo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumnIteCodigo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnIteCodigo.AppearanceHeader.Options.UseTextOptions = true;
            this.layoutViewColumnIteCodigo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumnIteCodigo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewColumnIteCodigo.Caption = "Descricao";
            this.layoutViewColumnIteCodigo.ColumnEdit = this.repositoryItemMemoEdit3;
            this.layoutViewColumnIteCodigo.FieldName = "nomeMesa";
            this.layoutViewColumnIteCodigo.LayoutViewField = this.layoutViewField_layoutViewColumnIteCodigo;
            this.layoutViewColumnIteCodigo.Name = "layoutViewColumnIteCodigo";
            this.layoutViewColumnIteCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewColumnIteCodigo.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.LinesCount = 2;
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // layoutViewField_layoutViewColumnIteCodigo
            // 
            this.layoutViewField_layoutViewColumnIteCodigo.EditorPreferredWidth = 132;
            this.layoutViewField_layoutViewColumnIteCodigo.Location = new System.Drawing.Point(0, 29);
            this.layoutViewField_layoutViewColumnIteCodigo.Name = "layoutViewField_layoutViewColumnIteCodigo";
            this.layoutViewField_layoutViewColumnIteCodigo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumnIteCodigo.Size = new System.Drawing.Size(132, 29);
            this.layoutViewField_layoutViewColumnIteCodigo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumnIteCodigo.TextVisible = false;
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "handlePedido";
            this.layoutViewColumn1.FieldName = "handlePedido";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewColumn1.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumn1.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(132, 82);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.Caption = "solicitouConta";
            this.layoutViewColumn2.FieldName = "solicitouConta";
            this.layoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            this.layoutViewColumn2.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumn2.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(132, 82);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(56, 20);
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.Caption = "quantidadePessoas";
            this.layoutViewColumn3.FieldName = "quantidadePessoas";
            this.layoutViewColumn3.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            this.layoutViewColumn3.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumn3.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(132, 82);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(71, 20);
            // 
            // layoutViewColumn4
            // 
            this.layoutViewColumn4.Caption = "inativo";
            this.layoutViewColumn4.FieldName = "inativo";
            this.layoutViewColumn4.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumn4.Name = "layoutViewColumn4";
            this.layoutViewColumn4.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumn4.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(132, 82);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(97, 20);
            // 
            // layoutViewColumn5
            // 
            this.layoutViewColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewColumn5.Caption = "status";
            this.layoutViewColumn5.FieldName = "status";
            this.layoutViewColumn5.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumn5.Name = "layoutViewColumn5";
            this.layoutViewColumn5.OptionsColumn.AllowEdit = false;
            this.layoutViewColumn5.OptionsColumn.ShowCaption = false;
            this.layoutViewColumn5.OptionsFilter.AllowAutoFilter = false;
            this.layoutViewColumn5.OptionsFilter.AllowFilter = false;
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 128;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(0, 58);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(132, 24);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn5.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumnIteDescricao,
            this.layoutViewField_layoutViewColumnIteCodigo,
            this.layoutViewField_layoutViewColumn5});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblPesquisar);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(864, 41);
            this.panelControl2.TabIndex = 0;
            // 
            // lblPesquisar
            // 
            this.lblPesquisar.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesquisar.Appearance.Options.UseFont = true;
            this.lblPesquisar.Location = new System.Drawing.Point(6, 12);
            this.lblPesquisar.Name = "lblPesquisar";
            this.lblPesquisar.Size = new System.Drawing.Size(73, 19);
            this.lblPesquisar.TabIndex = 0;
            this.lblPesquisar.Text = "Pesquisar:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(85, 9);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(105, 26);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.Leave += new System.EventHandler(this.textEdit1_Leave);
            // 
            // tabItens
            // 
            this.tabItens.Controls.Add(this.grdItensPed);
            this.tabItens.Controls.Add(this.panelControl1);
            this.tabItens.Name = "tabItens";
            this.tabItens.Size = new System.Drawing.Size(864, 424);
            this.tabItens.Text = "&2. Produtos Lançados";
            // 
            // grdItensPed
            // 
            this.grdItensPed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensPed.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensPed.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItensPed.Location = new System.Drawing.Point(0, 38);
            this.grdItensPed.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItensPed.MainView = this.grdvwItensPed;
            this.grdItensPed.Name = "grdItensPed";
            this.grdItensPed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDescricao});
            this.grdItensPed.Size = new System.Drawing.Size(864, 386);
            this.grdItensPed.TabIndex = 10006;
            this.grdItensPed.TabStop = false;
            this.grdItensPed.UseEmbeddedNavigator = true;
            this.grdItensPed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItensPed});
            // 
            // grdvwItensPed
            // 
            this.grdvwItensPed.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensPed.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItensPed.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItensPed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwItensPed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCartao,
            this.gridColumnGipHandle,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricaoExcecoes,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemTotalPago,
            this.gridColumnIUsu,
            this.gridColumnIData,
            this.gridColumnIHora,
            this.gridColumnVenNome,
            this.gridColumnItemImpresso,
            this.gridColumnItemCancelado,
            this.gridColumnCancUsu,
            this.gridColumnCancData,
            this.gridColumnCancHora,
            this.gridColumnCancMotivo});
            this.grdvwItensPed.GridControl = this.grdItensPed;
            this.grdvwItensPed.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItensPed.Name = "grdvwItensPed";
            this.grdvwItensPed.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItensPed.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItensPed.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwItensPed.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItensPed.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItensPed.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItensPed.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwItensPed.OptionsView.RowAutoHeight = true;
            this.grdvwItensPed.OptionsView.ShowFooter = true;
            this.grdvwItensPed.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnCartao
            // 
            this.gridColumnCartao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCartao.AppearanceCell.Options.UseFont = true;
            this.gridColumnCartao.Caption = "Cartão";
            this.gridColumnCartao.FieldName = "gpe_cartao_handle";
            this.gridColumnCartao.Name = "gridColumnCartao";
            this.gridColumnCartao.OptionsColumn.AllowEdit = false;
            this.gridColumnCartao.Visible = true;
            this.gridColumnCartao.VisibleIndex = 0;
            this.gridColumnCartao.Width = 40;
            // 
            // gridColumnGipHandle
            // 
            this.gridColumnGipHandle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnGipHandle.AppearanceCell.Options.UseFont = true;
            this.gridColumnGipHandle.Caption = "Controle";
            this.gridColumnGipHandle.FieldName = "gip_handle";
            this.gridColumnGipHandle.Name = "gridColumnGipHandle";
            this.gridColumnGipHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnGipHandle.Visible = true;
            this.gridColumnGipHandle.VisibleIndex = 1;
            this.gridColumnGipHandle.Width = 55;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "ite_codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 2;
            this.gridColumnItemCodigo.Width = 50;
            // 
            // gridColumnItemDescricaoExcecoes
            // 
            this.gridColumnItemDescricaoExcecoes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDescricaoExcecoes.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricaoExcecoes.Caption = "Descrição";
            this.gridColumnItemDescricaoExcecoes.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricaoExcecoes.FieldName = "ite_descricao_excecoes";
            this.gridColumnItemDescricaoExcecoes.Name = "gridColumnItemDescricaoExcecoes";
            this.gridColumnItemDescricaoExcecoes.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricaoExcecoes.Visible = true;
            this.gridColumnItemDescricaoExcecoes.VisibleIndex = 3;
            this.gridColumnItemDescricaoExcecoes.Width = 61;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "gip_quantidade";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_quantidade", "{0:N03}")});
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 4;
            this.gridColumnItemQuant.Width = 42;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "gip_valor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 5;
            this.gridColumnItemValor.Width = 66;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "gip_desconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_desconto", "{0:N02}")});
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 6;
            this.gridColumnItemDesconto.Width = 56;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "gip_acrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_acrescimo", "{0:N02}")});
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 7;
            this.gridColumnItemAcrescimo.Width = 58;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = "Total";
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "gip_total";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_total", "{0:N02}")});
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 8;
            this.gridColumnItemTotal.Width = 39;
            // 
            // gridColumnItemTotalPago
            // 
            this.gridColumnItemTotalPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalPago.Caption = "Total Pago";
            this.gridColumnItemTotalPago.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.FieldName = "gip_total_pago";
            this.gridColumnItemTotalPago.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.Name = "gridColumnItemTotalPago";
            this.gridColumnItemTotalPago.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalPago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "gip_total_pago", "{0:N02}")});
            this.gridColumnItemTotalPago.Visible = true;
            this.gridColumnItemTotalPago.VisibleIndex = 9;
            this.gridColumnItemTotalPago.Width = 60;
            // 
            // gridColumnIUsu
            // 
            this.gridColumnIUsu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnIUsu.AppearanceCell.Options.UseFont = true;
            this.gridColumnIUsu.Caption = "Usu Inclusão";
            this.gridColumnIUsu.FieldName = "gip_i_usu";
            this.gridColumnIUsu.Name = "gridColumnIUsu";
            this.gridColumnIUsu.OptionsColumn.AllowEdit = false;
            this.gridColumnIUsu.Visible = true;
            this.gridColumnIUsu.VisibleIndex = 10;
            this.gridColumnIUsu.Width = 69;
            // 
            // gridColumnIData
            // 
            this.gridColumnIData.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnIData.AppearanceCell.Options.UseFont = true;
            this.gridColumnIData.Caption = "Dt Inclusão";
            this.gridColumnIData.FieldName = "gip_i_data";
            this.gridColumnIData.Name = "gridColumnIData";
            this.gridColumnIData.OptionsColumn.AllowEdit = false;
            this.gridColumnIData.Visible = true;
            this.gridColumnIData.VisibleIndex = 11;
            this.gridColumnIData.Width = 57;
            // 
            // gridColumnIHora
            // 
            this.gridColumnIHora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnIHora.AppearanceCell.Options.UseFont = true;
            this.gridColumnIHora.Caption = "Hr Inclusão";
            this.gridColumnIHora.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumnIHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnIHora.FieldName = "gip_i_hora";
            this.gridColumnIHora.Name = "gridColumnIHora";
            this.gridColumnIHora.OptionsColumn.AllowEdit = false;
            this.gridColumnIHora.Visible = true;
            this.gridColumnIHora.VisibleIndex = 12;
            this.gridColumnIHora.Width = 51;
            // 
            // gridColumnVenNome
            // 
            this.gridColumnVenNome.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnVenNome.AppearanceCell.Options.UseFont = true;
            this.gridColumnVenNome.Caption = "Vendedor";
            this.gridColumnVenNome.FieldName = "ven_nome";
            this.gridColumnVenNome.Name = "gridColumnVenNome";
            this.gridColumnVenNome.OptionsColumn.AllowEdit = false;
            this.gridColumnVenNome.Visible = true;
            this.gridColumnVenNome.VisibleIndex = 13;
            // 
            // gridColumnItemImpresso
            // 
            this.gridColumnItemImpresso.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemImpresso.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemImpresso.Caption = "Impresso";
            this.gridColumnItemImpresso.FieldName = "gip_impresso";
            this.gridColumnItemImpresso.Name = "gridColumnItemImpresso";
            this.gridColumnItemImpresso.OptionsColumn.AllowEdit = false;
            this.gridColumnItemImpresso.Visible = true;
            this.gridColumnItemImpresso.VisibleIndex = 14;
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.Caption = "Cancelado";
            this.gridColumnItemCancelado.FieldName = "gip_cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCancelado.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelado.Visible = true;
            this.gridColumnItemCancelado.VisibleIndex = 15;
            // 
            // gridColumnCancUsu
            // 
            this.gridColumnCancUsu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancUsu.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancUsu.Caption = "Usu Cancelamento";
            this.gridColumnCancUsu.FieldName = "gip_canc_usuario";
            this.gridColumnCancUsu.Name = "gridColumnCancUsu";
            this.gridColumnCancUsu.OptionsColumn.AllowEdit = false;
            this.gridColumnCancUsu.Visible = true;
            this.gridColumnCancUsu.VisibleIndex = 16;
            // 
            // gridColumnCancData
            // 
            this.gridColumnCancData.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancData.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancData.Caption = "Dt Cancelamento";
            this.gridColumnCancData.FieldName = "gip_canc_data";
            this.gridColumnCancData.Name = "gridColumnCancData";
            this.gridColumnCancData.OptionsColumn.AllowEdit = false;
            this.gridColumnCancData.Visible = true;
            this.gridColumnCancData.VisibleIndex = 17;
            // 
            // gridColumnCancHora
            // 
            this.gridColumnCancHora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancHora.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancHora.Caption = "Hr Cancelamento";
            this.gridColumnCancHora.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumnCancHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnCancHora.FieldName = "gip_canc_hora";
            this.gridColumnCancHora.Name = "gridColumnCancHora";
            this.gridColumnCancHora.OptionsColumn.AllowEdit = false;
            this.gridColumnCancHora.Visible = true;
            this.gridColumnCancHora.VisibleIndex = 18;
            // 
            // gridColumnCancMotivo
            // 
            this.gridColumnCancMotivo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnCancMotivo.AppearanceCell.Options.UseFont = true;
            this.gridColumnCancMotivo.Caption = "Motivo Cancelamento";
            this.gridColumnCancMotivo.FieldName = "gip_canc_motivo";
            this.gridColumnCancMotivo.Name = "gridColumnCancMotivo";
            this.gridColumnCancMotivo.OptionsColumn.AllowEdit = false;
            this.gridColumnCancMotivo.Visible = true;
            this.gridColumnCancMotivo.VisibleIndex = 19;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAtualizarItens);
            this.panelControl1.Controls.Add(this.btnVoltar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(864, 38);
            this.panelControl1.TabIndex = 0;
            // 
            // btnAtualizarItens
            // 
            this.btnAtualizarItens.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarItens.Appearance.Options.UseFont = true;
            this.btnAtualizarItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtualizarItens.Location = new System.Drawing.Point(92, 2);
            this.btnAtualizarItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarItens.Name = "btnAtualizarItens";
            this.btnAtualizarItens.Size = new System.Drawing.Size(127, 34);
            this.btnAtualizarItens.TabIndex = 4;
            this.btnAtualizarItens.Tag = "-1";
            this.btnAtualizarItens.Text = "F5 - Atualizar Produtos";
            this.btnAtualizarItens.ToolTip = "Atualizar a listagem dos produtos lançados";
            this.btnAtualizarItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizarItens.Click += new System.EventHandler(this.btnAtualizarItens_Click);
            // 
            // btnVoltar
            // 
            this.btnVoltar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltar.Appearance.Options.UseFont = true;
            this.btnVoltar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVoltar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoPrevious;
            this.btnVoltar.Location = new System.Drawing.Point(2, 2);
            this.btnVoltar.Margin = new System.Windows.Forms.Padding(0);
            this.btnVoltar.Name = "btnVoltar";
            this.btnVoltar.Size = new System.Drawing.Size(90, 34);
            this.btnVoltar.TabIndex = 3;
            this.btnVoltar.Tag = "-1";
            this.btnVoltar.Text = "F4 - Voltar";
            this.btnVoltar.ToolTip = "Voltar para o painel de cartões";
            this.btnVoltar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVoltar.Click += new System.EventHandler(this.btnVoltar_Click);
            // 
            // FormFoodsPainelCartoesDevExpress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 518);
            this.Controls.Add(this.tablePanel1);
            this.KeyPreview = true;
            this.Name = "FormFoodsPainelCartoesDevExpress";
            this.Text = "FormFoodsPainelCartoesDevExpress";
            this.Shown += new System.EventHandler(this.FormFoodsPainelCartoesDevExpress_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPainelCartoesDevExpress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPainel)).EndInit();
            this.tbcPainel.ResumeLayout(false);
            this.tabCartoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListaCartoes)).EndInit();
            this.cmsOpcoesCartao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsListaCartoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvListaCartoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.tabItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
