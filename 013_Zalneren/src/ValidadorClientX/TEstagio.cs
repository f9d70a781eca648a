namespace ValidadorClientX {
    /// <summary>
    /// Ambiente da Operação.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C63B918F-4E53-401F-8661-7A5E299142CC")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute("99dca5e4-dcdd-4846-8560-afc1daede364", "ValidadorClientX.TEstagio")]
    public enum TEstagio {
        
        /// <summary>
        /// Produção
        /// </summary>
        esProducao = 1,
        
        /// <summary>
        /// Teste
        /// </summary>
        esTeste = 2,
    }
}
