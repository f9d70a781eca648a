/*
 * One payment-received row of the sales list. Its date can only be read back as preformatted day
 * and time strings.
 */
namespace Zalneren.Component.Foods.Impressao.Model
{
	using System;

	public class VendasRecebimentoDto
    {
		private DateTime _dataHora;

		public string FormaRec { get; set; }

        /// <summary>
        /// Write-only: the stored value can only be read through Dt and Hs.
        /// </summary>
        public DateTime DataHora
        {
            set
            {
                this._dataHora = value;
            }
        }

        /// <summary>
        /// A date that was never set prints as 01/01 and 00:00, taken from DateTime.MinValue.
        /// </summary>
        public string Dt => $"{this._dataHora:dd/MM}";
        public string Hs => $"{this._dataHora:HH:mm}";

        public string CtrlNota { get; set; }

        public int? FoodsMesaHandle { get; set; }
        public int? FoodsCartaoHandle { get; set; }

        public string Numero { get; set; }
        public decimal ValorVenda { get; set; }
        public decimal ValorPagto { get; set; }
    }
}
