/*
 * Links one ClassificacaoFiscal to one NaturezaReceita through object references and stores a Cst
 * string alongside the pair. Each property simply reads or writes its field, and nothing here
 * prevents duplicate pairs.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NcmNaturezaReceita
    {
        private int _handle;
        private ClassificacaoFiscal _ncm_handle;
        private NaturezaReceita _natrec_handle;
        private string _cst;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual ClassificacaoFiscal NcmHandle { get { return _ncm_handle; } set { _ncm_handle = value; } }
        public virtual NaturezaReceita NatrecHandle { get { return _natrec_handle; } set { _natrec_handle = value; } }
        public virtual string Cst { get { return _cst; } set { _cst = value; } }
    }
}
