/*
 * Lets the user pick a payment date of today, today plus one or plus two days by the database
 * clock, and recomputes fine, interest and boleto total. Selecting the first option in the
 * constructor runs that recalculation before display. Callers read btConfirmar, NovoVencimento and
 * NovoValorBoleto once the form closes.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilImpBoletoEmpresaVencimento : FormBase
    {
        #region Variáveis
        private decimal valor;
        private decimal percMulta;
        private decimal percJuroDia;
        private DateTime vencimento;

        public bool btConfirmar { get; set; }
        public DateTime NovoVencimento { get; set; }
        public decimal NovoValorBoleto { get; set; }

        #endregion

        public FormUtilImpBoletoEmpresaVencimento(DateTime vencimento, decimal valor, decimal percMulta, decimal percJuroDia)
        {
            InitializeComponent();

            this.btConfirmar = false;
            this.vencimento = vencimento;
            this.valor = valor;
            this.percMulta = percMulta;
            this.percJuroDia = percJuroDia;

            this.cbbNovoVencimento.SelectedIndex = 0;
            this.edtVencimento.EditValue = this.vencimento;
            this.edtValor.EditValue = this.valor;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            // Within this class only this handler sets the flag, so closing through Sair or the
            // window leaves it false.
            this.btConfirmar = true;
            this.Close();
        }

        private void cbbNovoVencimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime data = FuncoesBLL.getDataHoraAtualBanco();
            data = data.Date;

            // The option index is the number of days added, so 0, 1 and 2 map to today, tomorrow
            // and the day after.
            this.NovoVencimento = data.AddDays(cbbNovoVencimento.SelectedIndex);

            this.edtDiasAtraso.EditValue = (this.NovoVencimento - this.vencimento).TotalDays;
            this.edtValorMulta.EditValue = Math.Round(valor * percMulta / 100, 2);
            // The daily rate is rounded before multiplying by days late, so 100 at 0.033% gives
            // 0.03 per day and 0.15 for 5 days.
            this.edtValorJuros.EditValue = Math.Round(valor * percJuroDia / 100, 2) * Convert.ToInt32(edtDiasAtraso.EditValue);
            this.NovoValorBoleto = valor + (decimal)edtValorMulta.EditValue + (decimal)edtValorJuros.EditValue;
            this.edtValorBoleto.EditValue = NovoValorBoleto;
        }
    }
}
