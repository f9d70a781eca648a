/*
 * Turns a two-character reason code into the inherited Codigo, Campo and Descricao values by
 * looking it up in one of three private switch tables. The constructors call Carregar, which picks
 * a table from an occurrence code. "02", "03", "26" and "30" use table A, whose entries are mostly
 * invalid-field messages. "28" uses table B, whose entries name fees and costs, and "06", "09" and
 * "17" use table C, whose entries name where or how a settlement happened. Any other occurrence
 * code resets the object to the empty default. Each table reads only the first two characters of
 * the reason code, and any failure inside is rethrown as a System.Exception with the message "Erro
 * ao carregar objeto" and the original as inner exception.
 */
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Caixa
{
    /// <summary>
    /// Holds one looked-up reason at a time. Each table method overwrites all three inherited
    /// properties, so a later lookup replaces the earlier result rather than adding to it. Every
    /// loading method is private, so the values come only from whichever constructor built the
    /// object, and there is no public way to reload an existing instance.
    /// </summary>
    public class MotivoOcorrenciaRetorno : AbstractMotivoOcorrenciaRetormo, IMotivoOcorrenciaRetorno
    {
        private string _codigoLiquidacao { get; set; }

        /// <summary>
        /// Looks up the first two characters of codigo in the largest table and copies the match
        /// into Codigo, Campo and Descricao. Keys are uppercase letter pairs from AA to AM and from
        /// VA to ZZ, then two-digit numbers from 01 to 64 and 90. Carregar uses this table for
        /// occurrence codes "02", "03", "26" and "30". Carregar and the parameterless constructor
        /// both call it with string.Empty to get the default state. Unlike tables B and C, it
        /// accepts a null or empty code without throwing.
        /// </summary>
        private void CarregarTabela_A(string codigo)
        {
            // The try block only converts any exception, mainly one raised by Substring, into the
            // common wrapped form used throughout this class. The switch itself never throws.
            try
            {
                // Null and empty both give the empty key, which no case matches, so they land in
                // default and give Codigo "0". A one-character code such as "A" makes Substring
                // throw ArgumentOutOfRangeException, which the catch below wraps. Anything after
                // the second character is ignored, so "AB123" and "AB" give the same result.
                string chave = string.IsNullOrEmpty(codigo) ? "" : codigo.Substring(0, 2);

                // String switch labels are compared ordinally and case-sensitively, so "ab" or "
                // A" reaches default. For example, codigo "AE77" yields key "AE", which sets
                // Codigo "AE", Campo empty and Descricao "Data de Desconto é Posterior a Data de
                // Vencimento". The order of the cases has no effect on which one matches, because
                // every label is distinct.
                switch (chave)
                {
                    // The AA to AM block holds letter codes whose messages cover discounts, title
                    // status, payer code, installments and sequence numbers. Each case follows the
                    // same three-assignment pattern and then breaks. A new key added anywhere in
                    // this switch must differ from every existing label, or the switch will not
                    // compile.
                    case "AA":
                        // Every matched case stores the key itself as Codigo. Codigo therefore
                        // always equals the two characters that were looked up, except in default,
                        // where it becomes the one-character "0".
                        Codigo = chave;
                        // Campo is left empty in every branch of all three tables. Here it is
                        // written as "" and elsewhere as string.Empty, which compare equal, so
                        // callers get the same empty value no matter which table ran.
                        Campo = "";
                        Descricao = "Cód Desconto Preenchido, Obrig Data e Valor/Perc";
                        break;
                    case "AB":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Cod Desconto Obrigatório p/ Cód Mov = 7";
                        break;
                    case "AC":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Forma de Cadastramento Inválida";
                        break;
                    case "AD":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Desconto deve estar em Ordem Crescente";
                        break;
                    case "AE":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Desconto é Posterior a Data de Vencimento";
                        break;
                    case "AF":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Título não está com situação “Em Aberto”";
                        break;
                    case "AG":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Título já está Vencido / Vencendo";
                        break;
                    case "AH":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Não existe desconto a ser cancelado";
                        break;
                    case "AI":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data solicitada p/ Prot/Dev é anterior a data atual";
                        break;
                    case "AJ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do Pagador Inválido";
                        break;
                    case "AK":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número da Parcela Inválida ou Fora de Sequência";
                        break;
                    case "AL":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Estorno de Envio Não Permitido";
                        break;
                    case "AM":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Nosso Numero Fora de Sequência";
                        break;
                    // The V block follows. It runs without gaps from VA to VZ, and the messages
                    // cover file, registration, date, interest and discount validation. A key such
                    // as "AN", which falls between the A block and the V block, is not listed and
                    // reaches default.
                    case "VA":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Arq.Ret.Inexis. P/ Redisp. Nesta Dt/Nro";
                        break;
                    case "VB":
                        Codigo = chave;
                        Campo = "";
                        // The message text is returned exactly as written here. Callers that show
                        // or compare Descricao receive this string unchanged.
                        Descricao = "Registro Duplicado";
                        break;
                    case "VC":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Beneficiário deve ser padrão CNAB240";
                        break;
                    case "VD":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Ident. Banco Pagador Inválida";
                        break;
                    case "VE":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Num Docto Cobr Inválido";
                        break;
                    case "VF":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Vlr/Perc a ser concedido inválido";
                        break;
                    case "VG":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Inscrição Inválida";
                        break;
                    case "VH":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data Movto Inválida";
                        break;
                    case "VI":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data Inicial Inválida";
                        break;
                    case "VJ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data Final Inválida";
                        break;
                    case "VK":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Banco de Pagador já cadastrado";
                        break;
                    case "VL":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Beneficiário não cadastrado";
                        break;
                    case "VM":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número de Lote Duplicado";
                        break;
                    case "VN":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Forma de Emissão de Boleto Inválida";
                        break;
                    case "VO":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Forma Entrega Boleto Inválida p/ Emissão via Banco";
                        break;
                    case "VP":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Forma Entrega Boleto Invalida p/ Emissão via Beneficiário";
                        break;
                    case "VQ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Opção para Endosso Inválida";
                        break;
                    case "VR":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo de Juros ao Mês Inválido";
                        break;
                    case "VS":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual de Juros ao Mês Inválido";
                        break;
                    case "VT":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual / Valor de Desconto Inválido";
                        break;
                    case "VU":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Prazo de Desconto Inválido";
                        break;
                    case "VV":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Preencher Somente Percentual ou Valor";
                        break;
                    case "VW":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Prazo de Multa Inválido";
                        break;
                    case "VX":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Perc. Desconto tem que estar em ordem decrescente";
                        break;
                    case "VY":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Desconto tem que estar em ordem decrescente";
                        break;
                    case "VZ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Dias/Data desconto tem que estar em ordem decrescente";
                        break;
                    // The W block runs from WA to WZ. Many of its descriptions, like most in the
                    // X, Y and Z blocks, end with a trailing space, and that space is part of the
                    // Descricao value a caller receives. Trim it before an exact text comparison.
                    case "WA":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Vlr Contr p/ aquisição de Bens Inválid";
                        break;
                    case "WB":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Vlr Contr p/ Fundo de Reserva Inválid ";
                        break;
                    case "WC":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Vlr Rend. Aplicações Financ Inválido";
                        break;
                    case "WD":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Multa/Juros Monetarios Inválido ";
                        break;
                    case "WE":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Prêmios de Seguro Inválido ";
                        break;
                    case "WF":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Custas Judiciais Inválido ";
                        break;
                    case "WG":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Reembolso de Despesas Inválido ";
                        break;
                    case "WH":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Outros Inválido ";
                        break;
                    case "WI":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor de Aquisição de Bens Inválido ";
                        break;
                    case "WJ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Devolvido ao Consorciado Inválido ";
                        break;
                    case "WK":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Vlr Desp. Registro de Contrato Inválido ";
                        break;
                    case "WL":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor de Rendimentos Pagos Inválido ";
                        break;
                    case "WM":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Descrição Inválida ";
                        break;
                    // "WN" and "ZB" carry the same description text. Code that needs to tell these
                    // reasons apart must check Codigo, not Descricao.
                    case "WN":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor do Seguro Inválido ";
                        break;
                    case "WO":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Vencimento Inválida ";
                        break;
                    case "WP":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Nascimento Inválida ";
                        break;
                    case "WQ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "CPF/CNPJ do Aluno Inválido ";
                        break;
                    case "WR":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Avaliação Inválida ";
                        break;
                    case "WS":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "CPF/CNPJ do Locatário Inválido ";
                        break;
                    case "WT":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Literal da Remessa Inválida ";
                        break;
                    case "WU":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo de Registro Inválido";
                        break;
                    case "WV":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Modelo Inválido";
                        break;
                    case "WW":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do Banco de Pagadores Inválido ";
                        break;
                    case "WX":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Banco de Pagadores não Cadastrado ";
                        break;
                    case "WY":
                        Codigo = chave;
                        Campo = "";
                        // The 2 to 90 day range appears only in the message text. Nothing in this
                        // class checks or enforces a day count. The code only maps the key "WY" to
                        // this description.
                        Descricao = "Qtde dias para Protesto tem que estar entre 2 e 90 ";
                        break;
                    case "WZ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Não existem Pagadores para este Banco ";
                        break;
                    // The X block runs from XA to XZ. Its messages mostly concern product prices,
                    // goods quantities, meeting data, installments and reserve-fund values.
                    // Matching works exactly as in the other letter blocks: first two characters,
                    // ordinal and case-sensitive.
                    case "XA":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Preço Unitário do Produto Inválido ";
                        break;
                    case "XB":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Preço Total do Produto Inválido ";
                        break;
                    case "XC":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Atual do Bem Inválido ";
                        break;
                    case "XD":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Quantidade de Bens Entregues Inválido ";
                        break;
                    case "XE":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Quantidade de Bens Distribuídos Inválido";
                        break;
                    case "XF":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Quantidade de Bens não Distribuidos Inválido ";
                        break;
                    case "XG":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número da Próxima Assembléia Inválido ";
                        break;
                    case "XH":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Horario da Próxima Assembléia Inválido ";
                        break;
                    case "XI":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data da Próxima Assembléia Inválida";
                        break;
                    case "XJ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número de Ativos Inválido ";
                        break;
                    case "XK":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número de Desistentes Excluidos Inválido ";
                        break;
                    case "XL":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número de Quitados Inválido ";
                        break;
                    case "XM":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número de Contemplados Inválido ";
                        break;
                    case "XN":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número de não Contemplados Inválido ";
                        break;
                    case "XO":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data da Última Assembléia Inválida ";
                        break;
                    case "XP":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Quantidade de Prestações Inválida ";
                        break;
                    case "XQ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Vencimento da Parcela Inválida ";
                        break;
                    case "XR":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor da Amortização Inválida ";
                        break;
                    case "XS":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do Personalizado Inválido ";
                        break;
                    case "XT":
                        Codigo = chave;
                        Campo = "";
                        // "XT" and "ZN" share this description text, so only Codigo separates the
                        // two reasons.
                        Descricao = "Valor da Contribuição Inválida ";
                        break;
                    case "XU":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual da Contribuição Inválido ";
                        break;
                    case "XV":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor do Fundo de Reserva Inválido ";
                        break;
                    case "XW":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número Parcela Inválido ou Fora de Sequência ";
                        break;
                    case "XX":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual Fundo de Reserva Inválido ";
                        break;
                    case "XY":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Prz Desc/Multa Preenchido, Obrigat.Perc. ou Valor ";
                        break;
                    case "XZ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Taxa de Administração Inválida ";
                        break;
                    // The Y block runs from YA to YZ. It covers interest and discount dates,
                    // e-mail, registry, payer registration, model, delivery and phone-number
                    // messages. All of it follows the same assignment pattern as the blocks above.
                    case "YA":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de Juros Inválida ou Não Informada ";
                        break;
                    case "YB":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data Desconto Inválida ou Não Informada ";
                        break;
                    case "YC":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "E-mail Inválido ";
                        break;
                    case "YD":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código de Ocorrência Inválido ";
                        break;
                    case "YE":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Pagador já Cadastrado (Banco de Pagadores) ";
                        break;
                    case "YF":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Pagador não Cadastrado (Banco de Pagadores) ";
                        break;
                    case "YG":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Remessa Sem Registro Tipo 9 ";
                        break;
                    case "YH":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Identificação da Solicitação Inválida ";
                        break;
                    case "YI":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Quantidade Boletos Solicitada Inválida ";
                        break;
                    case "YJ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Trailler do Arquivo não Encontrado ";
                        break;
                    case "YK":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo Inscrição do Responsable Inválido ";
                        break;
                    case "YL":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número Inscrição do Responsable Inválido";
                        break;
                    case "YM":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Ajuste de Vencimento Inválido ";
                        break;
                    case "YN":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Ajuste de Emissão Inválido ";
                        break;
                    case "YO":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código de Modelo Inválido ";
                        break;
                    case "YP":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Vía de Entrega Inválido ";
                        break;
                    case "YQ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Espécie Banco de Pagador Inválido ";
                        break;
                    case "YR":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Aceite Banco de Pagador Inválido ";
                        break;
                    case "YS":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Pagador já Cadastrado ";
                        break;
                    case "YT":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Pagador não Cadastrado ";
                        break;
                    case "YU":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número do Telefone Inválido ";
                        break;
                    case "YV":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "CNPJ do Condomínio Inválido ";
                        break;
                    case "YW":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Indicador de Registro de Título Inválido ";
                        break;
                    case "YX":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor da Nota Inválido ";
                        break;
                    case "YY":
                        Codigo = chave;
                        Campo = "";
                        // As with "WY", the 5 to 120 day range is only wording inside the
                        // description. The lookup never inspects any day count.
                        Descricao = "Qtde de dias para Devolução tem que estar entre 5 e 120 ";
                        break;
                    case "YZ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Quantidade de Produtos Inválida ";
                        break;
                    // The Z block runs from ZA to ZZ and is the last letter block. After it, the
                    // numeric keys share the same switch, so a code made of two digits and a code
                    // made of two letters are looked up in exactly the same way.
                    case "ZA":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Perc. Taxa de Administração Inválido";
                        break;
                    case "ZB":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor do Seguro Inválido ";
                        break;
                    case "ZC":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual do Seguro Inválido ";
                        break;
                    case "ZD":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor da Diferença da Parcela Inválido ";
                        break;
                    case "ZE":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Perc. Da Diferença da Parcela Inválido ";
                        break;
                    case "ZF":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Reajuste do Saldo de Caixa Inválido ";
                        break;
                    case "ZG":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Perc. Reajuste do Saldo de Caixa Inválido ";
                        break;
                    case "ZH":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Total a Pagar Inválido ";
                        break;
                    case "ZI":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual ao Total a Pagar Inválido ";
                        break;
                    case "ZJ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor de Outros Acréscimos Inválido ";
                        break;
                    case "ZK":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Perc. De Outros Acréscimos Inválido ";
                        break;
                    case "ZL":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor de Outras Deduções Inválido ";
                        break;
                    case "ZM":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Perc. De Outras Deduções Inválido ";
                        break;
                    case "ZN":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor da Contribuição Inválida ";
                        break;
                    case "ZO":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual da Contribuição Inválida ";
                        break;
                    case "ZP":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor de Juros/Multa Inválido ";
                        break;
                    case "ZQ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual de Juros/Multa Inválido ";
                        break;
                    case "ZR":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Cobrado Inválido ";
                        break;
                    case "ZS":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Percentual Cobrado Inválido";
                        break;
                    case "ZT":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Disponibilizado em Caixa Inválido ";
                        break;
                    case "ZU":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Depósito Bancario Inválido ";
                        break;
                    case "ZV":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Aplicações Financieras Inválido ";
                        break;
                    case "ZW":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data/Valor Preenchidos, Obrigatório Dódigo Desconto ";
                        break;
                    case "ZX":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor Cheques em Cobrança Inválido ";
                        break;
                    case "ZY":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Desconto c/ valor Fixo, Obrigatório Valor do Título ";
                        break;
                    case "ZZ":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código Movimento Inválido p/ Segmento Y8 ";
                        break;
                    // Numeric keys start here and run without gaps from "01" to "64". The key must
                    // keep its leading zero. "1" is only one character, so Substring throws for
                    // it, and "1 " does not match "01" and falls to default.
                    case "01":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do banco invalido ";
                        break;
                    case "02":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do registro detalhe inválido";
                        break;
                    case "03":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do segmento inválido";
                        break;
                    case "04":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do movimento não permitido para carteira";
                        break;
                    case "05":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código de movimento inválido";
                        break;
                    case "06":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo/Numero de inscrição do Beneficiário inválidos";
                        break;
                    case "07":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Agência/Conta/DV inválido";
                        break;
                    case "08":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Nosso numero inválido";
                        break;
                    case "09":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Nosso numero duplicado";
                        break;
                    case "10":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Carteira inválida";
                        break;
                    case "11":
                        Codigo = chave;
                        Campo = "";
                        // This is the longest description in the table. It is stored as a single
                        // string, so the hyphen and slash inside are part of the text, not
                        // separators that any code splits on.
                        Descricao = "Forma de cadastramento do titulo invalida se desconto, titulo rejeitado - operação de desconto / horário limite.";
                        break;
                    case "12":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo de documento inválido";
                        break;
                    case "13":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Identificação da emissão do Boleto inválida";
                        break;
                    case "14":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Identificação da distribuição do Boleto inválida";
                        break;
                    case "15":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Características da cobrança incompatíveis";
                        break;
                    case "16":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de vencimento inválida";
                        break;
                    case "17":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de vencimento anterior a data de emissão";
                        break;
                    case "18":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Vencimento fora do prazo de operação";
                        break;
                    case "19":
                        Codigo = chave;
                        Campo = "";
                        // The "xx" in this message is literal text. No value is substituted into
                        // it, so callers see the letters "xx" exactly as written.
                        Descricao = "Título a cargo de bancos correspondentes com vencimento inferior a xx dias";
                        break;
                    case "20":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor do título inválido";
                        break;
                    case "21":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Espécie do titulo inválida";
                        break;
                    case "22":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Espécie não permitida para a carteira";
                        break;
                    case "23":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Aceite inválido";
                        break;
                    case "24":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de emissão inválida";
                        break;
                    case "25":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data de emissão posterior a data de entrada";
                        break;
                    case "26":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código de juros de mora inválido";
                        break;
                    case "27":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor/Taxa de juros de mora inválido";
                        break;
                    case "28":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código de desconto inválido";
                        break;
                    case "29":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor do desconto maior ou igual ao valor do título";
                        break;
                    case "30":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Desconto a conceder não confere";
                        break;
                    case "31":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Concessão de desconto - já existe desconto anterior";
                        break;
                    case "32":
                        Codigo = chave;
                        Campo = "";
                        // This entry's text has no trailing qualifier such as "inválido".
                        // Descricao holds exactly this shorter phrase for key "32".
                        Descricao = "Valor do IOF";
                        break;
                    case "33":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor do abatimento inválido";
                        break;
                    case "34":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor do abatimento maior ou igual ao valor do título";
                        break;
                    case "35":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Abatimento a conceder não confere";
                        break;
                    case "36":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Concessão de abatimento - já existe abatimento anterior";
                        break;
                    case "37":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código para protesto inválido";
                        break;
                    case "38":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Prazo para protesto inválido";
                        break;
                    case "39":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Pedido de protesto não permitido para o título";
                        break;
                    case "40":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Título com ordem de protesto emitida";
                        break;
                    case "41":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Pedido de cancelamento/sustação para títulos sem instrução de protesto";
                        break;
                    case "42":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código para baixa/devolução inválido";
                        break;
                    case "43":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Prazo para baixa/devolução inválido";
                        break;
                    case "44":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código de moeda inválido";
                        break;
                    case "45":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Nome do Pagador não informado";
                        break;
                    case "46":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo /Número de inscrição do Pagador inválidos";
                        break;
                    case "47":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Endereço do Pagador não informado";
                        break;
                    case "48":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "CEP inválido";
                        break;
                    case "49":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "CEP sem praça de cobrança (não localizado)";
                        break;
                    case "50":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "CEP referente a um Banco Correspondente";
                        break;
                    case "51":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "CEP incompatível com a unidade de federação";
                        break;
                    case "52":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Unidade de federação inválida";
                        break;
                    case "53":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo/Número de inscrição do sacador/avalista inválidos";
                        break;
                    case "54":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Sacador/Avalista não informado";
                        break;
                    case "55":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Nosso número no Banco Correspondente não informado";
                        break;
                    case "56":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código do Banco Correspondente não informado";
                        break;
                    case "57":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Código da multa inválido";
                        break;
                    case "58":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Data da multa inválida";
                        break;
                    case "59":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Valor/Percentual da multa inválido";
                        break;
                    case "60":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Movimento para título não cadastrado";
                        break;
                    case "61":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Alteração de agência cobradora/dv inválida";
                        break;
                    case "62":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Tipo de impressão inválido";
                        break;
                    case "63":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Entrada para título já cadastrado";
                        break;
                    case "64":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Número da linha inválido";
                        break;
                    // After "64" the numeric keys jump to "90", so any key from "65" to "89" is
                    // unmatched and reaches default.
                    case "90":
                        Codigo = chave;
                        Campo = "";
                        Descricao = "Identificador/Quantidade de Parcelas de carnê invalido";
                        break;
                    // Default runs for the empty key, for unlisted pairs and for case mismatches.
                    // It sets Codigo to "0", which is never a real key because keys are two
                    // characters long. Callers can therefore test Codigo == "0" to detect "no
                    // reason found" without reading Descricao.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as InnerException. Only its outer message is
                // replaced, so the real cause, such as ArgumentOutOfRangeException from a
                // one-character code, stays visible to whoever catches it.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Looks up the first two characters of codigo in a table whose descriptions name fees and
        /// costs. Carregar uses it only for occurrence code "28". Unlike table A, it takes
        /// Substring directly. A null codigo raises NullReferenceException, and an empty or
        /// one-character codigo raises ArgumentOutOfRangeException, and either one is wrapped by
        /// the catch below.
        /// </summary>
        private void CarregarTabela_B(string codigo)
        {
            try
            {
                // There is no null or length check before Substring here. The catch turns the
                // resulting exception into the wrapped form, and Carregar wraps it once more on
                // the way out.
                string chave = codigo.Substring(0, 2);

                // Matching is ordinal and case-sensitive, as in table A. For example, codigo
                // "04XYZ" yields key "04", which gives Codigo "04" and Descricao "Tarifa de
                // Protesto ", including the trailing space.
                switch (chave)
                {
                    // Keys in this table are numeric only and not contiguous. They run from 01 to
                    // 08, then 10 to 21, then 31, 42 and 45. Every other value, including "09",
                    // "22" and "30", reaches default.
                    case "01":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Emissão de Extrato de Posição ";
                        break;
                    case "02":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Manutenção de Título Vencido ";
                        break;
                    case "03":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Sustação ";
                        break;
                    case "04":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Protesto ";
                        break;
                    case "05":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Outras Instruções ";
                        break;
                    case "06":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Outras Ocorrências ";
                        break;
                    case "07":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa de Envio de Duplicata ao Pagador ";
                        break;
                    case "08":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Custas de Protesto";
                        break;
                    // "09" is not listed between "08" and "10", so a fee code of "09" leaves
                    // Codigo "0" and Descricao empty.
                    case "10":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Custas de Cartório Distribuidor ";
                        break;
                    case "11":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Custas de Edital ";
                        break;
                    case "12":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Redisponibilização de Arquivo Retorno Eletrônico ";
                        break;
                    case "13":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Registro Cobrada na Baixa/Liquidação";
                        break;
                    case "14":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Reapresentação Automática ";
                        break;
                    case "15":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Banco de Pagadores ";
                        break;
                    case "16":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Tarifa Sobre Informações Via Fax ";
                        break;
                    case "17":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Entrega Aviso Disp Boleto via e-amail ao pagador (s/ emissão Boleto) ";
                        break;
                    case "18":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Emissão de Boleto Pré-impresso CAIXA matricial ";
                        break;
                    case "19":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Emissão de Boleto Pré-impresso CAIXA A4 ";
                        break;
                    case "20":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Emissão de Boleto Padrão CAIXA ";
                        break;
                    case "21":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Emissão de Boleto/Carnê ";
                        break;
                    // The listed keys jump from "21" to "31" and then to "42" and "45". Any new
                    // fee code must be added as its own case, or it falls to default.
                    case "31":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Emissão de Aviso de Vencido ";
                        break;
                    case "42":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Alteração cadastral de dados do título - sem emissão de aviso ";
                        break;
                    case "45":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Emissão de 2ª via de Boleto Cobrança Registrada ";
                        break;
                    // Unmatched keys give the same default state as in table A: Codigo "0", Campo
                    // empty, Descricao empty.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The wrap is the same as in table A. The inner exception holds the Substring or
                // null failure.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Looks up the first two characters of codigo in a table whose descriptions name
        /// settlement channels and the party or event behind a closing, such as a lottery outlet,
        /// internet banking, a registry office or a lapse of time. Carregar uses it for occurrence
        /// codes "06", "09" and "17". Like table B, it does not check for null or length before
        /// Substring.
        /// </summary>
        private void CarregarTabela_C(string codigo)
        {
            try
            {
                // A null codigo throws NullReferenceException, and an empty or one-character
                // codigo throws ArgumentOutOfRangeException. Both are caught below and rethrown
                // wrapped.
                string chave = codigo.Substring(0, 2);
                switch (chave)
                {
                    // The keys start at "02" and run without gaps to "14". "01", "00" and anything
                    // above "14" reach default. For example, key "06" sets Descricao "Internet
                    // Banking", which has no trailing space.
                    case "02":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Casa Lotérica ";
                        break;
                    case "03":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Agências CAIXA ";
                        break;
                    case "04":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Compensação Eletrônica ";
                        break;
                    case "05":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Compensação Convencional ";
                        break;
                    case "06":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Internet Banking";
                        break;
                    case "07":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Correspondente Bancário ";
                        break;
                    case "08":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Em Cartório";
                        break;
                    case "09":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Comandada Banco ";
                        break;
                    case "10":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Comandada Cliente via Arquivo ";
                        break;
                    case "11":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Comandada Cliente On-line ";
                        break;
                    case "12":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Decurso Prazo - Cliente ";
                        break;
                    case "13":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Decurso Prazo - Banco ";
                        break;
                    case "14":
                        Codigo = chave;
                        Campo = string.Empty;
                        Descricao = "Protestado";
                        break;
                    // An unmatched key gives Codigo "0" with empty Campo and Descricao, matching
                    // the other two tables.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // The wrapping keeps the original exception as InnerException, as in the other
                // table methods.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Routes a lookup by occurrence code. It matches codigOcorrencia as a whole, not just its
        /// first two characters, and passes codigo unchanged to the chosen table. For example,
        /// ("28", "12") reaches table B and sets Descricao to the file-redisposal fee text. ("17",
        /// "03") reaches table C. ("99", "AB") reaches default and ignores codigo entirely.
        /// </summary>
        private void Carregar(string codigOcorrencia, string codigo)
        {
            try
            {
                // The switch compares the whole string ordinally. "2", " 02" or "02 " do not match
                // "02" and fall to default, and a null codigOcorrencia also reaches default
                // without throwing.
                switch (codigOcorrencia)
                {
                    // These four occurrence codes share table A, so the same reason key means the
                    // same description under each of them. For example, "AB" yields "Cod Desconto
                    // Obrigatório p/ Cód Mov = 7" whether the occurrence is "02" or "30".
                    case "02":
                    case "03":
                    case "26":
                    case "30":
                        CarregarTabela_A(codigo);
                        break;
                    // Only occurrence "28" reads the fee table. The same key "04" that gives
                    // "Código do movimento não permitido para carteira" in table A gives "Tarifa
                    // de Protesto " here, so the occurrence code decides which meaning applies.
                    case "28":
                        CarregarTabela_B(codigo);
                        break;
                    // These three occurrence codes read table C. A key such as "14" here gives
                    // "Protestado", while under table A it would give a vencimento-related error,
                    // so the routing must stay in step with the meaning of each occurrence.
                    case "06":
                    case "09":
                    case "17":
                        CarregarTabela_C(codigo);
                        break;
                    // For unknown occurrence codes the reason code is discarded. Calling table A
                    // with string.Empty always yields the default state, Codigo "0", and never
                    // throws.
                    default:
                        CarregarTabela_A(string.Empty);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Table failures are already wrapped once, so an exception from here has two
                // layers with the same message. The original cause is found at
                // InnerException.InnerException.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Builds an object in the empty default state, with Codigo "0" and empty Campo and
        /// Descricao, by running table A with an empty key.
        /// </summary>
        public MotivoOcorrenciaRetorno()
        {
            try
            {
                // string.Empty reaches the default branch of table A without calling Substring, so
                // this call cannot throw. The surrounding try/catch only keeps the same wrapping
                // pattern.
                CarregarTabela_A(string.Empty);
            }
            catch (System.Exception ex)
            {
                // Any exception from here would arrive with the same outer message used by the
                // table methods.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Loads the reason for the given occurrence and reason codes. There is no local try/catch,
        /// so failures surface already wrapped twice by the table method and Carregar. For example,
        /// ("28", null) throws an Exception whose InnerException.InnerException is a
        /// NullReferenceException.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo)
        {
            Carregar(codigOcorrencia, codigo);
        }

        /// <summary>
        /// Stores the third argument in the private field and then loads exactly as the
        /// two-argument constructor does. The lookup reads only codigOcorrencia and codigo, so the
        /// Codigo, Campo and Descricao results match the two-argument form for equal arguments.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo, string codigoLiquidacao)
        {
            _codigoLiquidacao = codigoLiquidacao;
            // Carregar runs after the field is set. If Carregar throws, construction fails and the
            // caller never receives the object.
            Carregar(codigOcorrencia, codigo);
        }
    }
}
