/*
 * Holds one record made of a handle, a description and two observation strings. Each is a plain
 * read/write property with no logic. LinhasVendasCidades refers to this type through its
 * LvdHandle.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um entity module para a tabela LINHAS_VENDAS.
	/// </summary>
	[System.SerializableAttribute()]
	public class LinhasVendas
	{
        private int _handle;
        /// <summary>
        /// The strings start as null, and nothing here trims them or limits their length.
        /// </summary>
        private string _descricao;
        private string _obs1;
        private string _obs2;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual string Obs1
        {
            get { return _obs1; }
            set { _obs1 = value; }
        }

        public virtual string Obs2
        {
            get { return _obs2; }
            set { _obs2 = value; }
        }

		
		public LinhasVendas()
		{
		}
	}
}
