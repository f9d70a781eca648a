/*
 * Sends a sales order to a FoodyDelivery web API, creating it there on the first call and updating
 * it on later ones. The constructor reads the API address and the order-number option from global
 * parameters. Enviar loads the order and builds a street address, asks NominatimService for
 * coordinates, maps everything into an Order DTO and sends it through FoodyDeliveryWebApi. A first
 * successful send saves the returned identifier on the order, and later calls use that identifier
 * to update instead of create. Invalid API responses become exceptions that name the order number
 * or handle.
 */
using Newtonsoft.Json;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.FoodyDelivery;
using Zalneren.Entity.DTO.iFoodMerchant;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Util.Api;
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;

namespace Zalneren.BLL.FoodyDelivery
{
    public class FoodyDeliveryManager
    {

        /// <summary>
        /// Lower-cased API address; when it is empty, Enviar does nothing.
        /// </summary>
        private readonly string apiAcessoFoodyDelivery;
        /// <summary>
        /// True when the parameter reads "sim" in any casing; the order Numero is then used instead
        /// of its Handle, both as the id sent and in error messages.
        /// </summary>
        private readonly bool exportarNumPedidoFoodyDelivery;
        private readonly IEntityManager entityManager;

        private PedidoUtil pedidoUtil;
        private FoodyDeliveryWebApi foodyDeliveryWebApi;
        /// <summary>
        /// Replaced on every Enviar call with the token configured for that order's branch.
        /// </summary>
        private string tokenAcessoFoodyDelivery;
        private ParametrosBLL parametrosBLL;

        public FoodyDeliveryManager()
        {
            parametrosBLL = new ParametrosBLL();

            tokenAcessoFoodyDelivery = "";
            apiAcessoFoodyDelivery = parametrosBLL.getValorParametro("FRENTE_LOJA / FOODS", "FoodyDeliveryApi").ToLower();
            exportarNumPedidoFoodyDelivery = parametrosBLL.getValorParametro("FRENTE_LOJA / FOODS", "ExportarNumPedidoFoodyDelivery").ToLower() == ("sim");

            entityManager = new EntityManagerNHibernate();
        }

        //Methods

