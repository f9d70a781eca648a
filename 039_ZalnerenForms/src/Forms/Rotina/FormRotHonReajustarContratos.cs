/*
 * Loads the contract items due for readjustment into a banded grid, filtered by a
 * next-readjustment date range and by optional lists of people and contracts, then readjusts every
 * loaded item when the user confirms. Loading takes two calls: GerarTempContratos builds a batch
 * in temporary storage and returns its PROCESSO_LOTE, then ListItensContratoParaReajuste reads
 * that batch's items for the same dates. _listItensContratos holds the last load and is shared by
 * the grid binding and the confirm step. Confirming readjusts each item, deletes the batch's
 * temporary rows and reloads with the same filter. If _handleContrato is set before the form is
 * shown, the filter is filled from that contract and loaded at once.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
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
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Zalneren.DAL;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotHonReajustarContratos : FormBase
    {
        /// <summary>
        /// Items from the last load, and the exact set Confirm readjusts; null when the temporary
        /// step returned no rows or no positive batch number.
        /// </summary>
        private IList<ItemContratoHonorario> _listItensContratos;
        /// <summary>
        /// Read only in Shown, so it must be set before the form is shown to take effect; zero or
        /// less leaves the filter on the current month.
        /// </summary>
        public int _handleContrato = 0;

        public FormRotHonReajustarContratos()
        {
            this.InitializeComponent();
        }

        private void FormRotReajustarContratosHonorarios_Shown(object sender, EventArgs e)
        {
            // The masks are applied after the saved layout is loaded, so the formats set in
            // setAplicarMascaraQtdVlrItem are the last ones applied.
            gridBand_LoadConfXml(bandvwContratos, bandvwContratos.Name);
            setAplicarMascaraQtdVlrItem();

            #region Botão Contrato

            if (_handleContrato > 0)
            {
                FaturasHono contrato = new HonorariosBLL().getContratoPorHandle(_handleContrato);
                Tuple<DateTime?, DateTime?, DateTime?, decimal> informacoes = new HonorariosBLL().getInformacoesContrato(contrato);
                // The period is the whole month of Item3. Its "MM/yyyy" text gets "01/" in front,
                // so parsing assumes a day-first culture. Item3.Value throws if the contract has
                // no such date.
                edtDataIni.DateTime = Convert.ToDateTime("01/" + informacoes.Item3.Value.ToString("MM/yyyy"));
                edtDataFim.DateTime = DateTimeUtil.GetUltimaDataReferencia(informacoes.Item3.Value.ToString("MM/yyyy"));
                // Both filters hold a single handle, and loading still goes through
                // btnCarregar_Click, so the date checks in ValidarFiltro apply.
                edtListaPessoas.Text = contrato.PesHandle.Handle.ToString();
                edtListaContratos.Text = contrato.Handle.ToString();
                btnCarregar_Click(sender, e);
            }
            else
            {
                string current = DateTimeUtil.GetReferenciaAtual();
                edtDataIni.DateTime = Convert.ToDateTime("01/" + current);
                edtDataFim.DateTime = DateTimeUtil.GetUltimaDataReferencia(current);
            }

            #endregion
        }

        private void CarregarContratos()
        {
            List<p_Gerar_TempHonorarios_Contratos> gerarTempHonorariosContratos = new HonorariosBLL().GerarTempContratos(edtDataIni.DateTime, edtDataFim.DateTime, edtListaPessoas.Text, true, GlobalUsuario.Usuario.Login, edtListaContratos.Text);
            // Only the first row's PROCESSO_LOTE is read; any other outcome clears the list, and
            // the grid then shows no rows.
            if (gerarTempHonorariosContratos != null && gerarTempHonorariosContratos.Count > 0 && gerarTempHonorariosContratos[0].PROCESSO_LOTE > 0)
                _listItensContratos = new HonorariosBLL().ListItensContratoParaReajuste(gerarTempHonorariosContratos[0].PROCESSO_LOTE, edtDataIni.DateTime, edtDataFim.DateTime);
            else
                _listItensContratos = null;

            // Setting both sources to null before rebinding makes the grid rebuild even when the
            // list object is the same instance.
            bsContratos.DataSource = null;
            bsContratos.DataSource = _listItensContratos;
            grdContratos.DataSource = null;
            grdContratos.DataSource = bsContratos;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the field at fault. A span
        /// over one month is not an error but asks for confirmation that defaults to No; declining
        /// returns false.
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
            else if (DateTimeUtil.GetMesesEntreDatas(edtDataIni.DateTime, edtDataFim.DateTime) > 1)
            {
                if (!ControlMessage.ShowMessageConfirmationDefaultNo("O período informado é superior a 1 mês.\nDeseja prosseguir ?"))
                {
                    edtDataIni.Focus();
                    return false;
                }
            }

            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // With nothing loaded the button does nothing and shows no message.
            if (_listItensContratos == null || _listItensContratos.Count == 0)
                return;

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);
            try
            {
                foreach (var item in _listItensContratos)
                    new HonorariosBLL().ReajustarContrato(item.FathiHandle, GlobalUsuario.Usuario.Login);

                // Deletes the temporary rows by the first item's LoteProcesso; this covers the
                // whole list only because CarregarContratos fills it from a single batch.
                new HonorariosBLL().ExcluirTempHonorariosContratosPorAuxFaturamento(_listItensContratos[0].LoteProcesso);
            }
            finally
            {
                ControlMessage.CloseMessageWait();
                CarregarContratos();
            }

            ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
                
        private void mniSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            gridBand_SaveConfXml(bandvwContratos, bandvwContratos.Name);
        }

        private void mnirestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            // Deletes the layout saved under the view's name, the same key Shown loads from and
            // mniSalvarLayoutGrid_Click writes to.
            grid_DeleteConfXml(bandvwContratos.Name);
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            if (ValidarFiltro())
                CarregarContratos();
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // The mask digits are appended to "N0"; for example, if getMascaraValor returns "2"
            // the format is "N02", two decimals. Only this column's cells and the readjusted-value
            // footer change; the other formats keep their designer values.
            gridColumnIteValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            gridColumnReajusteValor.SummaryItem.DisplayFormat = "{0:N0" + GlobalConfig.getMascaraValor() + "}";
        }

        private void edtListaPessoas_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The current text is passed as the initial selection, and the field is rewritten only
            // when the dialog returns OK, so cancelling keeps the previous filter.
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Pessoas);
                form._lista = new PessoasBLL().ListPessoasEmFaturasHono();
                form._display = "Nome";
                form._value = "Handle";
                form._value_Selecionados = edtListaPessoas.Text;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                    edtListaPessoas.Text = form._value_Selecionados;
            }
        }

        private void edtListaPessoas_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void mniExpGridPesExcel_Click(object sender, EventArgs e)
        {
            // A cancelled dialog yields an empty path and nothing is exported.
            string arquivo = ControlMessage.ShowSaveFileDialog("Documento Excel", "ContratosReajustar", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(arquivo))
            {
                // The format follows the extension, compared case-insensitively: a path containing
                // ".XLSX" exports xlsx, and any other path exports xls.
                if (arquivo.ToUpper().Contains(".XLSX"))
                    bandvwContratos.ExportToXlsx(arquivo);
                else
                    bandvwContratos.ExportToXls(arquivo);
            }
        }

        private void mniImprimirGrid_Click(object sender, EventArgs e)
        {
            bandvwContratos.ShowPrintPreview();
        }

        private void bandvwContratos_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            GridUtil.setConfigurarImpressaoGrid(e.PrintingSystem as PrintingSystemBase);
        }

        private void edtListaContratos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(FaturasHono);
                // Unlike the people list, this one offers every contract with a positive Handle,
                // not only those linked to the selected people.
                form._lista = managerBll.Consultar<FaturasHono>(x => x.Handle > 0).ToList();
                form._display = "_HandlePesHandleNome";
                form._value = "Handle";
                form._value_Selecionados = edtListaContratos.Text;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                    edtListaContratos.Text = form._value_Selecionados;
            }
        }

        private void edtListaContratos_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }
    }
}
