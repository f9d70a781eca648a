/*
 * A serializable record for one positioned field tied to a Fmtpedido. It has the same Linha,
 * Coluna, Tipo, Nome, Mascara, Final, Direcao, Comprimento and connector members as CamposFmtnota,
 * but no condition strings and an extra byte Detalhe. Values are stored as given, and no
 * formatting happens here.
 */
namespace Zalneren.Entity
{
    #region Using Directives

    using System;

    using Zalneren.Entity;
    using Newtonsoft.Json;

    #endregion

    [Serializable()]
    public class CamposFmtpedido 
    {
        #region Auto-Generated properties

        private int _handle;
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
	
        private Fmtpedido _fpd_handle;
        public virtual Fmtpedido FpdHandle
        {
            get { return _fpd_handle; }
            set { _fpd_handle = value; }
        }
	
        /// <summary>
        /// As bytes, Linha and Coluna range from 0 to 255, and a value such as 256 cast in
        /// unchecked code wraps to 0.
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
	
        /// <summary>
        /// Comprimento is an int while Final is a byte, so only Comprimento can exceed 255; the
        /// class never compares the two.
        /// </summary>
        private int _comprimento;
        public virtual int Comprimento
        {
            get { return _comprimento; }
            set { _comprimento = value; }
        }
	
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
        /// Detalhe is a byte, not a bool, so any value from 0 to 255 is accepted, and 0 is the
        /// default.
        /// </summary>
        private byte _detalhe;
        public virtual byte Detalhe
        {
            get { return _detalhe; }
            set { _detalhe = value; }
        }		
        #endregion
    }
}
