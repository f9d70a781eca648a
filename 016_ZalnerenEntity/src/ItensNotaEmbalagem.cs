/*
 * Serializable record of packaging values linked to an ItensNota through INO_HANDLE. The values
 * are stored as ints, a decimal Volume and a string Lote. Each member is a virtual property over a
 * private field, and no setter validates anything, so negative counts or a null Lote are stored as
 * given.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class ItensNotaEmbalagem
    {
        private int _handle;
        private int _codigoSequencial;
        private int _lavavel;
        private int _qtdEmbalagem;
        private decimal _volume;
        private int _tipoMaterial;
        private string _lote;
        private ItensNota _INO_HANDLE;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }

        public virtual int CodigoSequencial
        {
            get { return _codigoSequencial; }
            set { _codigoSequencial = value; }
        }

        public virtual int Lavavel
        {
            get { return _lavavel; }
            set { _lavavel = value; }
        }

        public virtual int QtdEmbalagem
        {
            get { return _qtdEmbalagem; }
            set { _qtdEmbalagem = value; }
        }

        public virtual decimal Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        public virtual int TipoMaterial
        {
            get { return _tipoMaterial; }
            set { _tipoMaterial = value; }
        }

        public virtual string Lote
        {
            get { return _lote; }
            set { _lote = value; }
        }

        /// <summary>
        /// This holds an ItensNota object reference, not an int key, so reading that item's data
        /// requires the reference to be non-null.
        /// </summary>
        public virtual ItensNota INO_HANDLE
        {
            get { return _INO_HANDLE; }
            set { _INO_HANDLE = value; }
        }
    }
}
