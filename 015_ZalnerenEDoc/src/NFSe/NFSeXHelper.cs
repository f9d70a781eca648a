/*
 * Wraps an NFSe component and a converter component behind methods that send, query, cancel,
 * preview and export notes. The constructor builds and configures both components from a
 * ConfigNFSe. With a null configuration, only GetListaCertificado or GetVencimentoCertificado can
 * create the NFSe component, and the converter is never created. Enviar, Consultar and Cancelar
 * call the component and then fold its RetornoWS items into a RetornoNFSeV2 plus a success flag.
 * Visualizar, ExportarPDF and Enviar all build the TX2 text through GerarTX2, which reflects over
 * the entity and also writes a copy to disk. Every path is relative to the working directory under
 * Plugins\NFSe.
 */
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity.DTO;

namespace Zalneren.EDoc.NFSe
{
  using System;
  using System.IO;
  using System.Linq;
  using System.Reflection;
  using System.Text.RegularExpressions;
  using System.Xml;

  /// <summary>
  /// Dispose only drops the references to both components; it calls nothing on them.
  /// </summary>
  public class NFSeXHelper : IDisposable
  {
    #region NFSe
    
    #region Objetos
    
    /// <summary>
    /// Every operation except GetVencimentoCertificado dereferences this, so it must exist before
    /// those methods are called.
    /// </summary>
    private NFSeX.spdNFSeX NFSe { get; set; }
    
    /// <summary>
    /// Set only by ConfigurarComponente, so Visualizar needs a helper constructed with a non-null
    /// configuration.
    /// </summary>
    private NFSeConverterX.spdNFSeConverterX NFSeConverter { get; set; }
    
    #endregion
    
    public NFSeXHelper(Componente.ConfigNFSe config)
    {
      // With a null config nothing is created here; neither component exists until a later call
      // creates the NFSe component.
      if (config != null) ConfigurarComponente(config);
    }
    
    #endregion
    
    #region Métodos
    
    #region Componente
    
    /// <summary>
    /// Obtem a lista de certificados que o componente reconhece
    /// </summary>
    /// <returns>String com nome de certificados</returns>
    public string GetListaCertificado()
    {
      // A component is created only when none exists, so a configured one keeps its settings.
      if (NFSe == null) {
        NFSe = new NFSeX.spdNFSeX();
        NFSe.ConfigurarSoftwareHouse("<CNPJ_SOFTWARE_HOUSE>", "<TOKEN_SOFTWARE_HOUSE>");
      }
      // The component's certificate list is returned as the component produces it, without
      // parsing.
      return NFSe.ListarCertificados();
    }
    
    /// <summary>
    /// Returns DateTime.Now on every path. The certificate name goes on a fresh component, which is
    /// kept as NFSe only if none exists, so an already configured NFSe is left untouched.
    /// </summary>
    public DateTime GetVencimentoCertificado(string nomeCertificado)
    {
      try {
        var componente = new NFSeX.spdNFSeX();
        componente.ConfigurarSoftwareHouse("<CNPJ_SOFTWARE_HOUSE>", "<TOKEN_SOFTWARE_HOUSE>");
        componente.NomeCertificado = nomeCertificado;
        if (NFSe == null) NFSe = componente;
        return DateTime.Now;
      }
      catch(Exception ex) {
        return DateTime.Now;
      }
    }
    
    public void AtualizarArquivos()
    {
      // Requires NFSe to exist, either from the constructor or from one of the certificate
      // methods.
      NFSe.AtualizarArquivos();
    }
    
    #endregion
    
    #region Funções    
    
