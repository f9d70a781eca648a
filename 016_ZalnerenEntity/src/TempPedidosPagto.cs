/*
 * Holds one row of the 'TempPedidosPagto' table as a serializable object of virtual get/set
 * properties over private fields, with no validation or derived values. Only GpeHandle is an
 * object reference, to a TempPedidos; every other handle is a raw int or Nullable<int> id. Fields
 * typed Nullable<int> or Nullable<DateTime> can be null to mean no value, whereas plain int and
 * decimal fields default to 0 on a new instance.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'TempPedidosPagto' table.
    /// </summary>
    [Serializable()]
    public class TempPedidosPagto   
    {
        int _handle;
        TempPedidos _gpe_handle;
        /// <summary>
        /// Sequencia is a short, so it holds values from -32768 to 32767.
        /// </summary>
        short _sequencia;
        int _cnd_handle;
        decimal _valor_pago;
        /// <summary>
        /// ValorTroco is kept independently of ValorPago; no setter here derives one from the other
        /// or from the product, discount, addition and other amounts below.
        /// </summary>
        decimal _valor_troco;
        int _gpp_handle;
        decimal _valor_produtos;
        decimal _valor_desconto;
        decimal _valor_acrescimo;
        decimal _valor_outros;
        Nullable<int> _qtd_pessoas;
        Nullable<int> _pes_handle;
        Nullable<int> _tno_handle;
        /// <summary>
        /// Unlike the nullable handles around it, GpeHandleDestino is a plain int, so an unset
        /// value reads as 0 rather than null.
        /// </summary>
        int _gpe_handle_destino;
        Nullable<int> _nta_handle;
        /// <summary>
        /// String fields start as null on a new instance, not as empty strings.
        /// </summary>
        string _observacao;
        string _usuario;
        /// <summary>
        /// DataHora is nullable, so a row without a timestamp keeps null instead of
        /// DateTime.MinValue.
        /// </summary>
        Nullable<DateTime> _data_hora;
        string _pes_cnpj_cpf;
        string _pes_nome;
        Nullable<int> _pes_handle_cc;
        string _tipo_operacao;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        
        #region Dependencies
        public virtual TempPedidos GpeHandle { get { return _gpe_handle; } set { _gpe_handle = value; } }
        #endregion  Dependencies
        
        public virtual short Sequencia { get { return _sequencia; } set { _sequencia = value; } }
        public virtual int CndHandle { get { return _cnd_handle; } set { _cnd_handle = value; } }
        public virtual decimal ValorPago { get { return _valor_pago; } set { _valor_pago = value; } }
        public virtual decimal ValorTroco { get { return _valor_troco; } set { _valor_troco = value; } }
        public virtual int GppHandle { get { return _gpp_handle; } set { _gpp_handle = value; } }
        public virtual decimal ValorProdutos { get { return _valor_produtos; } set { _valor_produtos = value; } }
        public virtual decimal ValorDesconto { get { return _valor_desconto; } set { _valor_desconto = value; } }
        public virtual decimal ValorAcrescimo { get { return _valor_acrescimo; } set { _valor_acrescimo = value; } }
        public virtual decimal ValorOutros { get { return _valor_outros; } set { _valor_outros = value; } }
        public virtual Nullable<int> QtdPessoas { get { return _qtd_pessoas; } set { _qtd_pessoas = value; } }
        public virtual Nullable<int> PesHandle { get { return _pes_handle; } set { _pes_handle = value; } }
        public virtual Nullable<int> TnoHandle { get { return _tno_handle; } set { _tno_handle = value; } }
        public virtual int GpeHandleDestino { get { return _gpe_handle_destino; } set { _gpe_handle_destino = value; } }
        public virtual Nullable<int> NtaHandle { get { return _nta_handle; } set { _nta_handle = value; } }
        public virtual string Observacao { get { return _observacao; } set { _observacao = value; } }
        public virtual string Usuario { get { return _usuario; } set { _usuario = value; } }
        public virtual Nullable<DateTime> DataHora { get { return _data_hora; } set { _data_hora = value; } }
        public virtual string PesCnpjCpf { get { return _pes_cnpj_cpf; } set { _pes_cnpj_cpf = value; } }
        public virtual string PesNome { get { return _pes_nome; } set { _pes_nome = value; } }
        public virtual Nullable<int> PesHandleCC { get { return _pes_handle_cc; } set { _pes_handle_cc = value; } }
        public virtual string TipoOperacao { get { return _tipo_operacao; } set { _tipo_operacao = value; } }
    }
}
