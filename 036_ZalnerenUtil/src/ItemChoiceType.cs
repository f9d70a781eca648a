/// <summary>
/// Two-value choice identifier, Cnpj or Cpf, for XML serialization; IncludeInSchema false keeps the
/// type out of generated schemas.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.isse.com.br/dmse.xsd", IncludeInSchema=false)]
public enum ItemChoiceType {
    
    /// <remarks/>
    Cnpj,
    
    /// <remarks/>
    Cpf,
}
