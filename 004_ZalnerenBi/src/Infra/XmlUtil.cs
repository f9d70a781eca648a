using System.Xml;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Helpers for the per-user XML settings files of the screens.
    /// </summary>
    public static class XmlUtil
    {
        /// <summary>
        /// Writes a new file holding only the root element.
        /// </summary>
        public static void CreateXmlDoc(XmlDocument xmlDoc, string root, string path)
        {
            xmlDoc.RemoveAll();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
            xmlDoc.AppendChild(xmlDoc.CreateElement(root));
            xmlDoc.Save(path);
        }

        /// <summary>
        /// The element at the full path caminho (e.g. "Root/Size/Width"); when missing it is created
        /// under pai, or under the element of the path's parent when pai is null.
        /// </summary>
        public static XmlElement GetNodo(XmlDocument xmlDoc, XmlElement pai, string caminho)
        {
            if (xmlDoc.SelectSingleNode(caminho) is XmlElement existente)
                return existente;

            int barra = caminho.LastIndexOf('/');
            XmlNode parent = pai ?? (barra > 0 ? xmlDoc.SelectSingleNode(caminho.Substring(0, barra)) : null) ?? xmlDoc.DocumentElement;
            var novo = xmlDoc.CreateElement(caminho.Substring(barra + 1));
            parent.AppendChild(novo);
            return novo;
        }
    }
}
