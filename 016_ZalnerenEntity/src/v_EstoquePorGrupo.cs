/*
 * Holds one row that pairs an item, given by ItemCodigo and ItemDescricao, with a
 * FilHandle/FilNome pair and a decimal Estoque amount under HandleGrupo. The constructor takes all
 * six values in order and stores them. After that the properties are plain get/set pairs with no
 * validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;
using Zalneren.Component;

namespace Zalneren.Entity
{
    [Serializable()] 
    public class v_EstoquePorGrupo
    {
        #region [ Propriedades ]
        private int _handlegrupo;
        public virtual int HandleGrupo
        {
            get { return this._handlegrupo; }
            set { this._handlegrupo = value; }
        }

        private string _itemcodigo;
        public virtual string ItemCodigo
        {
            get { return this._itemcodigo; }
            set { this._itemcodigo = value; }
        }

        private string _itemdescricao;
        public virtual string ItemDescricao
        {
            get { return this._itemdescricao; }
            set { this._itemdescricao = value; }
        }

        private int _filhandle;
        public virtual int FilHandle
        {
            get { return this._filhandle; }
            set { this._filhandle = value; }
        }

        private string _filnome;
        public virtual string FilNome
        {
            get { return this._filnome; }
            set { this._filnome = value; }
        }

        /// <summary>
        /// Estoque is decimal, so fractional quantities are kept exactly, and negative or zero
        /// values are accepted as given.
        /// </summary>
        private decimal _estoque;
        public virtual decimal Estoque
        {
            get { return this._estoque; }
            set { this._estoque = value; }
        }

        #endregion

        #region [ Construtor/Destrutor ]

        /// <summary>
        /// No parameterless constructor exists, so every instance needs all six arguments.
        /// HandleGrupo and FilHandle are both int, so swapping them compiles and stores each in the
        /// wrong property.
        /// </summary>
        public v_EstoquePorGrupo(int handlegrupo, string itemcodigo, string itemdescricao, int filhandle, string filnome, decimal estoque)
        {
            this._handlegrupo = handlegrupo;
            this._itemcodigo = itemcodigo;
            this._itemdescricao = itemdescricao;
            this._filhandle = filhandle;
            this._filnome = filnome;
            this._estoque = estoque;
        }

        #endregion
    }

}
