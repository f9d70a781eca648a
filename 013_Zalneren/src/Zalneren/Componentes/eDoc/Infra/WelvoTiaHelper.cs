/*
 * Base for building XML elements in the namespace Ns; each CriarTag reads one value through a
 * selector and reports a position label for error messages.
 */
using System.Xml.Linq;

namespace Zalneren.Componentes.eDoc.Infra {
	public class WelvoTiaHelper {
		protected virtual XElement CriarTag<T>(string tagName, T obj, System.Func<T, string> func, out string posicaoCodigo) {
			// Assigned before the selector runs, so if it throws, the caller's variable already
			// names the field.
			posicaoCodigo = "Erro.Campo[" + tagName + "]";
			return new XElement(Ns + tagName, func.Invoke(obj));
		}
		protected virtual XElement CriarTag<T>(string tagName, T obj, System.Func<T, int> func, out string posicaoCodigo) {
			posicaoCodigo = "Erro.Campo[" + tagName + "]";
			// XElement writes int and bool as XML text, bool as "true" or "false".
			return new XElement(Ns + tagName, func.Invoke(obj));
		}
		protected virtual XElement CriarTag<T>(string tagName, T obj, System.Func<T, bool> func, out string posicaoCodigo) {
			posicaoCodigo = "Erro.Campo[" + tagName + "]";
			return new XElement(Ns + tagName, func.Invoke(obj));
		}
		protected virtual XElement CriarTag<T>(string descricaoPosicao, string tagName, T obj, System.Func<T, string> func, out string posicaoCodigo) {
			// E.g. "Tomador" and "Cnpj" give "Tomador->Cnpj".
			posicaoCodigo = descricaoPosicao + "->" + tagName;
			return new XElement(Ns + tagName, func.Invoke(obj));
		}
		/// <summary>
		/// Empty by default, so elements carry no namespace until a subclass overrides it.
		/// </summary>
		protected virtual XNamespace Ns { get; set; } = "";
	}
}
