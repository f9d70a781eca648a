/*
 * Holds one entry under a TipoComissao, with two Int16 numbers, two strings, a description and a
 * ComissaoTabItem reference, all through plain accessors.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoTipoVenda {
        private int _handle;
        private TipoComissao _tcom_handle;
        /// <summary>
        /// Seq and Ordem are both Int16 and independent of each other. Nothing here keeps them
        /// equal or unique, so any ordering by either one is done by callers.
        /// </summary>
        private Int16 _seq;
        /// <summary>
        /// Validacao and BaseComissao are free strings with no parsing here, so their accepted
        /// values are decided wherever they are read.
        /// </summary>
        private String _validacao;
        private String _base_comissao;
        /// <summary>
        /// Starts as null, so code reading CtitHandle.Comissao must handle an entry with no table
        /// assigned.
        /// </summary>
        private ComissaoTabItem _ctit_handle;
        private Int16 _ordem;
        private String _descricao;
        
        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual TipoComissao TcomHandle {
            get { return this._tcom_handle; }
            set { this._tcom_handle = value; }
        }
        public virtual Int16 Seq {
            get { return this._seq; }
            set { this._seq = value; }
        }
        public virtual String Validacao {
            get { return this._validacao; }
            set { this._validacao = value; }
        }
        public virtual String BaseComissao {
            get { return this._base_comissao; }
            set { this._base_comissao = value; }
        }
        public virtual ComissaoTabItem CtitHandle {
            get { return this._ctit_handle; }
            set { this._ctit_handle = value; }
        }
        public virtual Int16 Ordem {
            get { return this._ordem; }
            set { this._ordem = value; }
        }
        public virtual String Descricao {
            get { return this._descricao; }
            set { this._descricao = value; }
        }
    }
}
