/*
 * Shared base for entities; Tabela is unmapped and stays null unless a subclass overrides it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    public class BaseEntity
    {
        [NotMapped]
        public virtual string Tabela { get; }
    }
}
