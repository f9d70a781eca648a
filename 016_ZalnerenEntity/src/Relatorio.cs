/*
 * Serializable entity with a Descricao, an SQL text and its Tipoinstrucaosql, the raw bytes of a
 * file in Arquivo, a linked Tela, an Interno flag and a Base string. No setter checks its value.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Relatorio {

		#region Construtores

		public Relatorio() {}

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

		public virtual string Descricao {
			get { return descricao; }
			set {
				descricao = value;
			}
		}

		public virtual string Instrucaosql {
			get { return instrucaosql; }
			set {
				instrucaosql = value;
			}
		}

		public virtual Tipoinstrucaosql Htipoinstrucaosql {
			get { return htipoinstrucaosql; }
			set {
				htipoinstrucaosql = value;
			}
		}

		/// <summary>
		/// The setter keeps the array reference it is given, so later changes made to that array
		/// show through Arquivo.
		/// </summary>
		public virtual byte[] Arquivo {
			get { return arquivo; }
			set {
				arquivo = value;
			}
		}

		public virtual Tela Htela {
			get { return htela; }
			set {
				htela = value;
			}
		}

		public virtual bool Interno {
			get { return interno; }
			set {
				interno = value;
			}
		}

		private int handle;
		private string descricao;
		private string instrucaosql;
		private Tipoinstrucaosql htipoinstrucaosql;
		private byte[] arquivo;
		private Tela htela;
		private bool interno;
		#endregion

        /// <summary>
        /// This is the only auto-property here; it has no named backing field in the region above.
        /// </summary>
        public virtual string Base { get; set; }
	}

}
