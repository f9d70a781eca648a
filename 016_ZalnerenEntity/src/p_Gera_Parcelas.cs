/*
 * Serializable value object for one instalment. It holds an id, a due date, a value, a document
 * type and a paid flag. Depending on the constructor, it can also hold plan totals, cheque or card
 * data, a Condicoes reference and notes. Every constructor, and the Vencimento_da_Parcela setter,
 * moves a Sunday due date to the following Monday, so no stored due date falls on a Sunday. The
 * alterado mark starts at 0, or at the given value in the column-form constructor, and becomes 1
 * when Valor_da_Parcela changes. Fields a constructor does not take keep their defaults: 0, null,
 * false or default(DateTime).
 */
using System;
namespace Zalneren.Entity
{
  
    [Serializable]
	public class p_Gera_Parcelas
	{
		#region Construtores

		/// <summary>
		/// Full-plan constructor and the only one that fills Mes, Dia, Quantidade_de_Parcelas,
		/// Divide_em_Parcela and the Valor_* totals. The cheque and card fields, Observacao and
		/// CndHandle stay null or zero. Handle_Condicao takes the given int directly, with no
		/// Condicoes object behind it.
		/// </summary>
		public p_Gera_Parcelas(int _id_parcela, DateTime _vencimento_da_parcela, string _mes_dia, int _Mes, int _Dia, decimal _valor_da_parcela, int _tipo_de_documento_parcela, int _quantidade_de_parcelas, int _divide_em_parcela, decimal _valor_condicoes_parcela, decimal _valor_total_condicoes_parcela, decimal _valor_entrada, decimal _valor_parcelado, decimal _valor_total_calculado, int _parcela_dos_centavos, bool _gerar_parcela_baixada, string _Tipo, int _Handle_Condicao)
		{
			this._id_Parcela = _id_parcela;
			// Shifts a Sunday forward by one day and keeps the time of day. Every other weekday,
			// Saturday included, is stored unchanged.
			if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
				_vencimento_da_parcela =_vencimento_da_parcela.AddDays(1);
			this._vencimento_da_Parcela = _vencimento_da_parcela;
			this._mes_Dia = _mes_dia;
			this._mes = _Mes;
			this._dia = _Dia;
			this._valor_da_Parcela = _valor_da_parcela;
			this._tipo_de_Documento_Parcela = _tipo_de_documento_parcela;
			this._quantidade_de_Parcelas = _quantidade_de_parcelas;
			this._divide_em_Parcela = _divide_em_parcela;
			this._valor_Condicoes_Parcela = _valor_condicoes_parcela;
			this._valor_Total_Condicoes_Parcela = _valor_total_condicoes_parcela;
			this._valor_Entrada = _valor_entrada;
			this._valor_Parcelado = _valor_parcelado;
			this._valor_Total_Calculado = _valor_total_calculado;
			this._parcela_dos_Centavos = _parcela_dos_centavos;
			this._gerar_Parcela_Baixada = _gerar_parcela_baixada;
			this._tipo = _Tipo;
			this._handle_condicao = _Handle_Condicao;
		    // A newly built instalment starts unmarked; only the Valor_da_Parcela setter raises
		    // this mark to 1.
		    this._alterado = 0;
		}

