using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zalneren.Integracao.Foods.Solucoes.iFood.Dto
{
    /// <summary>
    /// A marketplace order as the order details call answers it. Polling, EnderecoForaPadrao and
    /// PrevisaoMinutos are not read from the answer: the import sets them.
    /// </summary>
    public class OrderDto
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        [JsonProperty(PropertyName = "reference")]
        public string Reference { get; set; }

        [JsonProperty(PropertyName = "shortReference")]
        public string ShortReference { get; set; }

        [JsonProperty(PropertyName = "createdAt")]
        public DateTime CreatedAt { get; set; }

        [JsonProperty(PropertyName = "scheduled")]
        public string Scheduled { get; set; }

        [JsonProperty(PropertyName = "isTest")]
        public bool isTest { get; set; }

        [JsonProperty(PropertyName = "merchant")]
        public MerchantDto Merchant { get; set; }

        [JsonProperty(PropertyName = "payments")]
        public List<PaymentsDto> Payments { get; set; }

        [JsonProperty(PropertyName = "customer")]
        public CustomerDto Customer { get; set; }

        [JsonProperty(PropertyName = "items")]
        public List<ItemDto> Items { get; set; }

        [JsonProperty(PropertyName = "benefits")]
        public List<BenefitsDto> Benefits { get; set; }

        [JsonProperty(PropertyName = "subTotal")]
        public decimal SubTotal { get; set; }

        [JsonProperty(PropertyName = "totalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty(PropertyName = "deliveryFee")]
        public decimal DeliveryFee { get; set; }

        [JsonProperty(PropertyName = "deliveryAddress")]
        public DeliveryAddressDto DeliveryAddress { get; set; }

        [JsonProperty(PropertyName = "deliveryMethod")]
        public DeliveryMethodDto DeliveryMethod { get; set; }

        [JsonProperty(PropertyName = "deliveryDateTime")]
        public DateTime DeliveryDateTime { get; set; }

        [JsonProperty(PropertyName = "takeOutDateTime")]
        public DateTime? TakeOutDateTime { get; set; }

        [JsonProperty(PropertyName = "takeOutTimeInSeconds")]
        public int? TakeOutTimeInSeconds { get; set; }

        [JsonProperty(PropertyName = "preparationStartDateTime")]
        public DateTime PreparationStartDateTime { get; set; }

        [JsonProperty(PropertyName = "preparationTimeInSeconds")]
        public int PreparationTimeInSeconds { get; set; }

        [JsonProperty(PropertyName = "localizer")]
        public LocalizerDto Localizer { get; set; }

        [JsonProperty(PropertyName = "observations")]
        public string Observations { get; set; }

        public PollingDto Polling { get; set; }

        public bool EnderecoForaPadrao { get; set; }

        public int PrevisaoMinutos { get; set; }
    }

    public class MerchantDto
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "phones")]
        public List<string> Phones { get; set; }

        [JsonProperty(PropertyName = "address")]
        public AddressDto Address { get; set; }
    }

    public class AddressDto
    {
        [JsonProperty(PropertyName = "formattedAddress")]
        public string FormattedAddress { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        [JsonProperty(PropertyName = "state")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "neighborhood")]
        public string Neighborhood { get; set; }

        [JsonProperty(PropertyName = "streetName")]
        public string StreetName { get; set; }

        [JsonProperty(PropertyName = "streetNumber")]
        public string StreetNumber { get; set; }

        [JsonProperty(PropertyName = "postalCode")]
        public string PostalCode { get; set; }
    }

    /// <summary>
    /// Delivery address: the merchant address fields plus complement, reference and coordinates.
    /// </summary>
    public class DeliveryAddressDto : AddressDto
    {
        [JsonProperty(PropertyName = "complement")]
        public string Complement { get; set; }

        [JsonProperty(PropertyName = "reference")]
        public string Reference { get; set; }

        [JsonProperty(PropertyName = "coordinates")]
        public CoordinatesDto Coordinates { get; set; }
    }

    public class CoordinatesDto
    {
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }

        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }
    }

    public class CustomerDto
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "taxPayerIdentificationNumber")]
        public string TaxPayerIdentificationNumber { get; set; }

        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }

        [JsonProperty(PropertyName = "email")]
        public string Email { get; set; }

        [JsonProperty(PropertyName = "ordersCountOnRestaurant")]
        public int OrdersCountOnRestaurant { get; set; }
    }

    public class PaymentsDto
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "value")]
        public decimal Value { get; set; }

        [JsonProperty(PropertyName = "prepaid")]
        public bool Prepaid { get; set; }

        [JsonProperty(PropertyName = "issuer")]
        public string Issuer { get; set; }

        [JsonProperty(PropertyName = "collector")]
        public string Collector { get; set; }

        [JsonProperty(PropertyName = "transaction")]
        public string Transaction { get; set; }

        [JsonProperty(PropertyName = "externalCode")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// Cash the customer pays with; 0 when no change is asked for.
        /// </summary>
        [JsonProperty(PropertyName = "changeFor")]
        public decimal ChangeFor { get; set; }
    }

    public class ItemDto
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "subItemsPrice")]
        public decimal SubItemsPrice { get; set; }

        [JsonProperty(PropertyName = "totalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

        [JsonProperty(PropertyName = "addition")]
        public decimal Addition { get; set; }

        [JsonProperty(PropertyName = "externalCode")]
        public string ExternalCode { get; set; }

        [JsonProperty(PropertyName = "observations")]
        public string Observations { get; set; }

        [JsonProperty(PropertyName = "subItems")]
        public List<SubItemDto> SubItems { get; set; }
    }

    public class SubItemDto
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "totalPrice")]
        public decimal TotalPrice { get; set; }

        [JsonProperty(PropertyName = "discount")]
        public decimal Discount { get; set; }

        [JsonProperty(PropertyName = "addition")]
        public decimal Addition { get; set; }

        [JsonProperty(PropertyName = "externalCode")]
        public string ExternalCode { get; set; }
    }

    /// <summary>
    /// Who pays a benefit: the marketplace's share and the merchant's share.
    /// </summary>
    public class SponsorShipValuesDto
    {
        [JsonProperty(PropertyName = "IFOOD")]
        public decimal Ifood { get; set; }

        [JsonProperty(PropertyName = "MERCHANT")]
        public decimal Merchant { get; set; }
    }

    /// <summary>
    /// One event of the polling list; CorrelationId is the order it is about.
    /// </summary>
    public class PollingDto
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "correlationId")]
        public string CorrelationId { get; set; }
    }

    /// <summary>
    /// New price of one SKU in the given stores, valid from StartDate.
    /// </summary>
    public class PriceDto
    {
        [JsonProperty(PropertyName = "merchantIds")]
        public List<string> MerchantIds { get; set; }

        [JsonProperty(PropertyName = "externalCode")]
        public string ExternalCode { get; set; }

        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }

        [JsonProperty(PropertyName = "startDate")]
        public string StartDate { get; set; }
    }
}
