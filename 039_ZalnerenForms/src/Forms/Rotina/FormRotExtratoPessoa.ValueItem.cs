/*
 * Holds one row of values as a plain nested class of settable auto-properties with no behaviour of
 * its own, so each property keeps its type's default until a caller assigns it.
 */
using System;

namespace Zalneren.Forms.Forms.Rotina
{
	public partial class FormRotExtratoPessoa : Zalneren.Forms.Rotina.FormRot
	{
		/// <summary>
		/// Being public and nested, it is reached from outside as FormRotExtratoPessoa.ValueItem.
		/// </summary>
		public class ValueItem
		{
			public string auxProc { get; set; }
			public int handle { get; set; }
			public string documento { get; set; }
			public string docparc { get; set; }
			public string conta { get; set; }
			public string tpdDescricao { get; set; }
			public int filHandle { get; set; }
			public int banHandle { get; set; }
			/// <summary>
			/// Both date properties are nullable, so a row may carry no date and readers must check
			/// HasValue first.
			/// </summary>
			public DateTime? data { get; set; }
			public DateTime? dtVenc { get; set; }
			/// <summary>
			/// Decimal amounts default to zero and string properties to null when left unset.
			/// </summary>
			public decimal valor { get; set; }
			public decimal saldo { get; set; }
			public decimal valorJuros { get; set; }
			public decimal valorDesconto { get; set; }
			public int chqBanco { get; set; }
			public string chqAgencia { get; set; }
			public string chqConta { get; set; }
			public string chqCheque { get; set; }
			public string chqSituacao { get; set; }
			public int hisHandle { get; set; }
			public string hisComplemento { get; set; }
			public int qtDias { get; set; }
			public decimal valorMulta { get; set; }
			public decimal valorMontante { get; set; }
		}
	}
}
