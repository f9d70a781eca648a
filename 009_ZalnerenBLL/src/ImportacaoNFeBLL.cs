/*
 * Reads an electronic invoice file into staging tables, links the note's person and products to
 * registered records, and lists or turns staged notes into notes. The constructors load the
 * branch's ConfigNfe and then configure an NFeHelper with it, so every later call reads that one
 * configuration. Importar converts a NF-e file (a .txt is first converted to XML), ImportarNFCe
 * converts an NFC-e through its own helper, and both hand an ImportacaoNFe to Gravar. Gravar
 * replaces earlier unprocessed staging for the same key, inserts the IMPNFE rows, and creates or
 * updates the matching PESSOAS record with its address, phone and accounts. GerarNota and
 * GerarNotaEfd pass a staged handle to NFeBLL, and the Get methods read back staged notes and
 * products.
 */
using NHibernate.Linq;
using NHibernate.Type;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.DAL;
using Zalneren.EDoc.NFe;
using Zalneren.Entity;
using Zalneren.EDoc.Entity;
using InformacaoArquivoNFe = Zalneren.Componentes.eDoc.Dto.InformacaoArquivoNFe;
using DateTimeUtil = Zalneren.Component.Infra.Util.DateTimeUtil;
using Validacao = Zalneren.Component.Infra.Util.Validacao;
using Zalneren.Entity.Auxiliares;
using Zalneren.Entity.DTO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ImportacaoNFeDto = Zalneren.Componentes.eDoc.Dto.ImportacaoNFe;

namespace Zalneren.BLL
{
    /// <summary>
    /// Holds one repository, one branch configuration and one NFe helper for its whole life;
    /// Dispose must be called to finalize the helper.
    /// </summary>
    public class ImportacaoNFeBLL : IDisposable
    {
        #region Propriedades
        /// <summary>
        /// Every query, insert and save in this class goes through this repository; the third
        /// constructor lets a caller share its own.
        /// </summary>
        private EntityManagerBLL _repositorio { get; set; }
        /// <summary>
        /// Loaded once in SetConfiguracao; Importar can overwrite ImpNFeHandleTipoNota on it, which
        /// then holds for every later call on this instance.
        /// </summary>
        private ConfigNfe _config { get; set; }
        private NFeHelper _helperNFe { get; set; }
        /// <summary>
        /// Supplies the login written to audit fields of person, address and phone rows, and the
        /// seller used when one is required.
        /// </summary>
        private Usuario _usuario { get; set; }
        #endregion Propriedades

        #region Construtores

        /// <summary>
        /// SetConfiguracao must run before SetHelperNFe, because the helper is configured with
        /// _config; a branch without configuration throws from here.
        /// </summary>
        public ImportacaoNFeBLL(string handleFilial, Usuario usuario)
        {
            _repositorio = new EntityManagerBLL();
            _usuario = usuario;
            this.SetConfiguracao(handleFilial);
            this.SetHelperNFe();
            
        }
        /// <summary>
        /// Same setup as the first constructor, but works with the caller's repository instead of
        /// creating one.
        /// </summary>
        public ImportacaoNFeBLL(string handleFilial, Usuario usuario, EntityManagerBLL entityManagerBLL)
        {
            _repositorio = entityManagerBLL;
            _usuario = usuario;
            this.SetConfiguracao(handleFilial);
            this.SetHelperNFe();

        }
        #endregion Construtores
        #region Destrutores
        /// <summary>
        /// Only the helper is finalized; setting it to null makes a second Dispose do nothing. The
        /// repository is left as it is.
        /// </summary>
        public void Dispose()
        {
            if (_helperNFe != null)
            {
                _helperNFe.FinalizarComponente();
                _helperNFe = null;
            }
        }
        /// <summary>
        /// Deletes the staged note with this handle; an unknown handle does nothing.
        /// </summary>
        public void Excluir(int handleImpNFe)
        {
            var notaAExcluir = (from c in _repositorio.Consultar<Impnfe>(c => c.Handle == handleImpNFe) select c).FirstOrDefault();
            if (notaAExcluir != null)
                _repositorio.DeleteAutoTransaction(notaAExcluir);
        }
        /// <summary>
        /// Errors are not thrown to the caller: they come back in the returned DTO with isValid
        /// false, using the inner exception's message when there is one. If the processed file does
        /// not exist, the DTO is returned as constructed.
        /// </summary>
        public ReturnApiDTO Importar(string pathArquivo, string usuario, bool ehTX2 = false, int handleTipoNotaTX2 = 0)
        {
            ReturnApiDTO returnDto = new ReturnApiDTO();
            try
            {
                string pathProcessado = pathArquivo;
                // The test is case-insensitive and matches ".txt" anywhere in the path, so such a
                // file is converted to XML first and the XML path is used from here on.
                if (pathArquivo.ToLower().Contains(".txt"))
                    pathProcessado = _helperNFe.ConverterArquivoLayoutRecParaXml(_config, pathArquivo, ehTX2);
                // The override is written into the shared configuration, so it also drives the
                // item matching in Gravar and the type reported by GetNotasImportadasSemNota for
                // later calls.
                if (ehTX2 && handleTipoNotaTX2 > 0)
                    _config.ImpNFeHandleTipoNota = handleTipoNotaTX2;

                if (File.Exists(pathProcessado))
                {
                    var _bllDocArq = new DocumentoEletronico.DocEletronicoBll((int)eDoc.TipoDoctoEletronico.NFe, _config.FilHandle.Handle, usuario);
                    var retorno = _bllDocArq.ConverterXmlParaImportacaoNFe((int)eDoc.TipoDoctoEletronico.NFe, pathProcessado);
                    // A failed conversion becomes an exception so that the catch below reports its
                    // message.
                    if (!retorno.IsValid)
                        throw new Exception(retorno.Message);

                    var nfe = new ImportacaoNFe();
                    // The converter's DTO types are copied property by property into the entity
                    // types that the repository can insert.
                    nfe.impNFe = (Impnfe)Ferramenta.CopiaPropriedades(((ImportacaoNFeDto)retorno.Data).impNFe, nfe.impNFe);
                    nfe.impNFePessoa = (ImpnfePessoa)Ferramenta.CopiaPropriedades(((ImportacaoNFeDto)retorno.Data).impNFePessoa, nfe.impNFePessoa);
                    nfe.impNFeTransporte = (ImpnfeTransporte)Ferramenta.CopiaPropriedades(((ImportacaoNFeDto)retorno.Data).impNFeTransporte, nfe.impNFeTransporte);

                    foreach (var p in ((ImportacaoNFeDto)retorno.Data).listNFeProdutos)
                    {
                        ImpnfeProduto pd = new ImpnfeProduto();
                        pd = (ImpnfeProduto)Ferramenta.CopiaPropriedades(p, pd);
                        nfe.listNFeProdutos.Add(pd);
                    }

                    foreach (var i in ((ImportacaoNFeDto)retorno.Data).listNFeImpostos)
                    {
                        ImpnfeImposto imp = new ImpnfeImposto();
                        imp = (ImpnfeImposto)Ferramenta.CopiaPropriedades(i, imp);
                        nfe.listNFeImpostos.Add(imp);
                    }

                    foreach (var dup in ((ImportacaoNFeDto)retorno.Data).listNFeDuplicatas)
                    {
                        ImpnfeDuplicatas d = new ImpnfeDuplicatas();
                        d = (ImpnfeDuplicatas)Ferramenta.CopiaPropriedades(dup, d);
                        nfe.listNFeDuplicatas.Add(d);
                    }
                    // Gravar fills returnDto itself; its exceptions reach the catch below.
                    Gravar(nfe, pathProcessado, usuario, returnDto);
                }
            }
            catch (Exception ex)
            {
                returnDto.isValid = false;
                returnDto.msg = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                returnDto.handles = 0;
            }

            return returnDto;
        }

