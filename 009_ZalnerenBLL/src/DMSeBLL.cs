/*
 * Builds the municipal service-declaration XML batches for a DMSe header and checks its records
 * for blank fields. Both generators read the header's DMSeRegistros through ListItensDaDMSe and
 * refuse an empty list. Each copies header fields once into the batch, then maps every record into
 * a freshly built declaration tree stored at the same index of an array, and finally has
 * XmlSerializer write the envelope to the given path. setGerarLogErros walks the same record list
 * to write a per-note report, and setarXmlGerado stamps the header's generated flag with user and
 * time. The remaining methods read lookup lists or run a named query through the NHibernate
 * session.
 */
using System;
using System.Collections.Generic;
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Util;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using Zalneren.Componentes.eDoc;
using Zalneren.EDoc;
using Zalneren.Component.Infra.Util;
using NHibernate.Stat;
using NHibernate.Type;
using System.Linq;

namespace Zalneren.BLL
{
 public class DMSeBLL
 {

  /// <summary>
  /// Fetched from the session manager on every access rather than cached, so each query asks the
  /// manager anew.
  /// </summary>
  private static ISession NHibernateSession
  {
   get { return NHibernateSessionManager.Instance.GetSession(); }
  }

  public DMSe LoadDMSe(int handle)
  {
   return new EntityManagerNHibernate().Load<DMSe>(handle);
  }

  /// <summary>
  /// Returns the DMSeRegistros rows whose DMSe association equals the given header; both XML
  /// generators and the error log start from this list and treat null or empty as an error.
  /// </summary>
  public static IList<DMSeRegistros> ListItensDaDMSe(DMSe dmse) {
   EntityManagerNHibernate objEntity = new EntityManagerNHibernate();

   SimpleExpression[] restricoes = new SimpleExpression[] {
    Restrictions.Eq("DMSe", dmse), };

   return objEntity.List<DMSeRegistros>(restricoes,true);
  }

  /// <summary>
  /// Lookup values for one field name, matched exactly on Campo.
  /// </summary>
  public IList<DMSeListas> getDMSeListas(string campo)
  {
    EntityManagerNHibernate objEntity = new EntityManagerNHibernate();

    SimpleExpression[] restricoes = new SimpleExpression[] {
    Restrictions.Eq("Campo", campo), };

    return objEntity.List<DMSeListas>(restricoes);
  }

  /// <summary>
  /// Narrows the Campo lookup to entries linked to the given record, using a subquery on
  /// DMSeListasRegistros.ListaHandle; results come back in ascending Handle order.
  /// </summary>
  public IList<DMSeListas> getDMSeListasPorRegistro(string campo, string registro)
  {
    return NHibernateSession.CreateQuery("select h from DMSeListas h where h.Campo = :campo and h.Handle in (select ListaHandle from DMSeListasRegistros WHERE Registro = :registro) order by h.Handle")
                            .SetString("campo", campo)
                            .SetString("registro", registro)
                            .List<DMSeListas>();
  }

