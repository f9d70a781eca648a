/*
 * Holds an ImpressoraFiscal record as a serializable object. It has twelve separate decimal fields
 * Aliq1 to Aliq12 plus PercIss, links to a SigFiliais and two CodFiscal objects, and a few strings
 * and flags. Every property reads and writes its own field without checks. Codigo_Marca is the
 * only value derived from others; CodMod and EcfCx sit in the same region but are plain stored
 * values.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ImpressoraFiscal
    {
        #region Fields declaration
        private int _handle;
        private int _codigo;
        private string _tipoequipamento;
        private string _marca;
        private string _modelo;
        private string _serie;
        /// <summary>
        /// _baixar_ecf and _data_baixa_ecf are set independently: nothing here fills the date when
        /// the flag becomes true, or clears it when the flag turns false.
        /// </summary>
        private bool _baixar_ecf;
        private Nullable<DateTime> _data_baixa_ecf;
        /// <summary>
        /// Twelve separate fields, not an array, so code that walks them must name each property in
        /// turn; each defaults to 0.
        /// </summary>
        private decimal _aliq1;
        private decimal _aliq2;
        private decimal _aliq3;
        private decimal _aliq4;
        private decimal _aliq5;
        private decimal _aliq6;
        private decimal _aliq7;
        private decimal _aliq8;
        private decimal _aliq9;
        private decimal _aliq10;
        private decimal _aliq11;
        private decimal _aliq12;
        private decimal _perc_iss;
        private SigFiliais _handlefilial;
        /// <summary>
        /// Both hold CodFiscal objects and are set separately, so either can be null while the
        /// other is set.
        /// </summary>
        private CodFiscal _handlecfop;
        private CodFiscal _handlecfopsubst;
        /// <summary>
        /// _cod_mod and _ecf_cx are declared with the other fields but exposed further down,
        /// through CodMod and EcfCx.
        /// </summary>
        private string _cod_mod;
        private int _ecf_cx;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual int Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public virtual string Tipoequipamento
        {
            get { return _tipoequipamento; }
            set { _tipoequipamento = value; }
        }
        public virtual string Marca
        {
            get { return _marca; }
            set { _marca = value; }
        }
        public virtual string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }
        public virtual string Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }
        public virtual bool BaixarEcf
        {
            get { return _baixar_ecf; }
            set { _baixar_ecf = value; }
        }
        public virtual Nullable<DateTime> DataBaixaEcf
        {
            get { return _data_baixa_ecf; }
            set { _data_baixa_ecf = value; }
        }
        public virtual decimal Aliq1
        {
            get { return _aliq1; }
            set { _aliq1 = value; }
        }
        public virtual decimal Aliq2
        {
            get { return _aliq2; }
            set { _aliq2 = value; }
        }
        public virtual decimal Aliq3
        {
            get { return _aliq3; }
            set { _aliq3 = value; }
        }
        public virtual decimal Aliq4
        {
            get { return _aliq4; }
            set { _aliq4 = value; }
        }
        public virtual decimal Aliq5
        {
            get { return _aliq5; }
            set { _aliq5 = value; }
        }
        public virtual decimal Aliq6
        {
            get { return _aliq6; }
            set { _aliq6 = value; }
        }
        public virtual decimal Aliq7
        {
            get { return _aliq7; }
            set { _aliq7 = value; }
        }
        public virtual decimal Aliq8
        {
            get { return _aliq8; }
            set { _aliq8 = value; }
        }
        public virtual decimal Aliq9
        {
            get { return _aliq9; }
            set { _aliq9 = value; }
        }
        public virtual decimal Aliq10
        {
            get { return _aliq10; }
            set { _aliq10 = value; }
        }
        public virtual decimal Aliq11
        {
            get { return _aliq11; }
            set { _aliq11 = value; }
        }
        public virtual decimal Aliq12
        {
            get { return _aliq12; }
            set { _aliq12 = value; }
        }
        public virtual SigFiliais Handlefilial
        {
            get { return _handlefilial; }
            set { _handlefilial = value; }
        }
        public virtual CodFiscal Handlecfop
        {
            get { return _handlecfop; }
            set { _handlecfop = value; }
        }
        public virtual CodFiscal Handlecfopsubst
        {
            get { return _handlecfopsubst; }
            set { _handlecfopsubst = value; }
        }
        /// <summary>
        /// Independent of Aliq1 to Aliq12; nothing here sums them or checks them together.
        /// </summary>
        public virtual decimal PercIss
        {
            get { return _perc_iss; }
            set { _perc_iss = value; }
        }
        #endregion

        #region Property_calculated
        /// <summary>
        /// Converts the int code with Convert.ToString and trims only Marca: code 15 with Marca
        /// "ABC " gives "15 | ABC". A null Marca throws because Trim is called on it.
        /// </summary>
        public virtual string Codigo_Marca
        {
            get
            {
                return Convert.ToString(this._codigo) + " | " + this._marca.Trim();
            }
        }
        /// <summary>
        /// Despite its region, a plain read/write property over _cod_mod, not a calculated value.
        /// </summary>
        public virtual string CodMod
        {
            get
            {
                return this._cod_mod;
            }
            set
            {
                this._cod_mod = value;
            }
        }
        /// <summary>
        /// Likewise just stores an int, which reads 0 when unset.
        /// </summary>
        public virtual int EcfCx
        {
            get
            {
                return this._ecf_cx;
            }
            set
            {
                this._ecf_cx = value;
            }
        }
        #endregion
    }
}
