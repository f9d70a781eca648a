/*
 * Serializable entity with a Handle and a Descricao capped at 50 characters.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Menu {

		#region Construtores

		public Menu() {}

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

		/// <summary>
		/// Null passes. A value of 51 or more characters throws ArgumentOutOfRangeException before
		/// the field is touched, so the old description is kept.
		/// </summary>
		public virtual string Descricao {
			get { return descricao; }
			set {
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Descricao'", value, value.ToString());
				descricao = value;
			}
		}

		private int handle;
		private string descricao;

		#endregion

	}

}
