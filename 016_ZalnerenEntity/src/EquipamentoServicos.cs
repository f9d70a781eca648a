/*
 * Holds one record that ties a SigFiliais, an Equipamento, two Pessoas, a Tabelas, an Itens, an
 * LgPlanoctas and an LgCentcust object to quantities, values, a status and several user and date
 * fields. Every property reads or writes only its own field, with no checks and no derived values.
 * Dates are Nullable<DateTime>, so a new instance reports null for each date rather than
 * DateTime.MinValue. Decimals start at 0 and strings and references at null.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
	//<summary>
	// Entity para a tabela 'equipamento_servicos'
	//</summary>
    [Serializable()]
	public class EquipamentoServicos
	{
        #region Construtores
        #endregion
        #region Propriedades

		private int _handle;

        private SigFiliais _fil_handle;

        private System.Nullable<System.DateTime> _data;

        private Equipamento _equipamento_handle;

        private Pessoas _pes_handle;

        private string _tipo_servico;

        private Tabelas _tab_handle;

        private Itens _ite_handle;

        private decimal _qtd;

        private decimal _vlr_unit;

        /// <summary>
        /// VlrTotal is stored, not computed: with Qtd 2 and VlrUnit 5.25, a new instance still
        /// reports VlrTotal 0 until a caller sets it.
        /// </summary>
        private decimal _vlr_total;

        /// <summary>
        /// _motorista_handle and _pes_handle are both Pessoas references in separate fields; the
        /// class neither requires nor prevents them from pointing at the same object.
        /// </summary>
        private Pessoas _motorista_handle;

        private LgPlanoctas _pes_cta_ctb;

        private LgCentcust _lg_cc_handle;

        /// <summary>
        /// _nta_handle is a plain int rather than an object reference like the other handle fields,
        /// so it defaults to 0 and gives no navigation to another object.
        /// </summary>
        private int _nta_handle;

        private string _fat_usu;

        /// <summary>
        /// Date and time are kept in separate nullable fields for each pair, FatData/FatHora,
        /// IData/IHora and AData/AHora. The class neither combines nor cross-checks them, so one
        /// may be null while its partner is set.
        /// </summary>
        private System.Nullable<System.DateTime> _fat_hora;

        private System.Nullable<System.DateTime> _fat_data;

        /// <summary>
        /// _status is free text with no allowed-value check; null and any string are stored as
        /// given.
        /// </summary>
        private string _status;

        private string _i_usu;

        private System.Nullable<System.DateTime> _i_data;

        private System.Nullable<System.DateTime> _i_hora;

        private string _a_usu;

        private System.Nullable<System.DateTime> _a_data;

        private System.Nullable<System.DateTime> _a_hora;

        /// <summary>
        /// _auximp starts false and is changed only through AuxImp; no other member here reads it.
        /// </summary>
        private bool _auximp;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual SigFiliais FilHandle
        {
            get { return _fil_handle; }
            set { _fil_handle = value; }
        }

        public virtual System.Nullable<System.DateTime> Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public virtual Equipamento EquipamentoHandle
        {
            get { return _equipamento_handle; }
            set { _equipamento_handle = value; }
        }

        public virtual Pessoas PesHandle
        {
            get { return _pes_handle; }
            set { _pes_handle = value; }
        }

        public virtual string TipoServico
        {
            get { return _tipo_servico; }
            set { _tipo_servico = value; }
        }

        public virtual Tabelas TabHandle
        {
            get { return _tab_handle; }
            set { _tab_handle = value; }
        }

        public virtual Itens IteHandle
        {
            get { return _ite_handle; }
            set { _ite_handle = value; }
        }

        public virtual decimal Qtd
        {
            get { return _qtd; }
            set { _qtd = value; }
        }

        public virtual decimal VlrUnit
        {
            get { return _vlr_unit; }
            set { _vlr_unit = value; }
        }

        public virtual decimal VlrTotal
        {
            get { return _vlr_total; }
            set { _vlr_total = value; }
        }

        public virtual Pessoas MotoristaHandle
        {
            get { return _motorista_handle; }
            set { _motorista_handle = value; }
        }

        public virtual LgPlanoctas PesCtaCtb
        {
            get { return _pes_cta_ctb; }
            set { _pes_cta_ctb = value; }
        }

        public virtual LgCentcust LgCcHandle
        {
            get { return _lg_cc_handle; }
            set { _lg_cc_handle = value; }
        }

        public virtual int NtaHandle
        {
            get { return _nta_handle; }
            set { _nta_handle = value; }
        }

        public virtual string FatUsu
        {
            get { return _fat_usu; }
            set { _fat_usu = value; }
        }

        public virtual System.Nullable<System.DateTime> FatHora
        {
            get { return _fat_hora; }
            set { _fat_hora = value; }
        }

        public virtual System.Nullable<System.DateTime> FatData
        {
            get { return _fat_data; }
            set { _fat_data = value; }
        }

        public virtual string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public virtual string IUsu
        {
            get { return _i_usu; }
            set { _i_usu = value; }
        }

        public virtual System.Nullable<System.DateTime> IData
        {
            get { return _i_data; }
            set { _i_data = value; }
        }

        public virtual System.Nullable<System.DateTime> IHora
        {
            get { return _i_hora; }
            set { _i_hora = value; }
        }

        public virtual string AUsu
        {
            get { return _a_usu; }
            set { _a_usu = value; }
        }

        public virtual System.Nullable<System.DateTime> AData
        {
            get { return _a_data; }
            set { _a_data = value; }
        }

        public virtual System.Nullable<System.DateTime> AHora
        {
            get { return _a_hora; }
            set { _a_hora = value; }
        }

        public virtual bool AuxImp
        {
            get { return _auximp; }
            set { _auximp = value; }
        }
		#endregion
    }
}
