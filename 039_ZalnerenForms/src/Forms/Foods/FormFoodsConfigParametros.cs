/*
 * Edits configuration parameters of two groups, "FRENTE_LOJA / FOODS" and "CAIXA_TERMINAL",
 * through ParametrosBLL. When the form is shown, carregarParametros reads each value into a _param
 * field and copies it into its editor. Saving runs from the button or F3 and goes through
 * validarParametros, then salvarParametros, then closes with DialogResult.OK. salvarParametros
 * compares each editor with its snapshot field and writes only the values that differ, tagging
 * each write with the user's login. On/off parameters are stored as the texts "SIM" and "NÃO". The
 * form can also reset order numbering, and it picks the payment condition for exchanges through a
 * search dialog.
 */
using DevExpress.XtraEditors;
using Zalneren.Forms.Controls;
using System;
using System.Windows.Forms;


namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsConfigParametros : FormBase
    {
        #region Atributos e Propriedades

        /// <summary>
        /// Snapshot of the on/off parameters as read at load time. Each is true only when the
        /// stored text, upper-cased, equals "SIM", so "sim" reads as true and "NÃO" or any other
        /// text reads as false. salvarParametros writes a parameter only when its check box differs
        /// from this snapshot.
        /// </summary>
        bool _paramConfirmarImpressaoRelGerencial = false,
             _paramExibirInformacoesFinanceirasCliente = false,
             _paramHabilitarAcrescimo = false,
             _paramHabilitarDesconto = false,
             _paramHabilitarFrete = false,
             _paramHabilitarOutrosAcrescimos = false,
             _paramImprimirComprovantePagamento = false,
             _paramPermitirPedidoAPrazoConsumidor = false,
             _paramRelatorioSemPreview = false,
             _paramVerificarPendenciasReceita = false;

        /// <summary>
        /// Numeric snapshots that start at 0, and empty stored text also becomes 0. On save they
        /// are compared with the spin editors' EditValue cast to Decimal, so a value that is
        /// re-entered unchanged causes no write.
        /// </summary>
        decimal _paramPercentualAcrescimoPadrao = 0,
                _paramPercentualDescontoPadrao = 0,
                _paramValorAcrescimoPorPessoaPadrao = 0,
                _paramValorFretePadrao = 0;

        /// <summary>
        /// Enum form of the stored text. On save it is turned back into an index with
        /// GetIndexByEnum and compared with the combo's SelectedIndex instead of being compared as
        /// text.
        /// </summary>
        Zalneren.Entity.Enum.ImprimirExtratoEnum _paramImprimirExtratoConta;
        /// <summary>
        /// Kept as the raw stored text and compared with the editors' Text on save. Because the
        /// comparison is by string, a write happens whenever the texts differ, even when both mean
        /// the same number.
        /// </summary>
        string _paramDigitosBuscaCodigoBarras,
               _paramEnvioNFCe,
               _paramEnvioNFe,
               _paramTempoAtualizacaoCartao,
               _paramTempoAtualizacaoMesa,
               _paramTempoInatividade;
        private bool _paramCaixaApresentacaoSemValor;
        /// <summary>
        /// Expected to match a value of rdgCaixaApresentacaoTipo, "1" or "2"; the designer default
        /// "0" matches neither item.
        /// </summary>
        private string _paramCaixaApresentacaoTipo;
        private bool _paramCaixaDesconsiderarNotaSemFinanceiro;
        /// <summary>
        /// Matched against rdgModeloCaixaTerminal item values "1" to "4".
        /// </summary>
        private string _paramModeloCaixaTerminal;
        /// <summary>
        /// Id of the payment condition. Empty stored text becomes 0, and on save it is compared
        /// with Convert.ToInt32 of the combo's EditValue.
        /// </summary>
        private int _paramCondicaoPgtoTroca;
        private bool _paramVerificarCaixaAbertoAoLancar;
        /// <summary>
        /// Raw text shown in cbbVerificarPedidoAberto, whose items are "BLOQUEAR", "AVISAR" and
        /// "NÃO"; it is compared with the combo's Text on save.
        /// </summary>
        private string _paramVerificarPedidosAbertosAoFechar;
        private bool _paramUtilizarPreco2ParaQuantidadeFracionada;

        #endregion

        #region Construtor

        /// <summary>
        /// Inicializa a interface visual
        /// </summary>
        public FormFoodsConfigParametros()
        {
            // panelControlBarra is created inside InitializeComponent, so this assignment must
            // come after it; otherwise a null would be stored.
            InitializeComponent();
            this.controlPermiteDireiroAcesso = this.panelControlBarra;
        }

        #endregion

        #region Carregar Configuracoes

        /// <summary>
        /// Evento que carrega os parametros
        /// </summary>
        private void FormFoodsConfigParametros_Shown(object sender, EventArgs e)
        {
            // The snapshot fields are filled here, when the form is first displayed, and
            // salvarParametros relies on them to detect which parameters changed.
            this.carregarParametros();
        }

        #endregion

        #region Acoes dos Botoes


        /// <summary>
        /// Evento que salva os parametros
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // When validation fails the form stays open, and validarParametros has already shown a
            // message and moved focus to the radio group at fault.
            if (this.validarParametros())
            {
                this.salvarParametros();
                // OK tells the caller that the parameters were saved; Sair sets Cancel instead.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Evento que fecha a tela
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Valida os campos obrigatorios
        /// </summary>
        /// <returns>True se esta valido</returns>
        private Boolean validarParametros()
        {
            // SelectedIndex below 0 means no radio item matches the EditValue, for example when
            // the stored ENVIO_NFCE text is not "0", "1" or "2". This check also ensures that the
            // EditValue.ToString() calls in salvarParametros have a selected value to read.
            if (this.rdgEnvioNFCe.SelectedIndex < 0)
            {
                ControlMessage.ShowMessageInformation("O parâmetro Envio NFC-e deve ser configurado.");
                this.rdgEnvioNFCe.Focus();
                return false;
            }
            // Same check for NF-e. The NFC-e check runs first, so focus goes to that group when
            // both are unset.
            if (this.rdgEnvioNFe.SelectedIndex < 0)
            {
                ControlMessage.ShowMessageInformation("O parâmetro Envio NF-e deve ser configurado.");
                this.rdgEnvioNFe.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region Persistencia
        /// <summary>
        /// Carrega os parametros
        /// </summary>
        private void carregarParametros()
        {
            // These five values need conversion, so they are read into locals and tested for empty
            // text before being converted. Every read in this method creates its own ParametrosBLL
            // instance. The group and key texts must match exactly the ones used in
            // salvarParametros.
            String paramPercentualAcrescimoPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
            String paramPercentualDescontoPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
            String paramValorAcrescimoPorPessoaPadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_ACRESCIMO_PESSOA_PADRAO");
            String paramValorFretePadrao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO");
            String paramCondicaoPgtoTroca = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "CONDICAO_PGTO_TROCA");
            // Upper-casing before the comparison makes "sim", "Sim" and "SIM" all read as true.
            _paramConfirmarImpressaoRelGerencial = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "CONFIRMA_IMPRESSAO_RELGERENCIAL").ToUpper() == "SIM";
            _paramDigitosBuscaCodigoBarras = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA");
            _paramEnvioNFCe = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE");
            _paramEnvioNFe = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFE");
            _paramExibirInformacoesFinanceirasCliente = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "EXIBIR_INFORMACOES_FINANCEIRAS_CLIENTE").ToUpper() == "SIM";
            _paramHabilitarAcrescimo = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            _paramHabilitarDesconto = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";
            _paramHabilitarFrete = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE").ToUpper() == "SIM";
            _paramHabilitarOutrosAcrescimos = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_OUTROS_ACRESCIMOS").ToUpper() == "SIM";
            _paramImprimirComprovantePagamento = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_COMPROVANTE_PAGAMENTO").ToUpper() == "SIM";
            // The stored text is upper-cased before ImprimirExtratoHelper.GetByString converts it
            // to the enum.
            _paramImprimirExtratoConta = Zalneren.Entity.Helper.ImprimirExtratoHelper.GetByString(new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA").ToUpper());
            // Convert.ToDecimal(string) parses with the current culture; for example, under pt-BR
            // the text "10,5" becomes 10.5, and empty text skips parsing and yields 0.
            _paramPercentualAcrescimoPadrao = !String.IsNullOrEmpty(paramPercentualAcrescimoPadrao) ? Convert.ToDecimal(paramPercentualAcrescimoPadrao) : 0;
            _paramPercentualDescontoPadrao = !String.IsNullOrEmpty(paramPercentualDescontoPadrao) ? Convert.ToDecimal(paramPercentualDescontoPadrao) : 0;
            _paramPermitirPedidoAPrazoConsumidor = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR").ToUpper() == "SIM";
            _paramRelatorioSemPreview = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "RELATORIO_SEM_PREVIEW").ToUpper() == "SIM";
            _paramTempoAtualizacaoCartao = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TEMPO_ATUALIZACAO_PAINEL_CARTAO");
            _paramTempoAtualizacaoMesa = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TEMPO_ATUALIZACAO_PAINEL_MESA");
            _paramTempoInatividade = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "TEMPO_INATIVIDADE");
            _paramValorAcrescimoPorPessoaPadrao = !String.IsNullOrEmpty(paramValorAcrescimoPorPessoaPadrao) ? Convert.ToDecimal(paramValorAcrescimoPorPessoaPadrao) : 0;
            _paramValorFretePadrao = !String.IsNullOrEmpty(paramValorFretePadrao) ? Convert.ToDecimal(paramValorFretePadrao) : 0;
            _paramVerificarPendenciasReceita = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VERIFICAR_PENDENCIAS_RECEITA").ToUpper() == "SIM";
            _paramUtilizarPreco2ParaQuantidadeFracionada = new Zalneren.BLL.ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToUpper() == "SIM";
            // Empty text gives 0; non-numeric text makes Convert.ToInt32 throw a FormatException
            // and stops the load.
            _paramCondicaoPgtoTroca = !String.IsNullOrEmpty(paramCondicaoPgtoTroca) ? Convert.ToInt32(paramCondicaoPgtoTroca) : 0;

            // The remaining reads use the "CAIXA_TERMINAL" group; the save step writes these keys
            // back to the same group.
            _paramCaixaApresentacaoSemValor = new Zalneren.BLL.ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_APRESENTACAO_SEM_VALOR").ToUpper() == "SIM";
            _paramCaixaApresentacaoTipo = new Zalneren.BLL.ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_APRESENTACAO_TIPO");
            _paramCaixaDesconsiderarNotaSemFinanceiro = new Zalneren.BLL.ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO").ToUpper() == "SIM";
            _paramModeloCaixaTerminal = new Zalneren.BLL.ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "MODELO_CAIXATERMINAL");
            _paramVerificarCaixaAbertoAoLancar = new Zalneren.BLL.ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "VERIFICAR_CAIXA_ABERTO_AO_LANCAR").ToUpper() == "SIM";
            _paramVerificarPedidosAbertosAoFechar = new Zalneren.BLL.ParametrosBLL().getValorParametro("CAIXA_TERMINAL", "VERIFICAR_PEDIDOS_ABERTOS_AO_FECHAR").ToString();

            // Editors are filled only after every snapshot is read, so each control shows exactly
            // the value that salvarParametros will later compare against.
            this.chkConfirmarImpressaoRelatorio.Checked = _paramConfirmarImpressaoRelGerencial;
            this.edtDigitosBuscaCodigoBarra.Text = _paramDigitosBuscaCodigoBarras;
            // The radio group selects the item whose value equals this text; a value with no
            // matching item leaves no selection, which validarParametros then rejects on save.
            this.rdgEnvioNFCe.EditValue = _paramEnvioNFCe;
            this.rdgEnvioNFe.EditValue = _paramEnvioNFe;
            this.chkExibirInformacoesFinanceirasCliente.Checked = _paramExibirInformacoesFinanceirasCliente;
            this.chkHabilitarAcrescimo.Checked = _paramHabilitarAcrescimo;
            this.chkHabilitarDesconto.Checked = _paramHabilitarDesconto;
            this.chkHabilitarFrete.Checked = _paramHabilitarFrete;
            this.chkHabilitarOutrosAcrescimos.Checked = _paramHabilitarOutrosAcrescimos;
            this.chkImprimirComprovantePagamento.Checked = _paramImprimirComprovantePagamento;
            this.chkUtilizarPreco2ParaQuantidadeFracionada.Checked = _paramUtilizarPreco2ParaQuantidadeFracionada;
            // Holds the condition id as an int; on save, Convert.ToInt32 of this EditValue is
            // compared with the snapshot.
            this.lkpCondicaoPgto.EditValue = _paramCondicaoPgtoTroca;
            // Converts the enum to the combo's position among "Não", "Sim" and "Pedir
            // Confirmação".
            this.cbbImprimirExtratoConta.SelectedIndex = Zalneren.Entity.Helper.ImprimirExtratoHelper.GetIndexByEnum(_paramImprimirExtratoConta);
            // Decimals go straight into EditValue so that the (Decimal) casts in salvarParametros
            // unbox a decimal.
            this.edtPercentualAcrescimoPadrao.EditValue = _paramPercentualAcrescimoPadrao;
            this.edtPercentualDescontoPadrao.EditValue = _paramPercentualDescontoPadrao;
            this.chkPermitirPedidoAPrazoConsumidor.Checked = _paramPermitirPedidoAPrazoConsumidor;
            this.chkRelatorioSemPreview.Checked = _paramRelatorioSemPreview;
            // Timing values are assigned as text and parsed by the spin editors, which accept
            // whole numbers from 0 to 999.
            this.edtTempoAtualizacaoCartao.Text = _paramTempoAtualizacaoCartao;
            this.edtTempoAtualizacaoMesa.Text = _paramTempoAtualizacaoMesa;
            this.edtTempoInatividade.Text = _paramTempoInatividade;
            this.edtValorAcrescimoPessoaPadrao.EditValue = _paramValorAcrescimoPorPessoaPadrao;
            this.edtValorFretePadrao.EditValue = _paramValorFretePadrao;
            this.chkVerificarPendenciasReceita.Checked = _paramVerificarPendenciasReceita;

            // Unlike the parameters above, neither caixa radio group is checked in
            // validarParametros, and salvarParametros calls EditValue.ToString() on both.
            rdgModeloCaixaTerminal.EditValue = _paramModeloCaixaTerminal;
            chkVerificarCaixaAbertoAoLancar.Checked = _paramVerificarCaixaAbertoAoLancar;

            this.rdgCaixaApresentacaoTipo.EditValue = _paramCaixaApresentacaoTipo;
            this.chkCaixaApresentacaoSemValor.Checked = _paramCaixaApresentacaoSemValor;
            this.chkCaixaDesconsiderarNotaSemFinanceiro.Checked = _paramCaixaDesconsiderarNotaSemFinanceiro;
            // Setting Text selects the matching item; the stored text must equal one of the item
            // captions exactly.
            this.cbbVerificarPedidoAberto.Text = _paramVerificarPedidosAbertosAoFechar;
        }

        /// <summary>
        /// Salva os parametros
        /// </summary>
        private void salvarParametros()
        {
            // The login is passed to every setValorParametro call below.
            String login = GlobalUsuario.Usuario.Login;

            // Each block below follows one pattern: it writes only when the editor differs from
            // its snapshot, and on/off values are written as "SIM" or "NÃO".
            if (this._paramConfirmarImpressaoRelGerencial != this.chkConfirmarImpressaoRelatorio.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "CONFIRMA_IMPRESSAO_RELGERENCIAL", this.chkConfirmarImpressaoRelatorio.Checked ? "SIM" : "NÃO", login);

            if (this._paramDigitosBuscaCodigoBarras != this.edtDigitosBuscaCodigoBarra.Text)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "DIGITOS_BUSCA_CODIGO_BARRA", this.edtDigitosBuscaCodigoBarra.Text, login);

            // The validation step has already required a selection, so EditValue is read as the
            // item value "0", "1" or "2".
            if (this._paramEnvioNFCe != this.rdgEnvioNFCe.EditValue.ToString())
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFCE", this.rdgEnvioNFCe.EditValue.ToString(), login);

            if (this._paramEnvioNFe != this.rdgEnvioNFe.EditValue.ToString())
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "ENVIO_NFE", this.rdgEnvioNFe.EditValue.ToString(), login);

            if (this._paramExibirInformacoesFinanceirasCliente != this.chkExibirInformacoesFinanceirasCliente.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "EXIBIR_INFORMACOES_FINANCEIRAS_CLIENTE", this.chkExibirInformacoesFinanceirasCliente.Checked ? "SIM" : "NÃO", login);

            if (this._paramHabilitarAcrescimo != this.chkHabilitarAcrescimo.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO", this.chkHabilitarAcrescimo.Checked ? "SIM" : "NÃO", login);

            if (this._paramHabilitarDesconto != this.chkHabilitarDesconto.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO", this.chkHabilitarDesconto.Checked ? "SIM" : "NÃO", login);

            if (this._paramHabilitarFrete != this.chkHabilitarFrete.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_FRETE", this.chkHabilitarFrete.Checked ? "SIM" : "NÃO", login);

            if (this._paramHabilitarOutrosAcrescimos != this.chkHabilitarOutrosAcrescimos.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_OUTROS_ACRESCIMOS", this.chkHabilitarOutrosAcrescimos.Checked ? "SIM" : "NÃO", login);

            if (this._paramImprimirComprovantePagamento != this.chkImprimirComprovantePagamento.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_COMPROVANTE_PAGAMENTO", this.chkImprimirComprovantePagamento.Checked ? "SIM" : "NÃO", login);

            // Compares positions instead of texts; when they differ, GetByInt converts the
            // selected index into the text that is stored.
            if (Zalneren.Entity.Helper.ImprimirExtratoHelper.GetIndexByEnum(_paramImprimirExtratoConta) != this.cbbImprimirExtratoConta.SelectedIndex)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "IMPRIMIR_EXTRATO_CONTA", Zalneren.Entity.Helper.ImprimirExtratoHelper.GetByInt(this.cbbImprimirExtratoConta.SelectedIndex), login);

            // The comparison uses the decimal value, but the write stores the editor's Text, that
            // is, the formatted string rather than EditValue.
            if (this._paramPercentualAcrescimoPadrao != (Decimal)this.edtPercentualAcrescimoPadrao.EditValue)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO", this.edtPercentualAcrescimoPadrao.Text, login);

            if (this._paramPercentualDescontoPadrao != (Decimal)this.edtPercentualDescontoPadrao.EditValue)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO", this.edtPercentualDescontoPadrao.Text, login);

            if (this._paramPermitirPedidoAPrazoConsumidor != this.chkPermitirPedidoAPrazoConsumidor.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "PERMITIR_PEDIDO_APRAZO_CONSUMIDOR", this.chkPermitirPedidoAPrazoConsumidor.Checked ? "SIM" : "NÃO", login);

            if (this._paramRelatorioSemPreview != this.chkRelatorioSemPreview.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "RELATORIO_SEM_PREVIEW", this.chkRelatorioSemPreview.Checked ? "SIM" : "NÃO", login);

            if (this._paramTempoAtualizacaoCartao != this.edtTempoAtualizacaoCartao.Text)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "TEMPO_ATUALIZACAO_PAINEL_CARTAO", this.edtTempoAtualizacaoCartao.Text, login);

            if (this._paramTempoAtualizacaoMesa != this.edtTempoAtualizacaoMesa.Text)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "TEMPO_ATUALIZACAO_PAINEL_MESA", this.edtTempoAtualizacaoMesa.Text, login);

            if (this._paramTempoInatividade != this.edtTempoInatividade.Text)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "TEMPO_INATIVIDADE", this.edtTempoInatividade.Text, login);

            if (this._paramValorAcrescimoPorPessoaPadrao != (Decimal)this.edtValorAcrescimoPessoaPadrao.EditValue)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "VALOR_ACRESCIMO_PESSOA_PADRAO", this.edtValorAcrescimoPessoaPadrao.Text, login);

            if (this._paramValorFretePadrao != (Decimal)this.edtValorFretePadrao.EditValue)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "VALOR_FRETE_PADRAO", this.edtValorFretePadrao.Text, login);

            if (this._paramVerificarPendenciasReceita != this.chkVerificarPendenciasReceita.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "VERIFICAR_PENDENCIAS_RECEITA", this.chkVerificarPendenciasReceita.Checked ? "SIM" : "NÃO", login);

            if (this._paramUtilizarPreco2ParaQuantidadeFracionada != this.chkUtilizarPreco2ParaQuantidadeFracionada.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA", this.chkUtilizarPreco2ParaQuantidadeFracionada.Checked ? "SIM" : "NÃO", login);

            // The comparison is on the numeric EditValue, but the value written is the combo's
            // Text.
            if (this._paramCondicaoPgtoTroca != Convert.ToInt32(this.lkpCondicaoPgto.EditValue))
                new Zalneren.BLL.ParametrosBLL().setValorParametro("FRENTE_LOJA / FOODS", "CONDICAO_PGTO_TROCA", this.lkpCondicaoPgto.Text, login);

            if (this._paramCaixaApresentacaoSemValor != this.chkCaixaApresentacaoSemValor.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("CAIXA_TERMINAL", "CAIXA_APRESENTACAO_SEM_VALOR", this.chkCaixaApresentacaoSemValor.Checked ? "SIM" : "NÃO", login);

            // The text of the selected radio item, "1" or "2", is what gets stored.
            if (this._paramCaixaApresentacaoTipo != this.rdgCaixaApresentacaoTipo.EditValue.ToString())
                new Zalneren.BLL.ParametrosBLL().setValorParametro("CAIXA_TERMINAL", "CAIXA_APRESENTACAO_TIPO", this.rdgCaixaApresentacaoTipo.EditValue.ToString(), login);

            if (this._paramCaixaDesconsiderarNotaSemFinanceiro != this.chkCaixaDesconsiderarNotaSemFinanceiro.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO", this.chkCaixaDesconsiderarNotaSemFinanceiro.Checked ? "SIM" : "NÃO", login);

            // Stores the selected model value, "1" to "4".
            if (this._paramModeloCaixaTerminal != this.rdgModeloCaixaTerminal.EditValue.ToString())
                new Zalneren.BLL.ParametrosBLL().setValorParametro("CAIXA_TERMINAL", "MODELO_CAIXATERMINAL", this.rdgModeloCaixaTerminal.EditValue.ToString(), login);

            if (this._paramVerificarCaixaAbertoAoLancar != this.chkVerificarCaixaAbertoAoLancar.Checked)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("CAIXA_TERMINAL", "VERIFICAR_CAIXA_ABERTO_AO_LANCAR", this.chkVerificarCaixaAbertoAoLancar.Checked ? "SIM" : "NÃO", login);

            // Stores the caption selected in the combo as plain text.
            if (this._paramVerificarPedidosAbertosAoFechar!= this.cbbVerificarPedidoAberto.Text)
                new Zalneren.BLL.ParametrosBLL().setValorParametro("CAIXA_TERMINAL", "VERIFICAR_PEDIDOS_ABERTOS_AO_FECHAR", this.cbbVerificarPedidoAberto.Text, login);
        }

        #endregion

        private void FormFoodsConfigParametros_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 and F6 mirror the Salvar and Sair buttons. Focus moves to the button first so
            // that the active editor gives up focus before the handler reads the editors.
            if (e.KeyCode == Keys.F3)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        private void btnReiniciarNumeroPedido_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before calling PedidoBLL with the current login.
            if (ControlMessage.ShowMessageConfirmation("Deseja realmente reiniciar a numeração dos pedidos ?"))
            {
                // The success message appears only when ReiniciarNumeroPedido returns true; a
                // false result shows nothing.
                if (new Zalneren.BLL.PedidoBLL().ReiniciarNumeroPedido(GlobalUsuario.Usuario.Login))
                    ControlMessage.ShowMessageInformation("Numeração dos pedidos reiniciada com sucesso.");
            }
        }

        /// <summary>
        /// Handles the extra buttons of lkpCondicaoPgto that the designer defines: Plus (shortcut
        /// F5) opens the search form, and Delete (Delete key) clears the value.
        /// </summary>
        private void lkpCondicaoPgto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var formPesquisa = new Forms.Pesquisa.FormPesCondicoes())
                {
                    formPesquisa.ShowDialog();
                    // When donotlookup is set on the search form, no value is taken; otherwise the
                    // "handle" field of the selected row is read.
                    object id = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null;
                    // The current value is replaced only when a row was chosen, so a cancelled
                    // search leaves the combo unchanged.
                    if (id != null)
                        this.lkpCondicaoPgto.Text = id != null ? id.ToString() : "";
                }
                // Focus returns to the combo after the dialog closes.
                this.lkpCondicaoPgto.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // A cleared value compares as 0 in salvarParametros because Convert.ToInt32(null)
                // returns 0, so clearing a stored 0 causes no write.
                this.lkpCondicaoPgto.EditValue = null;
            }
        }
    }
}
