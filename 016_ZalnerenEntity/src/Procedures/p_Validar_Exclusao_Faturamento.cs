/*
 * Serializable holder for one string, p_MensagemRetorno, set by the constructor and read or
 * replaced through a virtual property; a null is stored as given.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class p_Validar_Exclusao_Faturamento
    {
        private string _p_MensagemRetorno;

        public virtual string p_MensagemRetorno
        {
            get { return _p_MensagemRetorno; }
            set { _p_MensagemRetorno = value; }
        }

        public p_Validar_Exclusao_Faturamento
        (
			string p_MensagemRetorno
		)
        {
            _p_MensagemRetorno = p_MensagemRetorno;
        }
    }
}
