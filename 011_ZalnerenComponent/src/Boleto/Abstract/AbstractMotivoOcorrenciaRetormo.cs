/*
 * Holds one return-occurrence reason for a bank as three strings, Codigo, Campo and Descricao,
 * each a virtual auto-property.
 */
using Zalneren.Component.Boleto.Interface;

namespace Zalneren.Component.Boleto.Abstract
{
    public class AbstractMotivoOcorrenciaRetormo : IMotivoOcorrenciaRetorno
    {
        public virtual IBanco Banco { get; set; }

        public virtual string Codigo { get; set; }

        public virtual string Campo { get; set; }

        public virtual string Descricao { get; set; }
    }
}
