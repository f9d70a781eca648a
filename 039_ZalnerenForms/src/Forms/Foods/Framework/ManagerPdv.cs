/*
 * Builds and transmits an electronic fiscal document for a stored note, then records the result
 * and handles printing, PDF export and e-mail. The constructor loads the PDV configuration and the
 * user's branch configuration, and throws if either is missing. GerarDocumentoEletronico runs the
 * whole flow. The private getDados helpers each run a named NHibernate query keyed by the note
 * handle, and their rows are copied into one eDoc Nota. A Config and a technical-responsible DTO
 * are built for model 55 or 65, and a GerenciadorDocumentoEletronico sends the note. The NotaNfe
 * and Notas entities are saved at several stages, so the database reflects each step even when a
 * later one fails.
 */
using Zalneren.BLL;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Dto;
using Config = Zalneren.Componentes.eDoc.Dto.Config;
using NotaEndereco = Zalneren.Componentes.eDoc.Dto.NotaEndereco;
using NotaReferenciada = Zalneren.Componentes.eDoc.Dto.NotaReferenciada;
using NotaTransporte = Zalneren.Componentes.eDoc.Dto.NotaTransporte;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Util;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods.Framework
{
    /// <summary>
    /// Holds one EntityManagerBLL for all queries and saves, plus the window that owns any dialog
    /// opened during document generation.
    /// </summary>
    public class ManagerPdv
    {
        /// <summary>
        /// Shared by every query helper and save in this class, and created before anything else in
        /// the constructor because every other field is loaded through it.
        /// </summary>
        private readonly EntityManagerBLL managerBll;
        /// <summary>
        /// Set once in the constructor and guaranteed non-null afterwards, because construction
        /// throws when no row is found.
        /// </summary>
        private readonly PdvConfig pdvConfig;
        /// <summary>
        /// The configuration row whose HandleFiliais matches the current user's default branch;
        /// also guaranteed non-null after construction.
        /// </summary>
        private readonly PdvConfigFilial pdvConfigFilial;
        /// <summary>
        /// True only when the CAIXA_TERMINAL parameter is exactly "SIM". Unlike the NFE flags
        /// below, no ToUpper is applied, so "sim" reads as false.
        /// </summary>
        private bool _paramDesconsiderarNotaSemFinanceiroCaixa = false;
        /// <summary>
        /// Passed to FormMessageImprimirVisualizar as its Source when the print-or-view choice
        /// dialog is shown.
        /// </summary>
        private System.Windows.Forms.Form source;

        public ManagerPdv(System.Windows.Forms.Form source)
        {
            managerBll = new EntityManagerBLL("FormFoodsLancamentoTouch", true);
            this.source = source;
            _paramDesconsiderarNotaSemFinanceiroCaixa = managerBll.GetValorParametro("CAIXA_TERMINAL", "CAIXA_DESCONSIDERAR_NOTA_SEM_FINANCEIRO") == "SIM";
            // Takes the first PdvConfig with a positive Handle. If several exist, which one is
            // used depends on the query's result order.
            pdvConfig = managerBll.Consultar<PdvConfig>(c => c.Handle > 0).FirstOrDefault();
            if (pdvConfig == null) throw new Exception("Não foi encontrado configuração. - PDV");

            // GlobalUsuario.FilialPadraoUsuario must already be set when this runs, because its
            // Handle is read directly.
            pdvConfigFilial = managerBll.Consultar<PdvConfigFilial>(c => c.HandleFiliais.Handle == GlobalUsuario.FilialPadraoUsuario.Handle).FirstOrDefault();
            if (pdvConfigFilial == null) throw new Exception("Não foi encontrado configuração para a filial do usuário. - PDV");
        }

        /// <summary>
        /// Returns a Retorno that starts valid and is turned invalid by a failed send, a rejected
        /// status, or a failed print or export. Exceptions are thrown for missing
        /// technical-responsible data, a missing header row or a missing branch config.
        /// </summary>
        public Dto.Retorno GerarDocumentoEletronico(int handleNota)
        {
            var retorno = new Dto.Retorno(true);

            #region BUSCA INFORMAÇÕES DA NOTA

            var nota = new Nota();

            // The v_NFe_Nota view must return at least one row for this handle, or indexing [0]
            // throws. Only the first row is used as the header.
            nota = (Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);

            // Only models 55 and 65 are processed. Any other model returns the still-valid Retorno
            // without sending or saving anything.
            if (nota.NfeModelo != 55 && nota.NfeModelo != 65) return retorno;

            // The item, parcela, transport, additional-info, complementary-info, referenced-note
            // and address sets below all follow the same pattern. Each view row is passed with a
            // fresh eDoc DTO to Ferramenta.CopiaPropriedades, and the returned object is cast and
            // appended to the matching collection on nota. An empty result simply leaves that
            // collection empty.
            var listaNFeItemNota = getDadosNFeItemNota(handleNota);
            foreach (var notaItemTemp in listaNFeItemNota)
            {
                var notaItem = new NotaItem();
                notaItem = (NotaItem)Ferramenta.CopiaPropriedades(notaItemTemp, notaItem);
                nota.Itens.Add(notaItem);
            }

            var listaNFeParcela = getDadosNFeParcela(handleNota);
            foreach (var notaParcelaTemp in listaNFeParcela)
            {
                var notaParcela = new NotaParcela();
                notaParcela = (NotaParcela)Ferramenta.CopiaPropriedades(notaParcelaTemp, notaParcela);
                nota.Parcelas.Add(notaParcela);
            }

            var listaNFeTransporte = getDadosNFeTransporte(handleNota);
            foreach (var notaTransporteTemp in listaNFeTransporte)
            {
                var notaTransporte = new NotaTransporte();
                notaTransporte = (NotaTransporte)Ferramenta.CopiaPropriedades(notaTransporteTemp, notaTransporte);
                nota.Transportes.Add(notaTransporte);
            }

            var listaNFeInfAdicionais = getDadosNFeInfAdicionais(handleNota);
            foreach (var notaInfAdicionalTemp in listaNFeInfAdicionais)
            {
                var notaInfAdicional = new NotaInfAdicional();
                notaInfAdicional = (NotaInfAdicional)Ferramenta.CopiaPropriedades(notaInfAdicionalTemp, notaInfAdicional);
                nota.Informacoes.Add(notaInfAdicional);
            }

            var listaInfComplementares = getDadosNFeInfComplementares(handleNota);
            foreach (var notaInfComplementarTemp in listaInfComplementares)
            {
                var notaInfComplementar = new NotaInfComplementar();
                notaInfComplementar = (NotaInfComplementar)Ferramenta.CopiaPropriedades(notaInfComplementarTemp, notaInfComplementar);
                nota.InformacoesComplementares.Add(notaInfComplementar);
            }

            var listaNotaReferenciada = getDadosNFeNotaReferenciada(handleNota);
            foreach (var notaReferenciadaTemp in listaNotaReferenciada)
            {
                var notaReferenciada = new NotaReferenciada();
                notaReferenciada = (NotaReferenciada)Ferramenta.CopiaPropriedades(notaReferenciadaTemp, notaReferenciada);
                nota.NotasReferenciadas.Add(notaReferenciada);
            }

            var listaEnderecos = getDadosNFeNotaEndereco(handleNota);
            foreach (var notaEnderecoTemp in listaEnderecos)
            {
                var notaEndereco = new NotaEndereco();

                notaEndereco = (NotaEndereco)Ferramenta.CopiaPropriedades(notaEnderecoTemp, notaEndereco);
                nota.Enderecos.Add(notaEndereco);
            }

            var nfe = new NotaNfe();

            // Reuses the existing NotaNfe for this note when one exists, so re-running generation
            // updates the same record instead of creating a second one. Otherwise the blank
            // instance created above is saved later.
            var queryNfeNota = managerBll.Consultar<NotaNfe>(x => x.NtaHandle.Handle == nota.Handle);

            if (queryNfeNota.Any()) nfe = queryNfeNota.First();

            #endregion BUSCA INFORMAÇÕES DA NOTA

            var config = new Config();
            IConfigDir configDir = null;

            // Both branches build Config the same way but differ in source table, flags and
            // directory. Model 55 reads ConfigNfe and also sets the B2B flag. Model 65 reads
            // ConfigNfce and adds the senha-balcão and pessoa-observation flags. configDir stays
            // null for any other model, but those models have already returned.
            if (nota.NfeModelo == 55)
            {
                // A ConfigNfe row must exist for the note's branch. Its FilHandle, city and UF are
                // dereferenced right below with no null check.
                var configNfeFilial = managerBll.Consultar<ConfigNfe>(x => x.FilHandle.Handle == nota.FilHandle).FirstOrDefault();

                config = (Config)Ferramenta.CopiaPropriedades(configNfeFilial, config);

                config.Filial = new Filial
                {
                    Cidade = configNfeFilial.FilHandle.CidHandle.Nome,
                    CnpjCpf = configNfeFilial.FilHandle.CgcCpf,
                    Estado = configNfeFilial.FilHandle.CidHandle.UfHandle.Sigla,
                    Handle = configNfeFilial.FilHandle.Handle
                };

                // Each flag is true when the parameter equals "SIM" in any letter case, since the
                // value is upper-cased before the comparison.
                config._EnviarPartilhaICMS = managerBll.GetValorParametro("NFE", "ENVIAR_PARTILHA_ICMS").ToUpper() == "SIM";
                config._EnviarTextoIBPT = managerBll.GetValorParametro("NFE", "ENVIAR_TEXTO_IBPT").ToUpper() == "SIM";
                config._ItemEnviarB2B = managerBll.GetValorParametro("NFE", "ENVIAR_B2B").ToUpper() == "SIM";
                config._ItemEnviarCodigoANP = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_ANP").ToUpper() == "SIM";
                config._ItemEnviarCodigoGTIN = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_GTIN").ToUpper() == "SIM";
                config._ItemEnviarCodigoCest = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_CEST").ToUpper() == "SIM";
                config._ItemUtilizarDescricaoLonga = managerBll.GetValorParametro("ITEM", "DESCRICAO_LONGA").ToUpper() == "SIM";

                // configDir later locates the sent and recipient XML files for the access key. The
                // NFe variant uses the NFe plugin directory.
                configDir = new ConfigDir(@"\Plugins\NFe\", "nfe");
            }
            else if (nota.NfeModelo == 65)
            {
                // Same precondition as model 55: a ConfigNfce row must exist for the note's
                // branch.
                var configNfeFilial = managerBll.Consultar<ConfigNfce>(x => x.FilHandle.Handle == nota.FilHandle).FirstOrDefault();

                config = (Config)Ferramenta.CopiaPropriedades(configNfeFilial, config);
                config.Filial = new Filial
                {
                    Cidade = configNfeFilial.FilHandle.CidHandle.Nome,
                    CnpjCpf = configNfeFilial.FilHandle.CgcCpf,
                    Estado = configNfeFilial.FilHandle.CidHandle.UfHandle.Sigla,
                    Handle = configNfeFilial.FilHandle.Handle
                };

                config._EnviarPartilhaICMS = managerBll.GetValorParametro("NFE", "ENVIAR_PARTILHA_ICMS").ToUpper() == "SIM";
                config._EnviarSenhaBalcaoObservacoes = managerBll.GetValorParametro("NFE", "ENVIAR_SENHA_BALCAO_OBSERVACOES").ToUpper() == "SIM";
                config._EnviarInfoPessoaObservacoes = managerBll.GetValorParametro("NFE", "ENVIAR_INFO_PESSOA_OBSERVACOES").ToUpper() == "SIM";
                config._EnviarTextoIBPT = managerBll.GetValorParametro("NFE", "ENVIAR_TEXTO_IBPT").ToUpper() == "SIM";
                config._ItemEnviarCodigoANP = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_ANP").ToUpper() == "SIM";
                config._ItemEnviarCodigoGTIN = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_GTIN").ToUpper() == "SIM";
                config._ItemEnviarCodigoCest = managerBll.GetValorParametro("NFE", "ENVIAR_CODIGO_CEST").ToUpper() == "SIM";
                config._ItemUtilizarDescricaoLonga = managerBll.GetValorParametro("ITEM", "DESCRICAO_LONGA").ToUpper() == "SIM";

                // ConfigDirNFCe points at the NFCe plugin directory, so the XML lookups after
                // sending resolve to NFC-e files.
                configDir = new ConfigDirNFCe(@"\Plugins\NFCe\", "nfce");
            }

            // The technical-responsible data comes from TradeListas rows of type infRespTec.
            // Without any such row the document cannot be built, so the method throws before
            // anything is sent.
            var listaTradeRespTec = managerBll.Consultar<TradeListas>(c => c.Tipo.Equals("infRespTec")).ToList();
            if (!listaTradeRespTec.Any()) throw new Exception("Informações sobre o responsável técnico não foram encontradas.");

            var respTecnico = new Entity.DTO.ResponsavelTecnico(listaTradeRespTec);
            var respT = new Componentes.eDoc.Dto.ResponsavelTecnico();
            // The Entity DTO is built from the list rows and then copied into the eDoc DTO that
            // the manager constructor expects.
            respT = (Componentes.eDoc.Dto.ResponsavelTecnico)Ferramenta.CopiaPropriedades(respTecnico, respT);

            // Every step that needs the manager happens inside this using block: sending, status
            // definition, printing, export and e-mail. The manager is disposed when the block
            // ends.
            using (var documentoEletronico = new GerenciadorDocumentoEletronico(Componentes.eDoc.Enum.TypeIntegracaoEnum.Documento, config, respT))
            {
                // notaTrade is the persisted note entity. It receives the final status, mode and
                // printed flag, and its branch CNPJ/CPF is used for file paths and printing.
                var notaTrade = managerBll.Consultar<Notas>(c => c.Handle == nota.Handle).FirstOrDefault();

                nfe.NtaHandle = notaTrade;
                nfe.Ambiente = config.ReceitaAmbiente;
                nfe.VersaoManual = config.ReceitaVersaoManual;
                // Defaults to "NÃO" only when empty, so a record already marked "SIM" from an
                // earlier run keeps that value. This is what lets the auto-print check below skip
                // notes that were already printed.
                if (string.IsNullOrEmpty(nfe.DanfeImpressa)) nfe.DanfeImpressa = "NÃO";
                if (string.IsNullOrEmpty(nfe.EmailEnviado)) nfe.EmailEnviado = "NÃO";
                // Saved before sending, so the record holds the environment, manual version and
                // defaults even when Enviar fails and the method returns without any further save.
                managerBll.SaveAutoTransaction(nfe);

                var enviarReceita = documentoEletronico.Enviar(nota);
                // On a failed send, only the Retorno is updated, with MensagemFalha appended on a
                // new line when present. Neither nfe nor notaTrade is saved again on this path.
                if (!enviarReceita.IsValid)
                {
                    retorno.IsValid = false;
                    retorno.Message = enviarReceita.Message;

                    var receita = (RetornoReceita)enviarReceita.Data;

                    if (!string.IsNullOrEmpty(receita.MensagemFalha))
                        retorno.Message = retorno.Message + "\r\n" + receita.MensagemFalha;
                }
                else
                {
                    // On a completed send, the receipt's xMotivo is stored in Erro even when the
                    // note is authorized, together with cStat, key and receipt number.
                    nfe.Erro = ((RetornoReceita)enviarReceita.Data).xMotivo;

                    nfe.Cstat = ((RetornoReceita)enviarReceita.Data).cStat;
                    nfe.Chave = ((RetornoReceita)enviarReceita.Data).chave;
                    nfe.NrRecibo = ((RetornoReceita)enviarReceita.Data).nRec;

                    if (!string.IsNullOrEmpty(nfe.Chave))
                    {
                        // The sent XML is read back from disk and stored as UTF-8 bytes of its
                        // InnerXml. If the file is absent, ArquivoEnvio keeps its previous value.
                        var pathXmlEnvio = configDir.getPathArquivoXmlEnvio(nfe.Chave, nfe.NtaHandle.FilHandle.CgcCpf);
                        if (System.IO.File.Exists(pathXmlEnvio))
                        {
                            var xmlEnvio = new System.Xml.XmlDocument();
                            xmlEnvio.Load(pathXmlEnvio);
                            nfe.ArquivoEnvio = Encoding.UTF8.GetBytes(xmlEnvio.InnerXml);
                        }
                    }

                    // An authorized cStat records the authorization time and protocol and loads
                    // the recipient XML into Arquivo. The print and export steps below pass that
                    // Arquivo on.
                    if (Constantes._cStatNFeAutorizada.Contains(((RetornoReceita)enviarReceita.Data).cStat))
                    {
                        nfe.DtAutorizacao = ((RetornoReceita)enviarReceita.Data).dhRecbto;
                        nfe.NrProtEnvio = ((RetornoReceita)enviarReceita.Data).nProt;

                        var pathXmlDest = configDir.getPathArquivoXmlDestinatario(nfe.Chave, nfe.NtaHandle.FilHandle.CgcCpf, null);
                        if (System.IO.File.Exists(pathXmlDest))
                        {
                            var xmlEnvio = new System.Xml.XmlDocument();
                            xmlEnvio.Load(pathXmlDest);
                            nfe.Arquivo = Encoding.UTF8.GetBytes(xmlEnvio.InnerXml);
                        }
                    }
                    else if (nota.NfeModo != "OFFLINE" || string.IsNullOrEmpty(nfe.Chave))
                    {
                        retorno.IsValid = false;
                        retorno.Message = ((RetornoReceita)enviarReceita.Data).xMotivo;
                    }

                    // The receipt fields are saved even on a rejection, so the stored cStat and
                    // message match the latest attempt.
                    managerBll.SaveAutoTransaction(nfe);

                    // The note status comes from DefineStatus, using the new cStat, message, event
                    // and the note's previous status. The mode is stored upper-cased from the
                    // config.
                    notaTrade.NfeStatus = documentoEletronico.DefineStatus(nfe.Cstat, nfe.Erro, ((RetornoReceita)enviarReceita.Data).xEvento, nota.NfeStatus);
                    notaTrade.NfeModo = config.ReceitaModo.ToUpper();
                    managerBll.SaveAutoTransaction(notaTrade);

                    // After a rejection, the method returns only after the status is saved, so no
                    // printing or e-mail happens for a rejected note.
                    if (!retorno.IsValid) return retorno;
                    else
                    {
                        var mensagem = String.Format("Gerou documento eletrônico. Controle [{0}/{1}]", nota.NfeModelo, nota.Handle);

                        Logger.append(mensagem, Logger.TELAS);

                        // Model 55 reads its auto-print switch from DanfceImprimirAutomatico but
                        // its print mode from DanfeModoImpressao. A print failure here leaves the
                        // Retorno unchanged; only a PDF export failure marks it invalid.
                        if (nota.NfeModelo == 55)
                        {
                            if (config.DanfceImprimirAutomatico == 1 && nfe.DanfeImpressa != "SIM")
                            {
                                // "Ambos" runs both the printer block and the PDF block, in that
                                // order.
                                if (config.DanfeModoImpressao == "Impressora" || config.DanfeModoImpressao == "Ambos")
                                {
                                    // Each output step rebuilds nota from the header view alone,
                                    // so it carries no items or other collections. It holds only
                                    // the header, the branch CNPJ/CPF and the stored XML bytes.
                                    nota = new Nota();
                                    nota = (Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
                                    nota.FilialCnpjCpf = notaTrade.FilHandle.CgcCpf;
                                    nota.Arquivo = nfe.Arquivo;

                                    var imprimirReceita = documentoEletronico.Imprimir(nota);
                                    if (imprimirReceita.IsValid)
                                    {
                                        // A successful print marks the note entity as printed and
                                        // sets DanfeImpressa to "SIM", which stops automatic
                                        // printing on later runs.
                                        notaTrade.Impressa = 1;
                                        managerBll.SaveAutoTransaction(notaTrade);

                                        nfe.DanfeImpressa = "SIM";
                                        managerBll.SaveAutoTransaction(nfe);
                                    }
                                }

                                if (config.DanfeModoImpressao == "PDF" || config.DanfeModoImpressao == "Ambos")
                                {
                                    nota = new Nota();
                                    nota = (Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
                                    nota.FilialCnpjCpf = notaTrade.FilHandle.CgcCpf;
                                    nota.Arquivo = nfe.Arquivo;

                                    // A failed export overwrites the Retorno's validity and
                                    // message even though the document itself was already
                                    // authorized.
                                    var exporarPdf = documentoEletronico.Exportar(nota);
                                    if (!exporarPdf.IsValid)
                                    {
                                        retorno.IsValid = exporarPdf.IsValid;
                                        retorno.Message = exporarPdf.Message;
                                    }
                                }
                            }
                        }
                        else if (nota.NfeModelo == 65)
                        {
                            // For model 65, a failed print also marks the Retorno invalid. If a
                            // later PDF export then fails, its message replaces the print failure
                            // message.
                            if (config.DanfceImprimirAutomatico == 1 && nfe.DanfeImpressa != "SIM")
                            {
                                if (config.DanfceModoImpressao == "Impressora" || config.DanfceModoImpressao == "Ambos")
                                {
                                    nota = new Nota();
                                    nota = (Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
                                    nota.FilialCnpjCpf = notaTrade.FilHandle.CgcCpf;
                                    nota.Arquivo = nfe.Arquivo;

                                    var danfceReceita = documentoEletronico.Imprimir(nota);
                                    if (danfceReceita.IsValid)
                                    {
                                        notaTrade.Impressa = 1;
                                        managerBll.SaveAutoTransaction(notaTrade);

                                        nfe.DanfeImpressa = "SIM";
                                        managerBll.SaveAutoTransaction(nfe);
                                    }
                                    else
                                    {
                                        retorno.IsValid = danfceReceita.IsValid;
                                        retorno.Message = danfceReceita.Message;
                                    }
                                }

                                if (config.DanfceModoImpressao == "PDF" || config.DanfceModoImpressao == "Ambos")
                                {
                                    nota = new Nota();
                                    nota = (Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
                                    nota.FilialCnpjCpf = notaTrade.FilHandle.CgcCpf;
                                    nota.Arquivo = nfe.Arquivo;

                                    var danfcePdf = documentoEletronico.Exportar(nota);
                                    if (!danfcePdf.IsValid)
                                    {
                                        retorno.IsValid = danfcePdf.IsValid;
                                        retorno.Message = danfcePdf.Message;
                                    }
                                }
                            }
                            else
                            {
                                // Reached when automatic printing is off or the note was already
                                // printed. A modal dialog lets the user choose. OK prints and Yes
                                // opens a preview; any other result does nothing.
                                nota = new Nota();
                                nota = (Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);
                                nota.FilialCnpjCpf = notaTrade.FilHandle.CgcCpf;
                                nota.Arquivo = nfe.Arquivo;

                                var frm = new FormMessageImprimirVisualizar();
                                frm.edtMensagem.Text = String.Format("Nota {0} -> NFC-e autorizada com sucesso.\n\r\n\rClique no botão com a opção desejada.", nota.Handle);
                                frm.Source = source;
                                var result = frm.ShowDialog();
                                // The dialog is disposed explicitly right after ShowDialog,
                                // because it is not wrapped in a using block.
                                frm.Dispose();
                                if (result == DialogResult.OK)
                                {
                                    var danfce = documentoEletronico.Imprimir(nota);
                                    if (danfce.IsValid)
                                    {
                                        notaTrade.Impressa = 1;
                                        managerBll.SaveAutoTransaction(notaTrade);

                                        nfe.DanfeImpressa = "SIM";
                                        managerBll.SaveAutoTransaction(nfe);
                                    }
                                    else
                                    {
                                        retorno.IsValid = danfce.IsValid;
                                        retorno.Message = danfce.Message;
                                    }
                                }
                                else if (result == DialogResult.Yes)
                                {
                                    // A successful preview is treated like a print: it sets
                                    // Impressa to 1 and DanfeImpressa to "SIM".
                                    var danfce = documentoEletronico.Visualizar(nota);
                                    if (danfce.IsValid)
                                    {
                                        notaTrade.Impressa = 1;
                                        managerBll.SaveAutoTransaction(notaTrade);

                                        nfe.DanfeImpressa = "SIM";
                                        managerBll.SaveAutoTransaction(nfe);
                                    }
                                    else
                                    {
                                        retorno.IsValid = danfce.IsValid;
                                        retorno.Message = danfce.Message;
                                    }
                                }
                            }

                            // E-mail is sent only in the model 65 path, only when automatic e-mail
                            // is enabled, and only for an authorized cStat. It is attempted only
                            // when GetEmailsDestinatarios returns a non-empty string.
                            if (config.EmailEnviarAutomatico && Constantes._cStatNFeAutorizada.Contains(nfe.Cstat))
                            {
                                nota = new Nota();
                                nota = (Nota)Ferramenta.CopiaPropriedades(getDadosNFe(handleNota)[0], nota);

                                var listaEmails = documentoEletronico.GetEmailsDestinatarios(config, nota);

                                if (!string.IsNullOrEmpty(listaEmails))
                                {
                                    var enviarEmail = documentoEletronico.EnviarPorEmail(nota);
                                    if (enviarEmail.IsValid)
                                    {
                                        // EmailEnviado is set to "SIM" only after a successful
                                        // send. A failed e-mail does not affect the Retorno.
                                        nfe.EmailEnviado = "SIM";
                                        managerBll.SaveAutoTransaction(nfe);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Each getDados helper runs the named query of the same name with pNtaHandle bound to the
        /// note handle. The result transformer passes each row's columns to the view type's first
        /// public constructor returned by reflection, so the column order must match that
        /// constructor's parameters.
        /// </summary>
        private List<v_NFe_Nota> getDadosNFe(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_Nota");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            // GetConstructors()[0] assumes the view type has exactly one public constructor, or at
            // least that the first one returned fits the query's columns.
            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_Nota).GetConstructors()[0]));

            return queryNFE.List<v_NFe_Nota>() as List<v_NFe_Nota>;
        }

        /// <summary>
        /// Rows for nota.Itens. Same named-query and constructor-mapping pattern as getDadosNFe.
        /// </summary>
        private List<v_NFe_ItemNota> getDadosNFeItemNota(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_ItemNota");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_ItemNota).GetConstructors()[0]));

            return queryNFE.List<v_NFe_ItemNota>() as List<v_NFe_ItemNota>;
        }

        /// <summary>
        /// Rows for nota.Parcelas. Same pattern, keyed by pNtaHandle.
        /// </summary>
        private List<v_NFe_Parcela> getDadosNFeParcela(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_Parcela");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_Parcela).GetConstructors()[0]));

            return queryNFE.List<v_NFe_Parcela>() as List<v_NFe_Parcela>;
        }

        /// <summary>
        /// Rows for nota.Transportes. Same pattern, keyed by pNtaHandle.
        /// </summary>
        private List<v_NFe_Transporte> getDadosNFeTransporte(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_Transporte");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_Transporte).GetConstructors()[0]));

            return queryNFE.List<v_NFe_Transporte>() as List<v_NFe_Transporte>;
        }

        /// <summary>
        /// Rows for nota.Informacoes. Same pattern, keyed by pNtaHandle.
        /// </summary>
        private List<v_NFe_InfAdicionais> getDadosNFeInfAdicionais(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_InfAdicionais");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfAdicionais).GetConstructors()[0]));

            return queryNFE.List<v_NFe_InfAdicionais>() as List<v_NFe_InfAdicionais>;
        }

        /// <summary>
        /// Rows for nota.InformacoesComplementares. Same pattern, keyed by pNtaHandle.
        /// </summary>
        private List<v_NFe_InfComplementares> getDadosNFeInfComplementares(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_InfComplementares");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_InfComplementares).GetConstructors()[0]));

            return queryNFE.List<v_NFe_InfComplementares>() as List<v_NFe_InfComplementares>;
        }

        /// <summary>
        /// Rows for nota.NotasReferenciadas. Same pattern, keyed by pNtaHandle.
        /// </summary>
        private List<v_NFe_NotaReferenciada> getDadosNFeNotaReferenciada(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_NotaReferenciada");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaReferenciada).GetConstructors()[0]));

            return queryNFE.List<v_NFe_NotaReferenciada>() as List<v_NFe_NotaReferenciada>;
        }

        /// <summary>
        /// Rows for nota.Enderecos. Same pattern, keyed by pNtaHandle.
        /// </summary>
        private List<v_NFe_NotaEndereco> getDadosNFeNotaEndereco(int handleNota)
        {
            var queryNFE = managerBll.GetSession().GetNamedQuery("v_NFe_NotaEndereco");

            queryNFE.SetInt32("pNtaHandle", handleNota);

            queryNFE.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_NFe_NotaEndereco).GetConstructors()[0]));

            return queryNFE.List<v_NFe_NotaEndereco>() as List<v_NFe_NotaEndereco>;
        }

        /// <summary>
        /// Returns true right away when DescontoBLL reports that the current user's login needs no
        /// discount-release password. Otherwise it shows FormUtilLoginAdmin once and returns true
        /// only on OK. The loop body returns on both paths, so the dialog appears a single time per
        /// call.
        /// </summary>
        private bool SolicitarLoginGerente()
        {
            bool b_Acesso = false;
            bool _solicitarSenhaLiberacaoDesconto = DescontoBLL.SolicitarSenhaLiberacaoDesconto(GlobalUsuario.Usuario.Login);

            if (_solicitarSenhaLiberacaoDesconto)
            {
                b_Acesso = false;

                while (!b_Acesso)
                {
                    using (var frm = new FormUtilLoginAdmin())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            b_Acesso = true;

                            return true;
                        }

                        return false;
                    }
                }
            }

            return true;
        }
    }
}
