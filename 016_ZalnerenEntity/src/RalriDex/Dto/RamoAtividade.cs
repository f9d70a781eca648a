/*
 * Same shape as ItemClassificacao: an integer Handle and a Descricao string.
 */
namespace Zalneren.Entity.RalriDex.Dto
{
    public class RamoAtividade
    {
        public int Handle { get; set; }
        public string Descricao { get; set; }
    }
}
