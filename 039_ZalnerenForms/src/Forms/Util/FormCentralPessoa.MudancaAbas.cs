/*
 * Part of the person form that refreshes three grids from their backing lists, switches pages of
 * the movements tab control when a button is clicked, and releases the designer's component
 * container on disposal. Each refresh method rebinds a grid through its own BindingSource to one
 * list field.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormCentralPessoa : FormBase
    {
        private void atualizarGridItensDoPedidoSaida()
        {
            // Clearing DataSource first matters because BindingSource ignores an assignment of the
            // reference it already holds, so passing the same list instance again would not rebind
            // after the list changed.
            bsItensDoPedidoSaida.DataSource = null;
            bsItensDoPedidoSaida.DataSource = _listaItensDoPedidoSaida;
            // The same clear-then-assign step on the grid makes it reload its rows from the
            // binding source instead of keeping the old binding.
            grdItensDoPedidoSaida.DataSource = null;
            grdItensDoPedidoSaida.DataSource = bsItensDoPedidoSaida;
        }

        private void atualizarGridContasPagar()
        {
            // Same null-then-assign rebinding as the output-order items grid, applied to the
            // payables list.
            bsContasPagar.DataSource = null;
            bsContasPagar.DataSource = _listaContasPagar;
            grdContasPagar.DataSource = null;
            grdContasPagar.DataSource = bsContasPagar;
        }

        private void atualizarGridContasReceber()
        {
            // Same rebinding again, here for the receivables list and its grid.
            bsContasReceber.DataSource = null;
            bsContasReceber.DataSource = _listaContasReceber;
            grdContasReceber.DataSource = null;
            grdContasReceber.DataSource = bsContasReceber;
        }

        #region Mudança de Abas

        /// <summary>
        /// Each of these handlers only changes which page of tbcMovimentacoes is selected; none of
        /// them reloads or rebinds data.
        /// </summary>
        private void btnProdutosEntrada_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabItensNotaEntrada;
        }

        private void btnProdutosSaida_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabItensNotaSaida;
        }

        private void btnNotasEntrada_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabNotasEntrada;
        }

        private void btnNotasSaida_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabNotasSaida;
        }

        private void btnPedidosEntrada_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabPedidosEntrada;
        }

        private void btnPedidosSaida_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabPedidosSaida;
        }

        private void btnContasPagar_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabContasPagar;
        }

        private void btnContasReceber_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabContasReceber;
        }

        private void btnAnaliseCredito_Click(object sender, EventArgs e)
        {
            tbcMovimentacoes.SelectedTabPage = tabAnalise;
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call, where disposing is true,
            // and only if the designer created one; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
