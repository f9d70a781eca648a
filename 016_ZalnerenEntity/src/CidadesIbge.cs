/*
 * Holds a city row keyed by IBGE code, with the state as an integer key and an abbreviation, plus
 * a code-and-name label.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CidadesIbge
    {
        private int _uf_handle;
        private string _uf;
        private string _cid_codigo;
        private string _cid_nome;

        public virtual int UfHandle
        {
            get { return _uf_handle; }
            set { _uf_handle = value; }
        }
        public virtual string Uf
        {
            get { return _uf; }
            set { _uf = value; }
        }
        public virtual string CidCodigo
        {
            get { return _cid_codigo; }
            set { _cid_codigo = value; }
        }
        public virtual string CidNome
        {
            get { return _cid_nome; }
            set { _cid_nome = value; }
        }

        /// <summary>
        /// The code is used as given and only the name is trimmed; for example, "123" and "Lapa "
        /// give "123 | Lapa". A null name throws.
        /// </summary>
        public virtual string Cod_Nome
        {
            get { return _cid_codigo + " | " + _cid_nome.Trim(); }
        }
    }
}
