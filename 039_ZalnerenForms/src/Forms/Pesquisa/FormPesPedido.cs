/*
 * Drives the order search screen: it builds the SQL where-clause kept in Filter and wires the
 * grid, buttons and menu items to order routines. FormPesPedido_Load reads parameters, derives the
 * model list through getModeloTelaPedido and sets visibility. BeforeLoadData then composes Filter
 * from the inactive, purchase-request or lot mode, the model list, the saved XML filter, the
 * hidden-order flag and the user's seller rights. Most actions read the focused row's handle, open
 * a dialog or business call, then reload with LoadData(handle). ValidarManutencao stores the
 * loaded order in _pedidoEmManutencao, which Delete reads afterwards.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Procedures = Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Foods;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Pesquisa
{
    /// <summary>
    /// Tela de pesquisa dos Pedidos.
    /// Modelos Trabalhados: Pedido de Venda, Nota de Serviço
    /// e Pedido de Compra.
    /// </summary>
    public partial class FormPesPedido : FormPes
    {
        #region Construtor
        /// <summary>
        /// Construtor Padrão.
        /// </summary>
        public FormPesPedido()
        {
            // Key names the grid field that every handler reads as "handle". ClassForm is the type
            // that Update instantiates through Activator, so it must stay FormManPedido or a
            // subclass of it, or the cast in Update fails.
            InitializeComponent();

            //seta chave de filtro
            this.Key = "handle";

            // Seta a chave
            this.Chave = "pesPedido";

            // Associa a classe de manutenção à pesquisa
            this.ClassForm = typeof(FormManPedido);

            //Habilita Abertura de Formulario Continuo
            inclusaoContinua = true;
        }
        #endregion

        #region Variáveis
        //Pedido em Manutenção
        private GPedidos _pedidoEmManutencao { get; set; }

        /// <summary>
        /// Result of PedidoBLL.GetHandleOS in btnGerarOS_Click; only its first element is read
        /// there.
        /// </summary>
        private List<pPedido_Gerar_OS> _listaHandleOS { get; set; }

        /// <summary>
        /// Result of PedidoBLL.DuplicarPedido; validaListaDuplicado reads only its first element's
        /// HANDLE_PEDIDO.
        /// </summary>
        private List<Procedures.p_DuplicarPedido> _listaPedDuplicado { get; set; }
                        
        //Pedido solicitação de compra
        public int _handlePedidoSolicitacao = 0;

        //Mostra somente os pedidos alterados por outro usuário ou inativos
        private bool _mostrarSomenteInativos = false;

        //Parametros        
        public int _handleLote = 0;
        /// <summary>
        /// The parameter fields below are read once in FormPesPedido_Load. Each boolean is true
        /// only when the stored value is "SIM", compared after ToUpper, so "sim" also counts. This
        /// one makes btnDuplicar ask whether to create a revision.
        /// </summary>
        private bool _paramCriarRevisaoAoDuplicar = false;
        /// <summary>
        /// When true, btnDuplicar refuses orders whose FSituacao is "Baixado", "Cancelado" or
        /// "Baixa Parcial".
        /// </summary>
        private bool _paramDuplicarSomentePendentes = false;
        /// <summary>
        /// When true, btnDuplicar refuses orders whose Financeiro is "N".
        /// </summary>
        private bool _paramDuplicarSomenteLiberados = false;
        /// <summary>
        /// Sets bbiOcultar visibility in AtualizarLayout.
        /// </summary>
        private bool _paramHabilitarOcultarPedido = false;
        /// <summary>
        /// Together with model 156 or 106, this shows the Extra and Complementar menu items.
        /// </summary>
        private bool _paramHabilitarExtraComplementar = false;
        /// <summary>
        /// Passed through to PedidosUtil.FaturarPedido for single-order invoicing; grouped
        /// invoicing does not receive it.
        /// </summary>
        private bool _paramPermitirTipoNotaAlternativo = false;
        /// <summary>
        /// Raw value, not a boolean. When it is empty btnProposta does nothing, and "1" selects the
        /// client-specific proposal path for sales models.
        /// </summary>
        private string _paramProposta;
        /// <summary>
        /// Report code that btnVisualizarRelatorio runs; when it is empty the user is asked to set
        /// it in the parameter table.
        /// </summary>
        private string _paramRelatorioOrcamento;
        /// <summary>
        /// Sets bbiAnomalias visibility in AtualizarLayout.
        /// </summary>
        private bool _paramUtilizaAnomalias = false;

        //Tipo Proposta Pedido
        private string _tipoProposta = string.Empty;

        //Handle do pedido Duplicado
        private int _handlePedDuplicado = 0;

        //Filtro para modelos pedidos. Tela Entrada Pedido ,Saida Pedido e Pedido de OS
        private string _filtroModeloPedido = string.Empty;

        //Carregar Filtro
        private bool _carregarFiltro = false;

        #endregion

        #region Manutenção

        /// <summary>
        /// Executar filtro da pesquisa.
        /// </summary>
        /// <returns>Parâmetro que libera execução da pesquisa.</returns>
        protected override bool ExecutarFiltro()
        {
            // The using block disposes the filter dialog after it closes, whether or not it
            // returned OK.
            using (FormFiltroPesquisaPedido formFiltroPesquisaPedido = new FormFiltroPesquisaPedido())
            {
                // The "_PedidoLote" suffix keeps lot filters apart from ordinary ones, in line
                // with the "_PedidoLote.xml" file name BeforeLoadData reads in lot mode.
                formFiltroPesquisaPedido.textoTelaFiltro = _handleLote > 0 ? string.Format("{0}_PedidoLote", textoTela) : textoTela;
                formFiltroPesquisaPedido._handleLote = _handleLote;
                formFiltroPesquisaPedido.ShowDialog();
                // Only OK reloads the grid. The dialog itself writes nothing here, so the new
                // criteria reach the query only through the saved file that BeforeLoadData reads.
                if (formFiltroPesquisaPedido.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;
                }
            }
            // Cancelling leaves the current grid contents and Filter unchanged.
            return false;
        }

        /// <summary>
        /// Carrega o filtro salvo no arquivo xml.
        /// </summary>
        protected override void GetFiltro()
        {
            // Setting the flag before the base call lets BeforeLoadData apply the saved XML filter
            // in lot mode too. The non-lot branch sets it on its own, and nothing shown here sets
            // it back to false.
            _carregarFiltro = true;
            base.GetFiltro();
        }

        /// <summary>
        /// Garante que o valor usado no filtro contenha apenas códigos numéricos.
        /// </summary>
        private static string ValorNumericoSeguro(string valor)
        {
            // Null or empty input is returned unchanged. Every caller checks IsNullOrEmpty first,
            // so this path is not hit from BeforeLoadData.
            if (string.IsNullOrEmpty(valor))
                return valor;

            // Accepts one integer or a comma list of integers, each with an optional minus sign
            // and surrounding spaces, for example "12, -3,7". Anything else, such as "12;x" or
            // "1.5", becomes "0", so the clause still parses and matches handle 0.
            return Regex.IsMatch(valor, @"^\s*-?\d+\s*(,\s*-?\d+\s*)*$") ? valor : "0";
        }

        /// <summary>
        /// Execução de ações antes de carregar os dados para vizualização.
        /// </summary>
        public override void BeforeLoadData()
        {
            //Indice que recebe caso modelo trabalhado seja Entrada Pedido
            bool isModeloEntradaPedido = false;

            //Senão achou o código do pedido e for para mostrar os inarivos, faz apenas abaixo
            if (_mostrarSomenteInativos)
                Filter = string.Format("COALESCE(GPE.INATIVO,0) = {0} AND (COALESCE(GPE.A_USU, GPE.I_USU) = '{1}' OR COALESCE(GPE.A_DATA, GPE.I_DATA) < '{2}') ", "1",
                                                    (GlobalUsuario.Usuario.Login ?? string.Empty).Replace("'", "''"), DateTimeUtil.DateTimeSQL(FuncoesBLL.getDataHoraAtualBanco()));

            else if (_handlePedidoSolicitacao > 0)
            {
                // Purchase-request mode ignores the saved filter, the model list, the hidden flag
                // and the seller rights, all of which sit in the else branch below.
                Filter = "GPE.HANDLE IN(SELECT GPE_HANDLE_COMPRA FROM PEDIDO_SOLICITACAO_COMPRA WHERE PSO_HANDLE = " + _handlePedidoSolicitacao.ToString() + ")";
                // Forces _tipoProposta to "PROPOSTA_COMPRA" at the end of this method, even though
                // modeloTela is not consulted on this path.
                isModeloEntradaPedido = true;
            }
            else
            {
                //Nome do arquete de filtro
                string nomeArqFiltro = !string.IsNullOrEmpty(textoTela) ? Name + textoTela : Name;
                // Example: Name "FormPesPedido" with textoTela "Pedido de Venda" becomes
                // "FormPesPedidoPedidodeVenda" after the removals, then
                // "FormFiltroPesquisaPedidoPedidodeVenda" once "FormPes" is replaced.
                nomeArqFiltro = nomeArqFiltro.Replace(" ", "").Replace("-", "").Replace(".", "").Replace("FormPes", "FormFiltroPesquisa");

                // PathConfig is joined directly to the name, so it must already end with a path
                // separator.
                string fileNameFiltro = string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nomeArqFiltro);

                //Se pedido de lote, faz vínculo do pedido
                if (_handleLote > 0)
                {
                    // Lot mode reads a separate file and turns on multi-select. This overrides the
                    // MultiSelect = false that AtualizarLayout set.
                    fileNameFiltro = string.Format("{0}{1}_PedidoLote.xml", GlobalUsuario.PathConfig, nomeArqFiltro);
                    // Multi-select makes btnFaturar, btnProposta and the print actions work on the
                    // selected rows instead of only the focused one.
                    gridViewPes.OptionsSelection.MultiSelect = true;
                    Filter = " GPE.PEDL_HANDLE = " + _handleLote.ToString();
                    btnFiltro.Enabled = true;
                    btnSelecionarTodos.Visible = true;
                    btnDesmarcarTodos.Visible = true;
                }
                else
                {
                    // A clause that is always true seeds Filter, so every later clause can be
                    // appended with a plain " AND ".
                    Filter = " GPE.HANDLE >= 0";
                    // Outside lot mode the saved filter file is applied on every load; in lot mode
                    // it applies only after GetFiltro has run.
                    _carregarFiltro = true;
                }

                // Stays "0" unless the saved file says to show hidden orders. With "0", the OCULTO
                // = 0 clause is added further down.
                string filtroOcultos = "0";

                // The model clause is appended to whatever the branch above built.
                if (modeloTela > 0)
                {
                    // Decides the proposal type set at the end of this method. The saved filter
                    // cannot change it.
                    isModeloEntradaPedido = ModelosBLL.getIsModeloEntradaPedido(modeloTela);

                    // _filtroModeloPedido is built in FormPesPedido_Load by getModeloTelaPedido. A
                    // list such as "101,102" has a comma past index 0 and becomes an IN clause; a
                    // single code such as "5" becomes an equality.
                    if (_filtroModeloPedido.IndexOf(',') > 0)
                        Filter = string.Format(" {0} AND GPE.MODELO in ({1})", Filter, _filtroModeloPedido);
                    else
                        Filter = string.Format(" {0} AND GPE.MODELO = {1}", Filter, _filtroModeloPedido);
                }

                // Each criterion below is read from the first matching Root/Filter child element.
                // A missing element gives an empty string, and that criterion is skipped.
                if (File.Exists(fileNameFiltro) && _carregarFiltro)
                {
                    XmlDocument xmlDocument = new XmlDocument();

                    xmlDocument.Load(fileNameFiltro);

                    // Only the first node of each path is used; if the file repeats an element,
                    // the later copies are ignored.
                    XmlNodeList xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Filial");

                    string filial = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/DataInicial");

                    string dataInicial = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/DataFinal");

                    string dataFinal = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Numero");

                    string numero = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Controle");

                    string controle = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Pessoa");

                    string pessoa = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Categoria");

                    string categoria = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/PedidosLote");

                    string pedidoslote = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Vendedor");

                    string vendedor = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/TipoPedido");

                    string tipoPedido = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/PedOcultos");

                    string pedOcultos = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;
                    // Only the exact text "True" shows hidden orders. "true" or any other value
                    // keeps them filtered out.
                    filtroOcultos = (!string.IsNullOrEmpty(pedOcultos) && pedOcultos == "True") ? "1" : "0";

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Grupos1");

                    string group1 = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Grupos2");

                    string group2 = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Grupos3");

                    string group3 = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    xmlNodeList = xmlDocument.SelectNodes("Root/Filter/Item");

                    string produto = xmlNodeList.Count > 0 ? ((XmlElement)xmlNodeList.Item(0)).InnerText : string.Empty;

                    // Filial, pessoa, vendedor and tipo pedido may hold comma lists, so they go
                    // into IN clauses after ValorNumericoSeguro; número and controle go into
                    // equalities.
                    if (!string.IsNullOrEmpty(filial))
                        Filter = string.Format(" {0} AND GPE.FIL_HANDLE IN ({1})", Filter, ValorNumericoSeguro(filial));

                    if (!string.IsNullOrEmpty(dataInicial))
                    {
                        // Convert.ToDateTime parses with the current culture, so the saved text
                        // must match the machine's date format. An unparsable value throws out of
                        // BeforeLoadData.
                        DateTime dtInicial = Convert.ToDateTime(dataInicial);
                        Filter = string.Format(" {0} AND GPE.DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtInicial));
                    }

                    if (!string.IsNullOrEmpty(dataFinal))
                    {
                        DateTime dtFinal = Convert.ToDateTime(dataFinal);
                        Filter = string.Format(" {0} AND GPE.DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(dtFinal));
                    }

                    // A comma list here still passes ValorNumericoSeguro but produces "GPE.NUMERO
                    // = 1,2", which is not valid SQL, so only single numbers fit the equality.
                    if (!string.IsNullOrEmpty(numero))
                        Filter = string.Format(" {0} AND GPE.NUMERO = {1}", Filter, ValorNumericoSeguro(numero));

                    if (!string.IsNullOrEmpty(controle))
                        Filter = string.Format(" {0} AND GPE.HANDLE = {1}", Filter, ValorNumericoSeguro(controle));

                    if (!string.IsNullOrEmpty(pessoa))
                        Filter = string.Format(" {0} AND GPE.PES_HANDLE IN ({1})", Filter, ValorNumericoSeguro(pessoa));

                    if (!string.IsNullOrEmpty(categoria))
                    {
                        // Only the text before the first '|' is used as the key; for example,
                        // "7|something" gives 7.
                        string[] values = categoria.Split('|');

                        // Trim removes spaces around the key before validation, so " 7 " gives
                        // "7".
                        string valueTratamento = ValorNumericoSeguro(values[0].Trim());
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        // Filter already ends with " AND " here, so the format puts no conjunction
                        // of its own before the subquery, unlike the " {0} AND" clauses above.
                        Filter = string.Format("{0} GPE.PES_HANDLE IN(SELECT HANDLE FROM PESSOAS WHERE CAT_HANDLE = {1})", Filter, valueTratamento);
                    }

                    if (!string.IsNullOrEmpty(pedidoslote))
                    {
                        string[] values = pedidoslote.Split('|');

                        // Same key extraction as categoria. The lot clause is combined with AND,
                        // so in lot mode it narrows together with the GPE.PEDL_HANDLE clause added
                        // earlier.
                        string valuePedLote = ValorNumericoSeguro(values[0].Trim());
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        Filter = string.Format("{0} GPE.PEDL_HANDLE = {1}", Filter, valuePedLote);
                    }

                    if (!string.IsNullOrEmpty(vendedor))
                        Filter = string.Format(" {0} AND GPE.VEN_HANDLE IN ({1})", Filter, ValorNumericoSeguro(vendedor));

                    if (!string.IsNullOrEmpty(tipoPedido))
                        Filter = string.Format(" {0} AND GPE.TPED_HANDLE IN ({1})", Filter, ValorNumericoSeguro(tipoPedido));

                    // An item filter takes precedence: when Item is set, the three group keys are
                    // ignored entirely.
                    if (!string.IsNullOrEmpty(produto))
                    {
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";

                        //Fazendo o vinculo junto a tabela G_ITENS_PED busca o pedido que contenha esse produto
                        Filter = string.Format(" {0} GPE.HANDLE IN (SELECT GPE_HANDLE FROM G_ITENS_PED WHERE GPE_HANDLE = GPE.HANDLE AND ITE_HANDLE IN ({1}))",
                                               Filter,
                                               ValorNumericoSeguro(produto));
                    }
                    else
                    {
                        //Tratamento dos grupos de itens
                        string groupFilter = "";
                        // Example: Grupos1 "3|..." and Grupos3 "9|..." with Grupos2 empty give "
                        // GR1_HANDLE = 3 AND GR3_HANDLE = 9".
                        if (!string.IsNullOrEmpty(group1))
                        {
                            string[] values = group1.Split('|');

                            string valueGroups = ValorNumericoSeguro(values[0].Trim());

                            groupFilter = " GR1_HANDLE = " + valueGroups;
                        }

                        if (!string.IsNullOrEmpty(group2))
                        {
                            string[] values = group2.Split('|');

                            string valueGroups = ValorNumericoSeguro(values[0].Trim());

                            // The joiner is added only once a previous group clause exists, so the
                            // group clause never starts with AND.
                            if (!string.IsNullOrEmpty(groupFilter))
                                groupFilter += " AND";

                            groupFilter += " GR2_HANDLE = " + valueGroups;
                        }

                        if (!string.IsNullOrEmpty(group3))
                        {
                            string[] values = group3.Split('|');

                            string valueGroups = ValorNumericoSeguro(values[0].Trim());

                            if (!string.IsNullOrEmpty(groupFilter))
                                groupFilter += " AND";

                            groupFilter += " GR3_HANDLE = " + valueGroups;
                        }


                        // The groups become one subquery over ITENS, so an order matches only if
                        // it has at least one item that satisfies all the chosen groups at once.
                        if (!string.IsNullOrEmpty(groupFilter))
                        {
                            if (!string.IsNullOrEmpty(Filter))
                                Filter += " AND";

                            Filter = string.Format(" {0} GPE.HANDLE IN (SELECT GPE_HANDLE FROM G_ITENS_PED WHERE GPE_HANDLE = GPE.HANDLE AND ITE_HANDLE IN (SELECT HANDLE FROM ITENS WHERE {1}))",
                                                   Filter, groupFilter);
                        }
                    }
                }

                // This also runs when no saved file exists, so hidden orders are excluded by
                // default in this branch.
                if (filtroOcultos == "0")
                    Filter = string.Format(" {0} AND COALESCE(GPE.OCULTO,0) = {1}", Filter, "0");

                //Mostrar apenas pedidos dos vendedores que o usuario logado tem acesso
                if (!GlobalUsuario.Usuario.VisualizarTodosVendedores || !GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
                {
                    //Definindo clausuras para restringir as pesquisa por vendedores se entrar em uma dessas condições
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    //Se esta setado para visualizar todos os vendedores e não visualizar movimentos sem vendedor
                    if (GlobalUsuario.Usuario.VisualizarTodosVendedores && !GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
                        Filter = string.Format("{0} COALESCE(GPE.VEN_HANDLE,0) > 0", Filter);
                    //Se esta setado para visualizar apenas certos vendedores e visualizar movimentos sem vendedores
                    else if (!GlobalUsuario.Usuario.VisualizarTodosVendedores && GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
                        Filter = string.Format("{0} GPE.HANDLE IN (SELECT GPED.HANDLE FROM G_PEDIDOS GPED WHERE GPED.VEN_HANDLE IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1}) OR COALESCE(GPE.VEN_HANDLE,0) = 0) ",
                            Filter, GlobalUsuario.Usuario.Handle);
                    //Se não, se esta setado para visualizar apenas os vendedores marcados na aba de vendedores no cadastro do usuário no libera acesso
                    else if (!GlobalUsuario.Usuario.VisualizarTodosVendedores && !GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor)
                        Filter = string.Format("{0} GPE.HANDLE IN (SELECT GPED.HANDLE FROM G_PEDIDOS GPED WHERE GPED.VEN_HANDLE IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1}))",
                            Filter, GlobalUsuario.Usuario.Handle);
                }
            }

            //Status do filtro
            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";

            //Definindo tipo de proposta de acordo com o modelo
            _tipoProposta = isModeloEntradaPedido ? "PROPOSTA_COMPRA" : "PROPOSTA_VENDA";
        }

        /// <summary>
        /// Ação do botão de visualizar o relatório
        /// </summary>
        private void btnVisualizarRelatorio_Click(object sender, EventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            // Every handler uses this pattern. RowCount 0 leaves the handle at 0, which leads to
            // the "select a record" message. The unboxing cast expects the handle cell to hold an
            // int.
            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                // Loaded once in FormPesPedido_Load, so a parameter change needs the screen to be
                // reopened.
                string codigoRelatorio = _paramRelatorioOrcamento;
                if (!string.IsNullOrEmpty(codigoRelatorio))
                    new SistemasExternos().ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", codigoRelatorio, handleCodigo.ToString());
                else
                    ControlMessage.ShowMessage("Por favor informe o caminho do relatório na tabela de parametros.");
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Valida a manutenção dos pedidos conforme os status
        /// </summary>
        /// <param name="op">Operação a ser validada.</param>
        /// <returns>Parâmetro que libera a habilitação da manutenção.</returns>
        protected override bool ValidarManutencao(OperationForm op)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            // Returning false when no row is focused makes the operation stop before any order is
            // loaded.
            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                // Stored in a field, not a local, because Delete reads this same order and its
                // deletion reason after validation passes.
                _pedidoEmManutencao = new PedidoBLL().LoadPedido(handleCodigo);

                // The status rules for each operation sit in PedidosUtil; this method only adds
                // the deletion-reason step on top.
                bool liberaManutencao = PedidosUtil.ValidarManutencaoPedido(_pedidoEmManutencao, op);

                if (liberaManutencao)
                {
                    //Solicitar justificativa ao exlcuir um pedido que possua vinculo com o FOODS.
                    if (op == OperationForm.Delete && PedidoBLL.getPedidoTemOrigemFoods(_pedidoEmManutencao))
                    {
                        // Deleting an order that originates from the Foods module needs a reason
                        // from this dialog. Cancelling it blocks the delete by returning false.
                        using (FormFoodsPedidoMotivoExclusao frmMotivoExclusao = new FormFoodsPedidoMotivoExclusao())
                        {
                            frmMotivoExclusao.edtPedido.Text = _pedidoEmManutencao.Handle.ToString();

                            // The reason is kept on the loaded order so Delete can pass it to
                            // ExcluirPedido.
                            if (frmMotivoExclusao.ShowDialog() == DialogResult.OK)
                                _pedidoEmManutencao._MotivoExclusaoPedidoFoods = frmMotivoExclusao.lkpMotivo.Text;
                            else
                                return false;
                        }
                    }

                    return true;
                }
            }

            // Reached when no row is focused or PedidosUtil rejects the operation.
            return false;
        }

        /// <summary>
        /// Gera as ordems de serviços de acordo com as OSs do pedido.
        /// </summary>
        private void btnGerarOS_Click(object sender, EventArgs e)
        {
            // Empty means no OS to report. It stays empty when the dialog is cancelled, the
            // procedure fails, or the first returned HANDLE_OS is 0.
            string listaOSGerada = string.Empty;

            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                // The order handle is set through the initializer before the dialog is shown, and
                // the using block below disposes this same instance.
                FormRotGerarOsPedido frmGerarOSPedido = new FormRotGerarOsPedido() { handlePedido = handleCodigo };

                using (FormRotGerarOsPedido formRotGerarOsPedido = frmGerarOSPedido)
                {
                    formRotGerarOsPedido.ShowDialog();
                    if (formRotGerarOsPedido.DialogResult == DialogResult.OK)
                    {
                        EntityManagerBLL ent = new EntityManagerBLL();
                        try
                        {
                            // The two note types chosen in the dialog go to the procedure along
                            // with the order handle and the login.
                            _listaHandleOS = PedidoBLL.GetHandleOS(handleCodigo,
                                                                   formRotGerarOsPedido.handletipoNotaProd,
                                                                   formRotGerarOsPedido.handletipoNotaServ,
                                                                   GlobalUsuario.Usuario.Login);

                            // A first HANDLE_OS of 0 means no OS was reported, so no success
                            // message or reload follows.
                            if (_listaHandleOS[0].HANDLE_OS.ToString() != "0")
                                listaOSGerada = _listaHandleOS[0].HANDLE_OS.ToString();
                        }
                        catch (System.Data.SqlClient.SqlException ex)
                        {
                            // A SQL error clears the result and shows the database message, which
                            // also skips the reload below.
                            listaOSGerada = string.Empty;
                            ent.RollBackTransaction();
                            ControlMessage.ShowMessageError(ex.Message);
                        }

                        // Success reloads with the order handle; any other outcome leaves the grid
                        // as it was.
                        if (listaOSGerada != string.Empty)
                        {
                            ControlMessage.ShowMessageInformation(string.Format(ResourceMessage.ProcessoExecutadoComSucesso + "\nOS(s) gerada(s) -> ({0})", listaOSGerada));
                            LoadData(handleCodigo);
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Ação para delete do registro.
        /// </summary>
        /// <param name="value">Código do registro</param>
        protected override void Delete(object value)
        {
            #region [01. Verifica se o pedido possui conexão com o Foods e faz a desconexão deles]
            //Verifica se o pedido possui conexão com as OC's e Cartões do Foods.
            if (_pedidoEmManutencao.FoodsCartaoHandle > 0 || _pedidoEmManutencao.FoodsMesaHandle > 0)
            {
                // The Foods card or table link is cleared before ExcluirPedido runs; this path
                // depends on ValidarManutencao having loaded _pedidoEmManutencao for the same row.
                FoodsBLL foodsBLL = new FoodsBLL();

                //Realizando desconexão com o Pedido no Foods.
                foodsBLL.DesvincularPedido(_pedidoEmManutencao.Handle, GlobalUsuario.Usuario.Login);
            }
            #endregion

            //Realizando cancelamento do pedido.
            if (new PedidoBLL().ExcluirPedido((int)value, GlobalUsuario.Usuario.Login, true, PedidoBLL.getPedidoTemOrigemFoods(_pedidoEmManutencao), _pedidoEmManutencao._MotivoExclusaoPedidoFoods))
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
        }
        /// <summary>
        /// Runs the parameter reads and AtualizarLayout once when the form loads, so the screen
        /// model and parameters are fixed from then on.
        /// </summary>
        private void FormPesPedido_Load(object sender, EventArgs e)
        {
            //Verificar se a tela de Pedido vem para mostrar somente ativo,
            // Senão existir o pedido, mostra apenas pedidos Inativos
            if (modeloTela == 1111)
            {
                // Code 1111 switches to the inactive-only mode. modeloTela is reset to 0 so
                // BeforeLoadData adds no model clause and AtualizarLayout shows none of the
                // model-specific items.
                _mostrarSomenteInativos = true;
                modeloTela = 0;
            }

            // Must run after the 1111 check and after the caller sets _handleLote, because both
            // affect the list that is returned.
            _filtroModeloPedido = getModeloTelaPedido();

            //Instanciando parametros
            _paramRelatorioOrcamento = new ParametrosBLL().getValorParametro("RELATORIO", "PEDIDO_ORCAMENTO");
            // getValorParametro's result has ToUpper called on it directly, so these lines expect
            // it never to return null.
            _paramHabilitarExtraComplementar = new ParametrosBLL().getValorParametro("PEDIDO", "HABILITAR_EXTRA_COMPLEMENTAR").ToUpper() == "SIM" ? true : false;
            _paramProposta = new ParametrosBLL().getValorParametro("GERAL", "PROPOSTA_TELBEBEX");
            _paramCriarRevisaoAoDuplicar = new ParametrosBLL().getValorParametro("PEDIDO", "CRIAR_REVISAO_AO_DUPLICAR").ToUpper() == "SIM" ? true : false;
            _paramDuplicarSomentePendentes = new ParametrosBLL().getValorParametro("PEDIDO", "DUPLICAR_SOMENTE_PENDENTES").ToUpper() == "SIM" ? true : false;
            _paramDuplicarSomenteLiberados = new ParametrosBLL().getValorParametro("PEDIDO", "DUPLICAR_SOMENTE_LIBERADOS").ToUpper() == "SIM" ? true : false;
            _paramHabilitarOcultarPedido = new ParametrosBLL().getValorParametro("PEDIDO", "HABILITAR_OCULTAR_PEDIDO").ToUpper() == "SIM" ? true : false;
            _paramPermitirTipoNotaAlternativo = new ParametrosBLL().getValorParametro("PEDIDO", "PERMITIR_TIPO_NOTA_ALTERNATIVO").ToUpper() == "SIM" ? true : false;
            _paramUtilizaAnomalias = new ParametrosBLL().getValorParametro("PEDIDO", "UTILIZA_ANOMALIA").ToUpper() == "SIM" ? true : false;

            // Runs after the parameters are read, because the visibility of Ocultar, Anomalias and
            // Extra/Complementar depends on them.
            AtualizarLayout();
        }

        /// <summary>
        /// Title priority: textoTela first, then the lot number, then "Pedido"; for example, lot 42
        /// with no textoTela gives " Lote de Pedido 42".
        /// </summary>
        private void AtualizarLayout()
        {
            //Alterando título da tela se passado um código de lote de pedido 
            if (!string.IsNullOrEmpty(textoTela))
                this.Text = textoTela;
            else if (_handleLote > 0)
                this.Text = " Lote de Pedido " + _handleLote.ToString();
            else
                this.Text = "Pedido";

            // The Extra and Complementar items appear only for model codes 156 and 106 when the
            // parameter is on. Nothing here hides them again, unlike the items below, which are
            // set both ways.
            if ((modeloTela == 156 || modeloTela == 106) && _paramHabilitarExtraComplementar)
            {
                bbiItemComplementar.Visibility = BarItemVisibility.Always;
                bbiItemExtra.Visibility = BarItemVisibility.Always;
            }

            //se for tela de ordem de serviço habilita botão de gerar OO.S 
            bbiOsPedido.Visibility = modeloTela == 151 ? BarItemVisibility.Always : BarItemVisibility.Never;

            //Se for pregar na configuração de ocultar pedido e o parâmetro for falso, hide botão ocultar
            bbiOcultar.Visibility = (_paramHabilitarOcultarPedido) ? BarItemVisibility.Always : BarItemVisibility.Never;

            //Se for tela de pedido de saída, hide botão de gerar Solicitação
            bbiGerarSolicitacaoCompra.Visibility = ModelosBLL.getIsModeloSaidaPedido(modeloTela) ? BarItemVisibility.Always : BarItemVisibility.Never;
            //Se for tela de pedido de saída libera botão de sincronização de pedido web
            bbiSincronizarPedidosWeb.Visibility = ModelosBLL.getIsModeloSaidaPedido(modeloTela) ? BarItemVisibility.Always : BarItemVisibility.Never;

            //Se for tela de pedido de produção libera botão da produção
            bsiProducao.Visibility = modeloTela == 152 ? BarItemVisibility.Always : BarItemVisibility.Never;

            //Se utilizar anomalias libera botão de anomalias
            bbiAnomalias.Visibility = (_paramUtilizaAnomalias) ? BarItemVisibility.Always : BarItemVisibility.Never;

            // Each block below can only switch a button off. A button the base form disabled, for
            // example for lack of permission, stays disabled.
            if (btnInsert.Enabled)
                btnInsert.Enabled = !_mostrarSomenteInativos && _handlePedidoSolicitacao <= 0;

            // Duplicating and invoicing are both disabled once LicencaBLL reports the licence as
            // expired.
            if (btnDuplicar.Enabled)
                btnDuplicar.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

            if (btnFaturar.Enabled)
                btnFaturar.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

            if (btnFiltro.Enabled)
                btnFiltro.Enabled = !_mostrarSomenteInativos && _handlePedidoSolicitacao <= 0;

            // Multi-select starts off, and the select-all and clear buttons are shown only while
            // it is on; bbiSelecionarVariosPedidos and lot mode turn it back on.
            gridViewPes.OptionsSelection.MultiSelect = false;
            btnDesmarcarTodos.Visible = gridViewPes.OptionsSelection.MultiSelect;
            btnSelecionarTodos.Visible = gridViewPes.OptionsSelection.MultiSelect;
        }

        /// <summary>
        /// Opens one dialog class in two modes. "E" sets tipoItemExtra 1 and "C" sets 2; any other
        /// tipo creates and disposes the form without showing it.
        /// </summary>
        public void ChamarManutencaoExtraComplementar(string tipo, int handlePedido)
        {
            using (FormPesPedidoItemExtraComplementar frmItemExtraComplementar = new FormPesPedidoItemExtraComplementar())
            {
                frmItemExtraComplementar.isLookup = false;
                // Both branches set the same fields in the same order; only the caption and the
                // tipoItemExtra value differ.
                if (tipo == "E")
                {
                    frmItemExtraComplementar.Text = "Extra";
                    frmItemExtraComplementar.tipoItemExtra = 1;
                    frmItemExtraComplementar.handlePedido = handlePedido;
                    frmItemExtraComplementar.ShowDialog();
                }
                else if (tipo == "C")
                {
                    frmItemExtraComplementar.Text = "Complementar";
                    frmItemExtraComplementar.tipoItemExtra = 2;
                    frmItemExtraComplementar.handlePedido = handlePedido;
                    frmItemExtraComplementar.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Public entry point used by bbiOsPedido; the dialog is modal and disposed on return.
        /// </summary>
        public void ChamarRotinaGerarPedidoOS(int handlePedido)
        {
            using (FormRotGeraOSPed formRotGeraOSPed = new FormRotGeraOSPed())
            {
                formRotGeraOSPed._handlePedido = handlePedido;
                formRotGeraOSPed.ShowDialog();
            }
        }

        /// <summary>
        /// Acão para gerar ou visualizar proposta do modelo.
        /// </summary>
        private void btnProposta_Click(object sender, EventArgs e)
        {
            //Pegando linha selecionada.
            DataRow drPedido = gridViewPes.GetFocusedDataRow();

            // modelo stays empty when the screen model is neither an entry nor an exit order
            // model. The else path then asks RelatorioBLL for the path of an empty model name.
            string modelo = string.Empty;
            string relPath = string.Empty;
            string codigoProposta = string.Empty;

            //Criando instancia de chamada para sistemas externos
            SistemasExternos sst = new SistemasExternos();

            #region[01. PROPOSTA DO PEDIDO]
            //Definindo Modelo de acordo com a tela trabalhada
            if (ModelosBLL.getIsModeloEntradaPedido(modeloTela) && (modeloTela != 106))
                modelo = "Proposta_Compra";
            else if (ModelosBLL.getIsModeloSaidaPedido(modeloTela) || (modeloTela == 106))
                modelo = "Proposta_Venda";

            if (drPedido != null)
            {
                int handle = 0;

                // Read again from the grid even though drPedido holds the same row, so the same
                // unboxing cast applies.
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                #region[Parâmetro Proposta Grid]
                // When PROPOSTA_TELBEBEX is empty, nothing runs at all, not even the reload.
                if (!string.IsNullOrEmpty(_paramProposta))
                {
                    // The client-specific path applies only when the parameter is exactly "1" and
                    // the screen resolved to a sales proposal. Every other combination falls to
                    // the report path below.
                    if (_paramProposta == "1" && modelo == "Proposta_Venda")
                    {
                        // With an empty client name, nothing runs in this branch, but the reload
                        // after it still happens.
                        if (!string.IsNullOrEmpty(ParametrosBLL.getNomeCliente()))
                        {
                            try
                            {
                                // Client "TELBEBEX" edits the last proposal in a form. Other clients
                                // run trade report "3" directly.
                                if (ParametrosBLL.getNomeCliente() == "TELBEBEX")
                                {
                                    // WaitCursor covers both the proposal load and the dialog, and
                                    // is restored only after the proposal has been saved.
                                    Cursor = Cursors.WaitCursor;

                                    //Instancia a proposta pelo código do último parâmetro recebido..
                                    Proposta proposta = new PropostaBLL().GetUltimaProposta("PEDIDO", handle);

                                    //Instancia o formulário de visualização.
                                    FormViewProposta frmViewProposta = new FormViewProposta(handle, proposta);

                                    // The view form decides on its own whether there is anything
                                    // to show. When it opens, the edited proposal is read back
                                    // from it and saved under the current login.
                                    if (frmViewProposta.AbrirViewProposta)
                                    {
                                        frmViewProposta.ShowDialog();
                                        proposta = frmViewProposta.EntidadeProposta;
                                        new PropostaBLL().SalvaProposta(proposta, GlobalUsuario.Usuario.Login);
                                    }
                                    else
                                        frmViewProposta.Dispose();

                                    Cursor = Cursors.Default;
                                }
                                else
                                {
                                    // Other clients run fixed trade report code "3" for the single
                                    // focused order, even in multi-select mode.
                                    codigoProposta = "3";
                                    sst.ExecutarRelTrade(codigoProposta, handle);
                                }
                            }
                            catch (Exception ex)
                            {
                                if (ex.InnerException != null)
                                    ControlMessage.ShowMessageError($"{ex.Message}\n\n{ex.InnerException.Message}");
                                else
                                    ControlMessage.ShowMessageError($"{ex.Message}");
                            }
                        }
                    }
                    else
                    {
                        // In multi-select mode the model name gets the "_Multi" suffix, so a
                        // different report path is looked up, and the handles of all selected rows
                        // are passed.
                        if (gridViewPes.OptionsSelection.MultiSelect)
                            modelo = "Proposta_Venda_Multi";

                        // An empty path skips the report with no message, but the grid still
                        // reloads.
                        relPath = RelatorioBLL.getCaminhoRelatorio(modelo);
                        try
                        {
                            string listaDePedidos = handle.ToString();
                            // getPedidosSelecionados returns the selected handles as "10,11,12".
                            // An empty selection gives an empty string, which is still passed on.
                            if (gridViewPes.OptionsSelection.MultiSelect) listaDePedidos = getPedidosSelecionados();

                            if (!string.IsNullOrEmpty(relPath))
                                sst.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", relPath, listaDePedidos);
                        }
                        catch (Exception ex)
                        {
                            if (ex.InnerException != null)
                                ControlMessage.ShowMessageError($"{ex.Message}\n\n{ex.InnerException.Message}");
                            else
                                ControlMessage.ShowMessageError($"{ex.Message}");
                        }
                    }
                    // Reloads after both paths, whether or not a report or proposal actually ran.
                    LoadData(handle);
                }
                #endregion
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            #endregion
        }

        /// <summary>
        /// Função para validar os dados da duplicação
        /// </summary>
        /// <param name="lista">Parâmetro com a lista dos dados para validar</param>
        private void validaListaDuplicado(List<Procedures.p_DuplicarPedido> lista)
        {
            // A null or empty result from the duplicate procedure is ignored silently, with no
            // reload, form or log entry.
            if (lista != null && lista.Count > 0)
            {
                // Kept in a field so the catch blocks in btnDuplicar_Click can reset it to 0 when
                // the procedure throws.
                _handlePedDuplicado = lista[0].HANDLE_PEDIDO;
                // Loads with the new handle before the maintenance form opens, so the new copy is
                // in the grid data.
                LoadData(_handlePedDuplicado);

                if (Convert.ToInt32(_handlePedDuplicado) != 0)
                {
                    // Opens the copy in maintenance with OperationForm.Duplicated. Only an OK
                    // result triggers a full reload and PositionLastKeyValue.
                    if (Update(_handlePedDuplicado, OperationForm.Duplicated))
                    {
                        LoadData();
                        PositionLastKeyValue();
                    }
                    // The log entry is written for every nonzero new handle, even when the user
                    // cancels the maintenance form.
                    new LogGeralBLL().setLogGeral("G_PEDIDOS", _handlePedDuplicado, "INSERT", "O usuário duplicou o pedido", GlobalUsuario.Usuario.Login);
                }
            }
        }
        /// <summary>
        /// Unlike Update, this creates FormManPedido directly instead of going through ClassForm.
        /// Any exception is shown as a message and reported as false.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                FormManPedido _formManPedido = new FormManPedido();
                // The maintenance form gets the same model list this screen filters by, so new
                // orders are limited to those models.
                _formManPedido._modeloTelaPedido = _filtroModeloPedido;
                _formManPedido.Text = textoTela;
                _formManPedido.Operation = OperationForm.Insert;

                //Passando lote se for inclusão por lote
                if (_handleLote > 0) _formManPedido._handleLote = _handleLote;

                if (_formManPedido.ShowDialog() == DialogResult.OK)
                {
                    // A null KeyValue leaves handleManutencao unchanged, but true is still
                    // returned on OK.
                    if (_formManPedido.KeyValue != null) handleManutencao = _formManPedido.KeyValue;
                    return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? $"{ex.Message}\n\n{ex.InnerException.Message}" : $"{ex.Message}\n");
            }
            return false;
        }

        /// <summary>
        /// Used by the base edit and view flow and by validaListaDuplicado. Returns true only on a
        /// DialogResult.OK; a null ClassForm or an exception gives false.
        /// </summary>
        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                if (ClassForm != null)
                {
                    // Activator needs a public parameterless constructor on ClassForm, and the
                    // cast needs it to derive from FormManPedido.
                    FormManPedido _formManPedido = (FormManPedido)Activator.CreateInstance(ClassForm);
                    _formManPedido.KeyValue = value;
                    _formManPedido._modeloTelaPedido = _filtroModeloPedido;
                    _formManPedido.Text = textoTela;
                    _formManPedido.Operation = op;
                    // Set before the dialog opens, so handleManutencao points at this order even
                    // if the form is cancelled.
                    handleManutencao = value;

                    //Recupera a situação de cada pedido e passa para tela de manutenção
                    string situacaoPedido = PedidoBLL.GetSituacaoPedido(value);

                    // The situation is passed only when GetSituacaoPedido returns text; otherwise
                    // the form keeps its own default.
                    if (!string.IsNullOrEmpty(situacaoPedido))
                    {
                        _formManPedido._situacaoPedido = situacaoPedido;
                    }

                    if (_formManPedido.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.InnerException != null ? $"{ex.Message}\n\n{ex.InnerException.Message}" : $"{ex.Message}\n");
            }
            return false;
        }

        /// <summary>
        /// Duplicar Pedido
        /// </summary>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                GPedidos pedido = new GPedidos();
                pedido = new PedidoBLL().LoadPedido(handleCodigo);

                // The checks run in order and the first match wins. For example, a cancelled order
                // with both parameters on shows only the pending-only message.
                if (_paramDuplicarSomentePendentes && (pedido.FSituacao == "Baixado" || pedido.FSituacao == "Cancelado" || pedido.FSituacao == "Baixa Parcial"))
                    ControlMessage.ShowMessage(ResourceMessage.BloquearDuplPedido);
                else if (_paramDuplicarSomenteLiberados && pedido.Financeiro == "N")
                    ControlMessage.ShowMessage(ResourceMessage.BloquearDuplPedNLiberado);
                else if (pedido.Modelo.Handle == 156)
                    ControlMessage.ShowMessage(ResourceMessage.ValidaDuplOS);
                else
                {
                    //Preguntando se deseja copiar os dados
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                    {
                        // Asks about a revision only when the parameter is on. Answering No falls
                        // to the plain duplicate in the else branch.
                        if (_paramCriarRevisaoAoDuplicar && ControlMessage.ShowMessageConfirmation(ResourceMessage.ValidaRevisao))
                        {
                            try
                            {
                                //Se for revisão, tem que criar uma nova revisão
                                if (pedido.GpeHandleOrigem != null && pedido.GpeHandleOrigem > 0)
                                {
                                    // Mode 1 runs only for an order that already has an origin;
                                    // otherwise choosing a revision does nothing, with no message.
                                    _listaPedDuplicado = PedidoBLL.DuplicarPedido(pedido.Handle, GlobalUsuario.Usuario.Login, 1);
                                    validaListaDuplicado(_listaPedDuplicado);
                                }

                            }
                            catch (Exception ex)
                            {
                                _handlePedDuplicado = 0;
                                ControlMessage.ShowMessageError(ex.Message);
                            }
                        }
                        else
                        {
                            try
                            {
                                // Mode 2 is the plain duplicate, used whenever no revision was
                                // requested.
                                _listaPedDuplicado = PedidoBLL.DuplicarPedido(pedido.Handle, GlobalUsuario.Usuario.Login, 2);
                                validaListaDuplicado(_listaPedDuplicado);
                            }
                            catch (Exception ex)
                            {
                                _handlePedDuplicado = 0;
                                ControlMessage.ShowMessageError(ex.Message);
                            }
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        //Chama rotina de status dos pedidos
        public void ChamarRotinaStatusPedido(int handlePedido, OperationForm operacao)
        {
            using (FormRotStatusPedido frmRotStatusPedido = new FormRotStatusPedido())
            {
                frmRotStatusPedido._operacao = operacao;
                frmRotStatusPedido._handlePedido = handlePedido;
                frmRotStatusPedido.ShowDialog();
            }
        }

        //Distribuir o desconto na composição do item
        private void bbiDescontoPorItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                // A fresh load, so the percentage shown below is the stored value and not the
                // grid's display.
                GPedidos pedido = new PedidoBLL().LoadPedido(handleCodigo);

                // Rounded to two places for the prompt; for example, 7.456 is shown as 7.46. The
                // unrounded order is passed to DistribuirDescontoItens.
                decimal descontoPorc = pedido.DescontoPorc != 0 ? Math.Round(pedido.DescontoPorc, 2) : 0;

                //Fazendo a pergunta
                if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja distribuir o percentual de desconto " + descontoPorc.ToString() + " nos Itens do Pedido ?"))
                {
                    //Realizando chamada DAL
                    new PedidoBLL().DistribuirDescontoItens(pedido, GlobalUsuario.Usuario.Login);
                    LoadData(handleCodigo);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        //Chama rotina para alterar status do financeiro do pedido
        private void bbiFinanceiroAlterar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                // The same status routine opens in Update or View mode. Both menu items reload
                // afterwards, whatever the dialog returns.
                ChamarRotinaStatusPedido(handle, OperationForm.Update);
                LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        //Chama rotina para consultar status do financeiro do pedido
        private void bbiFinanceiroConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                ChamarRotinaStatusPedido(handle, OperationForm.View);
                LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnFaturar_Click(object sender, EventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            // Without multi-select only the focused row is invoiced, with the alternative note
            // type parameter. With multi-select, all selected rows are invoiced together.
            if (!gridViewPes.OptionsSelection.MultiSelect)
            {
                if (gridViewPes.RowCount > 0)
                    handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

                if (handle > 0)
                {
                    if (new PedidosUtil().FaturarPedido(handle, _paramPermitirTipoNotaAlternativo))
                        LoadData(handle);
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
            else
            {
                //Recuperando pedidos selecionados.
                string listaDePedidos = getPedidosSelecionados();
                // For example, "12,15,20" gives a list of 3, which is the count shown in the
                // confirmation. An empty selection gives 0 and the "select a record" message.
                var list = listaDePedidos.TransformarListInt(',');

                if (list.Count > 0)
                {
                    string msg = $"Deseja faturar o(s) pedido(s) selecionado(s)?\r\nPedido(s) selecionado(s): {list.Count}";

                    if (ControlMessage.ShowMessageConfirmation(msg))
                    {
                        // The raw comma string, not the parsed list, goes to
                        // FaturarPedidoAgrupado. Only success reloads, and it reloads without a
                        // handle.
                        if (new PedidosUtil().FaturarPedidoAgrupado(listaDePedidos))
                        {                            
                            LoadData();
                        }
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                // An empty reason is passed; CancelarPedido decides on its own whether to ask for
                // one, and only a true result reloads.
                if (new PedidosUtil().CancelarPedido(handle, ""))
                    LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion

        #region Codificação de eventos dos botões de Impressão

        #region [01. Impressão Gráfica]

        /// <summary>
        /// Imprimir Formato/Mapa de corte associado ao Tipo Pedido.
        /// </summary>
        private void bbiImpressaoFormato_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                GPedidos pedido = new GPedidos();
                pedido = new PedidoBLL().LoadPedido(handleCodigo);

                //Recuperando parâmetro de emissão de relatório
                string tipoEmissao = pedido.TpedHandle != null ? pedido.TpedHandle.PedEmite : "N";

                //Habilitando impressão de formato.
                if (tipoEmissao == "A" || (tipoEmissao == "C" && ControlMessage.ShowMessageConfirmation(ResourceMessage.TudoOkParaImprimir)))
                {
                    // The file name pads the handle to eight digits and resolves against the
                    // current directory; for example, handle 345 gives "P00000345.IMP".
                    string fileName = Path.GetFullPath($"P{pedido.Handle.ToString().PadLeft(8, '0')}.IMP");

                    FormRotImpressaoPedidoFormato formRotImpressaoPedidoFormato = new FormRotImpressaoPedidoFormato();

                    //Passando dados do tipo pedido para caso existir
                    if (pedido.TpedHandle.DestinoImpressao != null)
                    {
                        formRotImpressaoPedidoFormato.lkpImpressora.Text = pedido.TpedHandle.DestinoImpressao.Caminho;
                        formRotImpressaoPedidoFormato.lkpImpressora.Tag = pedido.TpedHandle.DestinoImpressao.Handle;
                    }

                    if (pedido.TpedHandle.Formato != null)
                    {
                        formRotImpressaoPedidoFormato.lkpFormato.Text = pedido.TpedHandle.Formato.Handle_Descricao;
                        formRotImpressaoPedidoFormato.lkpFormato.Tag = pedido.TpedHandle.Formato.Handle;
                    }

                    if (formRotImpressaoPedidoFormato.ShowDialog() == DialogResult.OK)
                    {
                        // Outside lot mode only the loaded order is printed. The print file is
                        // generated and then copied, with overwrite, to the path typed in the
                        // printer field.
                        if (_handleLote == 0)
                        {
                            if (new FormatoPedidoBLL().ExecutarImpressaoPedidoFormato(pedido.Handle, (int)formRotImpressaoPedidoFormato.lkpFormato.Tag, fileName))
                                System.IO.File.Copy(fileName, formRotImpressaoPedidoFormato.lkpImpressora.Text, true);                                
                        }
                        else
                        {
                            // In lot mode every selected row gets its own P-file with the same
                            // format and printer. The emission check above was made only for the
                            // focused order.
                            int[] rows = gridViewPes.GetSelectedRows();
                            foreach (int row in rows)
                            {
                                int handleGrid = Convert.ToInt32(gridViewPes.GetRowCellValue(row, "handle"));
                                fileName = Path.GetFullPath($"P{handleGrid.ToString().PadLeft(8, '0')}.IMP");

                                if (new FormatoPedidoBLL().ExecutarImpressaoPedidoFormato(handleGrid, (int)formRotImpressaoPedidoFormato.lkpFormato.Tag, fileName))
                                    System.IO.File.Copy(fileName, formRotImpressaoPedidoFormato.lkpImpressora.Text, true);
                            }
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }        

        #endregion

        //Exibe rotina para registrar as movimentações financeiras do pedido
        private void bbiMovPed_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
                ChamarRotinaMovimentacaoPedido(handle);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Public entry point used by bbiMovPed; the form is modal, and no reload follows.
        /// </summary>
        public void ChamarRotinaMovimentacaoPedido(int handlePedido)
        {
            using (FormRotMovimentacoesPedido frmRotMovimentacoesPedido = new FormRotMovimentacoesPedido())
            {
                frmRotMovimentacoesPedido._handlePedido = handlePedido;
                frmRotMovimentacoesPedido.ShowDialog();
            }
        }

        /// <summary>
        /// Exibe a manutenção da de Item Complementar.
        /// </summary>
        private void bbiIteComplementar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
                ChamarManutencaoExtraComplementar("C", handle);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbiOcultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                //pegando handle do pedido 
                int handlepedido = gridViewPes.GetFocusedRowCellValue("gpe_handle_origem") as int? ?? handle;

                //Chama a nota se oculta 
                using (FormRotOcultarPedido frmRotOcultarPedido = new FormRotOcultarPedido())
                {
                    // The routine gets the origin handle when gpe_handle_origem holds an int;
                    // DBNull or another type falls back to the row's own handle.
                    frmRotOcultarPedido._handlepedido = handlepedido;
                    frmRotOcultarPedido.ShowDialog();
                    if (frmRotOcultarPedido.DialogResult == DialogResult.OK)
                    {
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        LoadData(handle);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        //Exibe a rotina para finalizar o pedido
        private void bbiFinalizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                if (ControlMessage.ShowMessageConfirmation("Deseja finalizar o pedido ?"))
                {
                    // The confirmation comes first, then a fresh load of the order is passed to
                    // FinalizarPedido before the reload.
                    GPedidos _pedido = new PedidoBLL().LoadPedido(handle);

                    new PedidoBLL().FinalizarPedido(_pedido);
                    LoadData(handle);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Exibe a manutenção de Item Extra.
        /// </summary>
        private void bbiItemExtra_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
                ChamarManutencaoExtraComplementar("E", handle);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        //Exibe a rotina para gerar ou consultar O.s do pedido
        private void bbiOsPedido_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                ChamarRotinaGerarPedidoOS(handleCodigo);
                LoadData(handleCodigo);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                //gera o arquivo em PDF
                string fileName = "Pedido" + handle + ".PDF";
                // The PDF is rendered from the proposal report chosen by _tipoProposta, which
                // BeforeLoadData set. The file name has no padding; for example, "Pedido345.PDF".
                var filePath = new SistemasExternos().VisualizarRelatorioPath(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "Trade",
                                                                              RelatorioBLL.getCaminhoRelatorio(_tipoProposta), handle.ToString(),
                                                                              fileName);

                int filHandle = 0;
                #region [Parâmetros para envio do e-mail definido nos parâmetros de configuração das filiais] 

                // The grid's fil_handle is unboxed as an int, so the filial column must hold a
                // value for this row.
                filHandle = (int)gridViewPes.GetFocusedRowCellValue("fil_handle");

                //Passa as informações para a rotina de envio de e-mail.
                FormRotEnviarEmail enviaEmail = new FormRotEnviarEmail();
                // SMTP settings come from the order's filial. With filial 0 the form keeps its own
                // defaults.
                if (filHandle > 0)
                {
                    SigFiliais sigFiliais = new FiliaisBLL().GetFilialPorHandle(filHandle);
                    enviaEmail.ConfigFilNome = sigFiliais.Nome;
                    enviaEmail.ConfigFilHost = sigFiliais.ConfigEmailHost;
                    enviaEmail.ConfigFilUsuario = sigFiliais.ConfigEmailUsuario;
                    enviaEmail.ConfigFilSenha = sigFiliais.ConfigEmailSenha;
                    enviaEmail.ConfigFilPorta = sigFiliais.ConfigEmailPorta;
                    enviaEmail.ConfigFilTimeout = sigFiliais.ConfigEmailTimeout;
                    enviaEmail.ConfigFilAtivarSsl = sigFiliais.ConfigEmailAtivarSsl;
                }
                #endregion

                // The PDF path returned above is attached as it is; its existence is not checked
                // here.
                enviaEmail.PathAnexos.Add(filePath);

                int pessHandle = 0;
                pessHandle = (int)gridViewPes.GetFocusedRowCellValue("pes_handle"); //Pega o codigo da pessoa selecionada

                Pessoas pessoa = new PessoasBLL().getDadosPessoa(pessHandle);
                // Only the person's first e-mail address is used as recipient, and the user can
                // still edit it in the form.
                enviaEmail.EmailDestinatario = pessoa.Email1; //Define o email da pessoa

                // Show, not ShowDialog, so the e-mail form is modeless and this method returns at
                // once without disposing it.
                enviaEmail.Show();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }


        /// <summary>
        /// Colours each data row by the financeiro cell's displayed text: "A" gives salmon, "N"
        /// gives red, and any other value keeps the default appearance.
        /// </summary>
        private void gridViewPes_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            GridColumn colFinanceiro;

            // DevExpress uses negative row handles for group and special rows, so only data rows
            // are coloured.
            if (e.RowHandle >= 0)
            {
                colFinanceiro = View.Columns["financeiro"];
                if (colFinanceiro != null)
                {
                    // The displayed text is compared, so a display format on the column would
                    // change what is matched.
                    string financeiro = View.GetRowCellDisplayText(e.RowHandle, colFinanceiro);

                    if (!string.IsNullOrEmpty(financeiro))
                    {
                        if (financeiro == "A")
                            e.Appearance.BackColor = Color.Salmon;
                        else if (financeiro == "N")
                            e.Appearance.BackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Gera solicitação de compra
        /// </summary>
        private void bbiGerarSolicitacaoCompra_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                using (FormRotPedidoSolicitacaoGerar rotPedidoSolicitacaoGerar = new FormRotPedidoSolicitacaoGerar())
                {
                    rotPedidoSolicitacaoGerar._handlePedido = handleCodigo;
                    rotPedidoSolicitacaoGerar.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnFinanceiro_Click(object sender, EventArgs e)
        {
            btnFinanceiro.ShowDropDown();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        /// <summary>
        /// Sincroniza os pedidos web.
        /// </summary>
        private void bbiSincronizarPedidosWeb_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The argument 1 is passed as-is. A full reload without a handle follows, since new
            // web orders may have arrived.
            PedidoBLL.SincronizaPedidosWeb(1);
            LoadData();
        }

        private string getModeloTelaPedido()
        {
            // Code 100 gives "101,102,103,106,149"; code 150 or any lot gives "151,...,199";
            // otherwise the screen code alone, for example "0" after the 1111 reset. The lot test
            // comes second, so code 100 wins over a lot.
            if (modeloTela == 100)
                return "101,102,103,106,149"; //Entrada e Saída do Pedido
            else if (modeloTela == 150 || _handleLote > 0)
                return "151,152,153,154,155,156,157,199"; //Pedido e Nota de Serviço
            else
                return modeloTela.ToString();

        }

        /// <summary>
        /// Edita grupo gerencial do pedido na grid
        /// </summary>
        private void bbiAlterarGrupoGerencial_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                GPedidos _pedido = new PedidoBLL().LoadPedido(handle);

                //Chama a rotina para alterar grupo gerencial.
                using (FormRotAlterarGrupoGerencial frmRotAlterarGrupoGerencial = new FormRotAlterarGrupoGerencial())
                {
                    // Origin 0 together with the order handle tells the shared routine which
                    // record's group to change. The current group is passed in as the starting
                    // value.
                    frmRotAlterarGrupoGerencial._origem = 0;
                    frmRotAlterarGrupoGerencial._handleOrigem = handle;
                    frmRotAlterarGrupoGerencial._grupoGerencial = _pedido.GrgHandle;
                    frmRotAlterarGrupoGerencial.ShowDialog();
                    if (frmRotAlterarGrupoGerencial.DialogResult == DialogResult.OK)
                    {
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        LoadData(handle);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbiConsultarFinanceiro_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handle > 0)
            {
                // A modal search limited to this order by the ("Pedido", handle) tuple. isLookup
                // false opens it as a normal search rather than a picker.
                FormPesFinanceiro frmPesFinanceiro = new FormPesFinanceiro();
                frmPesFinanceiro._origemFinanceiro = new Tuple<string, int>("Pedido", handle);
                frmPesFinanceiro.isLookup = false;
                frmPesFinanceiro.ShowDialog();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }

        private void bbiConsultarNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handle > 0)
            {
                FormPesNotas frmPesNotas = new FormPesNotas();
                frmPesNotas._origemNota = new Tuple<string, int>("Pedido", handle);
                frmPesNotas.isLookup = false;
                frmPesNotas.ShowDialog();

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbiImpressaoGrafica_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handle > 0)
            {
                // Outside lot mode the focused handle is sent alone; in lot mode the handles of
                // all selected rows are sent as a comma list.
                if (_handleLote == 0)
                {
                    PedidosUtil.ExecutarRelatorioPedido(handle, true);
                }
                else
                {
                    int[] rows = gridViewPes.GetSelectedRows();
                    string listaDeHandlers = "";
                    // For example, selected handles 10, 11 and 15 give "10,11,15". An empty
                    // selection leaves an empty string, which is still passed on.
                    for (int i = 0; i < rows.Length; i++)
                    {
                        int handleGrid = Convert.ToInt32(gridViewPes.GetRowCellValue(rows[i], "handle"));

                        //Formando lista de handlers
                        if (i == 0)
                            listaDeHandlers = Convert.ToString(handleGrid);
                        else
                            listaDeHandlers = listaDeHandlers + string.Format(",{0}", handleGrid);
                    }

                    PedidosUtil.ExecutarRelatorioPedido(listaDeHandlers, true);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Na tela de pesquisa de pedido o usuario pode selecionar um registro e clicar em incluir na produção
        /// </summary>
        private void bbiOrdemProducaoIncluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                //Ordem de Produção
                if (ControlMessage.ShowMessageConfirmation("Deseja incluir Ordem de Produção dos Itens do Pedido ?"))
                {
                    // The return value is treated as the number of production orders created. Zero
                    // or less shows the end-of-process message instead of the offer to consult.
                    int Qtde = PedidoBLL.IncluirOrdemProducao(handle, GlobalUsuario.Usuario.Login);
                    // The consult handler is called directly with null arguments; it only reads
                    // the focused row, so it opens for the same order.
                    if (Qtde > 0)
                    {
                        //Pergunta se deseja consultar ordem de produção.
                        if (ControlMessage.ShowMessageConfirmation(string.Format("{0}" + "\n" + "Deseja consultar Ordem de Produção dos Itens do Pedido ?", ResourceMessage.ProcessoExecutadoComSucesso)))
                            bbiOrdemProducaoConsultar_ItemClick(null, null);
                    }
                    else
                        ControlMessage.ShowMessage(ResourceMessage.FimProcesso + "\nNão foi incluso nenhuma Ordem de Produção.");
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Ao acessar a tela de consulta de pedidos o usuário yerá a opção de visualizar pedidos e consultar Ordem de Produção.
        /// </summary>
        private void bbiOrdemProducaoConsultar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                //Verifica se o código foi passado
                FormPesOrdemProducao frmPesOrdemProducao = new FormPesOrdemProducao();
                frmPesOrdemProducao._handlePedido = handle;
                frmPesOrdemProducao.isLookup = false;
                frmPesOrdemProducao.ShowDialog();

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbiAnomalias_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            if (handle > 0)
            {
                ChamarConsultaAnomalia(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Chama rotina para consultar as anomalias do pedido de origem de alteração
        /// </summary>
        private void ChamarConsultaAnomalia(int handlePedido)
        {
            // The anomaly form is modal, and the grid reloads with this order before the form is
            // disposed, whether or not anything changed.
            using (FormPesPedidoAnomalias frmAnom = new FormPesPedidoAnomalias())
            {
                frmAnom.isLookup = false;
                frmAnom.Text = "Anomalias";
                frmAnom.handlePedido = handlePedido;
                frmAnom.ShowDialog();
                LoadData(handlePedido);
            }
        }

        /// <summary>
        /// Builds a comma list of the "handle" cells of the selected rows in selection order. No
        /// selection returns an empty string.
        /// </summary>
        private string getPedidosSelecionados()
        {
            int[] rows = gridViewPes.GetSelectedRows();
            var sbhandle = new StringBuilder();
            foreach (var item in rows)
            {
                var handle = gridViewPes.GetRowCellValue(item, "handle");

                // The first handle is appended alone and each later one with a leading comma, so
                // the list never starts or ends with a comma.
                if (sbhandle.Length == 0)
                    sbhandle.Append(handle);
                else
                    sbhandle.Append("," + handle);
            }

            return sbhandle.ToString();
        }

        private void bbiSelecionarVariosPedidos_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles multi-select and keeps the select-all and clear buttons visible only while
            // it is on.
            gridViewPes.OptionsSelection.MultiSelect = !gridViewPes.OptionsSelection.MultiSelect;
            btnDesmarcarTodos.Visible = gridViewPes.OptionsSelection.MultiSelect;
            btnSelecionarTodos.Visible = gridViewPes.OptionsSelection.MultiSelect;
        }

        private void btnSelecionarTodos_Click(object sender, EventArgs e)
        {
            gridViewPes.SelectAll();
        }

        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            gridViewPes.ClearSelection();
        }

        /// <summary>
        /// Exibe o Usuário responsável pelo Registro
        /// </summary>
        private void bbi_Usuario_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handleCodigo = 0;

            if (gridViewPes.RowCount > 0)
                handleCodigo = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handleCodigo > 0)
            {
                using (FormVisualizarInformacoesManutencao frmInfo = new FormVisualizarInformacoesManutencao())
                {
                    // Fresh data for the audit labels. Missing dates or times become empty text,
                    // and the user fields are copied as they are.
                    GPedidos _pedido = new PedidoBLL().LoadPedido(handleCodigo);
                    frmInfo.lblIData.Text = _pedido.IData.HasValue ? DateTimeUtil.DateTimeToStr(_pedido.IData) : "";
                    frmInfo.lblIHora.Text = _pedido.IHora.HasValue ? DateTimeUtil.TimeToStr(_pedido.IHora) : "";
                    frmInfo.lblIUsu.Text = _pedido.IUsu;
                    frmInfo.lblAData.Text = _pedido.AData.HasValue ? DateTimeUtil.DateTimeToStr(_pedido.AData) : "";
                    frmInfo.lblAHora.Text = _pedido.AHora.HasValue ? DateTimeUtil.TimeToStr(_pedido.AHora) : "";
                    frmInfo.lblAUsu.Text = _pedido.AUsu;

                    frmInfo.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Altera o Status do Pedido na Foods
        /// </summary>
        private void bbiAlterarStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Pegando o handler do pedido selecionado
            int handle = 0;

            if (gridViewPes.RowCount > 0)
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");

            //Verifica se o código foi passado.
            if (handle > 0)
            {
                GPedidos pedido = new GPedidos();
                pedido = new PedidoBLL().LoadPedido(handle);

                // A null order ends the handler silently, with no message.
                if (pedido == null)
                    return;

                FormFoodsAlterarStatusProducao frmFoodsAlterarStatusProducao = new FormFoodsAlterarStatusProducao();
                // The status form works on a list; only this one order is added before the form is
                // shown.
                frmFoodsAlterarStatusProducao.AddPedidoNaLista(pedido);

                if (frmFoodsAlterarStatusProducao.ShowDialog() == DialogResult.OK)
                {
                    LoadData(handle);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnConferencia_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same handle read as the other handlers, folded into one expression. The order is
            // loaded before the handle is checked.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            GPedidos pedido = new PedidoBLL().LoadPedido(handle);
            if (handle > 0)
            {

                // Conference needs a tipo pedido that uses it and the situation "Pendente";
                // otherwise the generic "not released" message is shown.
                if (pedido.TpedHandle != null && pedido.TpedHandle.UtilizaConferencia && pedido.FSituacao == "Pendente")
                {
                    // For the "Conferência Pedido" type, an order whose Financeiro is already "L"
                    // is refused, because the conference must happen before release.
                    if (pedido.TpedHandle.TipoConferencia == "Conferência Pedido" && pedido.Financeiro == "L")
                    {
                        ControlMessage.ShowMessage("Pedido com status liberado, para realizar a conferência o pedido de estar com status 'Aguardando conferência'.");
                    }
                    else if (pedido.TpedHandle.TipoConferencia == "Conferência Foods")
                    {
                        using (FormRotConferenciaPedido frmRotConferenciaPedido = new FormRotConferenciaPedido())
                        {
                            frmRotConferenciaPedido._handlePedido = handle;

                            if (frmRotConferenciaPedido.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(handle);
                            }
                        }
                    }
                    else
                    {

                        // Every other conference type, including an empty one, uses
                        // FormRotConferenciaPed; only an OK result reloads.
                        using (FormRotConferenciaPed frmRotConferenciaPed = new FormRotConferenciaPed())
                        {
                            frmRotConferenciaPed._handlePedido = handle;

                            if (frmRotConferenciaPed.ShowDialog() == DialogResult.OK)
                            {
                                LoadData(handle);
                            }
                        }
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("Pedido não liberado para conferência, verifique o status do pedido e se utiliza conferência!");
                }

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion
    }
}
