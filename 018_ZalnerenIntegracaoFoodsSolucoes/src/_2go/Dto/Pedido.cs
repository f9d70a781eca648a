using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Zalneren.Integracao.Foods.Solucoes._2go.Dto
{
    /// <summary>
    /// Order as received from the platform, in snake_case JSON. Every amount, flag and code is a
    /// string, so totals, fee, discount and change must be parsed before any arithmetic; a null or
    /// empty value is not converted to zero here.
    /// </summary>
    public class Pedido
    {
        #region Pedido
        ///<summary>
        ///Código do pedido, gerado pelo sistema terceiro, será utilizado como referência para alterações na situação do pedido.
        ///</summary>
        [JsonProperty(PropertyName = "cod")]
        public string Id { get; set; }

        ///<summary>
        ///Valor total do pedido
        ///</summary>
        [JsonProperty(PropertyName = "valor_total")]
        public string Total { get; set; }

        ///<summary>
        ///Status
        ///A: Pedido aberto (sempre será Aberto)
        ///</summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        ///<summary>
        ///Recepcionado
        ///S: Pedido recepcionado pelo sistema
        ///N: Pedido ainda não recebido pelo sistema
        ///</summary>
        [JsonProperty(PropertyName = "recepcionado")]
        public string Recepcionado { get; set; }

        ///<summary>
        ///Campo OBS: Será utilizado para informar quando o pedido for do tipo AGENDADO (S ou N).
        ///E a data de agendamento será informada no campo data> no formato - DD/MM/YYYY HH:MM:SS.
        ///</summary>
        [JsonProperty(PropertyName = "obs")]
        public string Observacao { get; set; }

        ///<summary>
        ///dinheiro, débitoN, créditoN
        ///</summary>
        [JsonProperty(PropertyName = "forma_pgto")]
        public string FormaPagamento { get; set; }

        ///<summary>
        ///Valor da taxa de entrega, caso o pedido seja entrega, esse valor será somado no valor total do pedido.
        ///</summary>
        [JsonProperty(PropertyName = "taxa_entrega")]
        public string TaxaEntrega { get; set; }

        ///<summary>
        ///Endereco completo do cliente, caso o pedido seja para ser entregue, o endereço deve conter a seguinte ordem:
        ///### OBSERVAÇÃO IMPORTANTE: ESSE ENDEREÇO SOFRERÁ CORREÇÃO E ALTERAÇÃO PARA SE ENQUADRAR ÀS CONFORMIDADES CITADAS ACIMA ###
        ///Bairro,Rua,Número,Complemento,CEP.
        ///</summary>
        [JsonProperty(PropertyName = "endereco_entrega")]
        public string EnderecoEntrega { get; set; }

        ///<summary>
        ///Valor de desconto do pedido, será subtraído no valor total do pedido-.
        ///</summary>
        [JsonProperty(PropertyName = "valor_desconto")]
        public string ValorDesconto { get; set; }

        ///<summary>
        ///Informa a troco que o cliente receberá na entrega do pedido quando utilizar a forma de pagamento em dinheiro.
        ///O pedido pode vir com o com o "troco" e com a "forma_pgto" zerado, nesse caso, não calculamos troco.
        ///</summary>
        [JsonProperty(PropertyName = "troco")]
        public string Troco { get; set; }

        ///<summary>
        ///Cpf do cliente.
        ///</summary>
        [JsonProperty(PropertyName = "cpf_solicitante")]
        public string CpfCliente { get; set; }

        ///<summary>
        ///Código do cliente no sistema terceiro
        ///</summary>
        [JsonProperty(PropertyName = "cod_solicitante")]
        public string CodigoCliente { get; set; }

        ///<summary>
        ///Latitude e longitude do pedido.
        ///</summary>
        [JsonProperty(PropertyName = "latitude")]
        public string Latitude { get; set; }

        ///<summary>
        ///Latitude e longitude do pedido.
        ///</summary>
        [JsonProperty(PropertyName = "longitude")]
        public string Longitude { get; set; }

        ///<summary>
        ///App_Android/App_Ios/Ios
        ///</summary>
        [JsonProperty(PropertyName = "origem")]
        public string Origem { get; set; }


        #endregion

        #region Cliente

        ///<summary>
        ///Nome do cliente
        ///</summary>
        [JsonProperty(PropertyName = "nome")]
        public string NomeCliente { get; set; }

        ///<summary>
        ///Telefone do cliente
        ///</summary>
        [JsonProperty(PropertyName = "telefone")]
        public string TelefoneCliente { get; set; }

        ///<summary>
        ///E-mail do cliente
        ///</summary>
        [JsonProperty(PropertyName = "email")]
        public string EmailCliente { get; set; }

        #endregion

        #region Lista Itens Pedido
        ///<summary>
        ///Lista com cada item do pedido.
        ///</summary>
        [JsonProperty(PropertyName = "itens")]
        public List<PedidoItem> ListaItensPedido { get; set; }

        #endregion

        #region EnderecoGoogle

        /// <summary>
        /// Geocoded address. It has no JsonProperty, so Newtonsoft.Json maps it by its own name,
        /// and a payload without that name leaves it null.
        /// </summary>
        public global::Zalneren.Integracao.Foods.Solucoes.GoogleApi.Dto.Endereco EndGoogleMap { get; set; }

        /// <summary>
        /// The Logradouro fields have no JsonProperty and are not set by this class; they stay null
        /// until other code fills them.
        /// </summary>
        public string Logradouro { get; set; }

        public string LogradouroNumero { get; set; }

        public string LogradouroBairro { get; set; }

        public string LogradouroCidade { get; set; }

        public string LogradouroEstado { get; set; }

        public string LogradouroCep { get; set; }

        /// <summary>
        /// True when the delivery address does not split into exactly the five parts Bairro, Rua,
        /// Número, Complemento, CEP. Computed on every read from EnderecoEntrega, so it reflects
        /// the current value and is serialized as "EnderecoForaPadrao" by Newtonsoft.Json, since it
        /// has no JsonIgnore.
        /// </summary>
        public bool EnderecoForaPadrao
        {
            get
            {
                // Counts comma-separated parts, so a value like "Centro,Rua A,10,,01000-000" has 5
                // parts (the empty complement still counts) and is in the expected format. A comma
                // inside any part raises the count and flags the address. Throws
                // NullReferenceException when EnderecoEntrega is null, which includes orders with
                // no delivery address in the payload.
                return EnderecoEntrega.Split(',').Length != 5;
            }
        }
        #endregion
    }

    /// <summary>
    /// One order line. ValorTotal already includes its add-ons, so summing add-on values on top of
    /// it would count them twice.
    /// </summary>
    public class PedidoItem
    {
        ///<summary>
        ///Codigo do item no sistema do parceiro.
        ///</summary>
        [JsonProperty(PropertyName = "cod")]
        public string Id { get; set; }

        ///<summary>
        ///Código do item no sistema.
        ///</summary>
        [JsonProperty(PropertyName = "cod_item")]
        public string CodigoItem { get; set; }

        ///<summary>
        ///Nome do item pedido.
        ///</summary>
        [JsonProperty(PropertyName = "nome_item")]
        public string DescricaoItem { get; set; }

        ///<summary>
        ///Valor total do item, já com os adicionais (se houver).
        ///</summary>
        [JsonProperty(PropertyName = "valor_item")]
        public string ValorTotal { get; set; }

        ///<summary>
        ///Campo OBS> utilizado para informar qualquer observação vinculada ao item.
        ///</summary>
        [JsonProperty(PropertyName = "obs")]
        public string Observacao { get; set; }

        ///<summary>
        ///Lista dos adicionais do pedido.
        ///</summary>
        [JsonProperty(PropertyName = "adicionais")]
        public List<PedidoItemAdicional> ListaAdicionais { get; set; }
    }

    /// <summary>
    /// Add-on of an item. Valor is already multiplied by Quantidade; multiplying again gives a
    /// wrong amount.
    /// </summary>
    public class PedidoItemAdicional
    {
        ///<summary>
        ///Codigo do adicional do item no sistema do parceiro.
        ///</summary>
        [JsonProperty(PropertyName = "cod_adicional")]
        public string Codigo { get; set; }

        ///<summary>
        ///Nome do adicional
        ///</summary>
        [JsonProperty(PropertyName = "nome_adicional")]
        public string Nome { get; set; }

        ///<summary>
        ///Valor do adicional > já com o valor calculado pela quantidade.
        ///</summary>
        [JsonProperty(PropertyName = "valor_adicional")]
        public string Valor { get; set; }

        ///<summary>
        ///Quantidade do adicional.
        ///</summary>
        [JsonProperty(PropertyName = "qtd_adicional")]
        public string Quantidade { get; set; }
    }

    /// <summary>
    /// Reply to a status update, and the answer to a failed order fetch. Read Mensagem when Erro
    /// is true.
    /// </summary>
    public class RetornoAtualizarStatusPedido
    {
        [JsonProperty(PropertyName = "erro")]
        public bool Erro { get; set; }

        [JsonProperty(PropertyName = "mensagem")]
        public string Mensagem { get; set; }
    }
}
