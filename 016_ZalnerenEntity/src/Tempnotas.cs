/*
 * Holds one row of the 'Tempnotas' table as a serializable object whose virtual properties each
 * wrap a private field with no checks or derived values. Unlike the TempPedidos classes here, its
 * columns carry no object references; the one object-typed member is HandleCupom, a CupomDesconto
 * reference declared separately at the end, and every other handle is a raw int or Nullable<int>.
 * TempnotasItem and TempnotasParc point back to an instance of this class through their NtaHandle
 * properties.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'Tempnotas' table.
    /// </summary>
    [Serializable()]
    public class Tempnotas   
    {
        int _handle;
        int _fil_handle;
        int _pes_handle;
        int _pec_handle;
        int _cnd_handle;
        int _snf_handle;
        /// <summary>
        /// TraHandle and GrgHandle are the only nullable handles; the other int handles read 0 when
        /// never set.
        /// </summary>
        Nullable<int> _tra_handle;
        int _tab_handle;
        int _tno_handle;
        string _numero;
        string _serie;
        /// <summary>
        /// EntSai is free text with no check on its length or content.
        /// </summary>
        string _ent_sai;
        /// <summary>
        /// The DateTime fields here are not nullable, so an unset date reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        DateTime _data;
        DateTime _data_emissao;
        /// <summary>
        /// HoraEmissao is a full DateTime kept apart from DataEmissao; neither setter copies its
        /// value into the other.
        /// </summary>
        DateTime _hora_emissao;
        string _cod_fiscal;
        /// <summary>
        /// Total is not derived from the discount, addition, freight, insurance or other amounts;
        /// each is stored only as set.
        /// </summary>
        decimal _total;
        /// <summary>
        /// Preco is a string, not a number, unlike the decimal amounts around it.
        /// </summary>
        string _preco;
        decimal _desconto_valor;
        decimal _acrescimo_valor;
        decimal _frete_valor;
        string _observacao;
        string _nf_origem;
        DateTime _data_saida;
        DateTime _data_entrada;
        int _lg_cc_handle;
        int _ven_handle;
        string _transf_frete;
        /// <summary>
        /// DescontoValorServico is a separate decimal from DescontoValor; setting one leaves the
        /// other unchanged.
        /// </summary>
        decimal _desconto_valor_servico;
        int _lg_pcta_handle_pessoa;
        decimal _valor_troco;
        decimal _seguro_valor;
        /// <summary>
        /// IndicadorPresenca is a short, holding -32768 to 32767, and defaults to 0.
        /// </summary>
        short _indicador_presenca;
        decimal _valor_outros;
        Nullable<int> _grg_handle;

        /// <summary>
        /// Serializing an instance also serializes the CupomDesconto it points to, which must
        /// itself be serializable for that to succeed.
        /// </summary>
        CupomDesconto _handleCupom;
        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual int FilHandle { get { return _fil_handle; } set { _fil_handle = value; } }
        public virtual int PesHandle { get { return _pes_handle; } set { _pes_handle = value; } }
        public virtual int PecHandle { get { return _pec_handle; } set { _pec_handle = value; } }
        public virtual int CndHandle { get { return _cnd_handle; } set { _cnd_handle = value; } }
        public virtual int SnfHandle { get { return _snf_handle; } set { _snf_handle = value; } }
        public virtual Nullable<int> TraHandle { get { return _tra_handle; } set { _tra_handle = value; } }
        public virtual int TabHandle { get { return _tab_handle; } set { _tab_handle = value; } }
        public virtual int TnoHandle { get { return _tno_handle; } set { _tno_handle = value; } }
        public virtual string Numero { get { return _numero; } set { _numero = value; } }
        public virtual string Serie { get { return _serie; } set { _serie = value; } }
        public virtual string EntSai { get { return _ent_sai; } set { _ent_sai = value; } }
        public virtual DateTime Data { get { return _data; } set { _data = value; } }
        public virtual DateTime DataEmissao { get { return _data_emissao; } set { _data_emissao = value; } }
        public virtual DateTime HoraEmissao { get { return _hora_emissao; } set { _hora_emissao = value; } }
        public virtual string CodFiscal { get { return _cod_fiscal; } set { _cod_fiscal = value; } }
        public virtual decimal Total { get { return _total; } set { _total = value; } }
        public virtual string Preco { get { return _preco; } set { _preco = value; } }
        public virtual decimal DescontoValor { get { return _desconto_valor; } set { _desconto_valor = value; } }
        public virtual decimal AcrescimoValor { get { return _acrescimo_valor; } set { _acrescimo_valor = value; } }
        public virtual decimal FreteValor { get { return _frete_valor; } set { _frete_valor = value; } }
        public virtual string Observacao { get { return _observacao; } set { _observacao = value; } }
        public virtual string NfOrigem { get { return _nf_origem; } set { _nf_origem = value; } }
        public virtual DateTime DataSaida { get { return _data_saida; } set { _data_saida = value; } }
        public virtual DateTime DataEntrada { get { return _data_entrada; } set { _data_entrada = value; } }
        public virtual int LgCcHandle { get { return _lg_cc_handle; } set { _lg_cc_handle = value; } }
        public virtual int VenHandle { get { return _ven_handle; } set { _ven_handle = value; } }
        public virtual string TransfFrete { get { return _transf_frete; } set { _transf_frete = value; } }
        public virtual decimal DescontoValorServico { get { return _desconto_valor_servico; } set { _desconto_valor_servico = value; } }
        public virtual int LgPctaHandlePessoa { get { return _lg_pcta_handle_pessoa; } set { _lg_pcta_handle_pessoa = value; } }
        public virtual decimal ValorTroco { get { return _valor_troco; } set { _valor_troco = value; } }
        public virtual decimal SeguroValor { get { return _seguro_valor; } set { _seguro_valor = value; } }
        public virtual short IndicadorPresenca { get { return _indicador_presenca; } set { _indicador_presenca = value; } }
        public virtual decimal ValorOutros { get { return _valor_outros; } set { _valor_outros = value; } }
        public virtual Nullable<int> GrgHandle { get { return _grg_handle; } set { _grg_handle = value; } }

        public virtual CupomDesconto HandleCupom { get { return _handleCupom; } set { _handleCupom = value; } }
    }
}
