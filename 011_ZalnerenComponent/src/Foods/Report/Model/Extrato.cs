/*
 * Holds the data printed on a statement: header and customer text, the listed and the removed
 * items, totals, payment entries and layout flags. It is a plain container with no logic; every
 * value is set by the code that builds the statement, and ExtratoFormaPagto describes one entry of
 * FormaPagtoExtrato.
 */
using System;
using System.Collections.Generic;

namespace Zalneren.Component.Foods.Report.Model
{
    public class Extrato
    {
        /// <summary>
        /// The constructor creates the three lists empty, so a new instance can be enumerated and
        /// added to without null checks.
        /// </summary>
        public Extrato()
        {
            ItensDoExtrato = new List<ExtratoItem>();
            FormaPagtoExtrato = new List<ExtratoFormaPagto>();
            ItensDoExtratoExcluidos = new List<ExtratoItem>();
        }
        #region Cabeçalho

        public string Empresa { get; set; }
        public string EmpresaEndereco { get; set; }
        public string EmpresaTelefoneCidade { get; set; }
        public string Operacao { get; set; }

        #endregion

        #region Mesa/Cartão

        public string MesaCartao { get; set; }
        public string NomeGarcom { get; set; }
        /// <summary>
        /// DataHora is kept as ready-made text, while Previsao below is a DateTime, so formatting
        /// this one is up to the caller.
        /// </summary>
        public string DataHora { get; set; }

        #endregion

        #region Cliente

        public string TipoEntrega { get; set; }
        public string NomeCliente { get; set; }
        public string TelefoneCliente { get; set; }
        public string EnderecoCliente { get; set; }
        public string CepCliente { get; set; }
        public string ComplementoCliente { get; set; }
        public string BairroCliente { get; set; }
        public string CidadeCliente { get; set; }

        #endregion

        #region Observação

        public string Observacao { get; set; }

        #endregion

        #region ItensDoExtrato

        public string NumeroMesa { get; set; }
        public string Senha { get; set; }

        public List<ExtratoItem> ItensDoExtrato { get; set; }

        #endregion
        #region Totais


        /// <summary>
        /// None of these totals is computed or checked here; whoever fills the object must keep
        /// ValorTotal, SaldoPagar and the others consistent with the items and payment entries.
        /// </summary>
        public decimal ValorTotalProdutos { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorPagtoAntecipado { get; set; }
        public decimal ValorPagtoFaturamentoAntecipado { get; set; }
        public decimal ValorAcrescimo { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorOutros { get; set; }
        public decimal ValorTotal { get; set; }
        public decimal ValorTroco { get; set; }
        public decimal ValorPessoa { get; set; }
        public decimal ValorPessoaSaldoPagar { get; set; }
        public decimal SaldoPagar { get; set; }
        #endregion

        public List<ExtratoFormaPagto> FormaPagtoExtrato { get; set; }

        public string DestinoImpressao { get; set; }
        public string Entregador { get; set; }

        public bool EhExtratoPagtoParcial { get; set; }

        /// <summary>
        /// Previsao holds DateTime.MinValue when it is never assigned.
        /// </summary>
        public DateTime Previsao { get; set; }

        public int NumeroPedido { get; set; }

        public int ControlePedido { get; set; }

        public string ObservacaoDelivery { get; set; }

        public string LayoutObservacao { get; set; }

        public int LayoutQtdPedidosLoja { get; set; }

        public string LayoutComplemento { get; set; }

        public string LayoutReferencia { get; set; }

        public bool LayoutPagoOnLine { get; set; }

        public string LayoutTipoEntrega { get; set; }

        public string LayoutTelefoneCliente { get; set; }

        public string LayoutContatoIfood { get; set; }

        public decimal ValorVoucherIFood { get; set; }

        public string NumeroPedidoIfood { get; set; }

        public string DeliveryMetodo { get; set; }

        public string DeliveryModo { get; set; }

        public string DeliveryBy { get; set; }

        public bool PedidoParaViagem { get; set; }

        public string HorarioAgendamento { get; set; }

        public string GarcomSolicitouConta { get; set; }

        public string DataAgendamento { get; set; }
        
        public string DiasAgendamento { get; set; }

        /// <summary>
        /// Items held apart from ItensDoExtrato; nothing in the class stops the same item from
        /// appearing in both lists.
        /// </summary>
        public List<ExtratoItem> ItensDoExtratoExcluidos { get; set; }
    }

    /// <summary>
    /// One payment entry with its description, an amount, a second amount named for change
    /// deduction and a cash flag; nothing here relates Valor to ValorDeduzidoTroco.
    /// </summary>
    public class ExtratoFormaPagto
    {
        public string Descricao { get; set; }

        public decimal Valor { get; set; }
        public decimal ValorDeduzidoTroco { get; set; }
        public bool EhDinheiro { get; set; }
    }
}
