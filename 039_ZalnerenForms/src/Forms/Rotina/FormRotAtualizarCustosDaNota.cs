/*
 * Shows one note's header fields read-only and lets the user edit its transport and ICMS guia
 * costs. The caller must set _nota before the form appears, because Shown copies its fields into
 * the editors. Confirm writes the two costs and the audit user, date and time back to _nota, saves
 * the entity, then recalculates the items' apportionment and average cost before closing with OK.
 * Any exception during this sequence shows the message and closes with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.Data.PivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;

using Zalneren.Util;
using System.Drawing.Printing;
using Zalneren.Entity;
using DevExpress.XtraNavBar;

using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Component.Infra;
using Zalneren.Forms.Controls;

using DevExpress.XtraRichEdit;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotAtualizarCustosDaNota : FormBase
    {
        /// <summary>
        /// Must be assigned before showing, since Shown reads it and also its FilHandle and
        /// PesHandle objects.
        /// </summary>
        public Notas _nota;
      
        public FormRotAtualizarCustosDaNota()
        {
            InitializeComponent();
        }

        private void FormRotAtualizarCustosDaNota_Shown(object sender, EventArgs e)
        {

            edtFilial.Text = _nota.FilHandle.Handle.ToString();
            edtNumero.Text = _nota.Numero;
            edtSerie.Text = _nota.Serie;
            edtData.Text = _nota.Data.ToString();
            edtEntSai.Text = _nota.EntSai;
            edtPessoa.Text = _nota.PesHandle.Codigo_Nome;
            edtTotalNota.EditValue = _nota._TotalNota;


            // Checked only when EstCustoMed equals 1; any other value shows unchecked, and both
            // checkboxes are read-only, so they only display.
            this.chkAtualizaCustoMedio.Checked = _nota.EstCustoMed == 1;
            chkCustosDeduzirImpostos.Checked = _nota.CustosDeduzirImpostos;
            edtCustosTransporte.EditValue = _nota.CustosTransporte;
            edtCustosIcmsGuia.EditValue = _nota.CustosIcmsGuia;


        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Unboxing cast: EditValue must hold a decimal, which the designer's 0 default
                // provides; otherwise the catch below handles it.
                _nota.CustosTransporte = (decimal)edtCustosTransporte.EditValue;
                _nota.CustosIcmsGuia = (decimal)edtCustosIcmsGuia.EditValue;

                _nota.AUsu = GlobalUsuario.Usuario.Login;
                _nota.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                _nota.AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // The update runs before both recalculations because they receive only the handle,
                // not the edited object.
                new EntityManagerBLL().UpdateAutoTransaction(_nota, _nota.Handle);

                // caso seja necessario atualizar os dados do item, eh necessario chamar a funcao de atualizacao do rateio dos itens
                new NotasBLL().setAtualizarValoresRateiosItensNota(_nota.Handle);

                new NotasBLL().setAtualizarValorCustoMedioItensNota(_nota.Handle);


                this.DialogResult = DialogResult.OK;

                this.Close();

            }
            catch (Exception ex)
            {
                ControlMessage.ShowMessageError(ex.Message);
                // Cancel tells the caller that the save or recalculation did not complete.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
