/*
 * Imports NFS-e XML files into batch and note tables, then hands single notes to a database
 * routine. A file is read with XmlSerializer into one of two response types, one for services
 * rendered and one for services taken. For each file, an ImpNFSeMaringaLote row is created with
 * the next batch number for its type, then one ImpNFSeMaringaNota per note in the file, all in one
 * transaction. Afterwards the named query p_ImpLoteNFSeMaringa processes a batch and note by
 * handle, and the two list methods split a batch's notes by NtaHandle into processed and
 * unprocessed. getLoteJaImportado and getQuantidadeNotas let a caller check a file before
 * importing it.
 */
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using log4net;
using FileHelpers;
using NHibernate.Transform;
using System.Net.Http;
using System.Net.Http.Headers;
using Zalneren.EDoc;
using Zalneren.Componentes.eDoc;
using Newtonsoft.Json;

namespace Zalneren.BLL
{
    public class ImpNFSeMaringaBLL
    {
		/// <summary>
        /// Objeto NHibernateSession
        /// </summary>
         private static NHibernate.ISession NHibernateSession
        {
            // Fetched from the session manager on every access; getProximoNumeroLote and
            // importarLoteNFSeMaringa_Trade reach the database through it instead of through an
            // entity manager.
            get { return Zalneren.DAL.NHibernateSessionManager.Instance.GetSession(); }
        }

        public ImpNFSeMaringaLote LoadLoteNFSe(int handle)
        {
            return new EntityManagerNHibernate().Load<ImpNFSeMaringaLote>(handle);
        }

        public IList<ImpNFSeMaringaNota> getListaNFSeProcessadas(ImpNFSeMaringaLote loteNFSe)
        {
            // The manager is cleared before querying, so the notes listed come from the database
            // and not from entities the session already holds.
            new EntityManagerNHibernate().Clear();
            EntityManagerNHibernate entity = new EntityManagerNHibernate();
            // Processed means NtaHandle is 1 or more; getListaNFSeNaoProcessadas takes null or 0,
            // so a note with a negative NtaHandle appears in neither list.
            IList<ImpNFSeMaringaNota> listNFSe = entity.List<ImpNFSeMaringaNota>
                (NHibernate.Criterion.Restrictions.Eq("LotHandle", loteNFSe), NHibernate.Criterion.Restrictions.Ge("NtaHandle", 1));

            // An empty result gives a new empty list, never null, unlike the DreBLL lookups.
            if (listNFSe.Count > 0)
                return listNFSe;
            else
                return new List<ImpNFSeMaringaNota>();
        }

        public IList<ImpNFSeMaringaNota> getListaNFSeNaoProcessadas(ImpNFSeMaringaLote loteNFSe)
        {
            new EntityManagerNHibernate().Clear();
            EntityManagerNHibernate entity = new EntityManagerNHibernate();
            // The Or joins IsNull and Eq 0 because an unprocessed note may have either value in
            // NtaHandle.
            IList<ImpNFSeMaringaNota> listNFSe = entity.List<ImpNFSeMaringaNota>
                (NHibernate.Criterion.Restrictions.Eq("LotHandle", loteNFSe), 
                NHibernate.Criterion.Restrictions.Or(NHibernate.Criterion.Restrictions.IsNull("NtaHandle"), NHibernate.Criterion.Restrictions.Eq("NtaHandle", 0)));

            if (listNFSe.Count > 0)
                return listNFSe;
            else
                return new List<ImpNFSeMaringaNota>();
        }

        /// <summary>
        /// True when any batch of this type was already saved with exactly this file path; the same
        /// file reached by a differently written path string is not matched.
        /// </summary>
        public bool getLoteJaImportado(string tipoServico, string pathArquivo)
        {
            EntityManagerNHibernate entity = new EntityManagerNHibernate(); 
            IList<ImpNFSeMaringaLote> listLote = entity.List<ImpNFSeMaringaLote>(
                NHibernate.Criterion.Restrictions.Eq("TipoServico", tipoServico),
                NHibernate.Criterion.Restrictions.Eq("PathArquivo", pathArquivo)
                );


            return listLote.Count > 0;
        }

        private string getDocumentoFormatado(string CpfCnpj)
        {
            // Eleven characters are formatted as a CPF; any other length, not only fourteen, goes
            // to the CNPJ formatter. The input must not be null, since Length is read first.
            if (CpfCnpj.Length == 11)
                return Validacao.FormatarCPF(CpfCnpj);
            else
                return Validacao.FormatarCNPJ(CpfCnpj);
        }

