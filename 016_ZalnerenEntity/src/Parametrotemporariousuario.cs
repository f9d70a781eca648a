/*
 * Serializable entity holding a Nome and a Valor string attached to a Usuario, keyed by Handle.
 * The setters store values unchecked, so either string may be null or of any length.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Parametrotemporariousuario {

		#region Construtores

		public Parametrotemporariousuario() {}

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

		/// <summary>
		/// Valor is kept as text whatever it stands for; any conversion happens outside this class.
		/// </summary>
		public virtual string Valor {
			get { return valor; }
			set { valor = value; }
		}

		public virtual Usuario Husuario {
			get { return husuario; }
			set { husuario = value; }
		}

		private int handle;
		private string nome;
		private string valor;
		private Usuario husuario;

		#endregion

	}

}
