/*
 * Builds and runs the main MDI window: on load it validates the license, fills the main menu and
 * the shortcut side panel from database menu items, opens the logo, information and favorites
 * child forms, and then runs a chain of startup checks (version match, automatic update, inactive
 * records, fiscal document pendencies, remote reporting). The `_finalizandoSistema` flag, set by
 * FinalizarSistema, is shared state that every later check tests, because Application.Exit returns
 * and the load handler keeps running. Menu entries carry their action in a "|-|"-delimited Tag
 * string that ExecutarItemMenu decodes into an internal form (CreateForm) or an external program
 * or URL. The chosen style is persisted through GlobalParametro and saved when the form closes.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Newtonsoft.Json;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Zalneren.Util.Api;
using Zalneren.Entity.DTO.CalbeVo;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Linq;
using Zalneren.Entity.DTO.Dashboard;

namespace Zalneren.Forms
{
    public partial class FormMain : XtraForm
    {
        /// <summary>
        /// Class names of panel forms allowed only one open instance; CreateForm checks a requested
        /// type's Name against this list and calls TelaEstaAberta before creating it.
        /// </summary>
        static String[] formsPainelFoods = { "FormFoodsPainelCartoes", "FormFoodsPainelMesas", "FormMonitorPedidosIfoodMerchant" };

        #region Variaveis
        private const string _ptBR = "pt-BR";
        /// <summary>
        /// Logo child form created in CarregarLogo; FormMain_Shown and the boleto step in the load
        /// handler focus it, so both depend on CarregarLogo having run first.
        /// </summary>
        private FormLogo _formLogo;
        /// <summary>
        /// Browser child form opened by CarregarInformacoes only when the web parameter "url_trade"
        /// has a value; it stays null otherwise, which FormMain_Shown checks.
        /// </summary>
        private FormBrowser _formInformacao;
        /// <summary>
        /// Non-null only while the re-login dialog is open, so a second TravaSeguranca call during
        /// that time does not open another dialog.
        /// </summary>
        private FormUtilLogin _formLogin = null;
        /// <summary>
        /// Set from the web parameter "info_focus" (true only for "sim", any case); FormMain_Shown
        /// uses it to focus the information form instead of the logo.
        /// </summary>
        private bool focusInformacao = false;
        /// <summary>
        /// Set by FinalizarSistema; startup checks and the closing backup check return at once when
        /// it is true, so no further prompts appear after an exit was requested.
        /// </summary>
        private bool _finalizandoSistema = false;
        /// <summary>
        /// Read by AbrirTrade to decide between a modal and an MDI display.
        /// </summary>
        private Entity.DTO.Dashboard.Dashboard dashboard;
        #endregion

        #region Construtor
        /// <summary>
        /// Designer controls must exist before the localizer and the global reference are set, so
        /// InitializeComponent runs first.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // Replaces the editor text localizer for the whole application, so every editor
            // created afterwards shows the strings supplied by LocalizerTrade.
            DevExpress.XtraEditors.Controls.Localizer.Active = new LocalizerTrade();

            // Publishes this instance through GlobalParametro so other code can reach the main
            // window.
            GlobalParametro.TelaInicial = this;
        }
        #endregion

        #region Metodos Privados
        #region Carregamento de menus, logo, informacoes e favoritos
        /// <summary>
        /// Adds one button per skin registered in SkinManager to the paint style submenu; each
        /// button's caption is the skin name, which OnStyleClick passes to SetStyle.
        /// </summary>
        private void InitSkins()
        {
            foreach (SkinContainer cnt in SkinManager.Default.Skins)
            {
                BarButtonItem item = new BarButtonItem(barManager, cnt.SkinName);
                item.Name = "bi" + cnt.SkinName;
                // GetNewItemId hands out an id not yet used by barManager, keeping the
                // runtime-created items from clashing with the designer ids.
                item.Id = barManager.GetNewItemId();
                item.Tag = 1;
                item.Description = "Skin";
                iPaintStyle.AddItem(item);
                item.ItemClick += new ItemClickEventHandler(OnStyleClick);
            }
        }

        /// <summary>
        /// Shared handler for the fixed style buttons and every skin button: the caption selects
        /// the look, becomes the bar controller's paint style name, is copied to the submenu, and
        /// ResetStyleDefaults reapplies the defaults for that style.
        /// </summary>
        private void OnStyleClick(object sender, ItemClickEventArgs e)
        {
            SetStyle(e.Item.Caption);
            barManager.GetController().PaintStyleName = e.Item.Caption;
            InitPaintStyle(e.Item);
            barManager.GetController().ResetStyleDefaults();
        }

        /// <summary>
        /// Maps a caption to a look-and-feel call by exact string comparison; the same value is
        /// stored as "Style" so the next start can restore it.
        /// </summary>
        private void SetStyle(string description)
        {
            if (description == "Windows XP")
                UserLookAndFeel.Default.SetWindowsXPStyle();
            else if (description == "Office 2003")
                UserLookAndFeel.Default.SetOffice2003Style();
            else if (description == "Default")
                UserLookAndFeel.Default.SetDefaultStyle();
            else if (description == "3D")
                UserLookAndFeel.Default.SetStyle3D();
            else if (description == "Flat")
                UserLookAndFeel.Default.SetFlatStyle();
            else if (description == "Ultra Flat")
                UserLookAndFeel.Default.SetUltraFlatStyle();
            else
            {
                // Any caption that is not one of the six fixed names is treated as a skin name,
                // which also covers the value restored from GlobalParametro at load.
                barManager.GetController().PaintStyleName = "Skin";
                iPaintStyle.Caption = description;
                UserLookAndFeel.Default.SetSkinStyle(description);
            }
            // Stored in memory here; GlobalParametro.Save in FormMain_FormClosed writes it out.
            GlobalParametro.SetValue("Style", description);
        }

        /// <summary>
        /// Walks ParentPanel links recursively until a panel has no parent and returns that root; a
        /// panel with no parent returns itself.
        /// </summary>
        protected DockPanel GetTopDockPanelCore(DockPanel panel)
        {
            DockPanel pnl = panel.ParentPanel;
            if (pnl != null)
                return GetTopDockPanelCore(pnl);
            return panel;
        }
        /// <summary>
        /// Returns the root container only when that root floats; for a docked root it returns the
        /// panel passed in unchanged.
        /// </summary>
        protected DockPanel GetTopDockPanel(DockPanel panel)
        {
            DockPanel topPanel = GetTopDockPanelCore(panel);
            if (topPanel.Dock == DockingStyle.Float)
                return topPanel;
            return panel;
        }

        /// <summary>
        /// Copies the chosen item's image index and caption onto the submenu so it shows the active
        /// style; a null item leaves the submenu as it is.
        /// </summary>
        private void InitPaintStyle(BarItem item)
        {
            if (item != null)
            {
                iPaintStyle.ImageIndex = item.ImageIndex;
                iPaintStyle.Caption = item.Caption;
            }
        }

        /// <summary>
        /// Startup sequence: status bar captions, license validation, then either the full setup or
        /// an exit. Each Verificar step after the progress block returns early once
        /// FinalizarSistema has run, because Application.Exit does not stop this handler.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            #region variaveis

            // Read once here and used both for the status bar caption and for the compatibility
            // check below.
            string versaoBanco = FuncoesBLL.getUltimoLoteAtualizado();
            string versaoSistema = Application.ProductVersion;
            string server = AppConfig.getBdServidor();
            string database = AppConfig.getBdBanco();
            #endregion

            // The window title includes the company name only when GlobalConfig.Config is loaded;
            // otherwise the designer title stays.
            if (GlobalConfig.Config != null)
                this.Text = "Trade (" + GlobalConfig.Config.Empresa.Trim().ToUpper() + ")";

            lblUsuario.Caption = "Usuario : " + GlobalUsuario.Usuario.Login;
            lblServidor.Caption = "Servidor : " + server;
            lblBanco.Caption = "Banco : " + database;
            lblLote.Caption = "Versão : " + versaoBanco;

            bool ehParaVisualizarBoletos;
            // Returns false when the license is missing, invalid, inactive or over its connection
            // limit; the out flag asks for the boleto dialog after setup.
            if (ExecutarValidacoesLicenca(out ehParaVisualizarBoletos))
            {
                #region barra de progresso menu
                FormMessageProgress _msgProgress = new FormMessageProgress();
                _msgProgress.Mensagem = "Aguarde, Criando os Menus...";
                _msgProgress.Show();
                _msgProgress.Update();
                _msgProgress.ValorInicialProgressBar = 0;
                // The maximum of 5 matches the five steps below, each of which adds 1; Update
                // forces a repaint because the UI thread is busy.
                _msgProgress.ValorMaximoProgressBar = 5;
                try
                {
                    #endregion

                    InitSkins();
                    // Parameters must be loaded before SetStyle reads the saved "Style" value, and
                    // InitSkins must have created the skin buttons before a skin caption is
                    // applied.
                    GlobalParametro.Load();
                    SetStyle(GlobalParametro.GetValueToString("Style").ToString());
                    _msgProgress.ProgressoProgressBar += 1;
                    _msgProgress.Update();
                    CarregarMenuBar(barMainMenu, new ItemClickEventHandler(itemClick));
                    _msgProgress.ProgressoProgressBar += 1;
                    _msgProgress.Update();
                    CarregarLogo();
                    _msgProgress.ProgressoProgressBar += 1;
                    _msgProgress.Update();
                    CarregarInformacoes();
                    _msgProgress.ProgressoProgressBar += 1;
                    _msgProgress.Update();
                    CarregarFavoritos();
                    _msgProgress.ProgressoProgressBar += 1;
                    _msgProgress.Update();

                    #region barra de progresso menu
                }
                finally
                {
                    // The finally block closes the progress window even when a loading step
                    // throws.
                    _msgProgress.Close();
                }

                #endregion

                // Run in this order; any of them may call FinalizarSistema, after which the
                // remaining ones see `_finalizandoSistema` and return.
                VerificarCompatibilidadeVersoes(versaoSistema, versaoBanco);
                VerificarAtualizacaoAutomatica();
                VerificarRegistrosInativos();
                VerificarPendenciasDoctosEletronicos();
                // Runs even after an earlier step requested exit, since it has no flag check.
                AppConfig.criarNodeConnectionStrings();

                // Reads the value named after the executable under the WOW6432Node browser
                // emulation key; with ShowError set, the helper is asked to report registry
                // errors.
                ModifyRegistry myRegistry = new ModifyRegistry();
                myRegistry.ShowError = true;
                myRegistry.SubKey = @"SOFTWARE\WOW6432Node\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

                object keyValue = myRegistry.Read("Trade.exe");
                // Writes 11001 only when no value exists, so a value already present is never
                // overwritten.
                if (keyValue == null)
                    myRegistry.Write("Trade.exe", (int)11001);

                #region acoes depois do login
                // The logo is focused first so the boleto dialog opens over the MDI area.
                if (ehParaVisualizarBoletos)
                {
                    _formLogo.Focus();
                    FormUtilImpBoletoEmpresa form = new FormUtilImpBoletoEmpresa();
                    form.ShowDialog();
                }

                // Version reporting, emission data upload and the backup tool launch are skipped
                // when the configured server is one of the names in Constantes._servidoresZalneren
                // (compared upper-case).
                if (!Constantes._servidoresZalneren.Contains(server.ToUpper()))
                {
                    this.EnviarVersaoSitema();
                    EnviarDadosEmissaoCliente();
                    VerificarNecessidadeChamarEvdeNix();
                }
                #endregion

                #region novidades sistema
                // Shows the news dialog modally, blocking the rest of startup until it closes.
                NovidadesBll _novidadesBll = new NovidadesBll();
                if (_novidadesBll.PossuiNovidadesSemVisualizacao())
                {
                    FormRotNovidades form = new FormRotNovidades(true);
                    form.ShowDialog();
                }
                #endregion

                #region dashboard

                // Every dashboard flagged AbirAoLogarSistema is opened through BiDashboardUtil, in
                // the order the query returns them.
                EntityManagerBLL dashboardBLL = new EntityManagerBLL();
                BiDashboardUtil dash = new BiDashboardUtil(this, dashboardBLL);
                IQueryable<BiDashboard> bb = dashboardBLL.Consultar<BiDashboard>(x => x.AbirAoLogarSistema == true);

                foreach (Entity.BiDashboard b in bb)
                {
                    dash.Executar(b.Handle);
                }
                #endregion                
            }
            else
                FinalizarSistema();

            // Logged on both branches, including when the license check failed and exit was
            // requested.
            string descricao = string.Format("Abriu  [{0}]", "=== SISTEMA ===");
            Logger.append(descricao, Logger.TELAS);
        }

        /// <summary>
        /// Optionally refreshes the banner from FTP, then opens the logo as an MDI child showing
        /// the banner image, or hides the bottom panel when the image file is absent.
        /// </summary>
        private void CarregarLogo()
        {
            string urlImagem = AppConfig.getPathSistema() + "\\image\\background_trade_rodape.gif";

            // The FTP refresh runs before File.Exists below, so a banner downloaded now is shown
            // at once.
            if (!Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()))
                this.VerificarBannerPropagandaFtp();

            _formLogo = new FormLogo();
            _formLogo.MdiParent = this;
            // The path is built from getPathSistema plus "\image\...", so the check depends on
            // that path's trailing separator.
            if (File.Exists(urlImagem))
                _formLogo.SetImage(urlImagem);
            else
                _formLogo.SetPanelBotton(false);

            _formLogo.Show();
        }

        /// <summary>
        /// Two web API calls: the first returns the information URL and its focus flag, the second
        /// returns remote settings that are written into parameters, license fields and e-mail
        /// configuration tables.
        /// </summary>
        private void CarregarInformacoes()
        {
            // Informação ao abrir sistema

            string apiZalneren = new ParametrosBLL().getValorParametro("WEB", "API");
            CalbeVoWebApi apiInfoZalneren = new CalbeVoWebApi(apiZalneren);

            List<ParametroWebDto> paramWebInformacao = new List<ParametroWebDto>();
            // The descriptions are requested as one pipe-separated value; the loop below compares
            // each returned Descricao lower-cased.
            RetornoApiCalbeVo request = apiInfoZalneren.Obter("api/parametro/getbydescricaocnpj", new { Descricao = "URL_TRADE|INFO_FOCUS", Cnpj = GlobalConfig.ConfigLicenca.CnpjCpfCliente });

            // When the call is not valid or has no data, the list stays empty and the loop does
            // nothing.
            if (request.IsValid && request.Data != null)
                paramWebInformacao = JsonConvert.DeserializeObject<List<ParametroWebDto>>(request.Data.ToString());

            foreach (ParametroWebDto webInformacao in paramWebInformacao)
            {
                if (webInformacao.Descricao.ToLower() == "url_trade" && !string.IsNullOrEmpty(webInformacao.Valor))
                {
                    _formInformacao = new FormBrowser(webInformacao.Valor);
                    _formInformacao.MdiParent = this;
                    _formInformacao.Show();
                }
                else if (webInformacao.Descricao.ToLower() == "info_focus" && !string.IsNullOrEmpty(webInformacao.Valor))
                {
                    // Only "sim" (any case) turns focus on; any other non-empty value turns it
                    // off.
                    focusInformacao = webInformacao.Valor.ToLower() == "sim";
                }
            }

            List<ParametroWebDto> paramWeb = new List<ParametroWebDto>();
            // Each returned Descricao has the form "PREFIX|name"; PREFIX picks the branch in the
            // switch below.
            RetornoApiCalbeVo retorno = apiInfoZalneren.Obter("api/parametro/getbytrade", new { Cnpj = GlobalConfig.ConfigLicenca.CnpjCpfCliente });

            if (retorno.IsValid && retorno.Data != null)
                paramWeb = JsonConvert.DeserializeObject<List<ParametroWebDto>>(retorno.Data.ToString());

            #region Licencas
            //download da configuracao da licenca
            GlobalConfig.ConfigLicenca = new LicencaBLL().getLicenca();

            //nao manda alterar a licenca caso seja servidor ou banco da zalneren.
            if (!Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()) && !AppConfig.getBdIsZalneren())
                LicencaBLL.atualizarCampoLicencaExpirada(GlobalConfig.ConfigLicenca);

            // E-mail settings are collected as SQL text and run together in one ExecuteNonQuery
            // after the loop, instead of one call per setting.
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<string> sql = new List<string>();
            string _sql = "";
            // The template has no WHERE clause, so each statement sets the column on every row of
            // the table.
            string _atualizarParams = "UPDATE {0} SET {1} = '{2}'";

            foreach (ParametroWebDto p in paramWeb)
            {
                // A Descricao without "|" yields a one-element array; the P, C and EMAIL branches
                // all read txt[1].
                string[] txt = p.Descricao.Split('|');

                switch (txt[0].ToUpper())
                {
                    // Writes the value into the module parameter named after the pipe, recorded
                    // under the current user's login.
                    case "P": // Parâmetro
                        new ParametrosBLL().setValorParametro(p.Modulo, txt[1], p.Valor, GlobalUsuario.Usuario.Login);
                        break;
                    case "C": // Configuração da Licença
                        // Sets the license property whose name equals txt[1], converting the text
                        // to bool or int when the property has that type; other types receive the
                        // text.
                        foreach (PropertyInfo prop in GlobalConfig.ConfigLicenca.GetType().GetProperties().Where(w => w.Name == txt[1]))
                        {
                            if (prop.PropertyType == typeof(bool))
                                prop.SetValue(GlobalConfig.ConfigLicenca, Convert.ToBoolean(p.Valor), null);
                            else if (prop.PropertyType == typeof(int))
                                prop.SetValue(GlobalConfig.ConfigLicenca, Convert.ToInt32(p.Valor), null);
                            else
                                prop.SetValue(GlobalConfig.ConfigLicenca, Convert.ToString(p.Valor), null);
                        }
                        // Persists the whole license object after each C entry, even when no
                        // property name matched.
                        new EntityManagerBLL().UpdateAutoTransaction(GlobalConfig.ConfigLicenca, GlobalConfig.ConfigLicenca.Handle);
                        break;
                    case "EMAIL": // Configuração Serviço Email
                        // Single quotes are doubled so the value fits the quoted SQL literal:
                        // O'Neil becomes O''Neil; a null value becomes an empty string.
                        string valorSql = (Convert.ToString(p.Valor) ?? string.Empty).Replace("'", "''");
                        switch (txt[1].ToLower())
                        {
                            case "smtp": // Configuração Serviço Email (SMTP/HOST)
                                // The host is written to the branch table and to the four fiscal
                                // document configuration tables, five statements in all.
                                sql.Add(string.Format(_atualizarParams, "SIG_FILIAIS", "CONFIG_EMAIL_HOST", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailSmtp", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailSmtp", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailSmtp", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailSmtp", valorSql));
                                break;
                            case "remetente": // Configuração Serviço Email (Remetente)
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailEndereco", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailEndereco", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailRemetente", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailEndereco", valorSql));
                                break;
                            case "assunto": // Configuração Serviço Email (Assunto)
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailAssunto", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailAssunto", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailAssunto", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailAssunto", valorSql));
                                break;
                            case "porta": // Configuração Serviço Email (Porta)
                                // Numeric settings go through Convert.ToInt32, so "587" produces
                                // SET CONFIG_EMAIL_PORTA = '587'; a non-numeric value throws
                                // FormatException here.
                                sql.Add(string.Format(_atualizarParams, "SIG_FILIAIS", "CONFIG_EMAIL_PORTA", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailPorta", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailPorta", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailPorta", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailPorta", Convert.ToInt32(p.Valor)));
                                break;
                            case "email": // Configuração Serviço Email (Email)
                                sql.Add(string.Format(_atualizarParams, "SIG_FILIAIS", "CONFIG_EMAIL_USUARIO", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailUsuario", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailUsuario", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailUsuario", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailUsuario", valorSql));
                                break;
                            case "senha": // Configuração Serviço Email (Senha)
                                sql.Add(string.Format(_atualizarParams, "SIG_FILIAIS", "CONFIG_EMAIL_SENHA", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailSenha", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailSenha", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailSenha", valorSql));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailSenha", valorSql));
                                break;
                            case "timeout": // Configuração Serviço Email (Timeout)
                                sql.Add(string.Format(_atualizarParams, "SIG_FILIAIS", "CONFIG_EMAIL_TIMEOUT", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailTimeOut", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailTimeOut", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailTimeOut", Convert.ToInt32(p.Valor)));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailTimeOut", Convert.ToInt32(p.Valor)));
                                break;
                            case "ssl": // Configuração Serviço Email (Ativar SSL)
                                // The value is read as an integer and then as a boolean: "1" gives
                                // True and "0" gives False, which string.Format writes as the text
                                // "True" or "False".
                                sql.Add(string.Format(_atualizarParams, "SIG_FILIAIS", "CONFIG_EMAIL_ATIVAR_SSL", Convert.ToBoolean(Convert.ToInt32(p.Valor))));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFE", "EmailAutenticacaoSSL", Convert.ToBoolean(Convert.ToInt32(p.Valor))));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFCE", "EmailAutenticacaoSSL", Convert.ToBoolean(Convert.ToInt32(p.Valor))));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_NFSE", "EmailAutenticacaoSSL", Convert.ToBoolean(Convert.ToInt32(p.Valor))));
                                sql.Add(string.Format(_atualizarParams, "CONFIG_CTE", "EmailAutenticacaoSSL", Convert.ToBoolean(Convert.ToInt32(p.Valor))));
                                break;
                            case "contador_email": // Configuração Serviço Email (Email Contador)
                                sql.Add(string.Format(_atualizarParams, "SIG_FILIAIS", "CONFIG_EMAIL_XML_CONTADOR", valorSql));
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

            // Statements are joined by newlines into one batch; the list is cleared afterwards.
            if (sql.Count > 0)
            {
                _sql = string.Join(Environment.NewLine, sql.ToArray());
                entityManager.ExecuteNonQuery(_sql);
                sql.Clear();
            }
            #endregion

        }

        /// <summary>
        /// Opens a new favorites MDI child on every call, both at load and on each click of the
        /// favorites shortcut.
        /// </summary>
        private void CarregarFavoritos()
        {
            FormPesFavoritos _formFavoritoss = new FormPesFavoritos();
            _formFavoritoss.MdiParent = this;
            _formFavoritoss.Show();
        }
        #endregion

        #region Estruturas de Menu
        /// <summary>
        /// Menu buttons carry their action in Tag; items without a Tag do nothing.
        /// </summary>
        private void itemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item.Tag != null)
                ExecutarItemMenu(e.Item.Tag.ToString());
        }

        /// <summary>
        /// Creates the form class named in the Tela record by reflection and shows it either
        /// modally or as an MDI child, after passing menu item data to FormBase descendants.
        /// </summary>
        private void CreateForm(int handle, int handleMenuItem, string parametro)
        {
            Tela tela = new TelaBLL().LoadTela(handle);
            Menuitem menuitem = new MenuItemBLL().LoadMenuItem(handleMenuItem);

            if (tela != null)
            {
                // Type.GetType resolves the stored class name; the name must be resolvable from
                // this assembly or be assembly-qualified.
                Type type = Type.GetType(tela.Classefull);

                bool podeContinuar = true;
                // Panel forms listed in formsPainelFoods are refused when one with the same Name
                // is already open.
                if (formsPainelFoods.Contains(type.Name))
                {
                    if (TelaEstaAberta(type.Name))
                    {
                        ControlMessage.ShowMessage("ATENÇÃO!\nO painel já está aberto, não é permitido abrir mais de um painel.");
                        podeContinuar = false;
                    }
                }
                if (podeContinuar)
                {
                    System.Windows.Forms.Form form = (System.Windows.Forms.Form)Activator.CreateInstance(type);
                    // Only classes whose direct base or grandparent is FormBase receive the menu
                    // data; deeper descendants do not.
                    if (form.GetType().BaseType == typeof(FormBase) || form.GetType().BaseType.BaseType == typeof(FormBase))
                    {
                        (form as FormBase).modeloTela = menuitem.Modelotela;
                        (form as FormBase).textoTela = menuitem.Textotela;
                        (form as FormBase).handleTela = menuitem.Htela.Handle;
                        (form as FormBase).parametro = parametro;
                        (form as FormBase).Source = this;
                    }
                    // Only a direct FormPes subclass has isLookup cleared, so it opens as a normal
                    // search screen.
                    if (form.GetType().BaseType == typeof(FormPes))
                        (form as FormPes).isLookup = false;
                    // ShowModal equal to 1 blocks until the form closes; any other value makes it
                    // a non-blocking MDI tab.
                    if (tela.ShowModal == 1)
                        form.ShowDialog();
                    else
                    {
                        form.MdiParent = this;
                        form.Show();
                    }
                }

            }
        }

        /// <summary>
        /// Forces a new login; if the user does not log in, the application exits. The field is
        /// cleared afterwards so the next call can open the dialog again.
        /// </summary>
        private void TravaSeguranca()
        {
            if (_formLogin == null)
            {
                _formLogin = new FormUtilLogin();
                _formLogin.ShowDialog();
                if (!_formLogin.Logado)
                    FinalizarSistema();
                _formLogin = null;
            }
        }

        /// <summary>
        /// Wired to the exit menu button; Close raises FormClosing, which runs the backup check
        /// before the window closes.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the menu tree check item in step when its panel is closed.
        /// </summary>
        private void dockPanelMenu_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            barCheckItemMenuArvore.Checked = false;
        }

        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            TravaSeguranca();
        }

        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
        {
            TravaSeguranca();
        }

        /// <summary>
        /// Builds the main menu from database menu items (menu handle 3, filtered by user) and adds
        /// shortcut items to the side navigation group. Items are nested by their Classificacao
        /// code, where each level adds two characters, and start hidden until an item with a target
        /// makes itself and its ancestors visible.
        /// </summary>
        public void CarregarMenuBar(Bar bar, ItemClickEventHandler e)
        {
            var lista = new MenuBLL().ListMenuItem(new Entity.Menu { Handle = 3 }, GlobalUsuario.Usuario.Handle).ToList();
            BarItemLinkCollection bil = new BarItemLinkCollection();
            // The designer links are copied aside and removed, then re-added at the end, so the
            // database menu comes first and the fixed items follow.
            bil.Assign(bar.ItemLinks);
            bar.ClearLinks();
            bool flag = false;
            Dictionary<String, Object> bsl = new Dictionary<String, Object>();
            BarItem bi = null;
            int j = 1;
            string revenda = ParametrosBLL.getNomeRevenda();
            // With no reseller name configured, a support shortcut is added first to the
            // navigation group, and the user is warned when it has no seller linked.
            if (string.IsNullOrEmpty(revenda))
            {
                NavBarItemLink item = navBarGroup.AddItem();
                item.Item.Caption = @"Suporte MySuite";
                item.Item.LinkClicked += new NavBarLinkEventHandler(Item_LinkClicked);
                item.Item.Tag = -1;
                // Tag is object, so += concatenates as text: -1 plus "|-|" plus the support marker
                // becomes "-1|-|" followed by the marker, which ExecutarItemMenu detects through
                // split[1].
                item.Item.Tag += "|-|MySuite";
                item.Item.Hint = @"Suporte MySuite";
                string fileNameLarge = "LogoAtalhoSuporte.png";
                string imagePathLarge = Path.Combine(@"image\", fileNameLarge);
                if (File.Exists(imagePathLarge))
                {
                    item.Item.LargeImage = Image.FromFile(imagePathLarge);
                    item.Item.SmallImage = Image.FromFile(imagePathLarge);
                }
                else
                {
                    item.Item.LargeImage = Image.FromFile(Path.Combine(@"image\", "SemIcone-zalneren.png"));
                    item.Item.SmallImage = Image.FromFile(Path.Combine(@"image\", "SemIcone-zalneren.png"));
                }
                if (GlobalUsuario.Usuario.VenHandle == null)
                    ControlMessage.ShowMessageExclamation("Usuário sem vendedor verifique!");
            }
            // Runs whether or not the support shortcut was added, so the first menu shortcut is
            // always Alt+F2.
            j++;
            foreach (Menuitem menuitem in lista)
            {
                // Inactive items are skipped entirely, so they never enter bsl and cannot serve as
                // parents.
                if (!menuitem.Ativo)
                    continue;

                // Shortcut items are also added to the side navigation group with the same Tag
                // format as the bar item.
                if (menuitem.Atalho)
                {
                    NavBarItemLink item = navBarGroup.AddItem();
                    item.Item.Caption = menuitem.Descricao;
                    item.Item.LinkClicked += new NavBarLinkEventHandler(Item_LinkClicked);
                    item.Item.Tag = menuitem.Htela != null ? menuitem.Htela.Handle : -1;
                    // Tag format is handle of the screen (or -1) "|-|" menu item handle "|-|"
                    // PathExecutar "|-|" PathExecutarParametros; for example 45, 120 and an empty
                    // path give "45|-|120|-||-|".
                    item.Item.Tag += "|-|" + menuitem.Handle + "|-|" + menuitem.PathExecutar + "|-|" + menuitem.PathExecutarParametros;
                    // The hint shows the current counter value, which is the same number getKey
                    // receives below for this item.
                    item.Item.Hint = string.Format("{0} | Atalho : ALT + F{1}", menuitem.Descricao, j.ToString());

                    string fileNameLarge = !string.IsNullOrEmpty(menuitem.Image) ? menuitem.Image : "SemIcone-zalneren.png";

                    string imagePathLarge = Path.Combine(@"image\", fileNameLarge);
                    if (File.Exists(imagePathLarge))
                    {
                        item.Item.LargeImage = Image.FromFile(imagePathLarge);
                        item.Item.SmallImage = Image.FromFile(imagePathLarge);
                    }
                    else
                    {
                        item.Item.LargeImage = Image.FromFile(Path.Combine(@"image\", "SemIcone-zalneren.png"));
                        item.Item.SmallImage = Image.FromFile(Path.Combine(@"image\", "SemIcone-zalneren.png"));
                    }
                }
                // A "-" item is not added; it sets flag so the next real item starts a new group.
                if (menuitem.Descricao == "-")
                    flag = true;
                // An item becomes a submenu when another item's code minus its last two characters
                // equals its own code: "01" has child "0103", so "01" becomes a BarSubItem.
                if (lista.Find((Menuitem m) => menuitem.Classificacao.Length < m.Classificacao.Length && menuitem.Classificacao == m.Classificacao.Substring(0, m.Classificacao.Length - 2)) != null)
                    bi = new BarSubItem();
                else
                    bi = new BarButtonItem();

                bi.Caption = menuitem.Descricao;
                if (menuitem.Atalho)
                {
                    // Counter values 2 to 12 map to Alt+F2 through Alt+F12; from 13 on getKey
                    // returns an empty shortcut.
                    bi.ItemShortcut = getKey(j);
                    j++;
                }
                bi.ItemClick += e;
                bi.Tag = menuitem.Htela != null ? menuitem.Htela.Handle : -1;
                bi.Tag += "|-|" + menuitem.Handle + "|-|" + menuitem.PathExecutar + "|-|" + menuitem.PathExecutarParametros;
                // Hidden by default; the visibility walk below reveals only branches that lead to
                // something runnable.
                bi.Visibility = BarItemVisibility.Never;

                BarLinksHolder barholder = bar;
                // The parent is found by the code minus its last two characters; when absent, the
                // item goes directly on the bar. Codes shorter than two characters make Substring
                // throw.
                if (bsl.ContainsKey(menuitem.Classificacao.Substring(0, menuitem.Classificacao.Length - 2)))
                    barholder = (BarLinksHolder)bsl[menuitem.Classificacao.Substring(0, menuitem.Classificacao.Length - 2)];

                if (menuitem.Descricao != "-")
                {
                    barholder.AddItem(bi).BeginGroup = flag;
                    // Codes must be unique: Dictionary.Add throws on a duplicate key.
                    bsl.Add(menuitem.Classificacao, bi);
                }

                if (flag && menuitem.Descricao != "-")
                    flag = false;

                // Revealed only when Visibilidade is 1 and the item opens a screen, runs a path,
                // or has parameters without a path.
                if (menuitem.Visibilidade == 1 &&
                    ((menuitem.Htela != null)
                        ||
                        (!string.IsNullOrEmpty(menuitem.PathExecutar)
                        || (string.IsNullOrEmpty(menuitem.PathExecutar) && !string.IsNullOrEmpty(menuitem.PathExecutarParametros)))))
                {
                    string telbebex = menuitem.Classificacao;
                    BarItem bis = bi;
                    // Climbs the chain by dropping two characters per step: "010203" reveals
                    // itself, then "0102", then "01"; the loop stops when the shortened code is
                    // not in bsl.
                    while (bis != null)
                    {
                        bis.Visibility = BarItemVisibility.Always;
                        bis = null;
                        telbebex = telbebex.Substring(0, telbebex.Length - 2);
                        if (bsl.ContainsKey(telbebex))
                            bis = (BarItem)bsl[telbebex];
                    }
                }
            }
            // The saved designer links are appended with BeginGroup set, so each starts its own
            // group.
            for (int i = 0; i < bil.Count; i++)
            {
                var barn = bil[i];
                bar.ItemLinks.Add(barn.Item, true);
            }

            // The side panel is hidden when no shortcut was added; otherwise the
            // SISTEMA/ATALHOS_AUTO_HIDE parameter decides between auto-hide and visible.
            if (navBarGroup.ItemLinks.Count > 0)
            {
                if (new ParametrosBLL().getValorParametro("SISTEMA", "ATALHOS_AUTO_HIDE").ToUpper() == "SIM")
                    dockPanel1.Visibility = DockVisibility.AutoHide;
                else
                    dockPanel1.Visibility = DockVisibility.Visible;
            }
            else
                dockPanel1.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// Navigation shortcuts share the menu Tag format and the same dispatcher as bar items.
        /// </summary>
        private void Item_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (e.Link.Item.Tag != null)
                ExecutarItemMenu(e.Link.Item.Tag.ToString());
        }

        /// <summary>
        /// Writes the style and other values held by GlobalParametro when the main form has closed.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            GlobalParametro.Save();
        }

        #endregion 

        /// <summary>
        /// The RELATORIO/VISUALIZADOR_MODELO parameter "DELPHI" starts the external report viewer
        /// with the login and company name; any other value opens the internal viewer as an MDI
        /// child.
        /// </summary>
        private void barButtonItemRelatorios_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (new ParametrosBLL().getValorParametro("RELATORIO", "VISUALIZADOR_MODELO").ToUpper() == "DELPHI")
            {
                SistemasExternos similarDelphi = new SistemasExternos();
                similarDelphi.ExecutarVisualizadorDelphi(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa.Trim(), "TRADE");
            }
            else
            {
                FormVisualizadorRelatorios _formVisualizadorRelatorios = new FormVisualizadorRelatorios();
                _formVisualizadorRelatorios.MdiParent = this;
                _formVisualizadorRelatorios.Show();
            }
        }

        /// <summary>
        /// Maps 1 to 12 to Alt+F1 through Alt+F12; any other value gives BarShortcut.Empty.
        /// </summary>
        private BarShortcut getKey(int chave)
        {
            try
            {
                switch (chave)
                {
                    case 1:
                        return new BarShortcut(Keys.F1 | Keys.Alt);
                    case 2:
                        return new BarShortcut(Keys.F2 | Keys.Alt);
                    case 3:
                        return new BarShortcut(Keys.F3 | Keys.Alt);
                    case 4:
                        return new BarShortcut(Keys.F4 | Keys.Alt);
                    case 5:
                        return new BarShortcut(Keys.F5 | Keys.Alt);
                    case 6:
                        return new BarShortcut(Keys.F6 | Keys.Alt);
                    case 7:
                        return new BarShortcut(Keys.F7 | Keys.Alt);
                    case 8:
                        return new BarShortcut(Keys.F8 | Keys.Alt);
                    case 9:
                        return new BarShortcut(Keys.F9 | Keys.Alt);
                    case 10:
                        return new BarShortcut(Keys.F10 | Keys.Alt);
                    case 11:
                        return new BarShortcut(Keys.F11 | Keys.Alt);
                    case 12:
                        return new BarShortcut(Keys.F12 | Keys.Alt);
                    default:
                        return BarShortcut.Empty;
                }
            }
            catch
            {
                return BarShortcut.Empty;
            }
        }
        #endregion
        #region Estruturas de Regras do Sistema
        private void ExecutarItemMenu(string comando)
        {
            // Splits the menu Tag on "|-|". A command with no "-1" in it opens an internal screen;
            // one that contains "-1" anywhere is handled as the support item or an external path.
            string[] split = comando.Split(new string[] { "|-|" }, StringSplitOptions.None);

            // contem -1 modulo externo ao programa trade
            if (!comando.Contains("-1"))
                CreateForm(Convert.ToInt32(split[0]), Convert.ToInt32(split[1]), split[2]);
            else
            {
                // The support shortcut's Tag has only two parts, so it is tested before split[2]
                // and split[3] are read.
                if (split[1].Trim() == "MySuite")
                {
                    MySuite.ChamarSuporte();
                }
                else if (split[2].Trim() != "")
                {
                    // A Tag with a path always has four parts, since CarregarMenuBar writes all
                    // four even when they are empty.
                    string path = split[2].Trim();
                    string parameters = split[3].Trim();

                    // *APP_PATH becomes the executable's folder and *PROGRAM_FILES the Program
                    // Files folder; "*APP_PATH\tools\x.exe" becomes that folder plus
                    // "\tools\x.exe".
                    path = path.Replace("*APP_PATH", System.IO.Path.GetDirectoryName(Application.ExecutablePath));
                    path = path.Replace("*PROGRAM_FILES", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles));

                    // A path that starts with a backslash is taken as relative to the executable's
                    // folder.
                    if (path.Substring(0, 1) == "\\")
                        path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + path;

                    // Only paths containing ".exe" or ".txt" that exist on disk count as
                    // executable; a path with "http:" or "https:" is opened as a URL.
                    bool isExecutable = (path.Contains(@".exe") || path.Contains(@".txt")) && File.Exists(path);
                    bool isWeb = path.Contains(@"http:") || path.Contains(@"https:");

                    if (isExecutable)
                    {
                        // Placeholders in the parameters are replaced with the connection settings
                        // and the current login before the process starts.
                        parameters = parameters.Replace("*SERVER", AppConfig.getBdServidor());
                        parameters = parameters.Replace("*DATABASE", AppConfig.getBdBanco());
                        parameters = parameters.Replace("*USER", AppConfig.getBdUsuario());
                        parameters = parameters.Replace("*PASSWORD", AppConfig.getBdSenha());
                        parameters = parameters.Replace("*LOGIN", GlobalUsuario.Usuario.Login);

                        // Process.Start with a file and arguments uses the shell, so a .txt path
                        // opens in its associated program.
                        System.Diagnostics.Process.Start(path, parameters);
                    }
                    else if (isWeb)
                        System.Diagnostics.Process.Start(path);
                    else if (!string.IsNullOrEmpty(path))
                        ControlMessage.ShowMessage("Não foi possível executar -> " + path + ".\n\nVerifique se o caminho informado realmente existe.");
                }
            }
        }

        /// <summary>
        /// Loads the license and returns true to continue startup or false to exit. The out flag
        /// may be set only by ValidarLicenca, so on the early paths it remains false.
        /// </summary>
        private bool ExecutarValidacoesLicenca(out bool ehParaVisualizarBoletos)
        {
            // The license is read here before any other use, and CarregarInformacoes later relies
            // on it for the client CNPJ.
            GlobalConfig.ConfigLicenca = new Zalneren.BLL.LicencaBLL().getLicenca();
            ehParaVisualizarBoletos = false;

            //licenca
            if (Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()) || AppConfig.getBdIsZalneren()) //Coloquei essa validação pois o Desenvolvedor não manda alterar, ou seja o servidor e banco de dados são da Zalneren.
                return true;
            else
            {
                string atendenteNome = ParametrosBLL.getNomeRevenda();
                // The contact text in the messages is the reseller name when one is configured,
                // otherwise the built-in default text.
                string empresaZalneren = string.IsNullOrEmpty(atendenteNome) ? "Zalneren Informática - (00) 0000-0000." : atendenteNome;

                // A missing license or empty CNPJ opens the personalization form; startup
                // continues only if that form returns OK.
                if (GlobalConfig.ConfigLicenca == null || string.IsNullOrEmpty(GlobalConfig.ConfigLicenca.CnpjCpfCliente))
                {
                    ControlMessage.ShowMessage("A licença do sistema precisa ser configurada.");

                    FormRotConfPersonalizacao form = new FormRotConfPersonalizacao();
                    if (form.ShowDialog() != DialogResult.OK)
                        if (XtraMessageBox.Show(string.Format("A licença do sistema não foi configurada corretamente e o sistema será encerrado, dúvidas entre em contato com:\n\n{0}", empresaZalneren), "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            return false;
                }
                // Filled by ValidarLicenca; when it is true, the code below treats the license as
                // inactive and stops startup.
                bool licencaAtiva = false;

                //valida liceca no banco
                if (!new LicencaBLL().ValidarLicenca(GlobalConfig.ConfigLicenca, GlobalUsuario.Usuario.Login, false, out ehParaVisualizarBoletos, out licencaAtiva))
                {
                    ControlMessage.ShowMessage("A licença do sistema está inválida, precisa ser configurada.");

                    FormManConfigLicenca form = new FormManConfigLicenca();
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        if (XtraMessageBox.Show(string.Format("A licença do sistema não foi configurada corretamente e o sistema será encerrado, dúvidas entre em contato com:\n\n{0}", empresaZalneren), "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            return false;
                    }
                    else
                        licencaAtiva = !form.GetLicencaAtiva;
                }

                // After a successful reconfiguration the flag takes the negation of the form's
                // GetLicencaAtiva, so an active result from the form lets startup go on.
                if (licencaAtiva)
                {
                    XtraMessageBox.Show(string.Format("A licença do sistema está inativa, dúvidas entre em contato com:\n\n{0}", empresaZalneren), "ATENÇÃO", MessageBoxButtons.OK);
                    return false;
                }

                // Item1 false means the simultaneous connection limit was reached, which ends
                // startup after the message.
                Tuple<bool, int> validacaoLimiteConexoes = new LicencaBLL().ValidarLimiteConexoesSimultaneas();
                if (!validacaoLimiteConexoes.Item1)
                {
                    if (XtraMessageBox.Show(string.Format("O limite de conexões contratado para o sistema já foi atingido.\n\nSe desejar aumentar este limite de conexões, será necessário entrar em contato com:\n\n{0}", empresaZalneren), "ATENÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                        return false;
                }

                return true;
            }
        }

        private void VerificarCompatibilidadeVersoes(string versaoSistema, string versaoBanco)
        {
            if (_finalizandoSistema) return;

            // A null database version always prompts; any answer other than Yes exits.
            if ((versaoBanco == null || !versaoSistema.Contains(versaoBanco)) && XtraMessageBox.Show("Esta versão do sistema não está compatível com a versão atualizada.\n " +
                    "\nVersão Sistema = " + versaoSistema +
                    "\nVersão Banco = " + versaoBanco +
                    "\n\nO sistema pode não funcionar corretamente, deseja prosseguir ?",
                    "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                FinalizarSistema();
            }
        }

        /// <summary>
        /// For each fiscal module in use, checks certificate validity per branch and then counts
        /// documents to regularize over the last two months, offering the detailed view when the
        /// count is positive.
        /// </summary>
        private void VerificarPendenciasDoctosEletronicos()
        {
            if (_finalizandoSistema) return;

            // The window runs from midnight today back two calendar months via AddMonths(-2).
            DateTime dataAtual = DateTimeUtil.RemoveHoras(DateTime.Now);
            if (new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "VERIFICAR_PENDENCIAS_RECEITA").ToUpper() == "SIM")
            {
                if (ParametrosBLL.getUtilizaModuloNFe())
                {
                    IList<ConfigNfe> _listFilial = NFeBLL.ListConfigNFe();

                    if (_listFilial != null)
                    {
                        // Por conta das licenças dos Certificados Digitais ser criticado o vencimento está obrigando o usuário olhar
                        foreach (ConfigNfe filiais in _listFilial)
                            new NFeUtil().VerificarValidadeCertificado(filiais.FilHandle);

                        foreach (ConfigNfe filiais in _listFilial)
                        {
                            // A separate simplified count per branch; only a positive count leads
                            // to the confirmation, whose default answer is No.
                            int quantidadeDoctosRegularizar = new NFeUtil().VerificacaoNotasARegularizar_Simplificada(filiais.FilHandle.Handle, dataAtual.AddMonths(-2), dataAtual);

                            if (quantidadeDoctosRegularizar > 0
                                && ControlMessage.ShowMessageConfirmationDefaultNo("Deseja visualizar as NFe-s a regularizar da Filial " + filiais.FilHandle.Handle.ToString() + " de forma detalhada ?"))
                                new NFeUtil().VerificacaoNotasARegularizar_Detalhada(filiais.FilHandle.Handle, dataAtual.AddMonths(-2), dataAtual);
                        }
                    }
                }

                if (ParametrosBLL.getUtilizaModuloNFCe())
                {
                    IList<ConfigNfce> _listFilial = NFCeBLL.ListConfigNFCe();

                    if (_listFilial != null)
                    {
                        // Por conta das licenças dos Certificados Digitais ser criticado o vencimento está obrigando o usuário olhar
                        foreach (ConfigNfce filiais in _listFilial)
                            new NFCeUtil().VerificarValidadeCertificado(filiais.FilHandle);

                        foreach (ConfigNfce filiais in _listFilial)
                        {
                            int quantidadeDoctosRegularizar = new NFCeUtil().VerificacaoNotasARegularizar_Simplificada(filiais.FilHandle.Handle, dataAtual.AddMonths(-2), dataAtual);

                            if (quantidadeDoctosRegularizar > 0
                                && ControlMessage.ShowMessageConfirmationDefaultNo("Deseja visualizar as NFCe-s a regularizar da Filial " + filiais.FilHandle.Handle.ToString() + " de forma detalhada ?"))
                                new NFCeUtil().VerificacaoNotasARegularizar_Detalhada(filiais.FilHandle.Handle, dataAtual.AddMonths(-2), dataAtual);
                        }
                    }
                }
            }

            // The CTe block sits outside the parameter check, so it runs whenever the CTe module
            // is in use.
            if (ParametrosBLL.getUtilizaModuloCTe())
            {
                IList<ConfigCte> _listFilial = CTeBLL.ListConfigCTe();

                if (_listFilial != null)
                {
                    // Por conta das licenças dos Certificados Digitais ser criticado o vencimento está obrigando o usuário olhar
                    foreach (ConfigCte filiais in _listFilial)
                        new CTeUtil().VerificarValidadeCertificado(filiais.FilHandle);

                    foreach (ConfigCte filiais in _listFilial)
                    {
                        int quantidadeDoctosRegularizar = new CTeUtil().VerificacaoNotasARegularizar_Simplificada(filiais.FilHandle.Handle, dataAtual.AddMonths(-2), dataAtual);

                        if (quantidadeDoctosRegularizar > 0
                            && ControlMessage.ShowMessageConfirmationDefaultNo("Deseja visualizar os CTe-s a regularizar da Filial " + filiais.FilHandle.Handle.ToString() + " de forma detalhada ?"))
                            new CTeUtil().VerificacaoNotasARegularizar_Detalhada(filiais.FilHandle.Handle, dataAtual.AddMonths(-2), dataAtual);
                    }
                }
            }
        }

        /// <summary>
        /// With the parameter set to "SIM", counts the current user's inactive notes and orders and
        /// offers to open each list modally.
        /// </summary>
        private void VerificarRegistrosInativos()
        {
            if (_finalizandoSistema) return;

            if (new ParametrosBLL().getValorParametro("SISTEMA", "VERIFICAR_REGISTROS_INATIVOS").ToUpper() == "SIM")
            {
                int quantidadeNotasInativas = FuncoesBLL.getQuantidadeNotasInativasPorUsuario(GlobalUsuario.Usuario.Login);
                int quantidadePedidosInativos = FuncoesBLL.getQuantidadePedidosInativosPorUsuario(GlobalUsuario.Usuario.Login);

                if (quantidadeNotasInativas > 0 &&
                        XtraMessageBox.Show("Existem registros de Notas que estão Inativos e precisam ser regularizados.\nDeseja visualizar os registros ?",
                        "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    FormPesNotas telaNotas = new FormPesNotas();
                    telaNotas.textoTela = "Notas Inativas";
                    telaNotas.modeloTela = 1111;
                    telaNotas.isLookup = false;
                    telaNotas.ShowDialog();
                }

                if (quantidadePedidosInativos > 0 &&
                        XtraMessageBox.Show("Existem registros de Pedidos que estão Inativos e precisam ser regularizados.\nDeseja visualizar os registros ?",
                        "ATENÇÃO", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    FormPesPedido telaPedidos = new FormPesPedido();
                    telaPedidos.textoTela = "Pedidos Inativos";
                    telaPedidos.modeloTela = 1111;
                    telaPedidos.isLookup = false;
                    telaPedidos.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs from FormClosing for users allowed to back up. The database backup is offered when
        /// more days have passed than configured; the electronic documents backup when the
        /// configured day of month is reached in a month different from the last run's.
        /// </summary>
        private void VerificarNecessidadeBackup()
        {
            if (_finalizandoSistema) return;

            if (GlobalUsuario.Usuario.BackupBanco)
            {
                DateTime dataAtual = DateTimeUtil.RemoveHoras(DateTime.Now);

                #region Backup Banco de Dados
                string diasBackupBanco = new ParametrosBLL().getValorParametro("SISTEMA", "PERIODICIDADE_BACKUP_BANCO");
                if (!string.IsNullOrEmpty(diasBackupBanco))
                {
                    BackupLog ultimoBackupBanco = new FuncoesBLL().getUltimoBackupBanco();
                    if (ultimoBackupBanco != null)
                    {
                        // Days are rounded away from zero: with a setting of "7", a difference of
                        // 7.5 days rounds to 8, which is greater than 7, so the prompt appears;
                        // 7.4 rounds to 7 and does not.
                        double diasDesdeUltimoBackup = Math.Round(dataAtual.Subtract(ultimoBackupBanco.Data).TotalDays, 0, MidpointRounding.AwayFromZero);
                        if (diasDesdeUltimoBackup > Convert.ToInt32(diasBackupBanco))
                        {
                            if (ControlMessage.ShowMessageConfirmation("O último backup do banco de dados foi feito em : " + DateTimeUtil.DateTimeToStr(ultimoBackupBanco.Data) + ".\nDeseja efetuar um novo backup agora ?"))
                            {
                                using (FormRotExecutarBackupBanco form = new FormRotExecutarBackupBanco())
                                {
                                    form.ShowDialog();
                                }
                            }
                        }
                    }
                    else
                    {
                        if (ControlMessage.ShowMessageConfirmation("Não foi encontrado backup para este banco de dados.\nDeseja efetuar um novo backup agora ?"))
                        {
                            using (FormRotExecutarBackupBanco form = new FormRotExecutarBackupBanco())
                            {
                                form.ShowDialog();
                            }
                        }
                    }
                }
                #endregion

                #region Backup Documentos Fiscais Eletronicos
                string diaBackupDoctosEletronicos = new ParametrosBLL().getValorParametro("SISTEMA", "DIA_BACKUP_DOCTOS_ELETRONICOS");
                if (!string.IsNullOrEmpty(diaBackupDoctosEletronicos))
                {
                    BackupDoctosEletronicos ultimoBackupBancoProvedor = new FuncoesBLL().getUltimoBackupDoctosEletronicos();
                    if (ultimoBackupBancoProvedor != null)
                    {
                        // With the day set to "10", a start on day 12 prompts when the last run's
                        // month number differs from the current one; on day 9 it does not.
                        if (dataAtual.Day >= Convert.ToInt32(diaBackupDoctosEletronicos)
                            && dataAtual.Month != ultimoBackupBancoProvedor.DataExecucao.Month)
                        {
                            if (ControlMessage.ShowMessageConfirmation("O último backup dos Documentos Fiscais Eletrônicos foi feito em : " + DateTimeUtil.DateTimeToStr(ultimoBackupBancoProvedor.DataExecucao) + ".\nDeseja efetuar um novo backup agora ?"))
                            {
                                using (FormRotExecutarBackupDoctosEletronicos form = new FormRotExecutarBackupDoctosEletronicos())
                                {
                                    form.ShowDialog();
                                }
                            }
                        }
                    }
                    else
                    {
                        if (ControlMessage.ShowMessageConfirmation("Não foi encontrado backup dos Documentos Fiscais Eletrônicos.\nDeseja efetuar um novo backup agora ?"))
                        {
                            using (FormRotExecutarBackupDoctosEletronicos form = new FormRotExecutarBackupDoctosEletronicos())
                            {
                                form.ShowDialog();
                            }
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// When GERAL/CHAMAR_EVDENIX_INICIAR_SISTEMA is "sim", launches the backup tool for backup
        /// users if no database backup exists or the last one is at least one rounded day old.
        /// </summary>
        private void VerificarNecessidadeChamarEvdeNix()
        {
            bool chamarEvdeNix = new ParametrosBLL().getValorParametro("GERAL", "CHAMAR_EVDENIX_INICIAR_SISTEMA").ToLower() == "sim" ? true : false;
            if (!chamarEvdeNix)
            {
                return;
            }

            if (GlobalUsuario.Usuario.BackupBanco)
            {
                DateTime dataAtual = DateTimeUtil.RemoveHoras(DateTime.Now);

                #region Backup Banco de Dados
                // The threshold is fixed at one day here, compared with >=, unlike the
                // configurable > test in VerificarNecessidadeBackup.
                string diasBackupBanco = "1";
                if (!string.IsNullOrEmpty(diasBackupBanco))
                {
                    BackupLog ultimoBackupBanco = new FuncoesBLL().getUltimoBackupBanco();
                    if (ultimoBackupBanco != null)
                    {
                        double diasDesdeUltimoBackup = Math.Round(dataAtual.Subtract(ultimoBackupBanco.Data).TotalDays, 0, MidpointRounding.AwayFromZero);
                        if (diasDesdeUltimoBackup >= Convert.ToInt32(diasBackupBanco))
                        {
                            #region chamar pubbackup
                            this.chamarEvdeNix();
                            #endregion
                        }
                    }
                    else
                    {
                        #region chamar pubbackup
                        this.chamarEvdeNix();
                        #endregion
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Starts the tool from the EvdeNix subfolder of the application base directory with a
        /// normal window and that folder as working directory; startup does not wait for it.
        /// </summary>
        private void chamarEvdeNix()
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo();

            processStartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "EvdeNix\\Zalneren.EvdeNix.exe";
            processStartInfo.CreateNoWindow = false;
            processStartInfo.WindowStyle = ProcessWindowStyle.Normal;
            processStartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory + "EvdeNix";
            Process.Start(processStartInfo);

        }
        #endregion

        /// <summary>
        /// Clicking the favorites shortcut opens another favorites form each time.
        /// </summary>
        private void nbiFavoritos_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            CarregarFavoritos();
        }

        private void nbiPesquisa_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            PesquisaMenuItem();
        }

        /// <summary>
        /// Opens the search dialog; on OK with a positive handle, loads that menu item and opens
        /// its screen. Items with no screen are ignored here.
        /// </summary>
        private void PesquisaMenuItem()
        {
            using (FormUtilLocalizar form = new FormUtilLocalizar())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.HandleMenuItem > 0)
                    {
                        EntityManagerBLL entity = new EntityManagerBLL();

                        IQueryable<Menuitem> menu = entity.Consultar<Menuitem>(x => x.Handle == form.HandleMenuItem);

                        if (menu.Any())
                        {
                            Menuitem menuItem = menu.First();

                            // The third argument here is "PathExecutar|-|PathExecutarParametros",
                            // while the menu path passes only PathExecutar as the screen
                            // parameter.
                            if (menuItem.Htela != null)
                                CreateForm(menuItem.Htela.Handle, menuItem.Handle, string.Format("{0}|-|{1}", menuItem.PathExecutar, menuItem.PathExecutarParametros));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports a version change to the web API only when the version stored in the license
        /// differs from the running one; on success the license row is updated, so the next start
        /// does not report again.
        /// </summary>
        private void EnviarVersaoSitema()
        {
            if (GlobalConfig.ConfigLicenca.VersaoSistema == Application.ProductVersion)
                return;

            string edoc = new ParametrosBLL().getValorParametro("GERAL", "COMPONENTE_EDOC");

            var data = new
            {
                Cnpj = GlobalConfig.ConfigLicenca.CnpjCpfCliente,
                VersaoNova = Application.ProductVersion,
                VersaoAnterior = GlobalConfig.ConfigLicenca.VersaoSistema,
                Data = FuncoesBLL.getDataHoraAtualBanco(),
                Usuario = GlobalUsuario.Usuario.Login,
                COMPONENTE_EDOC = edoc
            };

            string apiZalneren = new ParametrosBLL().getValorParametro("WEB", "API");
            CalbeVoWebApi apiLicServicoZalneren = new CalbeVoWebApi(apiZalneren);
            // The result is not checked beyond IsValid; on failure nothing is stored, so the
            // report is retried at the next start.
            RetornoApiCalbeVo retorno = apiLicServicoZalneren.Enviar("api/TradeClienteAtualizacao/Insert", data);

            if (retorno.IsValid)
            {
                GlobalConfig.ConfigLicenca.VersaoSistema = Application.ProductVersion;

                // The entity manager is cleared before the license object is written back.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(GlobalConfig.ConfigLicenca, GlobalConfig.ConfigLicenca.Handle);
            }
        }

        /// <summary>
        /// For administrators with automatic update enabled, downloads the release file for the SQL
        /// Server version, compares versions, and on confirmation fetches the updater, exits and
        /// launches it.
        /// </summary>
        private void VerificarAtualizacaoAutomatica()
        {
            if (_finalizandoSistema) return;

            if (GlobalUsuario.Usuario.Administrador && GlobalConfig.ConfigLicenca.AtualizacaoAuto)
            {
                string versaoSistema = Application.ProductVersion;
                SistemasExternos externo = new SistemasExternos();

                // The local release file is a temporary copy; it is deleted at the end whether or
                // not an update was made.
                string path1 = Zalneren.Util.AppConfig.getPathSistema() + "_LIBERACAO_OFICIAL.txt";

                string vSqlServer = FuncoesBLL.getVersaoSqlServer();

                if (!string.IsNullOrEmpty(vSqlServer))
                {
                    // DownloadFtpArquivo swallows errors, so the File.Exists check below is the
                    // only sign the download worked.
                    DownloadFtpArquivo("/atualizador/" + vSqlServer + "/_LIBERACAO_OFICIAL.txt", path1);

                    if (File.Exists(path1))
                    {
                        // The available version is the fourth "/" segment of the file text, as
                        // parsed by getVersaoDisponivelFtp.
                        string versaoDisponivelFile = this.getVersaoDisponivelFtp(path1);

                        if (FuncoesBLL.getVersaoFtpMaiorQueVersaoAtual(versaoDisponivelFile, versaoSistema))
                        {
                            if (ControlMessage.ShowMessageConfirmationDefaultNo("Foi encontrada uma nova versão do sistema Trade.\nDeseja atualizar ?\n\nVersão Atual = " + versaoSistema + "\nVersão Disponível = " + versaoDisponivelFile))
                            {
                                // Overwrites the same local file with the updater's release file,
                                // so path1 now yields the updater version, not the system version.
                                DownloadFtpArquivo("/atualizador/TRADE_ATUALIZADOR/_LIBERACAO_OFICIAL.txt", Zalneren.Util.AppConfig.getPathSistema() + "_LIBERACAO_OFICIAL.txt");
                                string versaoFtp = this.getVersaoDisponivelFtp(path1);

                                bool baixarAtualizador = true;

                                string filename = Zalneren.Util.AppConfig.getPathSistema() + "Trade_Atualizador.exe";
                                if (File.Exists(filename))
                                {
                                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(filename);

                                    // An existing updater is replaced only when the FTP version is
                                    // greater than its file version; a missing updater is always
                                    // downloaded.
                                    baixarAtualizador = FuncoesBLL.getVersaoFtpMaiorQueVersaoAtual(versaoFtp, versionInfo.FileVersion);
                                }

                                if (baixarAtualizador)
                                    DownloadFtpArquivo("/atualizador/TRADE_ATUALIZADOR/" + versaoFtp + "/Trade_Atualizador.exe", Zalneren.Util.AppConfig.getPathSistema() + "Trade_Atualizador.exe");

                                // FinalizarSistema is called before the updater starts;
                                // Application.Exit only requests the exit, so the updater launch
                                // on the next line still runs.
                                if (externo.getVerificarSeExisteTradeAtualizador())
                                {
                                    FinalizarSistema();
                                    externo.ExecutarTradeAtualizador("ATUALIZADOR_TRADE");
                                }
                            }
                        }
                        if (File.Exists(path1))
                            File.Delete(path1);
                    }
                }
            }
        }

        /// <summary>
        /// Downloads the banner to a temporary name and swaps it in: the current banner is moved to
        /// an old name, the new one moved into place, then the old one deleted.
        /// </summary>
        private void VerificarBannerPropagandaFtp()
        {
            if (_finalizandoSistema) return;

            string urlBannerFtp = Zalneren.Util.AppConfig.getPathSistema() + "image\\background_trade_rodape_ftp.gif";
            string urlBanner = Zalneren.Util.AppConfig.getPathSistema() + "image\\background_trade_rodape.gif";
            string urlBannerOld = Zalneren.Util.AppConfig.getPathSistema() + "image\\BannerOld.gif";

            try
            {
                // When the download fails, no temporary file exists and the method returns,
                // leaving the current banner untouched.
                DownloadFtpArquivo("/image/background_trade_rodape.gif", urlBannerFtp);
                if (!File.Exists(urlBannerFtp))
                    return;

                if (File.Exists(urlBanner))
                    File.Move(urlBanner, urlBannerOld);

                File.Move(urlBannerFtp, urlBanner);

                if (File.Exists(urlBannerOld))
                    File.Delete(urlBannerOld);
            }
            catch (IOException ex)
            {
                // (1 << 16) - 1 is 65535, which keeps the low 16 bits of the HRESULT; only codes
                // 32 or 33 there lead to removing the temporary download.
                int errorCode = Marshal.GetHRForException(ex) & ((1 << 16) - 1);
                if (errorCode == 32 || errorCode == 33)
                {
                    if (File.Exists(urlBannerFtp))
                        File.Delete(urlBannerFtp);
                }
            }
            catch
            {
                // Any other exception type deletes the temporary file; File.Delete does not throw
                // when the file is absent.
                File.Delete(urlBannerFtp);
            }

        }

        private string getVersaoDisponivelFtp(string pathArquivoLiberacaoFTP)
        {
            string s = "";
            using (StreamReader sr = new StreamReader(pathArquivoLiberacaoFTP))
            {
                try
                {
                    string vFTP = sr.ReadToEnd();
                    if (!string.IsNullOrEmpty(vFTP))
                        s = vFTP.Split('/')[3];
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            return s;
        }

        /// <summary>
        /// Every exception from the download is caught and discarded, so callers detect failure
        /// only by checking whether the destination file exists.
        /// </summary>
        private static void DownloadFtpArquivo(string arquivoFTP, string arquivoDestino)
        {
            try
            {
                FtpUtil _ftpUtil = new FtpUtil(@"ftp://ftp.zalneren.example", FuncoesBLL.getDesCripto("<FTP_USUARIO_CRIPTOGRAFADO>"), FuncoesBLL.getDesCripto("<FTP_SENHA_CRIPTOGRAFADA>"));
                _ftpUtil.Download(arquivoFTP, arquivoDestino);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs after the form first appears; the information form gets focus only when it exists
        /// and its focus flag is on, otherwise the logo form does.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            if (focusInformacao && _formInformacao != null)
                _formInformacao.Focus();
            else
                _formLogo.Focus();
        }

        /// <summary>
        /// Also raised when Application.Exit closes the form; the backup check then sees
        /// `_finalizandoSistema` and returns without prompting.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            VerificarNecessidadeBackup();
        }

        /// <summary>
        /// The flag is set before Application.Exit so code still running in the load handler can
        /// see it.
        /// </summary>
        private void FinalizarSistema()
        {
            _finalizandoSistema = true;
            Application.Exit();
        }

        /// <summary>
        /// Sends emission data; when the failure message mentions "newtonsoft.json", rewrites the
        /// binding redirect for Newtonsoft.Json in the application's config file and exits so the
        /// new setting is loaded.
        /// </summary>
        private void EnviarDadosEmissaoCliente()
        {
            if (_finalizandoSistema) return;

            Tuple<bool, string> retorno = NotasUtil.EnviarDadosEmissao(GlobalUsuario.Usuario.Login);
            if (!retorno.Item1 && !string.IsNullOrEmpty(retorno.Item2))
            {
                // The match is case-insensitive because the message is lower-cased before
                // Contains.
                if (retorno.Item2.ToLower().Contains("newtonsoft.json"))
                {
                    XNamespace bindingSchemaNamespace = "urn:schemas-microsoft-com:asm.v1";
                    XElement root = XElement.Load(Zalneren.Util.AppConfig.getArquivoConfigSistema());

                    bool encontrou = false;
                    // Searches every element whose local name is assemblyBinding and removes the
                    // first dependentAssembly whose identity name and public key token both match;
                    // the inner and outer breaks stop after one removal.
                    foreach (var assemblyBinding in root.Descendants().Where(w => w.Name.LocalName.ToLower() == "assemblybinding"))
                    {
                        var dependentAssemblies = assemblyBinding.Elements().Where(e => e.Name == bindingSchemaNamespace + "dependentAssembly");

                        foreach (var dependentAssembly in dependentAssemblies)
                        {
                            var assemblyIdentity = dependentAssembly.Element(bindingSchemaNamespace + "assemblyIdentity");
                            if (assemblyIdentity != null && assemblyIdentity.Attribute("name")?.Value == "Newtonsoft.Json" && assemblyIdentity.Attribute("publicKeyToken")?.Value == "30ad4fe6b2a6aeed")
                            {
                                dependentAssembly.Remove();
                                encontrou = true;
                                break;
                            }
                        }
                        if (encontrou)
                        {
                            break;
                        }
                    }

                    // The file is saved here only when an entry was removed; the new entry is
                    // added either way.
                    if (encontrou)
                    {
                        root.Save(Zalneren.Util.AppConfig.getArquivoConfigSistema());
                        Console.WriteLine("Elemento 'dependentAssembly' removido com sucesso.");
                    }

                    // Criar o elemento dependentAssembly
                    XElement assemblyIdentity2 = new XElement(bindingSchemaNamespace + "assemblyIdentity");
                    assemblyIdentity2.Add(new XAttribute("name", "Newtonsoft.Json"));
                    assemblyIdentity2.Add(new XAttribute("publicKeyToken", "30ad4fe6b2a6aeed"));
                    assemblyIdentity2.Add(new XAttribute("culture", "neutral"));

                    XElement bindingRedirect = new XElement(bindingSchemaNamespace + "bindingRedirect");
                    bindingRedirect.Add(new XAttribute("oldVersion", "0.0.0.0-13.0.0.0"));
                    bindingRedirect.Add(new XAttribute("newVersion", "13.0.0.0"));

                    XElement dependentAssembly2 = new XElement(bindingSchemaNamespace + "dependentAssembly");
                    dependentAssembly2.Add(assemblyIdentity2);
                    dependentAssembly2.Add(bindingRedirect);

                    // Adicionar o elemento ao assemblyBinding
                    root = XElement.Load(Zalneren.Util.AppConfig.getArquivoConfigSistema());
                    // The file is reloaded and the new entry is added to the first child element
                    // of each top-level runtime element; a runtime element with no children makes
                    // FirstOrDefault return null.
                    foreach (var assemblyBinding in root.Elements().Where(w => w.Name.LocalName.ToLower() == "runtime"))
                    {
                        assemblyBinding.Elements().FirstOrDefault().Add(dependentAssembly2);
                    }

                    root.Save(Zalneren.Util.AppConfig.getArquivoConfigSistema());

                    // The user is told before exit; the new binding takes effect only on the next
                    // start.
                    ControlMessage.ShowMessage("Foi adicionada uma nova configuração.\nO sistema será finalizado para que a nova configuração seja ativada.");
                    this.FinalizarSistema();
                }
            }
        }

        /// <summary>
        /// Compares each open form's Name with the given text, so it matches only forms whose Name
        /// equals the class name passed by CreateForm.
        /// </summary>
        public bool TelaEstaAberta(String nomeTela)
        {
            try
            {

                FormCollection fc = Application.OpenForms;

                // The foreach casts every open form to XtraForm; an exception inside the loop is
                // caught and reported as false.
                foreach (XtraForm frm in fc)
                {
                    if (frm.Name == nomeTela)
                        return true;
                }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Reads the site address from a WEB parameter and falls back to a built-in address when
        /// empty; Process.Start opens it through the shell, which uses the default browser.
        /// </summary>
        private void bbiZalnerenSite_ItemClick(object sender, ItemClickEventArgs e)
        {
            string site = new ParametrosBLL().getValorParametro("WEB", "ZALNEREN_SITE");
            if (string.IsNullOrEmpty(site))
                site = @"http://zalneren.example/";
            Process.Start(site);
        }

        /// <summary>
        /// Same pattern as the site button, with its own WEB parameter and built-in fallback
        /// address.
        /// </summary>
        private void bbiZalnerenFacebook_ItemClick(object sender, ItemClickEventArgs e)
        {
            string facebook = new ParametrosBLL().getValorParametro("WEB", "ZALNEREN_FACEBOOK");
            if (string.IsNullOrEmpty(facebook))
                facebook = @"https://www.facebook.com/Zalneren/";
            Process.Start(facebook);
        }

        /// <summary>
        /// Same pattern as the site button, with its own WEB parameter and built-in fallback
        /// address.
        /// </summary>
        private void bbiZalnerenYoutube_ItemClick(object sender, ItemClickEventArgs e)
        {
            string youtube = new ParametrosBLL().getValorParametro("WEB", "ZALNEREN_YOUTUBE");
            if (string.IsNullOrEmpty(youtube))
                youtube = @"https://www.youtube.com/channel/CANAL_EXEMPLO/featured";
            Process.Start(youtube);
        }

        /// <summary>
        /// Same pattern as the site button, with its own WEB parameter and built-in fallback
        /// address.
        /// </summary>
        private void bbiZalnerenBlog_ItemClick(object sender, ItemClickEventArgs e)
        {
            string blog = new ParametrosBLL().getValorParametro("WEB", "ZALNEREN_BLOG");
            if (string.IsNullOrEmpty(blog))
                blog = @"http://blog.zalneren.example/";
            Process.Start(blog);
        }
        /// <summary>
        /// Opens the BI form for the given dashboard handle; the dashboard field's ShowModal equal
        /// to 0 makes it an MDI child, any other value opens it modally.
        /// </summary>
        private void AbrirTrade(int handleDashboard)
        {
            FormBiTrade frmBiTrade = new FormBiTrade();
            frmBiTrade.HandleDashboard = handleDashboard;
            if (dashboard.ShowModal == 0)
            {
                frmBiTrade.MdiParent = this;
                frmBiTrade.Show();
            }
            else
            {
                frmBiTrade.ShowDialog();
            }
        }
    }
}
