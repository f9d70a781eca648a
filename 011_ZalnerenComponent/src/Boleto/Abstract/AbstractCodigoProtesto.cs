/*
 * Pairs a protest code and description with its owning bank; every property is virtual and
 * overridable.
 */
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Abstract
{
    public class AbstractCodigoProtesto : ICodigoProtesto
    {
        public virtual IBanco Banco { get; set; }
        public virtual string Codigo { get; set; }

        public virtual string Descricao { get; set; }
    }
}
