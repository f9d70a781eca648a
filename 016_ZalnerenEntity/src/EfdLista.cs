/*
 * Holds a handle and three strings, Tipo, Descricao and Valor, with each property reading or
 * writing only its own field. Valor is a string, so no numeric parsing or range check happens
 * here; a new instance reads 0 for Handle and null for the strings.
 */
using Zalneren.Entity;
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
	//<summary>
	// Entity para a tabela 'efd_lista'
	//</summary>
    [Serializable()]
	public class EfdLista
	{
        #region Construtores
        #endregion
        #region Propriedades

		private int _handle;

        private string _tipo;

        private string _descricao;

        private string _valor;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual string Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
		#endregion
    }
}
