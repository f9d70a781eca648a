/*
 * Lets the user pick a seller (Vendedores) of their default branch and opens the matching Foods
 * order-entry form for that seller. On Load, the base's modeloTela chooses a fixed order model (1
 * to 6), which sets the header colour and caption. Any other value shows the side panel of
 * operation buttons instead. Load then reads the branch and its Foods config, may demand an open
 * cash register, and either jumps straight to entry with the configured seller or fills the grid.
 * Buttons, Alt shortcuts, grid double-click and Enter all go through IniciarLancamento, which
 * checks the order type is configured and then calls AbrirTelaLancamento to pick and show the
 * entry form. _handleCartao and _handleMesa are read only in AbrirTelaLancamento's Mesa/Cartão
 * branch, so a caller sets them before an entry is started.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsVendedor : FormBase
    {
        /// <summary>
        /// Default branch of the logged-in user, filled in Load and handed to every entry form this
        /// screen opens.
        /// </summary>
        private SigFiliais _filial;
        /// <summary>
        /// Foods settings of that branch. Its AbrirTelaSelecaoVendedor, HandleVendedor,
        /// ManterTelaLancamentoAberta and HandleTipoPedido* values steer skipping the grid, the
        /// keep-open loops, closing this form and the order-type checks.
        /// </summary>
        private FoodsConfigFilial _foodsConfigFilial;
        /// <summary>
        /// Bound to the grid in Load's finally block; it stays null when Load goes straight to
        /// entry or closes early.
        /// </summary>
        private IList<Vendedores> _listVendedoresFilial;

        //Na tela de Cartões que eu chamar esta tela, eu passarei estes parametros para não ter que mostrar novamente a comanda e nem o número da mesa

        public int _handleCartao = 0;
        /// <summary>
        /// When either handle is above zero, the Mesa/Cartão branch passes both to
        /// FormFoodsLancamentoCartaoMesa, shows it once and then closes this form instead of
        /// looping.
        /// </summary>
        public int _handleMesa = 0;

        /// <summary>
        /// Set from modeloTela in Load. It stays empty in the default (button panel) mode, and grid
        /// double-click and Enter do nothing while it is empty.
        /// </summary>
        private string _modeloPedido = "";

        public FormFoodsVendedor()
        {
            InitializeComponent();
        }

        private void FormFoodsVendedor_Load(object sender, EventArgs e)
        {
            pnlTop.Visible = true;

            //Verificando se é para abrir a tela em aba no Process
            Tela f = managerBll.Localizar<Tela>(l => l.Classefull.Contains("FormFoodsLancamentoDeliveryBalcao") ||
                                                                  l.Classefull.Contains("FormFoodsLancamentoTouch"));
            // The Tela record of either entry form sets the default for "Abrir em Aba?": ShowModal
            // 0 ticks it, any other value unticks it. With no record found, the designer default
            // (unticked) remains.
            if (f != null) chkAbrirEmAba.Checked = ((f.ShowModal == 0) ? true : false);

            // Cases 1 to 6 fix the order model for this screen. Only the default case shows the
            // button panel, so one screen lets the user choose among Delivery, Balcão, Mesa,
            // Cartão and Touch.
            switch (modeloTela)
            {
                case 1:
                    _modeloPedido = "Mesa";
                    pnlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(255, 115, 16);

                    lblTelaOrigem.Text = "MESA";
                    break;
                case 2:
                    _modeloPedido = "Cartão";
                    pnlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(26, 94, 166);

                    lblTelaOrigem.Text = "CARTÃO";
                    break;
                case 3:
                    _modeloPedido = "Delivery";
                    pnlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(247, 38, 249);

                    lblTelaOrigem.Text = "DELIVERY";
                    break;
                case 4:
                    _modeloPedido = "Balcão";
                    pnlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(4, 161, 66);

                    lblTelaOrigem.Text = "BALCÃO";
                    break;

                // BackColor2 is left as set in the designer, so the Touch header keeps the grey
                // gradient.
                case 5:
                    //Usado no lançamento Touch, onde o usuário pode escolher entre Balcão e Mesa
                    _modeloPedido = "Touch";

                    lblTelaOrigem.Text = "TOUCH";
                    break;

                case 6:
                    _modeloPedido = "Central Delivery";
                    pnlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(247, 38, 249);

                    lblTelaOrigem.Text = "CENTRAL DELIVERY";
                    break;
                // With no fixed model, _modeloPedido stays "" and the user must start an entry
                // with one of the panel's buttons.
                default:
                    pnlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(235, 236, 239);

                    //Limpando a label
                    lblTelaOrigem.Text = "";

                    pnlBotoesOperacoes.Visible = true;
                    controlPermiteDireiroAcesso = pnlBotoesOperacoes;
                    break;
            }

            // Every early return below runs the finally block, so closing happens in one place.
            // Binding and button enabling happen only when the form stays open.
            bool FecharTela = false;
            try
            {
                //Recuperando a Filial do Usuário
                _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                // Without a default branch there is nothing to list or launch, so the form shows a
                // message and closes.
                if (_filial == null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.UsuarioNaoPossuiFilialPadrao);
                    FecharTela = true;
                    return;
                }

                _foodsConfigFilial = new FoodsBLL().getConfigFilial(_filial);
                if (_foodsConfigFilial == null)
                {
                    ControlMessage.ShowMessage($"A Filial padrão do Usuário não possui as configurações para o Foods.\r\n\r\nFavor revisar as configurações disponíveis no menu Foods -> Configurações\r\n\r\nFilial = {_filial.Handle}");
                    FecharTela = true;
                    return;
                }

                //Verificando se deve validar se existe algum caixa aberto
                if (new ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "VERIFICAR_CAIXA_ABERTO_AO_LANCAR").ToUpper() == "SIM")
                    if (!new TerminalBll().ExisteAlgumCaixaAberto())
                        if (!ValidarCaixaTerminal.ExecutarAberturaAntesLancamento())
                        {
                            // The register check runs only when the CAIXA_TERMINAL /
                            // VERIFICAR_CAIXA_ABERTO_AO_LANCAR parameter equals "SIM" in any
                            // letter case and no register is open. The form closes if the opening
                            // flow run from here does not succeed.
                            FecharTela = true;
                            return;
                        }

                //Dependendo da configuração do Foods, e se existe o Handle Vendedor configurado na Config. Filial, quer dizer que não será mais necessário exibir a tela que lista os vendedores.
                //Com isso, vamos direto para tela de Lançamento
                if (!_foodsConfigFilial.AbrirTelaSelecaoVendedor && _foodsConfigFilial.HandleVendedor != null)
                {
                    // The configured seller is used without showing the grid. This form then
                    // closes through FecharTela even if the entry form was opened as a tab.
                    AbrirTelaLancamento(_foodsConfigFilial.HandleVendedor, _modeloPedido);
                    FecharTela = true;//Tem que fechar esta tela anterior
                    return;
                }
                else
                {
                    // Only active sellers of the branch are listed. An empty or null result closes
                    // the form, so the grid is never shown empty.
                    _listVendedoresFilial = new VendedorBLL().ListVendedoresAtivosPorFilial(_filial);
                    if (_listVendedoresFilial == null || _listVendedoresFilial.Count == 0)
                    {
                        ControlMessage.ShowMessage($"Não foi encontrado nenhum Vendedor Ativo para a Filial {_filial.Handle}");
                        FecharTela = true;
                        return;
                    }
                }
            }
            finally
            {
                if (FecharTela)
                    Close();
                else
                {
                    // After binding, the five launch buttons are enabled only while the licence in
                    // GlobalConfig is not expired. Sair is not touched and always stays usable.
                    bsVendedoresFilial.DataSource = _listVendedoresFilial;

                    //Habilitando ou não os botões dependente da Licença
                    btnDelivery.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
                    btnCartao.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
                    btnMesa.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
                    btnBalcao.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
                    btnTouch.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
                }
            }
        }

        /// <summary>
        /// Each button passes a literal model string. It must match exactly, accents included, the
        /// strings compared in IniciarLancamento and AbrirTelaLancamento, or the request falls
        /// through to the Mesa/Cartão branch.
        /// </summary>
        private void btnDelivery_Click(object sender, EventArgs e)
        {
            IniciarLancamento("Delivery");
        }

        private void btnCartao_Click(object sender, EventArgs e)
        {
            IniciarLancamento("Cartão");
        }

        private void btnMesa_Click(object sender, EventArgs e)
        {
            IniciarLancamento("Mesa");
        }

        private void btnBalcao_Click(object sender, EventArgs e)
        {
            IniciarLancamento("Balcão");
        }

        private void btnTouch_Click(object sender, EventArgs e)
        {
            IniciarLancamento("Touch");
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Alt+4 to Alt+8 map to Delivery, Balcão, Mesa, Cartão and Touch, and F6 without Alt
        /// closes the form. Each shortcut checks its button's Enabled, so an expired licence blocks
        /// the keys as well.
        /// </summary>
        private void FormFoodsVendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.D4 && btnDelivery.Enabled)
                IniciarLancamento("Delivery");
            else if (e.Alt && e.KeyCode == Keys.D5 && btnBalcao.Enabled)
                btnBalcao_Click(sender, e);
            else if(e.Alt && e.KeyCode == Keys.D6 && btnMesa.Enabled)
                btnMesa_Click(sender, e);
            else if(e.Alt && e.KeyCode == Keys.D7 && btnCartao.Enabled)
                btnCartao_Click(sender, e);
            else if(e.Alt && e.KeyCode == Keys.D8 && btnTouch.Enabled)
                btnTouch_Click(sender, e);
            else if (!e.Alt && e.KeyCode == Keys.F6)
                btnSair_Click(sender, e);
        }

        /// <summary>
        /// Picks the entry form by model: DeliveryBalcao for "Delivery"/"Balcão", Touch,
        /// CentralDelivery for "Central Delivery", and CartaoMesa for everything else. Each branch
        /// refuses to open a second copy, then opens either modal in a loop or as a tab, depending
        /// on chkAbrirEmAba.
        /// </summary>
        private void AbrirTelaLancamento(Vendedores vendedor, string modeloPedido)
        {
            //Existem modelos diferentes de pedido (Delivery, Balcão, Mesa e Cartão) que estão dentro de uma Tela genérica chamada FormFoodsLancamentoDeliveryBalcao
            //Verificando se no caso é este modelo primeiramente
            if (modeloPedido == "Delivery" || modeloPedido == "Balcão")
            {
                // The check includes the model, so one Delivery window and one Balcão window can
                // be open at the same time.
                if (TelaEstaAberta("FormFoodsLancamentoDeliveryBalcao", modeloPedido))
                {
                    string Mensagem = string.Format(
                    "ATENÇÃO!\nA tela de {0} já está aberta, não é permitido abrir mais de uma tela.", modeloPedido);

                    ControlMessage.ShowMessage(Mensagem);
                }
                else if (!chkAbrirEmAba.Checked)
                {
                    // Each pass builds a new entry form. The loop repeats only when the dialog
                    // returns OK and ManterTelaLancamentoAberta is true. For example, confirming
                    // an order with that setting on opens a fresh form, while cancelling ends the
                    // loop.
                    bool UtilizarBaixoConsumo = true;
                    while (UtilizarBaixoConsumo)
                    {
                        FormFoodsLancamentoDeliveryBalcao frmLancDeliveryBalcao = new FormFoodsLancamentoDeliveryBalcao();
                        frmLancDeliveryBalcao._modeloLancamento = modeloPedido;
                        frmLancDeliveryBalcao._filial = _filial;
                        frmLancDeliveryBalcao._vendedor = vendedor;
                        frmLancDeliveryBalcao._foodsConfigFilial = _foodsConfigFilial;

                        frmLancDeliveryBalcao.Source = this;

                        UtilizarBaixoConsumo =  frmLancDeliveryBalcao.ShowDialog() == DialogResult.OK && _foodsConfigFilial.ManterTelaLancamentoAberta;
                        // Forms shown with ShowDialog are not disposed when closed, so each pass
                        // disposes its own form.
                        frmLancDeliveryBalcao.Dispose();
                    }
                }
                else
                {
                    // Tab mode opens a non-blocking MDI child of GlobalParametro.TelaInicial. This
                    // selector closes only when AbrirTelaSelecaoVendedor is true, otherwise it
                    // stays open for further launches.
                    FormFoodsLancamentoDeliveryBalcao frmLancDeliveryBalcao = new FormFoodsLancamentoDeliveryBalcao();
                    frmLancDeliveryBalcao._modeloLancamento = modeloPedido;
                    frmLancDeliveryBalcao._filial = _filial;
                    frmLancDeliveryBalcao._vendedor = vendedor;
                    frmLancDeliveryBalcao._foodsConfigFilial = _foodsConfigFilial;
                    frmLancDeliveryBalcao.MdiParent = GlobalParametro.TelaInicial;

                    frmLancDeliveryBalcao.Source = this;
                    frmLancDeliveryBalcao.Show();

                    if (_foodsConfigFilial.AbrirTelaSelecaoVendedor)
                        Close();
                }
            }
            else if (modeloPedido == "Touch")
            {
                if (TelaEstaAberta("FormFoodsLancamentoTouch", "Balcão"))
                {
                    string Mensagem = string.Format(
                    "ATENÇÃO!\nA tela de {0} já está aberta, não é permitido abrir mais de uma tela.", modeloPedido);

                    ControlMessage.ShowMessage(Mensagem);
                }
                else if (!chkAbrirEmAba.Checked)
                {
                    bool isTelaModoBaixoConsumo = true;
                    while (isTelaModoBaixoConsumo)
                    {
                        // The using block disposes each Touch form before the loop decides whether
                        // to open another.
                        using (FormFoodsLancamentoTouch frmFormFoodsLancamentoTouch = new FormFoodsLancamentoTouch())
                        {
                            frmFormFoodsLancamentoTouch._modeloLancamento = "Touch";
                            frmFormFoodsLancamentoTouch._filial = _filial;
                            frmFormFoodsLancamentoTouch._vendedor = vendedor;
                            frmFormFoodsLancamentoTouch._foodsConfigFilial = _foodsConfigFilial;

                            frmFormFoodsLancamentoTouch.Source = this;

                            isTelaModoBaixoConsumo = frmFormFoodsLancamentoTouch.ShowDialog() == DialogResult.OK && _foodsConfigFilial.ManterTelaLancamentoAberta;
                        }
                    }
                }
                else
                {
                    FormFoodsLancamentoTouch frmFormFoodsLancamentoTouch = new FormFoodsLancamentoTouch();
                    frmFormFoodsLancamentoTouch._modeloLancamento = modeloPedido;
                    frmFormFoodsLancamentoTouch._filial = _filial;
                    frmFormFoodsLancamentoTouch._vendedor = vendedor;
                    frmFormFoodsLancamentoTouch._foodsConfigFilial = _foodsConfigFilial;
                    frmFormFoodsLancamentoTouch.MdiParent = GlobalParametro.TelaInicial;
                    frmFormFoodsLancamentoTouch.Source = this;

                    frmFormFoodsLancamentoTouch.Show();

                    if (_foodsConfigFilial.AbrirTelaSelecaoVendedor)
                        Close();
                }
            }

            else if (modeloPedido == "Central Delivery")
            {
                // Central Delivery forms carry the model "Delivery", so the duplicate check
                // searches for that value rather than "Central Delivery".
                if (TelaEstaAberta("FormFoodsLancamentoCentralDelivery", "Delivery"))
                {
                    string Mensagem = string.Format(
                             "ATENÇÃO!\nA tela de {0} já está aberta, não é permitido abrir mais de uma tela.", modeloPedido);

                    ControlMessage.ShowMessage(Mensagem);
                }
                else if (!chkAbrirEmAba.Checked)
                {
                    bool utilizarBaixoConsumo = true;
                    while (utilizarBaixoConsumo)
                    {
                        using (FormFoodsLancamentoCentralDelivery frmFormFoodsLancamentoCentralDelivery = new FormFoodsLancamentoCentralDelivery())
                        {
                            frmFormFoodsLancamentoCentralDelivery._modeloLancamento = "Delivery";
                            frmFormFoodsLancamentoCentralDelivery._filial = _filial;
                            frmFormFoodsLancamentoCentralDelivery._vendedor = vendedor;
                            frmFormFoodsLancamentoCentralDelivery._foodsConfigFilial = _foodsConfigFilial;
                            frmFormFoodsLancamentoCentralDelivery.Source = this;

                            utilizarBaixoConsumo = frmFormFoodsLancamentoCentralDelivery.ShowDialog() == DialogResult.OK && _foodsConfigFilial.ManterTelaLancamentoAberta;
                        }
                    }
                }
                else
                {
                    FormFoodsLancamentoCentralDelivery frmFormFoodsLancamentoCentralDelivery = new FormFoodsLancamentoCentralDelivery();
                    frmFormFoodsLancamentoCentralDelivery._modeloLancamento = "Delivery";
                    frmFormFoodsLancamentoCentralDelivery._filial = _filial;
                    frmFormFoodsLancamentoCentralDelivery._vendedor = vendedor;
                    frmFormFoodsLancamentoCentralDelivery._foodsConfigFilial = _foodsConfigFilial;
                    frmFormFoodsLancamentoCentralDelivery.MdiParent = GlobalParametro.TelaInicial;
                    frmFormFoodsLancamentoCentralDelivery.Source = this;

                    frmFormFoodsLancamentoCentralDelivery.Show();

                    if (_foodsConfigFilial.AbrirTelaSelecaoVendedor)
                        Close();
                }
            }
            else
            {
                //Caso contrario é uma Tela Mesa ou Cartao, e estas não possuem a opção de Baixo Consumo
                bool isTelaModoBaixoConsumo = true;
                while (isTelaModoBaixoConsumo)
                {
                    FormFoodsLancamentoCartaoMesa frmLancamentoCartaoMesa = new FormFoodsLancamentoCartaoMesa();
                    frmLancamentoCartaoMesa._modeloLancamento = modeloPedido;
                    frmLancamentoCartaoMesa._filial = _filial;
                    frmLancamentoCartaoMesa._vendedor = vendedor;
                    frmLancamentoCartaoMesa._foodsConfigFilial = _foodsConfigFilial;

                    // A caller that set a card or table handle gets a single dialog marked
                    // telaAbertaPeloPainelCartoes. After it closes, whatever its result, this
                    // selector closes too.
                    if (_handleCartao > 0 || _handleMesa > 0)
                    {
                        frmLancamentoCartaoMesa._handleCartao = _handleCartao;
                        frmLancamentoCartaoMesa._handleMesa = _handleMesa;

                        isTelaModoBaixoConsumo = false;

                        frmLancamentoCartaoMesa.Source = this;
                        frmLancamentoCartaoMesa.telaAbertaPeloPainelCartoes = true;
                        frmLancamentoCartaoMesa.ShowDialog();
                        Close();
                    }
                    else
                        isTelaModoBaixoConsumo = frmLancamentoCartaoMesa.ShowDialog() == DialogResult.OK && _foodsConfigFilial.ManterTelaLancamentoAberta;

                    // Runs on both paths, so the one-shot dialog is also disposed after this
                    // form's Close has been requested.
                    frmLancamentoCartaoMesa.Dispose();
                }
            }
        }

        /// <summary>
        /// Works on the grid's current row. The seller is looked up again by handle through
        /// VendedorBLL instead of passing the bound row object. The order type needed for the model
        /// must be configured before any form opens.
        /// </summary>
        private void IniciarLancamento(string modeloPedido)
        {
            // An empty or missing binding source yields "", which leads to the "select a record"
            // message instead of a cast on a missing row.
            string HandleVendedor = bsVendedoresFilial != null && bsVendedoresFilial.Count > 0 ? (bsVendedoresFilial.Current as Vendedores).Handle.ToString() : "";

            if (!string.IsNullOrEmpty(HandleVendedor))
            {
                if (modeloPedido == "Delivery" && _foodsConfigFilial.HandleTipoPedidoDelivery == null)
                {
                    ControlMessage.ShowMessage("A Filial padrão do Usuário não possui o Tipo de Pedido Delivery definido nas configurações.\r\n\r\nFavor revisar as configurações disponíveis no menu Foods -> Configurações.");
                    return;
                }
                else if (modeloPedido == "Cartão" && _foodsConfigFilial.HandleTipoPedidoCartao == null)
                {
                    ControlMessage.ShowMessage("A Filial padrão do Usuário não possui o Tipo de Pedido Cartão definido nas configurações.\r\n\r\nFavor revisar as configurações disponíveis no menu Foods -> Configurações.");
                    return;
                }
                else if (modeloPedido == "Mesa" && _foodsConfigFilial.HandleTipoPedidoMesa == null)
                {
                    ControlMessage.ShowMessage("A Filial padrão do Usuário não possui o Tipo de Pedido Mesa definido nas configurações.\r\n\r\nFavor revisar as configurações disponíveis no menu Foods -> Configurações.");
                    return;
                }
                else if (modeloPedido == "Balcão" && _foodsConfigFilial.HandleTipoPedidoBalcao == null)
                {
                    ControlMessage.ShowMessage("A Filial padrão do Usuário não possui o Tipo de Pedido Balcão definido nas configurações.\r\n\r\nFavor revisar as configurações disponíveis no menu Foods -> Configurações.");
                    return;
                }
                else if (modeloPedido == "Touch" && _foodsConfigFilial.HandleTipoPedidoBalcao == null)
                {
                    // Touch needs the Balcão order type, the same as a Balcão launch.
                    ControlMessage.ShowMessage("A Filial padrão do Usuário não possui o Tipo de Pedido Balcão definido nas configurações.\r\n\r\nFavor revisar as configurações disponíveis no menu Foods -> Configurações.");
                    return;
                }
                else
                {
                    Vendedores vendedor = VendedorBLL.GetVendedorPorHandle(HandleVendedor);
                    AbrirTelaLancamento(vendedor, modeloPedido);
                    // Focus returns to the grid after the entry form closes or opens as a tab, so
                    // Enter can start the next entry.
                    grdVendedores.Focus();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the statement screen modally. The using block disposes it on return, and it is not
        /// given the selected seller.
        /// </summary>
        private void mniExtratoCliente_Click(object sender, EventArgs e)
        {
            using (FormRotExtrato frm = new FormRotExtrato())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Active only when the screen has a fixed model (modeloTela 1 to 6), because the button
        /// mode leaves _modeloPedido empty.
        /// </summary>
        private void grdVendedores_DoubleClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_modeloPedido))
                IniciarLancamento(_modeloPedido);
        }

        private void grdVendedores_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts an entry only when the button panel is hidden and a model is fixed. In
            // button mode, Enter on the grid does nothing.
            if (!pnlBotoesOperacoes.Visible && !string.IsNullOrEmpty(_modeloPedido))
                if (e.KeyCode == Keys.Enter)
                    IniciarLancamento(_modeloPedido);
        }

        /// <summary>
        /// Scans Application.OpenForms for a form whose Name equals nomeTela, whose type is one of
        /// the three entry forms and whose _modeloLancamento equals modeloLancamento. The foreach
        /// casts each open form to XtraForm, and an exception during the scan is reported as "not
        /// open".
        /// </summary>
        public bool TelaEstaAberta(string nomeTela, string modeloLancamento)
        {
            try
            {
                FormCollection fc = Application.OpenForms;

                foreach (XtraForm frm in fc)
                    if ((frm.Name == nomeTela && frm is FormFoodsLancamentoDeliveryBalcao && (frm as FormFoodsLancamentoDeliveryBalcao)._modeloLancamento == modeloLancamento)
                         || (frm.Name == nomeTela && frm is FormFoodsLancamentoTouch && (frm as FormFoodsLancamentoTouch)._modeloLancamento == modeloLancamento)
                         || (frm.Name == nomeTela && frm is FormFoodsLancamentoCentralDelivery && (frm as FormFoodsLancamentoCentralDelivery)._modeloLancamento == modeloLancamento))
                        return true;
            }
            catch
            {
                return false;
            }

            // Reached when no open form matches on name, type and model.
            return false;
        }
    }
}
