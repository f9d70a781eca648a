/*
 * Turns an occurrence type and a reason code into the Codigo, Campo and Descricao values this
 * object exposes. A constructor calls Carregar, which switches on the exact occurrence string to
 * pick one of seventeen CarregarTabela lookups. Each lookup switches on the leading characters of
 * the reason code and writes all three values. Every lookup sets Campo to empty, and a reason it
 * does not list falls back to a placeholder Codigo with an empty Descricao. Failures are rethrown
 * wrapped at each level, so an error surfaces as nested exceptions carrying the same message.
 */
namespace Zalneren.Component.Boleto.Zalneren.Bancos.Sicredi
{
    /// <summary>
    /// Codigo, Campo and Descricao are assigned throughout but not declared here, so they come from
    /// the abstract base or the interface. Each CarregarTabela method overwrites all three
    /// together, so the single lookup run during construction alone decides the object's state.
    /// </summary>
    public class MotivoOcorrenciaRetorno : Abstract.AbstractMotivoOcorrenciaRetormo, Interface.IMotivoOcorrenciaRetorno
    {
        /// <summary>
        /// Set only by the three-argument constructor, before Carregar runs; the other two
        /// constructors leave it at its default of null.
        /// </summary>
        private string _codigoLiquidacao { get; set; }

