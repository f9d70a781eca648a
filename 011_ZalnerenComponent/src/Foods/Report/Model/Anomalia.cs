/*
 * Holds one anomaly entry: a timestamp, a number and a message.
 */
using System;

namespace Zalneren.Component.Foods.Report.Model
{
    public class Anomalia
    {
        public DateTime DataHora { get; set; }
        public string NumeroIFood { get; set; }
        public string Mensagem { get; set; }
        
    }
}
