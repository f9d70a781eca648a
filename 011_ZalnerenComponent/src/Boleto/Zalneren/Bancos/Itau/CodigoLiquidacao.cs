using System.Collections.Generic;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    /// <summary>
    /// Settlement code of the CNAB 400 return (where and how the slip was paid) and whether the
    /// money is available at once or still to be cleared. An unknown code keeps empty texts.
    /// </summary>
    public class CodigoLiquidacao : AbstractCodigoLiquidacao, ICodigoLiquidacao
    {
        private const string Disponivel = "Disponível";
        private const string ACompensar = "A compensar";

        private static readonly Dictionary<string, string[]> Codigos = new Dictionary<string, string[]>
        {
            { "AA", new[] { "Caixa eletrônico", Disponivel } },
            { "AC", new[] { "Pagamento em cartório automatizado", ACompensar } },
            { "BC", new[] { "Bancos correspondentes", Disponivel } },
            { "BF", new[] { "Atendimento por telefone", Disponivel } },
            { "BL", new[] { "Internet banking", Disponivel } },
            { "B0", new[] { "Outros bancos - recebimento com cheque de outro banco", ACompensar } },
            { "CC", new[] { "Agência - com cheque de outro banco", ACompensar } },
            { "CI", new[] { "Correspondente", Disponivel } },
            { "CK", new[] { "Sistema de contas a pagar", Disponivel } },
            { "CP", new[] { "Agência - débito em conta corrente, cheque do banco ou dinheiro", Disponivel } },
            { "DG", new[] { "Agência - capturado em off-line", Disponivel } },
            { "LC", new[] { "Pagamento em cartório de protesto com cheque", ACompensar } },
            { "Q0", new[] { "Agendamento - débito agendado", Disponivel } },
            { "RA", new[] { "Digitação - realimentação automática", Disponivel } },
        };

        public CodigoLiquidacao(string codigo)
        {
            Codigo = (codigo ?? string.Empty).Trim();
            if (Codigos.TryGetValue(Codigo, out var texto))
            {
                Descricao = texto[0];
                Recurso = texto[1];
            }
            else
            {
                Descricao = string.Empty;
                Recurso = string.Empty;
            }
        }
    }
}
