/*
 * Read-write record of twenty-three values for one row: handles, document, account and description
 * strings, two dates, four decimal amounts, cheque details, a history handle and text, a day count
 * and a fine amount. The constructor copies every argument into the field of the same name, in
 * declaration order, and each field is exposed through a virtual property. No value is computed or
 * validated, and unlike p_ListaFinanceirosPorPessoaPeriodo the class is not marked Serializable.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    public class p_ListaExtratoPessoaPeriodo
    {
        private string _aux_proc;
        private int _handle;
        private string _documento;
        private string _docparc;
        private string _conta;
        private string _tpd_descricao;
        private int _fil_handle;
        private int _ban_handle;
        /// <summary>
        /// Both dates are plain DateTime, so this row cannot carry a missing date as null, unlike
        /// DtUltimoMov in p_ListaExtratoPessoa; callers must supply some DateTime for each.
        /// </summary>
        private DateTime _data;
        private DateTime _dt_venc;
        /// <summary>
        /// Valor, Saldo, ValorJuro and ValorDesconto are kept as given; no total or balance is
        /// recalculated from them.
        /// </summary>
        private decimal _valor;
        private decimal _saldo;
        private decimal _valor_juro;
        private decimal _valor_desconto;
        /// <summary>
        /// ChqBanco is an int while agency, account, cheque number and status are strings, so
        /// leading zeros survive only in the string fields; a bank code of 001 stored here becomes
        /// 1.
        /// </summary>
        private int _chq_banco;
        private string _chq_agencia;
        private string _chq_conta;
        private string _chq_cheque;
        private string _chq_situacao;
        private int _his_handle;
        private string _his_complemento;
        private int _qt_dias;
        private decimal _valor_multa;

        public virtual string Aux_Proc { get { return _aux_proc; } set { _aux_proc = value; } }
        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual string Documento { get { return _documento; } set { _documento = value; } }
        public virtual string Docparc { get { return _docparc; } set { _docparc = value; } }
        public virtual string Conta { get { return _conta; } set { _conta = value; } }
        public virtual string TpdDescricao { get { return _tpd_descricao; } set { _tpd_descricao = value; } }
        public virtual int FilHandle { get { return _fil_handle; } set { _fil_handle = value; } }
        public virtual int BanHandle { get { return _ban_handle; } set { _ban_handle = value; } }
        public virtual DateTime Data { get { return _data; } set { _data = value; } }
        public virtual DateTime DtVenc { get { return _dt_venc; } set { _dt_venc = value; } }
        public virtual decimal Valor { get { return _valor; } set { _valor = value; } }
        public virtual decimal Saldo { get { return _saldo; } set { _saldo = value; } }
        public virtual decimal ValorJuro { get { return _valor_juro; } set { _valor_juro = value; } }
        public virtual decimal ValorDesconto { get { return _valor_desconto; } set { _valor_desconto = value; } }
        public virtual int ChqBanco { get { return _chq_banco; } set { _chq_banco = value; } }
        public virtual string ChqAgencia { get { return _chq_agencia; } set { _chq_agencia = value; } }
        public virtual string ChqConta { get { return _chq_conta; } set { _chq_conta = value; } }
        public virtual string ChqCheque { get { return _chq_cheque; } set { _chq_cheque = value; } }
        public virtual string ChqSituacao { get { return _chq_situacao; } set { _chq_situacao = value; } }
        public virtual int HisHandle { get { return _his_handle; } set { _his_handle = value; } }
        public virtual string HisComplemento { get { return _his_complemento; } set { _his_complemento = value; } }
        public virtual int Qt_Dias { get { return _qt_dias; } set { _qt_dias = value; } }
        public virtual decimal ValorMulta { get { return _valor_multa; } set { _valor_multa = value; } }

        /// <summary>
        /// Several neighbouring parameters share a type: fil_handle and ban_handle are int, data
        /// and dt_venc are DateTime, and valor, saldo, valor_juro and valor_desconto are decimal.
        /// Passing any of them out of order compiles and stores them under the wrong properties.
        /// </summary>
        public p_ListaExtratoPessoaPeriodo(string aux_proc, int handle, string documento, string docparc, string conta, string tpd_descricao, int fil_handle, int ban_handle, DateTime data, DateTime dt_venc, decimal valor, decimal saldo, decimal valor_juro, decimal valor_desconto, int chq_banco, string chq_agencia, string chq_conta, string chq_cheque, string chq_situacao, int his_handle, string his_complemento, int qt_dias, decimal valor_multa)
        {
            this._aux_proc = aux_proc;
            this._handle = handle;
            this._documento = documento;
            this._docparc = docparc;
            this._conta = conta;
            this._tpd_descricao = tpd_descricao;
            this._fil_handle = fil_handle;
            this._ban_handle = ban_handle;
            this._data = data;
            this._dt_venc = dt_venc;
            this._valor = valor;
            this._saldo = saldo;
            this._valor_juro = valor_juro;
            this._valor_desconto = valor_desconto;
            this._chq_banco = chq_banco;
            this._chq_agencia = chq_agencia;
            this._chq_conta = chq_conta;
            this._chq_cheque = chq_cheque;
            this._chq_situacao = chq_situacao;
            this._his_handle = his_handle;
            this._his_complemento = his_complemento;
            this._qt_dias = qt_dias;
            this._valor_multa = valor_multa;
        }
    }
}
