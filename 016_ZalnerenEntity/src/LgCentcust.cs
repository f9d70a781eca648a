/*
 * Holds one record made of a creation date, a user name, a numeric code and a description, a
 * classification, a previous-level text, a type, a level, an active flag and a link to an LgPlanos
 * object. Apart from Codigo_Descricao, which builds a display label from the code and the
 * description, every property just reads or writes its field. Every property is virtual and the
 * class is marked for runtime serialization.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe LgCentcust
	/// (mapeado na tabela LG_CENTCUST do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class LgCentcust
	{
        private int _handle;
        /// <summary>
        /// The date is nullable, so a record with no stored date holds null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _ddtcad;
        private string _cnmusuario;
        private string _cdsccusto;
        private int _ncdccusto;
        private string _cclassificacao;
        private string _cnivel_ant;
        private string _ctipo;
        /// <summary>
        /// This is an object reference to the owning LgPlanos rather than its key, and it is null
        /// until assigned.
        /// </summary>
        private LgPlanos _pln_handle;
        private int _nnivel;
        private bool _lativo;
		

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual DateTime? DDtCad
        {
            get { return _ddtcad; }
            set { _ddtcad = value; }
        }

        public virtual string CNmUsuario
        {
            get { return _cnmusuario; }
            set { _cnmusuario = value; }
        }

        public virtual string CDsCCusto
        {
            get { return _cdsccusto; }
            set { _cdsccusto = value; }
        }

        public virtual int NCdCCusto
        {
            get { return _ncdccusto; }
            set { _ncdccusto = value; }
        }

        public virtual string CClassificacao
        {
            get { return _cclassificacao; }
            set { _cclassificacao = value; }
        }

        public virtual string CNivelAnt
        {
            get { return _cnivel_ant; }
            set { _cnivel_ant = value; }
        }

        public virtual string CTipo
        {
            get { return _ctipo; }
            set { _ctipo = value; }
        }

        public virtual LgPlanos PlnHandle
        {
            get { return _pln_handle; }
            set { _pln_handle = value; }
        }

        public virtual int NNivel
        {
            get { return _nnivel; }
            set { _nnivel = value; }
        }

        public virtual bool LAtivo
        {
            get { return _lativo; }
            set { _lativo = value; }
        }

        /// <summary>
        /// Retorna codigo + descricao do objeto.
        /// </summary>
        public virtual string Codigo_Descricao
        {
            get 
            {
                // The label is empty whenever the code is zero or negative, so an unfilled object
                // shows no label. For code 15 and description " Adm " the result is "15 | Adm".
                // With a positive code the description is trimmed, so a null description throws a
                // NullReferenceException.
                return _ncdccusto > 0 ? _ncdccusto + " | " + _cdsccusto.Trim() : "";
            }
        }



		public LgCentcust()
		{
		}
	}
}
