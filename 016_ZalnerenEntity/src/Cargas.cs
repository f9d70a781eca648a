/*
 * Holds a load or trip record: its number, date, vehicle, start and end odometer and hour
 * readings, fuel, two notes, driver and status. Each virtual property only stores its value, and
 * nothing checks that end readings follow start readings.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class Cargas
    {
        private int _handle;
        private int _numero;
        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _data;
        private string _veiculo;
        /// <summary>
        /// Start and end readings are independent ints, so any difference has to be computed by
        /// callers; for example, KmFinal 1350 minus KmIni 1200 gives 150.
        /// </summary>
        private int _km_ini;
        private int _km_final;
        /// <summary>
        /// Hours are kept as plain ints, not as TimeSpan or DateTime, so their unit and format are
        /// decided by whoever fills them.
        /// </summary>
        private int _hora_ini;
        private int _hora_final;
        private int _combust;
        private string _obs1;
        private string _obs2;
        private string _motorista;
        /// <summary>
        /// Free text; no fixed set of values is enforced here.
        /// </summary>
        private string _status;

        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }
        public virtual DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        public virtual string Veiculo
        {
            get { return _veiculo; }
            set { _veiculo = value; }
        }
        public virtual int KmIni
        {
            get { return _km_ini; }
            set { _km_ini = value; }
        }
        public virtual int KmFinal
        {
            get { return _km_final; }
            set { _km_final = value; }
        }
        public virtual int HoraIni
        {
            get { return _hora_ini; }
            set { _hora_ini = value; }
        }
        public virtual int HoraFinal
        {
            get { return _hora_final; }
            set { _hora_final = value; }
        }
        public virtual int Combust
        {
            get { return _combust; }
            set { _combust = value; }
        }
        public virtual string Obs1
        {
            get { return _obs1; }
            set { _obs1 = value; }
        }
        public virtual string Obs2
        {
            get { return _obs2; }
            set { _obs2 = value; }
        }
        public virtual string Motorista
        {
            get { return _motorista; }
            set { _motorista = value; }
        }
        public virtual string Status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
}
