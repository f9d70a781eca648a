/*
 * Serializable entity for one parameter of a Relatorio. It has a Descricao, a Parametro and an
 * Agrupador, each limited to 30 characters, plus a Tipodado, an Editor that may be null, and two
 * ints, Sequencia and Ordem.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Relatorioparametro {

		#region Construtores

		public Relatorioparametro() {}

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

		public virtual Relatorio Hrelatorio {
			get { return hrelatorio; }
			set {
				hrelatorio = value;
			}
		}

		/// <summary>
		/// Null passes. A value of 31 or more characters throws ArgumentOutOfRangeException before
		/// the assignment, so the previous text is kept.
		/// </summary>
		public virtual string Descricao {
			get { return descricao; }
			set {
				if (value != null && value.Length > 30)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Descricao'", value, value.ToString());
				descricao = value;
			}
		}

		public virtual string Parametro {
			get { return parametro; }
			set {
				if (value != null && value.Length > 30)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Parametro'", value, value.ToString());
				parametro = value;
			}
		}

		public virtual Tipodado Htipodado {
			get { return htipodado; }
			set {
				htipodado = value;
			}
		}

		/// <summary>
		/// Sequencia and Ordem are separate ints. Neither setter checks ranges or keeps the two in
		/// step.
		/// </summary>
		public virtual int Sequencia {
			get { return sequencia; }
			set {
				sequencia = value;
			}
		}

		/// <summary>
		/// Uses the same 30-character rule as Descricao and Parametro.
		/// </summary>
		public virtual string Agrupador {
			get { return agrupador; }
			set {
				if (value != null && value.Length > 30)
					throw new ArgumentOutOfRangeException("Valor ultrapassa limite em 'Agrupador'", value, value.ToString());
				agrupador = value;
			}
		}

		/// <summary>
		/// Links to an Editor, whose own setters limit its Nome, ClasseConsulta and
		/// CamporetornoConsulta to 50 characters.
		/// </summary>
		public virtual Editor Heditor {
			get { return heditor; }
			set {
				heditor = value;
			}
		}

		public virtual int Ordem {
			get { return ordem; }
			set {
				ordem = value;
			}
		}

		private int handle;
		private Relatorio hrelatorio;
		private string descricao;
		private string parametro;
		private Tipodado htipodado;
		private int sequencia;
		private string agrupador;
		private Editor heditor;
		private int ordem;
		#endregion

	}

}
