using System.ComponentModel;

namespace Zalneren.Componentes.eDoc.Enum {
    /// <summary>
    /// Only Sucesso (1) means the certificate is usable. Zero is the default, so a status that was
    /// never assigned reads as CertificadoNaoCarregado. Show the Description attribute text to the
    /// user, and keep the numeric values stable if they are stored.
    /// </summary>
    public enum SituacaoCertificadoEnum {
        /// <summary>
        /// Não encontrou certificado digital informado.
        /// </summary>
        [Description("Sucesso na carga do certificado.")]
        CertificadoNaoCarregado = 0,

        /// <summary>
        /// Sucesso na carga do certificado.
        /// </summary>
        [Description("Sucesso na carga do certificado.")]
        Sucesso = 1,

        /// <summary>
        /// Certificado nulo ou inexistente.
        /// </summary>
        [Description("Certificado nulo ou inexistente.")]
        CertificadoNulo = 2,

        /// <summary>
        /// Certificado expirado.
        /// </summary>
        [Description("Certificado expirado. Atualize o mesmo.")]
        CertificadoExpirado = 3,

        /// <summary>
        /// Certificado não contém a cadeia completa.
        /// </summary>
        [Description("Certificado não contém a cadeia completa.")]
        CertificadoCadeiaIncompleta= 4,

        /// <summary>
        /// Certificado não contém a chave privada.
        /// </summary>
        [Description("Certificado não contém a chave privada.")]
        CertificadoSemChavePrivada = 5
    }

}
