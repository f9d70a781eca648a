/*
 * Holds a fiscal operation code (CFOP) with a description, an entry or exit marker and a return
 * flag, plus a combined label.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class CodFiscal
    {
        private int _handle;
        private string _descricao;
        private string _ent_sai;
        private string _cfop;
        private bool _devolucao;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public virtual string EntSai
        {
            get { return _ent_sai; }
            set { _ent_sai = value; }
        }
        public virtual string Cfop
        {
            get { return _cfop; }
            set { _cfop = value; }
        }
        public virtual bool Devolucao
        {
            get { return _devolucao; }
            set { _devolucao = value; }
        }
        public virtual string Cfop_Descricao
        {
            // For example, "1234" and "Descricao " give "1234 | Descricao". The CFOP is not
            // trimmed, and a null description throws NullReferenceException.
            get { return _cfop + " | " + _descricao.Trim(); }
        }
    }
}
