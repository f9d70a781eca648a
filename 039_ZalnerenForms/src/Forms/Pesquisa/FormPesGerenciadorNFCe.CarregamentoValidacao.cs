/*
 * Loads, selects and validates data for an NFC-e management screen built on a DevExpress-style
 * grid. The Load handler checks the module parameter and a component DLL, then loads the
 * configured search and the grid layout. The Shown handler fills totals, certificates, reports,
 * the default branch and the two-digit year. Leaving the branch lookup loads that branch's
 * configuration and tokens, runs the filter or LoadData, loads the disablements and service
 * status, and rebuilds docEletronicoBll. The two validation methods check fields in a fixed order
 * and stop at the first one that fails, showing a message and focusing that control.
 */
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        /// <summary>
        /// Requires pesquisa to be non-null, because its Instrucaosql is read without a check.
        /// BeforeLoadData runs before the query, and AtualizarLayout runs only when the load
        /// completes without an exception.
        /// </summary>
        protected void LoadData()
        {
            BeforeLoadData();
            try
            {
                // Because where starts empty, the result is Filter alone. For example, Filter
                // "situacao = 1" gives where "situacao = 1", and an empty Filter leaves where
                // empty.
                string where = string.Empty;
                if (!string.IsNullOrEmpty(where) && !string.IsNullOrEmpty(Filter))
                    where = where + " and " + Filter;
                else if (string.IsNullOrEmpty(where) && !string.IsNullOrEmpty(Filter))
                    where += Filter;

                // The wait message is closed in the inner finally, so it does not stay open when
                // the query or the grid refresh throws.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    // Both the SQL text and the where clause are lowercased before the query runs,
                    // so any literal text inside Filter reaches the query in lowercase as well.
                    gridNotasNFCe.DataSource = new FilterBLL().NativeQuery(pesquisa.Instrucaosql.ToLower(), where.ToLower());
                    gridNotasNFCe.RefreshDataSource();
                    // handleManutencao is set only through LoadData(int). When it is null,
                    // focusedRowHandle keeps its earlier value, which PositionLastKeyValue then
                    // applies.
                    if (handleManutencao != null)
                        focusedRowHandle = gridViewNotasNFCe.LocateByValue("handle", handleManutencao);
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
            // An exception from the load propagates past this call, so the layout is refreshed
            // only after a successful load.
            AtualizarLayout();
        }

        /// <summary>
        /// An empty or null key leaves pesquisa unchanged and shows no message.
        /// </summary>
        private void LoadDataPesquisa(string chave)
        {
            if (!string.IsNullOrEmpty(chave))
            {
                // pesquisa stays null when the key is not found; lkpFilial_Leave checks it before
                // reading pesquisa.AbrirTelaFiltro.
                pesquisa = new PesquisaBLL().LoadPesquisa(chave);

                // The error message includes the key that was looked up, so the missing search can
                // be identified.
                if (pesquisa == null)
                    ControlMessage.ShowMessageError("A pesquisa (" + chave + ") não foi encontrada.");
            }
        }

        /// <summary>
        /// Stores the handle so that the following load locates and focuses that record. The value
        /// stays set, so later calls to LoadData() keep looking for the same handle.
        /// </summary>
        protected void LoadData(int handle)
        {
            handleManutencao = handle;
            LoadData();
        }

        /// <summary>
        /// Applies the row handle found during the last load and moves keyboard focus to the grid,
        /// so the user lands on the located record.
        /// </summary>
        protected void PositionLastKeyValue()
        {
            gridViewNotasNFCe.FocusedRowHandle = focusedRowHandle;
            gridViewNotasNFCe.Focus();
        }

        private void FormPesGerenciadorNFCe_Load(object sender, EventArgs e)
        {
            // When the module is disabled, the form only queues its own close, and the rest of
            // this handler still runs.
            if (!ParametrosBLL.getUtilizaModuloNFCe())
            {
                ControlMessage.ShowMessage("O parâmetro Utiliza Módulo NFC-e não está ativo.");
                // BeginInvoke defers Close until after the Load handler returns, because the form
                // is closed from the message queue instead of during its own Load event.
                BeginInvoke(new MethodInvoker(Close));                
            }

            try
            {                
                // The component is looked up at a fixed path under System32. When the file is
                // missing, the thrown exception leaves the handler, so neither the search nor the
                // grid layout is loaded.
                FileInfo aFileInfo = new FileInfo("C:\\Windows\\System32\\NFCeDataSetX.dll");
                if ((aFileInfo == null) || (!aFileInfo.Exists))
                {
                    throw new Exception("Arquivo NFCeDataSetX.dll do componente não encontrado!");
                }

                //Carregar caso a pesquisa esteja parametrizada
                LoadDataPesquisa(Chave);

                // The saved grid layout is keyed by the view's Name, so renaming the view changes
                // which stored configuration is loaded.
                grid_LoadConfXml(gridViewNotasNFCe, gridViewNotasNFCe.Name);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every case only breaks, so no close reason gets special handling and the close is never
        /// cancelled here.
        /// </summary>
        private void FormPesGerenciadorNFCe_FormClosing(object sender, FormClosingEventArgs e)
        {
            switch (e.CloseReason)
            {
                case CloseReason.UserClosing:
                    {
                        break;
                    }

                case CloseReason.ApplicationExitCall:
                    {
                        break;
                    }

                case CloseReason.FormOwnerClosing:
                    {
                        break;
                    }

                case CloseReason.MdiFormClosing:
                    {
                        break;
                    }

                case CloseReason.TaskManagerClosing:
                    {
                        break;
                    }

                case CloseReason.WindowsShutDown:
                    {
                        break;
                    }
                case CloseReason.None:
                    {
                        break;
                    }
            }
        }

        private void CarregarListaCertificados()
        {
            // The controller is disposed by the using block once the list has been read.
            using (NFCeController _controller = new NFCeController())
            {
                string certificados = _controller.GetListarCertificados();
                if (!string.IsNullOrEmpty(certificados))
                {
                    // The certificates arrive as one pipe-separated string. For example,
                    // "CertA|CertB" adds two items. Items are appended without clearing the combo
                    // first.
                    string[] aCertificados = certificados.Split('|');
                    foreach (var certificado in aCertificados)
                        cbbCertificadoNome.Properties.Items.Add(certificado);
                }
            }
        }

        /// <summary>
        /// Rebuilds the token list from the two token slots of _filial, so _filial must already be
        /// set. A slot is added only when both its Id and its Numero are non-empty.
        /// </summary>
        private void CarregarListaTokens()
        {
            if (_listTokenNFCe == null)
                _listTokenNFCe = new List<TokenNFCe>();

            _listTokenNFCe.Clear();

            if (!string.IsNullOrEmpty(_filial.Token1Id) && !string.IsNullOrEmpty(_filial.Token1Numero))
            {
                TokenNFCe token = new TokenNFCe();
                token.Id = _filial.Token1Id;
                token.Numero = _filial.Token1Numero;
                _listTokenNFCe.Add(token);
            }

            if (!string.IsNullOrEmpty(_filial.Token2Id) && !string.IsNullOrEmpty(_filial.Token2Numero))
            {
                TokenNFCe token = new TokenNFCe();
                token.Id = _filial.Token2Id;
                token.Numero = _filial.Token2Numero;
                _listTokenNFCe.Add(token);
            }

            //Itera a coleção da lista e carrega no combo
            cbbTokenId.Properties.Items.Clear();
            // The combo shows only the Ids, in slot order. For example, if only Token2 is filled,
            // the combo holds a single entry.
            foreach (var token in _listTokenNFCe)
                cbbTokenId.Properties.Items.Add(token.Id);
        }       

        /// <summary>
        /// Runs after the form is shown. It fills totals, certificates and reports before the
        /// branch default is applied, and the SearchHelper is created last, over memoConfigIniACBr.
        /// </summary>
        private void FormPesGerenciadorNFCe_Shown(object sender, EventArgs e)
        {
            //Atualiza Totalizadores
            AtualizarLayoutTotalizadores();

            //Carregar Lista Certificados
            CarregarListaCertificados();

            //Carregar Relatorios Registrados
            CarregarRelatoriosDaTela();            

            //Preenche Filial Padrao Do Usuario
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                // The user's default branch comes first. If there is none, the branch from
                // GlobalConfig is used, and if that is also null the text stays empty, which makes
                // the lookup's Leave handler report the field as required.
                SigFiliais filialPadrao = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                if (filialPadrao != null)
                    lkpFilial.Text = filialPadrao.HandleNome;
                else
                    lkpFilial.Text = GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "";
            }

            // Takes the last two digits of a four-digit year. For example, 2025 becomes "25".
            edtInutAno.Text = DateTime.Now.Year.ToString().Substring(2, 2);

            // CanFocus is checked first, so Focus is called only when the lookup can actually
            // receive focus.
            if (lkpFilial.CanFocus)
                lkpFilial.Focus();

            //Nova Instancia do Search Helper
            helper = new SearchHelper(memoConfigIniACBr);
        }


        /// <summary>
        /// With an empty lookup text, only the required-field message is shown. With a filled text,
        /// the branch is resolved and reloaded only if it differs from the current _handleFilial.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            //Verificar se Incluiu nova referencia do Lookup Filial
            if (!string.IsNullOrEmpty(lkpFilial.Text))
            {
                // Resolves the typed text into a branch by its HandleNome.
                SigFiliais _filial2 = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                // Choosing the same branch again, or entering text that does not resolve, skips
                // the reload. docEletronicoBll is still rebuilt in both cases.
                if (_filial2 != null && _filial2.Handle != _handleFilial)
                {
                    _filial = _filial2;
                    
                    // Replaces whatever the user typed with the resolved HandleNome, so the lookup
                    // shows the canonical text.
                    lkpFilial.Text = _filial != null ? _filial.HandleNome : "";
                    
                    // Token loading and the data loads depend on the configuration loading
                    // successfully. On failure, the branch is discarded and focus returns to the
                    // lookup.
                    if (CarregarConfigNFCe())
                    {
                        CarregarListaTokens();

                        bool executouFiltro = false;
                        // The filter screen is tried only when the search asks for it. If
                        // ExecutarFiltro returns false, or no filter screen is configured, a
                        // search that exists is still loaded directly.
                        if (pesquisa != null && pesquisa.AbrirTelaFiltro)
                            executouFiltro = ExecutarFiltro();
                        if (!executouFiltro && pesquisa != null)
                            LoadData();
                        
                        // The disablements are loaded for the newly selected branch, after the
                        // notes grid.
                        LoadDataInutilizacoes(_filial.Handle);

                        AtualizarStatusServico();
                    }
                    else
                    {
                        _filial = null;
                        lkpFilial.Focus();
                    }
                }                

                // This is 0 when the branch was discarded. If the text did not resolve, _filial is
                // unchanged, so the previous branch handle is kept.
                _handleFilial = _filial != null ? _filial.Handle : 0;

                // Rebuilt on each Leave with a non-empty text, using the current _handleFilial and
                // the logged-in user's login.
                docEletronicoBll = new DocEletronicoBll(65, _handleFilial, GlobalUsuario.Usuario.Login);
            }
            else
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Checks the configuration fields in a fixed order. The first failure shows its message,
        /// switches to the configurations tab if another tab is selected, focuses the failing
        /// control and returns false. It returns true only when every check passes.
        /// </summary>
        private bool ValidarCamposConfiguracao()
        {
            if (string.IsNullOrEmpty(cbbReceitaModo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modo"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaModo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbReceitaAmbiente.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ambiente"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaAmbiente.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbReceitaVersaoManual.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Versão"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaVersaoManual.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Certificado Nome"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoNome.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbCertificadoTipo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo do Certificado"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoTipo.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbCertificadoModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo de Certificado"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoModelo.Focus();
                return false;
            }

            // The expiry date is checked only when it has been filled. A date earlier than now
            // asks for confirmation with No as the default. Answering yes continues with the
            // remaining checks, and answering no returns to the certificate name.
            if (!string.IsNullOrEmpty(edtCertificadoVencimento.Text))
                if (edtCertificadoVencimento.DateTime < DateTime.Now)
                    if (!ControlMessage.ShowMessageConfirmationDefaultNo(ResourceMessage.CertificadoEstaVencido))
                    {
                        //Muda para a tela de configurações
                        if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                            tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                        cbbCertificadoNome.Focus();
                        return false;
                    }

            if (string.IsNullOrEmpty(cbbDanfceFormatoImpressao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Formato Impressão"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbDanfceFormatoImpressao.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtDanfcePathArquivoModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo Relatório"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtDanfcePathArquivoModelo.Focus();
                return false;
            }

            // Either the token Id or the token number is enough. Only when both are empty does
            // this check fail.
            if (string.IsNullOrEmpty(cbbTokenId.Text) && string.IsNullOrEmpty(edtTokenNumero.Text))
            {
                ControlMessage.ShowMessage("O Id do Token ou Número do Token deve ser informado.");
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbTokenId.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbFusoHorario.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fuso Horário"));
                //Muda para a tela de configurações
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbFusoHorario.Focus();
                return false;
            }

            // The mode is compared in uppercase, so "normal" or "Normal" also skips the
            // contingency checks. Any other mode requires a date, a justification and a minimum
            // length.
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
                if (string.IsNullOrEmpty(edtContingenciaData.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data / Hora Contingência"));
                    //Muda para a tela de configurações
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaData.Focus();
                    return false;
                }

            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
                if (string.IsNullOrEmpty(edtContingenciaJustificativa.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Justificativa Contingência"));
                    //Muda para a tela de configurações
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaJustificativa.Focus();
                    return false;
                }
            // A justification of 14 characters fails this check and one of 15 passes. Leading and
            // trailing spaces count toward the length.
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
                if (edtContingenciaJustificativa.Text.Length < 15)
                {
                    ControlMessage.ShowMessage("A Justificativa Contingência deve ter no mínimo 15 caracteres.");
                    //Muda para a tela de configurações
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaJustificativa.Focus();
                    return false;
                }

            // The email message file is validated only when automatic sending is checked. That
            // helper decides the message and the focus when it fails.
            if (chkEmailEnviarAutomatico.Checked)
                if (!ValidarArquivoMensagemEmail(edtEmailArquivoMensagem, "Arquivo Mensagem"))
                    return false;                

            return true;
        }        

        /// <summary>
        /// Checks the backup fields in a fixed order, focusing the first one that fails. Unlike the
        /// configuration check, it does not switch tabs.
        /// </summary>
        private bool ValidarCamposBackup()
        {
            if (string.IsNullOrEmpty(cbbBackupTipoArquivos.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Arquivos"));
                cbbBackupTipoArquivos.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtBackupEmissaoInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Emissão Inicial"));
                edtBackupEmissaoInicial.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtBackupEmissaoFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Emissão Final"));
                edtBackupEmissaoFinal.Focus();
                return false;
            }

            // Only a start date later than the end date is rejected. Equal dates pass.
            if (edtBackupEmissaoInicial.DateTime > edtBackupEmissaoFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtBackupEmissaoFinal.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(cbbBackupSituacao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Situação"));
                cbbBackupSituacao.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(edtBackupDiretorio.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Diretório"));
                edtBackupDiretorio.Focus();
                return false;
            }

            // The zip name is checked only when compression is on.
            if (chkBackupCompactarArquivos.Checked)
            {
                if (string.IsNullOrEmpty(edtBackupNomeArquivoZip.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nome do Arquivo(.zip)"));
                    edtBackupNomeArquivoZip.Focus();
                    return false;
                }

                // The extension is compared in uppercase, so "notas.Zip" passes. "notas.zip.bak"
                // fails because only the last extension is read.
                if (Path.GetExtension(edtBackupNomeArquivoZip.Text.ToUpper()) != ".ZIP")
                {
                    ControlMessage.ShowMessage("A extensão do arquivo deve ser '.zip'");
                    edtBackupNomeArquivoZip.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns an empty string when the grid has no focused data row. Otherwise it returns the
        /// focused row's value in the given column, converted to text.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna)
        {
            string valor = string.Empty;
            DataRow row = gridViewNotasNFCe.GetFocusedDataRow();
            if (row != null)
                valor = gridViewNotasNFCe.GetFocusedRowCellValue(coluna).ToString();
            return valor;
        }
    }
}
