using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class EnviarLoteServicoPrestado
    {
        public virtual tcLoteServicoPrestado LoteServicoPrestado { get; set; }
    }
}
