using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_Carga view (named query "v_CTe_Nota_Carga"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_Carga
    {
        public virtual string CodigoUnidadeMedida { get; set; }
        public virtual string TipoMedida { get; set; }
        public virtual decimal Quantidade { get; set; }

        public v_CTe_Nota_Carga(string codigoUnidadeMedida, string tipoMedida, decimal quantidade)
        {
            this.CodigoUnidadeMedida = codigoUnidadeMedida;
            this.TipoMedida = tipoMedida;
            this.Quantidade = quantidade;
        }
    }
}
