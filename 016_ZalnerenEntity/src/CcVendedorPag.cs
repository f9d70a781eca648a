/*
 * Stores three integer values behind virtual get/set properties with no checks. All three
 * properties carry JsonIgnore, so by default Json.NET writes this class as an empty object and
 * leaves every value at its default when reading.
 */
using Newtonsoft.Json;
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CcVendedorPag
    {
        private int _handle;
        /// <summary>
        /// Plain ints, so an unset origin or destination is 0, not null.
        /// </summary>
        private int _ccVendedorOrigem;
        private int _ccVendedorDestino;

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
        public virtual int CcVendedorOrigem
        {
            get
            {
                return _ccVendedorOrigem;
            }

            set
            {
                _ccVendedorOrigem = value;
            }
        }
        [JsonIgnore]
        public virtual int CcVendedorDestino
        {
            get
            {
                return _ccVendedorDestino;
            }

            set
            {
                _ccVendedorDestino = value;
            }
        }
    }
}
