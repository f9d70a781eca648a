/*
 * Lists fee contracts in a grid, built on the FormPes base, and offers actions on the focused
 * contract. BeforeLoadData builds the SQL Filter in one of two ways. With a "Pessoa" origin it
 * filters by that person alone. Otherwise it combines the chkAtivos box with clauses read from a
 * saved XML file named after the filter dialog. Every action handler reads the "handle" cell of
 * the focused row, treats 0 (an empty grid) as no selection, and then either opens another form or
 * calls a BLL method. Several handlers reload the grid afterwards with LoadData(handle).
 * gridViewPes_RowStyle colours each row from its next-adjustment and contract-end dates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using System.Collections.Generic;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesFaturasHono : FormPes
    {
        /// <summary>
        /// Grid columns are bound by FieldName in InitializeComponent; gridColumn1 binds "handle",
        /// the value every action handler and Key rely on, so its FieldName must stay in step with
        /// them.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        public DevExpress.XtraEditors.SimpleButton btnFaturar;
        public DevExpress.XtraEditors.SimpleButton btnNotas;
        public DevExpress.XtraEditors.SimpleButton btnEstornarFaturamento;
        public DevExpress.XtraEditors.SimpleButton btnFinanceiros;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        /// <summary>
        /// popReajustes is owned by barReajustes and opened by btnReajustes; its two items start a
        /// new adjustment or list past ones for the focused contract.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popReajustes;
        private DevExpress.XtraBars.BarButtonItem bbtnReajustesGerar;
        private DevExpress.XtraBars.BarButtonItem bbtnReajustesRealizados;
        private DevExpress.XtraBars.BarManager barReajustes;
        private DevExpress.XtraEditors.DropDownButton btnReajustes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        public DevExpress.XtraEditors.SimpleButton btnAlterarPortador;
        /// <summary>
        /// When checked, adds "FHO.ATIVO = 1" to the filter, but only on the path without a
        /// "Pessoa" origin.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit chkAtivos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        /// <summary>
        /// popupMenuBoleto is owned by barManager1 and opened by dropDownBoleto; it holds the view
        /// and delete boleto items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuBoleto;
        private DevExpress.XtraEditors.DropDownButton dropDownBoleto;
        private DevExpress.XtraBars.BarButtonItem barButtonVisualizarBoleto;
        private DevExpress.XtraBars.BarButtonItem barButtonExcluirBoleto;
        private DevExpress.XtraBars.BarManager barManager1;

        public int _HandleContrato = 0;
        /// <summary>
        /// Origin of the listing as (kind, handle); with ("Pessoa", n &gt; 0) BeforeLoadData
        /// restricts to person n and ignores both chkAtivos and the saved filter file, while the
        /// default ("", 0) uses the normal filter path.
        /// </summary>
        public Tuple<string, int> _origem = new Tuple<string, int>("", 0);
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Container for the popup menus and bar managers created with it in InitializeComponent;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormPesFaturasHono()
        {
            InitializeComponent();
            // Key is the same field name that gridColumn1 binds and that the handlers pass to
            // GetFocusedRowCellValue.
            Key = "handle";
            Chave = "PesFaturasHono";
            ClassForm = typeof(FormManFaturasHono);
        }

        /// <summary>
        /// Receives the key value of the row to delete and removes that contract through
        /// HonorariosBLL; value must be a boxed int, otherwise the cast throws and is wrapped
        /// below.
        /// </summary>
        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new HonorariosBLL().ExcluirContrato((int)value);
            }
            catch (Exception ex)
            {
                // Any failure, including the cast, is rethrown under one fixed message, with the
                // original exception kept as InnerException for diagnosis.
                throw new Exception("Não foi possível excluir este Contrato.", ex);
            }
        }

        /// <summary>
        /// Shows the filter dialog modally and reloads the grid only when it closes with OK,
        /// returning true; any other result returns false and leaves the grid as it was. The using
        /// block disposes the dialog afterwards.
        /// </summary>
        protected override bool ExecutarFiltro()
        {
            using (FormFiltroPesquisaFaturasHono formfiltro = new FormFiltroPesquisaFaturasHono())
            {
                formfiltro.textoTelaFiltro = textoTela;
                formfiltro.ShowDialog();
                if (formfiltro.DialogResult == DialogResult.OK)
                {
                    LoadData();
                    return true;

                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds Filter from scratch on each load, so clauses never pile up across reloads, and
        /// then updates the filter status label.
        /// </summary>
        public override void BeforeLoadData()
        {
            if (_origem.Item1 == "Pessoa" && _origem.Item2 > 0)
            {
                Filter = string.Format("FHO.PES_HANDLE = {0}", _origem.Item2);
            }
            else
            {
                // A clause that is true for any stored handle, so every later clause can be
                // appended as " AND ...".
                Filter = "FHO.HANDLE > 0";
                if (chkAtivos.Checked) Filter = string.Format("{0} AND FHO.ATIVO = 1", Filter);

                // PathConfig is concatenated directly with the file name, so it must already end
                // with a path separator.
                string _pathFile = string.Format("{0}FormFiltroPesquisaFaturasHono.xml", GlobalUsuario.PathConfig);

                // Without the file only the base clause, plus the active flag if checked, is used.
                if (System.IO.File.Exists(_pathFile))
                {
                    System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
                    xml.Load(_pathFile);
                    System.Xml.XmlNodeList Nodes = null;

                    // Each setting takes the first matching node; a missing node gives an empty
                    // string (or 0 for the day), which later skips that clause.
                    Nodes = xml.SelectNodes("Root/Filter/Filial");
                    string filial = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    Nodes = xml.SelectNodes("Root/Filter/Pessoa");
                    string pessoa = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    Nodes = xml.SelectNodes("Root/Filter/Item");
                    string item = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    Nodes = xml.SelectNodes("Root/Filter/DiaVencimento");
                    // Convert.ToInt32 throws FormatException if the stored day text is not
                    // numeric, which aborts the load.
                    int diaVIncto = (Nodes.Count > 0) ? Convert.ToInt32((Nodes.Item(0) as System.Xml.XmlElement).InnerText) : 0;

                    Nodes = xml.SelectNodes("Root/Filter/TipoVencimento");
                    string tipoVIncto = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    Nodes = xml.SelectNodes("Root/Filter/DataVendaInicial");
                    string dtInicial = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    Nodes = xml.SelectNodes("Root/Filter/DataVendaFinal");
                    string dtFinal = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    Nodes = xml.SelectNodes("Root/Filter/DataReajusteInicial");
                    string dtInicialReajuste = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    Nodes = xml.SelectNodes("Root/Filter/DataReajusteFinal");
                    string dtFinalReajuste = (Nodes.Count > 0) ? (Nodes.Item(0) as System.Xml.XmlElement).InnerText : string.Empty;

                    if (!string.IsNullOrEmpty(filial))
                    {
                        int filialHandle;
                        // Keeps only entries that parse as integers before they go into the IN
                        // list; for example " 1, x,3 " becomes "1,3", and if no entry parses the
                        // result is empty and no branch clause is added.
                        filial = string.Join(",", filial.Split(',').Select(f => f.Trim()).Where(f => int.TryParse(f, out filialHandle)));
                    }
                    if (!string.IsNullOrEmpty(filial)) Filter = string.Format("{0} AND FHO.FIL_HANDLE IN ({1})", Filter, filial);
                    if (!string.IsNullOrEmpty(pessoa))
                    {
                        // The stored person text is split on '|'; the first part must be a numeric
                        // person code, which PessoasBLL turns into the handle placed in the
                        // clause.
                        string[] values = pessoa.Split('|');
                        string handle = new PessoasBLL().GetHandlePessoaPorCodigo(Convert.ToInt32(values[0].Trim()));
                        Filter = string.Format("{0} AND FHO.PES_HANDLE = {1}", Filter, handle);
                    }
                    if (!string.IsNullOrEmpty(item))
                    {
                        string[] values = item.Split('|');
                        // The item code is looked up as a string and turned into a handle for the
                        // subquery on FATURAS_HONO_ITENS.
                        string handle = new ItensBLL().GetHandleItemPorCodigo(values[0].Trim());
                        Filter = string.Format("{0} AND FHO.HANDLE IN (SELECT FATH_HANDLE FROM FATURAS_HONO_ITENS WHERE FATH_HANDLE = FHO.HANDLE AND ITE_HANDLE = {1})", Filter, handle);
                    }
                    // A day of 0 means that no due-day filter was saved.
                    if (diaVIncto > 0) Filter = string.Format("{0} AND FHO.DIA_VENCIMENTO = {1}", Filter, diaVIncto);
                    // Single quotes are doubled so the text stays inside its SQL string literal.
                    if (!string.IsNullOrEmpty(tipoVIncto)) Filter = string.Format("{0} AND FHO.TIPO_VENCIMENTO = '{1}'", Filter, tipoVIncto.Replace("'", "''"));
                    // Dates are parsed with Convert.ToDateTime under the current culture and then
                    // formatted for SQL by DateTimeUtil.DateTimeSQL.
                    if (!string.IsNullOrEmpty(dtInicial)) Filter = string.Format("{0} AND FHO.DATA_VENDA >= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dtInicial)));
                    if (!string.IsNullOrEmpty(dtFinal)) Filter = string.Format("{0} AND FHO.DATA_VENDA <= '{1}'", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dtFinal)));
                    // The adjustment range uses two separate subqueries, so the start and end
                    // bounds can be satisfied by different items of one contract; with an item due
                    // in January, another due in December, and a June–July range, the December
                    // item meets ">= June" and the January item meets "<= July", so the contract
                    // is listed.
                    if (!string.IsNullOrEmpty(dtInicialReajuste)) Filter = string.Format("{0} AND FHO.HANDLE IN (SELECT FATH_HANDLE FROM FATURAS_HONO_ITENS WHERE FATH_HANDLE = FHO.HANDLE AND PROX_REAJUSTE >= '{1}')", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dtInicialReajuste)));
                    if (!string.IsNullOrEmpty(dtFinalReajuste)) Filter = string.Format("{0} AND FHO.HANDLE IN (SELECT FATH_HANDLE FROM FATURAS_HONO_ITENS WHERE FATH_HANDLE = FHO.HANDLE AND PROX_REAJUSTE <= '{1}')", Filter, DateTimeUtil.DateTimeSQL(Convert.ToDateTime(dtFinalReajuste)));
                }

            }

            lblStatusFiltro.Visible = true;
            // Shows "Com Filtro" whenever Filter differs from the bare base clause; for example,
            // ticking only chkAtivos gives "FHO.HANDLE > 0 AND FHO.ATIVO = 1" and therefore "Com
            // Filtro". A "Pessoa" origin always shows it too.
            lblStatusFiltro.Text = !string.IsNullOrEmpty(Filter) && Filter != "FHO.HANDLE > 0" ? "Com Filtro" : "Sem Filtro";
        }

        private void btnNotas_Click(object sender, EventArgs e)
        {
            // The RowCount check gives 0 on an empty grid; otherwise the cast requires the focused
            // "handle" cell to hold an int.
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FormPesNotas formPes = new FormPesNotas();
                // Opens the notes listing scoped to this contract, as a normal listing rather than
                // a lookup.
                formPes._origemNota = new Tuple<string, int>("Contrato", handle);
                formPes.isLookup = false;
                formPes.ShowDialog();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }


        private void btnFaturar_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FormRotHonFaturarContratos formRotHonFaturarContratos = new FormRotHonFaturarContratos();
                formRotHonFaturarContratos._handleContrato = handle;
                formRotHonFaturarContratos.ShowDialog();
                // Reloads after the billing dialog closes, whatever it returned, so the grid shows
                // any notes it generated; the handle is passed to the base reload.
                LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Chooses between two boleto paths for the contract: the external call when
        /// UtilizaCobreBem returns true for its handle, otherwise the boleto manager form with the
        /// Honorarios origin.
        /// </summary>
        private void btnBoletos_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                GerenciadorBoletoHonorarios gerenciador = new GerenciadorBoletoHonorarios();

                if (gerenciador.UtilizaCobreBem(handle.ToString()))
                {
                    SistemasExternos SE = new SistemasExternos();
                    SE.ExecutarTradeCobranca("BOLETO_POR_HONORARIO", handle.ToString(), GlobalUsuario.Usuario.Login);
                }
                else
                {
                    FormUtilGerenciadorBoleto formGerBol = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Honorarios, handle.ToString());
                    formGerBol.ShowDialog();
                }

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<p_DuplicarFaturasHono> listNovoHandle = new List<p_DuplicarFaturasHono>();

                    // The procedure returns rows whose first HANDLE_CONTRATO is the new contract;
                    // an empty result would make the index below throw.
                    listNovoHandle = HonorariosBLL.DuplicarContrato(handle, GlobalUsuario.Usuario.Login);

                    EditarRegistroDuplicado(listNovoHandle[0].HANDLE_CONTRATO);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);

        }

        /// <summary>
        /// Focuses the duplicated contract and opens it for editing; a handle of 0 or less does
        /// nothing.
        /// </summary>
        private void EditarRegistroDuplicado(int handle)
        {
            if (handle > 0)
            {
                LoadData(handle);
                // Only when the edit is confirmed does it reload the whole list and move back to
                // the last key value.
                if (Update(handle, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        private void btnFinanceiros_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FormPesFinanceiro formPesFinanceiro = new FormPesFinanceiro();
                // Opens the financial listing scoped to this contract, as a normal listing rather
                // than a lookup.
                formPesFinanceiro._origemFinanceiro = new Tuple<string, int>("Contrato", handle);
                formPesFinanceiro.isLookup = false;
                formPesFinanceiro.ShowDialog();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnEstornarFaturamento_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                // The contract is fetched once, and the same entity is passed both to validation
                // and to the reversal.
                Entity.FaturasHono faturasHono = new HonorariosBLL().getContratoPorHandle(handle);

                // The validator returns the reasons the reversal is refused; an empty string means
                // it is allowed.
                string strErro = new HonorariosBLL().getValidaEstornoFaturamentoContrato(faturasHono);
                // When there are reasons, they are shown and no confirmation is asked, so nothing
                // is reversed.
                if (!string.IsNullOrEmpty(strErro))
                    ControlMessage.ShowMessage("Este contrato não poderá ser estornado porque :\n" + strErro);

                else if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEstornoRegistro))
                {
                    new HonorariosBLL().EstornarFaturamentoContrato(faturasHono);

                    // Reloads on the same contract before reporting that the process finished.
                    LoadData(handle);

                    ControlMessage.ShowMessage(ResourceMessage.FimProcesso);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }             

        private void gridViewPes_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative row handles belong to group and other special rows, which have no contract
            // dates to colour.
            if (e.RowHandle >= 0)
            {
                DevExpress.XtraGrid.Columns.GridColumn ReajuCol = gridView.Columns["data_prox_reajuste"];
                DevExpress.XtraGrid.Columns.GridColumn FimContratoCol = gridView.Columns["data_contrato_fim"];
                // Uses the cell's display text and converts it back with Convert.ToDateTime, so
                // the grid's date format must be parseable under the current culture; a missing
                // column gives "" and no colouring.
                string ReajusteREal = ReajuCol != null ? gridView.GetRowCellDisplayText(e.RowHandle, ReajuCol) : "";
                string FimContratoRea = FimContratoCol != null ? gridView.GetRowCellDisplayText(e.RowHandle, FimContratoCol) : "";

                // Red means an adjustment is due (next adjustment on or before today) while the
                // contract is still running (end on or after today); silver means the contract
                // ended before today. For example, an adjustment three days ago with an end next
                // year gives red, and an end last month gives silver. Rows matching neither case
                // keep the default look.
                if (!string.IsNullOrEmpty(ReajusteREal) && !string.IsNullOrEmpty(FimContratoRea) && (Convert.ToDateTime(ReajusteREal) <= DateTimeUtil.GetDataAtual() && Convert.ToDateTime(FimContratoRea) >= DateTimeUtil.GetDataAtual()))
                    e.Appearance.BackColor = System.Drawing.Color.IndianRed;
                else if (!string.IsNullOrEmpty(FimContratoRea) && Convert.ToDateTime(FimContratoRea) < DateTimeUtil.GetDataAtual())
                    e.Appearance.BackColor = System.Drawing.Color.Silver;
            }
        }

        private void btnReajustes_Click(object sender, EventArgs e)
        {
            // Opens the adjustment menu on a plain click too, not only from the drop-down arrow.
            btnReajustes.ShowDropDown();
        }

        private void bbtnReajustesGerar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                FormRotHonReajustarContratos formReajusteContratos = new FormRotHonReajustarContratos();
                formReajusteContratos._handleContrato = handle;
                formReajusteContratos.ShowDialog();
                // Reloads after the adjustment dialog closes so the new next-adjustment date and
                // the row colour are refreshed.
                LoadData(handle);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void bbtnReajustesRealizados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {       
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                FormPesFathiReajustes formPes = new FormPesFathiReajustes();
                formPes._HandleContrato = handle;
                formPes.isLookup = false;
                // The filter button is disabled so the listing stays limited to the contract
                // passed in _HandleContrato.
                formPes.btnFiltro.Enabled = false;
                formPes.ShowDialog();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnAlterarPortador_Click(object sender, EventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                // Opens the routine that changes the payment carrier for the contract; the grid is
                // not reloaded afterwards.
                FormRotHonAlterarPortadorFinanceiro formule = new FormRotHonAlterarPortadorFinanceiro();
                formule._handleContrato = handle;
                formule.ShowDialog();
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void dropDownBoleto_Click(object sender, EventArgs e)
        {
            // Opens the boleto menu on a plain click too, not only from the drop-down arrow.
            dropDownBoleto.ShowDropDown();
        }

        private void barButtonVisualizarBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                GerenciadorBoletoHonorarios gerenciador = new GerenciadorBoletoHonorarios();

                // Same choice as btnBoletos_Click: the external call when UtilizaCobreBem is true,
                // otherwise the boleto manager form.
                if (gerenciador.UtilizaCobreBem(handle.ToString()))
                {
                    SistemasExternos SE = new SistemasExternos();
                    SE.ExecutarTradeCobranca("BOLETO_POR_HONORARIO", handle.ToString(), GlobalUsuario.Usuario.Login);
                }
                else
                {
                    FormUtilGerenciadorBoleto formGerBol = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Honorarios, handle.ToString());
                    formGerBol.ShowDialog();
                }

            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void barButtonExcluirBoleto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int handle = gridViewPes.RowCount > 0 ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                LimpezaBoleto lbol = new LimpezaBoleto();

                // Asks for confirmation only when the contract has boletos; otherwise it shows a
                // notice and deletes nothing.
                if (lbol.PossuiBoletoFaturaHono(handle))
                {
                    // This confirmation defaults to No, so pressing Enter by accident keeps the
                    // boletos.
                    if (ControlMessage.ShowMessageConfirmationDefaultNo("- Após a exclusão, os boletos referentes a este documento que já foram impressos estarão inválidos;\n" +
                                                  "- Os boletos que foram enviados para o banco deverão ser excluídos no banco através do aplicativo ou site do mesmo;\n" +
                                                  "- Caso deseje manter a cobrança como boleto, os mesmos deverão ser emitidos e registrados novamente;\n\n" +
                                                  "Confirma a exclusão dos Boletos ? "))
                    {
                        string usuario = GlobalUsuario.Usuario.Login;
                        string arquivo = GlobalUsuario.PathConfig;
                        // The current login and the config path are passed along with the contract
                        // handle to the deletion.
                        lbol.LimpBoletoFaturaHono(handle, usuario, arquivo);
                    }
                }
                else
                {
                    ControlMessage.ShowMessage("A Nota não porssui boleto.");
                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, which holds the popup menus and bar managers,
            // before letting the base class dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it adds the action buttons to panelControlBarra docked Right, with
        /// SetChildIndex deciding their order, binds each grid column by FieldName, and wires every
        /// event handler above. Renaming "data_prox_reajuste" or "data_contrato_fim" here makes the
        /// RowStyle lookups return null, and colouring quietly stops.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesFaturasHono));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotas = new DevExpress.XtraEditors.SimpleButton();
            this.btnEstornarFaturamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinanceiros = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popReajustes = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnReajustesGerar = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnReajustesRealizados = new DevExpress.XtraBars.BarButtonItem();
            this.barReajustes = new DevExpress.XtraBars.BarManager(this.components);
            this.btnReajustes = new DevExpress.XtraEditors.DropDownButton();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAlterarPortador = new DevExpress.XtraEditors.SimpleButton();
            this.chkAtivos = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenuBoleto = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonVisualizarBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExcluirBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dropDownBoleto = new DevExpress.XtraEditors.DropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReajustes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReajustes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.dropDownBoleto);
            this.panelControlBarra.Controls.Add(this.btnAlterarPortador);
            this.panelControlBarra.Controls.Add(this.btnFaturar);
            this.panelControlBarra.Controls.Add(this.btnNotas);
            this.panelControlBarra.Controls.Add(this.btnFinanceiros);
            this.panelControlBarra.Controls.Add(this.btnEstornarFaturamento);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnReajustes);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Size = new System.Drawing.Size(1008, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReajustes, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEstornarFaturamento, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFinanceiros, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNotas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFaturar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAlterarPortador, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.dropDownBoleto, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn13,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn14,
            this.gridColumn12,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPes_RowStyle);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.chkAtivos);
            this.panelControlFiltro.Size = new System.Drawing.Size(1008, 57);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.chkAtivos, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(1008, 464);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(973, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 57;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Controle Pessoa";
            this.gridColumn2.FieldName = "pes_handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 89;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Filial";
            this.gridColumn3.FieldName = "fil_handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 32;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome Pessoa";
            this.gridColumn4.FieldName = "pes_nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 148;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "CPF / CNPJ";
            this.gridColumn5.FieldName = "pes_documento";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Dia Vencimento";
            this.gridColumn6.FieldName = "dia_vencimento";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 86;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tipo Vencimento";
            this.gridColumn7.FieldName = "tipo_vencimento";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 92;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Tipo de Nota";
            this.gridColumn8.FieldName = "tno_handle";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Data Venda";
            this.gridColumn9.FieldName = "data_venda";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Dt. Início Contrato";
            this.gridColumn10.FieldName = "data_contrato_ini";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Dt. Fim Contrato";
            this.gridColumn11.FieldName = "data_contrato_fim";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Dt. Última Nota";
            this.gridColumn12.FieldName = "data_ultima_nota";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(823, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(70, 30);
            this.btnDuplicar.TabIndex = 60;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar o contrato";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnFaturar
            // 
            this.btnFaturar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFaturar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnFaturar.Location = new System.Drawing.Point(463, 5);
            this.btnFaturar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturar.Name = "btnFaturar";
            this.btnFaturar.Size = new System.Drawing.Size(70, 30);
            this.btnFaturar.TabIndex = 53;
            this.btnFaturar.Tag = "-1";
            this.btnFaturar.Text = "&Faturar";
            this.btnFaturar.ToolTip = "Gerar notas do contrato";
            this.btnFaturar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturar.Click += new System.EventHandler(this.btnFaturar_Click);
            // 
            // btnNotas
            // 
            this.btnNotas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNotas.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnNotas.Location = new System.Drawing.Point(533, 5);
            this.btnNotas.Margin = new System.Windows.Forms.Padding(0);
            this.btnNotas.Name = "btnNotas";
            this.btnNotas.Size = new System.Drawing.Size(65, 30);
            this.btnNotas.TabIndex = 54;
            this.btnNotas.Tag = "-1";
            this.btnNotas.Text = "&Notas";
            this.btnNotas.ToolTip = "Notas do contrato";
            this.btnNotas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNotas.Click += new System.EventHandler(this.btnNotas_Click);
            // 
            // btnEstornarFaturamento
            // 
            this.btnEstornarFaturamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEstornarFaturamento.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources._1327001750_coins_delete;
            this.btnEstornarFaturamento.Location = new System.Drawing.Point(753, 5);
            this.btnEstornarFaturamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstornarFaturamento.Name = "btnEstornarFaturamento";
            this.btnEstornarFaturamento.Size = new System.Drawing.Size(70, 30);
            this.btnEstornarFaturamento.TabIndex = 58;
            this.btnEstornarFaturamento.Tag = "-1";
            this.btnEstornarFaturamento.Text = "E&stornar";
            this.btnEstornarFaturamento.ToolTip = "Excluir todas notas ligadas ao contrato, caso não tenha movimentação";
            this.btnEstornarFaturamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEstornarFaturamento.Click += new System.EventHandler(this.btnEstornarFaturamento_Click);
            // 
            // btnFinanceiros
            // 
            this.btnFinanceiros.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFinanceiros.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnFinanceiros.Location = new System.Drawing.Point(598, 5);
            this.btnFinanceiros.Margin = new System.Windows.Forms.Padding(0);
            this.btnFinanceiros.Name = "btnFinanceiros";
            this.btnFinanceiros.Size = new System.Drawing.Size(90, 30);
            this.btnFinanceiros.TabIndex = 55;
            this.btnFinanceiros.Tag = "-1";
            this.btnFinanceiros.Text = "Financeiros";
            this.btnFinanceiros.ToolTip = "Financeiros do contrato";
            this.btnFinanceiros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFinanceiros.Click += new System.EventHandler(this.btnFinanceiros_Click);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Fantasia Pessoa";
            this.gridColumn13.FieldName = "pes_fantasia";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Dt. Próx. Reajuste";
            this.gridColumn14.FieldName = "data_prox_reajuste";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // 
            // popReajustes
            // 
            this.popReajustes.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnReajustesGerar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnReajustesRealizados)});
            this.popReajustes.Manager = this.barReajustes;
            this.popReajustes.Name = "popReajustes";
            // 
            // bbtnReajustesGerar
            // 
            this.bbtnReajustesGerar.Caption = "Reajustar Contrato";
            this.bbtnReajustesGerar.Hint = "Gerar";
            this.bbtnReajustesGerar.Id = 13;
            this.bbtnReajustesGerar.Name = "bbtnReajustesGerar";
            this.bbtnReajustesGerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReajustesGerar_ItemClick);
            // 
            // bbtnReajustesRealizados
            // 
            this.bbtnReajustesRealizados.Caption = "Consultar Reajustes Realizados";
            this.bbtnReajustesRealizados.Hint = "Reajustes já realizados sobre o contrato";
            this.bbtnReajustesRealizados.Id = 11;
            this.bbtnReajustesRealizados.Name = "bbtnReajustesRealizados";
            this.bbtnReajustesRealizados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnReajustesRealizados_ItemClick);
            // 
            // barReajustes
            // 
            this.barReajustes.DockingEnabled = false;
            this.barReajustes.Form = this;
            this.barReajustes.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnReajustesGerar,
            this.bbtnReajustesRealizados});
            this.barReajustes.MaxItemId = 16;
            // 
            // btnReajustes
            // 
            this.btnReajustes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReajustes.DropDownControl = this.popReajustes;
            this.btnReajustes.Location = new System.Drawing.Point(893, 5);
            this.btnReajustes.Name = "btnReajustes";
            this.btnReajustes.Size = new System.Drawing.Size(80, 30);
            this.btnReajustes.TabIndex = 62;
            this.btnReajustes.Text = "Rea&justes";
            this.btnReajustes.ToolTip = "Opções relacionadas a reajustes do contrato";
            this.btnReajustes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnReajustes.Click += new System.EventHandler(this.btnReajustes_Click);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Cidade Pessoa";
            this.gridColumn15.FieldName = "pes_cidade_uf";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Nome Vendedor";
            this.gridColumn16.FieldName = "ven_nome";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // 
            // btnAlterarPortador
            // 
            this.btnAlterarPortador.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAlterarPortador.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarPortador.Location = new System.Drawing.Point(353, 5);
            this.btnAlterarPortador.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarPortador.Name = "btnAlterarPortador";
            this.btnAlterarPortador.Size = new System.Drawing.Size(110, 30);
            this.btnAlterarPortador.TabIndex = 52;
            this.btnAlterarPortador.Tag = "-1";
            this.btnAlterarPortador.Text = "Alterar Portador";
            this.btnAlterarPortador.ToolTip = "Alterar o Portador dos Documentos em abertos no Financeiros";
            this.btnAlterarPortador.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarPortador.Click += new System.EventHandler(this.btnAlterarPortador_Click);
            // 
            // chkAtivos
            // 
            this.chkAtivos.Location = new System.Drawing.Point(690, 23);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.chkAtivos.Properties.Caption = "Ativos ?";
            this.chkAtivos.Size = new System.Drawing.Size(72, 22);
            this.chkAtivos.TabIndex = 13;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Ativo";
            this.gridColumn17.FieldName = "ativo";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Contrato com LGPD";
            this.gridColumn18.FieldName = "contratocomlgpd";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Data LGPD";
            this.gridColumn19.FieldName = "lgpddata";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            // 
            // popupMenuBoleto
            // 
            this.popupMenuBoleto.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonVisualizarBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExcluirBoleto)});
            this.popupMenuBoleto.Manager = this.barManager1;
            this.popupMenuBoleto.Name = "popupMenuBoleto";
            // 
            // barButtonVisualizarBoleto
            // 
            this.barButtonVisualizarBoleto.Caption = "Visualizar Boletos";
            this.barButtonVisualizarBoleto.Id = 2;
            this.barButtonVisualizarBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.barButtonVisualizarBoleto.Name = "barButtonVisualizarBoleto";
            this.barButtonVisualizarBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonVisualizarBoleto_ItemClick);
            // 
            // barButtonExcluirBoleto
            // 
            this.barButtonExcluirBoleto.Caption = "Excluir Boletos";
            this.barButtonExcluirBoleto.Id = 3;
            this.barButtonExcluirBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.barButtonExcluirBoleto.Name = "barButtonExcluirBoleto";
            this.barButtonExcluirBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExcluirBoleto_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonVisualizarBoleto,
            this.barButtonExcluirBoleto});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1008, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1008, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
            // 
            // dropDownBoleto
            // 
            this.dropDownBoleto.Dock = System.Windows.Forms.DockStyle.Right;
            this.dropDownBoleto.DropDownControl = this.popupMenuBoleto;
            this.dropDownBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.dropDownBoleto.Location = new System.Drawing.Point(342, 5);
            this.dropDownBoleto.Name = "dropDownBoleto";
            this.dropDownBoleto.Size = new System.Drawing.Size(76, 30);
            this.dropDownBoleto.TabIndex = 63;
            this.dropDownBoleto.Text = "Boleto";
            this.dropDownBoleto.ToolTip = "Botões de boleto";
            this.dropDownBoleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.dropDownBoleto.Click += new System.EventHandler(this.dropDownBoleto_Click);
            // 
            // FormPesFaturasHono
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesFaturasHono";
            this.Text = "Honorários - Contratos";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReajustes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReajustes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
