// Stand-in for the Tecnospeed fiscal components (NFeX, NFCeX, CTeX, NFSeX, NFSeConverterX,
// ValidadorClientX): not the real library. The members are those that Zalneren.Componentes.eDoc and
// Zalneren.EDoc call, written from those calls only. Sending, querying and cancelling go to the
// fiscal-server stand-in (Tecnospeed.Servidor.ServidorFiscal); printing keeps the document as text,
// since no report designer is rebuilt. Versao answers the component version the project was built for.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using Tecnospeed.Servidor;

namespace NFeX
{
    public enum Ambiente { akProducao, akHomologacao, Producao = akProducao, Homologacao = akHomologacao }

    /// <summary>Buyer presence indicator (indPres) with the layout's codes.</summary>
    public enum spdIndPres { ipNaoSeAplica = 0, ipPresencial = 1, ipInternet = 2, ipTeleatendimento = 3, ipEntregaDomicilio = 4, ipPresencialForaEstabelecimento = 5, ipOutros = 9 }

    public interface IspdCustomNFe
    {
        string ConsultarCadastro(string aDocumento, string aTipoDocumento, string aUF);
    }

    public partial class spdNFeX : IspdNFeX
    {
        public string DiretorioTemplates { get; set; } public string NomeCertificado { get; set; } public TipoCertificado TipoCertificado { get; set; }
        public Ambiente Ambiente { get; set; } public string ArquivoServidoresHom { get; set; } public string ArquivoServidoresProd { get; set; }
        public string DiretorioLog { get; set; } public string LogotipoEmitente { get; set; } public string UF { get; set; } public string CNPJ { get; set; }
        public string DiretorioEsquemas { get; set; } public bool ValidarEsquemaAntesEnvio { get; set; } public string EmailServidor { get; set; }
        public bool EmailAutenticacao { get; set; } public string EmailRemetente { get; set; } public string EmailAssunto { get; set; }
        public string EmailMensagem { get; set; } public string EmailUsuario { get; set; } public string EmailSenha { get; set; }
        public string FraseContingencia { get; set; } public string FraseHomologacao { get; set; } public string ModeloRetrato { get; set; }
        public string ModeloPaisagem { get; set; } public string VersaoManual { get; set; } public bool AnexarDanfePDF { get; set; }
        public int QtdeCopias { get; set; } public int EmailPorta { get; set; } public string LineDelimiter { get; set; } public int EmailTimeOut { get; set; }
        public string PINCODE { get; set; } public string EmailCC { get; set; } public string ModeloDanfeSimplificado { get; set; }
        public bool ImprimirDuplicata { get; set; } public ModoOperacaoNFe ModoOperacao { get; set; } public bool MensagemPartilhaAutomatica { get; set; }
        public bool MensagemFCP { get; set; } public string IdCSRT { get; set; } public string CSRT { get; set; } public string DiretorioXmlDestinatario { get; set; }
        public bool DanfeSimplificado { get; set; } public string DiretorioDownloads { get; set; }
        public bool DiagnosticMode { get; set; } public bool ImprimirUnidadeTributada { get; set; }
        public bool EmailConteudoHtml { get; set; } public string EmailDestinatario { get; set; }
        public string Versao => "13.1.84.6536";

        private int TpAmb => Ambiente == Ambiente.Producao ? 1 : 2;

        public string GetVencimentoCertificado() => ServidorFiscal.VencimentoCertificado(NomeCertificado);
        public string ListarCertificados(string separador) => ServidorFiscal.ListarCertificados(separador);
        public void SaveConfig(string aConfigFile) => ServidorFiscal.SalvarConfig(this, aConfigFile);
        public void LoadConfig(string aConfigFile) => ServidorFiscal.CarregarConfig(this, aConfigFile);
        public void ConfigurarSoftwareHouse(string aCNPJSH, string aKey) { }

        public string AssinarNota(string aXML) => ServidorFiscal.Assinar(aXML, "infNFe");

        public string EnviarNFSincrono(string aNumLote, string aLoteNota, bool aCompactado)
        {
            var docs = ServidorFiscal.Autorizar(aLoteNota, "infNFe", "NFe");
            ServidorFiscal.GravarProcessados(DiretorioXmlDestinatario, "-nfe.xml", TpAmb, docs);
            return ServidorFiscal.Resposta("retEnviNFe", "protNFe", "chNFe", TpAmb, 104, "Lote processado", docs);
        }

        public string ConsultarNF(string aChave) =>
            ServidorFiscal.Resposta("retConsSitNFe", "protNFe", "chNFe", TpAmb, 138, "Consulta processada", new[] { ServidorFiscal.Consultar(aChave) });

