/*
 * A serializable record for one parameter entry, storing text and integer settings in private
 * fields behind virtual properties, with no checks or derived values.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class BiVisaoParametro 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        /// <summary>
        /// Holds the owning handle as a plain int. Nothing here ties it to the BiVisao list that
        /// can contain this object, so callers must keep the two consistent.
        /// </summary>
        private int _handle_visao;
        public virtual int HandleVisao
        {
            get { return _handle_visao; }
            set { _handle_visao = value; }
        }
	
        private string _display;
        public virtual string Display
        {
            get { return _display; }
            set { _display = value; }
        }
	
        /// <summary>
        /// ValorDefault and UltimoValor are independent strings; neither falls back to the other
        /// when null.
        /// </summary>
        private string _valor_default;
        public virtual string ValorDefault
        {
            get { return _valor_default; }
            set { _valor_default = value; }
        }
	
        private string _observacao;
        public virtual string Observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
	
        private string _ultimo_valor;
        public virtual string UltimoValor
        {
            get { return _ultimo_valor; }
            set { _ultimo_valor = value; }
        }
	
        private int _tipo;
        public virtual int Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
	
        /// <summary>
        /// Sequencia has no uniqueness or range check and defaults to 0.
        /// </summary>
        private int _sequencia;
        public virtual int Sequencia
        {
            get { return _sequencia; }
            set { _sequencia = value; }
        }
	
        /// <summary>
        /// The backing field is _mostratitulo while the property is MostraTitulo. Like
        /// MostraLegenda in BiVisao, it is an int, not a bool.
        /// </summary>
        private int _mostratitulo;
        public virtual int MostraTitulo
        {
            get { return _mostratitulo; }
            set { _mostratitulo = value; }
        }
	
        private string _nome_parametro;
        public virtual string NomeParametro
        {
            get { return _nome_parametro; }
            set { _nome_parametro = value; }
        }

        public virtual System.Nullable<bool> RegistroSistema { get; set; }
        #endregion
    }
}
