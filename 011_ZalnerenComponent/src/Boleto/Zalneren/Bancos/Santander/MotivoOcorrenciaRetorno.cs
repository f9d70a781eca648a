/*
 * Resolves a pair of codes, an occurrence code and a reason code, into a reason entry by filling
 * the inherited Codigo, Campo and Descricao. Carregar chooses the table from the occurrence code.
 * "03", "26" and "30" use CarregarTabela01, whose texts report invalid or missing data. "06", "09"
 * and "17" use CarregarTabela02, whose texts name channels and who commanded the action. Any other
 * occurrence yields a blank entry. Both tables read only the first two characters of the reason
 * code, and unknown keys give Codigo "0" with empty texts.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;


namespace Zalneren.Component.Boleto.Zalneren.Bancos.Santander
{
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        /// <summary>
        /// Holds the third argument of the three-argument constructor. It is set before Carregar
        /// runs, and the other constructors leave it null.
        /// </summary>
        private string _codigoLiquidacao { get;set; }

        /// <summary>
        /// Looks up texts in the first table. The whole lookup runs inside a try, so any exception
        /// leaves as an Exception with message "Erro ao carregar objeto" that wraps the original.
        /// </summary>
        private void CarregarTabela01(string codigo)
        {
            try
            {

                // Null and empty codes become "" and reach the default branch instead of throwing.
                // Otherwise only the first two characters count, so "0712" resolves as "07" and
                // yields "Agência/Conta/DV inválido". A one-character code makes Substring throw
                // ArgumentOutOfRangeException, which the catch wraps.
                string codigoConsulta = string.IsNullOrEmpty(codigo) ? "" : codigo.Substring(0, 2);

                // Keys are exact two-digit strings, so "7" or " 7" match nothing and end in the
                // default branch.
                switch (codigoConsulta)
                {
                    case "01":
                        // Every matched case stores the two-character key in Codigo, never the
                        // longer input, and leaves Campo empty.
                        Codigo = codigoConsulta;
                        Campo = "";
                        // The text ends with a space, so exact comparisons against Descricao must
                        // include it.
                        Descricao = "Código do banco invalido ";

                        break;

                    case "02":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código do registro detalhe inválido";

                        break;

                    case "03":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código do segmento inválido";

                        break;

                    case "04":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código do movimento não permitido para carteira";

                        break;

                    case "05":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código de movimento inválido";

                        break;

                    // Codes 06 to 15 reject registration data of the title. "09" is the only one
                    // that reports a duplicate rather than an invalid value.
                    case "06":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Tipo/Numero de inscrição do Beneficiário inválidos";

                        break;

                    case "07":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Agência/Conta/DV inválido";

                        break;

                    case "08":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Nosso numero inválido";

                        break;

                    case "09":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Nosso numero duplicado";

                        break;

                    case "10":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Carteira inválida";

                        break;

                    case "11":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Forma de cadastramento do titulo invalida se desconto, titulo rejeitado - operação de desconto / horário limite.";

                        break;

                    case "12":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Tipo de documento inválido";

                        break;

                    case "13":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Identificação da emissão do Boleto inválida";

                        break;

                    case "14":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Identificação da distribuição do Boleto inválida";

                        break;

                    case "15":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Características da cobrança incompatíveis";

                        break;

                    // Codes 16 to 19 reject the due date, including a due date earlier than the
                    // issue date (17).
                    case "16":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Data de vencimento inválida";

                        break;

                    case "17":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Data de vencimento anterior a data de emissão";

                        break;

                    case "18":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Vencimento fora do prazo de operação";

                        break;

                    case "19":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Título a cargo de bancos correspondentes com vencimento inferior a xx dias";

                        break;

                    // Codes 20 to 25 cover the value, species, acceptance flag and issue date of
                    // the title.
                    case "20":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Valor do título inválido";

                        break;

                    case "21":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Espécie do titulo inválida";

                        break;

                    case "22":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Espécie não permitida para a carteira";

                        break;

                    case "23":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Aceite inválido";

                        break;

                    case "24":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Data de emissão inválida";

                        break;

                    case "25":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Data de emissão posterior a data de entrada";

                        break;

                    // Codes 26 to 36 concern charges and reductions: interest (26, 27), discount
                    // (28 to 31), IOF (32) and abatement (33 to 36). Codes 29 and 34 reject an
                    // amount that is not lower than the title value.
                    case "26":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código de juros de mora inválido";

                        break;

                    case "27":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Valor/Taxa de juros de mora inválido";

                        break;

                    case "28":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código de desconto inválido";

                        break;

                    case "29":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Valor do desconto maior ou igual ao valor do título";

                        break;

                    case "30":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Desconto a conceder não confere";

                        break;

                    case "31":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Concessão de desconto - já existe desconto anterior";

                        break;

                    case "32":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Valor do IOF";

                        break;

                    case "33":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Valor do abatimento inválido";

                        break;

                    case "34":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Valor do abatimento maior ou igual ao valor do título";

                        break;

                    case "35":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Abatimento a conceder não confere";

                        break;

                    case "36":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Concessão de abatimento - já existe abatimento anterior";

                        break;

                    // Codes 37 to 41 concern protest requests and cancellations. Codes 42 and 43
                    // concern the code and term for write-off or return.
                    case "37":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código para protesto inválido";

                        break;

                    case "38":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Prazo para protesto inválido";

                        break;

                    case "39":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Pedido de protesto não permitido para o título";

                        break;

                    case "40":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Título com ordem de protesto emitida";

                        break;

                    case "41":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Pedido de cancelamento/sustação para títulos sem instrução de protesto";

                        break;

                    case "42":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código para baixa/devolução inválido";

                        break;

                    case "43":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Prazo para baixa/devolução inválido";

                        break;

                    case "44":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código de moeda inválido";

                        break;

                    // Codes 45 to 52 reject payer data. Codes 48 to 52 all concern the postal code
                    // and the federation unit.
                    case "45":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Nome do Pagador não informado";

                        break;

                    case "46":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Tipo /Número de inscrição do Pagador inválidos";

                        break;

                    case "47":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Endereço do Pagador não informado";

                        break;

                    case "48":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "CEP inválido";

                        break;

                    case "49":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "CEP sem praça de cobrança (não localizado)";

                        break;

                    case "50":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "CEP referente a um Banco Correspondente";

                        break;

                    case "51":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "CEP incompatível com a unidade de federação";

                        break;

                    case "52":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Unidade de federação inválida";

                        break;

                    // Codes 53 to 56 concern the guarantor and the data of a correspondent bank.
                    case "53":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Tipo/Número de inscrição do sacador/avalista inválidos";

                        break;

                    case "54":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Sacador/Avalista não informado";

                        break;

                    case "55":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Nosso número no Banco Correspondente não informado";

                        break;

                    case "56":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código do Banco Correspondente não informado";

                        break;

                    // Codes 57 to 59 reject the code, date or value of the fine. Codes 60 to 64
                    // cover movements on unregistered or already registered titles and other field
                    // errors.
                    case "57":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Código da multa inválido";

                        break;

                    case "58":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Data da multa inválida";

                        break;

                    case "59":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Valor/Percentual da multa inválido";

                        break;

                    case "60":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Movimento para título não cadastrado";

                        break;

                    case "61":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Alteração de agência cobradora/dv inválida";

                        break;

                    case "62":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Tipo de impressão inválido";

                        break;

                    case "63":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Entrada para título já cadastrado";

                        break;

                    case "64":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Número da linha inválido";

                        break;

                    // Codes 65 to 89 have no case, so they fall to the default branch like any
                    // other unknown key.
                    case "90":
                        Codigo = codigoConsulta;
                        Campo = "";
                        Descricao = "Identificador/Quantidade de Parcelas de carnê invalido";

                        break;

                    // Unknown keys, and the empty key that comes from a null or empty input, give
                    // Codigo "0" with empty Campo and Descricao. The parameterless constructor
                    // produces the same result.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        /// <summary>
        /// Looks up texts in the second table, keyed the same way on the first two characters.
        /// Unlike CarregarTabela01, it has no null or empty guard. A null code raises
        /// NullReferenceException, and an empty or one-character code raises
        /// ArgumentOutOfRangeException; the catch wraps both as "Erro ao carregar objeto".
        /// </summary>
        private void CarregarTabela02(string codigo)
        {
            try
            {
                // Only the prefix counts, so "0412" gives "04" and "Compensação eletrônica".
                string codigoConsulta = codigo.Substring(0, 2);
                switch (codigoConsulta)
                {
                    // Codes 01 to 08 name the channel or place, such as the bank itself,
                    // electronic or conventional compensation, a magnetic file or a notary office.
                    // Campo stays empty in every case.
                    case "01":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Por saldo";

                        break;

                    case "02":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Por conta";

                        break;

                    case "03":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "No próprio banco";

                        break;


                    case "04":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Compensação eletrônica";

                        break;

                    case "05":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Compensação convencional";

                        break;

                    case "06":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        // The text starts with a space, so exact comparisons against Descricao
                        // must include it.
                        Descricao = " Arquivo magnético";

                        break;

                    case "07":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Após feriado local";

                        break;

                    case "08":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Em cartório";

                        break;

                    // Codes 09 to 13 name who commanded the action: the bank, the client by file
                    // or online, or the lapse of a term on either side.
                    case "09":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Comandada banco";

                        break;

                    case "10":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Comandada cliente arquivo";

                        break;

                    case "11":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Comandada cliente on-line";

                        break;

                    case "12":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Decurso prazo – cliente";

                        break;

                    case "13":
                        Codigo = codigoConsulta;
                        Campo = string.Empty;
                        Descricao = "Decurso prazo – banco";

                        break;


                    // Codes above 13, and any other unmatched key, give Codigo "0" with empty
                    // texts.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        /// <summary>
        /// Chooses the table from the occurrence code and passes the reason code on unchanged. The
        /// table methods already wrap their exceptions, and this catch wraps them once more, so the
        /// root cause sits two InnerException levels down.
        /// </summary>
        private void Carregar(string codigOcorrencia, string codigo)
        {
            try
            {
                switch (codigOcorrencia)
                {
                    // These occurrences read the first table. For example, ("03", "0800") yields
                    // Codigo "08" and "Nosso numero inválido".
                    case "03":
                    case "26":
                    case "30":
                        CarregarTabela01(codigo);
                        break;
                    // These occurrences read the second table. For example, ("17", "10") yields
                    // Codigo "10" and "Comandada cliente arquivo".
                    case "06":
                    case "09":
                    case "17":
                        CarregarTabela02(codigo);
                        break;
                    // Any other occurrence discards the reason code and loads the blank entry; a
                    // null occurrence also lands here, because null matches no case. For example,
                    // ("02", "08") ends with Codigo "0".
                    default:
                        CarregarTabela01(string.Empty);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        public MotivoOcorrenciaRetorno()
        {
            try
            {
                // Starts from the blank entry: Codigo "0" with empty Campo and Descricao. This
                // call cannot reach a Substring.
                CarregarTabela01(string.Empty);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }

        }
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo)
        {
            // There is no extra try here, so errors surface with the two wrapping levels added by
            // Carregar and the table method.
            Carregar(codigOcorrencia, codigo);
        }
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo, string codigoLiquidacao)
        {
            // Stores the value first, then loads exactly as the two-argument constructor does.
            _codigoLiquidacao = codigoLiquidacao;
            Carregar(codigOcorrencia, codigo);
        }

    }
}