        public string ConsultarRecibo(string aRecibo) =>
            ServidorFiscal.Resposta("retConsReciNFe", "protNFe", "chNFe", TpAmb, 104, "Lote processado", ServidorFiscal.DoRecibo(aRecibo), "<nRec>" + aRecibo + "</nRec>");

        public string CancelarNFeEvento(string aChave, string aProtocolo, string aJustificativa, string aDataHoraEvento, int aSequenciaEvento, string aFusoHorario) =>
            ServidorFiscal.RespostaEvento("retEnvEvento", "chNFe", TpAmb, "110111", aSequenciaEvento, ServidorFiscal.Cancelar(aChave, aProtocolo));

        /// <summary>An accepted letter (135) leaves the event with its answer (procEventoNFe) at "&lt;chave&gt;-cce.xml" in the recipient-XML folder.</summary>
        public string EnviarCCe(string aChave, string aCorrecao, string aDataHoraEvento, string aOrgao, string aIdLote, int aSequenciaEvento, string aFusoHorario)
        {
            var d = ServidorFiscal.Evento(aChave, "Carta de Correção");
            string resposta = ServidorFiscal.RespostaEvento("retEnvEvento", "chNFe", TpAmb, "110110", aSequenciaEvento, d);
            if (d.cStat != 135 || string.IsNullOrEmpty(DiretorioXmlDestinatario)) return resposta;
            var ret = new XmlDocument();
            ret.LoadXml(resposta);
            Directory.CreateDirectory(DiretorioXmlDestinatario);
            File.WriteAllText(DiretorioXmlDestinatario + aChave + "-cce.xml", string.Format("<procEventoNFe versao=\"1.00\"><evento versao=\"1.00\"><infEvento Id=\"ID110110{0}{1:00}\"><cOrgao>{2}</cOrgao><tpAmb>{3}</tpAmb><CNPJ>{4}</CNPJ><chNFe>{0}</chNFe>" +
                "<dhEvento>{5:yyyy-MM-ddTHH:mm:ss}{6}</dhEvento><tpEvento>110110</tpEvento><nSeqEvento>{1}</nSeqEvento><verEvento>1.00</verEvento><detEvento versao=\"1.00\"><descEvento>Carta de Correcao</descEvento><xCorrecao>{7}</xCorrecao></detEvento></infEvento></evento>{8}</procEventoNFe>",
                aChave, aSequenciaEvento, aOrgao, TpAmb, CNPJ, DateTime.Parse(aDataHoraEvento), aFusoHorario, System.Security.SecurityElement.Escape(aCorrecao), ret.GetElementsByTagName("retEvento")[0].OuterXml));
            return resposta;
        }

        public string EnviarManifestacaoDestinatario(int aTpEvento, string aChave, string aCNPJ, string aJustificativa, string aDataHoraEvento, int aSequenciaEvento, string aFusoHorario, string aOrgao) =>
            ServidorFiscal.RespostaEvento("retEnvEvento", "chNFe", TpAmb, aTpEvento.ToString(), aSequenciaEvento, ServidorFiscal.Evento(aChave, "Manifestação do destinatário"));

        public string InutilizarNF(string aNumLote, string aAno, string aCNPJ, string aModelo, string aSerie, string aNumeroInicial, string aNumeroFinal, string aJustificativa) =>
            string.Format("<retInutNFe versao=\"4.00\"><infInut><tpAmb>{0}</tpAmb><cStat>102</cStat><xMotivo>Inutilização de número homologado</xMotivo><ano>{1}</ano><CNPJ>{2}</CNPJ><mod>{3}</mod><serie>{4}</serie><nNFIni>{5}</nNFIni><nNFFin>{6}</nNFFin><dhRecbto>{7}</dhRecbto><nProt>{8}</nProt></infInut></retInutNFe>",
                TpAmb, aAno, aCNPJ, aModelo, aSerie, aNumeroInicial, aNumeroFinal, ServidorFiscal.Agora(), DateTime.Now.Ticks % 1000000000000000);

        public string StatusDoServico() =>
            string.Format("<retConsStatServ versao=\"4.00\"><tpAmb>{0}</tpAmb><cStat>107</cStat><xMotivo>Serviço em Operação</xMotivo><cUF>{1}</cUF><dhRecbto>{2}</dhRecbto></retConsStatServ>", TpAmb, UF, ServidorFiscal.Agora());

        /// <summary>The registry query answers from the documents this server authorised, by issuer CNPJ.</summary>
        public string ConsultarCadastro(string aDocumento, string aTipoDocumento, string aUF) =>
            string.Format("<retConsCad versao=\"2.00\"><infCons><cStat>259</cStat><xMotivo>Rejeição: CNPJ da consulta não cadastrado como contribuinte na UF</xMotivo><UF>{0}</UF><CNPJ>{1}</CNPJ></infCons></retConsCad>", aUF, aDocumento);

