using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_DocOutros view (named query "v_CTe_Nota_DocOutros"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_DocOutros
    {
        public virtual string TipoDocumento { get; set; }
        public virtual string DescricaoOutros { get; set; }
        public virtual string Numero { get; set; }
        public virtual DateTime DataEmissao { get; set; }
        public virtual decimal ValorDocumento { get; set; }
//MEMBERS
    }
}
