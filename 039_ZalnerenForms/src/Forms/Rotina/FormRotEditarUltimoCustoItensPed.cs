/*
 * Shows the order's items that have not been written off in an editable grid, and passes each
 * change of an item's value or last cost to PedidoBLL as the user edits. On Shown, the saved grid
 * layout is loaded first; then, if pedido is set, the items are fetched and turned into ValueItem
 * rows bound to the grid. Each spin-editor change reloads the focused row's entity by its handle
 * and hands it the new value. On closing, the items are fetched again into the public
 * listaAtualizada, so pedido must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Rotina
{
	public partial class FormRotEditarUltimoCustoItensPed : FormBase
	{
        /// <summary>
        /// Flat row the grid binds to. Property names must match the grid columns' FieldName
        /// strings, such as "itevalor" and "iteultimocusto", or those columns show nothing;
        /// itetotal has no column.
        /// </summary>
        public class ValueItem
        {
            public int handle { get; set; }
            public string itecodigo { get; set; }
            public string itedescricao { get; set; }
            public string itecomplemento { get; set; }
            public string iteunidade { get; set; }
            public decimal qtde { get; set; }
            public decimal itevalor { get; set; }
            public decimal iteultimocusto { get; set; }
            public decimal itetotal { get; set; }
            public decimal itesaldo { get; set; }
            public String desclonga { get; set; }
            public decimal percentualAcrDesc { get; set; }
        }

        public GPedidos pedido { get; set; }
        /// <summary>
        /// itensped is filled on Shown. listaAtualizada stays an empty list unless pedido is set
        /// when the form closes.
        /// </summary>
        public IList<GItensPed> itensped = new List<GItensPed>();
        public IList<GItensPed> listaAtualizada = new List<GItensPed>();
        public int rowHandle = 0;
        public GridColumn column;

        public FormRotEditarUltimoCustoItensPed()
        {
            InitializeComponent();
        }

        //--------------------------- Botões de Ação ---------------------------
        #region BOTÕES DE AÇÃO

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion BOTÕES DE AÇÃO

        #region METODOS

        /// <summary>
        /// Builds one row per item. A missing IteHandle gives "" for both code and unit, and a
        /// missing unit gives "" for the unit alone. The binding source is reassigned after every
        /// item, so once the loop ends it holds all rows.
        /// </summary>
        private void SetValueItem(IList<GItensPed> listItensPed)
        {
            List<ValueItem> listValor = new List<ValueItem>();

            foreach (GItensPed r in listItensPed)
            {
                listValor.Add(new ValueItem()
                {
                    handle = r.Handle,
                    itecodigo = r.IteHandle != null ? r.IteHandle.Codigo : "",
                    itedescricao = r.ItemDescricao,
                    itecomplemento = r.ItemComplemento,
                    iteunidade = r.IteHandle != null && r.IteHandle.UniHandle != null ? r.IteHandle.UniHandle.Sigla : "",
                    qtde = r.ItemQuant,
                    itevalor = r.ItemValor,
                    iteultimocusto = r.IteCustoValor,
                    itetotal = r.ItemTotal,
                    itesaldo = r.FSaldo,
                    desclonga = r.DescLonga,
                    percentualAcrDesc = r._PercentualAcrescimoCusto
                });
                this.bsItensPed.DataSource = listValor;
            }
        }

        private void SetItensPedido(IList<GItensPed> itensPed)
        {
            // A null or empty list leaves the grid's data source as it was.
            if (itensPed != null && itensPed.Count > 0)
            {
                SetValueItem(itensPed);
            }
        }

        #endregion METODOS

        private void FormRotEditarUltimoCustoItensPed_Shown(object sender, EventArgs e)
        {
            // The view's Name is the key shared with the save and restore menu items.
            this.grid_LoadConfXml(this.grdvwItensPed, this.grdvwItensPed.Name);

            if (pedido != null)
            {
                this.itensped = new PedidoBLL().ListItensNaoBaixadosPedido(this.pedido);
                SetItensPedido(this.itensped);
            }
        }

        private void AtualizarIteValor(SpinEdit edtvalor, int posicao)
        {
            // The cast needs a focused row with a handle. The entity is loaded again so the change
            // goes to the stored item rather than to the ValueItem row.
            int handle = (int)this.grdvwItensPed.GetFocusedRowCellValue("handle");
            GItensPed itemPE = new EntityManagerBLL().Load<GItensPed>(handle);

            // A null edit value converts to 0, so empty, zero or negative entries are ignored; a
            // value can never be set to 0 here.
            if (itemPE != null && Convert.ToDecimal(edtvalor.EditValue) > 0)
            {
                // Only posicao 1 does anything; any other value falls through with no effect.
                switch (posicao)
                {
                    case 1:
                        {//Item do Pedido - botaoEdicaoValor
                            new PedidoBLL().SetValor(itemPE, (decimal)edtvalor.EditValue);
                        }
                        break;
                }
            }
        }

        private void AtualizarIteCustoValor(SpinEdit edtitecustovalor, int posicao)
        {
            int handle = (int)this.grdvwItensPed.GetFocusedRowCellValue("handle");
            GItensPed itemPE = new EntityManagerBLL().Load<GItensPed>(handle);

            if (itemPE != null && Convert.ToDecimal(edtitecustovalor.EditValue) > 0)
            {
                switch (posicao)
                {
                    case 1:
                        {//Item do Pedido - botaoEdicaoValor
                            new PedidoBLL().SetUltimoCusto(itemPE, (decimal)edtitecustovalor.EditValue);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// EditValueChanged fires on every change while editing, so each change triggers a load and
        /// a save.
        /// </summary>
        private void repositoryItemIteValor_EditValueChanged(object sender, EventArgs e)
        { AtualizarIteValor(sender as SpinEdit, 1); }

        private void repositoryItemCustoValor_EditValueChanged(object sender, EventArgs e)
        { AtualizarIteCustoValor(sender as SpinEdit, 1); }

        private void FormRotEditarUltimoCustoItensPed_FormClosing(object sender, FormClosingEventArgs e)
        {
          
            // The items are fetched again so that listaAtualizada holds the values as they stand
            // after the edits.
            if (pedido != null)
                this.listaAtualizada = new PedidoBLL().ListItensNaoBaixadosPedido(this.pedido);
        }

        private void mniSalvarLayoutGrid_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(this.grdvwItensPed, this.grdvwItensPed.Name);
        }

        private void mniRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the layout saved under the view's name, which Shown would otherwise load.
            this.grid_DeleteConfXml(this.grdvwItensPed.Name);
        }

        /// <summary>
        /// Selects the whole value on click, so typing replaces it instead of inserting digits.
        /// </summary>
        private void repositoryItemIteValor_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        private void repositoryItemCustoValor_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }
    }
}