        /// <summary>
        /// Shared lookup for the thirteen occurrence types in Carregar whose only listed reason is
        /// "00", and the fallback for unknown occurrences. Unlike the other tables it also receives
        /// the occurrence, because the description for "00" is taken from an OcorrenciaRetorno
        /// built from that occurrence rather than written here.
        /// </summary>
        private void CarregarTabela01(string ocorrencia, string codigo)
        {
            try
            {
                // Built before the switch runs, so it is constructed even when the reason code
                // falls through to the default branch and its Descricao is never read. The default
                // constructor reaches here with string.Empty, so any exception OcorrenciaRetorno
                // raises for that input ends up wrapped by the catch below.
                var ocorrenc = new OcorrenciaRetorno(ocorrencia);
                // The only table that guards its input: a null code or one shorter than two
                // characters becomes an empty key and lands in the default branch instead of
                // throwing. Example: "00ABC" yields "00", while "0" and null both yield an empty
                // key.
                var tabela = codigo != null && codigo.Length >= 2 ? codigo.Substring(00, 02) : string.Empty;
                switch (tabela)
                {
                    // Example: Carregar("02", "00") reaches this case, so Codigo becomes "00" and
                    // Descricao takes the text OcorrenciaRetorno holds for occurrence "02".
                    // Carregar("09", "00") gives the same Codigo with the description for
                    // occurrence "09".
                    case "00":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = ocorrenc.Descricao;
                        break;
                    // Any other key, including the empty one, still reports Codigo "00", the same
                    // value the matched case sets, so Codigo alone does not tell the two outcomes
                    // apart. This fallback uses "00", whereas every other table's fallback uses
                    // the one-character "0".
                    default:
                        this.Codigo = "00";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Wraps any failure in this block in a plain Exception with the original as
                // InnerException. The caller's own catch wraps it again, so the root cause sits
                // two InnerException levels down.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "03". It mixes numeric keys from "02" to "63" with
        /// letter-digit keys from "A1" to "L4". There is no null or length guard, so the code must
        /// be non-null and at least two characters long.
        /// </summary>
        private void CarregarTabela02(string codigo)
        {
            try
            {
                // Only the first two characters count, so "A1-extra" is looked up as "A1". A null
                // code throws NullReferenceException and a one-character code throws
                // ArgumentOutOfRangeException, and both are wrapped by the catch below.
                var tabela = codigo.Substring(00, 02);
                // A switch on a string compares ordinally and case-sensitively, so a lower-case
                // key such as "a1" matches nothing and takes the default branch.
                switch (tabela)
                {
                    // Each case writes the key itself back into Codigo, so for any listed reason
                    // Codigo equals the first two characters of the input; only the description
                    // text differs from case to case.
                    case "02":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        // Several descriptions in these tables end with a trailing space. They are
                        // stored exactly as written, so a caller that compares or displays
                        // Descricao sees that space.
                        this.Descricao = "Código do registro detalhe inválido ";
                        break;

                    // Example: Carregar("03", "03") lands here and sets Codigo "03". The strings
                    // are equal only by coincidence, because occurrence and reason are matched in
                    // separate switches.
                    case "03":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código da ocorrência inválida";
                        break;

                    case "04":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código de ocorrência não permitida para a carteira";
                        break;

                    case "05":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código de ocorrência não numérico ";
                        break;

                    // Key "08" also appears in the tables for occurrences "27", "30" and "32" with
                    // the same words. Each table holds its own copy of the text, so editing one
                    // copy leaves the others unchanged.
                    case "08":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nosso número inválido ";
                        break;

                    case "09":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nosso número duplicado ";
                        break;

                    // "10" appears again in the tables for occurrences "27" and "32", but there
                    // the description has no trailing space. Descricao values for the same key are
                    // therefore not identical character for character across tables.
                    case "10":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Carteira inválida ";
                        break;

                    case "16":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data de vencimento inválida ";
                        break;

                    case "18":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Vencimento fora do prazo de operação ";
                        break;

                    case "20":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor do Título inválido ";
                        break;

                    case "21":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Espécie do Título inválida ";
                        break;

                    case "22":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Espécie não permitida para a carteira ";
                        break;

                    case "24":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data de emissão inválida ";
                        break;

                    case "38":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Prazo para protesto inválido";
                        break;

                    // Numeric keys are compared as text after truncation. Example: a code of "044"
                    // is read as "04" and reports the "04" reason above, not a reason for 44.
                    case "44":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cooperativa de crédito/agência beneficiária não prevista";
                        break;

                    case "45":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nome do pagador não informado ";
                        break;

                    case "46":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo/número de inscrição do pagador inválidos ";
                        break;

                    case "47":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Endereço do pagador não informado ";
                        break;

                    // "48" here reads "CEP Inválido ", while the table used for occurrence "24"
                    // maps the same key to "CEP irregular". The result depends on the occurrence
                    // chosen in Carregar, not on the reason code alone.
                    case "48":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "CEP Inválido ";
                        break;

                    case "49":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Número de Inscrição do pagador/avalista inválido";
                        break;

                    case "50":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pagador/avalista não informado ";
                        break;

                    case "63":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Entrada para título já cadastrado";
                        break;

                    // Letter-digit keys start here. The order of the cases has no effect on
                    // matching, so a new key can be added anywhere, provided it is not already a
                    // case label in this switch, which the compiler would reject.
                    case "A1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Praça do pagador não cadastrada. ";
                        break;

                    case "A2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de cobrança do título divergente com a praça do pagador. ";
                        break;

                    case "A3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cooperativa/agência depositária divergente: atualiza o cadastro de praças da Coop./agência beneficiária";
                        break;

                    // B4 to B9 form an unbroken run here and in the table for occurrence "32",
                    // with matching descriptions apart from trailing spaces.
                    case "B4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de moeda inválido";
                        break;

                    case "B5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de desconto/juros inválido ";
                        break;

                    case "B6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Mensagem padrão não cadastrada";
                        break;

                    case "B7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Seu número inválido";
                        break;

                    case "B8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Percentual de multa inválido";
                        break;

                    case "B9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor ou percentual de juros inválido";
                        break;

                    // "C6" is also listed for occurrences "27", "30" and "32", and in each of
                    // those tables it sets Codigo "C6" with the same description.
                    case "C6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já liquidado";
                        break;

                    case "D5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Quantidade inválida no pedido de boletos pré-impressos da cobrança sem registro ";
                        break;

                    case "D7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cidade ou Estado do pagador não informado";
                        break;

                    // This and other descriptions contain accented letters and dash characters
                    // outside ASCII in their literals, so the source file's encoding must be kept
                    // when editing, or the stored text changes.
                    case "F6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nosso número / número da parcela fora de seqüência – total de parcelas inválido";
                        break;

                    case "H7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Espécie de documento necessita beneficiário ou avalista PJ ";
                        break;

                    case "H9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Dados do título não conferem com disquete";
                        break;

                    // The I, J and K runs each cover the digits 1 to 9 without gaps, and the L run
                    // stops at L4, so a key such as "L5" falls to the default branch.
                    case "I1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pagador e Sacador Avalista são a mesma pessoa";
                        break;

                    case "I2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Aguardar um dia útil após o vencimento para protestar";
                        break;

                    case "I3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data do vencimento rasurada";
                        break;

                    case "I4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Vencimento – extenso não confere com número";
                        break;

                    case "I5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Falta data de vencimento no título";
                        break;

                    case "I6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "DM/DMI sem comprovante autenticado ou declaração";
                        break;

                    case "I7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Comprovante ilegível para conferência e microfilmagem";
                        break;

                    case "I8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nome solicitado não confere com emitente ou pagador";
                        break;

                    case "I9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Confirmar se são 2 emitentes. Se sim, indicar os dados dos 2";
                        break;

                    case "J1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Endereço do pagador igual ao do pagador ou do portador";
                        break;

                    case "J2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Endereço do apresentante incompleto ou não informado";
                        break;

                    case "J3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Rua/número inexistente no endereço";
                        break;

                    case "J4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Falta endosso do favorecido para o apresentante ";
                        break;

                    case "J5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data da emissão rasurada ";
                        break;

                    case "J6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Falta assinatura do pagador no título";
                        break;

                    case "J7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nome do apresentante não informado/incompleto/incorreto";
                        break;

                    case "J8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Erro de preenchimento do titulo";
                        break;

                    case "J9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título com direito de regresso vencido";
                        break;

                    // Each case is independent, so removing one sends only that key to the default
                    // below and leaves its neighbours untouched.
                    case "K1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título apresentado em duplicidade ";
                        break;

                    case "K2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já protestado ";
                        break;

                    case "K3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Letra de cambio vencida – falta aceite do pagador";
                        break;

                    case "K4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Falta declaração de saldo assinada no título";
                        break;

                    case "K5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Contrato de câmbio – Falta conta gráfica";
                        break;

                    case "K6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Ausência do documento físico";
                        break;

                    case "K7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pagador falecido";
                        break;

                    case "K8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pagador apresentou quitação do título";
                        break;

                    case "K9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título de outra jurisdição territorial";
                        break;

                    // L1 to L4 are the last keys listed. Any other key, such as "M1" used by
                    // occurrence "35", returns Codigo "0" when it arrives under occurrence "03".
                    case "L1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título com emissão anterior a concordata do pagador";
                        break;

                    case "L2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pagador consta na lista de falência";
                        break;

                    case "L3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Apresentante não aceita publicação de edital";
                        break;

                    case "L4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Dados do Pagador em Branco ou inválido";
                        break;

                    // Unlisted keys report the one-character Codigo "0", unlike the "00" fallback
                    // of the table shared by "02" and similar occurrences. Descricao is left
                    // empty, which is how a caller can see that the reason was not recognised.
                    default:
                        Codigo = "0";
                        Campo = string.Empty;
                        Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Catches the Substring failures described above as well as anything thrown while
                // assigning the members, and rethrows with a fixed message, so the specific cause
                // is available only through InnerException.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "06". Example: Carregar("06", "00") sets Codigo "00" and
        /// Descricao "Liquidação normal ", while the same key under occurrence "17" yields
        /// "Liquidação após baixa", so the key alone never fixes the text.
        /// </summary>
        private void CarregarTabela03(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    // "00" is listed here, so a code of "00" under occurrence "06" gets a
                    // description. Under occurrence "03" the same code has no case and returns
                    // Codigo "0".
                    case "00":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Liquidação normal ";
                        break;

                    // "A8", "H5", "H6" and "H8" appear with the same wording in the table for
                    // occurrence "17", apart from the trailing space on "A8" here. Each table
                    // holds its own copy.
                    case "A8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento da liquidação fora da rede Sicredi - via compensação eletrônica ";
                        break;

                    case "H5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento de liquidação fora da rede Sicredi – VLB Inferior – Via Compensação";
                        break;

                    case "H6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento de liquidação fora da rede Sicredi – VLB Superior – Via Compensação";
                        break;

                    case "H8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento de liquidação fora da rede Sicredi – Contingência Via Compe";
                        break;

                    // X1 to X5 and the X0, X6 to XB group share the X prefix but are matched as
                    // whole two-character keys, so "X" followed by any unlisted character falls to
                    // the default.
                    case "X1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Regularização centralizadora – Rede Sicredi";
                        break;

                    case "X2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Regularização centralizadora – Compensação";
                        break;

                    case "X3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Regularização centralizadora – Banco correspondente";
                        break;

                    case "X4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Regularização centralizadora - VLB Inferior - via compensação";
                        break;

                    case "X5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Regularização centralizadora - VLB Superior - via compensação";
                        break;

                    // Keys "X0" and "X6" to "XB" form a run in which the second character grows
                    // with the hold period in the description, from 24 to 144 hours in steps of
                    // 24. "XA" and "XB" continue the sequence past "X9".
                    case "X0":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pago com cheque";
                        break;

                    case "X6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pago com cheque – bloqueado 24 horas";
                        break;

                    case "X7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pago com cheque – bloqueado 48 horas";
                        break;

                    case "X8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pago com cheque – bloqueado 72 horas";
                        break;

                    case "X9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pago com cheque – bloqueado 96 horas";
                        break;

                    case "XA":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pago com cheque – bloqueado 120 horas";
                        break;

                    case "XB":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pago com cheque – bloqueado 144 horas";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "10", with only two listed keys. Example: Carregar("10",
        /// "14") gives Codigo "14" and Descricao "Título protestado", while Carregar("10", "01")
        /// gives Codigo "0" and an empty Descricao.
        /// </summary>
        private void CarregarTabela04(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "00":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Baixado conforme instruções da cooperativa de crédito";
                        break;

                    case "14":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título protestado";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "17". Its five keys are the same as the first five of the
        /// table for occurrence "06", but "00" carries a different description.
        /// </summary>
        private void CarregarTabela05(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "00":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Liquidação após baixa";
                        break;

                    case "A8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento da liquidação fora da rede Sicredi - via compensação eletrônica";
                        break;

                    case "H5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento de liquidação fora da rede Sicredi – VLB Inferior – Via Compensação";
                        break;

                    case "H6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento de liquidação fora da rede Sicredi – VLB Superior – Via Compensação";
                        break;

                    case "H8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Recebimento de liquidação fora da rede Sicredi – Contingência Via Compe";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason codes for occurrence "19". Unlike every other table, this one reads only the
        /// first character, so the code must be at least one character long or Substring throws.
        /// </summary>
        private void CarregarTabela06(string codigo)
        {
            try
            {
                // The value taken here is one character long and is compared against the case
                // labels below.
                var tabela = codigo.Substring(00, 01);
                // Example: "ABC" is read as "A" and gives "Aceito", and "DX" gives "Desprezado".
                // "X" and a lower-case "a" both fall to the default with Codigo "0".
                switch (tabela)
                {
                    case "A":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Aceito";
                        break;

                    case "D":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Desprezado";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "23". Every listed key starts with G, and the run G2 to G7
        /// skips G5, which falls to the default here even though the table for occurrence "32"
        /// lists it.
        /// </summary>
        private void CarregarTabela07(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "G2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título aceito: sem a assinatura do pagado";
                        break;

                    case "G3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título aceito: rasurado ou rasgado";
                        break;

                    case "G4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título aceito: falta título (cooperativa/ag. beneficiária deverá enviá-lo)";
                        break;

                    case "G6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título aceito: sem endosso ou beneficiário irregular";
                        break;

                    case "G7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título aceito: valor por extenso diferente do valor numérico";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "24", with the single key "48". Any other two-character code
        /// gives Codigo "0" and an empty description, but a shorter code still throws, because the
        /// Substring below runs before the switch.
        /// </summary>
        private void CarregarTabela08(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "48":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "CEP irregular";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "27". Example: Carregar("27", "C7") sets Codigo "C7" and
        /// Descricao "Título já baixado".
        /// </summary>
        private void CarregarTabela09(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    // Here "00" carries "Baixa rejeitada", in contrast with the "00" entries of
                    // the tables for occurrences "06", "10" and "17".
                    case "00":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Baixa rejeitada";
                        break;

                    case "07":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cooperativa/agência/conta/dígito inválidos";
                        break;

                    case "08":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nosso número inválido ";
                        break;

                    case "10":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Carteira inválida";
                        break;

                    case "15":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cooperativa/carteira/agência/conta/nosso número inválidos";
                        break;

                    case "40":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título com ordem de protesto / pedido de negativação emitido";
                        break;

                    case "60":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Movimento para título não cadastrado";
                        break;

                    case "A1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Praça do pagador não cadastrada.";
                        break;

                    case "C6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já liquidado";
                        break;

                    case "C7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já baixado";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "28". Example: Carregar("28", "04") sets Codigo "04" and
        /// Descricao "Tarifa de protesto".
        /// </summary>
        private void CarregarTabela10(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    // "03", "04" and "08" here have descriptions unrelated to the same keys in the
                    // tables for occurrences "03" and "32". The occurrence alone decides which
                    // meaning applies.
                    case "03":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de sustação";
                        break;

                    case "04":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de protesto";
                        break;

                    case "08":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de custas de protesto ";
                        break;

                    case "A9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de manutenção de título vencido";
                        break;

                    case "B1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de baixa da carteira";
                        break;

                    case "B2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "B2";
                        break;

                    case "B3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de registro de entrada do título";
                        break;

                    case "E1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "E1";
                        break;

                    case "F5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de entrada na rede Sicredi";
                        break;

                    case "S4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de Inclusão Negativação";
                        break;

                    case "S5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tarifa de Exclusão Negativação";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "29", with the single key "M2". Its counterpart "M1" lives
        /// in the table for occurrence "35", so swapping the occurrence between the two turns a
        /// listed reason into the default.
        /// </summary>
        private void CarregarTabela11(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "M2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Não reconhecimento da dívida pelo pagador";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "30". Many keys repeat entries from the table for occurrence
        /// "32", but each copy is separate, and a key listed only there, such as "02", gives the
        /// default here.
        /// </summary>
        private void CarregarTabela12(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    // "01" is listed only in the tables for occurrences "30" and "32", so "01"
                    // under any other occurrence reaches a default branch instead.
                    case "01":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código do Banco inválido";
                        break;

                    case "05":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código de ocorrência não numérico";
                        break;

                    case "08":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nosso número inválido";
                        break;

                    case "15":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cooperativa/carteira/agência/conta/nosso número inválidos ";
                        break;

                    case "28":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "28";
                        break;

                    case "29":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor do desconto maior/igual ao valor do título";
                        break;

                    case "33":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor do abatimento inválido";
                        break;

                    case "34":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor do abatimento maior/igual ao valor do título";
                        break;

                    case "38":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Prazo para protesto inválido";
                        break;

                    case "39":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pedido para protesto não permitido para o título";
                        break;

                    case "40":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título com ordem de protesto / pedido de negativação emitido";
                        break;

                    case "60":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Movimento para título não cadastrado";
                        break;

                    case "C6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já liquidado";
                        break;

                    case "C7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já baixado";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "32". The L3, L4 and J8 cases sit after H1, out of
        /// alphabetical order, which does not affect matching.
        /// </summary>
        private void CarregarTabela13(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "01":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código do banco inválido";
                        break;

                    case "02":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código do registro detalhe inválido";
                        break;

                    case "03":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código da ocorrência inválido";
                        break;

                    case "04":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código de ocorrência não permitida para a carteira";
                        break;

                    case "05":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Código de ocorrência não numérico";
                        break;

                    // "07" is shared with the table for occurrence "27", with the same
                    // description.
                    case "07":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cooperativa/agência/conta/dígito inválidos";
                        break;

                    case "08":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nosso número inválido";
                        break;

                    case "10":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Carteira inválida";
                        break;

                    case "15":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Cooperativa/carteira/agência/conta/nosso número inválidos";
                        break;

                    case "16":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data de vencimento inválida";
                        break;

                    case "17":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data de vencimento anterior à data de emissão";
                        break;

                    case "21":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Espécie do título inválida";
                        break;

                    case "22":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Espécie não permitida para a carteira";
                        break;

                    case "24":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data de emissão inválida";
                        break;

                    // "29" and "34" also appear in the table for occurrence "30" with the same
                    // text.
                    case "29":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor do desconto maior/igual ao valor do título";
                        break;

                    case "31":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Concessão de desconto - existe desconto anterior";
                        break;

                    case "33":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor do abatimento inválido";
                        break;

                    case "34":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor do abatimento maior/igual ao valor do título";
                        break;

                    case "36":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Concessão de abatimento - existe abatimento anterior";
                        break;

                    case "38":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Prazo para protesto inválido ";
                        break;

                    case "39":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pedido para protesto não permitido para o título";
                        break;

                    case "40":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título com ordem de protesto / pedido de negativação emitido";
                        break;

                    case "41":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pedido cancelamento/sustação sem instrução de protesto";
                        break;

                    // "45" reads "Nome do pagador inválido" here but "Nome do pagador não
                    // informado " for occurrence "03", so the same key carries a different
                    // description in each table.
                    case "45":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nome do pagador inválido";
                        break;

                    case "46":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo/número de inscrição do pagador inválidos";
                        break;

                    case "47":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Endereço do pagador não informado";
                        break;

                    case "60":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Movimento para título não cadastrado";
                        break;

                    case "A1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Praça do pagador não cadastrada.";
                        break;

                    case "A2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de cobrança do título divergente com a praça do pagador";
                        break;

                    // A4, A5 and A6 are listed only in this table. A3, which the table for
                    // occurrence "03" has, is absent here and defaults.
                    case "A4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Beneficiário não cadastrado ou possui CGC/CIC inválido";
                        break;

                    case "A5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Pagador não cadastrado";
                        break;

                    case "A6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data da instrução/ocorrência inválida";
                        break;

                    case "B4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de moeda inválido";
                        break;

                    case "B5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de desconto/juros inválido";
                        break;

                    case "B6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Mensagem padrão não cadastrada";
                        break;

                    case "B7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Seu número inválido";
                        break;

                    case "B8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Percentual de multa inválido";
                        break;

                    case "B9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Valor ou percentual de juros inválido";
                        break;

                    case "C6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já liquidado";
                        break;

                    case "C7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Título já baixado";
                        break;

                    case "D2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Espécie de documento não permite protesto / negativação de título";
                        break;

                    case "F7":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Falta de comprovante de prestação de serviço";
                        break;

                    case "F8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nome do beneficiário incompleto / incorreto. ";
                        break;

                    case "F9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "CNPJ / CPF incompatível com o nome do pagador / Sacador Avalista";
                        break;

                    case "G1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "CNPJ / CPF do pagador Incompatível com a espécie";
                        break;

                    case "G5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Praça de pagamento incompatível com o endereço";
                        break;

                    case "G8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Saldo maior que o valor do título";
                        break;

                    case "G9":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de endosso inválido ";
                        break;

                    case "H1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Nome do pagador incompleto / Incorreto";
                        break;

                    case "L3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Data do vencimento rasurada";
                        break;

                    case "L4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Vencimento – extenso não confere com número";
                        break;

                    // J8 carries the same text as in the table for occurrence "03".
                    case "J8":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Erro de preenchimento do titulo";
                        break;

                    // "L6" is the last case. Keys not listed above, for example "L5", end in the
                    // default with Codigo "0".
                    case "L6":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Tipo de comando de instrução inválida para beneficiário pessoa física.";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "35". Only "M1" is listed, and everything else becomes
        /// Codigo "0" with an empty description.
        /// </summary>
        private void CarregarTabela14(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "M1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Reconhecimento da dívida pelo pagador";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table shared by occurrences "81" and "83". Carregar sends both here and no code
        /// in this class keeps the occurrence, so the result for "S1" is identical under either
        /// one.
        /// </summary>
        private void CarregarTabela15(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "S1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Rejeitado pela empresa de negativação parceira";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "84". "N5" is also listed for occurrence "85", while "N4" is
        /// only in the table for "85" and falls to the default here.
        /// </summary>
        private void CarregarTabela16(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "N1":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Decurso de prazo";
                        break;

                    case "N2":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Determinação judicial";
                        break;

                    case "N3":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Solicitação da empresa conveniada";
                        break;

                    case "N5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Outros";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Reason table for occurrence "85". Example: Carregar("85", "N4") sets Codigo "N4", while
        /// Carregar("84", "N4") sets Codigo "0" with an empty description.
        /// </summary>
        private void CarregarTabela17(string codigo)
        {
            try
            {
                var tabela = codigo.Substring(00, 02);
                switch (tabela)
                {
                    case "N4":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Devolução de comunicado pelos correios";
                        break;

                    case "N5":
                        this.Codigo = tabela;
                        this.Campo = string.Empty;
                        this.Descricao = "Outros";
                        break;

                    default:
                        this.Codigo = "0";
                        this.Campo = string.Empty;
                        this.Descricao = string.Empty;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Dispatches on the occurrence string, and the table numbers do not follow the occurrence
        /// numbers; for example, "03" uses table 02 and "32" uses table 13. Of the thirty listed
        /// occurrences, thirteen share table 01, "81" and "83" share table 15, and each of the rest
        /// has a table of its own.
        /// </summary>
        private void Carregar(string codigOcorrencia, string codigo)
        {
            try
            {
                // A null occurrence matches no case and takes the default, like any unlisted
                // value. Matching is exact, so "2" or " 02" does not match "02".
                switch (codigOcorrencia)
                {
                    // For the occurrences routed to table 01, only reason "00" is recognised, and
                    // the occurrence is passed along so that its own description can be used.
                    case "02":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "03":
                        // Table 02 and the tables after it call Substring with no null check, so a
                        // null reason code throws for these occurrences, whereas the table 01
                        // cases accept it.
                        CarregarTabela02(codigo);
                        break;
                    case "06":
                        CarregarTabela03(codigo);
                        break;
                    case "09":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "10":
                        CarregarTabela04(codigo);
                        break;
                    case "12":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "13":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "14":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "15":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "17":
                        CarregarTabela05(codigo);
                        break;
                    case "19":
                        CarregarTabela06(codigo);
                        break;
                    case "20":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "23":
                        CarregarTabela07(codigo);
                        break;
                    case "24":
                        CarregarTabela08(codigo);
                        break;
                    case "27":
                        CarregarTabela09(codigo);
                        break;
                    case "28":
                        CarregarTabela10(codigo);
                        break;
                    case "29":
                        CarregarTabela11(codigo);
                        break;
                    case "30":
                        CarregarTabela12(codigo);
                        break;
                    case "32":
                        CarregarTabela13(codigo);
                        break;
                    case "33":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "34":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "35":
                        CarregarTabela14(codigo);
                        break;
                    // 78, 79, 80 and 82 all go to table 01, while 81 and 83, which sit between
                    // them, go to table 15, so occurrences in the same numeric range are not
                    // grouped by table.
                    case "78":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "79":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "80":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "81":
                        CarregarTabela15(codigo);
                        break;
                    case "82":
                        CarregarTabela01(codigOcorrencia, codigo);
                        break;
                    case "83":
                        CarregarTabela15(codigo);
                        break;
                    // 84 and 85 use different tables even though both list "N5".
                    case "84":
                        CarregarTabela16(codigo);
                        break;
                    case "85":
                        CarregarTabela17(codigo);
                        break;
                    // Unlisted occurrences discard the reason code and run the table 01 fallback
                    // with empty inputs, giving Codigo "00" and an empty Descricao; the reason
                    // code, even when null, is never inspected.
                    default:
                        CarregarTabela01(string.Empty, string.Empty);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Adds a second wrapper around the table method's own wrapper, so a Substring
                // failure reaches the caller as an Exception whose InnerException is another
                // Exception holding the original.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// Starts in the same state as an unknown occurrence, with Codigo "00" and empty Campo and
        /// Descricao, by running table 01 with empty inputs; Carregar is not used and
        /// _codigoLiquidacao stays null.
        /// </summary>
        public MotivoOcorrenciaRetorno()
        {
            try
            {
                CarregarTabela01(string.Empty, string.Empty);
            }
            catch (System.Exception ex)
            {
                // A failure here is wrapped twice, once inside CarregarTabela01 and once here, the
                // same depth that the other constructors produce through Carregar.
                throw new System.Exception("Erro ao carregar objeto", ex);
            }
        }

        /// <summary>
        /// The occurrence type selects the table, and the code is the reason looked up inside it.
        /// For most occurrence types a null code, or one shorter than two characters (one for
        /// "19"), throws an exception that is wrapped by Carregar.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo)
        {
            // There is no try/catch here, unlike the default constructor, because the exception
            // arriving from Carregar is already wrapped twice.
            Carregar(codigOcorrencia, codigo);
        }

        /// <summary>
        /// Runs the same lookup as the two-argument constructor and also stores the third argument
        /// in _codigoLiquidacao; the stored value does not affect which table or key is chosen.
        /// </summary>
        public MotivoOcorrenciaRetorno(string codigOcorrencia, string codigo, string codigoLiquidacao)
        {
            _codigoLiquidacao = codigoLiquidacao;
            Carregar(codigOcorrencia, codigo);
        }
    }
}
