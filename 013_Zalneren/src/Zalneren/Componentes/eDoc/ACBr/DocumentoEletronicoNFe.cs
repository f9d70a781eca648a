/*
 * Wraps one ACBrLib NF-e engine instance to issue, validate, print, export, e-mail, cancel, query
 * and void model 55 electronic invoices, and to read received invoice XML back into import
 * records. The constructor configures the engine from the INI file named in Config, then adds
 * software-house and system data. Every operation that reaches the tax service or document files
 * goes through the one ACBrNFe field, so most methods clear its document or event list before
 * loading an XML file, an INI string or an event. Outgoing invoices are built by NotaToACBr, which
 * maps a Nota into an ACBrLib NotaFiscal and serializes it as INI text for CarregarINI. Most
 * public methods catch exceptions and report them in a Retorno through IsValid and Message, while
 * ConverterXmlParaImportacaoNFe rethrows.
 */
using ACBrLib.Core.DFe;
using ACBrLib.Core.Extensions;
using ACBrLib.Core.NFe;
using ACBrLib.NFe;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using Zalneren.Component.Infra.Util;
using DateTimeUtil = Zalneren.Componentes.eDoc.Infra.DateTimeUtil;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Zalneren.Componentes.eDoc.ACBr
{
    class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
    {

        #region Variaveis

        /// <summary>
        /// The single engine instance behind every service and file operation of this class.
        /// Methods load documents into its internal lists and then act on whatever is loaded, so
        /// interleaved calls on one instance would see each other's documents. Dispose sets it to
        /// null.
        /// </summary>
        private ACBrLib.NFe.ACBrNFe ACBrNFe;
        /// <summary>
        /// Resolves the folders that receive copies of XML and PDF files
        /// (getPathArquivoXmlDestinatario, getPathArquivoPDF) and the executable folder used by
        /// VisualizarCCe. The folder and prefix given in the constructor decide where those copies
        /// land.
        /// </summary>
        private ConfigDirNFCe configDir;

        /// <summary>
        /// Read only in the constructor, where its CSRT id and CSRT are copied into the engine
        /// configuration.
        /// </summary>
        private readonly ResponsavelTecnico responsavelTecnico;
        /// <summary>
        /// Settings read throughout: contingency mode and data, environment, send mode, e-mail
        /// server and templates, DANFE printer and delimiter, branch identity for imports, and the
        /// item flags that shape each product line in NotaToACBr.
        /// </summary>
        private readonly Config config;

        #endregion

        #region Construtores

        /// <summary>
        /// Configures the engine once per instance. The software-house values set here are read
        /// back later by NotaToACBr as the technical responsible contact when
        /// config.EnviarResponsavelTecnico is on, so they must be set before any invoice is built.
        /// </summary>
        public DocumentoEletronicoNFe(Config config, ResponsavelTecnico responsavelTecnico)
        {
            // This plugin folder and prefix are what configDir uses to compute the destination
            // paths of XML and PDF copies written by Enviar and GravarPDF.
            configDir = new ConfigDirNFCe("\\Plugins\\NFe\\", "nfe");
            this.responsavelTecnico = responsavelTecnico;
            this.config = config;

            // Loads the engine configuration from the INI file named by config.ACBr_ArquivoIni.
            // The property assignments below then change the loaded configuration in memory, so
            // they take precedence over the same keys in that file.
            ACBrNFe = new ACBrLib.NFe.ACBrNFe(config.ACBr_ArquivoIni, "<CHAVE_CRYPT>");
            // Fixes the document model to NF-e. NotaToACBr writes the same model into each
            // invoice's Identificacao as well.
            ACBrNFe.Config.ModeloDF = ModeloNFe.moNFe;
            // Software-house identity is taken from assembly metadata keys. CNPJ, e-mail, phone
            // and responsible are reused as the technical responsible group of each invoice.
            ACBrNFe.Config.SoftwareHouse.CNPJ = GlobalAssemblyMetadata.Value("CNPJ");
            ACBrNFe.Config.SoftwareHouse.RazaoSocial = GlobalAssemblyMetadata.Value("RazaoSocial");
            ACBrNFe.Config.SoftwareHouse.NomeFantasia = GlobalAssemblyMetadata.Value("NomeFantasia");
            ACBrNFe.Config.SoftwareHouse.WebSite = GlobalAssemblyMetadata.Value("WebSite");
            ACBrNFe.Config.SoftwareHouse.Email = GlobalAssemblyMetadata.Value("Email");
            ACBrNFe.Config.SoftwareHouse.Telefone = GlobalAssemblyMetadata.Value("Telefone");
            ACBrNFe.Config.SoftwareHouse.Responsavel = GlobalAssemblyMetadata.Value("Responsavel");

            // Name, version and date describe the running executable, using its file version and
            // last write time. The description repeats the product name.
            ACBrNFe.Config.Sistema.Nome = Application.ProductName;
            ACBrNFe.Config.Sistema.Versao = ArquivoUtil.GetVersionFile(Application.ExecutablePath);
            ACBrNFe.Config.Sistema.Data = ArquivoUtil.GetLastWriteTime(Application.ExecutablePath);
            ACBrNFe.Config.Sistema.Descricao = Application.ProductName;

            // A null or empty CSRT id is sent as "0" rather than left blank. The CSRT value itself
            // is copied as given, with no fallback.
            ACBrNFe.Config.IdCSRT = string.IsNullOrEmpty(responsavelTecnico.IdCSRT) ? "0" : responsavelTecnico.IdCSRT;
            ACBrNFe.Config.CSRT = responsavelTecnico.CSRT;
        }

        #endregion

        #region Métodos

        #region Nota para ACBr
        /// <summary>
        /// Builds one complete NF-e from a Nota and returns it as ACBrLib INI text, the format
        /// every caller here loads with CarregarINI. It changes its input: both time fields on the
        /// Nota are overwritten with the current time before use. Only the first address of each
        /// type and the first transport record are read. Conversion errors from Convert.ToInt32 or
        /// Convert.ToDateTime, and the exception for an item without IteTribSn, are not caught here
        /// and reach the caller.
        /// </summary>
        string NotaToACBr(Nota nota)
        {
            // Only the time of day of now is kept. It is merged with the stored dates in dhEmi and
            // dhSaiEnt below, so each rebuild of the same note restamps its emission and exit
            // times.
            nota.NfeHoraEmissao = DateTimeUtil.RemoveData(DateTime.Now);
            nota.NfeHoraSaidaEntrada = DateTimeUtil.RemoveData(DateTime.Now);

            // The destination starts as internal and is adjusted first by the recipient state,
            // then by a Local Entrega address. Example: issuer SP, recipient RJ gives interstate,
            // but delivery in SP turns it back to internal; issuer SP, recipient SP with delivery
            // in MG gives interstate.
            var destinoOperacao = DestinoOperacao.doInterna;
            // A blank recipient state keeps the operation internal. Trim is called directly on
            // DestUfSigla, so the field must not be null.
            if (string.IsNullOrEmpty(nota.DestUfSigla.Trim()))
                destinoOperacao = DestinoOperacao.doInterna;
            else if (nota.DestUfSigla == "EX") // Internacional
            {
                // A recipient marked "EX" is abroad unless a delivery address lies in the issuer's
                // own state, in which case the operation is internal.
                destinoOperacao = DestinoOperacao.doExterior;
                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                {
                    var endereco = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                    // The Any check above guarantees FirstOrDefault found an address, so endereco
                    // is not null here. Only the first delivery address is compared.
                    if (nota.EmiUfSigla == endereco.SiglaEstado)
                        destinoOperacao = DestinoOperacao.doInterna;
                }
            }
            else if (nota.EmiUfSigla != nota.DestUfSigla)
            {
                // Different issuer and recipient states give interstate, reverted to internal when
                // the delivery address is in the issuer's state.
                destinoOperacao = DestinoOperacao.doInterestadual;

                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                {
                    var endereco = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                    if (nota.EmiUfSigla == endereco.SiglaEstado)
                        destinoOperacao = DestinoOperacao.doInterna;
                }
            }
            else // Mesmo Estado
            {
                // Same state for issuer and recipient; a delivery address in another state makes
                // the operation interstate.
                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                {
                    var endereco = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                    if (nota.EmiUfSigla != endereco.SiglaEstado)
                        destinoOperacao = DestinoOperacao.doInterestadual;
                }
            }

            // exportacao turns on the per-item DI and II blocks further down. It needs an entry
            // note ("E"), a recipient marked "EX" and any finality other than 4.
            bool exportacao = nota.NfeEntSai == "E" && nota.DestUfSigla == "EX" && nota.NfeFinalidade != 4;

            // partilhaICMS enables each item's ICMSUFDEST group and the destination totals. All
            // five conditions must hold: the config flag, an interstate destination, an exit note
            // ("S"), IndFinalB25a exactly "1", and zero ValorIcmsSuframa.
            bool partilhaICMS = config._EnviarPartilhaICMS && destinoOperacao == DestinoOperacao.doInterestadual && nota.NfeEntSai == "S" && nota.IndFinalB25a == "1" && nota.ValorIcmsSuframa == 0;
            // Emission type comes from the configured mode id through Helper. The same id decides
            // offline sending in Enviar.
            var tipoEmissao = Helper.ToTipoEmissao(config._ReceitaModoId);

            ACBrLib.NFe.FinalidadeNFe finalidadeNFe = Helper.ToFinalidadeNFe(nota.NfeFinalidade);

            ACBrLib.NFe.NotaFiscal notafiscalDt = new ACBrLib.NFe.NotaFiscal();
            // The layout version is written as a fixed string.
            notafiscalDt.InfNFe.Versao = "4.0";
            // cNF receives the note handle directly.
            notafiscalDt.Identificacao.cNF = nota.Handle;
            notafiscalDt.Identificacao.natOp = nota.CodFiscalDesc.RemoverCaracteresEspeciaisXml();
            notafiscalDt.Identificacao.indPag = IndicadorPagamento.ipVista;
            notafiscalDt.Identificacao.modelo = ModeloNFe.moNFe;
            notafiscalDt.Identificacao.Serie = nota.NfeSerie;
            // NfeNumero must be numeric text; Convert.ToInt32 throws otherwise and the error
            // reaches the caller.
            notafiscalDt.Identificacao.nNF = Convert.ToInt32(nota.NfeNumero);
            // dhEmi is built as text "yyyy-MM-dd" + "T" + "HH:mm:ss" + config.FusoHorario and
            // parsed back. For a time of 14:30:00 and an offset of -03:00 the text ends in
            // "T14:30:00-03:00". FusoHorario must therefore be an offset that Convert.ToDateTime
            // accepts.
            notafiscalDt.Identificacao.dhEmi = Convert.ToDateTime(string.Format("{0:yyyy-MM-dd}", nota.NfeDataEmissao) + "T" + string.Format("{0:HH:mm:ss}", nota.NfeHoraEmissao) + config.FusoHorario);
            // dhSaiEnt follows the same pattern with the exit date and the time stamped at the top
            // of this method.
            notafiscalDt.Identificacao.dhSaiEnt = Convert.ToDateTime(string.Format("{0:yyyy-MM-dd}", nota.NfeDataSaidaEntrada) + "T" + string.Format("{0:HH:mm:ss}", nota.NfeHoraSaidaEntrada) + config.FusoHorario);
            // Only "S" gives an exit note; any other value, empty included, gives an entry note.
            notafiscalDt.Identificacao.tpNF = nota.NfeEntSai == "S" ? TipoNFe.tnSaida : TipoNFe.tnEntrada;
            notafiscalDt.Identificacao.idDest = destinoOperacao;
            // Environment and DANFE type come from the engine configuration, so the invoice
            // matches the settings loaded from the INI file.
            notafiscalDt.Identificacao.tpAmb = ACBrNFe.Config.Ambiente;
            notafiscalDt.Identificacao.tpImp = ACBrNFe.Config.DANFe.TipoDANFE;
            notafiscalDt.Identificacao.tpEmis = tipoEmissao;
            notafiscalDt.Identificacao.finNFe = finalidadeNFe;
            // Only "0" marks a non-final consumer; any other value, empty included, becomes final
            // consumer.
            notafiscalDt.Identificacao.indFinal = nota.IndFinalB25a == "0" ? ConsumidorFinal.cfNao : ConsumidorFinal.cfConsumidorFinal;
            notafiscalDt.Identificacao.procEmi = ProcessoEmissao.peAplicativoContribuinte;
            notafiscalDt.Identificacao.verProc = "PblACBrNFe-beta";
            // The issuer's IBGE city code must reduce to a valid integer, or Convert.ToInt32
            // throws.
            notafiscalDt.Identificacao.cMunFG = Convert.ToInt32(nota.EmiCidadeIbge.RemoverNaoNumericos());
            notafiscalDt.Identificacao.indPres = PresencaComprador.pcPresencial;
            // Each referenced document adds one NFref entry chosen by its Tipo. Types other than
            // NFE, NF, NFP, CTE and ECF are skipped without error.
            if (nota.NotasReferenciadas != null && nota.NotasReferenciadas.Count > 0)
            {
                foreach (var notaref in nota.NotasReferenciadas)
                {
                    if (notaref.Tipo == "NFE")
                    {
                        notafiscalDt.Identificacao.NFref.Add(new NFRef()
                        {
                            Tipo = TipoRef.NFe,
                            refNFe = notaref.refNFe_chave
                        });
                    }
                    else if (notaref.Tipo == "NF")
                    {
                        // AAMM is the two-digit year followed by the two-digit month of the
                        // referenced note's emission, as produced by the "yyMM" format.
                        notafiscalDt.Identificacao.NFref.Add(new NFRef()
                        {
                            Tipo = TipoRef.NF,
                            cUF = notaref.refNF_cUF,
                            AAMM = string.Format("{0:yyMM}", notaref.refNF_dataEmissao),
                            CNPJ = notaref.refNF_CNPJ.RemoverNaoNumericos(),
                            mod = notaref.refNF_mod,
                            Serie = notaref.refNF_serie,
                            nNF = notaref.refNF_nNF,
                        });
                    }
                    else if (notaref.Tipo == "NFP")
                    {
                        // The producer note takes its own CNPJ/CPF, IE, model and series fields,
                        // while cUF, emission date and number come from the refNF_ fields shared
                        // with the NF case.
                        notafiscalDt.Identificacao.NFref.Add(new NFRef()
                        {
                            Tipo = TipoRef.NFPr,
                            cUF = notaref.refNF_cUF,
                            AAMM = string.Format("{0:yyMM}", notaref.refNF_dataEmissao),
                            CNPJCPF = notaref.refNFP_CNPJ_CPF.RemoverNaoNumericos(),
                            IE = notaref.refNFP_IE,
                            mod = notaref.refNFP_mod,
                            Serie = notaref.refNFP_serie,
                            nNF = notaref.refNF_nNF,
                        });
                    }
                    else if (notaref.Tipo == "CTE")
                    {
                        // A CT-e reference carries only its key.
                        notafiscalDt.Identificacao.NFref.Add(new NFRef()
                        {
                            Tipo = TipoRef.CTe,
                            refCTe = notaref.refCTe_chave,
                        });
                    }
                    else if (notaref.Tipo == "ECF")
                    {
                        // A fiscal coupon reference carries model, ECF number and COO, with no
                        // date or state.
                        notafiscalDt.Identificacao.NFref.Add(new NFRef()
                        {
                            Tipo = TipoRef.ECF,
                            mod = notaref.refECF_mod,
                            nECF = notaref.refECF_nECF,
                            nCOO = notaref.refECF_nCOO,
                        });
                    }
                }
            }

            //Marketplace
            if (nota.HandleIntegracaoFoods > 0)
            {
                // A positive HandleIntegracaoFoods marks the sale as made through an intermediary;
                // otherwise indIntermed states there is none.
                notafiscalDt.Identificacao.indIntermed = IndIntermed.iiOperacaoComIntermediador;

                var listaIndPresB25b = new List<string> { "2", "3", "4", "9" }; // Fixo para o mapeamento feito na view getNota270

                // The intermediary's CNPJ and registration id are filled only when IndPresB25b is
                // in the list above; for other codes only the indIntermed flag is sent.
                if (listaIndPresB25b.Where(w => w == nota.IndPresB25b).Any())
                {
                    notafiscalDt.InfIntermed.CNPJ = nota.CnpjIntermediador.RemoverNaoNumericos();
                    notafiscalDt.InfIntermed.idCadIntTran = nota.CodigoIntermediador;
                }
            }
            else
            {
                notafiscalDt.Identificacao.indIntermed = IndIntermed.iiSemOperacao;
            }

            //Contingencia
            if (config.ReceitaModo != "NORMAL")
            {
                // Any mode other than "NORMAL" stamps the contingency date and justification from
                // config onto the note.
                notafiscalDt.Identificacao.dhCont = config.ContingenciaDataHora;
                notafiscalDt.Identificacao.xJust = config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml();
            }

            // The payment indicator is computed once and written on every payment entry below.
            var indicadorPagamento = Helper.ToIndicadorPagamento(nota.NfeFormaPagamento);

            // For finalities 3 and 4 the installments are ignored and a single no-payment entry is
            // sent.
            var formaDupla = nota.NfeFinalidade == 3 || nota.NfeFinalidade == 4;

            // Invoice, payments and duplicates come from the installments only when the finality
            // is not 3 or 4, at least one installment exists and none has tPag "90". Otherwise one
            // fpSemPagamento entry of zero is added. Parcelas must not be null.
            if (!formaDupla && nota.Parcelas.Any() && !nota.Parcelas.Any(a => a.NFCE_YA02_tPag == "90"))
            {
                // Original and net invoice values are both the note total, with zero discount.
                notafiscalDt.Fatura.nFat = nota.NfeNumero.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Fatura.vOrig = nota.ValorTotalNf;
                notafiscalDt.Fatura.vDesc = 0.00M;
                notafiscalDt.Fatura.vLiq = nota.ValorTotalNf;

                foreach (var parcela in nota.Parcelas)
                {
                    // Each installment yields one payment entry and one duplicate with the same
                    // value.
                    var tPag = Helper.ToFormaPagamento(parcela.NFCE_YA02_tPag);
                    var pag = new ACBrLib.NFe.PagamentoNFe
                    {
                        indPag = indicadorPagamento,
                        tPag = tPag,
                        vPag = parcela.Valor
                    };

                    // Card, voucher, bank slip and instant payment types get tpIntegra set to not
                    // integrated; any other type leaves it unset.
                    switch (tPag)
                    {
                        case FormaPagamento.fpCartaoCredito:
                        case FormaPagamento.fpCartaoDebito:
                        case FormaPagamento.fpValeAlimentacao:
                        case FormaPagamento.fpValeRefeicao:
                        case FormaPagamento.fpValePresente:
                        case FormaPagamento.fpValeCombustivel:
                        case FormaPagamento.fpBoletoBancario:
                        case FormaPagamento.fpPagamentoInstantaneo:
                        case FormaPagamento.fpPagamentoInstantaneoEstatico:
                            pag.tpIntegra = TpIntegra.tiPagNaoIntegrado;
                            break;
                    }
                    
                    // Only fpOutro carries a payment description, taken from the installment's
                    // condition text.
                    if (tPag == FormaPagamento.fpOutro)
                        pag.xPag = parcela.DescricaoCondicaoPagamento.RemoverCaracteresEspeciaisXml();
                    
                    // A positive change value is written on every payment entry, not only on one
                    // of them.
                    if (nota.ValorTroco > 0)
                        pag.vTroco = nota.ValorTroco;
                    
                    notafiscalDt.Pagamentos.Add(pag);

                    // nDup is the installment number padded to three digits: 2 becomes "002", 15
                    // becomes "015".
                    notafiscalDt.Duplicatas.Add(new ACBrLib.NFe.DuplicataNFe()
                    {
                        nDup = string.Format("{0:000}", parcela.Parcela),
                        dVenc = parcela.Vencimento,
                        vDup = parcela.Valor
                    });
                }
            }
            else
            {
                // Single zero-value entry with fpSemPagamento, used for finalities 3 and 4, an
                // empty installment list, or any installment with tPag "90".
                notafiscalDt.Pagamentos.Add(new ACBrLib.NFe.PagamentoNFe()
                {
                    indPag = indicadorPagamento,
                    tPag = ACBrLib.NFe.FormaPagamento.fpSemPagamento,
                    vPag = 0.00M
                });
            }


            #region Responsável Técnico

            if (config.EnviarResponsavelTecnico)
            {
                // Reads the software-house values set in the constructor, so this group always
                // matches the engine configuration.
                notafiscalDt.InfRespTec.CNPJ = ACBrNFe.Config.SoftwareHouse.CNPJ;
                notafiscalDt.InfRespTec.email = ACBrNFe.Config.SoftwareHouse.Email;
                notafiscalDt.InfRespTec.fone = ACBrNFe.Config.SoftwareHouse.Telefone;
                notafiscalDt.InfRespTec.xContato = ACBrNFe.Config.SoftwareHouse.Responsavel;
            }

            #endregion

            #region Emitente

            // CRT 1 maps to Simples Nacional, 2 to Simples with excess revenue, and any other
            // value to the regular regime.
            notafiscalDt.Emitente.CRT = nota.EmiCrt == 1 ? ACBrLib.Core.NFe.CRT.crtSimplesNacional : nota.EmiCrt == 2 ? ACBrLib.Core.NFe.CRT.crtSimplesExcessoReceita : ACBrLib.Core.NFe.CRT.crtRegimeNormal;
            notafiscalDt.Emitente.CNPJCPF = nota.EmiCnpjcpf.RemoverNaoNumericos();
            notafiscalDt.Emitente.xNome = nota.EmiRazaoSocial.RemoverCaracteresEspeciaisXml();
            notafiscalDt.Emitente.xFant = nota.EmiFantasia.RemoverCaracteresEspeciaisXml();
            // "ISENTO" passes unchanged; any other IE is reduced to its digits.
            notafiscalDt.Emitente.IE = nota.EmiIe == "ISENTO" ? nota.EmiIe : nota.EmiIe.RemoverNaoNumericos();
            // IEST is written only when present.
            if (!string.IsNullOrEmpty(nota.EmiIeSubstitutoTributario))
                notafiscalDt.Emitente.IEST = nota.EmiIeSubstitutoTributario.RemoverCaracteresEspeciaisXml();
            notafiscalDt.Emitente.xLgr = nota.EmiLogradouro.RemoverCaracteresEspeciaisXml();
            // nro comes from ToString of the stored number, so it is sent as the text of that
            // value.
            notafiscalDt.Emitente.nro = nota.EmiNumero.ToString();
            notafiscalDt.Emitente.xCpl = nota.EmiComplemento.RemoverCaracteresEspeciaisXml();
            notafiscalDt.Emitente.xBairro = nota.EmiBairro.RemoverCaracteresEspeciaisXml();
            notafiscalDt.Emitente.cMun = Convert.ToInt32(nota.EmiCidadeIbge.RemoverNaoNumericos());
            notafiscalDt.Emitente.xMun = nota.EmiCidadeNome.RemoverCaracteresEspeciaisXml();
            notafiscalDt.Emitente.UF = nota.EmiUfSigla;
            notafiscalDt.Emitente.CEP = nota.EmiCep.RemoverNaoNumericos();
            notafiscalDt.Emitente.cPais = Convert.ToInt32(nota.EmiPaisIbge.RemoverNaoNumericos());
            notafiscalDt.Emitente.xPais = nota.EmiPaisNome.RemoverCaracteresEspeciaisXml();

            // The phone is sent only when the cleaned string has 6 to 14 characters. A
            // 10-character result is sent; a 5-character one is dropped.
            var fone = nota.EmiFone.RemoverNaoNumericos();
            if (fone.Length >= 6 && fone.Length <= 14)
                notafiscalDt.Emitente.Fone = fone;

            #endregion

            #region Destinatario

            // The recipient group is filled when a CNPJ/CPF exists or the destination is abroad;
            // otherwise the note has no recipient data at all.
            if (!string.IsNullOrEmpty(nota.DestCnpjcpf) || destinoOperacao == DestinoOperacao.doExterior)
            {
                var destinatario = nota.DestCnpjcpf.RemoverNaoNumericos();
                // A recipient marked "EX" sends its document as idEstrangeiro instead of CNPJCPF.
                if (nota.DestUfSigla == "EX")
                    notafiscalDt.Destinatario.idEstrangeiro = destinatario;
                else
                    notafiscalDt.Destinatario.CNPJCPF = destinatario;

                notafiscalDt.Destinatario.xNome = nota.DestRazaoSocial.RemoverCaracteresEspeciaisXml();

                // indicadorDestinatario mirrors the chosen indIEDest as "2", "1" or "9" and is
                // used only to decide below whether IE is sent. An IE present with
                // DestContribuinte other than 1 gives non-contributor.
                string indicadorDestinatario = string.Empty;
                if (nota.DestIe == "ISENTO")
                {
                    indicadorDestinatario = "2";
                    notafiscalDt.Destinatario.indIEDest = IndicadorIE.inIsento;
                }
                else if (!string.IsNullOrEmpty(nota.DestIe) && nota.DestContribuinte == 1)
                {
                    indicadorDestinatario = "1";
                    notafiscalDt.Destinatario.indIEDest = IndicadorIE.inContribuinte;
                }
                else
                {
                    indicadorDestinatario = "9";
                    notafiscalDt.Destinatario.indIEDest = IndicadorIE.inNaoContribuinte;
                }

                // IE is sent for contributors and for non-contributors that still hold one; exempt
                // recipients never send it.
                if (!string.IsNullOrEmpty(nota.DestIe) && indicadorDestinatario != "2")
                    notafiscalDt.Destinatario.IE = nota.DestIe.RemoverNaoNumericos();

                // SUFRAMA registration is sent only when present.
                if (!string.IsNullOrEmpty(nota.DestSuframa))
                    notafiscalDt.Destinatario.ISUF = nota.DestSuframa.RemoverCaracteresEspeciaisXml();

                // Only the first address of a semicolon list goes into the XML: "a@x;b@y" gives
                // "a@x". GetEmailsDestinatarios still uses the full DestEmail. DestEmail must not
                // be null.
                var emailDestinatario = nota.DestEmail.Split(';')[0].RemoverCaracteresEspeciaisXml();
                notafiscalDt.Destinatario.Email = emailDestinatario;

                notafiscalDt.Destinatario.xLgr = nota.DestLogradouro.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Destinatario.nro = nota.DestNumero.ToString();
                notafiscalDt.Destinatario.xCpl = nota.DestComplemento.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Destinatario.xBairro = nota.DestBairro.RemoverCaracteresEspeciaisXml();
                // Unlike the issuer's city code, the recipient's is converted without removing
                // non-digits, so it must already be a plain number.
                notafiscalDt.Destinatario.cMun = Convert.ToInt32(nota.DestCidadeIbge);
                notafiscalDt.Destinatario.xMun = nota.DestCidadeNome.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Destinatario.UF = nota.DestUfSigla;
                notafiscalDt.Destinatario.CEP = nota.DestCep.RemoverNaoNumericos();
                notafiscalDt.Destinatario.cPais = Convert.ToInt32(nota.DestPaisIbge.RemoverNaoNumericos());
                notafiscalDt.Destinatario.xPais = nota.DestPaisNome.RemoverCaracteresEspeciaisXml();

                // Same 6 to 14 character rule as the issuer phone.
                var foneDt = nota.DestFone.RemoverNaoNumericos();
                if (foneDt.Length >= 6 && foneDt.Length <= 14)
                    notafiscalDt.Destinatario.Fone = foneDt;
            }

            #endregion

            #region AutorizadoXml

            // Each semicolon-separated entry becomes one AutXML item holding its digits only. An
            // empty entry, such as one after a trailing semicolon, still adds an item.
            if (!string.IsNullOrEmpty(config.DownloadPessoasAutorizadasXml))
            {
                var pessoasAutorizadasXml = config.DownloadPessoasAutorizadasXml.Split(';');
                foreach (var pessoa in pessoasAutorizadasXml)
                {
                    notafiscalDt.AutXML.Add(new AutXML()
                    {
                        CNPJCPF = pessoa.RemoverNaoNumericos()
                    });
                }
            }

            #endregion

            //Exportação
            var exportacaoDt = nota.NfeEntSai == "S" && nota.DestUfSigla == "EX" && !string.IsNullOrEmpty(nota.EmbarqueUf) && !string.IsNullOrEmpty(nota.EmbarqueLocal);

            // The flag set just above (exit note, recipient "EX", embarkation state and place both
            // filled) switches items to the export unit and adds the Exporta group at the end.
            // Items are numbered from 1 in list order by this counter.
            var nrItem = 1;
            foreach (var item in nota.Itens)
            {
                var produto = new ProdutoNFe();
                produto.nItem = nrItem;
                produto.cProd = item.Codigo.RemoverCaracteresEspeciaisXml();
                // The GTIN codes are sent only with the config flag; otherwise an empty string is
                // written.
                produto.cEAN = config._ItemEnviarCodigoGTIN ? item.CodigoGtin : string.Empty;
                // The description is chosen and limited to 120 characters by getDescricaoItemNota.
                produto.xProd = getDescricaoItemNota(config, item);
                produto.NCM = item.Ncm.RemoverNaoNumericos();
                produto.CFOP = item.Cfop.RemoverNaoNumericos();
                produto.uCom = item.IteUnid.RemoverCaracteresEspeciaisXml();
                produto.qCom = item.Quantidade;
                produto.vUnCom = item.Valor;
                produto.vProd = item.Total;
                produto.cEANTrib = config._ItemEnviarCodigoGTIN ? item.CodigoGtinTributavel : string.Empty;

                // The taxable unit becomes the export unit when the note goes abroad, the CFOP is
                // in Constantes._NFeCfopExportacao, or the item has an ANP code.
                if (exportacaoDt || Constantes._NFeCfopExportacao.Contains(item.Cfop.RemoverNaoNumericos()) || !string.IsNullOrEmpty(item.CodigoAnp)) // Utilizar unidade de Exportação
                {
                    produto.uTrib = item.IteUnidExportacao.RemoverCaracteresEspeciaisXml();
                    // A positive factor scales the taxable quantity and recomputes the unit value
                    // from the total. Example: 10 units, factor 12 and total 600 give qTrib 120
                    // and vUnTrib 5.
                    if (item.FatorUnidadeExportacao > 0)
                    {
                        var quantidade = item.Quantidade * item.FatorUnidadeExportacao;
                        var valor = item.Total / quantidade;
                        produto.qTrib = quantidade;
                        produto.vUnTrib = valor;
                    }
                    else
                    {
                        // With no positive factor the export unit is still used, but quantity and
                        // unit value stay the commercial ones.
                        produto.qTrib = item.Quantidade;
                        produto.vUnTrib = item.Valor;
                    }
                }
                else
                {
                    // The regular case mirrors the commercial unit, quantity and value.
                    produto.uTrib = item.IteUnid.RemoverCaracteresEspeciaisXml();
                    produto.qTrib = item.Quantidade;
                    produto.vUnTrib = item.Valor;
                }

                // CEST is sent only with the config flag, reduced to digits.
                if (config._ItemEnviarCodigoCest)
                    produto.CEST = item.CodigoCest.RemoverNaoNumericos();

                if (!string.IsNullOrEmpty(item.IndicadorEscalaRelevante))
                {
                    // Code "0" maps to ieTodos, "1" to ieNenhum, and any other non-empty value to
                    // ieReducoesProducao, which also sends the supplier CNPJ as manufacturer.
                    produto.indEscala = item.IndicadorEscalaRelevante == "0" ? IndEscala.ieTodos : item.IndicadorEscalaRelevante == "1" ? IndEscala.ieNenhum : IndEscala.ieReducoesProducao;

                    if (produto.indEscala == IndEscala.ieReducoesProducao)
                        produto.CNPJFab = item.FornecedorCnpj.RemoverNaoNumericos();
                }

                if (!string.IsNullOrEmpty(item.cBenef_I05f))
                    produto.cBenef = item.cBenef_I05f;

                // Freight, insurance, discount and additions are written only when positive, so
                // zero values leave those optional fields unset.
                if (item.Frete > 0)
                    produto.vFrete = item.Frete;

                if (item.Seguro > 0)
                    produto.vSeg = item.Seguro;

                if (item.Desconto > 0)
                    produto.vDesc = item.Desconto;

                if (item.ValorAcrescimo > 0)
                    produto.vOutro = item.ValorAcrescimo;

                // Only TotalizaNota 1 adds the item to the note total.
                produto.indTot = item.TotalizaNota == 1 ? IndicadorTotal.itSomaTotalNFe : IndicadorTotal.itNaoSomaTotalNFe;

                #region Exportação mecadorias e DI

                // When exportacao holds, each item gets exactly one DI with one addition plus its
                // II values, all taken from item fields.
                if (exportacao)
                {
                    var tpViaTransp = Helper.ToTipoViaTransp(item.TpViaTranspI23a);

                    var di = new DINFe
                    {
                        nDi = item.NdiI19.RemoverCaracteresEspeciaisXml(),
                        dDi = item.DdiI20,
                        xLocDesemb = item.XLocDesembI21.RemoverCaracteresEspeciaisXml(),
                        UFDesemb = item.UfDesembI22.RemoverCaracteresEspeciaisXml(),
                        dDesemb = item.DDesembI23,
                        tpViaTransp = tpViaTransp,
                        tpIntermedio = item.TpIntermedioI23c.ToString(),
                        cExportador = item.CExportadorI24.RemoverCaracteresEspeciaisXml()
                    };

                    // AFRMM is sent only when positive.
                    if (item.VafrmmI23b > 0)
                        di.vAFRMM = item.VafrmmI23b;

                    // Intermediary types 2 and 3 also send the third party's CNPJ and state.
                    if (item.TpIntermedioI23c == 2 || item.TpIntermedioI23c == 3)
                    {
                        di.CNPJ = item.CnpjI23d.RemoverNaoNumericos();
                        di.UFTerceiro = item.UfTerceiroI23e;
                    }

                    // Addition number and sequence are cast to int, dropping any fraction.
                    var adicao = new LADINFe
                    {
                        nAdicao = (int)item.NAdicaoI26,
                        nSeqAdi = (int)item.NSeqAdicI27,
                        cFabricante = item.CFabricanteI28.RemoverCaracteresEspeciaisXml(),
                    };

                    if (item.VDescdiI29 > 0)
                        adicao.vDescDI = item.VDescdiI29;

                    di.LADI.Add(adicao);

                    produto.DI.Add(di);

                    produto.II.vBC = item.VbcP02;
                    produto.II.vDespAdu = item.VDespAduP03;
                    produto.II.vII = item.ViiP04;
                    produto.II.vIOF = item.ViofP05;
                }

                #endregion

                #region B2B

                // B2B order data needs the config flag and an order number; the order item number,
                // when present, is reduced to digits and converted, so it must contain digits.
                if (config._ItemEnviarB2B && !string.IsNullOrEmpty(item._b2b_NrPedido))
                {
                    produto.xPed = item._b2b_NrPedido.RemoverCaracteresEspeciaisXml();
                    if (!string.IsNullOrEmpty(item._b2b_NrItemPedido))
                        produto.nItemPed = Convert.ToInt32(item._b2b_NrItemPedido.RemoverNaoNumericos());
                }

                #endregion

                #region Combustivel

                // The fuel group needs the config flag and an ANP code. Its description reuses
                // DescLonga, the consumption state is the recipient state, and each percentage or
                // value is sent only when positive.
                if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(item.CodigoAnp))
                {
                    produto.Combustivel.cProdANP = Convert.ToInt32(item.CodigoAnp.RemoverNaoNumericos());
                    produto.Combustivel.descANP = item.DescLonga.RemoverCaracteresEspeciaisXml();
                    produto.Combustivel.UFCons = nota.DestUfSigla;

                    if (item.pGLP_LA03a > 0)
                        produto.Combustivel.pGLP = item.pGLP_LA03a;

                    if (item.pGNn_LA03b > 0)
                        produto.Combustivel.pGNn = item.pGNn_LA03b;

                    if (item.pGNI_LA03c > 0)
                        produto.Combustivel.pGNi = item.pGNI_LA03c;

                    if (item.vPart_LA03d > 0)
                        produto.Combustivel.vPart = item.vPart_LA03d;
                }

                #endregion

                #region I17 / Partilha ICMS / DIFAL

                // The per-item destination share needs partilhaICMS and a positive destination
                // base; all nine values are copied from the item as stored.
                if (partilhaICMS && item.PartilhaValorBaseUfDestino > 0)
                {
                    produto.ICMSUFDEST.vBCUFDest = item.PartilhaValorBaseUfDestino;
                    produto.ICMSUFDEST.vBCFCPUFDest = item.PartilhaBaseFcpUfDestino;
                    produto.ICMSUFDEST.pFCPUFDest = item.PartilhaPercFcpUfDestino;
                    produto.ICMSUFDEST.pICMSUFDest = item.PartilhaAliqInternaUfDestino;
                    produto.ICMSUFDEST.pICMSInter = item.PartilhaAliqInterestadual;
                    produto.ICMSUFDEST.pICMSInterPart = item.PartilhaPercUfDestino;
                    produto.ICMSUFDEST.vFCPUFDest = item.PartilhaValorFcpUfDestino;
                    produto.ICMSUFDEST.vICMSUFDest = item.PartilhaValorUfDestino;
                    produto.ICMSUFDEST.vICMSUFRemet = item.PartilhaValorUfOrigem;
                }

                #endregion

                #region impostos

                // csosn holds the code that selects the ICMS case below. The same variable is
                // reused later for the IPI, PIS and COFINS codes.
                string origemMercadoria = string.Empty;
                string csosn = string.Empty;

                // An item with null IteTribSn aborts the whole note with an exception, whatever
                // the issuer's CRT.
                if (item.IteTribSn == null)
                {
                    throw new Exception("O Item " + item.IteDescricao + " não possui tributação, verifique!");
                }

                // CRT 1 issuers read origin and code from IteTribSn, except ANP items whose
                // IteTribSn has 3 characters or fewer, which read IteTrib like other regimes. The
                // first character is the origin, then three characters when longer than 3, else
                // two. Example: "0102" gives "0" and "102"; "060" gives "0" and "60".
                if ((nota.EmiCrt == 1 && string.IsNullOrEmpty(item.CodigoAnp))
                    || (nota.EmiCrt == 1 && !string.IsNullOrEmpty(item.CodigoAnp) && item.IteTribSn.Length > 3))
                {
                    origemMercadoria = item.IteTribSn.Substring(0, 1);
                    csosn = item.IteTribSn.Length > 3 ? item.IteTribSn.Substring(1, 3) : item.IteTribSn.Substring(1, 2);
                }
                else
                {
                    // IteTrib gives the origin and a two-character code: "000" gives "0" and "00".
                    // IteTrib must have at least 3 characters.
                    origemMercadoria = item.IteTrib.Substring(0, 1);
                    csosn = item.IteTrib.Substring(1, 2);
                }

                produto.ICMS.orig = Helper.ToOrigemMercadoria(origemMercadoria);
                // The same condition as above decides whether the code is written as CSOSN or as
                // CST.
                if ((nota.EmiCrt == 1 && string.IsNullOrEmpty(item.CodigoAnp))
                    || (nota.EmiCrt == 1 && !string.IsNullOrEmpty(item.CodigoAnp) && item.IteTribSn.Length > 3))
                    produto.ICMS.CSOSN = Helper.ToCSOSNIcms(csosn);
                else
                    produto.ICMS.CST = Helper.ToCSTIcms(csosn);

                // Cases 00 to 90 follow the CST path and 101 to 900 the CSOSN path. Any code
                // without a case, such as 102, 103, 300 or 400, writes only origin and code.
                switch (csosn)
                {
                    // Own ICMS with base, rate and value. FCP sends percent and value but no FCP
                    // base, unlike 10, 20, 51, 70 and 90.
                    case "00":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.dbiValorOperacao;
                        produto.ICMS.vBC = item.IcmsBase;
                        produto.ICMS.pICMS = item.IcmsAliq;
                        produto.ICMS.vICMS = item.IcmsValor;

                        if (item.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.pFCP = item.PartilhaPercFcp;
                            produto.ICMS.vFCP = item.PartilhaValorFcp;
                        }
                        break;

                    // Own ICMS plus ST. MVA is written only when positive; ST FCP only when its
                    // value is positive.
                    case "10":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.dbiValorOperacao;
                        produto.ICMS.vBC = item.IcmsBase;
                        produto.ICMS.pICMS = item.IcmsAliq;
                        produto.ICMS.vICMS = item.IcmsValor;

                        if (item.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = item.PartilhaBaseFcp;
                            produto.ICMS.pFCP = item.PartilhaPercFcp;
                            produto.ICMS.vFCP = item.PartilhaValorFcp;
                        }

                        // The ST base mode is converted from IcmsSubstModBc through Helper, as in
                        // every case that writes ST.
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(item.IcmsSubstModBc);

                        if (item.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = item.IcmsSubstLucro;

                        produto.ICMS.vBCST = item.IcmsBaseSubst;
                        produto.ICMS.pICMSST = item.SubstIcmsAliq;
                        produto.ICMS.vICMSST = item.IcmsRetido;

                        if (item.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = item.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = item.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = item.PartilhaValorFcpSt;
                        }

                        break;

                    // Own ICMS with base reduction. The exemption motive and value are written
                    // only when both are positive.
                    case "20":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.dbiValorOperacao;
                        produto.ICMS.pRedBC = item.IcmsReducao;
                        produto.ICMS.vBC = item.IcmsBase;
                        produto.ICMS.pICMS = item.IcmsAliq;
                        produto.ICMS.vICMS = item.IcmsValor;

                        if (item.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = item.PartilhaBaseFcp;
                            produto.ICMS.pFCP = item.PartilhaPercFcp;
                            produto.ICMS.vFCP = item.PartilhaValorFcp;
                        }

                        if (item.motDesICMS > 0 && item.vICMSDeson > 0)
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(item.motDesICMS);
                            produto.ICMS.vICMSDeson = item.vICMSDeson;
                        }

                        // indDeduzDeson is set to 1 whenever the motive field equals mdiOutros
                        // after the step above.
                        if (produto.ICMS.motDesICMS == MotivoDesoneracaoICMS.mdiOutros)
                            produto.ICMS.indDeduzDeson = 1;

                        break;

                    // ST only, with no own-operation ICMS, followed by the same exemption rules as
                    // 20.
                    case "30":
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(item.IcmsSubstModBc);

                        if (item.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = item.IcmsSubstLucro;

                        produto.ICMS.vBCST = item.IcmsBaseSubst;
                        produto.ICMS.pICMSST = item.SubstIcmsAliq;
                        produto.ICMS.vICMSST = item.IcmsRetido;

                        if (item.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = item.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = item.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = item.PartilhaValorFcpSt;
                        }

                        if (item.motDesICMS > 0 && item.vICMSDeson > 0)
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(item.motDesICMS);
                            produto.ICMS.vICMSDeson = item.vICMSDeson;
                        }

                        if (produto.ICMS.motDesICMS == MotivoDesoneracaoICMS.mdiOutros)
                            produto.ICMS.indDeduzDeson = 1;
                        break;

                    case "40":
                    case "41":
                    case "50":
                        // For 40/41/50 the SUFRAMA value takes priority. Otherwise vICMSDeson
                        // comes from the item when it is positive. The motive is
                        // always written, even when no exempted value was set.
                        if (item.IcmsSuframa > 0)
                            produto.ICMS.vICMSDeson = item.IcmsSuframa;
                        else if (item.vICMSDeson > 0)
                            produto.ICMS.vICMSDeson = item.vICMSDeson;

                        // The motive is converted from the item even when it is zero; the
                        // mdiOutros check below then applies to that result.
                        produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(item.motDesICMS);

                        if (produto.ICMS.motDesICMS == MotivoDesoneracaoICMS.mdiOutros)
                            produto.ICMS.indDeduzDeson = 1;
                        break;

                    // Deferred ICMS. vICMSOp is the value due plus the deferred part: 70 due and
                    // 30 deferred give 100, while vICMS stays 70.
                    case "51":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.dbiValorOperacao;
                        produto.ICMS.pRedBC = item.IcmsReducao;
                        produto.ICMS.vBC = item.IcmsBase;
                        produto.ICMS.pICMS = item.IcmsAliq;
                        produto.ICMS.vICMSOp = item.IcmsValor + item.icms_valor_diferido;
                        produto.ICMS.pDif = item.icms_perc_diferido;
                        produto.ICMS.vICMSDif = item.icms_valor_diferido;
                        produto.ICMS.vICMS = item.IcmsValor;

                        if (item.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = item.PartilhaBaseFcp;
                            produto.ICMS.pFCP = item.PartilhaPercFcp;
                            produto.ICMS.vFCP = item.PartilhaValorFcp;
                        }
                        break;

                    // Retained ST values come from the ND fields, with retained FCP only when
                    // positive and the substitute's ICMS always copied.
                    case "60":
                        produto.ICMS.vBCSTRet = item.IcmsSubstBaseND;
                        produto.ICMS.pST = item.IcmsSubstAliqND;
                        produto.ICMS.vICMSSTRet = item.IcmsSubstRetidoND;

                        if (item.PartilhaValorFcpStRetido > 0)
                        {
                            produto.ICMS.vBCFCPSTRet = item.PartilhaBaseFcpStRetido;
                            produto.ICMS.pFCPSTRet = item.PartilhaPercFcpStRetido;
                            produto.ICMS.vFCPSTRet = item.PartilhaValorFcpStRetido;
                        }

                        produto.ICMS.vICMSSubstituto = item.vICMSSubstituto;

                        break;

                    // Monophase retained fields copied as stored.
                    case "61":
                        produto.ICMS.qBCMonoRet = item.qBCMonoRet;
                        produto.ICMS.adRemICMSRet = item.adRemICMSRet;
                        produto.ICMS.vICMSMonoRet = item.vICMSMono;
                        break;

                    // Reduction plus ST, with MVA only when positive and the same exemption rules
                    // as 20.
                    case "70":
                        produto.ICMS.modBC = DeterminacaoBaseIcms.dbiValorOperacao;
                        produto.ICMS.pRedBC = item.IcmsReducao;
                        produto.ICMS.vBC = item.IcmsBase;
                        produto.ICMS.pICMS = item.IcmsAliq;
                        produto.ICMS.vICMS = item.IcmsValor;

                        if (item.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = item.PartilhaBaseFcp;
                            produto.ICMS.pFCP = item.PartilhaPercFcp;
                            produto.ICMS.vFCP = item.PartilhaValorFcp;
                        }

                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(item.IcmsSubstModBc);
                        if (item.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = item.IcmsSubstLucro;

                        produto.ICMS.vBCST = item.IcmsBaseSubst;
                        produto.ICMS.pICMSST = item.SubstIcmsAliq;
                        produto.ICMS.vICMSST = item.IcmsRetido;

                        if (item.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = item.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = item.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = item.PartilhaValorFcpSt;
                        }

                        if (item.motDesICMS > 0 && item.vICMSDeson > 0)
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(item.motDesICMS);
                            produto.ICMS.vICMSDeson = item.vICMSDeson;
                        }

                        if (produto.ICMS.motDesICMS == MotivoDesoneracaoICMS.mdiOutros)
                            produto.ICMS.indDeduzDeson = 1;
                        break;

                    // Reduction is written only when positive. Unlike 10, 70 and 900, this case
                    // never writes pMVAST.
                    case "90":

                        produto.ICMS.modBC = DeterminacaoBaseIcms.dbiValorOperacao;
                        if (item.IcmsReducao > 0)
                            produto.ICMS.pRedBC = item.IcmsReducao;
                        produto.ICMS.vBC = item.IcmsBase;
                        produto.ICMS.pICMS = item.IcmsAliq;
                        produto.ICMS.vICMS = item.IcmsValor;

                        if (item.PartilhaValorFcp > 0)
                        {
                            produto.ICMS.vBCFCP = item.PartilhaBaseFcp;
                            produto.ICMS.pFCP = item.PartilhaPercFcp;
                            produto.ICMS.vFCP = item.PartilhaValorFcp;
                        }

                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(item.IcmsSubstModBc);
                        produto.ICMS.vBCST = item.IcmsBaseSubst;
                        produto.ICMS.pICMSST = item.SubstIcmsAliq;
                        produto.ICMS.vICMSST = item.IcmsRetido;

                        if (item.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = item.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = item.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = item.PartilhaValorFcpSt;
                        }

                        if (item.motDesICMS > 0 && item.vICMSDeson > 0)
                        {
                            produto.ICMS.motDesICMS = Helper.ToMotivoDesoneracaoICMS(item.motDesICMS);
                            produto.ICMS.vICMSDeson = item.vICMSDeson;
                        }

                        if (produto.ICMS.motDesICMS == MotivoDesoneracaoICMS.mdiOutros)
                            produto.ICMS.indDeduzDeson = 1;

                        break;

                    // Only the credit rate and value are written.
                    case "101":
                        produto.ICMS.pCredSN = item.AliqCredIcmsSn;
                        produto.ICMS.vCredICMSSN = item.VlrCredIcmsSn;
                        break;

                    // ST as in 10, plus the credit rate and value.
                    case "201":
                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(item.IcmsSubstModBc);
                        if (item.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = item.IcmsSubstLucro;
                        produto.ICMS.vBCST = item.IcmsBaseSubst;
                        produto.ICMS.pICMSST = item.SubstIcmsAliq;
                        produto.ICMS.vICMSST = item.IcmsRetido;
                        if (item.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = item.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = item.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = item.PartilhaValorFcpSt;
                        }
                        produto.ICMS.pCredSN = item.AliqCredIcmsSn;
                        produto.ICMS.vCredICMSSN = item.VlrCredIcmsSn;
                        break;

                    // 202 and 203 share the ST fields of 201 without the credit.
                    case "202":
                    case "203":

                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(item.IcmsSubstModBc);

                        if (item.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = item.IcmsSubstLucro;

                        produto.ICMS.vBCST = item.IcmsBaseSubst;
                        produto.ICMS.pICMSST = item.SubstIcmsAliq;
                        produto.ICMS.vICMSST = item.IcmsRetido;
                        if (item.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = item.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = item.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = item.PartilhaValorFcpSt;
                        }
                        break;

                    // Same retained-ST fields as code 60.
                    case "500":
                        produto.ICMS.vBCSTRet = item.IcmsSubstBaseND;
                        produto.ICMS.pST = item.IcmsSubstAliqND;
                        produto.ICMS.vICMSSTRet = item.IcmsSubstRetidoND;

                        if (item.PartilhaValorFcpStRetido > 0)
                        {
                            produto.ICMS.vBCFCPSTRet = item.PartilhaBaseFcpStRetido;
                            produto.ICMS.pFCPSTRet = item.PartilhaPercFcpStRetido;
                            produto.ICMS.vFCPSTRet = item.PartilhaValorFcpStRetido;
                        }

                        produto.ICMS.vICMSSubstituto = item.vICMSSubstituto;

                        break;
                    // Own ICMS, ST and credit together, but no own-operation FCP group.
                    case "900":

                        produto.ICMS.modBC = DeterminacaoBaseIcms.dbiValorOperacao;
                        if (item.IcmsReducao > 0)
                            produto.ICMS.pRedBC = item.IcmsReducao;

                        produto.ICMS.vBC = item.IcmsBase;
                        produto.ICMS.pICMS = item.IcmsAliq;
                        produto.ICMS.vICMS = item.IcmsValor;

                        produto.ICMS.modBCST = Helper.ToDeterminacaoBaseIcmsST(item.IcmsSubstModBc);

                        if (item.IcmsSubstLucro > 0)
                            produto.ICMS.pMVAST = item.IcmsSubstLucro;

                        produto.ICMS.vBCST = item.IcmsBaseSubst;
                        produto.ICMS.pICMSST = item.SubstIcmsAliq;
                        produto.ICMS.vICMSST = item.IcmsRetido;
                        if (item.PartilhaValorFcpSt > 0)
                        {
                            produto.ICMS.vBCFCPST = item.PartilhaBaseFcpSt;
                            produto.ICMS.pFCPST = item.PartilhaPercFcpSt;
                            produto.ICMS.vFCPST = item.PartilhaValorFcpSt;
                        }
                        produto.ICMS.pCredSN = item.AliqCredIcmsSn;
                        produto.ICMS.vCredICMSSN = item.VlrCredIcmsSn;

                        break;
                }

                #endregion

                #region IPI

                // IPI is written only when IpiTrib is set; the code must be numeric text because
                // Convert.ToInt32 parses it.
                if (!string.IsNullOrEmpty(item.IpiTrib))
                {
                    csosn = item.IpiTrib;

                    // Codes in csosnEntrada get CST plus base, rate and value; codes in csosnSaida
                    // get only CST; any other code gets the fixed fields below but no CST.
                    var csosnEntrada = new List<int> { 0, 49, 50, 99 }; // Aa013
                    var csosnSaida = new List<int> { 1, 2, 3, 4, 5, 51, 52, 53, 54, 55 }; // Aa012

                    // Producer CNPJ, seal code and seal count are constants written for every item
                    // with IPI; only the legal framework code comes from the item.
                    produto.IPI.CNPJProd = "00000000000000";
                    produto.IPI.cSelo = "N";
                    produto.IPI.qSelo = 0;
                    produto.IPI.cEnq = item.CodigoEnquadramentoLegalIPI;

                    if (csosnEntrada.Contains(Convert.ToInt32(csosn)))
                    {
                        produto.IPI.CST = Helper.ToCSTIPI(csosn);
                        produto.IPI.vBC = item.IpiBase;
                        produto.IPI.pIPI = item.IpiAliq;
                        produto.IPI.vIPI = item.IpiValor;
                    }
                    else if (csosnSaida.Contains(Convert.ToInt32(csosn)))
                    {
                        produto.IPI.CST = Helper.ToCSTIPI(csosn);
                    }
                }

                // Devolução de venda
                if (item.pDevol > 0)
                {
                    // Returned percentage and returned IPI are copied only when the percentage is
                    // positive.
                    produto.pDevol = item.pDevol;
                    produto.vIPIDevol = item.vIPIDevol;
                }

                #endregion

                #region Pis

                // An empty PisTrib is treated as "0", which is in none of the groups, so only the
                // CST assignment runs.
                csosn = string.IsNullOrEmpty(item.PisTrib) ? "0" : item.PisTrib;

                // Groups 1 and 2 and the other-operations group send base, rate and value; group 3
                // sends item quantity with PisAliq as the per-unit amount; 4 and 6 to 9 only
                // restate the CST. A code in no list, such as 5, gets only the CST.
                var grupoPisaliq = new List<int> { 1, 2 }; // Grupo de CST aliquota percentual
                var grupoPisQtde = new List<int> { 3 }; // Grupo quantidade
                var grupoPisNaoTribut = new List<int> { 4, 6, 7, 8, 9 }; // Grupo não tributável
                var grupoPisOutras = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 }; // Grupo outras

                produto.PIS.CST = Helper.ToCSTPIS(csosn);

                if (grupoPisaliq.Contains(Convert.ToInt32(csosn)))
                {
                    produto.PIS.vBC = item.PisBase;
                    produto.PIS.pPIS = item.PisAliq;
                    produto.PIS.vPIS = item.PisValor;
                }
                else if (grupoPisQtde.Contains(Convert.ToInt32(csosn)))
                {
                    produto.PIS.qBCProd = item.Quantidade;
                    produto.PIS.vAliqProd = item.PisAliq;
                    produto.PIS.vPIS = item.PisValor;
                }
                else if (grupoPisNaoTribut.Contains(Convert.ToInt32(csosn)))
                {
                    produto.PIS.CST = Helper.ToCSTPIS(csosn);
                }
                else if (grupoPisOutras.Contains(Convert.ToInt32(csosn)))
                {
                    produto.PIS.vBC = item.PisBase;
                    produto.PIS.pPIS = item.PisAliq;
                    produto.PIS.vPIS = item.PisValor;
                }

                #endregion

                #region Cofins

                // COFINS follows exactly the PIS rules, with its own fields and the same code
                // lists.
                csosn = string.IsNullOrEmpty(item.CofinsTrib) ? "0" : item.CofinsTrib;

                var grupoCofinsAliq = new List<int> { 1, 2 }; // Grupo de CST aliquota percentual
                var grupoCofinsQtde = new List<int> { 3 }; // Grupo quantidade
                var grupoCofinsNaoTribut = new List<int> { 4, 6, 7, 8, 9 }; // Grupo não tributável
                var grupoCofinsOutras = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 }; // Grupo outras

                produto.COFINS.CST = Helper.ToCSTCofins(csosn);

                if (grupoCofinsAliq.Contains(Convert.ToInt32(csosn)))
                {
                    produto.COFINS.vBC = item.CofinsBase;
                    produto.COFINS.pCOFINS = item.CofinsAliq;
                    produto.COFINS.vCOFINS = item.CofinsValor;
                }
                else if (grupoCofinsQtde.Contains(Convert.ToInt32(csosn)))
                {
                    produto.COFINS.qBCProd = item.Quantidade;
                    produto.COFINS.vAliqProd = item.CofinsAliq;
                    produto.COFINS.vCOFINS = item.CofinsValor;
                }
                else if (grupoCofinsNaoTribut.Contains(Convert.ToInt32(csosn)))
                {
                    produto.COFINS.CST = Helper.ToCSTCofins(csosn);
                }
                else if (grupoCofinsOutras.Contains(Convert.ToInt32(csosn)))
                {
                    produto.COFINS.vBC = item.CofinsBase;
                    produto.COFINS.pCOFINS = item.CofinsAliq;
                    produto.COFINS.vCOFINS = item.CofinsValor;
                }

                #endregion

                // infAdProd is built and limited to 500 characters by getInfoAdicionalItemNota.
                produto.vTotTrib = item.VTotTribM02;
                produto.infAdProd = getInfoAdicionalItemNota(config, item);

                notafiscalDt.Produtos.Add(produto);

                nrItem++;

            }

            #region ICMS Total

            // Totals are copied from the Nota as stored, not summed from the items built above, so
            // they must agree with the item values.
            notafiscalDt.Total.vBC = nota.ValorBaseIcms;
            notafiscalDt.Total.vICMS = nota.ValorIcms;
            // Exempted ICMS total adds SUFRAMA ICMS and other exempted ICMS: 15 and 5 give 20.
            notafiscalDt.Total.vICMSDeson = nota.ValorIcmsSuframa + nota.TotalIcmsDesonerado;

            notafiscalDt.Total.vFCP = nota.TotalIcmsPartilhaFCP;

            // Destination share totals are sent only with partilhaICMS and a positive destination
            // total.
            if (partilhaICMS && nota.TotalIcmsPartilhaUfDestino > 0)
            {
                notafiscalDt.Total.vFCPUFDest = nota.TotalIcmsPartilhaFCPUfDestino;
                notafiscalDt.Total.vICMSUFDest = nota.TotalIcmsPartilhaUfDestino;
                notafiscalDt.Total.vICMSUFRemet = nota.TotalIcmsPartilhaUfOrigem;
            }

            notafiscalDt.Total.vBCST = nota.ValorBaseIcmssub;
            notafiscalDt.Total.vST = nota.ValorIcmssub;
            notafiscalDt.Total.vFCPST = nota.TotalIcmsPartilhaFCPSt;
            notafiscalDt.Total.vFCPSTRet = nota.TotalIcmsPartilhaFCPStRetido;
            notafiscalDt.Total.vProd = nota.ValorProduto;
            notafiscalDt.Total.vFrete = nota.ValorFrete;
            notafiscalDt.Total.vSeg = nota.ValorSeguro;
            notafiscalDt.Total.vDesc = nota.ValorDesconto;
            notafiscalDt.Total.vII = nota.ValorIi;
            notafiscalDt.Total.vIPI = nota.ValorIpi;

            //Devolução de venda
            notafiscalDt.Total.vIPIDevol = nota.vIPIDevol;

            notafiscalDt.Total.vPIS = nota.ValorPis;
            notafiscalDt.Total.vCOFINS = nota.ValorCofins;
            notafiscalDt.Total.vOutro = nota.ValorAcrescimo;
            notafiscalDt.Total.vNF = nota.ValorTotalNf;
            notafiscalDt.Total.vTotTrib = nota.VTotTribW16a;

            // Monophase retained total comes from the note's vICMSMono.
            notafiscalDt.Total.vICMSMonoRet = nota.vICMSMono;

            #endregion

            #region Transportador

            // An empty freight mode means 0; a non-numeric value throws.
            var modofrete = string.IsNullOrEmpty(nota.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nota.NfeModalidadeFrete);
            notafiscalDt.Transportador.modFrete = Helper.ToModalidadeFrete(modofrete);
            // Only the first transport record is read, and only when TnoTransporte is 1.
            if (nota.Transportes.Count > 0)
            {
                if (nota.TnoTransporte == 1)
                {
                    var transNome = nota.Transportes[0].TransNome.RemoverCaracteresEspeciaisXml();
                    // Carrier data is skipped when the cleaned name is empty or equals "O MESMO"
                    // in upper case.
                    if (transNome.ToUpper() != "" && transNome.ToUpper() != "O MESMO")
                    {
                        var transCnpjcpf = nota.Transportes[0].TransCnpjcpf.RemoverNaoNumericos();

                        notafiscalDt.Transportador.CNPJCPF = transCnpjcpf;
                        notafiscalDt.Transportador.xNome = transNome.RemoverCaracteresEspeciaisXml();

                        // "ISENTO" passes unchanged; other IE values keep only digits.
                        if (nota.Transportes[0].TransIe == "ISENTO")
                            notafiscalDt.Transportador.IE = "ISENTO";
                        else
                            notafiscalDt.Transportador.IE = nota.Transportes[0].TransIe.RemoverNaoNumericos();

                        notafiscalDt.Transportador.xEnder = nota.Transportes[0].TransEndereco.RemoverCaracteresEspeciaisXml();
                        notafiscalDt.Transportador.xMun = nota.Transportes[0].TransCidade.RemoverCaracteresEspeciaisXml();
                        notafiscalDt.Transportador.UF = nota.Transportes[0].TransUf.RemoverCaracteresEspeciaisXml();

                        // A plate, cleaned and upper-cased, also replaces the carrier UF written
                        // above with the plate UF, or with the issuer's UF when the plate UF is
                        // empty, and adds RNTC.
                        var transPlacaNum = nota.Transportes[0].TransPlacaNum.RemoverCaracteresEspeciaisXml().RemoverMascara().ToUpper();
                        if (!string.IsNullOrEmpty(transPlacaNum))
                        {
                            notafiscalDt.Transportador.Placa = transPlacaNum;
                            var transPlacaUf = nota.Transportes[0].TransPlacaUf.RemoverCaracteresEspeciaisXml();
                            if (!string.IsNullOrEmpty(transPlacaUf))
                                notafiscalDt.Transportador.UF = transPlacaUf;
                            else
                                notafiscalDt.Transportador.UF = nota.EmiUfSigla.RemoverCaracteresEspeciaisXml();

                            notafiscalDt.Transportador.RNTC = nota.Transportes[0].TransRntc.RemoverCaracteresEspeciaisXml();
                        }
                    }

                    // A trailer needs both plate and UF and is added even when the carrier block
                    // was skipped.
                    if (!string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaNum) && !string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaUf))
                    {
                        notafiscalDt.Transportador.Reboque.Add(new ReboqueNFe()
                        {
                            placa = nota.Transportes[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml(),
                            UF = nota.Transportes[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml(),
                            RNTC = nota.Transportes[0].ReboqueRntc.RemoverCaracteresEspeciaisXml()
                        });
                    }

                    // A volume entry is added only for a positive quantity; qVol truncates it, so
                    // 3.7 becomes 3.
                    if (nota.Transportes[0].VolQuant > 0)
                    {
                        notafiscalDt.Volumes.Add(new ACBrLib.NFe.VolumeNFe()
                        {
                            qVol = Convert.ToInt32(Math.Truncate(nota.Transportes[0].VolQuant)),
                            esp = nota.Transportes[0].VolEspecie.RemoverCaracteresEspeciaisXml(),
                            Marca = nota.Transportes[0].VolMarca.RemoverCaracteresEspeciaisXml(),
                            nVol = nota.Transportes[0].VolNumero.RemoverCaracteresEspeciaisXml(),
                            pesoL = nota.Transportes[0].VolPesoLiq,
                            pesoB = nota.Transportes[0].VolPesoBruto
                        });
                    }
                }
            }

            #endregion

            #region Local de Retirada

            // Only the first Local Retirada address is used. Required fields are copied always;
            // CEP, country, phone, e-mail and IE only when present.
            if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Retirada"))
            {
                var endereco = nota.Enderecos.Where(a => a.Tipo == "Local Retirada").FirstOrDefault();

                notafiscalDt.Retirada.CNPJCPF = endereco.CnpjCpf.RemoverMascara();
                notafiscalDt.Retirada.xNome = endereco.Nome.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Retirada.xLgr = endereco.Logradouro.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Retirada.nro = endereco.Numero.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Retirada.xCpl = endereco.Complemento.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Retirada.xBairro = endereco.Bairro.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Retirada.cMun = endereco.CodigoMunicipio;
                notafiscalDt.Retirada.xMun = endereco.NomeMunicipio.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Retirada.UF = endereco.SiglaEstado;

                if (!string.IsNullOrEmpty(endereco.Cep))
                    notafiscalDt.Retirada.CEP = endereco.Cep.RemoverMascara();
                // Country code 0 counts as absent.
                if (endereco.CodigoPais != 0)
                    notafiscalDt.Retirada.PaisCod = endereco.CodigoPais;
                if (!string.IsNullOrEmpty(endereco.NomePais))
                    notafiscalDt.Retirada.Pais = endereco.NomePais.RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(endereco.Telefone))
                    notafiscalDt.Retirada.Fone = endereco.Telefone.RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(endereco.Email))
                    notafiscalDt.Retirada.Email = endereco.Email.ToLower().RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(endereco.IE))
                    notafiscalDt.Retirada.IE = endereco.IE.RemoverNaoNumericos();
            }

            #endregion

            #region Local de Entrega

            // Same layout for the first Local Entrega address, the one that also decided
            // destinoOperacao at the top.
            if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
            {
                var endereco = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();

                notafiscalDt.Entrega.CNPJCPF = endereco.CnpjCpf.RemoverMascara();
                notafiscalDt.Entrega.xNome = endereco.Nome.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Entrega.xLgr = endereco.Logradouro.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Entrega.nro = endereco.Numero.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Entrega.xCpl = endereco.Complemento.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Entrega.xBairro = endereco.Bairro.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Entrega.cMun = endereco.CodigoMunicipio;
                notafiscalDt.Entrega.xMun = endereco.NomeMunicipio.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Entrega.UF = endereco.SiglaEstado;
                if (!string.IsNullOrEmpty(endereco.Cep))
                    notafiscalDt.Entrega.CEP = endereco.Cep.RemoverMascara();
                if (endereco.CodigoPais != 0)
                    notafiscalDt.Entrega.PaisCod = endereco.CodigoPais;
                if (!string.IsNullOrEmpty(endereco.NomePais))
                    notafiscalDt.Entrega.Pais = endereco.NomePais.RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(endereco.Telefone))
                    notafiscalDt.Entrega.Fone = endereco.Telefone.RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(endereco.Email))
                    notafiscalDt.Entrega.Email = endereco.Email.ToLower().RemoverCaracteresEspeciaisXml();
                if (!string.IsNullOrEmpty(endereco.IE))
                    notafiscalDt.Entrega.IE = endereco.IE.RemoverNaoNumericos();
            }

            #endregion


            // The fiscal text joins each Informacoes entry's IcmsTriTexto with
            // config.DanfeDelimitador, then may add the tax sentence. Texts "A" and "B" with "|"
            // give "A|B".
            var InformaoesIcmsTriangular = "";

            foreach (var informacao in nota.Informacoes)
            {
                if (!string.IsNullOrEmpty(InformaoesIcmsTriangular))
                {
                    InformaoesIcmsTriangular += config.DanfeDelimitador;
                }
                InformaoesIcmsTriangular += informacao.IcmsTriTexto;
            }

            // Added only with the config flag and a positive total. The rate is VTotTribW16a × 100
            // / ValorProduto rounded to 2 places: 12.34 over 100 gives 12.34. Commas become
            // points. ValorProduto must not be zero.
            if (config._EnviarTextoIBPT && nota.VTotTribW16a > 0)
            {
                if (!string.IsNullOrEmpty(InformaoesIcmsTriangular))
                {
                    InformaoesIcmsTriangular += config.DanfeDelimitador;
                }
                InformaoesIcmsTriangular = InformaoesIcmsTriangular + "Valor aproximado dos impostos : R$" + nota.VTotTribW16a.ToString().Replace(",", ".") + " (" + Decimal.Round(nota.VTotTribW16a * 100 / nota.ValorProduto, 2).ToString().Replace(",", ".") + "%) Fonte IBPT";
            }

            notafiscalDt.DadosAdicionais.infAdFisco = InformaoesIcmsTriangular.RemoverCaracteresEspeciaisXml();

            // Each non-empty Obs1 to Obs4 is followed by a space, with no delimiter between
            // records. The observation comes after the delimiter when text exists: Obs1 "X", Obs2
            // "Y", observation "Z" and "|" give "X Y |Z".
            var Informacoescomplementares = "";

            foreach (var informacao in nota.InformacoesComplementares)
            {
                if (!string.IsNullOrEmpty(informacao.Obs1)) Informacoescomplementares += informacao.Obs1 + " ";

                if (!string.IsNullOrEmpty(informacao.Obs2)) Informacoescomplementares += informacao.Obs2 + " ";

                if (!string.IsNullOrEmpty(informacao.Obs3)) Informacoescomplementares += informacao.Obs3 + " ";

                if (!string.IsNullOrEmpty(informacao.Obs4)) Informacoescomplementares += informacao.Obs4 + " ";
            }

            if (!string.IsNullOrEmpty(nota.NfeObservacao))
            {
                if (!string.IsNullOrEmpty(Informacoescomplementares))
                    Informacoescomplementares += config.DanfeDelimitador;
                Informacoescomplementares += nota.NfeObservacao;
            }

            notafiscalDt.DadosAdicionais.infCpl = Informacoescomplementares.RemoverCaracteresEspeciaisXml();

            // The export group is written only under the flag computed before the item loop.
            if (exportacaoDt)
            {
                notafiscalDt.Exporta.UFSaidaPais = nota.EmbarqueUf.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Exporta.xLocExporta = nota.EmbarqueLocal.RemoverCaracteresEspeciaisXml();
                notafiscalDt.Exporta.xLocDespacho = nota.EmbarqueLocalDespacho.RemoverCaracteresEspeciaisXml();
            }

            // ToString gives the ACBrLib INI text of the note; each caller in this class loads it
            // with CarregarINI.
            var ini = notafiscalDt.ToString();

            return ini;
        }

        /// <summary>
        /// Picks the product description by config.ItemFormatoDescricao, then trims, cleans and
        /// cuts it to 120 characters. "Descrição Longa" with an empty long text, and any unknown
        /// format, fall back to IteDescricao. Description "Parafuso" with complement "M6" in the
        /// first format gives "Parafuso M6".
        /// </summary>
        string getDescricaoItemNota(Config config, NotaItem produto)
        {
            string itemDescricao = "";
            string descLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoDescricao == "Descrição / Complemento")
                itemDescricao = produto.IteDescricao + " " + produto.IteComplemento;
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(descLonga))
                itemDescricao = descLonga;
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
                itemDescricao = produto.IteDescricao + " " + descLonga;
            else if (config.ItemFormatoDescricao == "Complemento")
                itemDescricao = produto.IteComplemento;
            else
                itemDescricao = produto.IteDescricao;

            itemDescricao = itemDescricao.Trim().RemoverCaracteresEspeciaisXml();
            return itemDescricao.Length > 120 ? itemDescricao.Substring(0, 120) : itemDescricao;
        }

        /// <summary>
        /// Builds infAdProd by config.ItemFormatoInfAdicional. A format with missing data, or no
        /// matching format, gives an empty string. Lot text is "Lote= L   Validade= dd/MM/yyyy";
        /// the combined format joins lot and long text with DanfeDelimitador only when both exist.
        /// Edition text needs EdiAno above 0. The result is cut to 500 characters.
        /// </summary>
        string getInfoAdicionalItemNota(Config config, NotaItem produto)
        {
            string itemInfAdicional = "";
            string descLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(descLonga))
                itemInfAdicional = descLonga;
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
                itemInfAdicional = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {
                if (!string.IsNullOrEmpty(produto.Lote))
                    itemInfAdicional = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
                if (!string.IsNullOrEmpty(descLonga))
                {
                    itemInfAdicional += string.IsNullOrEmpty(itemInfAdicional) ? "" : config.DanfeDelimitador;
                    itemInfAdicional += descLonga;
                }
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
                itemInfAdicional = "Edição= " + produto.MesEdicao + "/" + produto.EdiAno.ToString();

            itemInfAdicional = itemInfAdicional.Trim().RemoverCaracteresEspeciaisXml();
            return itemInfAdicional.Length > 500 ? itemInfAdicional.Substring(0, 500) : itemInfAdicional;
        }

        /// <summary>
        /// With _ItemUtilizarDescricaoLonga the single DescLonga is returned as stored; otherwise
        /// the six parts are joined in order with no separator, skipping empty ones.
        /// </summary>
        string getDescricaoLongaItemNota(Config config, NotaItem produto)
        {
            string descLonga = "";

            if (config._ItemUtilizarDescricaoLonga)
                descLonga = produto.DescLonga;
            else
            {
                if (!string.IsNullOrEmpty(produto.DescLonga1)) descLonga += produto.DescLonga1;
                if (!string.IsNullOrEmpty(produto.DescLonga2)) descLonga += produto.DescLonga2;
                if (!string.IsNullOrEmpty(produto.DescLonga3)) descLonga += produto.DescLonga3;
                if (!string.IsNullOrEmpty(produto.DescLonga4)) descLonga += produto.DescLonga4;
                if (!string.IsNullOrEmpty(produto.DescLonga5)) descLonga += produto.DescLonga5;
                if (!string.IsNullOrEmpty(produto.DescLonga6)) descLonga += produto.DescLonga6;
            }

            return descLonga;
        }
        #endregion

        /// <summary>
        /// Matches the note status against an operation name and returns IsValid true only when no
        /// message was set. An operation name with no case leaves the result valid. Statuses are
        /// compared as exact upper-case strings.
        /// </summary>
        private Retorno ValidarSituacao(Nota nfe, string operacao)
        {
            var result = new Retorno(true);
            switch (operacao)
            {
                // Cancelling needs AUTORIZADA; an already cancelled note gets its own message.
                case "Cancelar":
                    if (nfe.NfeStatus == "CANCELADA")
                        result.Message = "O documento já está cancelado.";
                    else if (nfe.NfeStatus != "AUTORIZADA")
                        result.Message = "Cancelamento só é permitido para NF-e Autorizada.";
                    break;
                case "Download":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        result.Message = "Download só é permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Email":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        result.Message = "Envio de E-mail só permitido para NF-e Autorizada ou Cancelada.";
                    break;
                // Sending is refused once the status is anything other than empty, ERRO or
                // REJEITADA.
                case "Enviar":
                    if (!string.IsNullOrEmpty(nfe.NfeStatus) && nfe.NfeStatus != "ERRO" && nfe.NfeStatus != "REJEITADA")
                        result.Message = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    break;
                case "EditarDanfe":
                    if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        result.Message = "Para editar a Danfe deve ser informado um documento autorizado.";
                    }
                    break;
                case "Exportar":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        result.Message = "Exportar DANFE só permitido para NF-e Autorizada ou Cancelada.";
                    break;
            }
            result.IsValid = string.IsNullOrEmpty(result.Message);
            return result;
        }

        /// <summary>
        /// Reads the cancellation or normal template file by note status, replaces each *TOKEN with
        /// note data and turns line breaks into &lt;br&gt; for an HTML body. A missing file gives
        /// an empty body.
        /// </summary>
        private string getMensagemEmail(Nota nfe)
        {
            string Mensagem = "";
            string arq = nfe.NfeStatus == "CANCELADA" ? this.config.EmailMensagemCancelamento : this.config.EmailMensagem;
            if (File.Exists(arq))
            {
                string[] linhas = System.IO.File.ReadAllLines(arq);
                foreach (string linha in linhas)
                    Mensagem = Mensagem + linha + "\n";

                Mensagem = Mensagem.Replace("*NOME_EMPRESA", nfe.FilialNome);
                Mensagem = Mensagem.Replace("*NOME_CLIENTE", nfe.DestRazaoSocial);
                Mensagem = Mensagem.Replace("*DATA_EMISSAO", DateTimeUtil.RemoveHoras(nfe.NfeDataEmissao).ToString("dd/MM/yyyy"));
                Mensagem = Mensagem.Replace("*NUMERO_NOTA", nfe.NfeNumero);
                Mensagem = Mensagem.Replace("*SERIE_NOTA", nfe.NfeSerie);
                // The total uses the "N2" format of the current culture.
                Mensagem = Mensagem.Replace("*TOTAL_NOTA", nfe.ValorTotalNf.ToString("N2"));
                Mensagem = Mensagem.Replace("*CHAVE_NFE", nfe.NfeChave);
                Mensagem = Mensagem.Replace("*PROTOCOLO_AUTORIZACAO", nfe.NfeNrprotenvio);
                Mensagem = Mensagem.Replace("*NUMERO_PEDIDO", nfe.NumeroPedido);
                // Line breaks are converted last, so breaks inside replaced values also become
                // <br>.
                Mensagem = Mensagem.Replace("\n", "<br>");
            }

            return Mensagem;
        }

        /// <summary>
        /// Writes the string with StreamWriter's default UTF-8 encoding into a MemoryStream and
        /// rewinds it. The writer is not disposed, so the stream stays open for the caller, who
        /// disposes it.
        /// </summary>
        private Stream GenerateStreamFromString(string s)
        {
            var stream = new MemoryStream();
            var writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Parses the whole INI text again on every call and reads one key, passing default(TType)
        /// to Read as the fallback. Methods reading many keys reparse the buffer each time.
        /// </summary>
        private TType LerIni<TType>(string ini, string sessao, string eChave)
        {
            TType eRetorno;

            using (Stream memoryStream = GenerateStreamFromString(ini))
            {
                var iniINI = ACBrLib.Core.ACBrIniFile.Load(memoryStream);

                eRetorno = iniINI.Read(sessao, eChave, default(TType));
            }

            return eRetorno;
        }

        #endregion

        #region Implementar Interface

        /// <summary>
        /// Função Auditar
        /// </summary>
        /// <param name="nota">objeto nota</param>
        /// <param name="exibirHtml">exibir documento em html</param>
        /// <returns></returns>
        public Retorno Auditar(Nota nota, bool exibirHtml)
        {
            // Validates business rules on the stored XML when the status is ENVIADA or AUTORIZADA
            // and the file exists; otherwise on an INI rebuilt from the note, which also restamps
            // the note's times. The XML path uses the unmasked issuer CNPJ, the emission date and
            // "<chave>-nfe.xml".
            var result = new Retorno(true);
            try
            {
                string PathXml = "";

                // ENVIADA and AUTORIZADA resolve the same path. Any other status leaves it empty,
                // so File.Exists fails and the note is rebuilt.
                if (nota.NfeStatus == "ENVIADA")
                    PathXml = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                else if (nota.NfeStatus == "AUTORIZADA")
                    PathXml = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";

                // Clearing first ensures validation sees only this note.
                ACBrNFe.LimparLista();
                if (File.Exists(PathXml))
                {
                    try
                    {
                        ACBrNFe.CarregarXML(PathXml);
                        // The business-rule messages are returned as Message, and IsValid is true
                        // only when no message is returned, as in the path overload below.
                        result.Message = ACBrNFe.ValidarRegrasdeNegocios();
                        result.IsValid = string.IsNullOrEmpty(result.Message);
                    }
                    catch (Exception ex)
                    {
                        // Errors while loading or validating the file return the raw exception
                        // message, unlike the formatted message of the outer handler.
                        result.IsValid = false;
                        result.Message = ex.Message;
                    }
                }
                else
                {
                    // Rebuilt note path; errors here go to the outer handler.
                    var nfeACBrString = NotaToACBr(nota);
                    ACBrNFe.CarregarINI(nfeACBrString);
                    result.Message = ACBrNFe.ValidarRegrasdeNegocios();
                    result.IsValid = string.IsNullOrEmpty(result.Message);
                }
            }
            catch (Exception ex)
            {
                // The message includes the inner exception's text when one exists.
                result.IsValid = false;
                result.Message = ex.InnerException != null
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message,
                        ex.InnerException.Message)
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Função Auditar;
        /// </summary>
        /// <param name="pathXml">Path do arquivo xml</param>
        /// <param name="exibirHtml">exibir documento em html</param>
        /// <returns></returns>
        public Retorno Auditar(string pathXml, bool exibirHtml)
        {
            // Same rule validation for a file path. A missing file throws into the outer handler,
            // so the result carries the formatted "not found" message.
            var result = new Retorno(true);
            try
            {
                ACBrNFe.LimparLista();
                if (File.Exists(pathXml))
                {
                    try
                    {
                        ACBrNFe.CarregarXML(pathXml);
                        result.Message = ACBrNFe.ValidarRegrasdeNegocios();
                        result.IsValid = string.IsNullOrEmpty(result.Message);
                    }
                    catch (Exception ex)
                    {
                        result.IsValid = false;
                        result.Message = ex.Message;
                    }
                }
                else
                    throw new Exception("Não foi encontrado o arquivo xml.");

            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.InnerException != null
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Função Cancelar a Nota Fiscal
        /// </summary>
        /// <param name="cnpj">Cnpj da Filial</param>
        /// <param name="nfeModelo">Modelo da Nota</param>
        /// <param name="chave">Chave da Nota</param>
        /// <param name="numProtocoloEnvio"></param>
        /// <param name="justificativa">Justificativa do Cancelamento</param>
        /// <returns></returns>
        public Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            // Sends the cancellation through the engine with lot 1 and maps the response. Sucesso
            // is true whenever no exception occurs, so acceptance must be read from cStat.
            // dhRegEvento reuses the receipt time.
            var result = new Retorno(true);
            try
            {
                int lote = 1;
                var response = ACBrNFe.Cancelar(chave, justificativa, cnpj, lote);
                result.Data = new RetornoReceita()
                {
                    Sucesso = true,
                    chave = response.chNFe,
                    cStat = response.CStat,
                    dhRecbto = response.DhRecbto,
                    nProt = response.nProt,
                    nRec = "",
                    tpAmb = Convert.ToInt32(response.tpAmb.GetEnumValueOrInt()),
                    xMotivo = response.XMotivo,
                    xEvento = response.xEvento,
                    nSeqEvento = response.nSeqEvento,
                    dhRegEvento = response.DhRecbto,
                    PathArquivoXml = response.Arquivo,
                    MensagemFalha = ""
                };
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.InnerException != null
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Função Consultar NF por Chave
        /// </summary>
        /// <param name="cnpj">Cnpj da Filial</param>
        /// <param name="nfeModelo">Modelo da Nota</param>
        /// <param name="chave">Chave</param>
        /// <returns></returns>
        public Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj)
        {
            // Queries the service by key and maps the answer. The XML path uses the GetPath
            // overload with the CNPJ only, while Enviar and Exportar also pass the emission date.
            var result = new Retorno(true);
            try
            {
                ACBrNFe.LimparLista();
                ACBrLib.NFe.ConsultaNFeResposta retorno = ACBrNFe.Consultar(chave, false);
                result.Data = new RetornoReceita()
                {
                    chave = retorno.ChNFe,
                    cStat = retorno.CStat,
                    dhRecbto = retorno.DhRecbto,
                    nProt = retorno.NProt,
                    nRec = "",
                    tpAmb = Convert.ToInt32(retorno.tpAmb.GetEnumValueOrInt()),
                    xMotivo = retorno.XMotivo,
                    MensagemFalha = "",
                    Sucesso = true,
                    xEvento = "",
                    PathArquivoXml = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, cnpj.RemoverMascara()) + "\\" + chave + "-nfe.xml"
                };
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.InnerException != null
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Função Consultar Nota por Recibo
        /// </summary>
        /// <param name="cnpj">Cnpj da Filial</param>
        /// <param name="nfeModelo">Modelo da Nota</param>
        /// <param name="numeroRecibo">Numero do Recibo</param>
        /// <returns></returns>
        public Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj)
        {
            // Queries by receipt number; key, protocol and receipt come from the response, and the
            // XML path uses the CNPJ-only GetPath overload.
            var result = new Retorno(true);
            try
            {
                ACBrNFe.LimparLista();
                var response = ACBrNFe.ConsultarRecibo(numeroRecibo);
                result.Data = new RetornoReceita()
                {
                    chave = response.ChaveDFe,
                    cStat = response.CStat,
                    dhRecbto = response.DhRecbto,
                    nProt = response.Protocolo,
                    nRec = response.nRec,
                    tpAmb = Convert.ToInt32(response.tpAmb.GetEnumValueOrInt()),
                    xMotivo = response.XMotivo,
                    MensagemFalha = "",
                    Sucesso = true,
                    xEvento = "",
                    PathArquivoXml = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, cnpj.RemoverMascara()) + "\\" + response.ChaveDFe + "-nfe.xml"
                };
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.InnerException != null
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Função Converter Xml para Arquivo de Importação da NFe
        /// </summary>
        /// <param name="nfeModelo">Modelo da Nota</param>
        /// <param name="pathArquivoXml">Path do Xml</param>
        /// <returns></returns>
        public Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            // Loads an XML file, gets its INI form from the engine and reads summary fields
            // through LerIni. The key is the 44 characters after the 3-character prefix of the ID.
            // A 14-character CNPJ/CPF is formatted as CNPJ, any other length as CPF.
            var result = new Retorno(true);
            var arquivoNFe = new InformacaoArquivoNFe();
            try
            {
                ACBrNFe.CarregarXML(pathArquivoXml);
                var iniBuffer = ACBrNFe.ObterIni();

                arquivoNFe.Processar = true;
                arquivoNFe.PathXml = pathArquivoXml;
                arquivoNFe.Chave = LerIni<string>(iniBuffer, "infNFe", "ID").Substring(3, 44);

                arquivoNFe.Modelo = LerIni<int>(iniBuffer, "Identificacao", "Modelo");
                arquivoNFe.Numero = LerIni<string>(iniBuffer, "Identificacao", "nNF");
                arquivoNFe.Serie = LerIni<string>(iniBuffer, "Identificacao", "Serie");
                arquivoNFe.Data = LerIni<DateTime>(iniBuffer, "Identificacao", "dhEmi");

                arquivoNFe.Total = LerIni<decimal>(iniBuffer, "Total", "vNF");

                arquivoNFe.EmitenteNome = LerIni<string>(iniBuffer, "Emitente", "xNome").RemoverEscapeXml();
                var emitenteCpfcnpj = LerIni<string>(iniBuffer, "Emitente", "CNPJCPF");
                arquivoNFe.EmitenteCpfCnpj = emitenteCpfcnpj.Length == 14 ? (emitenteCpfcnpj).FormatarCNPJ() : (emitenteCpfcnpj).FormatarCPF();

                arquivoNFe.DestinatarioNome = LerIni<string>(iniBuffer, "Destinatario", "xNome").RemoverEscapeXml();
                var destinatarioCpfCnpj = LerIni<string>(iniBuffer, "Destinatario", "CNPJCPF");
                arquivoNFe.DestinatarioCpfCnpj = destinatarioCpfCnpj.Length == 14 ? (destinatarioCpfCnpj).FormatarCNPJ() : (destinatarioCpfCnpj).FormatarCPF();

                arquivoNFe.DestinatarioCidade = LerIni<string>(iniBuffer, "Destinatario", "xMun").RemoverEscapeXml();
                arquivoNFe.DestinatarioUF = LerIni<string>(iniBuffer, "Destinatario", "UF");

                // The note type handle comes from config, not from the XML.
                arquivoNFe.HandleTipoNota = config.ImpNFeHandleTipoNota;

                result.Data = arquivoNFe;
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.InnerException != null
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message)
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Função Converter Xml para Importação Nfe
        /// </summary>
        /// <param name="nfeModelo">Modelo da Nota</param>
        /// <param name="pathArquivoXml">Path do Xml</param>
        /// <returns></returns>
        public Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            // Turns a received or transferred NF-e XML into import records: header, one party,
            // items with taxes, transport and duplicates, each linked to the same header object.
            // It rethrows any exception instead of returning an invalid Retorno.
            var result = new Retorno(true);
            var import = new ImportacaoNFe();
            try
            {
                ACBrNFe.CarregarXML(pathArquivoXml);
                var iniBuffer = ACBrNFe.ObterIni();

                // Load parses the INI into a typed NotaFiscal; a few identification fields are
                // read from the raw buffer with LerIni instead.
                var nota = ACBrLib.NFe.NotaFiscal.Load(iniBuffer);

                var origem = "";
                var cnpjfornecedor = nota.Emitente.CNPJCPF;
                var cnpjfilial = nota.Destinatario.CNPJCPF;

                // Verifica se é uma entrada de uma nota de uma filial (Transferencia) ou do fornecedor (Entrada)
                if (cnpjfornecedor == config.Filial.CnpjCpf.RemoverNaoNumericos())
                    origem = "Destinatário";
                else if (cnpjfilial == config.Filial.CnpjCpf.RemoverNaoNumericos())
                    origem = "Emitente";
                else
                    throw new Exception("Nota não pertence a filial (" + config.Filial.Handle.ToString() + ")");

                // origem, set just above, is "Destinatário" when the branch issued the note and
                // "Emitente" when it received it; CnpjFornecedor and the party record come from
                // the other side. NfOrigem is "T" for "Emitente", else "P". A note whose issuer
                // and recipient both differ from the branch throws.
                var sd = new Impnfe
                {
                    PathArquivoXml = pathArquivoXml,
                    DataImportacao = DateTimeUtil.GetDataHoraAtual(),
                    HandleFilial = config.Filial.Handle,
                    Uf = config.Filial.Estado,
                    CnpjFornecedor = origem == "Emitente" ? cnpjfornecedor : cnpjfilial,
                    NfOrigem = origem == "Emitente" ? "T" : "P",
                    EntSai = nota.Identificacao.tpNF == ACBrLib.Core.NFe.TipoNFe.tnEntrada ? "E" : "S",

                    Chave = nota.InfNFe.ID.Substring(3, 44),
                    Cuf = nota.Identificacao.cUF.ToString(),
                    Cnf = nota.Identificacao.cNF.ToString(),
                    NatOp = nota.Identificacao.natOp,
                    Modelo = nota.Identificacao.modelo == ACBrLib.Core.NFe.ModeloNFe.moNFe ? "55" : "65",
                    Serie = Convert.ToInt32(nota.Identificacao.Serie),
                    Nnf = nota.Identificacao.nNF,
                    DEmi = DateTimeUtil.RemoveHoras(nota.Identificacao.dhEmi),

                    DSaiEnt = null
                };

                // dhSaiEnt is kept only when later than the year-1900 threshold in the code;
                // otherwise DSaiEnt stays null.
                if (nota.Identificacao.dhSaiEnt != null)
                {
                    var dSaiEnt = nota.Identificacao.dhSaiEnt.Value;
                    if (dSaiEnt > Convert.ToDateTime("01/01/1900"))
                        sd.DSaiEnt = dSaiEnt;
                }

                // Tpnf is 0 for entry and 1 for exit.
                sd.Tpnf = nota.Identificacao.tpNF == ACBrLib.Core.NFe.TipoNFe.tnEntrada ? 0 : 1;
                sd.CMunfg = nota.Identificacao.cMunFG;
                sd.TpImp = LerIni<int>(iniBuffer, "Identificacao", "tpImp");
                sd.TpEmis = LerIni<int>(iniBuffer, "Identificacao", "tpemis");
                sd.FinnFe = LerIni<int>(iniBuffer, "Identificacao", "finNFe");
                // indPres defaults to 1 when its key reads as null.
                sd.IndPres = LerIni<string>(iniBuffer, "Identificacao", "indPres") != null ? LerIni<int>(iniBuffer, "Identificacao", "indPres") : 1;
                sd.ProcEmi = LerIni<int>(iniBuffer, "Identificacao", "procEmi");

                sd.VerProc = nota.Identificacao.verProc;

                sd.Vbc = nota.Total.vBC;
                sd.Vicms = nota.Total.vICMS;
                // Nullable totals default to zero.
                sd.VfcpufDest = nota.Total.vFCPUFDest ?? 0.00M;
                sd.VicmsufDest = nota.Total.vICMSUFDest ?? 0.00M;
                sd.VicmsufRemet = nota.Total.vICMSUFRemet ?? 0.00M;
                sd.Vbcst = nota.Total.vBCST;
                sd.Vst = nota.Total.vST;
                sd.VProd = nota.Total.vProd;
                sd.VFrete = nota.Total.vFrete;
                sd.VSeg = nota.Total.vSeg;
                sd.VDesc = nota.Total.vDesc;
                sd.Vii = nota.Total.vII;
                sd.Vipi = nota.Total.vIPI;
                sd.Vpis = nota.Total.vPIS;
                sd.Vcofins = nota.Total.vCOFINS;
                sd.VOutro = nota.Total.vOutro;
                sd.Vnf = nota.Total.vNF;
                sd.VTotTrib = nota.Total.vTotTrib ?? 0.00M;

                sd.InfAdFisco = nota.DadosAdicionais.infAdFisco;
                sd.InfCpl = nota.DadosAdicionais.infCpl;

                // Every NFref entry adds its refNFe, whatever its type, joined by commas: keys A
                // and B give "A,B".
                foreach (var item in nota.Identificacao.NFref)
                {
                    if (!string.IsNullOrEmpty(sd.RefNFe))
                    {
                        sd.RefNFe = sd.RefNFe + ",";
                    }
                    sd.RefNFe = sd.RefNFe + item.refNFe.RemoverEscapeXml();
                }

                // TpAmb is 1 for homologation and 0 otherwise. The key set above is replaced by
                // the protocol's chNFe.
                sd.TpAmb = nota.ProcNFe.tpAmb == ACBrLib.Core.DFe.TipoAmbiente.taHomologacao ? 1 : 0;
                sd.Chave = nota.ProcNFe.chNFe;
                sd.CStat = nota.ProcNFe.cStat;
                sd.Nprot = nota.ProcNFe.nProt;
                sd.XMotivo = nota.ProcNFe.xMotivo;
                sd.DhRecbto = nota.ProcNFe.dhRecbto;

                import.impNFe = sd;

                var sdPessoa = new ImpnfePessoa();
                sdPessoa.Impnfe = sd;

                // The issuer becomes the party when the branch received the note; the issuer's CRT
                // is stored as its enum value.
                if (origem == "Emitente")
                {
                    sdPessoa.CnpjCpf = cnpjfornecedor.Length == 14 ? cnpjfornecedor.FormatarCNPJ() : cnpjfornecedor.FormatarCPF();
                    sdPessoa.XNome = nota.Emitente.xNome.RemoverEscapeXml();
                    sdPessoa.XFant = nota.Emitente.xFant.RemoverEscapeXml();
                    sdPessoa.XLgr = nota.Emitente.xLgr.RemoverEscapeXml();
                    sdPessoa.Nro = nota.Emitente.nro;
                    sdPessoa.XCpl = nota.Emitente.xCpl.RemoverEscapeXml();
                    sdPessoa.XBairro = nota.Emitente.xBairro.RemoverEscapeXml();
                    sdPessoa.CMun = nota.Emitente.cMun.ToString();
                    sdPessoa.XMun = nota.Emitente.xMun.RemoverEscapeXml();
                    sdPessoa.Uf = nota.Emitente.UF;
                    sdPessoa.Cep = nota.Emitente.CEP;
                    sdPessoa.CPais = nota.Emitente.cPais;
                    sdPessoa.XPais = nota.Emitente.xPais;
                    sdPessoa.Fone = nota.Emitente.Fone;
                    sdPessoa.Ie = nota.Emitente.IE;
                    sdPessoa.Crt = nota.Emitente.CRT.GetEnumValueOrInt();
                }
                else
                {
                    sdPessoa.CnpjCpf = cnpjfilial.Length == 14 ? cnpjfilial.FormatarCNPJ() : cnpjfilial.FormatarCPF();
                    sdPessoa.XNome = nota.Destinatario.xNome.RemoverEscapeXml();
                    // A recipient party repeats xNome as trade name, takes 0 for a null country
                    // code and is stored with CRT "1".
                    sdPessoa.XFant = nota.Destinatario.xNome.RemoverEscapeXml();
                    sdPessoa.XLgr = nota.Destinatario.xLgr.RemoverEscapeXml();
                    sdPessoa.Nro = nota.Destinatario.nro;
                    sdPessoa.XCpl = nota.Destinatario.xCpl.RemoverEscapeXml();
                    sdPessoa.XBairro = nota.Destinatario.xBairro.RemoverEscapeXml();
                    sdPessoa.CMun = nota.Destinatario.cMun.ToString();
                    sdPessoa.XMun = nota.Destinatario.xMun.RemoverEscapeXml();
                    sdPessoa.Uf = nota.Destinatario.UF;
                    sdPessoa.Cep = nota.Destinatario.CEP;
                    sdPessoa.CPais = nota.Destinatario.cPais ?? 0;
                    sdPessoa.XPais = nota.Destinatario.xPais;
                    sdPessoa.Fone = nota.Destinatario.Fone;
                    sdPessoa.Ie = nota.Destinatario.IE;
                    sdPessoa.Email = nota.Destinatario.Email;
                    sdPessoa.Crt = "1";
                }
                // An 18-character formatted document is typed "J" and any other length "F".
                sdPessoa.Tipo = sdPessoa.CnpjCpf.Length == 18 ? "J" : "F";
                sdPessoa.CemitDest = origem; // Na importação de nota fiscal utiliza esse campo para determinar qual empresa deve se considerar como cliente / fornecedor.

                import.impNFePessoa = sdPessoa;

                import.listNFeProdutos = new List<ImpnfeProduto>();
                import.listNFeImpostos = new List<ImpnfeImposto>();
                // One product and one tax record per item, paired by NItem; a null nItem becomes
                // 0.
                foreach (var itemNota in nota.Produtos)
                {
                    // Produto
                    var sdItem = new ImpnfeProduto();
                    sdItem.Impnfe = sd;
                    sdItem.NItem = itemNota.nItem ?? 0;
                    sdItem.CProd = itemNota.cProd;
                    sdItem.Cean = itemNota.cEAN;
                    sdItem.XProd = itemNota.xProd.RemoverEscapeXml();
                    sdItem.Ncm = itemNota.NCM;
                    sdItem.Cest = itemNota.CEST;
                    sdItem.Cfop = Convert.ToInt32(itemNota.CFOP);
                    sdItem.UCom = itemNota.uCom;
                    sdItem.QCom = itemNota.qCom;
                    sdItem.VUnCom = itemNota.vUnCom;
                    sdItem.VProd = itemNota.vProd;
                    sdItem.CeanTrib = itemNota.cEANTrib;
                    sdItem.UTrib = itemNota.uTrib;
                    sdItem.QTrib = itemNota.qTrib;
                    sdItem.VUnTrib = itemNota.vUnTrib;
                    sdItem.VFrete = itemNota.vFrete ?? 0.00M;
                    sdItem.VSeg = itemNota.vSeg ?? 0.00M;
                    sdItem.VDesc = itemNota.vDesc ?? 0.00M;
                    sdItem.VOutro = itemNota.vOutro ?? 0.00M;
                    // IndTot is 0 only for itNaoSomaTotalNFe; every other value gives 1.
                    sdItem.IndTot = Convert.ToInt16(itemNota.indTot == ACBrLib.NFe.IndicadorTotal.itNaoSomaTotalNFe ? 0 : 1);
                    sdItem.TipoFator = "0";

                    // Lot data comes from the first tracking entry only, and the order number is
                    // copied only when tracking exists.
                    if (itemNota.Rastro.Any())
                    {
                        sdItem.nLote_I81 = itemNota.Rastro.FirstOrDefault().nLote;
                        sdItem.qLote_I82 = itemNota.Rastro.FirstOrDefault().qLote;
                        sdItem.dFab_I83 = DateTimeUtil.RemoveHoras(itemNota.Rastro.FirstOrDefault().dFab);
                        sdItem.dVal_I84 = DateTimeUtil.RemoveHoras(itemNota.Rastro.FirstOrDefault().dVal);
                        sdItem.XPed_I60 = itemNota.xPed;
                    }

                    import.listNFeProdutos.Add(sdItem);

                    // Impostos
                    var sdItemImposto = new ImpnfeImposto();
                    sdItemImposto.Impnfe = sd;
                    sdItemImposto.NItem = sdItem.NItem;
                    // Nullable ICMS values default to zero; IcmsModbc is filled from modBCST.
                    sdItemImposto.IcmsOrig = Convert.ToInt32(itemNota.ICMS.orig.GetEnumValueOrInt());
                    sdItemImposto.IcmsCst = (itemNota.ICMS.CST).GetEnumValueOrInt();
                    sdItemImposto.IcmsPRedbc = itemNota.ICMS.pRedBC ?? 0.00M;
                    sdItemImposto.IcmsVbc = itemNota.ICMS.vBC ?? 0.00M;
                    sdItemImposto.IcmsPicms = itemNota.ICMS.pICMS ?? 0.00M;
                    sdItemImposto.IcmsVicms = itemNota.ICMS.vICMS ?? 0.00M;
                    sdItemImposto.IcmsModbc = Convert.ToInt32(itemNota.ICMS.modBCST.GetEnumValueOrInt());
                    sdItemImposto.IcmsPmvast = itemNota.ICMS.pMVAST ?? 0.00M;
                    sdItemImposto.IcmsVbcst = itemNota.ICMS.vBCST ?? 0.00M;
                    sdItemImposto.IcmsPicmsst = itemNota.ICMS.pICMSST ?? 0.00M;
                    sdItemImposto.IcmsVicmsst = itemNota.ICMS.vICMSST ?? 0.00M;
                    sdItemImposto.cBenef_i05f = itemNota.cBenef;
                    // Positive retained-ST values replace the ST values set a few lines above, and a
                    // positive exempted ICMS replaces vICMS; zero or absent keeps the regular ones.
                    sdItemImposto.IcmsVbcst = itemNota.ICMS.vBCSTRet > 0 ? itemNota.ICMS.vBCSTRet.Value : sdItemImposto.IcmsVbcst;
                    sdItemImposto.IcmsPicmsst = itemNota.ICMS.pST > 0 ? itemNota.ICMS.pST.Value : sdItemImposto.IcmsPicmsst;
                    sdItemImposto.IcmsVicmsst = itemNota.ICMS.vICMSSTRet > 0 ? itemNota.ICMS.vICMSSTRet.Value : sdItemImposto.IcmsVicmsst;

                    sdItemImposto.IcmsVicms = itemNota.ICMS.vICMSDeson > 0 ? itemNota.ICMS.vICMSDeson.Value : sdItemImposto.IcmsVicms;

                    sdItemImposto.IcmsPCredsn = itemNota.ICMS.pCredSN ?? 0.00M;
                    sdItemImposto.IcmsVCredicmssn = itemNota.ICMS.vCredICMSSN ?? 0.00M;

                    sdItemImposto.PisCst = itemNota.PIS.CST.GetEnumValueOrInt();
                    sdItemImposto.PisVbc = itemNota.PIS.vBC ?? 0.00M;
                    sdItemImposto.PisPpis = itemNota.PIS.pPIS ?? 0.00M;
                    sdItemImposto.PisVpis = itemNota.PIS.vPIS ?? 0.00M;

                    sdItemImposto.CofinsCst = itemNota.COFINS.CST.GetEnumValueOrInt();
                    sdItemImposto.CofinsVbc = itemNota.COFINS.vBC ?? 0.00M;
                    sdItemImposto.CofinsPcofins = itemNota.COFINS.pCOFINS ?? 0.00M;
                    sdItemImposto.CofinsVcofins = itemNota.COFINS.vCOFINS ?? 0.00M;

                    sdItemImposto.IpiCst = itemNota.IPI.CST.GetEnumValueOrInt();
                    sdItemImposto.IpiVbc = itemNota.IPI.vBC ?? 0.00M;
                    sdItemImposto.IpiPipi = itemNota.IPI.pIPI ?? 0.00M;
                    sdItemImposto.IpiVipi = itemNota.IPI.vIPI ?? 0.00M;

                    sdItemImposto.PartilhaVbcufDest = itemNota.ICMSUFDEST.vBCUFDest ?? 0.00M;
                    sdItemImposto.PartilhaPicmsufDest = itemNota.ICMSUFDEST.pICMSUFDest ?? 0.00M;
                    sdItemImposto.PartilhaPicmsInter = itemNota.ICMSUFDEST.pICMSInter ?? 0.00M;
                    sdItemImposto.PartilhaPicmsInterPart = itemNota.ICMSUFDEST.pICMSInterPart ?? 0.00M;
                    sdItemImposto.PartilhaVicmsufDest = itemNota.ICMSUFDEST.vICMSUFDest ?? 0.00M;
                    sdItemImposto.PartilhaVicmsufRemet = itemNota.ICMSUFDEST.vICMSUFRemet ?? 0.00M;

                    sdItemImposto.vFCPST_N23d = itemNota.ICMS.vFCPST ?? 0.00M;
                    sdItemImposto.PartilhavBCFCPUFDest = itemNota.ICMSUFDEST.vBCFCPUFDest ?? 0.00M;
                    sdItemImposto.PartilhaPfcpufDest = itemNota.ICMSUFDEST.pFCPUFDest ?? 0.00M;
                    sdItemImposto.PartilhaVfcpufDest = itemNota.ICMSUFDEST.vFCPUFDest ?? 0.00M;

                    import.listNFeImpostos.Add(sdItemImposto);
                }

                // Carrier identity is copied only when a name exists; the CNPJ/CPF and its type
                // only when that document exists too.
                var sdTransportador = new ImpnfeTransporte();
                sdTransportador.Impnfe = sd;

                sdTransportador.Modfrete = Convert.ToInt32(nota.Transportador.modFrete.GetEnumValueOrInt());

                if (!string.IsNullOrEmpty(nota.Transportador.xNome))
                {
                    if (!string.IsNullOrEmpty(nota.Transportador.CNPJCPF))
                    {
                        sdTransportador.CnpjCpf = nota.Transportador.CNPJCPF.Length == 14 ? nota.Transportador.CNPJCPF.FormatarCNPJ() : nota.Transportador.CNPJCPF.FormatarCPF();
                        sdTransportador.Tipo = nota.Transportador.CNPJCPF.Length == 14 ? "J" : "F";
                    }
                    sdTransportador.XNome = nota.Transportador.xNome.RemoverEscapeXml();
                    sdTransportador.Ie = nota.Transportador.IE;
                    sdTransportador.XEnder = nota.Transportador.xEnder.RemoverEscapeXml();
                    sdTransportador.XMun = nota.Transportador.xMun.RemoverEscapeXml();
                    sdTransportador.Uf = nota.Transportador.UF;
                    sdTransportador.Placa = nota.Transportador.Placa;
                    sdTransportador.PlacaUf = nota.Transportador.UFPlaca;
                    sdTransportador.Rntc = nota.Transportador.RNTC;
                }

                // Only the first volume is copied, with nullable values defaulting to zero.
                if (nota.Volumes.Any())
                {
                    sdTransportador.QVol = nota.Volumes.FirstOrDefault().qVol ?? 0;
                    sdTransportador.Esp = nota.Volumes.FirstOrDefault().esp;
                    sdTransportador.Marca = nota.Volumes.FirstOrDefault().Marca;
                    sdTransportador.NVol = nota.Volumes.FirstOrDefault().nVol;
                    sdTransportador.Pesol = nota.Volumes.FirstOrDefault().pesoL ?? 0.00M;
                    sdTransportador.Pesob = nota.Volumes.FirstOrDefault().pesoB ?? 0.00M;
                }

                import.impNFeTransporte = sdTransportador;

                // Duplicates get a running sequence from 1 and cNF as document number.
                var seq = 0;
                import.listNFeDuplicatas = new List<ImpnfeDuplicatas>();
                foreach (var item in nota.Duplicatas)
                {
                    seq = seq + 1;
                    var sdItem = new ImpnfeDuplicatas();
                    sdItem.Impnfe = sd;
                    sdItem.Seq = seq;
                    sdItem.Documento = nota.Identificacao.cNF.ToString();
                    sdItem.NDup = item.nDup;
                    sdItem.DVenc = item.dVenc;
                    sdItem.VDup = item.vDup;

                    import.listNFeDuplicatas.Add(sdItem);
                }

                result.Data = import;
            }
            catch (Exception)
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Função Enviar CCe
        /// </summary>
        /// <param name="modelo">Modelo da Nota</param>
        /// <param name="chave">Chave da Nota</param>
        /// <param name="texto">Correção</param>
        /// <returns></returns>
        public Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {
            // Builds the correction event as INI text with one EVENTO001 section, event type
            // 110110 and version 1.0, then loads and sends it. idLote must be numeric. cStat 135
            // or 136 returns key, status and file; any other status, or no items, sets IsValid
            // false with the service reason.
            var result = new Retorno(true);
            try
            {
                // Clearing first keeps earlier events out of this lot.
                ACBrNFe.LimparListaEventos();

                StringBuilder ini = new StringBuilder();
                ini.AppendLine("[EVENTO]");
                ini.AppendLine($"idLote={idLote}");
                ini.AppendLine("");
                ini.AppendLine("[EVENTO001]");
                ini.AppendLine($"cOrgao=" + codOrgao);
                ini.AppendLine($"CNPJ={cnpjFilial}");
                ini.AppendLine($"chNFe={chave}");
                ini.AppendLine($"dhEvento=" + dtHrEvento);
                ini.AppendLine($"tpEvento=110110");
                ini.AppendLine($"nSeqEvento=" + seqEvento);
                ini.AppendLine($"versaoEvento=1.0");
                // Line breaks become spaces so the correction text stays on one INI line.
                ini.AppendLine($"xCorrecao=" + texto.Replace("\r\n", " ").Replace("\n", " "));

                ACBrNFe.CarregarEventoINI(ini.ToString());
                var result1 = ACBrNFe.EnviarEvento(Convert.ToInt32(idLote));
                if (result1.Items != null && result1.Items.Count > 0)
                {
                    result.Message = result1.Items[0].XMotivo;
                    if (result1.Items[0].CStat != 135 &&
                        result1.Items[0].CStat != 136)
                    {
                        result.IsValid = false;
                    }
                    else
                    {
                        result.Data = new RetornoReceita
                        {
                            chave = result1.Items[0].chNFe,
                            cStat = result1.Items[0].CStat,
                            PathArquivoXml = result1.Items[0].arquivo
                        };
                    }
                }
                else
                {
                    result.IsValid = false;
                    result.Message = result1.XMotivo;
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Finds the event XML as "&lt;idCCe without ID&gt;-procEventoNFe.xml" in the engine's
        /// event folder and the note XML as "&lt;chave&gt;-nfe.xml", then the engine mails both
        /// with a fixed subject and body. Replace removes every "ID" occurrence in idCCe.
        /// </summary>
        public Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml)
        {
            var result = new Retorno(true);
            try
            {
                string listaComLSTcc = "110110";

                ACBrNFe.LimparListaEventos();

                string caminhoPath = ACBrNFe.GetPathEvento(listaComLSTcc);
                string caminho = idCCe.Replace("ID", "") + "-procEventoNFe.xml";
                var pathArqSalvarNFE = Path.Combine(caminhoPath, caminho);

                string caminhoXmlNFe = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, cnpjFilial.RemoverMascara());
                string caminhoNFe = chave + "-nfe.xml";

                var pathArqSalvarNFeCCe = Path.Combine(caminhoXmlNFe, caminhoNFe);

                this.ACBrNFe.EnviarEmailEvento(emailDestinatario, pathArqSalvarNFE, pathArqSalvarNFeCCe, true, "Carta de Correção Eletrônica (CC-e)", "Segue em anexo Carta de Correção Eletrônica (CC-e)");
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = "Erro Enviar E-mail Carta de Correção -> " + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Enviar Nota Fiscal.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public Retorno Enviar(Nota nota, byte[] arquivoEnvioNfce = null)
        {
            // Rejects FS-IA and FS-DA notes that already have a key, renames the recipient in
            // homologation, builds and loads the INI, then records an offline send or transmits.
            // Errors reach the outer handler, which sets Sucesso false; the RetornoReceita always
            // goes back in Data.
            var result = new Retorno(true);
            var retorno = new RetornoReceita
            {
                MensagemFalha = string.Empty,
                Sucesso = true
            };

            var receitaModo = config._ReceitaModoId; // ReceitaModo = 5 deve ser  convertido para 2 para o ACBr enviar o lote em OffLine

            try
            {
                if ((nota.NfeModo == "FS-IA" || nota.NfeModo == "FS-DA") && !string.IsNullOrEmpty(nota.NfeChave))
                {
                    throw new NotSupportedException("Modo _NFeModoFSIA e _NFeModoFSDA não implementado com ACBr");
                }
                else
                {
                    try
                    {
                        // The recipient name is replaced on the caller's Nota object, so the
                        // change remains after this call.
                        if (config.ReceitaAmbiente == "HOMOLOGAÇÃO")
                        {
                            nota.DestRazaoSocial = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                        }

                        // Building the INI also restamps the note's emission and exit times.
                        var nfeACBrString = NotaToACBr(nota);

                        ACBrNFe.LimparLista();

                        ACBrNFe.CarregarINI(nfeACBrString);

                        // Modes "2" and "5" skip transmission and return cStat 0 with an empty
                        // key; a REJEITADA note in those modes is transmitted instead.
                        if ((receitaModo == "2" || receitaModo == "5") && nota.NfeStatus != "REJEITADA")
                        {
                            retorno = new RetornoReceita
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
                            var envioSincrono = config._EnviarModoSincrono;

                            // The note handle is passed as the lot number; the send mode comes
                            // from config.
                            var retornoResposta = ACBrNFe.Enviar(nota.Handle, false, envioSincrono, true);

                            // A Retorno part takes priority. Otherwise status 100 in Envio gives
                            // protocol and path, and any other status gives only status and reason
                            // with Sucesso still true.
                            if (retornoResposta.Retorno != null)
                            {
                                retorno = new RetornoReceita()
                                {
                                    chave = retornoResposta.Retorno.ChaveDFe,
                                    cStat = retornoResposta.Retorno.CStat,
                                    dhRecbto = retornoResposta.Retorno.DhRecbto,
                                    nProt = retornoResposta.Retorno.Protocolo,
                                    nRec = retornoResposta.Retorno.nRec,
                                    tpAmb = Convert.ToInt32(retornoResposta.Retorno.tpAmb.GetEnumValueOrInt()),
                                    xMotivo = retornoResposta.Retorno.XMotivo,
                                    MensagemFalha = retornoResposta.Retorno.XMotivo,
                                    Sucesso = true,
                                    PathArquivoXml = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + retornoResposta.Retorno.ChaveDFe + "-nfe.xml"
                                };
                            }
                            else if (retornoResposta.Envio.CStat == 100)
                            {
                                retorno = new RetornoReceita()
                                {
                                    chave = retornoResposta.Envio.ItemResposta.chDFe,
                                    cStat = retornoResposta.Envio.CStat,
                                    dhRecbto = retornoResposta.Envio.ItemResposta.dhRecbto,
                                    nProt = retornoResposta.Envio.ItemResposta.nProt,
                                    nRec = retornoResposta.Envio.NRec,
                                    tpAmb = Convert.ToInt32(retornoResposta.Envio.tpAmb.GetEnumValueOrInt()),
                                    xMotivo = retornoResposta.Envio.ItemResposta.xMotivo,
                                    MensagemFalha = "",
                                    Sucesso = true,
                                    PathArquivoXml = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + retornoResposta.Envio.ItemResposta.chDFe + "-nfe.xml"
                                };
                            }
                            else
                            {
                                retorno = new RetornoReceita()
                                {
                                    chave = retornoResposta.Envio.ItemResposta != null ? retornoResposta.Envio.ItemResposta.chDFe : "",
                                    cStat = retornoResposta.Envio.CStat,
                                    dhRecbto = null,
                                    nProt = null,
                                    nRec = null,
                                    tpAmb = Convert.ToInt32(retornoResposta.Envio.tpAmb.GetEnumValueOrInt()),
                                    xMotivo = retornoResposta.Envio.XMotivo,
                                    MensagemFalha = retornoResposta.Envio.XMotivo,
                                    Sucesso = true,
                                    PathArquivoXml = ""
                                };
                            }

                            // Only status 100 copies the XML to the configDir destination and
                            // exports the PDF; the Exportar result is not checked here.
                            if (retorno.cStat == 100)
                            {
                                File.Copy(retorno.PathArquivoXml, configDir.getPathArquivoXmlDestinatario(retorno.chave, nota.EmiCnpjcpf));

                                // Salvar Pdf 
                                Exportar(nota);
                            }
                        }
                    }

                    catch (Exception)
                    {
                        // Rethrown so the outer handler formats the message once.
                        throw;
                    }
                }

            }
            catch (Exception ex)
            {
                retorno.Sucesso = false;
                retorno.MensagemFalha = ex.InnerException != null
                    ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message,
                        ex.InnerException.Message)
                    : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            // On failure Message is generic; details are in MensagemFalha of the returned data.
            if (retorno.Sucesso)
                result.Data = retorno;
            else
            {
                result.IsValid = false;
                result.Message = "Erro ao enviar documento";
                result.Data = retorno;
            }


            return result;
        }

        /// <summary>
        /// Função Enviar Nota Fiscal Por Email.
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public Retorno EnviarPorEmail(Nota nota)
        {
            // Sends the XML, and the DANFE PDF when enabled, to the recipients joined by
            // GetEmailsDestinatarios. The status check allows AUTORIZADA or CANCELADA, and the XML
            // path is resolved for ENVIADA or AUTORIZADA.
            var result = new Retorno(true);

            var destinatarios = GetEmailsDestinatarios(config, nota);

            string[] vet1 = destinatarios.Split(';');
            var enderecos = new List<string>(vet1);

            try
            {
                var check = ValidarSituacao(nota, "Email");
                if (check.IsValid)
                {
                    var pathArq = "";

                    if (nota.NfeStatus == "ENVIADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";

                    // The PDF is expected next to the XML under the same name.
                    var pathAnexoPdf = pathArq.Replace(".xml", ".pdf");

                    // With PDF enabled, an existing file is reused; otherwise Exportar creates it,
                    // and on failure the mail goes without PDF.
                    if (config.EmailAnexarDanfePdf)
                    {
                        // Gerar Pdf
                        if (!File.Exists(pathAnexoPdf))
                        {
                            var retPdf = Exportar(nota);
                            if (!retPdf.IsValid)
                                pathAnexoPdf = "";
                        }
                    }
                    else
                        pathAnexoPdf = "";

                    if (File.Exists(pathArq))
                    {
                        // Attachments are added PDF first, then XML.
                        var anexos = new List<string>();

                        if (pathAnexoPdf != "")
                            anexos.Add(pathAnexoPdf);

                        if (pathArq != "")
                            anexos.Add(pathArq);

                        // The copy address is sent both in "to", through GetEmailsDestinatarios,
                        // and in "cc"; the body comes from getMensagemEmail.
                        var retornoEnvio = EnviaEmail.EnviarEmail(server: config.EmailSmtp,
                                            username: config.EmailUsuario,
                                            password: config.EmailSenha,
                                            port: config.EmailPorta,
                                            timeout: config.EmailTimeOut,
                                            enableSSL: config.EmailAutenticacaoSsl,
                                            from: config.EmailUsuario,
                                            to: destinatarios,
                                            cc: config.EmailEnderecoCopia,
                                            assunto: config.EmailAssunto,
                                            mensagem: getMensagemEmail(nota),
                                            caminhoArquivo: anexos);

                        result.IsValid = retornoEnvio.IsValid;
                        result.Message = retornoEnvio.Message;
                    }
                    else
                    {
                        result.IsValid = false;
                        result.Message = "Não foi encontrado o arquivo [[" + pathArq + "]].";
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Imprimir Nota Fiscal
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public Retorno Imprimir(Nota nota)
        {
            // Prints the DANFE of the stored XML for ENVIADA or AUTORIZADA notes; a missing file
            // returns a "not found" message.
            var result = new Retorno(true);
            try
            {
                var check = ValidarSituacao(nota, "Imprimir");
                if (check.IsValid)
                {
                    var pathArq = "";

                    if (nota.NfeStatus == "ENVIADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";

                    if (File.Exists(pathArq))
                    {
                        try
                        {
                            // No default printer configured means a preview is shown instead of
                            // printing directly.
                            bool mostrarPreview = string.IsNullOrEmpty(config.DanfeImpressoraPadrao);

                            ACBrNFe.LimparLista();
                            ACBrNFe.CarregarXML(pathArq);

                            // One copy is printed on the configured printer, or previewed when the
                            // printer name is empty.
                            ACBrNFe.Imprimir(config.DanfeImpressoraPadrao, 1, "", mostrarPreview);
                        }
                        catch (Exception ex)
                        {
                            result.IsValid = false;
                            result.Message = ex.Message;
                        }
                    }
                    else
                    {
                        result.IsValid = false;
                        result.Message = "Não foi encontrado o arquivo " + pathArq + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;

            }
            return result;
        }

        /// <summary>
        /// Função Imprimir CCe
        /// </summary>
        /// <param name="modelo">Modelo da Nota</param>
        /// <param name="chave">Chave da Nota</param>
        /// <param name="seqEvento">Sequencial do Evento de CCe</param>
        /// <param name="cnpjFilial">Cnpj da Filial</param>
        /// <param name="idCCe">Identificador do Evento de CCe</param>
        /// <param name="conteudoXml">Conteúdo do Xml do CCe</param>
        /// <param name="dataEmissaoNFe">Data da Emissão da NFe</param>
        /// <param name="dataEmissaoEvento">Data da emissão do Evento</param>
        /// <returns>Retorno</returns>
        public Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            // Builds the event path from the CNPJ and the event date and the note path from the
            // CNPJ and the emission date, then the engine prints the event with its note.
            var result = new Retorno(true);
            try
            {
                string listaComLSTcc = "110110";

                ACBrNFe.LimparListaEventos();

                var pathArq = ACBrNFe.GetPathEvento(listaComLSTcc, cnpjFilial.RemoverMascara(), dataEmissaoEvento);
                var arquivoXml = idCCe.Replace("ID", "") + "-procEventoNFe.xml";
                var pathArqSalvarNFE = Path.Combine(pathArq, arquivoXml);

                var pathArquivoNFe = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, cnpjFilial.RemoverMascara(), dataEmissaoNFe);
                var arquivoXmlNFe = chave + "-nfe.xml";
                var pathArqSalvarNFeCCe = Path.Combine(pathArquivoNFe, arquivoXmlNFe);

                ACBrNFe.ImprimirEvento(pathArqSalvarNFeCCe, pathArqSalvarNFE);
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Imprimir Informações Completas NFCE
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public Retorno Informacao(Nota nota)
        {
            // Returns a multi-line summary of the note's fields in Message without using the
            // engine.
            var result = new Retorno(true);
            try
            {
                result.Message = "Filial = " + nota.FilHandle + "\nNúmero Nota = " + nota.NfeNumero + "\nModo = " + nota.NfeModo + "\nStatus = " + nota.NfeStatus + "\nChave = " + nota.NfeChave + "\nInformação = " + nota.NfeInformacao + "\nDanfe Impressa = " + nota.NfeDanfeimpressa + "\nE-mail Enviado = " + nota.NfeEmailenviado;
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Inutilizar Notas
        /// </summary>
        /// <param name="ano">Ano</param>
        /// <param name="cnpj">Cnpj da Filial</param>
        /// <param name="modelo">Modelo</param>
        /// <param name="serie">Série</param>
        /// <param name="nfeInicial">Número Inicial</param>
        /// <param name="nfeFinal">Número Final</param>
        /// <param name="justificativa">Justificativa</param>
        /// <returns></returns>
        public Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            // Voids a number range. Year, model, series and both numbers are parsed with
            // Convert.ToInt32, and parse or service errors get the "Erro Inutilização" prefix.
            // Sucesso is true without an exception, so the outcome must be read from cStat.
            var result = new Retorno(true);
            try
            {
                var cStat = string.Empty;
                var xml = string.Empty;
                try
                {
                    var retorno = ACBrNFe.Inutilizar(cnpj, justificativa, Convert.ToInt32(ano), Convert.ToInt32(modelo), Convert.ToInt32(serie), Convert.ToInt32(nfeInicial), Convert.ToInt32(nfeFinal));

                    result.Data = new RetornoReceita()
                    {
                        Sucesso = true,
                        chave = "",
                        cStat = retorno.CStat,
                        dhRecbto = retorno.DhRecbto,
                        nProt = retorno.NProt,
                        nRec = "",
                        tpAmb = Convert.ToInt32(retorno.tpAmb.GetEnumValueOrInt()),
                        xMotivo = retorno.XMotivo,
                        xEvento = "",
                        nSeqEvento = 0,
                        dhRegEvento = retorno.DhRecbto,
                        PathArquivoXml = retorno.NomeArquivo,
                        MensagemFalha = ""
                    };
                }
                catch (Exception ex)
                {
                    result.IsValid = false;
                    result.Message = "Erro Inutilização -> " + ex.Message;
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Validar
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public Retorno Validar(Nota nota)
        {
            // Validation is the same as Auditar for the note.
            var result = Auditar(nota, true);
            return result;
        }

        /// <summary>
        /// Função Visualizar o PDF da Nota Fiscal
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public Retorno Visualizar(Nota nota)
        {
            // With a stored XML it previews the DANFE and writes the PDF through Exportar; with no
            // file it previews a DANFE rebuilt from the note, which restamps its times, and saves
            // nothing.
            var result = new Retorno(true);
            try
            {
                var check = ValidarSituacao(nota, "Imprimir");
                if (check.IsValid)
                {
                    var pathArq = "";

                    if (nota.NfeStatus == "ENVIADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";

                    if (File.Exists(pathArq))
                    {
                        try
                        {
                            ACBrNFe.LimparLista();
                            ACBrNFe.CarregarXML(pathArq);
                            ACBrNFe.Imprimir("", 1, "", true);
                            Exportar(nota);
                        }
                        catch (Exception ex)
                        {
                            result.IsValid = false;
                            result.Message = ex.Message;
                        }
                    }
                    else
                    {
                        ACBrNFe.LimparLista();
                        var nfeACBrString = NotaToACBr(nota);
                        ACBrNFe.CarregarINI(nfeACBrString);
                        ACBrNFe.Imprimir("", 1, "", true);
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Visualizar o PDF da Nota Fiscal
        /// </summary>
        /// <param name="pathXml"></param>
        /// <returns></returns>
        public Retorno Visualizar(string pathXml, string pathModelo)
        {
            // Previews the DANFE of any XML file; a missing file goes to the outer handler with
            // its message.
            var result = new Retorno(true);
            try
            {
                if (File.Exists(pathXml))
                {
                    try
                    {
                        ACBrNFe.LimparLista();
                        ACBrNFe.CarregarXML(pathXml);
                        ACBrNFe.Imprimir("", 1, "", true);
                    }
                    catch (Exception ex)
                    {
                        result.IsValid = false;
                        result.Message = ex.Message;
                    }
                }
                else
                    throw new Exception("Arquivo xml não encontrado.");
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Visualizar a Carta de Correção Eletrônica
        /// </summary>
        /// <param name="modelo">modelo da nota</param>
        /// <param name="chave">chave da nota</param>
        /// <param name="seqEvento">sequencial do evento da CCe</param>
        /// <param name="cnpjFilial">cnpj da filial</param>
        /// <param name="idCCe">id da CCe gerado no momento do envio da CCe</param>
        /// <param name="conteudoXml">conteúdo do xml da CCe</param>
        /// <param name="dataEmissaoNFe">data de emissão da NFe</param>
        /// <param name="dataEmissaoEvento">data de emissão do evento da CCe</param>
        /// <returns></returns>
        public Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            // Deletes any earlier PDF of the same name under the executable's Plugins/ACBr folder,
            // has the engine write the event PDF, and opens that path with its associated program,
            // maximized. The path opened is the one built here from the event file name with
            // ".xml" replaced by ".pdf".
            var result = new Retorno(true);
            try
            {
                string listaComLSTcc = "110110";

                ACBrNFe.LimparListaEventos();

                var pathArq = ACBrNFe.GetPathEvento(listaComLSTcc, cnpjFilial.RemoverMascara(), dataEmissaoEvento);
                var arquivoXml = idCCe.Replace("ID", "") + "-procEventoNFe.xml";
                var pathArqSalvarNFE = Path.Combine(pathArq, arquivoXml);

                var pathArquivoNFe = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, cnpjFilial.RemoverMascara(), dataEmissaoNFe);
                var arquivoXmlNFe = chave + "-nfe.xml";
                var pathArqSalvarNFeCCe = Path.Combine(pathArquivoNFe, arquivoXmlNFe);

                var pathArqSalvarPdf = configDir.getPathDiretorioExe(true) + "/Plugins/ACBr/" + arquivoXml.Replace(".xml", ".pdf");

                if (File.Exists(pathArqSalvarPdf))
                    File.Delete(pathArqSalvarPdf);

                ACBrNFe.ImprimirEventoPDF(pathArqSalvarNFeCCe, pathArqSalvarNFE);

                var pathProcess = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = pathArqSalvarPdf,
                    WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized
                };
                System.Diagnostics.Process.Start(pathProcess);
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Função Exportar PDF da Nota Fiscal
        /// </summary>
        /// <param name="nota"></param>
        /// <returns></returns>
        public Retorno Exportar(Nota nota)
        {
            // Writes the DANFE PDF next to the stored XML with the same name. The status check
            // admits AUTORIZADA or CANCELADA, and the XML path is resolved for ENVIADA or
            // AUTORIZADA.
            Retorno result = new Retorno(true);
            try
            {
                var check = ValidarSituacao(nota, "Exportar");
                if (check.IsValid)
                {
                    var pathArq = "";

                    if (nota.NfeStatus == "ENVIADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";
                    else if (nota.NfeStatus == "AUTORIZADA")
                        pathArq = ACBrNFe.GetPath(ACBrLib.Core.NFe.TipoPathNFe.Envio, nota.EmiCnpjcpf.RemoverMascara(), nota.NfeDataEmissao) + "\\" + nota.NfeChave + "-nfe.xml";

                    if (File.Exists(pathArq))
                    {
                        try
                        {
                            ACBrNFe.LimparLista();
                            ACBrNFe.CarregarXML(pathArq);
                            // Replace changes every ".xml" in the full path, not only the
                            // extension.
                            var arqPdf = pathArq.Replace(".xml", ".pdf");

                            GravarPDF(arqPdf, nota);
                        }
                        catch (Exception ex)
                        {
                            result.IsValid = false;
                            result.Message = ex.Message;
                        }
                    }
                    else
                    {
                        result.IsValid = false;
                        result.Message = "Não foi encontrado o arquivo " + pathArq + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                result.IsValid = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Renders the loaded note's DANFE into memory and writes it to arqPdf, replacing any
        /// existing file. It then copies it to the configDir PDF path only when no file exists
        /// there, so an older copy is kept.
        /// </summary>
        private void GravarPDF(string arqPdf, Nota nota)
        {
            // Gerar DANFE em Memória
            using (var ms = new MemoryStream())
            {
                ACBrNFe.ImprimirPDF(ms);
                // Rewinding is needed so CopyTo starts at the first byte written by the engine.
                ms.Seek(0, SeekOrigin.Begin);
                using (var file = new FileStream(arqPdf, FileMode.Create, System.IO.FileAccess.Write))
                {
                    ms.CopyTo(file);
                }
            }

            var arq = configDir.getPathArquivoPDF(nota.NfeChave, nota.EmiCnpjcpf);
            if (!File.Exists(arq))
                File.Copy(arqPdf, configDir.getPathArquivoPDF(nota.NfeChave, nota.EmiCnpjcpf), true);
        }

        /// <summary>
        /// Função Captura a lista de emails da nota fiscal
        /// </summary>
        /// <param name="config"></param>
        /// <param name="nota"></param>
        /// <returns></returns>
        public string GetEmailsDestinatarios(Config config, Nota nota)
        {
            // Joins the trimmed recipient e-mail, the copy address and the carrier e-mail with
            // semicolons, skipping empty ones: "a@x", "" and "t@y" give "a@x;t@y". The recipient
            // text may already hold several addresses.
            string destinatarios = "";
            if (!string.IsNullOrEmpty(nota.DestEmail))
                destinatarios = nota.DestEmail.Trim();
            if (!string.IsNullOrEmpty(config.EmailEnderecoCopia))
            {
                if (destinatarios != "")
                    destinatarios += ";";
                destinatarios += config.EmailEnderecoCopia;
            }
            if (!string.IsNullOrEmpty(nota.TransEmail))
            {
                if (destinatarios != "")
                    destinatarios += ";";
                destinatarios += nota.TransEmail;
            }

            return destinatarios;
        }

        /// <summary>
        /// Função Descarregar
        /// </summary>
        public void Dispose()
        {
            // After disposal the field is null, so any further call on this instance throws; a
            // second Dispose does nothing.
            ACBrNFe?.Dispose();
            ACBrNFe = null;
        }

        /// <summary>
        /// Função Status Receita
        /// </summary>
        /// <returns>Retorno</returns>
        public Retorno StatusReceita()
        {
            // Queries the service status; only cStat 107 keeps IsValid true, and the reason is
            // returned in Message either way.
            Retorno retorno = new Retorno(true);

            try
            {
                var response = ACBrNFe.StatusServico();
                if (response.CStat != 107)
                    retorno.IsValid = false;
                retorno.Message = response.XMotivo;
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        #endregion
    }

}
