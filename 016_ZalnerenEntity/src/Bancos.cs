/*
 * Describes a bank account record: agency and account data, slip instructions and messages, ledger
 * account links, branch, printer, TEF and partner integration settings, and two counters. Every
 * property except Handle_Nome is a virtual wrapper that stores and returns its private field with
 * no checks, so any value, null included, is kept as given. Handle_Nome is the one derived member
 * and builds a display label from the key and the trimmed name. BancoCofre points to another
 * Bancos instance, so one bank record can reference another through an object reference rather
 * than a key.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Bancos
    {
        private int _handle;
        private string _nome;
        private string _completo;
        private string _tipo;
        private string _banco;
        private string _agencia;
        private string _ag_nome;
        private string _ag_cidade;
        private string _ag_estado;
        private string _ag_fone;
        private string _conta;
        private string _cod_cliente;
        private string _cnpj_pv;
        private string _carteira;
        private string _logo;
        private string _contato;
        private string _instrucao1;
        private string _instrucao2;
        private string _instrucao3;
        private decimal _saldo;
        /// <summary>
        /// Both ledger links are full LgPlanoctas objects, while the auxiliary one below is a plain
        /// int key, so code reading LgPctaHandleAux gets a number, not an entity.
        /// </summary>
        private LgPlanoctas _lg_pcta_handle;
        private LgPlanoctas _lg_pcta_handle_fin;
        private int _lg_pcta_handle_aux;
        private string _ordem;
        /// <summary>
        /// The branch this bank record belongs to; null when unset.
        /// </summary>
        private SigFiliais _fil_handle;
        /// <summary>
        /// Defaults to false, so a newly created record counts as active until this is set.
        /// </summary>
        private bool _inativo;
        private int _codConvenio;
        private Impressoras _imp_handle;
        /// <summary>
        /// Reference to another bank record; null when no such record is linked.
        /// </summary>
        private Bancos _ban_handle_cofre;
        /// <summary>
        /// Both counters start at zero and are only stored here; nothing in this class advances
        /// them, so callers must set the next value themselves.
        /// </summary>
        private int _sequenciaNossoNumero;
        private int _nossoNumero;
        private string _path_relatorio;
        private bool _utilizaTEF;
        private string _partnerName;
        /// <summary>
        /// Integration credentials are kept as plain strings, and their setters apply no format
        /// checks.
        /// </summary>
        private string _ActivationCode;
        private string _connectionName;
        private string _url;
        private string _mensagem1;
        private string _mensagem2;
        private string _mensagem3;
        private string _mensagem4;
        private string _PartnerToken;
        private string _schemePix;
        /// <summary>
        /// Backs RetornoGerarLoteIndividual; false by default.
        /// </summary>
        private bool _retorno_gerar_lote_individual;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        public virtual string Completo
        {
            get { return _completo; }
            set { _completo = value; }
        }
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        public virtual string Banco
        {
            get { return _banco; }
            set { _banco = value; }
        }
        public virtual string Agencia
        {
            get { return _agencia; }
            set { _agencia = value; }
        }
        public virtual string AgNome
        {
            get { return _ag_nome; }
            set { _ag_nome = value; }
        }
        public virtual string AgCidade
        {
            get { return _ag_cidade; }
            set { _ag_cidade = value; }
        }
        public virtual string AgEstado
        {
            get { return _ag_estado; }
            set { _ag_estado = value; }
        }
        public virtual string AgFone
        {
            get { return _ag_fone; }
            set { _ag_fone = value; }
        }
        public virtual string Conta
        {
            get { return _conta; }
            set { _conta = value; }
        }
        public virtual string CodCliente
        {
            get { return _cod_cliente; }
            set { _cod_cliente = value; }
        }
        public virtual string CnpjPv
        {
            get { return _cnpj_pv; }
            set { _cnpj_pv = value; }
        }
        public virtual string Carteira
        {
            get { return _carteira; }
            set { _carteira = value; }
        }
        public virtual string Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }
        public virtual string Contato
        {
            get { return _contato; }
            set { _contato = value; }
        }
        public virtual string Instrucao1
        {
            get { return _instrucao1; }
            set { _instrucao1 = value; }
        }
        public virtual string Instrucao2
        {
            get { return _instrucao2; }
            set { _instrucao2 = value; }
        }
        public virtual string Instrucao3
        {
            get { return _instrucao3; }
            set { _instrucao3 = value; }
        }
        /// <summary>
        /// A decimal, so amounts keep exact cents; it is only assigned here and never recalculated.
        /// </summary>
        public virtual decimal Saldo
        {
            get { return _saldo; }
            set { _saldo = value; }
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
        /// <summary>
        /// Plain integer key, zero when not set.
        /// </summary>
        public virtual int LgPctaHandleAux 
        {
            get { return _lg_pcta_handle_aux; }
            set { _lg_pcta_handle_aux = value; }
        }
        public virtual string Ordem
        {
            get { return _ordem; }
            set { _ordem = value; }
        }
        public virtual SigFiliais FilHandle
        {
            get { return _fil_handle; }
            set { _fil_handle = value; }
        }
        public virtual bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }
        public virtual int CodConvenio
        {
            get { return _codConvenio; }
            set { _codConvenio = value; }
        }
        public virtual Impressoras ImpHandle
        {
            get { return _imp_handle; }
            set { _imp_handle = value; }
        }
        /// <summary>
        /// Null when no linked record is set, so callers must check it before reading its members.
        /// </summary>
        public virtual Bancos BancoCofre
        {
            get { return _ban_handle_cofre; }
            set { _ban_handle_cofre = value; }
        }
        public virtual bool RetornoGerarLoteIndividual
        {
            get { return _retorno_gerar_lote_individual; }
            set { _retorno_gerar_lote_individual = value; }
        }
        /// <summary>
        /// Builds a label for lists and lookups from the key, " | ", and the name trimmed at both
        /// ends. For example, Handle 3 and Nome "  Matriz " give "3 | Matriz". The key is neither
        /// padded nor trimmed. Reading this while Nome is null throws NullReferenceException,
        /// because Trim is called on the field.
        /// </summary>
        public virtual string Handle_Nome
        {
            get { return _handle + " | " + _nome.Trim(); }
        }
        /// <summary>
        /// Stored as given, with no increment or range check; any int, including a negative one, is
        /// accepted.
        /// </summary>
        public virtual int SequenciaNossoNumero {
            get { return _sequenciaNossoNumero; }
            set
            {
                _sequenciaNossoNumero = value;
            }
        }
        public virtual int NossoNumero
        {
            get { return _nossoNumero; }
            set
            {
                _nossoNumero = value;
            }
        }
        public virtual string PathRelatorio
        {
            get { return _path_relatorio; }
            set
            {
                _path_relatorio = value;
            }
        }
        /// <summary>
        /// The partner fields below are stored independently and are neither cleared nor checked
        /// when this flag changes.
        /// </summary>
        public virtual bool UtilizaTEF
        {
            get { return _utilizaTEF; }
            set
            {
                _utilizaTEF = value;
            }
        }
        public virtual string PartnerName
        {
            get { return _partnerName; }
            set
            {
                _partnerName = value;
            }
        }
        /// <summary>
        /// Kept as a plain string; the setter neither validates nor masks it.
        /// </summary>
        public virtual string ActivationCode
        {
            get { return _ActivationCode; }
            set
            {
                _ActivationCode = value;
            }
        }
        public virtual string ConnectionName
        {
            get { return _connectionName; }
            set
            {
                _connectionName = value;
            }
        }
        public virtual string Url
        {
            get { return _url; }
            set
            {
                _url = value;
            }
        }
        /// <summary>
        /// The four message texts are separate fields with no length limit here, unlike the
        /// truncating setters in ClassificacaoFiscal.
        /// </summary>
        public virtual string Mensagem1
        {
            get { return _mensagem1; }
            set
            {
                _mensagem1 = value;
            }
        }
        public virtual string Mensagem2
        {
            get { return _mensagem2; }
            set
            {
                _mensagem2 = value;
            }
        }
        public virtual string Mensagem3
        {
            get { return _mensagem3; }
            set
            {
                _mensagem3 = value;
            }
        }
        public virtual string Mensagem4
        {
            get { return _mensagem4; }
            set
            {
                _mensagem4 = value;
            }
        }
        public virtual string PartnerToken
        {
            get { return _PartnerToken; }
            set
            {
                _PartnerToken = value;
            }
        }
        /// <summary>
        /// Plain string with no check on its content; null until assigned.
        /// </summary>
        public virtual string SchemePix
        {
            get { return _schemePix; }
            set
            {
                _schemePix = value;
            }
        }
    }
}
