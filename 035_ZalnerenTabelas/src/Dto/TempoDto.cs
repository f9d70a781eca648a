/*
 * Wraps a single AnoMes text value, the same field EvdeNixDto carries, with no parsing or checks.
 */
namespace Zalneren.Tabelas.Dto
{
    public class TempoDto
    {
        public string AnoMes { get; set; }

        public TempoDto()
        {
        }
    }
}
