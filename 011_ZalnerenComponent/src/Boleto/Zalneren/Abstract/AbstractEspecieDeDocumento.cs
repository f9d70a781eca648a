/*
 * Plain holder for a document kind, with its code, name and abbreviation, tied to one bank.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public class AbstractEspecieDeDocumento : IEspecieDeDocumento
    {
        public virtual IBanco Banco { get; set; }
        public virtual String Codigo { get; set; }
        public virtual String Especie { get; set; }
        public virtual String Sigla { get; set; }
    }
}
