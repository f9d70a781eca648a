using System;

namespace Zalneren.Forms
{
    /// <summary>
    /// Order-type models (the Modelos handles) the Foods and storefront screens compare with:
    /// 151 the sale, 160 the quote that a scheduled order is kept as (no tickets, no invoice).
    /// </summary>
    public enum TipoPedidoZalneren
    {
        Venda = 151,
        Agendamento = 160
    }

    public static class PDV
    {
        public enum ModelosPedidosVenda
        {
            Venda = TipoPedidoZalneren.Venda,
            Orcamento = TipoPedidoZalneren.Agendamento
        }
    }

    /// <summary>Note-type models the order screens' note-type searches are limited to.</summary>
    public enum enumTipoNotaModelo
    {
        enu51_FOODS = 51
    }

    public enum FilialModeloEnum
    {
        OutrosDocumentosFiscaisNaoEletronicos = enumTipoNotaModelo.enu51_FOODS
    }

    /// <summary>The branch's DANFE/DANFC-e printing setting: 3 asks (print, preview or nothing).</summary>
    public enum EnumAutoPrint
    {
        EmissaoPerguntar = 3
    }

    /// <summary>Payment kinds by the code the payment lines carry (TipoPagamento): TC the customer's current account.</summary>
    public enum FinaSelectionEnum
    {
        TC
    }

    /// <summary>
    /// Which storefront field drives the recalculation: 1 the percentage, 2 the value (adding an
    /// item and reloading the order recalculate from the values).
    /// </summary>
    public enum TypeButton
    {
        adicionar = 2
    }

    public enum TypeLaunch
    {
        adicionar = 2
    }

    public enum esfera
    {
        Interno = 2
    }

    /// <summary>Fiscal document models of a note (ModeloDocto): 55 NF-e, 65 NFC-e.</summary>
    public enum ModeloDocumento
    {
        NFe = 55,
        NFCe = 65
    }

    public static class EnumStringValueExtension
    {
        /// <summary>The code a payment line carries for the kind (its name).</summary>
        public static string GetStringValue(this Enum valor) => valor.ToString();
    }
}