        public string DownloadNFe(string aChave, string aOrgao) => ConsultarDistribuicaoDFeChave(aOrgao, CNPJ, aChave);

        public string ConsultarDistribuicaoDFeChave(string aOrgao, string aCNPJ, string aChave)
        {
            var d = ServidorFiscal.Consultar(aChave);
            if (d.cStat != 100 && d.cStat != 101)
                return string.Format("<retDistDFeInt xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.01\"><tpAmb>{0}</tpAmb><cStat>137</cStat><xMotivo>Nenhum documento localizado</xMotivo><dhResp>{1}</dhResp><ultNSU>000000000000000</ultNSU><maxNSU>000000000000000</maxNSU></retDistDFeInt>", TpAmb, ServidorFiscal.Agora());
            string proc = "<nfeProc versao=\"4.00\">" + d.Xml + ServidorFiscal.Resposta("protNFe", "x", "chNFe", TpAmb, d.cStat, d.xMotivo, null).Replace("<protNFe versao=\"4.00\">", "<protNFe versao=\"4.00\"><infProt><chNFe>" + d.Chave + "</chNFe><nProt>" + d.Protocolo + "</nProt></infProt>") + "</nfeProc>";
            return string.Format("<retDistDFeInt xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.01\"><tpAmb>{0}</tpAmb><cStat>138</cStat><xMotivo>Documento localizado</xMotivo><dhResp>{1}</dhResp><ultNSU>000000000000001</ultNSU><maxNSU>000000000000001</maxNSU><loteDistDFeInt><docZip NSU=\"000000000000001\" schema=\"procNFe_v4.00.xsd\">{2}</docZip></loteDistDFeInt></retDistDFeInt>",
                TpAmb, ServidorFiscal.Agora(), Compactar(proc));
        }

        public string ConsultarDistribuicaoDFe(string aCodigoUF, string aCNPJ, string aNSU, TipoNSU aTipoNSU) =>
            string.Format("<retDistDFeInt xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"1.01\"><tpAmb>{0}</tpAmb><cStat>137</cStat><xMotivo>Nenhum documento localizado</xMotivo><dhResp>{1}</dhResp><ultNSU>{2}</ultNSU><maxNSU>{2}</maxNSU></retDistDFeInt>", TpAmb, ServidorFiscal.Agora(), aNSU);

        /// <summary>docZip is the GZip of the document, in Base64.</summary>
        public string DescompactarXMLZip(string aDocZip)
        {
            using (var entrada = new GZipStream(new MemoryStream(Convert.FromBase64String(aDocZip)), CompressionMode.Decompress))
            using (var leitor = new StreamReader(entrada, Encoding.UTF8)) return leitor.ReadToEnd();
        }

        private static string Compactar(string xml)
        {
            var saida = new MemoryStream();
            using (var gz = new GZipStream(saida, CompressionMode.Compress)) { var b = Encoding.UTF8.GetBytes(xml); gz.Write(b, 0, b.Length); }
            return Convert.ToBase64String(saida.ToArray());
        }

        /// <summary>A TX2 lot (the file aLote names) through the NF-e dataset; the REC layout needs the component's dictionaries.</summary>
        public string ConverterLoteParaXML(string aLote, LayoutConv aLayout, string aVersao)
        {
            if (aLayout != LayoutConv.lkTx2)
                throw new NotSupportedException("A conversão do layout REC depende dos dicionários do componente e não existe no stand-in.");
            return new NFeDataSetX.spdNFeDataSetX { VersaoEsquema = aVersao }.ConverterTx2(File.ReadAllLines(aLote));
        }

