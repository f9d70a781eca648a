/*
 * Builds a payment-slip instruction from an instruction number plus an optional day count or one
 * or two amounts. Every constructor ends in Carregar, which casts the number to EnumInstrucoes,
 * sets Codigo and writes a Portuguese Descricao with the days or amounts filled in. Numbers that
 * match no handled case leave Codigo 0 and Descricao "Selecione...".
 */
using System;

namespace Zalneren.Component.Boleto.Zalneren.Dto
{
    /// <summary>
    /// Overloads are picked by argument type: new Instrucao(9, 5) binds to the day-count form, so
    /// an amount must be passed as a decimal, such as 5m, to reach valor.
    /// </summary>
    public class Instrucao : Abstract.AbstractInstrucao, Interface.IInstrucao
    {
        /// <summary>
        /// Construtor sem parametro que inicializa com codigo 99
        /// </summary>
        public Instrucao()
        {
            // Number 99 goes through the same enum cast as any other number, with zero days and
            // zero amounts.
            try { Carregar(99, 0, 0); }
            catch (Exception ex) { throw new Exception("Erro ao carregar objeto", ex); }
        }

        /// <summary>
        /// Construtor para carregar objeto
        /// </summary>
        /// <param name="codigo">Código da inscrução</param>
        public Instrucao(int codigo) => Carregar(codigo, 0, 0);

        /// <summary>
        /// Construtor para carregar objeto
        /// </summary>
        /// <param name="codigo">Código da inscrução</param>
        /// <param name="nrDias">Número de dias</param>        
        public Instrucao(int codigo, int nrDias) => Carregar(codigo, nrDias, 0, 0);

        /// <summary>
        /// Construtor para carregar objeto
        /// </summary>
        /// <param name="codigo">Código da inscrução</param>
        /// <param name="valor">Valor</param>
        /// <param name="valor2">Segundo valor</param>
        public Instrucao(int codigo, decimal valor, decimal valor2 = 0) => Carregar(codigo, 0, valor, valor2);

        /// <summary>
        /// Metodo para carregar objeto
        /// </summary>
        /// <param name="idInstrucao">Id da Instrução</param>
        /// <param name="nrDias">Número de dias</param>
        /// <param name="valor">valor</param>
        /// <param name="valor2">Segundo valor</param>
        private void Carregar(int idInstrucao, int nrDias, decimal valor, decimal valor2 = 0)
        {
            // Any failure inside the switch reaches the caller as "Erro ao carregar instrução."
            // with the original exception inside.
            try
            {
                // Codigo is set from a literal in each case and is not copied from idInstrucao, so
                // the stored code follows the case that matched.
                switch ((EnumInstrucoes)idInstrucao) {
                    case EnumInstrucoes.Protestar:
                        Codigo = 1;
                        // With nrDias 5 this reads "Protestar após 5 dias úteis."; overloads
                        // without a day count pass 0.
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
                        Descricao = string.Format("Não receber após {0} dias do vencimento", nrDias);
                        break;
                    case EnumInstrucoes.DevolverAposNDias:
                        Codigo = 8;
                        Descricao = string.Format("Devolver após {0} dias do vencimento", nrDias);
                        break;
                    case EnumInstrucoes.JurosdeMora:
                        Codigo = 9;
                        // {0:C2} formats valor as currency in the current culture with two
                        // decimals.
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
                    // This is the only case that uses valor2: the first amount fills the Multa
                    // text and the second fills the Juros text.
                    case EnumInstrucoes.JurosEMulta:
                        Codigo = 99;
                        Descricao = string.Format("Após o Vencimento Cobrar Multa de {0:C2} e Juros de {1:C2} ao dia", valor, valor2);
                        break;
                    case EnumInstrucoes.NegativarAposNDiasCorridos:
                        Codigo = 15;
                        Descricao = string.Format("Negativar após {0} dias corridos do vencimento", nrDias);
                        break;
                    // An int cast to an enum may hold a value with no name, so unhandled numbers
                    // land here rather than throwing.
                    default:
                        Codigo = 0;
                        Descricao = "Selecione...";
                        break;
                }
            }
            catch (Exception ex) { throw new Exception("Erro ao carregar instrução.", ex); } 
        }
    }
}
