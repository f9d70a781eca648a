/*
 * Turns the application's Nota objects into NFC-e documents for ACBrLib, and runs that library
 * through validation, sending, status and receipt queries, cancellation, voiding of number ranges,
 * printing, PDF export and e-mail. NotaToACBr does the main work: it maps a Nota field by field
 * into the library's NotaFiscal and returns its text, which Auditar, Visualizar and Enviar then
 * load with CarregarINI. The other operations reload the XML the library stored under its Envio
 * path, which is built from the issuer's CNPJ, the emission date and the access key. All calls
 * share one ACBrNFe instance, so each operation that loads a note first empties the library's list
 * with LimparLista. Results come back as a Retorno, and library responses are copied into a
 * RetornoReceita placed in Data.
 */
using ACBrLib.Core;
using ACBrLib.Core.Extensions;
using ACBrLib.Core.NFe;
using ACBrLib.NFe;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Component.Infra.Util;
using DateTimeUtil = Zalneren.Componentes.eDoc.Infra.DateTimeUtil;

namespace Zalneren.Componentes.eDoc.ACBr
{
    /// <summary>
    /// Implements IDocumentoEletronico for NFC-e on top of ACBrLib. The instance holds native
    /// library state through the ACBrNFe field, so it must be disposed when no longer needed.
    /// </summary>
    class DocumentoEletronicoNFCe : IDocumentoEletronico, IDisposable
    {
        /// <summary>
        /// Not readonly because Dispose sets it to null. Every public operation reads it, and
        /// library calls made on it after Dispose raise exceptions.
        /// </summary>
        private ACBrNFe ACBrNFe;
        /// <summary>
        /// Supplies the folder layout that Enviar uses for the recipient copy of an authorised XML
        /// and that GravarPDF uses for the extra PDF copy.
        /// </summary>
        private ConfigDirNFCe configDir;
        /// <summary>
        /// Kept from the constructor. Its IdCSRT and CSRT are copied into the library configuration
        /// at construction time.
        /// </summary>
        private readonly ResponsavelTecnico responsavelTecnico;
        /// <summary>
        /// Settings used across every operation: emission mode, time-zone suffix, item formatting
        /// flags, e-mail server data, DANFE printer and delimiter, and the optional tax-sharing and
        /// responsible-technician switches.
        /// </summary>
        private readonly Config config;

        public DocumentoEletronicoNFCe(Config config, ResponsavelTecnico responsavelTecnico)
        {
            // The folder arguments are fixed to the NFC-e plugin location, so every PDF and
            // recipient-XML copy made by this class lands under that tree.
            configDir = new ConfigDirNFCe("\\Plugins\\NFCe\\", "nfce");
            this.responsavelTecnico = responsavelTecnico;
            this.config = config;
            // The library instance reads its settings from the INI file named in config. Ambiente,
            // the GetPath folders and the printing options all come from there unless they are
            // overwritten below.
            this.ACBrNFe = new ACBrNFe(config.ACBr_ArquivoIni, "CHAVE_CRIPTOGRAFIA");
            // Forces the NFC-e model regardless of what the INI says, so documents built and
            // queried through this instance use that model.
            this.ACBrNFe.Config.ModeloDF = ModeloNFe.moNFCe;
            // The software-house data comes from assembly metadata. NotaToACBr later reuses these
            // same values for the InfRespTec group, so they must be set before any note is built.
            this.ACBrNFe.Config.SoftwareHouse.CNPJ = GlobalAssemblyMetadata.Value("CNPJ");
            this.ACBrNFe.Config.SoftwareHouse.RazaoSocial = GlobalAssemblyMetadata.Value("RazaoSocial");
            this.ACBrNFe.Config.SoftwareHouse.NomeFantasia = GlobalAssemblyMetadata.Value("NomeFantasia");
            this.ACBrNFe.Config.SoftwareHouse.WebSite = GlobalAssemblyMetadata.Value("WebSite");
            this.ACBrNFe.Config.SoftwareHouse.Email = GlobalAssemblyMetadata.Value("Email");
            this.ACBrNFe.Config.SoftwareHouse.Telefone = GlobalAssemblyMetadata.Value("Telefone");
            this.ACBrNFe.Config.SoftwareHouse.Responsavel = GlobalAssemblyMetadata.Value("Responsavel");
            this.ACBrNFe.Config.Sistema.Nome = Application.ProductName;
            // Version and date are read from the running executable file, so they change whenever
            // the program is rebuilt or replaced.
            this.ACBrNFe.Config.Sistema.Versao = ArquivoUtil.GetVersionFile(Application.ExecutablePath);
            this.ACBrNFe.Config.Sistema.Data = ArquivoUtil.GetLastWriteTime(Application.ExecutablePath);
            this.ACBrNFe.Config.Sistema.Descricao = Application.ProductName;
            // An empty or null IdCSRT is sent as "0" instead of blank. CSRT on the next line is
            // copied as it is.
            this.ACBrNFe.Config.IdCSRT = string.IsNullOrEmpty(responsavelTecnico.IdCSRT) ? "0" : responsavelTecnico.IdCSRT;
            this.ACBrNFe.Config.CSRT = responsavelTecnico.CSRT;
        }