        public string ImprimirDanfe(string aNumLote, string aLoteNotas, string aArquivoModelo, string aImpressora) { ServidorFiscal.Verificar(aLoteNotas); return string.Empty; }
        public string ExportarDanfe(string aNumLote, string aLoteNotas, string aArquivoModelo, int aFormato, string aExportarParaArquivo) { ServidorFiscal.Exportar(aLoteNotas, aExportarParaArquivo); return aExportarParaArquivo; }
        public void VisualizarDanfe(string aNumLote, string aLoteNotas, string aArquivoModelo) => ServidorFiscal.Verificar(aLoteNotas);
        /// <summary>Writes the document as text to a temporary file and gives its name back.</summary>
        public string PreverDanfe(string aLoteNotas, string aArquivoModelo)
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "danfe-" + Guid.NewGuid().ToString("N") + ".xml");
            ServidorFiscal.Exportar(aLoteNotas, arquivo);
            return arquivo;
        }
        public void EditarModeloDanfe(string aNumLote, string aLoteNotas, string aArquivoModelo) => ServidorFiscal.Verificar(aLoteNotas);
        public void VisualizarCCe(string aArquivoXml) => ServidorFiscal.Verificar(aArquivoXml);
        public void EditarModeloCCe(string aArquivoXml) => ServidorFiscal.Verificar(aArquivoXml);
        public void ImprimirCCe(string aArquivoXml, string aImpressora) => ServidorFiscal.Verificar(aArquivoXml);

        public void EnviarNotaDestinatarioAnexos(string aPdf, string aXml, string aOutros) =>
            ServidorFiscal.EnviarEmail(EmailServidor, EmailPorta, EmailAutenticacao, EmailUsuario, EmailSenha, EmailRemetente, EmailDestinatario, EmailCC, EmailAssunto, EmailMensagem, EmailConteudoHtml, aPdf, aXml, aOutros);

        public void EnviarCCeDestinatario(string aArquivoXml) =>
            ServidorFiscal.EnviarEmail(EmailServidor, EmailPorta, EmailAutenticacao, EmailUsuario, EmailSenha, EmailRemetente, EmailDestinatario, EmailCC, EmailAssunto, EmailMensagem, EmailConteudoHtml, aArquivoXml);
    }
}

namespace NFCeX
{
    public enum VersaoManualNFCe { vm50a, vm50b, vm60 }
    public enum LayoutConv { lkTXTRec }

    public partial class spdNFCeX
    {
        public AmbienteKindNFCe Ambiente { get; set; } public string CNPJ { get; set; } public CertificadoKind TipoCertificado { get; set; }
        public string NomeCertificado { get; set; } public string PinCode { get; set; } public string UF { get; set; } public bool ValidarEsquemaAntesEnvio { get; set; }
        public VersaoManualNFCe VersaoManual { get; set; } public string ArquivoServidoresHom { get; set; } public string ArquivoServidoresProd { get; set; }
        public string DiretorioEsquemas { get; set; } public string DiretorioLog { get; set; } public string DiretorioTemplates { get; set; }
        public string DiretorioXmlDestinatario { get; set; } public string ServidorSmtp { get; set; } public bool AutenticacaoEmail { get; set; }
        public int PortaEmail { get; set; } public string UsuarioEmail { get; set; } public string SenhaEmail { get; set; } public int TimeOutEmail { get; set; }
        public string EmailRemetente { get; set; } public string EmailCC { get; set; } public bool AnexarDanfcePDF { get; set; } public string AssuntoEmail { get; set; }
        public string MensagemEmail { get; set; } public bool DiagnosticMode { get; set; } public string ModeloDanfce { get; set; }
        public string ModeloDanfceMensagemEletronica { get; set; } public FormatoDanfce FormatoDanfce { get; set; } public string LogotipoEmitente { get; set; }
        public int QtdeCopias { get; set; } public string IdTokenNFCe { get; set; } public string TokenNFCe { get; set; } public string FraseContingencia { get; set; }
        public string FraseHomologacao { get; set; } public string LineDelimiter { get; set; } public bool ExibirDetalhamento { get; set; }
        public string IdCSRT { get; set; } public string CSRT { get; set; } public bool EmailConteudoHtml { get; set; } public string EmailDestinatario { get; set; }
        /// <summary>"Name=value;" pairs printed on the DANFCE (for example ValorTroco).</summary>
        public string ParamsAvancados { get; set; }
        public string Versao => "10.1.77.1041";

        private int TpAmb => Ambiente == AmbienteKindNFCe.taProducao ? 1 : 2;

        public DateTime GetVencimentoCertificado() => DateTime.ParseExact(ServidorFiscal.VencimentoCertificado(NomeCertificado), "dd/MM/yyyy HH:mm:ss", null);
        public string ListarCertificados(string separador) => ServidorFiscal.ListarCertificados(separador);
        public void SaveConfig(string aConfigFile) => ServidorFiscal.SalvarConfig(this, aConfigFile);
        public void LoadConfig(string aConfigFile) => ServidorFiscal.CarregarConfig(this, aConfigFile);
        public void ConfigurarSoftwareHouse(string aCNPJSH, string aKey) { }

        public string AssinarNota(string aXML) => ServidorFiscal.Assinar(aXML, "infNFe");

        public string EnviarNFSincrono(string aNumLote, string aLoteNota, bool aCompactado)
        {
            var docs = ServidorFiscal.Autorizar(aLoteNota, "infNFe", "NFe");
            ServidorFiscal.GravarProcessados(DiretorioXmlDestinatario, "-nfce.xml", TpAmb, docs);
            return ServidorFiscal.Resposta("retEnviNFe", "protNFe", "chNFe", TpAmb, 104, "Lote processado", docs);
        }

