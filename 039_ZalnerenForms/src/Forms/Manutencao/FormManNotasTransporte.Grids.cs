/*
 * Handles the grid and lookup events of the transport note maintenance form, keeps the ICMS
 * sharing totals up to date and releases its components on disposal. Each detail grid's
 * double-click opens the matching maintenance routine for the focused row, passing the form's
 * current operation mode through. The totals method reads the per-item values held in _itensNota
 * and writes the sums into the total editors.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Integracao.Foods.Solucoes;
using System.Transactions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// Sums three per-item sharing amounts into their editors, each set to 0M when there is no
        /// item list, and then combines the two destination-state amounts.
        /// </summary>
        private void AtualizarTotaisPartilhaICMS()
        {
            edtTotalPartilhaValorUfOrigem.EditValue = _itensNota != null ? _itensNota.Select(p => p.PartilhaValorUfOrigem).Sum() : 0M;
            edtTotalPartilhaValorUfDestino.EditValue = _itensNota != null ? _itensNota.Select(p => p.PartilhaValorUfDestino).Sum() : 0M;
            edtTotalPartilhaValorFcpUfDestino.EditValue = _itensNota != null ? _itensNota.Select(p => p.PartilhaValorFcpUfDestino).Sum() : 0M;
            // This works because the two editors were just given decimal values above. For
            // example, a destination value of 100.00 plus a destination FCP of 20.00 gives 120.00,
            // and with no items both are 0M, so the total is 0.
            edtTotalPartilhaUfDestino.EditValue = (decimal)edtTotalPartilhaValorUfDestino.EditValue + (decimal)edtTotalPartilhaValorFcpUfDestino.EditValue;
        }

        /// <summary>
        /// Runs whenever focus leaves the CT-e type lookup, so the layout is refreshed even when
        /// the selected value did not change.
        /// </summary>
        private void lkpTpCTe_Leave(object sender, EventArgs e)
        {
            AtualizarLayoutTipoCTe();
        }

        /// <summary>
        /// The row guard skips empty grids. A form in View mode opens the row read-only, and any
        /// other form operation opens it for Update.
        /// </summary>
        private void grdvwComponente_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwComponente.RowCount > 0 && grdvwComponente.GetFocusedRow() != null)
                ExecutarManutencaoTransporteComponente(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Same pattern as the component grid, applied to the NF-e document list.
        /// </summary>
        private void grdvwDocNFe_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwDocNFe.RowCount > 0 && grdvwDocNFe.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocNFe(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        private void grdvwDocNF_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwDocNF.RowCount > 0 && grdvwDocNF.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocNF(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        private void grdvwDocOutros_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwDocOutros.RowCount > 0 && grdvwDocOutros.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocOutros(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        private void grdvwSeguro_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwSeguro.RowCount > 0 && grdvwSeguro.GetFocusedRow() != null)
                ExecutarManutencaoTransporteSeguro(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        private void grdvwVeiculo_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwVeiculo.RowCount > 0 && grdvwVeiculo.GetFocusedRow() != null)
                ExecutarManutencaoTransporteVeiculo(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        private void grdvwMotorista_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwMotorista.RowCount > 0 && grdvwMotorista.GetFocusedRow() != null)
                ExecutarManutencaoTransporteMotorista(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }

        /// <summary>
        /// Same pattern as the component grid, applied to the dangerous product list.
        /// </summary>
        private void grdvwProdPerigoso_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwProdPerigoso.RowCount > 0 && grdvwProdPerigoso.GetFocusedRow() != null)
                ExecutarManutencaoTransporteProdPerigoso(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }
        /// <summary>
        /// Same guard and mode choice, opening the previous-document maintenance.
        /// </summary>
        private void grdvwDocAnteriores_DoubleClick(object sender, EventArgs e)
        {
            if (grdvwDocAnteriores.RowCount > 0 && grdvwDocAnteriores.GetFocusedRow() != null)
                ExecutarManutencaoTransporteDocAnt(Operation == OperationForm.View ? Operation : OperationForm.Update);
        }
        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when called through Dispose; the base class is
            // disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