        private ConsultarNfseServicoPrestadoResposta getLoteNFSe_Prestados(string pathArquivo)
        {
            ConsultarNfseServicoPrestadoResposta response;
            XmlSerializer serializer = new XmlSerializer(typeof(ConsultarNfseServicoPrestadoResposta));

            using (XmlTextReader reader = new XmlTextReader(pathArquivo))
            {
                // Namespace processing is off, so elements are matched by their literal names
                // whatever namespace the file declares; the null resolver keeps the reader from
                // fetching external DTDs or entities.
                reader.Namespaces = false;
                reader.XmlResolver = null;
                // Deserialize reads the whole file into memory; malformed XML or an unknown root
                // throws InvalidOperationException from XmlSerializer.
                response = (ConsultarNfseServicoPrestadoResposta)serializer.Deserialize(reader);
            }

            return response;
        }

        private ConsultarNfseServicoTomadoResposta getLoteNFSe_Tomados(string pathArquivo)
        {
            ConsultarNfseServicoTomadoResposta response;
            XmlSerializer serializer = new XmlSerializer(typeof(ConsultarNfseServicoTomadoResposta));

            using (XmlTextReader reader = new XmlTextReader(pathArquivo))
            {
                // Same reader settings as for the rendered-services file, applied to the
                // taken-services response type.
                reader.Namespaces = false;
                reader.XmlResolver = null;
                response = (ConsultarNfseServicoTomadoResposta)serializer.Deserialize(reader);
            }

            return response;
        }

        public int getQuantidadeNotas(string tipoServico, string pathArquivo)
        {
            // The type text is compared case-sensitively, so only "Prestados" and "Tomados" parse
            // the file; any other value returns 0 without opening it.
            if (tipoServico == "Prestados")
            {
                ConsultarNfseServicoPrestadoResposta response = getLoteNFSe_Prestados(pathArquivo);

                // Item can hold a type other than the note list; then the count falls through to 0
                // instead of failing.
                if (response.Item is ConsultarNfseServicoPrestadoRespostaListaNfse)
                    return ((ConsultarNfseServicoPrestadoRespostaListaNfse)response.Item).CompNfse.Length;
            }
            else if (tipoServico == "Tomados")
            {
                ConsultarNfseServicoTomadoResposta response = getLoteNFSe_Tomados(pathArquivo);

                if (response.Item is ConsultarNfseServicoTomadoRespostaListaNfse)
                    return ((ConsultarNfseServicoTomadoRespostaListaNfse)response.Item).CompNfse.Length;
            }

            return 0;
        }

        public bool importarLoteNFSeMaringa_Prestados(string pathArquivo, string usuario)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            ConsultarNfseServicoPrestadoResposta response = getLoteNFSe_Prestados(pathArquivo);
            // When the file holds no note list, resposta stays null, nothing is saved and the
            // method still returns true.
            ConsultarNfseServicoPrestadoRespostaListaNfse resposta = response.Item is ConsultarNfseServicoPrestadoRespostaListaNfse ? response.Item as ConsultarNfseServicoPrestadoRespostaListaNfse : null;

