/*
 * Serializable record that ties one ItensNota to a Vendedores with a decimal ValorComissao. Every
 * property is virtual and auto-implemented, with no checks.
 */
using System;

namespace Zalneren.Entity
{
    /// <summary>
    ///     Entidade ItensNotaComissao
    /// </summary>
    [Serializable]
    public class ItensNotaComissao
    {
        #region Métodos Virtuais

        public virtual int Handle { get; set; }

        public virtual ItensNota ItemNota { get; set; }

        public virtual Vendedores Vendedor { get; set; }

        public virtual Decimal ValorComissao { get; set; }

        #endregion
    }
}
