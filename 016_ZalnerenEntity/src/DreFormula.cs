/*
 * Holds one entry linked both to a DreFilho object and to an LgPlanoctas object, together with
 * three descriptive strings and three separate int fields. Every property is a plain accessor, so
 * nothing in the class checks or combines the values.
 */
using System;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace Zalneren.Entity
{
	//<summary>
	// Entity para a tabela 'dre_formula'
	//</summary>

    [Serializable()]
	public class DreFormula
	{
        #region Construtores

        #endregion
        #region Propriedades

		private int _handle;

        private DreFilho _dre_filho;

        private string _descricao;

        private LgPlanoctas _cta_handle;

        /// <summary>
        /// Operacao, Tipo and Origem are free strings with no allowed-value check; any text,
        /// including null, is stored as given.
        /// </summary>
        private string _operacao;

        private string _tipo;

        private string _origem;

        private int _handleValorPrincipal;

        private int _handleValorParcial;

        /// <summary>
        /// _handleDreFilho is an int kept apart from the _dre_filho reference, and the class does
        /// not keep them equal. After DreFilho is set to an object whose Handle is 7,
        /// HandleDreFilho still reads 0 until it is assigned too.
        /// </summary>
        private int _handleDreFilho;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual DreFilho DreFilho
        {
            get { return _dre_filho; }
            set { _dre_filho = value; }
        }

        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual LgPlanoctas CtaHandle
        {
            get { return _cta_handle; }
            set { _cta_handle = value; }
        }

        public virtual string Operacao
        {
            get { return _operacao; }
            set { _operacao = value; }
        }

        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public virtual string Origem
        {
            get { return _origem; }
            set { _origem = value; }
        }

        public virtual int HandleValorPrincipal
        {
            get { return _handleValorPrincipal; }
            set { _handleValorPrincipal = value; }
        }

        public virtual int HandleValorParcial
        {
            get { return _handleValorParcial; }
            set { _handleValorParcial = value; }
        }

        public virtual int HandleDreFilho
        {
            get { return _handleDreFilho; }
            set { _handleDreFilho = value; }
        }
		#endregion
    }
}
