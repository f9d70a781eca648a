/*
 * Drives the notes search screen: it reads the notes into the inherited grid, and its buttons and
 * pop-up menus act on the focused row or, in multi-select mode, on the selected rows.
 * BeforeLoadData builds the inherited SQL Filter string. An inactive-notes mode or a source record
 * in _origemNota narrows the query to a fixed set of notes. Otherwise the filter is built from a
 * per-screen XML file, then restricted to active notes and to the salespeople the logged-in user
 * may see. Most handlers read the focused note's handle, load the Notas entity, check its state
 * and open a dialog or call a business routine. Afterwards they call LoadData, usually with the
 * handle, to refresh the grid. FormPesNotas_Load and bbiSelecionarVariasNotas_ItemClick both run
 * AtualizarLayout, so the enabled state of controls depends on the screen model, the license and
 * parameters, as well as the selection mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraBars;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesNotas : Zalneren.Forms.Pesquisa.FormPes
    {
        /// <summary>
        /// Sets up the grid key and the maintenance form class used by the inherited search form.
        /// </summary>
        public FormPesNotas()
        {
            InitializeComponent();
            // The key column name must match the grid column whose FieldName is "handle", because
            // every handler here reads that cell.
            Key = "handle";
            Chave = "PesNotas";
            // Default maintenance form; Update may switch ClassForm to FormManNotasTransporte and
            // back, depending on the note being edited.
            ClassForm = typeof(FormManNotas);
            // Leaves continuous insertion on for the inherited insert flow.
            inclusaoContinua = true;
        }

        /// <summary>
        /// Loads the note by its handle before deleting, so the transfer link can still be read
        /// after the deletion succeeds.
        /// </summary>
        protected override void Delete(object value)
        {
            Notas nota = new NotasBLL().LoadNota((int)value);
            if (new NotasBLL().ExcluirNota(nota, GlobalUsuario.Usuario.Login))
            {
                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                // The grid is reloaded only when the deleted note had a transfer link
                // (TransfHandle > 0); otherwise only the success message is shown.
                if (nota.TransfHandle > 0)
                    LoadData();
            }
        }

        /// <summary>
        /// Loads the focused note and hands the decision to NotasUtil.ValidarManutencaoNota for the
        /// requested operation.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            // Unboxes the focused "handle" cell directly, so a focused row must exist; unlike the
            // menu handlers there is no RowCount guard here.
            int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
            Notas nota = new NotasBLL().LoadNota(handle);
            return NotasUtil.ValidarManutencaoNota(nota, op);
        }

        /// <summary>
        /// Opens the filter dialog modally and returns true only when the user confirms with OK; on
        /// cancel the grid is left untouched.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaNotas form = new FormFiltroPesquisaNotas())
            {
                form.textoTelaFiltro = textoTela;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    // Reloads while the dialog is still inside its using block; the new criteria
                    // are read back by BeforeLoadData.
                    LoadData();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Opens a new maintenance form in Insert mode, passing the screen model as text so the
        /// form knows which kind of note it is creating.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                using (FormManNotas form = new FormManNotas())
                {
                    form._modeloTelaNota = modeloTela.ToString();
                    form.Text = textoTela;
                    form.Operation = OperationForm.Insert;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Stores the new record's key in handleManutencao only when the form
                        // produced one, so the caller can position on it after reloading.
                        if (form.KeyValue != null)
                            handleManutencao = form.KeyValue;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(MensagemErro(ex));
            }
            return false;
        }

        /// <summary>
        /// Picks the maintenance form from the note's data: a note with ModeloDocto 57 and NfOrigem
        /// "P" opens FormManNotasTransporte, and any other note opens FormManNotas. Returns true
        /// only on DialogResult.OK. Exceptions are shown to the user and the method then returns
        /// false.
        /// </summary>
        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                NotasDTO notaDto = new NotasBLL().getNotaDTO(Convert.ToInt32(value));
                // Reads a lightweight DTO instead of the full entity, only to decide which form to
                // open.
                if (notaDto.ModeloDocto == 57 && notaDto.NfOrigem == "P")
                {
                    // ClassForm is an inherited field and stays changed after this call; the else
                    // branch sets it back to FormManNotas for the next edit.
                    ClassForm = typeof(FormManNotasTransporte);
                    using (FormManNotasTransporte form = (FormManNotasTransporte)Activator.CreateInstance(ClassForm))
                    {
                        form.KeyValue = value;
                        form.Text = textoTela;
                        // handleManutencao is set before the dialog opens, so it points at the
                        // edited note even if the user cancels.
                        handleManutencao = value;
                        form.Operation = op;
                        if (form.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
                else
                {
                    ClassForm = typeof(FormManNotas);
                    using (FormManNotas form = (FormManNotas)Activator.CreateInstance(ClassForm))
                    {
                        form.KeyValue = value;
                        form._modeloTelaNota = modeloTela.ToString();
                        form.Text = textoTela;
                        handleManutencao = value;
                        form.Operation = op;
                        if (form.ShowDialog() == DialogResult.OK)
                            return true;
                    }
                }
            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(MensagemErro(ex));
            }
            return false;
        }

        /// <summary>
        /// Builds the error text: with an inner exception the two messages are separated by a blank
        /// line, for example "Falha\n\nTimeout"; without one only the outer message plus a newline
        /// is used.
        /// </summary>
        private static string MensagemErro(Exception ex)
        {
            return ex.InnerException != null
                ? string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message)
                : string.Format("{0}\n", ex.Message);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null is returned unchanged.
        /// </summary>
        private static string EscaparAspas(string valor)
        {
            return valor == null ? valor : valor.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits and commas, so a handle list read from the filter file can be placed
        /// inside an IN (...) clause, e.g. "3, 7;x" becomes "3,7". Null is returned unchanged, and
        /// an empty result is possible.
        /// </summary>
        private static string SomenteHandles(string valor)
        {
            return valor == null ? valor : new string(valor.Where(c => char.IsDigit(c) || c == ',').ToArray());
        }

        /// <summary>
        /// Returns the inner text of the first node matching the XPath, or an empty string when the
        /// node is absent, so callers only need an IsNullOrEmpty check.
        /// </summary>
        private static string LerValorFiltro(XmlDocument documento, string caminho)
        {
            XmlNodeList nos = documento.SelectNodes(caminho);
            // Assumes the first matching node is an element; the as-cast yields null otherwise.
            return nos.Count > 0 ? (nos.Item(0) as XmlElement).InnerText : string.Empty;
        }

        /// <summary>
        /// Builds the SQL WHERE fragment in Filter before the grid loads, using the alias NTA for
        /// the notes table. Exactly one branch applies, in this order of priority: inactive-notes
        /// mode, then each known source type in _origemNota (name plus a handle &gt; 0), then the
        /// general filter. The general filter is read from the XML file and also gets the
        /// active-only and salesperson restrictions.
        /// </summary>
        public override void BeforeLoadData()
        {
            // Set by FormPesNotas_Load when the screen is opened with model 1111; this mode
            // ignores _origemNota and the XML file.
            if (_mostrarSomenteInativos)
            {
                // Shows inactive notes whose last change was made by the current login, or whose
                // last change is older than the database's current time. COALESCE(A_*, I_*) means
                // the change fields when present, otherwise the insert fields.
                Filter = string.Format("COALESCE(NTA.INATIVO,0) = {0} AND (COALESCE(NTA.A_USU, NTA.I_USU) = '{1}' OR COALESCE(NTA.A_DATA, NTA.I_DATA) < '{2}') ",
                    "1", EscaparAspas(GlobalUsuario.Usuario.Login), DateTimeUtil.DateTimeSQL(FuncoesBLL.getDataHoraAtualBanco()));
            }
            else if (_origemNota.Item1 == "OprOrdemProducao" && _origemNota.Item2 > 0)
            {
                // Production-order source: matches any of the three note handles stored on that
                // order row; the "> 0" checks drop links that are not set.
                Filter = string.Format("NTA.HANDLE IN(SELECT NTA_HANDLE_ENTRADA_PA FROM OPR_ORDEM_PRODUCAO WHERE HANDLE = {0} AND NTA_HANDLE_ENTRADA_PA > 0 UNION SELECT NTA_HANDLE_ENTRADA_PERDA FROM OPR_ORDEM_PRODUCAO WHERE HANDLE = {0} AND NTA_HANDLE_ENTRADA_PERDA > 0 UNION SELECT NTA_HANDLE_SAIDA_MP FROM OPR_ORDEM_PRODUCAO WHERE HANDLE = {0} AND NTA_HANDLE_SAIDA_MP > 0 )",
                    _origemNota.Item2.ToString());
            }
            else if (_origemNota.Item1 == "OrdemProducaoItem" && _origemNota.Item2 > 0)
            {
                // Production-order-item source: same union pattern over the item's three note
                // columns.
                Filter = string.Format("NTA.HANDLE IN(SELECT NTA_HANDLE_PA FROM ORDEM_PRODUCAO_ITEM WHERE HANDLE = {0} AND NTA_HANDLE_PA > 0 UNION SELECT NTA_HANDLE_PERDA FROM ORDEM_PRODUCAO_ITEM WHERE HANDLE = {0} AND NTA_HANDLE_PERDA > 0 UNION SELECT NTA_HANDLE_MP FROM ORDEM_PRODUCAO_ITEM WHERE HANDLE = {0} AND NTA_HANDLE_MP > 0 )",
                    _origemNota.Item2.ToString());
            }
            else if (_origemNota.Item1 == "Contrato" && _origemNota.Item2 > 0)
            {
                // Contract source: notes whose FATH_HANDLE points to the given record.
                Filter = "NTA.FATH_HANDLE = " + _origemNota.Item2.ToString();
            }
            else if (_origemNota.Item1 == "Pedido" && _origemNota.Item2 > 0)
            {
                // Order source: notes linked to the order through the v_NOTAS_PEDIDOS view.
                Filter = "NTA.HANDLE IN(SELECT NTA_HANDLE FROM v_NOTAS_PEDIDOS WHERE GPE_HANDLE = " + _origemNota.Item2.ToString() + ")";
            }
            else if (_origemNota.Item1 == "OrdemFracionamento" && _origemNota.Item2 > 0)
            {
                // Fractioning-order source: the exit and the entry note of that order, each only
                // when set.
                Filter = string.Format("NTA.HANDLE IN(SELECT NTA_HANDLE_SAI FROM ORDEM_FRACIONAMENTO WHERE HANDLE = {0} AND NTA_HANDLE_SAI > 0 UNION SELECT NTA_HANDLE_ENT FROM ORDEM_FRACIONAMENTO WHERE HANDLE = {0} AND NTA_HANDLE_ENT > 0 )",
                    _origemNota.Item2.ToString());
            }
            else if (_origemNota.Item1 == "FaturamentoAgrupado" && _origemNota.Item2 > 0)
            {
                // Grouped-billing source: the handle itself is the single note to show.
                Filter = "NTA.HANDLE = " + _origemNota.Item2.ToString();
            }
            else
            {
                // Derives the filter file name from the form name plus the screen caption.
                // Example: Name "FormPesNotas" and textoTela "Notas de Venda" give
                // "FormPesNotasNotas de Venda".
                string nomeArquivo = !string.IsNullOrEmpty(textoTela) ? Name + textoTela : Name;
                // Continuing the example: removing spaces, dashes and dots gives
                // "FormPesNotasNotasdeVenda". Replacing "FormPes" then gives
                // "FormFiltroPesquisaNotasNotasdeVenda", which becomes that name plus ".xml" under
                // the user's config path.
                nomeArquivo = nomeArquivo.Replace(" ", "").Replace("-", "").Replace(".", "").Replace("FormPes", "FormFiltroPesquisa");
                string caminhoArquivo = string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, nomeArquivo);

                // Base condition that is always true, so every later criterion can simply append "
                // AND ...".
                Filter = " NTA.HANDLE > 0";
                // A positive screen model replaces the base condition with a model match; the
                // string always ends up non-empty.
                if (modeloTela > 0)
                    Filter = string.Format(" NTA.MODELO = {0}", modeloTela);

                // Without a saved filter file only the base or model condition is used, followed
                // by the active and salesperson clauses below.
                if (System.IO.File.Exists(caminhoArquivo))
                {
                    XmlDocument documento = new XmlDocument();
                    // Clearing the resolver stops the XmlDocument from resolving external
                    // resources such as DTDs while loading.
                    documento.XmlResolver = null;
                    documento.Load(caminhoArquivo);

                    string filial = LerValorFiltro(documento, "Root/Filter/Filial");
                    string tipoNota = LerValorFiltro(documento, "Root/Filter/TipoNota");
                    string pessoa = LerValorFiltro(documento, "Root/Filter/Pessoa");
                    string categoria = LerValorFiltro(documento, "Root/Filter/Categoria");
                    string pessoaNome = LerValorFiltro(documento, "Root/Filter/PessoaNome");
                    string lote = LerValorFiltro(documento, "Root/Filter/Lote");
                    string ordemServico = LerValorFiltro(documento, "Root/Filter/OrdemServico");
                    string vendedor = LerValorFiltro(documento, "Root/Filter/Vendedor");
                    string numeroInicial = LerValorFiltro(documento, "Root/Filter/NumeroInicial");
                    string numeroFinal = LerValorFiltro(documento, "Root/Filter/NumeroFinal");
                    XmlNodeList nos = documento.SelectNodes("Root/Filter/TotalInicial");
                    // Totals are parsed with Convert.ToDecimal under the current culture; a
                    // missing node means zero, which later disables the bound.
                    decimal totalInicial = nos.Count > 0 ? Convert.ToDecimal((nos.Item(0) as XmlElement).InnerText) : decimal.Zero;
                    nos = documento.SelectNodes("Root/Filter/TotalFinal");
                    decimal totalFinal = nos.Count > 0 ? Convert.ToDecimal((nos.Item(0) as XmlElement).InnerText) : decimal.Zero;
                    string dataInicial = LerValorFiltro(documento, "Root/Filter/DataInicial");
                    string dataFinal = LerValorFiltro(documento, "Root/Filter/DataFinal");
                    string dataInicialCanc = LerValorFiltro(documento, "Root/Filter/DataInicialCanc");
                    string dataFinalCanc = LerValorFiltro(documento, "Root/Filter/DataFinalCanc");
                    string dataInicialEmissao = LerValorFiltro(documento, "Root/Filter/DataInicialEmissao");
                    string dataFinalEmissao = LerValorFiltro(documento, "Root/Filter/DataFinalEmissao");
                    string dataInicialDigitacao = LerValorFiltro(documento, "Root/Filter/DataInicialDigitacao");
                    string dataFinalDigitacao = LerValorFiltro(documento, "Root/Filter/DataFinalDigitacao");
                    string item = LerValorFiltro(documento, "Root/Filter/Item");
                    string centroCusto = LerValorFiltro(documento, "Root/Filter/CentroCusto");

                    // Branch and note-type lists are stripped to digits and commas before being
                    // placed in the IN list.
                    if (!string.IsNullOrEmpty(filial))
                        Filter = string.Format("{0} AND NTA.FIL_HANDLE IN ({1})", Filter, SomenteHandles(filial));
                    if (!string.IsNullOrEmpty(tipoNota))
                        Filter = string.Format("{0} AND NTA.TNO_HANDLE IN ({1})", Filter, SomenteHandles(tipoNota));
                    if (!string.IsNullOrEmpty(pessoa))
                    {
                        // The person value holds a code before the '|' separator, e.g. "123 | ..."
                        // gives code 123, which is then turned into the person's handle through
                        // PessoasBLL.
                        string[] partesPessoa = pessoa.Split('|');
                        string handlePessoa = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(partesPessoa[0].Trim()));
                        Filter = string.Format("{0} AND NTA.PES_HANDLE = {1}", Filter, handlePessoa);
                    }
                    if (!string.IsNullOrEmpty(categoria))
                    {
                        string[] partesCategoria = categoria.Split('|');
                        string handleCategoria = SomenteHandles(partesCategoria[0].Trim());
                        // Filter is non-empty at this point, so the AND is added here and the
                        // format string below has no AND of its own.
                        if (!string.IsNullOrEmpty(Filter))
                            Filter += " AND ";
                        Filter = string.Format("{0} NTA.PES_HANDLE IN(SELECT HANDLE FROM PESSOAS WHERE CAT_HANDLE = {1})", Filter, handleCategoria);
                    }
                    // The name goes into LIKE unchanged apart from quote escaping, so any
                    // wildcards must already be in the saved value.
                    if (!string.IsNullOrEmpty(pessoaNome))
                        Filter = string.Format("{0} AND NTA.PESSOA_NOME LIKE '{1}'", Filter, EscaparAspas(pessoaNome));
                    // A lot or service-order value of "0" counts as no selection and adds no
                    // clause.
                    if (!string.IsNullOrEmpty(lote) && lote != "0")
                        Filter = string.Format("{0} AND NTA.NTAL_HANDLE IN (SELECT NTAL.HANDLE FROM NOTAS_LOTE NTAL WHERE NTAL.HANDLE = NTA.NTAL_HANDLE AND NTAL.PEDL_HANDLE = {1})", Filter, SomenteHandles(lote));
                    if (!string.IsNullOrEmpty(ordemServico) && ordemServico != "0")
                        Filter = string.Format("{0} AND NTA.OS_HANDLE = {1}", Filter, SomenteHandles(ordemServico));
                    if (!string.IsNullOrEmpty(vendedor) && vendedor != "0")
                        Filter = string.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM NOTA_VENDEDOR WHERE NTA_HANDLE = NTA.HANDLE AND VEN_HANDLE IN ({1}))", Filter, SomenteHandles(vendedor));
                    // Note numbers are compared as quoted strings, so the ordering follows the
                    // database's text comparison, not numeric order.
                    if (!string.IsNullOrEmpty(numeroInicial))
                        Filter = string.Format("{0} AND NTA.NUMERO >= '{1}'", Filter, EscaparAspas(numeroInicial));
                    if (!string.IsNullOrEmpty(numeroFinal))
                        Filter = string.Format("{0} AND NTA.NUMERO <= '{1}'", Filter, EscaparAspas(numeroFinal));
                    // Bounds apply only when greater than zero. The comma-to-dot swap writes a
                    // value such as 1500,50 (comma-decimal culture) as 1500.50 for SQL.
                    if (totalInicial > decimal.Zero)
                        Filter = string.Format("{0} AND NTA.f_TOTALNOTA >= {1}", Filter, totalInicial.ToString().Replace(',', '.'));
                    if (totalFinal > decimal.Zero)
                        Filter = string.Format("{0} AND NTA.f_TOTALNOTA <= {1}", Filter, totalFinal.ToString().Replace(',', '.'));
                    // Each date bound is parsed with Convert.ToDateTime and written through
                    // DateTimeUtil.DateTimeSQL as a quoted literal; a text that does not parse
                    // throws here.
                    if (!string.IsNullOrEmpty(dataInicial))
                        Filter = string.Format("{0} AND NTA.DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInicial)));
                    if (!string.IsNullOrEmpty(dataFinal))
                        Filter = string.Format("{0} AND NTA.DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataFinal)));
                    if (!string.IsNullOrEmpty(dataInicialCanc))
                        Filter = string.Format("{0} AND NTA.CANC_DATA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInicialCanc)));
                    if (!string.IsNullOrEmpty(dataFinalCanc))
                        Filter = string.Format("{0} AND NTA.CANC_DATA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataFinalCanc)));
                    if (!string.IsNullOrEmpty(dataInicialEmissao))
                        Filter = string.Format("{0} AND NTA.DATA_EMISSAO >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInicialEmissao)));
                    if (!string.IsNullOrEmpty(dataFinalEmissao))
                        Filter = string.Format("{0} AND NTA.DATA_EMISSAO <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataFinalEmissao)));
                    if (!string.IsNullOrEmpty(dataInicialDigitacao))
                        Filter = string.Format("{0} AND NTA.DATA_DIGITACAO >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataInicialDigitacao)));
                    if (!string.IsNullOrEmpty(dataFinalDigitacao))
                        Filter = string.Format("{0} AND NTA.DATA_DIGITACAO <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dataFinalDigitacao)));
                    // Items use a correlated subquery on ITENS_NOTA, so a note matches when any of
                    // its items is in the list.
                    if (!string.IsNullOrEmpty(item))
                        Filter = string.Format("{0} AND NTA.HANDLE IN (SELECT NTA_HANDLE FROM ITENS_NOTA WHERE NTA_HANDLE = NTA.HANDLE AND ITE_HANDLE IN ({1}))", Filter, SomenteHandles(item));
                    if (!string.IsNullOrEmpty(centroCusto))
                    {
                        // The cost center is stored like the person: a code before '|', converted
                        // to a handle through CentroCustosBLL.
                        string[] partesCentroCusto = centroCusto.Split('|');
                        string handleCentroCusto = new CentroCustosBLL().GetHandleCentroCustoPorCodigo(Convert.ToInt32(partesCentroCusto[0].Trim()));
                        Filter = string.Format("{0} AND NTA.LG_CC_HANDLE = {1}", Filter, handleCentroCusto);
                    }
                }

                // The general path always restricts to active notes; a missing INATIVO value
                // counts as active.
                Filter = string.Format(" {0} AND COALESCE(NTA.INATIVO,0) = {1}", Filter, "0");

                // Two user flags choose one of four salesperson restrictions. Both true adds
                // nothing. Only "all salespeople" means the note must have any salesperson. Only
                // "without salesperson" means one of the user's salespeople or no salesperson at
                // all. Neither means one of the user's salespeople only.
                bool todosVendedores = GlobalUsuario.Usuario.VisualizarTodosVendedores;
                bool semVendedor = GlobalUsuario.Usuario.VisualizarMovimentosSemVendedor;
                // Skipped when the user may see every salesperson and notes without one, so no
                // clause is added.
                if (!todosVendedores || !semVendedor)
                {
                    if (!string.IsNullOrEmpty(Filter))
                        Filter += " AND ";

                    // The AND added above is why each format string below starts straight with the
                    // condition.
                    if (todosVendedores && !semVendedor)
                        Filter = string.Format("{0} NTA.HANDLE IN (SELECT NTAV.NTA_HANDLE FROM NOTA_VENDEDOR NTAV WHERE NTAV.NTA_HANDLE = NTA.HANDLE)", Filter);
                    else if (!todosVendedores && semVendedor)
                        Filter = string.Format("{0} (NTA.HANDLE IN (SELECT NTAV.NTA_HANDLE FROM NOTA_VENDEDOR NTAV WHERE NTAV.NTA_HANDLE = NTA.HANDLE AND NTAV.VEN_HANDLE IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1})) OR NTA.HANDLE NOT IN (SELECT NTAV.NTA_HANDLE FROM NOTA_VENDEDOR NTAV WHERE NTAV.NTA_HANDLE = NTA.HANDLE))", Filter, GlobalUsuario.Usuario.Handle);
                    else if (!todosVendedores && !semVendedor)
                        Filter = string.Format("{0} NTA.HANDLE IN (SELECT NTAV.NTA_HANDLE FROM NOTA_VENDEDOR NTAV WHERE NTAV.NTA_HANDLE = NTA.HANDLE AND NTAV.VEN_HANDLE IN (SELECT VEN_HANDLE FROM USUARIO_VENDEDORES WHERE USU_HANDLE = {1}))", Filter, GlobalUsuario.Usuario.Handle);
                }
            }

            // The label reflects whether Filter holds any text after the branches above.
            lblStatusFiltro.Visible = true;
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) ? "Com Filtro" : "Sem Filtro";
        }

        /// <summary>
        /// Cancels the focused note through the cancellation routine after checking that it may be
        /// cancelled. An entry note created by a transfer must be cancelled through its control
        /// note instead. When the note has a transfer link, the linked note must also allow
        /// cancellation.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Shared pattern for the handlers: use 0 when the grid is empty, so
            // GetFocusedRowCellValue is not read without rows; 0 then shows the select-a-record
            // message.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                // Entry side of a transfer: the message names the control note's handle, e.g.
                // [4512], and nothing is cancelled here.
                if (nota.EntSai == "E" && nota.TransfHandle > 0)
                {
                    ControlMessage.ShowMessageInformation(string.Format("O cancelamento deve ser feito na nota de controle [{0}].", nota.TransfHandle));
                }
                else
                {
                    // Both checks run before combining; the transfer check defaults to true when
                    // there is no linked note.
                    bool permiteNota = NotasUtil.PermitirCancelamentoNota(handle);
                    bool permiteTransferencia = true;
                    if (nota.TransfHandle > 0)
                        permiteTransferencia = NotasUtil.PermitirCancelamentoNota(nota.TransfHandle);

                    // The bitwise & is a plain logical AND of two already computed bools here.
                    if (permiteNota & permiteTransferencia)
                    {
                        FormRotCancelamentoFaturamento formCancelamento = new FormRotCancelamentoFaturamento();
                        formCancelamento._handleNota = handle;
                        formCancelamento._filial = nota.FilHandle;
                        using (FormRotCancelamentoFaturamento form = formCancelamento)
                        {
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso + "\n\nCaso o registro possua nota eletrônica confirme o cancelamento no módulo de emissão.");
                                // Reloads positioned on the same handle so the cancelled note
                                // stays focused with its new state.
                                LoadData(handle);
                            }
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Applies the opening mode before adjusting controls, because AtualizarLayout reads
        /// _mostrarSomenteInativos and modeloTela.
        /// </summary>
        private void FormPesNotas_Load(object sender, EventArgs e)
        {
            // Model 1111 is not a real screen model here: it switches on inactive-notes mode and
            // is reset to 0 so no model condition is used.
            if (modeloTela == 1111)
            {
                _mostrarSomenteInativos = true;
                modeloTela = 0;
            }
            // Runs after the mode is set so Insert and Filter are disabled in inactive-notes mode.
            AtualizarLayout();
            AtualizarLayoutTotalizadores();
            if (!string.IsNullOrEmpty(textoTela))
                this.Text = textoTela;
            else
                this.Text = "Notas";
        }

        /// <summary>
        /// Public entry point that opens the note movements routine for a given handle; the grid is
        /// not refreshed afterwards.
        /// </summary>
        public void ChamarRotinaMovimentacaoNota(int handleNota)
        {
            using (FormRotMovimentacoesNota form = new FormRotMovimentacoesNota())
            {
                form._handleNota = handleNota;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the movements routine for the focused note, or asks the user to select a record.
        /// </summary>
        private void bbiMovimentos_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
                ChamarRotinaMovimentacaoNota(handle);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Runs the first external graphic report that has a configured path, passing the note
        /// handle as the parameter.
        /// </summary>
        private void bbiImpressaoGrafica_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                // Lookup order is Rel_Agrup_Item, then REQ_MAT, then RELGRANOTA; when none is
                // configured nothing happens and no message is shown.
                string relatorio = "";
                if (!string.IsNullOrEmpty(RelatorioBLL.getCaminhoRelatorio("Rel_Agrup_Item")))
                    relatorio = RelatorioBLL.getCaminhoRelatorio("Rel_Agrup_Item");
                else if (!string.IsNullOrEmpty(RelatorioBLL.getCaminhoRelatorio("REQ_MAT")))
                    relatorio = RelatorioBLL.getCaminhoRelatorio("REQ_MAT");
                else if (!string.IsNullOrEmpty(RelatorioBLL.getCaminhoRelatorio("RELGRANOTA")))
                    relatorio = RelatorioBLL.getCaminhoRelatorio("RELGRANOTA");

                if (!string.IsNullOrEmpty(relatorio))
                {
                    // Errors from the external report launcher are shown with the inner message,
                    // when present, after a blank line.
                    if (ControlMessage.ShowMessageConfirmation("Deseja visualizar o relatório ?"))
                    {
                        try
                        {
                            SistemasExternos sistemasExternos = new SistemasExternos();
                            sistemasExternos.ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", relatorio, handle.ToString());
                        }
                        catch (Exception ex)
                        {
                            if (ex.InnerException != null)
                                ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message));
                            else
                                ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Duplicates the focused note through NotasBLL.DuplicarNota and then opens the copy for
        /// editing; cancelled notes are refused first.
        /// </summary>
        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                if (nota.CancData.HasValue)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    // Uses the first row returned by the procedure; editarNota ignores a handle
                    // that is not positive.
                    IList<p_DuplicarNota> retorno = NotasBLL.DuplicarNota(nota.Handle, GlobalUsuario.Usuario.Login);
                    editarNota(retorno[0].HANDLE_NOTA);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Shared by duplication, coupon and return-note generation to open a freshly created note
        /// for editing.
        /// </summary>
        private void editarNota(int handleNota)
        {
            if (handleNota > 0)
            {
                // Loads positioned on the new handle before editing, so the new note is in the
                // grid when the form opens.
                LoadData(handleNota);
                // Update sets handleManutencao, and the follow-up PositionLastKeyValue moves the
                // grid back to that note after the full reload.
                if (Update(handleNota, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        /// <summary>
        /// Returns the file's XML text after parsing it with external resolution turned off; a file
        /// that is not valid XML throws from Load.
        /// </summary>
        public string ReadFileXml(string arquivo)
        {
            XmlDocument documento = new XmlDocument();
            documento.XmlResolver = null;
            documento.Load(arquivo);
            return documento.InnerXml;
        }

        /// <summary>
        /// Sends the focused electronic note through NotasUtil, then reloads that row and opens the
        /// information view so the user sees the result.
        /// </summary>
        private void bbiNFeEnviar_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                if (permitirExecutarOperacaoNFe(nota))
                {
                    // permitirExecutarOperacaoNFe has already shown its own message when it
                    // refuses, so the handler does nothing more in that case.
                    NotasUtil.NFe_ExecutarOpcao("ENVIAR", nota, GlobalUsuario.Usuario.Login);
                    LoadData(handle);
                    // Reuses the information handler, which loads the note again from the focused
                    // row instead of reusing the entity loaded before sending.
                    bbiNFeInformacaoNFe_ItemClick(sender, e);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Shows the electronic note information for own notes of model 55 or 65; the same guard is
        /// used by send, e-mail, sync and print.
        /// </summary>
        private void bbiNFeInformacaoNFe_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                if (permitirExecutarOperacaoNFe(nota))
                    NotasUtil.NFe_ExecutarOpcao("INFORMAÇÃO", nota, GlobalUsuario.Usuario.Login);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Sends the note to the recipient by e-mail through NotasUtil, under the same guard.
        /// </summary>
        private void bbiNFeEnviarEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                if (permitirExecutarOperacaoNFe(nota))
                    NotasUtil.NFe_ExecutarOpcao("ENVIAR_EMAIL", nota, GlobalUsuario.Usuario.Login);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Synchronizes the note status, reloads the row, then shows the information view.
        /// </summary>
        private void bbiNFeSincronizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                if (permitirExecutarOperacaoNFe(nota))
                {
                    NotasUtil.NFe_ExecutarOpcao("SINCRONIZAR", nota, GlobalUsuario.Usuario.Login);
                    LoadData(handle);
                    // Passes the entity loaded before the synchronization, not a freshly loaded
                    // one.
                    NotasUtil.NFe_ExecutarOpcao("INFORMAÇÃO", nota, GlobalUsuario.Usuario.Login);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the DANFE through DocEletronicoBll for models 55 and 65; this path does not go
        /// through permitirExecutarOperacaoNFe, so notes that are not own notes are not refused
        /// here.
        /// </summary>
        private void bbiNFeVisualizarDanfe_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocEletronicoBll docEletronico;
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                // Each model creates its own DocEletronicoBll for the note's branch. Errors are
                // shown only when the result is invalid and carries a message.
                if (nota.ModeloDocto == 55)
                {
                    docEletronico = new DocEletronicoBll(55, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                    ReturnApiDTO retorno = docEletronico.Visualizar(nota.Handle);
                    if (!retorno.isValid && !string.IsNullOrEmpty(retorno.msg))
                        ControlMessage.ShowMessageError(retorno.msg);
                }
                else if (nota.ModeloDocto == 65)
                {
                    docEletronico = new DocEletronicoBll(65, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                    // For NFC-e (model 65), NFCeBLL decides whether viewing is allowed before the
                    // call is made.
                    if (!NFCeBLL.getPermitirImprimirOuVisualizarNFCe(nota))
                        ControlMessage.ShowMessage("Não será permitido visualizar esta NFC-e.");
                    else
                    {
                        ReturnApiDTO retorno = docEletronico.Visualizar(nota.Handle);
                        if (!retorno.isValid && !string.IsNullOrEmpty(retorno.msg))
                            ControlMessage.ShowMessageError(retorno.msg);
                    }
                }
                else
                    ControlMessage.ShowMessage(ResourceMessage.OperacaoNaoPermitidaNaoNFe);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Prints the DANFE through NotasUtil under the own-electronic-note guard.
        /// </summary>
        private void bbiNFeImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                if (permitirExecutarOperacaoNFe(nota))
                    NotasUtil.NFe_ExecutarOpcao("IMPRIMIR", nota, GlobalUsuario.Usuario.Login);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Generates a note from a PDV coupon. It applies only when PdvBLL finds a R04 record for
        /// the handle and the coupon note is not cancelled.
        /// </summary>
        private void bbiGerarNotaRefCupom_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                // The R04 lookup is the test for whether the focused record is a PDV coupon.
                if (new PdvBLL().getR04PorHandleNota(handle) != null)
                {
                    if (nota.CancData.HasValue)
                        ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                    else if (ControlMessage.ShowMessageConfirmation("Deseja gerar a nota referente ao Cupom ?"))
                    {
                        // The procedure returns the new note, which is opened for editing through
                        // editarNota.
                        IList<pPDV_GerarNotaReferenteCupom> retorno = PdvBLL.GerarNotaRefCupom(nota.Handle, GlobalUsuario.Usuario.Login);
                        editarNota(retorno[0].HANDLE_NOTA);
                    }
                }
                else
                    ControlMessage.ShowMessage("Este registro não é um Cupom do PDV.");
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the return-note dialog without needing a focused row; the dialog gives the source
        /// note, target note type and remarks, and the procedure creates the note.
        /// </summary>
        private void bbiGerarNotaDevolucao_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (FormRotGerarNotaDevolucao form = new FormRotGerarNotaDevolucao())
            {
                form.Text = "Gerar Nota de Devolução";
                // Screen model 52 means the dialog looks up model "1" notes and captions them
                // "Compra"; any other model uses "51" and "Venda".
                form._ModeloTelaNota = modeloTela.ToString() == "52" ? "1" : "51";
                form._TextoTelaNota = modeloTela.ToString() == "52" ? "Compra" : "Venda";
                form._ModeloTipoNota = modeloTela.ToString();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The returned handle is opened for editing; when the dialog is cancelled
                    // nothing is created.
                    IList<p_Gerar_Nota_OrigemNota> retorno = NotasBLL.GerarNotaOrigemNota(form._HandleNota, form._HandleTipoNota, form._ObservacaoNota, GlobalUsuario.Usuario.Login);
                    editarNota(retorno[0].HANDLE_NOTA);
                }
            }
        }

        /// <summary>
        /// Each guard only runs on a control that is currently enabled, so this method can disable
        /// controls but never enables them again.
        /// </summary>
        private void AtualizarLayout()
        {
            // Insert and Filter are off in inactive-notes mode and when a source record restricts
            // the list.
            if (btnInsert.Enabled)
                btnInsert.Enabled = !_mostrarSomenteInativos && _origemNota.Item2 == 0;
            if (btnFiltro.Enabled)
                btnFiltro.Enabled = !_mostrarSomenteInativos && _origemNota.Item2 == 0;
            // Return notes are available only on screen models 52 and 2; coupon notes need the PDV
            // module and model 51.
            if (bbiGerarNotaDevolucao.Enabled)
                bbiGerarNotaDevolucao.Enabled = modeloTela.ToString() == "52" || modeloTela.ToString() == "2";
            if (bbiGerarNotaRefCupom.Enabled)
                bbiGerarNotaRefCupom.Enabled = ParametrosBLL.getUtilizaModuloPDV() && modeloTela.ToString() == "51";
            // Duplicating and sending electronic notes are disabled when the license has expired.
            if (btnDuplicar.Enabled)
                btnDuplicar.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            if (bbiNFeEnviar.Enabled)
                bbiNFeEnviar.Enabled = !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            // Note costs are hidden on screen models 70 and 20; changing the note type depends on
            // a billing setting.
            if (bbiCustosDaNota.Enabled)
                bbiCustosDaNota.Enabled = modeloTela.ToString() != "70" && modeloTela.ToString() != "20";
            if (bbiAlterarTipoNota.Enabled)
                bbiAlterarTipoNota.Enabled = FaturamentoBLL.getPermitirMudarTipoNota();
        }

        /// <summary>
        /// Shows or hides the footer sums of discount and total based on the FATURAMENTO /
        /// MOSTRAR_TOTALIZADORES_NOTA parameter.
        /// </summary>
        private void AtualizarLayoutTotalizadores()
        {
            // Upper-casing makes the comparison case-insensitive, so "gerentes" and "GERENTES"
            // behave alike.
            string mostrarTotalizadores = new ParametrosBLL().getValorParametro("FATURAMENTO", "MOSTRAR_TOTALIZADORES_NOTA").ToUpper();
            bool mostrar = mostrarTotalizadores == "TODOS"
                || (mostrarTotalizadores == "ADMINISTRADORES" && GlobalUsuario.Usuario.Administrador)
                || (mostrarTotalizadores == "GERENTES" && (GlobalUsuario.Usuario.Gerente || GlobalUsuario.Usuario.Administrador));

            // SummaryType None keeps the footer but leaves these two columns without a value; the
            // designer set both to Sum.
            if (mostrar)
            {
                gridColumnDescontoValor.SummaryItem.SummaryType = SummaryItemType.Sum;
                gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.Sum;
            }
            else
            {
                gridColumnDescontoValor.SummaryItem.SummaryType = SummaryItemType.None;
                gridColumnTotalNota.SummaryItem.SummaryType = SummaryItemType.None;
            }
        }

        /// <summary>
        /// Shared guard for NF-e actions: returns false after showing a message unless the note is
        /// model 55 or 65 and its NfOrigem is "P".
        /// </summary>
        private bool permitirExecutarOperacaoNFe(Notas nota)
        {
            // The model check runs first, so a note that is not electronic gets the not-NF-e
            // message even if it is not an own note.
            if (nota.ModeloDocto != 55 && nota.ModeloDocto != 65)
            {
                ControlMessage.ShowMessage(ResourceMessage.OperacaoNaoPermitidaNaoNFe);
                return false;
            }
            else if (nota.NfOrigem != "P")
            {
                // NfOrigem "P" is required; the message calls such notes own notes.
                ControlMessage.ShowMessage("Operação não será permitida porque a nota não é própria.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A click on the button body opens the same pop-up as its arrow.
        /// </summary>
        private void btnNFe_Click(object sender, EventArgs e)
        {
            btnNFe.ShowDropDown();
        }

        private void btnMenu_Click(object sender, EventArgs e)
        {
            btnMenu.ShowDropDown();
        }

        /// <summary>
        /// Opens the salesperson commission entry for the focused note. It is refused when the note
        /// type is set not to generate commission, or when the note is cancelled.
        /// </summary>
        private void bbiComissaoDigitada_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                // When the note has no type, the commission check is skipped and only the
                // cancellation check applies.
                if (nota.TnoHandle != null && !Convert.ToBoolean(nota.TnoHandle.Comissao))
                    ControlMessage.ShowMessage("O Tipo de Nota não está configurado para gerar Comissão.");
                else if (nota.CancData.HasValue)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else
                {
                    using (FormRotComissaoNotaDigitada form = new FormRotComissaoNotaDigitada())
                    {
                        form._nota = nota;
                        form.ShowDialog();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Prints the note in a configured text format: the business routine writes a print file,
        /// which is then copied onto the chosen printer path.
        /// </summary>
        private void bbiImpressaoFormato_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                // Loads through the generic entity manager instead of NotasBLL.LoadNota.
                Notas nota = new EntityManagerBLL().Load<Notas>(handle);
                // A note without a type is treated as "N", so nothing is printed.
                string emite = nota.TnoHandle != null ? nota.TnoHandle.NfEmite : "N";
                // By operator precedence this reads emite == "A" || (emite == "C" && confirmed):
                // "A" prints without asking, "C" asks first, and any other value does nothing.
                if (emite == "A" || emite == "C" && ControlMessage.ShowMessageConfirmation(ResourceMessage.TudoOkParaImprimir))
                {
                    // The print file name is the handle padded to eight digits, resolved against
                    // the current directory; handle 1234 gives P00001234.IMP.
                    string arquivoImpressao = System.IO.Path.GetFullPath("P" + nota.Handle.ToString().PadLeft(8, '0') + ".IMP");
                    using (FormRotImpressaoNotaFormato form = new FormRotImpressaoNotaFormato())
                    {
                        // Prefills printer and format from the note type when set; the chosen
                        // values travel in the lookups' Text and Tag.
                        if (nota.TnoHandle.DestinoImpressao != null)
                        {
                            form.lkpImpressora.Text = nota.TnoHandle.DestinoImpressao.Caminho;
                            form.lkpImpressora.Tag = nota.TnoHandle.DestinoImpressao.Handle;
                        }
                        if (nota.TnoHandle.Formato != null)
                        {
                            form.lkpFormato.Text = nota.TnoHandle.Formato.Handle_Descricao;
                            form.lkpFormato.Tag = nota.TnoHandle.Formato.Handle;
                        }
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // The file is copied, with overwrite, to the printer path only when
                            // the print routine reports success; the format Tag is unboxed as int.
                            if (new NotasBLL().ExecutarImpressaoNotaFormato(nota.Handle, (int)form.lkpFormato.Tag, arquivoImpressao))
                                System.IO.File.Copy(arquivoImpressao, form.lkpImpressora.Text, true);
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the note's cost breakdown, passing the loaded entity.
        /// </summary>
        private void bbiCustosDaNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                using (FormPesCustosDaNota form = new FormPesCustosDaNota())
                {
                    form._nota = nota;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens delivery tracking for the focused note.
        /// </summary>
        private void bbiRastrearEntrega_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                using (FormRotNotaRastrearEntrega form = new FormRotNotaRastrearEntrega())
                {
                    form._nota = nota;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the financial search filtered by origin "Nota" and this handle, as a normal screen
        /// rather than a lookup.
        /// </summary>
        private void bbiFinanceiro_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                using (FormPesFinanceiro form = new FormPesFinanceiro())
                {
                    // Uses the same Tuple<string, int> origin pattern that this form exposes in
                    // _origemNota.
                    form._origemFinanceiro = new Tuple<string, int>("Nota", handle);
                    form.isLookup = false;
                    form.ShowDialog();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Changes the note type of the focused note or, in multi-select mode, of every selected
        /// row, and then refreshes.
        /// </summary>
        private void bbiAlterarTipoNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                // Any positive ModeloDocto blocks the change for the focused note; only notes with
                // model 0 or less pass.
                if (nota.ModeloDocto > 0)
                {
                    ControlMessage.ShowMessage("Operação não permitida para documento fiscal.");
                }
                else
                {
                    using (FormRotMudarTipoNota form = new FormRotMudarTipoNota())
                    {
                        form._Nota = nota;
                        // Tells the dialog whether several notes will be changed.
                        form.VariasNotas = gridViewPes.OptionsSelection.MultiSelect;
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // In single mode only the focused note is changed, through
                            // NotasBLL.MudarTipoNotaNaNota with the chosen type.
                            if (!gridViewPes.OptionsSelection.MultiSelect)
                            {
                                new NotasBLL().MudarTipoNotaNaNota(nota.Handle, form._HandleTipoNota, false, GlobalUsuario.Usuario.Login);
                            }
                            else
                            {
                                // Selected row handles are grid row indexes, converted to note
                                // handles through the "handle" cell one at a time.
                                int[] linhasSelecionadas = gridViewPes.GetSelectedRows();
                                for (int i = 0; i < linhasSelecionadas.Length; i++)
                                {
                                    int handleNota = Convert.ToInt32(gridViewPes.GetRowCellValue(linhasSelecionadas[i], "handle"));
                                    new NotasBLL().MudarTipoNotaNaNota(handleNota, form._HandleTipoNota, false, GlobalUsuario.Usuario.Login);
                                }
                                // Calling the toggle handler again switches multi-select off and
                                // brings the buttons back to single-note mode.
                                bbiSelecionarVariasNotas_ItemClick(sender, e);
                            }
                            // Reloads positioned on the focused note's handle, for either mode.
                            LoadData(nota.Handle);
                            ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Changes the management group of the focused note through the shared dialog, prefilled
        /// with the note's current group.
        /// </summary>
        private void bbiAlterarGrupoGerencial_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                using (FormRotAlterarGrupoGerencial form = new FormRotAlterarGrupoGerencial())
                {
                    // The dialog gets origin code 1 together with the note handle.
                    form._origem = 1;
                    form._handleOrigem = handle;
                    form._grupoGerencial = nota.GrgHandle;
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.OK)
                    {
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                        LoadData(handle);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Audits an NF-e (model 55) through DocEletronicoBll; any other model is refused.
        /// </summary>
        private void bbiNFeValidar_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocEletronicoBll docEletronico;
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                if (nota.ModeloDocto == 55)
                {
                    // For imported notes, the recipient XML file must exist at the path built by
                    // FaturamentoBLL before auditing.
                    if (nota.NfeStatus == "IMPORTADA")
                    {
                        // An empty path or a missing file shows the not-found message with the
                        // path, e.g. a blank second line when the path is empty.
                        string caminhoXml = FaturamentoBLL.getPathXmlDestinatarioNFe(nota.FilHandle.Handle, nota, nota.NfeStatus);
                        if (caminhoXml != "" && System.IO.File.Exists(caminhoXml))
                        {
                            docEletronico = new DocEletronicoBll(55, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                            Retorno retorno = docEletronico.Auditar(55, Convert.ToInt32(handle), true);
                            if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                                ControlMessage.ShowMessageError(retorno.Message);
                        }
                        else
                            ControlMessage.ShowMessage(string.Format(ResourceMessage.ArquivoNaoEncontrado, "Xml Destinatário") + "\n" + caminhoXml);
                    }
                    else
                    {
                        // Notes that are not imported are audited directly, with no file check.
                        docEletronico = new DocEletronicoBll(55, nota.FilHandle.Handle, GlobalUsuario.Usuario.Login);
                        Retorno retorno = docEletronico.Auditar(55, Convert.ToInt32(handle), true);
                        if (!retorno.IsValid && !string.IsNullOrEmpty(retorno.Message))
                            ControlMessage.ShowMessageError(retorno.Message);
                    }
                }
                else
                    ControlMessage.ShowMessage("A validação só é permitida para NF-e.");
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Sends the focused handle to the external label program with the IMPRESSAO_ETIQUETA
        /// action and parameter "3".
        /// </summary>
        private void bbiImpressaoEtiquetas_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
                new SistemasExternos().ExecutarWEtiqueta(GlobalUsuario.Usuario.Login, "IMPRESSAO_ETIQUETA", "3", handle.ToString());
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Opens the fiscal adjustments form for the focused note and, when the user confirms,
        /// refreshes that row.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                using (FormAjustesFiscaisNota form = new FormAjustesFiscaisNota(handle))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        LoadData(handle);
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Shows who created and last changed the note and when; with no focused row it returns
        /// silently.
        /// </summary>
        private void bbi_Usuario_ItemClick(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            // Unlike the other handlers, a missing selection shows no message.
            if (!(handle > 0))
                return;

            // Missing dates and times become empty labels; user names are copied as they are.
            using (FormVisualizarInformacoesManutencao form = new FormVisualizarInformacoesManutencao())
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                form.lblIData.Text = nota.IData.HasValue ? DateTimeUtil.DateTimeToStr(nota.IData) : "";
                form.lblIHora.Text = nota.IHora.HasValue ? DateTimeUtil.TimeToStr(nota.IHora) : "";
                form.lblIUsu.Text = nota.IUsu;
                form.lblAData.Text = nota.AData.HasValue ? DateTimeUtil.DateTimeToStr(nota.AData) : "";
                form.lblAHora.Text = nota.AHora.HasValue ? DateTimeUtil.TimeToStr(nota.AHora) : "";
                form.lblAUsu.Text = nota.AUsu;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// A click on the button body opens the boleto pop-up as well.
        /// </summary>
        private void dropDownBoleto_Click(object sender, EventArgs e)
        {
            dropDownBoleto.ShowDropDown();
        }

        /// <summary>
        /// Opens boletos for the focused note. Cancelled notes are refused, and so are electronic
        /// notes (55 or 65) whose status is not AUTORIZADA.
        /// </summary>
        private void btnBoleto_Click(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                Notas nota = new NotasBLL().LoadNota(handle);
                // Notes of other models skip the status check and go straight to boleto handling.
                if (nota.CancData.HasValue)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if ((nota.ModeloDocto == 55 || nota.ModeloDocto == 65) && nota.NfeStatus != "AUTORIZADA")
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                else
                {
                    GerenciadorBoletoNota gerenciadorBoleto = new GerenciadorBoletoNota();
                    // GerenciadorBoletoNota decides the path: either the external collection
                    // program with BOLETO_POR_NOTA, or the internal boleto manager form.
                    if (gerenciadorBoleto.UtilizaCobreBem(nota.Handle.ToString()))
                    {
                        SistemasExternos sistemasExternos = new SistemasExternos();
                        sistemasExternos.ExecutarTradeCobranca("BOLETO_POR_NOTA", nota.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    }
                    else
                    {
                        // The internal manager gets the note origin and the handle as text.
                        using (FormUtilGerenciadorBoleto form = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, nota.Handle.ToString()))
                        {
                            form.ShowDialog();
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Deletes the note's boletos after a confirmation whose default answer is No; notes
        /// without boletos get a message, and with no focused row nothing happens.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                LimpezaBoleto limpezaBoleto = new LimpezaBoleto();
                // Checks for boletos first, so the confirmation is shown only when there is
                // something to delete.
                if (limpezaBoleto.PossuiBoletoNota(handle))
                {
                    // The confirmation text warns that printed boletos become invalid and that
                    // boletos registered at the bank must be removed there.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;\n- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;\n- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;\n\nConfirma a exclusão dos Boletos ? "))
                    {
                        string login = GlobalUsuario.Usuario.Login;
                        string pathConfig = GlobalUsuario.PathConfig;
                        limpezaBoleto.LimpBoletoNota(handle, login, pathConfig);
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("A Nota não porssui boleto.");
                }
            }
        }

        /// <summary>
        /// Toggles multi-select on the grid and switches the buttons to match: in multi-select mode
        /// only the change note type action and the selection buttons stay available.
        /// </summary>
        private void bbiSelecionarVariasNotas_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips the current state, so calling it twice returns to the starting mode;
            // bbiAlterarTipoNota_ItemClick relies on this.
            gridViewPes.OptionsSelection.MultiSelect = !gridViewPes.OptionsSelection.MultiSelect;
            bool variasNotas = gridViewPes.OptionsSelection.MultiSelect;

            // Select-all and clear-selection only make sense in multi-select mode, so they are
            // shown only then.
            btnDesmarcarTodos.Visible = variasNotas;
            btnSelecionarTodos.Visible = variasNotas;
            // Actions for a single note are disabled while several rows can be selected.
            dropDownBoleto.Enabled = !variasNotas;
            btnNFe.Enabled = !variasNotas;
            btnDuplicar.Enabled = !variasNotas;
            btnCancelar.Enabled = !variasNotas;
            bbiAlterarGrupoGerencial.Enabled = !variasNotas;
            barButtonItem1.Enabled = !variasNotas;
            bbiFinanceiro.Enabled = !variasNotas;
            bbiComissaoDigitada.Enabled = !variasNotas;
            bbiCustosDaNota.Enabled = !variasNotas;
            bbiMovimentos.Enabled = !variasNotas;
            bbiRastrearEntrega.Enabled = !variasNotas;
            bbiGerarNotaDevolucao.Enabled = !variasNotas;
            bbiGerarNotaRefCupom.Enabled = !variasNotas;
            bbiImpressaoFormato.Enabled = !variasNotas;
            bbiImpressaoGrafica.Enabled = !variasNotas;
            bbiImpressaoEtiquetas.Enabled = !variasNotas;
            bbi_Usuario.Enabled = !variasNotas;
            // Leaving multi-select sets the actions back to enabled above, so AtualizarLayout is
            // run again to apply the license, model and parameter restrictions.
            if (!variasNotas)
                AtualizarLayout();
        }

        /// <summary>
        /// Selects every grid row; this button is shown only in multi-select mode.
        /// </summary>
        private void btnSelecionarTodos_Click(object sender, EventArgs e)
        {
            gridViewPes.SelectAll();
        }

        /// <summary>
        /// Clears the grid selection; this button is shown only in multi-select mode.
        /// </summary>
        private void btnDesmarcarTodos_Click(object sender, EventArgs e)
        {
            gridViewPes.ClearSelection();
        }
    }
}