        public string ConsultarNF(string aChave) =>
            ServidorFiscal.Resposta("retConsSitNFe", "protNFe", "chNFe", TpAmb, 138, "Consulta processada", new[] { ServidorFiscal.Consultar(aChave) });

        public string ConsultarRecibo(string aRecibo) =>
            ServidorFiscal.Resposta("retConsReciNFe", "protNFe", "chNFe", TpAmb, 104, "Lote processado", ServidorFiscal.DoRecibo(aRecibo), "<nRec>" + aRecibo + "</nRec>");

        public string CancelarNF(string aChave, string aProtocolo, string aJustificativa, string aDataHoraEvento, int aSequenciaEvento, string aFusoHorario, string aOrgao) =>
            ServidorFiscal.RespostaEvento("retEnvEvento", "chNFe", TpAmb, "110111", aSequenciaEvento, ServidorFiscal.Cancelar(aChave, aProtocolo));

        public string InutilizarNF(string aNumLote, string aAno, string aCNPJ, string aModelo, string aSerie, string aNumeroInicial, string aNumeroFinal, string aJustificativa) =>
            string.Format("<retInutNFe versao=\"4.00\"><infInut><tpAmb>{0}</tpAmb><cStat>102</cStat><xMotivo>Inutilização de número homologado</xMotivo><ano>{1}</ano><CNPJ>{2}</CNPJ><mod>{3}</mod><serie>{4}</serie><nNFIni>{5}</nNFIni><nNFFin>{6}</nNFFin><dhRecbto>{7}</dhRecbto><nProt>{8}</nProt></infInut></retInutNFe>",
                TpAmb, aAno, aCNPJ, aModelo, aSerie, aNumeroInicial, aNumeroFinal, ServidorFiscal.Agora(), DateTime.Now.Ticks % 1000000000000000);

        public string StatusDoServico() =>
            string.Format("<retConsStatServ versao=\"4.00\"><tpAmb>{0}</tpAmb><cStat>107</cStat><xMotivo>Serviço em Operação</xMotivo><dhRecbto>{1}</dhRecbto></retConsStatServ>", TpAmb, ServidorFiscal.Agora());

        /// <summary>Access key of an NFC-e: cUF AAMM CNPJ mod serie nNF tpEmis cNF and the modulo-11 digit.</summary>
        public string CalculaChaveNFCe(string aDtEmissao, string aUF, string aCNPJ, string aModelo, string aSerie, string aNRNota, string aCodSistema, string aTpEmis)
        {
            DateTime d = DateTime.Parse(aDtEmissao.Length >= 10 ? aDtEmissao.Substring(0, 10) : aDtEmissao);
            string c = Num(aUF, 2) + d.ToString("yyMM") + Num(aCNPJ, 14) + Num(aModelo, 2) + Num(aSerie, 3) + Num(aNRNota, 9) + Num(aTpEmis, 1) + Num(aCodSistema, 8);
            return c + Tecnospeed.DataSets.DataSetXBase.DigitoVerificador(c);
        }

        private static string Num(string v, int n)
        {
            v = new string((v ?? string.Empty).Where(char.IsDigit).ToArray());
            return (v.Length > n ? v.Substring(v.Length - n) : v).PadLeft(n, '0');
        }

        /// <summary>The authorised document with its protocol (nfeProc), written to the recipient's folder.</summary>
        public string GerarXMLEnvioDestinatario(string aChave, string aLote, string aRetorno, string aArquivo)
        {
            var d = ServidorFiscal.Consultar(aChave);
            string proc = "<nfeProc versao=\"4.00\">" + (d.Xml ?? aLote) + "<protNFe versao=\"4.00\"><infProt><chNFe>" + aChave + "</chNFe><nProt>" + d.Protocolo + "</nProt><cStat>" + d.cStat + "</cStat><xMotivo>" + d.xMotivo + "</xMotivo></infProt></protNFe></nfeProc>";
            if (!string.IsNullOrEmpty(aArquivo)) File.WriteAllText(aArquivo, proc);
            return proc;
        }

        /// <summary>QR-code link: the consultation URL of the state with the key and the environment.</summary>
        public string GetLinkQRCode(string aXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(aXml);
            var inf = doc.GetElementsByTagName("infNFe").Cast<XmlElement>().First();
            return "https://www.nfce.fazenda.gov.br/consulta?p=" + inf.GetAttribute("Id").Substring(3) + "|2|" + TpAmb + "|" + (IdTokenNFCe ?? "1");
        }

        public string ConverterLoteParaXml(string aLote, LayoutConv aLayout, string aVersao) =>
            throw new NotSupportedException("A conversão de layouts TXT/REC depende dos dicionários do componente e não existe no stand-in.");

