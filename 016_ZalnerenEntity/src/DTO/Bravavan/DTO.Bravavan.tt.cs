/*
 * JSON contracts for a service order with its equipment, services and parts, and for a reply that
 * holds a validity flag and a message. OrdemServico nests one Equipamento and lists of Servico and
 * Produto, and Newtonsoft maps each property through its JsonProperty name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
    
namespace Zalneren.Entity.DTO.Bravavan
{
    public class Equipamento
    {
    	[JsonProperty(PropertyName = "NumeroSerie")]
    	public string NumeroSerie { get; set; }
    	[JsonProperty(PropertyName = "Descricao")]
    	public string Descricao { get; set; }
    	[JsonProperty(PropertyName = "Marca")]
    	public string Marca { get; set; }
    	[JsonProperty(PropertyName = "Modelo")]
    	public string Modelo { get; set; }
    	[JsonProperty(PropertyName = "Observacao")]
    	public string Observacao { get; set; }
    }
    
    public class OrdemServico
    {
    	/// <summary>
    	/// The JsonProperty names repeat the property names, which fixes the JSON keys even if a
    	/// property is renamed or a contract resolver changes casing.
    	/// </summary>
    	[JsonProperty(PropertyName = "NumeroOs")]
    	public string NumeroOs { get; set; }
    	/// <summary>
    	/// DataOs is a string, so the serializer passes the date through as written, without
    	/// parsing or reformatting it.
    	/// </summary>
    	[JsonProperty(PropertyName = "DataOs")]
    	public string DataOs { get; set; }
    	[JsonProperty(PropertyName = "Cliente")]
    	public string Cliente { get; set; }
    	[JsonProperty(PropertyName = "ProblemaReportado")]
    	public string ProblemaReportado { get; set; }
    	[JsonProperty(PropertyName = "ProblemaEncontrado")]
    	public string ProblemaEncontrado { get; set; }
    	[JsonProperty(PropertyName = "Observacao")]
    	public string Observacao { get; set; }
    	[JsonProperty(PropertyName = "Equipamento")]
    	public Equipamento Equipamento { get; set; }
    	[JsonProperty(PropertyName = "Servicos")]
    	public List<Servico> Servicos { get; set; }
    	[JsonProperty(PropertyName = "Produtos")]
    	public List<Produto> Produtos { get; set; }
    }
    
    public class Produto
    {
    	[JsonProperty(PropertyName = "Descricao")]
    	public string Descricao { get; set; }
    	/// <summary>
    	/// Quantidade is also text, so no numeric conversion happens on read or on write.
    	/// </summary>
    	[JsonProperty(PropertyName = "Quantidade")]
    	public string Quantidade { get; set; }
    	[JsonProperty(PropertyName = "Obs")]
    	public string Obs { get; set; }
    }
    
    public class RetornoApi
    {
        /// <summary>
        /// An explicit public parameterless constructor, which Newtonsoft can use to create the
        /// object before it sets the properties.
        /// </summary>
        public RetornoApi()
        {
        }

        /// <summary>
        /// Unlike the other types in this namespace, these keys are camelCase.
        /// </summary>
        [JsonProperty(PropertyName = "isValid")]
        public Boolean IsValid { get; set; }
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
    }
    
    public class Servico
    {
    	[JsonProperty(PropertyName = "Descricao")]
    	public string Descricao { get; set; }
    	[JsonProperty(PropertyName = "Tecnico")]
    	public string Tecnico { get; set; }
    	[JsonProperty(PropertyName = "Obs")]
    	public string Obs { get; set; }
    }
}