  /// <summary>
  /// Writes the services-provided batch to pathXml and returns true; every failure surfaces as an
  /// exception, never as false.
  /// </summary>
  public static bool GerarXmlServicosPrestados(DMSe dmse, string pathXml) {

   IList<DMSeRegistros> lstDMSeRegistros = ListItensDaDMSe(dmse);

   // Checked before any file is touched, so an empty declaration leaves an existing file at
   // pathXml as it was.
   if (lstDMSeRegistros == null || lstDMSeRegistros.Count == 0)
    throw new Exception("Não foi encontrado registro para processar o Lote.");

   EnviarLoteServicoPrestado enviaLoteServicoPrestado = new EnviarLoteServicoPrestado();
   tcLoteServicoPrestado loteServicoPrestado = new tcLoteServicoPrestado();
   // Sized to the record count and filled by index in the loop, so slot i holds the declaration
   // built from record i.
   tcDeclaracaoServicoPrestado[] declaracaoServicoPrestado = new tcDeclaracaoServicoPrestado[lstDMSeRegistros.Count];
   tcCpfCnpj nfprefeitura = new tcCpfCnpj();
   // One AIDF object, filled from the header, shared by every record's identification.
   tcAidf nfaidf = new tcAidf();


   try {

    loteServicoPrestado.Id = "";
    loteServicoPrestado.versao = dmse.Versao;
    loteServicoPrestado.NumeroLote = dmse.NumeroLote;
    // nfprefeitura belongs to the header only; each record's Declarante gets its own tcCpfCnpj
    // below, so the header keeps the declaration's document.
    loteServicoPrestado.CpfCnpj = nfprefeitura;
    // An 11-character document is tagged Cpf and any other length, including a null header value
    // read as empty, Cnpj; an 11-digit number gives a Cpf element, a 14-digit one a Cnpj element.
    loteServicoPrestado.CpfCnpj.ItemElementName = (dmse.CpfCnpj ?? "").Length == 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj;
    loteServicoPrestado.CpfCnpj.Item = dmse.CpfCnpj;
    loteServicoPrestado.InscricaoMunicipal = dmse.InscricaoMunicipal;
    // Equals the array length, so the declared count and the number of serialized declarations
    // agree.
    loteServicoPrestado.Quantidade = lstDMSeRegistros.Count;

    nfaidf.Numero = dmse.AidfNumero;
    nfaidf.Ano = dmse.AidfAno;


    for (int i = 0; i < lstDMSeRegistros.Count; i++) {
     // Every child object is created anew per record, so declarations share no mutable state apart
     // from the AIDF.
     tcDeclaracaoServicoPrestado dmseServicoPrestado = new tcDeclaracaoServicoPrestado();
     tcInfServicoPrestado infServicoPrestado = new tcInfServicoPrestado();
     tcIdentificacaoServicoPrestado identificacaoServicoPrestado = new tcIdentificacaoServicoPrestado();
     tcInfDeclaracaoServicoPrestado infDeclaracaoServicoPrestado = new tcInfDeclaracaoServicoPrestado();
     tcDadosServicoServicoPrestado dadosServicoServicoPrestado = new tcDadosServicoServicoPrestado();
     tcValoresServicoPrestado valoresServicoPrestado = new tcValoresServicoPrestado();
     tcIdentificacaoDeclarante identificacaoDeclarante = new tcIdentificacaoDeclarante();
     tcDadosClienteFornecedor dadosClienteFornecedor = new tcDadosClienteFornecedor();
     tcIdentificacaoClienteFornecedor identificacaoClienteFornecedor = new tcIdentificacaoClienteFornecedor();
     tcEndereco endereco = new tcEndereco();
     tcContato contato = new tcContato();

     identificacaoServicoPrestado.Numero = lstDMSeRegistros[i].Numero;
     identificacaoServicoPrestado.Serie = lstDMSeRegistros[i].Serie;
     identificacaoServicoPrestado.SubSerie = lstDMSeRegistros[i].SubSerie;
     identificacaoServicoPrestado.Aidf = nfaidf;

     infServicoPrestado.IdentificacaoServicoPrestado = identificacaoServicoPrestado;
     infServicoPrestado.DataEmissao = lstDMSeRegistros[i].DataEmissao;
     infServicoPrestado.Situacao = lstDMSeRegistros[i].Situacao;

     infDeclaracaoServicoPrestado.ServicoPrestado = infServicoPrestado;
     // Prepends day 01 to the header's month/year text, making the competence the first day of
     // that month; parsing follows the current culture's date order.
     infDeclaracaoServicoPrestado.Competencia = Convert.ToDateTime("01/" + dmse.Competencia);
     infDeclaracaoServicoPrestado.Servico = dadosServicoServicoPrestado;

     valoresServicoPrestado.ValorTotal = lstDMSeRegistros[i].ServicoValorTotal;
     valoresServicoPrestado.ValorServicos = lstDMSeRegistros[i].ServicoValorServicos;
     valoresServicoPrestado.ValorDeducoes = lstDMSeRegistros[i].ServicoValorDeducao;
     // The Specified flags tell XmlSerializer whether to write each optional element, so a zero or
     // negative deduction, base, rate or ISS value is left out of the XML rather than written as
     // zero.
     valoresServicoPrestado.ValorDeducoesSpecified = valoresServicoPrestado.ValorDeducoes>0;
     valoresServicoPrestado.BaseCalculo = lstDMSeRegistros[i].ServicoBaseCalculo;
     valoresServicoPrestado.BaseCalculoSpecified = valoresServicoPrestado.BaseCalculo>0;
     valoresServicoPrestado.Aliquota = lstDMSeRegistros[i].ServicoAliquota;
     valoresServicoPrestado.AliquotaSpecified = valoresServicoPrestado.Aliquota>0;
     valoresServicoPrestado.ValorIss = lstDMSeRegistros[i].ServicoValorIss;
     valoresServicoPrestado.ValorIssSpecified = valoresServicoPrestado.ValorIss>0;

     dadosServicoServicoPrestado.Valores = valoresServicoPrestado;
     // IssRetido and ExigibilidadeIss become sbyte; text that is not numeric or a value outside
     // -128..127 makes Convert throw, which reaches the catch below.
     dadosServicoServicoPrestado.IssRetido =  Convert.ToSByte(lstDMSeRegistros[i].ServicoIssRetido);
     // Dots are stripped from the service item code, so 14.01 is written as 1401.
     dadosServicoServicoPrestado.ItemListaServico = lstDMSeRegistros[i].ServicoItemListaServico.Replace(".","");
     dadosServicoServicoPrestado.CodigoMunicipio = Convert.ToInt32(lstDMSeRegistros[i].ServicoCodigoMunicipio.CidCodigo);
     dadosServicoServicoPrestado.CodigoPais = lstDMSeRegistros[i].ServicoCodigoPais;
     dadosServicoServicoPrestado.ExigibilidadeISS =  Convert.ToSByte(lstDMSeRegistros[i].ServicoExigibilidadeIss);
     // A missing incidence municipality becomes 0, which clears the Specified flag below so the
     // element is omitted.
     dadosServicoServicoPrestado.MunicipioIncidencia = lstDMSeRegistros[i].ServicoMunicipioIncidencia == null ? 0 : Convert.ToInt32(lstDMSeRegistros[i].ServicoMunicipioIncidencia.CidCodigo);
     dadosServicoServicoPrestado.MunicipioIncidenciaSpecified = dadosServicoServicoPrestado.MunicipioIncidencia > 0;

     dmseServicoPrestado.InfDeclaracaoServicoPrestado = infDeclaracaoServicoPrestado;

     identificacaoDeclarante.CpfCnpj = new tcCpfCnpj();
     // Same rule as the header: length 11 is Cpf, any other length Cnpj.
     identificacaoDeclarante.CpfCnpj.ItemElementName = lstDMSeRegistros[i].DeclaranteCnpjCpf.Length == 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj;
     identificacaoDeclarante.CpfCnpj.Item = lstDMSeRegistros[i].DeclaranteCnpjCpf;
     identificacaoDeclarante.InscricaoMunicipal = lstDMSeRegistros[i].DeclaranteInscricaoMunicipal;

     identificacaoClienteFornecedor.CpfCnpj = new tcCpfCnpj();
     identificacaoClienteFornecedor.CpfCnpj.ItemElementName = lstDMSeRegistros[i].ClienteFornecedorCnpjCpf.Length == 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj;
     identificacaoClienteFornecedor.CpfCnpj.Item = lstDMSeRegistros[i].ClienteFornecedorCnpjCpf;

     dadosClienteFornecedor.IdentificacaoClienteFornecedor = identificacaoClienteFornecedor;
     dadosClienteFornecedor.RazaoSocial = lstDMSeRegistros[i].ClienteFornecedorRazaoSocial;

     endereco.Endereco = lstDMSeRegistros[i].EnderecoEndereco;
     endereco.Numero = lstDMSeRegistros[i].EnderecoNumero;
     endereco.Complemento = lstDMSeRegistros[i].EnderecoComplemento;
     // An empty neighbourhood leaves Bairro at its default instead of writing an empty element.
     if (lstDMSeRegistros[i].EnderecoBairro != "")
      endereco.Bairro = lstDMSeRegistros[i].EnderecoBairro;
     // A null municipality maps to 0 and CodigoMunicipioSpecified then drops the element from the
     // output.
     endereco.CodigoMunicipio = lstDMSeRegistros[i].EnderecoCodigoMunicipio == null ? 0 : Convert.ToInt32(lstDMSeRegistros[i].EnderecoCodigoMunicipio.CidCodigo);
     endereco.CodigoMunicipioSpecified = endereco.CodigoMunicipio > 0;
     endereco.Uf = lstDMSeRegistros[i].EnderecoUf;
     // The country code is parsed from text; empty text becomes 0 and is omitted through
     // CodigoPaisSpecified.
     endereco.CodigoPais = lstDMSeRegistros[i].EnderecoCodigoPais == "" ? 0 : Convert.ToInt32(lstDMSeRegistros[i].EnderecoCodigoPais);
     endereco.CodigoPaisSpecified = endereco.CodigoPais > 0;
     endereco.Cep = lstDMSeRegistros[i].EnderecoCep;

     dadosClienteFornecedor.Endereco = endereco;
     // An empty contact object is attached to every client/supplier.
     dadosClienteFornecedor.Contato = contato;

     dmseServicoPrestado.InfDeclaracaoServicoPrestado.ClienteFornecedor = dadosClienteFornecedor;
     dmseServicoPrestado.InfDeclaracaoServicoPrestado.Declarante = identificacaoDeclarante;
     // The record's Simples Nacional option is converted to sbyte for the declaration.
     dmseServicoPrestado.InfDeclaracaoServicoPrestado.OptanteSimplesNacional = Convert.ToSByte(lstDMSeRegistros[i].OptanteSimplesNacional);

     declaracaoServicoPrestado[i] = dmseServicoPrestado;
    }

    // Both assignments are object references, so their order is irrelevant as long as both happen
    // before serialization.
    enviaLoteServicoPrestado.LoteServicoPrestado = loteServicoPrestado;
    loteServicoPrestado.ListaServicoPrestado = declaracaoServicoPrestado;

    XmlSerializer xmldMse = new XmlSerializer(typeof(EnviarLoteServicoPrestado));
    // XmlWriter.Create with a path creates the file there or overwrites an existing one.
    using (XmlWriter writer = XmlWriter.Create(pathXml))
    {
     xmldMse.Serialize(writer, enviaLoteServicoPrestado);

     writer.Close();
    }
   }
   catch (Exception ex) {
    // XmlSerializer wraps its failures in an InvalidOperationException, so the inner exception is
    // thrown when present to give callers the underlying cause; otherwise the original is
    // rethrown.
    if (ex.InnerException != null) throw ex.InnerException;
    else throw;
   }
   return true;
  }
  /// <summary>
  /// Same flow as GerarXmlServicosPrestados for services taken: the same header mapping, value,
  /// address and serialization rules, but the record identification carries no AIDF and no Situacao
  /// is copied.
  /// </summary>
  public static bool GerarXmlServicosTomados(DMSe dmse, string pathXml)
  {

    IList<DMSeRegistros> lstDMSeRegistros = ListItensDaDMSe(dmse);

    if (lstDMSeRegistros == null || lstDMSeRegistros.Count == 0)
      throw new Exception("Não foi encontrado registro para processar o Lote.");

    EnviarLoteServicoTomado enviaLoteServicoTomado = new EnviarLoteServicoTomado();
    tcLoteServicoTomado loteServicoTomado = new tcLoteServicoTomado();
    tcDeclaracaoServicoTomado[] declaracaoServicoTomado = new tcDeclaracaoServicoTomado[lstDMSeRegistros.Count];
    tcCpfCnpj nfprefeitura = new tcCpfCnpj();

    try
    {

      loteServicoTomado.Id = "";
      loteServicoTomado.versao = dmse.Versao;
      loteServicoTomado.NumeroLote = dmse.NumeroLote;
      // Header only, as in the services-provided batch; each record's Declarante gets its own
      // tcCpfCnpj, so the header keeps the declaration's document.
      loteServicoTomado.CpfCnpj = nfprefeitura;
      loteServicoTomado.CpfCnpj.ItemElementName = (dmse.CpfCnpj ?? "").Length == 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj;
      loteServicoTomado.CpfCnpj.Item = dmse.CpfCnpj;
      loteServicoTomado.InscricaoMunicipal = dmse.InscricaoMunicipal;
      loteServicoTomado.Quantidade = lstDMSeRegistros.Count;
      for (int i = 0; i < lstDMSeRegistros.Count; i++)
      {
        tcDeclaracaoServicoTomado dmseServicoTomado = new tcDeclaracaoServicoTomado();
        tcInfServicoTomado infServicoTomado = new tcInfServicoTomado();
        tcIdentificacaoServicoTomado identificacaoServicoTomado = new tcIdentificacaoServicoTomado();
        tcInfDeclaracaoServicoTomado infDeclaracaoServicoTomado = new tcInfDeclaracaoServicoTomado();
        tcDadosServicoTomado dadosServicoTomado = new tcDadosServicoTomado();
        tcValoresServicoTomado valoresServicoTomado = new tcValoresServicoTomado();
        tcIdentificacaoDeclarante identificacaoDeclarante = new tcIdentificacaoDeclarante();
        tcDadosClienteFornecedor dadosClienteFornecedor = new tcDadosClienteFornecedor();
        tcIdentificacaoClienteFornecedor identificacaoClienteFornecedor = new tcIdentificacaoClienteFornecedor();
        tcEndereco endereco = new tcEndereco();
        tcContato contato = new tcContato();




        identificacaoServicoTomado.Numero = lstDMSeRegistros[i].Numero;
        identificacaoServicoTomado.Serie = lstDMSeRegistros[i].Serie;
        identificacaoServicoTomado.SubSerie = lstDMSeRegistros[i].SubSerie;

        infServicoTomado.IdentificacaoServicoTomado = identificacaoServicoTomado;
        infServicoTomado.DataEmissao = lstDMSeRegistros[i].DataEmissao;

        infDeclaracaoServicoTomado.ServicoTomado = infServicoTomado;
        // Same day-01 competence parsing as the services-provided batch.
        infDeclaracaoServicoTomado.Competencia = Convert.ToDateTime("01/"+dmse.Competencia);

        infDeclaracaoServicoTomado.Servico = dadosServicoTomado;

        valoresServicoTomado.ValorTotal = lstDMSeRegistros[i].ServicoValorTotal;
        valoresServicoTomado.ValorServicos = lstDMSeRegistros[i].ServicoValorServicos;
        valoresServicoTomado.ValorDeducoes = lstDMSeRegistros[i].ServicoValorDeducao;
        // Same rule as the other batch: non-positive optional values clear their Specified flag
        // and are omitted.
        valoresServicoTomado.ValorDeducoesSpecified = valoresServicoTomado.ValorDeducoes > 0;
        valoresServicoTomado.BaseCalculo = lstDMSeRegistros[i].ServicoBaseCalculo;
        valoresServicoTomado.BaseCalculoSpecified = valoresServicoTomado.BaseCalculo > 0;
        valoresServicoTomado.Aliquota = lstDMSeRegistros[i].ServicoAliquota;
        valoresServicoTomado.AliquotaSpecified = valoresServicoTomado.Aliquota > 0;
        valoresServicoTomado.ValorIss = lstDMSeRegistros[i].ServicoValorIss;
        valoresServicoTomado.ValorIssSpecified = valoresServicoTomado.ValorIss > 0;

        dadosServicoTomado.Valores = valoresServicoTomado;
        dadosServicoTomado.IssRetido = Convert.ToSByte(lstDMSeRegistros[i].ServicoIssRetido);
        dadosServicoTomado.ItemListaServico = lstDMSeRegistros[i].ServicoItemListaServico.Replace(".", "");
        dadosServicoTomado.CodigoMunicipio = Convert.ToInt32(lstDMSeRegistros[i].ServicoCodigoMunicipio.CidCodigo);
        dadosServicoTomado.CodigoPais = lstDMSeRegistros[i].ServicoCodigoPais;
        dadosServicoTomado.ExigibilidadeISS = Convert.ToSByte(lstDMSeRegistros[i].ServicoExigibilidadeIss);
        dadosServicoTomado.MunicipioIncidencia = lstDMSeRegistros[i].ServicoMunicipioIncidencia == null ? 0 : Convert.ToInt32(lstDMSeRegistros[i].ServicoMunicipioIncidencia.CidCodigo);
        dadosServicoTomado.MunicipioIncidenciaSpecified = dadosServicoTomado.MunicipioIncidencia > 0;

        dmseServicoTomado.InfDeclaracaoServicoTomado = infDeclaracaoServicoTomado;

        identificacaoDeclarante.CpfCnpj = new tcCpfCnpj();
        identificacaoDeclarante.CpfCnpj.ItemElementName = lstDMSeRegistros[i].DeclaranteCnpjCpf.Length == 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj;
        identificacaoDeclarante.CpfCnpj.Item = lstDMSeRegistros[i].DeclaranteCnpjCpf;
        identificacaoDeclarante.InscricaoMunicipal = lstDMSeRegistros[i].DeclaranteInscricaoMunicipal;

        identificacaoClienteFornecedor.CpfCnpj = new tcCpfCnpj();
        identificacaoClienteFornecedor.CpfCnpj.ItemElementName = lstDMSeRegistros[i].ClienteFornecedorCnpjCpf.Length == 11 ? ItemChoiceType.Cpf : ItemChoiceType.Cnpj;
        identificacaoClienteFornecedor.CpfCnpj.Item = lstDMSeRegistros[i].ClienteFornecedorCnpjCpf;

        dadosClienteFornecedor.IdentificacaoClienteFornecedor = identificacaoClienteFornecedor;
        dadosClienteFornecedor.RazaoSocial = lstDMSeRegistros[i].ClienteFornecedorRazaoSocial;

        endereco.Endereco = lstDMSeRegistros[i].EnderecoEndereco;
        endereco.Numero = lstDMSeRegistros[i].EnderecoNumero;
        endereco.Complemento = lstDMSeRegistros[i].EnderecoComplemento;
        if (lstDMSeRegistros[i].EnderecoBairro != "")
          endereco.Bairro = lstDMSeRegistros[i].EnderecoBairro;
        endereco.CodigoMunicipio = lstDMSeRegistros[i].EnderecoCodigoMunicipio == null ? 0 : Convert.ToInt32(lstDMSeRegistros[i].EnderecoCodigoMunicipio.CidCodigo);
        endereco.CodigoMunicipioSpecified = endereco.CodigoMunicipio > 0;
        endereco.Uf = lstDMSeRegistros[i].EnderecoUf;
        endereco.CodigoPais = lstDMSeRegistros[i].EnderecoCodigoPais == "" ? 0 : Convert.ToInt32(lstDMSeRegistros[i].EnderecoCodigoPais);
        endereco.CodigoPaisSpecified = endereco.CodigoPais > 0;
        endereco.Cep = lstDMSeRegistros[i].EnderecoCep;


        dadosClienteFornecedor.Endereco = endereco;
        dadosClienteFornecedor.Contato = contato;
        dmseServicoTomado.InfDeclaracaoServicoTomado.ClienteFornecedor = dadosClienteFornecedor;
        dmseServicoTomado.InfDeclaracaoServicoTomado.Declarante = identificacaoDeclarante;
        dmseServicoTomado.InfDeclaracaoServicoTomado.OptanteSimplesNacional = Convert.ToSByte(lstDMSeRegistros[i].OptanteSimplesNacional);

        // Slot i again mirrors record i, matching Quantidade set on the header.
        declaracaoServicoTomado[i] = dmseServicoTomado;
      }

      enviaLoteServicoTomado.LoteServicoTomado = loteServicoTomado;
      loteServicoTomado.ListaServicoTomado = declaracaoServicoTomado;

      XmlSerializer xmldMse = new XmlSerializer(typeof(EnviarLoteServicoTomado));
      // Creates or overwrites pathXml, as in the other generator.
      using (XmlWriter writer = XmlWriter.Create(pathXml))
      {
        xmldMse.Serialize(writer, enviaLoteServicoTomado);

        writer.Close();
      }
    }
    catch (Exception ex)
    {
      if (ex.InnerException != null) throw ex.InnerException;
      else throw;
    }
    return true;
  }

