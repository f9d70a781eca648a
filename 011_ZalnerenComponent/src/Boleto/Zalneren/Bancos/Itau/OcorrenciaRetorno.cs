using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Boleto.Zalneren.Abstract;
using Zalneren.Component.Boleto.Zalneren.Extensions;
using Zalneren.Component.Boleto.Zalneren.Interface;

namespace Zalneren.Component.Boleto.Zalneren.Bancos.Itau
{
    /// <summary>
    /// Occurrence of the CNAB 400 return file. EnumOcorrenciaRetorno numbers its members in its
    /// own order, so the file code is looked up in the table below. Codigo keeps the two-digit
    /// code; an unknown code gets an empty description.
    /// </summary>
    public class OcorrenciaRetorno : AbstractOcorrencia, IOcorrencia
    {
        private static readonly Dictionary<string, EnumOcorrenciaRetorno> Codigos = new Dictionary<string, EnumOcorrenciaRetorno>
        {
            { "02", EnumOcorrenciaRetorno.EntradaConfirmada },
            { "03", EnumOcorrenciaRetorno.EntradaRejeitada },
            { "04", EnumOcorrenciaRetorno.AlteracaoDadosNovaEntrada },
            { "05", EnumOcorrenciaRetorno.AlteracaoDadosBaixa },
            { "06", EnumOcorrenciaRetorno.LiquidacaoNormal },
            { "07", EnumOcorrenciaRetorno.LiquidacaoParcial },
            { "08", EnumOcorrenciaRetorno.LiquidacaoEmCartorio },
            { "09", EnumOcorrenciaRetorno.BaixaSimples },
            { "10", EnumOcorrenciaRetorno.BaixaLiquidado },
            { "11", EnumOcorrenciaRetorno.EmSer },
            { "12", EnumOcorrenciaRetorno.AbatimentoConcedido },
            { "13", EnumOcorrenciaRetorno.AbatimentoCancelado },
            { "14", EnumOcorrenciaRetorno.VencimentoAlterado },
            { "15", EnumOcorrenciaRetorno.BaixasRejeitadas },
            { "16", EnumOcorrenciaRetorno.InstrucoesRejeitadas },
            { "17", EnumOcorrenciaRetorno.AlteracaoDadosRejeitada },
            { "18", EnumOcorrenciaRetorno.CobrancaContratual },
            { "19", EnumOcorrenciaRetorno.ConfirmaRecebimentoProtesto },
            { "20", EnumOcorrenciaRetorno.ConfirmaRecebimentoSustacaoProtesto },
            { "21", EnumOcorrenciaRetorno.ConfirmaRecebimentoNaoProtesto },
            { "23", EnumOcorrenciaRetorno.TituloEnviadoCartorio },
            { "24", EnumOcorrenciaRetorno.InstrucaoProtestoRejeitada },
            { "25", EnumOcorrenciaRetorno.AlegacoesPagador },
            { "26", EnumOcorrenciaRetorno.TarifaAvisoCobranca },
            { "27", EnumOcorrenciaRetorno.TarifaExtratoPosicao },
            { "28", EnumOcorrenciaRetorno.TarifaRelacaoLiquidacao },
            { "29", EnumOcorrenciaRetorno.TarifaManutencaoTitulosVencidos },
            { "30", EnumOcorrenciaRetorno.DebitoMensalTarifasEntBai },
            { "32", EnumOcorrenciaRetorno.BaixaPorProtesto },
            { "33", EnumOcorrenciaRetorno.CustasProtesto },
            { "34", EnumOcorrenciaRetorno.CustasSustacao },
            { "35", EnumOcorrenciaRetorno.CustasCartorioDistribuidor },
            { "36", EnumOcorrenciaRetorno.CustasEdital },
            { "37", EnumOcorrenciaRetorno.TarifaEmissaoBoleto },
            { "38", EnumOcorrenciaRetorno.TarifaInstrucao },
            { "39", EnumOcorrenciaRetorno.TarifaOcorrencias },
            { "40", EnumOcorrenciaRetorno.TarifaMensalEmissaoBoletos },
            { "41", EnumOcorrenciaRetorno.DebitoMensalTarifasExtrato },
            { "42", EnumOcorrenciaRetorno.DebitoMensalTarifasOutrasIns },
            { "43", EnumOcorrenciaRetorno.DebitoMensalTarifasManut },
            { "44", EnumOcorrenciaRetorno.DebitoMensalTarifasOutrasOco },
            { "45", EnumOcorrenciaRetorno.DebitoMensalTarifasProtesto },
            { "46", EnumOcorrenciaRetorno.DebitoMensalTarifasSustacao },
            { "47", EnumOcorrenciaRetorno.BaixaComTransferenciaDesconto },
            { "48", EnumOcorrenciaRetorno.CustasDeSustacaoJudicial },
            { "51", EnumOcorrenciaRetorno.TarifaMensalRefEntradasBancos },
            { "52", EnumOcorrenciaRetorno.TarifaMensalBaixasCarteira },
            { "53", EnumOcorrenciaRetorno.TarifaMensalBaixasBancos },
            { "54", EnumOcorrenciaRetorno.TarifaMensalLiquidacoes },
            { "55", EnumOcorrenciaRetorno.TarifaMensalLiquidacoesBancos },
            { "56", EnumOcorrenciaRetorno.CustasIrregularidades },
            { "57", EnumOcorrenciaRetorno.InstrucaoCancelada },
            { "59", EnumOcorrenciaRetorno.BaixaCreditoSispag },
            { "60", EnumOcorrenciaRetorno.EntradaRejeitadaCarne },
            { "61", EnumOcorrenciaRetorno.TarifaEmissaoAvisoMov },
            { "62", EnumOcorrenciaRetorno.DebitoMensalTarifa },
            { "63", EnumOcorrenciaRetorno.TituloSustadoJudicialmente },
            { "64", EnumOcorrenciaRetorno.EntradaConfirmadaRateioCred },
            { "65", EnumOcorrenciaRetorno.PagamentoComChequeAguardandoComp },
            { "69", EnumOcorrenciaRetorno.ChequeDevolvido },
            { "71", EnumOcorrenciaRetorno.EntradaRegistradaAguardandoAvaliacao },
            { "72", EnumOcorrenciaRetorno.BaixaCreditoContaCorrenteSisPag },
            { "73", EnumOcorrenciaRetorno.ConfirmacaoEntradaCobrancaSimples },
            { "74", EnumOcorrenciaRetorno.InstrucaoNegativacaoExpressaRejeitada },
            { "75", EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoEnt },
            { "76", EnumOcorrenciaRetorno.ChequeCompensado },
            { "77", EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoExclusao },
            { "78", EnumOcorrenciaRetorno.ConfirmacaoRecebimentoInstrucaoCanc },
            { "79", EnumOcorrenciaRetorno.NegativacaoExpressaInformacional },
            { "80", EnumOcorrenciaRetorno.ConfirmacaoEntradaNegativacaoEspressa },
            { "82", EnumOcorrenciaRetorno.ConfirmacaoCancelamentoNegativacaoExpressa },
            { "83", EnumOcorrenciaRetorno.ConfirmacaoExclusaoEntradaNegativacaoExpressa },
            { "85", EnumOcorrenciaRetorno.TarifaPorBoleto },
            { "86", EnumOcorrenciaRetorno.TarifaCobrancaEmailAtiva },
            { "87", EnumOcorrenciaRetorno.TarifaSmsCobranca },
            { "88", EnumOcorrenciaRetorno.TarifaMensalPorBoleto },
            { "89", EnumOcorrenciaRetorno.TarifaMensalEmailCobranca },
            { "90", EnumOcorrenciaRetorno.TarifaMensalSmsCobrancaAtiva },
            { "91", EnumOcorrenciaRetorno.TarifaMensalExclusaoEntradaNegativacao },
            { "92", EnumOcorrenciaRetorno.TarifaMensalCancelamentoNegativacao },
            { "93", EnumOcorrenciaRetorno.TarifaMensalExclusaoNegativacao },
        };

        public OcorrenciaRetorno() : this("02")
        {
        }

        public OcorrenciaRetorno(string codigo)
        {
            try
            {
                Codigo = Convert.ToInt32(codigo).ToString("00");
                Descricao = Codigos.TryGetValue(Codigo, out var ocorrencia) ? ocorrencia.Descricao() : string.Empty;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao carregar objeto", ex);
            }
        }

        public static List<IOcorrencia> CarregaTodas()
        {
            return Codigos.Keys.Select(codigo => new OcorrenciaRetorno(codigo)).Cast<IOcorrencia>().ToList();
        }
    }
}
