using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Zalneren.Component.Infra.Util
{
    /// <summary>
    /// Masks, check digits and lookups of Brazilian documents (CPF, CNPJ, CEP, plate, IE).
    /// </summary>
    public static class Validacao
    {
        /// <summary>
        /// Placeholders stored for a person whose document is not to be checked.
        /// </summary>
        private const string CPF_SemValidacao = "99999999999";
        private const string CNPJ_SemValidacao = "99999999999999";

        [DllImport("DllInscE32.dll")]
        private static extern int ConsisteInscricaoEstadual(string inscricao, string uf);

        /// <summary>
        /// Drops '.', '-', '/', '(', ')' and spaces; null gives "".
        /// </summary>
        public static string RemoverMascara(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return string.Empty;
            return texto.Replace(".", "").Replace("-", "").Replace("/", "").Replace("(", "").Replace(")", "").Replace(" ", "").Trim();
        }

        /// <summary>
        /// "12345678901" gives "123.456.789-01"; any other length is returned without mask.
        /// </summary>
        public static string FormatarCPF(string cpf)
        {
            cpf = RemoverMascara(cpf);
            return cpf.Length == 11 ? Convert.ToUInt64(cpf).ToString(@"000\.000\.000\-00") : cpf;
        }

        /// <summary>
        /// "12345678000195" gives "12.345.678/0001-95"; any other length is returned without mask.
        /// </summary>
        public static string FormatarCNPJ(string cnpj)
        {
            cnpj = RemoverMascara(cnpj);
            return cnpj.Length == 14 ? Convert.ToUInt64(cnpj).ToString(@"00\.000\.000\/0000\-00") : cnpj;
        }

        /// <summary>
        /// "80000000" gives "80000-000"; any other length is returned without mask.
        /// </summary>
        public static string FormatarCEP(string cep)
        {
            cep = RemoverMascara(cep);
            return cep.Length == 8 ? cep.Substring(0, 5) + "-" + cep.Substring(5) : cep;
        }

        /// <summary>
        /// "ABC1234" gives "ABC-1234"; any other length is returned without mask.
        /// </summary>
        public static string FormatarPlaca(string placa)
        {
            placa = RemoverMascara(placa).ToUpper();
            return placa.Length == 7 ? placa.Substring(0, 3) + "-" + placa.Substring(3) : placa;
        }

        /// <summary>
        /// "15012027" gives "15/01/2027"; any other text is returned as it is.
        /// </summary>
        public static string FormatarData(string data)
        {
            var digitos = RemoverMascara(data);
            return digitos.Length == 8 && digitos.All(char.IsDigit)
                ? string.Format("{0}/{1}/{2}", digitos.Substring(0, 2), digitos.Substring(2, 2), digitos.Substring(4))
                : data;
        }

        public static bool IsInteger(string texto)
        {
            return int.TryParse(texto, out _);
        }

        /// <summary>
        /// Check digits of a CPF, with or without mask; a number of eleven equal digits is refused.
        /// </summary>
        public static bool ValidaCPF(this string cpf)
        {
            cpf = RemoverMascara(cpf);
            if (cpf.Length != 11 || !cpf.All(char.IsDigit) || cpf.Distinct().Count() == 1)
                return false;
            return cpf.EndsWith(DigitoModulo11(cpf.Substring(0, 9), 10).ToString() + DigitoModulo11(cpf.Substring(0, 10), 11));
        }

        /// <summary>
        /// Check digits of a CNPJ, with or without mask; fourteen equal digits are refused.
        /// </summary>
        public static bool ValidaCNPJ(this string cnpj)
        {
            cnpj = RemoverMascara(cnpj);
            if (cnpj.Length != 14 || !cnpj.All(char.IsDigit) || cnpj.Distinct().Count() == 1)
                return false;
            return cnpj.EndsWith(DigitoCnpj(cnpj.Substring(0, 12)).ToString() + DigitoCnpj(cnpj.Substring(0, 13)));
        }

        /// <summary>
        /// A CPF (11 digits) or a CNPJ (14 digits) with valid check digits.
        /// </summary>
        public static bool ValidaCnpjCpf(string cnpjCpf)
        {
            cnpjCpf = RemoverMascara(cnpjCpf);
            return cnpjCpf.Length == 11 ? ValidaCPF(cnpjCpf) : cnpjCpf.Length == 14 && ValidaCNPJ(cnpjCpf);
        }

        /// <summary>
        /// True for the placeholder document of a person not to be checked (all nines).
        /// </summary>
        public static bool CnpjCnpjSemValidacao(string cnpjCpf)
        {
            cnpjCpf = RemoverMascara(cnpjCpf);
            return cnpjCpf == CPF_SemValidacao || cnpjCpf == CNPJ_SemValidacao;
        }

        /// <summary>
        /// State registration check of the Sintegra library DllInscE32: 0 valid, 1 invalid.
        /// </summary>
        public static int CallConsisteInscricaoEstadual(string inscricao, string uf)
        {
            return ConsisteInscricaoEstadual(inscricao, uf);
        }

        /// <summary>
        /// Opens the CNPJ consultation page and writes what it returns to RecuperaPessoaSintegra.ini
        /// beside the program, section RETORNO, where the register screens read it.
        /// </summary>
        public static void CallBuscaInformacoesDoCnpj(string cnpj, string url)
        {
            var dados = new GetInfoCnpjReceitaFederal(url, cnpj).AbrirConsulta();
            var ini = new IniFile(System.IO.Path.Combine(Application.StartupPath, "RecuperaPessoaSintegra.ini"));
            ini.IniWriteValue("RETORNO", "NOME_EMPRESA", dados.NomeEmpresarial);
            ini.IniWriteValue("RETORNO", "NOME_FANTASIA", dados.NomeFantasia);
            ini.IniWriteValue("RETORNO", "E_MAIL", dados.Email);
            ini.IniWriteValue("RETORNO", "LOGRADOURO", dados.Logradouro);
            ini.IniWriteValue("RETORNO", "ENDERECO_NUMERO", dados.LogradouroNumero);
            ini.IniWriteValue("RETORNO", "ENDERECO_COMPLEMENTO", dados.LogradouroComplemento);
            ini.IniWriteValue("RETORNO", "BAIRRO", dados.LogradouroBairro);
            ini.IniWriteValue("RETORNO", "CEP", dados.LogradouroCep);
            ini.IniWriteValue("RETORNO", "TELEFONE", dados.Telefone);
            ini.IniWriteValue("RETORNO", "MUNICIPIO", dados.LogradouroMunicipio);
            ini.IniWriteValue("RETORNO", "UF", dados.LogradouroEstado);
        }

        private static int DigitoModulo11(string numero, int pesoInicial)
        {
            var soma = 0;
            for (var i = 0; i < numero.Length; i++)
                soma += (numero[i] - '0') * (pesoInicial - i);
            var resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        private static int DigitoCnpj(string numero)
        {
            var soma = 0;
            var peso = 2;
            for (var i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            var resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }
    }
}
