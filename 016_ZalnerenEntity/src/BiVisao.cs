/*
 * A serializable record pairing integer and text settings with a list of BiVisaoParametro items.
 * Each property only stores and returns its value, with no validation or derived state.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Collections.Generic;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class BiVisao 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        private string _titulo;
        public virtual string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }
	
        private string _nome_procedure;
        public virtual string NomeProcedure
        {
            get { return _nome_procedure; }
            set { _nome_procedure = value; }
        }
	
        /// <summary>
        /// MostraLegenda, TipoGrafico and FonteDados are ints rather than bools or enums, so any
        /// integer is accepted and their meanings are not fixed here.
        /// </summary>
        private int _mostra_legenda;
        public virtual int MostraLegenda
        {
            get { return _mostra_legenda; }
            set { _mostra_legenda = value; }
        }
	
        private int _tipo_grafico;
        public virtual int TipoGrafico
        {
            get { return _tipo_grafico; }
            set { _tipo_grafico = value; }
        }
	
        private int _fonte_dados;
        public virtual int FonteDados
        {
            get { return _fonte_dados; }
            set { _fonte_dados = value; }
        }
	
        /// <summary>
        /// Query and NomeProcedure are separate strings; the class does not run, parse or choose
        /// between them.
        /// </summary>
        private string _query;
        public virtual string Query
        {
            get { return _query; }
            set { _query = value; }
        }
	
        private string _paleta;
        public virtual string Paleta
        {
            get { return _paleta; }
            set { _paleta = value; }
        }

        public virtual string CorFundo { get; set; }

        public virtual System.Nullable<bool> RegistroSistema { get; set; }

        /// <summary>
        /// The list is null until assigned, so callers must check or set it before iterating. The
        /// setter stores the reference it receives, so the assigned list is shared with whoever
        /// assigned it.
        /// </summary>
        public virtual IList<BiVisaoParametro> BI_Visao { get; set; }
        #endregion
    }
}
