namespace ValidadorClientX {
    /// <summary>
    /// Tipo de resposta utilizada pelas funções do BIN.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("495A9A76-7E13-4703-A487-1ADE75F5E1F3")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute("99dca5e4-dcdd-4846-8560-afc1daede364", "ValidadorClientX.TResposta")]
    public enum TResposta {
        
        /// <summary>
        /// Values are explicit, and text is 0, so an unset response type means text.
        /// </summary>
        trJSON = 1,
        
        trTexto = 0,
    }
}
