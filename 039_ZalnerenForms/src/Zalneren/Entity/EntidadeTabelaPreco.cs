namespace Zalneren.Entity
{
	#region EntidadeTabelaPreco
	/// <summary>
	/// Classe que representa a entidade 'CadTabelaPreco'.
	/// </summary>
	public class EntidadeTabelaPreco : EntidadeBase<EntidadeTabelaPreco>
	{
		#region Campos da Entidade
		/// <summary>
		/// Handle do TabelaPreco
		/// </summary>
		public int Handle { get; set; }

		/// <summary>
		/// Código do TabelaPreco
		/// </summary>
		public string MCodigo { get; set; }

		/// <summary>
		/// Descrição da TabelaPreco
		/// </summary>
		public string MDescricao { get; set; }

		/// <summary>
		/// HandlePessoa da TabelaPreco
		/// </summary>
		public int? HandlePessoa { get; set; }

		/// <summary>
		/// HandleConta da TabelaPreco
		/// </summary>
		public int? HandleConta { get; set; }

        /// <summary>
        /// HandleCondicao da TabelaPreco
        /// </summary>
        public int? HandleCondicao { get; set; }

		/// <summary>
		/// HandleTabela da TabelaPreco
		/// </summary>
		public int? HandleTabela { get; set; }

		/// <summary>
		/// Percentual da TabelaPreco
		/// </summary>
		public int MPer { get; set; }

		/// <summary>
		/// Gravado da TabelaPreco
		/// </summary>
		public string Gravado { get; set; }

		/// <summary>
		/// HandleModal da TabelaPreco
		/// </summary>
		public int? HandleModal { get; set; }

		/// <summary>
		/// HandleTpServ da TabelaPreco
		/// </summary>
		public int? HandleTpServ { get; set; }

		/// <summary>
		/// Serie da TabelaPreco
		/// </summary>
		public string Serie { get; set; }

		/// <summary>
		/// MenorFrete da TabelaPreco
		/// </summary>
		public bool MenorFrete { get; set; }

		/// <summary>
		/// ServCalcularFreteMedio da TabelaPreco
		/// </summary>
		public bool ServCalcularFreteMedio { get; set; }

		/// <summary>
		/// ServSelecionarMenorFrete da TabelaPreco
		/// </summary>
		public bool ServSelecionarMenorFrete { get; set; }

		/// <summary>
		/// ServSempTabelaPreco da TabelaPreco
		/// </summary>
		public bool ServSempTabelaPreco { get; set; }

		/// <summary>
		/// ServSempModalTabela da TabelaPreco
		/// </summary>
		public bool ServSempModalTabela { get; set; }

		/// <summary>
		/// FlgPedSemTabela da TabelaPreco
		/// </summary>
		public bool FlgPedSemTabela { get; set; }

		/// <summary>
		/// FlgPedSemMTab da TabelaPreco
		/// </summary>
		public int? FlgPedSemMTab { get; set; }

		/// <summary>
		/// CIOTObrigatorio da TabelaPreco
		/// </summary>
		public bool CIOTObrigatorio { get; set; }

		/// <summary>
		/// NroProximaCIOT da TabelaPreco
		/// </summary>
		public int NroProximaCIOT { get; set; }

		/// <summary>
		/// Preco da TabelaPreco
		/// </summary>
		public string Preco { get; set; }

		/// <summary>
		/// Prazo da TabelaPreco
		/// </summary>
		public int MPrazo { get; set; }

		/// <summary>
		/// MargemContrib da TabelaPreco
		/// </summary>
		public int MargemContrib { get; set; }

        /// <summary>
        /// Cartão Petrobras da TabelaPreco
        /// </summary>
        public string CartaoPetro { get; set; }

        /// <summary>
        /// Senha Petrobras da TabelaPreco
        /// </summary>
        public string SenhaPetro { get; set; }
        #endregion

        /// <summary>
        /// Query options, kept outside the entity fields region; neither constructor here assigns
        /// them, so each stays null until a caller sets it.
        /// </summary>
        public string VNOrderBy { get; set; }

        public string VNPesqContem { get; set; }

        public string VNPesqInicioPalavra { get; set; }

        public string VNPesqPalavraCompleta { get; set; }

        public string VNPesqPalavraChave { get; set; }

        public string VNPesqPalavraChaveOrdenada { get; set; }

        /// <summary>
        /// Same rule as the query options above: null unless a caller sets it, since neither
        /// constructor touches it.
        /// </summary>
        public string ColunasConsulta { get; set; }

        #region Construtores
        /// <summary>
        /// Construtor padrão com parâmetro para criar um novo objeto 'CadTabelaPreco'.
        /// </summary>
        /// <param name="currentUser">Instância do usuario atual do banco de dados.</param>
        public EntidadeTabelaPreco(EntidadeUsuario currentUser)
			: base(currentUser)
		{ }

		/// <summary>
		/// Construtor padrão sem parâmetro para criar um novo objeto 'CadTabelaPreco'.
		/// </summary>
		public EntidadeTabelaPreco()
		{ }
		#endregion
    }
    #endregion

    #region EntidadeHelpTabelaPreco
    /// <summary>
    /// Classe que representa a entidade 'CadTabelaPreco'.
    /// </summary>
    public class EntidadeHelpTabelaPreco : EntidadeBase<EntidadeHelpTabelaPreco>
	{
		#region Campos da Entidade
		/// <summary>
		/// Handle do HelpTabelaPreco
		/// </summary>
		public int Handle { get; set; }
		#endregion

		#region Construtores
		/// <summary>
		/// Construtor padrão com parâmetro para criar um novo objeto 'CadTabelaPreco'.
		/// </summary>
		/// <param name="currentUser">Instância do usuario atual do banco de dados.</param>
		public EntidadeHelpTabelaPreco(EntidadeUsuario currentUser)
			: base(currentUser)
		{ }

		/// <summary>
		/// Construtor padrão sem parâmetro para criar um novo objeto 'CadTabelaPreco'.
		/// </summary>
		public EntidadeHelpTabelaPreco()
		{ }
		#endregion

		/// <summary>
		/// Hands back the very instance it receives. No lookup by Handle is made, nothing is
		/// copied, and a null argument comes back as null, so callers must not expect a fresh or
		/// filled object.
		/// </summary>
		public EntidadeHelpTabelaPreco getByKey(EntidadeHelpTabelaPreco entidade)
		{
			return entidade;
		}

		/// <summary>
		/// Same as getByKey: returns the argument unchanged, with no load from storage; null in
		/// gives null out, and any field the caller has not set stays at its default.
		/// </summary>
		public EntidadeHelpTabelaPreco Load(EntidadeHelpTabelaPreco entidade)
		{
			return entidade;
		}
	}
	#endregion
}
