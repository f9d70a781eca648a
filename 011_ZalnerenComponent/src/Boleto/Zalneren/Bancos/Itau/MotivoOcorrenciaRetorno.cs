/*
 * Turns a pair of codes into the inherited Codigo, Campo and Descricao properties by picking one
 * of twelve fixed lookup tables, or a separate settlement lookup, from codigOcorrencia and then
 * matching the first two or four characters of codigo inside that table. Each constructor runs
 * exactly one load: the parameterless one loads the empty default, and the others call Carregar.
 * Carregar routes to a CarregarTabelaNN method, or to CarregarTabelaLiquidacao when
 * codigOcorrencia is "06"; that branch reads the _codigoLiquidacao property set by the
 * three-argument constructor. Every branch in every table writes all three properties, and unknown
 * codes give Codigo "0" with empty text.
 */
using System;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    /// <summary>
    /// Holds one decoded reason: after construction, Codigo is the matched prefix of codigo, or "0"
    /// when nothing matched, or "06" on the settlement path. Campo is a field label only for table
    /// 01 and empty everywhere else. Descricao is the stored text. The same prefix means different
    /// things in different tables, so codigOcorrencia is what makes a result meaningful. For
    /// example, codigo "42" gives "Nosso número fora de faixa" under occurrence "03" but "Alteração
    /// inválida para título vencido" under occurrence "17".
    /// </summary>
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        #region Propriedades Privades

        /// <summary>
        /// Settlement code handed to CarregarTabelaLiquidacao when codigOcorrencia is "06". Only
        /// the three-argument constructor assigns it, and it must do so before calling Carregar.
        /// When the object is built with the two-argument constructor, the property keeps its
        /// default of null, and that null is what the settlement path receives. For every other
        /// occurrence code, the value is stored but never read.
        /// </summary>
        private string _codigoLiquidacao { get; set; }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Table for occurrence "03", and also the fallback used by the parameterless constructor
        /// and by Carregar's default branch. It is the only table that tolerates null or empty
        /// input: that input becomes the empty prefix and falls through to default, so the result
        /// is Codigo "0" with empty Campo and Descricao. It is also the only table that fills Campo
        /// with a label naming the field the reason refers to.
        /// </summary>
        private void CarregarTabela01(string codigo)
        {
            // Any exception raised while reading the prefix or setting the properties is caught
            // below and rethrown wrapped. A caller never sees the raw exception type, only a
            // general Exception with the original as InnerException.
            try
            {
                // The null-or-empty check keeps the fallback call with string.Empty from throwing.
                // Any non-empty value still needs at least two characters: "3" reaches
                // Substring(0, 2), which throws ArgumentOutOfRangeException and ends in the catch.
                // Characters after the second are ignored, so "03", "0317" and "03AB" all select
                // the first case below.
                string _codigo = string.IsNullOrEmpty(codigo) ? "" : codigo.Substring(0, 2);

                // The match is an exact, ordinal comparison of the two-character prefix. A prefix
                // with a leading space, such as " 3", matches no case and lands in default instead
                // of raising an error.
                switch (_codigo)
                {
                    // Each case copies the matched prefix into Codigo rather than a literal. That
                    // keeps Codigo equal to the two characters that were actually read, here "03"
                    // for an input of "03" or "0399".
                    case "03":
                        Codigo = _codigo;
                        Campo = "AG. COBRADORA";
                        Descricao = "Cep sem atendimento de protesto no momento";
                        break;
                    case "04":
                        Codigo = _codigo;
                        Campo = "ESTADO";
                        Descricao = "Sigla do estado inválida";
                        break;
                    case "05":
                        Codigo = _codigo;
                        Campo = "DATA VENCIMENTO";
                        Descricao = "Prazo da operação menor que prazo mínimo ou maior que o máximo";
                        break;
                    // The amount limit sits only inside the Descricao text. No value of the
                    // document is compared against it here; the table just reports the text for
                    // prefix "07".
                    case "07":
                        Codigo = _codigo;
                        Campo = "VALOR DO TÍTULO";
                        Descricao = "Valor do título maior que 10.000.000,00";
                        break;
                    case "08":
                        Codigo = _codigo;
                        Campo = "NOME DO PAGADOR";
                        Descricao = "Não informado ou deslocado";
                        break;
                    case "09":
                        Codigo = _codigo;
                        Campo = "AGENCIA/CONTA";
                        Descricao = "Agência encerrada";
                        break;
                    case "10":
                        Codigo = _codigo;
                        Campo = "LOGRADOURO";
                        Descricao = "Não informado ou deslocado";
                        break;
                    case "11":
                        Codigo = _codigo;
                        Campo = "CEP";
                        Descricao = "Cep não numérico ou cep inválido";
                        break;
                    case "12":
                        Codigo = _codigo;
                        Campo = "SACADOR / AVALISTA";
                        Descricao = "Nome não informado ou deslocado (bancos correspondentes)";
                        break;
                    case "13":
                        Codigo = _codigo;
                        Campo = "ESTADO/CEP";
                        Descricao = "Cep incompatível com a sigla do estado";
                        break;
                    // Prefixes "14", "15" and "42" share the Campo label "NOSSO NÚMERO" and differ
                    // only in Descricao. Code that groups results by Campo would therefore merge
                    // three distinct reasons; Codigo is the value that tells them apart.
                    case "14":
                        Codigo = _codigo;
                        Campo = "NOSSO NÚMERO";
                        Descricao = "Nosso número já registrado no cadastro do banco ou fora da faixa";
                        break;
                    case "15":
                        Codigo = _codigo;
                        Campo = "NOSSO NÚMERO";
                        Descricao = "Nosso número em duplicidade no mesmo movimento";
                        break;
                    case "18":
                        Codigo = _codigo;
                        Campo = "DATA DE ENTRADA";
                        Descricao = "Data de entrada inválida para operar com esta carteira";
                        break;
                    case "19":
                        Codigo = _codigo;
                        Campo = "OCORRÊNCIA";
                        Descricao = "Ocorrência inválida";
                        break;
                    case "21":
                        Codigo = _codigo;
                        Campo = "AG. COBRADORA";
                        Descricao = "Carteira não aceita depositária correspondente estado da agência diferente do estado do pagador  ag. cobradora não consta no cadastro ou encerrando";
                        break;
                    case "22":
                        Codigo = _codigo;
                        Campo = "CARTEIRA";
                        Descricao = "Carteira não permitida (Necessário cadastrar faixa livre)";
                        break;
                    case "26":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Agência/Conta não liberada para operar com cobrança";
                        break;
                    case "27":
                        Codigo = _codigo;
                        Campo = "CNPJ INAPTO";
                        Descricao = "Cnpj do beneficiário inapto devolução de título em garantia";
                        break;
                    case "29":
                        Codigo = _codigo;
                        Campo = "CÓDIGO EMPRESA";
                        Descricao = "Categoria da conta inválida";
                        break;
                    // Campo here is "ENTRADA BLOQUEADA", a status rather than a field name. Campo
                    // in this table is simply whatever label each case stores, not a reference to
                    // a specific record field.
                    case "30":
                        Codigo = _codigo;
                        Campo = "ENTRADA BLOQUEADA";
                        Descricao = "Entradas bloqueadas, conta suspensa em cobrança";
                        break;
                    case "31":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Conta não tem permissão para protestar (contate seu gerente)";
                        break;
                    case "35":
                        Codigo = _codigo;
                        Campo = "VALOR DO IOF";
                        Descricao = "IOF maior que 5%";
                        break;
                    case "36":
                        Codigo = _codigo;
                        Campo = "QTDADE DE MOEDA";
                        Descricao = "Quantidade de moeda incompatível com valor do título";
                        break;
                    case "37":
                        Codigo = _codigo;
                        Campo = "CNPJ/CPF DO PAGADOR";
                        Descricao = "Não numérico ou igual a zeros";
                        break;
                    // Table 01 uses "42" for an out-of-range number. Occurrence "17" (table 02),
                    // occurrence "16" (table 03) and occurrence "18" (table 05) each use the same
                    // "42" prefix with unrelated texts.
                    case "42":
                        Codigo = _codigo;
                        Campo = "NOSSO NÚMERO";
                        Descricao = "Nosso número fora de faixa";
                        break;
                    case "52":
                        Codigo = _codigo;
                        Campo = "AG. COBRADORA";
                        Descricao = "Empresa não aceita banco correspondente";
                        break;
                    case "53":
                        Codigo = _codigo;
                        Campo = "AG. COBRADORA";
                        Descricao = "Empresa não aceita banco correspondente - Cobrança mensagem";
                        break;
                    case "54":
                        Codigo = _codigo;
                        Campo = "DATA DE VENCTO";
                        Descricao = "Banco correspondente - Título com vencimento inferior a 15 dias";
                        break;
                    case "55":
                        Codigo = _codigo;
                        Campo = "DEP/BCO CORRESP";
                        Descricao = "Cep não pertence à depositária informada";
                        break;
                    case "56":
                        Codigo = _codigo;
                        Campo = "DT VENCTO/BCO CORRESP";
                        Descricao = "Vencto superior a 180 dias da data de entrada";
                        break;
                    case "57":
                        Codigo = _codigo;
                        Campo = "DATA DE VENCTO";
                        Descricao = "CEP só depositária bco do brasil com vencto inferior a 8 dias";
                        break;
                    case "60":
                        Codigo = _codigo;
                        Campo = "ABATIMENTO";
                        Descricao = "Valor do abatimento inválido";
                        break;
                    case "61":
                        Codigo = _codigo;
                        Campo = "JUROS DE MORA";
                        Descricao = "Juros de mora maior que o permitido";
                        break;
                    case "62":
                        Codigo = _codigo;
                        Campo = "DESCONTO";
                        Descricao = "Valor do desconto maior que valor do título";
                        break;
                    case "63":
                        Codigo = _codigo;
                        Campo = "DESCONTO DE ANTECIPAÇÃO";
                        Descricao = "Valor da importância por dia de desconto (idd) não permitido";
                        break;
                    case "64":
                        Codigo = _codigo;
                        Campo = "DATA DE EMISSÃO";
                        Descricao = "Data de emissão do título inválida";
                        break;
                    case "65":
                        Codigo = _codigo;
                        Campo = "TAXA FINANCTO";
                        Descricao = "Taxa inválida (vendor)";
                        break;
                    case "66":
                        Codigo = _codigo;
                        Campo = "DATA DE VENCTO";
                        Descricao = "Invalida/fora de prazo de operação (mínimo ou máximo)";
                        break;
                    case "67":
                        Codigo = _codigo;
                        Campo = "VALOR/QTIDADE";
                        Descricao = "Valor do título/Quantidade de moeda inválido";
                        break;
                    case "68":
                        Codigo = _codigo;
                        Campo = "CARTEIRA";
                        Descricao = "Carteira inválida ou não cadastrada no intercâmbio da cobrança";
                        break;
                    case "69":
                        Codigo = _codigo;
                        Campo = "CARTEIRA";
                        Descricao = "Carteira inválida para títulos com rateio de crédito";
                        break;
                    case "70":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Beneficiário não cadastrado para fazer rateio de crédito";
                        break;
                    case "78":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Duplicidade de agência/conta beneficiária do rateio de crédito";
                        break;
                    case "80":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Quantidade de contas beneficiárias do rateio maior do que o permitido (máximo de 30 contas por título)";
                        break;
                    case "81":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Conta para rateio de crédito inválida / não pertence ao itaú";
                        break;
                    case "82":
                        Codigo = _codigo;
                        Campo = "DESCONTO/ABATIMENTO";
                        Descricao = "Desconto/Abatimento não permitido para títulos com rateio de crédito";
                        break;
                    case "83":
                        Codigo = _codigo;
                        Campo = "VALOR DO TÍTULO";
                        Descricao = "Valor do título menor que a soma dos valores estipulados para rateio";
                        break;
                    case "84":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Agência/Conta beneficiária do rateio é a centralizadora de crédito do beneficiário";
                        break;
                    case "85":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Agência / conta do beneficiário é contratual / Rateio de crédito não permitido";
                        break;
                    case "86":
                        Codigo = _codigo;
                        Campo = "TIPO DE VALOR";
                        Descricao = "Código do tipo de valor inválido / não previsto para títulos com rateio de crédito";
                        break;
                    case "87":
                        Codigo = _codigo;
                        Campo = "AGÊNCIA/CONTA";
                        Descricao = "Registro tipo 4 sem informação de agências/contas beneficiárias do rateio";
                        break;
                    case "90":
                        Codigo = _codigo;
                        Campo = "NRO DA LINHA";
                        Descricao = "Cobrança mensagem - Número da linha da mensagem inválido ou quantidade de linhas excedidas";
                        break;
                    // From "90" onward the cases are not in numeric order, since "97" to "99" come
                    // before "91" to "96". Case order has no effect on a C# string switch, so a
                    // new code can go anywhere as long as its label is not duplicated, which the
                    // compiler rejects.
                    case "97":
                        Codigo = _codigo;
                        Campo = "SEM MENSAGEM";
                        Descricao = "Cobrança mensagem sem mensagem (só de campos fixos), porém com registro do tipo 7 ou 8";
                        break;
                    case "98":
                        Codigo = _codigo;
                        Campo = "FLASH INVÁLIDO";
                        Descricao = "Registro mensagem sem flash cadastrado ou flash informado diferente do cadastrado";
                        break;
                    case "99":
                        Codigo = _codigo;
                        Campo = "FLASH INVÁLIDO";
                        Descricao = "Conta de cobrança com flash cadastrado e sem registro de mensagem correspondente";
                        break;
                    // Both DAC cases, "91" and "92", store the same Campo and differ only in
                    // Descricao. As with the other shared labels, only Codigo separates them.
                    case "91":
                        Codigo = _codigo;
                        Campo = "DAC";
                        Descricao = "DAC agencia / conta corrente inválido";
                        break;
                    case "92":
                        Codigo = _codigo;
                        Campo = "DAC";
                        Descricao = "DAC agencia / conta corrente / carteira / nosso número inválido";
                        break;
                    case "93":
                        Codigo = _codigo;
                        Campo = "ESTADO";
                        Descricao = "Sigla estado inválida";
                        break;
                    case "94":
                        Codigo = _codigo;
                        Campo = "ESTADO";
                        Descricao = "Sigla estado incompativel com o cep do pagador";
                        break;
                    case "95":
                        Codigo = _codigo;
                        Campo = "CEP";
                        Descricao = "CEP do pagador não numérico ou inválido";
                        break;
                    case "96":
                        Codigo = _codigo;
                        Campo = "ENDEREÇO";
                        Descricao = "Endereço / nome / cidade pagador inválido";
                        break;
                    // Reached for any two-character prefix not listed above, and for null or empty
                    // input. Codigo "0" is a value the switch never produces from a real prefix,
                    // so callers can test Codigo == "0" to detect "not found" instead of relying
                    // on empty text.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Rewraps under a fixed message and keeps the original as InnerException. When
                // this method is reached through Carregar, Carregar wraps it once more, so the
                // original exception ends up two InnerException levels down.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Table for occurrence "17". It reads a two-character prefix, and unlike table 01 every
        /// case leaves Campo empty, so only Codigo and Descricao carry information. Unknown
        /// prefixes fall to default with Codigo "0".
        /// </summary>
        private void CarregarTabela02(string codigo)
        {
            try
            {
                // There is no null or empty check here. A null codigo raises
                // NullReferenceException, and a value shorter than two characters raises
                // ArgumentOutOfRangeException. Both end in the catch below, so codigo must have at
                // least two characters on this path.
                string _codigo = codigo.Substring(0, 2);

                switch (_codigo)
                {
                    // Like every case in this table, this one sets Campo to string.Empty
                    // explicitly. Leaving the assignment out would not keep a previous value,
                    // because each constructor loads once, but it would leave Campo at whatever
                    // the base class initialises it to.
                    case "02":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Agência cobradora inválida ou com o mesmo conteúdo";
                        break;
                    case "04":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Sigla do estado inválida";
                        break;
                    case "05":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Data de vencimento inválida ou com o mesmo conteúdo";
                        break;
                    case "06":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Valor do título com outra alteração simultânea";
                        break;
                    case "08":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Nome do pagador com o mesmo conteúdo";
                        break;
                    case "09":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Agência/conta incorreta";
                        break;
                    case "11":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CEP inválido";
                        break;
                    case "12":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Número inscrição inválido do sacador avalista";
                        break;
                    case "13":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Seu número com o mesmo conteúdo";
                        break;
                    case "16":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Abatimento/alteração do valor do título ou solicitação de baixa bloqueada";
                        break;
                    case "20":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Espécie inválida";
                        break;
                    case "21":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Agência cobradora não consta no cadastro de depositária ou em encerramento";
                        break;
                    case "23":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Data de emissão do título inválida ou com mesmo conteúdo";
                        break;
                    case "41":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Campo aceite inválido ou com mesmo conteúdo";
                        break;
                    case "42":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Alteração inválida para título vencido";
                        break;
                    case "43":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Alteração bloqueada – Vencimento já alterado";
                        break;
                    case "53":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução com o mesmo conteúdo";
                        break;
                    case "54":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Data vencimento para bancos correspondentes inferior ao aceito pelo banco";
                        break;
                    case "55":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Alterações iguais para o mesmo controle (agência/conta/carteira/nosso número)";
                        break;
                    case "56":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CNPJ/CPF inválido não numérico ou zerado";
                        break;
                    case "57":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Prazo de vencimento inferior a 15 dias";
                        break;
                    case "60":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Valor de IOF – Alteração não permitida para carteiras de n.s. – Moeda variável";
                        break;
                    case "61":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título já baixado ou liquidado ou não existe título correspondente no sistema";
                        break;
                    case "66":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Alteração não permitida para carteiras de notas de seguros – Moeda variável";
                        break;
                    case "67":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Nome inválido do sacador avalista";
                        break;
                    case "72":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Endereço inválido – Sacador avalista";
                        break;
                    case "73":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Bairro inválido – Sacador avalista";
                        break;
                    case "74":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cidade inválida – Sacador avalista";
                        break;
                    case "75":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Sigla estado inválido – Sacador avalista";
                        break;
                    case "76":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CEP inválido – Sacador avalista";
                        break;
                    case "81":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Alteração bloqueada – Título com negativação expressa / protesto";
                        break;
                    case "87":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Alteração bloqueada – Título com rateio de crédito";
                        break;
                    // Default mirrors table 01: Codigo "0" and empty texts for any prefix outside
                    // the listed set, for example "99" or "00".
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same wrapping as the other tables. Any exception from the Substring call is
                // reported as the generic load error, with the original kept as InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Table for occurrence "16". It uses a two-character prefix and an empty Campo. Several
        /// texts here repeat wording found in other tables, for example "03" matches the text of
        /// table 01's "31", but the codes differ, so entries cannot be copied between tables by
        /// number.
        /// </summary>
        private void CarregarTabela03(string codigo)
        {
            try
            {
                // Same precondition as table 02: codigo must be non-null and at least two
                // characters long, otherwise Substring throws and the catch wraps the error.
                string _codigo = codigo.Substring(0, 2);

                switch (_codigo)
                {
                    case "01":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução/ocorrência não existente";
                        break;
                    case "03":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Conta não tem permissão para protestar (contate seu gerente)";
                        break;
                    case "06":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Nosso número igual a zeros";
                        break;
                    case "09":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CNPJ/CPF do sacador/avalista inválido";
                        break;
                    case "10":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Valor do abatimento igual ou maior que o valor do título";
                        break;
                    case "11":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Segunda instrução/ocorrência não existente";
                        break;
                    case "14":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Registro em duplicidade";
                        break;
                    case "15":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CNPJ/CPF informado sem nome do sacador/avalista";
                        break;
                    case "19":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Valor do abatimento maior que 90% do valor do título";
                        break;
                    case "20":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Existe sustacao de protesto pendente para o titulo";
                        break;
                    case "21":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título não registrado no sistema";
                        break;
                    case "22":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título baixado ou liquidado";
                        break;
                    case "23":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não aceita";
                        break;
                    case "24":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução incompatível – Existe instrução de protesto para o título";
                        break;
                    case "25":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução incompatível – Não existe instrução de protesto para o título";
                        break;
                    case "26":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não aceita por já ter sido emitida a ordem de protesto ao cartório";
                        break;
                    case "27":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não aceita por não ter sido emitida a ordem de protesto ao cartório";
                        break;
                    case "28":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Já existe uma mesma instrução cadastrada anteriormente para o título";
                        break;
                    case "29":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Valor líquido + Valor do abatimento diferente do valor do título registrado";
                        break;
                    case "30":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Existe uma instrução de não protestar ativa para o título";
                        break;
                    case "31":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Existe uma ocorrência do pagador que bloqueia a instrução";
                        break;
                    case "32":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Depositária do título = 9999 ou carteira não aceita protesto";
                        break;
                    case "33":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Alteração de vencimento igual à registrada no sistema ou que torna o título vencido";
                        break;
                    case "34":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução de emissão de aviso de cobrança para título vencido antes do vencimento";
                        break;
                    case "35":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Solicitação de cancelamento de instrução inexistente";
                        break;
                    case "36":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título sofrendo alteração de controle (agência/conta/carteira/nosso número)";
                        break;
                    case "37":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não permitida para a carteira";
                        break;
                    case "38":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não permitida para título com rateio de crédito";
                        break;
                    case "40":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução incompatível – Não existe instrução de negativação expressa para o título";
                        break;
                    case "41":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não permitida – Título com entrada em negativação expressa";
                        break;
                    // Prefix "42" in this table gives a text about a completed negativação
                    // expressa. With occurrence "03" the same prefix would have produced the table
                    // 01 text instead, which shows that the table choice made in Carregar decides
                    // the meaning.
                    case "42":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não permitida – Título com negativação expressa concluída";
                        break;
                    case "43":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Prazo inválido para negativação expressa – Mínimo: 02 dias corridos após o vencimento";
                        break;
                    case "45":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução incompatível para o mesmo título nesta data";
                        break;
                    case "47":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não permitida – Espécie inválida";
                        break;
                    case "48":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Dados do pagador inválidos ( CPF / CNPJ / nome )";
                        break;
                    case "49":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Dados do endereço do pagador inválidos";
                        break;
                    case "50":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Data de emissão do título inválida";
                        break;
                    case "51":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Instrução não permitida – Título com negativação expressa agendada";
                        break;
                    // Unlisted prefixes, including gaps such as "02", "39" or "44", produce Codigo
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
                // Wraps failures from the prefix read under the common message, so callers handle
                // every table's errors the same way.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Table for occurrence "15". It has a short list of two-character prefixes, and everything
        /// else reaches default. The input rules match tables 02 and 03: two or more characters,
        /// and no null.
        /// </summary>
        private void CarregarTabela04(string codigo)
        {
            try
            {
                // Only the first two characters decide the match. An input such as "0599" resolves
                // to the "05" entry and the trailing digits are dropped from Codigo.
                string _codigo = codigo.Substring(0, 2);

                switch (_codigo)
                {
                    case "01":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Carteira/nº número não numérico";
                        break;
                    case "04":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Nosso número em duplicidade num mesmo movimento";
                        break;
                    case "05":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Solicitação de baixa para título já baixado ou liquidado";
                        break;
                    case "06":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Solicitação de baixa para título não registrado no sistema";
                        break;
                    case "07":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cobrança prazo curto – Solicitação de baixa p/ título não registrado no sistema";
                        break;
                    case "08":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Solicitação de baixa para título em floating";
                        break;
                    case "10":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Valor do titulo faz parte de garantia de emprestimo";
                        break;
                    case "11":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pago através do sispag por crédito em c/c e não baixado";
                        break;
                    // Prefixes absent from this table, for example "02" or "09", give the "not
                    // found" result of Codigo "0".
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Wraps any exception from reading the prefix, keeping the original as
                // InnerException.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Table for occurrence "18", with four two-character entries. Prefix "16" carries nearly
        /// the same wording as table 02's "16", but the two are kept as separate entries under
        /// different occurrence codes.
        /// </summary>
        private void CarregarTabela05(string codigo)
        {
            try
            {
                // Requires at least two characters of codigo, like the other two-character tables.
                string _codigo = codigo.Substring(0, 2);

                switch (_codigo)
                {
                    case "16":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Abatimento/alteração do valor do título ou solicitação de baixa bloqueados";
                        break;
                    case "40":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Não aprovada devido ao impacto na elegibilidade de garantias";
                        break;
                    case "41":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Automaticamente rejeitada";
                        break;
                    // Prefix "42" appears in four tables with four different texts. This one is
                    // reached only when codigOcorrencia is "18".
                    case "42":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Confirma recebimento de instrução – Pendente de análise";
                        break;
                    // Any other prefix, such as "01" or "43", sets Codigo "0" and clears both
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
                // Same wrapping behaviour as the other table loaders.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Table for occurrence "25". It differs from the two-character tables because it matches a
        /// four-character prefix, so Codigo is four characters long on a hit. Callers that assume a
        /// two-character Codigo must handle this length.
        /// </summary>
        private void CarregarTabela06(string codigo)
        {
            try
            {
                // codigo needs at least four characters here. An input such as "13" that is valid
                // for the two-character tables throws ArgumentOutOfRangeException on this path,
                // and the error is wrapped by the catch below.
                string _codigo = codigo.Substring(0, 4);

                switch (_codigo)
                {
                    // A hit stores the full four-character prefix, so "131399" yields Codigo
                    // "1313" and the last two characters are ignored.
                    case "1313":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Solicita a prorrogação do vencimento para";
                        break;
                    case "1321":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Solicita a dispensa dos juros de mora";
                        break;
                    case "1339":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Não recebeu a mercadoria";
                        break;
                    case "1347":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "A mercadoria chegou atrasada";
                        break;
                    case "1354":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "A mercadoria chegou avariada";
                        break;
                    case "1362":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "A mercadoria chegou incompleta";
                        break;
                    case "1370":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "A mercadoria não confere com o pedido";
                        break;
                    case "1388":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "A mercadoria está à disposição";
                        break;
                    case "1396":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Devolveu a mercadoria";
                        break;
                    case "1404":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Não recebeu a fatura";
                        break;
                    case "1412":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "A fatura está em desacordo com a nota fiscal";
                        break;
                    case "1420":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "O pedido de compra foi cancelado";
                        break;
                    case "1438":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "A duplicata foi cancelada";
                        break;
                    case "1446":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Que nada deve ou comprou";
                        break;
                    case "1453":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Que mantém entendimentos com o sacador";
                        break;
                    case "1461":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Que pagará o título em";
                        break;
                    case "1479":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Que pagou o título diretamente ao beneficiário em";
                        break;
                    case "1487":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Que pagará o título diretamente ao beneficiário em";
                        break;
                    case "1495":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Que o vencimento correto é";
                        break;
                    case "1503":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Que tem desconto ou abatimento de";
                        break;
                    case "1719":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador não foi localizado; Confirmar endereço";
                        break;
                    case "1727":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador está em regime de concordata";
                        break;
                    case "1735":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador está em regime de falência";
                        break;
                    case "1750":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador se recusa a pagar juros bancários";
                        break;
                    case "1768":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador se recusa a pagar comissão de permanência";
                        break;
                    case "1776":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Não foi possível a entrega do boleto ao pagador";
                        break;
                    case "1784":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Boleto não entregue, mudou-se / desconhecido";
                        break;
                    case "1792":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Boleto não entregue, CEP errado / incompleto";
                        break;
                    case "1800":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Boleto não entregue, número não existe/endereço incompleto";
                        break;
                    case "1818":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Boleto não retirado pelo pagador. reenviado pelo correio para carteiras com emissão pelo banco";
                        break;
                    case "1826":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Endereço de e-mail inválido/cobrança mensagem. boleto enviado pelo correio";
                        break;
                    case "1834":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Boleto dda, divida reconhecida pelo pagador";
                        break;
                    case "1842":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Boleto dda, divida não reconhecida pelo pagador";
                        break;
                    // Four-character prefixes outside the list give Codigo "0". Note that "0" is
                    // one character, so a failed lookup can be told apart by length as well as by
                    // value.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Wraps errors from the four-character read, including inputs that are too short,
                // under the common message.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Table for occurrence "24" and the largest four-character table. Lookup, empty Campo and
        /// the default behaviour match table 06; only the entries differ.
        /// </summary>
        private void CarregarTabela07(string codigo)
        {
            try
            {
                // Needs at least four characters of codigo. Shorter or null input throws inside
                // the try and surfaces as the wrapped load error.
                string _codigo = codigo.Substring(0, 4);

                switch (_codigo)
                {
                    // Each four-character entry copies the prefix into Codigo. For input "1610",
                    // Codigo becomes "1610" and Descricao the documentation text below.
                    case "1610":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Documentação solicitada ao beneficiário";
                        break;
                    case "3103":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Insuficiencia de dados no modelo 4006";
                        break;
                    case "3111":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Sustação solicitada ag. beneficiário";
                        break;
                    case "3129":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Titulo nao enviado a cartorio";
                        break;
                    case "3137":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Aguardar um dia util apos o vencto para protestar";
                        break;
                    case "3145":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "DM/DMI sem comprovante autenticado ou declaracao";
                        break;
                    case "3152":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta contrato de serv(ag.ced:enviar)";
                        break;
                    case "3160":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Nome do pagador incompleto/incorreto";
                        break;
                    case "3178":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Nome do beneficiário incompleto/incorreto";
                        break;
                    case "3186":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Nome do sacador incompleto/incorreto";
                        break;
                    case "3194":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Tit aceito: identif assinante do cheq";
                        break;
                    case "3202":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Tit aceito: rasurado ou rasgado";
                        break;
                    case "3210":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Tit aceito: falta tit.(ag.ced:enviar)";
                        break;
                    case "3228":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Atos da corregedoria estadual";
                        break;
                    case "3236":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Não foi possível efetuar o protesto";
                        break;
                    case "3244":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Protesto sustado / Beneficiário não entregou a documentação";
                        break;
                    case "3251":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Documentação irregular";
                        break;
                    case "3269":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Data de emissão do título inválida / irregular";
                        break;
                    case "3277":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Especie invalida para protesto";
                        break;
                    case "3285":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Praça não atendida pela rede bancária";
                        break;
                    case "3293":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Centralizadora de protesto nao recebeu a documentação";
                        break;
                    case "3301":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CNPJ/CPF do pagador inválido / incorreto";
                        break;
                    case "3319":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Sacador/avalista e pessoa física";
                        break;
                    case "3327":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CEP do pagador incorreto";
                        break;
                    case "3335":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Depositária incompatível com CEP do pagador";
                        break;
                    case "3343":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CNPJ/CPF sacador inválido / incorreto";
                        break;
                    case "3350":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Endereço do pagador insuficiente";
                        break;
                    case "3368":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Praça pagto incompatível com endereço";
                        break;
                    case "3376":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta número/espécie do título";
                        break;
                    case "3384":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito s/ assinatura do sacador";
                        break;
                    case "3392":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito s/ endosso beneficiário ou irregular";
                        break;
                    case "3400":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título sem local ou data de emissão";
                        break;
                    case "3418":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito com valor extenso diferente do numérico";
                        break;
                    case "3426":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito definir espécie da duplicata";
                        break;
                    case "3434":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Data emissão posterior ao vencimento";
                        break;
                    case "3442":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito documento não protestável";
                        break;
                    case "3459":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito extenso vencimento irregular";
                        break;
                    case "3467":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito falta nome favorecido";
                        break;
                    case "3475":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito falta praça de pagamento";
                        break;
                    case "3483":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título aceito falta cpf assinante cheque";
                        break;
                    case "3491":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta número do título (seu número)";
                        break;
                    case "3509":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cartório da praça com atividade suspensa";
                        break;
                    case "3517":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Data apresentação menor que a data vencimento";
                        break;
                    case "3525":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta comprovante da prestação de serviço";
                        break;
                    case "3533":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CNPJ/CPF pagador incompativel c/ tipo de documento";
                        break;
                    case "3541":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CNPJ/CPF sacador incompativel c/ especie";
                        break;
                    case "3558":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Tit aceito: s/ assinatura do pagador";
                        break;
                    case "3566":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta data de emissao do titulo";
                        break;
                    case "3574":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Saldo maior que o valor do titulo";
                        break;
                    case "3582":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Tipo de endosso inválido";
                        break;
                    case "3590":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Devolvido por ordem judicial";
                        break;
                    case "3608":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Dados do titulo não conferem com disquete";
                        break;
                    case "3616":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador e sacador avalista são a mesma pessoa";
                        break;
                    case "3624":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Comprovante ilegivel para conferencia e microfilmagem";
                        break;
                    case "3632":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Confirmar se são dois emitentes";
                        break;
                    case "3640":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Endereço do pagador igual ao do sacador ou do portador";
                        break;
                    case "3657":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Endereço do beneficiário incompleto ou nao informado";
                        break;
                    case "3665":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Endereço do emitente no cheque igual ao do banco pagador";
                        break;
                    case "3673":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta motivo da devolução no cheque ou ilegivel";
                        break;
                    case "3681":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Titulo com direito de regresso vencido";
                        break;
                    case "3699":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Titulo apresentado em duplicidade";
                        break;
                    case "3707":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "LC emitida manualmente (titulo do banco/ca)";
                        break;
                    case "3715":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Não protestar LC (titulo do banco/CA)";
                        break;
                    case "3723":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Eliminar o protesto da LC (titulo do banco/CA)";
                        break;
                    case "3731":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Titulo ja protestado";
                        break;
                    case "3749":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Titulo – falta traducao por tradutor publico";
                        break;
                    case "3756":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta declaracao de saldo assinada no titulo";
                        break;
                    case "3764":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Contrato de cambio – falta conta grafica";
                        break;
                    case "3772":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador falecido";
                        break;
                    case "3780":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Especie de titulo que o banco nao protesta";
                        break;
                    case "3798":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Ausencia do documento fisico";
                        break;
                    case "3806":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Ordem de protesto sustada, motivo";
                        break;
                    case "3814":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador apresentou quitação do título";
                        break;
                    case "3822":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador irá negociar com beneficiário";
                        break;
                    case "3830":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CPF incompatível com a espécie do título";
                        break;
                    case "3848":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título de outra jurisdição territorial";
                        break;
                    case "3855":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título com emissão anterior a concordata do pagador";
                        break;
                    case "3863":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Pagador consta na lista de falência";
                        break;
                    case "3871":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Apresentante não aceita publicação de edital";
                        break;
                    case "3889":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cartório com problemas operacionais";
                        break;
                    case "3897":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Envio de titulos para protesto temporariamente paralisado";
                        break;
                    case "3905":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Beneficiário com conta em cobranca suspensa";
                        break;
                    case "3913":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CEP do pagador e uma caixa postal";
                        break;
                    case "3921":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Espécie não protestável no estado";
                        break;
                    case "3939":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Falta endereço ou documento do sacador avalista";
                        break;
                    case "3947":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Corrigir a especie do titulo";
                        break;
                    case "3954":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Erro de preenchimento do titulo";
                        break;
                    case "3962":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Valor divergente entre titulo e comprovante";
                        break;
                    case "3970":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Condominio nao pode ser protestado p/ fins falimentares";
                        break;
                    case "3988":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Vedada intimacao por edital para protesto falimentar";
                        break;
                    // A four-character prefix not found among the listed entries resolves to the
                    // empty result with Codigo "0".
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same wrapping as the other table loaders.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Table for occurrence "57", with only two four-character entries. It follows the same
        /// pattern as tables 06 and 07, so the input must have at least four characters.
        /// </summary>
        private void CarregarTabela08(string codigo)
        {
            try
            {
                // Any input shorter than four characters throws here and is wrapped by the catch.
                string _codigo = codigo.Substring(0, 4);

                switch (_codigo)
                {
                    // Input "1156" or "115600" resolves here with Codigo "1156".
                    case "1156":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Não protestar";
                        break;
                    case "2261":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Dispensar juros/comissão de  permanência";
                        break;
                    // Every four-character value except the two listed above falls here and gives
                    // Codigo "0".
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
        /// Table for occurrence "69". It uses a two-character prefix with an empty Campo, like
        /// tables 02 to 05, and therefore has the same two-character minimum for codigo.
        /// </summary>
        private void CarregarTabela09(string codigo)
        {
            try
            {
                // Only two characters are read, so a value such as "110" matches "11". Callers
                // passing longer codes should not expect the extra characters to change the
                // result.
                string _codigo = codigo.Substring(0, 2);

                switch (_codigo)
                {
                    case "11":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque sem fundos – Primeira apresentação";
                        break;
                    case "12":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque sem fundos – Segunda apresentação";
                        break;
                    case "13":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Conta encerrada";
                        break;
                    case "14":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Prática espúria";
                        break;
                    case "20":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Folha de cheque cancelada por solicitação do correntista";
                        break;
                    case "21":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Contra-ordem (ou revogação) ou oposição (ou sustação) ao pagamento pelo emitente ou pelo portador.";
                        break;
                    case "22":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Divergência ou insuficiência de assinatura";
                        break;
                    case "23":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheques emitidos por entidades e órgãos da administração pública federal direta e indireta, em desacordo com os requisitos constantes do artigo 74, § 2º, do decreto-lei nº 200, de 25.02.1967.";
                        break;
                    case "24":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Bloqueio judicial ou determinação do banco central do brasil";
                        break;
                    case "25":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cancelamento de talonário pelo banco pagador";
                        break;
                    case "28":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Contra-ordem (ou revogação) ou oposição (ou sustação) ao pagamento ocasionada por furto ou roubo.";
                        break;
                    case "29":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque bloqueado por falta de confirmação do recebimento do talonário pelo correntista.";
                        break;
                    case "30":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Furto ou roubo de malotes";
                        break;
                    case "31":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Erro formal (sem data de emissão, com o mês grafado numericamente, ausência de assinatura, não-registro do valor por extenso).";
                        break;
                    case "32":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Ausência ou irregularidade na aplicação do carimbo de compensação";
                        break;
                    case "33":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Divergência de endosso";
                        break;
                    case "34":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque apresentado por estabelecimento bancário que não o indicado no cruzamento em preto, sem o endosso-mandato";
                        break;
                    case "35":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque fraudado, emitido sem prévio controle ou responsabilidade do estabelecimento bancário (“cheque universal”), ou ainda com adulteração da praça sacada.";
                        break;
                    case "36":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque emitido com mais de um endosso";
                        break;
                    case "40":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Moeda inválida.";
                        break;
                    case "41":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque apresentado a banco que não o pagador";
                        break;
                    case "42":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque não-compensável na sessão ou sistema de compensação em que foi apresentado";
                        break;
                    // The codes listed inside this text ("21", "22" and so on) are plain prose.
                    // The switch does not check or link to the earlier entries; it only returns
                    // the text for prefix "43".
                    case "43":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque, devolvido anteriormente pelos motivos 21, 22, 23, 24, 31 ou 34, não-passível de reapresentação em virtude de persistir o motivo da devolução.";
                        break;
                    case "44":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque prescrito";
                        break;
                    case "45":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque emitido por entidade obrigada a realizar movimentação e utilização de recursos financeiros do tesouro nacional mediante ordem bancária.";
                        break;
                    case "48":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Cheque de valor superior ao estabelecido, emitido sem a identificação do beneficiário, devendo ser devolvido a qualquer tempo";
                        break;
                    // As with "43", the numbers inside the Descricao are part of the stored text
                    // only. No code here cross-references them.
                    case "49":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Remessa nula, caracterizada pela reapresentação de cheque devolvido pelos motivos 12, 13, 14, 20, 25, 28, 30, 35, 43, 44 e 45, podendo a sua devolução ocorrer a qualquer tempo.";
                        break;
                    // Prefixes outside the list, for example "15" or "50", produce Codigo "0" with
                    // empty texts.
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
        /// Table for occurrence "02", with two two-character entries. Prefix "01" carries the same
        /// wording as table 01's "03" entry, but it is reached through a different occurrence code
        /// and a different prefix.
        /// </summary>
        private void CarregarTabela10(string codigo)
        {
            try
            {
                // Requires at least two characters, like the other two-character tables. A null
                // codigo throws here, unlike in table 01.
                string _codigo = codigo.Substring(0, 2);

                switch (_codigo)
                {
                    // With occurrence "02" and codigo "01", the result is Codigo "01", empty Campo
                    // and the CEP text.
                    case "01":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "CEP sem atendimento de protesto no momento";
                        break;
                    case "02":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Estado com determinação legal qu eimpede a inscrição de inadimplentes nos cadastros de proteção ao crédito no prazo solicitado – Prazo superior ao solicitado";
                        break;
                    // Anything other than "01" or "02" gives the empty result.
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
        /// Table for occurrence "74". It uses a four-character prefix, so codigo must have at least
        /// four characters, and Codigo on a hit is four characters long.
        /// </summary>
        private void CarregarTabela11(string codigo)
        {
            try
            {
                // Shorter input throws ArgumentOutOfRangeException, and the catch below wraps it.
                string _codigo = codigo.Substring(0, 4);

                switch (_codigo)
                {
                    case "6007":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Inclusão bloqueada face a determinação judicial";
                        break;
                    case "6015":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Inconsistências nas informações de endereço";
                        break;
                    case "6023":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Título já decursado";
                        break;
                    case "6031":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Inclusão condicionada a apresentação de documento de dívida";
                        break;
                    case "6163":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Exclusão não permitida, registro suspenso";
                        break;
                    case "6171":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Exclusão para registro inexistente";
                        break;
                    case "6379":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Rejeição por dado(s) inconsistente(s)";
                        break;
                    // Unlisted four-character prefixes, such as "6000", reach default with Codigo
                    // "0".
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
        /// Table for occurrence "79". It uses a four-character prefix with empty Campo, following
        /// the same rules as tables 06, 07, 08 and 11.
        /// </summary>
        private void CarregarTabela12(string codigo)
        {
            try
            {
                // Needs four characters of codigo. Extra characters are ignored, so "604912"
                // matches "6049".
                string _codigo = codigo.Substring(0, 4);

                switch (_codigo)
                {
                    case "6049":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – mudou-se";
                        break;
                    case "6056":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – devolvido por informação prestada pelo sindico ou porteiro";
                        break;
                    case "6064":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – devolvido por inconsistência no endereço";
                        break;
                    case "6072":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – desconhecido";
                        break;
                    case "6080":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – recusado";
                        break;
                    case "6098":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – ausente";
                        break;
                    case "6106":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – não procurado";
                        break;
                    case "6114":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – falecido";
                        break;
                    case "6122":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – não especificado";
                        break;
                    case "6130":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – caixa postal inexistente";
                        break;
                    case "6148":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – devolução do comunicado do correio";
                        break;
                    case "6155":
                        Codigo = _codigo;
                        Campo = string.Empty;
                        Descricao = "Informação dos correios – outros motivos";
                        break;
                    // Any other four-character prefix gives Codigo "0" and empty texts.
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
        /// Settlement path for occurrence "06". It ignores the codigo passed to Carregar and works
        /// from the _codigoLiquidacao property instead. Unlike the table loaders, it has no
        /// try/catch of its own, so an exception thrown while building CodigoLiquidacao is wrapped
        /// only once, by Carregar. The original is then the direct InnerException, not two levels
        /// down.
        /// </summary>
        private void CarregarTabelaLiquidacao(string codigo)
        {
            // The parameter receives the stored settlement code, which is null when the object was
            // built with the two-argument constructor. How that value is resolved is up to
            // CodigoLiquidacao.
            CodigoLiquidacao codigoLiquidacao = new CodigoLiquidacao(codigo);
            // Codigo is set to the fixed literal "06" rather than to any part of the input. On
            // this path, Codigo identifies the occurrence, and the settlement code itself appears
            // only inside Descricao.
            Codigo = "06";
            Campo = string.Empty;
            // Builds Descricao from three CodigoLiquidacao values joined with " - ". For example,
            // values "AA", "texto" and "R" would give "AA - texto - R". Campo stays empty, as in
            // every table except 01.
            Descricao = string.Format("{0} - {1} - {2}", codigoLiquidacao.Codigo, codigoLiquidacao.Descricao, codigoLiquidacao.Recurso);
        }


        /// <summary>
        /// Dispatcher that picks the lookup table by an exact match on codigOcorrencia and passes
        /// codigo through unchanged. The mapping is not numeric: "03" goes to table 01, "17" to
        /// table 02, "16" to table 03, and so on, so adding a table means adding both a case here
        /// and a loader method.
        /// </summary>
        private void Carregar(string codigOcorrencia, string codigo)
        {
            // Wraps any exception from the chosen loader once more, on top of the loader's own
            // wrapping.
            try
            {
                // codigOcorrencia is compared whole, with no trimming or prefix cut. "3" or "003"
                // does not match "03" and goes to default. A null codigOcorrencia matches no case
                // in a C# string switch and also goes to default.
                switch (codigOcorrencia)
                {
                    // Occurrence "03" is the only route into table 01 with a caller-supplied
                    // codigo. Here a null codigo is tolerated, while a one-character value still
                    // throws.
                    case "03":
                        CarregarTabela01(codigo);
                        break;
                    case "17":
                        CarregarTabela02(codigo);
                        break;
                    case "16":
                        CarregarTabela03(codigo);
                        break;
                    case "15":
                        CarregarTabela04(codigo);
                        break;
                    case "18":
                        CarregarTabela05(codigo);
                        break;
                    // Occurrence "25" routes to a four-character table, so codigo for this and for
                    // "24", "57", "74" and "79" must have at least four characters.
                    case "25":
                        CarregarTabela06(codigo);
                        break;
                    case "24":
                        CarregarTabela07(codigo);
                        break;
                    case "57":
                        CarregarTabela08(codigo);
                        break;
                    case "69":
                        CarregarTabela09(codigo);
                        break;
                    case "02":
                        CarregarTabela10(codigo);
                        break;
                    case "74":
                        CarregarTabela11(codigo);
                        break;
                    case "79":
                        CarregarTabela12(codigo);
                        break;
                    // This is the only branch that does not pass codigo on. The settlement value
                    // comes from the _codigoLiquidacao property, so this case returns meaningful
                    // text only when the three-argument constructor set it first.
                    case "06":
                        CarregarTabelaLiquidacao(_codigoLiquidacao);
                        break;
                    // An unrecognised occurrence code discards codigo and loads the empty
                    // fallback. For example, ("99", "03") gives Codigo "0" rather than the table
                    // 01 text for "03", and it raises no error.
                    default:
                        CarregarTabela01(string.Empty);
                        break;
                }

            }
            catch (Exception ex)
            {
                // Second layer of wrapping. For a table loader failure, the chain is this
                // exception, then the loader's wrapper, then the original exception.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }
        #endregion


        #region Construtor

        /// <summary>
        /// Builds an instance in the "not found" state without any input, so Codigo is "0" and
        /// Campo and Descricao are empty.
        /// </summary>
        public MotivoOcorrenciaRetorno()
        {
            try
            {
                // Passes string.Empty so that table 01 takes its null-or-empty branch and lands in
                // default. This is the only call here that relies on that branch.
                CarregarTabela01(string.Empty);
            }
            catch (Exception ex)
            {
                // Wraps the unlikely failure of the default load the same way the loaders do, so a
                // failure here surfaces as a wrapped Exception rather than a raw error.
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Decodes a pair without a settlement code. If codigOcorrencia is "06", the settlement
        /// lookup runs with the property still null. Errors from Carregar are not caught here, so
        /// they propagate and the object is not created.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo)
        {
            // Carregar does all the work. No default state is loaded before it runs, so the
            // properties hold only what the chosen branch wrote.
            Carregar(codigOcorrencia, codigo);
        }

        /// <summary>
        /// Same as the two-argument constructor, but first stores the settlement code that the "06"
        /// branch needs. For any other occurrence code, the extra argument has no effect on the
        /// result.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo, string codigoLiquidacao)
        {
            // Must run before Carregar. The "06" branch reads this property during Carregar, so
            // swapping the two lines would pass null to CodigoLiquidacao.
            _codigoLiquidacao = codigoLiquidacao;
            // Runs the normal dispatch. With codigOcorrencia "06", codigo is ignored and the
            // settlement code just stored is used instead.
            Carregar(codigOcorrencia, codigo);
        }
        #endregion
    }
}
