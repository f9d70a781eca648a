/*
 * Serializable menu entry that references a Menu through Hmenu and a Tela through Htela. It also
 * carries Ativo, Atalho, Image, Showmodal, Modelotela, Textotela, Visibilidade, and a path with
 * its parameters. Unlike Menu, none of these setters checks length or content; each value is
 * stored exactly as given, including null strings.
 */
namespace Zalneren.Entity{

	using System;

	[Serializable]
	public class Menuitem {

		#region Construtores

		public Menuitem() {}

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

		/// <summary>
		/// Classificacao is a free string with no format or length check.
		/// </summary>
		public virtual string Classificacao {
			get { return _classificacao; }
			set {
				_classificacao = value;
			}
		}

		public virtual string Descricao {
			get { return _descricao; }
			set {
				_descricao = value;
			}
		}

		public virtual Menu Hmenu {
			get { return _hmenu; }
			set {
				_hmenu = value;
			}
		}

		public virtual Tela Htela {
			get { return _htela; }
			set {
				_htela = value;
			}
		}

		public virtual bool Ativo {
			get { return _ativo; }
			set {
				_ativo = value;
			}
		}

		public virtual bool Atalho {
			get { return _atalho; }
			set {
				_atalho = value;
			}
		}

		public virtual string Image {
			get { return _image; }
			set {
				_image = value;
			}
		}

		public virtual bool Showmodal {
			get { return _showmodal; }
			set {
				_showmodal = value;
			}
		}

		public virtual int Modelotela {
			get { return _modelotela; }
			set {
				_modelotela = value;
			}
		}

		public virtual string Textotela {
			get { return _textotela; }
			set {
				_textotela = value;
			}
		}

		/// <summary>
		/// Visibilidade is a short, not an int or a bool, so any mapped value must fit the Int16
		/// range of -32768 to 32767.
		/// </summary>
		public virtual short Visibilidade
        {
            get { return _visibilidade; }
			set {
				_visibilidade = value;
			}
		}

        /// <summary>
        /// PathExecutar and PathExecutarParametros are kept as separate strings. Nothing here joins
        /// them, so whoever uses them must combine the path and its parameters.
        /// </summary>
        public virtual string PathExecutar
        {
            get { return _path_executar; }
            set
            {
                _path_executar = value;
            }
        }

        public virtual string PathExecutarParametros
        {
            get { return _path_executar_parametros; }
            set
            {
                _path_executar_parametros = value;
            }
        }

		private int _handle;
		private string _classificacao;
		private string _descricao;
		private Menu _hmenu;
		private Tela _htela;
		private bool _ativo;
		private bool _atalho;
		private string _image;
		private bool _showmodal;
		private int _modelotela;
		private string _textotela;
		private short _visibilidade;
        private string _path_executar;
        private string _path_executar_parametros;

		#endregion

	}

}
