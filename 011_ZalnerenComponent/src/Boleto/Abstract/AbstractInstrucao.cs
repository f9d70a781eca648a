/*
 * Holds an instruction as an integer code plus description, with no bank reference.
 */
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Abstract
{
    public class AbstractInstrucao : IInstrucao
    {
        public virtual int Codigo { get; set; }

        public virtual string Descricao { get; set; }
    }
}
