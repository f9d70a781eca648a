namespace Zalneren.Componentes.eDoc.Enum {

    /// <summary>
    /// Tipos de Integracoes
    /// </summary>
    public enum TypeIntegracaoEnum {
        /// <summary>
        /// Tecnospeed
        /// </summary>
        Tecnospeed = 0,
        /// <summary>
        /// ACBr
        /// </summary>
        ACBr = 1,
        /// <summary>
        /// ACBr through its monitor: the integration that HelperComponente selects for the "acbr"
        /// setting, shown by the screens as the ACBr integration.
        /// </summary>
        ACBrMonitor = ACBr,
        /// <summary>
        /// The default integration, chosen for any other setting (the fiscal components).
        /// </summary>
        Dinamico = Tecnospeed,
        /// <summary>The name the Foods PDV gives the default integration.</summary>
        Documento = Dinamico,
        /// <summary>The name the PDV gives the default integration.</summary>
        TradeWin = Dinamico,
        /// <summary>The names the NF-e/NFC-e managers give the default integration (settings tab).</summary>
        Webservice = Dinamico,
        Floddado = Dinamico,
        /// <summary>The names the NF-e/NFC-e managers give the ACBr integration (ACBr tab).</summary>
        ACBrNFe = ACBr,
        ACBr_v1 = ACBr,
        FacturaFacil = ACBr
    }
}
