namespace NFeX {
    /// <summary>
    /// Representa o modo de operação do aplicativo de emissão da NF-e
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3D44181A-78D4-40AE-886C-826AC9D41832")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute("d7c99cd2-f300-4ef5-a416-0302b9dd1f0c", "NFeX.ModoOperacaoNFe")]
    public enum ModoOperacaoNFe {
        
        /// <summary>
        /// Normal
        /// </summary>
        moNormal,
        
        /// <summary>
        /// Contingência SVC-AN
        /// </summary>
        moSVCAN,
        
        /// <summary>
        /// Contingência SVC-RS
        /// </summary>
        moSVCRS,
        
        /// <summary>
        /// EPEC pela SEFAZ
        /// </summary>
        moEPEC,
    }
}
