/*
 * Two-state status code. EmDigitacao is 0, the default for an unset field.
 */
namespace TaskManager.Api.Models.Enum
{
	public enum SituacaoEnum
	{
		EmDigitacao = 0,
		Finalizado = 1,
	}
}
