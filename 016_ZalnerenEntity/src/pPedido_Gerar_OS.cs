using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class pPedido_Gerar_OS
    {
        /// <summary>The single column of the result row: the handle of the generated service order, 0 when none.</summary>
        public pPedido_Gerar_OS(int hANDLE_OS)
        {
            HANDLE_OS = hANDLE_OS;
        }

        public pPedido_Gerar_OS()
        {
        }

        public virtual int HANDLE_OS { get; set; }
    }
}
