/*
 * Pairs a bank's occurrence code string with its description; both, and the bank reference, are
 * virtual.
 */
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Abstract
{
    public class AbstractOcorrencia : IOcorrencia
    {
        public virtual IBanco Banco { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Descricao { get; set; }
    }
}
