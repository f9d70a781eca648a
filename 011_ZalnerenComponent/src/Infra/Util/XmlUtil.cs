using System.Xml;

namespace Zalneren.Component.Infra.Util
{
    /// <summary>
    /// The XML settings files that screens keep beside the program (Root/Configuracoes/...).
    /// </summary>
    public static class XmlUtil
    {
        /// <summary>
        /// Starts the document anew with only the root element, its first child (no declaration),
        /// and saves it at path.
        /// </summary>
        public static void CreateXmlDoc(XmlDocument xmlDoc, string root, string path)
        {
            xmlDoc.RemoveAll();
            xmlDoc.AppendChild(xmlDoc.CreateElement(root));
            xmlDoc.Save(path);
        }

        /// <summary>
        /// The element at the full path (e.g. "Root/Size/Width"); when it is missing it is created
        /// under pai, or under the element of the parent path when pai is null.
        /// </summary>
        public static XmlElement GetNodo(XmlDocument xmlDoc, XmlElement pai, string caminho)
        {
            if (xmlDoc.SelectSingleNode(caminho) is XmlElement existente)
                return existente;

            var barra = caminho.LastIndexOf('/');
            var nome = caminho.Substring(barra + 1);
            XmlNode parent = pai ?? (barra > 0 ? GetNodo(xmlDoc, null, caminho.Substring(0, barra)) : (XmlNode)xmlDoc);
            return (XmlElement)parent.AppendChild(xmlDoc.CreateElement(nome));
        }
    }
}
