using System;
using System.Collections.Generic;

namespace Zalneren.Entity
{
    [Serializable]
    public class Series
    {
        public virtual string Codigo { get; set; }
        public virtual int Handle { get; set; }
        public virtual string LabelsVisibility { get; set; }
        public virtual bool ShowInLegend { get; set; }
        public virtual string View { get; set; }
        public virtual string Label { get; set; }
        public virtual string Obs { get; set; }
        public virtual string Handle_Obs { get { return string.Format("{0} | {1}", Handle, Obs); } }
        public virtual bool HabilitarNumeroNota { get; set; }
    }
}
