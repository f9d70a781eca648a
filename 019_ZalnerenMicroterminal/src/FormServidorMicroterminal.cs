/*
 * Runs a form that starts a terminal server through the pmtger library and drives a keypad
 * ordering dialogue on each connected microterminal. The library reports key presses and serial
 * data as window messages, which WndProc handles. It takes the terminal id from LParam and adds
 * keys to that terminal's palavra buffer. On Enter it validates the buffer for the terminal's
 * current passo and moves to another step. TimerPasso redraws the prompt for a step, while the
 * Lancamento and Atualiza methods check input against the business layer and fill the terminal's
 * PedidoGertec slot. An empty product code finishes the order and writes the collected items to
 * the table's or card's order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Microterminal.Properties;
using Zalneren.Util;

namespace Zalneren.Microterminal
{
    /// <summary>
    /// Tela responsável por contemplar toda a lógica dos Microterminais Gertec.
    /// Cada aparelho tem um ID único de conexão, dessa forma, mesmo com vários microterminais,
    /// conseguimos utilizar esse recurso sem nenhuma necessidade de lógica manual para isso, visto que a DLL
    /// faz esse papel muito bem..
    /// </summary>
    public class FormServidorMicroterminal : FormBase
    {
        #region "Atributos"

        /// <summary>
        /// Branch settings loaded in Load from the user's default branch. LancamentoProduto reads
        /// the order types from them. When they are null, that method throws inside its own catch
        /// and returns 0, so no product code is accepted.
        /// </summary>
        private FoodsConfigFilial _foodsConfigFilial;
        /// <summary>
        /// User's default branch from Load; its handle is also passed to the item price calculation
        /// in LancamentoProduto.
        /// </summary>
        private SigFiliais _filial;
        /// <summary>
        /// Seller of the order being written; fetched again from PedidoGertec's HandleVendedor when
        /// an order is finished and copied into every inclusion item.
        /// </summary>
        private Vendedores _vendedor;
        /// <summary>
        /// Items built when an order is finished. The field is shared by all terminals and rebuilt
        /// from scratch on each finish, so it holds data only during one Enter handling.
        /// </summary>
        private List<InclusaoItensPedido> _listaInclusaoItens;
        
        /// <summary>
        /// Message ids handed to mt_startserver. WndProc compares m.Msg with COMUNICATION_MSG, so
        /// the value passed at start and the value tested must stay the same.
        /// </summary>
        int COMUNICATION_MSG = 0;
        int CONNECT_MSG = 1;

        pmtger Hpmtg = null;

        structs structs;
        Ids ids;

        /// <summary>
        /// Set while a terminal's cancel-order prompt is showing, one slot per terminal like the
        /// arrays below; pesoOk is a single field.
        /// </summary>
        int[] cancelaTerminal = new int[1 << 8];
        /// <summary>
        /// Set to 1 after a weight request byte is sent with success, and back to 0 once a reading
        /// is parsed. While it is 1, the reading is taken from offset 2 of the serial buffer
        /// instead of the configured start position.
        /// </summary>
        int pesoOk = 0;
        /// <summary>
        /// Id of the terminal that sent the message being handled, set in WndProc. Every
        /// per-terminal array here is indexed with it, so ids must lie in 0..255.
        /// </summary>
        int LParamLo = 0;

        /// <summary>
        /// Dialogue step numbers. Enter and ESC move between neighbouring steps with ++ and --, so
        /// steps 1 to 7 must stay consecutive in this order. The jumps from 5 to 8, from 8 back to
        /// 5 and from 4 to 2 after a finished order are assigned directly.
        /// </summary>
        const int passovazio = 0;
        const int passo1_Layout = 1;
        const int passo2_MesaCartao = 2;
        const int passo3_Vendedor = 3;
        const int passo4_Produto = 4;
        const int passo5_QuantidadeProduto = 5;
        const int passo6_Excecao = 6;
        const int passo7_ConcatenaExcecoes = 7;
        const int passo8_ObservacaoProduto = 8;

        //Vetor de Conexão
        int[] passo = new int[1 << 8];
        /// <summary>
        /// Text typed on each terminal since the last accepted entry, next to passo, which holds
        /// each terminal's current step. Enter validates this text against the current step, and
        /// most branches clear it after redrawing.
        /// </summary>
        string[] palavra = new string[1 << 8];
        /// <summary>
        /// 1 while a terminal waits for a scale reading at the quantity step. Keypad digits and
        /// backspace are ignored while it is set; Enter and ESC clear it.
        /// </summary>
        int[] peso = new int[1 << 8];
        /// <summary>
        /// Index of the next free product slot in each terminal's order, which is also the number
        /// of products already confirmed with a quantity. Slots 0 to SequenciaProduto-1 are sent
        /// when the order is finished.
        /// </summary>
        int[] SequenciaProduto = new int[1 << 8];
        /// <summary>
        /// Per-terminal order being assembled: layout text (Mesa or Cartao), table or card data,
        /// seller and a 256-slot product list.
        /// </summary>
        structs.Pedido[] PedidoGertec = new structs.Pedido[1 << 8];
        #endregion

        #region "Construtor"

        /// <summary>
        /// Gives each of the 256 terminal slots its own 256-entry product array and an empty input
        /// buffer before the controls are built. The product text fields are cleared later in Load.
        /// </summary>
        public FormServidorMicroterminal()
        {
            //Setamos a listas de produtos para cada Microterminal
            for (int i = 0; i <= 255; i++)
            {
                PedidoGertec[i].ListaProdutos = new structs.Produto[1 << 8];
                palavra[i] = "";
            }

            peso[0] = 0;

            InitializeComponent();
        }

        #endregion

        #region "Eventos"

        /// <summary>
        /// Shows the database connection data, creates the library objects and clears every product
        /// slot. It then loads the user's default branch and that branch's settings. A missing
        /// branch or missing settings only shows a message, and the form stays open.
        /// </summary>
        private void FormServidorMicroterminal_Load(object sender, EventArgs e)
        {
            //Mostra os dados do Banco
            lblNomeServidor.Text = AppConfig.getBdServidor();
            lblNomeBanco.Text = AppConfig.getBdBanco();
            // The label's Tag, "5" from the designer, selects which machine address getIpMaquina
            // returns; lblIpServidor_Click cycles it.
            lblIpServidor.Text = AppConfig.getIpMaquina(Convert.ToInt32(lblIpServidor.Tag));

            //Instância
            structs = new structs();
            Hpmtg = new pmtger();
            ids = new Ids();

            limparCamposProdutos();

            //Recupera os parâmetros do Foods
            _filial = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);

            if (_filial == null)
                ControlMessage.ShowMessage("O usuário não possui filial padrão informada.");

            // Settings are looked up only when a branch exists, so _foodsConfigFilial is null
            // whenever _filial is null.
            _foodsConfigFilial = _filial != null ? new FoodsBLL().getConfigFilial(_filial) : null;

            //Verifica se filial está marcada como padrão do usuário logado
            if (_filial != null && _foodsConfigFilial == null)
                ControlMessage.ShowMessage(string.Format("A Filial padrão do Usuário não possui as configurações para o Foods.\r\n\r\nFavor revisar as configurações disponíveis no menu Foods -> Configurações\r\n\r\nFilial = {0}", _filial.Handle));
        }

        /// <summary>
        /// Clears the exception and observation text of every product slot of all 256 terminals.
        /// </summary>
        private void limparCamposProdutos()
        {
            for (int i = 0; i <= 255; i++)
                limparCamposProdutosTerminal(i);
        }

        /// <summary>
        /// Resets the five text fields of all 256 product slots of one terminal to empty strings.
        /// Product handle, code, price and quantity are left alone; LancamentoProduto and
        /// AtualizaQuantidadeProduto overwrite them when a slot is reused. It runs when an order is
        /// finished or cancelled. Without it, the next order would inherit exceptions and
        /// observations, because step 7 appends to whatever ExcecaoListaHandle already holds.
        /// </summary>
        private void limparCamposProdutosTerminal(int idPedido)
        {
            for (int j = 0; j <= 255; j++)
            {
                PedidoGertec[idPedido].ListaProdutos[j].ExcecaoHandle = "";
                PedidoGertec[idPedido].ListaProdutos[j].ExcecaoDescricao = "";
                PedidoGertec[idPedido].ListaProdutos[j].ExcecaoListaHandle = "";
                PedidoGertec[idPedido].ListaProdutos[j].ExcecaoListaDescricao = "";
                PedidoGertec[idPedido].ListaProdutos[j].Observacao = "";
            }
        }

        /// <summary>
        /// Starts or stops the terminal server and uses the button caption as the running flag.
        /// OnFormClosed checks the same caption, so the literals here and there must match exactly.
        /// </summary>
        private void btnServidor_Click(object sender, EventArgs e)
        {
            lblFalhaServidor.Visible = false;

            // mt_startserver gets this window's handle and the message ids, so later terminal
            // events arrive in WndProc. A result of 0 or less keeps the caption and shows the
            // failure label.
            if (btnServidor.Text == "Iniciar Servidor")
            {
                //Recebe 1 como parâmetro de retorno do servidor quando inicializado, se der algo diferente, da erro.
                if (pmtger.mt_startserver(this.Handle, CONNECT_MSG, COMUNICATION_MSG) > 0)
                    btnServidor.Text = "Finalizar Servidor";
                else 
                    lblFalhaServidor.Visible = true;
            }
            else
            {
                // Stopping also empties the monitor list of finished orders.
                pmtger.mt_finishserver();
                btnServidor.Text = "Iniciar Servidor";

                lsbProdutos.Items.Clear();
            }
        }

        /// <summary>
        /// Closes the form; closing stops the server when it was started.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stops the server on close when the caption shows it running, so the library does not
        /// keep posting messages to a closed window.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            //Finaliza se tiver sido iniciado
            if (btnServidor.Text == "Finalizar Servidor")
            {
                pmtger.mt_finishserver();
                btnServidor.Text = "Iniciar Servidor";
            }

            base.OnFormClosed(e);
        }


        #endregion

        #region "Métodos"

        /// <summary>
        /// TIMER DE PASSO, RESPONSAVEL POR FAZER A TROCA DE LAYOUT
        /// </summary>
        /// <param name="IP"></param>
        public void TimerPasso(int IP)
        {
            // Draws the prompt of the terminal's current step. Each case clears the screen, writes
            // the text and pauses 200 ms. Steps 0 and 7 draw nothing, so after an exception is
            // confirmed its description stays on screen. Any library error is swallowed, so a
            // failed redraw does not stop the dialogue.
            try
            {
                string texto;

                switch (passo[IP])
                {
                    // Layout question; the digit typed is checked by LancamentoLayout on Enter.
                    case passo1_Layout:
                        //Limpar tela
                        pmtger.mt_formfeed(IP);
                        texto = "1=Mesa ou 2=Cartao";
                        pmtger.mt_dispstr(IP, texto);
                        pmtger.mt_linefeed(IP);
                        pmtger.mt_carret(IP);
                        pmtger.mt_gotoxy(IP, 2, 1);
                        texto = "Opcao:";
                        pmtger.mt_dispstr(IP, texto);

                        System.Threading.Thread.Sleep(200);
                        break;
                    case passo2_MesaCartao:
                        //Limpar tela
                        pmtger.mt_formfeed(IP);
                        // The prompt is the layout chosen in step 1, e.g. "Mesa:" or "Cartao:" as
                        // set by LancamentoLayout.
                        texto = PedidoGertec[IP].LayoutComanda + ":";
                        pmtger.mt_dispstr(IP, texto);

                        System.Threading.Thread.Sleep(200);
                        break;
                    case passo3_Vendedor:
                        //Limpar tela
                        pmtger.mt_formfeed(IP);
                        texto = "Vendedor:";
                        pmtger.mt_dispstr(IP, texto);

                        System.Threading.Thread.Sleep(200);
                        break;
                    case passo4_Produto:
                        //Limpar tela
                        pmtger.mt_formfeed(IP);
                        texto = "Produto:";
                        pmtger.mt_dispstr(IP, texto);

                        System.Threading.Thread.Sleep(200);
                        break;
                    // Quantity screen. The first line holds the slot's description, at most 20
                    // characters as cut by LancamentoProduto. The next line holds the unit price,
                    // with "Qt:" at position (2, 10), where the typed quantity or the weight is
                    // echoed.
                    case passo5_QuantidadeProduto:
                        //Limpar tela
                        pmtger.mt_formfeed(IP);
                        texto = PedidoGertec[IP].ListaProdutos[SequenciaProduto[IP]].DescricaoProduto;
                        pmtger.mt_dispstr(IP, texto);
                        pmtger.mt_linefeed(IP);
                        pmtger.mt_carret(IP);
                        // Format "C" uses the current culture's currency format for the price
                        // computed in LancamentoProduto.
                        texto = PedidoGertec[IP].ListaProdutos[SequenciaProduto[IP]].ValorUnitario.ToString("C");
                        pmtger.mt_dispstr(IP, texto);
                        pmtger.mt_gotoxy(IP, 2, 10);
                        texto = "Qt:";
                        pmtger.mt_dispstr(IP, texto);

                        System.Threading.Thread.Sleep(200);
                        break;
                    case passo6_Excecao:
                        //Limpar tela
                        pmtger.mt_formfeed(IP);
                        texto = "Excecao:";
                        pmtger.mt_dispstr(IP, texto);

                        System.Threading.Thread.Sleep(200);
                        break;
                    case passo8_ObservacaoProduto:
                        //Limpar tela
                        pmtger.mt_formfeed(IP);
                        texto = "Observacao:";
                        pmtger.mt_dispstr(IP, texto);

                        System.Threading.Thread.Sleep(200);
                        break;
                }
            }
            catch 
            { 
            }
        }

        /// <summary>
        /// Handles the library's communication message. WParam tells which event arrived (serial
        /// data or key) and LParam names the terminal. The shift pair keeps the low 16 bits of
        /// LParam with sign extension: an LParam of 0x00010007 gives terminal 7. Every message,
        /// handled or not, is then passed to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //Comunicação variável m.msg
            if (m.Msg == COMUNICATION_MSG)
            {
                //armazena lparam como handle do microterminal que está enviando.
                LParamLo = (int)m.LParam << 16 >> 16;

                //Setup da serial
                structs.Arg_Com_SetupSerial SetupSerial = new structs.Arg_Com_SetupSerial();
                SetupSerial.Setup = new structs.TSetupSerial();

                //Serial 
                byte[] modelo = new byte[1 << 8];                

                //String 
                string texto, keychar;
                
                int Qtd, aux;      
                byte bytebaud;                
                int[] numserial = new int[1];    
                byte[] textoget = new byte[1 << 8];    
                string SPeso;      
                byte[] bytes = new byte[1];
                
                //Buffer de leitura da balança
                byte[] comandoPeso = new byte[1 << 8];

                bytes[0] = 0;

                double Dpeso;

                //Chamada 
                if ((int)m.WParam == Ids.IDbGetBinSerial)
                {
                    // Serial data from the scale. The COM field is 1-based on screen and 0-based
                    // for mt_getserial, so the default "1" reads port 0; an empty field also gives
                    // 0. The received bytes land in comandoPeso.
                    numserial[0] = !String.IsNullOrEmpty(edtPortaComBalanca.Text) ? (int.Parse(edtPortaComBalanca.Text) - 1) : 0; 
                    Qtd = pmtger.mt_getserial(1, numserial, comandoPeso);

                    // A reading is used only at the quantity step. It also needs either the
                    // checkbox, which accepts readings without a request, or a request from this
                    // terminal that was sent with success.
                    if (passo[LParamLo] == passo5_QuantidadeProduto && (chkComandoReqPeso.Checked || (peso[LParamLo] == 1 && pesoOk == 1)))
                    {
                        pmtger.mt_gotoxy(LParamLo, 2, 10);
                        texto = "Peso:      ";
                        pmtger.mt_dispstr(LParamLo, texto);
                        pmtger.mt_gotoxy(LParamLo, 2, 15);
                        System.Threading.Thread.Sleep(50);

                        // After a request sent by this form, the weight digits start at offset 2;
                        // otherwise they start at the offset in edtPosicaoInicialPeso (default
                        // 35). edtDigPeso gives how many characters to take (default 4).
                        if (pesoOk == 1)
                            SPeso = System.Text.Encoding.ASCII.GetString(comandoPeso, 2, int.Parse(edtDigPeso.Text));
                        else
                            SPeso = System.Text.Encoding.ASCII.GetString(comandoPeso, int.Parse(edtPosicaoInicialPeso.Text), int.Parse(edtDigPeso.Text));

                        try
                        {
                            // The digits are divided by 1000: "1250" becomes 1.25. The value is
                            // stored as the terminal's typed text, so the next Enter takes it as
                            // the quantity. A parse failure leaves the text and pesoOk unchanged.
                            Dpeso = float.Parse(SPeso) / 1000;
                            palavra[LParamLo] = Dpeso.ToString();
                            pmtger.mt_dispstr(LParamLo, Dpeso.ToString());
                            pesoOk = 0;
                        }
                        catch
                        {
                        }
                    }                    
                }            

                /*STRING E BACKSPACE*/
                if ((int)m.WParam == Ids.IDcGetCharTerm)
                {
                    // Reads the key the terminal sent. Only its first byte is used, read as an
                    // ASCII character.
                    if (pmtger.mt_getkey(LParamLo, textoget) > 0)
                    {
                        //Acha tela atual do microterminal                  
                        keychar = null;
                        keychar = System.Text.Encoding.ASCII.GetString(textoget, 0, 1);

                        //Numerico 
                        if (passo[LParamLo] != passo8_ObservacaoProduto && (Int32.TryParse(keychar, out aux) || keychar == "0"))
                        {
                            // Digits arrive here at every step except observation, where the last
                            // branch below adds them instead. While a weight reading is pending
                            // they are dropped.
                            if (peso[LParamLo] == 0)
                            {
                                palavra[LParamLo] += keychar;
                                pmtger.mt_dispstr(LParamLo, keychar);
                            }
                        }

                        // At the quantity step the first "." is stored and shown as ",". A second
                        // one is ignored, and so is "." at any other step except observation,
                        // because no later branch takes it.
                        if (passo[LParamLo] == passo5_QuantidadeProduto && keychar == "." && !palavra[LParamLo].Contains(","))
                        {
                            keychar = ",";
                            palavra[LParamLo] += keychar;
                            pmtger.mt_dispstr(LParamLo, keychar);
                        }
                        //Observacao
                        else if (passo[LParamLo] == passo5_QuantidadeProduto && (textoget[0] == 42))
                        {
                            // Key code 42 at the quantity step opens the observation step for the
                            // current product slot. The typed quantity is discarded, and Enter
                            // there returns to the quantity screen.
                            passo[LParamLo] = passo8_ObservacaoProduto;
                            TimerPasso(LParamLo);
                            palavra[LParamLo] = "";
                            pmtger.mt_linefeed(LParamLo);
                            pmtger.mt_carret(LParamLo);
                        }
                        //Peso
                        else if (passo[LParamLo] == passo5_QuantidadeProduto && (textoget[0] == 43))
                        {
                            // Key code 43 at the quantity step asks the scale for a weight. It
                            // marks the terminal as waiting and sends one command byte through the
                            // terminal's serial port: the field's value, or 5 when the field is
                            // empty. pesoOk is set only when the send reports success.
                            peso[LParamLo] = 1;
                            palavra[LParamLo] = "";

                            //Dispara comando para a balnça pedindo a leitura do peso
                            bytebaud = !String.IsNullOrEmpty(edtPortaComBalanca.Text) ? (byte)(int.Parse(edtPortaComBalanca.Text) - 1) : (byte)0;
                            // The port is the same 1-based COM field as above, minus one; the
                            // command byte is parsed from edtComandpPeso, so "05" sends 5.
                            if (String.IsNullOrEmpty(edtComandpPeso.Text))
                                bytes[0] = 5;
                            else
                            {
                                bytes[0] = (byte)int.Parse(edtComandpPeso.Text);
                            }

                            pmtger.mt_setenableserial(LParamLo, bytebaud, 1);
                            if (pmtger.mt_sendbinserial(LParamLo, bytebaud, bytes, 1) <= 0)
                            {
                                texto = "ERRO";
                                System.Windows.Forms.MessageBox.Show(texto);
                            }
                            else
                                pesoOk = 1;

                            // Prints "Peso:" on the quantity line and waits; the value itself
                            // comes later through the serial branch above.
                            pmtger.mt_gotoxy(LParamLo, 2, 10);
                            texto = "Peso:      ";
                            pmtger.mt_dispstr(LParamLo, texto);
                            pmtger.mt_gotoxy(LParamLo, 2, 15);
                            System.Threading.Thread.Sleep(300);

                            palavra[LParamLo] = "";

                        }
                        //Backspace, ESC e ENTER
                        else if (textoget[0] == 8 || textoget[0] == 13 || textoget[0] == 27)
                        {
                            //BACKSPACE
                            if (textoget[0] == 8)
                            {
                                // Backspace removes the last buffered character and erases it on
                                // screen. It does nothing on an empty buffer or while a weight
                                // reading is pending.
                                if (peso[LParamLo] == 0)
                                {
                                    if (palavra[LParamLo].Length > 0)
                                    {
                                        aux = palavra[LParamLo].Length;
                                        palavra[LParamLo] = palavra[LParamLo].Substring(0, (aux - 1));
                                        pmtger.mt_backspace(LParamLo);
                                    }
                                }
                            }
                            //ENTER
                            else if (textoget[0] == 13)
                            {
                                //CANCELAR PEDIDO
                                if (cancelaTerminal[LParamLo] == 1)
                                {
                                    // Enter on the cancel prompt discards the order. The step
                                    // drops from 4 to 3, and the product count and product text
                                    // fields are reset. The switch below then sees step 3 with an
                                    // empty buffer and redraws the Vendedor prompt.
                                    passo[LParamLo]--;
                                    palavra[LParamLo] = "";
                                    SequenciaProduto[LParamLo] = 0;
                                    limparCamposProdutosTerminal(LParamLo);
                                    TimerPasso(LParamLo);
                                    cancelaTerminal[LParamLo] = 0;
                                }

                                // Enter ends any weight wait, so a weight placed in palavra is
                                // used as the quantity by the step-5 case below.
                                if (peso[LParamLo] == 1)
                                    peso[LParamLo] = 0;

                                // Dispatches Enter on the terminal's step, after the cancel and
                                // weight handling above may have changed it.
                                switch (passo[LParamLo])
                                {
                                    //0 TELA DE CONEXAO                        
                                    case passovazio:                            
                                        // A newly connected terminal at step 0 starts the dialogue
                                        // at the layout question on its first Enter.
                                        passo[LParamLo] = passo1_Layout;
                                        TimerPasso(LParamLo);
                                        palavra[LParamLo] = "";                            
                                        break;

                                    //1 LAYOUT MESA OU CARTAO
                                    case passo1_Layout:
                                        // In steps 1 to 3, an empty buffer only redraws the prompt
                                        // and a valid entry advances one step. An invalid entry
                                        // flashes an error for 300 ms before the prompt is
                                        // redrawn.
                                        if (string.IsNullOrEmpty(palavra[LParamLo]))
                                        {
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else if (LancamentoLayout(palavra[LParamLo], LParamLo) == 1)
                                        {
                                            passo[LParamLo]++;
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else
                                        {
                                            //Limpar tela
                                            pmtger.mt_formfeed(LParamLo);
                                            texto = "    OPCAO";
                                            pmtger.mt_dispstr(LParamLo, texto);
                                            pmtger.mt_linefeed(LParamLo);
                                            pmtger.mt_carret(LParamLo);
                                            texto = "    INVALIDA!!!";
                                            pmtger.mt_dispstr(LParamLo, texto);

                                            System.Threading.Thread.Sleep(300);
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        break;
                                
                                    //2 CARTÃO OU MESA
                                    case passo2_MesaCartao:
                                        if (string.IsNullOrEmpty(palavra[LParamLo]))
                                        {
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else
                                        {
                                            if (LancamentoCartaoMesa(palavra[LParamLo], LParamLo) == 1)
                                            {
                                                // A confirmed table or card starts a new product
                                                // list at slot 0. This and cancellation are the only
                                                // places the count is reset, so after a finished
                                                // order it keeps its old value until the next table
                                                // or card is accepted.
                                                SequenciaProduto[LParamLo] = 0;
                                                passo[LParamLo]++;
                                                TimerPasso(LParamLo);
                                                palavra[LParamLo] = "";
                                            }
                                            else
                                            {
                                                //Limpar tela
                                                pmtger.mt_formfeed(LParamLo);
                                                // The error text follows the chosen layout: a table
                                                // shows MESA / INVALIDA and a card shows CARTAO /
                                                // INVALIDO.
                                                texto = PedidoGertec[LParamLo].LayoutComanda == "Mesa" ? "      MESA" : "     CARTAO";
                                                pmtger.mt_dispstr(LParamLo, texto);
                                                System.Threading.Thread.Sleep(100);
                                                pmtger.mt_linefeed(LParamLo);
                                                pmtger.mt_carret(LParamLo);
                                                texto = PedidoGertec[LParamLo].LayoutComanda == "Mesa" ? "    INVALIDA!!!" : "    INVALIDO!!!"; 
                                                pmtger.mt_dispstr(LParamLo, texto);

                                                System.Threading.Thread.Sleep(300);
                                                TimerPasso(LParamLo);
                                                palavra[LParamLo] = "";
                                            }
                                        }

                                        break;

                                    //3 VENDEDOR
                                    case passo3_Vendedor:
                                        if (string.IsNullOrEmpty(palavra[LParamLo]))
                                        {   
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else if (LancamentoVendedor(palavra[LParamLo], LParamLo) == 1)
                                        {
                                            passo[LParamLo]++;
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else
                                        {
                                            //Limpar tela
                                            pmtger.mt_formfeed(LParamLo);
                                            texto = "    VENDEDOR";
                                            pmtger.mt_dispstr(LParamLo, texto);
                                            pmtger.mt_linefeed(LParamLo);
                                            pmtger.mt_carret(LParamLo);
                                            texto = "    INVALIDO!!!";
                                            pmtger.mt_dispstr(LParamLo, texto);

                                            System.Threading.Thread.Sleep(300);
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }

                                        break;

                                    //4 CODIGO DO PRODUTO
                                    case passo4_Produto:
                                        //Variáveis
                                        string[] listagem = new string[1 << 8];
                                        System.DateTime DateTimeTransmissao = System.DateTime.Now;
                                        byte[] secunda = new byte[1 << 8];
                                        secunda[0] = 10;

                                        //Palavra vazia, finaliza o Pedido, caso tenha algum produto
                                        if (string.IsNullOrEmpty(palavra[LParamLo]))
                                        {
                                            // An empty code at the product step finishes the
                                            // order. aux indexes both listagem and the monitor
                                            // lines written for this order.
                                            aux = 0;

                                            //Se a lista de produtos estiver vazia, não realiza o lançamento
                                            if (SequenciaProduto[LParamLo] != 0)
                                            {
                                                //Limpa a lista de itens
                                                if (_listaInclusaoItens != null)
                                                    _listaInclusaoItens.Clear();

                                                //A lista de itens será utilizada nos lançamentos.
                                                _listaInclusaoItens = new List<InclusaoItensPedido>();

                                                //Pega o vendedor passado pelo microterminal
                                                _vendedor = VendedorBLL.GetVendedorPorHandle(PedidoGertec[LParamLo].HandleVendedor.ToString());

                                                // With monitoring on, three header lines come before
                                                // the items: a title, the send time, and the table
                                                // or card with its seller.
                                                if (chkMonitorarLancamentos.Checked)
                                                {
                                                    listagem[aux] = "****** Sistema QuabeRo ******";
                                                    lsbProdutos.Items.Add(listagem[aux]);
                                                    aux++; //Aumenta o controle de adição de itens.
                                                    listagem[aux] = "Data e Horario: " + DateTimeTransmissao.ToString("dd/MM/yyyy HH:mm:ss");
                                                    lsbProdutos.Items.Add(listagem[aux]);
                                                    aux++; //Aumenta o controle de adição de itens.
                                                    listagem[aux] = PedidoGertec[LParamLo].LayoutComanda + ": " + PedidoGertec[LParamLo].Comanda.HandleCartaoMesa.ToString() + 
                                                        " | Vendedor: " + PedidoGertec[LParamLo].HandleVendedor + " - " + PedidoGertec[LParamLo].NomeVendedor;
                                                    lsbProdutos.Items.Add(listagem[aux]);
                                                    aux++; //Aumenta o controle de adição de itens.
                                                }

                                                // Builds one inclusion item per confirmed slot, 0 to
                                                // SequenciaProduto-1. It reloads the item by handle
                                                // and copies the quantity, seller, comma-separated
                                                // exception handles and observation. Example: after
                                                // two confirmed products, SequenciaProduto is 2 and
                                                // slots 0 and 1 are sent.
                                                for (int i = 0; i <= SequenciaProduto[LParamLo] - 1; i++)
                                                {
                                                    InclusaoItensPedido inclusaoItens = new InclusaoItensPedido();

                                                    //Carrega a entidade de item a ser incluso.
                                                    inclusaoItens.Item = new ItensBLL().getDadosItem(PedidoGertec[LParamLo].ListaProdutos[i].HandleProduto);
                                                    inclusaoItens.QuantidadeItem = PedidoGertec[LParamLo].ListaProdutos[i].Quantidade;
                                                    inclusaoItens.Vendedor = _vendedor;
                                                    inclusaoItens.ExcecaoListaHandle = PedidoGertec[LParamLo].ListaProdutos[i].ExcecaoListaHandle;
                                                    inclusaoItens.Observacao = PedidoGertec[LParamLo].ListaProdutos[i].Observacao;

                                                    //Adicionando a lista de itens de inclusão de item
                                                    _listaInclusaoItens.Add(inclusaoItens);

                                                    if (chkMonitorarLancamentos.Checked)
                                                    {
                                                        //Adiciona na lista de lançamentos temporário
                                                        listagem[aux] = PedidoGertec[LParamLo].ListaProdutos[i].Quantidade + " x " + PedidoGertec[LParamLo].ListaProdutos[i].CodigoProduto + " - " + PedidoGertec[LParamLo].ListaProdutos[i].DescricaoProduto;
                                                        lsbProdutos.Items.Add(listagem[aux]);
                                                        aux++; //Aumenta o controle de adição de itens.

                                                        // The exception descriptions get their own indented
                                                        // line only when the product has any.
                                                        if (!string.IsNullOrEmpty(PedidoGertec[LParamLo].ListaProdutos[i].ExcecaoListaDescricao))
                                                        {
                                                            listagem[aux] = "      (" + PedidoGertec[LParamLo].ListaProdutos[i].ExcecaoListaDescricao + ")";
                                                            lsbProdutos.Items.Add(listagem[aux]);
                                                            aux++; //Aumenta o controle de adição de itens.
                                                        }
                                                    }
                                                }

                                                if (chkMonitorarLancamentos.Checked)
                                                {
                                                    listagem[aux] = " - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - ";
                                                    lsbProdutos.Items.Add(listagem[aux]);
                                                }
                                                
                                                //Limpa os campos de exceção e observação, após ser utilizado pelo microterminal
                                                limparCamposProdutosTerminal(LParamLo);

                                                // The text fields were cleared only after being
                                                // copied into the inclusion items, so the write
                                                // below still carries them. On success or failure
                                                // the terminal returns to the table or card prompt.
                                                // The seller is asked again after that.
                                                if (LancamentoGravarPedido(LParamLo, _vendedor, _listaInclusaoItens) == 1)
                                                {
                                                    if (_listaInclusaoItens != null)
                                                        _listaInclusaoItens.Clear();

                                                    //Limpar tela
                                                    pmtger.mt_formfeed(LParamLo);
                                                    texto = "   LANCAMENTO";
                                                    pmtger.mt_dispstr(LParamLo, texto);
                                                    pmtger.mt_linefeed(LParamLo);
                                                    pmtger.mt_carret(LParamLo);
                                                    texto = "   EFETUADO!!!";
                                                    pmtger.mt_dispstr(LParamLo, texto);

                                                    System.Threading.Thread.Sleep(200);
                                                    passo[LParamLo] = passo2_MesaCartao;
                                                    TimerPasso(LParamLo);
                                                    palavra[LParamLo] = "";
                                                }
                                                else
                                                {
                                                    //Limpa a lista de itens
                                                    if (_listaInclusaoItens != null)
                                                        _listaInclusaoItens.Clear();

                                                    //Limpar tela
                                                    pmtger.mt_formfeed(LParamLo);
                                                    texto = "   LANCAMENTO";
                                                    pmtger.mt_dispstr(LParamLo, texto);
                                                    pmtger.mt_linefeed(LParamLo);
                                                    pmtger.mt_carret(LParamLo);
                                                    texto = " SEM GRAVACAO!!!";
                                                    pmtger.mt_dispstr(LParamLo, texto);

                                                    System.Threading.Thread.Sleep(200);
                                                    passo[LParamLo] = passo2_MesaCartao;
                                                    TimerPasso(LParamLo);
                                                    palavra[LParamLo] = "";
                                                }
                                            }
                                            else
                                            {
                                                //Limpa a lista de itens
                                                if (_listaInclusaoItens != null)
                                                    _listaInclusaoItens.Clear();

                                                // With no confirmed product, an empty code only
                                                // redraws the product prompt.
                                                TimerPasso(LParamLo);
                                                palavra[LParamLo] = "";
                                            }
                                        }
                                        else
                                        {
                                            // A valid code fills the current slot and moves to the
                                            // quantity screen. An invalid one redraws the product
                                            // prompt without an error message.
                                            if (LancamentoProduto(palavra[LParamLo], SequenciaProduto[LParamLo], LParamLo) == 1)
                                            {
                                                passo[LParamLo]++;
                                                TimerPasso(LParamLo);
                                                palavra[LParamLo] = "";

                                                //Limpa a lista de itens.
                                                if (_listaInclusaoItens != null)
                                                    _listaInclusaoItens.Clear();
                                            }
                                            else
                                            {
                                                TimerPasso(LParamLo);
                                                palavra[LParamLo] = "";

                                                //Limpa a lista de itens em caso de cancelamento.
                                                if (_listaInclusaoItens != null)
                                                    _listaInclusaoItens.Clear();
                                            }
                                        }
                                        break;

                                    //5 QUANTIDADE DE ITENS
                                    case passo5_QuantidadeProduto:
                                        // An empty quantity opens the exception step for the
                                        // current product. Exceptions and observations are
                                        // therefore attached before the quantity that confirms the
                                        // slot.
                                        if (string.IsNullOrEmpty(palavra[LParamLo]))
                                        {
                                            //Vai para a tela de exceção do produto
                                            passo[LParamLo]++;
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else
                                        {
                                            // Text that does not parse leaves 0, which
                                            // AtualizaQuantidadeProduto rejects. Then nothing is
                                            // redrawn, and the typed text stays in the buffer for
                                            // more keys or backspace.
                                            decimal QuantidadeItem = 0;
                                            decimal.TryParse(palavra[LParamLo], out QuantidadeItem);

                                            if (AtualizaQuantidadeProduto(QuantidadeItem, SequenciaProduto[LParamLo], LParamLo) == 1)
                                            {
                                                // A quantity confirms the product: the slot index
                                                // moves to the next free slot and the dialogue
                                                // returns to the product prompt.
                                                SequenciaProduto[LParamLo]++;
                                                passo[LParamLo]--;
                                                TimerPasso(LParamLo);
                                                palavra[LParamLo] = "";
                                            }
                                        }

                                        break;

                                    //6 EXCEÇÃO
                                    case passo6_Excecao:
                                        // An empty exception code returns to the quantity screen
                                        // of the same product.
                                        if (string.IsNullOrEmpty(palavra[LParamLo]))
                                        {
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else if (AtualizaExcecaoProduto(int.Parse(palavra[LParamLo]), SequenciaProduto[LParamLo], LParamLo) == 1)
                                        {
                                            // A found exception prints its description under the
                                            // prompt and moves to step 7 without a redraw, so the
                                            // next Enter confirms it.
                                            pmtger.mt_linefeed(LParamLo);
                                            pmtger.mt_carret(LParamLo);
                                            texto = PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoDescricao;
                                            pmtger.mt_dispstr(LParamLo, texto);

                                            passo[LParamLo]++;
                                            palavra[LParamLo] = "";
                                        }
                                        else
                                        {
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }

                                        break;

                                    //7 CONCATENAÇÃO DE EXCEÇÕES
                                    case passo7_ConcatenaExcecoes:
                                        // Step 7 appends the confirmed exception to the product's
                                        // lists and goes back to step 6 for another one. The first
                                        // exception is copied as is; later ones are joined with
                                        // "," for handles and ", " for descriptions.
                                        if (string.IsNullOrEmpty(PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoListaDescricao))
                                        {
                                            PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoListaHandle = PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoHandle;
                                            PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoListaDescricao = PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoDescricao;
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        else
                                        {
                                            // Example: after exception 12 "SEM SAL", a second
                                            // exception 15 "GELO" makes the handles "12,15" and
                                            // the descriptions "SEM SAL, GELO".
                                            string excecaoListaHandle = PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoListaHandle + "," + PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoHandle;
                                            string excecaoListaDescricao = PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoListaDescricao + ", " + PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoDescricao;
                                            PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoListaHandle = excecaoListaHandle;
                                            PedidoGertec[LParamLo].ListaProdutos[SequenciaProduto[LParamLo]].ExcecaoListaDescricao = excecaoListaDescricao;
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }

                                        break;

                                    //8 OBSERVAÇÃO DO PRODUTO
                                    case passo8_ObservacaoProduto:
                                        // Enter at the observation step stores the buffer as the
                                        // product's observation, even when it is empty, and
                                        // returns to the quantity screen.
                                        if (AtualizaObservacaoProduto(palavra[LParamLo], SequenciaProduto[LParamLo], LParamLo) == 1)
                                        {
                                            passo[LParamLo] = passo5_QuantidadeProduto;
                                            TimerPasso(LParamLo);
                                            palavra[LParamLo] = "";
                                        }
                                        break;
                                }
                            }
                            //ESC
                            else if (textoget[0] == 27)
                            {
                                // ESC ends any weight wait, discards typed text and redraws the
                                // current step before stepping back.
                                peso[LParamLo] = 0;
                                bytes[0] = 0;

                                //Zera o texto sempre que clicar em ESC
                                TimerPasso(LParamLo);
                                palavra[LParamLo] = "";

                                //Fazer o cancelamento na mesma tela, esse caso quando for mesa ou cartão
                                if (cancelaTerminal[LParamLo] == 1)
                                {
                                    // ESC on the cancel prompt keeps the order and stays on the
                                    // product step, whose prompt is redrawn.
                                    TimerPasso(LParamLo);
                                    cancelaTerminal[LParamLo] = 0;
                                }
                                else
                                {
                                    switch (passo[LParamLo])
                                    {
                                        // At step 1 ESC only redraws. Steps 2 to 7 go back one
                                        // step, except that step 4 with confirmed products asks
                                        // first. Observation returns to the quantity screen.
                                        case passo1_Layout:
                                            TimerPasso(LParamLo);
                                            break;
                                        case passo2_MesaCartao:
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            break;
                                        case passo3_Vendedor:
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            break;
                                        case passo4_Produto:
                                            // With no confirmed product, ESC goes straight back
                                            // to the Vendedor step. With any confirmed product,
                                            // it asks whether to cancel the order.
                                            if (SequenciaProduto[LParamLo] != 0)
                                            {
                                                // The cancel prompt: the next Enter discards the
                                                // order through the cancel branch above, and the
                                                // next ESC keeps it.
                                                pmtger.mt_formfeed(LParamLo);
                                                texto = "ENTER-Cancela Pedido";
                                                pmtger.mt_dispstr(LParamLo, texto);
                                                pmtger.mt_linefeed(LParamLo);
                                                pmtger.mt_carret(LParamLo);
                                                texto = "ESC  - Voltar";
                                                pmtger.mt_dispstr(LParamLo, texto);

                                                System.Threading.Thread.Sleep(200);
                                                cancelaTerminal[LParamLo] = 1;
                                            }
                                            else
                                            {
                                                passo[LParamLo]--;
                                                TimerPasso(LParamLo);
                                            }

                                            break;
                                        case passo5_QuantidadeProduto:
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            break;
                                        case passo6_Excecao:
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            break;
                                        case passo7_ConcatenaExcecoes:
                                            passo[LParamLo]--;
                                            TimerPasso(LParamLo);
                                            break;
                                        case passo8_ObservacaoProduto:
                                            passo[LParamLo] = passo5_QuantidadeProduto;
                                            TimerPasso(LParamLo);
                                            break;
                                        case 20:
                                            passo[LParamLo] = 21;
                                            TimerPasso(LParamLo);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        //DEMAIS CARACTERES NA TELA DE OBSERVAÇÃO 
                        else if (passo[LParamLo] == passo8_ObservacaoProduto)
                        {
                            // At the observation step, every key not handled above, digits
                            // included, is added as free text.
                            palavra[LParamLo] += keychar;
                            pmtger.mt_dispstr(LParamLo, keychar);
                        }
                    }
                    else
                    {
                        // When the key cannot be read, the terminal shows a failure text; the
                        // buffer and step are unchanged.
                        keychar = "Falha no recebimento!!!";
                        pmtger.mt_dispstr(LParamLo, keychar);
                    }
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Lançamento do Vendedor, recupera o vendedor com base no handle informado.
        /// </summary>
        /// <param name="handleVendedor"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public byte LancamentoVendedor(string handleVendedor, int id)
        {
            // Accepts the typed seller handle only when the seller exists and Inativo is not 1,
            // then stores its handle and name in the terminal's order. Any lookup error counts as
            // a rejection.
            try
            {
                //Recupera Vendedor
                Vendedores vendedor = VendedorBLL.GetVendedorPorHandle(handleVendedor);

                if (vendedor != null && vendedor.Inativo != 1)
                {
                    PedidoGertec[id].HandleVendedor = vendedor.Handle;
                    PedidoGertec[id].NomeVendedor = vendedor.Nome;
                    return 1;
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lançamento do Layout (mesa ou cartão)
        /// </summary>
        /// <param name="opcaoLayout"></param>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public byte LancamentoLayout(string opcaoLayout, int idPedido)
        {
            try
            {
                byte OK = 1;

                // Only the exact texts "1" and "2" are accepted. "12" or "01" clear the layout and
                // return 0, which shows OPCAO INVALIDA.
                if (opcaoLayout == "1")
                    PedidoGertec[idPedido].LayoutComanda = "Mesa";
                else if (opcaoLayout == "2")
                    PedidoGertec[idPedido].LayoutComanda = "Cartao";
                else
                {
                    PedidoGertec[idPedido].LayoutComanda = "";
                    OK = 0;
                }

                return OK;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lançamento da Mesa ou Cartão (depende do Layout informado anteriormente)
        /// </summary>
        /// <param name="HandleCartaoMesa"></param>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public byte LancamentoCartaoMesa(string HandleCartaoMesa, int idPedido)
        {
            // Validates the typed number as a table or a card, depending on the layout, after
            // stripping non-digits. It stores the handle, status and order handle in the
            // terminal's order. It returns 0 when nothing is found or an error occurs.
            try
            {
                
                byte OK = 1;

                //Se o layout passado pelo microterminal for Mesa
                if (PedidoGertec[idPedido].LayoutComanda == "Mesa")
                {
                    //Pega o handle da mesa passada pelo microterminal
                    FoodsMesas mesa = new FoodsBLL().getMesaPorHandle(Convert.ToInt32(HandleCartaoMesa.RemoverNaoNumericos("")));

                    if (mesa != null)
                    {
                        //Pega algumas propriedades da mesa e guarda, para ser utilizda na transmissão. 
                        PedidoGertec[idPedido].Comanda.HandleCartaoMesa = mesa.Handle;
                        // The handle and status stored are those of the typed table, even when the
                        // checks below use the principal table of its group.
                        // LancamentoGravarPedido starts again from this stored handle.
                        PedidoGertec[idPedido].Comanda.StatusCartaoMesa = mesa.Status;
                        PedidoGertec[idPedido].Comanda.HandlePedido = mesa.GpeHandle;

                        //Verifica se a mesa está agrupada vazia, se estiver localiza os dados da mesa principal.
                        if (mesa.Status == "AGRUPADA_VAZIA")
                        {
                            // An empty grouped table is judged by its group's principal table.
                            FoodsMesasAgrupadas mesaAgrupada = new FoodsBLL().getMesaAgrupadaPorHandleMesaAgrupada(mesa.Handle);
                            mesa = mesaAgrupada.HandleMesaPrincipal;
                        }

                        //Se o cliente solicitou a conta, não pode adicionar item no pedido.
                        if (mesa.SolicitouConta)
                            OK = 0;
                        //Se a mesa estiver ocupada mas o Gpe (handle do pedido) for 0, não pode adicionar item no pedido pelo microterminal.
                        else if ((mesa.Status == "OCUPADA" || mesa.Status == "AGRUPADA_PRINCIPAL") && mesa.GpeHandle == 0)
                            OK = 0;

                        // Example: an occupied table whose order handle is 0 returns 0, and the
                        // terminal shows MESA / INVALIDA.
                        return OK;
                    }
                }
                else //"Cartao"
                {
                    //Pega o handle do cartão passado pelo microterminal
                    FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(Convert.ToInt32(HandleCartaoMesa.RemoverNaoNumericos("")));

                    if (cartao != null)
                    {
                        //Pega algumas propriedades do cartão e guarda, para ser utilizda na transmissão.
                        PedidoGertec[idPedido].Comanda.HandleCartaoMesa = cartao.Handle;
                        // Cards follow the same rules with masculine status texts (AGRUPADO_VAZIO,
                        // OCUPADO, AGRUPADO_PRINCIPAL), which must match the stored values
                        // exactly.
                        PedidoGertec[idPedido].Comanda.StatusCartaoMesa = cartao.Status;
                        PedidoGertec[idPedido].Comanda.HandlePedido = cartao.GpeHandle;

                        //Verifica se o cartão está agrupado vazio, se estiver localiza os dados do cartão principal.
                        if (cartao.Status == "AGRUPADO_VAZIO")
                        {
                            FoodsCartoesAgrupados cartaoAgrupado = new FoodsBLL().getCartaoAgrupadoPorHandleCartaoAgrupado(cartao.Handle);
                            cartao = cartaoAgrupado.HandleCartaoPrincipal;
                        }

                        //Se o cliente solicitou a conta, não pode adicionar item no pedido.
                        if (cartao.SolicitouConta)
                            OK = 0;
                        //Se o cartão estiver ocupado mas o Gpe (handle do pedido) for 0, não pode adicionar item no pedido pelo microterminal.
                        else if ((cartao.Status == "OCUPADO" || cartao.Status == "AGRUPADO_PRINCIPAL") && cartao.GpeHandle == 0)
                            OK = 0;

                        return OK;
                    }
                }

                // Reached when the table or card is not found.
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lançamento do Pedido, irá gravar no banco.
        /// </summary>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public byte LancamentoGravarPedido(int idPedido, Vendedores vendedor, List<InclusaoItensPedido> listaItens)
        {
            // Writes the collected items. It reloads the table or card by the handle saved in step
            // 2 to get its current state and follows an empty grouped one to its principal. It
            // refuses when the bill was requested and opens the table or card when free. It then
            // adds the items under its order handle. Any exception returns 0, shown on the
            // terminal as SEM GRAVACAO.
            try
            {
                int handle = 0;

                if (PedidoGertec[idPedido].LayoutComanda == "Mesa")
                {
                    //Recupera a mesa com base no handle informado pelo microterminal, assim recupera o status atualizado da mesa.
                    FoodsMesas mesa = new FoodsBLL().getMesaPorHandle(PedidoGertec[idPedido].Comanda.HandleCartaoMesa);

                    //Verifica se a mesa está agrupada vazia, se estiver localiza os dados da mesa principal.
                    if (mesa.Status == "AGRUPADA_VAZIA")
                    {
                        FoodsMesasAgrupadas mesaAgrupada = new FoodsBLL().getMesaAgrupadaPorHandleMesaAgrupada(mesa.Handle);
                        mesa = mesaAgrupada.HandleMesaPrincipal;
                    }

                    //Se o cliente solicitou a conta, não pode gravar no banco de dados.
                    if (mesa.SolicitouConta)
                        return 0;

                    // Opening uses the order's seller and the logged-in user's login.
                    if (mesa.Status == "LIVRE")
                        new FoodsBLL().abrirMesa(mesa, vendedor, GlobalUsuario.Usuario.Login);

                    // The order handle is read from the same object after abrirMesa.
                    handle = mesa.GpeHandle;
                }
                else //Cartão ou Comanda
                {
                    //Recupera o cartão com base no handle informado pelo microterminal, assim recupera o status atualizado do cartão.
                    FoodsCartoes cartao = new FoodsBLL().getCartaoPorHandle(PedidoGertec[idPedido].Comanda.HandleCartaoMesa);

                    //Verifica se o cartão está agrupado vazio, se estiver localiza os dados do cartão principal.
                    if (cartao.Status == "AGRUPADO_VAZIO")
                    {
                        FoodsCartoesAgrupados cartaoAgrupado = new FoodsBLL().getCartaoAgrupadoPorHandleCartaoAgrupado(cartao.Handle);
                        cartao = cartaoAgrupado.HandleCartaoPrincipal;
                    }

                    //Se o cliente solicitou a conta, não pode gravar no banco de dados.
                    if (cartao.SolicitouConta)
                        return 0;

                    //Verifica se o cartão está disponível, se estiver abri-lo
                    if (cartao.Status == "LIVRE")
                        new FoodsBLL().abrirCartao(cartao, vendedor, GlobalUsuario.Usuario.Login);

                    // As for tables, the handle is read after opening. The items are then added
                    // under the label "Mesa" or "Cartão" with an accent, unlike the unaccented
                    // "Cartao" kept in LayoutComanda.
                    handle = cartao.GpeHandle;
                }

                //Rotina de incluir itens no pedido
                new FoodsUtil().incluirItensPedido(PedidoGertec[idPedido].LayoutComanda == "Mesa" ? "Mesa" : "Cartão", handle, listaItens, false);

                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lançamento do produto, para inclusão do item na lista do Pedido.
        /// </summary>
        /// <param name="CodigoProduto"></param>
        /// <param name="SequenciaProduto"></param>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public byte LancamentoProduto(string CodigoProduto, int SequenciaProduto, int idPedido)
        {
            // Looks up the typed code and accepts it only when found and Inativo is not 1. The
            // order type comes from the branch settings according to the layout.
            try
            {
                //Verifica se existe o código do produto no sistema
                ItensDTO itensDTO = ItensBLL.GetItensDTOPorCodigo(CodigoProduto);
                
                if (itensDTO != null && itensDTO.Inativo != 1)
                {
                    Tipopedido tipoPedido = PedidoGertec[idPedido].LayoutComanda == "Mesa" ? _foodsConfigFilial.HandleTipoPedidoMesa : _foodsConfigFilial.HandleTipoPedidoCartao;
                    // The order type's price table is used, or "1" when it has none.
                    string tabelaPreco = tipoPedido != null && !string.IsNullOrEmpty(tipoPedido.Preco) ? tipoPedido.Preco : "1";

                    // Promotions are considered only for items whose group type is not "Combo".
                    decimal valorItem = new ItensBLL().getCalcPrecoItem(itensDTO.ItemHandle, tabelaPreco, _filial.Handle, tipoPedido.Modelo.Handle, 0, tipoPedido.TabHandle.Handle, itensDTO.Gr1Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false, "Geral");

                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].HandleProduto = itensDTO.ItemHandle;
                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].CodigoProduto = itensDTO.Codigo;
                    // Descriptions longer than 20 characters are cut to their first 20 before
                    // accents are removed; that text is what the quantity screen shows.
                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].DescricaoProduto = itensDTO.Descricao.Length > 20 ? itensDTO.Descricao.Substring(0, 20).RemoverAcentos() : itensDTO.Descricao.RemoverAcentos();
                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].ValorUnitario = valorItem;
                    // The group-2 handle is kept so AtualizaExcecaoProduto can look up exceptions
                    // for this product.
                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].HandleGrupos2 = itensDTO.Gr2Handle.Handle;

                    return 1;
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Atualiza Quantidade do produto
        /// </summary>
        /// <param name="Quantidade"></param>
        /// <param name="SequenciaProduto"></param>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public byte AtualizaQuantidadeProduto(decimal Quantidade, int SequenciaProduto, int idPedido)
        {
            try
            {
                // Zero is rejected, which also covers text that failed to parse in WndProc. The
                // keypad path never adds a sign, so accepted quantities are positive.
                if (Quantidade != 0)
                {
                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].Quantidade = Quantidade;
                    return 1;
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Atualiza exceção do produto passado na lista
        /// </summary>
        /// <param name="handleExcecao"></param>
        /// <param name="SequenciaProduto"></param>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public byte AtualizaExcecaoProduto(int handleExcecao, int SequenciaProduto, int idPedido)
        {
            // Looks up the typed code among the exceptions of the product's group-2 handle. When
            // found, it stores the handle as text and the accent-free description in the slot's
            // single-exception fields, which step 7 then appends to the list fields.
            try
            {
                //Recupera os dados da exceção do grupo 2
                Grupos2Excecoes grupos2Excecoes = new GruposBLL().getGrupos2ExcecoesPorGr2Handle(PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].HandleGrupos2, handleExcecao);

                //Se existir a exceção no grupo 2 do produto passado
                if (grupos2Excecoes != null)
                {
                    //Preenche a exceção do produto passado pelo microterminal
                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].ExcecaoHandle = grupos2Excecoes.Handle.ToString();
                    PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].ExcecaoDescricao = grupos2Excecoes.Excecao.RemoverAcentos();

                    return 1;
                }

                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Atualiza observação do produto passado na lista
        /// </summary>
        /// <param name="observacao"></param>
        /// <param name="SequenciaProduto"></param>
        /// <param name="idPedido"></param>
        /// <returns></returns>
        public byte AtualizaObservacaoProduto(string observacao, int SequenciaProduto, int idPedido)
        {
            try
            {
                // Overwrites any earlier observation of the slot.
                PedidoGertec[idPedido].ListaProdutos[SequenciaProduto].Observacao = observacao;

                return 1;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        private void lblIpServidor_Click(object sender, EventArgs e)
        {
            // Cycles the Tag through 1 to 5: from 5 it wraps to 0 and is then incremented, so 5 →
            // 1 → 2 → 3 → 4 → 5. The label shows getIpMaquina for the new value.
            if (Convert.ToInt32(lblIpServidor.Tag) >= 5)
                lblIpServidor.Tag = 0;

            lblIpServidor.Tag = Convert.ToInt32(lblIpServidor.Tag) + 1;
            lblIpServidor.Text = AppConfig.getIpMaquina(Convert.ToInt32(lblIpServidor.Tag));
        }

        private void chkMonitorarLancamentos_Click(object sender, EventArgs e)
        {
            // Each toggle of monitoring empties the monitor list.
            lsbProdutos.Items.Clear();
        }

        #region "Componentes"

        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblFalhaServidor;
        private System.Windows.Forms.GroupBox grpLancamentos;
        private System.Windows.Forms.ListBox lsbProdutos;
        private System.Windows.Forms.TabPage tabOpcoesSerial;
        private System.Windows.Forms.GroupBox grpBalanca;
        private System.Windows.Forms.TextBox edtPosicaoInicialPeso;
        private System.Windows.Forms.TextBox edtComandoRecPeso;
        private System.Windows.Forms.TextBox edtDigPeso;
        private System.Windows.Forms.TextBox edtPortaComBalanca;
        private System.Windows.Forms.TextBox edtComandpPeso;
        private System.Windows.Forms.CheckBox chkComandoReqPeso;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblComandoSolicitaPeso;
        private System.Windows.Forms.TabControl tbcPrincipal;
        private System.Windows.Forms.TabPage tabPrincipal;
        private System.Windows.Forms.Button btnServidor;
        private System.Windows.Forms.Button btnSair;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblIpServidor;
        private System.Windows.Forms.Label lblNomeBanco;
        private System.Windows.Forms.Label lblNomeServidor;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkMonitorarLancamentos;
        private System.Windows.Forms.Label lblGertec;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabOrientacoes;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a left tab control with the server, scale and help pages, and the
        /// monitor list filling the rest. The scale fields' defaults feed WndProc: COM "1" becomes
        /// port index 0, start position 35, 4 digits, request byte 05. lblIpServidor's Tag starts
        /// at "5".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormServidorMicroterminal));
            this.lblFalhaServidor = new System.Windows.Forms.Label();
            this.grpLancamentos = new System.Windows.Forms.GroupBox();
            this.chkMonitorarLancamentos = new System.Windows.Forms.CheckBox();
            this.lsbProdutos = new System.Windows.Forms.ListBox();
            this.tabOpcoesSerial = new System.Windows.Forms.TabPage();
            this.grpBalanca = new System.Windows.Forms.GroupBox();
            this.edtPosicaoInicialPeso = new System.Windows.Forms.TextBox();
            this.edtComandoRecPeso = new System.Windows.Forms.TextBox();
            this.edtDigPeso = new System.Windows.Forms.TextBox();
            this.edtPortaComBalanca = new System.Windows.Forms.TextBox();
            this.edtComandpPeso = new System.Windows.Forms.TextBox();
            this.chkComandoReqPeso = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblComandoSolicitaPeso = new System.Windows.Forms.Label();
            this.tbcPrincipal = new System.Windows.Forms.TabControl();
            this.tabPrincipal = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblGertec = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblIpServidor = new System.Windows.Forms.Label();
            this.lblNomeBanco = new System.Windows.Forms.Label();
            this.lblNomeServidor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSair = new System.Windows.Forms.Button();
            this.btnServidor = new System.Windows.Forms.Button();
            this.tabOrientacoes = new System.Windows.Forms.TabPage();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.grpLancamentos.SuspendLayout();
            this.tabOpcoesSerial.SuspendLayout();
            this.grpBalanca.SuspendLayout();
            this.tbcPrincipal.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabOrientacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblFalhaServidor
            // 
            this.lblFalhaServidor.AutoSize = true;
            this.lblFalhaServidor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFalhaServidor.ForeColor = System.Drawing.Color.Red;
            this.lblFalhaServidor.Location = new System.Drawing.Point(8, 246);
            this.lblFalhaServidor.Name = "lblFalhaServidor";
            this.lblFalhaServidor.Size = new System.Drawing.Size(143, 13);
            this.lblFalhaServidor.TabIndex = 3;
            this.lblFalhaServidor.Text = "Falha ao iniciar servidor";
            this.lblFalhaServidor.Visible = false;
            // 
            // grpLancamentos
            // 
            this.grpLancamentos.Controls.Add(this.chkMonitorarLancamentos);
            this.grpLancamentos.Controls.Add(this.lsbProdutos);
            this.grpLancamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLancamentos.Location = new System.Drawing.Point(252, 0);
            this.grpLancamentos.Name = "grpLancamentos";
            this.grpLancamentos.Size = new System.Drawing.Size(532, 560);
            this.grpLancamentos.TabIndex = 1;
            this.grpLancamentos.TabStop = false;
            // 
            // chkMonitorarLancamentos
            // 
            this.chkMonitorarLancamentos.AutoSize = true;
            this.chkMonitorarLancamentos.Location = new System.Drawing.Point(3, 0);
            this.chkMonitorarLancamentos.Name = "chkMonitorarLancamentos";
            this.chkMonitorarLancamentos.Size = new System.Drawing.Size(138, 17);
            this.chkMonitorarLancamentos.TabIndex = 1;
            this.chkMonitorarLancamentos.Text = "Monitorar Lançamentos";
            this.chkMonitorarLancamentos.UseVisualStyleBackColor = true;
            this.chkMonitorarLancamentos.Click += new System.EventHandler(this.chkMonitorarLancamentos_Click);
            // 
            // lsbProdutos
            // 
            this.lsbProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbProdutos.FormattingEnabled = true;
            this.lsbProdutos.Location = new System.Drawing.Point(3, 17);
            this.lsbProdutos.Name = "lsbProdutos";
            this.lsbProdutos.ScrollAlwaysVisible = true;
            this.lsbProdutos.Size = new System.Drawing.Size(526, 540);
            this.lsbProdutos.TabIndex = 2;
            // 
            // tabOpcoesSerial
            // 
            this.tabOpcoesSerial.Controls.Add(this.grpBalanca);
            this.tabOpcoesSerial.Location = new System.Drawing.Point(4, 22);
            this.tabOpcoesSerial.Name = "tabOpcoesSerial";
            this.tabOpcoesSerial.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpcoesSerial.Size = new System.Drawing.Size(244, 534);
            this.tabOpcoesSerial.TabIndex = 2;
            this.tabOpcoesSerial.Text = "Opções Serial";
            this.tabOpcoesSerial.UseVisualStyleBackColor = true;
            // 
            // grpBalanca
            // 
            this.grpBalanca.Controls.Add(this.edtPosicaoInicialPeso);
            this.grpBalanca.Controls.Add(this.edtComandoRecPeso);
            this.grpBalanca.Controls.Add(this.edtDigPeso);
            this.grpBalanca.Controls.Add(this.edtPortaComBalanca);
            this.grpBalanca.Controls.Add(this.edtComandpPeso);
            this.grpBalanca.Controls.Add(this.chkComandoReqPeso);
            this.grpBalanca.Controls.Add(this.label16);
            this.grpBalanca.Controls.Add(this.label15);
            this.grpBalanca.Controls.Add(this.label14);
            this.grpBalanca.Controls.Add(this.lblComandoSolicitaPeso);
            this.grpBalanca.Location = new System.Drawing.Point(9, 18);
            this.grpBalanca.Name = "grpBalanca";
            this.grpBalanca.Size = new System.Drawing.Size(225, 228);
            this.grpBalanca.TabIndex = 0;
            this.grpBalanca.TabStop = false;
            this.grpBalanca.Text = "Balança";
            // 
            // edtPosicaoInicialPeso
            // 
            this.edtPosicaoInicialPeso.Location = new System.Drawing.Point(121, 183);
            this.edtPosicaoInicialPeso.Name = "edtPosicaoInicialPeso";
            this.edtPosicaoInicialPeso.Size = new System.Drawing.Size(29, 21);
            this.edtPosicaoInicialPeso.TabIndex = 9;
            this.edtPosicaoInicialPeso.Text = "35";
            // 
            // edtComandoRecPeso
            // 
            this.edtComandoRecPeso.Location = new System.Drawing.Point(121, 137);
            this.edtComandoRecPeso.Name = "edtComandoRecPeso";
            this.edtComandoRecPeso.Size = new System.Drawing.Size(29, 21);
            this.edtComandoRecPeso.TabIndex = 7;
            this.edtComandoRecPeso.Text = "71";
            // 
            // edtDigPeso
            // 
            this.edtDigPeso.Location = new System.Drawing.Point(121, 94);
            this.edtDigPeso.Name = "edtDigPeso";
            this.edtDigPeso.Size = new System.Drawing.Size(29, 21);
            this.edtDigPeso.TabIndex = 5;
            this.edtDigPeso.Text = "4";
            // 
            // edtPortaComBalanca
            // 
            this.edtPortaComBalanca.Location = new System.Drawing.Point(121, 63);
            this.edtPortaComBalanca.Name = "edtPortaComBalanca";
            this.edtPortaComBalanca.Size = new System.Drawing.Size(29, 21);
            this.edtPortaComBalanca.TabIndex = 3;
            this.edtPortaComBalanca.Text = "1";
            // 
            // edtComandpPeso
            // 
            this.edtComandpPeso.Location = new System.Drawing.Point(121, 32);
            this.edtComandpPeso.Name = "edtComandpPeso";
            this.edtComandpPeso.Size = new System.Drawing.Size(29, 21);
            this.edtComandpPeso.TabIndex = 1;
            this.edtComandpPeso.Text = "05";
            // 
            // chkComandoReqPeso
            // 
            this.chkComandoReqPeso.Location = new System.Drawing.Point(12, 129);
            this.chkComandoReqPeso.Name = "chkComandoReqPeso";
            this.chkComandoReqPeso.Size = new System.Drawing.Size(100, 43);
            this.chkComandoReqPeso.TabIndex = 6;
            this.chkComandoReqPeso.Text = "Comando de recebimento do peso";
            this.chkComandoReqPeso.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 178);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 30);
            this.label16.TabIndex = 8;
            this.label16.Text = "Posição  inicial do peso";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(87, 30);
            this.label15.TabIndex = 4;
            this.label15.Text = "Qtd de digitos do peso";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 21);
            this.label14.TabIndex = 2;
            this.label14.Text = "Porta COM";
            // 
            // lblComandoSolicitaPeso
            // 
            this.lblComandoSolicitaPeso.Location = new System.Drawing.Point(12, 27);
            this.lblComandoSolicitaPeso.Name = "lblComandoSolicitaPeso";
            this.lblComandoSolicitaPeso.Size = new System.Drawing.Size(103, 30);
            this.lblComandoSolicitaPeso.TabIndex = 0;
            this.lblComandoSolicitaPeso.Text = "Comando de Solicitação de peso";
            // 
            // tbcPrincipal
            // 
            this.tbcPrincipal.Controls.Add(this.tabPrincipal);
            this.tbcPrincipal.Controls.Add(this.tabOpcoesSerial);
            this.tbcPrincipal.Controls.Add(this.tabOrientacoes);
            this.tbcPrincipal.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbcPrincipal.Name = "tbcPrincipal";
            this.tbcPrincipal.SelectedIndex = 0;
            this.tbcPrincipal.Size = new System.Drawing.Size(252, 560);
            this.tbcPrincipal.TabIndex = 0;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.pictureBox1);
            this.tabPrincipal.Controls.Add(this.lblGertec);
            this.tabPrincipal.Controls.Add(this.lblModelo);
            this.tabPrincipal.Controls.Add(this.groupBox1);
            this.tabPrincipal.Controls.Add(this.btnSair);
            this.tabPrincipal.Controls.Add(this.lblFalhaServidor);
            this.tabPrincipal.Controls.Add(this.btnServidor);
            this.tabPrincipal.Location = new System.Drawing.Point(4, 22);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrincipal.Size = new System.Drawing.Size(244, 535);
            this.tabPrincipal.TabIndex = 3;
            this.tabPrincipal.Text = "Principal";
            this.tabPrincipal.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Zalneren.Microterminal.Properties.Resources.LogoQuabeRo;
            this.pictureBox1.Location = new System.Drawing.Point(2, 472);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // lblGertec
            // 
            this.lblGertec.AutoSize = true;
            this.lblGertec.BackColor = System.Drawing.Color.Transparent;
            this.lblGertec.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGertec.ForeColor = System.Drawing.Color.Blue;
            this.lblGertec.Location = new System.Drawing.Point(132, 23);
            this.lblGertec.Name = "lblGertec";
            this.lblGertec.Size = new System.Drawing.Size(95, 13);
            this.lblGertec.TabIndex = 7;
            this.lblGertec.Text = "GERTEC MT-720";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.BackColor = System.Drawing.Color.Transparent;
            this.lblModelo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblModelo.Location = new System.Drawing.Point(8, 23);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(121, 13);
            this.lblModelo.TabIndex = 6;
            this.lblModelo.Text = "Modelo Compatível :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblIpServidor);
            this.groupBox1.Controls.Add(this.lblNomeBanco);
            this.groupBox1.Controls.Add(this.lblNomeServidor);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(5, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 107);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conexão";
            // 
            // lblIpServidor
            // 
            this.lblIpServidor.AutoSize = true;
            this.lblIpServidor.BackColor = System.Drawing.Color.Transparent;
            this.lblIpServidor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIpServidor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIpServidor.ForeColor = System.Drawing.Color.Blue;
            this.lblIpServidor.Location = new System.Drawing.Point(84, 76);
            this.lblIpServidor.Name = "lblIpServidor";
            this.lblIpServidor.Size = new System.Drawing.Size(67, 13);
            this.lblIpServidor.TabIndex = 5;
            this.lblIpServidor.Tag = "5";
            this.lblIpServidor.Text = "IpServidor";
            this.lblIpServidor.Click += new System.EventHandler(this.lblIpServidor_Click);
            // 
            // lblNomeBanco
            // 
            this.lblNomeBanco.AutoSize = true;
            this.lblNomeBanco.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeBanco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeBanco.ForeColor = System.Drawing.Color.Blue;
            this.lblNomeBanco.Location = new System.Drawing.Point(84, 51);
            this.lblNomeBanco.Name = "lblNomeBanco";
            this.lblNomeBanco.Size = new System.Drawing.Size(73, 13);
            this.lblNomeBanco.TabIndex = 3;
            this.lblNomeBanco.Text = "NomeBanco";
            // 
            // lblNomeServidor
            // 
            this.lblNomeServidor.AutoSize = true;
            this.lblNomeServidor.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeServidor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeServidor.ForeColor = System.Drawing.Color.Blue;
            this.lblNomeServidor.Location = new System.Drawing.Point(84, 26);
            this.lblNomeServidor.Name = "lblNomeServidor";
            this.lblNomeServidor.Size = new System.Drawing.Size(87, 13);
            this.lblNomeServidor.TabIndex = 1;
            this.lblNomeServidor.Text = "NomeServidor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "IP Servidor :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Banco :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Servidor :";
            // 
            // btnSair
            // 
            this.btnSair.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Location = new System.Drawing.Point(6, 279);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(230, 40);
            this.btnSair.TabIndex = 5;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = true;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnServidor
            // 
            this.btnServidor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnServidor.ForeColor = System.Drawing.Color.Blue;
            this.btnServidor.Location = new System.Drawing.Point(6, 203);
            this.btnServidor.Name = "btnServidor";
            this.btnServidor.Size = new System.Drawing.Size(230, 40);
            this.btnServidor.TabIndex = 2;
            this.btnServidor.Text = "Iniciar Servidor";
            this.btnServidor.UseVisualStyleBackColor = true;
            this.btnServidor.Click += new System.EventHandler(this.btnServidor_Click);
            // 
            // tabOrientacoes
            // 
            this.tabOrientacoes.Controls.Add(this.memoEdit1);
            this.tabOrientacoes.Location = new System.Drawing.Point(4, 22);
            this.tabOrientacoes.Name = "tabOrientacoes";
            this.tabOrientacoes.Size = new System.Drawing.Size(244, 535);
            this.tabOrientacoes.TabIndex = 4;
            this.tabOrientacoes.Text = "Orientações";
            this.tabOrientacoes.UseVisualStyleBackColor = true;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = resources.GetString("memoEdit1.EditValue");
            this.memoEdit1.Enabled = false;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(244, 535);
            this.memoEdit1.TabIndex = 5;
            this.memoEdit1.TabStop = false;
            // 
            // FormServidorMicroterminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(784, 560);
            this.Controls.Add(this.grpLancamentos);
            this.Controls.Add(this.tbcPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = true;
            this.Name = "FormServidorMicroterminal";
            this.Text = "Zalneren - Servidor de Microterminais";
            this.Load += new System.EventHandler(this.FormServidorMicroterminal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.grpLancamentos.ResumeLayout(false);
            this.grpLancamentos.PerformLayout();
            this.tabOpcoesSerial.ResumeLayout(false);
            this.grpBalanca.ResumeLayout(false);
            this.grpBalanca.PerformLayout();
            this.tbcPrincipal.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            this.tabPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabOrientacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
