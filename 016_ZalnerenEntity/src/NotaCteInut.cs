/*
 * Records one number-range entry for a SigFiliais record: year, Modelo, Serie, first and last
 * numbers, a justification text, and protocol, date and reason fields. Properties pass values
 * straight through. Any check that NrInicial is not above NrFinal, or that the range has not been
 * used before, has to happen in the calling code.
 */
using System;
using Newtonsoft.Json;

namespace Zalneren.Entity
{
    [Serializable]
    public class NotaCteInut
    {
        private int _handle;
        private int _ano;
        private SigFiliais _fil_handle;
        private string _modelo;
        /// <summary>
        /// An int, unlike the string Modelo, so any leading zeros in a series value are not kept.
        /// </summary>
        private int _serie;
        private int _nrinicial;
        private int _nrfinal;
        private string _justificativa;
        private string _nrprotocolo;
        private DateTime? _dtinutilizacao;
        private string _motivo;

        public virtual int Handle { get { return _handle; } set { _handle = value; } }
        public virtual int Ano { get { return _ano; } set { _ano = value; } }
        public virtual SigFiliais FilHandle { get { return _fil_handle; } set { _fil_handle = value; } }
        public virtual string Modelo { get { return _modelo; } set { _modelo = value; } }
        public virtual int Serie { get { return _serie; } set { _serie = value; } }
        public virtual int NrInicial { get { return _nrinicial; } set { _nrinicial = value; } }
        public virtual int NrFinal { get { return _nrfinal; } set { _nrfinal = value; } }
        public virtual string Justificativa { get { return _justificativa; } set { _justificativa = value; } }
        public virtual string NrProtocolo { get { return _nrprotocolo; } set { _nrprotocolo = value; } }
        public virtual DateTime? DtInutilizacao { get { return _dtinutilizacao; } set { _dtinutilizacao = value; } }
        public virtual string Motivo { get { return _motivo; } set { _motivo = value; } }
    }
}