    /// <summary>
    /// Realiza o cancelamento de uma NFSe
    /// </summary>
    /// <param name="chaveCancelamento">Chave para cancelar a nfse - obrigatórios</param>
    public Tuple<bool, RetornoNFSeV2> Cancelar(string chaveCancelamento)
    {
      // Each loop pass overwrites this flag, so the last RetornoWS item decides it. For example,
      // items [SUCESSO, ERRO] give false, with the first item's fields kept except Status and
      // Motivo.
      var retorno = false;
      var msg = string.Empty;
      var retNFSe = new RetornoNFSeV2();
      try
      {
        XmlDocument xmlDoc = new XmlDocument();
        // The call's own result is not read; the outcome comes only from NFSe.RetornoWS.
        NFSe.CancelarNota(chaveCancelamento);
        
        for(var r = 0; r < NFSe.RetornoWS.Count(); r++) {
          if (NFSe.RetornoWS.Items(r).Status == "SUCESSO") {
            retorno = true;
            retNFSe.ChaveCancelamento = NFSe.RetornoWS.Items(r).ChaveCancelamento;
            retNFSe.CNPJ = NFSe.RetornoWS.Items(r).CNPJ;
            retNFSe.CodigoVerificacao = NFSe.RetornoWS.Items(r).CodVerificacao;
            retNFSe.DataAutorizacao = NFSe.RetornoWS.Items(r).DataAutorizacao;
            retNFSe.DataCancelamento = NFSe.RetornoWS.Items(r).DataCancelamento;
            retNFSe.DataEmissao = NFSe.RetornoWS.Items(r).DataEmissaoNFSe;
            retNFSe.InscricaoMunicipal = NFSe.RetornoWS.Items(r).InscricaoMunicipal;
            retNFSe.Motivo = NFSe.RetornoWS.Items(r).Motivo;
            retNFSe.NumeroNFSe = NFSe.RetornoWS.Items(r).NumeroNFSe;
            retNFSe.NumeroRPS = NFSe.RetornoWS.Items(r).NumeroRps;
            retNFSe.Protocolo = NFSe.RetornoWS.Items(r).Protocolo;
            retNFSe.SerieRPS = NFSe.RetornoWS.Items(r).SerieRps;
            retNFSe.Situacao = NFSe.RetornoWS.Items(r).Situacao;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Tipo = NFSe.RetornoWS.Items(r).Tipo;
            retNFSe.XML = NFSe.RetornoWS.Items(r).XmlImpressao;
          }
          else {
            // Fields copied from an earlier successful item stay; only Status and Motivo are
            // replaced.
            retorno = false;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Motivo = NFSe.RetornoWS.Items(r).Motivo;
          }
        }
      }
      catch (Exception e)
      {
        // retorno keeps the value it had before the throw, so it stays false unless an item was
        // already read as a success.
        retNFSe.Status = "ERRO";
        retNFSe.Motivo = e.Message;
      }
      // The recipient is cleared after every operation, so one set by Enviar does not carry over.
      // This also discards the EmailDestinatario from the configuration after the first call.
      NFSe.EmailDestinatario = "";
      return new Tuple<bool, RetornoNFSeV2>(retorno, retNFSe);
    }
    
