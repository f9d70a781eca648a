/*
 * Describes a bank's document kind by code, name and abbreviation, all strings, each a virtual
 * auto-property.
 */
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Abstract
{
    public class AbstractEspecieDeDocumento : IEspecieDeDocumento
    {
        public virtual IBanco Banco { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Especie { get; set; }

        public virtual string Sigla { get; set; }
    }
}
