/*
 * Shows the documents involved in one substitution in two read-only grids: the substitutes on the
 * left and the substituted documents on the right. The caller must set _rpSubstituicao before the
 * form loads, because Load passes it to FinanceiroBLL to fetch both lists and uses its Handle in
 * the title. Each grid's context menu saves or deletes its layout, exports it to Excel, or opens
 * the focused row's financial record. Layouts are saved under the view's Name, so renaming a view
 * orphans its saved layout.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesFinSubstituicaoDoctos_Detalhes : FormBase
    {
        public FormPesFinSubstituicaoDoctos_Detalhes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public so the opener can assign it; it is read only in Load, so later changes have no
        /// effect on the lists shown.
        /// </summary>
        public RpSubstituicao _rpSubstituicao;
        private IList<RpSubstituicaoDocto> _listDoctosSubstitutos = null;
        private IList<RpSubstituicaoDocto> _listDoctosSubstituidos = null;
        private void FormPesFinSubstituicaoDoctos_Detalhes_Load(object sender, EventArgs e)
        {
            _listDoctosSubstitutos = new FinanceiroBLL().ListRPSubstitutos(_rpSubstituicao);
            _listDoctosSubstituidos = new FinanceiroBLL().ListRPSubstituidos(_rpSubstituicao);

            AtualizarGridSubstitutos();
            AtualizarGridSubstituidos();

            // Runs after both grids are bound, so the saved layout is applied to columns that
            // already hold data.
            grid_LoadConfXml(grdvwRPSubstitutos, grdvwRPSubstitutos.Name);
            grid_LoadConfXml(grdvwRPSubstituidos, grdvwRPSubstituidos.Name);

            // Splits the form roughly in half, allowing for borders and the splitter. For example,
            // a width of 790 gives 790 / 2 - 6 = 389 for the left panel.
            this.grpSubstitutos.Width = this.Width / 2 - 3 - 3;

            Text = "Substituição de Documentos - " + _rpSubstituicao.Handle;
        }

        private void AtualizarGridSubstitutos()
        {
            // Clearing the data source first forces a rebind even when the same list instance is
            // assigned again.
            bsRPSubstitutos.DataSource = null;
            bsRPSubstitutos.DataSource = _listDoctosSubstitutos;

            grdRPSubstitutos.DataSource = null;
            grdRPSubstitutos.DataSource = bsRPSubstitutos;
        }

        private void AtualizarGridSubstituidos()
        {
            bsRPSubstituidos.DataSource = null;
            bsRPSubstituidos.DataSource = _listDoctosSubstituidos;

            grdRPSubstituidos.DataSource = null;
            grdRPSubstituidos.DataSource = bsRPSubstituidos;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void mniGridRPSubstitutosSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwRPSubstitutos, grdvwRPSubstitutos.Name);
        }

        private void mniGridRPSubstitutosRestaurar_Click(object sender, EventArgs e)
        {
            // Only removes the stored layout file for this view; the columns currently on screen
            // stay as they are.
            grid_DeleteConfXml(grdvwRPSubstitutos.Name);
        }

        private void mniGridRPSubstitutosExportar_Click(object sender, EventArgs e)
        {
            string fileName = ControlMessage.ShowSaveFileDialog($" Documento Microsoft Excel", "Documentos_Substitutos", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");

            if (!string.IsNullOrEmpty(fileName))
            {
                // The format follows the chosen name, case-insensitively. "a.xlsx" exports as
                // Xlsx, and any other name exports as Xls.
                if (fileName.ToUpper().Contains(".XLSX"))
                    grdRPSubstitutos.ExportToXlsx(fileName);
                else
                    grdRPSubstitutos.ExportToXls(fileName);
            }
        }

        private void mniGridRPSubstituidosSalvar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwRPSubstituidos, grdvwRPSubstituidos.Name);
        }

        private void mniGridRPSubstituidosRestaurar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwRPSubstituidos.Name);
        }

        private void mniGridRPSubstituidosExportar_Click(object sender, EventArgs e)
        {
            // The filter offers only .xls here, so the Xlsx branch runs only when the typed name
            // contains ".xlsx".
            string fileName = ControlMessage.ShowSaveFileDialog($" Documento Microsoft Excel", "Documentos_Substituidos", "Arquivos Excel|*.xls");

            if (!string.IsNullOrEmpty(fileName))
            {
                if (fileName.ToUpper().Contains(".XLSX"))
                    grdvwRPSubstituidos.ExportToXlsx(fileName);
                else
                    grdvwRPSubstituidos.ExportToXls(fileName);
            }
        }

        private void mniGridRPSubstitutosDocumento_Click(object sender, EventArgs e)
        {
            int handle = 0;
            // With no focused row the cell value is null and Convert.ToInt32 returns 0, so the
            // lookup below is skipped.
            handle = Convert.ToInt32(grdvwRPSubstitutos.GetFocusedRowCellValue("RPHandle.Handle"));

            if (handle > 0)
            {
                var retorno = new EntityManagerBLL().Load<Recpag>(handle);

                if (retorno != null)
                    FinanceiroUtil.ConsultarFinanceiro(retorno.Handle);
            }
        }

        private void mniGridRPSubstituidosDocumento_Click(object sender, EventArgs e)
        {
            int handle = 0;
            // Works like the substitutes handler but reads the focused row of the substituted
            // grid.
            handle = Convert.ToInt32(grdvwRPSubstituidos.GetFocusedRowCellValue("RPHandle.Handle"));

            if (handle > 0)
            {
                var retorno = new EntityManagerBLL().Load<Recpag>(handle);

                if (retorno != null)
                    FinanceiroUtil.ConsultarFinanceiro(retorno.Handle);
            }
        }
    }
}
