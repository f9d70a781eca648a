/*
 * Pairs a write-off code and description with its owning bank; every property is virtual and
 * overridable.
 */
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Abstract
{
    public class AbstractCodigoBaixa : ICodigoBaixa
    {
        public virtual IBanco Banco { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Descricao { get; set; }
    }
}
