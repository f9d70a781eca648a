/*
 * A serializable record for one positioned field tied to a Fmtnota. It holds byte Linha and
 * Coluna, Tipo, Nome, Mascara, Final, Direcao, Comprimento, ConectorI, ConectorF and three
 * Condicao strings. All are stored without checks, and nothing here applies Mascara or evaluates
 * the conditions.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class CamposFmtnota
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        private Fmtnota _fnta_handle;
        public virtual Fmtnota FntaHandle
        {
            get { return _fnta_handle; }
            set { _fnta_handle = value; }
        }

        /// <summary>
        /// Linha and Coluna are bytes, so they hold only 0 to 255. An int must be cast to be
        /// stored, and (byte)300 in unchecked code becomes 44.
        /// </summary>
        private byte _linha;
        public virtual byte Linha
        {
            get { return _linha; }
            set { _linha = value; }
        }

        private byte _coluna;
        public virtual byte Coluna
        {
            get { return _coluna; }
            set { _coluna = value; }
        }

        private string _tipo;
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        private string _nome;
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        private string _mascara;
        public virtual string Mascara
        {
            get { return _mascara; }
            set { _mascara = value; }
        }

        /// <summary>
        /// Final is also a byte while Comprimento below is an int, so the two cover different
        /// ranges and are never checked against each other.
        /// </summary>
        private byte _final;
        public virtual byte Final
        {
            get { return _final; }
            set { _final = value; }
        }

        private string _direcao;
        public virtual string Direcao
        {
            get { return _direcao; }
            set { _direcao = value; }
        }

        private int _comprimento;
        public virtual int Comprimento
        {
            get { return _comprimento; }
            set { _comprimento = value; }
        }

        /// <summary>
        /// ConectorI and ConectorF are separate strings with no default, so they read null until
        /// set.
        /// </summary>
        private string _conector_i;
        public virtual string ConectorI
        {
            get { return _conector_i; }
            set { _conector_i = value; }
        }

        private string _conector_f;
        public virtual string ConectorF
        {
            get { return _conector_f; }
            set { _conector_f = value; }
        }

        /// <summary>
        /// Condicao, CondicaoVerdade and CondicaoFalse are stored as raw text. The class never
        /// evaluates Condicao or picks one of the other two.
        /// </summary>
        private string _condicao;
        public virtual string Condicao
        {
            get { return _condicao; }
            set { _condicao = value; }
        }

        private string _condicao_verdade;
        public virtual string CondicaoVerdade
        {
            get { return _condicao_verdade; }
            set { _condicao_verdade = value; }
        }

        private string _condicao_false;
        public virtual string CondicaoFalse
        {
            get { return _condicao_false; }
            set { _condicao_false = value; }
        }

        #endregion
    }
}