    /// <summary>
    /// Realiza a consulta de uma NFSe
    /// </summary>
    /// <param name="numeroNfse">Número da NFSe - não obrigatório</param>
    /// <param name="numeroRPS">Número do RPS - não obrigatório</param>
    /// <param name="serieRPS">Série do RPS - não obrigatório</param>
    /// <param name="tipoRPS">Tipo do RPS - não obrigatório</param>
    /// <param name="protocolo">Protocolo de envio da NFSe - não obrigatório</param>
    public Tuple<bool, RetornoNFSeV2> Consultar(string numeroNfse, string numeroRPS, string serieRPS, string tipoRPS, string protocolo)
    {
      var retorno = false;
      var msg = string.Empty;
      var retNFSe = new RetornoNFSeV2();
      try
      {
        XmlDocument xmlDoc = new XmlDocument();
        // All five arguments are passed through unchanged; which of them the component needs is up
        // to the component.
        var retConsultar = NFSe.Consultar(numeroNfse, numeroRPS, serieRPS, tipoRPS, protocolo);
        
        for(var r = 0; r < NFSe.RetornoWS.Count(); r++) {
          // A note still in processing counts as success, but only Status and Protocolo are
          // copied.
          if (NFSe.RetornoWS.Items(r).Status == "EMPROCESSAMENTO") {
            retorno = true;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Protocolo = NFSe.RetornoWS.Items(r).Protocolo;
          }
          else if (NFSe.RetornoWS.Items(r).Status == "SUCESSO") {
            retorno = true;
            retNFSe.ChaveCancelamento = NFSe.RetornoWS.Items(r).ChaveCancelamento;
            retNFSe.CNPJ = NFSe.RetornoWS.Items(r).CNPJ;
            retNFSe.CodigoVerificacao = NFSe.RetornoWS.Items(r).CodVerificacao;
            retNFSe.DataAutorizacao = NFSe.RetornoWS.Items(r).DataAutorizacao;
            retNFSe.DataCancelamento = NFSe.RetornoWS.Items(r).DataCancelamento;
            retNFSe.DataEmissao = NFSe.RetornoWS.Items(r).DataEmissaoNFSe;
            retNFSe.InscricaoMunicipal = NFSe.RetornoWS.Items(r).InscricaoMunicipal;
            retNFSe.Motivo = NFSe.RetornoWS.Items(r).Motivo;
            retNFSe.NumeroNFSe = NFSe.RetornoWS.Items(r).NumeroNFSe;
            retNFSe.NumeroRPS = NFSe.RetornoWS.Items(r).NumeroRps;
            retNFSe.Protocolo = NFSe.RetornoWS.Items(r).Protocolo;
            retNFSe.SerieRPS = NFSe.RetornoWS.Items(r).SerieRps;
            retNFSe.Situacao = NFSe.RetornoWS.Items(r).Situacao;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Tipo = NFSe.RetornoWS.Items(r).Tipo;
            retNFSe.XML = NFSe.RetornoWS.Items(r).XmlImpressao;
          }
          else {
            retorno = false;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Motivo = NFSe.RetornoWS.Items(r).Motivo;
          }
        }
      }
      catch (Exception e)
      {
        retNFSe.Status = "ERRO";
        retNFSe.Motivo = e.Message;
      }
      NFSe.EmailDestinatario = "";
      return new Tuple<bool, RetornoNFSeV2>(retorno, retNFSe);
    }
    
    #endregion
    
    #region Componente/EDoc

    /// <summary>
    /// Envia a NFSe para a prefeitura
    /// </summary>
    /// <param name="entidade">Entidade de NFSe - obrigatório</param>
    public Tuple<bool, RetornoNFSeV2> Enviar(Domain.NFSe entidade)
    {
      var retorno = false;
      var retNFSe = new RetornoNFSeV2();
      try
      {
        NFSe.EmailDestinatario = entidade.EmailTomador;
        
        // GerarTX2 also writes the text to Plugins\NFSe\Temp, so every send leaves a .tx2 file
        // behind.
        var txContent = GerarTX2(entidade);
        
        if (!Directory.Exists("Plugins\\NFSe\\XmlEnvio\\")) Directory.CreateDirectory("Plugins\\NFSe\\XmlEnvio\\");
        
        var retEnviar = NFSe.Enviar(txContent);
        
        for(var r = 0; r < NFSe.RetornoWS.Count(); r++) {
          if (NFSe.RetornoWS.Items(r).Status == "EMPROCESSAMENTO") {
            retorno = true;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Protocolo = NFSe.RetornoWS.Items(r).Protocolo;
          }
          else if (NFSe.RetornoWS.Items(r).Status == "SUCESSO") {
            retorno = true;
            retNFSe.ChaveCancelamento = NFSe.RetornoWS.Items(r).ChaveCancelamento;
            retNFSe.CNPJ = NFSe.RetornoWS.Items(r).CNPJ;
            retNFSe.CodigoVerificacao = NFSe.RetornoWS.Items(r).CodVerificacao;
            retNFSe.DataAutorizacao = NFSe.RetornoWS.Items(r).DataAutorizacao;
            retNFSe.DataCancelamento = NFSe.RetornoWS.Items(r).DataCancelamento;
            retNFSe.DataEmissao = NFSe.RetornoWS.Items(r).DataEmissaoNFSe;
            retNFSe.InscricaoMunicipal = NFSe.RetornoWS.Items(r).InscricaoMunicipal;
            retNFSe.Motivo = NFSe.RetornoWS.Items(r).Motivo;
            retNFSe.NumeroNFSe = NFSe.RetornoWS.Items(r).NumeroNFSe;
            retNFSe.NumeroRPS = NFSe.RetornoWS.Items(r).NumeroRps;
            retNFSe.Protocolo = NFSe.RetornoWS.Items(r).Protocolo;
            retNFSe.SerieRPS = NFSe.RetornoWS.Items(r).SerieRps;
            retNFSe.Situacao = NFSe.RetornoWS.Items(r).Situacao;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Tipo = NFSe.RetornoWS.Items(r).Tipo;
            retNFSe.XML = NFSe.RetornoWS.Items(r).XmlImpressao;
          }
          else {
            retorno = false;
            retNFSe.Status = NFSe.RetornoWS.Items(r).Status;
            retNFSe.Motivo = NFSe.RetornoWS.Items(r).Motivo;
          }
        }
      }
      catch(Exception e) {
        retNFSe.Status = "ERRO";
        retNFSe.Motivo = e.Message;
      }
      NFSe.EmailDestinatario = "";
      return new Tuple<bool, RetornoNFSeV2>(retorno, retNFSe);
    }
    