	    /// <summary>
	    /// Cheque/card constructor. It stores the Ch* fields, NrAutorizacaoCartao and Observacao,
	    /// but leaves Handle_Condicao at 0, CndHandle null, and Tipo and the plan totals at their
	    /// defaults.
	    /// </summary>
	    public p_Gera_Parcelas(int _id_parcela, DateTime _vencimento_da_parcela, decimal _valor_da_parcela, int _tipo_de_documento_parcela, int _ChBanco, string _ChAgencia, string _ChConta, string _ChCheque, string _ChEmitente, string _ChEmitenteCpfCnpj, string _ChEmitenteFone, string _NrAutorizacaoCartao, bool _GerarParcelaBaixada, string _Observacao)
        {
            this._id_Parcela = _id_parcela;
            if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
                _vencimento_da_parcela = _vencimento_da_parcela.AddDays(1);
            this._vencimento_da_Parcela = _vencimento_da_parcela;
            this._valor_da_Parcela = _valor_da_parcela;
            this._tipo_de_Documento_Parcela = _tipo_de_documento_parcela;
            this._ch_banco = _ChBanco;
            this._ch_agencia = _ChAgencia;
            this._ch_conta = _ChConta;
            this._ch_cheque = _ChCheque;
            this._ch_emitente = _ChEmitente;
            this._ch_emitente_cpf_cnpj = _ChEmitenteCpfCnpj;
            this._ch_emitente_fone = _ChEmitenteFone;
            this._nr_autorizacao_cartao = _NrAutorizacaoCartao;
            this._gerar_Parcela_Baixada = _GerarParcelaBaixada;
            this._observacao = _Observacao;
            this._alterado = 0;
        }
        /// <summary>
        /// Same as the previous constructor plus a Condicoes. Handle_Condicao is copied once from
        /// its Handle, so a null Condicoes gives 0 instead of an exception.
        /// </summary>
        public p_Gera_Parcelas(int _id_parcela, DateTime _vencimento_da_parcela, decimal _valor_da_parcela, int _tipo_de_documento_parcela, int _ChBanco, string _ChAgencia, string _ChConta, string _ChCheque, string _ChEmitente, string _ChEmitenteCpfCnpj, string _ChEmitenteFone, string _NrAutorizacaoCartao, bool _GerarParcelaBaixada, Condicoes _CndHandle, string _Observacao)
        {
            this._id_Parcela = _id_parcela;
            if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
                _vencimento_da_parcela = _vencimento_da_parcela.AddDays(1);
            this._vencimento_da_Parcela = _vencimento_da_parcela;
            this._valor_da_Parcela = _valor_da_parcela;
            this._tipo_de_Documento_Parcela = _tipo_de_documento_parcela;
            this._ch_banco = _ChBanco;
            this._ch_agencia = _ChAgencia;
            this._ch_conta = _ChConta;
            this._ch_cheque = _ChCheque;
            this._ch_emitente = _ChEmitente;
            this._ch_emitente_cpf_cnpj = _ChEmitenteCpfCnpj;
            this._ch_emitente_fone = _ChEmitenteFone;
            this._nr_autorizacao_cartao = _NrAutorizacaoCartao;
            this._gerar_Parcela_Baixada = _GerarParcelaBaixada;
            this._cnd_handle = _CndHandle;
            this._handle_condicao = (_CndHandle != null ? _CndHandle.Handle : 0);
            this._observacao = _Observacao;
            this._alterado = 0;
        }
        /// <summary>
        /// Minimal constructor that takes only the id, due date, value, document type and paid
        /// flag. Everything else, including Tipo, Handle_Condicao and Observacao, keeps its
        /// default.
        /// </summary>
        public p_Gera_Parcelas(int _id_parcela, DateTime _vencimento_da_parcela, decimal _valor_da_parcela, int _tipo_de_documento_parcela, bool _gerar_parcela_baixada)
        {
            this._id_Parcela = _id_parcela;
            if (_vencimento_da_parcela.DayOfWeek == DayOfWeek.Sunday)
                _vencimento_da_parcela = _vencimento_da_parcela.AddDays(1);
            this._vencimento_da_Parcela = _vencimento_da_parcela;
            this._valor_da_Parcela = _valor_da_parcela;
            this._tipo_de_Documento_Parcela = _tipo_de_documento_parcela;
            this._gerar_Parcela_Baixada = _gerar_parcela_baixada;
            this._alterado = 0;
        }
        /// <summary>
        /// Constructor in the column form of the instalment list (st* names), as the service-order
        /// instalments are built: the id, due date, value, document type (stValor_da_Parcela1),
        /// paid flag, type and condition handle are kept; the proportional values have no field.
        /// </summary>
        public p_Gera_Parcelas(int stParcela, DateTime stVencimento_da_Parcela, string stParcela_em_Formato_String, int stAlterado, int stTipo_de_Documento_30_23_60_26_dd_Dias, decimal stValor_da_Parcela, int stValor_da_Parcela1, decimal stPorcentagem_da_Parcela, int stParcela_dos_Centavos, decimal stVlr_IPI_proporcional_Parcela, decimal stVlr_ST_proporcional_Parcela, decimal stVlr_ISS_proporcional_Parcela, decimal stValor_do_Serviço_proporcional, decimal stValor_de_Produto_proporcional, decimal stVlr_Despesas_Sisdesp, bool stGerar_Parcela_Baixada, string stTipo, int stHandleCondicoes)
        {
            this._id_Parcela = stParcela;
            if (stVencimento_da_Parcela.DayOfWeek == DayOfWeek.Sunday)
                stVencimento_da_Parcela = stVencimento_da_Parcela.AddDays(1);
            this._vencimento_da_Parcela = stVencimento_da_Parcela;
            this._mes_Dia = stParcela_em_Formato_String;
            this._valor_da_Parcela = stValor_da_Parcela;
            this._tipo_de_Documento_Parcela = stValor_da_Parcela1;
            this._parcela_dos_Centavos = stParcela_dos_Centavos;
            this._gerar_Parcela_Baixada = stGerar_Parcela_Baixada;
            this._tipo = stTipo;
            this._handle_condicao = stHandleCondicoes;
            // Unlike the other constructors, this one takes alterado from the caller, so an
            // instalment already marked as changed keeps its mark when rebuilt from the columns.
            this._alterado = stAlterado;
        }
		#endregion

