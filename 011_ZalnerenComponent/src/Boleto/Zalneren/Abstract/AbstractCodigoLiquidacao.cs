/*
 * Plain holder for a settlement code, with its description, its resource text and the owning bank.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public class AbstractCodigoLiquidacao : ICodigoLiquidacao
    {
        public virtual IBanco Banco { get; set; }
        public virtual String Codigo { get; set; }
        public virtual String Descricao { get; set; }
        public virtual String Recurso { get; set; }
    }
}
