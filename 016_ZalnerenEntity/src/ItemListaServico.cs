/*
 * Holds an ItemListaServico record, with a code, a description and a decimal Aliquota, plus a
 * display label.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItemListaServico
    {
        #region Fields declaration
        private int _handle;
        private string _codigo;
        private string _descricao;
        /// <summary>
        /// Aliquota has no range check, so negative or large values are kept as given.
        /// </summary>
        private decimal _aliquota;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public virtual decimal Aliquota
        {
            get { return _aliquota; }
            set { _aliquota = value; }
        }
        #endregion

        #region Property_calculated
        /// <summary>
        /// Only the description is trimmed: Codigo "01.02" with Descricao "ABC " gives "01.02 |
        /// ABC". A null Codigo adds nothing, while a null Descricao throws.
        /// </summary>
        public virtual string Codigo_Descricao { get { return this._codigo + " | " + this._descricao.Trim(); } }
        #endregion
    }
}
