/*
 * Fills and inspects history-complement templates whose macros begin with '*'.
 * getComplementarHistorico hands the template and all values to the named database function
 * f_PreencherComplementoHistorico and returns its COMPLEMENTO column, falling back to the
 * unchanged template on any error. getPrimeiraMacro extracts the first macro from a text,
 * getDescricaoMacro maps a macro to a display label, and ReplaceFirst substitutes a single
 * occurrence of a string.
 */
using NHibernate;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    public class ComplementoHistoricoBLL
    {

        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Metodo que substitui as macros pelos paramentros passados
        /// </summary>
        public string getComplementarHistorico(
            string complementoHistorico,
            string nomePessoa,
            string apelidoPessoa,
            string numeroNota,
            string dataNota,
            string tipoDocumento,
            string numeroCheque,
            string numeroDocumento,
            string parcela,
            string totalDeParcelas,
            string competencia,
            string banco,
            string contaDebito,
            string contaCredito
            )
        {

            // aux starts as the input template, so the template comes back unchanged if the query,
            // the cast or the row read fails.
            string aux = complementoHistorico;
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_PreencherComplementoHistorico");

                q.SetString("p_ComplementoHistorico", complementoHistorico);
                q.SetString("p_NomePessoa", nomePessoa);
                q.SetString("p_ApelidoPessoa", apelidoPessoa);
                q.SetString("p_NumeroNota", numeroNota);
                q.SetString("p_DataNota", dataNota);
                q.SetString("p_TipoDocumento", tipoDocumento);
                q.SetString("p_NumeroCheque", numeroCheque);
                q.SetString("p_NumeroDocumento", numeroDocumento);
                q.SetString("p_Parcela", parcela);
                q.SetString("p_TotalDeParcelas", totalDeParcelas);
                q.SetString("p_Competencia", competencia);
                q.SetString("p_Banco", banco);
                q.SetString("p_ContaDebito", contaDebito);
                q.SetString("p_ContaCredito", contaCredito);

                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_PreencherComplementoHistorico).GetConstructors()[0]));

                List<f_PreencherComplementoHistorico> listaComplemento = q.List<f_PreencherComplementoHistorico>() as List<f_PreencherComplementoHistorico>;

                // Only the first row is read; an empty or null result makes this line throw, and
                // the catch then returns the original template.
                aux = listaComplemento[0].COMPLEMENTO;
            }
            catch
            {
                return aux;
            }

            return aux;
        }

        public string getPrimeiraMacro(string complemento)
        {
            string result = "";
            // Null, empty or '*'-free input returns an empty string.
            if (!String.IsNullOrEmpty(complemento) && complemento.Contains("*"))
            {
                int indice = complemento.IndexOf("*");
                // Copies from the first '*' up to, but not including, the next space, '.',
                // backslash or '/', or to the end of the text. Example: "Pago *BANCO/123" gives
                // "*BANCO"; a second '*' does not stop the scan, so "*A*B" gives "*A*B".
                for (int i = indice; i < complemento.Length; i++)
                {
                    if (i == complemento.Length || complemento[i] == ' ' || complemento[i] == '.' || complemento[i] == '\\' || complemento[i] == '/')
                        return result;
                    result += complemento[i];
                }

            }
            return result;
        }

        public string getDescricaoMacro(string macro)
        {
            // Comparison ignores case through ToUpper, so macro must not be null; *NTA_NF and
            // *NUMERO_NF share one label, and any other macro is returned as given.
            if (macro.ToUpper() == "*BANCO")
                return "Nome do Banco";
            else if (macro.ToUpper() == "*CHEQUE")
                return "Número do Cheque";
            else if (macro.ToUpper() == "*COMPET")
                return "Competência (MM/AAAA)";
            else if (macro.ToUpper() == "*CRE")
                return "Conta para Crédito";
            else if (macro.ToUpper() == "*DEB")
                return "Conta para Débito";
            else if (macro.ToUpper() == "*F_PESSOA")
                return "Nome Fantasia/Apelido da Pessoa";
            else if (macro.ToUpper() == "*PESSOA")
                return "Nome da Pessoa";
            else if (macro.ToUpper() == "*NTA_NF" || macro.ToUpper() == "*NUMERO_NF")
                return "Número da Nota";
            else if (macro.ToUpper() == "*N_DOC")
                return "Número do Documento";
            else if (macro.ToUpper() == "*PARCELA")
                return "Número da Parcela";
            else if (macro.ToUpper() == "*T_DOC")
                return "Tipo de Documento";
            else if (macro.ToUpper() == "*T_PARCELA")
                return "Quantidade de Parcelas";
            else if (macro.ToUpper() == "*DMA")
                return "Data complementar";
            else if (macro.ToUpper() == "*MA")
                return "Mês/Ano complementar";
            else if (macro.ToUpper() == "*N")
                return "Número complementar";
            else if (macro.ToUpper() == "*T")
                return "Texto complementar";
            else
                return macro;
        }

        public string ReplaceFirst(string text, string search, string replace)
        {
            // Only the first occurrence is replaced, found with the culture-sensitive
            // IndexOf(string). Example: ReplaceFirst("*N e *N", "*N", "5") finds position 0 and
            // returns "5 e *N".
            int pos = text.IndexOf(search);
            if (pos < 0)
            {
                return text;
            }
            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }
    }
}
