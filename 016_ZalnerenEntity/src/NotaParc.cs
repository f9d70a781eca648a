/*
 * Holds one record's values as a plain mutable data object: each private field is exposed through
 * a virtual get/set property that reads or writes it directly, with no validation, conversion or
 * change tracking. NtaHandle and CndHandle hold Notas and Condicoes objects, while the other
 * handle-named members hold ints. No member depends on call order. A new instance keeps every
 * value at its type default until it is set.
 */
using System;
using Zalneren.Component;
using Newtonsoft.Json;
using FileHelpers;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

namespace Zalneren.Entity
{
    /// <summary>
    /// Serializable marks the class for runtime serialization of its fields. Serializers such as
    /// BinaryFormatter then also walk the Notas and Condicoes objects held in _nta_handle and
    /// _cnd_handle, so those types must be serializable as well.
    /// </summary>
    [Serializable()]
    public class NotaParc
    {
        /// <summary>
        /// Fields start at their defaults: ints and decimals at 0, _vencimento at
        /// default(DateTime), and strings and object references at null. Nothing here tells an
        /// unset int apart from a stored 0.
        /// </summary>
        private int _handle;
        private Notas _nta_handle;
        private int _r_p_handle;
        private string _conta;
        private int _doctipo;
        private int _filial;
        private string _docnum;
        private string _docparc;
        private int _entrada;
        private int _parcela;
        private string _documento;
        private DateTime _vencimento;
        private decimal _valor;
        private decimal _comissao;
        private int _banco;
        private string _portador;
        private int _acrescimos;
        private int _alterado;
        private int _ch_banco;
        private string _ch_agencia;
        private string _ch_conta;
        private string _ch_cheque;
        private string _ch_emitente;
        private string _ch_emitente_cpf_cnpj;
        private string _ch_emitente_fone;
        private string _nr_autorizacao_cartao;
        private Condicoes _cnd_handle;
        private string _observacao;
        /// <summary>
        /// _pes_handle_cc and _valor_troco are Nullable, so unlike the other numeric fields they
        /// can hold no value at all. Readers must check HasValue before using .Value, which throws
        /// InvalidOperationException when empty.
        /// </summary>
        private Nullable<int> _pes_handle_cc;
        private Nullable<decimal> _valor_troco;

        /// <summary>
        /// Every property is virtual, so a subclass can override any getter or setter. The bodies
        /// here only copy the value straight to or from the matching field.
        /// </summary>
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

        public virtual int RPHandle
        {
            get { return _r_p_handle; }
            set { _r_p_handle = value; }
        }

        public virtual string Conta
        {
            get { return _conta; }
            set { _conta = value; }
        }

        public virtual int Doctipo
        {
            get { return _doctipo; }
            set { _doctipo = value; }
        }

        public virtual int Filial
        {
            get { return _filial; }
            set { _filial = value; }
        }
         
        public virtual string Docnum
        {
            get { return _docnum; }
            set { _docnum = value; }
        }

        public virtual string Docparc
        {
            get { return _docparc; }
            set { _docparc = value; }
        }

        public virtual int Entrada
        {
            get { return _entrada; }
            set { _entrada = value; }
        }

        public virtual int Parcela
        {
            get { return _parcela; }
            set { _parcela = value; }
        }

        public virtual string Documento
        {
            get { return _documento; }
            set { _documento = value; }
        }

        /// <summary>
        /// Vencimento is a non-nullable DateTime, so an instance whose value was never set reports
        /// default(DateTime) rather than null.
        /// </summary>
        public virtual DateTime Vencimento
        {
            get { return _vencimento; }
            set { _vencimento = value; }
        }

        /// <summary>
        /// Valor and Comissao are decimal, which stores amounts in exact base-10. The setters
        /// accept zero and negative values because they check nothing.
        /// </summary>
        public virtual decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public virtual decimal Comissao
        {
            get { return _comissao; }
            set { _comissao = value; }
        }

        public virtual int Banco
        {
            get { return _banco; }
            set { _banco = value; }
        }

        public virtual string Portador
        {
            get { return _portador; }
            set { _portador = value; }
        }

        public virtual int Acrescimos
        {
            get { return _acrescimos; }
            set { _acrescimos = value; }
        }
        
        public virtual int Alterado
        {
            get { return _alterado; }
            set { _alterado = value; }
        }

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

        public virtual string NrAutorizacaoCartao
        {
            get { return _nr_autorizacao_cartao; }
            set { _nr_autorizacao_cartao = value; }
        }

        public virtual Condicoes CndHandle
        {
            get { return _cnd_handle; }
            set { _cnd_handle = value; }
        }

        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public virtual Nullable<int> PesHandleCC
        {
            get { return _pes_handle_cc; }
            set { _pes_handle_cc = value; }
        }

        public virtual Nullable<decimal> ValorTroco
        {
            get { return _valor_troco; }
            set { _valor_troco = value; }
        }




        /// <summary>
        /// Acao is the only auto-implemented property and has no named field beside the others. It
        /// starts as null until assigned.
        /// </summary>
        public virtual string Acao
        {
            get;
            set;
        }
    }
}
