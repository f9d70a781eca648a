/*
 * Shows a caller-supplied list of order items in a read-only grid and closes with OK or Cancel.
 * The caller assigns listItensPed before showing the form. On Shown, the form restores the saved
 * grid layout, applies number formats from GlobalConfig, and then binds the list. Each move of the
 * binding position copies that row's ItemValor into edtItemValor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Zalneren.BLL;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRepeticoesDoItemNoPedido : FormBase
    {
        /// <summary>
        /// This list is bound only in the Shown handler, so assigning it after the form is shown
        /// has no effect.
        /// </summary>
        public IList<GItensPed> listItensPed;

        public FormRepeticoesDoItemNoPedido()
        {
            InitializeComponent();
        }

        private void FormRepeticoesDoItemNoPedido_Shown(object sender, EventArgs e)
        {
            grid_LoadConfXml(grdvwItensRepetPedido, grdvwItensRepetPedido.Name);

            // The format string is built by concatenation: a mask of "4" gives "N04", the same as
            // the designer default.
            this.edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            this.edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            this.gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            this.gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();

            // Assigning the DataSource moves the binding position, so edtItemValor picks up the
            // first row's value.
            bsGItensPed.DataSource = listItensPed;
            if (grdItensRepetPedido.CanFocus) grdItensRepetPedido.Focus();
        }

        private void bsGItensPed_PositionChanged(object sender, EventArgs e)
        {
            this.edtItemValor.EditValue = (bsGItensPed.Current as GItensPed).ItemValor;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, with edtItemValor still holding the
            // focused row's value.
            this.DialogResult = DialogResult.OK;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void grdvwItensRepetPedido_DoubleClick(object sender, EventArgs e)
        {
            btnConfirmar_Click(sender, e);
        }

        private void mniSalvarLayoutDaLista_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItensRepetPedido, grdvwItensRepetPedido.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // This removes only the saved layout; the grid on screen keeps its current layout.
            grid_DeleteConfXml(grdvwItensRepetPedido.Name);
        }
    }
}