            if (resposta != null)
            {
                resposta = response.Item as ConsultarNfseServicoPrestadoRespostaListaNfse;

                // The batch and all its notes share this one transaction, so a failure on any note
                // rolls back the batch row and every note saved before it.
                lEntityManager.BeginTransaction();
                try
                {
                    ImpNFSeMaringaLote loteNFSe = new ImpNFSeMaringaLote();
                    loteNFSe.TipoServico = "Prestados";
                    loteNFSe.PathArquivo = pathArquivo;
                    // The number comes from a new instance that queries through the static
                    // session, so it reflects batches of the same type already stored when the
                    // import starts.
                    loteNFSe.NumeroLote = new ImpNFSeMaringaBLL().getProximoNumeroLote("Prestados").ToString();
                    loteNFSe.QuantidadeNotas = resposta.CompNfse.Length;
                    loteNFSe.IUsuario = usuario;
                    // The moment is kept as two values: IData keeps only the date part and IHora
                    // only the time part, each taken from its own reading of the clock.
                    loteNFSe.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    loteNFSe.IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    lEntityManager.Clear();
                    // The batch is saved before the notes because each note points back to it
                    // through LotHandle.
                    lEntityManager.Save(loteNFSe);

                    foreach (tcCompNfse nf in resposta.CompNfse)
                    {
                        ImpNFSeMaringaNota nota = new ImpNFSeMaringaNota();

                        nota.LotHandle = loteNFSe;
                        nota.NotaNumero = nf.Nfse.InfNfse.Numero;
                        // For rendered services, the series and the emission date come from the
                        // RPS identification inside the declaration, not from the NFS-e itself.
                        nota.NotaSerie = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie;
                        nota.NotaDataEmissao = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Rps.DataEmissao;
                        nota.ServicoValorServicos = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorServicos;
                        nota.ServicoValorDeducoes = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorDeducoes;
                        nota.ServicoValorPis = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorPis;
                        nota.ServicoValorCofins = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCofins;
                        nota.ServicoValorInss = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorInss;
                        nota.ServicoValorIr = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIr;
                        nota.ServicoValorCsll = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCsll;
                        nota.ServicoOutrasRetencoes = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.OutrasRetencoes;
                        nota.ServicoValorIss = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIss;
                        nota.ServicoAliquotaIss = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.Aliquota;
                        // Both retention fields are stored as short numeric values of whatever the
                        // deserialized XML holds.
                        nota.ServicoIssRetido = (short)nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.IssRetido;
                        nota.ServicoResponsavelRetencao = (short)nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.ResponsavelRetencao;
                        nota.ServicoDiscriminacao = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Discriminacao;                        

                        // The customer document is optional here: it is formatted only when the
                        // identification, its CpfCnpj and the inner text are all present, and
                        // TomadorCpfCnpj otherwise stays unset. The address fields below have no
                        // such guard and throw when Endereco is missing.
                        if (nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador != null
                            && nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador.CpfCnpj != null
                            && !string.IsNullOrEmpty(nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador.CpfCnpj.Item))
                            nota.TomadorCpfCnpj = getDocumentoFormatado(nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador.CpfCnpj.Item);

                        nota.TomadorRazaoSocial = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.RazaoSocial;
                        nota.TomadorEndereco = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Endereco;
                        nota.TomadorNumero = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Numero;
                        nota.TomadorBairro = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Bairro;
                        nota.TomadorCodigoMunicipio = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.Endereco.CodigoMunicipio.ToString();
                        nota.TomadorUf = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Uf;
                        nota.TomadorCep = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Cep;

                        // The manager is cleared before every Save, so each note is saved on its
                        // own, pointing to the batch object saved earlier through LotHandle.
                        lEntityManager.Clear();
                        lEntityManager.Save(nota);
                    }


                    lEntityManager.CommitTransaction();
                }
                catch (Exception ex)
                {
                    lEntityManager.RollBackTransaction();

                    // The inner exception is thrown when one exists so the caller sees the
                    // underlying database or mapping error; otherwise the original is rethrown.
                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    else
                        throw;
                }
            }

            return true;
        }

        public bool importarLoteNFSeMaringa_Tomados(string pathArquivo, string usuario)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            ConsultarNfseServicoTomadoResposta response = getLoteNFSe_Tomados(pathArquivo);
            // The same flow as for rendered services, built from the taken-services response type.
            ConsultarNfseServicoTomadoRespostaListaNfse resposta = response.Item is ConsultarNfseServicoTomadoRespostaListaNfse ? response.Item as ConsultarNfseServicoTomadoRespostaListaNfse : null;

