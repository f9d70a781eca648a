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
        ACBr = 1
    }
}
