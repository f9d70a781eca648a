/*
 * Stores a Diretorio, a DestinoImpressao and a System.Timers.Timer.
 */
using System;
using System.Timers;
using System.Xml.Serialization;

namespace Zalneren.Entity.DTO
{
    [Serializable]
    public class Monitoramento
    {
        public string Diretorio { get; set; }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the Timer, so after deserialization Timer is
        /// null.
        /// </summary>
        [XmlIgnore]
        public Timer Timer { get; set; }
        public string DestinoImpressao { get; set; }
    }
}
