/*
 * Signs XML with an X509 certificate, writes NFS-e XML and PDF files into per-issuer folders, and
 * gzips text into base64 and back. Assinar and AssinaListaRps find target nodes through XmlUtils
 * and pass each node's outer XML to SignDoc. The Signature element that comes back is imported
 * into the original document and appended inside that node. GetId is shared by SignDoc and most
 * Gravar methods: the same Id becomes the signature reference and the saved file name. Compactar
 * and Descompactar mirror each other through CopyTo.
 */
namespace Zalneren.Componentes.eDoc.Infra {
	public class WelvoTiaDocumento {
		/// <summary>
		/// Every static method here logs through this "AppInfra" logger.
		/// </summary>
		public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("AppInfra");
		public static string Assinar(string xmlClean, string node, System.Security.Cryptography.X509Certificates.X509Certificate2 cert) {
			// Only a certificate without a private key is rejected here. A null certificate passes
			// this check and then fails in SignDoc with ArgumentNullException.
			if (cert != null && !cert.HasPrivateKey) {
				Log.Fatal("Certificado não tem CHAVE PRIVADA, não é possível assinar documentos.");
				throw new System.Exception("Certificado não tem CHAVE PRIVADA, não é possível assinar documentos.");
			}
			Log.Debug("Iniciando a assinatura do documento XML completo.");
			System.Xml.XmlDocument doc = new() {
				PreserveWhitespace = false
			};
			doc.LoadXml(xmlClean);
			// node is a path of element names separated by '/', '\' or '-', starting at the root
			// element, e.g. "A/B"; the first match is signed.
			System.Xml.XmlNode xmlNode1 = XmlUtils.FindXmlNode(doc, node);
			// The node is signed as a separate copy, so only Id attributes inside that node decide
			// the reference URI.
			System.Xml.XmlNode xmlNode2 = SignDoc(xmlNode1.OuterXml, cert);
			// ImportNode is required because the signature belongs to SignDoc's own XmlDocument,
			// and a node cannot be appended to a different document.
			System.Xml.XmlNode newChild = doc.ImportNode(xmlNode2, true);
			// The signature goes inside the element it signs, which the enveloped transform in
			// SignDoc leaves out of the digest.
			xmlNode1.AppendChild(newChild);
			Log.Debug("Dados do certificado recebido:" + System.Environment.NewLine + cert?.SubjectName.Format(true));
			Log.Debug(string.Format("Tamanho do XML assinado: [{0}]", (object)doc.OuterXml.Length));
			return doc.OuterXml;
		}
		/// <summary>
		/// Every element named node, at any depth, is visited; each of its direct children named
		/// child gets its own signature appended inside it, so two such parents with one matching
		/// child each yield two signatures.
		/// </summary>
		public static string AssinaListaRps(string xmlClean, string node, string child, System.Security.Cryptography.X509Certificates.X509Certificate2 cert) {
			Log.Info("Assinando documento.");
			System.Xml.XmlDocument doc = new();
			doc.LoadXml(xmlClean);
			System.Collections.ArrayList xmlAllClean = XmlUtils.GetAllXmlNodes(doc, node);
			foreach (System.Xml.XmlNode xmlCleanNode in xmlAllClean) {
				// Appending into child i does not change the parent's child count, so the index
				// stays aligned while signing.
				for (int i = 0; xmlCleanNode != null && i < xmlCleanNode.ChildNodes.Count; i++) {
					if (xmlCleanNode.ChildNodes[i].Name == child) {
						// i is the child's position in its parent, not a count of signed nodes.
						Log.Debug(string.Format("Assinando nodes [{0}]. Encontrou [{1}] node...", child, i));
						System.Xml.XmlNode sig = SignDoc(xmlCleanNode.ChildNodes[i].OuterXml, cert);
						System.Xml.XmlNode newChild = doc.ImportNode(sig, true);
						xmlCleanNode.ChildNodes[i].AppendChild(newChild);
					}
				}
			}
			return doc.OuterXml;
		}
		/// <summary>
		/// Grava XML de envio da NFSe.
		/// </summary>
		public static string GravarXmlEnvio(string xmlEnvio, string cnpjEmitente) {
			// The document is parsed only to read its Id, so malformed XML throws before any
			// folder or file is touched.
			System.Xml.XmlDocument doc = new() {
				PreserveWhitespace = false
			};
			doc.LoadXml(xmlEnvio);
			// With no Id or id attribute the name is just ".xml", and later such documents replace
			// it.
			string idNodeValue = GetId(doc) + ".xml";
			// Folders are checked one level per call from the top down, by relative name; the file
			// path below puts them under the configured data directory.
			ArquivoUtil.VerificarDiretorio("Plugins", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente, true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente + @"\XMLEnvio", true);
			string[] list = new string[] { ConfigGlobal.GetConfig().DirDados, "Plugins", "NFSe", cnpjEmitente, "XMLEnvio", idNodeValue };
			string path = System.IO.Path.Combine(list);
			// An existing file with the same name is replaced.
			System.IO.File.WriteAllText(path, xmlEnvio);
			return path;
		}
		/// <summary>
		/// Grava XML de envio de cancelamento da NFSe.
		/// </summary>
		public static string GravarXmlEnvioCancelamento(string xmlEnvio, string cnpjEmitente) {
			// Same flow as GravarXmlEnvio, writing into the XMLEnvioCanc folder.
			System.Xml.XmlDocument doc = new() {
				PreserveWhitespace = false
			};
			doc.LoadXml(xmlEnvio);
			string idNodeValue = GetId(doc) + ".xml";
			ArquivoUtil.VerificarDiretorio("Plugins", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente, true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente + @"\XMLEnvioCanc", true);
			string[] list = new string[] { ConfigGlobal.GetConfig().DirDados, "Plugins", "NFSe", cnpjEmitente, "XMLEnvioCanc", idNodeValue };
			string path = System.IO.Path.Combine(list);
			System.IO.File.WriteAllText(path, xmlEnvio);
			return path;
		}
		/// <summary>
		/// Grava XML assinado da NFSe.
		/// </summary>
		public static string GravarXmlAssinado(string xmlAssinado, string cnpjEmitente) {
			// Same flow as GravarXmlEnvio, writing into the XMLAssinado folder.
			System.Xml.XmlDocument doc = new() {
				PreserveWhitespace = false
			};
			doc.LoadXml(xmlAssinado);
			string idNodeValue = GetId(doc) + ".xml";
			ArquivoUtil.VerificarDiretorio("Plugins", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente, true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente + @"\XMLAssinado", true);
			string[] list = new string[] { ConfigGlobal.GetConfig().DirDados, "Plugins", "NFSe", cnpjEmitente, "XMLAssinado", idNodeValue };
			string path = System.IO.Path.Combine(list);
			System.IO.File.WriteAllText(path, xmlAssinado);
			return path;
		}
		/// <summary>
		/// Grava XML assinado do cancelamento da NFSe.
		/// </summary>
		public static string GravarXmlAssinadoCanc(string xmlAssinado, string cnpjEmitente) {
			// Same flow as GravarXmlEnvio, writing into the XMLAssinadoCanc folder.
			System.Xml.XmlDocument doc = new() {
				PreserveWhitespace = false
			};
			doc.LoadXml(xmlAssinado);
			string idNodeValue = GetId(doc) + ".xml";
			ArquivoUtil.VerificarDiretorio("Plugins", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente, true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente + @"\XMLAssinadoCanc", true);
			string[] list = new string[] { ConfigGlobal.GetConfig().DirDados, "Plugins", "NFSe", cnpjEmitente, "XMLAssinadoCanc", idNodeValue };
			string path = System.IO.Path.Combine(list);
			System.IO.File.WriteAllText(path, xmlAssinado);
			return path;
		}
		/// <summary>
		/// Grava XML de retorno autorizado da NFSe.
		/// </summary>
		public static string GravarXmlNFSe(string xmlNFSe, string idDps, string cnpjEmitente) {
			// Parsed only so malformed XML throws; the file name comes from idDps, not from the
			// document.
			System.Xml.XmlDocument doc = new() {
				PreserveWhitespace = false
			};
			doc.LoadXml(xmlNFSe);
			string idNodeValue = idDps + ".xml";
			ArquivoUtil.VerificarDiretorio("Plugins", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente, true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente + @"\Xml", true);
			string[] list = new string[] { ConfigGlobal.GetConfig().DirDados, "Plugins", "NFSe", cnpjEmitente, "Xml", idNodeValue };
			string path = System.IO.Path.Combine(list);
			System.IO.File.WriteAllText(path, xmlNFSe);
			return path;
		}
		/// <summary>
		/// Grava XML de retorno autorizado do cancelamento da NFSe.
		/// </summary>
		public static string GravarXmlNFSeCanc(string xmlNFSe, string chaveAcesso, string cnpjEmitente) {
			System.Xml.XmlDocument doc = new() {
				PreserveWhitespace = false
			};
			doc.LoadXml(xmlNFSe);
			// A key "123" gives "CANC123.xml".
			string idNodeValue = "CANC" + chaveAcesso + ".xml";
			ArquivoUtil.VerificarDiretorio("Plugins", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente, true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente + @"\XmlCanc", true);
			string[] list = new string[] { ConfigGlobal.GetConfig().DirDados, "Plugins", "NFSe", cnpjEmitente, "XmlCanc", idNodeValue };
			string path = System.IO.Path.Combine(list);
			System.IO.File.WriteAllText(path, xmlNFSe);
			return path;
		}
		/// <summary>
		/// Grava PDF da Nota Fiscal de Serviço Eletrônica.
		/// </summary>
		public static string GravarDANFSe(byte[] danfse, string idDps, string cnpjEmitente) {
			// No parsing here; the bytes are written exactly as given.
			string idNodeValue = idDps + ".pdf";
			ArquivoUtil.VerificarDiretorio("Plugins", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe", true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente, true);
			ArquivoUtil.VerificarDiretorio(@"Plugins\NFSe\" + cnpjEmitente + @"\Pdf", true);
			string[] list = new string[] { ConfigGlobal.GetConfig().DirDados, "Plugins", "NFSe", cnpjEmitente, "Pdf", idNodeValue };
			string path = System.IO.Path.Combine(list);
			System.IO.File.WriteAllBytes(path, danfse);
			return path;
		}
		/// <summary>
		/// Compacta um valor de entrada e o retorna codificado para base64.
		/// </summary>
		/// <param name="text">Valor a ser compactado.</param>
		/// <returns>valor compactado em base64.</returns>
		public static string Compactar(string text) {
			byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(text);
			using System.IO.MemoryStream sourceStream = new(byteArray);
			using System.IO.MemoryStream targetStream = new();
			// The GZipStream must be closed before ToArray so its last block and trailer reach
			// targetStream; closing it also closes targetStream, but MemoryStream.ToArray still
			// works after disposal.
			using (System.IO.Compression.GZipStream stream = new(targetStream, System.IO.Compression.CompressionMode.Compress)) {
				CopyTo(sourceStream, stream);
			}
			return System.Convert.ToBase64String(targetStream.ToArray());
		}
		/// <summary>
		/// Decodifica o base64 e descompacta o valor.
		/// </summary>
		/// <param name="compressedText">Valor a ser decodificado.</param>
		/// <returns>Base64 descompactado.</returns>
		public static string Descompactar(string compressedText) {
			// Text that is not valid base64 throws FormatException here; bytes that are not gzip
			// fail while reading below.
			byte[] byteArray = System.Convert.FromBase64String(compressedText);
			using System.IO.MemoryStream sourceStream = new(byteArray);
			using System.IO.MemoryStream targetStream = new();
			using (System.IO.Compression.GZipStream stream = new(sourceStream, System.IO.Compression.CompressionMode.Decompress)) {
				CopyTo(stream, targetStream);
			}
			// Decoded as UTF-8, matching the encoding used in Compactar.
			return System.Text.Encoding.UTF8.GetString(targetStream.ToArray());
		}
		private static void CopyTo(System.IO.Stream src, System.IO.Stream dest) {
			byte[] bytes = new byte[4096];
			int cnt;
			// Read returns 0 only at the end of src; each pass writes just cnt bytes because a
			// read may fill part of the buffer.
			while ((cnt = src.Read(bytes, 0, bytes.Length)) != 0) {
				dest.Write(bytes, 0, cnt);
			}
		}
		/// <summary>
		/// Returns a Signature element owned by a separate XmlDocument, so callers must import it
		/// before appending.
		/// </summary>
		private static System.Xml.XmlNode SignDoc(string xmlClean, System.Security.Cryptography.X509Certificates.X509Certificate2 x509Certificate, bool ignoreId = false) {
			string xmlRecebido = string.Empty;
			System.Xml.XmlElement assinatura = null;
			try {
				if (xmlClean == null) {
					// ArgumentNullException is not a CryptographicException, so it leaves this
					// method without the wrapped message.
					throw new System.ArgumentNullException("Xml para assinar está vazio...");
				}
				if (x509Certificate == null) {
					throw new System.ArgumentNullException("x509Certificate");
				}
				System.Xml.XmlDocument doc = new();
				doc.PreserveWhitespace = false;
				doc.LoadXml(xmlClean);
				Log.Debug("Assinando o documento XML com o certificado " + x509Certificate.FriendlyName + ".");
				System.Security.Cryptography.Xml.SignedXml signedXml = new(doc) {
					SigningKey = x509Certificate.PrivateKey
				};
				System.Security.Cryptography.Xml.Reference reference = new();
				// GetId searches only this fragment.
				string id = ignoreId ? string.Empty : GetId(doc);
				// An empty URI makes the reference cover the whole fragment; otherwise it points
				// at the element carrying that Id, e.g. Id "R1" gives "#R1".
				reference.Uri = id == string.Empty ? string.Empty : "#" + id;
				// The enveloped transform runs first so the Signature element is excluded from the
				// digest, then the content is canonicalized.
				System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform envelopedTransform = new();
				reference.AddTransform(envelopedTransform);
				System.Security.Cryptography.Xml.XmlDsigC14NTransform c14nTransform = new();
				reference.AddTransform(c14nTransform);
				signedXml.AddReference(reference);
				// The certificate is embedded in KeyInfo so a verifier can read the public key
				// from the signature itself.
				System.Security.Cryptography.Xml.KeyInfo keyInfo = new();
				System.Security.Cryptography.Xml.KeyInfoX509Data keyInfoData = new(x509Certificate);
				keyInfo.AddClause(keyInfoData);
				signedXml.KeyInfo = keyInfo;
				signedXml.ComputeSignature();
				assinatura = signedXml.GetXml();
			} catch (System.Security.Cryptography.CryptographicException ex) {
				// Only cryptographic failures are rewrapped, with the original message plus the
				// MachineKeys folder paths to check.
				string mensagem = "Ocorreu uma falha na assinatura do XML com o certificado." + System.Environment.NewLine
					+ "--> MENSAGEM ESPECÍFICA DO ERRO: " + ex.Message + " " + System.Environment.NewLine
					+ "--> XML Recebido: " + xmlRecebido + System.Environment.NewLine
					+ "--> Caso não encontre o erro, um problema provável é de controle de acesso (ACL). Forneça Direito de Escrita no diretório 'MachineKeys'. " + System.Environment.NewLine
					+ @"[Windows 2008] Path 'C:\ProgramData\Microsoft\Crypto\RSA\MachineKeys' or " + System.Environment.NewLine
					+ @"[Windows 2003] Path 'C:\Documents and Settings\All Users\Application Data\Microsoft\Crypto\RSA\MachineKeys' " + System.Environment.NewLine
					+ @"[Windows 7] Path C:\ProgramData\Microsoft\Crypto\RSA\MachineKeys " + System.Environment.NewLine;
				Log.Error(mensagem);
				throw new System.Security.Cryptography.CryptographicException(mensagem);
			}
			return assinatura;
		}
		private static string GetId(System.Xml.XmlDocument doc) {
			// "//@Id" returns the first attribute with that name in document order at any depth;
			// when both spellings exist, "Id" wins.
			System.Xml.XmlAttribute idMaiusculo = (System.Xml.XmlAttribute)doc.SelectSingleNode("//@Id");
			System.Xml.XmlAttribute idMinusculo = (System.Xml.XmlAttribute)doc.SelectSingleNode("//@id");
			if (idMaiusculo != null) {
				return idMaiusculo.Value;
			}
			if (idMinusculo != null) {
				return idMinusculo.Value;
			}
			Log.Info("Atenção, não foi encontrado um Id no XML para obter assinatura de uma parte do documento XML. Pode ser uma característica do schema do Município. Será retornado nulo e assinará todo documento.");
			// An empty string, which SignDoc turns into a whole-document reference and the Gravar
			// methods into the name ".xml".
			return string.Empty;
		}
		/// <summary>
		/// Returns the text of the first direct child named child, under the first element named
		/// node that has one, searched depth-first; returns "" when nothing matches.
		/// </summary>
		public static string GetElement(System.Xml.XmlDocument doc, string node, string child) {
			System.Collections.ArrayList nodes = XmlUtils.GetAllXmlNodes(doc, node);
			foreach (System.Xml.XmlNode xmlNode in nodes) {
				for (int i = 0; xmlNode != null && i < xmlNode.ChildNodes.Count; i++) {
					if (xmlNode.ChildNodes[i].Name == child) {
						return xmlNode.ChildNodes[i].InnerText;
					}
				}
			}
			return "";
		}
	}
}
