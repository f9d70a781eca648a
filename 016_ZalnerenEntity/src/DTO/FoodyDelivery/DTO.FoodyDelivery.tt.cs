/*
 * Delivery order contracts. Order nests a deliveryPoint with coordinates and a customer,
 * OrderResponse is a flat reply, PedidoFoodyDelivery is a local listing row and RetornoErro is an
 * error body.
 */
using System;
    
namespace Zalneren.Entity.DTO.FoodyDelivery
{
    public class Order
    {
    	/// <summary>
    	/// The lower camelCase property names match the JSON keys directly, because no JsonProperty
    	/// attributes rename them.
    	/// </summary>
    	public  string id { get; set; }
    	public  string status { get; set; }
    	/// <summary>
    	/// Fees and totals are decimal, which keeps cents exact.
    	/// </summary>
    	public  decimal deliveryFee { get; set; }
    	public  string paymentMethod { get; set; }
    	public  string notes { get; set; }
    	public  decimal courierFee { get; set; }
    	public  decimal orderTotal { get; set; }
    	public  string orderDetails { get; set; }
    	public  deliveryPoint deliveryPoint { get; set; }
    	public  customer customer { get; set; }
    	/// <summary>
    	/// date is text here but DateTime in OrderResponse, so only the response turns it into a
    	/// date when deserialized.
    	/// </summary>
    	public  string date { get; set; }
    }
    
    public class deliveryPoint
    {
    	public  string address { get; set; }
    	public  string street { get; set; }
    	public  string houseNumber { get; set; }
    	public  string postalCode { get; set; }
    	public  coordinates coordinates { get; set; }
    	public  string city { get; set; }
    	public  string region { get; set; }
    	public  string country { get; set; }
    	public  string complement { get; set; }
    }
    
    public class coordinates
    {
    	/// <summary>
    	/// A missing lat or lng deserializes to 0, which cannot be told apart from a real zero
    	/// coordinate.
    	/// </summary>
    	public  double lat { get; set; }
    	public  double lng { get; set; }
    }
    
    public class customer
    {
    	public  string customerPhone { get; set; }
    	public  string customerName { get; set; }
    	public  string customerEmail { get; set; }
    }

    public class OrderResponse
    {
        public  string uid { get; set; }
        public  string id { get; set; }
        public  DateTime date { get; set; }
        public  string status { get; set; }
        public  string address { get; set; }
        public  decimal deliveryFee { get; set; }
        public  string customerPhone { get; set; }
        public  string paymentMethod { get; set; }
        public  string notes { get; set; }
    }

    public class PedidoFoodyDelivery
    {
    	/// <summary>
    	/// Selecionado is a string, not a bool, so the selected state is whatever text the code
    	/// that fills the row writes.
    	/// </summary>
    	public  string Selecionado { get; set; }
        public  int Handle { get; set; }
        public  string IdFoodyDelivery { get; set; }
        public  DateTime Data { get; set; }
        public  string Pessoa { get; set; }
        public  string Endereco { get; set; }
        public  string Telefone { get; set; }
        public  string Pagamento { get; set; }
        public  string PagamentoDesc { get; set; }
        public  decimal Frete { get; set; }
        public  decimal Total { get; set; }
        public  string Situacao { get; set; }
    }

    public class RetornoErro
    {
        /// <summary>
        /// errorCode is text, so codes are compared as strings.
        /// </summary>
        public  string errorCode { get; set; }
        public  string errorMessage { get; set; }
    }
}
