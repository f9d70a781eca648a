/*
 * Holds one configuration record made of references to OperacoesBancarias, two LgPlanoctas,
 * Historicos, TipoDocumento and FormaPagto, a bool SolicitarSenhaGerente, and user, date and time
 * values. Each property only reads or writes its own field, with no lookup or validation.
 */
using System;

namespace Zalneren.Entity {
    [Serializable]
    public class ConfigCaixaTerminal {
        private int _handle;
        /// <summary>
        /// Each object reference starts as null, and nothing here loads the related object.
        /// Consumers need to check for null before reading its members.
        /// </summary>
        private OperacoesBancarias _opb_handle;
        /// <summary>
        /// These are two separate LgPlanoctas references of the same type, told apart only by the
        /// Ctb and Fin suffixes. Assigning one never changes the other, and swapping them still
        /// compiles without error.
        /// </summary>
        private LgPlanoctas _lg_pcta_handle_ctb;
        private LgPlanoctas _lg_pcta_handle_fin;
        private Historicos _his_handle;
        private TipoDocumento _tpdoc_handle;
        private FormaPagto _fpgto_handle;
        /// <summary>
        /// A bool defaulting to false, so a new instance has this option off until a caller sets
        /// it.
        /// </summary>
        private bool _solicitar_senha_gerente;
        /// <summary>
        /// These six values follow the same I/A pattern as the other entities and are never filled
        /// automatically. IHora and AHora are full DateTime? values, so a stored time also carries
        /// a date.
        /// </summary>
        private String _i_usu;
        private DateTime? _i_data;
        private DateTime? _i_hora;
        private String _a_usu;
        private DateTime? _a_data;
        private DateTime? _a_hora;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual OperacoesBancarias OpbHandle {
            get { return this._opb_handle; }
            set { this._opb_handle = value; }
        }
        public virtual LgPlanoctas LgPctaHandleCtb {
            get { return this._lg_pcta_handle_ctb; }
            set { this._lg_pcta_handle_ctb = value; }
        }
        public virtual LgPlanoctas LgPctaHandleFin {
            get { return this._lg_pcta_handle_fin; }
            set { this._lg_pcta_handle_fin = value; }
        }
        public virtual Historicos HisHandle {
            get { return this._his_handle; }
            set { this._his_handle = value; }
        }
        public virtual TipoDocumento TpdocHandle {
            get { return this._tpdoc_handle; }
            set { this._tpdoc_handle = value; }
        }
        public virtual FormaPagto FpgtoHandle {
            get { return this._fpgto_handle; }
            set { this._fpgto_handle = value; }
        }
        public virtual bool SolicitarSenhaGerente {
            get { return this._solicitar_senha_gerente; }
            set { this._solicitar_senha_gerente = value; }
        }
        public virtual String IUsu {
            get { return this._i_usu; }
            set { this._i_usu = value; }
        }
        public virtual DateTime? IData {
            get { return this._i_data; }
            set { this._i_data = value; }
        }
        public virtual DateTime? IHora {
            get { return this._i_hora; }
            set { this._i_hora = value; }
        }
        public virtual String AUsu {
            get { return this._a_usu; }
            set { this._a_usu = value; }
        }
        public virtual DateTime? AData {
            get { return this._a_data; }
            set { this._a_data = value; }
        }
        public virtual DateTime? AHora {
            get { return this._a_hora; }
            set { this._a_hora = value; }
        }
    }
}
