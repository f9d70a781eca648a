/*
 * Holds one abatement line attached to a Notas object. It carries references to its type, a
 * person, three LgPlanoctas accounts, a document type, a history and an Impostos object, along
 * with base, rate and value amounts, flags, messages, an order text and an optional due date. No
 * member computes anything. Values such as ValorCalculado are stored as given, so their
 * consistency with BaseCalculo and Aliquota depends on the code that sets them.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um entity module para a tabela NOTA_ABATIMENTO.
	/// </summary>
	[Serializable]
	public class NotaAbatimento
	{
        private int _handle;
        private Notas _nta_handle;
        private TipoAbatimento _abt_handle;
        /// <summary>
        /// These four amounts are independent fields. For example, setting BaseCalculo to 1000 and
        /// Aliquota to 1.5 does not change Valor or ValorCalculado.
        /// </summary>
        private decimal _base_calculo;
        private decimal _aliquota;
        private decimal _valor;
        private decimal _valor_calculado;
        /// <summary>
        /// Both flags are bytes rather than bools, so they can hold any value from 0 to 255. The
        /// class gives none of these values a meaning.
        /// </summary>
        private byte _abt_produto;
        private byte _gerar_docto;
        private Pessoas _pes_handle;
        /// <summary>
        /// Three separate LgPlanoctas references, each nullable, can point to different accounts or
        /// to the same one.
        /// </summary>
        private LgPlanoctas _lg_pcta_handle_pessoa;
        private LgPlanoctas _lg_pcta_handle;
        private LgPlanoctas _lg_pcta_handle_fin;
        private TipoDocumento _tpdoc_handle;
        private Historicos _his_handle;
        /// <summary>
        /// The prefix and both message texts are stored as given, and nothing here joins them
        /// together.
        /// </summary>
        private string _prefixo_historico;
        private string _mensagem_v;
        private string _mensagem_f;
        private Impostos _handleimposto;
        /// <summary>
        /// Ordem is a string here, so sorting by it is textual: "10" sorts before "9".
        /// </summary>
        private string _ordem;
        /// <summary>
        /// The due date is nullable, so an unset date is null rather than a default date.
        /// </summary>
        private DateTime? _dt_vencimento_fin;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual Notas NtaHandle
        {
            get { return _nta_handle; }
            set { _nta_handle = value; }
        }

        public virtual TipoAbatimento AbtHandle
        {
            get { return _abt_handle; }
            set { _abt_handle = value; }
        }

        public virtual decimal BaseCalculo
        {
            get { return _base_calculo; }
            set { _base_calculo = value; }
        }

        public virtual decimal Aliquota
        {
            get { return _aliquota; }
            set { _aliquota = value; }
        }

        public virtual decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public virtual decimal ValorCalculado
        {
            get { return _valor_calculado; }
            set { _valor_calculado = value; }
        }

        public virtual byte AbtProduto
        {
            get { return _abt_produto; }
            set { _abt_produto = value; }
        }

        public virtual byte GerarDocto
        {
            get { return _gerar_docto; }
            set { _gerar_docto = value; }
        }

        public virtual Pessoas PesHandle
        {
            get { return _pes_handle; }
            set { _pes_handle = value; }
        }

        public virtual LgPlanoctas LgPctaHandlePessoa
        {
            get { return _lg_pcta_handle_pessoa; }
            set { _lg_pcta_handle_pessoa = value; }
        }

        public virtual LgPlanoctas LgPctaHandle
        {
            get { return _lg_pcta_handle; }
            set { _lg_pcta_handle = value; }
        }

        public virtual LgPlanoctas LgPctaHandleFin
        {
            get { return _lg_pcta_handle_fin; }
            set { _lg_pcta_handle_fin = value; }
        }

        public virtual TipoDocumento TpdocHandle
        {
            get { return _tpdoc_handle; }
            set { _tpdoc_handle = value; }
        }

        public virtual Historicos HisHandle
        {
            get { return _his_handle; }
            set { _his_handle = value; }
        }

        public virtual string PrefixoHistorico
        {
            get { return _prefixo_historico; }
            set { _prefixo_historico = value; }
        }

        public virtual string MensagemV
        {
            get { return _mensagem_v; }
            set { _mensagem_v = value; }
        }

        public virtual string MensagemF
        {
            get { return _mensagem_f; }
            set { _mensagem_f = value; }
        }

        public virtual Impostos HandleImposto
        {
            get { return _handleimposto; }
            set { _handleimposto = value; }
        }

        public virtual string Ordem
        {
            get { return _ordem; }
            set { _ordem = value; }
        }

        public virtual DateTime? DtVencimentoFin
        {
            get { return _dt_vencimento_fin; }
            set { _dt_vencimento_fin = value; }
        }

        /// <summary>
        /// Acao is an auto-property with no backing field. It starts as null, and nothing in this
        /// class reads it.
        /// </summary>
        public virtual string Acao { get; set; }


		
		
		public NotaAbatimento()
		{
		}
        /// <summary>
        /// These two auto-properties sit after the constructor but behave like the others. They
        /// start at zero and are not derived from Valor or Aliquota.
        /// </summary>
        public virtual decimal PercentualInss { get; set; }
        public virtual decimal ValorCalculadoInss { get; set; }
	}
}