        public void PreverDanfce(string aLote, string aModelo) => ServidorFiscal.Verificar(aLote);
        public void ImprimirDanfce(string aNumLote, string aLote, string aModelo, string aImpressora) => ServidorFiscal.Verificar(aLote);
        public void VisualizarDanfce(string aNumLote, string aLote, string aModelo) => ServidorFiscal.Verificar(aLote);
        public void ExportarDanfce(string aNumLote, string aLote, string aModelo, int aVias, string aArquivo) => ServidorFiscal.Exportar(aLote, aArquivo);
        public void EditarModeloDanfce(string aNumLote, string aLote, string aModelo) => ServidorFiscal.Verificar(aLote);

        public void EnviarNotaDestinatarioAnexos(string aPdf, string aXml, string aOutros) =>
            ServidorFiscal.EnviarEmail(ServidorSmtp, PortaEmail, AutenticacaoEmail, UsuarioEmail, SenhaEmail, EmailRemetente, EmailDestinatario, EmailCC, AssuntoEmail, MensagemEmail, EmailConteudoHtml, aPdf, aXml, aOutros);
    }
}

namespace CTeX
{
    public enum Ambiente { amProducaoX, amHomologacaoX }
    public enum ModoOperacao { moNormalX, moSVCRSX, moSVCSPX }
    public enum TipoCerticado { ckFileX, ckSmartCardX, ckMemoryX, ckLocalMachineX, ckActiveDirectoryX }
    public enum VersaoManual { vm200, vm200a, vm300 }

    public partial class spdCTeX
    {
        public Ambiente Ambiente { get; set; } public ModoOperacao ModoOperacao { get; set; } public string CNPJ { get; set; } public TipoCerticado TipoCertificado { get; set; }
        public string NomeCertificado { get; set; } public string PinCode { get; set; } public string UF { get; set; } public bool ValidarEsquemaAntesEnvio { get; set; }
        public VersaoManual VersaoManual { get; set; } public string ArquivoServidoresHom { get; set; } public string ArquivoServidoresProd { get; set; }
        public string DiretorioEsquemas { get; set; } public string DiretorioTemplates { get; set; } public string DiretorioLog { get; set; }
        public string DiretorioXMLTomadorServico { get; set; } public string EmailServidorSMTP { get; set; } public bool EmailAutenticacao { get; set; }
        public int EmailPorta { get; set; } public string EmailUsuario { get; set; } public string EmailSenha { get; set; } public int EmailTimeOut { get; set; }
        public string EmailRemetente { get; set; } public string EmailCC { get; set; } public bool AnexarDactePDF { get; set; } public string EmailAssunto { get; set; }
        public string EmailMensagem { get; set; } public bool DiagnosticMode { get; set; } public string ImpressaoModeloPaisagem { get; set; }
        public string ImpressaoModeloRetrato { get; set; } public string ImpressaoLogoTipoEmitente { get; set; } public int ImpressaoQtdeCopias { get; set; }
        public string ImpressaoFraseContingencia { get; set; } public string ImpressaoFraseHomologacao { get; set; } public string ImpressaoLineDelimiter { get; set; }
        public string ModeloRTMCCe { get; set; } public bool EmailConteudoHtml { get; set; } public string EmailDestinatario { get; set; }
        public string Versao => "11.1.57.5211";

        private int TpAmb => Ambiente == Ambiente.amProducaoX ? 1 : 2;

        public string GetVencimentoCertificado() => ServidorFiscal.VencimentoCertificado(NomeCertificado);
        public string ListarCertificados() => ServidorFiscal.ListarCertificados("|");
        public void SaveConfig(string aConfigFile) => ServidorFiscal.SalvarConfig(this, aConfigFile);
        public void LoadConfig(string aConfigFile) => ServidorFiscal.CarregarConfig(this, aConfigFile);
        public void ConfigurarSoftwareHouse(string aCNPJSH, string aKey) { }

        public string AssinarCT(ref string aLote) => aLote = ServidorFiscal.Assinar(aLote, "infCte");

        /// <summary>CT-e is sent in batches: the answer is 103 (batch received) with its receipt number.</summary>
        public string EnviarCT(string aNumLote, string aLote)
        {
            var docs = ServidorFiscal.Autorizar(aLote, "infCte", "CTe");
            string recibo = ServidorFiscal.GuardarRecibo(docs);
            return string.Format("<retEnviCte versao=\"3.00\"><tpAmb>{0}</tpAmb><cStat>103</cStat><xMotivo>Lote recebido com sucesso</xMotivo><infRec><nRec>{1}</nRec><dhRecbto>{2}</dhRecbto><tMed>1</tMed></infRec></retEnviCte>",
                TpAmb, recibo, ServidorFiscal.Agora());
        }

