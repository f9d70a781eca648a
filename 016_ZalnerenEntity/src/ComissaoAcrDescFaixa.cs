/*
 * Holds one numbered row under a ComissaoAcrDesc parent, with two decimal bounds and a decimal
 * VariacaoComissao, all through plain accessors.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ComissaoAcrDescFaixa {
        private int _handle;
        private ComissaoAcrDesc _cad_handle;
        /// <summary>
        /// Int16 limits Sequencia to -32768 through 32767, and assigning an int to it needs an
        /// explicit cast.
        /// </summary>
        private Int16 _sequencia;
        /// <summary>
        /// The class never compares AcrDescI with AcrDescF, so a row whose first bound exceeds the
        /// second is stored as given. Any lookup of a value within these bounds depends entirely on
        /// callers.
        /// </summary>
        private decimal _acr_desc_i;
        private decimal _acr_desc_f;
        private decimal _variacao_comissao;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual ComissaoAcrDesc CadHandle {
            get { return this._cad_handle; }
            set { this._cad_handle = value; }
        }
        public virtual Int16 Sequencia {
            get { return this._sequencia; }
            set { this._sequencia = value; }
        }
        public virtual decimal AcrDescI {
            get { return this._acr_desc_i; }
            set { this._acr_desc_i = value; }
        }
        public virtual decimal AcrDescF {
            get { return this._acr_desc_f; }
            set { this._acr_desc_f = value; }
        }
        public virtual decimal VariacaoComissao {
            get { return this._variacao_comissao; }
            set { this._variacao_comissao = value; }
        }
    }
}
