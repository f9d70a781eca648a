/*
 * Holds one row of the 'TradeClienteEmissao' table in a serializable class spelled
 * Tradeclienteemissao, whose virtual properties each wrap a private field with no checks. The
 * Handles property is a Nullable<int>, so it starts as null rather than 0, unlike the Handle ints
 * of the other classes here. The four count fields are plain ints that start at 0 and are not
 * summed or checked against each other here.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'TradeClienteEmissao' table.
    /// </summary>
    [Serializable()]
    public class Tradeclienteemissao   
    {
        Nullable<int> _handles;
        string _cnpj;
        string _cnpjlicenca;
        string _referencia;
        int _autorizadas;
        int _canceladas;
        int _denegadas;
        int _entradasterceiros;
        /// <summary>
        /// Versao is free text; nothing here parses or compares it.
        /// </summary>
        string _versao;
        string _usuario;
        /// <summary>
        /// Datainclusao is a non-nullable DateTime defaulting to DateTime.MinValue, while
        /// Dataatualizacao is nullable and starts as null.
        /// </summary>
        DateTime _datainclusao;
        Nullable<DateTime> _dataatualizacao;
        string _tipo;

        public virtual Nullable<int> Handles { get { return _handles; } set { _handles = value; } }
        public virtual string Cnpj { get { return _cnpj; } set { _cnpj = value; } }
        public virtual string Cnpjlicenca { get { return _cnpjlicenca; } set { _cnpjlicenca = value; } }
        public virtual string Referencia { get { return _referencia; } set { _referencia = value; } }
        public virtual int Autorizadas { get { return _autorizadas; } set { _autorizadas = value; } }
        public virtual int Canceladas { get { return _canceladas; } set { _canceladas = value; } }
        public virtual int Denegadas { get { return _denegadas; } set { _denegadas = value; } }
        public virtual int Entradasterceiros { get { return _entradasterceiros; } set { _entradasterceiros = value; } }
        public virtual string Versao { get { return _versao; } set { _versao = value; } }
        public virtual string Usuario { get { return _usuario; } set { _usuario = value; } }
        public virtual DateTime Datainclusao { get { return _datainclusao; } set { _datainclusao = value; } }
        public virtual Nullable<DateTime> Dataatualizacao { get { return _dataatualizacao; } set { _dataatualizacao = value; } }
        public virtual string Tipo { get { return _tipo; } set { _tipo = value; } }
    }
}
