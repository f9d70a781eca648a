using System;

namespace Zalneren.Entity
{
    /// <summary>
    /// Row of the v_CTe_Nota_DocNFe view (named query "v_CTe_Nota_DocNFe"), read by the CT-e builder in Zalneren.EDoc.
    /// </summary>
    [Serializable]
    public class v_CTe_Nota_DocNFe
    {
        public virtual string ChaveAcesso { get; set; }
        public virtual string PinSuframa { get; set; }

        public v_CTe_Nota_DocNFe(string chaveAcesso, string pinSuframa)
        {
            this.ChaveAcesso = chaveAcesso;
            this.PinSuframa = pinSuframa;
        }
    }
}
