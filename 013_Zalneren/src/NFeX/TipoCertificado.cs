namespace NFeX {
    /// <summary>
    /// Representa o tipo do certificado
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5ACC5DC0-0E09-49A0-B24F-EA303AEDF21D")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute("d7c99cd2-f300-4ef5-a416-0302b9dd1f0c", "NFeX.TipoCertificado")]
    public enum TipoCertificado {
        
        /// <summary>
        /// Arquivo .pfx
        /// </summary>
        ckFile,
        
        /// <summary>
        /// Cartão A3
        /// </summary>
        ckSmartCard,
        
        /// <summary>
        /// Certificado em memória
        /// </summary>
        ckMemory,
        
        /// <summary>
        /// Certificado armazenado no computador local
        /// </summary>
        ckLocalMashine,
        
        /// <summary>
        /// Certificado instalado no Active Directory
        /// </summary>
        ckActiveDirectory,
    }
}