        public string ExtrairRecibo(string aXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(aXml);
            return doc.GetElementsByTagName("nRec")[0]?.InnerText ?? string.Empty;
        }

        public string ConsultarRecibo(string aRecibo)
        {
            var docs = ServidorFiscal.DoRecibo(aRecibo);
            ServidorFiscal.GravarProcessados(DiretorioXMLTomadorServico, "-cte.xml", TpAmb, docs, "CTe");
            return ServidorFiscal.Resposta("retConsReciCTe", "protCTe", "chCTe", TpAmb, 104, "Lote processado", docs, "<nRec>" + aRecibo + "</nRec>");
        }

        public string ConsultarCT(string aChave) =>
            ServidorFiscal.Resposta("retConsSitCTe", "protCTe", "chCTe", TpAmb, 100, "Consulta processada", new[] { ServidorFiscal.Consultar(aChave) });

        public string CancelarCTEvento(string aChave, string aProtocolo, string aJustificativa, string aDataHoraEvento, string aSequenciaEvento) =>
            ServidorFiscal.RespostaEvento("retEventoCTe", "chCTe", TpAmb, "110111", Convert.ToInt32(aSequenciaEvento), ServidorFiscal.Cancelar(aChave, aProtocolo));

        public string EnviarCCe(string aChave, string aDataHoraEvento, string aLote, string aSequenciaEvento) =>
            ServidorFiscal.RespostaEvento("retEventoCTe", "chCTe", TpAmb, "110110", Convert.ToInt32(aSequenciaEvento), ServidorFiscal.Evento(aChave, "Carta de Correção"));

        public string InutilizarCT(string aAno, string aCNPJ, string aModelo, string aSerie, string aInicial, string aFinal, string aJustificativa) =>
            string.Format("<retInutCTe versao=\"3.00\"><infInut><tpAmb>{0}</tpAmb><cStat>102</cStat><xMotivo>Inutilização de número homologado</xMotivo><dhRecbto>{1}</dhRecbto></infInut></retInutCTe>", TpAmb, ServidorFiscal.Agora());

        public string StatusdoServico() =>
            string.Format("<retConsStatServCte versao=\"3.00\"><tpAmb>{0}</tpAmb><cStat>107</cStat><xMotivo>Serviço em Operação</xMotivo><dhRecbto>{1}</dhRecbto></retConsStatServCte>", TpAmb, ServidorFiscal.Agora());

        public void PreverDACTE(string aLote, string aModelo) => ServidorFiscal.Verificar(aLote);
        public void ImprimirDACTE(string aXml, string aModelo, string aImpressora) => ServidorFiscal.Verificar(aXml);
        public void VisualizarDACTE(string aXml, string aModelo) => ServidorFiscal.Verificar(aXml);
        public void ExportarDACTEParaPDF(string aXml, string aModelo, string aArquivo) => ServidorFiscal.Exportar(aXml, aArquivo);
        public void EditarModeloDACTE(string aXml, string aModelo) => ServidorFiscal.Verificar(aXml);
        public void VisualizarCCe(string aXml, string aModelo) => ServidorFiscal.Verificar(aXml);
        public void EditarModeloCCe(string aXml, string aModelo) => ServidorFiscal.Verificar(aXml);
        public void ImprimirCCe(string aXml, string aModelo, string aImpressora) => ServidorFiscal.Verificar(aXml);

        public void EnviarConhecimentoTomadorAnexos(string aPdf, string aXml, string aOutros) =>
            ServidorFiscal.EnviarEmail(EmailServidorSMTP, EmailPorta, EmailAutenticacao, EmailUsuario, EmailSenha, EmailRemetente, EmailDestinatario, EmailCC, EmailAssunto, EmailMensagem, EmailConteudoHtml, aPdf, aXml, aOutros);

        public void EnviarCCeTomador(string aArquivoXml) =>
            ServidorFiscal.EnviarEmail(EmailServidorSMTP, EmailPorta, EmailAutenticacao, EmailUsuario, EmailSenha, EmailRemetente, EmailDestinatario, EmailCC, EmailAssunto, EmailMensagem, EmailConteudoHtml, aArquivoXml);
    }
}

namespace NFSeX
{
    public enum Ambiente { akProducao, akHomologacao }
    public enum TipoCertificado { ckFileX, ckSmartCardX, ckMemoryX, ckLocalMachineX, ckActiveDirectoryX }

