/*
 * Imports NFC-e files from a folder for one branch and turns the selected ones into notes. When
 * the form is shown, the branch field is filled and lkpFilial_Leave loads that branch's NFC-e
 * settings into _configNFCe, along with the directory and default fields. Loading files first
 * converts .txt files to XML, then reads each .xml into an InformacaoArquivoNFCe row of
 * _listaArquivosNFCe, which the grid shows through bsArquivosNFCe. Generating imports every row
 * marked Processar, moves its XML into the Importados subfolder and drops the row. Changes to the
 * default type, item, consumer and directory are written back to _configNFCe and saved at once, so
 * the settings must be loaded before those handlers run.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.EDoc;
using Zalneren.EDoc.Entity;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpNFCe : FormRot
    {
        /// <summary>
        /// Branch in use. A caller may set it before showing the form; when the field is disabled
        /// or read-only, lkpFilial_Leave keeps this value instead of reading the field.
        /// </summary>
        public SigFiliais _filial { get; set; }
        /// <summary>
        /// NFC-e settings of the current branch, or null when no branch is set or the branch has
        /// none. Every save in this form writes into this same instance.
        /// </summary>
        private ConfigNfce _configNFCe { get; set; }
        /// <summary>
        /// Rows shown in the grid. The list is cleared and refilled in place, which is why
        /// atualizarGridArquivos rebinds after each change.
        /// </summary>
        private IList<InformacaoArquivoNFCe> _listaArquivosNFCe { get; set; }
        /// <summary>
        /// Derived in edtDiretorio_Leave: a directory of C:\nfce gives C:\nfce\Convertidos, where
        /// converted .txt originals are moved.
        /// </summary>
        private string _DiretorioConvertidos { get; set; }
        /// <summary>
        /// Derived the same way, e.g. C:\nfce\Importados; XML files of notes that imported
        /// successfully are moved here.
        /// </summary>
        private string _DiretorioImportados { get; set; }
        /// <summary>
        /// Default consumer. It goes through preencherConsumidorNFCe both when files are read and
        /// when they are imported, so a change between loading and generating affects only the
        /// later step.
        /// </summary>
        private Pessoas _consumidor { get; set; }

        /// <summary>
        /// Handle of the branch whose settings were last loaded, with 0 meaning none.
        /// lkpFilial_Leave compares the branch against it so that leaving the field without a
        /// change does not reload the settings.
        /// </summary>
        private int _bkpHandleFilial = 0;
        #region Constructor
        public FormRotImpNFCe()
        {
            InitializeComponent();

            // The list must exist before the first Leave, because limparInformacoesFilial reads
            // its Count.
            _listaArquivosNFCe = new List<InformacaoArquivoNFCe>();

            // Hands the operations panel (mark, view, generate) to the base form's
            // controlPermiteDireiroAcesso.
            controlPermiteDireiroAcesso = pnlOperacoes;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Looks up the NFC-e settings of _filial and copies them into the fields. A branch without
        /// settings shows a message and resets everything, which leaves _configNFCe null.
        /// </summary>
        private void carregarInformacoesFilial()
        {
            if (_filial != null)
            {
                _configNFCe = NFCeBLL.getConfiguracoesPorFilial(_filial);

                if (_configNFCe == null)
                {
                    ControlMessage.ShowMessage("A filial informada não possui configurações de NFC-e." +
                        "\nFavor criar as configurações no menu 'Doctos-e | Nota Fiscal de Consumidor Eletrônica'");
                    limparInformacoesFilial();
                    lkpFilial.Focus();
                }
                else
                {
                    lkpFilial.Text = _filial.HandleNome;
                    edtDiretorio.Text = _configNFCe.ImpNFCeDiretorio;
                    // Setting Text from code does not raise Leave, so the handler is called
                    // directly to derive the Convertidos and Importados paths from the loaded
                    // directory.
                    edtDiretorio_Leave(null, null);

                    // A handle of 0 means no default is stored, and the field is left as it is. If
                    // the stored handle no longer loads, the field is emptied.
                    if (_configNFCe.ImpNFCeHandleTipoNota > 0)
                    {
                        Tiponota tipoNota = new TipoNotaBLL().LoadTipoNota(_configNFCe.ImpNFCeHandleTipoNota);
                        lkpTipoNota.Text = tipoNota != null ? tipoNota.Handle_Descricao : "";
                    }

                    if (_configNFCe.ImpNFCeHandleItemPadrao > 0)
                    {
                        Itens item = new ItensBLL().LoadItens(_configNFCe.ImpNFCeHandleItemPadrao);
                        lkpItemPadrao.Text = item != null ? item.Codigo_Descricao_Complemento : "";
                    }

                    if (_configNFCe.ImpNFCeHandleConsumidor > 0)
                    {
                        // Sets _consumidor as well as the text, so the default consumer is usable
                        // without the user leaving the consumer field.
                        _consumidor = new PessoasBLL().getDadosPessoa(_configNFCe.ImpNFCeHandleConsumidor);
                        lkpConsumidor.Text = _consumidor != null ? _consumidor.Codigo_Nome_Documento : "";
                    }

                    // Limits the grid's type column to the branch's types for document model 65,
                    // which the comment in lkpTipoNota_ButtonClick ties to NFC-e. Each row's
                    // HandleTipoNota is shown against this list.
                    repositoryItemLkpTipoNota.SetDataSource(new TipoNotaBLL().ListTipoNotaPorFilialModeloDocto(_filial, 65), "Handle_Descricao", "Handle");
                }
            }
            else
                limparInformacoesFilial();
        }
        /// <summary>
        /// Resets the branch state. Setting _bkpHandleFilial to 0 makes the next Leave of the
        /// branch field load settings again, even for the same branch.
        /// </summary>
        private void limparInformacoesFilial()
        {
            _bkpHandleFilial = 0;
            _configNFCe = null;
            lkpFilial.Text = "";
            edtDiretorio.Text = "";
            lkpTipoNota.Text = "";
            lkpItemPadrao.Text = "";
            lkpConsumidor.Text = "";
            // Without a branch, the grid's type lookup falls back to a list that is not filtered
            // by branch.
            repositoryItemLkpTipoNota.SetDataSource(new TipoNotaBLL().ListTipoNotaPorMostraModeloDoctoMaiorQueZero(), "Handle_Descricao", "Handle");

            // Loaded rows belong to the previous branch, so they are dropped. The grid is rebound
            // only when there was something to drop.
            if (_listaArquivosNFCe.Count > 0)
            {
                _listaArquivosNFCe.Clear();
                atualizarGridArquivos();
            }
        }

        /// <summary>
        /// Picks the branch in this order: the preset _filial, the user's default branch, then the
        /// branch in the global configuration, or empty when none of these exists.
        /// </summary>
        private void FormRotImpNFCe_Shown(object sender, EventArgs e)
        {
            if (_filial != null)
                lkpFilial.Text = _filial.HandleNome;
            else
            {
                SigFiliais filialPadrao = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                lkpFilial.Text = filialPadrao != null ? filialPadrao.HandleNome :
                                 (GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "");
            }

            // Runs the branch lookup and settings load for the branch just placed in the field.
            lkpFilial_Leave(null, null);

            // Restores the grid layout saved under the view's name through the context menu.
            grid_LoadConfXml(grdvwArquivoNFCe, grdvwArquivoNFCe.Name);

            lkpFilial.Focus();
        }

        /// <summary>
        /// The ellipsis opens a folder picker that starts at the current text, and Delete empties
        /// the field. In both cases the subfolder paths are recomputed only when the field is left.
        /// </summary>
        private void edtDiretorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                //Selecina a pasta
                using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                {
                    folderBrowserDialog.SelectedPath = edtDiretorio.Text;

                    DialogResult dr = folderBrowserDialog.ShowDialog();
                    if (dr != DialogResult.Cancel)
                    {
                        //Joga o caminho da pasta selecionada na caixa de texto
                        edtDiretorio.Text = folderBrowserDialog.SelectedPath;
                    }
                }
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                edtDiretorio.Text = String.Empty;
            }
        }

        private void edtDiretorio_Leave(object sender, EventArgs e)
        {
            // The text is joined as it stands. Empty text gives just "\Convertidos", but
            // validarDiretorio rejects an empty or missing directory before these paths are used.
            _DiretorioConvertidos = edtDiretorio.Text + "\\Convertidos";
            _DiretorioImportados = edtDiretorio.Text + "\\Importados";
        }

        /// <summary>
        /// Opens the branch search. The chosen handle is put as text into the field, and focus
        /// returns there so that the later Leave resolves it into _filial.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();

                    // When donotlookup is set, the search closed without a choice and the field
                    // keeps its text.
                    object handle = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (handle != null)
                        lkpFilial.Text = handle.ToString();
                }

                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // When the caller disables the field or makes it read-only, the preset _filial is kept
            // and its settings are loaded only when that branch has not been loaded yet.
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                // Resolves the text into a branch. The result is null when nothing matches, which
                // gives handleFilial 0 below.
                _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                int handleFilial = _filial != null ? _filial.Handle : 0;

                if (_bkpHandleFilial != handleFilial)
                {
                    carregarInformacoesFilial();
                    // Stored after loading, and only when the branch has NFC-e settings, so a
                    // branch without them is loaded again the next time the field is left.
                    _bkpHandleFilial = _configNFCe != null ? handleFilial : 0;
                }
            }
            else if (_filial != null && _bkpHandleFilial != _filial.Handle)
            {
                carregarInformacoesFilial();
                _bkpHandleFilial = _filial.Handle;
            }
        }

        /// <summary>
        /// Opens the note type search, limited to the current branch, to the NFC-e model and to
        /// types flagged for display. It requires a branch and focuses the branch field when none
        /// is set.
        /// </summary>
        private void lkpTipoNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (validarFilial(true))
                {
                    using (FormPesTipoNota form = new FormPesTipoNota())
                    {
                        form.filHandle = _filial.Handle;
                        form.modeloDocto = ((int)EModelosDocumentoNotaFiscal.NFCE).ToString(); //MODELO 65 NFC-e
                        form.filtrarMostra = true;
                        form.ShowDialog();

                        object handle = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                        if (handle != null)
                            lkpTipoNota.Text = handle.ToString();
                    }

                    lkpTipoNota.Focus();
                }
            }
        }

        /// <summary>
        /// Resolves the typed text against the branch's NFC-e types and saves the handle to the
        /// settings only when it changed. An unmatched text clears the field and stores 0. An
        /// emptied field skips the block, so the stored default is kept.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lkpTipoNota.Text))
            {
                // validarFilial checks only that the branch text is not empty, so _configNFCe is
                // expected to have been loaded for that branch.
                if (validarFilial(false))
                {
                    Tiponota tipoNota = new LookupTipoNota().TipoNotaHandleDescricaoFilialModeloDocto<Tiponota>(lkpTipoNota, "Handle_Descricao", _filial.Handle, ((int)EModelosDocumentoNotaFiscal.NFCE));
                    lkpTipoNota.Text = tipoNota != null ? tipoNota.Handle_Descricao : "";

                    int handleTipoNota = tipoNota != null ? tipoNota.Handle : 0;
                    if (_configNFCe.ImpNFCeHandleTipoNota != handleTipoNota)
                    {
                        _configNFCe.ImpNFCeHandleTipoNota = handleTipoNota;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().SaveAutoTransaction(_configNFCe);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the item search, which is not filtered by branch, and takes the selected row's
        /// "codigo" value. Leave then resolves that code into an item.
        /// </summary>
        private void lkpItemPadrao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                if (validarFilial(true))
                {
                    using (FormPesItens form = new FormPesItens())
                    {
                        form.ShowDialog();

                        object handle = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");
                        if (handle != null)
                            lkpItemPadrao.Text = (handle != null) ? handle.ToString() : string.Empty;
                    }

                    lkpItemPadrao.Focus();
                }
            }
        }

        private void lkpItemPadrao_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lkpItemPadrao.Text))
            {
                if (validarFilial(false))
                {
                    // Resolves the text by item code, barcode or name. The field then shows the
                    // item's combined code, description and complement, or nothing when no item
                    // matches.
                    Itens item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItemPadrao, "Codigo_Descricao_Complemento", "");
                    lkpItemPadrao.EditValue = (item != null ? item.Codigo_Descricao_Complemento : "");

                    int handleItem = item != null ? item.Handle : 0;
                    // The settings are saved only when the handle differs, e.g. stored 12 and
                    // resolved 12 causes no write, while no match stores 0.
                    if (_configNFCe.ImpNFCeHandleItemPadrao != handleItem)
                    {
                        _configNFCe.ImpNFCeHandleItemPadrao = handleItem;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().SaveAutoTransaction(_configNFCe);
                    }
                }
            }
        }

        /// <summary>
        /// Converts the top-level .txt files of the directory into XML through the controller,
        /// using the branch handle. When the converted file exists, the original is moved into
        /// Convertidos and replaces a file with the same name. This requires the subfolder to
        /// exist, which btnCarregarArquivos_Click ensures.
        /// </summary>
        private void converterArquivosTxtEmXml()
        {
            using (NFCeController controller = new NFCeController())
            {
                //Verifica quais os arquivos txt presentes na pasta selecionada
                DirectoryInfo diretorioInfo = new DirectoryInfo(edtDiretorio.Text);
                FileInfo[] arquivosInfo = diretorioInfo.GetFiles("*.txt", SearchOption.TopDirectoryOnly);

                //Converte os arquivos txt para xml
                foreach (FileInfo arquivo in arquivosInfo)
                {
                    try
                    {
                        if (File.Exists(arquivo.FullName))
                        {
                            string arquivoConvertido = controller.getConverterArquivoRecParaXml(arquivo.FullName, _filial.Handle.ToString());

                            if (File.Exists(arquivoConvertido))
                            {
                                //Move o arquivo para o diretório de convertidos
                                string arquivoDestino = _DiretorioConvertidos + "\\" + arquivo.Name;
                                if (File.Exists(arquivoDestino))
                                    File.Delete(arquivoDestino);
                                File.Move(arquivo.FullName, arquivoDestino);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure stops the loop and is rethrown with the file path. Files
                        // converted earlier stay converted and moved.
                        String mensagem = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                        throw new Exception(arquivo.FullName + " | Erro = " + mensagem);
                    }
                }
            }
        }

        /// <summary>
        /// The same list instance is reassigned after it changes in place. Setting both data
        /// sources to null first forces the BindingSource and the grid to rebind and show the
        /// current rows.
        /// </summary>
        private void atualizarGridArquivos()
        {
            bsArquivosNFCe.DataSource = null;
            bsArquivosNFCe.DataSource = _listaArquivosNFCe;
            grdArquivoNFCe.DataSource = null;
            grdArquivoNFCe.DataSource = bsArquivosNFCe;
        }

        /// <summary>
        /// Checks only that the branch text is not empty. With focarCampo set, it also switches to
        /// the import tab and focuses the field. Leave handlers pass false so they do not pull
        /// focus back while focus is moving away.
        /// </summary>
        private bool validarFilial(Boolean focarCampo)
        {
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage("Informe antes a filial.");
                if (focarCampo)
                {
                    tabImportacaoNFCe.SelectedTabPage = tabImportacao;
                    lkpFilial.Focus();
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Requires a branch first, then a directory that exists. Both folder subfolders depend on
        /// this check passing.
        /// </summary>
        private bool validarDiretorio()
        {
            if (!validarFilial(true))
                return false;

            if (String.IsNullOrEmpty(edtDiretorio.Text) || !Directory.Exists(edtDiretorio.Text))
            {
                ControlMessage.ShowMessage("Informe antes o diretório.");
                tabImportacaoNFCe.SelectedTabPage = tabImportacao;
                edtDiretorio.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure returns false: directory, then type,
        /// item and consumer, then the type's item search rule.
        /// </summary>
        private bool validarCampos()
        {
            if (!validarDiretorio())
                return false;

            if (String.IsNullOrEmpty(lkpTipoNota.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota Padrão"));
                tabImportacaoNFCe.SelectedTabPage = tabConfiguracoes;
                lkpTipoNota.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(lkpItemPadrao.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Item Padrão"));
                tabImportacaoNFCe.SelectedTabPage = tabConfiguracoes;
                lkpItemPadrao.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(lkpConsumidor.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Consumidor Padrão"));
                tabImportacaoNFCe.SelectedTabPage = tabConfiguracoes;
                lkpConsumidor.Focus();
                return false;
            }

            // Uses the stored handle rather than the field text, so the check follows the last
            // value saved by lkpTipoNota_Leave.
            Tiponota tipoNota = new TipoNotaBLL().LoadTipoNota(_configNFCe.ImpNFCeHandleTipoNota);
            // The message explains the pairing: search mode 2 uses the supplier code, which
            // requires the system setting for an automatic item code, checked here as ItemCodnum
            // 1.
            if (tipoNota.ImportacaoCampoBuscaItem == 2 && GlobalConfig.Config.ItemCodnum != 1)
            {
                ControlMessage.ShowMessage("O Tipo de Nota foi configurado para utilizar a busca de item pelo campo Código do Fornecedor." +
                    "\nPara isto é necessário que nas Configurações do Sistema seja informado que o Código do Item é automático.");
                tabImportacaoNFCe.SelectedTabPage = tabConfiguracoes;
                lkpTipoNota.Focus();
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Validates the directory, makes sure the Convertidos and Importados subfolders exist,
        /// converts .txt files, then rebuilds the grid rows from the top-level .xml files.
        /// </summary>
        private void btnCarregarArquivos_Click(object sender, EventArgs e)
        {
            if (!validarDiretorio())
                return;

            if (!Directory.Exists(_DiretorioConvertidos))
                Directory.CreateDirectory(_DiretorioConvertidos);

            if (!Directory.Exists(_DiretorioImportados))
                Directory.CreateDirectory(_DiretorioImportados);

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);

            try
            {
                converterArquivosTxtEmXml();

                using (NFCeController controller = new NFCeController())
                {
                    // The list is cleared only after the conversion succeeds. A conversion error
                    // leaves the previous rows in place, and the finally block rebinds them.
                    _listaArquivosNFCe.Clear();

                    //Verifica quais os arquivos xml presentes na pasta selecionada
                    DirectoryInfo diretorioInfo = new DirectoryInfo(edtDiretorio.Text);
                    FileInfo[] arquivosInfo = diretorioInfo.GetFiles("*.xml", SearchOption.TopDirectoryOnly);

                    foreach (FileInfo arquivo in arquivosInfo)
                    {
                        try
                        {
                            if (File.Exists(arquivo.FullName))
                            {
                                // Each file is read with the branch handle and the default
                                // consumer. Only files whose model equals the NFC-e value are
                                // kept.
                                InformacaoArquivoNFCe informacoes = controller.getInformacoesArquivoImportacaoNFCe(arquivo.FullName, _filial.Handle.ToString(), controller.preencherConsumidorNFCe(_consumidor));
                                if(informacoes.Modelo == (int)EModelosDocumentoNotaFiscal.NFCE)
                                    _listaArquivosNFCe.Add(informacoes);
                                else
                                    throw new Exception("Modelo não é " + (int)EModelosDocumentoNotaFiscal.NFCE);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The first file that fails or has another model ends the loading,
                            // with its path in the message. The rows read before it remain in the
                            // list.
                            String mensagem = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                            throw new Exception(arquivo.FullName + " | Erro = " + mensagem);
                        }
                    }
                }
            }
            finally
            {
                atualizarGridArquivos();

                // Runs even when loading failed, and saves the typed directory to the settings
                // only when it differs from the stored one.
                if (_configNFCe.ImpNFCeDiretorio != edtDiretorio.Text)
                {
                    _configNFCe.ImpNFCeDiretorio = edtDiretorio.Text;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(_configNFCe);
                }

                ControlMessage.CloseMessageWait();

            }
        }

        /// <summary>
        /// Opens a preview of the row under the grid's cursor. A message appears only when the
        /// result is invalid and carries text.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (bsArquivosNFCe != null && bsArquivosNFCe.Count > 0)
            {
                InformacaoArquivoNFCe informacoes = bsArquivosNFCe.Current as InformacaoArquivoNFCe;

                using (NFCeController controller = new NFCeController())
                {
                    // The second amount is the total plus the change, e.g. a total of 50.00 with
                    // 10.00 change passes 60.00.
                    ReturnApiDTO retorno = controller.GetVisualizarXmlNFCe(informacoes.PathXml, _filial.Handle.ToString(), informacoes.ValorTroco, informacoes.Total + informacoes.ValorTroco);
                    if (!retorno.isValid && !String.IsNullOrEmpty(retorno.msg))
                        ControlMessage.ShowMessageError(retorno.msg);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnGerarNota_Click(object sender, EventArgs e)
        {
            // Commits a checkbox or type edit still open in the grid into the list, so Processar
            // and HandleTipoNota are current before validation and the loop.
            grdvwArquivoNFCe.PostEditor();
            grdvwArquivoNFCe.CloseEditor();

            if (!validarCampos())
                return;

            pgbImportacao.Visible = true;
            // The maximum counts every row, including unmarked ones, because each pass of the loop
            // steps the bar in its finally block.
            pgbImportacao.Properties.Maximum = _listaArquivosNFCe.Count;
            pgbImportacao.Position = 0;

            ControlMessage.ShowMessageWait("Gerando notas, aguarde...");

            try
            {
                using (NFCeController controller = new NFCeController())
                {
                    for (int i = 0; i < _listaArquivosNFCe.Count; i++)
                    {
                        try
                        {
                            if (_listaArquivosNFCe[i].Processar)
                            {
                                if (_listaArquivosNFCe[i].HandleTipoNota == 0)
                                    throw new Exception("Tipo de nota não informado.");

                                // Only marked rows that have a note type reach the import. It uses
                                // the branch, the user login and the default consumer.
                                ReturnApiDTO retorno = controller.getImportarNFCe(_listaArquivosNFCe[i].PathXml, _filial.Handle.ToString(), GlobalUsuario.Usuario.Login, controller.preencherConsumidorNFCe(_consumidor));

                                if (retorno.isValid)
                                {
                                    // The returned handles text is converted to a single integer
                                    // and imported with the row's note type and the stored default
                                    // item.
                                    int rtn = NFeBLL.ImportarImpNFe(Convert.ToInt32(retorno.handles), _listaArquivosNFCe[i].HandleTipoNota, _configNFCe.ImpNFCeHandleItemPadrao, GlobalUsuario.Usuario.Login);
                                    // A result above 0 counts as success. A result of 0 or less
                                    // leaves the row in the list without a message, and
                                    // atualizarInformacoesErroImportacao may fill its information
                                    // afterwards.
                                    if (rtn > 0)
                                    {
                                        string arquivoDestino = _DiretorioImportados + "\\" + Path.GetFileName(_listaArquivosNFCe[i].PathXml);
                                        if (File.Exists(arquivoDestino))
                                            File.Delete(arquivoDestino);
                                        File.Move(_listaArquivosNFCe[i].PathXml, arquivoDestino);
                                        _listaArquivosNFCe.RemoveAt(i);
                                        // Stepping back keeps the next row from being skipped.
                                        // With rows A, B and C, importing A at i = 0 removes it
                                        // and sets i to -1, and the increment brings i back to 0,
                                        // which is now B.
                                        i--;
                                    }
                                }
                                else
                                    throw new Exception(retorno.msg);
                            }
                        }
                        catch (Exception ex)
                        {
                            // The row keeps the error text for the grid. The rethrow, labelled
                            // with the note number, stops the whole run, and the outer catch shows
                            // it.
                            _listaArquivosNFCe[i].Informacao = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                            throw new Exception("Número = " + _listaArquivosNFCe[i].Numero + " | Erro = " + _listaArquivosNFCe[i].Informacao);
                        }
                        finally
                        {
                            pgbImportacao.PerformStep();
                            pgbImportacao.Update();
                        }
                    }
                }

                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
            }
            finally
            {
                // Runs after success or failure: it copies any stored import errors into the
                // remaining rows, then rebinds the grid and hides the progress bar.
                atualizarInformacoesErroImportacao();
                atualizarGridArquivos();

                ControlMessage.CloseMessageWait();
                pgbImportacao.Visible = false;
                pgbImportacao.Properties.Maximum = 0;
                pgbImportacao.Position = 0;
            }
        }
        /// <summary>
        /// Closes the form with a Cancel result.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void mniSalvarLayoutGridNFCe_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout under the view's name. FormRotImpNFCe_Shown loads it
            // under the same name.
            grid_SaveConfXml(grdvwArquivoNFCe, grdvwArquivoNFCe.Name);
        }

        private void mniRestaurarLayoutGridNFCe_Click(object sender, EventArgs e)
        {
            // Deletes the layout saved under the view's name.
            grid_DeleteConfXml(grdvwArquivoNFCe.Name);
        }
        /// <summary>
        /// Sets Processar on every row. The open editor is committed first so an unfinished
        /// checkbox edit does not write its own value over the new state.
        /// </summary>
        private void MarcarRegistros(Boolean marcar)
        {
            grdvwArquivoNFCe.PostEditor();
            grdvwArquivoNFCe.CloseEditor();

            foreach (InformacaoArquivoNFCe informacao in _listaArquivosNFCe)
            {
                informacao.Processar = marcar;
            }

            atualizarGridArquivos();
        }
        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// For each remaining row, looks up the stored import record by the row's key. When that
        /// record has a non-empty error, it replaces the row's information, and other rows keep
        /// their text.
        /// </summary>
        private void atualizarInformacoesErroImportacao()
        {
            if (_listaArquivosNFCe != null && _listaArquivosNFCe.Count > 0)
            {
                foreach (InformacaoArquivoNFCe informacoes in _listaArquivosNFCe)
                {
                    Impnfe imp = new NFeBLL().getImpNfePorChave(informacoes.Chave);

                    if (imp != null && !String.IsNullOrEmpty(imp.Erro))
                        informacoes.Informacao = imp.Erro;
                }
            }
        }

        /// <summary>
        /// Opens the person search with the inactive-records checkbox hidden and takes the "codigo"
        /// value. Unlike the type and item buttons, it does not check for a branch first.
        /// </summary>
        private void lkpConsumidor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas())
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();

                    object handle = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");
                    if (handle != null)
                        lkpConsumidor.Text = handle.ToString();
                }

                lkpConsumidor.Focus();
            }

        }

        /// <summary>
        /// Resolves the text into _consumidor, which later loading and generating use, and saves
        /// the handle to the settings when it changed. An unmatched text clears the field and
        /// stores 0.
        /// </summary>
        private void lkpConsumidor_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lkpConsumidor.Text))
            {
                if (validarFilial(false))
                {
                    _consumidor = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpConsumidor, "Codigo_Nome_Documento", "");
                    lkpConsumidor.EditValue = (_consumidor != null ? _consumidor.Codigo_Nome_Documento : "");

                    int handleConsumidor = _consumidor != null ? _consumidor.Handle : 0;
                    if (_configNFCe.ImpNFCeHandleConsumidor != handleConsumidor)
                    {
                        _configNFCe.ImpNFCeHandleConsumidor = handleConsumidor;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().SaveAutoTransaction(_configNFCe);
                    }
                }
            }
        }
    }
}
