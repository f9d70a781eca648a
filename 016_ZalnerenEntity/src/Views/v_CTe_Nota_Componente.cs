using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_Componente view (named query "v_CTe_Nota_Componente"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_Componente
    {
        public virtual string NomeComponente { get; set; }
        public virtual decimal ValorComponente { get; set; }

        public v_CTe_Nota_Componente(string nomeComponente, decimal valorComponente)
        {
            this.NomeComponente = nomeComponente;
            this.ValorComponente = valorComponente;
        }
    }
}
