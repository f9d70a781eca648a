/*
 * Holds one record as plain data: each private field backs one virtual property whose getter
 * returns it and whose setter stores the value with no checks or conversion. Any value, including
 * null for reference and nullable members, is kept exactly as given. The fields are touched
 * nowhere else in the class, so the properties are the single route in and out and no call order
 * is needed. Because every accessor is virtual, a subclass can override any of them.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Serializable marks the instance fields for runtime serialization, independently of the
    /// JsonIgnore attributes on the properties, which only steer Json.NET.
    /// </summary>
    [Serializable]
    public class CcPessoa
    {
        private int _handle;
        /// <summary>
        /// Unlike the int fields, this field and the fil and fpgto fields hold object references,
        /// so an unset value is null rather than 0.
        /// </summary>
        private Pessoas _pes_handle;
        private SigFiliais _fil_handle;
        private int _opb_handle;
        /// <summary>
        /// Nullable, so an absent value is null and distinct from 0, whereas the non-nullable
        /// handle and opb fields default to 0 until assigned.
        /// </summary>
        private int? _nta_handle;
        private int? _mba_handle;
        private string _ent_sai;
        private string _origem;
        private DateTime? _data;
        /// <summary>
        /// Decimal keeps the amount exact in base ten, and it stays 0 when never assigned.
        /// </summary>
        private decimal _valor;
        private string _observacao;
        /// <summary>
        /// The i fields and the a fields form two parallel sets of one string and two nullable
        /// DateTime values, and each member is set independently.
        /// </summary>
        private string _i_usu;
        private DateTime? _i_data;
        private DateTime? _i_hora;
        private string _a_usu;
        private DateTime? _a_data;
        private DateTime? _a_hora;
        private FormaPagto _fpgto_handle;

        /// <summary>
        /// Excluded from Json.NET output and skipped when reading JSON, so a freshly deserialized
        /// instance keeps 0 here unless code sets it.
        /// </summary>
        [JsonIgnore]
        public virtual int Handle
        {
            get
            {
                return _handle;
            }

            set
            {
                _handle = value;
            }
        }
        [JsonIgnore]
        public virtual Pessoas PesHandle
        {
            get
            {
                return _pes_handle;
            }

            set
            {
                _pes_handle = value;
            }
        }

        [JsonIgnore]
        public virtual SigFiliais FilHandle
        {
            get
            {
                return _fil_handle;
            }

            set
            {
                _fil_handle = value;
            }
        }
        [JsonIgnore]
        public virtual int OpbHandle
        {
            get
            {
                return _opb_handle;
            }

            set
            {
                _opb_handle = value;
            }
        }
        [JsonIgnore]
        public virtual int? NtaHandle
        {
            get
            {
                return _nta_handle;
            }

            set
            {
                _nta_handle = value;
            }
        }
        [JsonIgnore]
        public virtual int? MbaHandle
        {
            get
            {
                return _mba_handle;
            }

            set
            {
                _mba_handle = value;
            }
        }
        [JsonIgnore]
        public virtual string EntSai
        {
            get
            {
                return _ent_sai;
            }

            set
            {
                _ent_sai = value;
            }
        }
        [JsonIgnore]
        public virtual string Origem
        {
            get
            {
                return _origem;
            }

            set
            {
                _origem = value;
            }
        }
        [JsonIgnore]
        public virtual DateTime? Data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }

        /// <summary>
        /// Valor and Observacao are the only properties without JsonIgnore, so by default they are
        /// the two values Json.NET writes and reads for this class.
        /// </summary>
        public virtual decimal Valor
        {
            get
            {
                return _valor;
            }

            set
            {
                _valor = value;
            }
        }

        /// <summary>
        /// A null value is stored and returned unchanged, and whether it appears in JSON depends on
        /// the serializer's null-value setting.
        /// </summary>
        public virtual string Observacao
        {
            get
            {
                return _observacao;
            }

            set
            {
                _observacao = value;
            }
        }
        [JsonIgnore]
        public virtual string IUsu
        {
            get
            {
                return _i_usu;
            }

            set
            {
                _i_usu = value;
            }
        }
        [JsonIgnore]
        public virtual DateTime? IData
        {
            get
            {
                return _i_data;
            }

            set
            {
                _i_data = value;
            }
        }
        [JsonIgnore]
        public virtual DateTime? IHora
        {
            get
            {
                return _i_hora;
            }

            set
            {
                _i_hora = value;
            }
        }
        [JsonIgnore]
        public virtual string AUsu
        {
            get
            {
                return _a_usu;
            }

            set
            {
                _a_usu = value;
            }
        }
        [JsonIgnore]
        public virtual DateTime? AData
        {
            get
            {
                return _a_data;
            }

            set
            {
                _a_data = value;
            }
        }
        [JsonIgnore]
        public virtual DateTime? AHora
        {
            get
            {
                return _a_hora;
            }

            set
            {
                _a_hora = value;
            }
        }
        [JsonIgnore]
        public virtual FormaPagto FpgtoHandle
        {
            get
            {
                return _fpgto_handle;
            }

            set
            {
                _fpgto_handle = value;
            }
        }
    }
}
