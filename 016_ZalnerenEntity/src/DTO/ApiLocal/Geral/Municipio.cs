/*
 * Municipality entity with a nullable code and its state as both a nullable handle and an object.
 */
namespace Zalneren.Entity.DTO.ApiLocal.Geral
{
    public class Municipio : BaseEntity
    {
        public virtual int? CodigoIbge { get; set; }
        public virtual string Nome { get; set; }
        public virtual int? HandleEstado { get; set; }

        public virtual Estado Estado { get; set; }
    }
}
