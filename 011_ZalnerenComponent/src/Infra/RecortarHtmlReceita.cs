/*
 * Pulls registration fields out of a Receita page's HTML. For each field it finds a label text and
 * takes the first bold element after it. GetDados calls GetDadosTag once per field, and some
 * lookups use a value found earlier as their label, so the order of the calls matters. A missing
 * label yields an empty string, and a missing date yields DateTime.MinValue.
 */
using System;

namespace Zalneren.Component.Infra
{
    internal class RecortarHtmlReceita
    {
        readonly string html;

        public RecortarHtmlReceita(string html)
        {
            this.html = html;
        }

        public DadosReceitaDto GetDados()
        {
            DadosReceitaDto dados = new DadosReceitaDto();

            dados.NomeEmpresarial = GetDadosTag("NOME EMPRESARIAL");
            string dataAbertura = GetDadosTag("DATA DE ABERTURA");
            // Convert.ToDateTime(null) returns DateTime.MinValue. A non-empty string is parsed
            // with the current culture and throws FormatException if it is not a valid date.
            dados.DataAbertura = Convert.ToDateTime(string.IsNullOrEmpty(dataAbertura) ? null : dataAbertura);
            dados.Cnpj = GetDadosTag("NÚMERO DE INSCRIÇÃO");
            dados.NomeFantasia = GetDadosTag("TÍTULO DO ESTABELECIMENTO (NOME DE FANTASIA)");

            // A trade name of eight asterisks is replaced by the legal name.
            if (dados.NomeFantasia == "********")
                dados.NomeFantasia = dados.NomeEmpresarial;

            dados.PorteEmpresa = GetDadosTag("PORTE DA EMPRESA");
            dados.AtividadeEconomica = GetDadosTag("CÓDIGO E DESCRIÇÃO DA ATIVIDADE ECONÔMICA PRINCIPAL");

            try
            {
                bool continuarBuscando = true;
                // Each secondary activity is found by searching for the text of the previous one,
                // starting from the primary activity. It must begin before the end-of-section
                // marker. An empty result ends the loop, and any exception is swallowed, keeping
                // whatever was collected so far.
                string limiteBusca = dados.AtividadeEconomica;
                while (continuarBuscando)
                {
                    string atividadeEconomicaSecundaria = GetDadosTag(limiteBusca, "Fim Linha ATIVIDADE ECONOMICA SECUNDARIA");
                    if (string.IsNullOrEmpty(atividadeEconomicaSecundaria))
                    {
                        break;
                    }
                    dados.AtividadeEconomicaSecundaria.Add(atividadeEconomicaSecundaria);
                    limiteBusca = atividadeEconomicaSecundaria;
                }
            }
            catch (Exception)
            {
            }
            dados.NaturezaJuridica = GetDadosTag("CÓDIGO E DESCRIÇÃO DA NATUREZA JURÍDICA");
            dados.Logradouro = GetDadosTag("LOGRADOURO");
            // The street number is the bold element that follows the text of the street name.
            dados.LogradouroNumero = GetDadosTag(dados.Logradouro);

            dados.LogradouroComplemento = GetDadosTag("COMPLEMENTO");
            if (dados.LogradouroComplemento == "********")
                dados.LogradouroComplemento = string.Empty;

            dados.LogradouroCep = GetDadosTag("Linha CEP");
            dados.LogradouroBairro = GetDadosTag("BAIRRO/DISTRITO");
            dados.LogradouroMunicipio = GetDadosTag("MUNICÍPIO");
            dados.LogradouroEstado = GetDadosTag("UF");

            dados.Telefone = GetDadosTag("TELEFONE");
            dados.Email = GetDadosTag("ENDEREÇO ELETRÔNICO");
            dados.SituacaoCadastral = GetDadosTag("SITUAÇÃO CADASTRAL");
            string situacaoCadastralData = GetDadosTag("DATA DA SITUAÇÃO CADASTRAL");
            dados.SituacaoCadastralData = Convert.ToDateTime(string.IsNullOrEmpty(situacaoCadastralData) ? null : situacaoCadastralData);
            dados.SituacaoCadastralMotivo = GetDadosTag("MOTIVO DE SITUAÇÃO CADASTRAL");
            dados.SituacaoEspecial = GetDadosTag("SITUAÇÃO ESPECIAL");
            return dados;
        }

        /// <summary>
        /// Returns the trimmed text between the first "&lt;b&gt;" after the first occurrence of tag
        /// and the next "&lt;/b&gt;", or an empty string if either is missing. Example: in "X
        /// &lt;b&gt; Foo &lt;/b&gt;" with tag "X", startTag = 2+3 = 5, end = 10-1 = 9, and
        /// Substring(5, 5) is " Foo ", which trims to "Foo".
        /// </summary>
        private string GetDadosTag(string tag, string limite = "")
        {
            int start = html.IndexOf(tag);
            if (start < 0)
                return string.Empty;
            int startTag = (html.IndexOf("<b>", start)) + 3;
            // When no "<b>" follows, IndexOf returns -1 and startTag becomes 2, which this check
            // catches.
            if (startTag < 3)
                return string.Empty;

            if (!string.IsNullOrEmpty(limite))
            {
                int posicaoLimite = html.IndexOf(limite);
                // With a limit, the bold element must start before the first occurrence of the
                // limit text. A limit that is not found (-1) also yields an empty result.
                if (!(startTag < posicaoLimite))
                    return string.Empty;
            }

            int end = html.IndexOf("</b>", startTag) - 1;
            // A missing "</b>" makes end -2, so the method returns an empty string. "<b></b>"
            // gives end == startTag-1, and the substring length is zero.
            if (end < startTag - 1)
                return string.Empty;
            string retorno = html.Substring(startTag, end - startTag + 1);
            return retorno.Trim();
        }
    }
}
