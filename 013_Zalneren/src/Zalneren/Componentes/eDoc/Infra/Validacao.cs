namespace Zalneren.Componentes.eDoc.Infra {
	public static class Validacao {
		/// <summary>
		/// Neither constant is used by any code in this class.
		/// </summary>
		private const string CPF_SemValidacao = "99999999999";
		private const string CNPJ_SemValidacao = "99999999999999";
		#region FormatarCPF
		/// <summary>
		///  Permite o formatação da string passada como parametro.
		/// </summary>
		/// <param name="cpf">string com o cpf que ser formatado.</param>
		/// <returns>String formatada.</returns>
		public static string FormatarCPF(string cpf) {
			cpf = RemoverMascara(cpf);
			string cpfFormatado = cpf;
			// Only an 11-character result after unmasking is formatted, e.g. "12345678901" ->
			// "123.456.789-01"; any other length is returned unmasked. Letters are not checked.
			if (cpfFormatado.Length == 11) {
				cpfFormatado = cpf.Substring(0, 3) + ".";
				cpfFormatado = cpfFormatado + cpf.Substring(3, 3) + ".";
				cpfFormatado = cpfFormatado + cpf.Substring(6, 3) + "-";
				cpfFormatado += cpf.Substring(9, 2);
			}
			return cpfFormatado;
		}
		#endregion
		#region FormatarCNPJ
		/// <summary>
		///  Permite o formatação da string passada como parametro.
		/// </summary>
		/// <param name="cnpj">string com o cnpj que ser formatado/</param>
		/// <returns>String formatada.</returns>
		public static string FormatarCNPJ(string cnpj) {
			cnpj = RemoverMascara(cnpj);
			string cnpjFormatado = cnpj;
			// A 14-character result, e.g. "12345678000195" -> "12.345.678/0001-95"; any other
			// length is returned unmasked.
			if (cnpjFormatado.Length == 14) {
				cnpjFormatado = cnpj.Substring(0, 2) + ".";
				cnpjFormatado = cnpjFormatado + cnpj.Substring(2, 3) + ".";
				cnpjFormatado = cnpjFormatado + cnpj.Substring(5, 3) + "/";
				cnpjFormatado = cnpjFormatado + cnpj.Substring(8, 4) + "-";
				cnpjFormatado += cnpj.Substring(12, 2);
			}
			return cnpjFormatado;
		}
		#endregion
		/// <summary>
		/// Remove: '.' '-' '/' '(' ')' ' '
		/// </summary>
		public static string RemoverMascara(string texto) {
			if (texto == null) {
				return "";
			}
			if (!string.IsNullOrEmpty(texto)) {
				texto = texto.Replace(".", "");
				texto = texto.Replace("-", "");
				texto = texto.Replace("/", "");
				texto = texto.Replace("(", "");
				texto = texto.Replace(")", "");
				texto = texto.Replace(" ", "");
				texto = texto.Trim();
			}
			return texto;
		}
	}
}
