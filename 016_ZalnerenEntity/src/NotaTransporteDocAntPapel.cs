/*
 * Holds one document reference under a NotaTransporteDocAnt entry, linked through NtdHandle. It
 * carries TpDoc, Serie, Subser and NDoc as strings, plus a nullable DEmi date.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaTransporteDocAntPapel
    {
        private int _handle;
        private NotaTransporteDocAnt _ntd_handle;
        private string _tpdoc;
        private string _serie;
        private string _subser;
        /// <summary>
        /// NDoc is a string, so values compare as text rather than as numbers.
        /// </summary>
        private string _ndoc;
        /// <summary>
        /// Nullable, so an entry without DEmi stays null rather than reading as DateTime.MinValue.
        /// </summary>
        private DateTime? _demi;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual NotaTransporteDocAnt NtdHandle { get { return _ntd_handle; } set { _ntd_handle = value; } }
        public virtual string TpDoc { get { return _tpdoc; } set { _tpdoc = value; } }
        public virtual string Serie { get { return _serie; } set { _serie = value; } }
        public virtual string Subser { get { return _subser; } set { _subser = value; } }
        public virtual string NDoc { get { return _ndoc; } set { _ndoc = value; } }
        public virtual DateTime? DEmi { get { return _demi; } set { _demi = value; } }
    }
}
