/*
 * Plain holder for a protest code and its description, linked to the bank it belongs to.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public class AbstractCodigoProtesto : ICodigoProtesto
    {
        public virtual IBanco Banco { get; set; }
        public virtual String Codigo { get; set; }
        public virtual String Descricao { get; set; }
    }
}
