/*
 * Drives an NF-e import screen in two stages. A branch is chosen first, which loads its NF-e
 * settings, directory and default note type and item. Loading a folder then turns each .txt file
 * into XML and parses every top-level .xml into an InformacaoArquivoNFe row, so the user can
 * import the checked rows. Imported records that still have no generated note appear on a second
 * tab, where each product line is linked to a system item before "Gerar Nota" creates the note and
 * moves the XML into the Importados subfolder. The btnImportar.Visible flag records which stage
 * the screen is in, and the generate and delete actions end by reloading through
 * btnCarregarArquivos_Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using InformacaoArquivoNFe = Zalneren.Componentes.eDoc.Dto.InformacaoArquivoNFe;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotImpNFe : FormRot
    {
        #region " Propriedades "

        /// <summary>
        /// The branch currently resolved from lkpFilial; the BLL calls and the NF-e settings lookup
        /// all take their branch handle from it.
        /// </summary>
        public SigFiliais _filial { get; set; }
        /// <summary>
        /// The NF-e settings of _filial, or null when no branch is loaded or the branch has none.
        /// The Leave handlers write the directory, default note type and default item back to it.
        /// </summary>
        ConfigNfe _configNFe { get; set; }
        /// <summary>
        /// Rows parsed from the XML files of the chosen folder, shown in grdArquivoNFe through
        /// bsArquivosNFe; rows are removed from it as their XML is moved away.
        /// </summary>
        IList<InformacaoArquivoNFe> _listaArquivosNFe { get; set; }
        /// <summary>
        /// Imported records still waiting for a generated note, as returned by
        /// GetNotasImportadasSemNota, shown in grdNotasImportadas.
        /// </summary>
        IList<InformacaoArquivoNFe> _listaNotasImportadas { get; set; }
        /// <summary>
        /// Active items (Handle &gt; 0 and Inativo == 0) offered in grdItens for linking; reloaded
        /// after btnInserirItem creates a new item.
        /// </summary>
        IList<Itens> _listaItens { get; set; }

        /// <summary>
        /// Subfolders built from edtDiretorio.Text by edtDiretorio_Leave: converted .txt sources go
        /// to Convertidos and XML files of finished notes go to Importados.
        /// </summary>
        string _DiretorioConvertidos { get; set; }
        string _DiretorioImportados { get; set; }

        /// <summary>
        /// Key last passed to Update, kept for the item maintenance form that was opened.
        /// </summary>
        protected object handleManutencao { get; set; }
        public Type ClassForm { get; set; }

        Zalneren.Entity.Pesquisa pesquisa = null;
        /// <summary>
        /// Handle of the branch whose settings were last loaded; lkpFilial_Leave compares against
        /// it so leaving the field without a change does not reload everything, and 0 forces a
        /// reload.
        /// </summary>
        int _bkpHandleFilial = 0;

        #endregion
        /// <summary>
        /// Builds the controls, starts both lists empty and reads the active items once up front,
        /// so grdItens can be bound without another query.
        /// </summary>
        public FormRotImpNFe()
        {
            InitializeComponent();
            _listaArquivosNFe = new List<InformacaoArquivoNFe>();
            _listaNotasImportadas = new List<InformacaoArquivoNFe>();
            _listaItens = new EntityManagerBLL().Consultar<Itens>(c => c.Handle > 0 && c.Inativo == 0).ToList();

            controlPermiteDireiroAcesso = pnlOperacoes; // para restrição de alguns botões para pessoas que tem permissão somente de usar mas não de alterar

        }

        #region " Manutenções - Lookup"

        /// <summary>
        /// Loads everything tied to _filial. A null branch, or a branch with no NF-e settings,
        /// clears the screen instead, and the second case also warns and refocuses the branch
        /// field.
        /// </summary>
        private void carregarInformacoesFilial()
        {
            if (_filial != null)
            {
                _configNFe = NFeBLL.getConfiguracoesPorFilial(_filial);
                if (_configNFe == null)
                {
                    ControlMessage.ShowMessage("A filial informada não possui configurações de NF-e.\nFavor criar as configurações no menu 'Doctos-e | Nota Fiscal Eletrônica'");
                    limparInformacoesFilial();
                    lkpFilial.Focus();
                }
                else
                {
                    // edtDiretorio_Leave is called directly because setting Text from code does
                    // not fire Leave, and the subfolder paths must follow the stored directory.
                    lkpFilial.Text = _filial.HandleNome;
                    edtDiretorio.Text = _configNFe.ImpNFeDiretorio;
                    edtDiretorio_Leave(null, null);

                    // A note type stored in the settings wins; when none is stored (0) the
                    // branch's default import note type is shown instead.
                    if (_configNFe.ImpNFeHandleTipoNota > 0)
                    {
                        Tiponota tipoNota = new TipoNotaBLL().LoadTipoNota(_configNFe.ImpNFeHandleTipoNota);
                        lkpTipoNota.Text = tipoNota != null ? tipoNota.Handle_Descricao : "";
                    }
                    else
                    {
                        //busca a natureza pela filial
                        Tiponota tipoNota = new TipoNotaBLL().GetTipoNotaPadraoImportacao(_filial.Handle);
                        lkpTipoNota.Text = tipoNota != null ? tipoNota.Handle_Descricao : "";
                    }

                    // The default item is filled only when the settings hold one; with 0 the field
                    // is left as it was.
                    if (_configNFe.ImpNFeHandleItemPadrao > 0)
                    {
                        Itens item = new ItensBLL().LoadItens(_configNFe.ImpNFeHandleItemPadrao);
                        lkpItemPadrao.Text = item != null ? item.Codigo_Descricao_Complemento : "";
                    }

                    // Both grid lookup editors are restricted to note types of this branch for
                    // document model 55, so the Tipo Nota column shows descriptions for those
                    // handles.
                    repositoryItemLkpTipoNota.SetDataSource<Tiponota>(new TipoNotaBLL().ListTipoNotaPorFilialModeloDocto(_filial, 55), "Handle_Descricao", "Handle");
                    repositoryItemLkpTipoNotaNtaImp.SetDataSource<Tiponota>(new TipoNotaBLL().ListTipoNotaPorFilialModeloDocto(_filial, 55), "Handle_Descricao", "Handle");

                    // Grids are unbound so rows loaded for a previous branch are not shown until
                    // the folder is loaded again.
                    bsArquivosNFe.DataSource = null;
                    grdArquivoNFe.DataSource = null;

                    bsNotasImportadas.DataSource = null;
                    grdNotasImportadas.DataSource = null;
                }
            }
            else
            {
                limparInformacoesFilial();
            }
        }

        /// <summary>
        /// Resets the branch-dependent state. _bkpHandleFilial goes back to 0 so the next Leave
        /// reloads, and with no branch the lookup editors fall back to the general note type list.
        /// </summary>
        private void limparInformacoesFilial()
        {
            _bkpHandleFilial = 0;
            _configNFe = null;
            lkpFilial.Text = "";
            edtDiretorio.Text = "";
            lkpTipoNota.Text = "";
            lkpItemPadrao.Text = "";

            repositoryItemLkpTipoNota.SetDataSource<Tiponota>(new TipoNotaBLL().ListTipoNotaPorMostraModeloDoctoMaiorQueZero(), "Handle_Descricao", "Handle");
            repositoryItemLkpTipoNotaNtaImp.SetDataSource<Tiponota>(new TipoNotaBLL().ListTipoNotaPorMostraModeloDoctoMaiorQueZero(), "Handle_Descricao", "Handle");

            // The grid is refreshed only when rows exist, so an already empty list is left bound
            // as it is.
            if (_listaArquivosNFe.Count > 0)
            {
                _listaArquivosNFe.Clear();
                atualizarGridArquivos();
            }
        }

        /// <summary>
        /// Picks the starting branch in this order: a branch set before showing, else the user's
        /// default branch, else the global configured branch, else empty. It then resolves it
        /// through lkpFilial_Leave and restores the saved layouts of the four grids.
        /// </summary>
        private void FormRotImpNFe_Shown(object sender, EventArgs e)
        {
            if (_filial != null)
                lkpFilial.Text = _filial.HandleNome;
            else
            {
                var filialComAcessoUsuario = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                lkpFilial.Text = filialComAcessoUsuario != null ? filialComAcessoUsuario.HandleNome : GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "";
            }
            lkpFilial_Leave(null, null);

            //Carregar Layout Grids
            grid_LoadConfXml(grdvwArquivoNFe, grdvwArquivoNFe.Name);
            grid_LoadConfXml(grdvwNotasImportadas, grdvwNotasImportadas.Name);
            grid_LoadConfXml(grdvwProdutoNotaImportada, grdvwProdutoNotaImportada.Name);
            grid_LoadConfXml(grwItens, grwItens.Name);

            lkpFilial.Focus();
        }

        /// <summary>
        /// The ellipsis button opens a folder picker seeded with the current text and keeps the
        /// choice unless it is cancelled. The delete button empties the field.
        /// </summary>
        private void edtDiretorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = edtDiretorio.Text;
                DialogResult result = fbd.ShowDialog();
                if (result != DialogResult.Cancel)
                    edtDiretorio.Text = fbd.SelectedPath;
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                edtDiretorio.Text = string.Empty;
            }
        }

        /// <summary>
        /// Pure string concatenation: for "C:\NFe" this gives "C:\NFe\Convertidos" and
        /// "C:\NFe\Importados". Nothing is checked or created here; btnCarregarArquivos_Click
        /// creates the folders.
        /// </summary>
        private void edtDiretorio_Leave(object sender, EventArgs e)
        {
            _DiretorioConvertidos = edtDiretorio.Text + "\\Convertidos";
            _DiretorioImportados = edtDiretorio.Text + "\\Importados";
        }

        /// <summary>
        /// Opens the branch search and writes the selected handle into the field as text; the
        /// field's Leave handler later turns that text into a branch.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    // donotlookup set by the search form means no selection was made, so the field
                    // keeps its text.
                    object obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                    if (obj != null)
                        lkpFilial.Text = obj.ToString();
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Runs only while the field is editable. It resolves the text to a branch and reloads
        /// settings only when the resolved handle differs from the one last loaded; an empty or
        /// unknown text gives handle 0.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                int handleFilial = _filial != null ? _filial.Handle : 0;
                if (_bkpHandleFilial != handleFilial)
                {
                    carregarInformacoesFilial();
                    // Stored after loading, and only when the branch has NF-e settings, so a
                    // branch without them is loaded again the next time the field is left.
                    _bkpHandleFilial = _configNFe != null ? handleFilial : 0;
                }
            }
        }

        /// <summary>
        /// Opens the note type search filtered to the current branch, model "55" and the Mostra
        /// flag; validarFilial(true) blocks it with a message while no branch text is set.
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
                        form.modeloDocto = "55";
                        form.filtrarMostra = true;
                        form.ShowDialog();
                        object obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("handle");
                        if (obj != null)
                            lkpTipoNota.Text = obj.ToString();
                    }
                    lkpTipoNota.Focus();
                }
            }
        }

        /// <summary>
        /// Resolves the typed text to a note type of this branch and model 55 and rewrites the
        /// field with its canonical description, or empties it when nothing matches. The settings
        /// are saved only when the handle really changed.
        /// </summary>
        private void lkpTipoNota_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpTipoNota.Text))
            {
                if (validarFilial(false))
                {
                    Tiponota tipoNota = new LookupTipoNota().TipoNotaHandleDescricaoFilialModeloDocto<Tiponota>(lkpTipoNota, "Handle_Descricao", _filial.Handle, 55);
                    lkpTipoNota.Text = tipoNota != null ? tipoNota.Handle_Descricao : "";

                    int handle = tipoNota != null ? tipoNota.Handle : 0;

                    // Saving is skipped when the handle equals the stored one, so leaving the
                    // field without a change causes no database write.
                    if (_configNFe.ImpNFeHandleTipoNota != handle)
                    {
                        _configNFe.ImpNFeHandleTipoNota = handle;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().SaveAutoTransaction(_configNFe);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the item search and places the selected item code in the field; the Leave handler
        /// resolves it to the full item.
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
                        object obj = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");
                        if (obj != null)
                            lkpItemPadrao.Text = obj != null ? obj.ToString() : string.Empty;
                    }
                    lkpItemPadrao.Focus();
                }
            }
        }

        /// <summary>
        /// Resolves the text by code, barcode or name and shows the item's
        /// Codigo_Descricao_Complemento. The default item handle is persisted in the NF-e settings
        /// only when it differs from the stored one.
        /// </summary>
        private void lkpItemPadrao_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(lkpItemPadrao.Text))
            {
                if (validarFilial(false))
                {
                    Itens item = new LookupItem().LookupItemPorCodigoBarraNome<Itens>(lkpItemPadrao, "Codigo_Descricao_Complemento", "");
                    lkpItemPadrao.EditValue = item != null ? item.Codigo_Descricao_Complemento : "";

                    int handle = item != null ? item.Handle : 0;

                    if (_configNFe.ImpNFeHandleItemPadrao != handle)
                    {
                        _configNFe.ImpNFeHandleItemPadrao = handle;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().SaveAutoTransaction(_configNFe);
                    }
                }
            }
        }

        #endregion

        #region " Métodos "

        /// <summary>
        /// Converts each top-level .txt file of the folder to XML through NFeController. A source
        /// is moved into Convertidos only when the returned XML path exists, so files that did not
        /// convert stay where they are and are tried again on the next load.
        /// </summary>
        private void converterArquivosTxtEmXml()
        {
            using (NFeController controle = new NFeController())
            {
                DirectoryInfo d = new DirectoryInfo(edtDiretorio.Text);

                FileInfo[] Files = d.GetFiles("*.txt", SearchOption.TopDirectoryOnly);
                foreach (FileInfo file in Files)
                {
                    try
                    {
                        if (System.IO.File.Exists(file.FullName))
                        {
                            string arq = controle.getConverterArquivoRecParaXml(file.FullName, _filial.Handle.ToString());
                            if (System.IO.File.Exists(arq))
                            {
                                string destinoMvArq = _DiretorioConvertidos + "\\" + file.Name;
                                // A file of the same name already in Convertidos is deleted first
                                // because File.Move does not overwrite an existing target.
                                if (System.IO.File.Exists(destinoMvArq))
                                    System.IO.File.Delete(destinoMvArq);

                                System.IO.File.Move(file.FullName, destinoMvArq);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // The inner exception message is preferred, and the file path is
                        // prepended, so the first failing file stops the conversion and names
                        // itself in the error.
                        string msg = err.InnerException != null ? err.InnerException.Message : err.Message;
                        throw new Exception(file.FullName + " | Erro = " + msg);
                    }
                }
            }
        }

        /// <summary>
        /// Setting DataSource to null before assigning the same list again forces the binding and
        /// the grid to rebind, so adds, removals and changed flags in the list show up.
        /// </summary>
        private void atualizarGridArquivos()
        {
            bsArquivosNFe.DataSource = null;
            bsArquivosNFe.DataSource = _listaArquivosNFe;
            grdArquivoNFe.DataSource = null;
            grdArquivoNFe.DataSource = bsArquivosNFe;
        }

        private void atualizarGridNotasImportadas()
        {
            bsNotasImportadas.DataSource = null;
            bsNotasImportadas.DataSource = _listaNotasImportadas;
            grdNotasImportadas.DataSource = null;
            grdNotasImportadas.DataSource = bsNotasImportadas;
        }

        /// <summary>
        /// Checks only that the branch field has text, not that it resolved to a branch. With
        /// focarCampo true it also switches to the import tab and focuses the field.
        /// </summary>
        private bool validarFilial(bool focarCampo)
        {
            if (string.IsNullOrEmpty(lkpFilial.Text))
            {
                ControlMessage.ShowMessage("Informe antes a filial.");
                if (focarCampo)
                {
                    tabImportacaoNFe.SelectedTabPage = tabImportacao;
                    lkpFilial.Focus();
                }

                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Requires a branch first, then a non-empty directory that exists on disk.
        /// </summary>
        private bool validarDiretorio()
        {
            if (!validarFilial(true))
                return false;

            if (string.IsNullOrEmpty(edtDiretorio.Text) || !Directory.Exists(edtDiretorio.Text))
            {
                ControlMessage.ShowMessage("Informe antes o diretório.");
                tabImportacaoNFe.SelectedTabPage = tabImportacao;
                edtDiretorio.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Runs the checks in this order: branch, directory, default note type, default item. It
        /// stops at the first failure and opens the tab holding the missing field.
        /// </summary>
        private bool validarCampos()
        {
            if (!validarDiretorio())
                return false;

            if (string.IsNullOrEmpty(lkpTipoNota.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo Nota Padrão"));
                tabImportacaoNFe.SelectedTabPage = tabConfiguracoes;
                lkpTipoNota.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(lkpItemPadrao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Item Padrão"));
                tabImportacaoNFe.SelectedTabPage = tabConfiguracoes;
                lkpItemPadrao.Focus();
                return false;
            }

            return true;
        }

        #endregion

        #region " Eventos/Botões "

        /// <summary>
        /// Loads the folder: it validates, creates the two subfolders, converts .txt files, then
        /// parses every top-level .xml with document model 55. Each parsed result becomes a new
        /// InformacaoArquivoNFe row, and any invalid file or other model aborts the whole load with
        /// that file's path in the message.
        /// </summary>
        private void btnCarregarArquivos_Click(object sender, EventArgs e)
        {
            if (!validarDiretorio())
                return;

            // Both subfolders must exist before conversion and import, because both move files
            // into them.
            if (!Directory.Exists(_DiretorioConvertidos))
                Directory.CreateDirectory(_DiretorioConvertidos);

            if (!Directory.Exists(_DiretorioImportados))
                Directory.CreateDirectory(_DiretorioImportados);

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
            try
            {
                // The screen is put into the pending-files stage; btnImportar.Visible is also what
                // btnTodos and btnNenhum read to decide which list to mark.
                tabNotasParaImportar.PageVisible = true;
                tabNotasImportadas.PageVisible = false;
                tabControlImportacao.SelectedTabPage = tabNotasParaImportar;

                btnImportar.Visible = true;

                btnGerarNota.Visible = false;
                btnExcluirNotasSelecionadas.Visible = false;

                converterArquivosTxtEmXml();

                DocEletronicoBll docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);

                // The list is cleared only after conversion succeeds, so a conversion error leaves
                // the previous rows in place.
                _listaArquivosNFe.Clear();

                DirectoryInfo d = new DirectoryInfo(edtDiretorio.Text);

                FileInfo[] Files = d.GetFiles("*.xml", SearchOption.TopDirectoryOnly);
                foreach (FileInfo file in Files)
                {
                    try
                    {
                        if (System.IO.File.Exists(file.FullName))
                        {
                            var retorno = docEletronicoBll.ConverterXmlParaArquivoImportacaNFe(55, file.FullName);
                            if (!retorno.IsValid)
                                throw new Exception("Erro:" + retorno.Message);

                            if (retorno.IsValid && ((Zalneren.Componentes.eDoc.Dto.InformacaoArquivoNFe)retorno.Data).Modelo == 55)
                            {
                                //converter informacao retorna para o sistema

                                InformacaoArquivoNFe arquivoNFeSistema = new InformacaoArquivoNFe();
                                // The parsed data is copied into a new instance, and that new
                                // instance is what the grid and later the import work with.
                                arquivoNFeSistema = (InformacaoArquivoNFe)Zalneren.Componentes.eDoc.Infra.Ferramenta.CopiaPropriedades((Zalneren.Componentes.eDoc.Dto.InformacaoArquivoNFe)retorno.Data, arquivoNFeSistema);

                                _listaArquivosNFe.Add(arquivoNFeSistema);
                            }
                            else
                                throw new Exception("Modelo não é " + 55.ToString());
                        }
                    }
                    catch (Exception err)
                    {
                        string msg = err.InnerException != null ? err.InnerException.Message : err.Message;
                        throw new Exception(file.FullName + " | Erro = " + msg);
                    }
                }
            }
            finally
            {
                // This block runs even when parsing threw: the grid shows whatever rows were added
                // before the error, and the exception then continues up after the wait message is
                // closed.
                atualizarGridArquivos();

                // Reads the handles of Impnfe records with HandleDestino == 0, that is, imported
                // records without a generated note.
                List<int> notasProcessadasList = managerBll.Consultar<Impnfe>(vw => vw.HandleDestino == 0)
                                .Select(s => s.Handle)
                                .ToList();

                // The screen switches to the imported-notes stage only when such records exist and
                // the folder gave no file rows. For example, 0 XML files and 2 pending records
                // open the "Notas Importadas" tab, while 1 XML file keeps the pending-files tab.
                if (notasProcessadasList.Any() && _listaArquivosNFe.Count() == 0)
                {
                    ImportacaoNFeBLL importacaoNFeBLL = new ImportacaoNFeBLL(_filial.Handle.ToString(), GlobalUsuario.Usuario);
                    _listaNotasImportadas = importacaoNFeBLL.GetNotasImportadasSemNota();

                    tabNotasParaImportar.PageVisible = false;
                    tabNotasImportadas.PageVisible = true;
                    tabControlImportacao.SelectedTabPage = tabNotasImportadas;

                    btnImportar.Visible = false;
                    btnGerarNota.Visible = true;
                    btnExcluirNotasSelecionadas.Visible = true;

                    bsItens.DataSource = null;
                    bsItens.DataSource = _listaItens;
                    grdItens.DataSource = null;
                    grdItens.DataSource = bsItens;

                    atualizarGridNotasImportadas();
                }

                // The directory is written back to the branch settings only when the user changed
                // it.
                if (_configNFe.ImpNFeDiretorio != edtDiretorio.Text)
                {
                    _configNFe.ImpNFeDiretorio = edtDiretorio.Text;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(_configNFe);
                }

                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Opens the viewer for the XML of the current row in bsArquivosNFe; an error is shown only
        /// when the call fails and returns a message.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (bsArquivosNFe != null && bsArquivosNFe.Count > 0)
            {

                var xml = (bsArquivosNFe.Current as InformacaoArquivoNFe).PathXml;
                DocEletronicoBll docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);
                var retorno = docEletronicoBll.Visualizar(xml);
                if (!retorno.isValid && !string.IsNullOrEmpty(retorno.msg))
                    ControlMessage.ShowMessageError(retorno.msg);

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }

        /// <summary>
        /// Handler of the "Importar" button. Each checked row must have a note type; rows whose key
        /// already has a generated note are moved to Importados and dropped, and the others are
        /// imported. The first error stops the loop. In every case the screen then switches to the
        /// imported-notes stage.
        /// </summary>
        private void btnGerarNota_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited in the grid, so the Processar values read
            // below match what the user sees.
            grdvwArquivoNFe.PostEditor();
            grdvwArquivoNFe.CloseEditor();

            if (!validarCampos())
                return;

            pgbImportacao.Visible = true;
            // The maximum is the full row count, and the finally block steps once per row whether
            // checked or not, so the bar ends full.
            pgbImportacao.Properties.Maximum = _listaArquivosNFe.Count;
            pgbImportacao.Position = 0;

            ControlMessage.ShowMessageWait("Importando notas, aguarde...");
            try
            {
                using (ImportacaoNFeBLL importacaoNFeBLL = new ImportacaoNFeBLL(_filial.Handle.ToString(), GlobalUsuario.Usuario))
                {
                    int index = 0;
                    while (index < _listaArquivosNFe.Count)
                    {

                        try
                        {
                            if (_listaArquivosNFe[index].Processar)
                            {
                                if (_listaArquivosNFe[index].HandleTipoNota == 0)
                                    throw new Exception("Tipo de nota não informado.");

                                // Looks for an Impnfe record with the same access key that already
                                // points to a generated note (HandleDestino != 0).
                                List<int> notasGeradasList = managerBll.Consultar<Impnfe>(c => c.Chave == _listaArquivosNFe[index].Chave && c.HandleDestino != 0)
                                                .Select(s => s.Handle)
                                                .ToList();

                                if (!notasGeradasList.Any())
                                {
                                    var retorno = importacaoNFeBLL.Importar(_listaArquivosNFe[index].PathXml, GlobalUsuario.Usuario.Login, false, 0);
                                    if (!retorno.isValid)
                                        throw new Exception(retorno.msg);
                                }
                                else
                                {
                                    string destinoMvArq = _DiretorioImportados + "\\" + Path.GetFileName(_listaArquivosNFe[index].PathXml);
                                    if (System.IO.File.Exists(destinoMvArq))
                                        System.IO.File.Delete(destinoMvArq);

                                    System.IO.File.Move(_listaArquivosNFe[index].PathXml, destinoMvArq);

                                    // After removing a row the index is decremented so that the
                                    // finally increment leaves it where it was. With rows A, B, C
                                    // and B removed at index 1, the index returns to 1 and C, now
                                    // at 1, is processed next.
                                    _listaArquivosNFe.RemoveAt(index);
                                    index--;
                                }

                            }
                        }
                        catch (Exception err)
                        {
                            // The message is stored on the failing row before rethrowing, so its
                            // Informacao column shows the error after the refresh.
                            _listaArquivosNFe[index].Informacao = err.InnerException != null ? err.InnerException.Message : err.Message;
                            throw new Exception("Número = " + _listaArquivosNFe[index].Numero + " | Erro = " + _listaArquivosNFe[index].Informacao);
                        }
                        finally
                        {
                            index++;
                            pgbImportacao.PerformStep();
                            pgbImportacao.Update();
                        }
                    }

                    // The pending records are read while the BLL instance is still open, before it
                    // is disposed.
                    _listaNotasImportadas = importacaoNFeBLL.GetNotasImportadasSemNota();
                }

                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
            catch (Exception err)
            {
                ControlMessage.ShowMessageError(err.Message);
            }
            finally
            {
                // Runs whether the import succeeded or failed: it copies stored errors onto the
                // rows, refreshes the grid, shows the imported-notes tab and binds the item list
                // for linking.
                atualizarInformacoesErroImportacao();
                atualizarGridArquivos();

                tabNotasParaImportar.PageVisible = false;
                tabNotasImportadas.PageVisible = true;
                tabControlImportacao.SelectedTabPage = tabNotasImportadas;

                btnImportar.Visible = false;
                btnGerarNota.Visible = true;
                btnExcluirNotasSelecionadas.Visible = true;

                bsItens.DataSource = null;
                bsItens.DataSource = _listaItens;
                grdItens.DataSource = null;
                grdItens.DataSource = bsItens;

                atualizarGridNotasImportadas();

                ControlMessage.CloseMessageWait();

                pgbImportacao.Visible = false;
                pgbImportacao.Properties.Maximum = 0;
                pgbImportacao.Position = 0;
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void mniSalvarLayoutGridNFe_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwArquivoNFe, grdvwArquivoNFe.Name);
        }

        private void mniRestaurarLayoutGridNFe_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwArquivoNFe.Name);
        }

        /// <summary>
        /// Sets Processar on every pending file row and rebinds; the editor is closed first so an
        /// open checkbox edit does not overwrite the new value.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            grdvwArquivoNFe.PostEditor();
            grdvwArquivoNFe.CloseEditor();

            foreach (InformacaoArquivoNFe item in _listaArquivosNFe)
            {
                item.Processar = marcar;
            }

            atualizarGridArquivos();
        }

        private void MarcarRegistrosNotasImportadas(bool marcar)
        {
            grdvwNotasImportadas.PostEditor();
            grdvwNotasImportadas.CloseEditor();

            foreach (InformacaoArquivoNFe item in _listaNotasImportadas)
            {
                item.Processar = marcar;
            }

            atualizarGridNotasImportadas();
        }

        /// <summary>
        /// btnImportar is visible only in the pending-files stage, so its visibility picks which
        /// list gets marked.
        /// </summary>
        private void btnTodos_Click(object sender, EventArgs e)
        {
            if (btnImportar.Visible)
                MarcarRegistros(true);
            else
                MarcarRegistrosNotasImportadas(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            if (btnImportar.Visible)
                MarcarRegistros(false);
            else
                MarcarRegistrosNotasImportadas(false);
        }

        /// <summary>
        /// Audits the XML of the current row and shows the returned message only on failure; a path
        /// that no longer exists gets a file-not-found message instead.
        /// </summary>
        private void btnValidar_Click(object sender, EventArgs e)
        {
            if (bsArquivosNFe != null && bsArquivosNFe.Count > 0)
            {

                var xml = (bsArquivosNFe.Current as InformacaoArquivoNFe).PathXml;
                if (System.IO.File.Exists(xml))
                {
                    DocEletronicoBll docEletronicoBll = new DocEletronicoBll(55, _filial.Handle, GlobalUsuario.Usuario.Login);
                    var retorno = docEletronicoBll.Auditar(55, xml, true);
                    if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                        ControlMessage.ShowMessageError(retorno.Message);
                }
                else
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.ArquivoNaoEncontrado, xml));
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Queries, for each file row, the Impnfe record with the same key and copies its stored
        /// error text into Informacao; rows without a record or without an error keep their current
        /// text.
        /// </summary>
        private void atualizarInformacoesErroImportacao()
        {
            if (_listaArquivosNFe != null && _listaArquivosNFe.Count > 0)
            {
                foreach (var arquivoNFe in _listaArquivosNFe)
                {
                    var imp = new NFeBLL().getImpNfePorChave(arquivoNFe.Chave);
                    if (imp != null && !string.IsNullOrEmpty(imp.Erro))
                        arquivoNFe.Informacao = imp.Erro;
                }
            }
        }

        /// <summary>
        /// Handler of "Gerar Nota". For each checked pending record it requires a note type and,
        /// unless GlobalConfig.Config.ItemCodnum is 1, that every product is linked to an item. It
        /// then generates the note and moves the XML to Importados. The first error stops the loop,
        /// and the screen always reloads through btnCarregarArquivos_Click.
        /// </summary>
        private void btnGerarNota_Click_1(object sender, EventArgs e)
        {
            grdvwNotasImportadas.PostEditor();
            grdvwNotasImportadas.CloseEditor();

            pgbImportacao.Visible = true;
            // The maximum counts only checked records, matching the steps, which are taken only
            // for checked records that raise no error.
            pgbImportacao.Properties.Maximum = _listaNotasImportadas.Where(w => w.Processar).Count();
            pgbImportacao.Position = 0;

            ControlMessage.ShowMessageWait("Importando notas, aguarde...");
            try
            {
                using (ImportacaoNFeBLL importacaoNFeBLL = new ImportacaoNFeBLL(_filial.Handle.ToString(), GlobalUsuario.Usuario))
                {
                    int index = 0;
                    while (index < _listaNotasImportadas.Count)
                    {
                        try
                        {
                            // Unchecked records are skipped here without a progress step.
                            if (!_listaNotasImportadas[index].Processar)
                            {
                                index++;
                                continue;
                            }

                            if (_listaNotasImportadas[index].HandleTipoNota == 0)
                                throw new Exception("Tipo de nota não informado.");

                            bool itensVinculados = true;
                            // A product counts as linked when its HandleDestino is greater than
                            // zero; the scan stops at the first unlinked one.
                            List<ImpnfeProduto> produtos = importacaoNFeBLL.GetProdutos(_listaNotasImportadas[index].Handle);
                            foreach (var produto in produtos)
                            {
                                if (produto.HandleDestino <= 0)
                                    itensVinculados = false;

                                if (!itensVinculados)
                                {
                                    break;
                                }
                            }

                            if (GlobalConfig.Config.ItemCodnum != 1 && !itensVinculados)
                            {
                                throw new Exception("Para código de itens marcado como não automático, é obrigatório todos os itens estarem associados antes de realizar a importação!");
                            }

                            // A positive handle means a note was generated; 0 or less leaves the
                            // record in the list.
                            int handlepPreNota = importacaoNFeBLL.GerarNota(_listaNotasImportadas[index].Handle, _listaNotasImportadas[index].HandleTipoNota, GlobalUsuario.Usuario.Login);
                            if (handlepPreNota > 0)
                            {
                                string destinoMvArq = _DiretorioImportados + "\\" + Path.GetFileName(_listaNotasImportadas[index].PathXml);
                                if (System.IO.File.Exists(destinoMvArq))
                                    System.IO.File.Delete(destinoMvArq);

                                // The XML is moved only if it still exists at its stored path, so
                                // a file already moved does not stop generation.
                                if (System.IO.File.Exists(_listaNotasImportadas[index].PathXml))
                                    System.IO.File.Move(_listaNotasImportadas[index].PathXml, destinoMvArq);

                                // Same index adjustment as the import loop: the increment below
                                // brings the index back to the same slot, which now holds the next
                                // record.
                                _listaNotasImportadas.RemoveAt(index);
                                index--;

                            }

                            index++;
                            pgbImportacao.PerformStep();
                            pgbImportacao.Update();
                        }
                        catch (Exception err)
                        {
                            _listaNotasImportadas[index].Informacao = err.InnerException != null ? err.InnerException.Message : err.Message;
                            throw new Exception("Número = " + _listaNotasImportadas[index].Numero + " | Erro = " + _listaNotasImportadas[index].Informacao);
                        }
                    }
                }

                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
            catch (Exception err)
            {
                ControlMessage.ShowMessageError(err.Message);
            }
            finally
            {
                ControlMessage.CloseMessageWait();

                pgbImportacao.Visible = false;
                pgbImportacao.Properties.Maximum = 0;
                pgbImportacao.Position = 0;
                // Reloading rebuilds both lists from disk and the database, so generated records
                // leave the pending grid.
                btnCarregarArquivos_Click(sender, e);
            }
        }

        /// <summary>
        /// Returns the named cell of the focused row in grdvwNotasImportadas as text, or an empty
        /// string when no cell value is focused.
        /// </summary>
        private string getValorRegistroPosicionadoNoGridNotaImportada(string coluna)
        {
            string codigo = string.Empty;
            object selectedRow = grdvwNotasImportadas.GetFocusedValue();
            if (selectedRow != null)
                codigo = grdvwNotasImportadas.GetFocusedRowCellValue(coluna).ToString();

            return codigo;
        }

        private void grdvwNotasImportadas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

        }

        /// <summary>
        /// Loads the products of the focused imported record into the product grid, or empties that
        /// grid when no record is focused.
        /// </summary>
        private void grdvwNotasImportadas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            string handleStr = getValorRegistroPosicionadoNoGridNotaImportada("Handle");
            if (string.IsNullOrEmpty(handleStr))
            {
                bsProdutoNotaImportada.DataSource = null;
                grdProdutoNotaImportada.DataSource = null;
            }
            else
            {
                using (ImportacaoNFeBLL importacao = new ImportacaoNFeBLL(_filial.Handle.ToString(), GlobalUsuario.Usuario))
                {
                    int handle = Convert.ToInt32(handleStr);
                    List<ImpnfeProduto> impNfeList = importacao.GetProdutos(handle);
                    bsProdutoNotaImportada.DataSource = null;
                    bsProdutoNotaImportada.DataSource = impNfeList;
                    grdProdutoNotaImportada.DataSource = null;
                    grdProdutoNotaImportada.DataSource = bsProdutoNotaImportada;
                }
            }
        }

        /// <summary>
        /// The six handlers below save or delete the stored layout of one grid each, keyed by the
        /// grid view's Name; they pair with the grid_LoadConfXml calls in FormRotImpNFe_Shown.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwNotasImportadas, grdvwNotasImportadas.Name);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwNotasImportadas.Name);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwProdutoNotaImportada, grdvwProdutoNotaImportada.Name);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwProdutoNotaImportada.Name);
        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grwItens, grwItens.Name);
        }

        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grwItens.Name);
        }
        #endregion

        /// <summary>
        /// Same as getValorRegistroPosicionadoNoGridNotaImportada but for any grid view: an empty
        /// string means no focused value.
        /// </summary>
        private string getValorRegistroPosicionado(GridView gridView, string coluna)
        {
            string codigo = string.Empty;
            object selectedRow = gridView.GetFocusedValue();
            if (selectedRow != null)
                codigo = gridView.GetFocusedRowCellValue(coluna).ToString();

            return codigo;
        }

        /// <summary>
        /// Links the focused product line to the item focused in grdItens. The product row position
        /// is saved and restored because VinculoItem rebinds the product grid.
        /// </summary>
        private void btnVincularItem_Click(object sender, EventArgs e)
        {
            string handleSelected = getValorRegistroPosicionado(grwItens, "Handle");
            if (string.IsNullOrEmpty(handleSelected))
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
                return;
            }
            int positionRow = grdvwProdutoNotaImportada.FocusedRowHandle;
            VinculoItem(Convert.ToInt32(handleSelected));
            grdvwProdutoNotaImportada.FocusedRowHandle = positionRow;
        }

        /// <summary>
        /// Reloads the products of the given imported record into the product grid; unlike the
        /// other call sites, this one passes the form's managerBll into ImportacaoNFeBLL.
        /// </summary>
        private void CarregarImpNotaProduto(string handleStr)
        {
            using (ImportacaoNFeBLL importacao = new ImportacaoNFeBLL(_filial.Handle.ToString(), GlobalUsuario.Usuario, managerBll))
            {
                int handle = Convert.ToInt32(handleStr);
                List<ImpnfeProduto> impNfeList = importacao.GetProdutos(handle);
                bsProdutoNotaImportada.DataSource = null;
                bsProdutoNotaImportada.DataSource = impNfeList;
                grdProdutoNotaImportada.DataSource = null;
                grdProdutoNotaImportada.DataSource = bsProdutoNotaImportada;
            }
        }

        /// <summary>
        /// Deletes every checked imported record through the BLL, stopping at the first error. Rows
        /// are not removed from the list here; the reload in finally rebuilds it.
        /// </summary>
        private void btnExcluirNotasSelecionadas_Click(object sender, EventArgs e)
        {
            grdvwNotasImportadas.PostEditor();
            grdvwNotasImportadas.CloseEditor();

            // With nothing checked it informs the user and returns before the progress bar or wait
            // message appear.
            int count = _listaNotasImportadas.Where(w => w.Processar).Count();
            if (count == 0)
            {
                ControlMessage.ShowMessageInformation("Não foi selecionado nenhuma para ser excluida.");
                return;
            }

            pgbImportacao.Visible = true;
            pgbImportacao.Properties.Maximum = count;
            pgbImportacao.Position = 0;

            ControlMessage.ShowMessageWait("Excluindo notas selecionadas, aguarde...");
            try
            {
                using (ImportacaoNFeBLL importacaoNFeBLL = new ImportacaoNFeBLL(_filial.Handle.ToString(), GlobalUsuario.Usuario))
                {
                    int index = 0;
                    while (index < _listaNotasImportadas.Count)
                    {
                        try
                        {
                            if (!_listaNotasImportadas[index].Processar)
                            {
                                index++;
                                continue;
                            }

                            importacaoNFeBLL.Excluir(_listaNotasImportadas[index].Handle);

                            index++;
                            pgbImportacao.PerformStep();
                            pgbImportacao.Update();
                        }
                        catch (Exception err)
                        {
                            _listaNotasImportadas[index].Informacao = err.InnerException != null ? err.InnerException.Message : err.Message;
                            throw new Exception("Número = " + _listaNotasImportadas[index].Numero + " | Erro = " + _listaNotasImportadas[index].Informacao);
                        }
                    }
                }

                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
            catch (Exception err)
            {
                ControlMessage.ShowMessageError(err.Message);
            }
            finally
            {
                ControlMessage.CloseMessageWait();

                pgbImportacao.Visible = false;
                pgbImportacao.Properties.Maximum = 0;
                pgbImportacao.Position = 0;
                btnCarregarArquivos_Click(sender, e);
            }
        }
        /// <summary>
        /// Opens the factor dialog for the focused product line. On OK it stores the new factor and
        /// factor type on the first supplier-product mapping matching the note's supplier
        /// (ImpnfePessoa.HandleDestino) and the supplier's product code (CProd), then reloads the
        /// products.
        /// </summary>
        private void btnAlterarFator_Click(object sender, EventArgs e)
        {
            string handleSelected = getValorRegistroPosicionado(grdvwProdutoNotaImportada, "Handle");
            int positionRow = grdvwProdutoNotaImportada.FocusedRowHandle;
            using (var form = new FormRotImpNfeManFator())
            {
                form.KeyValue = Convert.ToInt32(handleSelected);
                form.Operation = OperationForm.Update;
                form.managerBll = managerBll;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string handleStr = getValorRegistroPosicionado(grdvwNotasImportadas, "Handle");

                    ImpnfePessoa impNfePessoa = managerBll.Consultar<ImpnfePessoa>(c => c.Impnfe.Handle == Convert.ToInt32(handleStr)).FirstOrDefault();
                    string codigoFornecedorStr = getValorRegistroPosicionado(grdvwProdutoNotaImportada, "CProd");
                    List<PessoasProdutos> pessoasProdList = managerBll.Consultar<PessoasProdutos>(c => c.Handle > 0 && c.PesHandle.Handle == impNfePessoa.HandleDestino && c.CodigoItemFornecedor == codigoFornecedorStr).ToList();
                    // When no mapping matches, nothing is written to PessoasProdutos here and only
                    // the product grid is reloaded.
                    if (pessoasProdList.Any())
                    {
                        PessoasProdutos pessoasProd = pessoasProdList.FirstOrDefault();
                        pessoasProd.Fator = form.GetFator;
                        pessoasProd.TipoFator = form.GetTipoFator;
                        if (pessoasProd.Handle > 0)
                            managerBll.UpdateAutoTransaction(pessoasProd, pessoasProd.Handle);
                        else
                            managerBll.InsertAutoTransaction(pessoasProd);
                    }

                    CarregarImpNotaProduto(handleStr);
                }
            }
            grdvwProdutoNotaImportada.FocusedRowHandle = positionRow;
        }

        /// <summary>
        /// Removes the link of the focused product line. Every mapping of this supplier to the
        /// currently linked item is deleted, then the product's HandleDestino is set to 0, and the
        /// grid is reloaded with the row position kept.
        /// </summary>
        private void btnLimparVinculo_Click(object sender, EventArgs e)
        {
            string handleStr = getValorRegistroPosicionado(grdvwNotasImportadas, "Handle");
            string handleNotaProdutoStr = getValorRegistroPosicionado(grdvwProdutoNotaImportada, "Handle");
            int positionRow = grdvwProdutoNotaImportada.FocusedRowHandle;

            ImpnfePessoa impNfePessoa = managerBll.Consultar<ImpnfePessoa>(c => c.Impnfe.Handle == Convert.ToInt32(handleStr)).FirstOrDefault();
            ImpnfeProduto ImpnfeProdutoDb = managerBll.Consultar<ImpnfeProduto>(c => c.Handle == Convert.ToInt32(handleNotaProdutoStr)).FirstOrDefault();

            List<PessoasProdutos> pessoasProdList = managerBll.Consultar<PessoasProdutos>(c => c.Handle > 0 && c.PesHandle.Handle == impNfePessoa.HandleDestino && c.IteHandle.Handle == ImpnfeProdutoDb.HandleDestino).ToList();
            foreach (PessoasProdutos pesProd in pessoasProdList)
            {
                managerBll.DeleteAutoTransaction(pesProd);
            }

            ImpnfeProdutoDb.HandleDestino = 0;
            managerBll.UpdateAutoTransaction(ImpnfeProdutoDb, ImpnfeProdutoDb.Handle);

            CarregarImpNotaProduto(handleStr);
            grdvwProdutoNotaImportada.FocusedRowHandle = positionRow;
        }

        /// <summary>
        /// Creates a new item by duplicating the default item from the NF-e settings, fills it from
        /// the focused product line, links it, and opens it for editing. Confirmation is asked
        /// first.
        /// </summary>
        private void btnInserirItem_Click(object sender, EventArgs e)
        {
            string handleProdutoImpnfe = getValorRegistroPosicionado(grdvwProdutoNotaImportada, "Handle");

            if (!String.IsNullOrEmpty(handleProdutoImpnfe))
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<Zalneren.Entity.Procedures.p_DuplicarItem> duplicarItem = new List<Zalneren.Entity.Procedures.p_DuplicarItem>();
                    duplicarItem = ItensBLL.DuplicarItem(_configNFe.ImpNFeHandleItemPadrao, GlobalUsuario.Usuario.Login);
                    // The first row returned by the duplication procedure carries the handle of
                    // the new item.
                    InformationExchange(duplicarItem[0].HANDLE_ITEM, Convert.ToInt32(handleProdutoImpnfe));
                    EditarItem(duplicarItem[0].HANDLE_ITEM);
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }

            // The item list is reread and rebound in every case, including when nothing was
            // selected or the user declined, so grdItens includes a newly created item.
            _listaItens = new EntityManagerBLL().Consultar<Itens>(c => c.Handle > 0 && c.Inativo == 0).ToList();

            bsItens.DataSource = null;
            bsItens.DataSource = _listaItens;
        }

        /// <summary>
        /// Opens the item maintenance form in Duplicated mode for a positive handle and refocuses
        /// the product grid when it closes with OK.
        /// </summary>
        private void EditarItem(int item)
        {
            if (item > 0)
            {
                if (Update(item, OperationForm.Duplicated))
                {
                    PositionLastKeyValue();
                }
            }
        }

        /// <summary>
        /// Chooses the simplified item form when the GERAL/USAR_TELA_SIMPLIFICADA_ITEM parameter is
        /// "sim" in any letter case, otherwise the full item form, both with item type "Produto".
        /// It returns true only when the form closes with OK.
        /// </summary>
        protected bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                FormMan formManutencao = null;
                if (managerBll.GetValorParametro("GERAL", "USAR_TELA_SIMPLIFICADA_ITEM").ToLower() == "sim")
                {
                    formManutencao = new Zalneren.Forms.Forms.Manutencao.FormManItensFoods();
                    ((Zalneren.Forms.Forms.Manutencao.FormManItensFoods)formManutencao)._tipoItem = "Produto";
                }
                else
                {
                    formManutencao = new Zalneren.Forms.Forms.Manutencao.FormManItens();
                    ((Zalneren.Forms.Forms.Manutencao.FormManItens)formManutencao)._tipoItem = "Produto";
                }
                
                using (formManutencao)
                {
                    formManutencao.KeyValue = value;
                    handleManutencao = value;
                    formManutencao.Operation = op;
                    if (formManutencao.ShowDialog() == DialogResult.OK)
                        return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return false;
        }

        protected void PositionLastKeyValue()
        {
            grdvwProdutoNotaImportada.Focus();
        }

        /// <summary>
        /// Copies the product line's data into the item: description, unit price as sale value,
        /// barcode and NCM as fiscal class. It then saves the item and links it to the focused
        /// product line.
        /// </summary>
        protected void InformationExchange(int handle, int handleSlc)
        {
            Itens item = managerBll.Consultar<Itens>(c => c.Handle == handle).FirstOrDefault();
            ImpnfeProduto impNfeProduto = managerBll.Consultar<ImpnfeProduto>(c => c.Handle == handleSlc).FirstOrDefault();

            // Descricao keeps at most 100 characters. DescLonga is set only when the product name
            // is longer than that, capped at 2000: a 150-character name gives the first 100 in
            // Descricao and all 150 in DescLonga.
            item.Descricao = impNfeProduto.XProd.Length > 100 ? impNfeProduto.XProd.Substring(0, 100) : impNfeProduto.XProd;
            if (impNfeProduto.XProd.Length > 100) item.DescLonga = impNfeProduto.XProd.Length > 2000 ? impNfeProduto.XProd.Substring(0, 2000) : impNfeProduto.XProd;
            item.VendaValor = impNfeProduto.VUnCom;
            item.Barra = impNfeProduto.Cean;
            item.ClasFiscal = impNfeProduto.Ncm;
            managerBll.UpdateAutoTransaction(item, item.Handle);

            VinculoItem(item.Handle);
        }

        /// <summary>
        /// Links the focused product line to an item and records the link per supplier. It reuses
        /// the first existing mapping of the note's supplier and the supplier's product code, or
        /// inserts a new one. The product then receives the item handle and the mapping's factor
        /// type and factor.
        /// </summary>
        private void VinculoItem(int handleItensStr)
        {
            string handleStr = getValorRegistroPosicionado(grdvwNotasImportadas, "Handle");

            ImpnfePessoa impNfePessoa = managerBll.Consultar<ImpnfePessoa>(c => c.Impnfe.Handle == Convert.ToInt32(handleStr)).FirstOrDefault();
            string handleNotaProdutoStr = getValorRegistroPosicionado(grdvwProdutoNotaImportada, "Handle");
            string codigoFornecedorStr = getValorRegistroPosicionado(grdvwProdutoNotaImportada, "CProd");
            // Mappings are matched by supplier and the supplier's own product code (CProd), not by
            // item, so relinking a code replaces its item on the same mapping.
            List<PessoasProdutos> pessoasProdList = managerBll.Consultar<PessoasProdutos>(c => c.Handle > 0 && c.PesHandle.Handle == impNfePessoa.HandleDestino && c.CodigoItemFornecedor == codigoFornecedorStr).ToList();
            if (pessoasProdList.Any())
            {
                Itens itens = managerBll.Consultar<Itens>(c => c.Handle == handleItensStr).FirstOrDefault();
                PessoasProdutos pessoasProd = pessoasProdList.FirstOrDefault();
                pessoasProd.IteHandle = itens;
                if (pessoasProd.Handle > 0)
                    managerBll.UpdateAutoTransaction(pessoasProd, pessoasProd.Handle);
                else
                    managerBll.InsertAutoTransaction(pessoasProd);

                ImpnfeProduto ImpnfeProdutoDb = managerBll.Consultar<ImpnfeProduto>(c => c.Handle == Convert.ToInt32(handleNotaProdutoStr)).FirstOrDefault();
                ImpnfeProdutoDb.HandleDestino = itens.Handle;
                ImpnfeProdutoDb.TipoFator = pessoasProd.TipoFator.ToString();
                ImpnfeProdutoDb.Fator = pessoasProd.Fator;
                if (pessoasProd.Handle > 0)
                    managerBll.UpdateAutoTransaction(ImpnfeProdutoDb, ImpnfeProdutoDb.Handle);
                else
                    managerBll.InsertAutoTransaction(ImpnfeProdutoDb);
            }
            else
            {
                var pesList = managerBll.Consultar<Pessoas>(c => c.Handle == impNfePessoa.HandleDestino).FirstOrDefault();
                Itens itens = managerBll.Consultar<Itens>(c => c.Handle == Convert.ToInt32(handleItensStr)).FirstOrDefault();
                ImpnfeProduto ImpnfeProdutoDb = managerBll.Consultar<ImpnfeProduto>(c => c.Handle == Convert.ToInt32(handleNotaProdutoStr)).FirstOrDefault();
                // A new mapping starts with factor type Divisor and takes its factor from the
                // product line, with the current user, date and time as insert stamps.
                var pesProdToInsert = new PessoasProdutos
                {
                    CodigoItemFornecedor = codigoFornecedorStr,
                    PesHandle = pesList,
                    IteHandle = itens,
                    IUsu = GlobalUsuario.Usuario.Login,
                    IData = DateTime.Today,
                    IHora = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveData(DateTime.Now),
                    TipoFator = TipoFatorEnum.Divisor,
                    Fator = ImpnfeProdutoDb.Fator
                };
                managerBll.InsertAutoTransaction(pesProdToInsert);

                ImpnfeProdutoDb.HandleDestino = itens.Handle;
                ImpnfeProdutoDb.TipoFator = pesProdToInsert.TipoFator.ToString();
                ImpnfeProdutoDb.Fator = pesProdToInsert.Fator;
                managerBll.UpdateAutoTransaction(ImpnfeProdutoDb, ImpnfeProdutoDb.Handle);

            }

            // The product grid is rebound so the Item, Tipo and Fator columns show the new link.
            CarregarImpNotaProduto(handleStr);
        }
    }


}
