/*
 * Holds a component entry with a key, a description and an integer view setting, and nests the
 * NFS-e print mode enum. The enum's only member is ExportarPDF, with value 0, so an unset field of
 * that enum type reads as ExportarPDF.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Componente
    {
        /// <summary>How the NFS-e component prints a service invoice (ConfigNFSe.ImpressaoModo).</summary>
        public enum ModoImpressaoNFSe
        {
            ExportarPDF = 0,
        }

        private int _handle;
        private string _descricaocomponente;
        private int _visualizar;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string DescricaoComponente
        {
            get { return _descricaocomponente; }
            set { _descricaocomponente = value; }
        }
        public virtual int Visualizar
        {
            get { return _visualizar; }
            set { _visualizar = value; }
        }
    }
}
