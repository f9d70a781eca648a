/*
 * Holds two predicate classes nested in TerminalBll; each stores one object in a public field,
 * which must be set before use, and reports whether a candidate's description string equals that
 * object's.
 */
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Entity.DTO.CaixaTerminal;

namespace Zalneren.BLL
{
	public partial class TerminalBll
	{
		private sealed partial class FormaPagtoFilter
		{
			public FechamentoCaixaFormaPagto pagto;

			internal bool MatchesFormaPagto(NotaParcDto w)
			{
				return w.FormaPagto.Equals(pagto.Descricao);
			}
		}

		private sealed class ConferenciaFilter
		{
			public CaixaTerminalConferenciaDto conferencia;

			public ConferenciaFilter()
			{
			}

			internal bool MatchesCondicao(FechamentoCaixaFormaPagto w)
			{
				return w.Descricao == conferencia.CondicoesDescricao;
			}
		}
	}
}
