using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe Marcas
	/// (mapeado na tabela MARCAS do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class Marcas
	{
        private int _handle;
        private string _descricao;


		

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

        /// <summary>
        /// Retorna codigo + descricao do objeto.
        /// </summary>
        public virtual string Handle_Descricao
        {
            // Throws if Descricao is null. Example: handle 7 with "Azul " gives "7 | Azul".
            get { return _handle + " | " + _descricao.Trim(); }
        }



		public Marcas()
		{
		}
	}
}
