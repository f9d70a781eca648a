/*
 * Plain holder for a bank's write-off code, with its description and the bank it belongs to.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public class AbstractCodigoBaixa : ICodigoBaixa
    {
        public virtual IBanco Banco { get; set; }
        public virtual String Codigo { get; set; }
        public virtual String Descricao { get; set; }
    }
}
