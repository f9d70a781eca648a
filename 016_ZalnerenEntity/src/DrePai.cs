/*
 * Holds one top-level entry with an int Handle and three strings, each exposed by a plain virtual
 * property; a new instance reads 0 and null until set. It holds no reference to the DreFilho
 * entries, which point to it instead.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
	//<summary>
	// Entity para a tabela 'dre_pai'
	//</summary>
    [Serializable()]
	public class DrePai
	{
        #region Construtores
        #endregion
        #region Propriedades

		private int _handle;

        private string _ordem;

        private string _descricao;

        private string _tipo;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual string Ordem
        {
            get { return _ordem; }
            set { _ordem = value; }
        }

        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
		#endregion
    }
}
