/*
 * Edits the logged-in company's opening hours and its online-ordering, payment-gateway, report and
 * synchronisation settings, plus a grid of per-seller message rows. The constructor runs
 * configurarClasse. CarregaDadosIniciais fills the combos, loads row 0 of the opening-hours table
 * through ConsultarDados, loads the logo and pizza images, and binds the message grid. SalvarDados
 * copies the controls back into _modelo when the form closes with OK. Message rows live in both
 * _lstVendedorMensagem and _modelo.VendedorMensagem, and the insert, edit and delete handlers keep
 * re-pointing one list at the other. NConfig is read once per instance and switches the
 * synchronisation panel, the message-grid validation and the integrator flags on or off.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManHorarioFuncionamento : FormMan
    {
        #region Campos

        /// <summary>
        /// Caminho do Logotipo.
        /// </summary>
        public string pathArquivoLogotipo;

        /// <summary>
        /// Path of the default pizza image. ConsultarDados sets it from IMAGEM_PADRAO_PIZZA, and
        /// lkpImagemPadraoPizza_ButtonClick replaces it with the path of the copy it makes.
        /// SalvarDados stores it in PathArquivoImagemPedidoPizzaPadrao.
        /// </summary>
        public string pathArquivoImagemPadraoPeddiPizza;

        /// <summary>
        /// Caminho do relatório.
        /// </summary>
        public static string pathArquivoJasper;

        /// <summary>
        /// Working list of message rows behind the grid. The handlers below reassign it to
        /// _modelo.VendedorMensagem or to a fresh copy. Depending on the last handler that ran, it
        /// is either the same instance as the model list or a separate list, which decides whether
        /// RemoveAt and Insert also change the model.
        /// </summary>
        List<BEVendedorMensagem> _lstVendedorMensagem;

        /// <summary>
        /// Read from the stored user options when the instance is created, before the constructor
        /// body runs. Value 1 shows pnlSincronizar, loads and saves the e-mail field, validates the
        /// message grid and takes integrator flags from the checkboxes. Any other value makes
        /// SalvarDados set every integrator flag to 1.
        /// </summary>
        int NConfig = (int)OpcoesUsuario.RecuperarValor(typeof(FormConfigServicoRest), ConstantesTelas.CONFIG_SOW_SINCRONIZADOR);

        #endregion

        #region Construtor

        /// <summary>
        /// InitializeComponent must run first, because configurarClasse reads and replaces
        /// designer-created controls such as dxValidationProvider.
        /// </summary>
        public FormManHorarioFuncionamento()
        {
            InitializeComponent();
            configurarClasse();
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Runs on every close. A user-initiated close first asks for confirmation, and answering
        /// No cancels the close. When nothing changed, DialogResult becomes Cancel so no save is
        /// attempted. With OK, the base salvarDados runs first; when it succeeds and
        /// ValidacaoAoSalvar then fails, the close is cancelled and a warning is shown.
        /// </summary>
        private void TbItemFormula_FormManBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosingEventArgs eventClosing = e as FormClosingEventArgs;

            if (eventClosing.CloseReason == CloseReason.UserClosing)
            {

                if (MessageBox.Show("Deseja fechar a tela de horário de funcionamento?",
                "Question",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
                {
                    eventClosing.Cancel = true;
                    return;
                }


            }

            // mudancaDados false turns the result into Cancel, so the OK branch below is skipped
            // even if the user pressed a confirm button.
            if (!mudancaDados())
            {
                DialogResult = DialogResult.Cancel;

            }

            if (DialogResult == DialogResult.OK)
            {
                if (salvarDados())
                {
                    // Error markers are reset before ValidacaoAoSalvar runs, so its result
                    // reflects only the current control state.
                    reiniciaFocusContainerErro();

                    if (!ValidacaoAoSalvar())
                    {
                        MessageBox.Show("Existe campos obrigatórios não preenchidos! \r\n Objeto selecionado está sem foco, favor clicar nos objetos.");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Called from the constructor. It shows only the data panel and takes the logo path from
        /// the first row of ImagemPadraoFeedcode. It also rebuilds the validation provider, hooks
        /// the closing handler and sets the default report path that edtRelatorio shows until
        /// ConsultarDados overwrites it.
        /// </summary>
        protected override sealed void configurarClasse()
        {
            this.pnlDados.Visible = true;
            this.pnlBuscaCodigo.Visible = false;
            this.pnlBuscaTexto.Visible = false;

            // Only the first row is read, and only when the table has rows; otherwise
            // pathArquivoLogotipo stays at its current value.
            if (Consultas.ImagemPadraoFeedcode.Tables[0].Rows.Count > 0)
                pathArquivoLogotipo = Consultas.ImagemPadraoFeedcode.Tables[0].Rows[0]["IMAGE_FILE"].ToString();

            #region Apelidos

            apelidarCamposTitulo();
            apelidarBotoesPrincipais();

            #endregion
            #region Agendada

            apelidagridVendedorMensagem();

            #endregion

            // Turns off automatic empty-field errors, warnings and smart-tag validation for this
            // form, so the required-field checks in validarCampos and ValidacaoAoSalvar decide
            // instead.
            Validation.GenerateEmptyFieldErro = false;
            Validation.GenerateWarning = false;
            Validation.RunSmartTagValidation = false;
            this.styleRepository = GeraCor.Repository;
            this.styleObrigatorio = GeraCor.ObrigatorioFilter;
            // The designer's provider is disposed and a new one is created with this form as its
            // container, so no validation rules set up in the designer remain attached.
            this.dxValidationProvider.Dispose();
            this.dxValidationProvider = new DXValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            this.dxValidationProvider.ContainerControl = this;
            // The closing handler is attached here rather than in the designer, so it exists only
            // on instances built through this constructor.
            this.FormClosing += TbItemFormula_FormManBase_FormClosing;
            this.iBLLBase = new BLLItemFormula();
            this.cBEBase = new BEItemFormula();
            // Resolved relative to the application path, one folder up, into
            // Report\RelPedidosWeb.repx. RelatorioFiscal loads its layout from this static field,
            // and ConsultarDados later replaces the editor text with RELATORIO_PATH.
            pathArquivoJasper = Util.GetApplicationPath() + @"..\Report\RelPedidosWeb.repx";

            edtRelatorio.Text = pathArquivoJasper;
        }

        /// <summary>
        /// Order matters here. The editors first receive the current field values, then
        /// ConsultarDados loads the table and reassigns both path fields. After that, the images
        /// are loaded from whatever path the editors hold. Finally, the end date is defaulted and
        /// the grid is rebound to the stored procedure's result.
        /// </summary>
        protected override void CarregaDadosIniciais()
        {
            // At this point pathArquivoImagemPadraoPeddiPizza has not yet been read from the
            // database; ConsultarDados sets it a few lines below.
            lkpImagemPadraoPizza.EditValue = pathArquivoImagemPadraoPeddiPizza;
            lkpPathArquivoLogotipo.EditValue = pathArquivoLogotipo;

            PropertyComboBox.SetItemComboBox(typeof(BEParametroWhatsAppOnline.TipoRateioPizza), ref cbbConfigPrecoPizza);
            PropertyComboBox.SetItemComboBox(typeof(TipoFreteWhatsOnline), ref cbbTipoFrete);
            PropertyComboBox.SetItemComboBox(typeof(TipoAtendimentoWhatsOnline), ref cbbTipoAtendimento);

            PropertyComboBox.SetItemComboBox(typeof(BEParametrosSincronizador.GatewayPagamento), ref cbbGatewayPagamento);
            PropertyComboBox.SetItemComboBox(typeof(LayoutTelaSowZalneren), ref cbbLayoutTelaItensSowZalneren);

            // ConsultarDados reads only row 0 of the first table returned.
            ConsultarDados(Consultas.HorarioFuncionamento().Tables[0]);

            if (Consultas.ImagemPadraoFeedcode.Tables[0].Rows.Count > 0)
            {
                lkpImagemPadraoPizza.EditValue = pathArquivoImagemPadraoPeddiPizza;
                
                // A non-empty IMAGE_FILE from the feed-code table wins. Otherwise the Logo column
                // that ConsultarDados just copied into pathArquivoLogotipo is used.
                lkpPathArquivoLogotipo.EditValue = (Consultas.ImagemPadraoFeedcode.Tables[0].Rows[0]["IMAGE_FILE"].ToString() != string.Empty) ? Consultas.ImagemPadraoFeedcode.Tables[0].Rows[0]["IMAGE_FILE"] : pathArquivoLogotipo;
            }

            if (lkpPathArquivoLogotipo.EditValue != null)
            {
                Zalneren.Util.ImageHandler At = new ImageHandler();
                // Only a null EditValue skips loading; any other value, including an empty string,
                // is passed to CarregarImagemArquivo.
                pictureBox1.Image = At.CarregarImagemArquivo(lkpPathArquivoLogotipo.EditValue.ToString());
            }

            if (lkpImagemPadraoPizza.EditValue != null)
            {
                Zalneren.Util.ImageHandler At = new ImageHandler();
                pictureBox2.Image = At.CarregarImagemArquivo(lkpImagemPadraoPizza.EditValue.ToString());
            }

            pnlSincronizar.Visible = NConfig == 1;
            
            // This binding to the model list is temporary; the stored-procedure result assigned
            // below replaces it.
            gridControlVendedorMensagem.DataSource = _modelo.VendedorMensagem;

            // When ConsultarDados left the end date empty (DT_FIM blank), it defaults to the last
            // day of the current month. For a 30-day June, days is 30 and mes is "06", so
            // SuaData(30, 6, year) returns the 30th of June of that year.
            if (edtDataFinal.EditValue == null || edtDataFinal.EditValue.ToString()== string.Empty) 
            {
                DateTime dtaIni = DateTime.Now;

                var year = dtaIni.Year;
                var month = dtaIni.Month;
                var days = DateTime.DaysInMonth(year, month);

                // Formatting as "MM" and parsing back yields the plain month number (for example
                // "06" becomes 6); SuaData adds the leading zero again.
                var mes = dtaIni.ToString("MM");

                DateTime dataFim = SuaData(days,int.Parse(mes), year);


                edtDataFinal.EditValue = dataFim;
           
            }
           
            // The stored procedure receives the end date first, and only then is
            // ConsultarNotasVendedorComRetorno read, so the grid shows rows for that end date.
            _bllBase.ExecutarSPDataFim(DateTime.Parse((edtDataFinal.EditValue.ToString())));
            gridControlVendedorMensagem.DataSource = _bllBase.ConsultarNotasVendedorComRetorno().Tables[0];

            // Starts with only Insert enabled; delete and edit are enabled later by the row
            // handlers.
            btnExcluir.Enabled = false;
            btnEdit.Enabled = false;
            btnInsert.Enabled = true;


            MoverLinha();
        }

        /// <summary>
        /// Builds a year-month-day string with month and day padded to two digits, then parses it
        /// with the pt-BR culture. For ultimoDiaMes 5 and mes 3 it parses "ano-03-05"; for
        /// ultimoDiaMes 30 and mes 11 it parses "ano-11-30". The result has a time of midnight, and
        /// an impossible day such as 31 for month 4 makes DateTime.Parse throw FormatException.
        /// </summary>
        public DateTime SuaData(int ultimoDiaMes, int mes, int ano)
        {

            // Months 1–9 get a literal "0" prefix; months 10–12 are written as they are in the
            // else branch.
            if (mes <= 9)
             {
                string diaString = ultimoDiaMes >= 10 ? ultimoDiaMes.ToString(): $"0{ultimoDiaMes}";

                string data = $"{ano}-0{mes}-{diaString}";

                IFormatProvider culture = new System.Globalization.CultureInfo("pt-BR", true);
               
                var diaFim = DateTime.Parse(data, culture, System.Globalization.DateTimeStyles.None);

                return diaFim;
            }
            else 
            {
                string diaString = ultimoDiaMes >= 10 ? ultimoDiaMes.ToString() : $"0{ultimoDiaMes}";

                string data = $"{ano}-{mes}-{diaString}";

                IFormatProvider culture = new System.Globalization.CultureInfo("pt-BR", true);

                var diaFim = DateTime.Parse(data, culture, System.Globalization.DateTimeStyles.None);

                return diaFim;
            }

        }


        protected override void reiniciarClasse()
        {
            base.reiniciarClasse();
        }

        /// <summary>
        /// Deletion is never blocked by this form.
        /// </summary>
        protected override Boolean PodeExcluir()
        {
            return true;
        }

        /// <summary>
        /// Clears any validation error on the sync button; an exception from the provider is
        /// swallowed so this step never stops the caller.
        /// </summary>
        protected override void AdicionarObjetoContainerErro()
        {
            try
            {
                this.dxValidationProvider.RemoveControlError(btnSincronizarDados);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the focused message row. The grid's data-source row index is used as the
        /// position in _lstVendedorMensagem, so the list must be in the same order as the grid's
        /// current rows. After removal the row editor is reloaded, the stored procedure is re-run
        /// and the grid is rebound before Excluir_ItemModelo persists the list.
        /// </summary>
        protected override void btnExcluir_Click(object sender, EventArgs e)
        {
            // An empty grid leaves everything unchanged.
            if (gridViewMensagem.DataRowCount <= 0)
            {
                return;
            }

            try
            {

                // Returns -1 when no row is focused; RemoveAt(-1) then throws and the catch block
                // below handles it.
                int LinhaSelecionada = gridViewMensagem.GetFocusedDataSourceRowIndex();

                // With an empty working list nothing is removed; the list is only pointed at the
                // model list.
                if (_lstVendedorMensagem.Count <= 0)
                {
                    _lstVendedorMensagem = _modelo.VendedorMensagem;
                }
                else
                {
                    _lstVendedorMensagem.RemoveAt(LinhaSelecionada);
                }

                tabVendedorMensagem.PageVisible = false;
                // The row editor is reloaded for the position that was just removed, with its tab
                // hidden and then selected again.
                ConsultarDados(LinhaSelecionada);
                xtabControl.SelectedTabPage = tabVendedorMensagem;
                _bllBase.ExecutarSPDataFim(DateTime.Parse(edtDataFinal.EditValue.ToString()));

                gridControlVendedorMensagem.DataSource = _bllBase.ConsultarNotasVendedorComRetorno().Tables[0];
                btnExcluir.Enabled = true;

                MoverLinha();

                Excluir_ItemModelo<BEVendedorMensagem>(_lstVendedorMensagem);
            }
            catch (Exception erro)
            {
                // On any failure the model list becomes a copy of the working list (including any
                // removal already done), and the grid is bound to it before the message is shown.
                _modelo.VendedorMensagem = _lstVendedorMensagem.ToList();
                gridControlVendedorMensagem.DataSource = _modelo.VendedorMensagem;
                MessageBox.Show(erro.Message, "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs inside the base save flow after base.SalvarDados. Every setting is copied from the
        /// controls into _modelo. Several values are written both on _modelo and on
        /// _modelo.ParametrosSincronizador so both carry the same setting. Any EditValue that is
        /// null here, such as an empty time editor, throws NullReferenceException on ToString.
        /// </summary>
        protected override void SalvarDados()
        {

            base.SalvarDados();
            // Joins 21 pipe-separated fields. Fields 0–13 are opening and closing times in pairs
            // from Sunday to Saturday (Dom, Seg, Ter, Qua, Qui, Sex, Sab). Fields 14–20 are the
            // open-day flags in the same day order, "1" when checked and "0" otherwise, for
            // example "…|1|0|1|1|1|1|0" for a week closed on Monday and Saturday.
            _modelo.HorarioFuncionamento = edtAberturaDom.EditValue.ToString() + "|" + edtFechamentoDom.EditValue.ToString() + "|" + edtAberturaSeg.EditValue.ToString() + "|" + edtFechamentoSeg.EditValue.ToString() + "|" +
                                       edtAberturaTer.EditValue.ToString() + "|" + edtFechamentoTer.EditValue.ToString() + "|" + edtAberturaQua.EditValue.ToString() + "|" + edtFechamentoQua.EditValue.ToString() + "|" +
                                       edtAberturaQui.EditValue.ToString() + "|" + edtFechamentoQui.EditValue.ToString() + "|" + edtAberturaSex.EditValue.ToString() + "|" + edtFechamentoSex.EditValue.ToString() + "|" +
                                       edtAberturaSab.EditValue.ToString() + "|" + edtFechamentoSab.EditValue.ToString() + "|" +
                                       (chkAbreDomingo.Checked == false ? "0" : "1") + "|" + (chkAbreSegunda.Checked == false ? "0" : "1") + "|" + (chkAbreTerca.Checked == false ? "0" : "1") + "|" +
                                       (chkAbreQuarta.Checked == false ? "0" : "1") + "|" + (chkAbreQuinta.Checked == false ? "0" : "1") + "|" + (chkAbreSexta.Checked == false ? "0" : "1") + "|" + (chkAbreSabado.Checked == false ? "0" : "1");




            _modelo.PathArquivoLogotipoWhatsOnline = pathArquivoLogotipo;
            _modelo.PathArquivoImagemPedidoPizzaPadrao = pathArquivoImagemPadraoPeddiPizza;

            // Replaces the whole list with a single "LGO" entry for the logged company, holding
            // the current logo path.
            _modelo.ImagemPadraoFeedbackCode = new List<BEImagemPadraoFeedbackCode>();

            _modelo.ImagemPadraoFeedbackCode.Add(new BEImagemPadraoFeedbackCode
            {
                COD_EMPRESA = Empresas.Logada.CodigoEmpresa,
                IMAGE_TYPE = "LGO",
                IMAGE_FILE = pathArquivoLogotipo
            });

            // SelectedIndex is -1 when nothing is selected; ConsultarDados treats -1 in these
            // columns as "no selection" and leaves the combo untouched.
            _modelo.TIPO_FRETE_WHATS = cbbTipoFrete.SelectedIndex;
            // The combo position is cast straight to the enum, so item order in the combo must
            // match the enum's numeric values.
            _modelo.TIPO_RATEIO_PIZZA_WHATS = (BEParametroWhatsAppOnline.TipoRateioPizza)cbbConfigPrecoPizza.SelectedIndex;
            _modelo.TIPO_ATENDIMENTO_WHATS = cbbTipoAtendimento.SelectedIndex;

            _modelo.APIKEY_HERE_MAPS = edtApiKeyHere.Text;

            _modelo.GatewayPagamento = (BEParametrosSincronizador.GatewayPagamento)cbbGatewayPagamento.SelectedIndex;
            _modelo.ParametrosSincronizador.GatewayPagamento = (BEParametrosSincronizador.GatewayPagamento)cbbGatewayPagamento.SelectedIndex;

            _modelo.PublicKeyGatewayPagamento = edtChavePublica.Text;
            _modelo.ParametrosSincronizador.PublicKeyGatewayPagamento = edtChavePublica.Text;

            _modelo.PrivateKeyGatewayPagamento = edtChaveSecreta.Text;
            _modelo.ParametrosSincronizador.PrivateKeyGatewayPagamento = edtChaveSecreta.Text;

            _modelo.LayoutTelaSowZalneren = (LayoutTelaSowZalneren)cbbLayoutTelaItensSowZalneren.SelectedIndex;
            _modelo.ParametrosSincronizador.LayoutTelaSowZalneren = (LayoutTelaSowZalneren)cbbLayoutTelaItensSowZalneren.SelectedIndex;

            // The flags are stored inverted. A checked "integer quantity" box saves 0 in
            // PermiteQuantidadeDecimalSowZalneren, and ConsultarDados checks the box when it reads
            // "0". The same inversion applies to the price-entry and discount flags below.
            _modelo.PermiteQuantidadeDecimalSowZalneren = ckdQuantidadeInteira.Checked ? 0 : 1;
            _modelo.ParametrosSincronizador.PermiteQuantidadeDecimalSowZalneren = ckdQuantidadeInteira.Checked ? 0 : 1;

            _modelo.PermiteDigitarPrecoSowZalneren = ckdPermiteDigitacaoPreco.Checked ? 0 : 1;
            _modelo.ParametrosSincronizador.PermiteDigitarPrecoSowZalneren = ckdPermiteDigitacaoPreco.Checked ? 0 : 1;

            _modelo.PermiteDescontoSowZalneren = ckdPermiteDescontoSowZalneren.Checked ? 0 : 1;
            _modelo.ParametrosSincronizador.PermiteDescontoSowZalneren = ckdPermiteDescontoSowZalneren.Checked ? 0 : 1;


            #region Sincronizar

            // With NConfig 1, each flag comes from its checkbox, and GRUPO_EXCECAO_ITEM_GRUPO,
            // MOTOBOY and UNIDADE are fixed at 0, so ckdUnidade is not saved. Any other NConfig
            // sets every flag to 1.
            if(NConfig == 1){
                _modelo.Integrador = new BEIntegrador()
                {
                    COD_EMPRESA = Empresas.Logada.CodigoEmpresa,
                    COD_EXTERNO = _modelo.IdLoja,
                    TABELA_FRETE = ckdTabelaFreteKm.Checked ? 1 : 0,
                    BAIRRO = ckdBairro.Checked ? 1 : 0,
                    CIDADE = ckdCidade.Checked ? 1 : 0,
                    CONDICAO_PGTO = ckdCondicao.Checked ? 1 : 0,
                    GRUPO1 = ckdGrupos1.Checked ? 1 : 0,
                    GRUPO2 = ckdGrupos2.Checked ? 1 : 0,
                    GRUPO3 = ckdGrupos3.Checked ? 1 : 0,
                    GRUPO_EXCECAO_ITEM_GRUPO = 0,
                    ITE_TAB_FOR = ckdIteTabFor.Checked ? 1 : 0,
                    ITEM = ckdItem.Checked ? 1 : 0,
                    ITEM_EXCECAO_AUTORIZADO_VENDER = ckdItemExcecaoAuto.Checked ? 1 : 0,
                    MOTOBOY = 0,
                    PESSOAS = ckdPessoas.Checked ? 1 : 0,
                    PESSOAS_ITENS = ckdPessoasItens.Checked ? 1 : 0,
                    UNIDADE = 0,
                    TABELA = ckdTabela.Checked ? 1 : 0,
                    FIDELIDADE_ITEM = ckdFidelidadeItem.Checked ? 1 : 0,
                    FIDELIDADE_CONTA_CORRENTE = ckdFidelidadeContaCorrente.Checked ? 1 : 0,
                    FIDELIDADE = ckdFidelidade.Checked ? 1 : 0,
                    FORMULA = ckdFormula.Checked ? 1 : 0,
                    PROMOCAO_ITEM = ckdPromocaoItem.Checked ? 1 : 0,
                    VENDEDOR = ckdVendedor.Checked ? 1 : 0,
                    TIPO_PEDIDO = ckdTipoPedido.Checked ? 1 : 0,
                    ESTOQUE = ckdEstoque.Checked ? 1 : 0,
                    GRUPOS_EXCECAO = ckdGrupoExcecao.Checked ? 1 : 0,
                    GRUPOS2EXCECOES = ckdGrupos2Excecoes.Checked ? 1 : 0,
                    CUPOM_DESCONTO = ckdCupomDesconto.Checked ? 1 : 0,
                };
            }
            else
            {
                _modelo.Integrador = new BEIntegrador()
                {
                    COD_EMPRESA = Empresas.Logada.CodigoEmpresa,
                    COD_EXTERNO = _modelo.IdLoja,
                    TABELA_FRETE = 1,
                    BAIRRO = 1,
                    CIDADE = 1,
                    CONDICAO_PGTO = 1,
                    GRUPO1 = 1,
                    GRUPO2 = 1,
                    GRUPO3 = 1,
                    GRUPO_EXCECAO_ITEM_GRUPO = 1,
                    ITE_TAB_FOR = 1,
                    ITEM = 1,
                    ITEM_EXCECAO_AUTORIZADO_VENDER = 1,
                    MOTOBOY = 1,
                    PESSOAS = 1,
                    PESSOAS_ITENS = 1,
                    UNIDADE = 1,
                    TABELA = 1,
                    FIDELIDADE_ITEM = 1,
                    FIDELIDADE_CONTA_CORRENTE = 1,
                    FIDELIDADE = 1,
                    FORMULA = 1,
                    PROMOCAO_ITEM = 1,
                    VENDEDOR = 1,
                    TIPO_PEDIDO = 1,
                    ESTOQUE = 1,
                    GRUPOS_EXCECAO = 1,
                    GRUPOS2EXCECOES = 1,
                    CUPOM_DESCONTO = 1,
                };
            }

            #endregion

            #region Agendada

            // Commits a cell still being edited in the grid, so the list copied below includes the
            // typed value.
            gridViewMensagem.PostEditor();

            // Every working row is stamped with the logged company and the current end date before
            // the model receives a copy of the list.
            _lstVendedorMensagem.ForEach(x => x.COD_EMPRESA = Empresas.Logada.CodigoEmpresa);
            _lstVendedorMensagem.ForEach(x => x.DataFim = DateTime.Parse(edtDataFinal.EditValue.ToString()));

            _modelo.VendedorMensagem = _lstVendedorMensagem.ToList();

            #endregion

            _modelo.ConfigEntrega = edtTexto01.Text;
            _modelo.ConfigAviso = edtTexto02.Text;

            // Convert.ToDecimal turns a null EditValue into 0.
            _modelo.PedidoMinimo = Convert.ToDecimal(edtPedidoMinimo.EditValue);

            // Colours are stored by Color.Name, and ConsultarDados reads them back with
            // Color.FromName.
            _modelo.CorFundo = edtCorFundo.Color.Name;
            _modelo.CorFonte = edtCorFonte.Color.Name;
            _modelo.CorTitulo = edtCorTitulo.Color.Name;

            _modelo.Controla_Estoque_Movimentacao = rdgEstMovimentacao.SelectedIndex;
            // The selected radio item's value is saved as text. On load, ConsultarDados selects
            // index 0 when DUPLICAR_PEDIDO is "S" and index 1 otherwise.
            _modelo.DuplicarPedido = rgDuplicarPedido.EditValue.ToString();
            _modelo.QuantidadeAparelhosLiberadosTeltevoVenda = Convert.ToInt32(edtQuantidadeAparelhosLiberados.EditValue);

            _modelo.TituloPedidoAceito = edtTextoPedidoAceito.EditValue.ToString();
            _modelo.TituloPedidoSaiuEntrega = edtTextoPedidoSaiuEntrega.EditValue.ToString();

            _modelo.ValidaCepPedido = chkPossuiValidacaoEndereco.Checked;
            
            _modelo.RelatorioPath = edtRelatorio.Text;

            if (NConfig == 1)
            {
                // The e-mail text is saved only when NConfig is 1, matching the load in
                // ConsultarDados.
                _modelo.EmailMensagem = edtEmailMensagem.EditValue.ToString();
            }

            _modelo.TaxaEntrega = Convert.ToDecimal(edtTaxaEntrega.EditValue);

            _modelo.TempoRetira = edtPrevisaoRetiraMin.Text;
            _modelo.TempoEntrega = edtPrevisaoEntregaMin.Text;

            _modelo.NumeroWhats = edtNumeroWhats.Text;

            _modelo.MensagemOnlineEntrega = edtMensagemTaxaEntrega.Text;

            if (ckdConsideraFretePedidoMinimo.Checked)
                _modelo.ConsideraFretePedidoMinimo = 1;
            else
                _modelo.ConsideraFretePedidoMinimo = 0;

            // The same fixed value is written on every save, regardless of the controls.
            _modelo.TiposWhats = "Multi-Moto.";

            if (chkObrigatorioEnviarPedidoPeloWhatsApp.Checked)
                _modelo.UtilizaObrigatorioWhatsApp = 1;
            else
                _modelo.UtilizaObrigatorioWhatsApp = 0;

            // The checkbox is copied only while the model flag is already true. A false model
            // value stays false whatever the checkbox shows.
            if (_modelo.UtilizaSomenteWhatsappTaxaEntrega)
            {
                _modelo.UtilizaSomenteWhatsappTaxaEntrega = ckdSomenteWhatsApp.Checked;
            }

            // Convert.ToByte and Convert.ToInt16 give 0 for null and throw OverflowException above
            // 255 and 32767 respectively.
            _modelo.UtilizaHorarioAgendamento = (byte)(ckUtilizaHorarioAgendamento.Checked ? 1 : 0);
            _modelo.DiasAgendamento = Convert.ToByte(txtDiasPrevisaoEntrega.EditValue);
            _modelo.TempoEntregaHorarioAgendamento = Convert.ToInt16(txtIntervalo.EditValue);
            _modelo.LimiteRetiradaHorarioAgendamento = Convert.ToInt16(txtLimiteRetirada.EditValue);
        }

        /// <summary>
        /// Responsável pela consulta de dados.
        /// </summary>
        protected override void ConsultarDados(DataTable dt)
        {
            // A null table leaves every control as it is. An empty table still throws at Rows[0],
            // because only the first row is read. Columns read through Convert.ToInt32, ToDecimal
            // or ToBoolean must not hold DBNull, since those conversions throw on it.
            if (dt == null)
                return;

            // Runs before the controls are filled.
            PreencheStatusTabs();

            /*
             * Aba Informação do Horario de Funcionamento
             */
            edtAberturaDom.EditValue = dt.Rows[0]["ABERTURA_DOM"].ToString();
            edtAberturaSeg.EditValue = dt.Rows[0]["ABERTURA_SEG"].ToString();
            edtAberturaTer.EditValue = dt.Rows[0]["ABERTURA_TER"].ToString();
            edtAberturaQua.EditValue = dt.Rows[0]["ABERTURA_QUA"].ToString();
            edtAberturaQui.EditValue = dt.Rows[0]["ABERTURA_QUI"].ToString();
            edtAberturaSex.EditValue = dt.Rows[0]["ABERTURA_SEX"].ToString();
            edtAberturaSab.EditValue = dt.Rows[0]["ABERTURA_SAB"].ToString();

            edtFechamentoDom.EditValue = dt.Rows[0]["FECHAMENTO_DOM"].ToString();
            edtFechamentoSeg.EditValue = dt.Rows[0]["FECHAMENTO_SEG"].ToString();
            edtFechamentoTer.EditValue = dt.Rows[0]["FECHAMENTO_TER"].ToString();
            edtFechamentoQua.EditValue = dt.Rows[0]["FECHAMENTO_QUA"].ToString();
            edtFechamentoQui.EditValue = dt.Rows[0]["FECHAMENTO_QUI"].ToString();
            edtFechamentoSex.EditValue = dt.Rows[0]["FECHAMENTO_SEX"].ToString();
            edtFechamentoSab.EditValue = dt.Rows[0]["FECHAMENTO_SAB"].ToString();

            // Only an ABRE_* value of 1 checks the day's box; any other number leaves it cleared.
            chkAbreDomingo.Checked = Convert.ToInt32(dt.Rows[0]["ABRE_DOM"]) == 1 ? true : false;
            chkAbreSegunda.Checked = Convert.ToInt32(dt.Rows[0]["ABRE_SEG"]) == 1 ? true : false;
            chkAbreTerca.Checked = Convert.ToInt32(dt.Rows[0]["ABRE_TER"]) == 1 ? true : false;
            chkAbreQuarta.Checked = Convert.ToInt32(dt.Rows[0]["ABRE_QUA"]) == 1 ? true : false;
            chkAbreQuinta.Checked = Convert.ToInt32(dt.Rows[0]["ABRE_QUI"]) == 1 ? true : false;
            chkAbreSexta.Checked = Convert.ToInt32(dt.Rows[0]["ABRE_SEX"]) == 1 ? true : false;
            chkAbreSabado.Checked = Convert.ToInt32(dt.Rows[0]["ABRE_SAB"]) == 1 ? true : false;

            // An empty LOGO column falls back to logo.jpg in the application folder.
            lkpPathArquivoLogotipo.EditValue = (dt.Rows[0]["LOGO"].ToString() != string.Empty) ? dt.Rows[0]["LOGO"] : Util.GetApplicationPath() + @"logo.jpg";

            #region Agendada

            if (NConfig == 1)
            {
                // With NConfig 1, the grid is re-aliased, the model's message rows are shown in
                // view mode and the message tab is brought forward.
                apelidagridVendedorMensagem();
                ConsultarTabela<BEVendedorMensagem>(_modelo.VendedorMensagem, eCRUD.Visualizar);
                xtabControl.SelectedTabPage = tabVendedorMensagem;
            }

            #endregion

            edtTexto01.Text = dt.Rows[0]["CONFIG_ENTREGA"].ToString();
            edtTexto02.Text = dt.Rows[0]["CONFIG_AVISO"].ToString();
            edtPedidoMinimo.EditValue = Convert.ToDecimal(dt.Rows[0]["CONFIG_VALORMINDEL"]);
            edtCorFundo.Color = Color.FromName(dt.Rows[0]["COR_P_FUNDO"].ToString());
            edtCorFonte.Color = Color.FromName(dt.Rows[0]["COR_P_FONTE"].ToString());
            edtCorTitulo.Color = Color.FromName(dt.Rows[0]["COR_P_TITULOS"].ToString());

            // These "1" checks only ever set a box to checked. A "0" leaves whatever state the box
            // already had.
            if (dt.Rows[0]["SAIU_PARA_ENTREGA"].ToString() == "1")
            {
                chkSaiuEntrega.Checked = true;
            }

            if (dt.Rows[0]["CONSIDERA_FRETE_PEDIDO_MINIMO"].ToString() == "1")
            {
                ckdConsideraFretePedidoMinimo.Checked = true;
            }

            if (dt.Rows[0]["SAIU_PARA_ENTREGA"].ToString() == "1")
            {
                chkSaiuEntrega.Checked = true;
            }

            if (dt.Rows[0]["UTILIZA_OBRIGATORIO_WHATSAPP"].ToString() == "1")
            {
                chkObrigatorioEnviarPedidoPeloWhatsApp.Checked = true;
            }

            #region Whatsapp
            // TAXA_ENTREGA is also written to edtTaxaEntrega.Text a few lines below, so that raw
            // column text is what the editor finally shows.
            if (Convert.ToInt32(dt.Rows[0]["TAXA_ENTREGA"]) > 0)
            {
                edtTaxaEntrega.EditValue = Convert.ToInt32(dt.Rows[0]["TAXA_ENTREGA"]);
            }

            edtNumeroWhats.Text = dt.Rows[0]["NUMERO_WHATS"].ToString();
            edtTexto01Cardapio.Text = dt.Rows[0]["CARDAPIO_CONFIG_ENTREGA"].ToString();
            edtTexto02Cardapio.Text = dt.Rows[0]["CARDAPIO_CONFIG_AVISO"].ToString();
            edtPrevisaoRetiraMin.Text = dt.Rows[0]["TEMPO_RETIRA"].ToString();

            edtPrevisaoEntregaMin.Text = dt.Rows[0]["TEMPO_ENTREGA"].ToString();
            edtMensagemTaxaEntrega.Text = dt.Rows[0]["MENSAGEM_TAXA_ENTREGA"].ToString();
            edtTaxaEntrega.Text = dt.Rows[0]["TAXA_ENTREGA"].ToString();
            #endregion

            // Code 0 shows "Sem Frete" and 1 shows "Bairro"; every other value except -1 shows
            // "KM".
            if (Convert.ToInt32(dt.Rows[0]["TIPO_FRETE_WHATS"]) != -1)
                cbbTipoFrete.EditValue = Convert.ToInt32(dt.Rows[0]["TIPO_FRETE_WHATS"]) == 0 ? "Sem Frete" : Convert.ToInt32(dt.Rows[0]["TIPO_FRETE_WHATS"]) == 1 ? "Bairro" : "KM";

            // Code 0 shows "Proporcional"; any other value except -1 shows "Maior Valor".
            if (Convert.ToInt32(dt.Rows[0]["TIPO_RATEIO_PIZZA_WHATS"]) != -1)
                cbbConfigPrecoPizza.EditValue = Convert.ToInt32(dt.Rows[0]["TIPO_RATEIO_PIZZA_WHATS"]) == 0 ? "Proporcional" : "Maior Valor";

            // Code 0 shows "Somente Delivery" and 1 shows "Somente Balcão"; any other value except
            // -1 shows "Ambos".
            if (Convert.ToInt32(dt.Rows[0]["TIPO_ATENDIMENTO_WHATS"]) != -1)
                cbbTipoAtendimento.EditValue = Convert.ToInt32(dt.Rows[0]["TIPO_ATENDIMENTO_WHATS"]) == 0 ? "Somente Delivery" : Convert.ToInt32(dt.Rows[0]["TIPO_ATENDIMENTO_WHATS"]) == 1 ? "Somente Balcão" : "Ambos";

            // An empty DT_FIM leaves the editor null, which CarregaDadosIniciais then replaces
            // with the last day of the month. Otherwise the text is parsed with the current
            // culture.
            edtDataFinal.EditValue = dt.Rows[0]["DT_FIM"].ToString() == string.Empty ? null : (object)DateTime.Parse(dt.Rows[0]["DT_FIM"].ToString());

            edtTextoPedidoAceito.Text = dt.Rows[0]["TITULO_PEDIDO_ACEITO"].ToString();

            edtTextoPedidoSaiuEntrega.Text = dt.Rows[0]["TITULO_PEDIDO_SAIU_ENTREGA"].ToString();

            chkPossuiValidacaoEndereco.Checked = Convert.ToBoolean(dt.Rows[0]["USA_VALIDACAO_CEP_PEDIDO"]);
            ckdSomenteWhatsApp.Checked = Convert.ToBoolean(dt.Rows[0]["SOMENTE_WHATSAPP_TAXA_ENTREGA_ONLINE"]);

            edtRelatorio.Text = dt.Rows[0]["RELATORIO_PATH"].ToString();

            ckUtilizaHorarioAgendamento.Checked = Convert.ToBoolean(dt.Rows[0]["UTILIZA_HORARIO_AGENDAMENTO"]);
            txtDiasPrevisaoEntrega.EditValue = dt.Rows[0]["DIAS_AGENDAMENTO"];
            txtIntervalo.EditValue = dt.Rows[0]["TEMPO_ENTREGA_HORARIO_AGENDAMENTO"];
            txtLimiteRetirada.EditValue = dt.Rows[0]["LIMITE_RETIRADA_HORARIO_AGENDAMENTO"];

            if (NConfig == 1)
                edtEmailMensagem.Text = dt.Rows[0]["EMAIL_MENSAGEM"].ToString();

            #region Dados do Sincronizador

            // Each sync checkbox is filled from its *_INTEGRADOR column. These boxes drive both
            // the Integrador flags in SalvarDados and the statements run by
            // btnSincronizarDados_Click.
            ckdEstoque.Checked = Convert.ToBoolean(dt.Rows[0]["ESTOQUE_INTEGRADOR"]);
            ckdPessoasItens.Checked = Convert.ToBoolean(dt.Rows[0]["PESSOAS_ITENS_INTEGRADOR"]);
            ckdTabelaFreteKm.Checked = Convert.ToBoolean(dt.Rows[0]["TABELA_FRETE_KM_INTEGRADOR"]);
            ckdBairro.Checked = Convert.ToBoolean(dt.Rows[0]["BAIRRO_INTEGRADOR"]);
            ckdCidade.Checked = Convert.ToBoolean(dt.Rows[0]["CIDADE_INTEGRADOR"]);
            ckdCondicao.Checked = Convert.ToBoolean(dt.Rows[0]["CONDICAO_PGTO_INTEGRADOR"]);
            ckdGrupos1.Checked = Convert.ToBoolean(dt.Rows[0]["GRUPO1_INTEGRADOR"]);
            ckdGrupos2.Checked = Convert.ToBoolean(dt.Rows[0]["GRUPO2_INTEGRADOR"]);
            ckdGrupos3.Checked = Convert.ToBoolean(dt.Rows[0]["GRUPO3_INTEGRADOR"]);
            ckdFidelidade.Checked = Convert.ToBoolean(dt.Rows[0]["FIDELIDADE_INTEGRADOR"]);
            ckdFidelidadeItem.Checked = Convert.ToBoolean(dt.Rows[0]["FIDELIDADE_ITENS_INTEGRADOR"]);
            ckdFidelidadeContaCorrente.Checked = Convert.ToBoolean(dt.Rows[0]["FIDELIDADE_CONTA_CORRENTE_INTEGRADOR"]);
            ckdFormula.Checked = Convert.ToBoolean(dt.Rows[0]["FORMULA_INTEGRADOR"]);
            ckdGrupoExcecao.Checked = Convert.ToBoolean(dt.Rows[0]["GRUPO_EXCECAO_INTEGRADOR"]);
            ckdGrupos2Excecoes.Checked = Convert.ToBoolean(dt.Rows[0]["GRUPO_2EXCECAO_INTEGRADOR"]);
            ckdItem.Checked = Convert.ToBoolean(dt.Rows[0]["ITEM_INTEGRADOR"]);
            ckdItemExcecaoAuto.Checked = Convert.ToBoolean(dt.Rows[0]["ITEM_EXCECAO_AUTORIZADO_VENDER_INTEGRADOR"]);
            ckdIteTabFor.Checked = Convert.ToBoolean(dt.Rows[0]["ITE_TAB_FOR_INTEGRADOR"]);
            ckdPessoas.Checked = Convert.ToBoolean(dt.Rows[0]["PESSOAS_INTEGRADOR"]);
            ckdPromocaoItem.Checked = Convert.ToBoolean(dt.Rows[0]["PROMOCAO_INTEGRADOR"]);
            ckdTabela.Checked = Convert.ToBoolean(dt.Rows[0]["TABELA_INTEGRADOR"]);
            ckdTipoPedido.Checked = Convert.ToBoolean(dt.Rows[0]["TIPO_PEDIDO_INTEGRADOR"]);
            ckdUnidade.Checked = Convert.ToBoolean(dt.Rows[0]["UNIDADE_MEDIDA_INTEGRADOR"]);
            ckdVendedor.Checked = Convert.ToBoolean(dt.Rows[0]["VENDEDOR_INTEGRADOR"]);
            ckdCupomDesconto.Checked = Convert.ToBoolean(dt.Rows[0]["INTEGRAR_CUPOM_DESCONTO"]);

            #endregion

            #region ZalneRen

            rdgEstMovimentacao.SelectedIndex = Convert.ToInt32(dt.Rows[0]["CONTROLA_ESTOQUE_MOVIMENTACAO"]);
            // Any value other than "S" selects the second option.
            rgDuplicarPedido.SelectedIndex = dt.Rows[0]["DUPLICAR_PEDIDO"].ToString() == "S" ? 0 : 1;
            edtQuantidadeAparelhosLiberados.EditValue = Convert.ToInt32(dt.Rows[0]["QTD_APARELHOS_LIBERADOS_PUBLIVENDA"]);

            #endregion

            #region GatewayPagamento

            // -1 means no gateway stored and leaves the combo as filled by CarregaDadosIniciais.
            // Otherwise the value is set as the enum member itself.
            if (Convert.ToInt32(dt.Rows[0]["GATEWAY_PAGAMENTO"]) != -1)
                cbbGatewayPagamento.EditValue = (BEParametrosSincronizador.GatewayPagamento)Convert.ToInt32(dt.Rows[0]["GATEWAY_PAGAMENTO"]);

            edtChavePublica.Text = dt.Rows[0]["PUBLIC_KEY_GATEWAY_PAGAMENTO"].ToString();
            edtChaveSecreta.Text = dt.Rows[0]["PRIVATE_KEY_GATEWAY_PAGAMENTO"].ToString();

            // The layout combo receives the enum member's name as text, while the gateway combo
            // above receives the enum value.
            if (Convert.ToInt32(dt.Rows[0]["LAYOUT_TELA_SOW_ZALNEREN"]) != -1)
                cbbLayoutTelaItensSowZalneren.EditValue = ((LayoutTelaSowZalneren)Convert.ToInt32(dt.Rows[0]["LAYOUT_TELA_SOW_ZALNEREN"])).ToString();

            // "0" means checked, the inverse of the mapping in SalvarDados.
            ckdQuantidadeInteira.Checked = dt.Rows[0]["PERMITE_QUANTIDADE_DECIMAL_SOW_ZALNEREN"].ToString() == "0";
            ckdPermiteDigitacaoPreco.Checked = dt.Rows[0]["PERMITE_DIGITAR_PRECO_SOW_ZALNEREN"].ToString() == "0";
            ckdPermiteDescontoSowZalneren.Checked = dt.Rows[0]["PERMITE_DESCONTO_SOW_ZALNEREN"].ToString() == "0";

            #endregion

            // This reads the same column as LOGO above, because DataTable column lookup falls back
            // to a case-insensitive match. Both path fields are reassigned here, after the editors
            // were first filled in CarregaDadosIniciais.
            pathArquivoLogotipo = dt.Rows[0]["Logo"].ToString();


            pathArquivoImagemPadraoPeddiPizza = dt.Rows[0]["IMAGEM_PADRAO_PIZZA"].ToString();

            // A preview is loaded only for files that exist, so a missing file leaves the previous
            // picture in place.
            if (System.IO.File.Exists(pathArquivoLogotipo))
            {
                this.pictureBox1.Image = new ImageHandler().CarregarImagemArquivo(pathArquivoLogotipo);
            }

            if (System.IO.File.Exists(pathArquivoImagemPadraoPeddiPizza))
            {
                this.pictureBox2.Image = new ImageHandler().CarregarImagemArquivo(pathArquivoImagemPadraoPeddiPizza);
            }
        }

        protected override void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closing goes through TbItemFormula_FormManBase_FormClosing, which decides on
            // confirmation and on saving.
            this.Close();
        }

        /// <summary>
        /// The documents tab is selected, then prepararEscrita starts without being awaited. The
        /// finally block then selects the WhatsApp order tab in the second tab control, even if
        /// either step throws.
        /// </summary>
        protected override void eventoAoCarregarForm()
        {
            try
            {
                xtabControl.SelectedTabPage = tabDocumentos;
                prepararEscrita();
            }
            finally
            {
                xtraTabControl1.SelectedTabPage = tabPedidoWhats;
            }
        }

        /// <summary>
        /// Runs only when mudancaDados reports changes. The model list falls back to the working
        /// list when null. Rows whose COD_NFE is 0 take their CHAVE converted to int (null becomes
        /// 0). Every row is stamped with the company and end date, and a single copy of the list
        /// becomes the working list and the grid's data source.
        /// </summary>
        protected override void btnInsert_Click(object sender, EventArgs e)
        {
            #region Agendada

            if (mudancaDados())
            {
                _modelo.VendedorMensagem = _modelo.VendedorMensagem == null ? _lstVendedorMensagem : _modelo.VendedorMensagem;

                // When Encontrar returns true for the grid's first row against the working list,
                // the handler stops without changing anything.
                if (Encontrar((BEVendedorMensagem)gridViewMensagem.GetRow(0), _lstVendedorMensagem))
                {
                    return;
                }

                _modelo.VendedorMensagem.Where(x => x.COD_NFE == 0).ToList().ForEach(y =>
                {
                    y.COD_NFE = Convert.ToInt32(y.CHAVE);
                });

                gridViewMensagem.GetRow(0);

                gridViewMensagem.PostEditor();

                _modelo.VendedorMensagem.ForEach(x => x.COD_EMPRESA = Empresas.Logada.CodigoEmpresa);
                _modelo.VendedorMensagem.ForEach(x => x.DataFim = DateTime.Parse(edtDataFinal.EditValue.ToString()));
                // The copy is held as dynamic, so the assignments below (to the working list,
                // atualizarGridView, dados.Count and the DataSource) all bind at run time to the
                // same List instance.
                dynamic dados = _modelo.VendedorMensagem.ToList();
                _lstVendedorMensagem = dados;

                atualizarGridView(dados);

                tabVendedorMensagem.PageVisible = false;
                // The row editor is loaded with the last row of the new list.
                ConsultarDados(dados.Count - 1);
                xtabControl.SelectedTabPage = tabVendedorMensagem;



                gridControlVendedorMensagem.DataSource = dados;
            }
            #endregion
        }

        /// <summary>
        /// Runs only when mudancaDados reports changes. The focused row's position is removed from
        /// the working list before the focused item is looked up in the model list. When both names
        /// point at the same list, that removal also shrinks the model list. The focused row then
        /// takes the editor texts, every row is normalised, and a copy of the list is rebound to
        /// the grid.
        /// </summary>
        protected override void btnEdit_Click(object sender, EventArgs e)
        {
            #region Agendada
            if (mudancaDados())
            {

                int LinhaSelecionada = gridViewMensagem.GetFocusedDataSourceRowIndex();
                
                if (_lstVendedorMensagem.Count <= 0) 
                {
                    // An empty working list is pointed at the model list instead of removing
                    // anything.
                    _lstVendedorMensagem = _modelo.VendedorMensagem;
                }
                else 
                {
                    _lstVendedorMensagem.RemoveAt(LinhaSelecionada);
                }

                _modelo.VendedorMensagem = _modelo.VendedorMensagem == null ? _lstVendedorMensagem : _modelo.VendedorMensagem;

                // The focused grid row is matched to a model row by CHAVE as text.
                // The focused cell value is read from whatever source the grid is bound to.
                if (Encontrar(_modelo.VendedorMensagem.FirstOrDefault(x => Convert.ToString(x.CHAVE) == Convert.ToString(gridViewMensagem.GetFocusedRowCellValue("CHAVE"))), _lstVendedorMensagem))
                {
                    return;
                }

                var itemFocado = _modelo.VendedorMensagem.FirstOrDefault(x => Convert.ToString(x.CHAVE) == Convert.ToString(gridViewMensagem.GetFocusedRowCellValue("CHAVE")));

                // Rows with a null CHAVE take the current row count, for example 3 when the list
                // holds 3 rows. Several null rows therefore end up with the same key.
                _modelo.VendedorMensagem.ForEach(x => { x.CHAVE = x.CHAVE ?? _modelo.VendedorMensagem.Count; });

                // Only the focused row receives the current editor texts. On every row CHAVE is
                // normalised to int and copied into COD_NFE.
                for (int i = 0; i < _modelo.VendedorMensagem.Count; i++)
                {
                    if (_modelo.VendedorMensagem[i] == itemFocado)
                    {
                        _modelo.VendedorMensagem[i].NOM_VENDEDOR = edtsNomeVendedor.Text;
                        _modelo.VendedorMensagem[i].NOM_RELATORIO = edtsPedidos.Text;
                        _modelo.VendedorMensagem[i].MSG_PARA = edtsWhatsApp.Text;
                        _modelo.VendedorMensagem[i].MENSAGEM = edtsMensagem.Text;
                    }
                    _modelo.VendedorMensagem[i].DataFim = DateTime.Parse(edtDataFinal.EditValue.ToString());
                    _modelo.VendedorMensagem[i].CHAVE = Convert.ToInt32(_modelo.VendedorMensagem[i].CHAVE);
                    _modelo.VendedorMensagem[i].COD_NFE = Convert.ToInt32(_modelo.VendedorMensagem[i].CHAVE);

                    // Every row, not only the focused one, is tagged with this fixed platform
                    // value.
                    _modelo.VendedorMensagem[i].Plataforma = "ZalneRen";
                }

                dynamic dados = _modelo.VendedorMensagem.ToList();
                _lstVendedorMensagem = dados;

                atualizarGridView(dados);

                tabVendedorMensagem.PageVisible = false;
                ConsultarDados(dados.Count - 1);
                xtabControl.SelectedTabPage = tabVendedorMensagem;

                gridControlVendedorMensagem.DataSource = dados;
            }

            #endregion
        }

        /// <summary>
        /// async void, so the caller never waits for it. The 500 ms delay does not block the UI
        /// thread, and the continuation runs back on the UI thread through the WinForms
        /// synchronisation context, where it focuses the Sunday closing-time editor.
        /// </summary>
        private async void prepararEscrita()
        {
            await System.Threading.Tasks.Task.Delay(500);
            edtFechamentoDom.Focus();
        }

        /// <summary>
        /// The message rows are checked only when NConfig is 1 and a grid row is focused; otherwise
        /// the result is true. Each exit restores the default cursor. Any exception is shown to the
        /// user and counts as a failure.
        /// </summary>
        protected override Boolean validarCampos()
        {
            this.Cursor = Cursors.WaitCursor;

            #region Agendada
            if (NConfig == 1)
            {
                try
                {

                    // Closes the active editor and commits the current row before the list is
                    // read, so values still being typed are included.
                    gridViewMensagem.CloseEditor();
                    gridViewMensagem.UpdateCurrentRow();
                    gridViewMensagem.PostEditor();

                    // -1 means no focused row, in which case the end-date and row checks are
                    // skipped.
                    if (gridViewMensagem.GetFocusedDataSourceRowIndex() != -1)
                    {
                        // A missing end date fails validation, moves focus to the date editor and
                        // shows the documents tab.
                        if (edtDataFinal.EditValue == null || edtDataFinal.EditValue.ToString() == string.Empty)
                        {
                            edtDataFinal.Focus();
                            xtabControl.SelectedTabPage = tabDocumentos;
                            this.Cursor = Cursors.Default;
                            return false;
                        }
                        else
                        {
                            _modelo.VendedorMensagem = _modelo.VendedorMensagem == null ? _lstVendedorMensagem : _modelo.VendedorMensagem;

                           foreach (var erro in _modelo.VendedorMensagem) 
                            {
                                if (edtDataFinal.EditValue != null) 
                                {
                                    erro.DataFim = DateTime.Parse(edtDataFinal.EditValue.ToString());
                                }
                            }

                            // Registers these property names with erro before ValidarItens checks
                            // the model list.
                            erro("COD_EMPRESA", _modelo.VendedorMensagem);
                            erro("DataFim", _modelo.VendedorMensagem);
                            erro("Plataforma", _modelo.VendedorMensagem);
                            erro("NOM_VENDEDOR", _modelo.VendedorMensagem);
                            erro("getChkSelecionado", _modelo.VendedorMensagem);
                            erro("NOM_RELATORIO", _modelo.VendedorMensagem);
                            erro("MSG_PARA", _modelo.VendedorMensagem);
                            erro("IndVendedor", _modelo.VendedorMensagem);


                            // A true result from ValidarItens means a row failed, so saving is
                            // refused with focus on the end date.
                            if (ValidarItens(_modelo.VendedorMensagem, "VendedorMensagem"))
                            {
                                this.Cursor = Cursors.Default;
                                edtDataFinal.Focus();
                                return false;
                            }
                        }
                    }
                }
                catch (Exception erro)
                {

                    MessageBox.Show(erro.Message);
                    this.Cursor = Cursors.Default;
                    return false;
                }
            }

            #endregion
            this.Cursor = Cursors.Default;

            return true;
        }

        #endregion

        /// <summary>
        /// For each checked box, this marks that data set for resynchronisation. The row in
        /// BASE_TABELAS.MODELO with the matching ID_MODELO gets a new DT_ALTERACAO, INTEGRADOR 1
        /// and INTEG_CONTROLE 0. Most boxes also refresh DT_ALTERACAO on the data table's rows
        /// whose INTEG_CONTROLE is not 3. Statements run one by one on Empresas.Conexao with no
        /// transaction in this code, so updates already run stay applied if a later one throws.
        /// </summary>
        private void btnSincronizarDados_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The form is disabled during the updates and re-enabled just before the final
            // message, which is reached only when every statement returns.
            this.Enabled = false;

            string mensagem3 = string.Empty;

            // Each statement overwrites this count; it is not used in the final message.
            int linhasAfetadas = 0;
            string script = string.Empty;
            string UpdateDtAlteracao = string.Empty;

            if (ckdTabelaFreteKm.Checked)
            {
                // This box runs only the MODELO update and touches no data table.
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 where ID_MODELO = 18 ";

                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);
            }

            if (ckdBairro.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 20 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.BAIRRO SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdCidade.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 5 ";

                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);
                // This second statement targets MODELO itself and refreshes DT_ALTERACAO on every
                // MODELO row whose INTEG_CONTROLE is not 3.
                UpdateDtAlteracao = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdCondicao.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 12 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.CONDICAO_PGTO SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdGrupos1.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 59 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.GRUPO1 SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdGrupos2.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 60 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.GRUPO2 SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdGrupos3.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 61 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.GRUPO3 SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdFidelidade.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 140 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.FIDELIDADE SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);

            }

            if (ckdFidelidadeItem.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 141 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.FIDELIDADE_ITEM SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdFidelidadeContaCorrente.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 142 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                // Unlike the blocks above, this one also resets INTEG_CONTROLE to 0 on the data
                // rows. The same reset is done for GRUPO_EXCECOES, ITEM,
                // ITEM_EXCECAO_AUTORIZADO_VENDER, ITE_TAB_FOR, PESSOAS, PROMOCAO, TABELA,
                // VENDEDOR, TIPO_PEDIDO, FORMULA, ESTOQUE and PEDIDO_DESCONTO.
                UpdateDtAlteracao = "UPDATE BASE_TABELAS.FIDELIDADE_CONTA_CORRENTE SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdGrupoExcecao.Checked)
            {
                // For this box, the MODELO row first gets INTEGRADOR 0 and then, in a second
                // statement, INTEGRADOR 1 with a new DT_ALTERACAO and INTEG_CONTROLE 0.
                script = "UPDATE BASE_TABELAS.MODELO SET INTEGRADOR = 0 WHERE ID_MODELO = 64 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 64 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.GRUPO_GRUPO SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdGrupos2Excecoes.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 150 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.GRUPO_EXCECOES SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdItem.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 39 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.ITEM SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdItemExcecaoAuto.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 66 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.ITEM_EXCECAO_AUTORIZADO_VENDER SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdIteTabFor.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 49 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.ITE_TAB_FOR SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdPessoas.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 7 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.PESSOAS SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdPessoasItens.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 40 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.PESSOAS_ITENS SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdPromocaoItem.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 38 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.PROMOCAO SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdTabela.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 19 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.TABELA SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdUnidade.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 42 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.UNIDADE_MEDIDA SET DT_ALTERACAO = GETDATE() WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdVendedor.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 121 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.VENDEDOR SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdTipoPedido.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 120 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.TIPO_PEDIDO SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdFormula.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 143 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.FORMULA SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdEstoque.Checked)
            {
                script = "UPDATE BASE_TABELAS.MODELO SET DT_ALTERACAO = GETDATE(), INTEGRADOR = 1, INTEG_CONTROLE = 0 WHERE ID_MODELO = 43 ";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);

                UpdateDtAlteracao = "UPDATE BASE_TABELAS.ESTOQUE SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(UpdateDtAlteracao, Empresas.Conexao);
            }

            if (ckdCupomDesconto.Checked)
            {
                // The coupon box touches only PEDIDO.PEDIDO_DESCONTO and has no MODELO update.
                script = "UPDATE PEDIDO.PEDIDO_DESCONTO SET DT_ALTERACAO = GETDATE(), INTEG_CONTROLE = 0 WHERE INTEG_CONTROLE != 3";
                linhasAfetadas = Banco.ExecuteSQLNonQuery(script, Empresas.Conexao);
            }

            // The message depends only on which boxes are checked, not on how many rows the
            // statements changed.
            if ((ckdTabelaFreteKm.Checked) ||
                (ckdBairro.Checked) ||
                (ckdCidade.Checked) ||
                (ckdCondicao.Checked) ||
                (ckdGrupos1.Checked) ||
                (ckdGrupos2.Checked) ||
                (ckdGrupos3.Checked) ||
                (ckdFidelidade.Checked) ||
                (ckdFidelidadeItem.Checked) ||
                (ckdFidelidadeContaCorrente.Checked) ||
                (ckdGrupoExcecao.Checked) ||
                (ckdGrupos2Excecoes.Checked) ||
                (ckdItem.Checked) ||
                (ckdItemExcecaoAuto.Checked) ||
                (ckdIteTabFor.Checked) ||
                (ckdPessoas.Checked) ||
                (ckdPessoasItens.Checked) ||
                (ckdPromocaoItem.Checked) ||
                (ckdTabela.Checked) ||
                (ckdUnidade.Checked) ||
                (ckdVendedor.Checked) ||
                (ckdTipoPedido.Checked) ||
                (ckdFormula.Checked) ||
                (ckdEstoque.Checked) ||
                (ckdCupomDesconto.Checked)
                )
            {
                mensagem3 = "Dados preparados para serem sincronizados.";
            }
            else
            {
                mensagem3 = "Nenhum dado selecionado para sincronizar.";
            }

            this.Cursor = Cursors.Default;
            this.Enabled = true;
            MessageBox.Show(mensagem3, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs on every repaint of the tab. Each integrator flag equal to 1 (TABELA_FRETE above 0)
        /// checks its box, and no flag ever clears one. A box the user clears is therefore checked
        /// again on the next repaint while the model flag stays 1, until SalvarDados rebuilds
        /// Integrador.
        /// </summary>
        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {
            if (_modelo != null)
                if (Convert.ToInt32(_modelo.Integrador.TABELA_FRETE) > 0)
                    ckdTabelaFreteKm.Checked = Convert.ToBoolean(_modelo.Integrador.TABELA_FRETE);

            if (_modelo != null)
                if (_modelo.Integrador.BAIRRO == 1)
                    ckdBairro.Checked = Convert.ToBoolean(_modelo.Integrador.BAIRRO);

            if (_modelo != null)
                if (_modelo.Integrador.CIDADE == 1)
                    ckdCidade.Checked = Convert.ToBoolean(_modelo.Integrador.CIDADE);

            if (_modelo != null)
                if (_modelo.Integrador.CONDICAO_PGTO == 1)
                    ckdCondicao.Checked = Convert.ToBoolean(_modelo.Integrador.CONDICAO_PGTO);

            if (_modelo != null)
                if (_modelo.Integrador.GRUPO1 == 1)
                    ckdGrupos1.Checked = Convert.ToBoolean(_modelo.Integrador.GRUPO1);

            if (_modelo != null)
                if (_modelo.Integrador.GRUPO2 == 1)
                    ckdGrupos2.Checked = Convert.ToBoolean(_modelo.Integrador.GRUPO2);

            if (_modelo != null)
                if (_modelo.Integrador.GRUPO3 == 1)
                    ckdGrupos3.Checked = Convert.ToBoolean(_modelo.Integrador.GRUPO3);

            if (_modelo != null)
                if (_modelo.Integrador.FIDELIDADE == 1)
                    ckdFidelidade.Checked = Convert.ToBoolean(_modelo.Integrador.FIDELIDADE);

            if (_modelo != null)
                if (_modelo.Integrador.FIDELIDADE_ITEM == 1)
                    ckdFidelidadeItem.Checked = Convert.ToBoolean(_modelo.Integrador.FIDELIDADE_ITEM);

            if (_modelo != null)
                if (_modelo.Integrador.FIDELIDADE_CONTA_CORRENTE == 1)
                    ckdFidelidadeContaCorrente.Checked = Convert.ToBoolean(_modelo.Integrador.FIDELIDADE_CONTA_CORRENTE);

            if (_modelo != null)
                if (_modelo.Integrador.FORMULA == 1)
                    ckdFormula.Checked = Convert.ToBoolean(_modelo.Integrador.FORMULA);

            if (_modelo != null)
                if (_modelo.Integrador.GRUPOS_EXCECAO == 1)
                    ckdGrupoExcecao.Checked = Convert.ToBoolean(_modelo.Integrador.GRUPOS_EXCECAO);

            if (_modelo != null)
                if (_modelo.Integrador.GRUPOS2EXCECOES == 1)
                    ckdGrupos2Excecoes.Checked = Convert.ToBoolean(_modelo.Integrador.GRUPOS2EXCECOES);

            if (_modelo != null)
                if (_modelo.Integrador.ITEM == 1)
                    ckdItem.Checked = Convert.ToBoolean(_modelo.Integrador.ITEM);

            if (_modelo != null)
                if (_modelo.Integrador.ITEM_EXCECAO_AUTORIZADO_VENDER == 1)
                    ckdItemExcecaoAuto.Checked = Convert.ToBoolean(_modelo.Integrador.ITEM_EXCECAO_AUTORIZADO_VENDER);

            if (_modelo != null)
                if (_modelo.Integrador.ITE_TAB_FOR == 1)
                    ckdIteTabFor.Checked = Convert.ToBoolean(_modelo.Integrador.ITE_TAB_FOR);

            if (_modelo != null)
                if (_modelo.Integrador.PESSOAS == 1)
                    ckdPessoas.Checked = Convert.ToBoolean(_modelo.Integrador.PESSOAS);

            if (_modelo != null)
                if (_modelo.Integrador.PESSOAS_ITENS == 1)
                    ckdPessoasItens.Checked = Convert.ToBoolean(_modelo.Integrador.PESSOAS_ITENS);

            if (_modelo != null)
                if (_modelo.Integrador.PROMOCAO_ITEM == 1)
                    ckdPromocaoItem.Checked = Convert.ToBoolean(_modelo.Integrador.PROMOCAO_ITEM);

            if (_modelo != null)
                if (_modelo.Integrador.TABELA == 1)
                    ckdTabela.Checked = Convert.ToBoolean(_modelo.Integrador.TABELA);

            if (_modelo != null)
                if (_modelo.Integrador.UNIDADE == 1)
                    ckdUnidade.Checked = Convert.ToBoolean(_modelo.Integrador.UNIDADE);

            if (_modelo != null)
                if (_modelo.Integrador.VENDEDOR == 1)
                    ckdVendedor.Checked = Convert.ToBoolean(_modelo.Integrador.VENDEDOR);

            if (_modelo != null)
                if (_modelo.Integrador.TIPO_PEDIDO == 1)
                    ckdTipoPedido.Checked = Convert.ToBoolean(_modelo.Integrador.TIPO_PEDIDO);

            if (_modelo != null)
                if (_modelo.Integrador.ESTOQUE == 1)
                    ckdEstoque.Checked = Convert.ToBoolean(_modelo.Integrador.ESTOQUE);

            if (_modelo != null)
                if (_modelo.Integrador.CUPOM_DESCONTO == 1)
                    ckdCupomDesconto.Checked = Convert.ToBoolean(_modelo.Integrador.CUPOM_DESCONTO);
        }

        #region Comandos

        /// <summary>
        /// Adds a message row at position 0, loads it into the row editor and rejects it when
        /// another row has the same seller, report and recipient. With an empty working list the
        /// new row is blank and is added only to the working list. Otherwise the working list
        /// becomes the model list itself, so the insert also reaches the model.
        /// </summary>
        public void InsertItem()
        {


            if (_lstVendedorMensagem.Count <= 0)
            {
                _lstVendedorMensagem.Insert(0, new BEVendedorMensagem
                {
                    getChkSelecionado = false,
                    NOM_VENDEDOR = "",
                    COD_VENDEDOR = 0,
                    NOM_RELATORIO = "",
                    MSG_PARA = "",
                    COD_NFE = 0,
                    NaoExisteNoZalneren = true
                });
            }
            else
            {

                _modelo.VendedorMensagem = _modelo.VendedorMensagem == null ? _lstVendedorMensagem : _modelo.VendedorMensagem;

                _lstVendedorMensagem = _modelo.VendedorMensagem;

                _lstVendedorMensagem.Insert(0, new BEVendedorMensagem
                {
                    getChkSelecionado = false,
                    NOM_VENDEDOR = edtsNomeVendedor.Text,
                    COD_VENDEDOR = gridViewMensagem.GetFocusedDataSourceRowIndex(),
                    NOM_RELATORIO = edtsPedidos.Text,
                    MSG_PARA = edtsWhatsApp.Text,
                    CHAVE = Convert.ToInt32(_bllBase.GetUltimaChave("CHAVE")) + 1,
                    COD_NFE = _rules.RetornarProximoCodigo("COD_NFE", "BASE_TABELAS.VENDEDOR_MENSAGEM", true, false),
                    NaoExisteNoZalneren = true
                });
            }

            tabVendedorMensagem.PageVisible = false;
            ConsultarDados(0);
            xtabControl.SelectedTabPage = tabVendedorMensagem;

            edtsPedidos.Focus();

            // Rows are grouped by NOM_VENDEDOR, NOM_RELATORIO and MSG_PARA. Equal counts mean
            // every row is unique. For example, two rows both holding seller A, report R and
            // recipient X form one group against two rows, so the new row is rejected.
            var lstVendedorMensagem = _lstVendedorMensagem.GroupBy(x => new { x.NOM_VENDEDOR, x.NOM_RELATORIO, x.MSG_PARA }).Select(v => new BEVendedorMensagem
            {
                NOM_VENDEDOR = v.Key.NOM_VENDEDOR,
                NOM_RELATORIO = v.Key.NOM_RELATORIO,
                MSG_PARA = v.Key.MSG_PARA
            }).ToList();

            if (Convert.ToInt32(_lstVendedorMensagem.Count) == Convert.ToInt32(lstVendedorMensagem.Count))
            {
                erro("COD_EMPRESA", _modelo.VendedorMensagem);
                erro("NOM_VENDEDOR", _modelo.VendedorMensagem);
                erro("NOM_RELATORIO", _modelo.VendedorMensagem);
                erro("MSG_PARA", _modelo.VendedorMensagem);
                erro("IndVendedor", _modelo.VendedorMensagem);

                ValidarItens(_modelo.VendedorMensagem);

                // On acceptance a copy of the model list becomes both the working list and the
                // grid source.
                dynamic dados = _modelo.VendedorMensagem.ToList();

                _lstVendedorMensagem = dados;

                gridControlVendedorMensagem.DataSource = dados;
            }
            else
            {
                Mensagem.Mensagem_Erro(MensagemPadrao.MensagemSeguranca("Este vendedor já tem este relatório listado!"));

                // A rejected row is removed from position 0, where it was just inserted, and the
                // handler leaves the buttons as they were.
                _lstVendedorMensagem.RemoveAt(0);

                return;
            }

            btnExcluir.Enabled = true;
            btnInsert.Enabled = true;
        }

        /// <summary>
        /// Fills five rich-text areas with the company's complementary texts and builds a single
        /// BENOTAFISCAL_V2 for the fixed code 34 and the given XML path. BWNotaFiscal is bound to
        /// the query result, the layout is loaded from pathArquivoJasper, every listed subreport is
        /// bound to that one object, and a modal preview opens. Each subreport name must exist in
        /// the layout, because FindControl's result is cast and used directly.
        /// </summary>
        public void RelatorioFiscal(string xmlpath)
        {
            XRRichText edtImpTxtMensagemComplementar1 = GetReport(pathArquivoJasper, "edtImpTxtMensagemComplementar1");
            XRRichText edtImpTxtMensagemComplementar2 = GetReport(pathArquivoJasper, "edtImpTxtMensagemComplementar2");
            XRRichText edtImpTxtMensagemComplementar3 = GetReport(pathArquivoJasper, "edtImpTxtMensagemComplementar3");

            XRRichText edtImpTxtConsMensagemComplementar1 = GetReport(pathArquivoJasper, "edtImpTxtConsMensagemComplementar1");
            XRRichText edtImpTxtInfContribMensagemPadrao1 = GetReport(pathArquivoJasper, "edtImpTxtInfContribMensagemPadrao1");

            BindingSource bsNotaFiscal = new BindingSource();
            BindingSource bsTipoNota = new BindingSource();

            List<BENOTAFISCAL_V2> nfe = new List<BENOTAFISCAL_V2>();
            List<BETIPO_NOTA> tipoNota = new List<BETIPO_NOTA>();


            var obterConfigEmpresa = Util.ObterConfigEmpresa(Empresas.Logada);

            SetarPropriedadesMensagem(edtImpTxtMensagemComplementar1, obterConfigEmpresa.TextoComplementarNota1);
            SetarPropriedadesMensagem(edtImpTxtMensagemComplementar2, obterConfigEmpresa.TextoComplementarNota2);
            SetarPropriedadesMensagem(edtImpTxtMensagemComplementar3, obterConfigEmpresa.TextoComplementarNota3);
            SetarPropriedadesMensagem(edtImpTxtConsMensagemComplementar1, obterConfigEmpresa.TextoComplementarSpecialConsumidor);
            SetarPropriedadesMensagem(edtImpTxtInfContribMensagemPadrao1, obterConfigEmpresa.TextoComplementarSpecialContribuinte);

            var cod = 34;

            BENOTAFISCAL_V2 dados = new BENOTAFISCAL_V2()
            {
                CODIGO_NOTA_FISCAL = cod,
                COD_EMPRESA = Empresas.Logada.CodigoEmpresa,
                OrdemImpressao = "S",
                XMLPATH = xmlpath,
                CONFIG_ESTOQUE_DEFEITO = Consultas.ConfigEstoqueDefeito().Tables[0],
                SERIE_NFE = Consultas.SerieNfe().Tables[0]
            };

            BWNotaFiscal.DataSource = new Imprimir().ConsultarDadosRelatorio(dados).Tables[0];

            // The binding source wraps the single nota object, so each subreport sees one record.
            bsNotaFiscal.DataSource = dados;
            bsTipoNota.DataSource = tipoNota;

            // ConfigureReport receives the static path by ref before the layout is loaded, so the
            // file actually loaded is the path as it stands after that call.
            Initialize.ConfigureReport(ref pathArquivoJasper);
            XtraReport Report = XtraReport.FromFile(pathArquivoJasper, true);

            Consultas.ImpressoraPadrao(ref Report);

            ((XRSubreport)Report.FindControl("subreport1", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport21", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport11", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport31", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport2", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport3", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport4", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport5", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport6", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport7", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport9", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport10", true)).ReportSource.DataSource = bsNotaFiscal;
            ((XRSubreport)Report.FindControl("subreport12", true)).ReportSource.DataSource = bsNotaFiscal;

            var rpt = new ReportPrintTool(Report);

            // ShowPreviewDialog is modal, so the progress window closes only after the preview is
            // dismissed.
            rpt.ShowPreviewDialog();

            ProgressForm.CloseProgress();
        }

        /// <summary>
        /// Sets the plain text, then rewrites the RTF font-size token \fs32 to match the control's
        /// font. RTF sizes are in half-points, so the size is rounded to a whole number and
        /// doubled: an 8-point font gives \fs16 and 12 points gives \fs24. The \f0\fs32 pair is
        /// replaced first, then any remaining bare \fs32.
        /// </summary>
        private void SetarPropriedadesMensagem(XRRichText mensagem, string texto)
        {
            mensagem.Text = texto;
            mensagem.RtfText = mensagem.RtfText.Replace("\\f0\\fs32", "\\f0\\fs" + (Convert.ToInt32(mensagem.Font.Size.ToString("0")) * 2).ToString());
            mensagem.RtfText = mensagem.RtfText.Replace("\\fs32", "\\fs" + (Convert.ToInt32(mensagem.Font.Size.ToString("0")) * 2).ToString());
            mensagem.ForeColor = mensagem.ForeColor;
        }

        #endregion

        private void cbbConfigPrecoPizza_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick an image, flags the model when the chosen file differs from the
        /// current one, and copies the file into BackupImagens under the public directory. The
        /// copy's path becomes the stored pizza-image path and the preview source. When the editor
        /// was null, ImagemPadraoPizzaAlterada is not set.
        /// </summary>
        private void lkpImagemPadraoPizza_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog pesquisa = new OpenFileDialog();
            pesquisa.Filter = "Arquivos JPG|*.jpg|Arquivos BMP|*.bmp|Arquivos PNG|*.png|Todos os arquivos|*.*";
            pesquisa.FilterIndex = 1;
            pesquisa.RestoreDirectory = true;

            if (pesquisa.ShowDialog() == DialogResult.OK)
            {
                if (lkpImagemPadraoPizza.EditValue != null)
                {
                    if (lkpImagemPadraoPizza.EditValue.ToString() != pesquisa.FileName)
                    {
                        _modelo.ImagemPadraoPizzaAlterada = true;
                    }
                }

                if (pesquisa.FileName != null)
                {
                    // The copy's name is a random file name (which already contains a dot)
                    // followed by "." and the original file name, so repeated picks of the same
                    // file produce separate copies.
                    string destinoPath = Path.Combine(Configuracao.DiretorioPublico, "BackupImagens", Path.GetRandomFileName() + @"." + pesquisa.SafeFileName);
                    // Creates the BackupImagens folder on first use; File.Copy would fail without
                    // it.
                    if (!Directory.Exists(Path.GetDirectoryName(destinoPath)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(destinoPath));
                    }

                    File.Copy(pesquisa.FileName, destinoPath);

                    // From here on the pizza image refers to the copy, not to the file the user
                    // selected, and that copy's path is what SalvarDados stores.
                    pathArquivoImagemPadraoPeddiPizza = destinoPath;

                    lkpImagemPadraoPizza.EditValue = destinoPath;

                    Zalneren.Util.ImageHandler At = new ImageHandler();
                    pictureBox2.Image = At.CarregarImagemArquivo(Convert.ToString(this.lkpImagemPadraoPizza.EditValue));
                }
            }
        }
    }
}
