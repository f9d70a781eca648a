/*
 * Holds one Int32: the constructor's p_handle argument lands in the field behind PROCESSO_LOTE,
 * which callers may read or overwrite afterwards with any value.
 */
using System;

namespace Zalneren.Entity
{
    [Serializable]
    public class p_Gerar_TempHonorarios_Contratos
    {
        private Int32 _processo_lote;

        public virtual Int32 PROCESSO_LOTE
        {
            get { return _processo_lote; }
            set { _processo_lote = value; }
        }

        /// <summary>
        /// Parâmetros da procedure p_Gerar_TempHonorarios_Contratos
        /// </summary>
        /// <param name="p_handle">Handle</param>
        public p_Gerar_TempHonorarios_Contratos(Int32 p_handle)
        {
            _processo_lote = p_handle;
        }
    }
}
