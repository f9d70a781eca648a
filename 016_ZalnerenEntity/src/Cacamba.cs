/*
 * A serializable record with a handle, a description and a price, plus one read-only combined
 * label.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class Cacamba 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        private string _descricao;
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
	
        private decimal _preco;
        public virtual decimal Preco
        {
            get { return _preco; }
            set { _preco = value; }
        }

        /// <summary>
        /// Built on each read as the handle, then " | ", then the trimmed description: handle 7
        /// with "  Large  " yields "7 | Large". Descricao must be set first, because Trim is called
        /// on it without a null check.
        /// </summary>
        public virtual string Handle_Descricao
        {
            get { return _handle + " | " + _descricao.Trim(); }
        }
    
        #endregion
    }
}
