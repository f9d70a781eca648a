/*
 * Loads items for one branch, an update-date range and optional group filters into a grid, lets
 * the user tick rows, and writes the ticked rows to a scale file in the layout chosen in
 * cbbModeloArquivo. On Shown the saved grid layout and the form's XML settings are applied, and
 * any field still empty is then filled with a default. The branch lookup must run before loading:
 * lkpFilial_Leave resolves the typed text into _filial, and CarregarItens reads _filial.Handle.
 * Loading replaces _dtItens and ticks every row. Exporting reads the ticked rows back from the
 * grid view, saves the current filter settings, and only then writes the file.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL.BalancaFoods;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.Foods.Balanca;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina {
    public partial class FormRotExportarItensMgv6 : FormRot {

        /// <summary>
        /// Rows returned by the item query. The AUX_PROC column drives the check column, and
        /// MarcarRegistros and the export loop read it as a bool.
        /// </summary>
        DataTable _dtItens;
        /// <summary>
        /// Branch resolved from lkpFilial's text. It is null until a lookup succeeds and becomes
        /// null again when a lookup fails.
        /// </summary>
        SigFiliais _filial = null;
        List<string> _arquivoExportacao;

        public FormRotExportarItensMgv6() {
            InitializeComponent();
            if (_arquivoExportacao == null) _arquivoExportacao = new List<string>();
        }

        /// <summary>
        /// Restores the grid layout first, then loads the settings, so the filter values and
        /// defaults are in place before focus goes to the start date.
        /// </summary>
        private void FormRotExportarItens_Shown(object sender, EventArgs e) {
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);
            CarregarConfiguracoes();
            edtDataIni.Focus();
        }

        /// <summary>
        /// Clears both data sources and then sets them again, so the grid rebinds to the current
        /// _dtItens even when it is the same table object.
        /// </summary>
        private void AtualizarGridItens() {
            bsItens.DataSource = null;
            bsItens.DataSource = _dtItens;

            grdItens.DataSource = null;
            grdItens.DataSource = bsItens;
        }

        /// <summary>
        /// Writes only the rows whose flag differs from the target, then rebinds once at the end. A
        /// null table returns at once. Every AUX_PROC value must hold a bool, because casting a
        /// DBNull value here would throw.
        /// </summary>
        private void MarcarRegistros(bool marcar) {
            if (_dtItens == null) return;
            foreach (DataRow row in _dtItens.Rows) {
                if ((marcar == true) && ((bool)row["AUX_PROC"] == false)) {
                    row["AUX_PROC"] = true;
                }
                else if ((marcar == false) && ((bool)row["AUX_PROC"] == true)) {
                    row["AUX_PROC"] = false;
                }
            }
            this.AtualizarGridItens();
        }

        /// <summary>
        /// Only the ellipsis button opens the branch search; the combo arrow does nothing here. The
        /// handle chosen in the search is put in the text, and focusing the box lets the later
        /// Leave turn it into the full "HandleNome" text. When donotlookup is set the text is left
        /// unchanged.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                using (FormPesFiliais frm = new FormPesFiliais()) {
                    frm.ShowDialog();
                    object retPesquisa = frm.donotlookup ? null : frm.GetValueSelectedByFieldName("handle");
                    if (retPesquisa != null)
                        lkpFilial.Text = ((retPesquisa != null) ? retPesquisa.ToString() : "");
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Turns whatever was typed or picked into a SigFiliais and shows its HandleNome. If
        /// nothing matches, both _filial and the text are cleared, so ValidarFiltro will then
        /// reject the empty field. CarregarConfiguracoes also calls this with null arguments.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e) {
            _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
            lkpFilial.Text = _filial != null ? _filial.HandleNome : "";
        }

        private void btnTodos_Click(object sender, EventArgs e) {
            this.MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e) {
            this.MarcarRegistros(false);
        }

        /// <summary>
        /// The dialog result decides the format by its extension. A path containing ".XLSX" in any
        /// letter case is written as Xlsx, and any other path is written as Xls.
        /// </summary>
        private void mniGridItensExportarExcel_Click(object sender, EventArgs e) {
            string filePath = ControlMessage.ShowSaveFileDialog("Documento Excel", "Itens", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(filePath)) {
                if (filePath.ToUpper().Contains(".XLSX"))
                    grdvwItens.ExportToXlsx(filePath);
                else
                    grdvwItens.ExportToXls(filePath);
            }
        }

        private void mniGridItensExportarTxt_Click(object sender, EventArgs e) {
            string filePath = ControlMessage.ShowSaveFileDialog("Documento Texto", "Itens", "Arquivos Texto|*.txt");
            if (!String.IsNullOrEmpty(filePath))
                grdvwItens.ExportToText(filePath);
        }

        private void mniGridItensExportarPdf_Click(object sender, EventArgs e) {
            string filePath = ControlMessage.ShowSaveFileDialog("Documento PDF", "Itens", "Arquivos PDF|*.pdf");
            if (!String.IsNullOrEmpty(filePath))
                grdvwItens.ExportToPdf(filePath);
        }

        private void mniGridItensExportarHtml_Click(object sender, EventArgs e) {
            string filePath = ControlMessage.ShowSaveFileDialog("Documento HTML", "Itens", "Arquivos HTML|*.html");
            if (!String.IsNullOrEmpty(filePath))
                grdvwItens.ExportToHtml(filePath);
        }

        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e) {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridNotasRestaurarLayout_Click(object sender, EventArgs e) {
            grid_DeleteConfXml(grdvwItens.Name);
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure, each showing a message and
        /// focusing the field at fault. The dates are compared only after both texts are known to
        /// be non-empty. Equal start and end dates pass.
        /// </summary>
        private bool ValidarFiltro() {

            if (String.IsNullOrEmpty(lkpFilial.Text)) {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                lkpFilial.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(edtDataIni.Text)) {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                edtDataIni.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(edtDataFim.Text)) {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                edtDataFim.Focus();
                return false;
            }

            if (edtDataIni.DateTime > edtDataFim.DateTime) {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataIni.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The wait message is closed in finally, so it also goes away if the query throws. After a
        /// successful load, every row is ticked and the grid is rebound through MarcarRegistros.
        /// </summary>
        private void CarregarItens() {
            if (this.ValidarFiltro()) {
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try {
                    // The group edits pass their text unchanged; it holds whatever the selection
                    // dialog returned, or the text loaded from the settings.
                    _dtItens = new BLL.ItensBLL().listaItensExportacao(_filial.Handle, edtGrupos1.Text, edtGrupos2.Text, edtDataIni.DateTime, edtDataFim.DateTime);
                    this.MarcarRegistros(true);
                }
                finally {
                    ControlMessage.CloseMessageWait();
                }
            }
        }

        private void btnCarregarDados_Click(object sender, EventArgs e) {
            this.CarregarItens();
        }

        private void btnExportar_Click(object sender, EventArgs e) {
            // Counting first also commits a pending checkbox edit, because
            // getQtdRegistrosSelecionados closes the editor. When no row is ticked, only the
            // "select a record" message is shown.
            int qtdRegistrosSelecionados = getQtdRegistrosSelecionados();
            if (qtdRegistrosSelecionados > 0) {
                if (!ControlMessage.ShowMessageConfirmation("Deseja exportar os itens selecionados ?")) return;

                List<DadosItensExportacao> lstDadosItensExportacao = new List<DadosItensExportacao>();
                bool leituraConcluida = false;
                ControlMessage.ShowMessageWait("Exportando itens, aguarde...");
                try {

                    // Row handles 0 to DataRowCount-1 are the data rows in the view's current
                    // order. Rows hidden by a grid filter are therefore not visited, and the file
                    // keeps the on-screen sort order.
                    for (var i = 0; i < grdvwItens.DataRowCount; i++) {
                        var check = grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("AUX_PROC"));
                        if ((bool)check == true) {
                            string lote = grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("LOTE_BALANCA")).ToString();
                            // The text "dd/mm" in any letter case is swapped for today's day and
                            // month. For example, on 7 March the lot becomes "07/03". Any other
                            // text passes through unchanged.
                            if (lote.ToUpper() == "DD/MM") {
                                lote = DateTime.Now.ToString("dd/MM"); 
                            }
                            else if ((lote == "") || (lote == null)) {
                                lote = "";
                            }
                            // For numeric cells the custom formats zero-pad to a fixed width:
                            // department 5 becomes "05", validity days 7 becomes "007", and image
                            // code 12 becomes "0012". The supplier, sound, tare, fractioner,
                            // conservation and extra-field codes are fixed zero strings for every
                            // item, and the associated department repeats the item's department.
                            DadosItensExportacao dados = new DadosItensExportacao { DescritivoItem        = grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("DESCRICAO")).ToString()
                                                                                  , CodigoDepartamento    = String.Format("{0:00}", grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaFoodsCodDep")))
                                                                                  , TipoProduto           = String.Format("{0:0}", grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaFoodsTipoVenda")))
                                                                                  , CodigoItem            = grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("CODIGO")).ToString()
                                                                                  , CodigoOriginal        = grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("CODIGO_ORIGINAL")).ToString()
                                                                                  , PrecoItem             = grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("PRECO_1")).ToString().RemoverNaoNumericos()
                                                                                  , DiasValidade          = String.Format("{0:000}",grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaFoodsDiasVal")))
                                                                                  , CodigoInfExtra        = String.Format("{0:000000}",grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaCodInfoExtra")))
                                                                                  , CodigoImagem          = String.Format("{0:0000}",grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaCodImagem")))
                                                                                  , CodigoInfNutricional  = String.Format("{0:000000}",grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaCodInfNutricional")))
                                                                                  , ImprimeDataValidade   = String.Format("{0:0}",grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaFoodsImpDtVal")))
                                                                                  , ImprimirDataEmbalagem = String.Format("{0:0}",grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaFoodsImpDtEmb")))
                                                                                  , CodigoFornecedor      = "0000"
                                                                                  , Lote                  = lote
                                                                                  , CodigoEAN13           = ""
                                                                                  , VersaoPreco           = "1"
                                                                                  , CodigoSom             = "0000"
                                                                                  , CodigoTara            = "0000"
                                                                                  , CodigoFracionador     = "0000"
                                                                                  , CodigoCampoExtra1     = "0000"
                                                                                  , CodigoCampoExtra2     = "0000"
                                                                                  , CodigoConservacao     = "0000"
                                                                                  , CodigoEAN13Fornecedor = ""
                                                                                  , PercentualGlaciamento = "000000"
                                                                                  , CodigoDepartamentoAssociado = String.Format("{0:00}", grdvwItens.GetRowCellValue(i, this.grdvwItens.Columns.ColumnByFieldName("BalancaFoodsCodDep")))
                                                                                  , CodigoCampoExtra3 = "000000"
                                                                                  , CodigoCampoExtra4 = "000000"
                                                                                  , CodigoMidia = "000000"
                                                                                  };
        
                            lstDadosItensExportacao.Add(dados);
                        }
                    }
                    // This is set only when every ticked row has been read. If building a row
                    // throws, the finally block still runs but no file is written, and the
                    // exception goes on to the caller.
                    leituraConcluida = true;
                }
                finally {
                    ControlMessage.CloseMessageWait();
                    // Settings are saved on every confirmed export attempt, including one that
                    // failed while reading rows, so the next Shown restores these filters.
                    this.SalvarConfiguracoes();

                    if (leituraConcluida && lstDadosItensExportacao.Count > 0) {
                        FactoryExpItensBalanca gSITEMFULLXML320blindado = null;
                        // The combo text picks the layout, and any text not listed falls back to
                        // MGV6. The combo's text editor is disabled, so normally only its three
                        // listed items reach this switch.
                        switch (cbbModeloArquivo.Text) {
                            case "MGV5-v1":
                                gSITEMFULLXML320blindado = new FactoryExpItensBalanca(LayouItensEnum.MGV5v1);
                                break;
                            case "MGV6":
                                gSITEMFULLXML320blindado = new FactoryExpItensBalanca(LayouItensEnum.MGV6);
                                break;
                            case "MGV6_V2":
                                gSITEMFULLXML320blindado = new FactoryExpItensBalanca(LayouItensEnum.MGV6_V2);
                                break;
                            default:
                                gSITEMFULLXML320blindado = new FactoryExpItensBalanca(LayouItensEnum.MGV6);
                                break;
                        }
                        // A file already at the target path is deleted first, so GerarArquivo
                        // always starts from no file at that path. The path is taken from the edit
                        // as it stands.
                        if (File.Exists(edtPathArquivo.Text)) File.Delete(edtPathArquivo.Text);
                        gSITEMFULLXML320blindado.GerarArquivo(lstDadosItensExportacao, edtPathArquivo.Text);

                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// The editor is closed first so that a checkbox the user just clicked counts before the
        /// value is read. Like the export loop, this counts only data rows visible in the view.
        /// </summary>
        private int getQtdRegistrosSelecionados() {
            int count = 0;
            this.grdvwItens.CloseEditor();
            GridColumn column = this.grdvwItens.Columns.ColumnByFieldName("AUX_PROC");
            for (var i = 0; i < this.grdvwItens.DataRowCount; i++) {
                var check = this.grdvwItens.GetRowCellValue(i, column);
                if ((bool)check == true) count++;
            }
            return count;
        }
        
        /// <summary>
        /// The current text is handed over as the preselection, so the dialog opens with the
        /// previous choices ticked. The text is replaced only when the dialog returns OK. Grupos2
        /// below follows the same pattern with its own list.
        /// </summary>
        private void edtGrupos1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao()) {
                frm.Tipo = typeof(Grupos1);
                frm._lista = new BLL.GruposBLL().listaGrupos1();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = edtGrupos1.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK) {
                    edtGrupos1.Text = frm._value_Selecionados;
                }
            }
        }

        private void edtGrupos2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao()) {
                frm.Tipo = typeof(Grupos2);
                frm._lista = new BLL.GruposBLL().listaGrupos2();
                frm._display = "Nome";
                frm._value = "Handle";
                frm._value_Selecionados = edtGrupos2.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK) {
                    edtGrupos2.Text = frm._value_Selecionados;
                }
            }
        }

        /// <summary>
        /// The ellipsis button opens a file dialog with CheckFileExists off, so a new file name can
        /// be entered. Any result other than Cancel takes the chosen name. The Delete button clears
        /// the path.
        /// </summary>
        private void edtPathArquivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.CheckFileExists = false;
                openFile.AddExtension = true;
                openFile.InitialDirectory = "C:";

                DialogResult result = openFile.ShowDialog();
                if (result != DialogResult.Cancel) {
                    this.edtPathArquivo.Text = openFile.FileName;
                }
                openFile.Dispose();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                this.edtPathArquivo.Text = String.Empty;
            }
        }

        /// <summary>
        /// Each setting is applied only when its node exists and has text, so an empty node leaves
        /// the control as the designer set it. The default block after the file check then fills
        /// whatever is still empty.
        /// </summary>
        private void CarregarConfiguracoes() {
            if (File.Exists(pathConfigForm)) {
                XmlDocument document = new XmlDocument();
                document.Load(pathConfigForm);

                XmlNodeList nodos = document.SelectNodes("Root/Configuracoes/Filial");
                if (nodos.Count > 0) {
                    if (!String.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText)) {
                        // Applying the saved branch text and then running the Leave logic resolves
                        // it again against current data. A branch that no longer matches ends up
                        // blank and then gets the default below.
                        this.lkpFilial.Text = (nodos.Item(0) as XmlElement).InnerText;
                        this.lkpFilial_Leave(null, null);
                    }
                }

                nodos = document.SelectNodes("Root/Configuracoes/DataIni");
                if (nodos.Count > 0) {
                    // The saved date text is parsed with Convert.ToDateTime under the current
                    // culture. It was written from the edit's display text in SalvarConfiguracoes.
                    if (!String.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText))
                        this.edtDataIni.DateTime = Convert.ToDateTime((nodos.Item(0) as XmlElement).InnerText);
                }

                nodos = document.SelectNodes("Root/Configuracoes/DataFim");
                if (nodos.Count > 0) {
                    if (!String.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText))
                        this.edtDataFim.DateTime = Convert.ToDateTime((nodos.Item(0) as XmlElement).InnerText);
                }

                nodos = document.SelectNodes("Root/Configuracoes/Grupos1");
                if (nodos.Count > 0) {
                    if (!String.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText))
                        this.edtGrupos1.Text = (nodos.Item(0) as XmlElement).InnerText;
                }

                nodos = document.SelectNodes("Root/Configuracoes/Grupos2");
                if (nodos.Count > 0) {
                    if (!String.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText))
                        this.edtGrupos2.Text = (nodos.Item(0) as XmlElement).InnerText;
                }

                nodos = document.SelectNodes("Root/Configuracoes/PathArquivo");
                if (nodos.Count > 0) {
                    if (!String.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText))
                        this.edtPathArquivo.Text = (nodos.Item(0) as XmlElement).InnerText;
                }
                
                nodos = document.SelectNodes("Root/Configuracoes/ModeloArquivo");
                if (nodos.Count > 0) {
                    // The model is stored as the combo's index, not its text. With the designer's
                    // items, 0 is "MGV5-v1", 1 is "MGV6" and 2 is "MGV6_V2".
                    if (!String.IsNullOrEmpty((nodos.Item(0) as XmlElement).InnerText))
                        this.cbbModeloArquivo.SelectedIndex = Convert.ToInt32((nodos.Item(0) as XmlElement).InnerText);
                }

            }
            if (String.IsNullOrEmpty(this.lkpFilial.Text)) {
                // This local hides the field of the same name, so the field is set only by the
                // lkpFilial_Leave call that follows. The fallback order is the user's default
                // branch, then the global configured branch, then an empty text.
                SigFiliais _filial = new BLL.UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                this.lkpFilial.Text = _filial != null ? _filial.HandleNome : (GlobalConfig.Config.FilHandle != null ? GlobalConfig.Config.FilHandle.HandleNome : "");
                this.lkpFilial_Leave(null, null);
            }
            if (String.IsNullOrEmpty(this.edtDataIni.Text))
                this.edtDataIni.DateTime = DateTimeUtil.GetDataAtual();

            if (String.IsNullOrEmpty(this.edtDataFim.Text))
                this.edtDataFim.DateTime = DateTimeUtil.GetDataAtual();

            // If no path was saved, exports go to a fixed default file name.
            if (String.IsNullOrEmpty(this.edtPathArquivo.Text))
                this.edtPathArquivo.Text = @"D:\ITENSMGV.TXT";
        }

        /// <summary>
        /// Salva as configurações do formulário
        /// </summary>
        private void SalvarConfiguracoes() {
            /// Carrega o arquivo de configuração
            XmlDocument document = new XmlDocument();
            // When the settings file is missing, it is created with a "Root" element before being
            // loaded, so Load always finds a file.
            if (!File.Exists(pathConfigForm))
                XmlUtil.CreateXmlDoc(document, "Root", pathConfigForm);

            document.Load(pathConfigForm);

            // GetNodo is used to fetch each element under Root/Configuracoes before its text is
            // set.
            XmlElement nodoConf = XmlUtil.GetNodo(document, (XmlElement)null, "Root/Configuracoes");

            XmlElement nodoFilial = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/Filial");
            XmlElement nodoDataIni = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/DataIni");
            XmlElement nodoDataFim = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/DataFim");
            XmlElement nodoGrupos1 = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/Grupos1");
            XmlElement nodoGrupos2 = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/Grupos2");
            XmlElement nodoTipoVenda = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/TipoVenda");
            XmlElement nodoCodigoDepartamento = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/CodigoDepartamento");
            XmlElement nodoImprimirDataValidade = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/ImprimirDataValidade");
            XmlElement nodoImprimirDataEmbalagem = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/ImprimirDataEmbalagem");
            XmlElement nodoPathArquivo = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/PathArquivo");
            XmlElement nodoModeloArquivo = XmlUtil.GetNodo(document, nodoConf, "Root/Configuracoes/ModeloArquivo");

            // Only these seven nodes get values from the controls, and they are the same nodes
            // CarregarConfiguracoes reads back. The dates are stored as the edits' display text.
            nodoFilial.InnerText = lkpFilial.Text;
            nodoDataIni.InnerText = edtDataIni.Text;
            nodoDataFim.InnerText = edtDataFim.Text;
            nodoGrupos1.InnerText = edtGrupos1.Text;
            nodoGrupos2.InnerText = edtGrupos2.Text;
            nodoPathArquivo.InnerText = edtPathArquivo.Text;
            nodoModeloArquivo.InnerText = cbbModeloArquivo.SelectedIndex.ToString();

            document.Save(pathConfigForm);
        }
    }
}