    /// <summary>
    /// Exibe o XML de uma NFSe
    /// </summary>
    /// <param name="xmlEnvio">XML da NFSe Nacional - obrigatório</param>
    /// <param name="xmlRPS">XML do RPS da NFSe Nacional - obrigatório</param>
    /// <param name="entidade">Entidade de NFSe - obrigatório</param>
    public string Visualizar(string xmlEnvio, string xmlRPS, Domain.NFSe entidade)
    {
      // Returns an empty string on success, or the exception message on failure.
      var msg = string.Empty;
      try
      {
        var txContent = GerarTX2(entidade);
        // Needs NFSeConverter, which exists only when the helper was built with a configuration.
        string enviPref = NFSeConverter.ConverterEnvioNFSe(txContent, string.Empty);
        
        // xmlRPS's content is never passed on; it only decides whether the converted text or an
        // empty string is sent.
        NFSe.VisualizarImpressao(xmlEnvio, !string.IsNullOrEmpty(xmlRPS) ? enviPref : "", txContent);
      }
      catch(Exception e) {
        msg += e.Message;
      }
      return msg;
    }
    
    #region TX2
    
    /// <summary>
    /// Méotodo para gerar a string de envio do arquivo tx2
    /// </summary>
    /// <param name="entidade">Entidade de NFSe</param>
    /// <returns>Retorna string de envio</returns>
    public string GerarTX2(Domain.NFSe entidade) {
      // Gerando string para envio
      var txContent = string.Format("formato=tx2{0}padrao=TecnoNFSe{0}{0}INCLUIR{0}", Environment.NewLine);
      
      // Inserted right after the ValorTotalBaseCalculo line. This splits the output into an
      // INCLUIR block before it and an INCLUIRRPS block after it.
      var txContentRPS = string.Format("SALVAR{0}{0}INCLUIRRPS{0}", Environment.NewLine);
      var txContentEnd = string.Format("SALVARRPS");
      
      string ret = string.Empty;
      ret += txContent;
      
      // Reflection gives no guaranteed property order, yet the block split depends on where
      // ValorTotalBaseCalculo falls. For properties A, ValorTotalBaseCalculo, B the result is the
      // header, A=..., ValorTotalBaseCalculo=..., SALVAR, INCLUIRRPS, B=..., SALVARRPS.
      var properties = entidade.GetType().GetProperties();
      foreach (var property in properties) {
        // The check compares the exact type, so a subclass of the attribute would not exclude a
        // property.
        var isCustomRps = property.GetCustomAttributes(true).Any(a => a.GetType() == typeof(Zalneren.EDoc.NFSe.Attribute.CamposCustomizaveisRpsAttribute));
        if (!isCustomRps) {
          // string.Format writes null values as empty and formats numbers and dates with the
          // current culture, so decimal separators follow the machine's locale.
          ret += string.Format("{0}={1}{2}{3}", property.Name, property.GetValue(entidade, null), Environment.NewLine, property.Name == "ValorTotalBaseCalculo" ? txContentRPS : string.Empty);
        }
      }
      
      ret += txContentEnd;
      
      // Runs on the whole assembled text, so property names, values and keywords are all stripped.
      ret = RemoveAcentos(ret);
      
      var nomeArquivo = $"{entidade.CpfCnpjPrestador}{entidade.NumeroRps}";
      // Keeps only digits. For example, "12.345.678/0001-90" plus RPS "15" gives
      // "1234567800019015". The same prestador and RPS always map to the same file, which
      // WriteAllText overwrites.
      nomeArquivo = Regex.Replace(nomeArquivo, "[^0-9]", string.Empty);
      if (!Directory.Exists("Plugins\\NFSe\\Temp\\")) Directory.CreateDirectory("Plugins\\NFSe\\Temp\\");
      File.WriteAllText($"Plugins\\NFSe\\Temp\\{nomeArquivo}{".tx2"}", ret);
      
      return ret;
    }
    
