/*
 * Shows the cards in use as tiles on a scrolling panel, and lists their ordered items on a second
 * tab. criarObjetos clears the static _cartoesPainel list and refills it from FoodsBLL. It then
 * disposes the old tile controls and lays out new ones row by row, picking one of four builders
 * from solicitouConta and status, and refreshes the legend counts. The _podeAtualizarTela flag
 * gates every automatic rebuild: Activated sets it, while Deactivate and a running rebuild clear
 * it, so timer ticks and resizes do nothing while the form is inactive. Each context-menu action
 * reads the card handle from the clicked label's Tag, reloads the card from FoodsBLL, checks its
 * status, acts, and rebuilds the panel. Shown loads the saved grid layout, the number masks and
 * the menu permissions, and these must be in place before the F6 button is synchronised.
 */
using Zalneren.Entity.Helper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Helpers;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Auxiliares;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity.Enum;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPainelCartoes : XtraForm
    {
        /// <summary>
        /// Static, and overwritten by each constructor, so it always points to the most recently
        /// built instance; only its Name is read, as part of the grid-layout key.
        /// </summary>
        private static FormFoodsPainelCartoes _self;
        /// <summary>
        /// Shared by every instance of the form. Its Interval is only set when the refresh
        /// parameter is non-empty and not "0". Otherwise it keeps the WinForms default of 100 ms,
        /// or the value an earlier instance left, and the &gt;= 1000 check below then decides
        /// whether it starts.
        /// </summary>
        private static Timer _myTimer = new Timer();
        /// <summary>
        /// Refresh period in seconds, kept as the raw parameter text; empty or "0" means the
        /// constructor does not change the timer interval.
        /// </summary>
        private string _paramTempoAtualizacaoTela;
        /// <summary>
        /// Inactivity threshold in minutes; 0 turns off the inactive balloon image, because minDiff
        /// then stays 0 and 0 &gt; 0 is false.
        /// </summary>
        private int _paramTempoInatividade;
        /// <summary>
        /// Decides what happens after 'Solicitar Conta' succeeds: Automatico prints the statement,
        /// Perguntar asks first, and any other value prints nothing.
        /// </summary>
        private ImprimirExtratoEnum _paramImprimirExtratoConta;
        /// <summary>
        /// Rebuilt from scratch by every criarObjetos call. Each entry also holds the controls
        /// created for its tile, and atualizarQuantidadesLegenda counts from this list.
        /// </summary>
        private static List<PainelCartao> _cartoesPainel = new List<PainelCartao>();

        /// <summary>
        /// Key of the stored search whose SQL feeds the items grid.
        /// </summary>
        private string _chavePesquisaItens { get; set; }
        /// <summary>
        /// Extra SQL condition for the items query, assigned by BeforeLoadDataItensPed just before
        /// each load.
        /// </summary>
        private string _filterItens { get; set; }
        /// <summary>
        /// Screen handle looked up in Shown; until then it is 0. It scopes the permission query and
        /// is passed to the permissions editor.
        /// </summary>
        private int _handleTela { get; set; }

        /// <summary>
        /// Loaded lazily on the first items load and reused afterwards; it stays null if the lookup
        /// fails, so the next load retries it.
        /// </summary>
        private Zalneren.Entity.Pesquisa _pesquisaItens = null;
        /// <summary>
        /// Refresh gate read by the timer, Resize and the refresh button; criarObjetos clears it
        /// while it rebuilds and sets it again in its finally block.
        /// </summary>
        private bool _podeAtualizarTela = false;                

        /// <summary>
        /// Builds the designer controls, reads the parameters once, and starts the shared timer
        /// when a usable interval is configured.
        /// </summary>
        public FormFoodsPainelCartoes()
        {
            InitializeComponent();
            _self = this;
            _chavePesquisaItens = "PesFoodsPedidosItens";

            // Must run before the timer setup, which reads _paramTempoAtualizacaoTela; parameter
            // changes only take effect in a newly created form.
            carregarValoresParametros();

            // Seconds become milliseconds: "30" gives 30000. A non-numeric value makes
            // Convert.ToInt32 throw here, inside the constructor.
            if (!string.IsNullOrEmpty(this._paramTempoAtualizacaoTela) && this._paramTempoAtualizacaoTela != "0")
                _myTimer.Interval = Convert.ToInt32(this._paramTempoAtualizacaoTela) * 1000;

            // An interval below one second is not started, so the 100 ms default left by an empty
            // or "0" parameter never drives refreshes.
            if (_myTimer.Interval >= 1000)
            {
                // _myTimer is static and the handler is added in every constructor, so each new
                // instance adds another Tick subscription to the same timer. FormClosing stops the
                // timer and removes this instance's handler.
                _myTimer.Tick += new EventHandler(TimerEventProcessor);
                _myTimer.Start();
            }
        }

        #region Eventos

        /// <summary>
        /// Refreshes are allowed only while this form is the active window.
        /// </summary>
        private void FormFoodsPainelCartoes_Activated(object sender, EventArgs e)
        {
            _podeAtualizarTela = true;            
        }

        /// <summary>
        /// Once another window takes focus, timer ticks and resizes stop rebuilding the panel until
        /// the form is activated again.
        /// </summary>
        private void FormFoodsPainelCartoes_Deactivate(object sender, EventArgs e)
        {
            _podeAtualizarTela = false;            
        }

        /// <summary>
        /// Rebuilding on resize recomputes how many tiles fit per row for the new panel width; a
        /// resize while the form is inactive keeps the old layout.
        /// </summary>
        private void FormFoodsPainelCartoes_Resize(object sender, EventArgs e)
        {
            if (_podeAtualizarTela)
                criarObjetos();
        }        

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. F3 and
        /// F5 on the cards tab, and F4 and F5 on the items tab, act only on that tab, while F6
        /// works on either tab. Each shortcut also requires its button to be enabled.
        /// </summary>
        private void FormFoodsPainelCartoes_KeyDown(object sender, KeyEventArgs e)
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

            // Modifiers must be exactly Control plus Alt, so adding Shift does not match;
            // non-administrators get no response.
            if (e.Modifiers == (Keys.Control | Keys.Alt) && e.KeyCode == Keys.A)
            {
                if (GlobalUsuario.Usuario.Administrador)
                {
                    using (var frm = new FormRotPermissoesUsuarios())
                    {
                        // Only the card context-menu entries are offered for permission editing;
                        // separators are skipped by getListOpcoesMenu.
                        var butttons = getListOpcoesMenu(cmsOpcoesCartao);
                        frm.Buttons = butttons;
                        frm.handleTela = _handleTela;
                        // Screen model 0 is the same value setPermissoesUsuario filters on, so the
                        // entries saved here are the ones read back.
                        frm.modeloTela = 0;

                        // Only a notice is shown; the open menu keeps its current Enabled states,
                        // because setPermissoesUsuario runs only from Shown.
                        if (frm.ShowDialog() == DialogResult.OK)
                            ControlMessage.ShowMessage("ATENÇÃO" + "\n\n" + ResourceMessage.AposAlterarPermissoesTela);
                    }
                }
            }
        }

        /// <summary>
        /// Stopping the static timer halts automatic refreshes for every open instance, not only
        /// this one.
        /// </summary>
        private void FormFoodsPainelCartoes_FormClosing(object sender, FormClosingEventArgs e)
        {
            _myTimer.Stop();
            _myTimer.Tick -= new EventHandler(TimerEventProcessor);
        }

        #endregion

        #region Ações

        /// <summary>
        /// A null card opens the vendor screen with card handle 0.
        /// </summary>
        private void btnAbrirLancamento_Click(object sender, EventArgs e)
        {
            abrirTelaSelecaoVendedor(null);
        }        

        /// <summary>
        /// Uses the same gate as the timer, so pressing the button while a rebuild is running does
        /// nothing.
        /// </summary>
        private void btnAtualizarCartoes_Click(object sender, EventArgs e)
        {
            if (_podeAtualizarTela)
                criarObjetos();
        }
        #endregion

        #region "Ações Cartão Ocupado"

        /// <summary>
        /// Builds an occupied card tile from five controls: a people-count balloon, a hidden group
        /// marker, the card picture, the code label and the name label. All positions come from the
        /// layout fields that criarObjetos fills in beforehand.
        /// </summary>
        private void criarCartaoOcupado(PainelCartao cartao)
        {
            #region "Cria Label do Balão"
            cartao.balao = new PictureBox();
            cartao.balao.Name = "balao_" + cartao.handle;
            // Cards marked inativo by criarObjetos get the alternative balloon image.
            cartao.balao.ImageLocation = cartao.inativo ? @"image\food_balao_mask_tempo.png" : @"image\food_balao_mask.png";
            cartao.balao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.balao.Size = new Size(23, 24);
            pnlDinamico.Controls.Add(cartao.balao);

            cartao.lblBalaoCartao = new Label();
            cartao.lblBalaoCartao.Name = "lblBalaoCartao" + cartao.handle;
            cartao.lblBalaoCartao.Text = cartao.quantidadePessoas.ToString();
            // Keeps the label's default font family and changes only the size and style.
            cartao.lblBalaoCartao.Font = new Font(cartao.lblBalaoCartao.Font.Name, (int)8, FontStyle.Bold);
            cartao.lblBalaoCartao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.lblBalaoCartao.Size = new Size(23, 24);
            cartao.lblBalaoCartao.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblBalaoCartao.ForeColor = Color.White;
            pnlDinamico.Controls.Add(cartao.lblBalaoCartao);

            // The label is created at the balloon's panel position and then reparented. Converting
            // through screen coordinates keeps it in the same visible spot: a label and a balloon
            // both at panel point (95, 4) give the label a client position of (0, 0). Transparent
            // BackColor makes the parent control show through, so the count appears drawn over the
            // balloon image.
            Point p = pnlDinamico.PointToScreen(cartao.lblBalaoCartao.Location);
            p = cartao.balao.PointToClient(p);
            cartao.lblBalaoCartao.Parent = cartao.balao;
            cartao.lblBalaoCartao.Location = p;
            cartao.lblBalaoCartao.BackColor = Color.Transparent;
            #endregion

            #region "Cria Label do Agrupado"
            cartao.agrupado = new PictureBox();
            cartao.agrupado.Name = "agrupado_" + cartao.handle;
            cartao.agrupado.ImageLocation = @"image\food_agrupado_principal.png";
            // The marker goes near the tile's left edge. With posPictureX 95 and width 100 it
            // lands at x = 95 - 87 = 8.
            cartao.agrupado.Location = new Point(cartao.posPictureX - (cartao.tamanhoObjetoW - 13), cartao.posPictureY);
            cartao.agrupado.Size = new Size(24, 20);
            // Plain occupied cards carry no group marker; the control is still created, so every
            // tile has the same set of controls.
            cartao.agrupado.Visible = false;
            pnlDinamico.Controls.Add(cartao.agrupado);
            #endregion

            #region "Cria Label do Cartão"
            cartao.objeto = new PictureBox();
            cartao.objeto.Name = "btnCartao" + cartao.handle;
            // The picture's Tag holds the handle too, but the click and context-menu handlers only
            // read the labels' Tags.
            cartao.objeto.Tag = cartao.handle;
            cartao.objeto.Location = new Point(cartao.posX, cartao.posY);
            cartao.objeto.Size = new Size(cartao.tamanhoObjetoW, cartao.tamanhoObjetoH);
            cartao.objeto.ImageLocation = @"image\box_mesa_ocupada.png";
            pnlDinamico.Controls.Add(cartao.objeto);

            cartao.lblCartao = new Label();
            cartao.lblCartao.Name = "lblCartao" + cartao.handle;
            cartao.lblCartao.Tag = cartao.handle;
            cartao.lblCartao.Text = cartao.codigo;
            // getFonteLabelCartao reads cartao.lblCartao.Font, so the label must be assigned to
            // the card before this call.
            cartao.lblCartao.Font = getFonteLabelCartao(cartao);
            Font fontLabelCartao = new Font(cartao.lblCartao.Font.Name, (int)10, FontStyle.Bold);
            cartao.lblCartao.Location = new Point(cartao.posX, cartao.posY);
            // The 99x46 code label and the 18-px name label below it at +46 cover the 100x65
            // picture down to row 64.
            cartao.lblCartao.Size = new Size(99, 46);
            cartao.lblCartao.TextAlign = ContentAlignment.MiddleCenter;
            // Clicks are handled on the labels only; the picture itself gets no click handler.
            cartao.lblCartao.Click += new EventHandler(labelCartao_Click);
            // Attaching the menu to the labels makes cmsOpcoesCartao.SourceControl a Label, which
            // every menu handler relies on to find the card handle.
            cartao.lblCartao.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartao);

            Point p1 = pnlDinamico.PointToScreen(cartao.lblCartao.Location);
            p1 = cartao.objeto.PointToClient(p1);
            cartao.lblCartao.Parent = cartao.objeto;
            cartao.lblCartao.Location = p1;
            cartao.lblCartao.BackColor = Color.Transparent;
            cartao.lblCartao.ForeColor = Color.Black;

            cartao.lblCartaoNome = new Label();
            cartao.lblCartaoNome.Name = "lblCartaoNome" + cartao.handle;
            cartao.lblCartaoNome.Tag = cartao.handle;
            cartao.lblCartaoNome.Text = cartao.nomeMesa;
            // getFonteLabelCartaoNome reads cartao.lblCartaoNome.Font, so this assignment has to
            // come after the label is created.
            cartao.lblCartaoNome.Font = getFonteLabelCartaoNome(cartao);
            cartao.lblCartaoNome.Location = new Point(cartao.posX, (cartao.posY + 46));
            cartao.lblCartaoNome.Size = new Size(99, 18);
            cartao.lblCartaoNome.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblCartaoNome.AutoSize = false;
            cartao.lblCartaoNome.Click += new EventHandler(labelCartao_Click);
            cartao.lblCartaoNome.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartaoNome);

            // Reparented onto the card picture in the same way as the code label, so the text
            // appears over the tile image.
            Point pN = pnlDinamico.PointToScreen(cartao.lblCartaoNome.Location);
            pN = cartao.objeto.PointToClient(pN);
            cartao.lblCartaoNome.Parent = cartao.objeto;
            cartao.lblCartaoNome.Location = pN;
            cartao.lblCartaoNome.BackColor = Color.Transparent;
            cartao.lblCartaoNome.ForeColor = Color.Black;

            #endregion
        }

        #endregion

        #region "Ações Cartão Agrupado Principal"

        /// <summary>
        /// Builds the tile for the main card of a group; it matches the occupied tile except that
        /// the group marker stays visible.
        /// </summary>
        private void criarCartaoAgrupadoPrincipal(PainelCartao cartao)
        {
            #region "Cria Label do Balão"
            cartao.balao = new PictureBox();
            cartao.balao.Name = "balao_" + cartao.handle;
            cartao.balao.ImageLocation = cartao.inativo ? @"image\food_balao_mask_tempo.png" : @"image\food_balao_mask.png";
            cartao.balao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.balao.Size = new Size(23, 24);
            pnlDinamico.Controls.Add(cartao.balao);

            cartao.lblBalaoCartao = new Label();
            cartao.lblBalaoCartao.Name = "lblBalaoCartao" + cartao.handle;
            cartao.lblBalaoCartao.Text = cartao.quantidadePessoas.ToString();
            cartao.lblBalaoCartao.Font = new Font(cartao.lblBalaoCartao.Font.Name, (int)8, FontStyle.Bold);
            cartao.lblBalaoCartao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.lblBalaoCartao.Size = new Size(23, 24);
            cartao.lblBalaoCartao.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblBalaoCartao.ForeColor = Color.White;
            pnlDinamico.Controls.Add(cartao.lblBalaoCartao);

            Point p = pnlDinamico.PointToScreen(cartao.lblBalaoCartao.Location);
            p = cartao.balao.PointToClient(p);
            cartao.lblBalaoCartao.Parent = cartao.balao;
            cartao.lblBalaoCartao.Location = p;
            cartao.lblBalaoCartao.BackColor = Color.Transparent;
            #endregion

            #region "Cria Label do Agrupado"
            cartao.agrupado = new PictureBox();
            cartao.agrupado.Name = "agrupado_" + cartao.handle;
            cartao.agrupado.ImageLocation = @"image\food_agrupado_principal.png";
            cartao.agrupado.Location = new Point(cartao.posPictureX - (cartao.tamanhoObjetoW - 13), cartao.posPictureY);
            cartao.agrupado.Size = new Size(24, 20);
            // Left visible, which is the only visual difference from the occupied tile.
            pnlDinamico.Controls.Add(cartao.agrupado);
            #endregion

            #region "Cria Label do Cartão"
            cartao.objeto = new PictureBox();
            cartao.objeto.Name = "btnCartao" + cartao.handle;
            cartao.objeto.Tag = cartao.handle;
            cartao.objeto.Location = new Point(cartao.posX, cartao.posY);
            cartao.objeto.Size = new Size(cartao.tamanhoObjetoW, cartao.tamanhoObjetoH);
            cartao.objeto.ImageLocation = @"image\box_mesa_ocupada.png";
            pnlDinamico.Controls.Add(cartao.objeto);

            cartao.lblCartao = new Label();
            cartao.lblCartao.Name = "lblCartao" + cartao.handle;
            cartao.lblCartao.Tag = cartao.handle;
            cartao.lblCartao.Text = cartao.codigo;
            cartao.lblCartao.Font = getFonteLabelCartao(cartao);
            Font fontLabelCartao = new Font(cartao.lblCartao.Font.Name, (int)10, FontStyle.Bold);
            cartao.lblCartao.Location = new Point(cartao.posX, cartao.posY);
            cartao.lblCartao.Size = new Size(99, 46);
            cartao.lblCartao.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblCartao.Click += new EventHandler(labelCartao_Click);
            cartao.lblCartao.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartao);

            Point p1 = pnlDinamico.PointToScreen(cartao.lblCartao.Location);
            p1 = cartao.objeto.PointToClient(p1);
            cartao.lblCartao.Parent = cartao.objeto;
            cartao.lblCartao.Location = p1;
            cartao.lblCartao.BackColor = Color.Transparent;
            cartao.lblCartao.ForeColor = Color.Black;

            cartao.lblCartaoNome = new Label();
            cartao.lblCartaoNome.Name = "lblCartao" + cartao.handle;
            cartao.lblCartaoNome.Tag = cartao.handle;
            cartao.lblCartaoNome.Text = cartao.nomeMesa;
            cartao.lblCartaoNome.Font = getFonteLabelCartaoNome(cartao);
            cartao.lblCartaoNome.Location = new Point(cartao.posX, (cartao.posY + 46));
            cartao.lblCartaoNome.Size = new Size(99, 18);
            cartao.lblCartaoNome.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblCartaoNome.AutoSize = false;
            cartao.lblCartaoNome.Click += new EventHandler(labelCartao_Click);
            cartao.lblCartaoNome.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartaoNome);

            Point pN = pnlDinamico.PointToScreen(cartao.lblCartaoNome.Location);
            pN = cartao.objeto.PointToClient(pN);
            cartao.lblCartaoNome.Parent = cartao.objeto;
            cartao.lblCartaoNome.Location = pN;
            cartao.lblCartaoNome.BackColor = Color.Transparent;
            cartao.lblCartaoNome.ForeColor = Color.Black;

            #endregion
        }
        #endregion

        #region "Ações Cartão Agrupado Vazio"

        /// <summary>
        /// Builds the tile for a card merged into another card's group. The balloon and count are
        /// created hidden, the marker and picture use the grouped images, and both labels use the
        /// same fixed colour set through FromHtml.
        /// </summary>
        private void criarCartaoAgrupadoVazio(PainelCartao cartao)
        {
            #region "Cria Label do Balão"
            cartao.balao = new PictureBox();
            cartao.balao.Name = "balao_" + cartao.handle;
            // Ignores inativo, since this balloon is never shown.
            cartao.balao.ImageLocation = @"image\food_balao_mask.png";
            cartao.balao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.balao.Size = new Size(23, 24);
            cartao.balao.Visible = false;
            pnlDinamico.Controls.Add(cartao.balao);

            cartao.lblBalaoCartao = new Label();
            cartao.lblBalaoCartao.Name = "lblBalaoCartao" + cartao.handle;
            cartao.lblBalaoCartao.Text = cartao.quantidadePessoas.ToString();
            cartao.lblBalaoCartao.Font = new Font(cartao.lblBalaoCartao.Font.Name, (int)8, FontStyle.Bold);
            cartao.lblBalaoCartao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.lblBalaoCartao.Size = new Size(23, 24);
            cartao.lblBalaoCartao.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblBalaoCartao.ForeColor = Color.White;
            cartao.lblBalaoCartao.Visible = false;
            pnlDinamico.Controls.Add(cartao.lblBalaoCartao);

            Point p = pnlDinamico.PointToScreen(cartao.lblBalaoCartao.Location);
            p = cartao.balao.PointToClient(p);
            cartao.lblBalaoCartao.Parent = cartao.balao;
            cartao.lblBalaoCartao.Location = p;
            cartao.lblBalaoCartao.BackColor = Color.Transparent;
            #endregion

            #region "Cria Label do Agrupado"
            cartao.agrupado = new PictureBox();
            cartao.agrupado.Name = "agrupado_" + cartao.handle;
            cartao.agrupado.ImageLocation = @"image\food_agrupado.png";
            // Uses offset 14 instead of 13, so with posPictureX 95 and width 100 the marker sits
            // at x = 9.
            cartao.agrupado.Location = new Point(cartao.posPictureX - (cartao.tamanhoObjetoW - 14), cartao.posPictureY);
            cartao.agrupado.Size = new Size(24, 20);
            pnlDinamico.Controls.Add(cartao.agrupado);
            #endregion

            #region "Cria Label do Cartão"
            cartao.objeto = new PictureBox();
            cartao.objeto.Name = "btnCartao" + cartao.handle;
            cartao.objeto.Tag = cartao.handle;
            cartao.objeto.Location = new Point(cartao.posX, cartao.posY);
            cartao.objeto.Size = new Size(cartao.tamanhoObjetoW, cartao.tamanhoObjetoH);
            cartao.objeto.ImageLocation = @"image\box_mesa_agrupada.png";
            pnlDinamico.Controls.Add(cartao.objeto);

            cartao.lblCartao = new Label();
            cartao.lblCartao.Name = "lblCartao" + cartao.handle;
            cartao.lblCartao.Tag = cartao.handle;
            cartao.lblCartao.Text = cartao.codigo;
            cartao.lblCartao.Font = getFonteLabelCartao(cartao);
            Font fontLabelCartao = new Font(cartao.lblCartao.Font.Name, (int)10, FontStyle.Bold);
            cartao.lblCartao.Location = new Point(cartao.posX, cartao.posY);
            cartao.lblCartao.Size = new Size(99, 46);
            cartao.lblCartao.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblCartao.ForeColor = ColorTranslator.FromHtml("#ababab");
            cartao.lblCartao.Click += new EventHandler(labelCartao_Click);
            cartao.lblCartao.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartao);

            Point p1 = pnlDinamico.PointToScreen(cartao.lblCartao.Location);
            p1 = cartao.objeto.PointToClient(p1);
            cartao.lblCartao.Parent = cartao.objeto;
            cartao.lblCartao.Location = p1;
            cartao.lblCartao.BackColor = Color.Transparent;

            cartao.lblCartaoNome = new Label();
            cartao.lblCartaoNome.Name = "lblCartaoNome" + cartao.handle;
            cartao.lblCartaoNome.Tag = cartao.handle;
            cartao.lblCartaoNome.Text = cartao.nomeMesa;
            cartao.lblCartaoNome.Font = getFonteLabelCartaoNome(cartao);
            cartao.lblCartaoNome.Location = new Point(cartao.posX, (cartao.posY + 46));
            cartao.lblCartaoNome.Size = new Size(99, 18);
            cartao.lblCartaoNome.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblCartaoNome.ForeColor = ColorTranslator.FromHtml("#ababab");
            cartao.lblCartaoNome.AutoSize = false;
            cartao.lblCartaoNome.Click += new EventHandler(labelCartao_Click);
            cartao.lblCartaoNome.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartaoNome);

            Point pN = pnlDinamico.PointToScreen(cartao.lblCartaoNome.Location);
            pN = cartao.objeto.PointToClient(pN);
            cartao.lblCartaoNome.Parent = cartao.objeto;
            cartao.lblCartaoNome.Location = pN;
            cartao.lblCartaoNome.BackColor = Color.Transparent;
            // Sets the colour again after reparenting, to the same value the label got before it
            // was moved.
            cartao.lblCartaoNome.ForeColor = ColorTranslator.FromHtml("#ababab");

            #endregion
        }
        #endregion

        #region "Ações Solicitou Conta"

        /// <summary>
        /// Used for every card with solicitouConta set, whatever its status. It has a bill balloon,
        /// a bill picture and white label text.
        /// </summary>
        private void criarCartaoSolicitouConta(PainelCartao cartao)
        {
            #region "Cria Label do Balão"
            cartao.balao = new PictureBox();
            cartao.balao.Name = "balao_" + cartao.handle;
            // The bill balloon ignores inativo, unlike the occupied and principal tiles.
            cartao.balao.ImageLocation = @"image\food_balao_conta_mask.png";
            cartao.balao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.balao.Size = new Size(23, 24);
            pnlDinamico.Controls.Add(cartao.balao);

            cartao.lblBalaoCartao = new Label();
            cartao.lblBalaoCartao.Name = "lblBalaoCartao" + cartao.handle;
            cartao.lblBalaoCartao.Text = cartao.quantidadePessoas.ToString();
            cartao.lblBalaoCartao.Font = new Font(cartao.lblBalaoCartao.Font.Name, (int)8, FontStyle.Bold);
            cartao.lblBalaoCartao.Location = new Point(cartao.posPictureX, cartao.posPictureY);
            cartao.lblBalaoCartao.Size = new Size(23, 24);
            cartao.lblBalaoCartao.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblBalaoCartao.ForeColor = Color.White;
            pnlDinamico.Controls.Add(cartao.lblBalaoCartao);

            Point p = pnlDinamico.PointToScreen(cartao.lblBalaoCartao.Location);
            p = cartao.balao.PointToClient(p);
            cartao.lblBalaoCartao.Parent = cartao.balao;
            cartao.lblBalaoCartao.Location = p;
            cartao.lblBalaoCartao.BackColor = Color.Transparent;
            #endregion

            #region "Cria Label do Agrupado"
            cartao.agrupado = new PictureBox();
            cartao.agrupado.Name = "agrupado_" + cartao.handle;
            cartao.agrupado.ImageLocation = @"image\food_conta_agrupado_principal.png";
            cartao.agrupado.Location = new Point(cartao.posPictureX - (cartao.tamanhoObjetoW - 13), cartao.posPictureY);
            cartao.agrupado.Size = new Size(24, 20);
            // The marker shows only for a group's main card: status AGRUPADO_PRINCIPAL is visible,
            // while OCUPADO is created hidden.
            cartao.agrupado.Visible = cartao.status == "AGRUPADO_PRINCIPAL" ? true : false;
            pnlDinamico.Controls.Add(cartao.agrupado);
            #endregion

            #region "Cria Label do Cartão"
            cartao.objeto = new PictureBox();
            cartao.objeto.Name = "btnCartao" + cartao.handle;
            cartao.objeto.Tag = cartao.handle;
            cartao.objeto.Location = new Point(cartao.posX, cartao.posY);
            cartao.objeto.Size = new Size(cartao.tamanhoObjetoW, cartao.tamanhoObjetoH);
            cartao.objeto.ImageLocation = @"image\box_mesa_conta.png";
            pnlDinamico.Controls.Add(cartao.objeto);

            cartao.lblCartao = new Label();
            cartao.lblCartao.Name = "lblCartao" + cartao.handle;
            cartao.lblCartao.Tag = cartao.handle;
            cartao.lblCartao.Text = cartao.codigo;
            cartao.lblCartao.Font = getFonteLabelCartao(cartao);
            Font fontLabelCartao = new Font(cartao.lblCartao.Font.Name, (int)10, FontStyle.Bold);
            cartao.lblCartao.Location = new Point(cartao.posX, cartao.posY);
            cartao.lblCartao.Size = new Size(99, 46);
            cartao.lblCartao.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblCartao.ForeColor = Color.White;
            cartao.lblCartao.Click += new EventHandler(labelCartao_Click);
            cartao.lblCartao.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartao);

            Point p1 = pnlDinamico.PointToScreen(cartao.lblCartao.Location);
            p1 = cartao.objeto.PointToClient(p1);
            cartao.lblCartao.Parent = cartao.objeto;
            cartao.lblCartao.Location = p1;
            cartao.lblCartao.BackColor = Color.Transparent;

            cartao.lblCartaoNome = new Label();
            cartao.lblCartaoNome.Name = "lblCartaoNome" + cartao.handle;
            cartao.lblCartaoNome.Tag = cartao.handle;
            cartao.lblCartaoNome.Text = cartao.nomeMesa;
            cartao.lblCartaoNome.Font = getFonteLabelCartaoNome(cartao);
            cartao.lblCartaoNome.Location = new Point(cartao.posX, (cartao.posY + 46));
            cartao.lblCartaoNome.Size = new Size(99, 18);
            cartao.lblCartaoNome.TextAlign = ContentAlignment.MiddleCenter;
            cartao.lblCartaoNome.AutoSize = false;
            cartao.lblCartaoNome.Click += new EventHandler(labelCartao_Click);
            cartao.lblCartaoNome.ContextMenuStrip = cmsOpcoesCartao;
            pnlDinamico.Controls.Add(cartao.lblCartaoNome);

            Point pN = pnlDinamico.PointToScreen(cartao.lblCartaoNome.Location);
            pN = cartao.objeto.PointToClient(pN);
            cartao.lblCartaoNome.Parent = cartao.objeto;
            cartao.lblCartaoNome.Location = pN;
            cartao.lblCartaoNome.BackColor = Color.Transparent;
            cartao.lblCartaoNome.ForeColor = Color.White;
            #endregion
        }
        #endregion

        /// <summary>
        /// Reloads the cards in use and redraws the whole panel. Every existing tile control is
        /// disposed and rebuilt, so any state held on those controls is lost on each refresh.
        /// </summary>
        private void criarObjetos ()
        {
            // Closing the gate first keeps timer ticks and resizes from starting a second rebuild
            // while this one runs.
            _podeAtualizarTela = false;

            try
            {
                // The list is emptied before loading. If the load throws, the finally block shows
                // zero counts, while the old tiles are still on the panel because disposal comes
                // later.
                _cartoesPainel.Clear();

                var foodsBLL = new FoodsBLL();

                // A null result adds no entries, but the panel below is still cleared, leaving it
                // empty.
                var cartoes = foodsBLL.ListCartoesAtivosEmUso();
                if (cartoes != null)
                {
                    // Lowercased so "PESSOA" or "Pessoa" also selects the person-name display.
                    var exibirInfoCartao = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PAINEL_CARTAO_INFO").ToLower();

                    foreach (var row in cartoes)
                    {
                        int minDiff = 0;
                        // minDiff stays 0 when the threshold is 0 or the card has no last-change
                        // time, so such cards are never inactive. With a threshold of 15, a card
                        // changed 20 minutes ago is inactive (20 > 15), and one changed exactly 15
                        // minutes ago is not.
                        if (_paramTempoInatividade > 0 && row.HorarioUltimaAlteracao != null)
                        {
                            minDiff = DateTimeUtil.GetMinutosEntreDatas((DateTime)row.HorarioUltimaAlteracao, DateTimeUtil.GetDataHoraAtual());
                        }

                        PainelCartao it = new PainelCartao()
                        {
                            handle = row.Handle,
                            codigo = row.Codigo,
                            status = row.Status,
                            quantidadePessoas = row.QuantidadePessoas,
                            solicitouConta = row.SolicitouConta,
                            horarioUltimaAlteracao = row.HorarioUltimaAlteracao,
                            inativo = minDiff > _paramTempoInatividade,
                            nomeMesa = exibirInfoCartao == "pessoa" ? row.NomePessoa.PegarPrimeiroNome(11) : row.Mesa == 0 ? "" : $"M: {row.Mesa}"
                        };
                        _cartoesPainel.Add(it);
                    }
                }

                // Disposing a control removes it from its parent's collection, so iterating from
                // the end keeps the remaining indexes valid. Disposing a picture also disposes the
                // labels reparented onto it.
                for (int i = pnlDinamico.Controls.Count - 1; i >= 0; i--)
                    pnlDinamico.Controls[i].Dispose();
                pnlDinamico.Controls.Clear();

                pnlDinamico.BackColor = Color.White;

                // Each column takes 115 px, a 100-px tile plus a 15-px gap. A 778-px panel gives
                // 778 / 115 = 6 tiles per row.
                int panelWidth = pnlDinamico.Size.Width;
                int qtdPorLinha = panelWidth / 115;
                int posX = 12;
                int posY = 12;
                // Places the balloon 83 px right of the tile's x, so it spans x 95 to 118 on a
                // tile spanning x 12 to 112 and overhangs the right edge by 6 px.
                int posInternaPictureX = 95;
                int posInternaPictureY = 4;
                int indice = 0;
                // Column counter within the current row, starting at 1. When it reaches
                // qtdPorLinha the next tile wraps. If the panel is narrower than 230 px,
                // qtdPorLinha is 0 or 1 and every tile starts a new row.
                int yIndice = 1;

                foreach (var t in _cartoesPainel)
                {
                    t.posPictureX = posInternaPictureX;
                    t.posPictureY = posInternaPictureY;
                    t.posX = posX;
                    t.posY = posY;
                    t.tamanhoObjetoW = 100;
                    t.tamanhoObjetoH = 65;

                    // A requested bill takes precedence over status, so a grouped card that asked
                    // for the bill is drawn with the bill tile.
                    if (t.solicitouConta)
                        criarCartaoSolicitouConta(t);
                    else
                    {
                        // Any other status creates no controls, yet the position below still
                        // advances, leaving an empty slot in the grid.
                        switch (t.status)
                        {
                            case "OCUPADO":
                                criarCartaoOcupado(t);
                                break;
                            case "AGRUPADO_PRINCIPAL":
                                criarCartaoAgrupadoPrincipal(t);
                                break;
                            case "AGRUPADO_VAZIO":
                                criarCartaoAgrupadoVazio(t);
                                break;
                        }
                    }

                    indice += 1;
                    // Moving right keeps the balloon offset in step with the tile. Wrapping moves
                    // both down 80 px, a 65-px tile plus a 15-px gap, and back to the first
                    // column.
                    if (yIndice < qtdPorLinha)
                    {
                        posX += 115;
                        posInternaPictureX += 115;
                        yIndice++;
                    }
                    else
                    {
                        posX = 12;
                        posY += 80;
                        posInternaPictureX = 95;
                        posInternaPictureY += 80;
                        yIndice = 1;
                    }
                }
            }
            finally
            {
                // Runs even if loading or drawing throws, so the legend is refreshed and the gate
                // reopened; the exception still propagates to the caller.
                atualizarQuantidadesLegenda();

                _podeAtualizarTela = true;
                // CanFocus is false while the cards tab is hidden or the form is not visible,
                // which avoids focusing an unavailable editor.
                if (lkpCartao.CanFocus) lkpCartao.Focus();
            }
        }

        /// <summary>
        /// Timer tick handler; rebuilds only when the gate is open, that is, while the form is
        /// active and no rebuild is in progress.
        /// </summary>
        private void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            if (_podeAtualizarTela)
                criarObjetos();
        }

        /// <summary>
        /// The label's Tag holds the card handle. The card is reloaded from the database, so the
        /// decision uses its current state rather than the state when the tile was drawn.
        /// </summary>
        private void labelCartao_Click(object sender, EventArgs e)
        {
            if ((sender as Label).Tag != null)
            {
                var cartao = new FoodsBLL().getCartaoPorHandle(((sender as Label).Tag as int?).ToInt());
                AbrirTela(cartao);
            }
        }


        /// <summary>
        /// Only AGRUPADO_VAZIO cards can be freed here. After confirmation, the card's group link
        /// is removed, the group's main card is updated, and the card is set to LIVRE. For other
        /// statuses a message explains why the operation is refused.
        /// </summary>
        private void mniCartaoLiberar_Click(object sender, EventArgs e)
        {
            if(cmsOpcoesCartao.SourceControl is Label && (cmsOpcoesCartao.SourceControl as Label).Tag != null)
            {
                var foodsBll = new FoodsBLL();
                var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());

                if (cartao.Status == "AGRUPADO_VAZIO")
                {
                    if (XtraMessageBox.Show("Deseja confirmar a operação 'Liberar Cartão' para o cartão " + cartao.Codigo + " ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        var cartaoAgrupado = foodsBll.getCartaoAgrupadoPorHandleCartaoAgrupado(cartao.Handle);
                        if (cartaoAgrupado != null)
                        {
                            // Uses the same Clear-then-write sequence as the other persistence
                            // calls in this form.
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().DeleteAutoTransaction<FoodsCartoesAgrupados>(cartaoAgrupado.Handle);
                            // After the link row is deleted, the main card's grouping is
                            // recalculated through FoodsBLL.
                            foodsBll.AtualizarAgrupamentoDoCartaoPrincipal(cartaoAgrupado.HandleCartaoPrincipal);
                        }

                        // The status is set to LIVRE even when no group link was found.
                        foodsBll.AtualizarStatusCartao(cartao, "LIVRE");
                        criarObjetos();
                    }
                }
                else
                {
                    // Occupied and principal cards are directed to 'Excluir Pedido', which also
                    // deals with the order; any other status gets the generic refusal.
                    if(cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
                    {
                        ControlMessage.ShowMessage("Para liberar cartão com status igual "  + cartao.Status + " utilize a operação 'Excluir Pedido'.");
                        return; 
                    }

                    ControlMessage.ShowMessage("Operação não é permitida porque o cartão está com status igual " + cartao.Status);
                }
            }
        }

        /// <summary>
        /// Marks the card as having requested the bill. The card's order must pass the edit-lock
        /// check, and failure returns silently because mostrarMensagem is false. Then only an
        /// OCUPADO or AGRUPADO_PRINCIPAL card without a prior request can proceed, after
        /// confirmation.
        /// </summary>
        private void mniCartaoSolicitarConta_Click(object sender, EventArgs e)
        {
            var foodsBll = new FoodsBLL();
            var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());
            if (!validarManutencaoCartao(cartao, false))
                return;

            if (cmsOpcoesCartao.SourceControl is Label && (cmsOpcoesCartao.SourceControl as Label).Tag != null)
            {                
                if (cartao.SolicitouConta)
                {
                    ControlMessage.ShowMessage("O cartão " + cartao.Codigo + " já está com conta solicitada.");
                }
                else
                {
                    if (cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
                    {
                        if (XtraMessageBox.Show("Deseja confirmar a operação 'Solicitar Conta' para o cartão " + cartao.Codigo + " ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            foodsBll.AtualizarSolicitouContaCartao(cartao, true);
                            // The panel is redrawn before any printing, so the tile already shows
                            // the bill state while the statement prints.
                            criarObjetos();

                            // Values other than Automatico and Perguntar fall through the switch
                            // and print nothing.
                            switch (_paramImprimirExtratoConta)
                            {
                                case ImprimirExtratoEnum.Automatico:
                                    foodsBll.ImprimirExtratoPedidoTotal(cartao.GpeHandle, "Cartão", GlobalUsuario.getImpressoraExtratoUsuario(), false);
                                    break;
                                case ImprimirExtratoEnum.Perguntar:
                                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaImprimirExtrato))
                                        foodsBll.ImprimirExtratoPedidoTotal(cartao.GpeHandle, "Cartão", GlobalUsuario.getImpressoraExtratoUsuario(), false);
                                    break;
                            }
                        }
                    }
                    else
                    {
                        ControlMessage.ShowMessage("Operação não é permitida porque o cartão está com status igual " + cartao.Status);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the bill request after confirmation; a card without a pending request gets a
        /// refusal message instead.
        /// </summary>
        private void mniCartaoDesfazerSolicitarConta_Click(object sender, EventArgs e)
        {
            if (cmsOpcoesCartao.SourceControl is Label && (cmsOpcoesCartao.SourceControl as Label).Tag != null)
            {
                var foodsBll = new FoodsBLL();
                var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());

                if (cartao.SolicitouConta)
                {
                    if (XtraMessageBox.Show("Deseja confirmar a operação 'Desfazer Solicitar Conta' para o cartão " + cartao.Codigo + " ?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        foodsBll.AtualizarSolicitouContaCartao(cartao, false);
                        criarObjetos();
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("Operação não é permitida porque o cartão não está com conta solicitada.");
                }
            }
        }

        /// <summary>
        /// Deletes the card's order. If the card has no order (GpeHandle &lt;= 0 or nothing loads),
        /// the card is just set to LIVRE. Otherwise the order must pass the delete check, and a
        /// reason dialog must be confirmed before anything changes.
        /// </summary>
        private void mniCartaoExcluirPedido_Click(object sender, EventArgs e)
        {
            var foodsBll = new FoodsBLL();
            var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());
            if (!validarManutencaoCartao(cartao, false))
                return;

            if (cmsOpcoesCartao.SourceControl is Label && (cmsOpcoesCartao.SourceControl as Label).Tag != null)
            {
                if (cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
                {
                    // A handle of 0 or less skips the database call and treats the card as having
                    // no order.
                    var pedido = cartao.GpeHandle > 0 ? new PedidoBLL().LoadPedido(cartao.GpeHandle) : null;
                    if (pedido == null)
                    {
                        foodsBll.AtualizarStatusCartao(cartao, "LIVRE");
                        criarObjetos();
                    }
                    else
                    {
                        if (!PedidosUtil.ValidarManutencaoPedido(pedido, OperationForm.Delete))
                            return;

                        using (var frm = new FormFoodsPedidoMotivoExclusao())
                        {
                            // The dialog shows the order handle so the user can see which order
                            // will be deleted.
                            frm.edtPedido.Text = pedido.Handle.ToString();

                            if (frm.ShowDialog() == DialogResult.OK)
                            {                                
                                // The card is unlinked from the order before the order is deleted,
                                // and the reason selected in the dialog is passed to
                                // ExcluirPedido.
                                foodsBll.DesvincularPedido(cartao.GpeHandle, GlobalUsuario.Usuario.Login);
                                new PedidoBLL().ExcluirPedido(cartao.GpeHandle, GlobalUsuario.Usuario.Login, true, true, frm.lkpMotivo.Text);
                                criarObjetos();
                            }
                        }
                        
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("Operação não é permitida porque o cartão está com status igual " + cartao.Status);
                }
            }
        }

        /// <summary>
        /// A null card always passes. Otherwise the result comes from
        /// PedidosUtil.ValidarPedidoEmEdicao for the card's order, and mostrarMensagem decides
        /// whether that check reports its failure.
        /// </summary>
        private bool validarManutencaoCartao(FoodsCartoes cartao, bool mostrarMensagem = true)
        {
            if (cartao != null && !PedidosUtil.ValidarPedidoEmEdicao(cartao.GpeHandle, mostrarMensagem))
                return false;

            return true;
        }

        /// <summary>
        /// Ignores a null card, so clicking a tile or typing a code that resolves to no card opens
        /// nothing.
        /// </summary>
        private void AbrirTela(FoodsCartoes cartao)
        {
            if (cartao != null)
            {
                abrirTelaSelecaoVendedor(cartao);
            }
        }

        /// <summary>
        /// Opens the vendor dialog for a card, or with handle 0 when the card is null. The
        /// edit-lock check runs with messages shown, and the panel is always redrawn afterwards.
        /// </summary>
        private void abrirTelaSelecaoVendedor(FoodsCartoes cartao)
        {
            if (!validarManutencaoCartao(cartao))
                return;

            FoodsCartoesAgrupados agrupado = null;
            // A card merged into a group is redirected to its group's main card, so items go to
            // the order that owns the group.
            if(cartao != null && cartao.Status == "AGRUPADO_VAZIO")
            {
                agrupado = new FoodsBLL().getCartaoAgrupadoPorHandleCartaoAgrupado(cartao.Handle);
            }
            try
            {
                using (var frm = new FormFoodsVendedor() { modeloTela = 2 })
                {
                    // The main card is used only when the group link and its main card both exist;
                    // otherwise the card's own handle is used, or 0 when there is no card.
                    if (agrupado != null && agrupado.HandleCartaoPrincipal != null)
                    {
                        frm._handleCartao = agrupado.HandleCartaoPrincipal.Handle;
                    }
                    else
                        frm._handleCartao = cartao != null ? cartao.Handle : 0;

                    // The dialog result is ignored; the redraw in finally runs whether the user
                    // confirmed, cancelled or an exception was raised.
                    frm.ShowDialog();
                }
            }
            finally
            {
                criarObjetos();

                _podeAtualizarTela = true;
                if (lkpCartao.CanFocus) lkpCartao.Focus();
            }
        }

        /// <summary>
        /// Edits the free-text note of the card behind the clicked label. The form is prefilled
        /// with the card code and the current note, and on OK the note, user and timestamp are
        /// saved. The panel is not redrawn, since tiles do not show the note.
        /// </summary>
        private void mniCartaoObservacao_Click(object sender, EventArgs e)
        {
            var foodsBll = new FoodsBLL();
            var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());

            using (var frm = new FormFoodsObservacaoCartaoMesa())
            {
                frm._modeloLancamento = "Cartão";
                frm.lkpCartaoMesa.Text = cartao.Codigo;
                frm.edtObservacao.EditValue = cartao.Observacao;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Saves the editor's Text, while loading filled EditValue.
                    cartao.Observacao = frm.edtObservacao.Text;
                    cartao.AUsuario = GlobalUsuario.Usuario.Login;
                    cartao.ADataHora = DateTimeUtil.GetDataHoraAtual();

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(cartao, cartao.Handle);
                }
            }
        }

        /// <summary>
        /// Counts for the legend. People are summed over every card, including grouped-empty ones
        /// and unknown statuses. A card with a bill request counts only as a bill, and main cards
        /// count as occupied. Example: an OCUPADO card with 3 people, an AGRUPADO_PRINCIPAL card
        /// with a bill request and 4 people, and an AGRUPADO_VAZIO card with 0 people give occupied
        /// 1, bill 1, grouped 1, people 7.
        /// </summary>
        private void atualizarQuantidadesLegenda()
        {
            var qtdPessoas = 0;
            var qtdCartaoOcupado = 0;
            var qtdCartaoSolConta = 0;
            var qtdCartaoAgrupado = 0;

            foreach (var c in _cartoesPainel)
            {
                qtdPessoas = qtdPessoas + c.quantidadePessoas;

                if (c.solicitouConta)
                    qtdCartaoSolConta += 1;
                else
                {
                    switch (c.status)
                    {
                        case "OCUPADO":
                            qtdCartaoOcupado += 1;
                            break;
                        case "AGRUPADO_PRINCIPAL":
                            qtdCartaoOcupado += 1;
                            break;
                        case "AGRUPADO_VAZIO":
                            qtdCartaoAgrupado += 1;
                            break;
                    }
                }
            }

            lblLegendaCartaoOcupadoQt.Text = qtdCartaoOcupado.ToString();
            lblLegendaCartaoContaQt.Text = qtdCartaoSolConta.ToString();
            lblLegendaCartaoAgrupadoQt.Text = qtdCartaoAgrupado.ToString();
            lblLegendaQuantidadePessoasQt.Text = qtdPessoas.ToString();
        }

        /// <summary>
        /// A code that differs from the handle's text is sized 21 minus its length, so "A12" gets
        /// 18 and "MESA10" gets 15. A code equal to the handle gets 20 below 100 and 18 from 100
        /// up. The family comes from the label's current font.
        /// </summary>
        private Font getFonteLabelCartao(PainelCartao cartao)
        {
            if (cartao.codigo != cartao.handle.ToString())
                return new Font(cartao.lblCartao.Font.Name, (int)(21-cartao.codigo.Length), FontStyle.Bold);
            else
                return cartao.handle < 100 ? new Font(cartao.lblCartao.Font.Name, (int)20, FontStyle.Bold) : new Font(cartao.lblCartao.Font.Name, (int)18, FontStyle.Bold);
        }

        /// <summary>
        /// Fixed 10-point bold in the name label's own font family.
        /// </summary>
        private Font getFonteLabelCartaoNome(PainelCartao cartao)
        {
            return new Font(cartao.lblCartaoNome.Font.Name, (int)10, FontStyle.Bold);
        }

        /// <summary>
        /// Reads the three panel parameters once per form instance. An empty inactivity value
        /// becomes 0, and the print option is uppercased before ImprimirExtratoHelper maps it.
        /// </summary>
        private void carregarValoresParametros()
        {
            string valorParametro = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TEMPO_INATIVIDADE");
            this._paramTempoInatividade = !string.IsNullOrEmpty(valorParametro) ? Convert.ToInt32(valorParametro) : 0;

            this._paramTempoAtualizacaoTela = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TEMPO_ATUALIZACAO_PAINEL_CARTAO");

            this._paramImprimirExtratoConta = ImprimirExtratoHelper.GetByString(new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
        }

        /// <summary>
        /// Looks up the typed value as a card, opens its vendor screen if found, then clears the
        /// text and suggestions and refocuses. Clearing the text also makes a later Validated with
        /// empty text do nothing, so one entry opens the screen only once.
        /// </summary>
        private void lkpCartao_Validated(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpCartao.Text))
            {
                var cartao = LookupFoods.LookupCartaoHandleCodigo<FoodsCartoes>(lkpCartao, "Handle");
                AbrirTela(cartao);
                lkpCartao.Text = "";
                lkpCartao.Properties.Items.Clear();
                lkpCartao.Focus();
            }
        }

        /// <summary>
        /// Enter runs the same lookup as leaving the field, so a code can be typed and confirmed
        /// without tabbing out.
        /// </summary>
        private void lkpCartao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                lkpCartao_Validated(sender, e);
        }

        /// <summary>
        /// Prepares the form on first display. The order matters: permissions disable menu entries
        /// before sincronizarDireitoAcessoBotoes copies the include-product entry's state to the F6
        /// button.
        /// </summary>
        private void FormFoodsPainelCartoes_Shown(object sender, EventArgs e)
        {
            tbcPainel.SelectedTabPage = tabCartoes;

            #region Configurar layout do grid (pesquisa)
            // The saved layout is keyed by the form name and the grid view name; the save and
            // delete menu items use the same pair.
            GridUtil.loadConfXmlGrid(grdvwItensPed, _self.Name, grdvwItensPed.Name);
            #endregion

            aplicarMascaraQtdVlrItem();

            #region Permissões do Usuario para os botões
            if (!DesignMode)
            {
                // Skipped in the designer, where the database lookup is not wanted; without it
                // _handleTela stays 0.
                _handleTela = new TelaBLL().ListTelaHandle(this.GetType().FullName);

                if (GlobalUsuario.Usuario != null) setPermissoesUsuario(cmsOpcoesCartao);
            }
            #endregion

            sincronizarDireitoAcessoBotoes();
        }

        /// <summary>
        /// Builds numeric formats by appending the configured mask to "N0". If the quantity mask
        /// were "3", the format would be "N03", with three decimals. The quantity footer sum is
        /// updated too; the unit value column has no footer sum.
        /// </summary>
        private void aplicarMascaraQtdVlrItem()
        {
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQuant.SummaryItem.DisplayFormat = "{0:N0" + GlobalConfig.getMascaraQuantidade() + "}";

            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        #region Métodos

        /// <summary>
        /// Virtual hook run before every items load. By default it restricts items to orders
        /// currently linked to a card, that is, cards with GpeHandle &gt; 0.
        /// </summary>
        public virtual void BeforeLoadDataItensPed()
        {
            _filterItens = "FIP.GPE_HANDLE IN(SELECT GpeHandle FROM FOODS_CARTOES WHERE GpeHandle > 0)";
        }

        /// <summary>
        /// Loads the items grid from the stored search's SQL plus _filterItens, showing a wait
        /// message while the query runs.
        /// </summary>
        protected void LoadDataItensPed()
        {
            // The search definition is fetched only once. If it is missing, an error is shown and
            // the grid keeps its current data.
            if (_pesquisaItens == null)
            {
                _pesquisaItens = new PesquisaBLL().LoadPesquisa(_chavePesquisaItens);
                if (_pesquisaItens == null)
                {
                    ControlMessage.ShowMessageError("A pesquisa (" + _chavePesquisaItens + ") não foi encontrada.");
                    return;
                }
            }

            BeforeLoadDataItensPed();

            try
            {
                // filtro starts empty, so the concatenation below reduces to _filterItens alone,
                // or to no filter when that is empty.
                var filtro = string.Empty;

                // Faz concatenação entre os filtros, quando existir
                if (!String.IsNullOrEmpty(filtro) && !String.IsNullOrEmpty(_filterItens))
                    filtro += " and " + _filterItens;
                else if (String.IsNullOrEmpty(filtro) && !String.IsNullOrEmpty(_filterItens))
                    filtro += _filterItens;

                // The inner finally closes the wait message even when the query throws.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                
                try
                {
                    // Setting the sources to null first forces the binding and the grid to rebind
                    // instead of keeping the old list.
                    bsItensPed.DataSource = null;
                    // Both the SQL and the filter are lowercased before the query, and that
                    // includes any literal values they contain.
                    bsItensPed.DataSource = new FilterBLL().NativeQuery(_pesquisaItens.Instrucaosql.ToLower(), filtro.ToLower());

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
                // The exception is rethrown unchanged, keeping its original stack trace.
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Each switch to the items tab reloads the query, so the list reflects orders changed on
        /// the cards tab.
        /// </summary>
        private void tbcPainel_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabItens.PageVisible && tbcPainel.SelectedTabPage == tabItens)
            {
                LoadDataItensPed();
            }
        }

        private void btnAtualizarItens_Click(object sender, EventArgs e)
        {
            LoadDataItensPed();
        }

        /// <summary>
        /// Returns to the cards tab and puts focus back in the card code editor.
        /// </summary>
        private void btnVoltar_Click(object sender, EventArgs e)
        {
            tbcPainel.SelectedTabPage = tabCartoes;
            lkpCartao.Focus();
        }

        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            GridUtil.saveConfXmlGrid(grdvwItensPed, _self.Name, grdvwItensPed.Name);
        }

        /// <summary>
        /// Removes the saved layout; the open grid keeps its current columns.
        /// </summary>
        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            GridUtil.deleteConfXmlGrid(_self.Name, grdvwItensPed.Name);
        }

        /// <summary>
        /// Marks the focused item for reprinting, saves it, and sends its order's items to print.
        /// The gip_handle cell is cast directly to int, so that column must hold an int value.
        /// </summary>
        private void mniGridItensReimprimir_Click(object sender, EventArgs e)
        {
            var fRow = grdvwItensPed.GetFocusedDataRow();
            // No focused data row gives 0, which leads to the select-a-record message.
            var fRowHandle = (fRow != null) ? (int)grdvwItensPed.GetFocusedRowCellValue("gip_handle") : 0;

            if (fRowHandle > 0)
            {
                var itemPed = new EntityManagerBLL().Load<GItensPed>(fRowHandle);
                if (itemPed != null && ControlMessage.ShowMessageConfirmation("Confirma Reimpressão do Item ?"))
                {
                    itemPed.Impresso = false;
                    // The item is saved as not printed and flagged as a reprint before
                    // ImprimirPedidoItem runs, so printing sees the updated flags.
                    itemPed.Reimpressao = true;

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(itemPed, itemPed.Handle);
                    new FoodsBLL().ImprimirPedidoItem(itemPed.GpeHandle.Handle, false, true, "Cartão", itemPed.QtdCancelada > 0, GlobalUsuario.Usuario.Login, false);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Colours data rows; negative handles (group and special rows) are skipped. A row with a
        /// total paid shown as anything other than empty or exactly "0,00" turns light grey. A row
        /// whose cancelled cell displays "checked" in any case turns salmon, and since that check
        /// runs second, it wins when both apply.
        /// </summary>
        private void grdvwItensPed_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            if (e.RowHandle < 0) { return; }

            #region Total Pago maior que zero destaca linha em cinza
            // GIP_TOTAL_PAGO
            var tPago = view.Columns["gip_total_pago"];
            if (tPago != null)
            {
                var totalPago = view.GetRowCellDisplayText(e.RowHandle, tPago);
                if (!string.IsNullOrEmpty(totalPago) && totalPago != "0,00") e.Appearance.BackColor = Color.LightGray;
            }
            #endregion

            #region Item cancelado destaca linha em vermelho
            // GIP_CANCELADO
            var iCanc = view.Columns["gip_cancelado"];
            if (iCanc != null)
            {
                var cancelado = view.GetRowCellDisplayText(e.RowHandle, iCanc);
                if (!string.IsNullOrEmpty(cancelado) && cancelado.ToUpper() == "CHECKED") e.Appearance.BackColor = Color.Salmon;
            }
            #endregion
        }

        #region "Lançamento de Produto"

        /// <summary>
        /// Opens the quick item-entry dialog, where a null card lets the dialog pick one. On OK it
        /// reloads the items grid if that tab is visible, otherwise it redraws the panel when the
        /// gate allows.
        /// </summary>
        private void abrirTelaLancamentoProduto (FoodsCartoes cartao)
        {
            using (var frm = new FormFoodsIncluirItemCartaoMesa())
            {
                frm._modeloLancamento = "Cartão";
                frm._cartao = cartao;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (tbcPainel.SelectedTabPage == tabItens)
                        LoadDataItensPed();
                    else if (_podeAtualizarTela)
                        criarObjetos();
                }
            }
        }

        /// <summary>
        /// Uses the card behind the clicked label; the card is reloaded from the database before
        /// the dialog opens.
        /// </summary>
        private void mniCartaoIncluirProduto_Click(object sender, EventArgs e)
        {
            var foodsBll = new FoodsBLL();
            var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());

            abrirTelaLancamentoProduto(cartao);
        }

        private void btnIncluirProduto_Click(object sender, EventArgs e)
        {
            abrirTelaLancamentoProduto(null);
        }

        #endregion

        #region "Ações usuário"

        /// <summary>
        /// A permission record whose Objeto equals a menu item's Name disables that item. Only
        /// records for the logged-in user, this screen and model 0 are read.
        /// </summary>
        private void setPermissoesUsuario(ContextMenuStrip menu)
        {            
            if (GlobalUsuario.Usuario != null)
            {
                var usuarioLogado = GlobalUsuario.Usuario.Handle;
                var listPermissoes = new EntityManagerBLL().Consultar<UsuarioPermissoes>(x => x.Husuario.Handle == usuarioLogado && x.Htela.Handle == this._handleTela && x.ModeloTela == 0).ToList();

                for (int cont = 0; cont < menu.Items.Count; cont++)
                {
                    if (menu.Items[cont] is ToolStripMenuItem)
                    {
                        // Matching is by control Name, so renaming a menu item in the designer
                        // detaches it from its saved permission records.
                        var existePemissao = listPermissoes.Any(x => x.Objeto == ((ToolStripMenuItem)menu.Items[cont]).Name);

                        if (existePemissao)
                            ((ToolStripMenuItem)menu.Items[cont]).Enabled = false;
                    }
                }                
            }
        }

        /// <summary>
        /// Collects text and name for each menu item, skipping separators; a null menu gives an
        /// empty list.
        /// </summary>
        private List<ObjetoPermissaoTela> getListOpcoesMenu(ContextMenuStrip menu)
        {
            var result = new List<ObjetoPermissaoTela>();
            if (menu != null)
            {
                for (int cont = 0; cont < menu.Items.Count; cont++)
                {
                    if (menu.Items[cont] is ToolStripMenuItem)
                    {
                        var objPermissao = new ObjetoPermissaoTela()
                        {
                            Label = ((ToolStripMenuItem)menu.Items[cont]).Text,
                            Name = ((ToolStripMenuItem)menu.Items[cont]).Name
                        };

                        result.Add(objPermissao);
                    }
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// The F6 button follows the include-product menu entry after permissions are applied, and
        /// is also disabled when the licence has expired. This runs only once, from Shown.
        /// </summary>
        private void sincronizarDireitoAcessoBotoes()
        {
            btnIncluirProduto.Enabled = mniCartaoIncluirProduto.Enabled && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
        }        

        /// <summary>
        /// Like 'Excluir Pedido', a card without an order is simply set to LIVRE. Otherwise the
        /// order is cancelled through PedidosUtil with an empty reason, and the panel is redrawn
        /// only when the cancellation reports success.
        /// </summary>
        private void mniCartaoCancelarPedido_Click(object sender, EventArgs e)
        {
            var foodsBll = new FoodsBLL();
            var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());
            if (!validarManutencaoCartao(cartao, false))
                return;

            if (cmsOpcoesCartao.SourceControl is Label && (cmsOpcoesCartao.SourceControl as Label).Tag != null)
            {
                if (cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL")
                {
                    var pedido = cartao.GpeHandle > 0 ? new PedidoBLL().LoadPedido(cartao.GpeHandle) : null;
                    if (pedido == null)
                    {
                        foodsBll.AtualizarStatusCartao(cartao, "LIVRE");
                        criarObjetos();
                    }
                    else if (new PedidosUtil().CancelarPedido(pedido.Handle, ""))
                        criarObjetos();
                }
                else
                {
                    ControlMessage.ShowMessage("Operação não é permitida porque o cartão está com status igual " + cartao.Status);
                }
            }
        }

        #region "Crystal"

        /// <summary>
        /// Opens the grid's print preview; PrintInitialize applies the shared print settings first.
        /// </summary>
        private void mniGridItensImprimir_Click(object sender, EventArgs e)
        {
            grdvwItensPed.ShowPrintPreview();
        }

        /// <summary>
        /// Toggles the footer row that holds the column sums.
        /// </summary>
        private void mniGridItensExibirRodape_Click(object sender, EventArgs e)
        {
            grdvwItensPed.OptionsView.ShowFooter = !grdvwItensPed.OptionsView.ShowFooter;
        }

        private void grdvwItensPed_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            GridUtil.setConfigurarImpressaoGrid(e.PrintingSystem as DevExpress.XtraPrinting.PrintingSystemBase);
        }

        #endregion

        /// <summary>
        /// Prints the card's order statement with the user's statement printer, whatever the card's
        /// status or bill state.
        /// </summary>
        private void mniCartaoExtratoPedido_Click(object sender, EventArgs e)
        {
            if (cmsOpcoesCartao.SourceControl is Label && (cmsOpcoesCartao.SourceControl as Label).Tag != null)
            {
                var foodsBll = new FoodsBLL();
                var cartao = foodsBll.getCartaoPorHandle(((cmsOpcoesCartao.SourceControl as Label).Tag as int?).ToInt());

                foodsBll.ImprimirExtratoPedidoTotal(cartao.GpeHandle, "Cartão", GlobalUsuario.getImpressoraExtratoUsuario(), false);
            }
        }
    }
}
