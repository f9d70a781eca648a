/*
 * Pairs an integer Handle with a Descricao string, with no logic or checks.
 */
namespace Zalneren.Entity.RalriDex.Dto
{
    public class ItemClassificacao
    {
        public int Handle { get; set; }
        public string Descricao { get; set; }
    }
}