    #endregion
    
    #endregion
    
    #endregion    
    
    #region Métodos privados
    
    /// <summary>
    /// Método para remover todos os acentos de uma string
    /// </summary>
    /// <param name="texto">String para remover acentuação</param>
    /// <returns>Retorna texto sem acentuação</returns>
    static private string RemoveAcentos(string texto) {
      int posicao = 0;
      for (int a = 0; a < texto.Length; a++) {
        posicao = "àâêôûãõáéíóúçüÀÂÊÔÛÃÕÁÉÍÓÚÇÜ".IndexOf(texto[a], 0);
        if (posicao != -1)
          texto = texto.Replace(texto[a], "aaeouaoaeioucuAAEOUAOAEIOUCU"[posicao]);
      }
      for (int a = 0; a < "¹²³ºª°''<>£¢§´".Length; a++) {
        posicao = texto.IndexOf("¹²³ºª°''<>£¢§´"[a], 0);
        if (posicao != -1)
          texto = texto.Replace(Convert.ToString("¹²³ºª°''<>£¢§´"[a]), "");
      }
      return texto;
    }
    
    /// <summary>
    /// Configura componente com objeto de configuração
    /// </summary>
    /// <param name="config">Entidade de configuração</param>
    private void ConfigurarComponente(Componente.ConfigNFSe config)
    {
      // Always builds a new component, replacing any existing NFSe.
      NFSe = new NFSeX.spdNFSeX();
      NFSe.ConfigurarSoftwareHouse("<CNPJ_SOFTWARE_HOUSE>", "<TOKEN_SOFTWARE_HOUSE>");
      
      #region Configurações NFSe
        
        switch (config.Ambiente)
        {
          case 1:
            NFSe.Ambiente = NFSeX.Ambiente.akProducao;
            break;
          case 2:
            NFSe.Ambiente = NFSeX.Ambiente.akHomologacao;
            break;
          default:
            NFSe.Ambiente = NFSeX.Ambiente.akHomologacao;
            break;
        }

        NFSe.CaminhoCertificado = config.CaminhoCertificado;
        NFSe.NomeCertificado = config.NomeCertificado;
        NFSe.PinCode = config.PinCode;
        NFSe.SenhaCertificado = config.SenhaCertificado;
        
        NFSe.Cidade = config.Cidade.RemoverAcentos().Trim();
        NFSe.CNPJ = config.Cnpj;
        NFSe.InscricaoMunicipal = config.InscricaoMunicipal;

        // These paths are relative to the process working directory, not to the assembly location.
        NFSe.Arquivos = "Plugins\\NFSe\\";
        NFSe.DiretorioLog = "Plugins\\NFSe\\Log\\";
        NFSe.DiretorioXmlImpressao = "Plugins\\NFSe\\XmlImpressao\\";
        
        switch (config.TipoCertificado)
        {
          case 0:
            NFSe.TipoCertificado = NFSeX.TipoCertificado.ckFileX;
            break;
          case 1:
            NFSe.TipoCertificado = NFSeX.TipoCertificado.ckSmartCardX;
            break;
          case 2:
            NFSe.TipoCertificado = NFSeX.TipoCertificado.ckMemoryX;
            break;
          case 3:
            NFSe.TipoCertificado = NFSeX.TipoCertificado.ckLocalMachineX;
            break;
          case 4:
            NFSe.TipoCertificado = NFSeX.TipoCertificado.ckActiveDirectoryX;
            break;
          default:
            NFSe.TipoCertificado = NFSeX.TipoCertificado.ckFileX;
            break;
        }
      
      #endregion
      
      #region Configuração de E-mail
        
        NFSe.EmailAssunto = config.EmailAssunto;
        NFSe.EmailAutenticacao = config.EmailAutenticacao;
        NFSe.EmailCC = config.EmailCC;
        NFSe.EmailCCo = config.EmailCCo;
        NFSe.EmailDestinatario = config.EmailDestinatario;
        NFSe.EmailMensagem = config.EmailMensagem;
        NFSe.EmailPorta = config.EmailPorta;
        NFSe.EmailRemetente = config.EmailRemetente;
        NFSe.EmailSenha = config.EmailSenha;
        NFSe.EmailServidorSmtp = config.EmailServidorSmtp;
        NFSe.EmailTimeOut = config.EmailTimeOut;
        NFSe.EmailUsuario = config.EmailUsuario;
      
      #endregion
      
      #region Configuração de Impressão

      // Of the Impressao settings, only the emitter logo is passed to the component here.
      NFSe.LogoTipoEmitente = config.ImpressaoLogotipoEmitente;
        
      #endregion
      
      #region Configuração NFSeConverter

      NFSeConverter = new NFSeConverterX.spdNFSeConverterX();
      NFSeConverter.Cidade = config.Cidade;

      NFSeConverter.DiretorioEsquemas = "Plugins\\NFSe\\Esquemas\\";
      NFSeConverter.DiretorioScripts = "Plugins\\NFSe\\Scripts\\";
      
      #endregion
      
    }
    
