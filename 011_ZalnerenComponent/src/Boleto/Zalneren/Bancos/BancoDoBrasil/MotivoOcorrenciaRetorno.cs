/*
 * Turns a pair of codes from a bank return record into a readable reason. The occurrence code
 * picks one of three lookup tables, and the motive code picks the entry in that table. Both
 * constructors go through CarregarTabela, which sends the motive code to CarregarTabela_A,
 * CarregarTabela_B or CarregarTabela_C. Each table method writes its result into the Codigo, Campo
 * and Descricao members, which this class assigns but does not declare. Only the first two
 * characters of the motive code are looked up, and an unlisted, empty or null code gives Codigo
 * "0" with empty Campo and Descricao. Each method rewraps failures in a new Exception with the
 * message "Erro ao carregar objeto", so one failure reaches the caller nested several layers deep.
 */
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;
using System;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.BancoDoBrasil
{
    /// <summary>
    /// Each instance holds one decoded reason, filled once inside the constructor. No public member
    /// here reloads it, so a different code pair needs a new object. The same motive code means
    /// different things in different tables. For example, "05" decodes to a movement error under
    /// occurrence "02", a fee under "28" and a settlement channel under "06". A maintainer adding
    /// an entry must therefore pick the table that matches the occurrence routing in
    /// CarregarTabela.
    /// </summary>
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        // Código de Liquidação
        private string _codigoLiquidacao { get; set; }

        // Tabela A
        private void CarregarTabela_A(string codigo)
        {
            // A motive code of exactly one character passes the empty check below but makes
            // Substring(0, 2) throw ArgumentOutOfRangeException. The catch at the end of this
            // method rewraps it, so the caller gets an exception instead of the default entry.
            try
            {
                // Only the first two characters count, so "0312" is read as "03" and the rest is
                // ignored. Null and "" both become "" and reach the default branch. No trimming or
                // upper-casing is done, so " 3" or "a1" also fall to the default branch.
                var idcodigo = string.IsNullOrEmpty(codigo)
                 ? "" : codigo.Substring(0, 2);
                // Matching is ordinal and case-sensitive against literal two-character keys. Every
                // listed branch copies the key into Codigo, leaves Campo empty and stores a fixed
                // description. For input "08" the result is Codigo "08", Campo "" and Descricao
                // "Nosso numero inválido".
                switch (idcodigo)
                {
                    // Numeric keys run without gaps from "01" to "99", followed by the letter keys
                    // near the end. A key outside those, such as "00", "1A" or "C1", reaches the
                    // default branch.
                    case "01":
                        Codigo = idcodigo;
                        // This table sets Campo with "" and the other two use string.Empty. Both
                        // are the same empty string, so consumers see no difference between
                        // tables.
                        Campo = "";
                        Descricao = @"Código do banco invalido ";
                        break;
                    case "02":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código do registro detalhe inválido";
                        break;
                    case "03":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código do segmento inválido";
                        break;
                    case "04":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código do movimento não permitido para carteira";
                        break;
                    case "05":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código de movimento inválido";
                        break;
                    case "06":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tipo/Numero de inscrição do Beneficiário inválidos";
                        break;
                    case "07":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Agência/Conta/DV inválido";
                        break;
                    case "08":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Nosso numero inválido";
                        break;
                    case "09":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Nosso numero duplicado";
                        break;
                    case "10":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Carteira inválida";
                        break;
                    case "11":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Forma de cadastramento do titulo invalida se desconto, titulo rejeitado - operação de desconto / horário limite.";
                        break;
                    case "12":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tipo de documento inválido";
                        break;
                    case "13":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Identificação da emissão do Boleto inválida";
                        break;
                    case "14":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Identificação da distribuição do Boleto inválida";
                        break;
                    case "15":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Características da cobrança incompatíveis";
                        break;
                    case "16":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data de vencimento inválida";
                        break;
                    case "17":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data de vencimento anterior a data de emissão";
                        break;
                    case "18":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Vencimento fora do prazo de operação";
                        break;
                    case "19":
                        Codigo = idcodigo;
                        Campo = "";
                        // The description text is stored exactly as written, placeholder included.
                        // Nothing substitutes a value into it.
                        Descricao = @"Título a cargo de bancos correspondentes com vencimento inferior a xx dias";
                        break;
                    case "20":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor do título inválido";
                        break;
                    case "21":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Espécie do titulo inválida";
                        break;
                    case "22":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Espécie não permitida para a carteira";
                        break;
                    case "23":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Aceite inválido";
                        break;
                    case "24":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data de emissão inválida";
                        break;
                    case "25":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data de emissão posterior a data de entrada";
                        break;
                    case "26":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código de juros de mora inválido";
                        break;
                    case "27":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor/Taxa de juros de mora inválido";
                        break;
                    case "28":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código de desconto inválido";
                        break;
                    case "29":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor do desconto maior ou igual ao valor do título";
                        break;
                    case "30":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Desconto a conceder não confere";
                        break;
                    case "31":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Concessão de desconto - já existe desconto anterior";
                        break;
                    case "32":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor do IOF";
                        break;
                    case "33":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor do abatimento inválido";
                        break;
                    case "34":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor do abatimento maior ou igual ao valor do título";
                        break;
                    case "35":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Abatimento a conceder não confere";
                        break;
                    case "36":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Concessão de abatimento - já existe abatimento anterior";
                        break;
                    case "37":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código para protesto inválido";
                        break;
                    case "38":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Prazo para protesto inválido";
                        break;
                    case "39":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Pedido de protesto não permitido para o título";
                        break;
                    case "40":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Título com ordem de protesto emitida";
                        break;
                    case "41":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Pedido de cancelamento/sustação para títulos sem instrução de protesto";
                        break;
                    case "42":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código para baixa/devolução inválido";
                        break;
                    case "43":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Prazo para baixa/devolução inválido";
                        break;
                    case "44":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código de moeda inválido";
                        break;
                    case "45":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Nome do Pagador não informado";
                        break;
                    case "46":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tipo /Número de inscrição do Pagador inválidos";
                        break;
                    case "47":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Endereço do Pagador não informado";
                        break;
                    case "48":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"CEP inválido";
                        break;
                    case "49":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"CEP sem praça de cobrança (não localizado)";
                        break;
                    case "50":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"CEP referente a um Banco Correspondente";
                        break;
                    case "51":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"CEP incompatível com a unidade de federação";
                        break;
                    case "52":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Unidade de federação inválida";
                        break;
                    case "53":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tipo/Número de inscrição do sacador/avalista inválidos";
                        break;
                    case "54":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Sacador/Avalista não informado";
                        break;
                    case "55":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Nosso número no Banco Correspondente não informado";
                        break;
                    case "56":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código do Banco Correspondente não informado";
                        break;
                    case "57":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código da multa inválido";
                        break;
                    case "58":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data da multa inválida";
                        break;
                    case "59":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor/Percentual da multa inválido";
                        break;
                    case "60":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Movimento para título não cadastrado";
                        break;
                    case "61":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Alteração de agência cobradora/dv inválida";
                        break;
                    case "62":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tipo de impressão inválido";
                        break;
                    case "63":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Entrada para título já cadastrado";
                        break;
                    case "64":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Número da linha inválido";
                        break;
                    // Keys "65" to "82" describe automatic-debit results. Like every entry here,
                    // they are reached only when CarregarTabela routes the occurrence to this
                    // table.
                    case "65":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código do Banco para Débito Inválido";
                        break;
                    case "66":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Agência/Conta/DV para Débito Inválido";
                        break;
                    case "67":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Dados para Débito incompatível com a Identificação da Emissão do Boleto de Pagamento ";
                        break;
                    case "68":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Automático Agendado ";
                        break;
                    case "69":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado - Erro nos Dados da Remessa ";
                        break;
                    case "70":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado - Pagador Não Consta do Cadastro de Autorizante ";
                        break;
                    case "71":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado - Beneficiário Não Autorizado pelo Pagador ";
                        break;
                    case "72":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado - Beneficiário Não Participa da Modalidade Débito Automático ";
                        break;
                    case "73":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado - Código de Moeda Diferente de Real (R$) ";
                        break;
                    case "74":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado - Data Vencimento Inválida ";
                        break;
                    case "75":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado, Conforme seu Pedido, Título Não Registrado ";
                        break;
                    case "76":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Débito Não Agendado, Tipo/Num. Inscrição do Debitado, Inválido ";
                        break;
                    case "77":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Transferência para Desconto Não Permitida para a Carteira do Título ";
                        break;
                    case "78":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data Inferior ou Igual ao Vencimento para Débito Automático ";
                        break;
                    case "79":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data Juros de Mora Inválido ";
                        break;
                    case "80":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Data do Desconto Inválida ";
                        break;
                    case "81":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tentativas de Débito Esgotadas - Baixado ";
                        break;
                    case "82":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tentativas de Débito Esgotadas - Pendente ";
                        break;
                    case "83":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Limite Excedido ";
                        break;
                    case "84":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Número Autorização Inexistente ";
                        break;
                    case "85":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Título com Pagamento Vinculado ";
                        break;
                    case "86":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Seu Número Inválido ";
                        break;
                    // Keys "87" to "95" report e-mail and SMS delivery states rather than
                    // rejections, but they are decoded the same way as the rejection entries.
                    case "87":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"e-mail/SMS enviado ";
                        break;
                    case "88":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"e-mail Lido ";
                        break;
                    case "89":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"e-mail/SMS devolvido - endereço de e-mail ou número do celular incorreto";
                        break;
                    case "90":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"e-mail devolvido - caixa postal cheia ";
                        break;
                    case "91":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"e-mail/número do celular do Pagador não informado ";
                        break;
                    case "92":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Pagador optante por Boleto de Pagamento Eletrônico - e-mail não enviado ";
                        break;
                    case "93":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código para emissão de Boleto de Pagamento  não permite envio de e-mail ";
                        break;
                    case "94":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código da Carteira inválido para envio e-mail. ";
                        break;
                    case "95":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Contrato não permite o envio de e-mail ";
                        break;
                    case "96":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Número de contrato inválido ";
                        break;
                    case "97":
                        Codigo = idcodigo;
                        Campo = "";
                        // The field reference inside this text is only descriptive; nothing in
                        // this class reads that field.
                        Descricao = @"Rejeição da alteração do prazo limite de recebimento (a data deve ser informada no campo 28.3.p) ";
                        break;
                    case "98":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Rejeição de dispensa de prazo limite de recebimento ";
                        break;
                    case "99":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Rejeição da alteração do número do título dado pelo Beneficiário ";
                        break;
                    // After "99" the table continues with letter keys "A1" to "A9" and "B1" to
                    // "B5". They must arrive upper-case, because "a1" matches nothing and yields
                    // Codigo "0".
                    case "A1":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Rejeição da alteração do número controle do participante ";
                        break;
                    case "A2":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Rejeição da alteração dos dados do Pagador ";
                        break;
                    case "A3":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Rejeição da alteração dos dados do Sacador/avalista ";
                        break;
                    case "A4":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Pagador DDA ";
                        break;
                    case "A5":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Registro Rejeitado – Título já Liquidado ";
                        break;
                    case "A6":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Código do Convenente Inválido ou Encerrado ";
                        break;
                    case "A7":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Título já se encontra na situação Pretendida ";
                        break;
                    case "A8":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor do Abatimento inválido para cancelamento ";
                        break;
                    case "A9":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Não autoriza pagamento parcial ";
                        break;
                    case "B1":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Autoriza recebimento parcial ";
                        break;
                    case "B2":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor Nominal do Título Conflitante ";
                        break;
                    case "B3":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Tipo de Pagamento Inválido ";
                        break;
                    case "B4":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor Máximo/Percentual Inválido ";
                        break;
                    case "B5":
                        Codigo = idcodigo;
                        Campo = "";
                        Descricao = @"Valor Mínimo/Percentual Inválido ";
                        break;

                    // Reached for unknown keys and for empty or null input. Codigo is set to the
                    // single character "0", which no listed two-character key can equal, so
                    // callers can tell a miss from a match by checking for it.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;

                }


            }
            catch (Exception ex)
            {
                // Wraps whatever failed, in practice the Substring call on a one-character code,
                // and keeps the original as InnerException. CarregarTabela then wraps it once
                // more.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }


        // Tabela B
        private void CarregarTabela_B(string codigo)
        {
            // Same guard as in CarregarTabela_A: a one-character code makes Substring throw, and
            // the exception is rewrapped at the end of this method.
            try
            {
                // Truncates to two characters exactly as CarregarTabela_A does: "1" throws, "" or
                // null gives the default entry, and "07X" reads as "07".
                var idcodigo = string.IsNullOrEmpty(codigo)
                 ? "" : codigo.Substring(0, 2);
                // Keys "01" to "20" name fees and costs charged on a title, and Campo stays empty
                // for every entry. Descriptions keep their spacing as written; for example, "04"
                // gives Descricao "Tarifa de Protesto " with its trailing space.
                switch (idcodigo)
                {
                    // The first entry follows the same shape as every other branch, so an added
                    // fee needs a new case that sets all three members before break.
                    case "01":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa de Emissão de Extrato de Posição ";
                        break;
                    case "02":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa de Manutenção de Título Vencido ";
                        break;
                    case "03":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa de Sustação ";
                        break;
                    case "04":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa de Protesto ";
                        break;
                    case "05":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa de Outras Instruções ";
                        break;
                    case "06":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa de Outras Ocorrências ";
                        break;
                    case "07":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa de Envio de Duplicata ao Pagador ";
                        break;
                    case "08":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Custas de Protesto";
                        break;
                    case "09":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Custas de Sustação de Protesto ";
                        break;
                    case "10":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Custas de Cartório Distribuidor ";
                        break;
                    case "11":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Custas de Edital ";
                        break;
                    case "12":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Devolução de Título Vencido ";
                        break;
                    case "13":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Registro Cobrada na Baixa/Liquidação ";
                        break;
                    case "14":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Reapresentação Automática ";
                        break;
                    case "15":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Rateio de Crédito";
                        break;
                    case "16":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Informações Via Fax ";
                        break;
                    case "17":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Prorrogação de Vencimento ";
                        break;
                    case "18":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Alteração de Abatimento/Desconto ";
                        break;
                    case "19":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Arquivo mensal (Em Ser) ";
                        break;
                    case "20":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Tarifa Sobre Emissão de Boleto de Pagamento Pré-Emitido pelo Banco ";
                        break;


                    // Any key past "20" ends here with Codigo "0" and empty text, including the
                    // letter keys that CarregarTabela_A recognises.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;

                }


            }
            catch (Exception ex)
            {
                // Rewraps the failure and keeps the original as InnerException. CarregarTabela
                // adds another layer on top.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        // Tabela C
        private void CarregarTabela_C(string codigo)
        {
            // Same one-character failure path as the other two tables: Substring throws and the
            // exception is rewrapped at the end of this method.
            try
            {
                // Uses the same two-character truncation as the other tables, so "330" is read as
                // "33" and maps to the home-banking settlement entry.
                var idcodigo = string.IsNullOrEmpty(codigo)
                 ? "" : codigo.Substring(0, 2);
                // Keys describe how or why a title was settled or written off. Each branch fills
                // Codigo, an empty Campo and Descricao, as in the other tables.
                switch (idcodigo)
                {
                    // Only keys "01" to "15" and "30" to "37" are listed. Anything from "16" to
                    // "29" falls to the default, so "20" returns Codigo "0" with empty text.
                    case "01":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Por Saldo ";
                        break;
                    case "02":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Por Conta ";
                        break;
                    case "03":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidação no Guichê de Caixa em Dinheiro ";
                        break;
                    case "04":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Compensação Eletrônica ";
                        break;
                    case "05":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Compensação Convencional ";
                        break;
                    case "06":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Por Meio Eletrônico ";
                        break;
                    case "07":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Após Feriado Local ";
                        break;
                    case "08":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Em Cartório";
                        break;
                    case "09":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Comandada Banco ";
                        break;
                    case "10":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Comandada Cliente Arquivo ";
                        break;
                    case "11":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Comandada Cliente On-line ";
                        break;
                    case "12":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Decurso Prazo - Cliente ";
                        break;
                    case "13":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Decurso Prazo - Banco ";
                        break;
                    case "14":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Protestado ";
                        break;
                    case "15":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Título Excluído ";
                        break;
                    // The keys jump here from "15" to "30". Cheque at the teller is "30", kept
                    // separate from the cash case "03", so the two keys must not be swapped when
                    // editing.
                    case "30":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidação no Guichê de Caixa em Cheque ";
                        break;
                    case "31":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidação em banco correspondente ";
                        break;
                    case "32":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidação Terminal de Auto-Atendimento ";
                        break;
                    case "33":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidação na Internet (Home banking)";
                        break;
                    case "34":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidado Office Banking ";
                        break;
                    case "35":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidado Correspondente em Dinheiro ";
                        break;
                    case "36":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidado Correspondente em Cheque ";
                        break;
                    case "37":
                        Codigo = idcodigo;
                        Campo = string.Empty;
                        Descricao = @"Liquidado por meio de Central de Atendimento (Telefone) ";
                        break;

                    // Unlisted keys, including the gap "16" to "29", land here and set Codigo to
                    // "0" with empty Campo and Descricao.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;

                }


            }
            catch (Exception ex)
            {
                // Rewraps the failure with the original kept as InnerException, the same as the
                // other two table methods.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }


        // Tabela
        private void CarregarTabela(string idOcorrencia, string idCodigo)
        {
            // Exceptions from any table method arrive already wrapped once and are wrapped again
            // here. That makes two layers before a constructor adds a third.
            try
            {
                // Occurrence codes are compared exactly and case-sensitively, with no trimming or
                // padding, so "2" does not match "02". A null occurrence code matches no case and
                // goes to the default branch.
                switch (idOcorrencia)
                {
                    // Occurrences "02", "03", "26" and "30" read the motive code as a rejection or
                    // status reason from table A. For example, ("03", "09") yields Descricao
                    // "Nosso numero duplicado".
                    case "02":
                    case "03":
                    case "26":
                    case "30":
                        CarregarTabela_A(idCodigo);
                        break;

                    // Only occurrence "28" uses the fee table. So ("28", "04") gives "Tarifa de
                    // Protesto ", while ("02", "04") gives the table A text for movement not
                    // allowed for the portfolio.
                    case "28":
                        CarregarTabela_B(idCodigo);
                        break;

                    // Occurrences "06", "09" and "17" read the motive code as a settlement or
                    // write-off channel. For example, ("06", "03") yields "Liquidação no Guichê de
                    // Caixa em Dinheiro ".
                    case "06":
                    case "09":
                    case "17":
                        CarregarTabela_C(idCodigo);
                        break;

                    // Any other occurrence ignores idCodigo and calls table A with an empty
                    // string, which always hits its default branch. The object ends with Codigo
                    // "0" and empty text whatever idCodigo held, and a one-character motive code
                    // cannot throw on this path.
                    default:
                        CarregarTabela_A(string.Empty);
                        break;

                }

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Builds an empty reason. Two empty strings route through the default branch of
        /// CarregarTabela, so the instance starts with Codigo "0", empty Campo and empty Descricao.
        /// </summary>
        public MotivoOcorrenciaRetorno() : base()
        {
            try
            {
                // The try only covers CarregarTabela; base() runs before it, so an exception from
                // the base constructor reaches the caller without this wrapping.
                CarregarTabela(string.Empty, string.Empty);

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        /// <summary>
        /// Decodes a real pair: codigOcorrencia selects the table and codigo supplies the motive
        /// code. codigOcorrencia must be the exact two-character key, and only the first two
        /// characters of codigo are used.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo) : base()
        {
            try
            {
                // A one-character codigo under a routed occurrence, such as ("06", "3"), gives the
                // caller three nested Exceptions all saying "Erro ao carregar objeto", with
                // ArgumentOutOfRangeException innermost. To find the real cause, follow
                // InnerException down.
                CarregarTabela(codigOcorrencia, codigo);

            }
            catch (Exception ex)
            {
                // Adds the outermost wrapping layer. As in the parameterless constructor, a
                // failure inside base() is not wrapped, because it runs before this try.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }


    }
}
