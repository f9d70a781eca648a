/*
 * Holds one 'TradeListas' row as a serializable object whose five virtual properties each wrap one
 * private field unchecked. Valor is a string, not a number, and Ativo starts false on a new
 * instance.
 */
using System;
namespace Zalneren.Entity
{
    /// <summary>
    /// Object representation for the 'TradeListas' table.
    /// </summary>
    [Serializable()]
    public class TradeListas   
    {
        int _handle;
        string _tipo;
        string _descricao;
        string _valor;
        bool _ativo;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual string Tipo { get { return _tipo; } set { _tipo = value; } }
        public virtual string Descricao { get { return _descricao; } set { _descricao = value; } }
        public virtual string Valor { get { return _valor; } set { _valor = value; } }
        public virtual bool Ativo { get { return _ativo; } set { _ativo = value; } }
    }
}
