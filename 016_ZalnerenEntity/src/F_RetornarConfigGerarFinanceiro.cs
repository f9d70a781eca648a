/*
 * Bundles three integer handles that are fixed when the object is built and exposed through
 * read-only properties; there are no setters, so changing any value means creating a new instance.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class f_RetornarConfigGerarFinanceiro
    {
        private int _handleportador;
        private int _handlebanco;
        private int _handleacrescimo;

        public int HandlePortador
        {
            get { return _handleportador; }
        }

        public int HandleBanco
        {
            get { return _handlebanco; }
        }

        public int HandleAcrescimo
        {
            get { return _handleacrescimo; }
        }

        /// <summary>
        /// Stores each argument exactly as given, with no range check, so zero or negative handles
        /// are kept.
        /// </summary>
        public f_RetornarConfigGerarFinanceiro(int handlePortador, int handleBanco, int handleAcrescimo)
        {
            _handleportador = handlePortador;
            _handlebanco = handleBanco;
            _handleacrescimo = handleAcrescimo;
        }
    }
}