		#region Atributos

        /// <summary>
        /// This field is fixed after construction, because Id_Parcela has no setter.
        /// </summary>
        private int _id_Parcela;
		
		private DateTime _vencimento_da_Parcela;
		
		private string _mes_Dia;
		
		private int _mes;
		
		private int _dia;

	    private decimal _valor_da_Parcela;
		
		private int _tipo_de_Documento_Parcela;
		
		private int _quantidade_de_Parcelas;
		
		private int _divide_em_Parcela;
		
		private decimal _valor_Condicoes_Parcela;
		
		private decimal _valor_Total_Condicoes_Parcela;
		
		private decimal _valor_Entrada;
		
		private decimal _valor_Parcelado;
		
		private decimal _valor_Total_Calculado;
	    
		private int _parcela_dos_Centavos;
		
		private bool _gerar_Parcela_Baixada;
		
		private string _tipo;
		
		private int _handle_condicao;
	    
		/// <summary>
		/// 0 means unchanged since construction, and 1 is set by Valor_da_Parcela. Any other value
		/// can only arrive through the column-form constructor or the alterado setter.
		/// </summary>
		private int _alterado;
        
		private int _ch_banco;
		
		private string _ch_agencia;
		
		private string _ch_conta;
		
		private string _ch_cheque;
		
		private string _ch_emitente;
		
		private string _ch_emitente_cpf_cnpj;
		
		private string _ch_emitente_fone;
		
		private string _nr_autorizacao_cartao;
		
		/// <summary>
		/// No constructor sets this field, so Data reads as default(DateTime) until it is assigned.
		/// </summary>
		private DateTime _data;
		
		/// <summary>
		/// This object reference and _handle_condicao are stored separately. Only the Condicoes
		/// constructor derives the int from the object, and only once.
		/// </summary>
		private Condicoes _cnd_handle;

	    private string _observacao;
		#endregion

		#region Propriedades

        public int Id_Parcela
        {
            get { return _id_Parcela; }
        }
		
		/// <summary>
		/// Applies the same Sunday-to-Monday shift as the constructors before comparing. So if the
		/// stored date is a Monday, assigning the Sunday just before it changes nothing. Unlike
		/// Valor_da_Parcela, a real change here does not set alterado.
		/// </summary>
		public DateTime Vencimento_da_Parcela
		{
			get { return _vencimento_da_Parcela; }
			set
			{
				if (value.DayOfWeek == DayOfWeek.Sunday)
					value = value.AddDays(1);
				if (_vencimento_da_Parcela == value) return;
				this._vencimento_da_Parcela = value;
			}
		}

		/// <summary>
		/// Mes_Dia, Mes, Dia, Tipo and the plan totals below are get-only, so their values can only
		/// come from a constructor.
		/// </summary>
		public string Mes_Dia
		{
			get { return _mes_Dia; }
		}

		public int Mes
		{
			get { return _mes; }
		}

		public int Dia
		{
			get { return _dia; }
		}