            if (resposta != null)
            {
                resposta = response.Item as ConsultarNfseServicoTomadoRespostaListaNfse;
                
                lEntityManager.BeginTransaction();
                try
                {
                    ImpNFSeMaringaLote loteNFSe = new ImpNFSeMaringaLote();
                    loteNFSe.TipoServico = "Tomados";
                    loteNFSe.PathArquivo = pathArquivo;
                    loteNFSe.NumeroLote = new ImpNFSeMaringaBLL().getProximoNumeroLote("Tomados").ToString();
                    loteNFSe.QuantidadeNotas = resposta.CompNfse.Length;
                    loteNFSe.IUsuario = usuario;
                    loteNFSe.IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    loteNFSe.IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    lEntityManager.Clear();
                    lEntityManager.Save(loteNFSe);

                    foreach (tcCompNfse nf in resposta.CompNfse)
                    {
                        ImpNFSeMaringaNota nota = new ImpNFSeMaringaNota();

                        nota.LotHandle = loteNFSe;
                        nota.NotaNumero = nf.Nfse.InfNfse.Numero;
                        // Taken notes take their emission date from the NFS-e, and NotaSerie is
                        // never set on this path.
                        nota.NotaDataEmissao = nf.Nfse.InfNfse.DataEmissao;
                        nota.ServicoValorServicos = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorServicos;
                        nota.ServicoValorDeducoes = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorDeducoes;
                        nota.ServicoValorPis = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorPis;
                        nota.ServicoValorCofins = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCofins;
                        nota.ServicoValorInss = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorInss;
                        nota.ServicoValorIr = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIr;
                        nota.ServicoValorCsll = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCsll;
                        nota.ServicoOutrasRetencoes = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.OutrasRetencoes;
                        nota.ServicoValorIss = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIss;
                        nota.ServicoAliquotaIss = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Valores.Aliquota;
                        nota.ServicoIssRetido = (short)nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.IssRetido;
                        nota.ServicoResponsavelRetencao = (short)nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.ResponsavelRetencao;
                        nota.ServicoDiscriminacao = nf.Nfse.InfNfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Discriminacao;


                        // For taken services the Tomador fields hold the provider's data, so a
                        // note always stores the other party of the transaction. Here the document
                        // is tested only by Length, so a missing CpfCnpj or Item throws and rolls
                        // back the whole batch.
                        if (nf.Nfse.InfNfse.PrestadorServico.IdentificacaoPrestador.CpfCnpj.Item.Length > 0)
                            nota.TomadorCpfCnpj = getDocumentoFormatado(nf.Nfse.InfNfse.PrestadorServico.IdentificacaoPrestador.CpfCnpj.Item);

                        nota.TomadorRazaoSocial = nf.Nfse.InfNfse.PrestadorServico.RazaoSocial;
                        nota.TomadorEndereco = nf.Nfse.InfNfse.PrestadorServico.Endereco.Endereco;
                        nota.TomadorNumero = nf.Nfse.InfNfse.PrestadorServico.Endereco.Numero;
                        nota.TomadorBairro = nf.Nfse.InfNfse.PrestadorServico.Endereco.Bairro;
                        nota.TomadorCodigoMunicipio = nf.Nfse.InfNfse.PrestadorServico.Endereco.CodigoMunicipio.ToString();
                        nota.TomadorUf = nf.Nfse.InfNfse.PrestadorServico.Endereco.Uf;
                        nota.TomadorCep = nf.Nfse.InfNfse.PrestadorServico.Endereco.Cep;

                        lEntityManager.Clear();
                        lEntityManager.Save(nota);
                    }

                    lEntityManager.CommitTransaction();
                }
                catch (Exception ex)
                {
                    lEntityManager.RollBackTransaction();

                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    else
                        throw;
                }
            }

            return true;
        }

        public bool importarLoteNFSeMaringa_Trade(int handleNFSeLote, int handleNFSeNota, bool atualizarPessoa)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            // The notes the caller loaded leave the session first: one whose NTA_HANDLE is null
            // reads 0, so the commit below would take it for changed and write 0 over the note the
            // routine links to it.
            lEntityManager.Clear();
            lEntityManager.BeginTransaction();
            try
            {
                // Runs the routine inside the transaction opened above, so what it writes commits
                // or rolls back with CommitTransaction or RollBackTransaction on lEntityManager.
                var procedure = NHibernateSession.GetNamedQuery("p_ImpLoteNFSeMaringa");

                procedure.SetInt32("p_HandleNFSeLote", handleNFSeLote);
                procedure.SetInt32("p_HandleNFSeNota", handleNFSeNota);                
                procedure.SetBoolean("p_AtualizarPessoa", atualizarPessoa);

                // Rows are built with the first constructor that reflection returns for
                // p_ImpLoteNFSeMaringa, so its parameters must follow the routine's column order.
                procedure.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ImpLoteNFSeMaringa).GetConstructors()[0]));

                List<p_ImpLoteNFSeMaringa> ItensRetorno = procedure.List<p_ImpLoteNFSeMaringa>() as List<p_ImpLoteNFSeMaringa>;

                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            // True is returned only after the commit; any failure leaves through the catch as an
            // exception.
            return true;
        }

        /// <summary>
        /// Next batch number for a type: the highest existing number plus 1, or 1 when none exist.
        /// NumeroLote is stored as text, so each value is compared as a number to find the highest.
        /// </summary>
        public int getProximoNumeroLote(string tipoServico)
        {
            // Looks up by entity name and filters only on the type, so rendered and taken batches
            // are numbered separately.
            NHibernate.ICriteria criteria = NHibernateSession.CreateCriteria("ImpNFSeMaringaLote");
            criteria.Add(NHibernate.Criterion.Restrictions.Eq("TipoServico", tipoServico));
            IList<ImpNFSeMaringaLote> resultado = criteria.List<ImpNFSeMaringaLote>();

            int maior = 0;
            foreach (ImpNFSeMaringaLote lote in resultado)
                maior = Math.Max(maior, Convert.ToInt32(lote.NumeroLote));

            return maior + 1;
        }
    }
}
