using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json.Linq;
using Zalneren.Pagamento.OnLine.Infra;
using Zalneren.Pagamento.OnLine.PagarMe.Models;

namespace Zalneren.Pagamento.OnLine.PagarMe
{
    /// <summary>
    /// Sends a charge to Pagar.me as an order (POST orders) authenticated with the secret key, and
    /// reads back its first charge. The API address comes from the appSetting PagarMe.Url.
    /// </summary>
    public class CobrancaPagarMe : ICobranca
    {
        private const string UrlPadrao = "https://api.pagar.me/core/v5/";
        private readonly CredencialChaves credencial;

        public CobrancaPagarMe(CredencialChaves credencial)
        {
            this.credencial = credencial;
        }

        public Retorno Enviar(CobrancaInfo cobrancaInfo)
        {
            var retorno = new Retorno();
            try
            {
                using (var client = new HttpClient { BaseAddress = new Uri(ConfigurationManager.AppSettings["PagarMe.Url"] ?? UrlPadrao) })
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", (credencial.ChavePrivada + ":").ToBase64());
                    var conteudo = new StringContent(MontarPedido(cobrancaInfo).ToString(), Encoding.UTF8, "application/json");
                    var resposta = client.PostAsync("orders", conteudo).Result;
                    var texto = resposta.Content.ReadAsStringAsync().Result;
                    if (!resposta.IsSuccessStatusCode)
                    {
                        retorno.Mensagem = $"Pagar.me recusou a cobrança ({(int)resposta.StatusCode}): {texto}";
                        return retorno;
                    }

                    retorno.Cobranca = LerCobranca(JObject.Parse(texto));
                    retorno.Sucesso = retorno.Cobranca != null;
                    retorno.Mensagem = retorno.Sucesso ? "Cobrança enviada com sucesso." : "Pagar.me não devolveu a cobrança.";
                }
            }
            catch (Exception e)
            {
                retorno.Sucesso = false;
                retorno.Mensagem = e.GetBaseException().Message;
            }
            return retorno;
        }

        /// <summary>
        /// Request body of the order: customer, items with the value in cents, and one entry per payment.
        /// </summary>
        public static JObject MontarPedido(CobrancaInfo cobrancaInfo)
        {
            var cliente = cobrancaInfo.Cliente;
            var telefone = new string((cliente.Telefone ?? string.Empty).Where(char.IsDigit).ToArray());
            var documento = new string((cliente.Documento ?? string.Empty).Where(char.IsDigit).ToArray());

            return new JObject
            {
                ["customer"] = new JObject
                {
                    ["name"] = cliente.Nome,
                    ["email"] = cliente.Email,
                    ["document"] = documento,
                    ["type"] = documento.Length == 14 ? "company" : "individual",
                    ["phones"] = new JObject
                    {
                        ["mobile_phone"] = new JObject
                        {
                            ["country_code"] = "55",
                            ["area_code"] = telefone.Length > 2 ? telefone.Substring(0, 2) : telefone,
                            ["number"] = telefone.Length > 2 ? telefone.Substring(2) : string.Empty
                        }
                    }
                },
                ["items"] = new JArray(cobrancaInfo.Itens.Select((item, indice) => new JObject
                {
                    ["amount"] = (long)Math.Round(item.Valor * 100M, MidpointRounding.AwayFromZero),
                    ["description"] = item.Descricao,
                    ["quantity"] = item.Quantidade,
                    ["code"] = (indice + 1).ToString(CultureInfo.InvariantCulture)
                })),
                ["payments"] = new JArray(cobrancaInfo.Pagamentos.Select(pagamento => new JObject
                {
                    ["payment_method"] = pagamento.TipoPagamento,
                    [pagamento.TipoPagamento] = new JObject
                    {
                        ["expires_in"] = pagamento.ExpiraEm,
                        ["additional_information"] = new JArray((pagamento.InfoAdicionais ?? new System.Collections.Generic.Dictionary<string, string>())
                            .Select(info => new JObject { ["name"] = info.Key, ["value"] = info.Value }))
                    }
                }))
            };
        }

        private static RetCobranca LerCobranca(JObject pedido)
        {
            var charge = pedido["charges"]?.FirstOrDefault();
            if (charge == null)
                return null;

            var transacao = charge["last_transaction"];
            return new RetCobranca
            {
                Id = (string)charge["id"],
                Codigo = (string)charge["code"],
                GatewayId = (string)charge["gateway_id"],
                Situacao = (string)charge["status"],
                TipoPagamento = (string)charge["payment_method"],
                UltimaTransacao = transacao == null || !transacao.HasValues ? null : new RetUltimaTransacao
                {
                    Id = (string)transacao["id"],
                    TipoTransacao = (string)transacao["transaction_type"],
                    GatewayId = (string)transacao["gateway_id"],
                    Situacao = (string)transacao["status"],
                    QrCode = (string)transacao["qr_code_url"],
                    QrCodeCopiaCola = (string)transacao["qr_code"],
                    ExpiraEm = (DateTime?)transacao["expires_at"] ?? DateTime.MinValue
                }
            };
        }
    }
}
