using System;
using System.IO;
using System.Linq;
using Zalneren.Util;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.ConnectionParameters;
using System.Data.SqlClient;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Controls;
using System.Xml;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraPrinting;
using System.Diagnostics;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Launches companion executables and loads .repx reports; one instance keeps the copy count of
    /// the last report it loaded, so reports sharing an instance share that value.
    /// </summary>
    public class SistemasExternos
    {
        /// <summary>
        /// Cria a estrutura de parâmetros padrões que os relatórios do Trade devem ser possuir.
        /// </summary>
        private static string[] _parametrosPadroes = { "EMPRESA", "SISTEMA", "USUARIO", "HANDLE" };

        /// <summary>
        /// All paths are built once per instance from the configured system folder, so a changed
        /// configuration needs a new instance.
        /// </summary>
        private string _DiretorioSistema = AppConfig.getPathSistema();
        private string _PathVisualizadorDelphi = AppConfig.getPathSistema() + "Visualizador.exe";
        private string _PathRelTrade = AppConfig.getPathSistema() + "Rel_Trade.exe";
        private string _PathWEtiqueta = AppConfig.getPathSistema() + "WEtiqueta.exe";
        private string _PathTradeCobranca = AppConfig.getPathSistema() + "Trade_Cobranca.exe";
        private string _PathTradeProcessos = AppConfig.getPathSistema() + "Trade_Processos.exe";
        private string _PathExportacaoPdf = AppConfig.getPathTradeTemp() + @"ExportacaoPdf\";
        private string _PathTradeAtualizador = AppConfig.getPathSistema() + "Trade_Atualizador.exe";
        private string _PathConfigurarOpcoesSegurancaIE = AppConfig.getPathSistema() + "ConfigurarOpcoesSegurancaIE.bat";
        private string _PathNotifier = AppConfig.getPathSistema() + @"Notifier\Zalneren.Notifier.exe";

        /// <summary>
        /// Set by getXtraReportPadrao and read in xtraReport_StartPrint; stays 1 when the report
        /// registration asks for fewer than two copies.
        /// </summary>
        private short _qtdCopiasXtraReport = 1;

        /// <summary>
        /// Gives reports the application's own server, database and credentials, whatever
        /// connection name the layout carries.
        /// </summary>
        public class CustomConnectionProviderService : IConnectionProviderService
        {
            public SqlDataConnection LoadConnection(string connectionName)
            {
                var conexao = new SqlConnection(AppConfig.getStringConexaoNativa());
                var builder = new SqlConnectionStringBuilder(conexao.ConnectionString);
                // The same connection string chooses Windows or SQL Server authentication, so
                // reports follow the application's login mode.
                return new SqlDataConnection(connectionName,
                new MsSqlConnectionParameters(builder.DataSource,
                builder.InitialCatalog,
                builder.UserID,
                builder.Password, builder.IntegratedSecurity ? MsSqlAuthorizationType.Windows : MsSqlAuthorizationType.SqlServer));
            }
        }

        /// <summary>
        /// Retorna um XtraReport já com as informações padrões para impressão.
        /// </summary>
        /// <param name="pathRelatorio">Path do arquivo .repx</param>
        /// <param name="empresa">Nome da Empresa</param>
        /// <param name="sistema">Nome do Siustema</param>
        /// <param name="usuario">Usuário</param>
        /// <param name="handle">Handle dos Parâmetros</param>
        private XtraReport getXtraReportPadrao(string pathRelatorio, string empresa, string sistema, string usuario, string handle)
        {
            // An empty path returns a blank report with no handlers, no copy count and no
            // parameter values.
            XtraReport xtraReport = new XtraReport();
            if (!String.IsNullOrEmpty(pathRelatorio))
            {
                // The report must be registered under this exact path; its Handle names the
                // per-user filter file, so it is stored in Tag before filters are read.
                var parametrosRelatorio = RelatorioBLL.LoadRelatoriosPorPath(pathRelatorio);
                if (parametrosRelatorio == null)
                    throw new Exception("Não foi encontrado o relatório (" + pathRelatorio + ")\nVerifique o cadastro de relatórios.");

                xtraReport.LoadLayout(pathRelatorio);
                xtraReport.ShowPrintMarginsWarning = false;
                xtraReport.Tag = parametrosRelatorio.Handle;
                // The value is cast to short; for example QtdVias 3 gives 3 copies, while 0 or 1
                // gives 1.
                _qtdCopiasXtraReport = (short)(parametrosRelatorio != null && parametrosRelatorio.QtdVias > 1 ? parametrosRelatorio.QtdVias : 1);

                // Registered before any data is requested, so the layout's data sources use the
                // custom connection provider.
                xtraReport.PrintingSystem.AddService(typeof(IConnectionProviderService), new CustomConnectionProviderService());
                //Selecionar a impressora caso o processo esteja entrando com dois relatórios na impressão.
                xtraReport.PrintingSystem.StartPrint += new PrintDocumentEventHandler(xtraReport_StartPrint);

                //Evento que dispara quando o relatórios é fechado, e permite salvar em arquivo a configuração da ultima utilização dos parâmetros do relatório.
                xtraReport.ParametersRequestSubmit += new EventHandler<ParametersRequestEventArgs>(xtraReport_ParametersRequestSubmit);

                // Standard parameters are matched by exact name in upper or title case only; any
                // other casing is left unset.
                if (xtraReport.Parameters.Count > 0)
                {
                    foreach (Parameter p in xtraReport.Parameters)
                    {
                        //Setar os respectivos valores padrões, acado a seção com letras maiúsculas e minúsculas pois já houve problemas quando houve diferenças.
                        if (p.Name == "EMPRESA")
                            xtraReport.Parameters["EMPRESA"].Value = empresa;
                        else if (p.Name == "Empresa")
                            xtraReport.Parameters["Empresa"].Value = empresa;
                        else if (p.Name == "SISTEMA")
                            xtraReport.Parameters["SISTEMA"].Value = sistema;
                        else if (p.Name == "Sistema")
                            xtraReport.Parameters["Sistema"].Value = sistema;
                        else if (p.Name == "USUARIO")
                            xtraReport.Parameters["USUARIO"].Value = usuario;
                        else if (p.Name == "Usuario")
                            xtraReport.Parameters["Usuario"].Value = usuario;
                        else if (p.Name == "HANDLE" && !String.IsNullOrEmpty(handle) && handle != "0")
                            xtraReport.Parameters["HANDLE"].Value = handle;
                        else if (p.Name == "Handle" && !String.IsNullOrEmpty(handle) && handle != "0")
                            xtraReport.Parameters["Handle"].Value = handle;
                    }

                    // Runs after the standard values are set, so the saved filters only fill the
                    // non-standard parameters.
                    getXtraReportSalvarOutrosParametros(xtraReport);
                }
            }

            return xtraReport;
        }

        /// <summary>
        /// Decides whether the parameter panel is shown: this is true when any parameter is
        /// non-standard, or when an Int32 HANDLE is still 0.
        /// </summary>
        private bool getXtraReportPossuiOutrosParametros(XtraReport xtraReport)
        {
            if (xtraReport.Parameters.Count > 0)
            {
                foreach (Parameter p in xtraReport.Parameters)
                {
                    if (!_parametrosPadroes.Contains(p.Name.ToUpper()))
                        return true;

                    if (p.Name.ToUpper() == "HANDLE")
                    {
                        // A handle of "0" or empty is never assigned, so an Int32 HANDLE left at 0
                        // makes the user type it.
                        if (p.Type.Name == "Int32" && (int)p.Value == 0)
                            return true;
                    }
                }
            }

            return false;
        }

        private void getXtraReportSalvarOutrosParametros(XtraReport xtraReport)
        {
            if (xtraReport.Parameters.Count > 0)
            {
                // The file name is the report's registration Handle read from Tag, inside the
                // logged-in user's filter folder, for example "<folder>15.xml".
                string filtroRel = AppConfig.getPathTradeUsuarioFiltrosRelatorios(GlobalUsuario.Usuario.Login) + ((XRControl)xtraReport.Report).Tag.ToString() + ".xml";

                if (File.Exists(filtroRel))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(filtroRel);

                    XmlNodeList selNodes;
                    foreach (Parameter p in xtraReport.Parameters)
                    {
                        try
                        {
                            //Verifica se o parâmetro se trata de um parâmetro que faz parte dos padrões utilizados nos relatórios dos sistemas (EMPRESA, SISTEMA, USUARIO, HANDLE).
                            //Caso não seja um padrão, carrega-o com o valor do último utilizado no sistema para esse relatório.
                            if (!_parametrosPadroes.Contains(p.Name.ToUpper()))
                            {
                                // The parameter name is used as an XPath step, so it must be a
                                // valid XML element name.
                                selNodes = doc.SelectNodes("Root/Parametros/" + p.Name);
                                if (selNodes.Count > 0)
                                {
                                    string innerText = (selNodes.Item(0) as XmlElement).InnerText;
                                    if (!String.IsNullOrEmpty(innerText))
                                    {
                                        if (p.MultiValue)
                                        {
                                            if (p.Type.Name == "Int32")
                                            {
                                                int ivalue;
                                                // Only Int32 multi-value parameters are restored;
                                                // each comma-separated entry that does not parse
                                                // becomes 0, so "3,x,7" gives {3,0,7}.
                                                xtraReport.Parameters[p.Name].Value = innerText.Split(',').Select(s => Int32.TryParse(s, out ivalue) ? ivalue : 0).ToArray();
                                            }
                                        }
                                        else
                                        {
                                            // Dates are parsed with the current culture, the same
                                            // culture ToString used when saving.
                                            if (p.Type.Name == "DateTime")
                                                xtraReport.Parameters[p.Name].Value = Convert.ToDateTime(innerText);
                                            else
                                                xtraReport.Parameters[p.Name].Value = innerText;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                            //Não fazer nada pois a estrutura de filtro do relatório pode ter sido alterada de uma 'release' para outra, dessa forma ocorreria um erro ao carregar o último filtro utilizado no relatório
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes every non-standard parameter to the user's filter file, creating the file with a
        /// Root element the first time.
        /// </summary>
        private void setXtraReportSalvarOutrosParametros(XtraReport xtraReport)
        {
            if (xtraReport.Parameters.Count > 0)
            {
                string filtroRel = AppConfig.getPathTradeUsuarioFiltrosRelatorios(GlobalUsuario.Usuario.Login) + ((XRControl)xtraReport.Report).Tag.ToString() + ".xml";
                XmlDocument doc = new XmlDocument();

                if (!File.Exists(filtroRel))
                    XmlUtil.CreateXmlDoc(doc, "Root", filtroRel);

                doc.Load(filtroRel);
                //Criar em memória a seção de parâmetros.
                XmlElement secParamentros = XmlUtil.GetNodo(doc, null, "Root/Parametros");
                XmlElement elementoXmlFilho = null;

                //Salvar os nomes e seus respectivos valores.
                foreach (Parameter p in xtraReport.Parameters)
                {
                    if (!_parametrosPadroes.Contains(p.Name.ToUpper()))
                    {
                        elementoXmlFilho = XmlUtil.GetNodo(doc, secParamentros, "Root/Parametros/" + p.Name);

                        // Multi-value parameters of other types are never written, so their saved
                        // text stays unchanged from earlier runs.
                        if (p.MultiValue)
                        {
                            if (p.Type.Name == "Int32")
                                elementoXmlFilho.InnerText = GetParamValues((int[])p.Value);
                        }
                        else
                            elementoXmlFilho.InnerText = p.Value.ToString();
                    }
                }

                doc.Save(filtroRel);
            }
        }

        private string GetParamValues(int[] p)
        {
            return string.Join(",", p).ToString();
        }

        /// <summary>
        /// Dispara no começo da impressão do relatórios, utilizado apenas para defini a quantidade de vias que o usuário vai imprimir do relatório.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraReport_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            // Applies to every printout of any report from this instance, using the count of the
            // report loaded last.
            e.PrintDocument.PrinterSettings.Copies = _qtdCopiasXtraReport;
        }

        /// <summary>
        /// Dispara ao confirmar os parâmetros do relatório, salvando em arquivo os valores utilizados.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xtraReport_ParametersRequestSubmit(object sender, ParametersRequestEventArgs e)
        {
            // Saves only when the user confirms the parameter panel; reports printed without the
            // panel leave the file unchanged.
            setXtraReportSalvarOutrosParametros((XtraReport)sender);
        }

        /// <summary>
        /// Executa o visualizador antigo, utilizando relatórios no formato do Delphi.
        /// </summary>
        /// <param name="usuRel">Usuário Relatório</param>
        /// <param name="empresa">Nome da Empresa</param>
        /// <param name="sistema">Nome da Sistema</param>
        public void ExecutarVisualizadorDelphi(string usuRel, string empresa, string sistema)
        {
            try
            {
                if (File.Exists(_PathVisualizadorDelphi))
                {
                    // The arguments are positional and split on spaces, so spaces in names become
                    // "__"; a LocalDB server passes "." for both user and password.
                    string parametros = (AppConfig.getBdIsLocalDB(AppConfig.getBdServidor()) ?
                        AppConfig.getBdServidor() + " " + AppConfig.getBdBanco() + " " + "." + " " + "." : AppConfig.getBdServidor() + " " + AppConfig.getBdBanco() + " " + AppConfig.getBdUsuario() + " " + AppConfig.getBdSenha()) +
                        " " + usuRel + " " + empresa.Replace(" ", "__") + " " +
                        sistema.Replace(" ", "__") + " " + _DiretorioSistema.Replace(" ", "__");

                    System.Diagnostics.Process.Start(_PathVisualizadorDelphi, parametros);
                }
                else
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Visualizador"));
            }
            catch (Exception exc)
            {
                // The inner exception is rethrown, or the original error when there is none.
                throw exc.InnerException ?? exc;
            }
        }

        /// <summary>
        /// Exibe em tela o relatório passado. Verifica o tipo de visualizador que deve ser chamado, se
        /// for repx é chamado o visualizador que usamos no .NET, caso contrário será chamado o visualizador do Delphi
        /// </summary>
        /// <param name="usuRel">Usuário Relatório</param>
        /// <param name="empresa">Nome da Empresa</param>
        /// <param name="sistema">Nome do Sistema</param>
        /// <param name="pathRelatorio">Path do relatório</param>
        /// <param name="handle">Handle dos Parâmetros</param>
        public void ExecutarRelatorio(string usuRel, string empresa, string sistema, string pathRelatorio, string handle)
        {
            // Only the company name is trimmed here; the other methods pass it unchanged.
            empresa = empresa.Trim();

            if (!getVerificarSeExisteRelatorio(pathRelatorio))
                return;

            try
            {
                // A plain substring test: any path containing ".repx" takes the XtraReports
                // branch, and all others go to the external viewer.
                if (pathRelatorio.Contains(".repx"))
                {
                    XtraReport xtraReport = getXtraReportPadrao(pathRelatorio, empresa, sistema, usuRel, handle);
                    // Set after loading, because saved filters and the standard values decide
                    // whether the panel is needed.
                    xtraReport.RequestParameters = getXtraReportPossuiOutrosParametros(xtraReport);
                    xtraReport.ShowPreviewDialog();
                }
                else
                {
                    if (File.Exists(_PathVisualizadorDelphi))
                    {
                        string parametros = AppConfig.getBdServidor() + " " + AppConfig.getBdBanco() + " " + AppConfig.getBdUsuario() + " " + AppConfig.getBdSenha() +
                            " " + usuRel + " " + empresa.Replace(" ", "__") + " " +
                            sistema.Replace(" ", "__") + " " + _DiretorioSistema.Replace(" ", "__") + " " + pathRelatorio.Replace(" ", "__") + (!String.IsNullOrEmpty(handle) ? " " + handle : "");

                        System.Diagnostics.Process.Start(_PathVisualizadorDelphi, parametros);
                    }
                    else
                        ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Visualizador"));
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }


        /// <summary>
        ////Método responsável por visualizar o relatório passado como parâmetro em PDF retornando o caminho do arquivo .pdf.
        /// </summary>
        /// <param name="usuRel">Usuário do relatório</param>
        /// <param name="empresa">Nome da Empresa</param>
        /// <param name="sistema">Nome do Sistema</param>
        /// <param name="pathRelatorio">Path do Relatório</param>
        /// <param name="parametros">Handle dos Parâmetros</param>
        /// <param name="nomeArquivoPDF">Nome do Arquivo PDF</param>
        public string VisualizarRelatorioPath(string usuRel, string empresa, string sistema, string pathRelatorio, string parametros, string nomeArquivoPDF)
        {
            if (!getVerificarSeExisteRelatorio(pathRelatorio))
                return "";

            try
            {
                //Verifica se o diretório de exportação dos PDFs existe
                if (!Directory.Exists(_PathExportacaoPdf))
                {
                    // A failed create only shows a message; the export that follows then fails
                    // inside the try block.
                    DirectoryInfo dir = new DirectoryInfo(_PathExportacaoPdf);
                    try
                    {
                        dir.Create();
                    }
                    catch (Exception exc)
                    {
                        ControlMessage.ShowMessageError("Não foi possível criar o diretório de exportação de PDF.\n\n" + exc.Message);
                    }
                }

                // Removes a stale file first, so the returned path never points at an old export.
                if (File.Exists(_PathExportacaoPdf + nomeArquivoPDF))
                    File.Delete(_PathExportacaoPdf + nomeArquivoPDF);

                if (pathRelatorio.Contains(".repx"))
                {
                    XtraReport xtraReport = getXtraReportPadrao(pathRelatorio, empresa, sistema, usuRel, parametros);
                    // No parameter panel is shown; the export uses the standard values and the
                    // user's saved filters.
                    xtraReport.ExportToPdf(_PathExportacaoPdf + nomeArquivoPDF);
                }
                else
                {
                    if (File.Exists(_PathVisualizadorDelphi))
                    {
                        string parametrosVisualizador = AppConfig.getBdServidor() + " " + AppConfig.getBdBanco() + " " + AppConfig.getBdUsuario() + " " + AppConfig.getBdSenha() +
                            " " + usuRel + " " + empresa.Replace(" ", "__") + " " +
                            sistema.Replace(" ", "__") + " " + _DiretorioSistema.Replace(" ", "__") + " " + pathRelatorio.Replace(" ", "__") + " " + parametros + " " + _PathExportacaoPdf.Replace(" ", "__") + nomeArquivoPDF.Replace(" ", "__");

                        System.Diagnostics.Process.Start(_PathVisualizadorDelphi, parametrosVisualizador);
                    }
                    else
                        ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Visualizador"));
                }

            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }

            // Returned even when the viewer executable was missing and nothing was written.
            return _PathExportacaoPdf + nomeArquivoPDF;
        }

        /// <summary>
        /// Faz a chamada do nosso método ExecutarVisualizar, porém o parâmetro PRINT_ é utilizado para que o relatório não exiba em tela e sim para que o 
        /// relatório já seja impresso.
        /// </summary>
        /// <param name="usuRel">Usuario do relatório</param>
        /// <param name="empresa">Nome da empresa</param>
        /// <param name="sistema">Nome do Sistema</param>
        /// <param name="pathRelatorio">Path do Relatório</param>
        /// <param name="handle">Handle dos parâmetros</param>
        public void ImprimirRelatorioSemPreview(string usuRel, string empresa, string sistema, string pathRelatorio, string handle)
        {
            if (!getVerificarSeExisteRelatorio(pathRelatorio))
                return;

            try
            {
                if (pathRelatorio.Contains(".repx"))
                {
                    XtraReport xtraReport = getXtraReportPadrao(pathRelatorio, empresa, sistema, usuRel, handle);
                    // The panel is turned off, so printing runs with the saved filter values as
                    // they are.
                    xtraReport.RequestParameters = false;
                    // The empty name sends the job to the default printer.
                    xtraReport.Print("");
                }
                else
                {
                    if (File.Exists(_PathVisualizadorDelphi))
                    {
                        string parametros = AppConfig.getBdServidor() + " " + AppConfig.getBdBanco() + " " + AppConfig.getBdUsuario() + " " + AppConfig.getBdSenha() +
                            " " + usuRel + " " + empresa.Replace(" ", "__") + " " +
                            sistema.Replace(" ", "__") + " " + _DiretorioSistema.Replace(" ", "__") + " " + pathRelatorio.Replace(" ", "__") + " " + handle + " PRINT";

                        System.Diagnostics.Process.Start(_PathVisualizadorDelphi, parametros);
                    }
                    else
                        ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Visualizador"));
                }
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }
        }

        /// <summary>
        /// Executa o relatório de pedido como em Delphi.
        /// </summary>
        /// <param name="modeloRelatorio">Tipo do Modelo que o relatório deve carregar</param>
        /// <param name="handlepedido">Handle do pedido que sera carregado</param>
        public void ExecutarRelTrade(string modeloRelatorio, int handlepedido)
        {
            try
            {
                if (File.Exists(_PathRelTrade))
                {
                    string parametros = modeloRelatorio + " " + handlepedido;

                    System.Diagnostics.Process.Start(_PathRelTrade, parametros);
                }
                else
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Rel_Trade"));
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }
        }

        /// <summary>
        /// Abre o executável WEtiqueta como no Delphi, abrindo as edições de etiqueta do Trade.
        /// </summary>
        /// <param name="usuario">Usuário logado no Trade</param>
        /// <param name="processo">Processo em execução no Trade</param>
        /// <param name="origem">Origem do processo que esta em execução no Trade</param>
        /// <param name="handleOrigem">Handle da origem que esta em execução no Trade</param>
        public void ExecutarWEtiqueta(string usuario, string processo, string origem, string handleOrigem)
        {
            try
            {
                if (File.Exists(_PathWEtiqueta))
                {
                    string parametros = AppConfig.getBdServidor() + " " + AppConfig.getBdBanco() + " " + AppConfig.getBdUsuario() + " " + AppConfig.getBdSenha() +
                        " " + usuario + " " + processo + " " + origem + " " + handleOrigem;

                    System.Diagnostics.Process.Start(_PathWEtiqueta, parametros);
                }
                else
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "WEtiqueta"));
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }
        }

        /// <summary>
        /// Abre o executável Trade-Cobranca como no Delphi, abrindo algumas funções da tela de cobrança que foram alteradas no Delphi.
        /// </summary>
        /// <param name="opcao">Orientação da cobrança - ORIENTACOES</param>
        /// <param name="handle">Handle do pedido - PRODUVEND</param>
        /// <param name="usuario">Nome do usuário logado no Trade - USUARIOS</param>
        public void ExecutarTradeCobranca(string opcao, string handle, string usuario)
        {
            try
            {
                if (File.Exists(_PathTradeCobranca))
                {
                    string parametros = opcao + " " + handle + " " + usuario;
                    System.Diagnostics.Process.Start(_PathTradeCobranca, parametros);
                }
                else
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Trade_Cobranca"));
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }
        }

        /// <summary>
        /// Blocks the calling thread until Trade_Processos ends, and returns its exit code; it
        /// returns 0 when the executable is missing.
        /// </summary>
        public int ExecutarTradeProcessos_Grade(string opcao, string usuario, string handleFilial, string handlePedido, string entSai, string preco, string handleTabela, string prazoEntrega = "")
        {
            int exitCode = 0;
            try
            {
                if (File.Exists(_PathTradeProcessos))
                {
                    string parametros = opcao + " " + usuario + " " + handleFilial + " " + handlePedido + " " + entSai + " " + preco + " " + handleTabela + " " + prazoEntrega;

                    // Arguments are positional and joined with spaces, so no value may contain a
                    // space.
                    using (Process process = Process.Start(_PathTradeProcessos, parametros))
                    {
                        process.WaitForExit();
                        exitCode = process.ExitCode;
                    }
                }
                else
                    ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Trade_Processos"));
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }

            return exitCode;
        }

        /// <summary>
        /// Abre o atualizador do Trade para que possa atualizar ou já instalar o Trade.
        /// </summary>
        /// <param name="usuario">Usuário logado no Trade</param>
        public void ExecutarTradeAtualizador(string usuario)
        {
            try
            {
                if (File.Exists(_PathTradeAtualizador))
                {
                    // The second argument is always the literal "TRADE".
                    string parametros = usuario + " " + "Trade".ToUpper() + " " + AppConfig.getBdServidor() + " " + AppConfig.getBdBanco() + " " + AppConfig.getBdUsuario() + " " + AppConfig.getBdSenha();
                    System.Diagnostics.Process.Start(_PathTradeAtualizador, parametros);
                }
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }
        }

        /// <summary>
        /// Processo para verificar se o presente computador possui o executável do atualizador do Trade (caso não possua irá exibir a mensagem:Não foi encontrado o executável {nome sistema})
        /// </summary>
        /// <returns></returns>
        public bool getVerificarSeExisteTradeAtualizador()
        {
            // Shows the missing-executable message itself, so callers only need the boolean
            // result.
            if (!File.Exists(_PathTradeAtualizador))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.ExecutavelNaoEncontrado, "Trade_Atualizador"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Processo para verificar se o path do servidor informado realmente e valido (caso não for, exibirá a mensagem:Não foi encontrado o arquivo)
        /// </summary>
        /// <param name="pathRelatorio"></param>
        /// <returns></returns>
        public bool getVerificarSeExisteRelatorio(string pathRelatorio)
        {
            if (!File.Exists(pathRelatorio))
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoFoiEncontradoArquivo + "\n" + pathRelatorio);
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Configura as opções de segurança da internet explorer para comunicação com a receita.
        /// </summary>
        public void ConfigurarOpcoesSegurancaInternetExplorer()
        {
            try
            {
                if (File.Exists(_PathConfigurarOpcoesSegurancaIE))
                {
                    if (ControlMessage.ShowMessageConfirmation("Ocorreu um erro de comunicação com a receita, este erro pode ser resolvido \nconfigurando algumas opções de segurança da internet.\n\nDeseja que o Trade configure estas opções para tentar resolver o problema ?"))
                    {
                        // The script starts without waiting, so the success message is shown
                        // before it has finished.
                        System.Diagnostics.Process.Start(_PathConfigurarOpcoesSegurancaIE);
                        ControlMessage.ShowMessage("Opções de segurança da internet configuradas com sucesso.\n\nReinicie o Trade para que as configurações tenham efeito e resolva o problema.");
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }
        }

        /// <summary>
        /// Abre o Teclado Virtual do Windows, oque permite ajudar usuários que utilizam touch screen no Windows 8, onde o Windows não exibe o teclado nativamente.
        /// </summary>
        public void AbrirTecladoVirtual()
        {
            try
            {
                // The 64-bit name is relative, so it is looked up in the current working
                // directory.
                string pathExecutavel = Environment.Is64BitOperatingSystem ? "TecladoVirtual64.exe" : @"C:\Windows\System32\osk.exe";

                if (File.Exists(pathExecutavel))
                {
                    ProcessStartInfo processInfo = new ProcessStartInfo();
                    processInfo.FileName = pathExecutavel;
                    processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    processInfo.CreateNoWindow = false;
                    Process.Start(processInfo);
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.NaoFoiEncontradoArquivo + "\n" + pathExecutavel);
            }
            catch (Exception exc)
            {
                // Failures are swallowed, so opening the keyboard never interrupts the caller.
                string erro = exc.ToString();
            }
        }

        /// <summary>
        /// Executa o executável do notificador de mensagens eletrônicas do Trade.
        /// </summary>
        public void ExecutarNotifier()
        {
            try
            {
                // A missing notifier is ignored without any message.
                if (File.Exists(_PathNotifier))
                    Process.Start(_PathNotifier);
            }
            catch (Exception exc)
            {
                throw exc.InnerException ?? exc;
            }
        }
    }
}
