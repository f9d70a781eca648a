/*
 * Serializable entity linked to a Pesquisa and a Tipodado, with an int Ordem. Its Parametro and
 * Descricao are each limited to 100 characters.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Pesquisafiltro {

		#region Construtores

		public Pesquisafiltro() {}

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
		/// Null passes. A value of 101 or more characters throws ArgumentOutOfRangeException, and
		/// because the check comes before the assignment, the old value stays.
		/// </summary>
		public virtual string Parametro {
			get { return parametro; }
			set {
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Parametro'", value, value.ToString());
				parametro = value;
			}
		}

		public virtual string Descricao {
			get { return descricao; }
			set {
				if (value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Descricao'", value, value.ToString());
				descricao = value;
			}
		}

		public virtual Pesquisa Hpesquisa {
			get { return hpesquisa; }
			set {
				hpesquisa = value;
			}
		}

		public virtual Tipodado Htipodado {
			get { return htipodado; }
			set {
				htipodado = value;
			}
		}

		/// <summary>
		/// Ordem is a plain int with no uniqueness or range check, and it is zero until set.
		/// </summary>
		public virtual int Ordem {
			get { return ordem; }
			set {
				ordem = value;
			}
		}

		private int handle;
		private string parametro;
		private string descricao;
		private Pesquisa hpesquisa;
		private Tipodado htipodado;
		private int ordem;
		#endregion

	}

}
