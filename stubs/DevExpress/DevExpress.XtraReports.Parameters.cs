// Stand-in for DevExpress.XtraReports.Parameters, written from the project's calls (not the vendor's code).
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public partial class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
        public bool MultiValue { get; set; }
    }

    public partial class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }

    public partial class ParameterInfo
    {
        public ParameterInfo(Parameter parameter) { Parameter = parameter; }
        public Parameter Parameter { get; private set; }
    }

    public partial class ParametersRequestEventArgs : EventArgs
    {
        public ParametersRequestEventArgs(Parameter[] parameters) { ParametersInformation = parameters.Select(p => new ParameterInfo(p)).ToArray(); }
        public ParameterInfo[] ParametersInformation { get; private set; }
    }
}
