/*
 * Lists the items of one branch's notes within a date range and writes a text file with one "V"
 * record for each packaging row of those items. Loading builds `_listaExportacao` from `Notas` and
 * `ItensNota` and binds it to the upper grid through `bsSiagro`. Clicking a row fills the lower
 * grid with that item's `ItensNotaEmbalagem` rows through `GetEmbalagens`. Cell edits and the CPF
 * button write to `ItensNota` in the database at once. `handleFilial` is shared state: only
 * `lkpFilial_Leave` sets it, and the load query depends on it. Window size and position, filter
 * texts and both grid layouts are saved to and restored from the XML at `pathConfigForm`.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FileHelpers;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Attributes;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.DTO.Siagro;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotNotasSiagro : FormRot
    {
        #region Fields
        /// <summary>
        /// This stays empty until the first successful load and is replaced by a new list on every
        /// load.
        /// </summary>
        List<ExportacaoDTO> _listaExportacao = new List<ExportacaoDTO>();
        /// <summary>
        /// Handle of the branch resolved from the `lkpFilial` text by `lkpFilial_Leave`, or 0 when
        /// that text did not resolve. `btnCarregarDados_Click` filters notes by this value, not by
        /// the raw combo text.
        /// </summary>
        int handleFilial;
        #endregion

        #region Construtor
        public FormRotNotasSiagro()
        {
            // Settings are restored before `lkpFilial_Leave` runs, so the branch text read back
            // from the XML is turned into `handleFilial` straight away. The `Load` handler repeats
            // the same pair.
            InitializeComponent();
            FormLoadConfig();
            lkpFilial_Leave(null, null);
        }
        #endregion

        #region Eventos
        [TraceMethodAspect]
        private void FormRotListaClientesSemMovimento_Load(object sender, EventArgs e)
        {
            // The CPF lookup is bound to the "SIAGRO_CPF" list before `FormLoadConfig` writes the
            // saved `nodocpf` text into `lkpCpf`.
            lkpCpf.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByDescricao("SIAGRO_CPF"), "Valor", "Valor");
            FormLoadConfig();
            lkpFilial_Leave(null, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Saving comes first, so the current filter texts, size and position are written while
            // the controls still exist.
            FormSaveConfig();
            Close();
        }

        private void mniGridNotasExportarExcel_Click(object sender, EventArgs e)
        {
            var caminhoSalvar = ControlMessage.ShowSaveFileDialog("Documento Excel", "Bot Mensagens", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(caminhoSalvar))
            {
                // The upper-cased path picks the format. "notas.XLSX" contains ".XLSX" and goes to
                // `ExportToXlsx`. "notas.xls" does not, so it goes to `ExportToXls`. Because
                // `Contains` is used, ".xlsx" anywhere in the path counts.
                if (caminhoSalvar.ToUpper().Contains(".XLSX"))
                    grdvwitens.ExportToXlsx(caminhoSalvar);
                else
                    grdvwitens.ExportToXls(caminhoSalvar);
            }
        }

        private void mniGridNotasExportarTxt_Click(object sender, EventArgs e)
        {
            var caminhoSalvar = ControlMessage.ShowSaveFileDialog("Documento Texto", "Bot Mensagens", "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(caminhoSalvar))
                grdvwitens.ExportToText(caminhoSalvar);
        }

        private void mniGridNotasExportarPdf_Click(object sender, EventArgs e)
        {
            var caminhoSalvar = ControlMessage.ShowSaveFileDialog("Documento PDF", "Bot Mensagens", "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(caminhoSalvar))
                grdvwitens.ExportToPdf(caminhoSalvar);
        }

        private void mniGridNotasExportarHtml_Click(object sender, EventArgs e)
        {
            var caminhoSalvar = ControlMessage.ShowSaveFileDialog("Documento HTML", "Bot Mensagens", "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(caminhoSalvar))
                grdvwitens.ExportToHtml(caminhoSalvar);
        }

        private void mniGridNotasSalvarLayout_Click(object sender, EventArgs e)
        {
            // The notes grid layout is stored under the view's own name. This is the same key
            // `FormLoadConfig` reads with `grid_LoadConfXml`, and the form settings are saved
            // along with it.
            grid_SaveConfXml(grdvwitens, grdvwitens.Name);
            FormSaveConfig();
        }

        private void mniGridNotasRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Only the stored layout for this key is handed to `grid_DeleteConfXml`. The columns
            // now on screen are not changed here.
            grid_DeleteConfXml(grdvwitens.Name);
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        /// <summary>
        /// Sets every row's `auxproc` to "SIM" or "NÃO". These are exactly the `chkAuxProc` checked
        /// and unchecked values, so the check column shows them as ticked or clear. A null list
        /// does nothing.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            if (_listaExportacao != null)
            {
                foreach (var registro in _listaExportacao)
                {
                    // Rows that already hold the target value are left as they are.
                    if (marcar && registro.auxproc != "SIM")
                        registro.auxproc = "SIM";
                    else if (!marcar && registro.auxproc != "NÃO")
                        registro.auxproc = "NÃO";
                }

                // A `BindingSource` ignores being given the same list instance it already holds.
                // Clearing it first forces a rebind, so the grid repaints the changed flags.
                bsSiagro.DataSource = null;
                bsSiagro.DataSource = _listaExportacao;
            }
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        /// <summary>
        /// When `ValidarCampos` fails, the old list is kept. It is still rebound, and
        /// `MarcarRegistros(false)` still clears every mark in it. After a successful load, every
        /// row starts unmarked.
        /// </summary>
        private void btnCarregarDados_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                _listaExportacao = new List<ExportacaoDTO>();
                DateTime dataAtual = DateTime.Now;
                // A note qualifies when it belongs to `handleFilial`. Its `Data` must fall between
                // the date parts of the two editors, both ends included. `ModeloDocto` must be 55
                // or 65, `CancData` must be null, and `NfOrigem` must equal "P".
                var notas = base.managerBll.Consultar<Notas>((Notas c) => c.Handle > 0 && c.FilHandle.Handle == handleFilial && c.Data >= edtDataInicial.DateTime.Date && c.Data <= edtDataFinal.DateTime.Date && (c.ModeloDocto == 55 || c.ModeloDocto == 65) && c.CancData == null && c.NfOrigem == "P").ToList();
                foreach (var item in notas)
                {
                    // Items are queried once per qualifying note, so 40 notes cost 40 item queries
                    // after the note query.
                    var itensNota = managerBll.Consultar<ItensNota>(c => c.NtaHandle.Handle == item.Handle).ToList();
                    foreach (var itemNota in itensNota)
                    {
                        // One DTO is built per note item. Note-level fields are copied onto every
                        // item of the same note. `HandleItemNota` is the key that the cell-edit
                        // handlers, the packaging grid and file generation use to reach the
                        // `ItensNota` row.
                        ExportacaoDTO exportacao = new ExportacaoDTO();
                        exportacao.HandleItemNota = itemNota.Handle;
                        exportacao.NumeroNota = item.Numero;
                        exportacao.Serie = item.Serie;
                        exportacao.Data = item.Data.Value.Date;
                        exportacao.UF = item.PessoaUf;
                        exportacao.Item = itemNota.IteDescricao;
                        exportacao.Receituario = itemNota.Receituario;
                        exportacao.Volume = itemNota.VolumeRec;
                        exportacao.CpfAgronomo = itemNota.CpfAgronomo;                       
                        // The merchant document comes from the note's branch, not from the item.
                        // `btnGerarArquivo_Click` strips its formatting when it writes the file.
                        exportacao.CnpjComerciante = item.FilHandle.CgcCpf;

                        if (_listaExportacao == null)
                            _listaExportacao = new List<ExportacaoDTO>();

                        _listaExportacao.Add(exportacao);
                    }
                }
            }

            bsSiagro.DataSource = null;
            bsSiagro.DataSource = _listaExportacao;

            MarcarRegistros(false);
        }

        /// <summary>
        /// Checks run in a fixed order: branch, file path, initial date, final date, then range.
        /// Only the first failure is reported, and focus moves to that field. The path is required
        /// even though loading never uses it.
        /// </summary>
        private bool ValidarCampos()
        {
            if (lkpFilial.EditValue == null || lkpFilial.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();

                return false;
            }

            if (edtPathArquivo.EditValue == null || edtPathArquivo.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "PathArquivo"));
                if (edtPathArquivo.CanFocus)
                    edtPathArquivo.Focus();

                return false;
            }

            if (edtDataInicial.EditValue == null || edtDataInicial.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                if (edtDataInicial.CanFocus)
                    edtDataInicial.Focus();

                return false;
            }

            if (edtDataFinal.EditValue == null || edtDataFinal.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                if (edtDataFinal.CanFocus)
                    edtDataFinal.Focus();

                return false;
            }

            // This compares full `DateTime` values, so equal dates pass. A start one day after the
            // end fails.
            if (edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                if (edtDataInicial.CanFocus)
                    edtDataInicial.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// `LookupFilial.LookupFilialGeral` turns the current combo text into a `SigFiliais`
        /// record. On a match, the text is replaced by its `HandleNome` and `handleFilial` takes
        /// its `Handle`. With no match, both are cleared, so an unresolved branch leaves
        /// `handleFilial` at 0.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            SigFiliais handle = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

            if (null != handle)
            {
                lkpFilial.Text = handle.HandleNome;
                handleFilial = handle.Handle;
            }
            else
            {
                lkpFilial.Text = "";
                handleFilial = 0;
            }
        }

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // The search form's result is used only when its `donotlookup` is false. Its
                // "handle" value is written into the combo text.
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    var row = form.donotlookup == false ? form.GetValueSelectedByFieldName("handle") : null;

                    if (row != null)
                        lkpFilial.Text = row != null ? row.ToString() : "";

                }

                // `handleFilial` is not updated here. Focus goes back to the combo so that leaving
                // it later runs `lkpFilial_Leave`, which resolves the new text.
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Every row of `_listaExportacao` is considered, whatever its `auxproc` mark. The output
        /// is written to `edtPathArquivo.Text` without calling `ValidarCampos`.
        /// </summary>
        private void btnGerarArquivo_Click(object sender, EventArgs e)
        {
            if (ControlMessage.ShowMessageConfirmation("Os itens sem embalagem e sem receituário não serão gerados no arquivo, deseja continuar?"))
            {
                List<HelperTipoV> itensGravar = new List<HelperTipoV>();
                bool haItensgerados = false;

                foreach (var record in _listaExportacao)
                {
                    // Packaging rows are queried again for each record, once per note item. So 3
                    // items with 2, 0 and 1 packaging rows, all with a receituário, give 3 output
                    // lines. The item with none is skipped.
                    var itensEmbalagem = managerBll.Consultar<ItensNotaEmbalagem>(c => c.INO_HANDLE.Handle == record.HandleItemNota).ToList();
                    // An item is skipped when it has no packaging rows or when its receituário is
                    // null or empty.
                    if (itensEmbalagem == null || itensEmbalagem.Count == 0 || record.Receituario == "" || record.Receituario == null)
                        continue;


                    foreach (var item in itensEmbalagem)
                    {
                        // Each record joins the item's note, receituário, CPF and volume with one
                        // packaging row's sequence, washable flag, quantity, volume, material and
                        // lot. The fixed "V" marks the record type.
                        HelperTipoV itemGerafile = new HelperTipoV();
                        itemGerafile.TipoRegistro = "V";
                        itemGerafile.NumeroReceituario = record.Receituario;
                        itemGerafile.CPFProfissional = record.CpfAgronomo;
                        itemGerafile.NumeroNotaFiscal = record.NumeroNota;
                        itemGerafile.SerieNotaFiscal = record.Serie;
                        itemGerafile.UfNotaFiscal = record.UF;
                        itemGerafile.DataDaVenda = record.Data.Date;
                        itemGerafile.CNPJComerciante = record.CnpjComerciante.RemoverFormatacao();
                        itemGerafile.Volume = record.Volume;
                        itemGerafile.CodigoSequencial = item.CodigoSequencial;
                        itemGerafile.Lavavel = item.Lavavel;
                        itemGerafile.QuantidadeEmbalagem = item.QtdEmbalagem;
                        itemGerafile.VolumeEmbalagem = item.Volume;
                        itemGerafile.TipoMaterial = item.TipoMaterial;
                        itemGerafile.Lote = item.Lote;
                        itemGerafile.Final = string.Empty;

                        itensGravar.Add(itemGerafile);
                    }
                    // The flag is set once per item that produced at least one line. It only picks
                    // which message to show at the end.
                    haItensgerados = true;
                }

                // `FileHelperEngine` lays out each record from the FileHelpers attributes on
                // `HelperTipoV`.
                var engine = new FileHelperEngine<HelperTipoV>();
                var result = engine.WriteString(itensGravar);

                // `File.WriteAllText` replaces any existing file at that path. It runs even when
                // `itensGravar` is empty, so an existing file can be overwritten with empty text.
                File.WriteAllText(edtPathArquivo.Text, result);

                if(haItensgerados)
                    ControlMessage.ShowMessageInformation("Arquivo Gerado com sucesso!");
                else
                    ControlMessage.ShowMessageInformation("Arquivo não Gerado, verifique!");
            }
        }

        private void edtPathArquivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                OpenFileDialog file = new OpenFileDialog();
                // `CheckFileExists` is false, so the open dialog accepts a name that does not
                // exist yet. The chosen path then becomes the target of `File.WriteAllText` in
                // `btnGerarArquivo_Click`.
                file.CheckFileExists = false;
                file.AddExtension = true;
                file.InitialDirectory = "C:";
                DialogResult result = file.ShowDialog();
                if (!(result == DialogResult.Cancel))
                {
                    edtPathArquivo.Text = file.FileName;
                }
            }

            // The Delete button, also bound to the Delete key, clears the path.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                edtPathArquivo.Text = string.Empty;
        }

        /// <summary>
        /// Leaving the receituário cell writes the focused row's value straight into its
        /// `ItensNota` record through `UpdateAutoTransaction`. The change is saved whether or not a
        /// file is generated later. The `(int)` cast needs a focused row with a non-null
        /// `HandleItemNota`.
        /// </summary>
        private void repositoryItemReceituario_Leave(object sender, EventArgs e)
        {
            int handle = (int)grdvwitens.GetFocusedRowCellValue("HandleItemNota");
            string valor = (string)grdvwitens.GetFocusedRowCellValue("Receituario");
            var item = managerBll.Load<ItensNota>(handle);
            if (item != null)
            {
                item.Receituario = valor;
                managerBll.UpdateAutoTransaction(item, handle);
            }
        }

        private void repositoryItemVolume_Leave(object sender, EventArgs e)
        {
            int handle = (int)grdvwitens.GetFocusedRowCellValue("HandleItemNota");
            // The `(decimal)` cast needs a non-null `Volume` in the focused row. The value goes
            // into `VolumeRec`, the same field that loading copies back into the DTO's `Volume`.
            decimal valor = (decimal)grdvwitens.GetFocusedRowCellValue("Volume");
            var item = managerBll.Load<ItensNota>(handle);
            if (item != null)
            {
                item.VolumeRec = valor;
                managerBll.UpdateAutoTransaction(item, handle);
            }
        }

        private void repositoryItemCpfAgronomo_Leave(object sender, EventArgs e)
        {
            // This follows the same pattern as the other two cell handlers, for `CpfAgronomo`.
            // `btnAplicarCpf_Click` writes the same field in bulk.
            int handle = (int)grdvwitens.GetFocusedRowCellValue("HandleItemNota");
            string valor = (string)grdvwitens.GetFocusedRowCellValue("CpfAgronomo");
            var item = managerBll.Load<ItensNota>(handle);
            if (item != null)
            {
                item.CpfAgronomo = valor;
                managerBll.UpdateAutoTransaction(item, handle);
            }
        }

        /// <summary>
        /// The focused notes row must have a `HandleItemNota`. Its loaded `ItensNota` becomes the
        /// parent handed to `FormManItensNotaEmbalagem` in Insert mode.
        /// </summary>
        private void btnIncluirItemNotaEmbalagem_Click(object sender, EventArgs e)
        {
            int handle = (int)grdvwitens.GetFocusedRowCellValue("HandleItemNota");
            var item = managerBll.Load<ItensNota>(handle);

            using (var form = new FormManItensNotaEmbalagem())
            {
                form._item = item;
                form.Operation = OperationForm.Insert;
                form.ShowDialog();

                // The lower grid is refreshed only when the dialog closes with OK, so a cancelled
                // dialog leaves it as it was.
                if (form.DialogResult == DialogResult.OK)
                {
                    GetEmbalagens(handle);
                }
            }
        }

        /// <summary>
        /// Replaces the lower grid's contents with all packaging rows whose `INO_HANDLE` is the
        /// given item handle. The three packaging buttons and `grdvwitens_RowClick` all refresh
        /// through this method.
        /// </summary>
        public void GetEmbalagens(int value)
        {
            var lista = managerBll.Consultar<ItensNotaEmbalagem>(c => c.INO_HANDLE.Handle == value).ToList();
            bsItensEmbalagem.DataSource = null;
            bsItensEmbalagem.DataSource = lista;
        }

        private void btnAlterarItemNotaEmabalagem_Click(object sender, EventArgs e)
        {
            int handle = (int)grdvwitens.GetFocusedRowCellValue("HandleItemNota");
            var item = managerBll.Load<ItensNota>(handle);

            // Editing targets the focused row of the packaging grid. With no focused row, nothing
            // happens and no message is shown.
            var itemEmbalagem = (ItensNotaEmbalagem)grdvwItensEmbalagem.GetFocusedRow();

            if (itemEmbalagem != null)
            {
                using (var form = new FormManItensNotaEmbalagem())
                {
                    form._item = item;
                    // `KeyValue` carries the packaging row's handle, so the dialog in Update mode
                    // works on that record under the same parent item.
                    form.KeyValue = itemEmbalagem.Handle;
                    form.Operation = OperationForm.Update;
                    form.ShowDialog();

                    if (form.DialogResult == DialogResult.OK)
                    {
                        GetEmbalagens(handle);
                    }
                }
            }
        }

        private void btnExcluirItemNotaEmbalagem_Click(object sender, EventArgs e)
        {
            int handle = (int)grdvwitens.GetFocusedRowCellValue("HandleItemNota");
            var item = managerBll.Load<ItensNota>(handle);

            if (bsItensEmbalagem.Current != null)
            {
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaExclusaoRegistro))
                {

                    // The focused position is kept so focus can land near the removed row
                    // afterwards.
                    int currentPosition = grdvwItensEmbalagem.FocusedRowHandle;

                    if ((bsItensEmbalagem.Current as ItensNotaEmbalagem).Handle > 0)
                    {
                        //Exclui o Entity do Banco, só exclui se o Handle foi maior que 0, caso contrario o entity nunca foi inserido.
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().DeleteAutoTransaction(bsItensEmbalagem.Current);
                    }

                    // The row leaves the binding source whether or not a database delete ran.
                    bsItensEmbalagem.RemoveCurrent();

                    // With 3 rows and the last one, position 2, removed, 2 rows remain and 2 is
                    // not less than 2, so focus moves to 1. With position 0 removed, 2 rows remain
                    // and focus stays at 0, which is now the former second row.
                    if (grdvwItensEmbalagem.DataRowCount > currentPosition)
                        grid_setPosicionarRegistroNoGrid(grdvwItensEmbalagem, currentPosition);
                    else
                        grid_setPosicionarRegistroNoGrid(grdvwItensEmbalagem, currentPosition - 1);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void grdvwitens_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            int handle = 0;
            // A row without `HandleItemNota` counts as 0. In that case the packaging grid is
            // emptied instead of queried.
            handle = grdvwitens.GetFocusedRowCellValue("HandleItemNota") == null ? 0 : (int)grdvwitens.GetFocusedRowCellValue("HandleItemNota");
            if (handle == 0)
            {
                bsItensEmbalagem.DataSource = null;
            }
            else
                GetEmbalagens(handle);
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Saves the window size, the position and the five filter texts under fixed node paths.
        /// The node names, including "Heigth", must match the paths `FormLoadConfig` reads, or the
        /// values are not restored. Any exception is swallowed, so a failed save leaves the file as
        /// it was without a message.
        /// </summary>
        private void FormSaveConfig()
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                if (!System.IO.File.Exists(pathConfigForm))
                {
                    // A missing file is created with a "Root" element first, so the following
                    // `doc.Load` has something to read.
                    XmlUtil.CreateXmlDoc(doc, "Root", pathConfigForm);
                }

                doc.Load(pathConfigForm);
                XmlElement nodoSize = XmlUtil.GetNodo(doc, null, "Root/Size");
                XmlElement nodoHeigth = XmlUtil.GetNodo(doc, nodoSize, "Root/Size/Heigth");
                XmlElement nodoWidth = XmlUtil.GetNodo(doc, nodoSize, "Root/Size/Width");

                nodoWidth.InnerText = this.Size.Width.ToString();
                nodoHeigth.InnerText = this.Size.Height.ToString();

                XmlElement nodoPosicao = XmlUtil.GetNodo(doc, null, "Root/Position");
                XmlElement nodoTop = XmlUtil.GetNodo(doc, nodoPosicao, "Root/Position/Top");
                XmlElement nodoLeft = XmlUtil.GetNodo(doc, nodoPosicao, "Root/Position/Left");

                nodoTop.InnerText = this.Top.ToString();
                nodoLeft.InnerText = this.Left.ToString();

                XmlElement nodoCampos = XmlUtil.GetNodo(doc, null, "Root/Campos");
                XmlElement nodoFilial = XmlUtil.GetNodo(doc, nodoCampos, "Root/Campos/nodoFilial");
                XmlElement nodoDataInicial = XmlUtil.GetNodo(doc, nodoCampos, "Root/Campos/nodoDataInicial");
                XmlElement nodoDataFinal = XmlUtil.GetNodo(doc, nodoCampos, "Root/Campos/nodoDataFinal");
                XmlElement nodoPathArquivo = XmlUtil.GetNodo(doc, nodoCampos, "Root/Campos/nodoPathArquivo");
                XmlElement nodocpf = XmlUtil.GetNodo(doc, nodoCampos, "Root/Campos/nodocpf");

                // Only display texts are stored. On the next start, the branch text is turned back
                // into `handleFilial` by `lkpFilial_Leave`.
                nodoFilial.InnerText = lkpFilial.Text;
                nodoDataInicial.InnerText = edtDataInicial.Text;
                nodoDataFinal.InnerText = edtDataFinal.Text;
                nodoPathArquivo.InnerText = edtPathArquivo.Text;
                nodocpf.InnerText = lkpCpf.Text;


                doc.Save(pathConfigForm);
                doc = null;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Grid layouts are loaded before the XML is opened, so they are applied even when the
        /// settings file is missing. "GRIDEMB" is the key shared with the packaging grid's save and
        /// restore menu items.
        /// </summary>
        private void FormLoadConfig()
        {
            grid_LoadConfXml(grdvwItensEmbalagem, "GRIDEMB");
            grid_LoadConfXml(grdvwitens, grdvwitens.Name);

            if (System.IO.File.Exists(pathConfigForm))
            {
                XmlDocument doc = new XmlDocument();

                try
                {

                    doc.Load(pathConfigForm);
                    string heigth;
                    string width;

                    XmlNodeList nodes = doc.SelectNodes("Root/Size/Heigth");
                    // A missing size node falls back to the form's current height or width. A
                    // non-numeric value throws in `Convert.ToInt32`, and the catch then skips
                    // every step after it.
                    heigth = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : this.Size.Height.ToString();

                    nodes = doc.SelectNodes("Root/Size/Width");
                    width = nodes.Count > 0 ? (nodes.Item(0) as XmlElement).InnerText : this.Size.Width.ToString();

                    this.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(heigth));

                    int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                    int screenHeight = Screen.PrimaryScreen.Bounds.Height;

                    // The window is centred on the primary screen first. For a 1920x1080 screen
                    // and a 1007x720 form, that gives left 456 and top 180.
                    int left = (screenWidth - this.Width) / 2;
                    int top = (screenHeight - this.Height) / 2;

                    this.Location = new Point(left, top);

                    nodes = doc.SelectNodes("Root/Position/Top");
                    if (nodes.Count > 0)
                    {
                        // The saved Top value replaces the centred value held in `left` only when
                        // it is positive and no larger than the screen width. At 0 or above that
                        // bound, the centred value stays.
                        if (Convert.ToInt32((nodes.Item(0) as XmlElement).InnerText) <= Screen.PrimaryScreen.Bounds.Width && Convert.ToInt32((nodes.Item(0) as XmlElement).InnerText) > 0)
                            left = Convert.ToInt32((nodes.Item(0) as XmlElement).InnerText);
                    }

                    nodes = doc.SelectNodes("Root/Position/Left");
                    if (nodes.Count > 0)
                    {
                        // The saved Left value replaces the value held in `top` under the matching
                        // rule, bounded by the screen height.
                        if (Convert.ToInt32((nodes.Item(0) as XmlElement).InnerText) <= Screen.PrimaryScreen.Bounds.Height && Convert.ToInt32((nodes.Item(0) as XmlElement).InnerText) > 0)
                            top = Convert.ToInt32((nodes.Item(0) as XmlElement).InnerText);
                    }

                    // The locals are assigned crosswise: the saved Top goes back to `Top` and the
                    // saved Left goes back to `Left`. When a saved value was rejected, the centred
                    // value from the other axis is used instead.
                    this.Top = left;
                    this.Left = top;

                    nodes = doc.SelectNodes("Root/Campos/nodoFilial");
                    if (nodes.Count > 0)
                    {
                        // Each filter field takes its saved text, or is cleared when its node is
                        // missing. The branch text still has to go through `lkpFilial_Leave` to
                        // set `handleFilial`.
                        lkpFilial.Text = (nodes.Item(0) as XmlElement).InnerText;
                    }
                    else
                    {
                        lkpFilial.Text = "";
                    }

                    nodes = doc.SelectNodes("Root/Campos/nodoDataInicial");
                    if (nodes.Count > 0)
                    {
                        edtDataInicial.Text = (nodes.Item(0) as XmlElement).InnerText;
                    }
                    else
                    {
                        edtDataInicial.Text = "";
                    }

                    nodes = doc.SelectNodes("Root/Campos/nodoDataFinal");
                    if (nodes.Count > 0)
                    {
                        edtDataFinal.Text = (nodes.Item(0) as XmlElement).InnerText;
                    }
                    else
                    {
                        edtDataFinal.Text = "";
                    }

                    nodes = doc.SelectNodes("Root/Campos/nodoPathArquivo");
                    if (nodes.Count > 0)
                    {
                        edtPathArquivo.Text = (nodes.Item(0) as XmlElement).InnerText;
                    }
                    else
                    {
                        edtPathArquivo.Text = "";
                    }

                    nodes = doc.SelectNodes("Root/Campos/nodocpf");
                    if (nodes.Count > 0)
                    {
                        lkpCpf.Text = (nodes.Item(0) as XmlElement).InnerText;
                    }
                    else
                    {
                        lkpCpf.Text = "";
                    }

                }
                catch { }
            }
        }
        #endregion

        private void grdItens_Click(object sender, EventArgs e)
        {

        }

        private void btnAplicarCpf_Click(object sender, EventArgs e)
        {
            // Only rows without an agronomist CPF are filled, with the lookup text passed through
            // RemoverFormatacao. Rows that already have a CPF keep it. Before a load there are no
            // rows to fill.
            foreach (ExportacaoDTO record in _listaExportacao)
            {
                if (record.CpfAgronomo == null || record.CpfAgronomo == "")
                {
                    int handle = record.HandleItemNota;
                    var item = managerBll.Load<ItensNota>(handle);
                    if (item != null)
                    {
                        item.CpfAgronomo = lkpCpf.Text.RemoverFormatacao();
                        managerBll.UpdateAutoTransaction(item, handle);
                    }
                }
            }
            // Reloading re-reads the items from the database, so the grid shows the CPFs just
            // written. This goes through `ValidarCampos` again: if validation fails, the list is
            // not refreshed and all marks are cleared.
            btnCarregarDados_Click(null, null);
        }

        private void salvarlayoutembalagem_Click(object sender, EventArgs e)
        {
            // Only the packaging grid layout is saved here, under the shared "GRIDEMB" key. Unlike
            // the notes grid menu item, it does not call `FormSaveConfig`.
            grid_SaveConfXml(grdvwItensEmbalagem, "GRIDEMB");
        }

        private void Restaurarlayoutembalagem_Click(object sender, EventArgs e)
        {
            // This removes only the stored "GRIDEMB" entry. The packaging columns on screen stay
            // as they are.
            grid_DeleteConfXml("GRIDEMB");
        }
    }
}