        public async void Enviar(int handlePedido)
        {
            // Enviar is async void, so the caller gets no task to await, and the work after the
            // geocoding await continues on its own.
            if (string.IsNullOrEmpty(apiAcessoFoodyDelivery))
                return;

            var pedido = entityManager.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();

            // Skips orders whose type is not flagged for this integration, and also model-157
            // orders marked FoodsDelivery that have no TraHandle.
            if (!pedido.TpedHandle.IntegrarComFoodyDelivery || (pedido.TpedHandle.Modelo.Handle == 157 && pedido.FoodsDelivery && pedido.TraHandle == null))
                return;

            pedidoUtil = new PedidoUtil(handlePedido);

            // The token is read per branch and lower-cased, so orders from different branches can
            // reach the API under different tokens.
            tokenAcessoFoodyDelivery = parametrosBLL.getValorParametroPorFilial("FRENTE_LOJA / FOODS", "FoodyDeliveryToken" ,pedido.FilHandle.Handle).ToLower();

            foodyDeliveryWebApi = new FoodyDeliveryWebApi(apiAcessoFoodyDelivery, tokenAcessoFoodyDelivery);

            var gpepedParcelas = entityManager.Consultar<GPedidosParc>(c => c.GpeHandle.Handle == handlePedido).FirstOrDefault();

            var AQB_Sigla = pedido.PecHandle.SigHandle != null ? pedido.PecHandle.SigHandle.Sigla : "";

            var listaSiglasLogradouro = entityManager.Consultar<SiglaLogradouro>(c=>c.Handle > 0).Select(s => new { s.Sigla }).ToList();
            
            // If the address already begins with a known abbreviation, the prefix is dropped so it
            // is not doubled. For example, "AV PAULISTA" with abbreviation "AV" would otherwise
            // become "AV AV PAULISTA". Addresses containing "RIO" keep the prefix.
            if (listaSiglasLogradouro.Any(a => pedido.CliEndereco.StartsWith(a.Sigla)) == true && !pedido.CliEndereco.Contains("RIO"))
            {
                AQB_Sigla = "";                    
            }

            // For orders imported from iFood, CliComplemento is rebuilt as upper-case "complement
            // reference". It comes from the stored delivery address row, or from the raw order
            // JSON when no row exists. The create path later saves this value together with the
            // new id.
            var webPedido = entityManager.Consultar<WebPedido>(c => c.GpeHandle == pedido.Handle).FirstOrDefault();
            if (webPedido != null && !string.IsNullOrEmpty(webPedido.IfoodId))
            {
                var addressWeb = entityManager.Consultar<Entity.IFoodeDeliveryAddress>(c => c.Order.Reference == webPedido.IfoodId).FirstOrDefault();
                if (addressWeb != null)
                    pedido.CliComplemento = string.Format("{0} {1}", addressWeb.Complement, addressWeb.Reference).ToUpper();
                else
                {
                    RetornoOrder orderiFood = new RetornoOrder();
                    if (!string.IsNullOrEmpty(webPedido.DadosJson))
                    {
                        orderiFood = JsonConvert.DeserializeObject<RetornoOrder>(webPedido.DadosJson);
                        pedido.CliComplemento = string.Format("{0} {1}", orderiFood.Delivery.DeliveryAddress.Complement, orderiFood.Delivery.DeliveryAddress.Reference).ToUpper();
                    }
                }
            }

            var cep = pedido.CliCep ?? "";
            // Keeps only the digits and formats exactly eight of them as a CEP, so "01310100" and
            // "01310-100" both give "01310-100"; any other length is sent as bare digits.
            cep = new string(cep.Where(char.IsDigit).ToArray());
            cep = cep.Length == 8 ? $"{cep.Substring(0, 5)}-{cep.Substring(5, 3)}" : cep;

            var client = new HttpClient();
            var nominatimService = new NominatimService(client);

            // Builds the geocoding query as "sigla endereco, numero, bairro", for example "AV
            // PAULISTA, 1000, BELA VISTA"; without an abbreviation the string starts with a space.
            var enderecoCompleto = $"{string.Format("{0} {1}{2}", string.IsNullOrEmpty(AQB_Sigla) ? "" : AQB_Sigla, pedido.CliEndereco, pedido.CliNumeroEndereco.HasValue ? string.Format(", {0}", pedido.CliNumeroEndereco) : "" )}{(string.IsNullOrEmpty(pedido.CliBairro) ? "" : string.Format(", {0}", pedido.CliBairro))}";

            // Espera explicitamente o resultado da função assíncrona
            GeolocationResult result = await nominatimService.ObterCoordenadasAsync(enderecoCompleto);
            client.Dispose();

            // Acessa o membro do tipo GeolocationResult retornado
            GeolocationResult geolocationResult = result;

            // Coordinates that are missing, whether from a null geocoding result or an unparsable
            // value, are sent as 0; the date is converted to UTC and written with a literal Z.
            Order orderFoody = new Order
            {
                id = exportarNumPedidoFoodyDelivery ? pedido.Numero.ToString() : pedido.Handle.ToString(),
                date = string.Format("{0:yyyy-MM-ddTHH:mm:ssZ}", pedido.Data.Value.ToUniversalTime()),
                status = "open",
                deliveryFee = pedido.ValorFrete,
                paymentMethod = gpepedParcelas == null ? "" : gpepedParcelas.CndHandle.PagamentoFoodyDelivery,
                notes = pedido._Observacoes,
                orderTotal = pedido.Total,
                courierFee = 0,
                deliveryPoint = new deliveryPoint
                {
                    address = pedido.CliEndereco,
                    street = pedido.CliEndereco,
                    houseNumber = pedido.CliNumeroEndereco == null || pedido.CliNumeroEndereco == 0 ? "s/n" : pedido.CliNumeroEndereco.ToString(),
                    postalCode = cep,
                    city = pedido.CliCidade,
                    region = pedido.CliEstado,
                    country = "BR",
                    complement = string.IsNullOrEmpty(pedido.CliBairro) ? (string.IsNullOrEmpty(pedido.CliComplemento) ? "" : pedido.CliComplemento) : pedido.CliBairro + (string.IsNullOrEmpty(pedido.CliComplemento) ? "" : " - " + pedido.CliComplemento),
                    coordinates = new coordinates()
                    {
                        lat =  geolocationResult == null ? 0 : ConverterLatLng(geolocationResult.Lat),
                        lng = geolocationResult == null ? 0 : ConverterLatLng(geolocationResult.Lon)
                    }
                },
                orderDetails = pedidoUtil.ListaItensToString(),
                customer = new customer()
                {
                    customerPhone = pedido.CliFone,
                    customerName = pedido.CliNome,
                    customerEmail = pedido.CliEmail
                }
            };

            RetornoApiCalbeVo retorno = new RetornoApiCalbeVo();

            // A stored FoodyDelivery id means the order already exists remotely, so it is updated
            // and nothing is written back locally.
            if (!string.IsNullOrEmpty(pedido.IdFoodyDelivery))
            {
                retorno = foodyDeliveryWebApi.Atualizar(orderFoody, pedido.IdFoodyDelivery);

                if (!retorno.IsValid)
                    throw new System.Exception($"Pedido [{(exportarNumPedidoFoodyDelivery ? pedido.Numero : (int?)pedido.Handle)}]: {retorno.Message}");

                return;
            }

            retorno = foodyDeliveryWebApi.Enviar(orderFoody);

            if (!retorno.IsValid)
                throw new System.Exception($"Pedido [{(exportarNumPedidoFoodyDelivery ? pedido.Numero : (int?)pedido.Handle)}]: {retorno.Message}");

            // Saving the returned uid makes the next call for this order take the update path
            // above.
            pedido.IdFoodyDelivery = ((OrderResponse)retorno.Data).uid;

            entityManager.UpdateAutoTransaction(pedido, pedido.Handle);
        }

        private static double ConverterLatLng(string valor)
        {
            // Parses with the invariant culture, so "-23.55" reads the same on any machine locale;
            // any parse failure yields 0.
            if (double.TryParse(valor, NumberStyles.Any, CultureInfo.InvariantCulture, out var resultado))
            {
                return resultado;
            }

            return 0;
        }

    }
}
