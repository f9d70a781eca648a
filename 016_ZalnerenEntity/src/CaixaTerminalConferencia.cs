/*
 * A serializable record that links a CaixaTerminal, a Condicoes and a FormaPagto reference to two
 * decimal amounts, audit users and times, and an observation. It only stores values.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class CaixaTerminalConferencia 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        /// <summary>
        /// Here the properties are named after their types while the fields keep the _cxt_handle
        /// style. Binary serialization therefore writes the field names, not CaixaTerminal,
        /// Condicoes or FormaPagto.
        /// </summary>
        private CaixaTerminal _cxt_handle;
        public virtual CaixaTerminal CaixaTerminal
        {
            get { return _cxt_handle; }
            set { _cxt_handle = value; }
        }
	
        private Condicoes _cnd_handle;
        public virtual Condicoes Condicoes
        {
            get { return _cnd_handle; }
            set { _cnd_handle = value; }
        }
	
        private FormaPagto _fpgto_handle;
        public virtual FormaPagto FormaPagto
        {
            get { return _fpgto_handle; }
            set { _fpgto_handle = value; }
        }
	
        /// <summary>
        /// ValorInformado and ValorCalculado sit side by side and both default to 0m. The class
        /// computes no difference between them, so a gap such as 100 informed against 98.50
        /// calculated must be worked out by the caller.
        /// </summary>
        private decimal _valor_informado;
        public virtual decimal ValorInformado
        {
            get { return _valor_informado; }
            set { _valor_informado = value; }
        }
	
        private decimal _valor_calculado;
        public virtual decimal ValorCalculado
        {
            get { return _valor_calculado; }
            set { _valor_calculado = value; }
        }
	
        private string _i_usu;
        public virtual string IUsu
        {
            get { return _i_usu; }
            set { _i_usu = value; }
        }
	
        /// <summary>
        /// Unlike CacambaPrecoPessoa, date and time are a single DateTime? here, null until set.
        /// </summary>
        private DateTime? _i_data_hora;
        public virtual DateTime? IDataHora
        {
            get { return _i_data_hora; }
            set { _i_data_hora = value; }
        }
	
        private string _a_usu;
        public virtual string AUsu
        {
            get { return _a_usu; }
            set { _a_usu = value; }
        }
	
        private DateTime? _a_data_hora;
        public virtual DateTime? ADataHora
        {
            get { return _a_data_hora; }
            set { _a_data_hora = value; }
        }
	
        private string _observacao;
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }		
        #endregion
    }
}