    /// <summary>One answer of the city's service for the last call.</summary>
    public class RetornoNFSeItem
    {
        public string Status { get; set; } public string Protocolo { get; set; } public string CNPJ { get; set; } public string InscricaoMunicipal { get; set; }
        public string SerieRps { get; set; } public string NumeroRps { get; set; } public string NumeroNFSe { get; set; } public string DataEmissaoNFSe { get; set; }
        public string CodVerificacao { get; set; } public string Situacao { get; set; } public string DataCancelamento { get; set; } public string ChaveCancelamento { get; set; }
        public string Tipo { get; set; } public string Motivo { get; set; } public string XmlImpressao { get; set; } public string DataAutorizacao { get; set; }
    }

    public class RetornoNFSe
    {
        internal readonly System.Collections.Generic.List<RetornoNFSeItem> itens = new System.Collections.Generic.List<RetornoNFSeItem>();
        public int Count() => itens.Count;
        public RetornoNFSeItem Items(int indice) => itens[indice];
    }

    /// <summary>No city web service is reached: every call answers that the service is not available here.</summary>
    public partial class spdNFSeX
    {
        public Ambiente Ambiente { get; set; } public string CaminhoCertificado { get; set; } public string NomeCertificado { get; set; } public string PinCode { get; set; }
        public string SenhaCertificado { get; set; } public string Cidade { get; set; } public string CNPJ { get; set; } public string InscricaoMunicipal { get; set; }
        public string Arquivos { get; set; } public string DiretorioLog { get; set; } public string DiretorioXmlImpressao { get; set; } public TipoCertificado TipoCertificado { get; set; }
        public string EmailAssunto { get; set; } public bool EmailAutenticacao { get; set; } public string EmailCC { get; set; } public string EmailCCo { get; set; }
        public string EmailMensagem { get; set; } public int EmailPorta { get; set; } public string EmailRemetente { get; set; } public string EmailSenha { get; set; }
        public string EmailServidorSmtp { get; set; } public int EmailTimeOut { get; set; } public string EmailUsuario { get; set; } public string LogoTipoEmitente { get; set; }
        public string EmailDestinatario { get; set; }
        public RetornoNFSe RetornoWS { get; } = new RetornoNFSe();

        private string SemServico(string operacao)
        {
            RetornoWS.itens.Clear();
            RetornoWS.itens.Add(new RetornoNFSeItem { Status = "ERRO", Motivo = "Serviço de NFS-e do município " + Cidade + " não disponível no stand-in (" + operacao + ")." });
            return RetornoWS.itens[0].Motivo;
        }

        public string Enviar(string aTx2) => SemServico("envio");
        public string Consultar(string aNumeroNFSe, string aNumeroRps, string aSerieRps, string aTipoRps, string aProtocolo) => SemServico("consulta");
        public string CancelarNota(string aChaveCancelamento) => SemServico("cancelamento");
        public void VisualizarImpressao(string aXml, string aXmlRps, string aTx2) => ServidorFiscal.Verificar(aXml);
        public void ExportarImpressaoParaPDF(string aXml, string aXmlRps, string aTx2, string aArquivo) => ServidorFiscal.Exportar(aXml, aArquivo);
        public string ListarCertificados() => ServidorFiscal.ListarCertificados("|");
        public void AtualizarArquivos() { }
        public void ConfigurarSoftwareHouse(string aCNPJSH, string aKey) { }
    }
}

namespace NFSeConverterX
{
    public partial class spdNFSeConverterX
    {
        public string Cidade { get; set; } public string DiretorioEsquemas { get; set; } public string DiretorioScripts { get; set; }

        /// <summary>The city's XML layout comes from the component's scripts, which the stand-in does not have.</summary>
        public string ConverterEnvioNFSe(string aTx2, string aVersao) =>
            throw new NotSupportedException("Conversão TX2 para o XML do município " + Cidade + " não disponível no stand-in.");
    }
}

namespace ValidadorClientX
{
    /// <summary>The rule validation runs on the vendor's server; the stand-in only checks the XML is well formed.</summary>
    public partial class spdValidadorClientX
    {
        public bool ExibirRegrasValidacao { get; set; } public string DiretorioTemplates { get; set; } public string DiretorioLogErro { get; set; }
        public string Servidor { get; set; } public int CodigoProduto { get; set; } public TEstagio Estagio { get; set; } public TResposta TipoResposta { get; set; }
        public int HeigthHtml { get; set; } public int WidthHtml { get; set; } public bool AtualizarRegrasAutomaticamente { get; set; }

        public string ValidarXml(string aXml, string aSeparador)
        {
            try { ServidorFiscal.Verificar(aXml); return TipoResposta == TResposta.trJSON ? "[]" : string.Empty; }
            catch (XmlException ex) { return TipoResposta == TResposta.trJSON ? "[{\"Mensagem\":\"" + ex.Message.Replace("\"", "'") + "\"}]" : ex.Message; }
        }

        public void ShowHtml(string aRetorno) { }
    }
}
