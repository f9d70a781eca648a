/*
 * Plain holder pairing a numeric instruction code with its description.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public class AbstractInstrucao : IInstrucao
    {
        public virtual int Codigo { get; set; }
        public virtual String Descricao { get; set; }
    }
}
