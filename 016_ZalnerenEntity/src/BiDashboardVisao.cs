/*
 * A serializable link record in which every property is a plain int, with no validation or derived
 * values.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class BiDashboardVisao
    {
        #region Auto-Generated properties

        public virtual int Handle { get; set; }
        /// <summary>
        /// Handles are kept as ints rather than object references, so 0 is the unset default.
        /// </summary>
        public virtual int HandleDashboard { get; set; }
        public virtual int HandleVisao { get; set; }
        public virtual int Quadrante { get; set; }
        public virtual int Sequencia { get; set; }
        public virtual int Intervalo { get; set; }
        #endregion
    }
}
