namespace Zalneren.EDoc.NFSe.Domain
{
    /// <summary>
    /// One service invoice (RPS) as NFSeBLL.setDadosNFSe fills it. NFSeXHelper.GerarTX2 writes every
    /// property as a "Name=Value" line in declaration order: the batch fields up to
    /// ValorTotalBaseCalculo, then the RPS fields.
    /// </summary>
    public class NFSe
    {
        public string Versao { get; set; }
        public string IdLote { get; set; }
        public string NumeroLote { get; set; }
        public string CpfCnpjRemetente { get; set; }
        public string InscricaoMunicipalRemetente { get; set; }
        public string RazaoSocialRemetente { get; set; }
        public string CodigoCidadeRemetente { get; set; }
        public string QuantidadeRps { get; set; }
        public string ValorTotalServicos { get; set; }
        public string ValorTotalDeducoes { get; set; }
        public string ValorTotalBaseCalculo { get; set; }
        public string IdRps { get; set; }
        public string TipoRps { get; set; }
        public string SerieRps { get; set; }
        public string NumeroRps { get; set; }
        public string DataEmissao { get; set; }
        public string Competencia { get; set; }
        public string SituacaoNota { get; set; }
        public string MotCancelamento { get; set; }
        public string OptanteSimplesNacional { get; set; }
        public string IncentivoFiscal { get; set; }
        public string CpfCnpjPrestador { get; set; }
        public string InscricaoMunicipalPrestador { get; set; }
        public string RazaoSocialPrestador { get; set; }
        public string NomeFantasiaPrestador { get; set; }
        public string EnderecoPrestador { get; set; }
        public string ComplementoEnderecoPrestador { get; set; }
        public string NumeroEnderecoPrestador { get; set; }
        public string BairroPrestador { get; set; }
        public string CodigoMunicipioPrestador { get; set; }
        public string UfPrestador { get; set; }
        public string CepPrestador { get; set; }
        public string DDDPrestador { get; set; }
        public string EmailPrestador { get; set; }
        public string RazaoSocialIntermediario { get; set; }
        public string TelefonePrestador { get; set; }
        public string CodigoCidadePrestacao { get; set; }
        public string DescricaoCidadePrestacao { get; set; }
        public string MunicipioIncidencia { get; set; }
        public string CodigoItemListaServico { get; set; }
        public string CodigoCnae { get; set; }
        public string CodigoTributacaoMunicipio { get; set; }
        public string DiscriminacaoServico { get; set; }
        public string QuantidadeServicos { get; set; }
        public string ExigibilidadeISS { get; set; }
        public string IssRetido { get; set; }
        public string ValorServicos { get; set; }
        public string ValorDeducoes { get; set; }
        public string DescontoIncondicionado { get; set; }
        public string BaseCalculo { get; set; }
        public string AliquotaISS { get; set; }
        public string ValorIss { get; set; }
        public string ValorIssRetido { get; set; }
        public string AliquotaPIS { get; set; }
        public string ValorPis { get; set; }
        public string AliquotaCOFINS { get; set; }
        public string ValorCofins { get; set; }
        public string AliquotaINSS { get; set; }
        public string ValorInss { get; set; }
        public string AliquotaIR { get; set; }
        public string ValorIr { get; set; }
        public string AliquotaCSLL { get; set; }
        public string ValorCsll { get; set; }
        public string CpfCnpjTomador { get; set; }
        public string TipoDocumentoTomador { get; set; }
        public string DescricaoDocumentoTomador { get; set; }
        public string InscricaoMunicipalTomador { get; set; }
        public string InscricaoEstadualTomador { get; set; }
        public string RazaoSocialTomador { get; set; }
        public string TipoBairroTomador { get; set; }
        public string EnderecoTomador { get; set; }
        public string NumeroTomador { get; set; }
        public string ComplementoTomador { get; set; }
        public string BairroTomador { get; set; }
        public string CodigoCidadeTomador { get; set; }
        public string DescricaoCidadeTomador { get; set; }
        public string UfTomador { get; set; }
        public string CepTomador { get; set; }
        public string CodigoPais { get; set; }
        public string PaisTomador { get; set; }
        public string TelefoneTomador { get; set; }
        public string EmailTomador { get; set; }
    }
}