        /// <summary>
        /// Imports an NFC-e XML the way Importar imports an NF-e; the consumer given stands for a
        /// note that names no buyer.
        /// </summary>
        public ReturnApiDTO ImportarNFCe(string pathArquivo, string usuario, ConfigNfce configNfce, InformacaoConsumidorNFCe consumidor)
        {
            // Follows the same reporting rule as Importar: failures come back in the DTO, not as
            // exceptions.
            ReturnApiDTO returnDto = new ReturnApiDTO();
            try
            {
                // The path is used as given, with no .txt conversion, and the consumer is passed
                // to the converter with the NFC-e configuration.
                ImportacaoNFCe dados = new Zalneren.EDoc.NFCe.NFCeHelper().getConverterXmlParaImportacaoNFCe(configNfce, pathArquivo, consumidor);
                // Only products and taxes are added below; no instalments are taken from the NFC-e
                // data.
                ImportacaoNFe nfe = new ImportacaoNFe { impNFe = dados.impNFe, impNFePessoa = dados.impNFePessoa, impNFeTransporte = dados.impNFeTransporte };
                foreach (var p in dados.listNFeProdutos)
                    nfe.listNFeProdutos.Add(p);
                foreach (var i in dados.listNFeImpostos)
                    nfe.listNFeImpostos.Add(i);
                Gravar(nfe, pathArquivo, usuario, returnDto);
            }
            catch (Exception ex)
            {
                returnDto.isValid = false;
                returnDto.msg = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
                returnDto.handles = 0;
            }
            return returnDto;
        }

