/*
 * Holds one entry that points to a DrePai object, with a classification string, an ordering
 * string, a description and five boolean flags. Every property reads or writes only its own field.
 * No constructor is declared, so the flags start false and the strings and the DrePai reference
 * start null.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
	//<summary>
	// Entity para a tabela 'dre_filho'
	//</summary>
    [Serializable()]
	public class DreFilho
	{
        #region Construtores
        #endregion
        #region Propriedades

		private int _handle;

        /// <summary>
        /// Only this side holds the link: DrePai keeps no collection of children, so listing every
        /// DreFilho of a given DrePai requires a search outside these classes.
        /// </summary>
        private DrePai _dre_pai;

        private string _classificacao;

        /// <summary>
        /// Ordem is a string, so a text comparison puts "10" before "9"; nothing here pads or
        /// converts it to a number.
        /// </summary>
        private string _ordem;

        private string _descricao;

        private bool _imprime;

        private bool _negrito;

        private bool _bordaSuperior;

        private bool _bordaInferior;

        private bool _fundo;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual DrePai DrePai
        {
            get { return _dre_pai; }
            set { _dre_pai = value; }
        }

        public virtual string Classificacao
        {
            get { return _classificacao; }
            set { _classificacao = value; }
        }

        public virtual string Ordem
        {
            get { return _ordem; }
            set { _ordem = value; }
        }

        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public virtual bool Imprime
        {
            get { return _imprime; }
            set { _imprime = value; }
        }

        public virtual bool Negrito
        {
            get { return _negrito; }
            set { _negrito = value; }
        }

        public virtual bool BordaSuperior
        {
            get { return _bordaSuperior; }
            set { _bordaSuperior = value; }
        }

        public virtual bool BordaInferior
        {
            get { return _bordaInferior; }
            set { _bordaInferior = value; }
        }

        public virtual bool Fundo
        {
            get { return _fundo; }
            set { _fundo = value; }
        }
		#endregion
    }
}
