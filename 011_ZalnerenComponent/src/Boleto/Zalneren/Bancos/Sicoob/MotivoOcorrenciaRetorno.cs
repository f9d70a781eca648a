/*
 * Turns an occurrence type and a reason code from a return record into one described reason,
 * filling the inherited Codigo, Campo and Descricao. Each constructor calls CarregarTabela, which
 * picks one of three lookup tables by occurrence type and hands the reason code to it unchanged.
 * Each table keeps only the first two characters of the code and matches them against fixed text,
 * so "0912" is read as "09". An unmatched code, or an occurrence type with no table, leaves Codigo
 * as the sentinel "0" with empty Campo and Descricao. Failures are rethrown as Exception with the
 * message "Erro ao carregar objeto", nested once more by each method they pass through.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicoob
{
    /// <summary>
    /// Each instance holds one decoded reason. The properties are set during construction, and no
    /// method of this class writes them after that, so decoding another reason means creating a new
    /// instance. Every branch of every table sets Campo to an empty string, so only Codigo and
    /// Descricao carry information after a lookup.
    /// </summary>
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        #region [ PRIVATE PROPERTIES ]

        private string _codigoLiquidacao { set; get; }

        #endregion [ PRIVATE PROPERTIES ]

        #region [ PRIVATE METHODS ]

        /// <summary>
        /// Looks up rejection reasons. It is the only table that accepts a null or empty code: that
        /// input skips Substring and lands in the default branch. CarregarTabela relies on this by
        /// passing string.Empty to reset the object when the occurrence type has no table. The
        /// codes are the digit pairs 01 to 99, followed by the letter pairs A1 to A9 and B1 to B5.
        /// </summary>
        private void CarregarTabela_A(string codigo)
        {
            try
            {
                // Only the first two characters are kept. For "0912" the prefix is "09", so Codigo
                // becomes "09" and the duplicated-number description is chosen; the trailing "12"
                // is discarded and stored nowhere. Null or "" becomes the empty prefix, which no
                // case matches. A one-character code such as "7" passes the null check, but
                // Substring(0, 2) then throws ArgumentOutOfRangeException, and the catch below
                // rewraps it.
                string tempCodigo = string.IsNullOrEmpty(codigo) ? "" : codigo.Substring(0, 2);
                // A C# string switch compares ordinally and case-sensitively, so a lowercase "a1"
                // matches nothing and falls to the default branch. A prefix with a leading space,
                // such as " 1" taken from " 12", does the same.
                switch (tempCodigo)
                {
                    case "01":
                        // Every matched case copies the two-character prefix into Codigo, not the
                        // full input. A successful lookup therefore leaves Codigo exactly two
                        // characters long, whatever the input length.
                        Codigo = tempCodigo;
                        Campo = "";
                        // Descricao receives the text exactly as written, trailing space included.
                        // Callers that compare descriptions must trim them or match them character
                        // for character.
                        Descricao = "Código do banco invalido ";
                        break;

                    case "02":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código do registro detalhe inválido";
                        break;

                    case "03":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código do segmento inválido";
                        break;

                    case "04":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código do movimento não permitido para carteira";
                        break;

                    case "05":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código de movimento inválido";
                        break;

                    case "06":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tipo/Numero de inscrição do Beneficiário inválidos";
                        break;

                    case "07":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Agência/Conta/DV inválido";
                        break;

                    case "08":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Nosso numero inválido";
                        break;

                    case "09":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Nosso numero duplicado";
                        break;

                    case "10":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Carteira inválida";
                        break;

                    // This one code covers two situations, an invalid registration form and a
                    // discount refused for the time limit. The text does not separate them, so
                    // Descricao alone cannot say which one applied.
                    case "11":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Forma de cadastramento do titulo invalida se desconto, titulo rejeitado - operação de desconto / horário limite.";
                        break;

                    case "12":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tipo de documento inválido";
                        break;

                    case "13":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Identificação da emissão do Boleto inválida";
                        break;

                    case "14":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Identificação da distribuição do Boleto inválida";
                        break;

                    case "15":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Características da cobrança incompatíveis";
                        break;

                    case "16":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data de vencimento inválida";
                        break;

                    case "17":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data de vencimento anterior a data de emissão";
                        break;

                    case "18":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Vencimento fora do prazo de operação";
                        break;

                    case "19":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Título a cargo de bancos correspondentes com vencimento inferior a xx dias";
                        break;

                    case "20":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor do título inválido";
                        break;

                    case "21":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Espécie do titulo inválida";
                        break;

                    case "22":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Espécie não permitida para a carteira";
                        break;

                    case "23":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Aceite inválido";
                        break;

                    case "24":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data de emissão inválida";
                        break;

                    case "25":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data de emissão posterior a data de entrada";
                        break;

                    // Late-interest problems are spread over codes 26, 27 and 79, so a search by
                    // subject has to look beyond this block. The code text decides the match; the
                    // position of a case in the switch does not.
                    case "26":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código de juros de mora inválido";
                        break;

                    case "27":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor/Taxa de juros de mora inválido";
                        break;

                    // Discount reasons appear as 28 to 31 and again as 80. C# rejects duplicate
                    // case labels, so a new code can be added only if no case in this table
                    // already uses its label.
                    case "28":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código de desconto inválido";
                        break;

                    case "29":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor do desconto maior ou igual ao valor do título";
                        break;

                    case "30":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Desconto a conceder não confere";
                        break;

                    case "31":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Concessão de desconto - já existe desconto anterior";
                        break;

                    case "32":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor do IOF";
                        break;

                    case "33":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor do abatimento inválido";
                        break;

                    case "34":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor do abatimento maior ou igual ao valor do título";
                        break;

                    case "35":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Abatimento a conceder não confere";
                        break;

                    case "36":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Concessão de abatimento - já existe abatimento anterior";
                        break;

                    // Protest reasons run from 37 to 41 in this table. Protest fees are in table B
                    // and protest as a settlement way is in table C, and a different occurrence
                    // type reaches each of those tables.
                    case "37":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código para protesto inválido";
                        break;

                    case "38":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Prazo para protesto inválido";
                        break;

                    case "39":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Pedido de protesto não permitido para o título";
                        break;

                    case "40":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Título com ordem de protesto emitida";
                        break;

                    case "41":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Pedido de cancelamento/sustação para títulos sem instrução de protesto";
                        break;

                    case "42":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código para baixa/devolução inválido";
                        break;

                    case "43":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Prazo para baixa/devolução inválido";
                        break;

                    case "44":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código de moeda inválido";
                        break;

                    case "45":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Nome do Pagador não informado";
                        break;

                    case "46":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tipo /Número de inscrição do Pagador inválidos";
                        break;

                    case "47":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Endereço do Pagador não informado";
                        break;

                    case "48":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "CEP inválido";
                        break;

                    case "49":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "CEP sem praça de cobrança (não localizado)";
                        break;

                    case "50":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "CEP referente a um Banco Correspondente";
                        break;

                    case "51":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "CEP incompatível com a unidade de federação";
                        break;

                    case "52":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Unidade de federação inválida";
                        break;

                    case "53":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tipo/Número de inscrição do sacador/avalista inválidos";
                        break;

                    case "54":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Sacador/Avalista não informado";
                        break;

                    case "55":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Nosso número no Banco Correspondente não informado";
                        break;

                    case "56":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código do Banco Correspondente não informado";
                        break;

                    case "57":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código da multa inválido";
                        break;

                    case "58":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data da multa inválida";
                        break;

                    case "59":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor/Percentual da multa inválido";
                        break;

                    case "60":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Movimento para título não cadastrado";
                        break;

                    case "61":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Alteração de agência cobradora/dv inválida";
                        break;

                    case "62":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tipo de impressão inválido";
                        break;

                    case "63":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Entrada para título já cadastrado";
                        break;

                    case "64":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Número da linha inválido";
                        break;

                    case "65":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código do Banco para Débito Inválido";
                        break;

                    case "66":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Agência/Conta/DV para Débito Inválido";
                        break;

                    case "67":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Dados para Débito incompatível com a Identificação da Emissão do Boleto de Pagamento ";
                        break;

                    // From this case on, most descriptions end with a space, and that space is
                    // part of the value stored in Descricao.
                    case "68":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Automático Agendado ";
                        break;

                    case "69":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado - Erro nos Dados da Remessa ";
                        break;

                    case "70":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado - Pagador Não Consta do Cadastro de Autorizante ";
                        break;

                    case "71":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado - Beneficiário Não Autorizado pelo Pagador ";
                        break;

                    case "72":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado - Beneficiário Não Participa da Modalidade Débito Automático ";
                        break;

                    case "73":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado - Código de Moeda Diferente de Real (R$) ";
                        break;

                    case "74":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado - Data Vencimento Inválida ";
                        break;

                    case "75":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado, Conforme seu Pedido, Título Não Registrado ";
                        break;

                    case "76":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Débito Não Agendado, Tipo/Num. Inscrição do Debitado, Inválido ";
                        break;

                    case "77":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Transferência para Desconto Não Permitida para a Carteira do Título ";
                        break;

                    case "78":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data Inferior ou Igual ao Vencimento para Débito Automático ";
                        break;

                    case "79":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data Juros de Mora Inválido ";
                        break;

                    case "80":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Data do Desconto Inválida ";
                        break;

                    case "81":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tentativas de Débito Esgotadas - Baixado ";
                        break;

                    case "82":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tentativas de Débito Esgotadas - Pendente ";
                        break;

                    case "83":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Limite Excedido ";
                        break;

                    case "84":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Número Autorização Inexistente ";
                        break;

                    case "85":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Título com Pagamento Vinculado ";
                        break;

                    case "86":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Seu Número Inválido ";
                        break;

                    // Codes 87 to 95 concern delivery by e-mail and SMS. The texts of 87 and 88
                    // report sending and reading rather than an invalid field, yet they are
                    // decoded the same way and set the same fields as the rejections above.
                    case "87":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "e-mail/SMS enviado ";
                        break;

                    case "88":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "e-mail Lido ";
                        break;

                    case "89":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "e-mail/SMS devolvido - endereço de e-mail ou número do celular incorreto";
                        break;

                    case "90":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "e-mail devolvido - caixa postal cheia ";
                        break;

                    case "91":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "e-mail/número do celular do Pagador não informado ";
                        break;

                    case "92":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Pagador optante por Boleto de Pagamento Eletrônico - e-mail não enviado ";
                        break;

                    case "93":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código para emissão de Boleto de Pagamento  não permite envio de e-mail ";
                        break;

                    case "94":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código da Carteira inválido para envio e-mail. ";
                        break;

                    case "95":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Contrato não permite o envio de e-mail ";
                        break;

                    case "96":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Número de contrato inválido ";
                        break;

                    case "97":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Rejeição da alteração do prazo limite de recebimento (a data deve ser informada no campo 28.3.p) ";
                        break;

                    case "98":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Rejeição de dispensa de prazo limite de recebimento ";
                        break;

                    // Codes 97 to 99 and A1 to A3 are refusals of changes to an existing title.
                    // They sit in the same table as entry rejections, so any of the four
                    // occurrence types that select this table can decode them.
                    case "99":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Rejeição da alteração do número do título dado pelo Beneficiário ";
                        break;

                    // After 99 the codes go on with letter pairs. Only the first two characters
                    // are compared, so "A1" and "A12" both resolve here, while "a1" does not.
                    case "A1":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Rejeição da alteração do número controle do participante ";
                        break;

                    case "A2":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Rejeição da alteração dos dados do Pagador ";
                        break;

                    case "A3":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Rejeição da alteração dos dados do Sacador/avalista ";
                        break;

                    case "A4":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Pagador DDA ";
                        break;

                    case "A5":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Registro Rejeitado – Título já Liquidado ";
                        break;

                    case "A6":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Código do Convenente Inválido ou Encerrado ";
                        break;

                    case "A7":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Título já se encontra na situação Pretendida ";
                        break;

                    case "A8":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor do Abatimento inválido para cancelamento ";
                        break;

                    case "A9":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Não autoriza pagamento parcial ";
                        break;

                    // These B-prefixed codes are reasons in this rejection table. They have
                    // nothing to do with CarregarTabela_B, which is reached only through
                    // occurrence type 28.
                    case "B1":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Autoriza recebimento parcial ";
                        break;

                    case "B2":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor Nominal do Título Conflitante ";
                        break;

                    case "B3":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Tipo de Pagamento Inválido ";
                        break;

                    case "B4":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor Máximo/Percentual Inválido ";
                        break;

                    case "B5":
                        Codigo = tempCodigo;
                        Campo = "";
                        Descricao = "Valor Mínimo/Percentual Inválido ";
                        break;

                    // Any prefix without a case lands here, including "00", lowercase letter pairs
                    // and the empty prefix made from null or "". Codigo becomes the one-character
                    // "0", which no case produces, so callers can test Codigo for "0" to detect an
                    // unknown reason. Campo and Descricao are both cleared.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception e)
            {
                // On this path the error comes from Substring on a one-character code. It is
                // rethrown as a plain Exception with the original kept as InnerException.
                // CarregarTabela and the constructor each wrap it again, so callers must walk the
                // InnerException chain to find the ArgumentOutOfRangeException.
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// Looks up fee and cost codes 01 to 20; CarregarTabela calls it only for occurrence type
        /// 28. Unlike CarregarTabela_A, it has no guard for null or empty input, so the code must
        /// have at least two characters. Otherwise the object is not built and the constructor
        /// throws.
        /// </summary>
        private void CarregarTabela_B(string codigo)
        {
            try
            {
                // A null code throws NullReferenceException, and a code shorter than two
                // characters throws ArgumentOutOfRangeException. Both are caught below and
                // rethrown wrapped. For "0150" the prefix is "01" and the first case is chosen.
                string tempCodigo = codigo.Substring(0, 2);
                // Matching is the same ordinal, case-sensitive comparison as in table A. Only
                // digit pairs appear here, so any letter prefix reaches the default branch.
                switch (tempCodigo)
                {
                    case "01":
                        Codigo = tempCodigo;
                        // This table assigns string.Empty where table A writes "", which is the
                        // same value, so Campo is empty either way.
                        Campo = string.Empty;
                        Descricao = "Tarifa de Emissão de Extrato de Posição ";
                        break;

                    case "02":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Manutenção de Título Vencido ";
                        break;

                    case "03":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Sustação ";
                        break;

                    case "04":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Protesto ";
                        break;

                    case "05":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Outras Instruções ";
                        break;

                    case "06":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Outras Ocorrências ";
                        break;

                    case "07":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Envio de Duplicata ao Pagador ";
                        break;

                    case "08":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        // Codes 08 to 11 are protest and registry costs rather than bank fees, but
                        // they are decoded into the same two fields.
                        Descricao = "Custas de Protesto";
                        break;

                    case "09":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Custas de Sustação de Protesto ";
                        break;

                    case "10":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Custas de Cartório Distribuidor ";
                        break;

                    case "11":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Custas de Edital ";
                        break;

                    case "12":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Devolução de Título Vencido ";
                        break;

                    case "13":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Registro Cobrada na Baixa/Liquidação ";
                        break;

                    case "14":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Reapresentação Automática ";
                        break;

                    case "15":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Rateio de Crédito";
                        break;

                    case "16":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Informações Via Fax ";
                        break;

                    case "17":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Prorrogação de Vencimento ";
                        break;

                    case "18":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Alteração de Abatimento/Desconto ";
                        break;

                    case "19":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Arquivo mensal (Em Ser) ";
                        break;

                    case "20":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Emissão de Boleto de Pagamento Pré-Emitido pelo Banco ";
                        break;

                    // Pairs outside 01 to 20, such as "00", "21" or "A1", fall here. They leave
                    // the sentinel Codigo "0" with empty text, the same result table A gives for
                    // an unknown reason.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception e)
            {
                // The wrapped exception keeps the original type as InnerException, so a caller can
                // still tell a null code from a short one by checking that inner type.
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// Looks up the channel or way a title was settled or written off. CarregarTabela calls it
        /// for occurrence types 06, 09 and 17 and passes the reason code unchanged. It has the same
        /// input rule as table B: null or fewer than two characters makes construction throw.
        /// </summary>
        private void CarregarTabela_C(string codigo)
        {
            try
            {
                // As in table B, null or a one-character code throws before the switch is reached.
                // "3050" is read as "30" and selects the case labelled "30".
                string tempCodigo = codigo.Substring(0, 2);
                switch (tempCodigo)
                {
                    // Codes 01 and 02 here have nothing to do with codes 01 and 02 in the other
                    // tables. The same pair means different things depending on which table the
                    // occurrence type selected.
                    case "01":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Por Saldo ";
                        break;

                    case "02":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Por Conta ";
                        break;

                    case "03":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidação no Guichê de Caixa em Dinheiro ";
                        break;

                    case "04":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Compensação Eletrônica ";
                        break;

                    case "05":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Compensação Convencional ";
                        break;

                    case "06":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Por Meio Eletrônico ";
                        break;

                    case "07":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Após Feriado Local ";
                        break;

                    case "08":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Em Cartório";
                        break;

                    case "09":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Comandada Banco ";
                        break;

                    case "10":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Comandada Cliente Arquivo ";
                        break;

                    case "11":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Comandada Cliente On-line ";
                        break;

                    case "12":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Decurso Prazo - Cliente ";
                        break;

                    case "13":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Decurso Prazo - Banco ";
                        break;

                    // Codes 12 to 15 describe write-offs by deadline, protest or exclusion rather
                    // than payment, yet they fill the same fields as the payment channels.
                    case "14":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Protestado ";
                        break;

                    case "15":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Título Excluído ";
                        break;

                    // The codes jump from 15 to 30, so prefixes 16 to 29 have no case and the
                    // default branch treats them as unknown.
                    case "30":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidação no Guichê de Caixa em Cheque ";
                        break;

                    case "31":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidação em banco correspondente ";
                        break;

                    case "32":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidação Terminal de Auto-Atendimento ";
                        break;

                    case "33":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidação na Internet (Home banking)";
                        break;

                    case "34":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidado Office Banking ";
                        break;

                    case "35":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidado Correspondente em Dinheiro ";
                        break;

                    case "36":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidado Correspondente em Cheque ";
                        break;

                    case "37":
                        Codigo = tempCodigo;
                        Campo = string.Empty;
                        Descricao = "Liquidado por meio de Central de Atendimento (Telefone) ";
                        break;

                    // An unmatched channel gives the same sentinel as the other tables. From the
                    // result alone, a caller cannot tell which table was looked up.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception e)
            {
                // Rethrows with the original as InnerException, and CarregarTabela then wraps it
                // once more.
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// Chooses a table by occurrence type. Types "02", "03", "26" and "30" use rejection
        /// reasons. "28" uses fees. "06", "09" and "17" use settlement channels. Any other type,
        /// including null or empty, clears the object through table A's empty-input path. The reason
        /// code is then looked up inside the chosen table.
        /// </summary>
        private void CarregarTabela(string idOcorrencia, string idCodigo)
        {
            try
            {
                // C# allows a switch on a null string; null matches no case, so it reaches the
                // default branch without throwing. Matching is exact, so "2" or " 02" does not
                // select table A.
                switch (idOcorrencia)
                {
                    // Four occurrence types share the rejection table, so a given reason code
                    // decodes the same way for any of them.
                    case "02":
                    case "03":
                    case "26":
                    case "30":

                        // Table A accepts a null or empty idCodigo, so for these types only a
                        // one-character code throws. For example, ("02", "0912") gives Codigo
                        // "09".
                        CarregarTabela_A(idCodigo);
                        break;

                    case "28":

                        // Table B needs at least two characters. ("28", "5") throws, while ("28",
                        // "04") gives Codigo "04" with the protest-fee text.
                        CarregarTabela_B(idCodigo);
                        break;

                    case "06":
                    case "09":
                    case "17":

                        // Three occurrence types share the settlement table, so ("06", "03"),
                        // ("09", "03") and ("17", "03") all give the same Codigo and Descricao.
                        CarregarTabela_C(idCodigo);
                        break;

                    default:

                        // The reason code is dropped here. Passing string.Empty sends table A to
                        // its default branch, so ("99", "01") gives Codigo "0", even though "01"
                        // is a valid entry in every table. Unknown occurrence types therefore
                        // never throw, whatever idCodigo holds, null included.
                        CarregarTabela_A(string.Empty);
                        break;
                }
            }
            catch (Exception e)
            {
                // Everything caught here comes from a table method and is already wrapped once,
                // because the switch on a string does not throw even for null. This adds the
                // second layer, and the constructor adds the third. The original
                // NullReferenceException or ArgumentOutOfRangeException is therefore three
                // InnerException levels below what the caller catches.
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        #endregion [ PRIVATE METHODS ]

        #region [ PUBLIC METHODS ]

        /// <summary>
        /// Builds an empty reason. No occurrence type is given, so the object holds the sentinel
        /// Codigo "0" with empty Campo and Descricao.
        /// </summary>
        public MotivoOcorrenciaRetorno()
        {
            try
            {
                // With an empty occurrence type, the dispatch reaches its default branch, and
                // table A with an empty code reaches its own default. Substring is not called on
                // this path.
                CarregarTabela(string.Empty, string.Empty);
            }
            catch (Exception e)
            {
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        /// <summary>
        /// codigOcorrencia decides which table is used, and codigo decides which entry is looked
        /// up in it.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo)
        {
            try
            {
                // Both arguments pass through unchanged, with no trimming or upper-casing. Callers
                // must supply codes exactly as the tables list them, for example ("17", "33") for
                // the Internet-banking settlement entry.
                CarregarTabela(codigOcorrencia, codigo);
            }
            catch (Exception e)
            {
                // Any failure surfaces from here as an Exception whose InnerException chain runs
                // through CarregarTabela and the table method down to the original error. For
                // example, ("06", null) leads to a NullReferenceException in table C.
                throw new Exception("Erro ao carregar objeto", e);
            }
        }

        #endregion [ PUBLIC METHODS ]
    }
}
