/*
 * A serializable record holding three int handles, its own Handle plus HandleVisao and
 * HandleUsuario, with no validation. Duplicate pairs or zero values are stored as given.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class BiVisaoUsuario 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        private int _handle_visao;
        public virtual int HandleVisao
        {
            get { return _handle_visao; }
            set { _handle_visao = value; }
        }
	
        private int _handle_usuario;
        public virtual int HandleUsuario
        {
            get { return _handle_usuario; }
            set { _handle_usuario = value; }
        }
        #endregion
    }
}
