/*
 * A serializable record for one dashboard row, exposing virtual auto-properties with no logic.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class BiDashboard
    {
        #region Auto-Generated properties

        public virtual int Handle { get; set; }
        public virtual string Titulo { get; set; }
        public virtual int Tipo { get; set; }
        public virtual int ShowModal { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; gives three states, so null here is distinct from false.
        /// </summary>
        public virtual System.Nullable<bool> AbirAoLogarSistema { get; set; }
        public virtual Nullable<bool> RegistroSistema { get; set; }
        #endregion
    }
}
