using System.Xml.Serialization;

namespace Zalneren.EDoc.NFe
{
    /// <summary>Reply of the DF-e distribution service (retDistDFeInt), read with XmlSerializer.</summary>
    [XmlRoot("retDistDFeInt", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class RetDistDFeInt
    {
        [XmlElement("tpAmb")] public string TpAmb { get; set; }
        [XmlElement("verAplic")] public string VerAplic { get; set; }
        [XmlElement("cStat")] public string CStat { get; set; }
        [XmlElement("xMotivo")] public string XMotivo { get; set; }
        [XmlElement("dhResp")] public string DhResp { get; set; }
        [XmlElement("ultNSU")] public string UltNSU { get; set; }
        [XmlElement("maxNSU")] public string MaxNSU { get; set; }
    }
}
