/*
 * Holds one entry that ties a Cidades object to a LinhasVendas object at a numeric position, with
 * an observation text. The class only stores these values. Any ordering or uniqueness of Ordem
 * within one LinhasVendas must come from the code that uses it.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um entity module para a tabela LINHAS_VENDAS_CIDADES.
	/// </summary>
	[System.SerializableAttribute()]
	public class LinhasVendasCidades
	{
        private int _handle;
        /// <summary>
        /// This is an object reference, null until assigned, not a numeric key.
        /// </summary>
        private LinhasVendas _lvd_handle;
        /// <summary>
        /// Ordem is a plain int. Nothing here stops two entries from sharing a value or a value
        /// from being negative.
        /// </summary>
        private int _ordem;
        private Cidades _cid_handle;
        private string _obs;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual LinhasVendas LvdHandle
        {
            get { return _lvd_handle; }
            set { _lvd_handle = value; }
        }

        public virtual int Ordem
        {
            get { return _ordem; }
            set { _ordem = value; }
        }

        public virtual Cidades CidHandle
        {
            get { return _cid_handle; }
            set { _cid_handle = value; }
        }

        public virtual string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

		
		public LinhasVendasCidades()
		{
		}
	}
}
