/*
 * Holds one account record that belongs to an LgPlanos object. It carries a reduced number, a
 * classification, a description, a level, an account type, a previous-level text, an external
 * level, an optional LgCritrat link and two flags. Two read-only properties build display labels
 * by joining the description to either the reduced number or the classification. All other
 * properties read or write their field without checks.
 */
using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe LgPlanoctas
	/// (mapeado na tabela LG_PLANOCTAS do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class LgPlanoctas
	{
        private int _handle;
        /// <summary>
        /// LgPlanos in turn holds an LgPlanoctas reference in PlnCtasHandle, so the two types refer
        /// to each other.
        /// </summary>
        private LgPlanos _pln_handle;
        private DateTime? _ddtcad;
        private string _cnmusuario;
        private int _nreduzido;
        private string _cclassificacao;
        private string _cdsconta;
        /// <summary>
        /// Both levels here are stored as short, while LgCentcust stores its level as an int.
        /// </summary>
        private short _nnivel;
        private string _ctpconta;
        private string _cnivel_ant;
        private short _nnivel_externo;
        /// <summary>
        /// This reference is null until assigned. It sits next to the LCrtVariavel flag, but the
        /// class does not tie the two together.
        /// </summary>
        private LgCritrat _crt_handle;
        private bool _lcrtvariavel;
        private bool _lctaauxiliar;
		

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual LgPlanos PlnHandle
        {
            get { return _pln_handle; }
            set { _pln_handle = value; }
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

        public virtual int NReduzido
        {
            get { return _nreduzido; }
            set { _nreduzido = value; }
        }

        public virtual string CClassificacao
        {
            get { return _cclassificacao; }
            set { _cclassificacao = value; }
        }

        public virtual string CDsConta
        {
            get { return _cdsconta; }
            set { _cdsconta = value; }
        }

        public virtual short NNivel
        {
            get { return _nnivel; }
            set { _nnivel = value; }
        }

        public virtual string CTpConta
        {
            get { return _ctpconta; }
            set { _ctpconta = value; }
        }

        public virtual string CNivelAnt
        {
            get { return _cnivel_ant; }
            set { _cnivel_ant = value; }
        }

        public virtual short NNivelExterno
        {
            get { return _nnivel_externo; }
            set { _nnivel_externo = value; }
        }

        public virtual LgCritrat CrtHandle
        {
            get { return _crt_handle; }
            set { _crt_handle = value; }
        }

        public virtual bool LCrtVariavel
        {
            get { return _lcrtvariavel; }
            set { _lcrtvariavel = value; }
        }

        public virtual bool LCtaAuxiliar
        {
            get { return _lctaauxiliar; }
            set { _lctaauxiliar = value; }
        }

        /// <summary>
        /// Retorna codigo + descricao do objeto.
        /// </summary>
        public virtual string Reduzido_Descricao
        {
            // Unlike LgCentcust.Codigo_Descricao, this label has no guard. A zero reduced number
            // still prints, so 0 with "Caixa " gives "0 | Caixa", and a null description throws
            // when it is trimmed.
            get { return _nreduzido + " | " + _cdsconta.Trim(); }
        }

        /// <summary>
        /// Retorna codigo + descricao do objeto.
        /// </summary>
        public virtual string Classificacao_Descricao
        {
            // Only the description is trimmed, so any padding in the classification stays in the
            // label. A null classification joins as empty, so null with "X" gives " | X".
            get { return _cclassificacao + " | " + _cdsconta.Trim(); }
        }



		public LgPlanoctas()
		{
		}
	}
}
