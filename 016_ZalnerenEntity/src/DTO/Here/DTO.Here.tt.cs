/*
 * Newtonsoft contracts for two JSON replies: RootItems wraps an items array of geocoded places and
 * RootRoutes wraps a routes array. An Item nests an Address, a Position, Access points, a MapView
 * box and Scoring. A Route holds Sections, each with a Departure and an Arrival Place, a Summary
 * and a Transport. Every property names its lowercase JSON key through JsonProperty, so the C#
 * casing can differ from the keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    
namespace Zalneren.Entity.DTO.Here
{
    /// <summary>
    /// Access, Position, Location and OriginalLocation share the same lat and lng shape but are
    /// distinct types, so one cannot be assigned to another without copying the fields.
    /// </summary>
    public class Access
    {
    	/// <summary>
    	/// A missing lat or lng leaves 0, which reads as a real coordinate on the equator or the
    	/// prime meridian.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("lat")]
    	public double Lat { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("lng")]
    	public double Lng { get; set; }
    }
    
    public class Address
    {
    	[Newtonsoft.Json.JsonProperty("label")]
    	public string Label { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("countryCode")]
    	public string CountryCode { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("countryName")]
    	public string CountryName { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("stateCode")]
    	public string StateCode { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("state")]
    	public string State { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("city")]
    	public string City { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("district")]
    	public string District { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("street")]
    	public string Street { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("postalCode")]
    	public string PostalCode { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("houseNumber")]
    	public string HouseNumber { get; set; }
    }
    
    public class FieldScore
    {
    	[Newtonsoft.Json.JsonProperty("state")]
    	public double State { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("city")]
    	public double City { get; set; }
    	
    	/// <summary>
    	/// A list rather than a single value, so one match can return several street scores. It
    	/// stays null if the key is absent.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("streets")]
    	public List<double> Streets { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("houseNumber")]
    	public double HouseNumber { get; set; }
    }
    
    public class Item
    {
    	[Newtonsoft.Json.JsonProperty("title")]
    	public string Title { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("id")]
    	public string Id { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("resultType")]
    	public string ResultType { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("houseNumberType")]
    	public string HouseNumberType { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("address")]
    	public Address Address { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("position")]
    	public Position Position { get; set; }
    	
    	/// <summary>
    	/// Access is a list of lat and lng points separate from Position, and it is null when the
    	/// JSON omits it.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("access")]
    	public List<Access> Access { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("mapView")]
    	public MapView MapView { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("scoring")]
    	public Scoring Scoring { get; set; }
    }
    
    /// <summary>
    /// A bounding box given by its west and east longitudes and its south and north latitudes.
    /// </summary>
    public class MapView
    {
    	[Newtonsoft.Json.JsonProperty("west")]
    	public double West { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("south")]
    	public double South { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("east")]
    	public double East { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("north")]
    	public double North { get; set; }
    }
    
    public class Position
    {
    	[Newtonsoft.Json.JsonProperty("lat")]
    	public double Lat { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("lng")]
    	public double Lng { get; set; }
    }
    
    /// <summary>
    /// Matches the top-level object that holds the items array: deserialize the whole reply into
    /// it, then read Items.
    /// </summary>
    public class RootItems
    {
    	[Newtonsoft.Json.JsonProperty("items")]
    	public List<Item> Items { get; set; }
    }
    
    public class Scoring
    {
    	[Newtonsoft.Json.JsonProperty("queryScore")]
    	public double QueryScore { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("fieldScore")]
    	public FieldScore FieldScore { get; set; }
    }
    
    public class Arrival
    {
    	/// <summary>
    	/// Newtonsoft turns an ISO 8601 time string into a DateTime, and how any offset in the
    	/// string is handled depends on the serializer's date settings.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("time")]
    	public DateTime Time { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("place")]
    	public Place Place { get; set; }
    }
    
    public class Departure
    {
    	[Newtonsoft.Json.JsonProperty("time")]
    	public DateTime Time { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("place")]
    	public Place Place { get; set; }
    }
    
    public class Location
    {
    	[Newtonsoft.Json.JsonProperty("lat")]
    	public double Lat { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("lng")]
    	public double Lng { get; set; }
    }
    
    public class OriginalLocation
    {
    	[Newtonsoft.Json.JsonProperty("lat")]
    	public double Lat { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("lng")]
    	public double Lng { get; set; }
    }
    
    /// <summary>
    /// Pairs Location with OriginalLocation, two separate coordinate objects for the same place.
    /// </summary>
    public class Place
    {
    	[Newtonsoft.Json.JsonProperty("type")]
    	public string Type { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("location")]
    	public Location Location { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("originalLocation")]
    	public OriginalLocation OriginalLocation { get; set; }
    }
    
    public class RootRoutes
    {
    	[Newtonsoft.Json.JsonProperty("routes")]
    	public List<Route> Routes { get; set; }
    }
    
    public class Route
    {
    	[Newtonsoft.Json.JsonProperty("id")]
    	public string Id { get; set; }
    	
    	/// <summary>
    	/// Sections stays null when the reply omits the key, so check it before indexing the first
    	/// section.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("sections")]
    	public List<Section> Sections { get; set; }
    }
    
    public class Section
    {
    	[Newtonsoft.Json.JsonProperty("id")]
    	public string Id { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("type")]
    	public string Type { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("departure")]
    	public Departure Departure { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("arrival")]
    	public Arrival Arrival { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("summary")]
    	public Summary Summary { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("transport")]
    	public Transport Transport { get; set; }
    }
    
    public class Summary
    {
    	[Newtonsoft.Json.JsonProperty("duration")]
    	public int Duration { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("length")]
    	public int Length { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("baseDuration")]
    	public int BaseDuration { get; set; }
    }
    
    public class Transport
    {
    	/// <summary>
    	/// Mode is free text, not an enum, so any value in the reply is accepted.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("mode")]
    	public string Mode { get; set; }
    }
}
