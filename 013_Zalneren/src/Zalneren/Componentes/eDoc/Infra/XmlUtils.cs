using System.Xml;

namespace Zalneren.Componentes.eDoc.Infra {
	/// <summary>
	/// Classe utilitaria com metodos referentes a XmlNode.
	/// </summary>
	public class XmlUtils {
		/// <summary>
		/// Procura a uma tag filha do xmlNode em questão.
		/// </summary>
		public static XmlNode FindXmlNode(XmlNode inicial, string subNodePath) {
			return FindXmlNode(inicial, subNodePath, "");
		}
		/// <summary>
		/// Procura a uma tag filha do xmlNode em questão.
		/// </summary>
		public static XmlNode FindXmlNode(XmlNode inicial, string subNodePath, string subNodeContent) {
			return FindXmlNode(inicial, subNodePath, subNodeContent, out _);
		}
		/// <summary>
		/// Procura a uma tag filha do xmlNode em questão.
		/// </summary>
		/// <param name="caminhoNumerico">Retorna uma string com o caminho do node encontrado. Exemplo: 1/0/2</param>
		public static XmlNode FindXmlNode(XmlNode inicial, string subNodePath, string subNodeContent, out string caminhoNumerico) {
			// '/', '\' and '-' all separate path parts, so an element name that contains '-'
			// cannot be searched for.
			string[] paths = subNodePath.Split("/\\-".ToCharArray());
			int counter = 0;
			foreach (XmlNode childNode in inicial.ChildNodes) {
				if (childNode.Name == paths[0]) {
					caminhoNumerico = counter.ToString();
					if (paths.Length == 1) {
						// With no content the matching node itself is returned; with content, its
						// parent is returned when the leaf text equals it.
						if (subNodeContent is null or "") {
							return childNode;
						}
						if (subNodeContent == childNode.InnerText) {
							return childNode.ParentNode;
						}
						// The counter is raised here because continue skips the increment at the
						// end of the loop.
						counter++;
						continue;
					}
					// Substring drops the first part plus one separator; on failure the search
					// goes on with later siblings of the same name, and caminhoNumerico is
					// overwritten by them.
					XmlNode retorno = FindXmlNode(childNode, subNodePath.Substring(paths[0].Length + 1), subNodeContent, out caminhoNumerico);
					caminhoNumerico = counter.ToString() + "/" + caminhoNumerico;
					if (retorno != null) {
						return retorno;
					}
				}
				counter++;
			}
			caminhoNumerico = "";
			return null;
		}
		/// <summary>
		/// Busca dentro do node, um atributo com o determinado valor fornecido.
		/// </summary>
		/// <param name="inicial">Node inicial para procura do atributo.</param>
		/// <param name="subNodePath">Caminho dos nodes/atributo para procura.</param>
		/// <param name="attributeValue">Conteudo do atributo para ser encontrado o caminho do att.</param>
		/// <returns>XmlNode contendo apenas o atributo ou null caso não encontrado.</returns>
		public static XmlNode FindXmlNodeByAttribute(XmlNode inicial, string subNodePath, string attributeValue) {
			return FindXmlNodeByAttribute(inicial, subNodePath, attributeValue, out _);
		}
		/// <summary>
		/// Busca dentro do node, um atributo com o determinado valor fornecido.
		/// </summary>
		/// <param name="inicial">Node inicial para procura do atributo.</param>
		/// <param name="subNodePath">Caminho dos nodes/atributo para procura.</param>
		/// <param name="attributeValue">Conteudo do atributo para ser encontrado o caminho do att.</param>
		/// <param name="caminhoNumerico">Caminho do nó encontrado.</param>
		/// <returns>XmlNode contendo apenas o atributo ou null caso não encontrado.</returns>
		public static XmlNode FindXmlNodeByAttribute(XmlNode inicial, string subNodePath, string attributeValue, out string caminhoNumerico) {
			string[] paths = subNodePath.Split("/\\-".ToCharArray());
			int counter = 0;
			// The last part names an attribute, e.g. "a/b/Id" finds child a, then b, then an Id
			// attribute equal to attributeValue on b; the owning element is returned, not the
			// attribute.
			if (paths.Length > 1) {
				foreach (XmlNode childNode in inicial.ChildNodes) {
					if (childNode.Name == paths[0]) {
						caminhoNumerico = counter.ToString();
						XmlNode retorno = FindXmlNodeByAttribute(childNode, subNodePath.Substring(paths[0].Length + 1), attributeValue, out caminhoNumerico);
						caminhoNumerico = counter.ToString() + "/" + caminhoNumerico;
						if (retorno != null) {
							return retorno;
						}
					}
					counter++;
				}
			} else {
				foreach (XmlAttribute item in inicial.Attributes) {
					if (item.Name == paths[0] && item.Value == attributeValue) {
						caminhoNumerico = "";
						return inicial;
					}
				}
			}
			caminhoNumerico = "";
			return null;
		}
		/// <summary>
		/// Busca todos os nós do node em questão.
		/// </summary>
		public static System.Collections.ArrayList GetAllXmlNodes(XmlNode inicial, string nodeName) {
			System.Collections.ArrayList result = new();
			foreach (XmlNode childNode in inicial.ChildNodes) {
				if (childNode.Name == nodeName) {
					result.Add(childNode);
				}
				// The search goes on below matches as well, so nested elements with the same name
				// are all returned, parents before their descendants.
				System.Collections.ArrayList childResult = GetAllXmlNodes(childNode, nodeName);
				result.AddRange(childResult);
			}
			return result;
		}
		/// <summary>
		/// Converte caracteres em um fragmento de xml valido.
		/// </summary>
		/// <param name="text">Texto a ser convertido para fragmento de Xml.</param>
		/// <param name="isAttribute">Retorna o fragmento de Xml no formato de atributo.</param>
		/// <returns>Texto convertido.</returns>
		public static string XmlString(string text, bool isAttribute = false) {
			// null and "" are returned as given, so the result may be null.
			if (string.IsNullOrEmpty(text)) {
				return text;
			}

			System.Text.StringBuilder sb = new(text.Length);
			foreach (char chr in text) {
				if (chr == '<') {
					sb.Append("&lt;");
				} else if (chr == '>') {
					sb.Append("&gt;");
				} else if (chr == '&') {
					sb.Append("&amp;");
				} else if (isAttribute && chr == '"') {
					sb.Append("&quot;");
				} else if (isAttribute && chr == '\'') {
					sb.Append("&apos;");
				} else if (chr == '\n') {
					// Inside attributes line breaks and tabs are written as character references
					// so that attribute-value normalization does not turn them into spaces.
					sb.Append(isAttribute ? "&#xA;" : "\n");
				} else if (chr == '\r') {
					sb.Append(isAttribute ? "&#xD;" : "\r");
				} else if (chr == '\t') {
					sb.Append(isAttribute ? "&#x9;" : "\t");
				} else {
					// Other control characters below 0x20 are not allowed in XML 1.0, so they
					// throw rather than being written.
					if (chr < ' ') {
						throw new System.InvalidOperationException("Invalid character in Xml String. Chr " + System.Convert.ToInt16(chr) + " is illegal.");
					} else {
						sb.Append(chr);
					}
				}
			}
			return sb.ToString();
		}
	}
}
