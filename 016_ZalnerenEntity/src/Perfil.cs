/*
 * Serializable entity holding only an int Handle and a string Nome. Its virtual properties store
 * values without any check, unlike Menu's length-limited Descricao.
 */
namespace Zalneren.Entity{
	using System;

	[Serializable]
	public class Perfil {

		#region Construtores

		public Perfil() {
		}

		#endregion

		#region Atributos

        public virtual int Handle
        {
            get { return this.handle; }
            set
            {
                this.handle = value;
            }
        }

		public virtual string Nome {
			get { return nome; }
			set { nome = value; }
		}

		private int handle;
		private string nome;
		#endregion

	}

}
