/*
 * Serializable entity that links a Tela, a Perfil and a Usuario and carries a soft-delete flag.
 * Every property is virtual, so subclasses can override it, and no setter checks the value it
 * stores.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Direito {

		#region Construtores

		public Direito() {}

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

		public virtual Tela Htela {
			get { return htela; }
			set { htela = value; }
		}

		public virtual Perfil Hperfil {
			get { return hperfil; }
			set { hperfil = value; }
		}

		public virtual Usuario Husuario {
			get { return husuario; }
			set { husuario = value; }
		}

		/// <summary>
		/// This is only a stored flag; nothing here removes or hides the object when it is true.
		/// </summary>
		public virtual bool IsDeleted {
			get { return isDeleted; }
			set { isDeleted = value; }
		}

		private int handle;
		private Tela htela;
		private Perfil hperfil;
		private Usuario husuario;
		private bool isDeleted;

		#endregion

	}

}
