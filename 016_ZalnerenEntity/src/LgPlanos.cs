/*
 * Holds one plan record made of a code, a description, a plan type, a nullable numeric key,
 * several boolean options, a cost-centre mask string, and links to an LgPlanoctas and a HistGrupos
 * object. Codigo_Descricao joins the code and the trimmed description into a display label. All
 * other properties just read or write their field.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe LgPlanos
	/// (mapeado na tabela LG_PLANOS do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class LgPlanos
	{
        private int _handle;
        private DateTime? _ddtcad;
        /// <summary>
        /// This backing field is cased CNmUsuario-style, unlike the lower-case fields around it,
        /// but it behaves like any other string field.
        /// </summary>
        private string _CNmUsuario;
        private int _ncdplano;
        private string _cdsplano;
        private string _ctipoplano;
        /// <summary>
        /// PlanHandle is a nullable int that holds only a number. It is not an object reference
        /// like PlnCtasHandle and HgrHandle, and it can hold no value at all.
        /// </summary>
        private int? _plan_handle;
        private bool _lred_autom;
        private bool _lcalcdigred;
        /// <summary>
        /// This points to an LgPlanoctas, whose own PlnHandle points back to an LgPlanos.
        /// </summary>
        private LgPlanoctas _plnctas_handle;
        private bool _lplanoespelho;
        /// <summary>
        /// The mask is stored as plain text. Nothing in this class applies it to any code.
        /// </summary>
        private string _cmasc_ccustos;
        private HistGrupos _hgr_handle;
        private bool _lcdcto_autom;
		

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
            get { return _CNmUsuario; }
            set { _CNmUsuario = value; }
        }

        public virtual int NCdPlano
        {
            get { return _ncdplano; }
            set { _ncdplano = value; }
        }

        public virtual string CDsPlano
        {
            get { return _cdsplano; }
            set { _cdsplano = value; }
        }

        public virtual string CTipoPlano
        {
            get { return _ctipoplano; }
            set { _ctipoplano = value; }
        }

        public virtual int? PlanHandle
        {
            get { return _plan_handle; }
            set { _plan_handle = value; }
        }

        public virtual bool LRedAutom
        {
            get { return _lred_autom; }
            set { _lred_autom = value; }
        }

        public virtual bool LCalcDigRed
        {
            get { return _lcalcdigred; }
            set { _lcalcdigred = value; }
        }

        public virtual LgPlanoctas PlnCtasHandle
        {
            get { return _plnctas_handle; }
            set { _plnctas_handle = value; }
        }

        public virtual bool LPlanoEspelho
        {
            get { return _lplanoespelho; }
            set { _lplanoespelho = value; }
        }

        public virtual string CMascCCustos
        {
            get { return _cmasc_ccustos; }
            set { _cmasc_ccustos = value; }
        }

        public virtual HistGrupos HgrHandle
        {
            get { return _hgr_handle; }
            set { _hgr_handle = value; }
        }

        public virtual bool LCdCtoAutom
        {
            get { return _lcdcto_autom; }
            set { _lcdcto_autom = value; }
        }

        /// <summary>
        /// Retorna codigo + descricao do objeto.
        /// </summary>
        public virtual string Codigo_Descricao
        {
            // There is no zero-code guard here. Code 3 with "Geral " gives "3 | Geral", and a null
            // description throws when it is trimmed.
            get { return _ncdplano + " | " + _cdsplano.Trim(); }
        }



		public LgPlanos()
		{
		}
	}
}
