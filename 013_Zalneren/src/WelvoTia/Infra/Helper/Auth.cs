/*
 * Holds an emitter's authentication settings as a JSON-mapped object and lazily loads the signing
 * certificate they describe. Mapped members use Newtonsoft attributes that drop nulls, while the
 * certificate, its load status and its expiry are JsonIgnore and exist only at runtime. Reading
 * Certificado chooses a source (file path plus password, otherwise thumbprint), records the
 * outcome in Status and keeps a non-null result. CarregarCertificado triggers that read to fill
 * ValidoAte. The two nested types carry municipal credentials and the emitter and sender
 * identifiers.
 */
using System;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.Componentes.eDoc.Infra;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

namespace WelvoTia.Infra.Helper
{
    /// <summary>
    /// A deserialized instance has no certificate until Certificado is first read or assigned, so
    /// Status and ValidoAte keep their default values until then.
    /// </summary>
    public class Autenticacao
    {
        /// <summary>
        /// NullValueHandling.Ignore on each mapped member means a property left null is omitted
        /// from the serialized JSON rather than written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "AuthNfseZalneren")]
        public AuthNfseZalneren AuthNfseZalneren { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "CaminhoArquivoCertificado")]
        public string CaminhoArquivoCertificado { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "ThumbPrintCertificado")]
        public string ThumbPrintCertificado { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "SenhaCertificado")]
        public string SenhaCertificado { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "SearchKey")]
        public string SearchKey { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "AuthExtensions")]
        public AuthExtensions AuthExtensions { get; set; }

        /// <summary>
        /// Backing cache for Certificado. Null means not loaded yet or the last load returned
        /// nothing, so the next read tries again.
        /// </summary>
        private X509Certificate2 _certificado;

        [JsonIgnore]
        public X509Certificate2 Certificado
        {
            get
            {
                if (this._certificado != null)
                {
                    return this._certificado;
                }
                else
                {
                    X509Certificate2 certificado;
                    // The file source wins whenever path and password are both non-blank, even if
                    // a thumbprint is also set. A path without a password falls through to the
                    // thumbprint branch.
                    if (!string.IsNullOrWhiteSpace(this.CaminhoArquivoCertificado) && !string.IsNullOrWhiteSpace(this.SenhaCertificado))
                    {
                        // Status is overwritten through the out argument on every load attempt.
                        // Only a non-null result stops later reads from loading again.
                        this._certificado = certificado = WelvoTiaCertificado.GetCertificate(this.CaminhoArquivoCertificado, this.SenhaCertificado, true, out this.Status);
                        return certificado;
                    }
                    else if (!string.IsNullOrWhiteSpace(this.ThumbPrintCertificado))
                    {
                        // The thumbprint goes in the path argument here, with an empty password.
                        this._certificado = certificado = WelvoTiaCertificado.GetCertificate(this.ThumbPrintCertificado, string.Empty, true, out this.Status);
                        return certificado;
                    }
                    else
                    {
                        // No source is configured, so nothing is cached. If a source property is
                        // filled in later, the next read loads from it.
                        this.Status = SituacaoCertificadoEnum.CertificadoNulo;
                        return null;
                    }
                }
            }
            // Assigning skips loading entirely and leaves Status and ValidoAte untouched.
            // Assigning null makes the next read load from the configured source again.
            set => this._certificado = value;
        }

        /// <summary>
        /// Set only as a side effect of reading Certificado, so it is meaningful only after such a
        /// read.
        /// </summary>
        [JsonIgnore]
        public SituacaoCertificadoEnum Status;

        [JsonIgnore]
        public DateTime? ValidoAte;

        /// <summary>
        /// Forces the lazy load. ValidoAte becomes null when no certificate is obtained, and
        /// otherwise takes the certificate's NotAfter expiry.
        /// </summary>
        public void CarregarCertificado() => this.ValidoAte = this.Certificado?.NotAfter;
    }

    public class AuthExtensions
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "UsuarioMunicipio")]
        public string UsuarioMunicipio { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "SenhaMunicipio")]
        public string SenhaMunicipio { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "CodigoAutenticacao")]
        public string CodigoAutenticacao { get; set; }
    }

    public class AuthNfseZalneren
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "Ambiente")]
        public string Ambiente { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "CodigoIbgeMunicipio")]
        public string CodigoIbgeMunicipio { get; set; }

        private string _cnpjField;

        /// <summary>
        /// Length 11 to 18 allows an unformatted 11-digit CPF up to a fully punctuated CNPJ, as the
        /// message states.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "CnpjEmitente")]
        [StringLength(18, MinimumLength = 11, ErrorMessage = "CPF ou CNPJ Inválido, tamanho mínimo Cpf 11 e Cnpj 14 digitos + símbolos formatação ('/','-','.') limitados a 18 dígitos")]
        public string CnpjEmitente
        {
            get => this._cnpjField;
            set => this._cnpjField = value;
        }

        private string _cnpjRemetenteField;

        /// <summary>
        /// StringLength is enforced only when a DataAnnotations validator runs. The plain setter
        /// stores any length, including null. A CNPJ punctuated as 2.3.3/4-2 digits is exactly 18
        /// characters, the upper bound.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "CnpjRemetente")]
        [StringLength(18, MinimumLength = 11, ErrorMessage = "CPF ou CNPJ Inválido, tamanho mínimo Cpf 11 e Cnpj 14 digitos + símbolos formatação ('/','-','.') limitados a 18 dígitos")]
        public string CnpjRemetente
        {
            get => this._cnpjRemetenteField;
            set => this._cnpjRemetenteField = value;
        }
    }
}
