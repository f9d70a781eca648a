/*
 * Shows the cost lines of one note's items in a read-only grid and lets the user rerun the note's
 * cost calculation. The current note lives in _nota. A caller can set it before the form loads, or
 * the user can type or pick a handle in lkpNota. Leaving lkpNota looks the note up, fills the
 * read-only header fields, stores the result in _nota and reloads the grid filtered by that
 * handle. The recalculation button hands _nota to a dialog and reloads the grid only when the
 * dialog returns OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesCustosDaNota : FormPes_Modelo2
    {
        /// <summary>
        /// If a caller sets this before Load, the note is fixed: AtualizarLayout fills the form
        /// from it and then disables the selector.
        /// </summary>
        public Zalneren.Entity.Notas _nota;

        public FormPesCustosDaNota()
        {
            InitializeComponent();

            this.Key = "handle";
            this.Chave = "PesCustosDaNota";
        }

        private void FormPesCustosDaNota_Load(object sender, EventArgs e)
        {
            this.AtualizarLayout();
        }

        private void AtualizarLayout()
        {
            //nota
            if (_nota != null)
            {
                lkpNota.Text = _nota.Handle.ToString();
                // lkpNota_Leave only does its lookup while lkpNota is enabled, so it must run
                // before the box is disabled on the next line, or the header and grid would stay
                // empty.
                lkpNota_Leave(null, null);

                lkpNota.Enabled = false;
                lkpNota.TabStop = false;
            }
            else
                lkpNota.Focus();
        }

        private void CarregarDadosGrid()
        {
            // With no note the filter falls back to handle 0 rather than reading a null _nota.
            this.Filter = string.Format("INO.NTA_HANDLE = {0}", _nota != null ? _nota.Handle : 0);
            this.LoadData();
            gridControlPes.Focus();
        }
        //Handles
        private void lkpNota_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                var lookup = new FormPesNotas();
                lookup.ShowDialog();
                // When donotlookup is set, result stays null and the text already typed in lkpNota
                // is kept.
                object result = (!lookup.donotlookup ? lookup.GetValueSelectedByFieldName("handle") : null);
                lookup.Dispose();
                if (result != null)
                    lkpNota.Text = result.ToString();
                lkpNota.Focus();
            }
        }

        private void lkpNota_Leave(object sender, EventArgs e)
        {
            if (lkpNota.Enabled)
            {
                var lookup = new LookupNotas().Lookup<Zalneren.Entity.Notas>(lkpNota, "Handle");

                // A null lookup means no note matched, so every header field is reset to empty or
                // zero.
                if (lookup != null)
                {
                    lkpNota.EditValue = lookup.Handle;
                    edtFilial.Text = lookup.FilHandle.Handle.ToString();
                    edtNumero.Text = lookup.Numero;
                    edtSerie.Text = lookup.Serie;
                    edtData.Text = lookup.Data.ToString();
                    edtEntSai.Text = lookup.EntSai;
                    edtPessoa.Text = lookup.PesHandle.Codigo_Nome;
                    edtTotalNota.EditValue = lookup._TotalNota;
                    chkAtualizaCustoMedio.Checked = lookup.EstCustoMed == 1;
                    chkCustosDeduzirImpostos.Checked = lookup.CustosDeduzirImpostos;
                    edtCustosTransporte.EditValue = lookup.CustosTransporte;
                    edtCustosIcmsGuia.EditValue = lookup.CustosIcmsGuia;
                }
                else
                {
                    edtFilial.Text = "";
                    edtNumero.Text = "";
                    edtSerie.Text = "";
                    edtData.Text = "";
                    edtEntSai.Text = "";
                    edtPessoa.Text = "";
                    edtTotalNota.EditValue = 0;
                    chkAtualizaCustoMedio.Checked = false;
                    chkCustosDeduzirImpostos.Checked = false;
                    edtCustosTransporte.EditValue = 0;
                    edtCustosIcmsGuia.EditValue = 0;
                }
                // _nota is replaced even when the lookup fails, so a later recalculation click
                // passes null to the dialog.
                _nota = lookup;
                this.CarregarDadosGrid();
            }
        }

        private void btnAtualizarCustos_Click(object sender, EventArgs e)
        {
            var form = new Forms.Rotina.FormRotAtualizarCustosDaNota();
            form._nota = _nota;

            if (form.ShowDialog() == DialogResult.OK)
                this.CarregarDadosGrid();
            form.Dispose();
        }
    }
}