        /// <summary>
        /// Builds the full NotaFiscal for one note and returns nfe.ToString(); callers load that
        /// text with CarregarINI. It writes back into the Nota (the emission and exit hours here),
        /// so the same object gets a new time each time it is built. Any Convert.ToInt32 on a
        /// non-numeric field, or an item without IteTribSn, throws, and the calling method's catch
        /// turns that into a failed Retorno.
        /// </summary>
        private string NotaToACBr(Nota nota)
        {
            // Both hours are taken from the current clock. Only the date part of NfeDataEmissao is
            // kept from the stored note, so auditing and then sending the same note gives two
            // different emission times.
            nota.NfeHoraEmissao = DateTimeUtil.RemoveData(DateTime.Now);
            nota.NfeHoraSaidaEntrada = DateTimeUtil.RemoveData(DateTime.Now);
            // Starts as internal so that a missing destination state needs no branch of its own.
            DestinoOperacao idDest = DestinoOperacao.OperacaoInterna;
            // A null or empty state keeps the operation internal, "EX" marks a foreign buyer, and
            // any state other than the issuer's marks it interstate.
            if (string.IsNullOrWhiteSpace(nota.DestUfSigla))
                idDest = DestinoOperacao.OperacaoInterna;
            else if (nota.DestUfSigla == "EX")
                idDest = DestinoOperacao.OperacaoComExterior;
            else if (nota.EmiUfSigla != nota.DestUfSigla)
                idDest = DestinoOperacao.OperacaoInterestadual;

            // True only for an entry note ("E") whose destination state is "EX" and whose finality
            // is not 4. It decides, per item, whether the DI and II groups are filled.
            bool itensExportacao = nota.NfeEntSai == "E" && nota.DestUfSigla == "EX" &&
                !(nota.NfeFinalidade == 4);
            // Interstate tax sharing goes out only when enabled in config, for outbound interstate
            // notes with IndFinalB25a "1" and no SUFRAMA ICMS. Both the per-item ICMSUFDEST group
            // and the note totals depend on it.
            bool gerarPartilhaICMS = config._EnviarPartilhaICMS && idDest == DestinoOperacao.OperacaoInterestadual && 
                nota.NfeEntSai == "S" && nota.IndFinalB25a == "1" && nota.ValorIcmsSuframa == 0;

            // The same configuration value is checked again in Enviar, where "2" and "5" skip
            // transmission.
            var ret_TipoEmissao = Helper.ToTipoEmissao(config._ReceitaModoIdNFCe);
            var ret_FinalidadeNFe = Helper.ToFinalidadeNFe(nota.NfeFinalidade);
            var nfe = new ACBrLib.NFe.NotaFiscal();
            nfe.InfNFe.Versao = "4.0";
            // The note's Handle is used as the numeric code cNF.
            nfe.Identificacao.cNF = nota.Handle;
            // Special characters are removed from all free text before it reaches the library,
            // because it ends up inside the XML.
            nfe.Identificacao.natOp = nota.CodFiscalDesc.RemoverCaracteresEspeciaisXml();
            nfe.Identificacao.indPag = ACBrLib.NFe.IndicadorPagamento.Vista;
            nfe.Identificacao.modelo = ACBrLib.Core.NFe.ModeloNFe.moNFCe;
            nfe.Identificacao.Serie = nota.NfeSerie;
            // NfeNumero is a string, so a value with non-digit characters makes Convert.ToInt32
            // throw here.
            nfe.Identificacao.nNF = Convert.ToInt32(nota.NfeNumero);
            // Builds an ISO-style text "yyyy-MM-ddTHH:mm:ss" followed by the configured offset,
            // such as "-03:00". Convert.ToDateTime reads that offset and returns the moment in the
            // machine's local time, so FusoHorario must be in a form the parser accepts.
            nfe.Identificacao.dhEmi = Convert.ToDateTime($"{nota.NfeDataEmissao:yyyy-MM-dd}" + "T" +
                $"{nota.NfeHoraEmissao:HH:mm:ss}" + config.FusoHorario);

            // Only "S" counts as outbound; any other value, including null, gives an entry note.
            nfe.Identificacao.tpNF = nota.NfeEntSai == "S" ? ACBrLib.Core.NFe.TipoNFe.tnSaida : ACBrLib.Core.NFe.TipoNFe.tnEntrada;
            nfe.Identificacao.idDest = idDest;
            // The environment comes from the library's own configuration (the INI), not from
            // config.ReceitaAmbiente, which Enviar only uses to rename the recipient.
            nfe.Identificacao.tpAmb = ACBrNFe.Config.Ambiente;
            nfe.Identificacao.tpImp = ACBrLib.Core.NFe.TipoDANFE.tiNFCe;
            nfe.Identificacao.tpEmis = ret_TipoEmissao;
            nfe.Identificacao.finNFe = ret_FinalidadeNFe;
            // Only IndFinalB25a "0" is treated as normal; any other value, including null, marks a
            // final-consumer sale.
            nfe.Identificacao.indFinal = nota.IndFinalB25a == "0" ? ConsumidorFinal.Normal : ConsumidorFinal.Consumidor;
            nfe.Identificacao.procEmi = ProcessoEmissao.AplicativoContribuinte;
            nfe.Identificacao.verProc = "PblACBrNFe-beta";
            // The IBGE city code is reduced to digits before conversion, so a masked code still
            // parses; an empty one throws.
            nfe.Identificacao.cMunFG = Convert.ToInt32(nota.EmiCidadeIbge.RemoverNaoNumericos());
            // IndPresB25b must hold a whole number; it is converted before the Helper maps it to
            // the presence enum.
            nfe.Identificacao.indPres = Helper.ToPresencaComprador(Convert.ToInt32(nota.IndPresB25b));

            // An intermediary is declared only when the note came from the food-integration flow
            // (a positive handle) and carries an intermediary CNPJ; every other note is marked as
            // having none.
            if (nota.HandleIntegracaoFoods > 0 && !string.IsNullOrEmpty(nota.CnpjIntermediador))
            {
                nfe.Identificacao.indIntermed = IndIntermed.OperacaoComIntermediador;
                var listaIndPresB25b = new List<string>
                {
                    "2", "3", "4", "9"
                };
                // The expression is true only when IndPresB25b is one of "2", "3", "4" or "9". For
                // other presence values the indicator says there is an intermediary, but no
                // InfIntermed data is filled.
                if (listaIndPresB25b.Where(w => listaIndPresB25b.Any(a => a == nota.IndPresB25b)).Any())
                {
                    nfe.InfIntermed.CNPJ = nota.CnpjIntermediador.RemoverNaoNumericos();
                    // An intermediary code of "0" is sent as "01"; any other code goes through
                    // unchanged.
                    nfe.InfIntermed.idCadIntTran = nota.CodigoIntermediador == "0" ? "01" : nota.CodigoIntermediador;
                }
            }
            else
            {
                nfe.Identificacao.indIntermed = IndIntermed.OperacaoSemIntermediador;
            }

            // Any mode other than the exact text "NORMAL" counts as contingency and needs the
            // entry time and justification.
            if (config.ReceitaModo != "NORMAL")
            {
                // When no contingency time is stored, the current time is used, so rebuilding the
                // note later gives a different dhCont.
                nfe.Identificacao.dhCont = config.ContingenciaDataHora ?? DateTime.Now;
                nfe.Identificacao.xJust = config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml();
            }

            var indPag = Helper.ToIndicadorPagamento(nota.NfeFormaPagamento);
            // Finalities 3 and 4 never list real payments; they fall into the single zero-value
            // SemPagamento entry below.
            var gerarFormEntradaSaida = nota.NfeFinalidade == 3 || nota.NfeFinalidade == 4;
            //Como o xml da nota de entrada é gerado pelo wps a forma de pagamento não é gravada e a nota não é enviada a receita,
            //A variável SemTags permite que o wps importe a nota de entrada e mostre apenas a forma de ja gravada que é ''(Sem Pagamento)
            if ((gerarFormEntradaSaida || !nota.Parcelas.Any()) || (nota.Parcelas.Any(a => a.NFCE_YA02_tPag == "90")))
            {
                // Exactly one payment entry with value 0 is written, however many parcels the note
                // has.
                nfe.Pagamentos.Add(new ACBrLib.NFe.PagamentoNFe()
                {
                    indPag = indPag,
                    tPag = ACBrLib.NFe.FormaPagamento.SemPagamento,
                    vPag = 0
                });
            }
            else
            {
                // One PagamentoNFe per parcel, in the order of nota.Parcelas, each with the
                // parcel's own value and the note-wide indPag.
                foreach (var Parcela in nota.Parcelas)
                {
                    var ret_tPag = Helper.ToFormaPagamento(Parcela.NFCE_YA02_tPag);

                    var tPag = new ACBrLib.NFe.PagamentoNFe()
                    {
                        indPag = indPag,
                        tPag = ret_tPag,
                        vPag = Parcela.Valor
                    };

                    // Card, voucher, instant-payment and "other" types get the not-integrated
                    // flag; cash and the remaining types leave tpIntegra unset.
                    if (ret_tPag == ACBrLib.NFe.FormaPagamento.Credito || ret_tPag == ACBrLib.NFe.FormaPagamento.Debito ||
                            ret_tPag == ACBrLib.NFe.FormaPagamento.ValeCombustivel || ret_tPag == ACBrLib.NFe.FormaPagamento.ValeRefeicao ||
                            ret_tPag == ACBrLib.NFe.FormaPagamento.ValeAlimentacao || ret_tPag == ACBrLib.NFe.FormaPagamento.ValePresente ||
                            ret_tPag == ACBrLib.NFe.FormaPagamento.ValeCultura || ret_tPag == ACBrLib.NFe.FormaPagamento.PagamentoInstantaneo ||
                            ret_tPag == ACBrLib.NFe.FormaPagamento.Outros)
                    {
                        tPag.tpIntegra = ACBrLib.NFe.TpIntegra.naoIntegrado;
                    }

                    // Only the "Outros" type carries a description, taken from the parcel's
                    // payment-condition text.
                    if (ret_tPag == ACBrLib.NFe.FormaPagamento.Outros)
                        tPag.xPag = Parcela.DescricaoCondicaoPagamento.RemoverCaracteresEspeciaisXml();

                    // The change value is stored on the note, not on the parcel, so with several
                    // parcels the same vTroco goes on each entry.
                    if (nota.ValorTroco > 0)
                        tPag.vTroco = nota.ValorTroco;

                    nfe.Pagamentos.Add(tPag);
                }
            }

            // The responsible-technician group copies the software-house data set in the
            // constructor, not values from the Nota.
            if (config.EnviarResponsavelTecnico)
            {
                nfe.InfRespTec.CNPJ = ACBrNFe.Config.SoftwareHouse.CNPJ;
                nfe.InfRespTec.email = ACBrNFe.Config.SoftwareHouse.Email;
                nfe.InfRespTec.fone = ACBrNFe.Config.SoftwareHouse.Telefone;
                nfe.InfRespTec.xContato = ACBrNFe.Config.SoftwareHouse.Responsavel;
            }

            // CRT 1 maps to Simples and 2 to the sublimit-excess regime; any other number,
            // including 0, becomes Normal. The value 1 also decides the CSOSN path in the ICMS
            // section below.
            nfe.Emitente.CRT = nota.EmiCrt == 1 ? ACBrLib.Core.NFe.CRT.Simples : nota.EmiCrt == 2 ? ACBrLib.Core.NFe.CRT.SimplesExcessoSublimite : ACBrLib.Core.NFe.CRT.Normal;
            nfe.Emitente.CNPJCPF = nota.EmiCnpjcpf.RemoverNaoNumericos();
            nfe.Emitente.xNome = nota.EmiRazaoSocial.RemoverCaracteresEspeciaisXml();
            nfe.Emitente.xFant = nota.EmiFantasia.RemoverCaracteresEspeciaisXml();
            // The literal "ISENTO" is kept as text; any other IE is reduced to digits.
            nfe.Emitente.IE = nota.EmiIe == "ISENTO" ? nota.EmiIe : nota.EmiIe.RemoverNaoNumericos();

            // The substitute-taxpayer IE is sent only when present, so notes without it omit IEST.
            if (!string.IsNullOrEmpty(nota.EmiIeSubstitutoTributario))
                nfe.Emitente.IEST = nota.EmiIeSubstitutoTributario.RemoverCaracteresEspeciaisXml();

            nfe.Emitente.xLgr = nota.EmiLogradouro.RemoverCaracteresEspeciaisXml();
            nfe.Emitente.nro = nota.EmiNumero.ToString();
            nfe.Emitente.xCpl = nota.EmiComplemento.RemoverCaracteresEspeciaisXml();
            nfe.Emitente.xBairro = nota.EmiBairro.RemoverCaracteresEspeciaisXml();
            nfe.Emitente.cMun = Convert.ToInt32(nota.EmiCidadeIbge.RemoverNaoNumericos());
            nfe.Emitente.xMun = nota.EmiCidadeNome.RemoverCaracteresEspeciaisXml();
            nfe.Emitente.UF = nota.EmiUfSigla;
            nfe.Emitente.CEP = nota.EmiCep.RemoverNaoNumericos();
            nfe.Emitente.cPais = Convert.ToInt32(nota.EmiPaisIbge.RemoverNaoNumericos());
            nfe.Emitente.xPais = nota.EmiPaisNome.RemoverCaracteresEspeciaisXml();
            // The phone is sent only when its digit count is between 6 and 14; otherwise the tag
            // is left out instead of failing.
            var fone = nota.EmiFone.RemoverNaoNumericos();
            if (fone.Length >= 6 && fone.Length <= 14)
                nfe.Emitente.Fone = fone;

            // The recipient group is filled when the buyer has a document or the operation is
            // foreign; an NFC-e for an anonymous domestic buyer goes out with no recipient.
            if (!string.IsNullOrEmpty(nota.DestCnpjcpf) || idDest == DestinoOperacao.OperacaoComExterior)
            {
                var DestCnpjcpf = nota.DestCnpjcpf.RemoverNaoNumericos();
                // For a foreign buyer the digits go to idEstrangeiro instead of CNPJCPF.
                if (nota.DestUfSigla == "EX")
                    nfe.Destinatario.idEstrangeiro = DestCnpjcpf;
                else
                    nfe.Destinatario.CNPJCPF = DestCnpjcpf;

                nfe.Destinatario.xNome = nota.DestRazaoSocial.RemoverCaracteresEspeciaisXml();
                
                // The recipient is always declared as a non-contributor; no IE is sent for it.
                nfe.Destinatario.indIEDest = ACBrLib.Core.DFe.IndicadorIE.inNaoContribuinte;

                if (!string.IsNullOrEmpty(nota.DestSuframa))
                    nfe.Destinatario.ISUF = nota.DestSuframa.RemoverCaracteresEspeciaisXml();

                // The address block, including the e-mail, is written only when street, CEP and
                // city name are all present. A buyer with just a document and a name gets only
                // those.
                if (!string.IsNullOrEmpty(nota.DestLogradouro) && !string.IsNullOrEmpty(nota.DestCep) && !string.IsNullOrEmpty(nota.DestCidadeNome))
                {

                    // DestEmail may hold several addresses separated by semicolons; only the first
                    // one goes into the document, while GetEmailsDestinatarios uses the full list
                    // when mailing.
                    var email = nota.DestEmail.Split(';').First().RemoverCaracteresEspeciaisXml();
                    nfe.Destinatario.Email = email;

                    nfe.Destinatario.xLgr = nota.DestLogradouro.RemoverCaracteresEspeciaisXml();
                    nfe.Destinatario.nro = nota.DestNumero.ToString();
                    nfe.Destinatario.xCpl = nota.DestComplemento.RemoverCaracteresEspeciaisXml();
                    nfe.Destinatario.xBairro = nota.DestBairro.RemoverCaracteresEspeciaisXml();
                    // Unlike the issuer's city code, this one is converted without removing
                    // non-digits, so it must already be purely numeric.
                    nfe.Destinatario.cMun = Convert.ToInt32(nota.DestCidadeIbge);
                    nfe.Destinatario.xMun = nota.DestCidadeNome.RemoverCaracteresEspeciaisXml();
                    nfe.Destinatario.UF = nota.DestUfSigla;
                    nfe.Destinatario.CEP = nota.DestCep.RemoverNaoNumericos();
                    nfe.Destinatario.cPais = Convert.ToInt32(nota.DestPaisIbge.RemoverNaoNumericos());
                    nfe.Destinatario.xPais = nota.DestPaisNome.RemoverCaracteresEspeciaisXml();
                }

                // The same 6–14 digit rule as for the issuer phone; the phone is set even when the
                // address block was skipped.
                var fone2 = nota.DestFone.RemoverNaoNumericos();
                if (fone2.Length >= 6 && fone2.Length <= 14)
                    nfe.Destinatario.Fone = fone2;
            }

            // Each semicolon-separated entry becomes one AutXML entry with only its digits kept.
            // For example, two documents separated by ";" give two authorised parties.
            if (!string.IsNullOrEmpty(config.DownloadPessoasAutorizadasXml))
            {
                var pessoasAutorizadas = config.DownloadPessoasAutorizadasXml.Split(';');
                foreach (var pessoaAutorizada in pessoasAutorizadas)
                {
                    nfe.AutXML.Add(new ACBrLib.Core.DFe.AutXML()
                    {
                        CNPJCPF = pessoaAutorizada.RemoverNaoNumericos()
                    });
                }
            }

            // True for an outbound note to "EX" that has both boarding state and boarding place.
            // It selects the Exporta group at the end and changes the taxable-unit choice for each
            // item.
            var itensExporta = nota.NfeEntSai == "S" && nota.DestUfSigla == "EX" && !string.IsNullOrEmpty(nota.EmbarqueUf) && !string.IsNullOrEmpty(nota.EmbarqueLocal);

            // Item numbers start at 1 and go up once per item in the order of nota.Itens, with no
            // gaps.
            int item = 1;
            foreach (var notaItem in nota.Itens)
            {
                var produto = new ProdutoNFe();
                produto.nItem = item;
                produto.cProd = notaItem.Codigo.RemoverCaracteresEspeciaisXml();
                // GTINs are sent only when the GTIN flag is on; otherwise both the commercial and
                // the taxable GTIN are sent empty.
                produto.cEAN = config._ItemEnviarCodigoGTIN ? notaItem.CodigoGtin : string.Empty;
                // The description is built from the configured format and cut to 120 characters by
                // getDescricaoItemNota.
                produto.xProd = getDescricaoItemNota(config, notaItem);
                produto.NCM = notaItem.Ncm.RemoverNaoNumericos();
                produto.CFOP = notaItem.Cfop.RemoverNaoNumericos();
                produto.uCom = notaItem.IteUnid.RemoverCaracteresEspeciaisXml();
                produto.qCom = notaItem.Quantidade;
                produto.vUnCom = notaItem.Valor;
                produto.vProd = notaItem.Total;
                produto.cEANTrib = config._ItemEnviarCodigoGTIN ? notaItem.CodigoGtinTributavel : string.Empty;
                //Atendimento 12995 não cálcular o unitário para cfop de exportação
                if (!(itensExporta || Constantes._NFeCfopExportacao.Contains(notaItem.Cfop.RemoverNaoNumericos())) || !string.IsNullOrEmpty(notaItem.CodigoAnp))
                {
                    // Taken when the item is not an export (neither the export flag nor an export
                    // CFOP), or when it has an ANP code. The taxable unit then comes from the
                    // export-unit field, with quantity and unit price possibly scaled by the
                    // factor.
                    produto.uTrib = notaItem.IteUnidExportacao.RemoverCaracteresEspeciaisXml();
                    if (notaItem.FatorUnidadeExportacao > 0)
                    {
                        // Converts to the taxable unit. For example, quantity 10 with factor 12
                        // and total 240 gives qTrib 120 and vUnTrib 240 / 120 = 2, so qTrib ×
                        // vUnTrib still equals the item total.
                        var qtTrib = notaItem.Quantidade * notaItem.FatorUnidadeExportacao;
                        var vUnTrib = notaItem.Total / qtTrib;
                        produto.qTrib = qtTrib;
                        produto.vUnTrib = vUnTrib;
                    }
                    else
                    {
                        // With no positive factor, the taxable quantity and price equal the
                        // commercial ones.
                        produto.qTrib = notaItem.Quantidade;
                        produto.vUnTrib = notaItem.Valor;
                    }
                }
                else
                {
                    // Export items without an ANP code keep the commercial unit, quantity and
                    // price as their taxable values.
                    produto.uTrib = notaItem.IteUnid.RemoverCaracteresEspeciaisXml();
                    produto.qTrib = notaItem.Quantidade;
                    produto.vUnTrib = notaItem.Valor;
                }

                // CEST - CÓDIGO ESPECIFICADOR DA SUBSTITUIÇÃO TRIBUTÁRIA
                if (config._ItemEnviarCodigoCest)
                    produto.CEST = notaItem.CodigoCest.RemoverNaoNumericos();

                // INFORMAÇÕES SOBRE PRODUÇÃO EM ESCALA
                if (!string.IsNullOrEmpty(notaItem.IndicadorEscalaRelevante))
                {
                    
                    // "0" maps to N and "1" to S; any other non-empty value maps to Null. Only in
                    // that last case is the supplier CNPJ sent as the manufacturer.
                    produto.indEscala = notaItem.IndicadorEscalaRelevante == "0" ? IndEscala.N : notaItem.IndicadorEscalaRelevante == "1" ? IndEscala.S : IndEscala.Null;
                    if (produto.indEscala == IndEscala.Null)
                        produto.CNPJFab = notaItem.FornecedorCnpj.RemoverNaoNumericos();
                }

                // CREDITO PRESUMIDO - BENEFICIO FISCAL
                if (!string.IsNullOrEmpty(notaItem.cBenef_I05f))
                    produto.cBenef = notaItem.cBenef_I05f;

                // FRETE RATEADO
                if (notaItem.Frete > 0)
                    produto.vFrete = notaItem.Frete;

                // SEGURO RATEADO
                if (notaItem.Seguro > 0)
                    produto.vSeg = notaItem.Seguro;

                // DESCONTO RATEADO
                if (notaItem.Desconto > 0)
                    produto.vDesc = notaItem.Desconto;

                // OUTRA DESPESA RATEADA
                if (notaItem.ValorAcrescimo > 0)
                    produto.vOutro = notaItem.ValorAcrescimo;

                // Only TotalizaNota equal to 1 makes the item count toward the note total; any
                // other value excludes it.
                produto.indTot = notaItem.TotalizaNota == 1 ? IndicadorTotal.ValorDoItemCompoeOValorTotalDaNFe : IndicadorTotal.ValorDoItemNaoCompoeOValorTotalDaNFe;

                // Fills one import declaration with one addition per item, plus the II values,
                // from the item's own fields.
                if (itensExportacao)
                {
                    ACBrLib.NFe.TipoViaTransp ret_tpViaTransp = Helper.ToTipoViaTransp(notaItem.TpViaTranspI23a);
                    var di = new DINFe
                    {
                        nDi = notaItem.NdiI19.RemoverCaracteresEspeciaisXml(),
                        dDi = notaItem.DdiI20,
                        xLocDesemb = notaItem.XLocDesembI21.RemoverCaracteresEspeciaisXml(),
                        UFDesemb = notaItem.UfDesembI22.RemoverCaracteresEspeciaisXml(),
                        dDesemb = notaItem.DDesembI23,
                        tpViaTransp = ret_tpViaTransp,
                        tpIntermedio = notaItem.TpIntermedioI23c.ToString(),
                        cExportador = notaItem.CExportadorI24.RemoverCaracteresEspeciaisXml()
                    };
                    // AFRMM is sent only when positive, so a zero value leaves the tag out.
                    if (notaItem.VafrmmI23b > 0)
                        di.vAFRMM = notaItem.VafrmmI23b;

                    // Intermediation types 2 and 3 also need the third party's CNPJ and state;
                    // other types leave them out.
                    if (notaItem.TpIntermedioI23c == 2 || notaItem.TpIntermedioI23c == 3)
                    {
                        di.CNPJ = notaItem.CnpjI23d.RemoverNaoNumericos();
                        di.UFTerceiro = notaItem.UfTerceiroI23e;
                    }

                    // Addition and sequence numbers are cast to int, so any fractional part is
                    // dropped.
                    var adicao = new LADINFe
                    {
                        nAdicao = (int)notaItem.NAdicaoI26,
                        nSeqAdi = (int)notaItem.NSeqAdicI27,
                        cFabricante = notaItem.CFabricanteI28.RemoverCaracteresEspeciaisXml()
                    };
                    if (notaItem.VDescdiI29 > 0)
                        adicao.vDescDI = notaItem.VDescdiI29;

                    di.LADI.Add(adicao);
                    produto.DI.Add(di);

                    // II values are copied as stored, even when zero, whenever the DI group is
                    // written.
                    produto.II.vBC = notaItem.VbcP02;
                    produto.II.vDespAdu = notaItem.VDespAduP03;
                    produto.II.vII = notaItem.ViiP04;
                    produto.II.vIOF = notaItem.ViofP05;
                }

                // The customer order number and item are sent only when the B2B flag is on and
                // both are present. The item number is reduced to digits and must then parse as an
                // int.
                if (config._ItemEnviarB2B && !string.IsNullOrEmpty(notaItem._b2b_NrPedido) && !string.IsNullOrEmpty(notaItem._b2b_NrItemPedido))
                {
                    produto.xPed = notaItem._b2b_NrPedido.RemoverCaracteresEspeciaisXml();
                    produto.nItemPed = Convert.ToInt32(notaItem._b2b_NrItemPedido.RemoverNaoNumericos());
                }

                if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(notaItem.CodigoAnp))
                {
                    // The ANP product code must parse as an int after removing non-digits. The
                    // long description is used as the ANP description, and the consumption state
                    // is the recipient's state.
                    produto.Combustivel.cProdANP = Convert.ToInt32(notaItem.CodigoAnp.RemoverNaoNumericos());
                    produto.Combustivel.descANP = notaItem.DescLonga.RemoverCaracteresEspeciaisXml();
                    produto.Combustivel.UFCons = nota.DestUfSigla;
                    // Each gas percentage and the starting value are written only when positive,
                    // so zero values stay out of the fuel group.
                    if (notaItem.pGLP_LA03a > 0)
                        produto.Combustivel.pGLP = notaItem.pGLP_LA03a;
                    if (notaItem.pGNn_LA03b > 0)
                        produto.Combustivel.pGNn = notaItem.pGNn_LA03b;
                    if (notaItem.pGNI_LA03c > 0)
                        produto.Combustivel.pGNi = notaItem.pGNI_LA03c;
                    if (notaItem.vPart_LA03d > 0)
                        produto.Combustivel.vPart = notaItem.vPart_LA03d;
                }

                // Per-item tax sharing is written only when sharing is active for the note and
                // this item has a positive destination base; the item values are copied as stored,
                // without recalculation.
                if (gerarPartilhaICMS && notaItem.PartilhaValorBaseUfDestino > 0)
                {
                    produto.ICMSUFDEST.vBCUFDest = notaItem.PartilhaValorBaseUfDestino;
                    produto.ICMSUFDEST.vBCFCPUFDest = notaItem.PartilhaBaseFcpUfDestino;
                    produto.ICMSUFDEST.pFCPUFDest = notaItem.PartilhaPercFcpUfDestino;
                    produto.ICMSUFDEST.pICMSUFDest = notaItem.PartilhaAliqInternaUfDestino;
                    produto.ICMSUFDEST.pICMSInter = notaItem.PartilhaAliqInterestadual;
                    produto.ICMSUFDEST.pICMSInterPart = notaItem.PartilhaPercUfDestino;
                    produto.ICMSUFDEST.vFCPUFDest = notaItem.PartilhaValorFcpUfDestino;
                    produto.ICMSUFDEST.vICMSUFDest = notaItem.PartilhaValorUfDestino;
                    produto.ICMSUFDEST.vICMSUFRemet = notaItem.PartilhaValorUfOrigem;
                }

                // These variables hold the ICMS code pair here. tribIcmsCodigo is reused below for
                // the IPI, PIS and COFINS codes, so its value changes as the item goes on.
                var tribIcmsOrigem = string.Empty;
                var tribIcmsCodigo = string.Empty;
                // An item with no Simples tax code aborts the whole build; the message names the
                // item's description.
                if (notaItem.IteTribSn == null)
                {
                    throw new Exception($"O Item {notaItem.IteDescricao} não possui tributação, verifique!");
                }
                // Simples issuers (CRT 1) use the CSOSN string for non-fuel items; everyone else,
                // and any fuel item, uses IteTrib and a two-digit CST.
                if (nota.EmiCrt == 1 && string.IsNullOrEmpty(notaItem.CodigoAnp))
                {
                    tribIcmsOrigem = notaItem.IteTribSn.Substring(0, 1);
                    // The first character is the origin. A four-character value such as "0102"
                    // gives origin "0" and code "102"; a shorter one such as "040" gives "0" and
                    // "40".
                    tribIcmsCodigo = notaItem.IteTribSn.Length > 3 ? notaItem.IteTribSn.Substring(1, 3) : notaItem.IteTribSn.Substring(1, 2);
                }
                else
                {
                    // Always origin plus two digits. For example, "060" gives origin "0" and CST
                    // "60".
                    tribIcmsOrigem = notaItem.IteTrib.Substring(0, 1);
                    tribIcmsCodigo = notaItem.IteTrib.Substring(1, 2);
                }

                // The origin is written for every item before the switch fills the rest of the
                // ICMS group.
                produto.ICMS.orig = Helper.ToOrigemMercadoria(tribIcmsOrigem);
                // The same condition as above decides whether the code is written as CSOSN or as
                // CST, so the two always agree.
                if (nota.EmiCrt == 1 && string.IsNullOrEmpty(notaItem.CodigoAnp))
                    produto.ICMS.CSOSN = Helper.ToCSOSNIcms(tribIcmsCodigo);
                else
                    produto.ICMS.CST = Helper.ToCSTIcms(tribIcmsCodigo);

                // Fills only the fields each code needs. Two-digit codes come from the CST path
                // and three-digit codes from the CSOSN path. A code with no case here, for example
                // "102", leaves only the origin and the code set.
                switch (tribIcmsCodigo)
                {
                    // Fully taxed: own base, rate and value. FCP percentage and value are added
                    // only when the FCP value is positive; no FCP base is sent in this case.
                    case "00":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.Valor;
                        produto.ICMS.vBC = notaItem.IcmsBase;
                        produto.ICMS.pICMS = notaItem.IcmsAliq;
                        produto.ICMS.vICMS = notaItem.IcmsValor;
                        // Tests the value, not the percentage, so a rate with a zero FCP amount
                        // writes nothing.
                        if (notaItem.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.pFCP = notaItem.PartilhaPercFcp;
                            produto.ICMS.vFCP = notaItem.PartilhaValorFcp;
                        }
                        break;
                    // Own ICMS plus ST. The ST base mode comes from the stored code, and MVA is
                    // written only when positive.
                    case "10":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.Valor;
                        produto.ICMS.vBC = notaItem.IcmsBase;
                        produto.ICMS.pICMS = notaItem.IcmsAliq;
                        produto.ICMS.vICMS = notaItem.IcmsValor;
                        if (notaItem.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = notaItem.PartilhaBaseFcp;
                            produto.ICMS.pFCP = notaItem.PartilhaPercFcp;
                            produto.ICMS.vFCP = notaItem.PartilhaValorFcp;
                        }
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(notaItem.IcmsSubstModBc);
                        // A zero MVA leaves pMVAST out, which suits ST bases that do not come from
                        // a margin.
                        if (notaItem.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = notaItem.IcmsSubstLucro;
                        produto.ICMS.vBCST = notaItem.IcmsBaseSubst;
                        produto.ICMS.pICMSST = notaItem.SubstIcmsAliq;
                        produto.ICMS.vICMSST = notaItem.IcmsRetido;
                        // FCP on ST is written only when its value is positive, with base,
                        // percentage and value together.
                        if (notaItem.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = notaItem.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = notaItem.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = notaItem.PartilhaValorFcpSt;
                        }
                        break;
                    // Base reduction: the reduction percentage is always written here, followed by
                    // the reduced base and the ICMS on it.
                    case "20":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.Valor;
                        produto.ICMS.pRedBC = notaItem.IcmsReducao;
                        produto.ICMS.vBC = notaItem.IcmsBase;
                        produto.ICMS.pICMS = notaItem.IcmsAliq;
                        produto.ICMS.vICMS = notaItem.IcmsValor;
                        if (notaItem.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = notaItem.PartilhaBaseFcp;
                            produto.ICMS.pFCP = notaItem.PartilhaPercFcp;
                            produto.ICMS.vFCP = notaItem.PartilhaValorFcp;
                        }
                        // Both the reason and the desonerated value must be positive; otherwise
                        // neither is written.
                        if (notaItem.motDesICMS > 0 && notaItem.vICMSDeson > 0)
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(notaItem.motDesICMS);
                            produto.ICMS.vICMSDeson = notaItem.vICMSDeson;
                        }
                        // Reads the reason just set above. When none was set, the library's
                        // default value decides, and the deduction flag stays off unless that
                        // equals Suframa.
                        if (produto.ICMS.motDesICMS == ACBrLib.NFe.MotivoDesoneracaoICMS.Suframa)
                            produto.ICMS.indDeduzDeson = 1;
                        break;
                    // ST only, with no own ICMS base or value, and the same optional MVA, FCP-ST
                    // and desoneration rules as code 10.
                    case "30":
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(notaItem.IcmsSubstModBc);
                        if (notaItem.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = notaItem.IcmsSubstLucro;
                        produto.ICMS.vBCST = notaItem.IcmsBaseSubst;
                        produto.ICMS.pICMSST = notaItem.SubstIcmsAliq;
                        produto.ICMS.vICMSST = notaItem.IcmsRetido;
                        if (notaItem.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = notaItem.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = notaItem.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = notaItem.PartilhaValorFcpSt;
                        }
                        if (notaItem.motDesICMS > 0 && notaItem.vICMSDeson > 0)
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(notaItem.motDesICMS);
                            produto.ICMS.vICMSDeson = notaItem.vICMSDeson;
                        }
                        if (produto.ICMS.motDesICMS == ACBrLib.NFe.MotivoDesoneracaoICMS.Suframa)
                            produto.ICMS.indDeduzDeson = 1;
                        break;
                    case "40":
                    case "41":
                    case "50":

                        // For exempt, not-taxed and suspended codes, the SUFRAMA ICMS wins as the
                        // desonerated value. Otherwise vICMSDeson is used when it is positive.
                        // The reason is always written, even when it is zero.
                        if (notaItem.IcmsSuframa > 0)
                            produto.ICMS.vICMSDeson = notaItem.IcmsSuframa;
                        else if (notaItem.vICMSDeson > 0)
                            produto.ICMS.vICMSDeson = notaItem.vICMSDeson;

                        produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(notaItem.motDesICMS);
                        if (produto.ICMS.motDesICMS == ACBrLib.NFe.MotivoDesoneracaoICMS.Suframa)
                            produto.ICMS.indDeduzDeson = 1;
                        
                        break;
                    // Deferral: vICMSOp is the full operation ICMS before deferral. For example,
                    // IcmsValor 60 with a deferred 40 gives vICMSOp 100, vICMSDif 40 and vICMS 60.
                    case "51":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.Valor;
                        produto.ICMS.pRedBC = notaItem.IcmsReducao;
                        produto.ICMS.vBC = notaItem.IcmsBase;
                        produto.ICMS.pICMS = notaItem.IcmsAliq;
                        produto.ICMS.vICMSOp = notaItem.IcmsValor + notaItem.icms_valor_diferido;
                        produto.ICMS.pDif = notaItem.icms_perc_diferido;
                        produto.ICMS.vICMSDif = notaItem.icms_valor_diferido;
                        produto.ICMS.vICMS = notaItem.IcmsValor;
                        if (notaItem.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = notaItem.PartilhaBaseFcp;
                            produto.ICMS.pFCP = notaItem.PartilhaPercFcp;
                            produto.ICMS.vFCP = notaItem.PartilhaValorFcp;
                        }
                        break;
                    // ICMS already charged by substitution earlier: the retained base, rate and
                    // value are copied, with FCP on retained ST only when its value is positive.
                    // vICMSSubstituto is always written.
                    case "60":
                        produto.ICMS.vBCSTRet = notaItem.IcmsSubstBaseND;
                        produto.ICMS.pST = notaItem.IcmsSubstAliqND;
                        produto.ICMS.vICMSSTRet = notaItem.IcmsSubstRetidoND;
                        if (notaItem.PartilhaValorFcpStRetido > 0)
                        {
                            produto.ICMS.vBCFCPSTRet = notaItem.PartilhaBaseFcpStRetido;
                            produto.ICMS.pFCPSTRet = notaItem.PartilhaPercFcpStRetido;
                            produto.ICMS.vFCPSTRet = notaItem.PartilhaValorFcpStRetido;
                        }
                        produto.ICMS.vICMSSubstituto = notaItem.vICMSSubstituto;
                        break;
                    // Single-phase ICMS retained earlier: the quantity base, ad rem rate and
                    // retained value come from the item's single-phase fields.
                    case "61":
                        produto.ICMS.qBCMonoRet = notaItem.qBCMonoRet;
                        produto.ICMS.adRemICMSRet = notaItem.adRemICMSRet;
                        produto.ICMS.vICMSMonoRet = notaItem.vICMSMono;
                        break;
                    // Reduction plus ST: the reduction is always written, the own ICMS and ST
                    // follow the same optional MVA and FCP rules as code 10, and desoneration
                    // follows the code 20 rule.
                    case "70":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.Valor;
                        produto.ICMS.pRedBC = notaItem.IcmsReducao;
                        produto.ICMS.vBC = notaItem.IcmsBase;
                        produto.ICMS.pICMS = notaItem.IcmsAliq;
                        produto.ICMS.vICMS = notaItem.IcmsValor;
                        if (notaItem.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = notaItem.PartilhaBaseFcp;
                            produto.ICMS.pFCP = notaItem.PartilhaPercFcp;
                            produto.ICMS.vFCP = notaItem.PartilhaValorFcp;
                        }
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(notaItem.IcmsSubstModBc);
                        if (notaItem.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = notaItem.IcmsSubstLucro;
                        produto.ICMS.vBCST = notaItem.IcmsBaseSubst;
                        produto.ICMS.pICMSST = notaItem.SubstIcmsAliq;
                        produto.ICMS.vICMSST = notaItem.IcmsRetido;
                        if (notaItem.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = notaItem.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = notaItem.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = notaItem.PartilhaValorFcpSt;
                        }
                        if (notaItem.motDesICMS > 0 && notaItem.vICMSDeson > 0) 
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(notaItem.motDesICMS);
                            produto.ICMS.vICMSDeson = notaItem.vICMSDeson;
                        }
                        if (produto.ICMS.motDesICMS == ACBrLib.NFe.MotivoDesoneracaoICMS.Suframa)
                            produto.ICMS.indDeduzDeson = 1;
                        break;
                    // "Other" CST: the reduction is written only when positive, and no MVA is
                    // written in this case even when the item has one.
                    case "90":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.Valor;
                        if (notaItem.IcmsReducao > 0)
                            produto.ICMS.pRedBC = notaItem.IcmsReducao;
                        produto.ICMS.vBC = notaItem.IcmsBase;
                        produto.ICMS.pICMS = notaItem.IcmsAliq;
                        produto.ICMS.vICMS = notaItem.IcmsValor;
                        if (notaItem.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = notaItem.PartilhaBaseFcp;
                            produto.ICMS.pFCP = notaItem.PartilhaPercFcp;
                            produto.ICMS.vFCP = notaItem.PartilhaValorFcp;
                        }
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(notaItem.IcmsSubstModBc);
                        produto.ICMS.vBCST = notaItem.IcmsBaseSubst;
                        produto.ICMS.pICMSST = notaItem.SubstIcmsAliq;
                        produto.ICMS.vICMSST = notaItem.IcmsRetido;
                        if (notaItem.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = notaItem.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = notaItem.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = notaItem.PartilhaValorFcpSt;
                        }
                        if (notaItem.motDesICMS > 0 && notaItem.vICMSDeson > 0)
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(notaItem.motDesICMS);
                            produto.ICMS.vICMSDeson = notaItem.vICMSDeson;
                        }
                        if (produto.ICMS.motDesICMS == ACBrLib.NFe.MotivoDesoneracaoICMS.Suframa)
                            produto.ICMS.indDeduzDeson = 1;
                        break;
                    // Simples with credit: only the credit rate and credit value are sent.
                    case "101":
                        produto.ICMS.pCredSN = notaItem.AliqCredIcmsSn;
                        produto.ICMS.vCredICMSSN = notaItem.VlrCredIcmsSn;
                        break;
                    // Simples with credit and ST: the same ST fields as CST 30, followed by the
                    // credit rate and value.
                    case "201":
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(notaItem.IcmsSubstModBc);
                        if (notaItem.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = notaItem.IcmsSubstLucro;
                        produto.ICMS.vBCST = notaItem.IcmsBaseSubst;
                        produto.ICMS.pICMSST = notaItem.SubstIcmsAliq;
                        produto.ICMS.vICMSST = notaItem.IcmsRetido;
                        if (notaItem.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = notaItem.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = notaItem.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = notaItem.PartilhaValorFcpSt;
                        }
                        produto.ICMS.pCredSN = notaItem.AliqCredIcmsSn;
                        produto.ICMS.vCredICMSSN = notaItem.VlrCredIcmsSn;
                        break;
                    // Simples with ST but no credit: the ST fields alone.
                    case "202":
                    case "203":
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(notaItem.IcmsSubstModBc);
                        if (notaItem.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = notaItem.IcmsSubstLucro;
                        produto.ICMS.vBCST = notaItem.IcmsBaseSubst;
                        produto.ICMS.pICMSST = notaItem.SubstIcmsAliq;
                        produto.ICMS.vICMSST = notaItem.IcmsRetido;
                        if (notaItem.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = notaItem.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = notaItem.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = notaItem.PartilhaValorFcpSt;
                        }
                        break;
                    // Simples counterpart of CST 60, copying the same retained-ST fields.
                    case "500":
                        produto.ICMS.vBCSTRet = notaItem.IcmsSubstBaseND;
                        produto.ICMS.pST = notaItem.IcmsSubstAliqND;
                        produto.ICMS.vICMSSTRet = notaItem.IcmsSubstRetidoND;
                        if (notaItem.PartilhaValorFcpStRetido > 0)
                        {
                            produto.ICMS.vBCFCPSTRet = notaItem.PartilhaBaseFcpStRetido;
                            produto.ICMS.pFCPSTRet = notaItem.PartilhaPercFcpStRetido;
                            produto.ICMS.vFCPSTRet = notaItem.PartilhaValorFcpStRetido;
                        }
                        produto.ICMS.vICMSSubstituto = notaItem.vICMSSubstituto;
                        break;
                    // Simples "other": own ICMS, ST and credit are all written. FCP here is sent
                    // only for ST, and the reduction and MVA only when positive.
                    case "900":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.Valor;
                        if (notaItem.IcmsReducao > 0)
                            produto.ICMS.pRedBC = notaItem.IcmsReducao;
                        produto.ICMS.vBC = notaItem.IcmsBase;
                        produto.ICMS.pICMS = notaItem.IcmsAliq;
                        produto.ICMS.vICMS = notaItem.IcmsValor;
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(notaItem.IcmsSubstModBc);
                        if (notaItem.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = notaItem.IcmsSubstLucro;
                        produto.ICMS.vBCST = notaItem.IcmsBaseSubst;
                        produto.ICMS.pICMSST = notaItem.SubstIcmsAliq;
                        produto.ICMS.vICMSST = notaItem.IcmsRetido;
                        if (notaItem.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = notaItem.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = notaItem.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = notaItem.PartilhaValorFcpSt;
                        }
                        produto.ICMS.pCredSN = notaItem.AliqCredIcmsSn;
                        produto.ICMS.vCredICMSSN = notaItem.VlrCredIcmsSn;
                        break;
                }

                // The IPI group is filled only when the item has an IPI code; otherwise the item
                // has no IPI data at all.
                if (!string.IsNullOrEmpty(notaItem.IpiTrib))
                {
                    tribIcmsCodigo = notaItem.IpiTrib;
                    // Codes 0, 49, 50 and 99 send base, rate and value; codes 1–5 and 51–55 send
                    // only the CST. Any other number leaves the IPI group without a CST.
                    var grupo50_IpiTributavel = new List<int> { 0, 49, 50, 99 };
                    var grupo50_IpiNaoTributavel = new List<int> { 1, 2, 3, 4, 5, 51, 52, 53, 54, 55 };
                    // A fixed all-zero producer CNPJ and fixed seal values are sent for every item
                    // with IPI.
                    produto.IPI.CNPJProd = "00000000000000";
                    produto.IPI.cSelo = "N";
                    produto.IPI.qSelo = 0;
                    produto.IPI.cEnq = notaItem.CodigoEnquadramentoLegalIPI;

                    // The code must be numeric; "00" and "0" both convert to 0 and fall into the
                    // taxed group.
                    if (grupo50_IpiTributavel.Contains(Convert.ToInt32(tribIcmsCodigo)))
                    {
                        produto.IPI.CST = Helper.ToCSTIPI(tribIcmsCodigo);
                        produto.IPI.vBC = notaItem.IpiBase;
                        produto.IPI.pIPI = notaItem.IpiAliq;
                        produto.IPI.vIPI = notaItem.IpiValor;
                    }
                    else if (grupo50_IpiNaoTributavel.Contains(Convert.ToInt32(tribIcmsCodigo)))
                    {
                        produto.IPI.CST = Helper.ToCSTIPI(tribIcmsCodigo);
                    }
                }

                // An empty PIS code becomes "0". Its CST is still set on the next lines, but 0
                // matches none of the groups, so no PIS values are sent.
                tribIcmsCodigo = string.IsNullOrEmpty(notaItem.PisTrib) ? "0" : notaItem.PisTrib;
                var grupo100_ValorAliq = new List<int> { 1, 2 };
                var grupo100_ValorUnidade = new List<int> { 3 };
                var grupo100_AliqZero = new List<int> { 4, 6, 7, 8, 9 };
                var grupo100_Outros = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };
                produto.PIS.CST = Helper.ToCSTPIS(tribIcmsCodigo);
                // Codes 1 and 2 use a percentage on a base, so base, rate and value are copied.
                if (grupo100_ValorAliq.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    produto.PIS.vBC = notaItem.PisBase;
                    produto.PIS.pPIS = notaItem.PisAliq;
                    produto.PIS.vPIS = notaItem.PisValor;
                }
                else if (grupo100_ValorUnidade.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    // Code 3 is charged per unit: the item quantity is the base and PisAliq is
                    // sent as the amount per unit.
                    produto.PIS.qBCProd = notaItem.Quantidade;
                    produto.PIS.vAliqProd = notaItem.PisAliq;
                    produto.PIS.vPIS = notaItem.PisValor;
                }
                else if (grupo100_AliqZero.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    produto.PIS.CST = Helper.ToCSTPIS(tribIcmsCodigo);
                }
                else if (grupo100_Outros.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    produto.PIS.vBC = notaItem.PisBase;
                    produto.PIS.pPIS = notaItem.PisAliq;
                    produto.PIS.vPIS = notaItem.PisValor;
                }

                // COFINS follows the same empty-to-"0" rule and the same code groups as PIS, using
                // the item's COFINS base, rate and value.
                tribIcmsCodigo = string.IsNullOrEmpty(notaItem.CofinsTrib) ? "0" : notaItem.CofinsTrib;
                var grupo111_ValorAliq = new List<int> { 1, 2 };
                var grupo111_ValorUnidade = new List<int> { 3 };
                var grupo111_AliqZero = new List<int> { 4, 6, 7, 8, 9 };
                var grupo111_Outros = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };
                produto.COFINS.CST = Helper.ToCSTCofins(tribIcmsCodigo);
                if (grupo111_ValorAliq.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    produto.COFINS.vBC = notaItem.CofinsBase;
                    produto.COFINS.pCOFINS = notaItem.CofinsAliq;
                    produto.COFINS.vCOFINS = notaItem.CofinsValor;
                }
                else if (grupo111_ValorUnidade.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    produto.COFINS.qBCProd = notaItem.Quantidade;
                    produto.COFINS.vAliqProd = notaItem.CofinsAliq;
                    produto.COFINS.vCOFINS = notaItem.CofinsValor;
                }
                else if (grupo111_AliqZero.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    produto.COFINS.CST = Helper.ToCSTCofins(tribIcmsCodigo);
                }
                else if (grupo111_Outros.Contains(Convert.ToInt32(tribIcmsCodigo)))
                {
                    produto.COFINS.vBC = notaItem.CofinsBase;
                    produto.COFINS.pCOFINS = notaItem.CofinsAliq;
                    produto.COFINS.vCOFINS = notaItem.CofinsValor;
                }

                // The approximate tax burden is copied as stored; the note total comes from the
                // note, not from a sum of these values.
                produto.vTotTrib = notaItem.VTotTribM02;
                // Built from the configured additional-info format and cut to 500 characters by
                // getInfoAdicionalItemNota.
                produto.infAdProd = getInfoAdicionalItemNota(config, notaItem);

                nfe.Produtos.Add(produto);
                item++;
            }