        /// <summary>Stages the note read from a file: the IMPNFE rows of the note, its person, products, taxes, carrier and instalments.</summary>
        private void Gravar(ImportacaoNFe nfe, string pathProcessado, string usuario, ReturnApiDTO returnDto)
        {
                    // Taken once, so every row staged in this call carries the same date and time.
                    DateTime dataAtual = DateTimeUtil.GetDataAtual();
                    DateTime horaAtual = DateTimeUtil.GetHoraAtual();

                    // Removes an earlier staging of the same access key that has not yet become a
                    // note (HANDLE_DESTINO null or 0), so importing a file again replaces it;
                    // stagings already turned into notes are kept. Quotes are doubled and a null
                    // key is compared as an empty string.
                    _repositorio.NativeQuery("DELETE FROM IMPNFE WHERE Chave = '" + (nfe.impNFe.Chave ?? string.Empty).Replace("'", "''") + "' AND COALESCE(HANDLE_DESTINO,0) = 0");
                    // Runs after the native delete so that later work does not use objects the
                    // repository held from before it.
                    _repositorio.Clear();
                    try
                    {
                        // Each staged row gets its handle from HandleBLL for its own table, one at
                        // a time.
                        nfe.impNFe.Handle = new HandleBLL().GeraHandle("IMPNFE", 1);
                        nfe.impNFe.PathArquivoXml = pathProcessado;
                        nfe.impNFe.Usuario = usuario;
                        nfe.impNFe.IUsu = usuario;
                        nfe.impNFe.IData = dataAtual;
                        nfe.impNFe.IHora = horaAtual;
                        nfe.impNFe.DataEntrada = dataAtual;
                        // A Cnf that is not an integer makes the conversion throw, and the import
                        // is reported as failed with that message.
                        nfe.impNFe.NumLoteTxt = Convert.ToInt32(nfe.impNFe.Cnf);
                        _repositorio.InsertAutoTransaction(nfe.impNFe);

                        nfe.impNFePessoa.Handle = new HandleBLL().GeraHandle("IMPNFE_PESSOA", 1);
                        nfe.impNFePessoa.IUsu = usuario;
                        nfe.impNFePessoa.IData = dataAtual;
                        nfe.impNFePessoa.IHora = horaAtual;
                        nfe.impNFePessoa.Impnfe = nfe.impNFe;
                        // A returned 0 means no person has this document number; otherwise the
                        // existing record is updated, unless the staged person names no street
                        // (an NFC-e's consumer without an address): it is linked as registered.
                        // Both paths set HandleDestino before the staged person row is inserted below.
                        nfe.impNFePessoa.HandleDestino = GetPessoaTrade(nfe.impNFePessoa);

                        if (nfe.impNFePessoa.HandleDestino == 0)
                        {
                            IncluirPessoa(nfe.impNFePessoa);
                        }
                        else if (!String.IsNullOrEmpty(nfe.impNFePessoa.XLgr))
                        {
                            AlterarPessoa(nfe.impNFePessoa);
                        }
                        // Inserted only after the lookup, inclusion or update above has set
                        // HandleDestino.
                        _repositorio.InsertAutoTransaction(nfe.impNFePessoa);

                        foreach (var prod in nfe.listNFeProdutos)
                        {
                            prod.Handle = new HandleBLL().GeraHandle("IMPNFE_PRODUTO", 1);
                            prod.IUsu = usuario;
                            prod.IData = dataAtual;
                            prod.IHora = horaAtual;
                            prod.Impnfe = nfe.impNFe;
                            // Throws when the configuration has no note type. The link returned
                            // decides the item handle and the conversion factor.
                            var produtoVinculado = GetVinculoProduto(prod, nfe.impNFePessoa);
                            // When nothing matches, GetVinculoProduto returns a link holding an
                            // empty Itens, so its Handle is used as is; a link with no item gives
                            // 0.
                            prod.HandleDestino = (Object.Equals(produtoVinculado.IteHandle, null) ? 0 : produtoVinculado.IteHandle.Handle);

                            // For code or barcode matches the link object is freshly built, so its
                            // Fator and TipoFator are that type's defaults; only a supplier-code
                            // match brings a stored factor.
                            if (prod.HandleDestino != 0)
                            {
                                prod.Fator = produtoVinculado.Fator;
                                prod.TipoFator = produtoVinculado.TipoFator.ToString();
                            }
                            else
                            {
                                // An unlinked product keeps a factor of 1 and type "0".
                                prod.Fator = Decimal.One;
                                prod.TipoFator = "0";
                            }

                            _repositorio.InsertAutoTransaction(prod);
                        }

                        foreach (var imp in nfe.listNFeImpostos)
                        {
                            imp.Handle = new HandleBLL().GeraHandle("IMPNFE_IMPOSTO", 1);
                            imp.IUsu = usuario;
                            imp.IData = dataAtual;
                            imp.IHora = horaAtual;
                            imp.Impnfe = nfe.impNFe;
                            _repositorio.InsertAutoTransaction(imp);
                        }

                        // The carrier row is staged only when the note has one.
                        if (!Object.Equals(nfe.impNFeTransporte, null))
                        {
                            nfe.impNFeTransporte.Handle = new HandleBLL().GeraHandle("IMPNFE_TRANSPORTE", 1);
                            nfe.impNFeTransporte.IUsu = usuario;
                            nfe.impNFeTransporte.IData = dataAtual;
                            nfe.impNFeTransporte.IHora = horaAtual;
                            nfe.impNFeTransporte.Impnfe = nfe.impNFe;
                            _repositorio.InsertAutoTransaction(nfe.impNFeTransporte);
                        }

                        if (nfe.listNFeDuplicatas.Count > 0)
                        {
                            foreach (var dup in nfe.listNFeDuplicatas)
                            {
                                dup.Handle = new HandleBLL().GeraHandle("IMPNFE_DUPLICATAS", 1);
                                dup.IUsu = usuario;
                                dup.IData = dataAtual;
                                dup.IHora = horaAtual;
                                dup.Impnfe = nfe.impNFe;
                                // Document numbers are cut to their first 20 characters; a
                                // 23-character number keeps characters 1 to 20.
                                dup.Documento = dup.Documento.Length > 20 ? dup.Documento.Substring(0, 20) : dup.Documento;
                                _repositorio.InsertAutoTransaction(dup);
                            }
                        }

                        returnDto.isValid = true;
                        returnDto.msg ="Importação executada com sucesso";
                        // The staged IMPNFE handle is what callers pass later to GerarNota,
                        // GetProdutos or Excluir.
                        returnDto.handles = nfe.impNFe.Handle;
                    }
                    catch (Exception ex)
                    {
                        // Sends the failure on to the catch in Importar or ImportarNFCe.
                        throw ex;
                    }
        }

        public int GerarNota(int handleImpNFe, int handleTipoNota, string usuario)
        {
            // Uses the configuration's default item handle; the result is whatever NFeBLL returns
            // for the new note.
            int notaGerada = NFeBLL.ImportarImpNFe(handleImpNFe, handleTipoNota, _config.ImpNFeHandleItemPadrao, usuario);

            return notaGerada;
        }

        public int GerarNotaEfd(int handleImpNFe, int handleFilial)
        {
            // Unlike GerarNota, the branch comes from the caller and not from the configuration.
            int notaGerada = NFeBLL.ImportarImpNFeEfd(handleImpNFe, handleFilial);

            return notaGerada;
        }