    /// <summary>
    /// Joins the file's lines with no separator, so line breaks are dropped while spaces inside
    /// each line remain.
    /// </summary>
    private string getXmlCode(string caminhoArquivo) {
      try {
          string retorno = string.Empty;
          foreach (string textoLinha in System.IO.File.ReadAllLines(caminhoArquivo)) {
              retorno += textoLinha;
          }
    
          return retorno;
      }
      catch (System.Exception) {
          // A read failure is passed on to the caller.
          throw;
      }
    }
    
    /// <summary>
    /// Reads the XML file and builds the TX2 text, which also writes the temp file. The PDF goes to
    /// Plugins\NFSe\PDF under the given name. A missing or unreadable XML file ends up as the
    /// returned message, because getXmlCode rethrows into this catch.
    /// </summary>
    public string ExportarPDF(Domain.NFSe entidade, string caminhoXML, string nomeArquivoPDF) {
      var msg = string.Empty;
      try
      {
        string xmlInput = this.getXmlCode(caminhoXML);
        var txContent = GerarTX2(entidade);
        NFSe.ExportarImpressaoParaPDF(xmlInput, string.Empty, txContent, "Plugins\\NFSe\\PDF\\" + nomeArquivoPDF);
      }
      catch(Exception e) {
        msg = e.Message;
      }
      return msg;
    }

    #endregion        

    #region IDisposable Support
    public void Dispose() {
      if (NFSeConverter != null) {
        NFSeConverter = null;
      }

      if (this.NFSe != null) {
        this.NFSe = null;
      }
    }
    #endregion

  }
  
  #region AttributeCustom
  
  namespace Attribute {
    
    /// <summary>
    /// Classe de atributo para informar campos que serão customizados no componente
    /// </summary>
    public class CamposCustomizaveisRpsAttribute : System.Attribute {
      
      /// <summary>
      /// A marker with no data; GerarTX2 leaves out any property that carries it.
      /// </summary>
      public CamposCustomizaveisRpsAttribute() { }
      
    }
    
  }
  
  #endregion

}
