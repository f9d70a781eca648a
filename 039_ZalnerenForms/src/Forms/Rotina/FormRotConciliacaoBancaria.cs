/*
 * Drives a bank reconciliation screen: the user picks a bank, a due-date period and an OFX file,
 * and the Processar button fills three grids. These are the file's transactions not yet stored for
 * that bank, the bank's unreconciled movements, and its open receivable/payable records in the
 * period. Vincular ties the focused OFX transaction either to the movements checked in the
 * Tesouraria tab or to the rows selected in the Financeiro tab, and Lançar opens a form to post a
 * new movement from it. After each successful action the whole screen is rebuilt by calling the
 * Processar handler again, so it doubles as the refresh routine. Layouts of the three grids and
 * the splitter position are persisted as XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Component.Ofx;
using Zalneren.Component.Ofx.Dto;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;


namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotConciliacaoBancaria : FormRot
    {
        #region Atributos

        /// <summary>
        /// Created once in the constructor and reused for every file read.
        /// </summary>
        private ManagerOfx managerOfx;
        /// <summary>
        /// Rebuilt on each Vincular click around the shared managerBll, so it holds no state
        /// between clicks.
        /// </summary>
        private ConciliacaoBancariaBll conciliacaoBancariaBll;
        /// <summary>
        /// Bank handle parsed in btnProcessarArquivo_Click; Vincular and Lançar reuse it, so they
        /// act on the bank of the last successful processing, not on whatever is typed in the combo
        /// now.
        /// </summary>
        private int handleBanco;
        /// <summary>
        /// Backing list of the Tesouraria grid. The check handler mutates its items in place and
        /// each processing run replaces it, which clears all check marks.
        /// </summary>
        private List<MovimentoDTO> movimentos;
        /// <summary>
        /// Recomputed from zero by CalcularSomaTotal each time, so it never carries a stale partial
        /// sum.
        /// </summary>
        private decimal somaTotalValores = 0m;


        #endregion

        #region Construtor

        public FormRotConciliacaoBancaria()
        {
            InitializeComponent();
            managerOfx = new ManagerOfx();
            // Starts empty so the check handler can search it before any file has been processed.
            movimentos = new List<MovimentoDTO>(); // Inicializa a lista

        }

        #endregion

        #region Eventos da Banco

        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Plus button (also F5) opens the bank search; the Delete button (also the Delete
            // key) clears the value.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesBancos pesquisa = new FormPesBancos())
                {
                    pesquisa.ShowDialog();

                    // When the search dialog reports donotlookup, the selection is ignored and the
                    // combo keeps its current text.
                    object handleNomeSelecionado = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("handle");

                    if (handleNomeSelecionado != null)
                        lkpBanco.Text = handleNomeSelecionado != null ? handleNomeSelecionado.ToString() : "";
                }
                lkpBanco.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpBanco.EditValue = null;
            }
        }

        /// <summary>
        /// Resolves whatever text is in the combo to a bank record on focus loss and rewrites it as
        /// that bank's Handle_Nome, or blanks it when no bank matches, so the text later parsed by
        /// Processar always comes from a lookup.
        /// </summary>
        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            Bancos banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");

            lkpBanco.Text = banco != null ? banco.Handle_Nome : "";

        }

        #endregion

        #region Eventos da Arquivo Ofx

        private void edtArquivoOfx_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Ellipsis is the kind of the default first button declared for this editor; any
            // dialog result other than Cancel takes the chosen path.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                OpenFileDialog open = new OpenFileDialog();
                open.Filter = "Arquivo OFX|*.ofx";

                var retorno = open.ShowDialog();

                if (retorno != DialogResult.Cancel)
                    edtArquivoOfx.Text = open.FileName;
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                edtArquivoOfx.Text = string.Empty;
        }

        #endregion

        #region Eventos do Botão Processar Arquivo 

        /// <summary>
        /// Validation failures are thrown and caught locally so that each one shows a single error
        /// message and returns before any grid is touched.
        /// </summary>
        private void btnProcessarArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(lkpBanco.Text))
                    throw new Exception("Não foi selecionado nenhum Banco para ser processado.");

                // The period is checked before the file because the Financeiro query below casts
                // both date editors to DateTime and needs both filled.
                ValidarPeriodoData.Executar("período", (DateTime?)edtPeriodoIni.EditValue, (DateTime?)edtPeriodoFim.EditValue, true);

                if (string.IsNullOrEmpty(edtArquivoOfx.Text))
                    throw new Exception("Não foi selecionado nenhum arquivo OFX para ser processado.");

                if (!File.Exists(edtArquivoOfx.Text))
                    throw new Exception("Não foi encontrado o arquivo OFX para ser processado.");

            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
                return;
            }

            // Both action buttons start disabled in the designer and are only enabled once inputs
            // pass validation.
            sbVincular.Enabled = true;
            sbLancarMovBanco.Enabled = true;

            // The combo value is split on the pipe and the part before it is taken as the handle;
            // for a value such as "12|Caixa" this yields 12, and text without a leading integer
            // throws here.
            handleBanco = Convert.ToInt32(((string)lkpBanco.EditValue).Split('|')[0]);

            List<Extrato> movBancoResultado = new List<Extrato>();
            // Each transaction is checked against MovBanco rows of this bank with the same OfxId;
            // ones already imported are skipped, so processing the same file twice shows only what
            // is still pending. One query runs per transaction.
            var lstImportada = managerOfx.LerArquivo(edtArquivoOfx.Text);

            foreach (var ext in lstImportada)
            {
                var existsTransacao = managerBll.Consultar<MovBanco>(c => c.BanHandle.Handle == handleBanco && c.OfxId == ext.IdTransacao)
                                        .Select(s=> s.OfxId)
                                        .Any();

                if (existsTransacao)
                {
                    continue;
                }
                else
                {
                    movBancoResultado.Add(ext);
                }
            }

            // Clearing the DataSource first forces the binding to rebind even when the new list
            // has the same shape.
            bsExtratoOfx.DataSource = null;
            bsExtratoOfx.DataSource = movBancoResultado;


            // Only movements with no DataConciliacao are loaded, so reconciled ones drop out after
            // each refresh. ES equal to "E" maps to Entrada and every other value to Saída; null
            // document type or payment method become empty strings. Property names must match the
            // FieldName of the designer columns.
            movimentos = managerBll.Consultar<MovBanco>(c => c.BanHandle.Handle == handleBanco && !c.DataConciliacao.HasValue).ToList().
        Select(s => new MovimentoDTO
        {
            Controle = s.Handle,
            TipoDocumento = s.TpdocHandle != null ? s.TpdocHandle.Handle_Descricao : "",
            Documento = s.Documento,
            Pessoa = s.PessoaNome,
            Valor = s.Valor,
            Tipo = s.ES == "E" ? "Entrada" : "Saída",
            Origem = s.Origem,
            Data = s.Data,
            Historico = s.HisComplemento,
            FormaPagto = s.FpgtoHandle != null ? s.FpgtoHandle._Handle_Descricao : "",
        }).ToList();



            bsMovimentos.DataSource = movimentos;


            // Open records are those of this bank whose due date lies within the period, both ends
            // inclusive, and whose Saldo is above zero. The anonymous projection keeps the name
            // Handle, which sbVincular reads by field name from the selected rows.
            bsFinanceiro.DataSource = managerBll.Consultar<Recpag>(c => c.BanHandle.Handle == handleBanco &&
                                                                           c.DtVenc >= (DateTime)edtPeriodoIni.EditValue &&
                                                                           c.DtVenc <= (DateTime)edtPeriodoFim.EditValue &&
                                                                           c.Saldo > 0)
                                                        .ToList()
                                                        .Select(s => new { s.Handle, TipoDocumento = s.TpdocHandle != null ? s.TpdocHandle.Handle_Descricao : "", s.Documento, Fornecedor = s.PesHandle != null ? s.PesHandle.Nome : "", s.Saldo, s.Conta, s.Origem, s.Data, s.HisComplemento, s.Situacao, s.DtVenc })
                                                        .ToList();




        }

        #endregion


        private void edtArquivoOfx_EditValueChanged(object sender, EventArgs e)
        {

        }
        #region Eventos do Form

        /// <summary>
        /// Each grid layout is keyed by its view name; the same keys are used by the save and
        /// restore menu items below.
        /// </summary>
        private void FormRotConciliacaoBancaria_Load(object sender, EventArgs e)
        {
            // Carregar preferências de layout usando XML
            grid_LoadConfXml(gvMovimentos, gvMovimentos.Name);
            grid_LoadConfXml(gvFinanceiro, gvFinanceiro.Name);
            grid_LoadConfXml(gvExtratoOfx, gvExtratoOfx.Name);

        }

        #endregion

        #region Eventos da Movimentos

        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {

            // Saves the current column layout of the Tesouraria grid under the view name, to be
            // reapplied by the Load handler.
            grid_SaveConfXml(gvMovimentos, gvMovimentos.Name);
        }

        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the saved layout so that the next form load falls back to the designer
            // layout; the open grid is not changed.
            grid_DeleteConfXml(gvMovimentos.Name);
        }

        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Default shows the filter panel while a filter is active and Never hides it, so each
            // click flips between the two.
            if (gvMovimentos.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                gvMovimentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            else
                gvMovimentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        private void exportarParaExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento Excel", gvMovimentos.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(caminhoExportacao))
            {
                // The extension test is done on the upper-cased path, so "x.XlSx" exports as XLSX;
                // any other name, including .xls, goes to the XLS exporter.
                if (caminhoExportacao.ToUpper().Contains(".XLSX"))
                    gvMovimentos.ExportToXlsx(caminhoExportacao);
                else
                    gvMovimentos.ExportToXls(caminhoExportacao);
            }
        }

        private void exportarParaTextoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento Texto", gvMovimentos.Name, "Arquivos Texto|*.txt");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvMovimentos.ExportToText(caminhoExportacao);

        }

        private void exportarParaPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento PDF", gvMovimentos.Name, "Arquivos PDF|*.pdf");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvMovimentos.ExportToPdf(caminhoExportacao);
        }

        private void exportarParaHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento HTML", gvMovimentos.Name, "Arquivos HTML|*.html");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvMovimentos.ExportToHtml(caminhoExportacao);
        }

        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gvMovimentos.ShowPrintPreview();
        }

        #endregion

        #region Eventos da Financeiro

        /// <summary>
        /// The Financeiro menu handlers mirror the Tesouraria ones, acting on gvFinanceiro and its
        /// own layout key.
        /// </summary>
        private void tsmFinanceiroSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gvFinanceiro, gvFinanceiro.Name);
        }

        private void tsmFinanceiroRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gvFinanceiro.Name);
        }

        private void tsmFinanceiroFiltro_Click(object sender, EventArgs e)
        {
            if (gvFinanceiro.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                gvFinanceiro.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            else
                gvFinanceiro.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        private void tsmFinanceiroExcel_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento Excel", gvFinanceiro.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(caminhoExportacao))
            {
                if (caminhoExportacao.ToUpper().Contains(".XLSX"))
                    gvFinanceiro.ExportToXlsx(caminhoExportacao);
                else
                    gvFinanceiro.ExportToXls(caminhoExportacao);
            }
        }

        private void tsmFinanceiroTexto_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento Texto", gvFinanceiro.Name, "Arquivos Texto|*.txt");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvFinanceiro.ExportToText(caminhoExportacao);
        }

        private void tsmFinanceiroPDF_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento PDF", gvFinanceiro.Name, "Arquivos PDF|*.pdf");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvFinanceiro.ExportToPdf(caminhoExportacao);
        }

        private void tsmFinanceiroHtml_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento HTML", gvFinanceiro.Name, "Arquivos HTML|*.html");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvFinanceiro.ExportToHtml(caminhoExportacao);
        }

        private void tsmFinanceiroImprimir_Click(object sender, EventArgs e)
        {
            gvFinanceiro.ShowPrintPreview();
        }


        #endregion

        #region Eventos da ExtratoOfx

        /// <summary>
        /// The extract menu handlers mirror the others, acting on gvExtratoOfx and its own layout
        /// key.
        /// </summary>
        private void tsmArquivoOfxSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gvExtratoOfx, gvExtratoOfx.Name);
        }

        private void tsmArquivoOfxRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gvExtratoOfx.Name);
        }

        private void tsmArquivoOfxFiltro_Click(object sender, EventArgs e)
        {
            if (gvExtratoOfx.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                gvExtratoOfx.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            else
                gvExtratoOfx.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        private void tsmArquivoOfxExcel_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento Excel", gvExtratoOfx.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(caminhoExportacao))
            {
                if (caminhoExportacao.ToUpper().Contains(".XLSX"))
                    gvExtratoOfx.ExportToXlsx(caminhoExportacao);
                else
                    gvExtratoOfx.ExportToXls(caminhoExportacao);
            }
        }

        private void tsmArquivoOfxTexto_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento Texto", gvExtratoOfx.Name, "Arquivos Texto|*.txt");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvExtratoOfx.ExportToText(caminhoExportacao);
        }

        private void tsmArquivoOfxPdf_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento PDF", gvExtratoOfx.Name, "Arquivos PDF|*.pdf");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvExtratoOfx.ExportToPdf(caminhoExportacao);
        }

        private void tsmArquivoOfxHtml_Click(object sender, EventArgs e)
        {
            string caminhoExportacao = ControlMessage.ShowSaveFileDialog("Documento HTML", gvExtratoOfx.Name, "Arquivos HTML|*.html");

            if (!string.IsNullOrEmpty(caminhoExportacao))
                gvExtratoOfx.ExportToHtml(caminhoExportacao);
        }

        private void tsmArquivoOfxImprimir_Click(object sender, EventArgs e)
        {
            gvExtratoOfx.ShowPrintPreview();
        }

        #endregion


        #region Configurações

        /// <summary>
        /// Runs after the base save, then stores the splitter position under
        /// Root/splitContainerControl/SplitterPosition, creating the file with a Root element when
        /// absent. Any failure is swallowed, so a bad config never blocks the form.
        /// </summary>
        protected override void Form_SaveConfig()
        {
            base.Form_SaveConfig();

            if (saveConfigForm)
            {
                XmlDocument xmldoc = new XmlDocument();

                try
                {
                    if (!File.Exists(pathConfigForm))
                        XmlUtil.CreateXmlDoc(xmldoc, "Root", pathConfigForm);

                    xmldoc.Load(pathConfigForm);

                    XmlElement eSplit = XmlUtil.GetNodo(xmldoc, null, "Root/splitContainerControl");
                    XmlElement eSplit2 = XmlUtil.GetNodo(xmldoc, eSplit, "Root/splitContainerControl/SplitterPosition");
                    eSplit2.InnerText = splitContainerControl1.SplitterPosition.ToString();

                    xmldoc.Save(pathConfigForm);
                    xmldoc = null;
                }
                catch { }
            }

        }

        /// <summary>
        /// Reads back the splitter position saved by Form_SaveConfig; if the node is absent the
        /// current position is kept. Any load or parse error deletes the config file, so the next
        /// save starts from a fresh document.
        /// </summary>
        protected override void Form_LoadConfig()
        {
            base.Form_LoadConfig();

            if (saveConfigForm)
            {
                if (File.Exists(pathConfigForm))
                {
                    XmlDocument xmldoc = new XmlDocument();

                    try
                    {
                        string splitPosition;

                        xmldoc.Load(pathConfigForm);

                        XmlNodeList xmlSplitPosition = xmldoc.SelectNodes("Root/splitContainerControl/SplitterPosition");
                        splitPosition = xmlSplitPosition.Count > 0 ? (xmlSplitPosition.Item(0) as XmlElement).InnerText : splitContainerControl1.SplitterPosition.ToString();

                        splitContainerControl1.SplitterPosition = Convert.ToInt32(splitPosition);

                    }
                    catch { File.Delete(pathConfigForm); }
                }
            }
        }

        #endregion



        #region Vincular 

        /// <summary>
        /// Vincular works on the focused OFX transaction only, and the selected tab decides the
        /// path: Tesouraria links it to checked movements in one call, Financeiro settles each
        /// selected record through a dialog.
        /// </summary>
        private void sbVincular_Click(object sender, EventArgs e)
        {
            if (!ControlMessage.ShowMessageConfirmation("Deseja vincular os registros selecionados?"))
                return;

            conciliacaoBancariaBll = new ConciliacaoBancariaBll(managerBll);

            RetornoDto retorno;


            // Without a focused transaction both paths stop before any data is changed.
            var extrato = gvExtratoOfx.GetFocusedRow() as Extrato;
            if (extrato == null)
            {
                ControlMessage.ShowMessageError("Nenhum extrato selecionado.");
                return;
            }

            if (tcMovRP.SelectedTabPage == tabMovimentos)
            {
                // Uses the check marks, not the grid's row selection, to pick movements.
                List<int> listaHandles = getRegistrosSelecionados();

                retorno = conciliacaoBancariaBll.MovBanco(extrato, listaHandles, GlobalUsuario.Usuario.Login);

                // On failure the grids are not refreshed, so the user's check marks stay in place
                // for another try.
                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessageError("Erro: " + retorno.Message);
                    return;
                }

                // Refresh reruns validation and reloads all three grids, so the linked transaction
                // and movements disappear from view.
                btnProcessarArquivo_Click(sender, e);

                ControlMessage.ShowMessage("Conciliação efetuada com sucesso.");


            }
            else
            {
                // This path uses the grid's multi-row selection; cells whose Handle is null or not
                // an integer are skipped.
                int[] linhasSelecionadas = gvFinanceiro.GetSelectedRows();
                List<int> listaHandles = new List<int>();

                // Percorrer as linhas selecionadas e extrair o handle de cada lançamento
                foreach (var rowHandle in linhasSelecionadas)
                {
                    object valorCelula = gvFinanceiro.GetRowCellValue(rowHandle, "Handle");
                    int coluna;
                    if (valorCelula != null && int.TryParse(valorCelula.ToString(), out coluna))
                    {
                        listaHandles.Add(coluna);
                    }
                }


                // The records are reloaded from the database, and their order here, not the
                // selection order, decides which one is last in the split below.
                List<Recpag> listaRecPag = managerBll.Consultar<Recpag>(c => listaHandles.Contains(c.Handle)).ToList();

                if (!listaRecPag.Any())
                {
                    ControlMessage.ShowMessageError(string.Format("Lançamento [{0}] do financeiro não foi encontrado.", string.Join(", ", listaHandles)));
                    return;

                }

                // A negative transaction may only settle payables and a positive one only
                // receivables; a zero value passes both checks.
                if (extrato.Valor < 0 && listaRecPag.Where(w => w.Conta == "Receber").Any())
                {
                    ControlMessage.ShowMessageError("Conciliação só pode ser finalizada selecionando documento a pagar. Verifique.");
                    return;
                }

                if (extrato.Valor > 0 && listaRecPag.Where(w => w.Conta == "Pagar").Any())
                {
                    ControlMessage.ShowMessageError("Conciliação só pode ser finalizada selecionando documento a receber. Verifique.");
                    return;
                }

                // Counts records actually settled; the success message appears only when at least
                // one was.
                int quantidadeBaixada = 0;

                try
                {
                    // The transaction value is split across the records. Each one but the last
                    // takes its own Valor and the last takes the remainder: for 1000 over records
                    // worth 300, 500 and 200, the steps set 300, then 500 (accumulated 800), then
                    // 1000 - 800 = 200.
                    var valorOriginalExtrato = extrato.Valor;
                    decimal somatorioAcomulado = 0;

                    for (var i = 0; i < listaRecPag.Count; i++)
                    {
                        var regRecPag = listaRecPag[i];

                        // Takes the lot handle from the first Baixas row of this record; with no
                        // Baixas rows FirstOrDefault yields 0.
                        int _recpagloteofx = managerBll.Consultar<Baixas>(c => c.RPHandle.Handle == regRecPag.Handle).Select(s => s.RpltHandle.Handle).FirstOrDefault();

                        bool isUltimoItem = (i == listaRecPag.Count - 1);

                        if (isUltimoItem)
                        {
                            // Último registro: usar o valor subtraindo o que já foi usado
                            decimal valorRestante = valorOriginalExtrato - somatorioAcomulado;
                            extrato.Valor = valorRestante;
                        }
                        else
                        {
                            // Registros intermediários: usar o valor do regRecPag
                            extrato.Valor = regRecPag.Valor;
                            somatorioAcomulado += regRecPag.Valor;
                        }

                        // The dialog receives the transaction with its value already set to this
                        // record's share; cancelling it skips the record and the loop goes on to
                        // the next.
                        using (FormRotFinPreparaBaixaDocto barDialog = new FormRotFinPreparaBaixaDocto())
                        {
                            barDialog.Text = "Prepara Documento para Baixa - Conciliação Bancária";
                            barDialog.estorno = false;
                            barDialog.financeiro = regRecPag;
                            barDialog.tipo = regRecPag.Conta;
                            barDialog.extrato = extrato;
                            barDialog._recpagloteofx = _recpagloteofx;

                            if (barDialog.ShowDialog() == DialogResult.OK)
                            {
                                // Only a confirmed dialog records the link. An invalid result
                                // restores the original transaction value and stops without
                                // refreshing, leaving earlier records in this loop already
                                // settled.
                                retorno = conciliacaoBancariaBll.RecPag(extrato, regRecPag.Handle, handleBanco, GlobalUsuario.Usuario.Login);
                                if (!retorno.IsValid)
                                {
                                    ControlMessage.ShowMessageError("Erro: " + retorno.Message);
                                    extrato.Valor = valorOriginalExtrato;
                                    return;

                                }
                                quantidadeBaixada++;
                            }

                        }
                    }


                }
                catch (Exception ex)
                {
                    // Any exception shows its message, refreshes the screen so already settled
                    // records drop out, and ends the loop.
                    ControlMessage.ShowMessage("Error: " + ex.Message);
                    btnProcessarArquivo_Click(sender, e);
                    return;
                }

                btnProcessarArquivo_Click(sender, e);

                if (quantidadeBaixada > 0)
                    ControlMessage.ShowMessage("Conciliação efetuada com sucesso.");

            }

        }



        #endregion


        #region Lançar Movimento Bancário

        /// <summary>
        /// Passes the focused transaction, which can be null when none is focused, and the
        /// processed bank handle to the Tesouraria form; only an OK result triggers a refresh.
        /// </summary>
        private void sbLancarMovBanco_Click(object sender, EventArgs e)
        {
            using (var frm = new FormManTesouraria())
            {
                frm.extrato = gvExtratoOfx.GetFocusedRow() as Extrato;

                frm.HandleBanco = handleBanco;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    btnProcessarArquivo_Click(sender, e);

                    ControlMessage.ShowMessage("Conciliação efetuada com sucesso.");
                }
            }

        }

        #endregion

        #region Grid Selecao

        /// <summary>
        /// Walks the data rows of the Tesouraria grid, which DevExpress limits to those passing the
        /// current filter, so checked rows hidden by a filter are not returned. Handles come from
        /// each row's MovimentoDTO.Controle.
        /// </summary>
        public List<int> getRegistrosSelecionados()
        {
            List<int> listaHandles = new List<int>();

            // Obtém as colunas específicas
            GridColumn colunaMarcado = gvMovimentos.Columns.ColumnByFieldName("Marcado");
            GridColumn colunaControle = gvMovimentos.Columns.ColumnByFieldName("Controle");

            for (int i = 0; i < gvMovimentos.DataRowCount; i++)
            {
                // Verifica se a linha está marcada
                object valorMarcado = gvMovimentos.GetRowCellValue(i, colunaMarcado);
                if (colunaMarcado == null || !Convert.ToBoolean(valorMarcado))
                    continue;

                // Pega o valor da coluna "Controle" e converte para inteiro
                int GridControle = Convert.ToInt32(gvMovimentos.GetRowCellValue(i, colunaControle));

                // Obtém o MovimentoDTO dessa linha
                var row = gvMovimentos.GetRow(i) as MovimentoDTO;

                if (row != null)
                {
                    listaHandles.Add(row.Controle);
                }
            }
            return listaHandles;
        }
        #endregion

        #region Calcular Total

        /// <summary>
        /// Sums Valor over the checked rows as stored, without applying the Entrada or Saída sign.
        /// For checked values 150.00 and 49.90 the label reads 199.90 formatted with N2 in the
        /// current culture. Null, DBNull or unparsable cells count as unchecked or zero.
        /// </summary>
        private void CalcularSomaTotal()
        {
            somaTotalValores = 0m;

            var view = gvMovimentos;
            var colunaMarcado = view.Columns["Marcado"]; // Campo booleano
            var colunaValor = view.Columns["Valor"]; // Campo decimal

            for (int i = 0; i < view.DataRowCount; i++)
            {
                var valorMarcado = view.GetRowCellValue(i, colunaMarcado);
                bool estaMarcado = false;

                if (valorMarcado != null && valorMarcado != DBNull.Value)
                {
                    estaMarcado = Convert.ToBoolean(valorMarcado);
                }

                if (estaMarcado)
                {
                    var valor = view.GetRowCellValue(i, colunaValor);
                    decimal valorFormatado = 0;

                    if (valor != null && valor != DBNull.Value && decimal.TryParse(valor.ToString(), out valorFormatado))
                    {
                        somaTotalValores += valorFormatado;
                    }
                }
            }

            if (lblTotal != null)
            {
                lblTotal.Text = $"Total: R$ {somaTotalValores.ToString("N2")}";
            }
        }

        /// <summary>
        /// Flips Marcado on the DTO whose Controle matches the focused row, then rebinds so the
        /// grid shows the list's state and the total is recomputed. The cast needs a focused data
        /// row with an integer Controle, and the lookup assumes Controle is unique since only the
        /// first match is toggled.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged_1(object sender, EventArgs e)
        {

            int valorSelecionado = (int)gvMovimentos.GetFocusedRowCellValue("Controle");

            if (valorSelecionado > 0)
            {
                MovimentoDTO movimento = movimentos.Where(w => w.Controle == valorSelecionado).FirstOrDefault();

                if (movimento != null)
                    movimento.Marcado = movimento.Marcado ? false : true;
            }

            bsMovimentos.DataSource = null;
            bsMovimentos.DataSource = movimentos;
            // Recalcula o total após a alteração da marcação
            CalcularSomaTotal();
        }
        #endregion

        #region DTO

        /// <summary>
        /// Row type of the Tesouraria grid. Each property name must equal a column FieldName in the
        /// designer; Marcado is the only column left editable, and Controle carries the MovBanco
        /// handle passed to the reconciliation.
        /// </summary>
        public class MovimentoDTO
        {
            public bool Marcado { get; set; }
            public int Controle { get; set; }
            public string TipoDocumento { get; set; }
            public string Documento { get; set; }
            public string Pessoa { get; set; }
            public decimal Valor { get; set; }
            public string Tipo { get; set; }
            public string Origem { get; set; }
            public DateTime Data { get; set; }
            public string Historico { get; set; }
            public string FormaPagto { get; set; }
        }

        #endregion

    }
}
