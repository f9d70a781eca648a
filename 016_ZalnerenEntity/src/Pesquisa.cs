/*
 * Serializable entity with a Chave, a Descricao, an SQL text, a second modified SQL text, a
 * Tipoinstrucaosql reference and two booleans, AbrirTelaFiltro and CarregarRegistrosAuto. Every
 * setter stores its value without checks.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Pesquisa {

		#region Construtores
        public Pesquisa() {
		}

		#endregion

		#region Atributos

        public virtual int Handle
        {
            get { return this._handle; }
            set
            {
                this._handle = value;
            }
        }

		public virtual string Chave {
			get { return _chave; }
			set {
				_chave = value;
			}
		}

		public virtual string Descricao {
			get { return _descricao; }
			set {
				_descricao = value;
			}
		}

		/// <summary>
		/// Instrucaosql and InstrucaosqlModificada are independent fields. Setting one never
		/// updates the other, and neither has a length limit.
		/// </summary>
		public virtual string Instrucaosql {
			get { return _instrucaosql; }
			set {
				_instrucaosql = value;
			}
		}

		public virtual string InstrucaosqlModificada {
			get { return _instrucaosql_modificada; }
			set {
				_instrucaosql_modificada = value;
			}
		}

		public virtual Tipoinstrucaosql Htipoinstrucaosql {
			get { return _htipoinstrucaosql; }
			set {
				_htipoinstrucaosql = value;
			}
		}

		/// <summary>
		/// AbrirTelaFiltro and CarregarRegistrosAuto both read false until set.
		/// </summary>
		public virtual bool AbrirTelaFiltro {
			get { return _abrir_tela_filtro; }
			set {
				_abrir_tela_filtro = value;
			}
		}

        public virtual bool CarregarRegistrosAuto
        {
            get { return _carregar_registros_auto; }
            set
            {
                _carregar_registros_auto = value;
            }
        }

		private int _handle;
		private string _chave;
		private string _descricao;
		private string _instrucaosql;
		private string _instrucaosql_modificada;
		private Tipoinstrucaosql _htipoinstrucaosql;
		private bool _abrir_tela_filtro;
		private bool _carregar_registros_auto;
		#endregion

	}

}
