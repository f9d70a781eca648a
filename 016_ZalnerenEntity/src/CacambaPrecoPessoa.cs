/*
 * A serializable record pairing a Pessoas reference with a Cacamba reference and two decimal
 * values, plus I- and A-prefixed user, date and time fields. Each property only stores its value.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class CacambaPrecoPessoa 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        private Pessoas _pes_handle;
        public virtual Pessoas PesHandle
        {
            get { return _pes_handle; }
            set { _pes_handle = value; }
        }
	
        private Cacamba _cacamba_handle;
        public virtual Cacamba CacambaHandle
        {
            get { return _cacamba_handle; }
            set { _cacamba_handle = value; }
        }
	
        /// <summary>
        /// VlrCacamba and VlrPessoa are independent decimals defaulting to 0m. Nothing here copies
        /// Cacamba.Preco into either one or derives one from the other.
        /// </summary>
        private decimal _vlr_cacamba;
        public virtual decimal VlrCacamba
        {
            get { return _vlr_cacamba; }
            set { _vlr_cacamba = value; }
        }
	
        private decimal _vlr_pessoa;
        public virtual decimal VlrPessoa
        {
            get { return _vlr_pessoa; }
            set { _vlr_pessoa = value; }
        }
	
        /// <summary>
        /// IUsu and AUsu are plain strings, so no user lookup or check happens here.
        /// </summary>
        private string _i_usu;
        public virtual string IUsu
        {
            get { return _i_usu; }
            set { _i_usu = value; }
        }
	
        /// <summary>
        /// Date and time are held in separate nullable fields, IData with IHora and AData with
        /// AHora. Either half can be null on its own, and combining them is left to the caller.
        /// </summary>
        private DateTime? _i_data;
        public virtual DateTime? IData
        {
            get { return _i_data; }
            set { _i_data = value; }
        }
	
        private DateTime? _i_hora;
        public virtual DateTime? IHora
        {
            get { return _i_hora; }
            set { _i_hora = value; }
        }
	
        private string _a_usu;
        public virtual string AUsu
        {
            get { return _a_usu; }
            set { _a_usu = value; }
        }
	
        private DateTime? _a_data;
        public virtual DateTime? AData
        {
            get { return _a_data; }
            set { _a_data = value; }
        }
	
        private DateTime? _a_hora;
        public virtual DateTime? AHora
        {
            get { return _a_hora; }
            set { _a_hora = value; }
        }		
        #endregion
    }
}