  /// <summary>
  /// Sets the header's XmlGerado flag and records the user; one entity manager loads the DMSe and
  /// another saves it through SaveAutoTransaction.
  /// </summary>
  public void setarXmlGerado(int handleDMSe, bool xmlGerado, string usuario)
  {
    DMSe dmse = new EntityManagerNHibernate().Load<DMSe>(handleDMSe);
    dmse.XmlGerado = xmlGerado;
    dmse.AUsuario = usuario;
    // A single DateTime.Now reading feeds both AData and AHora, so the stored date and time parts
    // come from the same instant.
    DateTime agora = DateTime.Now;
    dmse.AData = DateTimeUtil.RemoveHoras(agora);
    dmse.AHora = DateTimeUtil.RemoveData(agora);

    new EntityManagerNHibernate().SaveAutoTransaction(dmse);

  }

  /// <summary>
  /// Runs the named query pDMSE_IncluirNotasServicos with header, user, branch, note-type list,
  /// person, date range and number range as parameters; nothing is returned to the caller, and
  /// failures propagate with the inner exception unwrapped when present.
  /// </summary>
  public void setIncluirNotasServicoTrade(int handleDMSe, string usuario, int handleFilial, string listaHandleTipoNota, int handlePessoa, DateTime dataInicial,
                                          DateTime dataFinal, string nrInicial, string nrFinal)
  {
    try
    {
      IQuery g = NHibernateSession.GetNamedQuery("pDMSE_IncluirNotasServicos");
      g.SetInt32("p_HandleDMSe", handleDMSe);
      g.SetString("p_Usuario", usuario);
      g.SetInt32("p_HandleFilial", handleFilial);
      g.SetString("p_ListaHandleTipoNota", listaHandleTipoNota);
      g.SetInt32("p_HandlePessoa", handlePessoa);
      g.SetDateTime("p_DataInicial", dataInicial);
      g.SetDateTime("p_DataFinal", dataFinal);
      g.SetString("p_NumeroInicial", nrInicial);
      g.SetString("p_NumeroFinal", nrFinal);
      // The transformer passes each row's columns to the first public constructor of
      // pDMSE_IncluirNotasServicos, so that constructor's parameters have to line up with the
      // query's columns.
      g.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pDMSE_IncluirNotasServicos).GetConstructors()[0]));
      var result = (g.List<pDMSE_IncluirNotasServicos>() as System.Collections.Generic.List<pDMSE_IncluirNotasServicos>);
    }
    catch (Exception ex)
    {
      if (ex.InnerException != null) throw ex.InnerException;
      else throw;
    }
  }

  /// <summary>
  /// Checks each record of the header for blank required fields and writes one line per problem to
  /// pathLog; returns true when at least one problem was written, false when the log ended up
  /// empty.
  /// </summary>
  public static bool setGerarLogErros(DMSe dmse, string pathLog)
  {
    // A log from an earlier run is removed first, so an empty result leaves no older messages
    // behind.
    if (System.IO.File.Exists(pathLog) == true)
      System.IO.File.Delete(pathLog);

    IList<DMSeRegistros> lstDMSeRegistros = ListItensDaDMSe(dmse);

    if (lstDMSeRegistros == null || lstDMSeRegistros.Count == 0)
      throw new Exception("Não foi encontrado registro para processar o Lote.");

    System.IO.StreamWriter logerros = System.IO.File.CreateText(pathLog);

    foreach (DMSeRegistros item in lstDMSeRegistros)
    {
     // Every message starts with the note number left-padded with zeros to nine characters, so
     // note 123 appears as 000000123.
     var nota = item.Numero.ToString().PadLeft(9, '0');
     // Records whose address UF is EX skip the CNPJ/CPF check; every other record needs a
     // non-empty client/supplier document.
     if (item.EnderecoUf != "EX" &&(item.ClienteFornecedorCnpjCpf == null || item.ClienteFornecedorCnpjCpf.ToString() == ""))
       logerros.WriteLine(nota+" - CNPJ/CPF do Prestador/Tomador de Serviço está vazio.");

     if (item.ClienteFornecedorRazaoSocial == null || item.ClienteFornecedorRazaoSocial.ToString() == "")
       logerros.WriteLine(nota+" - Razão Social do Prestador/Tomador de Serviço está vazio.");

     if (item.EnderecoEndereco == null || item.EnderecoEndereco.ToString() == "")
       logerros.WriteLine(nota+" - Endereço do Prestador/Tomador de Serviço está vazio.");

     if (item.EnderecoNumero == null || item.EnderecoNumero.ToString() == "")
       logerros.WriteLine(nota+" - Número do Endereço do Prestador/Tomador de Serviço está vazio.");

     if (item.EnderecoComplemento == null || item.EnderecoComplemento.ToString() == "")
       logerros.WriteLine(nota+" - Complemento do Endereço do Prestador/Tomador de Serviço está vazio.");

     if (item.EnderecoCep == null || item.EnderecoCep.ToString() == "")
       logerros.WriteLine(nota+" - CEP do Prestador/Tomador de Serviço está vazio.");

     // A null municipality entity counts as empty, the same as an empty code.
     if (item.EnderecoCodigoMunicipio == null || item.EnderecoCodigoMunicipio.CidCodigo.ToString() == "")
       logerros.WriteLine(nota+" - Código do Município do Prestador/Tomador de Serviço está vazio.");

     if (item.DataEmissao.ToString() == "")
       logerros.WriteLine(nota+" - Data Emissão da Nota está vazia.");

     if (item.Numero == null || item.Numero.ToString() == "")
       logerros.WriteLine(nota+" - Número da Nota está vazio.");

     if (item.Serie == null || item.Serie.ToString() == "")
       logerros.WriteLine(nota+" - Série da Nota está vazia.");

     if (item.SubSerie == null || item.SubSerie.ToString() == "")
       logerros.WriteLine(nota+" - Sub Série da Nota está vazia.");

     if (item.ServicoItemListaServico == null || item.ServicoItemListaServico.ToString() == "")
       logerros.WriteLine(nota+" - Item Serviço da Nota está vazio.");

     if (item.Situacao == null || item.Situacao.ToString() == "")
       logerros.WriteLine(nota+" - Situação da Nota está vazia.");

     if (item.ServicoCodigoMunicipio == null || item.ServicoCodigoMunicipio.CidCodigo.ToString() == "")
       logerros.WriteLine(nota+" - Código Município da Nota está vazio.");

     if (item.ServicoExigibilidadeIss == null || item.ServicoExigibilidadeIss.ToString() == "")
       logerros.WriteLine(nota+" - Exigibilidade Iss da Nota está vazio.");

     if (item.DeclaranteCnpjCpf == null || item.DeclaranteCnpjCpf.ToString() == "")
       logerros.WriteLine(nota+" - CPF/CNPJ do Declarante está vazio.");
    }
    // Flushed and closed before the file is read back, so the reader sees every written line.
    logerros.Flush();
    logerros.Close();
    string logExistente = "";
    if (System.IO.File.Exists(pathLog) == true)
    {
      using (System.IO.StreamReader sr = new System.IO.StreamReader(pathLog))
      {
        logExistente = sr.ReadToEnd();
      }
    }

    // When anything was logged, the file is recreated with a header block (dashed rules around the
    // Nr.Nota and Mensagem titles) followed by the collected messages; an empty log stays as an
    // empty file.
    if (logExistente.ToString().Length > 0)
    {
      if (System.IO.File.Exists(pathLog) == true)
        System.IO.File.Delete(pathLog);
      System.IO.StreamWriter logerros2 = System.IO.File.CreateText(pathLog);
      logerros2.WriteLine("---------------------------------------------------------------------------------------------------------");
      logerros2.WriteLine("Nr.Nota  Mensagem                                                                                        ");
      logerros2.WriteLine("---------------------------------------------------------------------------------------------------------");
      logerros2.Write(logExistente);
      logerros2.Flush();
      logerros2.Close();
    }

    return logExistente.ToString().Length > 0;
  }
 }
}
