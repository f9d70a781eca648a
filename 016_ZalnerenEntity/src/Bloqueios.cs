/*
 * A serializable record that ties a MotivoBloqueio and a Recpag reference to an observation, a
 * timestamp and a user name, each stored through a plain virtual property.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class Bloqueios 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        private MotivoBloqueio _mtb_handle;
        public virtual MotivoBloqueio MtbHandle
        {
            get { return _mtb_handle; }
            set { _mtb_handle = value; }
        }
	
        private string _obs;
        public virtual string Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }
	
        /// <summary>
        /// Data is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime _data;
        public virtual DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
	
        private Recpag _r_p_handle;
        public virtual Recpag RPHandle
        {
            get { return _r_p_handle; }
            set { _r_p_handle = value; }
        }
	
        /// <summary>
        /// Usuario is kept as a string, not a reference, so no lookup or validation happens here.
        /// </summary>
        private string _usuario;
        public virtual string Usuario
        {
            get { return _usuario; }
            set { _usuario = value; }
        }		

        #endregion
    }
}
