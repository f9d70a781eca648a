/*
 * Builds and runs the search for NF-e notes of the selected filial, and validates the
 * configuration and backup fields of the manager screen. Load fetches the saved search definition
 * into pesquisa and restores grid layouts. Shown fills the certificate list and proposes a default
 * filial. Leaving the filial lookup sets _filial, loads its configuration and then calls LoadData,
 * which first has BeforeLoadData rebuild the shared Filter string from a per-filial XML file or
 * from defaults. _filial and pesquisa must therefore be set before LoadData runs, and
 * focusedRowHandle and handleManutencao carry the grid position across reloads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        #region Eventos individuais
        /// <summary>
        /// Rebuilds Filter on every call, starting with the filial clause and appending one AND
        /// clause per criterion that has a value. With no filial it returns at once and leaves the
        /// previous Filter untouched. Without a saved file the only criteria are an emission range
        /// from one month ago to today; every other criterion starts empty or zero, which means it
        /// is not applied.
        /// </summary>
        public virtual void BeforeLoadData()
        {
            if (_filial == null)
                return;

            // The file name embeds the filial handle: handle 5 gives
            // "FormFiltroGerenciadorNFe_Filial_5.xml" appended directly to
            // GlobalUsuario.PathConfig. That path must therefore already end with a directory
            // separator.
            var nomeArquivoXmlFiltro = string.Format("{0}FormFiltroGerenciadorNFe_Filial_{1}.xml", GlobalUsuario.PathConfig, _filial.Handle.ToString());

            // Dates are kept as dd/MM/yyyy text because they are parsed back below with
            // Convert.ToDateTime, the same way as values read from the file.
            var filtroEmissaoInicial = DateTime.Now.AddMonths(-1).ToString("dd/MM/yyyy");
            var filtroEmissaoFinal = DateTime.Now.ToString("dd/MM/yyyy");
            var filtroCancelamentoInicial = "";
            var filtroCancelamentoFinal = "";
            var filtroNotaInicial = "";
            var filtroNotaFinal = "";
            decimal filtroTotalInicial = 0;
            decimal filtroTotalFinal = 0;
            var filtroTipoNota = "";
            var filtroCliente = "";
            var filtroVendedor = "";

            // Assigning rather than appending here discards the clauses built by an earlier call,
            // so criteria never pile up between reloads.
            Filter = "NTA.FIL_HANDLE = " + _filial.Handle.ToString();
            // When the file exists, every criterion is replaced by its content. A missing element
            // yields an empty string or zero, so the default emission range is dropped, not kept,
            // if the file lacks those elements.
            if (File.Exists(nomeArquivoXmlFiltro))
            {
                XmlDocument xml;
                XmlNodeList nodes;
                xml = new XmlDocument();
                xml.Load(nomeArquivoXmlFiltro);
                nodes = xml.SelectNodes("Root/Filter/EmissaoInicial");
                filtroEmissaoInicial = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/EmissaoFinal");
                filtroEmissaoFinal = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/CancelamentoInicial");
                filtroCancelamentoInicial = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/CancelamentoFinal");
                filtroCancelamentoFinal = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/NtaNumeroInicial");
                filtroNotaInicial = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/NtaNumeroFinal");
                filtroNotaFinal = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/TotalInicial");
                // Totals are parsed with the current culture. An element that is present but empty
                // makes Convert.ToDecimal throw instead of falling back to zero.
                filtroTotalInicial = nodes.Count > 0 ? Convert.ToDecimal((nodes.Item(0) as XmlElement).InnerText) : 0;
                nodes = xml.SelectNodes("Root/Filter/TotalFinal");
                filtroTotalFinal = nodes.Count > 0 ? Convert.ToDecimal((nodes.Item(0) as XmlElement).InnerText) : 0;
                nodes = xml.SelectNodes("Root/Filter/TipoNota");
                filtroTipoNota = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/Cliente");
                filtroCliente = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
                nodes = xml.SelectNodes("Root/Filter/Vendedor");
                filtroVendedor = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : string.Empty;
            }

            // Emission bounds are also kept in the nullable fields _filtroDataIniEmissao and
            // _filtroDataFimEmissao, which are set to null when the criterion is empty so other
            // code can tell that no bound applies.
            if (!string.IsNullOrEmpty(filtroEmissaoInicial))
            {
                _filtroDataIniEmissao = Convert.ToDateTime(filtroEmissaoInicial);
                Filter += string.Format(" AND NTA.DATA_EMISSAO >= '{0}'", DateTimeUtil.DateTimeSQL(_filtroDataIniEmissao.Value));
            }
            else _filtroDataIniEmissao = null;

            if (!string.IsNullOrEmpty(filtroEmissaoFinal))
            {
                _filtroDataFimEmissao = Convert.ToDateTime(filtroEmissaoFinal);
                Filter += string.Format(" AND NTA.DATA_EMISSAO <= '{0}'", DateTimeUtil.DateTimeSQL(_filtroDataFimEmissao.Value));
            }
            else _filtroDataFimEmissao = null;

            // These restrictions apply regardless of the saved filter: NF-e model only, status
            // other than IMPORTADA, origin 'P' and not inactive. COALESCE turns a NULL status into
            // '', so it passes the <> test, while a NULL origin becomes '' and is excluded.
            Filter += " AND NTA.MODELO_DOCTO = " + ((int)NotaModelo.Nfe).ToString();

            Filter += " AND COALESCE(NTA.NFE_STATUS,'') <> 'IMPORTADA'";
            Filter += " AND COALESCE(NTA.NF_ORIGEM,'') = 'P'";
            Filter += " AND COALESCE(NTA.INATIVO,0) = 0";

            // Cancellation bounds have no defaults and are added only when the file supplies them.
            // Each side is independent, so a start date alone gives an open-ended range.
            if (!string.IsNullOrEmpty(filtroCancelamentoInicial))
            {
                DateTime dataIni = Convert.ToDateTime(filtroCancelamentoInicial);
                Filter += string.Format(" AND NTA.CANC_DATA >= '{0}'", DateTimeUtil.DateTimeSQL(dataIni));
            }
            if (!string.IsNullOrEmpty(filtroCancelamentoFinal))
            {
                DateTime dataFim = Convert.ToDateTime(filtroCancelamentoFinal);
                Filter += string.Format(" AND NTA.CANC_DATA <= '{0}'", DateTimeUtil.DateTimeSQL(dataFim));
            }

            // Note numbers are compared as quoted text, with any single quote doubled so the value
            // stays inside the SQL literal.
            if (!string.IsNullOrEmpty(filtroNotaInicial))
                Filter += string.Format(" AND NTA.NUMERO >= '{0}'", filtroNotaInicial.Replace("'", "''"));
            if (!string.IsNullOrEmpty(filtroNotaFinal))
                Filter += string.Format(" AND NTA.NUMERO <= '{0}'", filtroNotaFinal.Replace("'", "''"));

            // A zero or negative total means that bound is not applied. The decimal is printed in
            // the current culture and its comma swapped for a dot, so 1500,5 reaches SQL as
            // 1500.5.
            if (filtroTotalInicial > 0)
                Filter = string.Format("{0} AND NTA.f_TOTALNOTA >= {1}", Filter, filtroTotalInicial.ToString().Replace(',', '.'));
            if (filtroTotalFinal > 0)
                Filter = string.Format("{0} AND NTA.f_TOTALNOTA <= {1}", Filter, filtroTotalFinal.ToString().Replace(',', '.'));

            // Tipo de nota, cliente and vendedor are stored as text whose first '|'-separated
            // piece is a numeric code. Only that piece is trimmed and parsed as an integer, so "12
            // | anything" yields 12, and text that is not numeric there throws.
            if (!string.IsNullOrEmpty(filtroTipoNota)) {
                string[] value = filtroTipoNota.Split(new[] { '|' });
                Filter += string.Format(" AND NTA.TNO_HANDLE = {0}", Convert.ToInt32(value[0].Trim()));
            }
            if (!string.IsNullOrEmpty(filtroCliente))
            {
                string[] value = filtroCliente.Split(new[] { '|' });
                // The cliente code is translated to a pessoa handle through PessoasBLL, and the
                // returned string is inserted into the filter as it is.
                string cliente = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(value[0].Trim()));
                Filter += string.Format(" AND NTA.PES_HANDLE = {0}", cliente);
            }
            if (!string.IsNullOrEmpty(filtroVendedor))
            {
                string[] value = filtroVendedor.Split(new[] { '|' });
                // The vendedor criterion is a correlated subquery. A note passes when
                // NOTA_VENDEDOR links its handle to that vendedor.
                Filter += string.Format(" AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_VENDEDOR WHERE NTA_HANDLE = NTA.HANDLE AND VEN_HANDLE = {0})", Convert.ToInt32(value[0].Trim()));
            }
        }

        /// <summary>
        /// Runs the saved search SQL in pesquisa.Instrucaosql through FilterBLL.NativeQuery with
        /// the filter just built, binds the result to the notes grid, restores the focused row and
        /// then refreshes the layout. pesquisa must be non-null, which lkpFilial_Leave checks
        /// before calling.
        /// </summary>
        protected void LoadData()
        {
            BeforeLoadData();

            try
            {
                var _filter = string.Empty;
                if (!string.IsNullOrEmpty(_filter) && !string.IsNullOrEmpty(Filter))
                    _filter = _filter + " and " + Filter;
                else if (string.IsNullOrEmpty(_filter) && !string.IsNullOrEmpty(Filter))
                    _filter = _filter + Filter;

                // The wait message is closed in the inner finally, so it is dismissed even when
                // the query or the grid binding throws.
                ControlMessage.ShowMessageWait(Properties.ResourceMessage.AguardeCarregandoRegistros);

                try
                {
                    gridNotasNFe.DataSource = new FilterBLL().NativeQuery(pesquisa.Instrucaosql.ToLower(), _filter.ToLower());
                    gridNotasNFe.RefreshDataSource();
                    // When a handle was recorded by LoadData(int), the focused row becomes the row
                    // whose "handle" column holds that value. Otherwise focusedRowHandle keeps its
                    // earlier value. handleManutencao is not cleared here, so it keeps steering
                    // later reloads.
                    if (handleManutencao != null)
                        focusedRowHandle = gridViewNotasNFe.LocateByValue("handle", handleManutencao);
                    PositionLastKeyValue();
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

            AtualizarLayout();
        }

        /// <summary>
        /// An empty key leaves pesquisa unchanged. A key that is not found sets pesquisa to null
        /// after showing the error, which later stops lkpFilial_Leave from calling LoadData.
        /// </summary>
        private void LoadDataPesquisa(string chave)
        {
            if (!string.IsNullOrEmpty(chave))
            {
                pesquisa = new PesquisaBLL().LoadPesquisa(chave);
                if (pesquisa == null)
                    ControlMessage.ShowMessageError("A pesquisa (" + chave + ") não foi encontrada.");
            }
        }

        /// <summary>
        /// Records the handle of a record being edited so that the reload focuses its row.
        /// </summary>
        protected void LoadData(int handle)
        {
            handleManutencao = handle;
            LoadData();
        }

        /// <summary>
        /// Applies whichever row handle LoadData settled on and moves keyboard focus to the grid,
        /// so the user returns to the same record after a reload.
        /// </summary>
        protected void PositionLastKeyValue()
        {
            gridViewNotasNFe.FocusedRowHandle = focusedRowHandle;
            gridViewNotasNFe.Focus();
        }

        #endregion
        
        #region Eventos FormPesquisaGenerica

        /// <summary>
        /// When the NF-e module parameter is off, Close is posted with BeginInvoke so it runs after
        /// Load returns. The rest of this handler still executes in the meantime.
        /// </summary>
        private void FormPesGerenciadorNFe_Load(object sender, EventArgs e)
        {
            if (!ParametrosBLL.getUtilizaModuloNFe())
            {
                ControlMessage.ShowMessage("O parâmetro Utiliza Módulo NFE não está ativo.");
                BeginInvoke(new MethodInvoker(Close));
            }

            try
            {
                LoadDataPesquisa(Chave);

                // Each grid view restores its saved layout under its own name, so the three views
                // keep separate settings.
                grid_LoadConfXml(gridViewNotasNFe, gridViewNotasNFe.Name);
                grid_LoadConfXml(gridViewInutilizacoes, gridViewInutilizacoes.Name);
                grid_LoadConfXml(gridViewCCes, gridViewCCes.Name);

                #region Verificar se o arquivo DLL do componente existe

                // The form requires the component file at this fixed system path and stops loading
                // with an exception when it is absent.
                var dll = new FileInfo(@"C:\Windows\System32\NFeX.dll");
                if (dll == null || !dll.Exists)
                {
                    throw new Exception("Arquivo NFeX.dll do componente não encontrado!");
                }

                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void FormPesGerenciadorNFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.ApplicationExitCall:
                    break;
                case CloseReason.FormOwnerClosing:
                    break;
                case CloseReason.MdiFormClosing:
                    break;
                case CloseReason.None:
                    break;
                case CloseReason.TaskManagerClosing:
                    break;
                case CloseReason.UserClosing:
                    break;
                case CloseReason.WindowsShutDown:
                    break;
            }
        }

        #endregion
        #region Eventos individuais NFE

        /// <summary>
        /// The controller returns every certificate name in one '|'-separated string, and each
        /// piece becomes a combo item. An empty result adds nothing. Items are appended without
        /// clearing, so each call adds the list again.
        /// </summary>
        private void CarregarListaCertificados()
        {
            using (var sc = new NFeController())
            {
                var retornoCert = sc.GetListarCertificados();
                if (!string.IsNullOrEmpty(retornoCert))
                {
                    string[] result = retornoCert.Split(new char[] { '|' });

                    foreach (string s in result)
                        cbbCertificadoNome.Properties.Items.Add(s);
                }
            }
        }

        /// <summary>
        /// Runs once the form is visible: totals layout, certificate list and reports first, then
        /// the default filial. Setting lkpFilial.Text does not load data by itself; the data loads
        /// when focus leaves the lookup in lkpFilial_Leave.
        /// </summary>
        private void FormPesGerenciadorNFe_Shown(object sender, EventArgs e)
        {
            AtualizarLayoutTotalizadores();
            CarregarListaCertificados();
            CarregarRelatoriosDaTela();

            #region Filial configurada

            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                // The default is the user's own default filial, else the filial in the global
                // configuration, else an empty text that leaves the user to choose.
                var filialUsuario = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                lkpFilial.Text = filialUsuario != null ? filialUsuario.HandleNome : Zalneren.Forms.Util.GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "";
            }

            #endregion

            // Keeps the last two digits of the four-digit current year as the default year for
            // inutilização.
            edtInutAno.Text = DateTime.Now.Year.ToString().Substring(2, 2);

            lkpFilial.FocusIfCan();

            helper = new SearchHelper(memoConfigIniACBr);
        }

        /// <summary>
        /// Resolves the typed text to a filial and reloads everything only when its handle differs
        /// from _handleFilial, so leaving the field with the same filial does not query again.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpFilial.Text))
            {
                var _filialTemp = Zalneren.Forms.Util.LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                if (_filialTemp != null && _filialTemp.Handle != _handleFilial)
                {
                    _filial = _filialTemp;
                    lkpFilial.Text = _filial != null ? _filial.HandleNome : "";

                    // The notes, inutilizações and cartas de correção are loaded only when the
                    // filial's NF-e configuration loads. On failure the filial is cleared and
                    // focus returns to the lookup.
                    if (CarregarConfigNFe())
                    {
                        bool existeFiltroTela = false;

                        // When the saved search opens a filter screen, ExecutarFiltro runs first,
                        // and LoadData runs only if it reports that no filter was applied.
                        if (pesquisa != null && pesquisa.AbrirTelaFiltro)
                            existeFiltroTela = ExecutarFiltro();

                        if (!existeFiltroTela && pesquisa != null)
                            LoadData();

                        LoadDataInutilizacoes(_filial.Handle);
                        LoadDataCartasCorrecoes(_filial.Handle);
                        AtualizarStatusServico();

                        // Selection marks are reset because the grid now holds another filial's
                        // notes.
                        MarcarRegistros(false);

                        edtCCeCodOrgao.Text = FiliaisBLL.getCodigoIbgeUfFilial(_filial);
                    }
                    else
                    {
                        _filial = null;
                        lkpFilial.Focus();
                    }
                }

                // After a configuration failure _filial is null, so _handleFilial becomes 0 and
                // the next Leave with the same filial reloads again. docEletronicoBll is rebuilt
                // on every Leave with text, even when nothing changed.
                _handleFilial = _filial != null ? _filial.Handle : 0;
                docEletronicoBll = new DocEletronicoBll(Zalneren.Entity.NotaModelo.Nfe, _handleFilial, GlobalUsuario.Usuario.Login);
            }
            else
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Filial"));
                lkpFilial.FocusIfCan();
            }
        }

        /// <summary>
        /// Checks the configuration fields in a fixed order and stops at the first failure. It
        /// shows the message, switches to tabConfiguracoes when another tab is open, focuses the
        /// field and returns false. It returns true only when every check passes.
        /// </summary>
        private bool ValidarCamposConfiguracao()
        {
            if (string.IsNullOrEmpty(cbbReceitaModo.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Modo"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaModo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbReceitaAmbiente.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Ambiente"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaAmbiente.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbReceitaVersaoManual.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Versão"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaVersaoManual.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Certificado Nome"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoNome.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbCertificadoTipo.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Tipo do Certificado"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoTipo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbCertificadoModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Modelo de Certificado"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoModelo.Focus();
                return false;
            }
            else
            {
                // An expiration date earlier than now is only a warning. Answering yes to the
                // confirmation, whose default is no, lets the remaining checks run.
                if (!string.IsNullOrEmpty(edtCertificadoVencimento.Text) && edtCertificadoVencimento.DateTime < DateTimeUtil.GetDataHoraAtual())
                {
                    if (!ControlMessage.ShowMessageConfirmationDefaultNo(Properties.ResourceMessage.CertificadoEstaVencido))
                    {
                        if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                        cbbCertificadoNome.Focus();
                        return false;
                    }
                }

                if (string.IsNullOrEmpty(cbbDanfeFormatoImpressao.Text))
                {
                    ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Formato Impressão"));
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    cbbDanfeFormatoImpressao.Focus();
                    return false;
                }
                else if (string.IsNullOrEmpty(edtDanfePathArquivoModelo.Text))
                {
                    ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Modelo Relatório"));
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtDanfePathArquivoModelo.Focus();
                    return false;
                }
                else if (string.IsNullOrEmpty(cbbFusoHorario.Text))
                {
                    ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Fuso Horário"));
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    cbbFusoHorario.Focus();
                    return false;
                }
                else if (cbbReceitaModo.Text.ToUpper() != "NORMAL" && string.IsNullOrEmpty(edtContingenciaData.Text))
                {
                    ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Data / Hora Contingência"));
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaData.Focus();
                    return false;
                }
                else if (cbbReceitaModo.Text.ToUpper() != "NORMAL" && string.IsNullOrEmpty(edtContingenciaJustificativa.Text))
                {
                    ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Justificativa Contingência"));
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaJustificativa.Focus();
                    return false;
                }
                else if (cbbReceitaModo.Text.ToUpper() != "NORMAL" && edtContingenciaJustificativa.Text.Length < 15)
                {
                    ControlMessage.ShowMessage("A Justificativa Contingência deve ter no mínimo 15 caracteres.");
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaJustificativa.Focus();
                    return false;
                }
                else if (chkEmailEnviarAutomatico.Checked && !ValidarArquivoMensagemEmail(edtEmailArquivoMensagem, "Arquivo Mensagem"))
                    return false;
                else if (!string.IsNullOrEmpty(edtDownloadDiretorio.Text) && !System.IO.Directory.Exists(edtDownloadDiretorio.Text))
                {
                    ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.DiretorioNaoEncontrado, edtDownloadDiretorio.Text));
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes) tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtDownloadDiretorio.Focus();
                    return false;
                }
                else
                    return true;
            }
        }

        /// <summary>
        /// Same first-failure pattern as the configuration checks, but without switching tabs. The
        /// emission range must not be reversed, and the zip name is checked only when compression
        /// is enabled.
        /// </summary>
        private bool ValidarCamposBackup()
        {
            if (string.IsNullOrEmpty(cbbBackupTipoArquivos.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Tipo de Arquivos"));
                cbbBackupTipoArquivos.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtBackupEmissaoInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Emissão Inicial"));
                edtBackupEmissaoInicial.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtBackupEmissaoFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Emissão Final"));
                edtBackupEmissaoFinal.Focus();
                return false;
            }
            else if (edtBackupEmissaoInicial.DateTime > edtBackupEmissaoFinal.DateTime)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtBackupEmissaoFinal.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(cbbBackupSituacao.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Situação"));
                cbbBackupSituacao.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtBackupDiretorio.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Diretório"));
                edtBackupDiretorio.Focus();
                return false;
            }
            else
            {
                if (chkBackupCompactarArquivos.Checked)
                {
                    if (string.IsNullOrEmpty(edtBackupNomeArquivoZip.Text))
                    {
                        ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Nome do Arquivo(.zip)"));
                        edtBackupNomeArquivoZip.Focus();
                        return false;
                    }
                    else if (Path.GetExtension(edtBackupNomeArquivoZip.Text.ToUpper()) != ".ZIP")
                    {
                        ControlMessage.ShowMessage("A extensão do arquivo deve ser '.zip'");
                        edtBackupNomeArquivoZip.Focus();
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Returns the focused row's value for the given column as text, or an empty string when no
        /// data row is focused.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna)
        {
            var retorno = string.Empty;
            DataRow row = gridViewNotasNFe.GetFocusedDataRow();
            if (row != null)
                retorno = gridViewNotasNFe.GetFocusedRowCellValue(coluna).ToString();
            return retorno;
        }

        #endregion
    }
}