		/// <summary>
		/// Setting the same amount returns early and leaves alterado untouched. A different amount,
		/// for example 99.99 replacing 100.00, is stored and sets alterado to 1, which this setter
		/// never resets.
		/// </summary>
		public decimal Valor_da_Parcela
		{
			get { return _valor_da_Parcela; }
			set
			{
				if (_valor_da_Parcela == value) return;
				this._valor_da_Parcela = value;
                this._alterado = 1;
				
			}
		}

		/// <summary>
		/// Changing the document type does not mark the instalment as altered.
		/// </summary>
		public int Tipo_de_Documento_Parcela
		{
			get { return _tipo_de_Documento_Parcela; }
			set
			{
				if (_tipo_de_Documento_Parcela == value) return;
				this._tipo_de_Documento_Parcela = value;
				
			}
		}

		public int Quantidade_de_Parcelas
		{
			get { return _quantidade_de_Parcelas; }
		}

		public int Divide_em_Parcela
		{
			get { return _divide_em_Parcela; }
		}

		public decimal Valor_Condicoes_Parcela
		{
			get { return _valor_Condicoes_Parcela; }
		}

		public decimal Valor_Total_Condicoes_Parcela
		{
			get { return _valor_Total_Condicoes_Parcela; }
		}

		public decimal Valor_Entrada
		{
			get { return _valor_Entrada; }
		}

		public decimal Valor_Parcelado
		{
			get { return _valor_Parcelado; }
		}

		public decimal Valor_Total_Calculado
		{
			get { return _valor_Total_Calculado; }
		}

		public int Parcela_dos_Centavos
		{
			get { return _parcela_dos_Centavos; }
		}

		/// <summary>
		/// Unlike the read-only Tipo, this paid flag can be toggled after construction, and
		/// toggling it does not touch alterado.
		/// </summary>
		public bool Gerar_Parcela_Baixada
		{
			get { return _gerar_Parcela_Baixada; }
			set { _gerar_Parcela_Baixada = value; }
		}

		public string Tipo
		{
			get { return _tipo; }
		}

        /// <summary>
        /// Equal values return early. Setting this does not change CndHandle.
        /// </summary>
        public int Handle_Condicao
        {
            get { return _handle_condicao; }
            set
            {
                if (_handle_condicao == value) return;
                this._handle_condicao = value;

            }
        }

        /// <summary>
        /// The setter accepts any int, so code handling a change can clear the mark back to 0.
        /// Equal values return early.
        /// </summary>
        public int alterado
        {
            get { return _alterado; }
            set
            {
                if (_alterado == value) return;
                this._alterado = value;

            }
        }

        /// <summary>
        /// The Ch* properties and NrAutorizacaoCartao are plain stored values. Only the two
        /// cheque/card constructors fill them from arguments; otherwise they stay null or 0 until
        /// set.
        /// </summary>
        public virtual int ChBanco
        {
            get { return _ch_banco; }
            set { _ch_banco = value; }
        }


        public virtual string ChAgencia
        {
            get { return _ch_agencia; }
            set { _ch_agencia = value; }
        }


        public virtual string ChConta
        {
            get { return _ch_conta; }
            set { _ch_conta = value; }
        }


        public virtual string ChCheque
        {
            get { return _ch_cheque; }
            set { _ch_cheque = value; }
        }


        public virtual string ChEmitente
        {
            get { return _ch_emitente; }
            set { _ch_emitente = value; }
        }


        public virtual string ChEmitenteCpfCnpj
        {
            get { return _ch_emitente_cpf_cnpj; }
            set { _ch_emitente_cpf_cnpj = value; }
        }


        public virtual string ChEmitenteFone
        {
            get { return _ch_emitente_fone; }
            set { _ch_emitente_fone = value; }
        }


        public string NrAutorizacaoCartao
        {
            get { return _nr_autorizacao_cartao; }
            set { _nr_autorizacao_cartao = value; }
        }

        public DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// Assigning a different Condicoes here does not refresh Handle_Condicao, so the object and
        /// the int can disagree.
        /// </summary>
        public Condicoes CndHandle
        {
            get { return _cnd_handle; }
            set { _cnd_handle = value; }
        }

        public string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        #endregion
    }
}