        public List<InformacaoArquivoNFe> GetNotasImportadasSemNota()
        {
            // Reads through the person rows, so a staged note appears once for each of its person
            // rows and not at all if it has none. Only notes of this branch with HandleDestino 0,
            // that is not yet turned into a note, are listed.
            var selecao = (from n in _repositorio.Consultar<ImpnfePessoa>(c => c.Impnfe.HandleDestino == 0 && c.Impnfe.HandleFilial == _config.FilHandle.Handle)
                           select new InformacaoArquivoNFe()
                           {
                               // The city, state, document and name are filled only when the
                               // person row is marked "Emitente"; otherwise they are empty. A null
                               // DEmi makes .Value throw.
                               Chave = n.Impnfe.Chave,
                               Data = n.Impnfe.DEmi.Value,
                               DestinatarioCidade = n.CemitDest == "Emitente" ? n.XMun : string.Empty,
                               DestinatarioUF = n.CemitDest == "Emitente" ? n.Uf : string.Empty,
                               EmitenteCpfCnpj = n.CemitDest == "Emitente" ? n.CnpjCpf : string.Empty,
                               EmitenteNome = n.CemitDest == "Emitente" ? n.XNome : string.Empty,
                               Modelo = Convert.ToInt32(n.Impnfe.Modelo),
                               Numero = n.Impnfe.Nnf.ToString(),
                               Serie = n.Impnfe.Serie.ToString(),
                               Total = n.Impnfe.Vnf,
                               Handle = n.Impnfe.Handle,
                               PathXml = n.Impnfe.PathArquivoXml
                           }).ToList();

            // Each entry is marked to be processed with the note type from the configuration,
            // which Importar may have overwritten.
            foreach (var l in selecao)
            {
                l.HandleTipoNota = _config.ImpNFeHandleTipoNota;
                l.Processar = true;
            }

            return selecao;
        }

        public List<ImpnfeProduto> GetProdutos(int handleNFe)
        {
            // Returns every staged product of the note, in the repository's order.
            var selecao = (from n in _repositorio.Consultar<ImpnfeProduto>(c => c.Impnfe.Handle == handleNFe) select n).ToList();

            return selecao;
        }

        public List<ImpnfeProduto> GetProdutosEfd(int handleNFe)
        {
            // Fills each staged product's fiscal model fields from the supplier-product link; the
            // changed objects are returned and not saved here.
            List<ImpnfeProduto> prodNFe = (from n in _repositorio.Consultar<ImpnfeProduto>(c => c.Impnfe.Handle == handleNFe) select n).ToList();

            foreach (var produto in prodNFe)
            {
                // The note's first person row gives HandleDestino, the registered person used to
                // find the link.
                var impNfePessoa = (from pn in _repositorio.Consultar<ImpnfePessoa>(c => c.Impnfe.Handle == produto.Impnfe.Handle) select pn).FirstOrDefault();
                // The link is found by that person and by the supplier's product code CProd.
                var tcPessoa = (from p in _repositorio.Consultar<PessoasProdutos>(c => c.Handle > 0 && c.PesHandle.Handle == impNfePessoa.HandleDestino && c.CodigoItemFornecedor == produto.CProd) select p).FirstOrDefault();
                // The override applies only when all five tax codes of the link are non-null and
                // non-empty; otherwise the product is left as staged.
                if (!Object.Equals(tcPessoa, null) && !Object.Equals(tcPessoa.Icms, null) && tcPessoa.Icms != ""
                    && !Object.Equals(tcPessoa.OrigemIcms, null) && tcPessoa.OrigemIcms != ""
                    && !Object.Equals(tcPessoa.Ipi, null) && tcPessoa.Ipi != ""
                    && !Object.Equals(tcPessoa.Pis, null) && tcPessoa.Pis != ""
                    && !Object.Equals(tcPessoa.Cofins, null) && tcPessoa.Cofins != "")
                {
                    // A link CFOP of 0 keeps the product's original CFOP: with link 0 and original
                    // 5102, Cfop becomes 5102.
                    produto.Cfop = tcPessoa.Cfop == 0 ? produto.CfopOriginal : tcPessoa.Cfop;
                    produto.ImpnfeModeloOrigIcms = tcPessoa.OrigemIcms;
                    produto.ImpnfeModeloCstIcms = tcPessoa.Icms;
                    produto.ImpnfeModeloCstIpi = tcPessoa.Ipi;
                    produto.ImpnfeModeloCstPis = tcPessoa.Pis;
                    produto.ImpnfeModeloCstCofins = tcPessoa.Cofins;
                    // Each flag is stored as 1 when the link uses that tax and 0 when it does not.
                    produto.ImpnfeModeloIcms = tcPessoa.AproveitaIcms ? (short)1 : (short)0;
                    produto.ImpnfeModeloPis = tcPessoa.AproveitaPis ? (short)1 : (short)0;
                    produto.ImpnfeModeloIpi = tcPessoa.AproveitaIpi ? (short)1 : (short)0;
                    produto.ImpnfeModeloCofins = tcPessoa.AproveitaCofins ? (short)1 : (short)0;
                    produto.ImpnfeModeloIcmsSubst = tcPessoa.AproveitaIcmsSub ? (short)1 : (short)0;
                }
            }

            return prodNFe;
        }

        #endregion

        #region Private

        /// <summary>
        /// Needs _config to be set already; no technical responsible is passed.
        /// </summary>
        private void SetHelperNFe()
        {
            try
            {
                _helperNFe = new NFeHelper();
                _helperNFe.ConfigurarComponente(_config, (ResponsavelTecnico)null);
            }
            catch (Exception ex)
            {
                // Passes the failure on, so the constructor fails.
                throw ex;
            }
        }