            // All totals come from the note's own fields, not from summing the produto entries.
            // The stored note totals must therefore already agree with the items, or the library's
            // validation will report them.
            nfe.Total.vBC = nota.ValorBaseIcms;
            nfe.Total.vICMS = nota.ValorIcms;
            // The total desonerated ICMS adds the SUFRAMA ICMS to the other desonerated ICMS,
            // matching how codes 40/41/50 put SUFRAMA ICMS into vICMSDeson per item.
            nfe.Total.vICMSDeson = nota.ValorIcmsSuframa + nota.TotalIcmsDesonerado;
            nfe.Total.vFCP = nota.TotalIcmsPartilhaFCP;
            // Sharing totals are written only with sharing active and a positive destination
            // total; otherwise these tags stay at the library's defaults.
            if (gerarPartilhaICMS && nota.TotalIcmsPartilhaUfDestino > 0)
            {
                nfe.Total.vFCPUFDest = nota.TotalIcmsPartilhaFCPUfDestino;
                nfe.Total.vICMSUFDest = nota.TotalIcmsPartilhaUfDestino;
                nfe.Total.vICMSUFRemet = nota.TotalIcmsPartilhaUfOrigem;
            }
            nfe.Total.vBCST = nota.ValorBaseIcmssub;
            nfe.Total.vST = nota.ValorIcmssub;
            nfe.Total.vFCPST = nota.TotalIcmsPartilhaFCPSt;
            nfe.Total.vFCPSTRet = nota.TotalIcmsPartilhaFCPStRetido;
            nfe.Total.vProd = nota.ValorProduto;
            nfe.Total.vFrete = nota.ValorFrete;
            nfe.Total.vSeg = nota.ValorSeguro;
            nfe.Total.vDesc = nota.ValorDesconto;
            nfe.Total.vII = nota.ValorIi;
            nfe.Total.vIPI = nota.ValorIpi;
            // The returned-IPI total is always sent as zero.
            nfe.Total.vIPIDevol = 0;
            nfe.Total.vPIS = nota.ValorPis;
            nfe.Total.vCOFINS = nota.ValorCofins;
            nfe.Total.vOutro = nota.ValorAcrescimo;
            nfe.Total.vNF = nota.ValorTotalNf;
            nfe.Total.vTotTrib = nota.VTotTribW16a;
            nfe.Total.vICMSMonoRet = nota.vICMSMono;

