/*
 * Lets the user pick people from a print batch and a print-status filter, then opens a report for
 * that batch. On Shown, the checked list is filled with the people returned for handleLote, each
 * wrapped in a ValueItem. The preview button joins the checked handles into one quoted string and
 * passes it to the report with the batch, copy count, listaHandle and status as parameters.
 * handleLote must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Form.UtilControls;

namespace Zalneren.Forms.Forms.Relatorio
{
    public partial class FormRelReimpressaoLote : FormRelBase
    {
        /// <summary>
        /// Both the list load and the preview read this, and preview does nothing unless it is
        /// positive.
        /// </summary>
        public int handleLote { get; set; }
        public String listaHandle { get; set; }
        public FormRelReimpressaoLote()
        {
            InitializeComponent();
        }

        private void edtMarcarTodos_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.edtClientes.Items)
                item.CheckState = CheckState.Checked;
        }

        private void edtDesmarcarTodos_Click(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.edtClientes.Items)
                item.CheckState = CheckState.Unchecked;
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {

            if (handleLote > 0)
            {
                String clientes = "";
                // Checking handles 7 and 12 builds "7,12,", then the trailing comma is cut and the
                // result is wrapped as "'7,12'".
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in this.edtClientes.CheckedItems)
                    clientes = clientes + ((ValueItem) item.Value).value.ToString() + ",";

                // Guards Remove, which would throw for index -1 on an empty string.
                if (clientes != "")
                    clientes = clientes.Remove(clientes.Length - 1);

                if (!String.IsNullOrEmpty(clientes))
                    clientes = "'" + clientes + "'";

                var loteImpressao = new Zalneren.BLL.EntityManagerBLL().Load<BalancaLoteImpressao>(handleLote);
                if (loteImpressao != null)
                {
                    var wh = new Zalneren.Form.UtilControls.ControlReport();
                    wh.AddParameterReport(new ParamValue("LOTE",handleLote));
                    wh.AddParameterReport(new ParamValue("VIAS", 2));
                    // With nothing checked, PESSOAS gets a pair of empty quotes.
                    wh.AddParameterReport(new ParamValue("PESSOAS", (String.IsNullOrEmpty(clientes) ? "''" : clientes)));
                    wh.AddParameterReport(new ParamValue("BALANCA", listaHandle));

                    // Indexes 0, 1 and 2 follow the combo items and map to true, false and DBNull;
                    // with no selection, IMPRESSO is not added.
                    if (this.cboSituacao.SelectedIndex == 0)
                        wh.AddParameterReport(new ParamValue("IMPRESSO", true));

                    if (this.cboSituacao.SelectedIndex == 1)
                        wh.AddParameterReport(new ParamValue("IMPRESSO", false));

                    if (this.cboSituacao.SelectedIndex == 2)
                        wh.AddParameterReport(new ParamValue("IMPRESSO", DBNull.Value));

                    wh.ShowReport(5);
                }
            }
        }

        /// <summary>
        /// The list shows display through ToString; value holds the handle read back on preview.
        /// </summary>
        public class ValueItem
        {
            public object item;
            public string display;
            public object value;
            public override string ToString()
            {
                return display;
            }
        }
        private void FormRelReimpressaoLote_Shown(object sender, EventArgs e)
        {
            var IList = BalancaBLL.ListaPessoasPorLoteImpressao(handleLote);
            foreach (PessoasDTO lp in IList)
                this.edtClientes.Items.Add(new ValueItem
                {
                    item = lp,
                    display = lp.Nome,
                    value = lp.Handle
                });

        }
    }
}
