using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// This file sits outside the Zalneren.Entity folder but declares the same namespace. The
    /// record text is kept unchanged.
    /// </summary>
    [Serializable]
    public class pPDV_GerarLoteSpedFiscal
    {
        private String _CONTEUDO_REGISTRO;

        public String CONTEUDO_REGISTRO
        {
            get { return _CONTEUDO_REGISTRO; }
            set { _CONTEUDO_REGISTRO = value; }
        }

        /// <summary>
        /// Parâmetros da Procedure pPDV_GerarLoteSpedFiscal
        /// </summary>
        /// <param name="CONTEUDO_REGISTRO">CONTEUDO_REGISTRO(String)</param>
        public pPDV_GerarLoteSpedFiscal(String CONTEUDO_REGISTRO)
        {
            _CONTEUDO_REGISTRO = CONTEUDO_REGISTRO;
        }
    }
}
