using System;
using System.IO;
using System.Xml;
using Zalneren.Componentes.eDoc;
using Zalneren.Entity;
using Zalneren.Util;

namespace Zalneren.Forms.Controllers.Common
{
    /// <summary>
    /// What the NF-e, NFC-e and CT-e controllers share (missing from the first commit): the user's
    /// default printer per branch, kept in the user's "_Configuracoes.xml" under
    /// Root/{no}/Filial_{handle} (the same file and nodes the BLL's PrepararConfig reads), and the
    /// certificate's validity.
    /// </summary>
    public abstract class DocumentoEletronicoController : IDisposable
    {
        /// <summary>
        /// True while the certificate is still valid on the given expiry date.
        /// </summary>
        public static bool getVerificarValidadeCertificado(SigFiliais filial, DateTime vencimento)
        {
            return vencimento > DateTime.Now;
        }

        protected static string getArquivoConfiguracoes()
        {
            return string.Format("{0}{1}.xml", AppConfig.getPathTradeUsuario(GlobalUsuario.Usuario.Login), "_Configuracoes");
        }

        /// <summary>
        /// The user's printer for the branch, or the branch's configured printer when the user has none.
        /// </summary>
        protected static string getImpressoraPadrao(string no, int handleFilial, string impressoraConfig)
        {
            string arquivo = getArquivoConfiguracoes();
            if (File.Exists(arquivo))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(arquivo);
                XmlNode node = xmlDoc.SelectSingleNode(string.Format("Root/{0}/Filial_{1}", no, handleFilial));
                if (node != null && !string.IsNullOrEmpty(node.InnerText))
                    return node.InnerText;
            }
            return impressoraConfig;
        }

        protected static void setImpressoraPadrao(string no, string handleFilial, string impressora)
        {
            string arquivo = getArquivoConfiguracoes();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            if (File.Exists(arquivo))
                xmlDoc.Load(arquivo);
            XmlNode root = xmlDoc.SelectSingleNode("Root") ?? xmlDoc.AppendChild(xmlDoc.CreateElement("Root"));
            XmlNode grupo = root.SelectSingleNode(no) ?? root.AppendChild(xmlDoc.CreateElement(no));
            string nomeFilial = "Filial_" + handleFilial;
            XmlNode filial = grupo.SelectSingleNode(nomeFilial) ?? grupo.AppendChild(xmlDoc.CreateElement(nomeFilial));
            filial.InnerText = impressora ?? "";
            xmlDoc.Save(arquivo);
        }

        /// <summary>
        /// Deletes the sent, received and cancellation XML of a test-environment document from the
        /// branch's folders of the given layout.
        /// </summary>
        protected static void excluirArquivos(IConfigDir configDir, string chave, string cnpjFilial)
        {
            foreach (string arquivo in new[] {
                configDir.getPathArquivoXmlEnvio(chave, cnpjFilial),
                configDir.getPathArquivoXmlDestinatario(chave, cnpjFilial, null),
                configDir.getPathArquivoXmlCancelamento(chave, cnpjFilial, null) })
            {
                if (File.Exists(arquivo))
                    File.Delete(arquivo);
            }
        }

        public abstract string GetListarCertificados();

        public abstract DateTime GetVencimentoCertificado(string nomeCertificado);

        public virtual void Dispose()
        {
        }
    }
}

// Named by a using in FormPesGerenciadorCTe; none of its classes is in the build yet.
namespace Zalneren.Forms.Controllers.Faturamento
{
}