        private void SetConfiguracao(string handleFilial)
        {
            try
            {
                // With a branch handle, takes the configuration whose branch handle, as text,
                // equals it; with null or empty, takes any configuration with a positive handle.
                // When several match, the first one found is used.
                var configuracao = !String.IsNullOrEmpty(handleFilial) ? _repositorio.Consultar<ConfigNfe>(x => x.FilHandle.Handle.ToString() == handleFilial) : _repositorio.Consultar<ConfigNfe>(x => x.Handle > 0);
                if (configuracao.Any())
                    _config = configuracao.First();
                else
                    throw new Exception(String.Format("Não foi encontrada configuração da empresa com o controle -> {0}", handleFilial));

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        /// <summary>
        /// Chooses how a staged product is matched from the configured note type's
        /// ImportacaoCampoBuscaItem; a value matching no case returns the default link built below.
        /// </summary>
        private PessoasProdutos GetVinculoProduto(ImpnfeProduto produto, ImpnfePessoa pessoa)
        {
            int handleTipoNota = _config.ImpNFeHandleTipoNota;
            int tipoImportacao = 0;
            // Both the matching mode and Importar's TX2 override depend on this setting being
            // present.
            if (handleTipoNota == 0)
                throw new Exception("Tipo de nota não informado.");

            tipoImportacao = ((from t in _repositorio.Consultar<Tiponota>(c => c.Handle == handleTipoNota)
                               select t.ImportacaoCampoBuscaItem).FirstOrDefault());

            var filtro = from i in _repositorio.Consultar<Itens>(c => c.Handle > 0) select i;
            var ProdFor = from p in _repositorio.Consultar<PessoasProdutos>(c => c.Handle > 0) select p;
            // The default result: a link whose item is empty, which Gravar reads as no match.
            PessoasProdutos pesProd = new PessoasProdutos { IteHandle = new Itens() };

            switch (tipoImportacao)
            {
                case (int)eTipoRelCampoNFe.Codigo:
                    // Code mode: the item whose Codigo equals the supplier's product code.
                    filtro = filtro.Where(w => w.Codigo.Equals(produto.CProd));
                    if (filtro.Any())
                    {
                        pesProd.IteHandle = filtro.FirstOrDefault();
                    }
                    break;
                case (int)eTipoRelCampoNFe.Barra:
                    // Barcode mode uses the EAN and falls back to the product code when the EAN is
                    // empty.
                    var codigoBarra = String.IsNullOrEmpty(produto.Cean) ? produto.CProd : produto.Cean;
                    filtro = filtro.Where(w => w.Barra.Equals(codigoBarra));
                    if (filtro.Any())
                    {
                        pesProd.IteHandle = filtro.FirstOrDefault();
                    }
                    break;
                case (int)eTipoRelCampoNFe.CodigoDoFornecedor:
                    // Supplier-code mode needs the person's HandleDestino, which Gravar sets
                    // before it calls this method.
                    ProdFor = ProdFor.Where(w => w.PesHandle.Handle == pessoa.HandleDestino && w.CodigoItemFornecedor.Equals(produto.CProd));
                    if (!Object.Equals(ProdFor, null) && ProdFor.Count() > 0)
                    {
                        // The stored link is returned whole, so its factor and factor type reach
                        // Gravar.
                        pesProd = ProdFor.FirstOrDefault();
                    }
                    break;
                default:
                    break;
            }


            return pesProd;
        }

        private int GetPessoaTrade(ImpnfePessoa pessoa)
        {
            // Both the stored and the given document pass through the same database function
            // before they are compared; the first matching person's handle is returned, or 0 when
            // none matches.
            var consulta = "SELECT TOP 1 HANDLE as Handle FROM PESSOAS WHERE dbo.f_RetornarSomenteNumeros(CGC_CPF) = dbo.f_RetornarSomenteNumeros('{0}')";
            // Quotes are doubled and a null document is compared as an empty string.
            IList<Retorno> selecao = _repositorio.CreateQuery<Retorno>(string.Format(consulta, (pessoa.CnpjCpf ?? string.Empty).Replace("'", "''")), new Dictionary<string, IType>(), new Dictionary<string, object>());
            if (selecao.Any())
                return selecao.FirstOrDefault().Handle;
            else
                return 0;
        }

        private int GetUltimoCodigoPessoaTrade()
        {
            // Gives the next free person code, not the last one: a maximum of 57 returns 58, and
            // an empty table returns 1.
            var consulta = "SELECT COALESCE(MAX(CODIGO),0) + 1 as Handle FROM PESSOAS";
            IList<Retorno> selecao = _repositorio.CreateQuery<Retorno>(consulta, new Dictionary<string, IType>(), new Dictionary<string, object>());
            if (selecao.Any())
                return selecao.FirstOrDefault().Handle;
            else
                return 0;
        }

        /// <summary>
        /// Removes the street-type word from the front of the street name when it equals the type's
        /// abbreviation or description, ignoring case. With description "Rua", "Rua das Flores"
        /// becomes "das Flores", while a plain "Rua" stays as it is.
        /// </summary>
        private static string RemoverSiglaDoLogradouro(string logradouro, SiglaLogradouro sigla)
        {
            var partes = logradouro.Split(new[] { ' ' }, 2);
            var primeiraPalavra = partes[0].ToLower();
            if (partes.Length > 1 && ((sigla.Sigla ?? string.Empty).ToLower() == primeiraPalavra || (sigla.Descricao ?? string.Empty).ToLower() == primeiraPalavra))
                return partes[1];
            return logradouro;
        }

        private void IncluirPessoa(ImpnfePessoa pessoa)
        {
            ParametrosBLL parametrosBll = new ParametrosBLL();

            // These two module flags are only used together in an OR, so either being "SIM" is
            // enough.
            var utilizaMobile = parametrosBll.getValorParametro(modulo: "GERAL", descricao: "UTILIZA_MODULO_PDV") == "SIM";
            var utilizaPDV = parametrosBll.getValorParametro(modulo: "GERAL", descricao: "UTILIZA_MODULO_MOBILE") == "SIM";
            var exportarPdv = parametrosBll.getValorParametro(modulo: "ITENS", descricao: "PDV_EXPORTAR") == "1";
            var vendedorObrigatorio = (parametrosBll.getValorParametro(modulo: "PESSOAS", descricao: "VENDEDOR_OBRIGATORIO") == "SIM");

            // The staged person's document is rewritten in the formatted form, so the row Gravar
            // inserts afterwards carries it too. "J" is formatted as a CNPJ and any other type as
            // a CPF.
            if (pessoa.Tipo == "J")
                pessoa.CnpjCpf = Validacao.FormatarCNPJ(pessoa.CnpjCpf.RemoverFormatacao());
            else
                pessoa.CnpjCpf = Validacao.FormatarCPF(pessoa.CnpjCpf.RemoverFormatacao());

            // The new person is marked as both client and supplier. Taxpayer status needs type "J"
            // and a state registration other than empty or "isento", in any case.
            Pessoas pessoaAIncluir = new Pessoas()
            {
                Handle = new HandleBLL().GeraHandle("PESSOAS", 1),
                FilHandle = _config.FilHandle,
                Codigo = GetUltimoCodigoPessoaTrade(),
                Nome = pessoa.XNome,
                Fantasia = (pessoa.Tipo == "J" ? pessoa.XFant : string.Empty),
                Apelido = (pessoa.Tipo == "F" ? pessoa.XNome : string.Empty),
                Insc = (pessoa.Tipo == "J" ? pessoa.Ie : string.Empty),
                Rg = string.Empty,
                Contribuinte = (pessoa.Tipo == "J" && !String.IsNullOrEmpty(pessoa.Ie) && pessoa.Ie.ToLower() != "isento"),
                Ativo = true,
                Tipo = pessoa.Tipo,
                CgcCpf = pessoa.CnpjCpf,
                Indcli = true,
                Indfor = true,
                SimplesNormal = "Simples",
                PdvExportar = ((utilizaPDV || utilizaMobile) && exportarPdv),
                VenHandle = vendedorObrigatorio ? _usuario.VenHandle : null,
                Email1 = pessoa.Email,
                IUsu = _usuario.Login,
                IData = DateTime.Today,
                IHora = DateTimeUtil.RemoveData(DateTime.Now)
            };

            _repositorio.InsertAutoTransaction(pessoaAIncluir);
            // Replaces the 0 from GetPessoaTrade, so the staged person row points at the new
            // record.
            pessoa.HandleDestino = pessoaAIncluir.Handle;

            // The phone is attached to the address just created, so the address has to come first.
            var enderecoIncluido = IncluirEnderecoDaPessoa(pessoaAIncluir, pessoa, parametrosBll);
            IncluirTelefoneDaPessoa(pessoaAIncluir, enderecoIncluido, pessoa);

            bool incluiConta = false;
            var contaClie = parametrosBll.getValorParametro(modulo: "PESSOAS", descricao: "CONTA_CONTABIL_TITULO_CLIENTE");
            var contaFornece = parametrosBll.getValorParametro(modulo: "PESSOAS", descricao: "CONTA_CONTABIL_TITULO_FORNECEDOR");

            // Accounts come from PessoasBLL only when both account parameters are set and not "0";
            // otherwise they come from the accounting configuration.
            if (!String.IsNullOrEmpty(contaClie) && contaClie != "0" && !String.IsNullOrEmpty(contaFornece) && contaFornece != "0")
                incluiConta = true;

            if (incluiConta)
                PessoasBLL.IncluirContasDaPessoa(pessoaAIncluir.Handle, pessoaAIncluir.Nome, _usuario.Login);
            else
            {
                var configCtb = _repositorio.Consultar<ConfigCtb>(c => c.Handle > 0).Select(s => new { s.CtaHandleCli, s.CtaHandleFor }).FirstOrDefault();
                // Without an accounting configuration no account links are made.
                if (Object.Equals(configCtb, null))
                    return;

                // Each configured account, client and supplier, gets its own link row; a handle of
                // 0 or less skips that one.
                if (configCtb.CtaHandleCli > 0)
                {
                    var clie = new PessoasLgPlanoctas();
                    clie.Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);
                    clie.LgPctaHandle = _repositorio.Consultar<LgPlanoctas>(c => c.Handle == configCtb.CtaHandleCli).FirstOrDefault();
                    clie.PesHandle = pessoaAIncluir;
                    clie.Tipo = "Cliente";
                    _repositorio.InsertAutoTransaction(clie);
                }

                if (configCtb.CtaHandleFor > 0)
                {
                    var clie = new PessoasLgPlanoctas();
                    clie.Handle = new HandleBLL().GeraHandle("PESSOAS_LG_PLANOCTAS", 1);
                    clie.LgPctaHandle = _repositorio.Consultar<LgPlanoctas>(c => c.Handle == configCtb.CtaHandleFor).FirstOrDefault();
                    clie.PesHandle = pessoaAIncluir;
                    clie.Tipo = "Fornecedor";
                    _repositorio.InsertAutoTransaction(clie);
                }
            }
        }

        private void IncluirTelefoneDaPessoa(Pessoas pessoaTrade, PessoasComplemento pessoaComplementoTrade, ImpnfePessoa pessoa)
        {
            // Nothing is stored when the note has no phone.
            if (!string.IsNullOrEmpty(pessoa.Fone))
            {
                var telefonePessoa = new PessoasFone()
                {
                    Handle = new HandleBLL().GeraHandle("PESSOAS_FONE", 1),
                    PecHandle = pessoaComplementoTrade,
                    PesHandle = pessoaTrade,
                    Classificacao = (pessoa.Tipo == "J" ? "Comercial" : "Residencial"),
                    Tipo = "Telefone",
                    Numero = pessoa.Fone,
                    NumeroSemMascara = pessoa.Fone.RemoverFormatacao(),
                    Ordem = Convert.ToInt16((pessoa.Tipo == "J" ? 2 : 1)),
                    IUsu = _usuario.Login,
                    IData = DateTimeUtil.GetDataAtual(),
                    IHora = DateTimeUtil.GetHoraAtual()
                };

                _repositorio.InsertAutoTransaction(telefonePessoa);
            }
        }

        private PessoasComplemento IncluirEnderecoDaPessoa(Pessoas pessoaTrade, ImpnfePessoa pessoa, ParametrosBLL parametrosBll)
        {
            // The first word of the street name selects the street type, looked up by abbreviation
            // or description; if none matches, the first registered type is used.
            string siglaEnderecoAux = pessoa.XLgr.Split(' ')[0].ToLower();

            SiglaLogradouro sigla = new SiglaLogradouro();
            if (!String.IsNullOrEmpty(siglaEnderecoAux))
                sigla = (from r in _repositorio.Consultar<SiglaLogradouro>(c => c.Sigla.ToLower().Equals(siglaEnderecoAux) || c.Descricao.ToLower().Equals(siglaEnderecoAux)) select r).FirstOrDefault();

            if (sigla == null)
                sigla = (from r in _repositorio.Consultar<SiglaLogradouro>(c => c.Handle > 0) select r).FirstOrDefault();

            // The city is found by its IBGE code; when it is not registered, it is created from
            // the IBGE city table and its state.
            var cidades = (from c in _repositorio.Consultar<Cidades>(c => c.Ibge.Equals(pessoa.CMun)) select c).ToList();
            Cidades cidade = new Cidades();
            if (!cidades.Any())
            {
                var cidadeIbge = (from c in _repositorio.Consultar<CidadesIbge>(c => c.CidCodigo.Equals(pessoa.CMun)) select c).FirstOrDefault();
                var uf = (from u in _repositorio.Consultar<Uf>(c => c.Sigla == cidadeIbge.Uf) select u).FirstOrDefault();

                cidade = new Cidades()
                {
                    Handle = new HandleBLL().GeraHandle("CIDADES", 1),
                    Nome = cidadeIbge.CidNome,
                    Ibge = pessoa.CMun,
                    UfHandle = uf,
                    PaiHandle = uf.PaiHandle,
                    DdtCad = DateTimeUtil.GetDataAtual(),
                    CnmUsuario = _usuario.Login
                };

                _repositorio.InsertAutoTransaction(cidade);
            }
            else
                cidade = cidades.FirstOrDefault();

            bool validarBairro = (parametrosBll.getValorParametro(modulo: "PESSOAS", descricao: "CADASTRO_BAIRRO_OBRIGATORIO") == "SIM");
            int numeroAux = 0;
            var complemento = pessoa.XCpl;
            // A number that is not an integer moves to the start of the complement: "S/N" with
            // complement "Fundos" gives number 0 and "S/N Fundos".
            bool complementoIsNumero = Int32.TryParse(pessoa.Nro, out numeroAux);
            if (!complementoIsNumero)
                complemento = string.Format("{0} {1}", pessoa.Nro, complemento);
            // The postal code is padded to eight digits and split with a hyphen: "1310100" becomes
            // "01310-100".
            var cepAux = pessoa.Cep.PadLeft(8, '0');
            var cepFormatado = cepAux.Substring(0, 5) + "-" + cepAux.Substring(5, 3);
            var complementoDePessoa = new PessoasComplemento()
            {
                Handle = new HandleBLL().GeraHandle("PESSOAS_COMPLEMENTO", 1),
                PesHandle = pessoaTrade,
                Descricao = pessoaTrade.Nome,
                Endereco = RemoverSiglaDoLogradouro(pessoa.XLgr, sigla),
                Numero = numeroAux,
                Complemento = complemento,
                Bairro = (pessoa.XBairro),
                SigHandle = sigla,
                Cep = cepFormatado,
                Insc = (pessoa.Tipo == "J" ? pessoa.Ie : string.Empty),
                Rg = string.Empty,
                CgcCpf = pessoa.CnpjCpf,
                CidHandle = cidade,
                Cobranca = 1,
                Inativo = 0,
                Classificacao = (pessoa.Tipo == "J" ? "Comercial" : "Residencial"),
                IUsu = _usuario.Login,
                IData = DateTimeUtil.GetDataAtual(),
                IHora = DateTimeUtil.GetHoraAtual()
            };

            // Only when the district is required is it linked, by its accent-free name within the
            // city; with no match the link stays null.
            if (validarBairro)
            {
                string nomeBairro = pessoa.XBairro.RemoverAcentos();
                complementoDePessoa.BaiHandle = (from b in _repositorio.Consultar<Bairros>(c => c.CidHandle.Handle == cidade.Handle && c.NomeSemAcento == nomeBairro) select b).FirstOrDefault();
            }

            _repositorio.InsertAutoTransaction(complementoDePessoa);
            return complementoDePessoa;
        }

        /// <summary>
        /// Called only for a person who already exists and whose staged data has a street; it
        /// overwrites the registered name, document, state registration and e-mail with the note's
        /// values.
        /// </summary>
        private void AlterarPessoa(ImpnfePessoa pessoa)
        {
            ParametrosBLL parametrosBll = new ParametrosBLL();
            var pessoaTrade = (from c in _repositorio.Consultar<Pessoas>(c => c.Handle == pessoa.HandleDestino) select c).FirstOrDefault();
            // A HandleDestino from GetPessoaTrade that no longer loads stops the import with this
            // message.
            if (pessoaTrade == null)
                throw new Exception("Pessoa não foi localizada no sistema. Verifique.");

            pessoaTrade.Nome = pessoa.XNome;
            pessoaTrade.Fantasia = pessoa.Tipo == "J" ? pessoa.XFant : string.Empty;
            pessoaTrade.Apelido = pessoa.Tipo == "F" ? pessoa.XNome : string.Empty;
            if (pessoa.Tipo == "J")
                pessoa.CnpjCpf = Validacao.FormatarCNPJ(pessoa.CnpjCpf.RemoverFormatacao());
            else
                pessoa.CnpjCpf = Validacao.FormatarCPF(pessoa.CnpjCpf.RemoverFormatacao());
            pessoaTrade.CgcCpf = pessoa.CnpjCpf;
            pessoaTrade.Insc = pessoa.Tipo == "J" ? pessoa.Ie : string.Empty;
            pessoaTrade.Email1 = pessoa.Email;

            pessoaTrade.AUsu = _usuario.Login;
            pessoaTrade.AData = DateTimeUtil.GetDataAtual();
            pessoaTrade.AHora = DateTimeUtil.GetHoraAtual();

            _repositorio.SaveAutoTransaction(pessoaTrade);

            pessoa.HandleDestino = pessoaTrade.Handle;
            var cepAux = pessoa.Cep.PadLeft(8, '0');
            var cep = cepAux.Substring(0, 5) + "-" + cepAux.Substring(5, 3);
            // Looks for addresses of this person with the same postal code, the ones with the
            // highest Cobranca first.
            var queryCompl = (from c in _repositorio.Consultar<PessoasComplemento>(c => c.PesHandle.Handle == pessoaTrade.Handle && c.Cep == cep) select c).ToList().OrderByDescending(o => o.Cobranca);

            // With no such address a new one is created, every other address gets Cobranca 0 so
            // the new one is the only one marked, and a phone is added. The phone is added only on
            // this path.
            if (!queryCompl.Any())
            {
                var enderecoIncluido = IncluirEnderecoDaPessoa(pessoaTrade, pessoa, parametrosBll);
                if (enderecoIncluido.Handle > 0)
                {
                    var handleIncluido = enderecoIncluido.Handle;
                    foreach (var c in (from p in _repositorio.Consultar<PessoasComplemento>(x => x.PesHandle.Handle == pessoaTrade.Handle && x.Handle != handleIncluido) select p).ToList())
                    {
                        c.Cobranca = 0;
                        _repositorio.SaveAutoTransaction(c);
                    }

                    IncluirTelefoneDaPessoa(pessoaTrade, enderecoIncluido, pessoa);
                }
            }
            else
            {
                // Same street-type lookup and fallback as in IncluirEnderecoDaPessoa.
                string siglaEnderecoAux = pessoa.XLgr.Split(' ')[0].ToLower();

                SiglaLogradouro sigla = new SiglaLogradouro();
                if (!String.IsNullOrEmpty(siglaEnderecoAux))
                    sigla = (from r in _repositorio.Consultar<SiglaLogradouro>(c => c.Sigla.ToLower().Equals(siglaEnderecoAux) || c.Descricao.ToLower().Equals(siglaEnderecoAux)) select r).FirstOrDefault();

                if (sigla == null)
                    sigla = (from r in _repositorio.Consultar<SiglaLogradouro>(c => c.Handle > 0) select r).FirstOrDefault();

                // Only the first address found is updated, one with Cobranca 1 if there is one.
                var pessoaComplemento = queryCompl.FirstOrDefault();
                pessoaComplemento.PesHandle = pessoaTrade;
                pessoaComplemento.Descricao = pessoaTrade.Nome;
                pessoaComplemento.Endereco = RemoverSiglaDoLogradouro(pessoa.XLgr, sigla);
                int numeroAux = 0;
                Int32.TryParse(pessoa.Nro, out numeroAux);
                pessoaComplemento.Numero = numeroAux;
                // When the number is not a positive integer, or is "0", it is joined to the
                // complement with a hyphen: "S/N" and "Fundos" give "S/N-Fundos", whereas a new
                // address joins them with a space.
                pessoaComplemento.Complemento = numeroAux == 0 ? string.Format("{0}-{1}", pessoa.Nro, pessoa.XCpl) : pessoa.XCpl;
                pessoaComplemento.Bairro = pessoa.XBairro;
                pessoaComplemento.SigHandle = sigla;
                pessoaComplemento.Cep = cep;
                pessoaComplemento.Insc = pessoa.Tipo == "J" ? pessoa.Ie : string.Empty;
                pessoaComplemento.Rg = string.Empty;
                pessoaComplemento.CgcCpf = pessoa.CnpjCpf;
                pessoaComplemento.Classificacao = pessoa.Tipo == "J" ? "Comercial" : "Residencial";
                pessoaComplemento.AUsu = _usuario.Login;
                pessoaComplemento.AData = DateTimeUtil.GetDataAtual();
                pessoaComplemento.AHora = DateTimeUtil.GetHoraAtual();

                _repositorio.SaveAutoTransaction(pessoaComplemento);
            }
        }

        #endregion
    }
}
