/*
 * Plain holder for an occurrence code and its description, tied to the bank it belongs to.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public class AbstractOcorrencia : IOcorrencia
    {
        public virtual IBanco Banco { get; set; }
        public virtual String Codigo { get; set; }
        public virtual String Descricao { get; set; }
    }
}
