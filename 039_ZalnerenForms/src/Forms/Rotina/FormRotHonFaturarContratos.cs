/*
 * Loads honorarium contracts due for billing and bills the rows the user checks. btnCarregar_Click
 * validates the competence range in ValidarFiltro, then CarregarContratos has HonorariosBLL fill a
 * temporary batch and binds that batch's contracts to the grid through bsContratos. _listContratos
 * is the bound list shared by loading, marking and billing. Checking rows updates the quantity and
 * totals panel. btnConfirmar_Click bills each checked visible row, deletes the batch, reloads, and
 * opens the boleto screen for the chosen people. When _handleContrato is set before the form is
 * shown, Shown fills the filters and loads without user input.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotHonFaturarContratos : FormBase
    {
        /// <summary>
        /// When above zero at Shown, the form fills the person and contract filters from this
        /// contract and loads at once; zero leaves the filters to the user.
        /// </summary>
        public int _handleContrato = 0;
        /// <summary>
        /// Null until a load returns a batch, and reset to null when none is returned;
        /// btnConfirmar_Click does nothing while it is null.
        /// </summary>
        private IList<ContratoHonorario> _listContratos = null;

        public FormRotHonFaturarContratos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved grid layout before any data is bound. The start date is always day
        /// one of the current reference.
        /// </summary>
        private void FormRotFaturarContratosHonorarios_Shown(object sender, EventArgs e)
        {
            this.grid_LoadConfXml(grdvwContratos, grdvwContratos.Name);

            var mesAnoAtual = DateTimeUtil.GetReferenciaAtual();

            if (_handleContrato > 0)
            {
                var fath = new HonorariosBLL().getContratoPorHandle(_handleContrato);
                var infoFath = new HonorariosBLL().getInformacoesContrato(fath);

                edtDataIni.DateTime = Convert.ToDateTime("01/" + mesAnoAtual);
                // End date is the last day of the month before infoFath.Item3. For example, an
                // Item3 in March gives "02/yyyy", so the range ends on the last day of February.
                edtDataFim.DateTime = DateTimeUtil.GetUltimaDataReferencia(infoFath.Item3.Value.AddMonths(-1).ToString("MM/yyyy"));

                edtListaPessoas.Text = fath.PesHandle.Handle.ToString();
                edtListaContratos.Text = fath.Handle.ToString();

                // Goes through the button handler rather than CarregarContratos so that
                // ValidarFiltro also runs for the prefilled range.
                this.btnCarregar_Click(sender, e);
            }
            else
            {
                edtDataIni.DateTime = Convert.ToDateTime("01/" + mesAnoAtual);
                edtDataFim.DateTime = DateTimeUtil.GetUltimaDataReferencia(mesAnoAtual);
            }
        }

        /// <summary>
        /// Clears column filters first so that the grid and totals start from every row of the new
        /// batch.
        /// </summary>
        private void CarregarContratos()
        {
            grdvwContratos.ClearColumnsFilter();

            List<p_Gerar_TempHonorarios_Contratos> proc = new HonorariosBLL().GerarTempContratos(edtDataIni.DateTime, edtDataFim.DateTime, edtListaPessoas.Text, false, GlobalUsuario.Usuario.Login, edtListaContratos.Text);
            // The procedure returns the batch id in its first row. A null result or a batch id of
            // zero leaves the grid empty.
            if (proc != null && proc[0].PROCESSO_LOTE > 0)
                _listContratos = new HonorariosBLL().ListContratosParaFaturamento(proc[0].PROCESSO_LOTE, false);
            else
                _listContratos = null;

            // Setting null before the same list is assigned again forces the binding source and
            // grid to rebind and show changed items.
            bsContratos.DataSource = null;
            bsContratos.DataSource = _listContratos;

            grdContratos.DataSource = null;
            grdContratos.DataSource = bsContratos;

            AtualizarTotaisSelecionados();
        }

        /// <summary>
        /// Clears AuxProc on every loaded item, including rows hidden by a filter. When marking, it
        /// then sets only the rows counted by DataRowCount, which are the rows passing the current
        /// filter. The focused row is kept.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            if (_listContratos != null)
                foreach (ContratoHonorario item in _listContratos)
                    item.AuxProc = false;

            bsContratos.DataSource = null;
            bsContratos.DataSource = _listContratos;

            grdContratos.DataSource = null;
            grdContratos.DataSource = bsContratos;

            if (marcar)
            {
                var gridColumnCheck = grdvwContratos.Columns.ColumnByFieldName("AuxProc");

                int focusedHandleRow = grdvwContratos.FocusedRowHandle;
                int count = grdvwContratos.DataRowCount;
                for (int i = 0; i < count; i++)
                {
                    grdvwContratos.SetRowCellValue(i, gridColumnCheck, marcar);
                }
                grdvwContratos.FocusedRowHandle = focusedHandleRow;
            }

            AtualizarTotaisSelecionados();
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
        /// Checks run in order and stop at the first failure, focusing the field at fault. A span
        /// above 12 months from GetMesesEntreDatas is allowed only if the user confirms a prompt
        /// whose default is No.
        /// </summary>
        private bool ValidarFiltro()
        {
            if (string.IsNullOrEmpty(edtDataIni.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                edtDataIni.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtDataFim.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                edtDataFim.Focus();
                return false;
            }
            else if (edtDataIni.DateTime > edtDataFim.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtDataIni.Focus();
                return false;
            }
            else if (DateTimeUtil.GetMesesEntreDatas(edtDataIni.DateTime, edtDataFim.DateTime) > 12)
            {
                if (!ControlMessage.ShowMessageConfirmationDefaultNo($"O período informado é superior a 12 meses.\nDeseja prosseguir ?"))
                {
                    edtDataIni.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Only rows counted by DataRowCount are billed, so checked rows hidden by a column filter
        /// are skipped. Each checked row calls GerarFaturamento with its contract handle and
        /// competence date.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (_listContratos == null)
                return;

            var listFatura = "";

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);
            try
            {
                //Processar os registros marcados
                var gridColumnCheck = grdvwContratos.Columns.ColumnByFieldName("AuxProc");
                var gridColumnFath = grdvwContratos.Columns.ColumnByFieldName("FathHandle");
                var gridColumnEO = grdvwContratos.Columns.ColumnByFieldName("Data");

                var fath = 0;
                DateTime? data = null;

                for (int i = 0; i < grdvwContratos.DataRowCount; i++)
                {
                    var isChecked = grdvwContratos.GetRowCellValue(i, gridColumnCheck);

                    if ((bool)isChecked)
                    {
                        fath = Convert.ToInt32(grdvwContratos.GetRowCellValue(i, gridColumnFath));
                        data = Convert.ToDateTime(grdvwContratos.GetRowCellValue(i, gridColumnEO));

                        var proc = new HonorariosBLL().GerarFaturamento(fath, data.Value, GlobalUsuario.Usuario.Login);
                        // Handles of generated notes are joined with a trailing comma, e.g.
                        // "15,16,".
                        if (proc != null && proc[0].HANDLE_NOTAS > 0)
                            listFatura += proc[0].HANDLE_NOTAS.ToString() + ",";
                    }
                }

                // The batch id is read from the first loaded item, so an empty list skips the temp
                // cleanup.
                if (_listContratos.Count > 0)
                    new HonorariosBLL().ExcluirTempHonorariosContratosPorAuxFaturamento(_listContratos[0].LoteProcesso);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
                // The reload sits in finally, so the grid shows the state after billing even when
                // a call throws.
                CarregarContratos();
            }

            // The note list only decides whether anything was billed. The boleto screen is opened
            // for the people in the filter and still asks for them if that field is empty.
            if (string.IsNullOrEmpty(listFatura))
                ControlMessage.ShowMessage("Não foi faturado nenhum contrato.");
            else
                btnBoletos_Click(null, null);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CloseEditor commits a pending checkbox edit so the value read back is current. All sums
        /// cover visible data rows only. For example, visible totals 100, 50 and 25 with the first
        /// and third checked give 2 selected, 125 selected total and 175 overall.
        /// </summary>
        private void AtualizarTotaisSelecionados()
        {
            grdvwContratos.CloseEditor();

            var gridColumnCheck = grdvwContratos.Columns.ColumnByFieldName("AuxProc");
            var gridColumnTotal = grdvwContratos.Columns.ColumnByFieldName("Total");

            int count = grdvwContratos.DataRowCount;

            decimal? qtde = 0;
            decimal? totalSelecionado = 0;
            decimal? totalGeral = 0;

            for (int i = 0; i < count; i++)
            {
                var isChecked = grdvwContratos.GetRowCellValue(i, gridColumnCheck);
                var total = grdvwContratos.GetRowCellValue(i, gridColumnTotal);

                if (Convert.ToBoolean(isChecked))
                {
                    totalSelecionado += (decimal)total;
                    qtde++;
                }

                totalGeral += (decimal)total;
            }

            edtSelecQtde.EditValue = qtde;
            edtSelecTotal.EditValue = totalSelecionado;

            edtTotalContratos.EditValue = totalGeral;
        }

        private void repositoryItemChkAuxProc_CheckedChanged(object sender, EventArgs e)
        {
            AtualizarTotaisSelecionados();
        }

        /// <summary>
        /// Space flips the focused row's AuxProc directly, then refreshes the totals.
        /// </summary>
        private void repositoryItemChkAuxProc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var gridColumnCheck = grdvwContratos.Columns.ColumnByFieldName("AuxProc");
                var focusedHandleRow = grdvwContratos.FocusedRowHandle;
                var value = grdvwContratos.GetRowCellValue(focusedHandleRow, gridColumnCheck);
                grdvwContratos.SetRowCellValue(focusedHandleRow, gridColumnCheck, !Convert.ToBoolean(value));

                AtualizarTotaisSelecionados();
            }
        }

        /// <summary>
        /// Stores the current column layout under the view's name; Shown loads it on the next
        /// opening.
        /// </summary>
        private void mniSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwContratos, grdvwContratos.Name);
        }

        /// <summary>
        /// Deletes the stored layout for this view, so later openings fall back to the designer
        /// layout.
        /// </summary>
        private void mnirestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwContratos.Name);
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            if (!ValidarFiltro())
                return;

            this.CarregarContratos();
        }

        /// <summary>
        /// Group and other special rows have negative handles and are skipped. Rows whose next
        /// adjustment date is earlier than the competence date turn IndianRed. Both dates are
        /// parsed back from their display text with the current culture, and an empty cell leaves
        /// the row unstyled.
        /// </summary>
        private void grdvwContratos_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle >= 0)
            {
                var proxReajuste = View.Columns["ProxReajuste"];
                var eo = View.Columns["Data"];

                if ((proxReajuste != null) && (eo != null))
                {
                    string proxReajusteStr = View.GetRowCellDisplayText(e.RowHandle, proxReajuste);
                    string eoStr = View.GetRowCellDisplayText(e.RowHandle, eo);

                    if (!string.IsNullOrEmpty(proxReajusteStr) && !string.IsNullOrEmpty(eoStr))
                    {
                        DateTime valDateFather = Convert.ToDateTime(proxReajusteStr);
                        DateTime valDateMother = Convert.ToDateTime(eoStr);

                        if (valDateFather < valDateMother)
                            e.Appearance.BackColor = Color.IndianRed;
                    }
                }
            }
        }

        /// <summary>
        /// The totals follow the filter because they count visible rows only.
        /// </summary>
        private void grdvwContratos_ColumnFilterChanged(object sender, EventArgs e)
        {
            AtualizarTotaisSelecionados();
        }

        /// <summary>
        /// Opens a checked list of people built from PessoasBLL, preselected from the current text.
        /// The field is changed only when the dialog returns OK.
        /// </summary>
        private void edtListaPessoas_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao tela = new FormUtilCheckSelecao())
            {
                tela.Tipo = typeof(Entity.Pessoas);
                tela._lista = new PessoasBLL().ListPessoasEmFaturasHono();
                tela._display = "Nome";
                tela._value = "Handle";
                tela._value_Selecionados = edtListaPessoas.Text;
                tela.ShowDialog();

                if (tela.DialogResult == DialogResult.OK)
                    edtListaPessoas.Text = tela._value_Selecionados;
            }
        }

        /// <summary>
        /// The typed characters allowed in this multi-selection field are decided by
        /// GeralUtil.ValidarCampoMultiSelecao.
        /// </summary>
        private void edtListaPessoas_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Opens the boleto manager with people as its source, passing the person filter text
        /// unchanged.
        /// </summary>
        private void btnBoletos_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edtListaPessoas.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Pessoas"));
                edtListaPessoas.Focus();
            }
            else
            {
                using (FormUtilGerenciadorBoleto tela = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Pessoas, edtListaPessoas.Text))
                    tela.ShowDialog();
            }
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            // The file type is chosen from the path: any path containing ".XLSX", in any case, is
            // exported as xlsx, and every other path as xls.
            string endereco = ControlMessage.ShowSaveFileDialog("Documento Excel", "ContratosFaturar", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(endereco))
            {
                if (endereco.ToUpper().Contains(".XLSX"))
                    grdvwContratos.ExportToXlsx(endereco);
                else
                    grdvwContratos.ExportToXls(endereco);
            }
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            grdvwContratos.ShowPrintPreview();
        }

        /// <summary>
        /// Print and preview settings are delegated to GridUtil for each print run.
        /// </summary>
        private void grdvwContratos_PrintInitialize(object sender, DevExpress.XtraGrid.Views.Base.PrintInitializeEventArgs e)
        {
            GridUtil.setConfigurarImpressaoGrid(e.PrintingSystem as PrintingSystemBase);
        }

        private void edtListaContratos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao tela = new FormUtilCheckSelecao())
            {
                tela.Tipo = typeof(Entity.FaturasHono);
                // Lists every FaturasHono with a handle above zero, shown through
                // _HandlePesHandleNome. The list is not narrowed by the people already selected.
                tela._lista = managerBll.Consultar<FaturasHono>(c => c.Handle > 0).ToList();
                tela._display = "_HandlePesHandleNome";
                tela._value = "Handle";
                tela._value_Selecionados = edtListaContratos.Text;
                tela.ShowDialog();

                if (tela.DialogResult == DialogResult.OK)
                    edtListaContratos.Text = tela._value_Selecionados;
            }
        }

        private void edtListaContratos_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }
    }
}
