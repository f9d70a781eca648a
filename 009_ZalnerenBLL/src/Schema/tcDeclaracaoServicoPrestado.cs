using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    [Serializable]
    public class tcDeclaracaoServicoPrestado
    {
        public virtual tcInfDeclaracaoServicoPrestado InfDeclaracaoServicoPrestado { get; set; }
    }
}
