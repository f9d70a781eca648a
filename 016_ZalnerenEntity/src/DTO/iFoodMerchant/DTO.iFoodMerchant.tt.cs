/*
 * Newtonsoft contracts for merchant replies. RetornoStatus reports an operation's availability,
 * state and validations, and each Validation carries its own Message. RetornoToken and
 * RetornoUserCode hold the results of token requests and user-code requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    
namespace Zalneren.Entity.DTO.iFoodMerchant
{
    public class Message
    {
    	[Newtonsoft.Json.JsonProperty("title")]
    	public string Title { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("subtitle")]
    	public string Subtitle { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("description")]
    	public string Description { get; set; }
    	
    	/// <summary>
    	/// Nullable&lt;int&gt;, so an absent priority stays null instead of reading as 0.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("priority")]
    	public Nullable<int> Priority { get; set; }
    }
    
    public class Validation
    {
    	[Newtonsoft.Json.JsonProperty("id")]
    	public string Id { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("code")]
    	public string Code { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("state")]
    	public string State { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("message")]
    	public Message Message { get; set; }
    }
    
    public class RetornoStatus
    {
    	[Newtonsoft.Json.JsonProperty("operation")]
    	public string Operation { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("salesChannel")]
    	public string SalesChannel { get; set; }
    	
    	/// <summary>
    	/// Available is a plain bool, so an omitted key reads as false.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("available")]
    	public bool Available { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("state")]
    	public string State { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("reopenable")]
    	public Reopenable Reopenable { get; set; }
    	
    	/// <summary>
    	/// Validations is null when the key is missing. The status's own Message is separate from
    	/// the Message of each validation.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("validations")]
    	public List<Validation> Validations { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("message")]
    	public Message Message { get; set; }
    }
    
    public class RetornoToken
    {
    	[Newtonsoft.Json.JsonProperty("accessToken")]
    	public string AccessToken { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("refreshToken")]
    	public string RefreshToken { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("type")]
    	public string Type { get; set; }
    	
    	/// <summary>
    	/// ExpiresIn is a plain integer in whatever unit the reply uses, and nothing here turns it
    	/// into an expiry time.
    	/// </summary>
    	[Newtonsoft.Json.JsonProperty("expiresIn")]
    	public int ExpiresIn { get; set; }
    }
    
    /// <summary>
    /// Reply to a user-code request: the code to show, a verifier string and two verification URLs.
    /// </summary>
    public class RetornoUserCode
    {
    	[Newtonsoft.Json.JsonProperty("userCode")]
    	public string UserCode { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("authorizationCodeVerifier")]
    	public string AuthorizationCodeVerifier { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("verificationUrl")]
    	public string VerificationUrl { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("verificationUrlComplete")]
    	public string VerificationUrlComplete { get; set; }
    	
    	[Newtonsoft.Json.JsonProperty("expiresIn")]
    	public int ExpiresIn { get; set; }
    }
}
