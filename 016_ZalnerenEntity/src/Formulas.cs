/*
 * Holds one formula record: a description, two 3x3 sets of decimal values (Fator and Desc, each
 * named by two digits from 1 to 3), a rounding value, three string settings, an Icms byte and two
 * integer handles. All state lives in private fields behind virtual get/set properties that store
 * and return values unchanged, with no validation or cross-field rules. Only Handle_Descricao
 * derives a value, joining the handle and the trimmed description into one display string. Because
 * the class is marked Serializable, runtime binary serialization includes all of its private
 * fields, including Plataforma's generated backing field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FileHelpers;

namespace Zalneren.Entity
{
    /// <summary>
    /// Summary description for Formulas
    /// </summary>
	[Serializable]
	public class Formulas
    {
        // private attributes
        private int _handle;
        /// <summary>
        /// Starts as null until Descricao is set, and Handle_Descricao calls Trim on it, so reading
        /// that property first throws a NullReferenceException.
        /// </summary>
        private string _descricao;
        /// <summary>
        /// The nine Fator fields form one 3x3 set named by row and column digits; each starts at 0m
        /// until assigned.
        /// </summary>
        private decimal _fator11;
        private decimal _fator12;
        private decimal _fator13;
        private decimal _fator21;
        private decimal _fator22;
        private decimal _fator23;
        private decimal _fator31;
        private decimal _fator32;
        private decimal _fator33;
        /// <summary>
        /// The Desc set has the same 3x3 naming as the Fator set, but nothing in this class links a
        /// Desc value to the Fator value with the same digits.
        /// </summary>
        private decimal _desc11;
        private decimal _desc12;
        private decimal _desc13;
        private decimal _desc21;
        private decimal _desc22;
        private decimal _desc23;
        private decimal _desc31;
        private decimal _desc32;
        private decimal _desc33;
        /// <summary>
        /// Stored exactly as given; no rounding is applied anywhere in this class.
        /// </summary>
        private decimal _arredonda;
        /// <summary>
        /// The three Utiliza strings start as null and are never checked or trimmed here.
        /// </summary>
        private string _utiliza1;
        private string _utiliza2;
        private string _utiliza3;
        /// <summary>
        /// A byte holds 0 to 255, so an int source needs an explicit cast; in an unchecked context
        /// 300 becomes 44.
        /// </summary>
        private byte _icms;
        /// <summary>
        /// Kept apart from _handle; nothing here copies or compares the two values.
        /// </summary>
        private int _handle_web;
        // public attributes

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        /// <summary>
        /// Like every property in this class, it is virtual so a derived type can override its
        /// accessors, and the setter keeps null, empty or padded text unchanged.
        /// </summary>
        public virtual string Descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                _descricao = value;
            }
        }

        public virtual decimal Fator11
        {
            get
            {
                return _fator11;
            }
            set
            {
                _fator11 = value;
            }
        }

        public virtual decimal Fator12
        {
            get
            {
                return _fator12;
            }
            set
            {
                _fator12 = value;
            }
        }

        public virtual decimal Fator13
        {
            get
            {
                return _fator13;
            }
            set
            {
                _fator13 = value;
            }
        }

        public virtual decimal Fator21
        {
            get
            {
                return _fator21;
            }
            set
            {
                _fator21 = value;
            }
        }

        public virtual decimal Fator22
        {
            get
            {
                return _fator22;
            }
            set
            {
                _fator22 = value;
            }
        }

        public virtual decimal Fator23
        {
            get
            {
                return _fator23;
            }
            set
            {
                _fator23 = value;
            }
        }

        public virtual decimal Fator31
        {
            get
            {
                return _fator31;
            }
            set
            {
                _fator31 = value;
            }
        }

        public virtual decimal Fator32
        {
            get
            {
                return _fator32;
            }
            set
            {
                _fator32 = value;
            }
        }

        public virtual decimal Fator33
        {
            get
            {
                return _fator33;
            }
            set
            {
                _fator33 = value;
            }
        }

        public virtual decimal Desc11
        {
            get
            {
                return _desc11;
            }
            set
            {
                _desc11 = value;
            }
        }

        public virtual decimal Desc12
        {
            get
            {
                return _desc12;
            }
            set
            {
                _desc12 = value;
            }
        }

        public virtual decimal Desc13
        {
            get
            {
                return _desc13;
            }
            set
            {
                _desc13 = value;
            }
        }

        public virtual decimal Desc21
        {
            get
            {
                return _desc21;
            }
            set
            {
                _desc21 = value;
            }
        }

        public virtual decimal Desc22
        {
            get
            {
                return _desc22;
            }
            set
            {
                _desc22 = value;
            }
        }

        public virtual decimal Desc23
        {
            get
            {
                return _desc23;
            }
            set
            {
                _desc23 = value;
            }
        }

        public virtual decimal Desc31
        {
            get
            {
                return _desc31;
            }
            set
            {
                _desc31 = value;
            }
        }

        public virtual decimal Desc32
        {
            get
            {
                return _desc32;
            }
            set
            {
                _desc32 = value;
            }
        }

        public virtual decimal Desc33
        {
            get
            {
                return _desc33;
            }
            set
            {
                _desc33 = value;
            }
        }

        public virtual decimal Arredonda
        {
            get
            {
                return _arredonda;
            }
            set
            {
                _arredonda = value;
            }
        }

        public virtual string Utiliza1
        {
            get
            {
                return _utiliza1;
            }
            set
            {
                _utiliza1 = value;
            }
        }

        public virtual string Utiliza2
        {
            get
            {
                return _utiliza2;
            }
            set
            {
                _utiliza2 = value;
            }
        }

        public virtual string Utiliza3
        {
            get
            {
                return _utiliza3;
            }
            set
            {
                _utiliza3 = value;
            }
        }

        public virtual byte Icms
        {
            get
            {
                return _icms;
            }
            set
            {
                _icms = value;
            }
        }

        /// <summary>
        /// HandleWeb reads and writes _handle_web only; Handle and Handle_Descricao never use it.
        /// </summary>
        public virtual int HandleWeb
        {
            get { return _handle_web; }
            set { _handle_web = value; }
        }

        /// <summary>
        /// Plataforma is the only auto-property and has no named field, so no other member reads
        /// it.
        /// </summary>
        public virtual string Plataforma { get; set; }

        /// <summary>
        /// Read-only and recomputed on each get, so it always reflects the current Handle and
        /// Descricao.
        /// </summary>
        public virtual string Handle_Descricao
        {
            get
            {
                // String concatenation turns the int into text, and Trim strips whitespace at both
                // ends of the description only, so Handle 7 with Descricao "  Padrao " gives "7 |
                // Padrao".
                return _handle + " | " + _descricao.Trim();
            }
        }


}
}
