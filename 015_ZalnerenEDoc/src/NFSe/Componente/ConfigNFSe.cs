/*
 * Holds plain public settings for the NFSe issuer: environment, certificate, city and tax
 * identity, e-mail and printing options. NFSeXHelper reads them once, when it is constructed with
 * a non-null instance, and copies them onto its components.
 */
namespace Zalneren.EDoc.NFSe.Componente
{
  public class ConfigNFSe
  {
    /// <summary>
    /// Only 1 selects production; 2 and any other value fall back to homologation.
    /// </summary>
    public int Ambiente;
    public string CaminhoCertificado;
    /// <summary>
    /// NFSeXHelper passes this to the main component with accents removed and trimmed, but to the
    /// converter unchanged.
    /// </summary>
    public string Cidade;
    public string Cnpj;
    public string DiretorioArquivos;
    public string InscricaoMunicipal;
    public string NomeCertificado;
    public string PinCode;
    public string SenhaCertificado;
    /// <summary>
    /// Values 0 to 4 map to file, smart card, memory, local machine and Active Directory
    /// certificates; any other value falls back to file.
    /// </summary>
    public int TipoCertificado;
    public string EmailAssunto;
    public bool EmailAutenticacao;
    public string EmailCC;
    public string EmailCCo;
    public string EmailDestinatario;
    public string EmailMensagem;
    public int EmailPorta;
    public string EmailRemetente;
    public string EmailSenha;
    public string EmailServidorSmtp;
    public int EmailTimeOut;
    public string EmailUsuario;
    public string ImpressaoBrasaoMunicipio;
    public string ImpressaoLineDelimiter;
    public string ImpressaoLogotipoEmitente;
    public string ImpressaoNomeArquivoPDF;
    public string ImpressaoNomeArquivoRTM;
    public string ImpressaoNomeImpressora;
    public string ImpressaoArquivoMunicipios;
    public string ImpressaoArquivoRTM;
    public string ImpressaoDiretorioImagens;
    public string ImpressaoDiretorioXml;
    public int ImpressaoModo;
    public int ImpressaoQtdeCopias;
  }
}
