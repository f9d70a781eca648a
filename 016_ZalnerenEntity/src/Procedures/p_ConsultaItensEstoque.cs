/*
 * Serializable record of one item's values: an int handle, the name and location as strings, and
 * four decimal amounts. The constructor fills every field in one step, and no value is computed or
 * checked.
 */
using System;

namespace Zalneren.Entity.Procedures
{
    [Serializable]
    public class p_ConsultaItensEstoque
    {
        private int _HANDLE;
        private string _NOME;
        private decimal _QTD_ESTOQUE;
        private decimal _QTD_PEDIDO;
        private decimal _QTD_COMPRA;
        private decimal _CUSTO_MEDIO;
        private string _LOCALIZACAO;

        /// <summary>
        /// All seven properties are private, so outside code can set these values only through the
        /// constructor and cannot read them through these members.
        /// </summary>
        private int HANDLE { get { return _HANDLE; } set { _HANDLE = value; } }
        private string NOME { get { return _NOME; } set { _NOME = value; } }
        private decimal QTD_PEDIDO { get { return _QTD_PEDIDO; } set { _QTD_PEDIDO = value; } }
        private decimal QTD_ESTOQUE { get { return _QTD_ESTOQUE; } set { _QTD_ESTOQUE = value; } }
        private decimal QTD_COMPRA { get { return _QTD_COMPRA; } set { _QTD_COMPRA = value; } }
        private decimal CUSTO_MEDIO { get { return _CUSTO_MEDIO; } set { _CUSTO_MEDIO = value; } }
        private string LOCALIZACAO { get { return _LOCALIZACAO; } set { _LOCALIZACAO = value; } }

        /// <summary>
        /// Parameter order (QTD_PEDIDO, QTD_ESTOQUE, QTD_COMPRA) differs from the field order,
        /// where QTD_ESTOQUE comes first. All four amounts are decimal, so passing them in field
        /// order still compiles and swaps pedido with estoque.
        /// </summary>
        public p_ConsultaItensEstoque(int HANDLE, string NOME, decimal QTD_PEDIDO, decimal QTD_ESTOQUE, decimal QTD_COMPRA, decimal CUSTO_MEDIO, string LOCALIZACAO)
        {
            this._HANDLE = HANDLE;
            this._NOME = NOME;
            this._QTD_PEDIDO = QTD_PEDIDO;
            this._QTD_ESTOQUE = QTD_ESTOQUE;
            this._QTD_COMPRA = QTD_COMPRA;
            this._CUSTO_MEDIO = CUSTO_MEDIO;
            this._LOCALIZACAO = LOCALIZACAO;
        }
    }
}
