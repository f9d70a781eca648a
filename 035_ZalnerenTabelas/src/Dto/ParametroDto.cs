/*
 * Pairs a parameter name with its value as text, on top of the members inherited from BaseEntity.
 */
namespace Zalneren.Tabelas.Dto
{
    public class ParametroDto : BaseEntity
    {
        public string Parametro { get; set; }
        public string Valor { get; set; }
    }
}
