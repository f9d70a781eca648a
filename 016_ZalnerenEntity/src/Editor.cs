/*
 * Serializable entity with a Tipoeditor, a name, an SQL text, a query class and a return field.
 * Each string setter can check the value before storing it.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Editor {

		#region Construtores

		public Editor() {}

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

		public virtual Tipoeditor Htipoeditor {
			get { return htipoeditor; }
			set {
				htipoeditor = value;
			}
		}

		/// <summary>
		/// Null is accepted. A string of 51 or more characters throws ArgumentOutOfRangeException,
		/// and exactly 50 passes. The check runs before the assignment, so a rejected value leaves
		/// the previous name in place.
		/// </summary>
		public virtual string Nome {
			get { return nome; }
			set {
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Nome'", value, value.ToString());
				nome = value;
			}
		}

		public virtual string Instrucaosql {
			get { return instrucaosql; }
			set
			{
                if (value != null && value.Length > Int32.MaxValue)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Instrucaosql'", value, value.ToString());
				instrucaosql = value;
			}
		}

		/// <summary>
		/// This uses the same 50-character rule as Nome, and null is allowed, so a rejected value
		/// never replaces the one already stored.
		/// </summary>
		public virtual string ClasseConsulta {
			get { return classe_consulta; }
			set {
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'ClasseConsulta'", value, value.ToString());
				classe_consulta = value;
			}
		}

		/// <summary>
		/// This is also capped at 50 characters and checked before assignment.
		/// </summary>
		public virtual string CamporetornoConsulta {
            get { return camporetorno_consulta; }
			set {
				if (value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'CamporetornoConsulta'", value, value.ToString());
                camporetorno_consulta = value;
			}
		}

		private int handle;
		private Tipoeditor htipoeditor;
		private string nome;
		private string instrucaosql;
		private string classe_consulta;
        private string camporetorno_consulta;

		#endregion

	}

}
