/*
 * Lists open financial entries, or cheque records when VisaoChequePre is true, and generates
 * settlement lots for the rows the user ticks. When the form is shown it restores the saved grid
 * layout and opens the filter dialog. On OK, LoadData reads the saved filter XML, queries
 * FinanceiroBLL, marks every row "NÃO", binds the grid and recomputes the selection totals. The
 * string field AuxProc ("SIM"/"NÃO") carries the selection state; the grid checkbox, the totals,
 * the validations and the confirm loop all read it. btnProcesso switches between the row tab and
 * the settlement tab, where Confirmar validates the inputs and calls
 * FinanceiroBLL.RecPagLote_Gerar once per ticked row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.DAL;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Forms.Util;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinPreparaBaixaDoctos : FormBase
    {
        /// <summary>
        /// Rows for the normal view, filled by LoadData only when VisaoChequePre is false. Ticking
        /// a row in the grid writes its AuxProc through the binding, and the confirm loop reads
        /// AuxProc from this list.
        /// </summary>
        private IList<Recpag> _listRecpag;
        /// <summary>
        /// Rows for the cheque view, filled by LoadData only when VisaoChequePre is true. These
        /// items are DTOs, so btnConfirmarCheques loads the matching Recpag entity for each ticked
        /// one.
        /// </summary>
        private IList<Zalneren.Entity.DTO.Financeiro.RecpagChequeDto> _listRecpagCheque;
        /// <summary>
        /// Chooses between the two views. It picks the filter XML file, the filter dialog caption,
        /// the query, the confirm routine, which list ValidarCampos checks, and the nameForm
        /// assigned in BeforeLoadForm.
        /// </summary>
        public bool VisaoChequePre { get; set; }

        /// <summary>
        /// Branch handle taken from the saved filter. It stays 0 when no branch filter was read,
        /// and it is passed to the bank search form.
        /// </summary>
        private int _handleFilial = 0;
        /// <summary>
        /// Bank resolved from lkpBanco's text when the combo loses focus. When it is null,
        /// RecPagLote_Gerar receives bank handle 0.
        /// </summary>
        private Bancos _banco = null;
        /// <summary>
        /// Payment form taken from the lookup's selected object on Leave. When it is null, handle 0
        /// is sent.
        /// </summary>
        private FormaPagto _formaPagto = null;
        /// <summary>
        /// Handle of the history last applied on lkpHistorico_Leave. The complement text is rebuilt
        /// only when a different history is chosen, and this value is passed to every
        /// RecPagLote_Gerar call.
        /// </summary>
        private int _HandleHistorico = 0;
        /// <summary>
        /// Set the first time setAtualizarChequeNoHistorico runs with a cheque number. After that,
        /// leaving the suffix field no longer triggers it, and nothing shown here clears the flag.
        /// </summary>
        private bool _atualizouCheque = false;

        public FormRotFinPreparaBaixaDoctos()
        {
            InitializeComponent();

            // Loads every FormaPagto into the lookup. Descricao is displayed and Handle is the
            // edit value.
            lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");

            // Starts the settlement date at the current date, passed through
            // DateTimeUtil.RemoveHoras.
            setValoresPadroes();
        }

        /// <summary>
        /// The layout is restored before any data is bound. The filter dialog then opens through
        /// the button handler, so closing it without OK leaves both lists null and the grid empty.
        /// </summary>
        private void FormRotFinPreparaBaixaDoctos_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(grdvwRecpag, grdvwRecpag.Name);

            btnFiltrarRecpag_Click(null, null);
        }

        private void FormRotFinPreparaBaixaDoctos_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation is asked only when DialogResult is not OK. A successful confirm sets OK
            // and closes without a prompt, while Sair (Cancel) or the window close box asks first.
            // Answering No cancels the close.
            if (base.DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                if (XtraMessageBox.Show(Zalneren.Forms.Properties.ResourceMessage.DesejaFecharTela, "Confirmação",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    e.Cancel = false;
                else
                    e.Cancel = true;
            }
            else
                e.Cancel = false;
        }

        private void setValoresPadroes()
        {
            edtData.DateTime = DateTimeUtil.RemoveHoras(DateTime.Now);
        }

        /// <summary>
        /// The caption string is both what the button shows and the screen state. Only the two
        /// exact captions below change the tab; any other text just relabels the button.
        /// </summary>
        private void AtualizarLayout(string layout)
        {
            btnProcesso.Text = layout;
            // The button offers "Avançar" while the row tab is active, so Confirmar stays hidden
            // until the user moves to the settlement tab.
            if (layout == "Avançar >>")
            {
                tbcPrincipal.SelectedTabPage = tabRegistros;
                btnConfirmar.Visible = false;
            }
            else if (layout == "<< Voltar")
            {
                tbcPrincipal.SelectedTabPage = tabBaixa;
                btnConfirmar.Visible = true;
                // The tab headers are hidden, so this button is the only way between the tabs.
                // Focus goes to the date, the first settlement field.
                edtData.Focus();
            }
        }

        /// <summary>
        /// Recomputes the count and the two totals from the grid rows rather than from the lists,
        /// so both views share this code. For example, rows (SIM, Pagar, 100), (SIM, Receber, 50)
        /// and (NÃO, Pagar, 30) give count 2, Pagar 100 and Receber 50.
        /// </summary>
        private void AtualizarTotaisRecpagSelecionados()
        {
            // Commits a checkbox edit still open in the cell, so the value just toggled is the one
            // read below.
            grdvwRecpag.CloseEditor();

            GridColumn gridColumnAuxProc = grdvwRecpag.Columns.ColumnByFieldName("AuxProc");
            GridColumn gridColumnConta = grdvwRecpag.Columns.ColumnByFieldName("Conta");
            GridColumn gridColumnSaldo = grdvwRecpag.Columns.ColumnByFieldName("Saldo");

            // DataRowCount counts the data rows in the view. Row handles 0 to count-1 walk those
            // rows in display order.
            int linhas = grdvwRecpag.DataRowCount;

            decimal qtde = 0M;
            decimal totalPagar = 0;
            decimal totalReceber = 0;
            for (int i = 0; i < linhas; i++)
            {
                object valueAuxProc = grdvwRecpag.GetRowCellValue(i, gridColumnAuxProc);
                // Only the exact string "SIM" counts. A null cell casts to a null string and is
                // skipped.
                if ((string)valueAuxProc == "SIM")
                {
                    object valueSaldo = grdvwRecpag.GetRowCellValue(i, gridColumnSaldo);
                    object valueConta = grdvwRecpag.GetRowCellValue(i, gridColumnConta);
                    // Conta "Pagar" goes to the payable total. Any other Conta text adds to the
                    // receivable total.
                    if (valueConta.ToString() == "Pagar")
                        totalPagar += (decimal)valueSaldo;
                    else
                        totalReceber += (decimal)valueSaldo;
                    qtde += 1;
                }
            }

            // ValidarCampos later reads these decimal EditValues to require that at least one
            // total is non-zero.
            edtSelecQtde.EditValue = qtde;
            edtSelecTotalPag.EditValue = totalPagar;
            edtSelecTotalRec.EditValue = totalReceber;
        }

        /// <summary>
        /// With aplicarFiltro true, criteria come from the saved filter XML; with false, only
        /// today's launch date is used. Either way the chosen list is reloaded, all rows are
        /// unticked, the grid is rebound and the totals are reset. The wait message closes in
        /// finally even if parsing or the query throws.
        /// </summary>
        private void LoadData(bool aplicarFiltro)
        {
            IList<TipoDocumento> listaTpDoc = null;
            IList<Pessoas> listaPes = null;
            IList<SigFiliais> listaFis = null;
            DateTime? FilterDatalancIni = null;
            DateTime? FilterDatalancFin = null;
            DateTime? FilterDtvencIni = null;
            DateTime? FilterDtvencFin = null;

            decimal FilterValorIni = 0;
            decimal FilterValorFin = 0;

            string FilterNtaNumeroIni = "";
            string FilterNtaNumeroFim = "";

            string PagarParcelaAutomatico = "";
            string ReceberParcelaAutomatico = "";

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
            try
            {
                #region Aplicar os critérios do filtro
                if (aplicarFiltro)
                {
                    // Normal and cheque views keep separate saved filter files under the user's
                    // config path.
                    string NameXmlFilter = !VisaoChequePre ? "FormFiltroRotFinPreparaBaixaDoctos" : "FormFiltroRotFinPreparaBaixaDoctosCheques";
                    string FileXmlFilter = string.Format("{0}{1}.xml", GlobalUsuario.PathConfig, NameXmlFilter);
                    // When the file is missing, every criterion keeps its default: null dates and
                    // lists, zero values, empty note numbers, and both parcel flags false.
                    if (System.IO.File.Exists(FileXmlFilter))
                    {
                        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                        System.Xml.XmlNodeList nodelist = null;

                        doc.Load(FileXmlFilter);

                        // Each node is read the same way: the InnerText of the first match, or an
                        // empty string when there is no such element.
                        nodelist = doc.SelectNodes("Root/Filter/Pagar");
                        // Kept as text and compared later with "True", so any other spelling
                        // counts as false.
                        PagarParcelaAutomatico = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/Receber");
                        ReceberParcelaAutomatico = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/Filial");
                        string fils = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/TiposDocumento");
                        string tpDocs = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/Pessoas");
                        string peses = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/DtLanctoIni");
                        string dtLancIni = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/DtLanctoFim");
                        string dtLancFim = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/DtVenctoIni");
                        string dtVencIni = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/DtVenctoFim");
                        string dtVencFim = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/ValorIni");
                        string ValorIni = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/ValorFim");
                        string ValorFim = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/NtaNumeroIni");
                        FilterNtaNumeroIni = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        nodelist = doc.SelectNodes("Root/Filter/NtaNumeroFim");
                        FilterNtaNumeroFim = nodelist.Count > 0 ? (nodelist.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                        if (!string.IsNullOrEmpty(fils))
                        {
                            // Only the text before the first '|' is used and trimmed as the branch
                            // handle. For example, "7|X" gives 7. Text that is not an integer
                            // makes Convert.ToInt32 throw out of LoadData.
                            string[] filsplit = fils.Split(new char[] { '|' });
                            _handleFilial = Convert.ToInt32(filsplit[0].Trim());

                            // Loads just the one branch matching that handle, to pass as a
                            // collection filter.
                            listaFis = new EntityManagerNHibernate().List<SigFiliais>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.Eq("Handle", _handleFilial) }, true);
                        }

                        if (!string.IsNullOrEmpty(tpDocs))
                        {
                            // Comma-separated handles such as "1,4,9" go straight into an In
                            // restriction as strings.
                            string[] docsplit = tpDocs.Split(new char[] { ',' });
                            listaTpDoc = new EntityManagerNHibernate().List<TipoDocumento>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", docsplit) }, true);
                        }

                        if (!string.IsNullOrEmpty(peses))
                        {
                            string[] pessplit = peses.Split(new char[] { ',' });
                            listaPes = new EntityManagerNHibernate().List<Pessoas>(new NHibernate.Criterion.ICriterion[] { NHibernate.Criterion.Restrictions.In("Handle", pessplit) }, true);
                        }

                        // Values and dates are converted with the current culture, and a malformed
                        // entry throws. Empty entries keep 0 or null, which the BLL receives as
                        // given.
                        if (!string.IsNullOrEmpty(ValorIni)) FilterValorIni = Convert.ToDecimal(ValorIni);
                        if (!string.IsNullOrEmpty(ValorFim)) FilterValorFin = Convert.ToDecimal(ValorFim);

                        if (!string.IsNullOrEmpty(dtLancIni)) FilterDatalancIni = Convert.ToDateTime(dtLancIni);
                        if (!string.IsNullOrEmpty(dtLancFim)) FilterDatalancFin = Convert.ToDateTime(dtLancFim);

                        if (!string.IsNullOrEmpty(dtVencIni)) FilterDtvencIni = Convert.ToDateTime(dtVencIni);
                        if (!string.IsNullOrEmpty(dtVencFim)) FilterDtvencFin = Convert.ToDateTime(dtVencFim);
                    }
                }
                #endregion

                else
                {
                    // Without the saved filter, the query covers entries launched today only, with
                    // today as both start and end.
                    FilterDatalancIni = DateTimeUtil.RemoveHoras(DateTime.Now);
                    FilterDatalancFin = DateTimeUtil.RemoveHoras(DateTime.Now);
                }

                #region Sempre aplicar os dados que o usuário informou nos critérios do filtro  
                // This block runs for both branches above, with whatever criteria were set.
                if (VisaoChequePre)
                {
                    // The parcel flags become true only for the exact text "True". Collections
                    // that were never loaded are passed as null.
                    _listRecpagCheque = new FinanceiroBLL().ListRecpagPrepararBaixasCheques(PagarParcelaAutomatico == "True",
                                                                                                        ReceberParcelaAutomatico == "True",
                                                                                                        listaTpDoc as ICollection,
                                                                                                        listaPes as ICollection,
                                                                                                        listaFis as ICollection,
                                                                                                        FilterDatalancIni,
                                                                                                        FilterDatalancFin,
                                                                                                        FilterDtvencIni,
                                                                                                        FilterDtvencFin,
                                                                                                        FilterValorIni, FilterValorFin,
                                                                                                        FilterNtaNumeroIni, FilterNtaNumeroFim);
                    // Every row starts unticked, so a reload always discards the previous
                    // selection.
                    foreach (Zalneren.Entity.DTO.Financeiro.RecpagChequeDto recpgCheque in _listRecpagCheque)
                        recpgCheque.AuxProc = "NÃO";

                    AtualizarGridRecpagCheque();
                }
                else
                {
                    _listRecpag = new FinanceiroBLL().ListRecpagPrepararBaixas(PagarParcelaAutomatico == "True",
                                                                                ReceberParcelaAutomatico == "True",
                                                                                listaTpDoc as ICollection,
                                                                                listaPes as ICollection,
                                                                                listaFis as ICollection,
                                                                                FilterDatalancIni,
                                                                                FilterDatalancFin,
                                                                                FilterDtvencIni,
                                                                                FilterDtvencFin,
                                                                                FilterValorIni, FilterValorFin,
                                                                                FilterNtaNumeroIni, FilterNtaNumeroFim);
                    foreach (Recpag recpg in _listRecpag)
                        recpg.AuxProc = "NÃO";

                    AtualizarGridRecpag();
                }

                // Totals are recomputed after rebinding, so they drop to zero once every row is
                // "NÃO".
                AtualizarTotaisRecpagSelecionados();
                #endregion

            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Clearing the BindingSource and the grid before reassigning makes the grid rebuild from
        /// the new list instead of keeping the old binding. bsRecPag is shared by both views.
        /// </summary>
        private void AtualizarGridRecpag()
        {
            bsRecPag.DataSource = null;
            bsRecPag.DataSource = _listRecpag;
            grdRecpag.DataSource = null;
            grdRecpag.DataSource = bsRecPag;
        }

        /// <summary>
        /// Same rebinding for the cheque DTO list, followed by an explicit refresh of the grid's
        /// data.
        /// </summary>
        private void AtualizarGridRecpagCheque()
        {
            bsRecPag.DataSource = null;
            bsRecPag.DataSource = _listRecpagCheque;
            grdRecpag.DataSource = null;
            grdRecpag.DataSource = bsRecPag;
            grdRecpag.RefreshDataSource();
        }

        /// <summary>
        /// Blocks the tab switch when any ticked item in _listRecpag has _SaldoBaixar of zero or
        /// less, and names the first such Handle. It returns true when that list is null or empty.
        /// Only _listRecpag is checked here.
        /// </summary>
        private bool ValidarDoctosSelecionados()
        {
            if (_listRecpag != null && _listRecpag.Count > 0)
            {
                foreach (var item in _listRecpag)
                {
                    if (item.AuxProc == "SIM" && item._SaldoBaixar <= 0)
                    {
                        ControlMessage.ShowMessage("Documento selecionado está com Saldo menor ou igual a zero.\nControle = " + item.Handle);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing the field involved.
        /// The order is: rows exist for the current view, date filled, date accepted by
        /// GlobalConfig, bank text, payment-form text, non-zero totals. The date-period branch
        /// shows no message of its own here.
        /// </summary>
        private bool ValidarCampos()
        {
            if (!VisaoChequePre && (_listRecpag == null || _listRecpag.Count == 0))
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
                return false;
            }
            else if (VisaoChequePre && (_listRecpagCheque == null || _listRecpagCheque.Count == 0))
            {
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
                return false;
            }
            else if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, false))
            {
                if (edtData.CanFocus) edtData.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpBanco.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus) lkpBanco.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(lkpFormaPagamento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Forma de Pagamento"));
                if (lkpFormaPagamento.CanFocus) lkpFormaPagamento.Focus();
                return false;
            }
            else if ((string.IsNullOrEmpty(edtSelecTotalPag.Text) || (decimal)edtSelecTotalPag.EditValue == 0)
                      &&
                     (string.IsNullOrEmpty(edtSelecTotalRec.Text) || (decimal)edtSelecTotalRec.EditValue == 0)
                     )
            {
                ControlMessage.ShowMessage("O Total a Pagar ou Total a Receber deve ter valor.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes the same value into the AuxProc cell of every data row. The write goes through
        /// the grid, so the bound items' AuxProc changes too. The focused row is saved and put back
        /// around the loop, and the totals are then recomputed.
        /// </summary>
        private void MarcarRegistros(string marcar)
        {
            GridColumn gridColumn1 = grdvwRecpag.Columns.ColumnByFieldName("AuxProc");

            int focusRow = grdvwRecpag.FocusedRowHandle;
            int qtLinhas = grdvwRecpag.DataRowCount;

            for (int i = 0; i < qtLinhas; i++)
            {
                grdvwRecpag.SetRowCellValue(i, gridColumn1, marcar);
            }

            grdvwRecpag.FocusedRowHandle = focusRow;

            AtualizarTotaisRecpagSelecionados();
        }

        /// <summary>
        /// The dialog caption marks the cheque view. Only OK reloads with the saved filter;
        /// cancelling keeps the rows and selection already loaded.
        /// </summary>
        private void btnFiltrarRecpag_Click(object sender, EventArgs e)
        {
            using (FormFiltroRotFinPreparaBaixaDoctos frm = new FormFiltroRotFinPreparaBaixaDoctos())
            {
                frm.textoTelaFiltro = !VisaoChequePre ? "" : "Cheques";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    LoadData(true);
                }
            }
        }

        /// <summary>
        /// Acts only once _listRecpag has been loaded. A focused row with no Handle converts to 0
        /// and is skipped. The entity is loaded to confirm it exists before the consultation screen
        /// opens for it.
        /// </summary>
        private void btnConsultarRecpag_Click(object sender, EventArgs e)
        {
            if (_listRecpag != null)
            {
                int handle = Convert.ToInt32(grdvwRecpag.GetFocusedRowCellValue("Handle"));
                if (handle > 0)
                {
                    Recpag recpag = new EntityManagerBLL().Load<Recpag>((object)handle);
                    if (recpag != null)
                    {
                        FinanceiroUtil.ConsultarFinanceiro(recpag.Handle);
                    }
                }
            }
        }

        /// <summary>
        /// Processar baixa dos doctos selecionados
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Both confirm routines share the same validations and the same lot logic. They differ
            // in the list they walk and in the Conta sent to RecPagLote_Gerar.
            if (VisaoChequePre)
                btnConfirmarCheques();
            else
                btnConfirmarRecpag();
        }

        /// <summary>
        /// Runs ValidarCampos, then ValidaDoctosSelecionados (not ValidarDoctosSelecionados), then
        /// generates one settlement entry per ticked row. Any exception is reported through the
        /// catch, and nothing here reverts entries already generated for earlier rows.
        /// </summary>
        private void btnConfirmarRecpag()
        {
            if (ValidarCampos())
            {
                if (ValidaDoctosSelecionados())
                {
                    try
                    {
                        // A handleLote of 0 means no lot exists yet in this run. With "Agrupado"
                        // the first ticked row creates the lot and the following rows reuse it.
                        int handleLote = 0;
                        int handleRecpag = 0;
                        bool novoLote = false;
                        IList<RecpagLote> list = new List<RecpagLote>();

                        ControlMessage.ShowMessageWait("Preparando a Baixa dos Documentos...");
                        try
                        {
                            foreach (Recpag recpg in _listRecpag)
                            {
                                if (recpg.AuxProc == "SIM")
                                {
                                    novoLote = false;

                                    // rdgLote index 0 is "Individual", which creates a lot for
                                    // every row. For example, three ticked rows give three handles
                                    // with Individual, and one handle generated at the first row
                                    // with Agrupado.
                                    if ((rdgLote.SelectedIndex == 0) || (handleLote == 0))
                                    {
                                        handleLote = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
                                        novoLote = true;
                                    }

                                    // The amount is the row's _SaldoBaixar. Interest, fine and
                                    // discount are computed only when "Calcular Juros" is checked,
                                    // and the fine calculation takes the interest just computed,
                                    // so this order matters.
                                    decimal valor = recpg._SaldoBaixar;
                                    decimal valorMulta = 0M;
                                    decimal valorJuros = chkCalcularJuros.Checked ? new FinanceiroBLL().getValorJurosRP(recpg, valor, edtData.DateTime) : 0;
                                    decimal valorMultaProd = chkCalcularJuros.Checked ? new FinanceiroBLL().getValorMultaRP(recpg, valor, edtData.DateTime, valorJuros) : 0;
                                    decimal valorDesconto = chkCalcularJuros.Checked ? new FinanceiroBLL().getValorDescontoRP(recpg, valor, edtData.DateTime) : 0;
                                    // valorMulta is always 0 here. For example, balance 100,
                                    // interest 2, fine 1 and discount 0.5 give 100 - 0 + 2 + 1 -
                                    // 0.5 = 102.5.
                                    decimal valorBaixado = valor - valorMulta + valorJuros + valorMultaProd - valorDesconto;

                                    // The fixed date string has 01 for both day and month, so it
                                    // parses to 1 January 1900 whether the culture reads day or
                                    // month first. The returned handle is used to read back the
                                    // lot.
                                    handleRecpag = FinanceiroBLL.RecPagLote_Gerar(handleLote, recpg.Handle,
                                                                                    recpg.Conta, edtData.DateTime,
                                                                                    Convert.ToDateTime("01/01/1900"),
                                                                                    _banco != null ? _banco.Handle : 0,
                                                                                    _formaPagto != null ? _formaPagto.Handle : 0,
                                                                                    valor, valorMulta, valorJuros, valorMultaProd, valorDesconto, valorBaixado,
                                                                                    _HandleHistorico,
                                                                                    edtHisComplemento.Text,
                                                                                    GlobalUsuario.Usuario.Login);
                                    // Only the row that opened a lot reads it back. That is every
                                    // row with Individual and the first one with Agrupado, and it
                                    // is the only point where the cheque number is stored on the
                                    // lot.
                                    if (novoLote)
                                    {
                                        RecpagLote lote = FinanceiroBLL.GetRecPagLotePorHandle(handleRecpag);
                                        if (lote != null)
                                        {
                                            if (!string.IsNullOrEmpty(edtChequeNumero.Text))
                                            {
                                                lote.Numero = edtChequeNumero.Text;
                                                new EntityManagerBLL().UpdateAutoTransaction(lote, lote.Handle); // não pode ser dentro de uma transação senão a função GetRecPagLotePorHandle traz o registro antigo					
                                            }

                                            list.Add(lote);
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // The wait message closes in finally, so it is gone before either the
                            // success message or the error from the catch is shown.
                            ControlMessage.CloseMessageWait();
                        }

                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);

                        // OK closes the form through FormClosing without the exit confirmation.
                        base.DialogResult = DialogResult.OK;
                    }
                    catch (Exception erro)
                    {
                        ControlMessage.ShowMessageError("Não foi possível executar o processo de Baixa.\n\n" + erro.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as btnConfirmarRecpag, over the ticked cheque DTOs, using
        /// ValidaChequesSelecionados for the row checks.
        /// </summary>
        private void btnConfirmarCheques()
        {
            if (ValidarCampos())
            {
                if (ValidaChequesSelecionados())
                {
                    try
                    {
                        int handleLote = 0;
                        int handleRecpag = 0;
                        bool novoLote = false;
                        IList<RecpagLote> list = new List<RecpagLote>();

                        ControlMessage.ShowMessageWait("Preparando a Baixa dos Documentos...");
                        try
                        {
                            // One EntityManagerBLL instance is reused for every row lookup in the
                            // loop below.
                            var entityManServ = new EntityManagerBLL();

                            foreach (Zalneren.Entity.DTO.Financeiro.RecpagChequeDto recpgCheque in _listRecpagCheque)
                            {
                                if (recpgCheque.AuxProc == "SIM")
                                {
                                    novoLote = false;

                                    if ((rdgLote.SelectedIndex == 0) || (handleLote == 0))
                                    {
                                        handleLote = new HandleBLL().GeraHandle("RECPAG_LOTE", 1);
                                        novoLote = true;
                                    }

                                    // The DTO lacks what the interest, fine and discount
                                    // calculations take, so the Recpag with the same Handle is
                                    // loaded and its _SaldoBaixar is used as the amount.
                                    var qry = from c in entityManServ.Consultar<Recpag>(c => c.Handle == recpgCheque.Handle)
                                              select c;

                                    Recpag recpg = qry.FirstOrDefault();

                                    decimal valor = recpg._SaldoBaixar;
                                    decimal valorMulta = 0M;
                                    decimal valorJuros = chkCalcularJuros.Checked ? new FinanceiroBLL().getValorJurosRP(recpg, valor, edtData.DateTime) : 0;
                                    decimal valorMultaProd = chkCalcularJuros.Checked ? new FinanceiroBLL().getValorMultaRP(recpg, valor, edtData.DateTime, valorJuros) : 0;
                                    decimal valorDesconto = chkCalcularJuros.Checked ? new FinanceiroBLL().getValorDescontoRP(recpg, valor, edtData.DateTime) : 0;
                                    decimal valorBaixado = valor - valorMulta + valorJuros + valorMultaProd - valorDesconto;

                                    // The DTO's Handle is passed with the literal Conta "Deposito"
                                    // instead of a Conta read from the record.
                                    handleRecpag = FinanceiroBLL.RecPagLote_Gerar(handleLote, recpgCheque.Handle,
                                                                                    "Deposito", edtData.DateTime,
                                                                                    Convert.ToDateTime("01/01/1900"),
                                                                                    _banco != null ? _banco.Handle : 0,
                                                                                    _formaPagto != null ? _formaPagto.Handle : 0,
                                                                                    valor, valorMulta, valorJuros, valorMultaProd, valorDesconto, valorBaixado,
                                                                                    _HandleHistorico,
                                                                                    edtHisComplemento.Text,
                                                                                    GlobalUsuario.Usuario.Login);
                                    if (novoLote)
                                    {
                                        RecpagLote lote = FinanceiroBLL.GetRecPagLotePorHandle(handleRecpag);
                                        if (lote != null)
                                        {
                                            if (!string.IsNullOrEmpty(edtChequeNumero.Text))
                                            {
                                                lote.Numero = edtChequeNumero.Text;
                                                new EntityManagerBLL().UpdateAutoTransaction(lote, lote.Handle); // não pode ser dentro de uma transação senão a função GetRecPagLotePorHandle traz o registro antigo					
                                            }

                                            list.Add(lote);
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            ControlMessage.CloseMessageWait();
                        }

                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);

                        base.DialogResult = DialogResult.OK;
                    }
                    catch (Exception erro)
                    {
                        ControlMessage.ShowMessageError("Não foi possível executar o processo de Baixa.\n\n" + erro.Message);
                    }
                }
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Marks the result as Cancel. When the form then closes, FormClosing asks for
            // confirmation because the result is not OK.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnProcesso_Click(object sender, EventArgs e)
        {
            // The saldo check runs before a switch in either direction. Any ticked row with a
            // non-positive balance keeps the current tab.
            if (ValidarDoctosSelecionados())
                AtualizarLayout(btnProcesso.Text == "Avançar >>" ? "<< Voltar" : "Avançar >>");
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            // Ticks every data row and refreshes the totals.
            MarcarRegistros("SIM");
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            // Unticks every data row, so the totals go to zero.
            MarcarRegistros("NÃO");
        } 

        #region ContextMenu

        /// <summary>
        /// Saves the current column layout under the grid's name. Shown reloads it through
        /// grid_LoadConfXml.
        /// </summary>
        private void mniGridRecPagSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwRecpag, grdvwRecpag.Name);
        }

        private void mniGridRecPagRestaurar_Click(object sender, EventArgs e)
        {
            // Removes the saved layout for this grid name. Nothing here resets the grid already on
            // screen.
            grid_DeleteConfXml(grdvwRecpag.Name);
        }

        private void mniGridRecPagExportar_Click(object sender, EventArgs e)
        {
            // An empty path means the dialog was cancelled.
            string path = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "Documentos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(path))
            {
                // The test is case-insensitive and looks for ".XLSX" anywhere in the path.
                // "a.XlSx" exports as xlsx, and anything else, such as "a.xls", as xls.
                if (path.ToUpper().Contains(".XLSX"))
                    grdRecpag.ExportToXlsx(path);
                else
                    grdRecpag.ExportToXls(path);
            }
        }
        #endregion

        /// <summary>
        /// Opens the bank search limited to _handleFilial, which is 0 without a branch filter. The
        /// chosen "nome" goes into the combo text, and a cancelled search (donotlookup) leaves the
        /// text unchanged. Focus returns to the combo so its Leave handler later resolves _banco
        /// from that text.
        /// </summary>
        private void lkpBanco_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesBancos frmPesquisar = new FormPesBancos())
                {
                    frmPesquisar._handleFilial = _handleFilial;
                    frmPesquisar.ShowDialog();
                    object valor = !frmPesquisar.donotlookup ? frmPesquisar.GetValueSelectedByFieldName("nome") : null;
                    if (valor != null) lkpBanco.Text = valor != null ? valor.ToString() : "";
                }
                lkpBanco.Focus();
            }
        }

        /// <summary>
        /// Opens the history search and copies the chosen "ncdhistorico" into the combo. The
        /// complement is only built later, when lkpHistorico_Leave resolves the text.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico frmPesquisar = new FormPesHistorico())
                {
                    frmPesquisar.ShowDialog();
                    object valor = !frmPesquisar.donotlookup ? frmPesquisar.GetValueSelectedByFieldName("ncdhistorico") : null;
                    if (valor != null) lkpHistorico.Text = valor != null ? valor.ToString() : "";
                }
                lkpHistorico.Focus();
            }
        }

        /// <summary>
        /// The lookup source is reloaded after the search closes, so rows present in the database
        /// at that moment are listed. A cancelled search sets the text to empty, which clears the
        /// previous choice. The search form is disposed by hand because no using block wraps it.
        /// </summary>
        private void lkpFormaPagamento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                Forms.Pesquisa.FormPesFormaPagto frmPesquisar = new Forms.Pesquisa.FormPesFormaPagto();
                frmPesquisar.ShowDialog();
                lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
                object valor = !frmPesquisar.donotlookup ? frmPesquisar.GetValueSelectedByFieldName("descricao") : null;
                frmPesquisar.Dispose();
                lkpFormaPagamento.Text = valor != null ? valor.ToString() : "";
                lkpFormaPagamento.Focus();
            }
            // The Delete button clears the value. _formaPagto is refreshed only when the lookup
            // loses focus.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lkpFormaPagamento.EditValue = null;
            }
        }

        private void lkpBanco_Leave(object sender, EventArgs e)
        {
            // Resolves the bank from whatever text is typed. An unresolved text leaves _banco null
            // and blanks the combo, so ValidarCampos then stops at the empty bank.
            _banco = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            lkpBanco.Text = _banco != null ? _banco.Handle_Nome : "";
        }

        private void lkpHistorico_Leave(object sender, EventArgs e)
        {
            // Resolves the typed text to a history. The body runs only for a different history
            // than the last one applied, so leaving the field again does not overwrite edits made
            // to the complement.
            Historicos hist = new LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

            if (hist != null && hist.Handle != this._HandleHistorico)
            {
                lkpHistorico.Text = hist.Historico_Descricao;
                // With the date shown as dd/MM/yyyy, Substring(3) drops the day and passes
                // MM/yyyy. A date field with fewer than 3 characters passes an empty text.
                edtHisComplemento.Text = ControlComplementoHistorico.ComplementarHistorico(hist.CdescHistorico,
                                                                                            "",
                                                                                            "",
                                                                                            "",
                                                                                            "",
                                                                                            "",
                                                                                            edtChequeNumero.Text,
                                                                                            "",
                                                                                            "",
                                                                                            "",
                                                                                            edtData.Text.Length > 3 ? edtData.Text.Substring(3) : "",
                                                                                            _banco != null ? _banco.Nome : "", "", "");

                // When the chosen template has no "*CHEQUE" placeholder and a suffix is filled in,
                // the suffix and cheque number are appended to the complement.
                if (!hist.CdescHistorico.Contains("*CHEQUE") && !string.IsNullOrEmpty(edtChequeSufixo.Text))
                    setAtualizarChequeNoHistorico();

                // Recorded only after the complement is built, so the next Leave with the same
                // history skips the rebuild.
                _HandleHistorico = hist.Handle;
            }
        }

        private void lkpFormaPagamento_Leave(object sender, EventArgs e)
        {
            // Null when nothing is selected, which sends payment-form handle 0 on confirm.
            _formaPagto = this.lkpFormaPagamento.GetSelectedObject<FormaPagto>();
        }

        private void chkAuxProc_CheckedChanged(object sender, EventArgs e)
        {
            // Fired on each checkbox toggle. CloseEditor inside the totals routine commits the new
            // value first.
            AtualizarTotaisRecpagSelecionados();
        }

        private void chkAuxProc_KeyDown(object sender, KeyEventArgs e)
        {
            // Space flips the focused row between "SIM" and "NÃO" directly through the grid, then
            // refreshes the totals.
            if (e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                GridColumn gridColumnAuxProc = grdvwRecpag.Columns.ColumnByFieldName("AuxProc");

                int focusRow = grdvwRecpag.FocusedRowHandle;
                object valueAuxProc = grdvwRecpag.GetRowCellValue(focusRow, gridColumnAuxProc);

                grdvwRecpag.SetRowCellValue(focusRow, gridColumnAuxProc, (string)valueAuxProc == "SIM" ? "NÃO" : "SIM");
                AtualizarTotaisRecpagSelecionados();
            }
        }

        /// <summary>
        /// Two passes over the ticked rows. First, FinanceiroBLL.getPermitePrepararBaixa returns an
        /// error text for a blocked document; the first non-empty text is shown and stops the
        /// process. Second, the first ticked row whose Data is after the settlement date asks for
        /// confirmation. Yes ends the loop, so several late rows still produce one question.
        /// </summary>
        private bool ValidaDoctosSelecionados()
        {
            foreach (Recpag itemx in _listRecpag)
            {
                if (itemx.AuxProc == "SIM")
                {
                    string ret = new FinanceiroBLL().getPermitePrepararBaixa(itemx.Handle, true);
                    if (!string.IsNullOrEmpty(ret))
                    {
                        ControlMessage.ShowMessage(ret);
                        return false;
                    }
                }
            }

            foreach (Recpag item in _listRecpag)
            {
                if (item.AuxProc == "SIM")
                {
                    // Data is nullable. A null Data makes the comparison false, so such rows never
                    // ask.
                    if (item.Data > edtData.DateTime)
                    {
                        if (!ControlMessage.ShowMessageConfirmation("O documento " + item.Handle.ToString() + " tem data de competência '" + item.Data.Value.ToString("dd/MM/yyyy") + "' maior que a data informada para baixa.\nDeseja continuar com o processo de baixa ?"))
                        {
                            if (edtData.CanFocus) edtData.Focus();
                            return false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same two passes as ValidaDoctosSelecionados over the cheque DTOs, whose Data is not
        /// nullable.
        /// </summary>
        private bool ValidaChequesSelecionados()
        {
            foreach (Zalneren.Entity.DTO.Financeiro.RecpagChequeDto itemx in _listRecpagCheque)
            {
                if (itemx.AuxProc == "SIM")
                {
                    string ret = new FinanceiroBLL().getPermitePrepararBaixa(itemx.Handle, true);
                    if (!string.IsNullOrEmpty(ret))
                    {
                        ControlMessage.ShowMessage(ret);
                        return false;
                    }
                }
            }

            foreach (Zalneren.Entity.DTO.Financeiro.RecpagChequeDto item in _listRecpagCheque)
            {
                if (item.AuxProc == "SIM")
                {
                    if (item.Data > edtData.DateTime)
                    {
                        if (!ControlMessage.ShowMessageConfirmation("O documento " + item.Handle.ToString() + " tem data de competência '" + item.Data.ToString("dd/MM/yyyy") + "' maior que a data informada para baixa.\nDeseja continuar com o processo de baixa ?"))
                        {
                            if (edtData.CanFocus) edtData.Focus();
                            return false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Does nothing without a cheque number. A "*CHEQUE" placeholder in the complement is
        /// replaced by the number. Otherwise, with a suffix, suffix + " " + number is appended with
        /// no separator before it, unless that text is already present. For example, suffix "CH"
        /// and number "123" append "CH 123". The flag is set whenever a number exists, even if the
        /// text did not change.
        /// </summary>
        private void setAtualizarChequeNoHistorico()
        {
            if (!string.IsNullOrEmpty(edtChequeNumero.Text))
            {
                if (edtHisComplemento.Text.Contains("*CHEQUE"))
                    edtHisComplemento.Text = edtHisComplemento.Text.Replace("*CHEQUE", edtChequeNumero.Text);
                else if (!string.IsNullOrEmpty(edtChequeSufixo.Text))
                {
                    string hisChequeBase = edtChequeSufixo.Text + " " + edtChequeNumero.Text;
                    if (!edtHisComplemento.Text.Contains(hisChequeBase))
                        edtHisComplemento.Text += edtChequeSufixo.Text + " " + edtChequeNumero.Text;
                }

                _atualizouCheque = true;
            }
        }

        private void edtChequeSufixo_Leave(object sender, EventArgs e)
        {
            // Only the first update comes from here. Later history changes still call the method
            // directly.
            if (!_atualizouCheque) setAtualizarChequeNoHistorico();
        }

        protected override void BeforeLoadForm()
        {
            // In the cheque view a different nameForm is assigned before the base runs, replacing
            // the "FormBase" value that InitializeComponent sets.
            if (VisaoChequePre)
            {
                nameForm = "FormRotFinPreparaBaixaDoctosCheque";
            }
            base.BeforeLoadForm();
        }

        /// <summary>
        /// Disposes the component container, which owns the context menu and the binding source,
        /// before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds every control. Tab headers are hidden, so btnProcesso is the only way to switch
        /// tabs. The AuxProc checkbox maps checked/unchecked to "SIM"/"NÃO". The single grid view
        /// holds columns for both Recpag fields and cheque DTO fields. rdgLote lists "Individual"
        /// at index 0 and "Agrupado" at index 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.btnProcesso = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tbcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabRegistros = new DevExpress.XtraTab.XtraTabPage();
            this.gpbItensPedido = new DevExpress.XtraEditors.GroupControl();
            this.grdRecpag = new DevExpress.XtraGrid.GridControl();
            this.cmsGridRecPag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRecPagSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRecPagRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridRecPagExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.bsRecPag = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRecpag = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDigito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocparc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoDocto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBanHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPesHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDtVenc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDtVencprev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSaldoSubstituir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.pnlSelecionar = new DevExpress.XtraEditors.PanelControl();
            this.pnlSelecionados = new DevExpress.XtraEditors.PanelControl();
            this.lblSelecTotalRec = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecTotalRec = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecQtde = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecQtde = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecTotalPag = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecTotalPag = new DevExpress.XtraEditors.SpinEdit();
            this.btnConsultarRecpag = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiltrarRecpag = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.tabBaixa = new DevExpress.XtraTab.XtraTabPage();
            this.pnlParametros = new DevExpress.XtraEditors.PanelControl();
            this.grpBaixa = new DevExpress.XtraEditors.GroupControl();
            this.lkpFormaPagamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormaPagamento = new DevExpress.XtraEditors.LabelControl();
            this.edtChequeSufixo = new DevExpress.XtraEditors.TextEdit();
            this.rdgLote = new DevExpress.XtraEditors.RadioGroup();
            this.chkCalcularJuros = new DevExpress.XtraEditors.CheckEdit();
            this.edtChequeNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblChequeNumero = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.gridColumnTpdoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFil_Handle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBan_Handle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPes_Handle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Banco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Conta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Cheque = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Emitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Emitente_Cpf_Cnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Emitente_Fone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Situacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCh_Situacao_Data = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).BeginInit();
            this.tbcPrincipal.SuspendLayout();
            this.tabRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).BeginInit();
            this.gpbItensPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecpag)).BeginInit();
            this.cmsGridRecPag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecPag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRecpag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).BeginInit();
            this.pnlSelecionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionados)).BeginInit();
            this.pnlSelecionados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalPag.Properties)).BeginInit();
            this.tabBaixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametros)).BeginInit();
            this.pnlParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaixa)).BeginInit();
            this.grpBaixa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeSufixo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalcularJuros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.lblAtencao);
            this.panelControlBarra.Controls.Add(this.btnProcesso);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 40);
            this.panelControlBarra.TabIndex = 5;
            this.panelControlBarra.TabStop = true;
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Location = new System.Drawing.Point(147, 14);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(442, 13);
            this.lblAtencao.TabIndex = 57;
            this.lblAtencao.Text = "ATENÇÃO -> Esta tela tem 2 abas, não podem ser mostradas ao mesmo tempo";
            this.lblAtencao.Visible = false;
            // 
            // btnProcesso
            // 
            this.btnProcesso.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProcesso.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnProcesso.Location = new System.Drawing.Point(5, 5);
            this.btnProcesso.Name = "btnProcesso";
            this.btnProcesso.Size = new System.Drawing.Size(99, 30);
            this.btnProcesso.TabIndex = 2;
            this.btnProcesso.Text = "Avançar >>";
            this.btnProcesso.Click += new System.EventHandler(this.btnProcesso_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Visible = false;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // tbcPrincipal
            // 
            this.tbcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.tbcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbcPrincipal.Name = "tbcPrincipal";
            this.tbcPrincipal.SelectedTabPage = this.tabRegistros;
            this.tbcPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcPrincipal.Size = new System.Drawing.Size(790, 528);
            this.tbcPrincipal.TabIndex = 6;
            this.tbcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRegistros,
            this.tabBaixa});
            // 
            // tabRegistros
            // 
            this.tabRegistros.Controls.Add(this.gpbItensPedido);
            this.tabRegistros.Name = "tabRegistros";
            this.tabRegistros.Size = new System.Drawing.Size(784, 522);
            this.tabRegistros.Text = "Documentos a Substituir";
            // 
            // gpbItensPedido
            // 
            this.gpbItensPedido.Controls.Add(this.grdRecpag);
            this.gpbItensPedido.Controls.Add(this.pnlSelecionar);
            this.gpbItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensPedido.Location = new System.Drawing.Point(0, 0);
            this.gpbItensPedido.Name = "gpbItensPedido";
            this.gpbItensPedido.ShowCaption = false;
            this.gpbItensPedido.Size = new System.Drawing.Size(784, 522);
            this.gpbItensPedido.TabIndex = 3;
            this.gpbItensPedido.Text = "groupControl2";
            // 
            // grdRecpag
            // 
            this.grdRecpag.ContextMenuStrip = this.cmsGridRecPag;
            this.grdRecpag.DataSource = this.bsRecPag;
            this.grdRecpag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecpag.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdRecpag.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRecpag.Location = new System.Drawing.Point(2, 2);
            this.grdRecpag.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRecpag.MainView = this.grdvwRecpag;
            this.grdRecpag.Name = "grdRecpag";
            this.grdRecpag.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.edtSaldoSubstituir});
            this.grdRecpag.Size = new System.Drawing.Size(780, 484);
            this.grdRecpag.TabIndex = 0;
            this.grdRecpag.UseEmbeddedNavigator = true;
            this.grdRecpag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRecpag});
            // 
            // cmsGridRecPag
            // 
            this.cmsGridRecPag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridRecPagSalvar,
            this.mniGridRecPagRestaurar,
            this.toolStripMenuItem2,
            this.mniGridRecPagExportar});
            this.cmsGridRecPag.Name = "contextMenuStrip1";
            this.cmsGridRecPag.Size = new System.Drawing.Size(206, 76);
            // 
            // mniGridRecPagSalvar
            // 
            this.mniGridRecPagSalvar.Name = "mniGridRecPagSalvar";
            this.mniGridRecPagSalvar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRecPagSalvar.Text = "Salvar Layout da Lista";
            this.mniGridRecPagSalvar.Click += new System.EventHandler(this.mniGridRecPagSalvar_Click);
            // 
            // mniGridRecPagRestaurar
            // 
            this.mniGridRecPagRestaurar.Name = "mniGridRecPagRestaurar";
            this.mniGridRecPagRestaurar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRecPagRestaurar.Text = "Restaurar Layout da Lista";
            this.mniGridRecPagRestaurar.Click += new System.EventHandler(this.mniGridRecPagRestaurar_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridRecPagExportar
            // 
            this.mniGridRecPagExportar.Name = "mniGridRecPagExportar";
            this.mniGridRecPagExportar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRecPagExportar.Text = "Exportar para Excel";
            this.mniGridRecPagExportar.Click += new System.EventHandler(this.mniGridRecPagExportar_Click);
            // 
            // grdvwRecpag
            // 
            this.grdvwRecpag.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRecpag.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRecpag.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRecpag.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRecpag.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRecpag.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRecpag.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRecpag.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnHandle,
            this.gridColumnDigito,
            this.gridColumnDocparc,
            this.gridColumnDocumento,
            this.gridColumnConta,
            this.gridColumnTipoDocto,
            this.gridColumnOrigem,
            this.gridColumnFilial,
            this.gridColumnBanHandle,
            this.gridColumnPesHandle,
            this.gridColumnNome,
            this.gridColumnData,
            this.gridColumnDtVenc,
            this.gridColumnNotaNumero,
            this.gridColumnValor,
            this.gridColumnSaldo,
            this.gridColumnDataEmissao,
            this.gridColumnDtVencprev,
            this.gridColumnTpdoc,
            this.gridColumnFil_Handle,
            this.gridColumnBan_Handle,
            this.gridColumnPes_Handle,
            this.gridColumnPessoa,
            this.gridColumnCh_Banco,
            this.gridColumnCh_Conta,
            this.gridColumnCh_Cheque,
            this.gridColumnCh_Emitente,
            this.gridColumnCh_Emitente_Cpf_Cnpj,
            this.gridColumnCh_Emitente_Fone,
            this.gridColumnCh_Situacao,
            this.gridColumnCh_Situacao_Data});
            this.grdvwRecpag.GridControl = this.grdRecpag;
            this.grdvwRecpag.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRecpag.Name = "grdvwRecpag";
            this.grdvwRecpag.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRecpag.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRecpag.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRecpag.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRecpag.OptionsView.ColumnAutoWidth = false;
            this.grdvwRecpag.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRecpag.OptionsView.ShowFooter = true;
            this.grdvwRecpag.OptionsView.ShowGroupedColumns = true;
            this.grdvwRecpag.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 34;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            this.chkAuxProc.CheckedChanged += new System.EventHandler(this.chkAuxProc_CheckedChanged);
            this.chkAuxProc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkAuxProc_KeyDown);
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 1;
            this.gridColumnHandle.Width = 54;
            // 
            // gridColumnDigito
            // 
            this.gridColumnDigito.Caption = "D";
            this.gridColumnDigito.FieldName = "Digito";
            this.gridColumnDigito.Name = "gridColumnDigito";
            this.gridColumnDigito.Visible = true;
            this.gridColumnDigito.VisibleIndex = 2;
            this.gridColumnDigito.Width = 20;
            // 
            // gridColumnDocparc
            // 
            this.gridColumnDocparc.Caption = "Parc";
            this.gridColumnDocparc.FieldName = "Docparc";
            this.gridColumnDocparc.Name = "gridColumnDocparc";
            this.gridColumnDocparc.OptionsColumn.AllowEdit = false;
            this.gridColumnDocparc.Visible = true;
            this.gridColumnDocparc.VisibleIndex = 3;
            this.gridColumnDocparc.Width = 37;
            // 
            // gridColumnDocumento
            // 
            this.gridColumnDocumento.Caption = "Documento";
            this.gridColumnDocumento.FieldName = "Documento";
            this.gridColumnDocumento.Name = "gridColumnDocumento";
            this.gridColumnDocumento.OptionsColumn.AllowEdit = false;
            this.gridColumnDocumento.Visible = true;
            this.gridColumnDocumento.VisibleIndex = 4;
            this.gridColumnDocumento.Width = 74;
            // 
            // gridColumnConta
            // 
            this.gridColumnConta.Caption = "Conta";
            this.gridColumnConta.FieldName = "Conta";
            this.gridColumnConta.Name = "gridColumnConta";
            this.gridColumnConta.OptionsColumn.AllowEdit = false;
            this.gridColumnConta.Visible = true;
            this.gridColumnConta.VisibleIndex = 5;
            this.gridColumnConta.Width = 56;
            // 
            // gridColumnTipoDocto
            // 
            this.gridColumnTipoDocto.Caption = "Tipo Docto";
            this.gridColumnTipoDocto.FieldName = "TpdocHandle.Descricao";
            this.gridColumnTipoDocto.Name = "gridColumnTipoDocto";
            this.gridColumnTipoDocto.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoDocto.Visible = true;
            this.gridColumnTipoDocto.VisibleIndex = 6;
            this.gridColumnTipoDocto.Width = 68;
            // 
            // gridColumnOrigem
            // 
            this.gridColumnOrigem.Caption = "Origem";
            this.gridColumnOrigem.FieldName = "Origem";
            this.gridColumnOrigem.Name = "gridColumnOrigem";
            this.gridColumnOrigem.Visible = true;
            this.gridColumnOrigem.VisibleIndex = 7;
            // 
            // gridColumnFilial
            // 
            this.gridColumnFilial.Caption = "Filial";
            this.gridColumnFilial.FieldName = "FilHandle.Handle";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 8;
            this.gridColumnFilial.Width = 34;
            // 
            // gridColumnBanHandle
            // 
            this.gridColumnBanHandle.Caption = "Banco";
            this.gridColumnBanHandle.FieldName = "BanHandle.Handle";
            this.gridColumnBanHandle.Name = "gridColumnBanHandle";
            this.gridColumnBanHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnBanHandle.Visible = true;
            this.gridColumnBanHandle.VisibleIndex = 9;
            this.gridColumnBanHandle.Width = 36;
            // 
            // gridColumnPesHandle
            // 
            this.gridColumnPesHandle.Caption = "Pessoa";
            this.gridColumnPesHandle.FieldName = "PesHandle.Handle";
            this.gridColumnPesHandle.Name = "gridColumnPesHandle";
            this.gridColumnPesHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnPesHandle.Visible = true;
            this.gridColumnPesHandle.VisibleIndex = 10;
            this.gridColumnPesHandle.Width = 44;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.Caption = "Nome";
            this.gridColumnNome.FieldName = "PesHandle.Nome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.OptionsColumn.AllowEdit = false;
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 11;
            this.gridColumnNome.Width = 140;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 12;
            this.gridColumnData.Width = 66;
            // 
            // gridColumnDtVenc
            // 
            this.gridColumnDtVenc.Caption = "Vencimento";
            this.gridColumnDtVenc.FieldName = "DtVenc";
            this.gridColumnDtVenc.Name = "gridColumnDtVenc";
            this.gridColumnDtVenc.OptionsColumn.AllowEdit = false;
            this.gridColumnDtVenc.Visible = true;
            this.gridColumnDtVenc.VisibleIndex = 13;
            // 
            // gridColumnNotaNumero
            // 
            this.gridColumnNotaNumero.Caption = "Número Nota";
            this.gridColumnNotaNumero.FieldName = "NotaNumero";
            this.gridColumnNotaNumero.Name = "gridColumnNotaNumero";
            this.gridColumnNotaNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNotaNumero.Visible = true;
            this.gridColumnNotaNumero.VisibleIndex = 14;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N04";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "Valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.OptionsColumn.AllowEdit = false;
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 15;
            // 
            // gridColumnSaldo
            // 
            this.gridColumnSaldo.Caption = "Saldo";
            this.gridColumnSaldo.DisplayFormat.FormatString = "N04";
            this.gridColumnSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaldo.FieldName = "Saldo";
            this.gridColumnSaldo.Name = "gridColumnSaldo";
            this.gridColumnSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnSaldo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnSaldo.Visible = true;
            this.gridColumnSaldo.VisibleIndex = 16;
            // 
            // gridColumnDataEmissao
            // 
            this.gridColumnDataEmissao.Caption = "Emissão";
            this.gridColumnDataEmissao.FieldName = "DataEmissao";
            this.gridColumnDataEmissao.Name = "gridColumnDataEmissao";
            this.gridColumnDataEmissao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataEmissao.Visible = true;
            this.gridColumnDataEmissao.VisibleIndex = 17;
            this.gridColumnDataEmissao.Width = 72;
            // 
            // gridColumnDtVencprev
            // 
            this.gridColumnDtVencprev.Caption = "Previsão";
            this.gridColumnDtVencprev.FieldName = "DtVencprev";
            this.gridColumnDtVencprev.Name = "gridColumnDtVencprev";
            this.gridColumnDtVencprev.OptionsColumn.AllowEdit = false;
            this.gridColumnDtVencprev.Visible = true;
            this.gridColumnDtVencprev.VisibleIndex = 18;
            // 
            // edtSaldoSubstituir
            // 
            this.edtSaldoSubstituir.AutoHeight = false;
            this.edtSaldoSubstituir.DisplayFormat.FormatString = "N04";
            this.edtSaldoSubstituir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.EditFormat.FormatString = "N04";
            this.edtSaldoSubstituir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.Name = "edtSaldoSubstituir";
            // 
            // pnlSelecionar
            // 
            this.pnlSelecionar.Controls.Add(this.pnlSelecionados);
            this.pnlSelecionar.Controls.Add(this.btnConsultarRecpag);
            this.pnlSelecionar.Controls.Add(this.btnFiltrarRecpag);
            this.pnlSelecionar.Controls.Add(this.btnNenhum);
            this.pnlSelecionar.Controls.Add(this.btnTodos);
            this.pnlSelecionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSelecionar.Location = new System.Drawing.Point(2, 486);
            this.pnlSelecionar.Name = "pnlSelecionar";
            this.pnlSelecionar.Size = new System.Drawing.Size(780, 34);
            this.pnlSelecionar.TabIndex = 1;
            // 
            // pnlSelecionados
            // 
            this.pnlSelecionados.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSelecionados.Controls.Add(this.lblSelecTotalRec);
            this.pnlSelecionados.Controls.Add(this.edtSelecTotalRec);
            this.pnlSelecionados.Controls.Add(this.lblSelecQtde);
            this.pnlSelecionados.Controls.Add(this.edtSelecQtde);
            this.pnlSelecionados.Controls.Add(this.lblSelecTotalPag);
            this.pnlSelecionados.Controls.Add(this.edtSelecTotalPag);
            this.pnlSelecionados.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSelecionados.Location = new System.Drawing.Point(294, 2);
            this.pnlSelecionados.Name = "pnlSelecionados";
            this.pnlSelecionados.Size = new System.Drawing.Size(484, 30);
            this.pnlSelecionados.TabIndex = 57;
            // 
            // lblSelecTotalRec
            // 
            this.lblSelecTotalRec.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecTotalRec.Location = new System.Drawing.Point(296, 9);
            this.lblSelecTotalRec.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecTotalRec.Name = "lblSelecTotalRec";
            this.lblSelecTotalRec.Size = new System.Drawing.Size(74, 13);
            this.lblSelecTotalRec.TabIndex = 59;
            this.lblSelecTotalRec.Text = "Total Receber :";
            // 
            // edtSelecTotalRec
            // 
            this.edtSelecTotalRec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecTotalRec.Location = new System.Drawing.Point(374, 5);
            this.edtSelecTotalRec.Name = "edtSelecTotalRec";
            this.edtSelecTotalRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtSelecTotalRec.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecTotalRec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalRec.Properties.EditFormat.FormatString = "N02";
            this.edtSelecTotalRec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalRec.Properties.Mask.EditMask = "N02";
            this.edtSelecTotalRec.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecTotalRec.Properties.ReadOnly = true;
            this.edtSelecTotalRec.Size = new System.Drawing.Size(100, 20);
            this.edtSelecTotalRec.StyleController = this.styleController;
            this.edtSelecTotalRec.TabIndex = 60;
            this.edtSelecTotalRec.TabStop = false;
            this.edtSelecTotalRec.ToolTip = "Total selecionado";
            this.edtSelecTotalRec.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSelecQtde
            // 
            this.lblSelecQtde.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtde.Location = new System.Drawing.Point(8, 9);
            this.lblSelecQtde.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecQtde.Name = "lblSelecQtde";
            this.lblSelecQtde.Size = new System.Drawing.Size(69, 13);
            this.lblSelecQtde.TabIndex = 57;
            this.lblSelecQtde.Text = "Selecionados :";
            // 
            // edtSelecQtde
            // 
            this.edtSelecQtde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecQtde.Location = new System.Drawing.Point(81, 5);
            this.edtSelecQtde.Name = "edtSelecQtde";
            this.edtSelecQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtSelecQtde.Properties.DisplayFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.EditFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.Mask.EditMask = "N00";
            this.edtSelecQtde.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecQtde.Properties.ReadOnly = true;
            this.edtSelecQtde.Size = new System.Drawing.Size(38, 20);
            this.edtSelecQtde.StyleController = this.styleController;
            this.edtSelecQtde.TabIndex = 58;
            this.edtSelecQtde.TabStop = false;
            // 
            // lblSelecTotalPag
            // 
            this.lblSelecTotalPag.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecTotalPag.Location = new System.Drawing.Point(126, 9);
            this.lblSelecTotalPag.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecTotalPag.Name = "lblSelecTotalPag";
            this.lblSelecTotalPag.Size = new System.Drawing.Size(62, 13);
            this.lblSelecTotalPag.TabIndex = 55;
            this.lblSelecTotalPag.Text = "Total Pagar :";
            // 
            // edtSelecTotalPag
            // 
            this.edtSelecTotalPag.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecTotalPag.Location = new System.Drawing.Point(191, 5);
            this.edtSelecTotalPag.Name = "edtSelecTotalPag";
            this.edtSelecTotalPag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtSelecTotalPag.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecTotalPag.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalPag.Properties.EditFormat.FormatString = "N02";
            this.edtSelecTotalPag.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalPag.Properties.Mask.EditMask = "N02";
            this.edtSelecTotalPag.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecTotalPag.Properties.ReadOnly = true;
            this.edtSelecTotalPag.Size = new System.Drawing.Size(100, 20);
            this.edtSelecTotalPag.StyleController = this.styleController;
            this.edtSelecTotalPag.TabIndex = 56;
            this.edtSelecTotalPag.TabStop = false;
            this.edtSelecTotalPag.ToolTip = "Total selecionado";
            this.edtSelecTotalPag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnConsultarRecpag
            // 
            this.btnConsultarRecpag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarRecpag.Image = Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarRecpag.Location = new System.Drawing.Point(149, 2);
            this.btnConsultarRecpag.Name = "btnConsultarRecpag";
            this.btnConsultarRecpag.Size = new System.Drawing.Size(81, 30);
            this.btnConsultarRecpag.TabIndex = 54;
            this.btnConsultarRecpag.Text = "Consultar";
            this.btnConsultarRecpag.ToolTip = "Consultar Financeiro";
            this.btnConsultarRecpag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarRecpag.Click += new System.EventHandler(this.btnConsultarRecpag_Click);
            // 
            // btnFiltrarRecpag
            // 
            this.btnFiltrarRecpag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFiltrarRecpag.Image = Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrarRecpag.Location = new System.Drawing.Point(68, 2);
            this.btnFiltrarRecpag.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltrarRecpag.Name = "btnFiltrarRecpag";
            this.btnFiltrarRecpag.Size = new System.Drawing.Size(81, 30);
            this.btnFiltrarRecpag.TabIndex = 53;
            this.btnFiltrarRecpag.Tag = "-1";
            this.btnFiltrarRecpag.Text = "Filtrar";
            this.btnFiltrarRecpag.ToolTip = "Filtrar registros a serem processados";
            this.btnFiltrarRecpag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFiltrarRecpag.Click += new System.EventHandler(this.btnFiltrarRecpag_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNenhum.Location = new System.Drawing.Point(35, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(33, 30);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(33, 30);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // tabBaixa
            // 
            this.tabBaixa.Controls.Add(this.pnlParametros);
            this.tabBaixa.Name = "tabBaixa";
            this.tabBaixa.Size = new System.Drawing.Size(784, 522);
            this.tabBaixa.Text = "Configurações";
            // 
            // pnlParametros
            // 
            this.pnlParametros.Controls.Add(this.grpBaixa);
            this.pnlParametros.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametros.Location = new System.Drawing.Point(0, 0);
            this.pnlParametros.Name = "pnlParametros";
            this.pnlParametros.Size = new System.Drawing.Size(784, 180);
            this.pnlParametros.TabIndex = 3;
            // 
            // grpBaixa
            // 
            this.grpBaixa.Controls.Add(this.lkpFormaPagamento);
            this.grpBaixa.Controls.Add(this.lblFormaPagamento);
            this.grpBaixa.Controls.Add(this.edtChequeSufixo);
            this.grpBaixa.Controls.Add(this.rdgLote);
            this.grpBaixa.Controls.Add(this.chkCalcularJuros);
            this.grpBaixa.Controls.Add(this.edtChequeNumero);
            this.grpBaixa.Controls.Add(this.lblChequeNumero);
            this.grpBaixa.Controls.Add(this.lkpBanco);
            this.grpBaixa.Controls.Add(this.lblBanco);
            this.grpBaixa.Controls.Add(this.lblLote);
            this.grpBaixa.Controls.Add(this.edtHisComplemento);
            this.grpBaixa.Controls.Add(this.lkpHistorico);
            this.grpBaixa.Controls.Add(this.lblHistorico);
            this.grpBaixa.Controls.Add(this.edtData);
            this.grpBaixa.Controls.Add(this.lblData);
            this.grpBaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBaixa.Location = new System.Drawing.Point(2, 2);
            this.grpBaixa.Name = "grpBaixa";
            this.grpBaixa.Size = new System.Drawing.Size(780, 176);
            this.grpBaixa.TabIndex = 0;
            this.grpBaixa.Text = "Baixa";
            // 
            // lkpFormaPagamento
            // 
            this.lkpFormaPagamento.Location = new System.Drawing.Point(319, 63);
            this.lkpFormaPagamento.Name = "lkpFormaPagamento";
            this.lkpFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpFormaPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFormaPagamento.Properties.DisplayMember = "Descricao";
            this.lkpFormaPagamento.Properties.NullText = "";
            this.lkpFormaPagamento.Properties.ValueMember = "Handle";
            this.lkpFormaPagamento.Size = new System.Drawing.Size(162, 20);
            this.lkpFormaPagamento.StyleController = this.styleController;
            this.lkpFormaPagamento.TabIndex = 10;
            this.lkpFormaPagamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPagamento_ButtonClick);
            this.lkpFormaPagamento.Leave += new System.EventHandler(this.lkpFormaPagamento_Leave);
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.Location = new System.Drawing.Point(247, 67);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.Size = new System.Drawing.Size(65, 13);
            this.lblFormaPagamento.TabIndex = 9;
            this.lblFormaPagamento.Text = "Forma Pagto:";
            // 
            // edtChequeSufixo
            // 
            this.edtChequeSufixo.EditValue = "";
            this.edtChequeSufixo.Location = new System.Drawing.Point(486, 36);
            this.edtChequeSufixo.Name = "edtChequeSufixo";
            this.edtChequeSufixo.Properties.MaxLength = 10;
            this.edtChequeSufixo.Size = new System.Drawing.Size(86, 20);
            this.edtChequeSufixo.StyleController = this.styleController;
            this.edtChequeSufixo.TabIndex = 6;
            this.edtChequeSufixo.ToolTip = "Sufixo de histórico. (ex: \"Conf CH N\")";
            this.edtChequeSufixo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtChequeSufixo.Leave += new System.EventHandler(this.edtChequeSufixo_Leave);
            // 
            // rdgLote
            // 
            this.rdgLote.EditValue = "Individual";
            this.rdgLote.Location = new System.Drawing.Point(61, 34);
            this.rdgLote.Name = "rdgLote";
            this.rdgLote.Properties.Columns = 2;
            this.rdgLote.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Individual", "Individual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Agrupado", "Agrupado")});
            this.rdgLote.Size = new System.Drawing.Size(175, 24);
            this.rdgLote.TabIndex = 1;
            this.rdgLote.ToolTip = "Forma como serão gerados os lotes de baixas";
            this.rdgLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkCalcularJuros
            // 
            this.chkCalcularJuros.Location = new System.Drawing.Point(486, 64);
            this.chkCalcularJuros.Name = "chkCalcularJuros";
            this.chkCalcularJuros.Properties.Caption = "Calcular Juros";
            this.chkCalcularJuros.Size = new System.Drawing.Size(86, 19);
            this.chkCalcularJuros.TabIndex = 11;
            // 
            // edtChequeNumero
            // 
            this.edtChequeNumero.EditValue = "";
            this.edtChequeNumero.Location = new System.Drawing.Point(431, 36);
            this.edtChequeNumero.Name = "edtChequeNumero";
            this.edtChequeNumero.Properties.MaxLength = 6;
            this.edtChequeNumero.Size = new System.Drawing.Size(50, 20);
            this.edtChequeNumero.StyleController = this.styleController;
            this.edtChequeNumero.TabIndex = 5;
            // 
            // lblChequeNumero
            // 
            this.lblChequeNumero.Location = new System.Drawing.Point(381, 40);
            this.lblChequeNumero.Name = "lblChequeNumero";
            this.lblChequeNumero.Size = new System.Drawing.Size(44, 13);
            this.lblChequeNumero.TabIndex = 4;
            this.lblChequeNumero.Text = "Cheque :";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(61, 63);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpBanco.Size = new System.Drawing.Size(175, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 8;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(11, 67);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 7;
            this.lblBanco.Text = "Banco :";
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(11, 40);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 0;
            this.lblLote.Text = "Lote :";
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(61, 113);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(511, 51);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 14;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(61, 88);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpHistorico.Size = new System.Drawing.Size(511, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 13;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(11, 92);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(45, 13);
            this.lblHistorico.TabIndex = 12;
            this.lblHistorico.Text = "Histórico:";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(285, 36);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(87, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(247, 40);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // gridColumnTpdoc
            // 
            this.gridColumnTpdoc.Caption = "Tipo Docto";
            this.gridColumnTpdoc.FieldName = "Tpdoc";
            this.gridColumnTpdoc.Name = "gridColumnTpdoc";
            this.gridColumnTpdoc.OptionsColumn.AllowEdit = false;
            this.gridColumnTpdoc.Visible = true;
            this.gridColumnTpdoc.VisibleIndex = 19;
            // 
            // gridColumnFil_Handle
            // 
            this.gridColumnFil_Handle.Caption = "Filial";
            this.gridColumnFil_Handle.FieldName = "Fil_Handle";
            this.gridColumnFil_Handle.Name = "gridColumnFil_Handle";
            this.gridColumnFil_Handle.OptionsColumn.AllowEdit = false;
            this.gridColumnFil_Handle.Visible = true;
            this.gridColumnFil_Handle.VisibleIndex = 20;
            // 
            // gridColumnBan_Handle
            // 
            this.gridColumnBan_Handle.Caption = "Banco";
            this.gridColumnBan_Handle.FieldName = "Ban_Handle";
            this.gridColumnBan_Handle.Name = "gridColumnBan_Handle";
            this.gridColumnBan_Handle.OptionsColumn.AllowEdit = false;
            this.gridColumnBan_Handle.Visible = true;
            this.gridColumnBan_Handle.VisibleIndex = 21;
            // 
            // gridColumnPes_Handle
            // 
            this.gridColumnPes_Handle.Caption = "Pessoa";
            this.gridColumnPes_Handle.FieldName = "Pes_Handle";
            this.gridColumnPes_Handle.Name = "gridColumnPes_Handle";
            this.gridColumnPes_Handle.OptionsColumn.AllowEdit = false;
            this.gridColumnPes_Handle.Visible = true;
            this.gridColumnPes_Handle.VisibleIndex = 22;
            // 
            // gridColumnPessoa
            // 
            this.gridColumnPessoa.Caption = "Nome Pessoa";
            this.gridColumnPessoa.FieldName = "Pessoa";
            this.gridColumnPessoa.Name = "gridColumnPessoa";
            this.gridColumnPessoa.OptionsColumn.AllowEdit = false;
            this.gridColumnPessoa.Visible = true;
            this.gridColumnPessoa.VisibleIndex = 23;
            // 
            // gridColumnCh_Banco
            // 
            this.gridColumnCh_Banco.Caption = "Banco";
            this.gridColumnCh_Banco.FieldName = "Ch_Banco";
            this.gridColumnCh_Banco.Name = "gridColumnCh_Banco";
            this.gridColumnCh_Banco.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Banco.Visible = true;
            this.gridColumnCh_Banco.VisibleIndex = 24;
            // 
            // gridColumnCh_Conta
            // 
            this.gridColumnCh_Conta.Caption = "Conta";
            this.gridColumnCh_Conta.FieldName = "Ch_Conta";
            this.gridColumnCh_Conta.Name = "gridColumnCh_Conta";
            this.gridColumnCh_Conta.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Conta.Visible = true;
            this.gridColumnCh_Conta.VisibleIndex = 25;
            // 
            // gridColumnCh_Cheque
            // 
            this.gridColumnCh_Cheque.Caption = "Cheque";
            this.gridColumnCh_Cheque.FieldName = "Ch_Cheque";
            this.gridColumnCh_Cheque.Name = "gridColumnCh_Cheque";
            this.gridColumnCh_Cheque.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Cheque.Visible = true;
            this.gridColumnCh_Cheque.VisibleIndex = 26;
            // 
            // gridColumnCh_Emitente
            // 
            this.gridColumnCh_Emitente.Caption = "Emitente";
            this.gridColumnCh_Emitente.FieldName = "Ch_Emitente";
            this.gridColumnCh_Emitente.Name = "gridColumnCh_Emitente";
            this.gridColumnCh_Emitente.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Emitente.Visible = true;
            this.gridColumnCh_Emitente.VisibleIndex = 27;
            // 
            // gridColumnCh_Emitente_Cpf_Cnpj
            // 
            this.gridColumnCh_Emitente_Cpf_Cnpj.Caption = "Emitente Cnpj/Cpf";
            this.gridColumnCh_Emitente_Cpf_Cnpj.FieldName = "Ch_Emitente_Cpf_Cnpj";
            this.gridColumnCh_Emitente_Cpf_Cnpj.Name = "gridColumnCh_Emitente_Cpf_Cnpj";
            this.gridColumnCh_Emitente_Cpf_Cnpj.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Emitente_Cpf_Cnpj.Visible = true;
            this.gridColumnCh_Emitente_Cpf_Cnpj.VisibleIndex = 28;
            // 
            // gridColumnCh_Emitente_Fone
            // 
            this.gridColumnCh_Emitente_Fone.Caption = "Emitente Fone";
            this.gridColumnCh_Emitente_Fone.FieldName = "Ch_Emitente_Fone";
            this.gridColumnCh_Emitente_Fone.Name = "gridColumnCh_Emitente_Fone";
            this.gridColumnCh_Emitente_Fone.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Emitente_Fone.Visible = true;
            this.gridColumnCh_Emitente_Fone.VisibleIndex = 29;
            // 
            // gridColumnCh_Situacao
            // 
            this.gridColumnCh_Situacao.Caption = "Situação";
            this.gridColumnCh_Situacao.FieldName = "Ch_Situacao";
            this.gridColumnCh_Situacao.Name = "gridColumnCh_Situacao";
            this.gridColumnCh_Situacao.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Situacao.Visible = true;
            this.gridColumnCh_Situacao.VisibleIndex = 30;
            // 
            // gridColumnCh_Situacao_Data
            // 
            this.gridColumnCh_Situacao_Data.Caption = "Situação Data";
            this.gridColumnCh_Situacao_Data.FieldName = "Ch_Situacao_Data";
            this.gridColumnCh_Situacao_Data.Name = "gridColumnCh_Situacao_Data";
            this.gridColumnCh_Situacao_Data.OptionsColumn.AllowEdit = false;
            this.gridColumnCh_Situacao_Data.Visible = true;
            this.gridColumnCh_Situacao_Data.VisibleIndex = 31;
            // 
            // FormRotFinPreparaBaixaDoctos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.tbcPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinPreparaBaixaDoctos";
            this.nameForm = "FormBase";
            this.Text = "Baixa de Documentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRotFinPreparaBaixaDoctos_FormClosing);
            this.Shown += new System.EventHandler(this.FormRotFinPreparaBaixaDoctos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).EndInit();
            this.tbcPrincipal.ResumeLayout(false);
            this.tabRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).EndInit();
            this.gpbItensPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecpag)).EndInit();
            this.cmsGridRecPag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRecPag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRecpag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).EndInit();
            this.pnlSelecionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionados)).EndInit();
            this.pnlSelecionados.ResumeLayout(false);
            this.pnlSelecionados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalPag.Properties)).EndInit();
            this.tabBaixa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametros)).EndInit();
            this.pnlParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBaixa)).EndInit();
            this.grpBaixa.ResumeLayout(false);
            this.grpBaixa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeSufixo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalcularJuros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChequeNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        /// <summary>
        /// Starts hidden and is shown only on the settlement tab by AtualizarLayout.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraTab.XtraTabControl tbcPrincipal;
        private DevExpress.XtraTab.XtraTabPage tabRegistros;
        private DevExpress.XtraTab.XtraTabPage tabBaixa;
        private DevExpress.XtraEditors.GroupControl gpbItensPedido;
        public DevExpress.XtraGrid.GridControl grdRecpag;
        /// <summary>
        /// All selection reads and writes go through this view by field name, for example
        /// "AuxProc", "Conta", "Saldo" and "Handle".
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRecpag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        /// <summary>
        /// Repository checkbox whose checked and unchecked values are the strings "SIM" and "NÃO",
        /// matching what AuxProc holds.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocparc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoDocto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBanHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPesHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraEditors.PanelControl pnlSelecionar;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraEditors.SimpleButton btnFiltrarRecpag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDtVencprev;
        /// <summary>
        /// Shared by both views. AtualizarGridRecpag and AtualizarGridRecpagCheque swap its
        /// DataSource between the two lists.
        /// </summary>
        private System.Windows.Forms.BindingSource bsRecPag;
        public System.Windows.Forms.ContextMenuStrip cmsGridRecPag;
        private System.Windows.Forms.ToolStripMenuItem mniGridRecPagSalvar;
        private System.Windows.Forms.ToolStripMenuItem mniGridRecPagRestaurar;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniGridRecPagExportar;
        private DevExpress.XtraEditors.SimpleButton btnProcesso;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataEmissao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDtVenc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNotaNumero;
        private DevExpress.XtraEditors.LabelControl lblAtencao;
        private DevExpress.XtraEditors.SimpleButton btnConsultarRecpag;
        private DevExpress.XtraEditors.PanelControl pnlSelecionados;
        private DevExpress.XtraEditors.LabelControl lblSelecQtde;
        /// <summary>
        /// Read-only display of the ticked row count written by AtualizarTotaisRecpagSelecionados.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtSelecQtde;
        private DevExpress.XtraEditors.LabelControl lblSelecTotalPag;
        /// <summary>
        /// Read-only payable total. ValidarCampos requires it or the receivable total to be
        /// non-zero.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtSelecTotalPag;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtSaldoSubstituir;
        private DevExpress.XtraEditors.PanelControl pnlParametros;
        private DevExpress.XtraEditors.GroupControl grpBaixa;
        /// <summary>
        /// SelectedIndex 0 (Individual) starts a new lot for every row. Index 1 (Agrupado) shares
        /// one lot across the run.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdgLote;
        /// <summary>
        /// When unchecked, interest, fine and discount are all 0, so the settled amount equals the
        /// balance.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkCalcularJuros;
        /// <summary>
        /// Cheque number (at most 6 characters). It is stored as Numero on each newly created lot
        /// and inserted into the history complement.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtChequeNumero;
        private DevExpress.XtraEditors.LabelControl lblChequeNumero;
        /// <summary>
        /// Free-text combo. The bank is resolved from its text on Leave instead of from a bound
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblLote;
        /// <summary>
        /// History complement text sent unchanged to every RecPagLote_Gerar call.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        /// <summary>
        /// Settlement date. It is used as the date of each entry and in the interest, fine and
        /// discount calculations, and it is compared with each ticked row's Data.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDigito;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrigem;
        private DevExpress.XtraEditors.LabelControl lblSelecTotalRec;
        private DevExpress.XtraEditors.SpinEdit edtSelecTotalRec;
        /// <summary>
        /// Suffix (at most 10 characters) placed before the cheque number when the history has no
        /// "*CHEQUE" placeholder.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtChequeSufixo;
        private DevExpress.XtraEditors.LookUpEdit lkpFormaPagamento;
        private DevExpress.XtraEditors.LabelControl lblFormaPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTpdoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFil_Handle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBan_Handle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPes_Handle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Banco;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Conta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Cheque;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Emitente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Emitente_Cpf_Cnpj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Emitente_Fone;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Situacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCh_Situacao_Data;
    }
}
