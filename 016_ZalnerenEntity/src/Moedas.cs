/*
 * Holds one currency record made of a creation date, a user name, a short numeric code, a
 * description, a symbol, a type text, and singular and plural name forms for the whole unit and
 * for its cents. Each property is a plain virtual read/write accessor. Nothing here formats
 * amounts or chooses between the singular and plural forms.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe Moedas
	/// (mapeado na tabela MOEDAS do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class Moedas
	{
        private int _handle;
        private DateTime? _ddtcad;
        private string _cnmusuario;
        /// <summary>
        /// The code is a short, so values outside -32768 to 32767 cannot be held.
        /// </summary>
        private short _ncdmoeda;
        private string _cdescmoeda;
        private string _csimbolo;
        /// <summary>
        /// This type is kept as free text. The class neither validates it nor interprets it.
        /// </summary>
        private string _ctpdiaria_mes;
        /// <summary>
        /// Four separate strings hold the singular and plural names. Callers choose which one to
        /// use, because no member here picks a form from a quantity.
        /// </summary>
        private string _cnmsingular;
        private string _cnmplural;
        private string _ccentsingular;
        private string _ccentplural;


		

        public virtual int Handle
		{
			get { return _handle; }
			set { _handle = value; }
		}

		
        public virtual DateTime? DdtCad
		{
			get { return _ddtcad; }
			set { _ddtcad = value; }
		}

		
        public virtual string CnmUsuario
		{
			get { return _cnmusuario; }
			set { _cnmusuario = value; }
		}

		
        public virtual short NcdMoeda
		{
			get { return _ncdmoeda; }
			set { _ncdmoeda = value; }
		}

		
        public virtual string CdescMoeda
		{
			get { return _cdescmoeda; }
			set { _cdescmoeda = value; }
		}

		
        public virtual string Csimbolo
		{
			get { return _csimbolo; }
			set { _csimbolo = value; }
		}

		
        public virtual string CtpDiariaMes
		{
			get { return _ctpdiaria_mes; }
			set { _ctpdiaria_mes = value; }
		}

		
        public virtual string CnmSingular
		{
			get { return _cnmsingular; }
			set { _cnmsingular = value; }
		}

		
        public virtual string CnmPlural
		{
			get { return _cnmplural; }
			set { _cnmplural = value; }
		}

		
        public virtual string CcentSingular
		{
			get { return _ccentsingular; }
			set { _ccentsingular = value; }
		}

		
        public virtual string CcentPlural
		{
			get { return _ccentplural; }
			set { _ccentplural = value; }
		}



		public Moedas()
		{
		}
	}
}
