namespace Zalneren.Componentes.eDoc.Enum {

    /// <summary>
    /// Tipos de Documentos Eletrônicos
    /// </summary>
    public enum DocumentoEletronicoEnum {
        /// <summary>
        /// Nota Fiscal Eletronica
        /// </summary>
        NFe = 0,
        /// <summary>
        /// Nota Fiscal de Consumidor Eletronica
        /// </summary>
        NFCe,
        /// <summary>
        /// Conhecimento de Transporte Eletronico
        /// </summary>
        CTe = 3,
    }
}
