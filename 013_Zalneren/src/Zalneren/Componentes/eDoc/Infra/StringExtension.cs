namespace Zalneren.Componentes.eDoc.Infra {
	public static class StringExtension {
		/// <summary>
		/// Método responsável por remover, da <see cref="string"/> em questão, todos os caracteres que não sejam numéricos.
		/// </summary>
		/// <param name="texto"><see cref="string"/> que deseja remover os caracteres não numéricos.</param>
		/// <returns>Retorna uma nova <see cref="string"/> sem os caracteres não numéricos. E em caso de valores null, retorna uma string vazia.</returns>
		public static string RemoverNaoNumericos(this string texto) {
			if (texto == null) {
				return "";
			}
			string resultado = "";
			for (int i = 0; i < texto.Length; i++) {
				// Only ASCII digits are kept; other Unicode digits are dropped.
				if ("0123456789".IndexOf(texto[i]) != -1) {
					resultado += texto[i].ToString();
				}
			}
			return resultado;
		}
		public static string FormatarCPF(this string cpf) => Validacao.FormatarCPF(cpf);
		public static string FormatarCNPJ(this string cnpj) => Validacao.FormatarCNPJ(cnpj);
		public static string RemoverCaracteresEspeciaisXml(this string texto) {
			if (texto == null) {
				return "";
			}
			int posicao = 0;
			// Each listed symbol is removed wherever it appears before the line, space and escape
			// passes run.
			for (int i = 0; i < "¹²³ºª°£¢§´".Length; i++) {
				posicao = texto.IndexOf("¹²³ºª°£¢§´"[i]);
				if (posicao != -1) {
					texto = texto.Replace(System.Convert.ToString("¹²³ºª°£¢§´"[i]), "");
				}
			}
			texto = texto.RemoverQuebraLinhas();
			texto = texto.RemoverEspacosEmBranco();
			// Escaping runs last so that the earlier passes cannot split or alter the entities it
			// adds.
			texto = texto.RemoverEscapeXml();
			return texto;
		}
		/// <summary>
		/// Remove quebras de linha.
		/// </summary>
		/// <param name="texto">Texto de entrada para processamento das quebras de linha.</param>
		/// <returns>Retorna texto corrigido das quebras de linha.</returns>
		public static string RemoverQuebraLinhas(this string texto) {
			if (texto == null) {
				return "";
			}
			texto = texto.Replace("\n", "");
			texto = texto.Replace("\r", "");
			return texto;
		}
		/// <summary>
		/// Método responsável por remover, da <see cref="string"/> em questão, quebras de linha e espaços em brancos inválidos.
		/// </summary>
		/// <param name="texto">Texto de entrada para processamento das quebras de espaços em branco.</param>
		/// <returns>Retorna texto corrigido.</returns>
		public static string RemoverEspacosEmBranco(this string texto) {
			if (texto == null) {
				return "";
			}
			// The pattern is "one or more whitespace characters", so
			// every whitespace run with its surrounding spaces becomes one space, e.g. "a \t b" ->
			// "a b"; tabs become spaces.
			System.Text.RegularExpressions.Regex objRegex = new(@"\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
			texto = objRegex.Replace(texto, " ").Trim();
			return texto;
		}
		/// <summary>
		/// Método responsável por remover, da <see cref="string"/> em questão, caracteres de escape inválidos para serem trafegados em XML.
		/// </summary>
		/// <param name="texto">Texto de entrada para processamento de correção de caracteres de escape para XML.</param>
		/// <returns>Retorna texto corrigido.</returns>
		public static string RemoverEscapeXml(this string texto) {
			if (texto == null) {
				return "";
			}
			// "&amp;" is unescaped first so text that is already escaped does not become
			// "&amp;amp;"; other entities such as "&lt;" still get their '&' escaped.
			texto = texto.Replace("&amp;", "&");
			texto = texto.Replace("&", "&amp;");
			texto = texto.Replace("<", "&lt;");
			texto = texto.Replace(">", "&gt;");
			texto = texto.Replace("\"", "&quot;");
			texto = texto.Replace("'", "&apos;");
			return texto;
		}
		public static string RemoverMascara(this string texto) {
			if (texto == null) {
				return "";
			}
			// Always true here since null has already returned; empty input comes back unchanged.
			if (!string.IsNullOrEmpty(texto)) {
				texto = texto.Replace(".", "")
					.Replace("-", "")
					.Replace("/", "")
					.Replace("(", "")
					.Replace(")", "")
					.Replace(" ", "")
					.Trim();
			}
			return texto;
		}
		/// <summary>
		/// Método responsável por verificar, na <see cref="string"/> em questão, se posso há caracteres que não sejam numéricos.
		/// </summary>
		/// <param name="texto"><see cref="string"/> que deseja que realizar a verificação.</param>
		/// <returns>Retorna true caso exista caracteres não numéricos na <see cref="string"/>. E em caso de valores null, retorna true.</returns>
		public static bool PossuiNaoNumericos(this string texto) {
			if (texto == null) {
				return true;
			}
			string resultado = "";
			for (int i = 0; i < texto.Length; i++) {
				if ("0123456789".IndexOf(texto[i]) != -1) {
					resultado += texto[i].ToString();
				}
			}
			// An empty string returns false because the lengths match; null returns true.
			return resultado.Length != texto.Length;
		}
	}
}
