/*
 * Holds four values for one record: an int HANDLE and three strings, REGISTRO, ORDEM_REGISTRO and
 * CONTEUDO_REGISTRO. The constructor fills the private fields, and each property reads and writes
 * the same field.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class pSpedJB_GerarTemporaria
    {
        private int _HANDLE;
        private string _REGISTRO;
        private string _ORDEM_REGISTRO;
        private string _CONTEUDO_REGISTRO;

        public int HANDLE
        {
            get { return _HANDLE; }
            set { _HANDLE = value; }
        }

        public string REGISTRO
        {
            get { return _REGISTRO; }
            set { _REGISTRO = value; }
        }

        public string ORDEM_REGISTRO
        {
            get { return _ORDEM_REGISTRO; }
            set { _ORDEM_REGISTRO = value; }
        }

        public string CONTEUDO_REGISTRO
        {
            get { return _CONTEUDO_REGISTRO; }
            set { _CONTEUDO_REGISTRO = value; }
        }

        /// <summary>
        /// Parameters share the property names, so the underscore fields take the values.
        /// ORDEM_REGISTRO is text, so any ordering on it compares characters: "10" comes before
        /// "9".
        /// </summary>
        public pSpedJB_GerarTemporaria
        (
			int HANDLE,
			string REGISTRO,
			string ORDEM_REGISTRO,
			string CONTEUDO_REGISTRO
		)
        {
            _HANDLE = HANDLE;
            _REGISTRO = REGISTRO;
            _ORDEM_REGISTRO = ORDEM_REGISTRO;
            _CONTEUDO_REGISTRO = CONTEUDO_REGISTRO;
        }
    }
}
