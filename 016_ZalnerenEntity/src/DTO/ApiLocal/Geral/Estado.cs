/*
 * State entity with a name, an abbreviation and a nullable numeric code.
 */
namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class Estado : BaseEntity
    {
        public virtual int? CodigoEstado { get; set; }
        public virtual string Nome { get; set; }
        public virtual string Sigla { get; set; }
    }
}
