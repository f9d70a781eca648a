/*
 * Maps an instruction code to a numeric Codigo and a Portuguese description through the single
 * switch in Carregar, which every constructor calls. The constructors differ only in the extra
 * data they pass. That is a day count for the protest, refuse and return cases, or one or two
 * amounts for the interest, fine and discount cases. Arguments a case does not use are ignored.
 * Any failure is rethrown wrapped in a generic Exception.
 */
using Zalneren.Component.Boleto.Abstract;
using Zalneren.Component.Boleto.Interface;
using System;

namespace Zalneren.Component.Boleto.Dto
{
    public class Instrucao : AbstractInstrucao, IInstrucao
    {
        /// <summary>
        /// Passes 99 with zero days and amounts; which case that reaches depends on EnumInstrucoes'
        /// values. An error arrives wrapped twice, once in Carregar and once here.
        /// </summary>
        public Instrucao()
        {
            try
            {
                Carregar(99, 0, decimal.Zero, decimal.Zero);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        public Instrucao(int codigo) { Carregar(codigo, 0, decimal.Zero, decimal.Zero); }
        /// <summary>
        /// Overload resolution decides the meaning: Instrucao(5, 10) binds here as a day count. An
        /// amount needs a decimal argument, such as Instrucao(9, 2.5m), to reach the next overload.
        /// </summary>
        public Instrucao(int codigo, int nrDias) { Carregar(codigo, nrDias, decimal.Zero, decimal.Zero);}
        public Instrucao(int codigo, decimal valor, decimal valor2 = 0) { Carregar(codigo, 0, valor, valor2);}
        private void Carregar(int idInstrucao, int nrDias, decimal valor, decimal valor2 = 0)
        {
            try
            {
                // The cast accepts any int, and a value matching no listed member falls to
                // default, giving Codigo 0 and "Selecione...". Each case sets Codigo as a literal,
                // apart from the enum member's own value. For instance, Multa yields 11 and
                // DescontoporDia 10.
                switch ((EnumInstrucoes)idInstrucao)
                {
                    case EnumInstrucoes.Protestar:
                        Codigo = 1;
                        // From the single-argument constructor nrDias is 0, so the text reads
                        // "Protestar após 0 dias úteis.".
                        Descricao = string.Format("Protestar após {0} dias úteis.", nrDias);
                        break;
                    case EnumInstrucoes.NaoProtestar:
                        Codigo = 2;
                        Descricao = "Não protestar";
                        break;
                    case EnumInstrucoes.ImportanciaporDiaDesconto:
                        Codigo = 3;
                        Descricao = "Importância por dia de desconto.";
                        break;
                    case EnumInstrucoes.ProtestoFinsFalimentares:
                        Codigo = 4;
                        Descricao = "Protesto para fins falimentares";
                        break;
                    case EnumInstrucoes.ProtestarAposNDiasCorridos:
                        Codigo = 5;
                        Descricao = string.Format("Protestar após {0} dias corridos do vencimento", nrDias);
                        break;
                    case EnumInstrucoes.ProtestarAposNDiasUteis:
                        Codigo = 6;
                        Descricao = string.Format("Protestar após {0} dias úteis do vencimento", nrDias);
                        break;
                    case EnumInstrucoes.NaoReceberAposNDias:
                        Codigo = 7;
                        Descricao = string.Format("Não receber após {0} dias do vencimento",nrDias);
                        break;
                    case EnumInstrucoes.DevolverAposNDias:
                        Codigo = 8;
                        Descricao = string.Format("Devolver após {0} dias do vencimento", nrDias);
                        break;
                    case EnumInstrucoes.JurosdeMora:
                        Codigo = 9;
                        // C2 formats the amount as currency in the current culture, so the symbol
                        // and separators follow the machine's settings.
                        Descricao = string.Format("Após vencimento cobrar Juros de {0:C2}", valor);
                        break;
                    case EnumInstrucoes.Multa:
                        Codigo = 11;
                        Descricao = string.Format("Após vencimento cobrar Multa de {0:C2}", valor);
                        break;
                    case EnumInstrucoes.DescontoporDia:
                        Codigo = 10;
                        Descricao = string.Format("Conceder desconto de {0:C2} por dia de antecipação", valor);
                        break;
                    case EnumInstrucoes.JurosEMulta:
                        Codigo = 99;
                        // This is the only case that reads valor2: the first amount goes in as the
                        // fine, the second as the daily interest.
                        Descricao = string.Format("Após o Vencimento Cobrar Multa de {0:C2} e Juros de {1:C2} ao dia", valor, valor2);
                        break;
                    default:
                        Codigo = 0;
                        Descricao = "Selecione...";
                        break;
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar instrução.", ex);
            }
        }
    }
}
