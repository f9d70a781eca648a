/*
 * Exports chosen data sets to the PDV through PdvBLL. Six checkboxes pick the sets, and all start
 * checked once the form is shown. Exportar requires at least one box checked, asks for
 * confirmation, then shows a wait message during the export. The wait message is closed whether
 * the export succeeds or throws.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.Forms.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotPdvExportarGeral : FormBase
    {
        public FormRotPdvExportarGeral()
        {
            InitializeComponent();
        }

        private void btnConfirmar_Click(object sender, System.EventArgs e)
        {
            if (this.ValidarCampos())
            {
                if (ControlMessage.ShowMessageConfirmation("Confirma a exportação de dados ?"))
                {
                    ControlMessage.ShowMessageWait("Exportando dados para o PDV, aguarde...");
                    try
                    {
                        PdvBLL pdvBLL = new PdvBLL();
                        // The six flags are plain bools passed by position, so their order must
                        // match ExportarGeral's parameters. A swap still compiles but sends the
                        // wrong choices.
                        pdvBLL.ExportarGeral(this.chkOperadores.Checked, this.chkFormasPagto.Checked, this.chkProdutos.Checked, this.chkParametros.Checked, this.chkConsumidor.Checked, this.chkClientes.Checked);
                        ControlMessage.ShowMessageInformation(ResourceMessage.ProcessoExecutadoComSucesso);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // In finally so the wait message closes even when ExportarGeral throws.
                        ControlMessage.CloseMessageWait();
                    }
                }
            }
        }

        private bool ValidarCampos()
        {

            // Fails only when all six boxes are unchecked; any one checked box passes.
            if (!chkOperadores.Checked && !chkFormasPagto.Checked && !chkProdutos.Checked && !chkConsumidor.Checked && !chkParametros.Checked && !chkClientes.Checked)
            {
                ControlMessage.ShowMessage("Informe pelo menos uma opção.");
                // Focus is moved only when the checkbox can take it.
                if (chkOperadores.CanFocus) chkOperadores.Focus();
                return false;
            }

            return true;
        }

        private void FormRotPdvExportarGeral_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after the designer setup, so every export option starts selected.
            this.HabilitarCampos();
        }

        private void HabilitarCampos()
        {
            this.chkParametros.Checked = true;
            this.chkOperadores.Checked = true;
            this.chkProdutos.Checked = true;
            this.chkFormasPagto.Checked = true;
            this.chkConsumidor.Checked = true;
            this.chkClientes.Checked = true;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
