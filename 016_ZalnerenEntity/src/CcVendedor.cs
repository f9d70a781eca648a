/*
 * Holds one record with an int Handle and Sequencia, references to Vendedores, Recpag, Notas and
 * SigFiliais objects, several strings, nullable dates and a decimal Valor. Each property only
 * reads or writes its own backing field. There is no check, conversion or side effect, so whatever
 * a caller assigns is kept and returned unchanged.
 */
using System;

namespace Zalneren.Entity {
    /// <summary>
    /// Marked serializable, so runtime serialization writes the private fields, including the
    /// referenced objects. Serializing an instance fails if any object it references is of a type
    /// that is not itself serializable.
    /// </summary>
    [Serializable]
    public class CcVendedor {
        /// <summary>
        /// A plain int, so a new instance reports Handle 0 until a caller sets it.
        /// </summary>
        private int _handle;
        /// <summary>
        /// This reference and _r_p_handle, _nta_handle and _fil_handle all start as null, and
        /// nothing here loads or checks them. Reading VenHandle.Handle on a fresh instance
        /// therefore throws NullReferenceException.
        /// </summary>
        private Vendedores _ven_handle;
        private Recpag _r_p_handle;
        private int _sequencia;
        private String _origem;
        private Notas _nta_handle;
        /// <summary>
        /// Nullable, so an unset date reads as null rather than DateTime.MinValue. Callers must
        /// check HasValue before using Value.
        /// </summary>
        private DateTime? _data;
        private DateTime? _data_lanc;
        private String _entrada_saida;
        private String _observacao;
        /// <summary>
        /// Stored as an int rather than a bool, so any integer is accepted, and the class sets no
        /// allowed range.
        /// </summary>
        private int _paga;
        /// <summary>
        /// decimal keeps base-10 amounts exact: 0.1m plus 0.2m is exactly 0.3m here, which double
        /// would not give.
        /// </summary>
        private decimal _valor;
        /// <summary>
        /// The I-prefixed and A-prefixed trios each pair a user string with separate nullable date
        /// and time values. IHora and AHora are DateTime?, so each stored time also carries a date
        /// part, and nothing here ties it to IData or AData.
        /// </summary>
        private String _i_usu;
        private DateTime? _i_data;
        private DateTime? _i_hora;
        private String _a_usu;
        private DateTime? _a_data;
        private DateTime? _a_hora;
        private SigFiliais _fil_handle;

        public virtual int Handle {
            get { return this._handle; }
            set { this._handle = value; }
        }
        public virtual Vendedores VenHandle {
            get { return this._ven_handle; }
            set { this._ven_handle = value; }
        }
        public virtual Recpag RPHandle {
            get { return this._r_p_handle; }
            set { this._r_p_handle = value; }
        }
        public virtual int Sequencia {
            get { return this._sequencia; }
            set { this._sequencia = value; }
        }
        public virtual String Origem {
            get { return this._origem; }
            set { this._origem = value; }
        }
        public virtual Notas NtaHandle {
            get { return this._nta_handle; }
            set { this._nta_handle = value; }
        }
        public virtual DateTime? Data {
            get { return this._data; }
            set { this._data = value; }
        }
        public virtual DateTime? DataLanc {
            get { return this._data_lanc; }
            set { this._data_lanc = value; }
        }
        public virtual String EntradaSaida {
            get { return this._entrada_saida; }
            set { this._entrada_saida = value; }
        }
        public virtual String Observacao {
            get { return this._observacao; }
            set { this._observacao = value; }
        }
        public virtual int Paga {
            get { return this._paga; }
            set { this._paga = value; }
        }
        public virtual decimal Valor {
            get { return this._valor; }
            set { this._valor = value; }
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
        public virtual SigFiliais FilHandle {
            get { return this._fil_handle; }
            set { this._fil_handle = value; }
        }
    }
}
