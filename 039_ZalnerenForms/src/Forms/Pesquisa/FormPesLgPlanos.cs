/*
 * A search form over plans whose grid rows carry a "handle" key. The constructor sets the key
 * column, the form identifier and the maintenance form type used for inserts and edits.
 * ValidarManutencao and Delete override the base form's checks and removal for a plan. The three
 * bar buttons each read the focused row's handle, load or pass the plan, and open a modal child
 * search form that is disposed when it closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Data;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesLgPlanos : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesLgPlanos()
        {
            InitializeComponent();
            // Names the grid column whose value identifies the focused record; it matches the
            // FieldName of the first grid column.
            Key = "handle";
            Chave = "PesLgPlanos";
            ClassForm = typeof(FormManLgPlanos);
        }

        /// <summary>
        /// Returns false to refuse the operation after showing a message; an empty grid or a handle
        /// of 0 or less skips every check and returns true.
        /// </summary>
        protected override bool ValidarManutencao(OperationForm op)
        {
            int handle = (gridViewPes.RowCount > 0) ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                LgPlanos plano = new LgPlanosBLL().getPlanoPorHandle(handle);

                // A delete is refused while the plan still has accounts, checked first, or cost
                // centers; each refusal shows its own message.
                if (op == OperationForm.Delete)
                {
                    if (new LgPlanosBLL().PlanoPossuiContas(plano.Handle))
                    {
                        ControlMessage.ShowMessage("Não será possível excluir este Plano pois ele possui Contas !");
                        return false;
                    }

                    if (new LgPlanosBLL().PlanoPossuiCentroCustos(plano.Handle))
                    {
                        ControlMessage.ShowMessage("Não será possível excluir este Plano pois ele possui Centro Custos !");
                        return false;
                    }
                }
                else
                {
                    // For any operation other than Delete, a true result from the mirror-plan
                    // check refuses it.
                    if (LgPlanosUtil.getValidarOperacaoPlanoEspelho(plano)) return false;
                }
            }
            return true;
        }

        protected override void Delete(object value)
        {
            try
            {
                new EntityManagerBLL().Clear();
                new LgPlanosBLL().ExcluirLgPlanos((int)value);
            }
            catch (Exception e)
            {
                // Rethrows with a fixed Portuguese prefix, then the original message, and the
                // inner exception's message after a blank line when there is one. For example, "A"
                // with inner "B" becomes the prefix, a newline, "A", two newlines, "B".
                throw new Exception("Não foi possível excluir este Plano.\n" + ((e.InnerException != null) ? String.Format("{0}\n\n{1}", e.Message, e.InnerException.Message) : String.Format("{0}\n", e.Message)));
            }
        }

        private void btnPlanoContas_Click(object sender, EventArgs e)
        {
            int handle = (gridViewPes.RowCount > 0) ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
                {
                    frm.handlePlano = handle;
                    frm.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        private void btnCentroCustos_Click(object sender, EventArgs e)
        {
            int handle = (gridViewPes.RowCount > 0) ? (int)gridViewPes.GetFocusedRowCellValue("handle") : 0;
            if (handle > 0)
            {
                LgPlanos plano = new LgPlanosBLL().getPlanoPorHandle(handle);
                // Only a type stored exactly as "CONTÁBIL" opens cost centers. The comparison is
                // case- and accent-sensitive, so any other text shows the notice instead.
                if (plano.CTipoPlano == "CONTÁBIL")
                {
                    using (FormPesLgCentroCustos frm = new FormPesLgCentroCustos())
                    {
                        frm.handlePlano = handle;
                        frm.ShowDialog();
                    }
                } else
                    ControlMessage.ShowMessage("Centro de Custos estão disponíveis somente em planos contábeis.");
            }
            else
            {
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
            }
        }

        /// <summary>
        /// Returns the focused row's value in coluna as text, or an empty string when there is no
        /// focused data row; btnGrupos treats the empty string as no selection.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna, GridView grid)
        {
            string valor = string.Empty;
            DataRow drGrid = grid.GetFocusedDataRow();
            if (drGrid != null)
                valor = grid.GetFocusedRowCellValue(coluna).ToString();
            return valor;
        }

        public void ChamarPesquisaPlanoGrupos(LgPlanos plano)
        {
            using (FormPesLgPlanoGrupos frm = new FormPesLgPlanoGrupos())
            {
                frm.plano = plano;
                // Opens the groups search as a plain browse, not as a lookup.
                frm.isLookup = false;
                frm.ShowDialog();
            }
        }

        private void btnGrupos_Click(object sender, EventArgs e)
        {
            string from = getValorRegistroPosicionadoNoGrid("handle", gridViewPes);
            if (!string.IsNullOrEmpty(from))
            {
                // The handle text is parsed back to an int, e.g. "12" becomes 12, before the plan
                // is loaded.
                LgPlanos plano = new LgPlanosBLL().getPlanoPorHandle(Convert.ToInt32(from));
                ChamarPesquisaPlanoGrupos(plano);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
    }
}
