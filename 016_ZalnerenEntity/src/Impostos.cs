/*
 * Holds an Impostos record, with a handle and two strings, as a serializable object and adds a
 * display label.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Impostos
    {
        #region Fields declaration
        private int _handle;
        private string _siglaimposto;
        private string _descricaoimposto;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string SiglaImposto
        {
            get { return _siglaimposto; }
            set { _siglaimposto = value; }
        }
        public virtual string DescricaoImposto
        {
            get { return _descricaoimposto; }
            set { _descricaoimposto = value; }
        }
        #endregion

        #region Property_calculated
        /// <summary>
        /// Handle 2 with SiglaImposto "ABC " gives "2 | ABC"; a null SiglaImposto throws because
        /// Trim is called on it.
        /// </summary>
        public virtual string Handle_SiglaImposto { get { return this._handle.ToString() + " | " + this._siglaimposto.Trim(); } }
        #endregion
    }
}
