/*
 * Serializable record that combines an Itens, a Vendedores and a Pessoas with a decimal Comissao.
 * It also has two groups of user, date and time values: IUsu, IData and IHora, and AUsu, AData and
 * AHora.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    ///     Entidade ItensVendedorPessoaComissao
    /// </summary>
    [Serializable]
    public class ItensVendedorPessoaComissao
    {
        #region Métodos Virtuais

        public virtual int Handle { get; set; }

        public virtual Itens Item { get; set; }

        public virtual Vendedores Vendedor { get; set; }

        public virtual Pessoas Pessoa { get; set; }

        public virtual Decimal Comissao { get; set; }

        public virtual String IUsu { get; set; }

        /// <summary>
        /// The date and time values are nullable, so null means "not set". The non-nullable
        /// Comissao defaults to zero instead.
        /// </summary>
        public virtual DateTime? IData { get; set; }

        public virtual DateTime? IHora { get; set; }

        public virtual String AUsu { get; set; }

        public virtual DateTime? AData { get; set; }

        public virtual DateTime? AHora { get; set; }

        #endregion
    }
}
