/*
 * Plain holder for a return-occurrence reason, with its code, affected field and description, tied
 * to a bank.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Abstract
{
    public class AbstractMotivoOcorrenciaRetormo : IMotivoOcorrenciaRetorno
    {
        public virtual IBanco Banco { get; set; }
        public virtual String Codigo { get; set; }
        public virtual String Campo { get; set; }
        public virtual String Descricao { get; set; }
    }
}
