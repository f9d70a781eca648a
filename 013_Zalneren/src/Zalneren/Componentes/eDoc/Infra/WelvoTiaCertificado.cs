/*
 * Loads an X509 certificate from a file path, from a thumbprint in the Windows "My" store, or from
 * Base64 PFX bytes, and reports through an out status whether it can be used. The public
 * GetCertificate picks the source, the private loaders return null on load failure after logging,
 * and ChecarCertificado then sets the status. All of them log through one shared logger.
 */
using Common.Logging;
using Zalneren.Componentes.eDoc.Enum;
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace Zalneren.Componentes.eDoc.Infra
{
    public class WelvoTiaCertificado
    {
        public static readonly ILog Log = LogManager.GetLogger("AppInfra");

        /// <summary>
        /// The certificate is returned even when expired or lacking a private key, so callers must
        /// check status; only Sucesso means it has a private key and is within its validity window.
        /// Blank input returns null with CertificadoNulo at once.
        /// </summary>
        public static X509Certificate2 GetCertificate(string certFileNameOrThumbPrintOrBase64, string senha, bool x509KeyStorageFlags, out SituacaoCertificadoEnum status)
        {
            X509Certificate2 cert;

            if (string.IsNullOrWhiteSpace(certFileNameOrThumbPrintOrBase64))
            {
                var error = "Certificado Não Encontrado (certFileNameOrThumbPrint):[" + certFileNameOrThumbPrintOrBase64 + "].";
                Log.Debug(error);
                status = SituacaoCertificadoEnum.CertificadoNulo;
                return null;
            }

            // The file check comes first, so a thumbprint that happens to name an existing file is
            // loaded as a file.
            if (File.Exists(certFileNameOrThumbPrintOrBase64))
            {
                var fileName = certFileNameOrThumbPrintOrBase64;
                Log.Debug("Carregando certificado do arquivo [" + fileName + "].");
                // True loads with MachineKeySet, Exportable and PersistKeySet; false uses the
                // default key flags and is logged as fatal, but loading still goes ahead.
                if (x509KeyStorageFlags)
                {
                    cert = CarregarX509(fileName, senha, true);
                }
                else
                {
                    Log.Fatal("Variável no ambiente de configuração nao foi lida, será carregado X509 sem KyStorageFlags, isto é problema em Windows Server 2008 e superior!");
                    cert = CarregarX509(fileName, senha, false);
                }
            }
            else
                if (certFileNameOrThumbPrintOrBase64.Length < 100)
            {
                // Spaces are removed so a thumbprint written in groups still matches.
                certFileNameOrThumbPrintOrBase64 = certFileNameOrThumbPrintOrBase64.Replace(" ", "").Trim();
                Log.Debug("Carregando certificado do repositório do Windows com ThumbPrint [" + certFileNameOrThumbPrintOrBase64 + "].");
                cert = GetCertificate(certFileNameOrThumbPrintOrBase64);
            }
            else
            {
                Log.Debug("Carregando certificado de Base 64.");
                cert = GetCertificateFromBase64(certFileNameOrThumbPrintOrBase64, senha, x509KeyStorageFlags);
            }

            if (cert != null)
            {
                Log.Debug(string.Format("Certificado Nome (Subject):[{0}], Vencimento:[{1}].", cert.SubjectName.Name, cert.NotAfter.ToLocalTime()));
            }
            else
            {
                var origem = certFileNameOrThumbPrintOrBase64.Length < 100 ? certFileNameOrThumbPrintOrBase64 : "Base 64";
                var error = "Certificado Não Encontrado (certFileNameOrThumbPrint):[" + origem + "].";
                Log.Debug(error);

            }

            // Runs for a null certificate too, which then yields CertificadoNulo.
            status = ChecarCertificado(cert);
            return cert;
        }

        private static X509Certificate2 GetCertificate(string thumbPrint)
        {
            // Upper-cases, trims and strips every non-ASCII character, so an invisible character
            // pasted along with the thumbprint does not break the match.
            thumbPrint = Regex.Replace(thumbPrint.ToUpper().Trim(), @"[^\u0000-\u007F]+", string.Empty);
            // The CurrentUser store is searched first; LocalMachine is tried only when nothing is
            // found there.
            X509Certificate2 cert = GetCertificate(StoreLocation.CurrentUser, thumbPrint) ??
                                   GetCertificate(StoreLocation.LocalMachine, thumbPrint);
            return cert;
        }

        private static X509Certificate2 GetCertificate(StoreLocation storeLocation, string thumbPrint)
        {
            Log.Debug("Carregando certificado do repositório do Windows com ThumbPrint " + thumbPrint + ".");
            var store = new X509Store("My", storeLocation);
            X509Certificate2 storeCert = null;

            try
            {
                // OpenExistingOnly does not create the store; if Open throws, the exception is not
                // caught here and leaves GetCertificate, and finally still closes the store.
                store.Open(OpenFlags.OpenExistingOnly);

                // validOnly is false, so expired or untrusted certificates are found too and
                // ChecarCertificado reports them.
                X509Certificate2Collection scollection = store.Certificates.Find(X509FindType.FindByThumbprint, thumbPrint, false);
                X509Certificate2Enumerator senumerator = scollection.GetEnumerator();

                // When several certificates match, the last one enumerated is kept.
                while (senumerator.MoveNext())
                {
                    storeCert = senumerator.Current;
                }

                if (storeCert != null)
                {
                    Log.Info("Certificado Selecionado : " + storeCert.Thumbprint);
                    Log.Info(storeCert.SubjectName.Name);
                }
            }
            finally
            {
                store.Close();
            }

            return storeCert;
        }

        private static SituacaoCertificadoEnum ChecarCertificado(X509Certificate2 currentCert)
        {
            if (currentCert == null)
            {
                Log.Error("Certificado nulo.");
                return SituacaoCertificadoEnum.CertificadoNulo;
            }
            // NotBefore and NotAfter are local times, so they are compared with DateTime.Now; a
            // certificate not yet valid is also reported as expired.
            if (DateTime.Now > currentCert.NotAfter || DateTime.Now < currentCert.NotBefore)
            {
                Log.Error("Certificado expirado. Atualize o mesmo.");
                return SituacaoCertificadoEnum.CertificadoExpirado;
            }
            // The expiry check comes first, so an expired certificate without a private key
            // reports only CertificadoExpirado.
            if (!currentCert.HasPrivateKey)
            {
                Log.Error("O Certificado não possui Chave Privada Associada.");
                return SituacaoCertificadoEnum.CertificadoSemChavePrivada;
            }

            return SituacaoCertificadoEnum.Sucesso;
        }

        /// <summary>
        /// A wrong password or a corrupt file is logged and returns null, which the caller turns
        /// into CertificadoNulo.
        /// </summary>
        private static X509Certificate2 CarregarX509(string fileName, string senha, bool isMachineKeySetTrue)
        {
            X509Certificate2 cert = null;

            try
            {
                if (isMachineKeySetTrue)
                {
                    Log.Info("<X509Certificate2> Habilitada a configuração m_X509KeyStorageFlags TRUE, funcionará em sistemas mais novos, como Windows 2008Srv, etc");
                    cert = new X509Certificate2(fileName, senha, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
                }
                else
                {
                    Log.Info("<X509Certificate2> Não conseguiu ler ou não foi habilitado a configuração m_X509KeyStorageFlags FALSE, pode não funcionar em sistemas como Windows 2008Srv, etc");
                    cert = new X509Certificate2(fileName, senha);
                }

            }
            catch (Exception e)
            {
                var msg = "Falha Carga Certificado... " + Environment.NewLine + " Erro: ";
                msg += e.Message;
                Log.Fatal(msg);
                return null;
            }

            return cert;
        }

        private static X509Certificate2 GetCertificateFromBase64(string strCertBase64, string strPass, bool x509KeyStorageFlags)
        {
            try
            {
                // Invalid Base64 throws FormatException here, which is caught and returns null.
                var bytesCert = Convert.FromBase64String(strCertBase64);
                // This source always uses MachineKeySet, Exportable and PersistKeySet.
                var cert = new X509Certificate2(bytesCert, strPass, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
                return cert;
            }
            catch (Exception e)
            {
                var msg = "Falha Carga Certificado... " + Environment.NewLine + " Erro: ";
                msg += e.Message;
                Log.Fatal(msg);
                return null;
            }
            finally
            {
                // The end of the load is logged on success and on failure alike.
                Log.Debug("Fim Carga Certificado");
            }
        }
    }
}