            // An empty freight modality becomes 0 before mapping; a non-numeric one throws.
            var tnoModFrete = string.IsNullOrEmpty(nota.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nota.NfeModalidadeFrete);
            nfe.Transportador.modFrete = Helper.ToModalidadeFrete(tnoModFrete);

            // Transport data is written only when a transport record exists, TnoTransporte is 1
            // and presence is "4". Only the first record in Transportes is used.
            if (nota.Transportes.Count > 0 && nota.TnoTransporte == 1 && nota.IndPresB25b == "4")
            {
                var xNome = nota.Transportes[0].TransNome.RemoverCaracteresEspeciaisXml();
                // The carrier is written unless the cleaned name is empty or reads "O MESMO" in
                // any letter case.
                if (xNome.ToUpper() != "" && xNome.ToUpper() != "O MESMO")
                {
                    var CNPJCPF = nota.Transportes[0].TransCnpjcpf.RemoverNaoNumericos();
                    nfe.Transportador.CNPJCPF = CNPJCPF;
                    nfe.Transportador.xNome = xNome.RemoverCaracteresEspeciaisXml();
                    // "ISENTO" is kept as text; any other IE is reduced to digits, as for the
                    // issuer.
                    if (nota.Transportes[0].TransIe == "ISENTO")
                        nfe.Transportador.IE = "ISENTO";
                    else
                        nfe.Transportador.IE = nota.Transportes[0].TransIe.RemoverNaoNumericos();
                    nfe.Transportador.xEnder = nota.Transportes[0].TransEndereco.RemoverCaracteresEspeciaisXml();
                    nfe.Transportador.xMun = nota.Transportes[0].TransCidade.RemoverCaracteresEspeciaisXml();
                    nfe.Transportador.UF = nota.Transportes[0].TransUf.RemoverCaracteresEspeciaisXml();
                }

                // A trailer is added only when both plate and state are present; the RNTC is
                // copied even when empty.
                if (!string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaNum) && !string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaUf))
                {
                    nfe.Transportador.Reboque.Add(new ACBrLib.NFe.ReboqueNFe()
                    {
                        placa = nota.Transportes[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml(),
                        UF = nota.Transportes[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml(),
                        RNTC = nota.Transportes[0].ReboqueRntc.RemoverCaracteresEspeciaisXml()
                    });
                }

                // Volumes are added only for a positive quantity, which is cut to a whole number:
                // 3.7 becomes 3.
                if (nota.Transportes[0].VolQuant > decimal.Zero)
                {
                    nfe.Volumes.Add(new VolumeNFe()
                    {
                        qVol = Convert.ToInt32(Math.Truncate(nota.Transportes[0].VolQuant)),
                        esp = nota.Transportes[0].VolEspecie.RemoverCaracteresEspeciaisXml(),
                        Marca = nota.Transportes[0].VolMarca.RemoverCaracteresEspeciaisXml(),
                        nVol = nota.Transportes[0].VolNumero.RemoverCaracteresEspeciaisXml(),
                        pesoL = nota.Transportes[0].VolPesoLiq,
                        pesoB = nota.Transportes[0].VolPesoBruto,
                    });
                }
            }

            // Only the first address of type "Local Retirada" is used, even when the note has more
            // than one.
            if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Retirada"))
            {
                var notaEnderecoRetirada = nota.Enderecos.Where(a => a.Tipo == "Local Retirada").FirstOrDefault();
                // The document loses only its mask here, while the IE below is reduced to digits.
                nfe.Retirada.CNPJCPF = notaEnderecoRetirada.CnpjCpf.RemoverMascara();
                nfe.Retirada.xNome = notaEnderecoRetirada.Nome.RemoverCaracteresEspeciaisXml();
                nfe.Retirada.xLgr = notaEnderecoRetirada.Logradouro.RemoverCaracteresEspeciaisXml();
                nfe.Retirada.nro = notaEnderecoRetirada.Numero.RemoverCaracteresEspeciaisXml();
                nfe.Retirada.xCpl = notaEnderecoRetirada.Complemento.RemoverCaracteresEspeciaisXml();
                nfe.Retirada.xBairro = notaEnderecoRetirada.Bairro.RemoverCaracteresEspeciaisXml();
                // The municipality code is already an int on the address and is copied as it is.
                nfe.Retirada.cMun = notaEnderecoRetirada.CodigoMunicipio;
                nfe.Retirada.xMun = notaEnderecoRetirada.NomeMunicipio.RemoverCaracteresEspeciaisXml();
                nfe.Retirada.UF = notaEnderecoRetirada.SiglaEstado;
                if (!string.IsNullOrEmpty(notaEnderecoRetirada.Cep))
                    nfe.Retirada.CEP = notaEnderecoRetirada.Cep.RemoverMascara();
                // Optional fields are set only when present, so missing country, phone, e-mail,
                // CEP or IE stay out of the group.
                if (notaEnderecoRetirada.CodigoPais != 0)
                    nfe.Retirada.PaisCod = notaEnderecoRetirada.CodigoPais;
                if (!string.IsNullOrEmpty(notaEnderecoRetirada.NomePais))
                    nfe.Retirada.Pais = notaEnderecoRetirada.NomePais.RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(notaEnderecoRetirada.Telefone))
                    nfe.Retirada.Fone = notaEnderecoRetirada.Telefone.RemoverCaracteresEspeciaisXml();
                // The e-mail is lower-cased before cleaning.
                if (!string.IsNullOrEmpty(notaEnderecoRetirada.Email))
                    nfe.Retirada.Email = notaEnderecoRetirada.Email.ToLower().RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(notaEnderecoRetirada.IE))
                    nfe.Retirada.IE = notaEnderecoRetirada.IE.RemoverNaoNumericos();
            }

            // Delivery address: the same rules as the pickup address, using the first "Local
            // Entrega" entry.
            if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
            {
                var notaEnderecoEntrega = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                nfe.Entrega.CNPJCPF = notaEnderecoEntrega.CnpjCpf.RemoverMascara();
                nfe.Entrega.xNome = notaEnderecoEntrega.Nome.RemoverCaracteresEspeciaisXml();
                nfe.Entrega.xLgr = notaEnderecoEntrega.Logradouro.RemoverCaracteresEspeciaisXml();
                nfe.Entrega.nro = notaEnderecoEntrega.Numero.RemoverCaracteresEspeciaisXml();
                nfe.Entrega.xCpl = notaEnderecoEntrega.Complemento.RemoverCaracteresEspeciaisXml();
                nfe.Entrega.xBairro = notaEnderecoEntrega.Bairro.RemoverCaracteresEspeciaisXml();
                nfe.Entrega.cMun = notaEnderecoEntrega.CodigoMunicipio;
                nfe.Entrega.xMun = notaEnderecoEntrega.NomeMunicipio.RemoverCaracteresEspeciaisXml();
                nfe.Entrega.UF = notaEnderecoEntrega.SiglaEstado;
                if (!string.IsNullOrEmpty(notaEnderecoEntrega.Cep))
                    nfe.Entrega.CEP = notaEnderecoEntrega.Cep.RemoverMascara();
                if (notaEnderecoEntrega.CodigoPais != 0)
                    nfe.Entrega.PaisCod = notaEnderecoEntrega.CodigoPais;
                if (!string.IsNullOrEmpty(notaEnderecoEntrega.NomePais))
                    nfe.Entrega.Pais = notaEnderecoEntrega.NomePais.RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(notaEnderecoEntrega.Telefone))
                    nfe.Entrega.Fone = notaEnderecoEntrega.Telefone.RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(notaEnderecoEntrega.Email))
                    nfe.Entrega.Email = notaEnderecoEntrega.Email.ToLower().RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(notaEnderecoEntrega.IE))
                    nfe.Entrega.IE = notaEnderecoEntrega.IE.RemoverNaoNumericos();
            }

            // Joins each entry's text with the configured DANFE delimiter between them. For
            // example, texts A and B give A, then the delimiter, then B, with no delimiter at the
            // start or end.
            var informacoesFiscais = "";
            foreach (var notaInfAdicional in nota.Informacoes)
            {
                if (!string.IsNullOrEmpty(informacoesFiscais))
                    informacoesFiscais += config.DanfeDelimitador;

                informacoesFiscais += notaInfAdicional.IcmsTriTexto;
            }

            //Atendimento 15028
            if (config._EnviarTextoIBPT && nota.VTotTribW16a > 0)
            {
                if (!string.IsNullOrEmpty(informacoesFiscais))
                    informacoesFiscais += config.DanfeDelimitador;

                // Appends the IBPT sentence with commas turned into dots. For example, 10 of taxes
                // on products of 30 gives 10 × 100 / 30 = 33.333…, rounded to 33.33. A
                // ValorProduto of zero makes the decimal division throw DivideByZeroException.
                informacoesFiscais = informacoesFiscais + "Valor aproximado dos impostos : R$" +
                    nota.VTotTribW16a.ToString().Replace(",", ".") +
                    " (" + (decimal.Round((nota.VTotTribW16a * 100) / nota.ValorProduto, 2)).ToString().Replace(",", ".") + "%) Fonte IBPT";
            }

            // The joined text is cleaned once as a whole before going into the fiscal-info field.
            nfe.DadosAdicionais.infAdFisco = informacoesFiscais.RemoverCaracteresEspeciaisXml();

            var observacaoFiscais = "";
            // Each non-empty observation from each complementary-info record is added followed by
            // one space, with no delimiter between them.
            foreach (var notaInfComplementar in nota.InformacoesComplementares)
            {
                if (!string.IsNullOrEmpty(notaInfComplementar.Obs1))
                    observacaoFiscais += notaInfComplementar.Obs1 + " ";
                if (!string.IsNullOrEmpty(notaInfComplementar.Obs2))
                    observacaoFiscais += notaInfComplementar.Obs2 + " ";
                if (!string.IsNullOrEmpty(notaInfComplementar.Obs3))
                    observacaoFiscais += notaInfComplementar.Obs3 + " ";
                if (!string.IsNullOrEmpty(notaInfComplementar.Obs4))
                    observacaoFiscais += notaInfComplementar.Obs4 + " ";
            }

            // The note's own observation is appended last, after the delimiter when something came
            // before it.
            if (!string.IsNullOrEmpty(nota.NfeObservacao))
            {
                if (!string.IsNullOrEmpty(observacaoFiscais))
                    observacaoFiscais += config.DanfeDelimitador;

                observacaoFiscais += nota.NfeObservacao;
            }

            nfe.DadosAdicionais.infCpl = observacaoFiscais.RemoverCaracteresEspeciaisXml();

            // The export group goes out only for the outbound foreign case above; the dispatch
            // place is copied even when empty.
            if (itensExporta)
            {
                nfe.Exporta.UFSaidaPais = nota.EmbarqueUf.RemoverCaracteresEspeciaisXml();
                nfe.Exporta.xLocExporta = nota.EmbarqueLocal.RemoverCaracteresEspeciaisXml();
                nfe.Exporta.xLocDespacho = nota.EmbarqueLocalDespacho.RemoverCaracteresEspeciaisXml();
            }

            // The NotaFiscal text is what Auditar, Visualizar and Enviar pass to CarregarINI.
            string retorno = nfe.ToString();

            return retorno;
        }
        /// <summary>
        /// Picks the product description for the configured format, then trims, cleans and cuts it
        /// to 120 characters.
        /// </summary>
        private string getDescricaoItemNota(Config config, NotaItem produto)
        {
            var retorno = "";
            // The long description is built every time, even for formats that do not use it.
            var descricaoLonga = getDescricaoLongaItemNota(config, produto);
            // The format names are matched as exact strings. "Descrição Longa" with an empty long
            // text, and any unknown format, fall back to the plain description.
            if (config.ItemFormatoDescricao == "Descrição / Complemento")
                retorno = produto.IteDescricao + " " + produto.IteComplemento;
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(descricaoLonga))
                retorno = descricaoLonga;
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
                retorno = produto.IteDescricao + " " + descricaoLonga;
            else if (config.ItemFormatoDescricao == "Complemento")
                retorno = produto.IteComplemento;
            else retorno = produto.IteDescricao;

            // Trimming happens before cleaning, and the length cut after it, so the 120-character
            // limit applies to the final text.
            retorno = retorno.Trim().RemoverCaracteresEspeciaisXml();
            return retorno.Length > 120 ? retorno.Substring(0, 120) : retorno;
        }
        /// <summary>
        /// Picks the additional product info for the configured format. Unknown formats, or formats
        /// whose data is missing, give an empty string. The result is cut to 500 characters.
        /// </summary>
        private string getInfoAdicionalItemNota(Config config, NotaItem produto)
        {
            var retorno = "";
            var descricaoLonga = getDescricaoLongaItemNota(config, produto);
            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(descricaoLonga))
                retorno = descricaoLonga;
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
                retorno = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {
                if (!string.IsNullOrEmpty(produto.Lote))
                    retorno = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
                if (!string.IsNullOrEmpty(descricaoLonga))
                    retorno += (string.IsNullOrEmpty(retorno) ? "" : config.DanfeDelimitador) + descricaoLonga;
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
                retorno = "Edição= " + produto.MesEdicao + "/" + produto.EdiAno.ToString();

            retorno = retorno.Trim().RemoverCaracteresEspeciaisXml();
            return retorno.Length > 500 ? retorno.Substring(0, 500) : retorno;
        }
        /// <summary>
        /// Returns either the single long-description field or fields 1–6 joined with no separator,
        /// depending on the flag. Nothing is trimmed or cleaned here; the callers do that.
        /// </summary>
        private string getDescricaoLongaItemNota(Config config, NotaItem produto)
        {
            var retorno = "";
            if (config._ItemUtilizarDescricaoLonga)
                retorno = produto.DescLonga;
            else
            {
                // Parts are concatenated directly, so the stored fragments must carry their own
                // spacing.
                if (!string.IsNullOrEmpty(produto.DescLonga1))
                    retorno += produto.DescLonga1;
                if (!string.IsNullOrEmpty(produto.DescLonga2))
                    retorno += produto.DescLonga2;
                if (!string.IsNullOrEmpty(produto.DescLonga3))
                    retorno += produto.DescLonga3;
                if (!string.IsNullOrEmpty(produto.DescLonga4))
                    retorno += produto.DescLonga4;
                if (!string.IsNullOrEmpty(produto.DescLonga5))
                    retorno += produto.DescLonga5;
                if (!string.IsNullOrEmpty(produto.DescLonga6))
                    retorno += produto.DescLonga6;
            }
            return retorno;
        }
        /// <summary>
        /// Checks whether the note's status allows an operation. A non-empty Message marks the
        /// result invalid; an operation name with no case here always passes.
        /// </summary>
        private Retorno ValidarSituacao(Nota nfe, string operacao)
        {
            var ret = new Retorno(true);
            switch (operacao)
            {
                case "Cancelar":
                    if (nfe.NfeStatus == "CANCELADA")
                        ret.Message = "O documento já está cancelado.";
                    else if (nfe.NfeStatus != "AUTORIZADA")
                        ret.Message = "Cancelamento só é permitido para NF-e Autorizada.";
                    break;
                case "Download":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        ret.Message = "Download só é permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Email":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        ret.Message = "Envio de E-mail só permitido para NF-e Autorizada ou Cancelada.";
                    break;
                // Sending is allowed for a note with no status, or one in ERRO or REJEITADA; any
                // other status counts as already sent.
                case "Enviar":
                    if (!string.IsNullOrEmpty(nfe.NfeStatus) && nfe.NfeStatus != "ERRO" && nfe.NfeStatus != "REJEITADA")
                        ret.Message = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    break;
                case "EditarDanfe":
                    if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        ret.Message = "Para editar a Danfe deve ser informado um documento autorizado.";
                    }
                    break;
                case "Exportar":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        ret.Message = "Exportar DANFE só permitido para NF-e Autorizada ou Cancelada.";
                    break;
            }
            // The validity comes only from whether a message was set, so every branch above only
            // needs to set Message.
            ret.IsValid = string.IsNullOrEmpty(ret.Message);
            return ret;
        }
        /// <summary>
        /// Reads the message template for the note's state, fills its placeholders, and returns an
        /// HTML-style body. A missing template file gives an empty body.
        /// </summary>
        private string getMensagemEmail(Nota nfe)
        {
            var retorno = "";
            // Cancelled notes use the cancellation template; every other status uses the normal
            // one.
            var arquivoMensagem = nfe.NfeStatus == "CANCELADA" ? config.EmailMensagemCancelamento : config.EmailMensagem;
            if (File.Exists(arquivoMensagem))
            {
                var linhas = File.ReadAllLines(arquivoMensagem);
                // Lines are joined with "\n" so that placeholders spanning the text can be
                // replaced; the newlines are turned into <br> at the end.
                foreach (var linha in linhas)
                    retorno += linha + "\n";
                // Each marker is replaced wherever it appears; markers not listed here stay in the
                // text as written.
                retorno = retorno.Replace("*NOME_EMPRESA", nfe.FilialNome);
                retorno = retorno.Replace("*NOME_CLIENTE", nfe.DestRazaoSocial);
                retorno = retorno.Replace("*DATA_EMISSAO", DateTimeUtil.RemoveHoras(nfe.NfeDataEmissao).ToString("dd/MM/yyyy"));
                retorno = retorno.Replace("*NUMERO_NOTA", nfe.NfeNumero);
                retorno = retorno.Replace("*SERIE_NOTA", nfe.NfeSerie);
                retorno = retorno.Replace("*TOTAL_NOTA", nfe.ValorTotalNf.ToString("N2"));
                retorno = retorno.Replace("*CHAVE_NFE", nfe.NfeChave);
                retorno = retorno.Replace("*PROTOCOLO_AUTORIZACAO", nfe.NfeNrprotenvio);
                retorno = retorno.Replace("*NUMERO_PEDIDO", nfe.NumeroPedido);
                retorno = retorno.Replace("\n", "<br>");
            }
            return retorno;
        }

        /// <summary>
        /// For a sent or authorised note, the stored XML is checked against the library's business
        /// rules. For any other status, the note is built with NotaToACBr and checked in memory. An
        /// empty rule message means valid.
        /// </summary>
        public Retorno Auditar(Nota nota, bool exibirHtml)
        {
            var retorno = new Retorno(true);
            try
            {
                var nfeName = "";
                // Only ENVIADA and AUTORIZADA get a path; for any other status nfeName stays
                // empty, File.Exists returns false, and the note is rebuilt from the Nota.
                if (nota.NfeStatus == "ENVIADA")
                    nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                else if (nota.NfeStatus == "AUTORIZADA")
                    nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                // Empties the library's list so that only this note is validated.
                ACBrNFe.LimparLista();
                if (File.Exists(nfeName))
                {
                    try
                    {
                        ACBrNFe.CarregarXML(nfeName);
                        retorno.Message = ACBrNFe.ValidarRegrasdeNegocios();
                        retorno.IsValid = string.IsNullOrEmpty(retorno.Message);
                    }
                    catch (Exception ex)
                    {
                        retorno.IsValid = false;
                        retorno.Message = ex.Message;
                    }
                }
                else
                {
                    // Rebuilding the note also stamps new emission hours on the Nota, as
                    // NotaToACBr does.
                    var xml = NotaToACBr(nota);
                    ACBrNFe.CarregarINI(xml);
                    retorno.Message = ACBrNFe.ValidarRegrasdeNegocios();
                    retorno.IsValid = string.IsNullOrEmpty(retorno.Message);
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Validates an XML file given by path. A missing file throws, and the outer catch turns
        /// that into the prefixed error message.
        /// </summary>
        public Retorno Auditar(string pathXml, bool exibirHtml)
        {
            var retorno = new Retorno(true);
            try
            {
                ACBrNFe.LimparLista();
                if (System.IO.File.Exists(pathXml))
                {
                    try
                    {
                        ACBrNFe.CarregarXML(pathXml);
                        retorno.Message = ACBrNFe.ValidarRegrasdeNegocios();
                        retorno.IsValid = string.IsNullOrEmpty(retorno.Message);
                    }
                    catch (Exception ex)
                    {
                        retorno.IsValid = false;
                        retorno.Message = ex.Message;
                    }
                }
                else
                    throw new Exception("Não foi encontrado o arquivo xml.");
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Sends a cancellation event with sequence 1 and maps the library's reply into a
        /// RetornoReceita. The stored XML path is built from the cancellation date given by the
        /// caller, not from the emission date.
        /// </summary>
        public Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            var retorno = new Retorno(true);
            try
            {
                var nSeqEvento = 1;
                // Library failures are thrown and reported through the catch below; a completed
                // call is reported as successful whatever the status code says.
                var ret = ACBrNFe.Cancelar(chave, justificativa, cnpj, nSeqEvento);
                retorno.Data = new RetornoReceita()
                {
                    Sucesso = true,
                    chave = ret.chNFe,
                    cStat = ret.CStat,
                    dhRecbto = ret.DhRecbto,
                    nProt = ret.nProt,
                    nRec = "",
                    tpAmb = Convert.ToInt32(ret.tpAmb.GetEnumValueOrInt()),
                    xMotivo = ret.XMotivo,
                    xEvento = ret.xEvento,
                    nSeqEvento = ret.nSeqEvento,
                    PathArquivoXml = ACBrNFe.GetPath(TipoPathNFe.Envio, cnpj.RemoverMascara(), dataHoraCancelamento) + "\\" + chave +"-nfe.xml",
                    MensagemFalha = ""
                };
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Queries the authority by access key and copies the reply. The XML path comes from
        /// GetPath without a date argument, so it is the library's default for that CNPJ.
        /// </summary>
        public Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj)
        {
            var retorno = new Retorno(true);
            try
            {
                ACBrNFe.LimparLista();
                // The list is cleared first so that the query does not run against a previously
                // loaded note.
                var ret = ACBrNFe.Consultar(chave, false);
                retorno.Data = new RetornoReceita()
                {
                    chave = ret.ChNFe,
                    cStat = ret.CStat,
                    dhRecbto = ret.DhRecbto,
                    nProt = ret.NProt,
                    nRec = "",
                    tpAmb = Convert.ToInt32(ret.tpAmb.GetEnumValueOrInt()),
                    xMotivo = ret.XMotivo,
                    MensagemFalha = "",
                    Sucesso = true,
                    xEvento = "",
                    PathArquivoXml = ACBrNFe.GetPath(TipoPathNFe.Envio, cnpj.RemoverMascara()) + "\\" + chave + "-nfe.xml"
                };
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Queries a batch receipt and takes the access key from the reply, which is also used to
        /// build the XML path.
        /// </summary>
        public Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj)
        {
            var retorno = new Retorno(true);
            try
            {
                ACBrNFe.LimparLista();
                var ret = ACBrNFe.ConsultarRecibo(numeroRecibo);
                retorno.Data = new RetornoReceita()
                {
                    chave = ret.ChaveDFe,
                    cStat = ret.CStat,
                    dhRecbto = ret.DhRecbto,
                    nProt = ret.Protocolo,
                    nRec = ret.nRec,
                    tpAmb = Convert.ToInt32(ret.tpAmb.GetEnumValueOrInt()),
                    xMotivo = ret.XMotivo,
                    MensagemFalha = "",
                    Sucesso = true,
                    xEvento = "",
                    PathArquivoXml = ACBrNFe.GetPath(TipoPathNFe.Envio, cnpj.RemoverMascara()) + "\\" + ret.ChaveDFe + "-nfe.xml"
                };
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }
            return retorno;
        }

        public Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            var retorno = new Retorno(true);
            try
            {

            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }
            return retorno;
        }

        public Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            var retorno = new Retorno(true);
            ImportacaoNFe importacaoNFe = new ImportacaoNFe();
            try
            {
            }
            catch (Exception)
            {
                throw;
            }
            return retorno;
        }

        public Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {
            var retorno = new Retorno(true);
            try
            {

            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }

        public Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml)
        {
            var retorno = new Retorno(true);
            try
            {

            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Enviar E-mail Carta de Correção -> " + e.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Builds the note, loads it and either transmits it or records an offline result. A status
        /// of 100 counts as success, and in that case the authorised XML is copied to the recipient
        /// folder. Every outcome ends in retorno.Data, with IsValid false and a generic message on
        /// failure.
        /// </summary>
        public Retorno Enviar(Nota nota, byte[] arquivoEnvioNfce = null)
        {
            var retorno = new Retorno(true);
            var retornoReceita = new RetornoReceita
            {
                MensagemFalha = string.Empty,
                Sucesso = true
            };
            // Copied once so that the offline check below uses the value in effect when the call
            // started.
            var _ReceitaModoIdNFCe = config._ReceitaModoIdNFCe;
            try
            {
                // Notes in FS-IA or FS-DA mode that already have a key are refused; the exception
                // is caught below and reported as a failure.
                if ((nota.NfeModo == "FS-IA" || nota.NfeModo == "FS-DA") && !string.IsNullOrEmpty(nota.NfeChave))
                {
                    throw new Exception("Modo _NFeModoFSIA e _NFeModoFSDA não implementado com ACBr");
                }
                else
                {
                    try
                    {
                        // In homologation the recipient name is replaced on the Nota object
                        // itself, so the change stays for later calls made with the same object.
                        if (config.ReceitaAmbiente == "HOMOLOGAÇÃO")
                        {
                            nota.DestRazaoSocial = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                        }
                        // The order matters: build the text, empty the library list, then load, so
                        // that only this note is transmitted.
                        var ini_nfce = NotaToACBr(nota);
                        ACBrNFe.LimparLista();
                        ACBrNFe.CarregarINI(ini_nfce);
                        // Offline modes "2" and "5" skip transmission unless the note was rejected
                        // before. They return a success with status 0, no key and the current
                        // time.
                        if ((_ReceitaModoIdNFCe == "2" || _ReceitaModoIdNFCe == "5") && nota.NfeStatus != "REJEITADA")
                        {
                            retornoReceita = new RetornoReceita()
                            {
                                Sucesso = true,
                                cStat = 0,
                                dhRecbto = DateTime.Now,
                                xEvento = "Enviada NF-e em modo OffLine",
                                xMotivo = "Enviada NF-e em modo OffLine",
                                chave = ""
                            };
                        }
                        else
                        {
                            // A library exception here, or inside the result mapping, goes through
                            // the rethrow below to the outer catch.
                            var ret_envio = ACBrNFe.Enviar(nota.Handle, false, true, true);
                            // When the library fills the Retorno block, the result comes from it
                            // and is marked unsuccessful, with the Envio reason as the failure
                            // message.
                            if (ret_envio.Retorno != null)
                            {
                                retornoReceita = new RetornoReceita()
                                {
                                    chave = ret_envio.Retorno.ChaveDFe,
                                    cStat = ret_envio.Retorno.CStat,
                                    dhRecbto = ret_envio.Retorno.DhRecbto,
                                    nProt = ret_envio.Retorno.Protocolo,
                                    nRec = ret_envio.Retorno.nRec,
                                    tpAmb = Convert.ToInt32(ret_envio.Retorno.tpAmb.GetEnumValueOrInt()),
                                    xMotivo = ret_envio.Retorno.XMotivo,
                                    MensagemFalha = ret_envio.Envio.XMotivo,
                                    Sucesso = false,
                                    PathArquivoXml = ""
                                };
                            }
                            else
                            {
                                // Without a Retorno block, only Envio status 100 is a success.
                                // Key, time and protocol come from the first response item, and
                                // the XML path is built from the emission date and that key.
                                if (ret_envio.Envio.CStat == 100)
                                {
                                    retornoReceita = new RetornoReceita()
                                    {
                                        chave = ret_envio.Envio.ItemResposta?.chDFe,
                                        cStat = ret_envio.Envio.CStat,
                                        dhRecbto = ret_envio.Envio.ItemResposta?.dhRecbto,
                                        nProt = ret_envio.Envio.ItemResposta?.nProt,
                                        nRec = ret_envio.Envio.NRec,
                                        tpAmb = Convert.ToInt32(ret_envio.Envio.tpAmb.GetEnumValueOrInt()),
                                        xMotivo = ret_envio.Envio.ItemResposta != null ? ret_envio.Envio.ItemResposta.xMotivo : ret_envio.Envio.XMotivo,
                                        Sucesso = true,
                                        PathArquivoXml = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + ret_envio.Envio.ItemResposta.chDFe + "-nfe.xml"
                                    };
                                }
                                else
                                {
                                    // Any other Envio status is a failure with no key, time,
                                    // protocol or receipt, and the library's reason is used as
                                    // both xMotivo and the failure message.
                                    retornoReceita = new RetornoReceita()
                                    {
                                        chave = "",
                                        cStat = ret_envio.Envio.CStat,
                                        dhRecbto = null,
                                        nProt = null,
                                        nRec = null,
                                        tpAmb = Convert.ToInt32(ret_envio.Envio.tpAmb.GetEnumValueOrInt()),
                                        xMotivo = ret_envio.Envio.XMotivo,
                                        MensagemFalha = ret_envio.Envio.XMotivo,
                                        Sucesso = false,
                                        PathArquivoXml = ""
                                    };
                                }
                            }
                            // The XML is copied only for status 100 and only when the library
                            // actually wrote the file, which rules out the offline branch with its
                            // empty path.
                            if (retornoReceita.cStat == 100 && File.Exists(retornoReceita.PathArquivoXml))
                                File.Copy(retornoReceita.PathArquivoXml, configDir.getPathArquivoXmlDestinatario(retornoReceita.chave, nota.EmiCnpjcpf, null));
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
            catch (Exception e)
            {
                // The failure message includes the inner exception text when there is one, in the
                // same format as the other operations.
                retornoReceita.Sucesso = false;
                retornoReceita.MensagemFalha = e.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", e.Message, e.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", e.Message);
            }
            // Data is set in both branches, so callers can read the status code and reason even
            // after a failure.
            if (retornoReceita.Sucesso)
                retorno.Data = retornoReceita;
            else
            {
                retorno.IsValid = false;
                retorno.Message = "Erro ao enviar documento";
                retorno.Data = retornoReceita;
            }
            return retorno;
        }

        /// <summary>
        /// Mails the stored XML, with the DANFE PDF when configured, to the recipient list built by
        /// GetEmailsDestinatarios. An empty list or a missing XML file gives an invalid Retorno,
        /// and sending errors come back with the mail helper's message.
        /// </summary>
        public Retorno EnviarPorEmail(Nota nota)
        {
            var retorno = new Retorno(true);
            // The list joins the buyer's e-mails, the copy address and the carrier's e-mail with
            // semicolons.
            string emailDestinatarios = GetEmailsDestinatarios(config, nota);
            string[] emailDestinatariosArray = emailDestinatarios.Split(';');
            List<string> emailsDestinatarios = new List<string>(emailDestinatariosArray);
            try
            {
                // With no address at all, the exception below is caught and its plain message
                // returned.
                if (string.IsNullOrEmpty(emailDestinatarios))
                {
                    throw new Exception("Não foi encontrado email para ser enviado o documento fiscal.");
                }
                // Requires an authorised or cancelled note.
                var retValidarSituacao = ValidarSituacao(nota, "Email");
                if (retValidarSituacao.IsValid)
                {
                    var nfeName = "";
                    if (nota.NfeStatus == "ENVIADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    // The PDF is expected next to the XML with the same name, which is where
                    // Exportar writes it.
                    var nfePdf = nfeName.Replace(".xml", ".pdf");
                    if (config.EmailAnexarDanfePdf)
                    {
                        if (!File.Exists(nfePdf))
                        {
                            // A missing PDF is generated on demand. If that fails, the e-mail
                            // still goes out with only the XML.
                            var ret_exportar = Exportar(nota);
                            if (!ret_exportar.IsValid)
                                nfePdf = "";
                        }
                    }
                    else
                        nfePdf = "";
                    // The XML must exist on disk; without it nothing is sent and the path is
                    // reported back.
                    if (File.Exists(nfeName))
                    {
                        // Attachments go in a fixed order: the PDF first when present, then the
                        // XML.
                        List<string> arquivoAnexo = new List<string>();
                        if (nfePdf != "")
                            arquivoAnexo.Add(nfePdf);
                        if (nfeName != "")
                            arquivoAnexo.Add(nfeName);
                        // The body comes from the template for the note's status; the server
                        // settings all come from config.
                        var retmail = EnviaEmail.EnviarEmail(config.EmailSmtp, config.EmailUsuario, config.EmailSenha, config.EmailPorta, config.EmailTimeOut, config.EmailAutenticacaoSsl, config.EmailUsuario, emailDestinatarios, config.EmailEnderecoCopia, config.EmailAssunto, getMensagemEmail(nota), arquivoAnexo, true);
                        retorno.IsValid = retmail.IsValid;
                        retorno.Message = retmail.Message;
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo [[" + nfeName + "]].";
                    }
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Prints the DANFE of a stored sent or authorised note. A missing file or a printing error
        /// gives an invalid Retorno with the message.
        /// </summary>
        public Retorno Imprimir(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                // ValidarSituacao has no rule for "Imprimir", so this check passes and the file
                // check below decides.
                var retValidarSituacao = ValidarSituacao(nota, "Imprimir");
                if (retValidarSituacao.IsValid)
                {
                    var nfeName = "";
                    if (nota.NfeStatus == "ENVIADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    if (File.Exists(nfeName))
                    {
                        try
                        {
                            // True only when no printer name is configured; it is passed as the
                            // fourth argument of Imprimir, while Visualizar always passes true
                            // there.
                            var impCadastroPadrao = string.IsNullOrEmpty(config.DanfeImpressoraPadrao);
                            // Empties the library list before loading, so that only this note is
                            // printed.
                            ACBrNFe.LimparLista();
                            ACBrNFe.CarregarXML(nfeName);
                            ACBrNFe.Imprimir(config.DanfeImpressoraPadrao, 1, "", impCadastroPadrao);
                        }
                        catch (Exception er)
                        {
                            retorno.IsValid = false;
                            retorno.Message = er.Message;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + nfeName + ".";
                    }
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }

        public Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            var retorno = new Retorno(true);
            try
            {
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Visualizar Carta de Correção -> " + e.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Returns a text summary of the note's handle, number, mode, status, key, info and the
        /// printed and e-mailed flags, one per line.
        /// </summary>
        public Retorno Informacao(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                retorno.Message = "Filial = " + nota.FilHandle.ToString() + 
                    "\n" + "Número Nota = " + nota.NfeNumero + 
                    "\n" + "Modo = " + nota.NfeModo + 
                    "\n" + "Status = " + nota.NfeStatus + 
                    "\n" + "Chave = " + nota.NfeChave + 
                    "\n" + "Informação = " + nota.NfeInformacao + 
                    "\n" + "Danfe Impressa = " + nota.NfeDanfeimpressa +
                    "\n" + "E-mail Enviado = " + nota.NfeEmailenviado;
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Voids a range of numbers. The text arguments are converted to int, and any conversion or
        /// library error is reported by the inner catch with the "Erro Inutilização" prefix.
        /// </summary>
        public Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            var retorno = new Retorno(true);
            try
            {
                try
                {
                    var ret = ACBrNFe.Inutilizar(cnpj, justificativa, Convert.ToInt32(ano), Convert.ToInt32(modelo), Convert.ToInt32(serie), Convert.ToInt32(nfeInicial), Convert.ToInt32(nfeFinal));
                    // There is no access key for a voided range; the library's file name is
                    // returned as the XML path.
                    retorno.Data = new RetornoReceita()
                    {
                        Sucesso = true,
                        chave = "",
                        cStat = ret.CStat,
                        dhRecbto = ret.DhRecbto,
                        nProt = ret.NProt,
                        nRec = "",
                        tpAmb = Convert.ToInt32(ret.tpAmb.GetEnumValueOrInt()),
                        xMotivo = ret.XMotivo,
                        xEvento = "",
                        nSeqEvento = 0,
                        dhRegEvento = ret.DhRecbto,
                        PathArquivoXml = ret.NomeArquivo,
                        MensagemFalha = ""
                    };
                }
                catch (Exception e)
                {
                    retorno.IsValid = false;
                    retorno.Message = "Erro Inutilização -> " + e.Message;
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
                return retorno;
            }
            return retorno;
        }

        /// <summary>
        /// Validation is the same as auditing a Nota.
        /// </summary>
        public Retorno Validar(Nota nota)
        {
            return Auditar(nota, true);
        }

        /// <summary>
        /// Previews the DANFE: from the stored XML when the note is sent or authorised and the file
        /// exists, otherwise from a note built in memory.
        /// </summary>
        public Retorno Visualizar(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                // As in Imprimir, "Imprimir" has no rule in ValidarSituacao, so the preview runs
                // for any status.
                var retValidarSituacao = ValidarSituacao(nota, "Imprimir");
                if (retValidarSituacao.IsValid)
                {
                    var nfeName = "";
                    if (nota.NfeStatus == "ENVIADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    if (File.Exists(nfeName))
                    {
                        try
                        {
                            ACBrNFe.LimparLista();
                            ACBrNFe.CarregarXML(nfeName);
                            ACBrNFe.Imprimir("", 1, "", true);
                        }
                        catch (Exception ex)
                        {
                            retorno.IsValid = false;
                            retorno.Message = ex.Message;
                        }
                    }
                    else
                    {
                        // The in-memory preview needs no stored file, so it works for notes that
                        // were never sent. Building it also stamps new emission hours on the Nota.
                        ACBrNFe.LimparLista();
                        var xml = NotaToACBr(nota);
                        ACBrNFe.CarregarINI(xml);
                        ACBrNFe.Imprimir("", 1, "", true);
                    }
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Previews a DANFE from any XML file; a missing file is reported with the message thrown
        /// below.
        /// </summary>
        public Retorno Visualizar(string pathXml, string pathModelo)
        {
            var retorno = new Retorno(true);
            try
            {
                if (System.IO.File.Exists(pathXml))
                {
                    try
                    {
                        ACBrNFe.LimparLista();
                        ACBrNFe.CarregarXML(pathXml);
                        ACBrNFe.Imprimir("", 1, "", true);
                    }
                    catch (Exception ex)
                    {
                        retorno.IsValid = false;
                        retorno.Message = ex.Message;
                    }
                }
                else
                    throw new Exception("Arquivo xml não encontrado.");
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }

        public Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            var retorno = new Retorno(true);
            try
            {
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Visualizar Carta de Correção -> " + e.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Writes the DANFE PDF for an authorised or cancelled note next to its stored XML, then
        /// copies it to the plugin folder.
        /// </summary>
        public Retorno Exportar(Nota nota)
        {
            var retorno = new Retorno(true);
            try
            {
                var retValidarSituacao = ValidarSituacao(nota, "Exportar");
                if (retValidarSituacao.IsValid)
                {
                    var nfeName = "";
                    if (nota.NfeStatus == "ENVIADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        nfeName = ACBrNFe.GetPath(TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    if (File.Exists(nfeName))
                    {
                        try
                        {
                            ACBrNFe.LimparLista();
                            ACBrNFe.CarregarXML(nfeName);
                            // Swapping the extension gives the path that EnviarPorEmail looks for
                            // when it attaches the PDF.
                            var pdfName = nfeName.Replace(".xml", ".pdf");
                            GravarPDF(pdfName, nota);
                        }
                        catch (Exception er)
                        {
                            retorno.IsValid = false;
                            retorno.Message = er.Message;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + nfeName + ".";
                    }
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }
        /// <summary>
        /// Renders the loaded note to PDF and saves it at arqPdf, then copies it to the configDir
        /// path when no file is there yet. The caller must load the XML first, because the library
        /// prints whatever is currently in its list.
        /// </summary>
        private void GravarPDF(string arqPdf, Nota nota)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                ACBrNFe.ImprimirPDF(stream);
                // Writing leaves the stream position at the end, so it must be rewound before
                // CopyTo or the file would come out empty.
                stream.Seek(0, SeekOrigin.Begin);

                // File.Create replaces any existing file at that path, so re-exporting refreshes
                // the PDF next to the XML.
                using (var outputFileStream = File.Create(arqPdf))
                {
                    stream.CopyTo(outputFileStream);
                }
            }
            // The copy in the plugin folder is made only when missing; a later export does not
            // update it.
            var pasta = configDir.getPathArquivoPDF(nota.NfeChave, nota.EmiCnpjcpf);
            if (!File.Exists(pasta))
                File.Copy(arqPdf, configDir.getPathArquivoPDF(nota.NfeChave, nota.EmiCnpjcpf), true);
        }

        /// <summary>
        /// Builds a semicolon-separated list: the trimmed buyer e-mail field, then the configured
        /// copy address, then the carrier e-mail. Missing parts are skipped, so there is never a
        /// leading or doubled separator, and an empty string means no address was found.
        /// </summary>
        public string GetEmailsDestinatarios(Config config, Nota nota)
        {
            var retorno = "";
            if (!string.IsNullOrEmpty(nota.DestEmail))
                retorno = nota.DestEmail.Trim();
            if (!string.IsNullOrEmpty(config.EmailEnderecoCopia))
            {
                if (retorno != "")
                    retorno += ";";
                retorno += config.EmailEnderecoCopia;
            }
            if (!string.IsNullOrEmpty(nota.TransEmail))
            {
                if (retorno != "")
                    retorno += ";";
                retorno += nota.TransEmail;
            }
            return retorno;
        }
        /// <summary>
        /// The ACBr instance is released and nulled, so any method called after Dispose fails with
        /// a null reference; a second Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
            ACBrNFe?.Dispose();
            ACBrNFe = null;
        }

        /// <summary>
        /// Asks the authority for service status. Any status code other than 107 marks the result
        /// invalid, while the reason text is returned in every case.
        /// </summary>
        public Retorno StatusReceita()
        {
            var retorno = new Retorno(true);
            try
            {
                var ret = ACBrNFe.StatusServico();
                if (ret.CStat != 107)
                    retorno.IsValid = false;
                retorno.Message = ret.XMotivo;
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Message = e.Message;
            }
            return retorno;
        }
    }
}
