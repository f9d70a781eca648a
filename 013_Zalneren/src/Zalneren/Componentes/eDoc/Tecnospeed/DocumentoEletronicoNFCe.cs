/*
 * Builds, sends and manages NFC-e consumer invoices behind the IDocumentoEletronico interface,
 * using an external NFC-e component held in componente and a field-by-field dataset component held
 * in dataset. The constructor stores Config and ResponsavelTecnico, then Init configures
 * componente once from Config and the plugin directory layout. Sending, auditing and previewing
 * first put a fresh spdNFCeDataSetX in dataset, then call ConverterToDatasetXEnvioNFCe. That
 * method writes every tag group in layout order through SetCampo and its ICMS, PIS and COFINS
 * helpers, and the finished batch is read from LoteNFCe. Replies from the tax authority arrive as
 * XML strings that ConverteXmlRetornoReceita turns into RetornoReceita. Most public operations
 * report their outcome through the IsValid and Message of a Retorno instead of throwing.
 */
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    partial class DocumentoEletronicoNFCe : IDocumentoEletronico
    {
        /// <summary>
        /// External NFC-e component created in Init. It signs, sends, queries, cancels, prints and
        /// exports, and it carries the e-mail settings that EnviarPorEmail reads back. Dispose sets
        /// it to null.
        /// </summary>
        NFCeX.spdNFCeX componente;
        /// <summary>
        /// Dataset component that collects tag values for one note. A new instance must be assigned
        /// before ConverterToDatasetXEnvioNFCe runs, and Enviar sets it back to null when it
        /// finishes.
        /// </summary>
        NFCeDataSetX.spdNFCeDataSetX dataset;
        /// <summary>
        /// Resolves the plugin folder paths used when configuring componente and when locating
        /// stored XML, PDF and template files: dictionaries, schemas, templates and e-mail
        /// messages.
        /// </summary>
        ConfigDirNFCe configDir;
        /// <summary>
        /// Technical-responsible data written to the ZD group. When present, its CSRT id and code
        /// are also handed to componente in Init, which checks it for null first.
        /// </summary>
        readonly ResponsavelTecnico responsavelTecnico;
        /// <summary>
        /// Settings passed to the constructor and read by every build, send, print and e-mail
        /// method. Init clears its _SalvarConfigIni flag after saving the component configuration.
        /// </summary>
        readonly Config config;

        /// <summary>
        /// Fills dataset with one complete note in layout order: header, issuer, optional
        /// recipient, one record per item, totals, transport, additional texts, payments and
        /// technical responsible. It then saves the note so LoteNFCe can be read. The caller must
        /// first put a new spdNFCeDataSetX in dataset. The method also changes its input: in
        /// homologation it overwrites nota.DestRazaoSocial, and on layout 3.10 with change it
        /// lowers the Valor of one parcel in nota.Parcelas. Any failure, such as an untaxed item or
        /// a change larger than every parcel, leaves the method as an exception.
        /// </summary>
        public void ConverterToDatasetXEnvioNFCe(Nota nota)
        {
            //Atribuição de valor Homologacao quando ativo. Ex: a NFCe terá o destinatário "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO SEM VALOR FISCAL"
            if (config.ReceitaAmbiente == "HOMOLOGAÇÃO")
                nota.DestRazaoSocial = config.DanfceFraseHomologacao;

            // Worked example: issuer UF SP with recipient UF RJ gives 2, recipient UF SP gives 1,
            // and recipient "EX" gives 3. The value picks the export dictionary below and is
            // written to idDest_B11a.
            int idDestino = 1;
            // A null or empty UF means domestic (1), "EX" means foreign (3), and a different UF
            // from the issuer means interstate (2).
            if (string.IsNullOrWhiteSpace(nota.DestUfSigla))
                idDestino = 1;
            else if (nota.DestUfSigla == "EX")
                idDestino = 3;
            else if (nota.EmiUfSigla != nota.DestUfSigla)
                idDestino = 2;

            // Interstate ICMS sharing is written only when all four conditions hold: the setting
            // is on, the destination is another UF (2), the note is an exit ("S") and indFinal is
            // "1". A foreign destination (3) therefore never takes this path. The flag drives both
            // the per-item NA group and the W04c to W04g totals.
            bool icmsPartilha = config._EnviarPartilhaICMS && idDestino == 2 && nota.NfeEntSai == "S" && nota.IndFinalB25a == "1";

            try
            {
                //Schema
                dataset.VersaoEsquema = config._VersaoEsquema;

                //Layout
                dataset.DicionarioXML = configDir.getPathDiretorioExe(true) + String.Format((idDestino == 3 ? configDir.GetDicionarioXml_Exportacao : configDir.GetDicionarioXml), config._VersaoArquivos);

                //Inclusão NFCe
                dataset.Incluir();

                //NFe - Dados de identificação da NF-e/Cabeçalho deve ser sempre o primeiro grupo
                dataset.SetCampo(string.Format("{0}={1}", "versao_A02", config.ReceitaVersaoManual));
                // Written empty here. Enviar reads Id_A03 back from the dataset after this method
                // and cuts the access key out of it.
                dataset.SetCampo(string.Format("{0}={1}", "Id_A03", string.Empty));

                // B - Informações orientadas nota fiscal
                dataset.SetCampo(string.Format("{0}={1}", "cUF_B02", nota.EmiUfIbge));
                // The note's Handle is used as the numeric code cNF.
                dataset.SetCampo(string.Format("{0}={1}", "cNF_B03", nota.Handle));
                // The nature of operation comes from the fiscal code description, with XML special
                // characters removed, as for the free-text fields that follow.
                dataset.SetCampo(string.Format("{0}={1}", "natOp_B04", nota.CodFiscalDesc.RemoverCaracteresEspeciaisXml()));
                // indPag goes out only for layout 3.10. getNFCeVersao4ouSuperior is false only for
                // the exact text "3.10", so any other version string skips this tag.
                if (!getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    dataset.SetCampo(string.Format("{0}={1}", "indPag_B05", nota.NfeFormaPagamento));

                dataset.SetCampo(string.Format("{0}={1}", "mod_B06", nota.NfeModelo));
                dataset.SetCampo(string.Format("{0}={1}", "serie_B07", nota.NfeSerie));
                // Convert.ToInt32 drops leading zeros, so "000123" becomes 123. It throws
                // FormatException on non-numeric text, which aborts the whole build.
                dataset.SetCampo(string.Format("{0}={1}", "nNF_B08", Convert.ToInt32(nota.NfeNumero)));
                // Emission date and time come from two separate properties: the date part of
                // NfeDataEmissao, a literal T, the time part of NfeHoraEmissao and the configured
                // offset text. The result has the shape yyyy-MM-ddTHH:mm:ss followed by
                // FusoHorario.
                dataset.SetCampo(string.Format("{0}={1}", "dhEmi_B09", string.Format("{0:yyyy-MM-dd}", nota.NfeDataEmissao) + "T" + string.Format("{0:HH:mm:ss}", nota.NfeHoraEmissao) + config.FusoHorario));
                // Only "S" maps to 1; any other value, null included, gives 0.
                dataset.SetCampo(string.Format("{0}={1}", "tpNF_B11", (nota.NfeEntSai == "S" ? 1 : 0)));
                dataset.SetCampo(string.Format("{0}={1}", "idDest_B11a", idDestino));
                // The municipality of the taxable event comes from the note, not from the issuer
                // address written below.
                dataset.SetCampo(string.Format("{0}={1}", "cMunFG_B12", nota.NfeMunicipioFatoGerador));
                // The print format is fixed at 4 for every note built here.
                dataset.SetCampo(string.Format("{0}={1}", "tpImp_B21", 4));
                // The emission type comes from configuration, not from the note, so an offline
                // re-send built here uses the current mode.
                dataset.SetCampo(string.Format("{0}={1}", "tpEmis_B22", config._ReceitaModoIdNFCe));
                dataset.SetCampo(string.Format("{0}={1}", "cDV_B23", 0));//Calculada pela componente
                // The environment id comes from configuration and is set independently of the
                // homologation name check at the top of the method.
                dataset.SetCampo(string.Format("{0}={1}", "tpAmb_B24", config._ReceitaAmbienteId));
                dataset.SetCampo(string.Format("{0}={1}", "finNFe_B25", nota.NfeFinalidade));
                // indFinal_B25a is also one of the four conditions of icmsPartilha above.
                dataset.SetCampo(string.Format("{0}={1}", "indFinal_B25a", nota.IndFinalB25a));
                // indPres_B25b also decides below whether the intermediary CNPJ and the transport
                // group are written.
                dataset.SetCampo(string.Format("{0}={1}", "indPres_B25b", nota.IndPresB25b));
                dataset.SetCampo(string.Format("{0}={1}", "procEmi_B26", 0));
                // The application version text is a fixed string.
                dataset.SetCampo(string.Format("{0}={1}", "verProc_B27", "Zalneren Trade"));

                // An intermediary is declared only when the note has both a positive integration
                // handle and an intermediary CNPJ. Otherwise indIntermed is 0 and no YB tags are
                // written.
                if (nota.HandleIntegracaoFoods > 0 && !string.IsNullOrEmpty(nota.CnpjIntermediador))
                {
                    dataset.SetCampo(string.Format("{0}={1}", "indIntermed_B25c", "1"));
                    // Presence indicators that accept intermediary identification. For indicator
                    // 1, indIntermed is 1 but no CNPJ or registration id is sent.
                    var listaIndPresB25b = new List<string>() { "2", "3", "4", "9" };
                    if (listaIndPresB25b.Where(w => w == nota.IndPresB25b).Any())
                    {
                        // Only the digits of the intermediary CNPJ go out, so a masked value loses
                        // its dots, slash and dash.
                        dataset.SetCampo(string.Format("{0}={1}", "CNPJ_YB02", nota.CnpjIntermediador.RemoverNaoNumericos()));
                        dataset.SetCampo(string.Format("{0}={1}", "idCadIntTran_YB03", nota.CodigoIntermediador));
                    }
                }
                else
                {
                    dataset.SetCampo(string.Format("{0}={1}", "indIntermed_B25c", "0"));
                }

                //Identificador de tipo de Contingencia
                if (config.ReceitaModo != "NORMAL")
                {
                    // Contingency time uses ContingenciaDataHora for both the date and the time
                    // part, plus the same offset text as dhEmi. Any mode other than exactly
                    // "NORMAL" writes these two tags.
                    dataset.SetCampo(string.Format("{0}={1}", "dhCont_B28", string.Format("{0:yyyy-MM-dd}", config.ContingenciaDataHora) + "T" + string.Format("{0:HH:mm:ss}", config.ContingenciaDataHora) + config.FusoHorario));
                    // The justification is cleaned of XML special characters like the other free
                    // texts.
                    dataset.SetCampo(string.Format("{0}={1}", "xJust_B29", config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml()));
                }

                //C - Identificação do emitente da nota fiscal
                var docEmitente = nota.EmiCnpjcpf.RemoverNaoNumericos();
                // The issuer document chooses its tag by digit count. Exactly 11 digits is a CPF;
                // any other length, empty included, goes to CNPJ_C02.
                if (docEmitente.Length == 11)
                    dataset.SetCampo(string.Format("{0}={1}", "CPF_C02a", docEmitente));
                else
                    dataset.SetCampo(string.Format("{0}={1}", "CNPJ_C02", docEmitente));

                dataset.SetCampo(string.Format("{0}={1}", "xNome_C03", nota.EmiRazaoSocial.RemoverCaracteresEspeciaisXml()));
                dataset.SetCampo(string.Format("{0}={1}", "xFant_C04", nota.EmiFantasia.RemoverCaracteresEspeciaisXml()));
                dataset.SetCampo(string.Format("{0}={1}", "xLgr_C06", nota.EmiLogradouro.RemoverCaracteresEspeciaisXml()));
                dataset.SetCampo(string.Format("{0}={1}", "nro_C07", nota.EmiNumero));
                dataset.SetCampo(string.Format("{0}={1}", "xCpl_C08", nota.EmiComplemento.RemoverCaracteresEspeciaisXml()));
                dataset.SetCampo(string.Format("{0}={1}", "xBairro_C09", nota.EmiBairro.RemoverCaracteresEspeciaisXml()));
                // The IBGE city code, the CEP and the country code are reduced to digits, so masks
                // typed into the registration do not reach the XML.
                dataset.SetCampo(string.Format("{0}={1}", "cMun_C10", nota.EmiCidadeIbge.RemoverNaoNumericos()));
                dataset.SetCampo(string.Format("{0}={1}", "xMun_C11", nota.EmiCidadeNome.RemoverCaracteresEspeciaisXml()));
                dataset.SetCampo(string.Format("{0}={1}", "UF_C12", nota.EmiUfSigla));
                dataset.SetCampo(string.Format("{0}={1}", "CEP_C13", nota.EmiCep.RemoverNaoNumericos()));//tag opcional e somente números
                dataset.SetCampo(string.Format("{0}={1}", "cPais_C14", nota.EmiPaisIbge.RemoverNaoNumericos()));//tag opcional e somente números
                dataset.SetCampo(string.Format("{0}={1}", "xPais_C15", nota.EmiPaisNome.RemoverCaracteresEspeciaisXml()));//Somente quando tem cPais no XML
                // The phone is sent only when its digit count is 6 to 14. A masked number with 10
                // digits is written, while an empty or 5-digit value leaves fone_C16 out.
                var docFone = nota.EmiFone.RemoverNaoNumericos(); //Obrigatório para o modelo 65
                if (docFone.Length >= 6 && docFone.Length <= 14)
                    dataset.SetCampo(string.Format("{0}={1}", "fone_C16", docFone));
                // The literal ISENTO passes through unchanged. Any other state registration loses
                // all non-digits, so a dotted number is sent as digits only.
                dataset.SetCampo(string.Format("{0}={1}", "IE_C17", (nota.EmiIe == "ISENTO" ? nota.EmiIe : nota.EmiIe.RemoverNaoNumericos())));
                // The substitute-taxpayer registration is written only when filled.
                if (!String.IsNullOrEmpty(nota.EmiIeSubstitutoTributario))
                    dataset.SetCampo(string.Format("{0}={1}", "IEST_C18", nota.EmiIeSubstitutoTributario));
                dataset.SetCampo(string.Format("{0}={1}", "CRT_C21", nota.EmiCrt));


                // E - Identificação do destinatário da nota fiscal
                if (!String.IsNullOrEmpty(nota.DestCnpjcpf) || idDestino == 3)  //NFCe nao pode vir preenchido tag Dest com destinatario não identificado
                {
                    // When the document is empty, this group is reached only for a foreign
                    // destination, and the digits-only value then goes to idEstrangeiro_E03a.
                    var docDestinatario = nota.DestCnpjcpf.RemoverNaoNumericos();//Obrigatório para o modelo 55
                    if (nota.DestUfSigla == "EX")//Obrigatório para o modelo 65 em casos de destino estrangeiro
                        dataset.SetCampo(string.Format("{0}={1}", "idEstrangeiro_E03a", docDestinatario));
                    else
                    {
                        // Exactly 14 digits is a CNPJ. Any other length is sent as CPF, so an
                        // 11-digit value and a malformed one both land in CPF_E03.
                        if (docDestinatario.Length == 14)
                            dataset.SetCampo(string.Format("{0}={1}", "CNPJ_E02", docDestinatario));
                        else
                            dataset.SetCampo(string.Format("{0}={1}", "CPF_E03", docDestinatario));
                    }

                    // In homologation this name is the configured homologation phrase set at the
                    // top of the method.
                    dataset.SetCampo(string.Format("{0}={1}", "xNome_E04", nota.DestRazaoSocial.RemoverCaracteresEspeciaisXml()));

                    //Endereco Destino (opcional para modelo 65)
                    if (!string.IsNullOrEmpty(nota.DestLogradouro) && !string.IsNullOrEmpty(nota.DestCep) && !string.IsNullOrEmpty(nota.DestCidadeNome))
                    {
                        // The address block needs street, CEP and city name all filled. If any one
                        // of them is missing, every tag from E06 to E16 is left out.
                        dataset.SetCampo(string.Format("{0}={1}", "xLgr_E06", nota.DestLogradouro.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "nro_E07", nota.DestNumero));
                        dataset.SetCampo(string.Format("{0}={1}", "xCpl_E08", nota.DestComplemento.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "xBairro_E09", nota.DestBairro.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "cMun_E10", nota.DestCidadeIbge.RemoverNaoNumericos()));
                        dataset.SetCampo(string.Format("{0}={1}", "xMun_E11", nota.DestCidadeNome.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "UF_E12", nota.DestUfSigla));
                        dataset.SetCampo(string.Format("{0}={1}", "CEP_E13", nota.DestCep.RemoverNaoNumericos()));//tag opcional e somente números
                        dataset.SetCampo(string.Format("{0}={1}", "cPais_E14", nota.DestPaisIbge.RemoverNaoNumericos()));//tag opcional e somente números
                        dataset.SetCampo(string.Format("{0}={1}", "xPais_E15", nota.DestPaisNome.RemoverCaracteresEspeciaisXml()));//Somente quando tem cPais no XML
                        // The same 6-to-14-digit rule as the issuer phone decides whether fone_E16
                        // is written.
                        var docDestinatarioFone = nota.DestFone.RemoverNaoNumericos();//Obrigatorio numérico
                        if (docDestinatarioFone.Length >= 6 && docDestinatarioFone.Length <= 14)
                            dataset.SetCampo(string.Format("{0}={1}", "fone_E16", docDestinatarioFone));
                    }
                    // The recipient is always declared a non-contributor (9) whenever this group
                    // is written, whatever registration the note holds.
                    dataset.SetCampo(string.Format("{0}={1}", "indIEDest_E16a", "9")); //Nao contribuinte
                    // The SUFRAMA registration is written only when filled.
                    if (!string.IsNullOrEmpty(nota.DestSuframa))
                        dataset.SetCampo(string.Format("{0}={1}", "ISUF_E18", nota.DestSuframa.RemoverCaracteresEspeciaisXml()));
                    // The e-mail tag is written even when the address is empty.
                    dataset.SetCampo(string.Format("{0}={1}", "email_E19", nota.DestEmail.RemoverCaracteresEspeciaisXml()));
                }

                // H - Detalhamento de Produtos e Serviços da NF-e
                #region Itens da NFCe
                //Itens
                int i = 1;
                // Items are numbered from 1 in list order. The counter i also marks the first item
                // for the homologation description.
                foreach (NotaItem produto in nota.Itens)
                {
                    // IncluirItem opens an item record and SalvarItem at the end of the loop
                    // closes it. Every item tag, taxes included, must be set between the two.
                    dataset.IncluirItem();
                    dataset.SetCampo(string.Format("{0}={1}", "nItem_H02", i));
                    dataset.SetCampo(string.Format("{0}={1}", "cProd_I02", produto.Codigo.RemoverCaracteresEspeciaisXml()));
                    // With the GTIN setting off, the code is sent as empty text rather than left
                    // out; cEANTrib below does the same.
                    dataset.SetCampo(string.Format("{0}={1}", "cEAN_I03", (config._ItemEnviarCodigoGTIN)? produto.CodigoGtin : string.Empty));

                    // In homologation only the first item's description is replaced by the fixed
                    // warning text. Later items keep their real descriptions.
                    if (config.ReceitaAmbiente == "HOMOLOGAÇÃO" && i == 1)
                        dataset.SetCampo(string.Format("{0}={1}", "xProd_I04", "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL"));
                    else
                        dataset.SetCampo(string.Format("{0}={1}", "xProd_I04", getDescricaoItemNota(config, produto)));

                    // NCM and CEST are reduced to digits; CEST is sent only with its setting on.
                    dataset.SetCampo(string.Format("{0}={1}", "NCM_I05", produto.Ncm.RemoverNaoNumericos()));//Somente numérios
                    if (config._ItemEnviarCodigoCest)
                        dataset.SetCampo(string.Format("{0}={1}", "CEST_I05c", produto.CodigoCest.RemoverNaoNumericos()));//Somente numérios
                    // The scale indicator is a 4.00-or-later tag, sent only when filled. The
                    // manufacturer CNPJ follows only for the value "N".
                    if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && !string.IsNullOrEmpty(produto.IndicadorEscalaRelevante))
                    {
                        dataset.SetCampo(string.Format("{0}={1}", "indEscala_I05d", produto.IndicadorEscalaRelevante));
                        if (produto.IndicadorEscalaRelevante == "N")
                            dataset.SetCampo(string.Format("{0}={1}", "CNPJFab_I05e", produto.FornecedorCnpj.RemoverNaoNumericos()));
                    }
                    // The benefit code is passed as stored, without cleaning.
                    if (!string.IsNullOrEmpty(produto.cBenef_I05f))
                        dataset.SetCampo(string.Format("{0}={1}", "cBenef_I05f", produto.cBenef_I05f));
                    dataset.SetCampo(string.Format("{0}={1}", "CFOP_I08", produto.Cfop.RemoverNaoNumericos()));
                    dataset.SetCampo(string.Format("{0}={1}", "uCom_I09", produto.IteUnid.RemoverCaracteresEspeciaisXml()));
                    // Commercial quantity and unit price use 4 decimals; the line total uses 2.
                    dataset.SetCampo(string.Format("{0}={1}", "qCom_I10", DecimalExtension.FormataDecimalReceita(produto.Quantidade, 4)));
                    dataset.SetCampo(string.Format("{0}={1}", "vUnCom_I10a", DecimalExtension.FormataDecimalReceita(produto.Valor, 4)));
                    dataset.SetCampo(string.Format("{0}={1}", "vProd_I11", DecimalExtension.FormataDecimalReceita(produto.Total, 2)));
                    dataset.SetCampo(string.Format("{0}={1}", "cEANTrib_I12", (config._ItemEnviarCodigoGTIN)? produto.CodigoGtinTributavel : string.Empty));
                    // Items with an ANP code use the export unit for the taxable fields and, when
                    // a conversion factor exists, a converted taxable quantity and unit price.
                    if (!string.IsNullOrEmpty(produto.CodigoAnp))
                    {
                        dataset.SetCampo(string.Format("{0}={1}", "uTrib_I13", produto.IteUnidExportacao.RemoverCaracteresEspeciaisXml()));
                        if (produto.FatorUnidadeExportacao > 0)
                        {
                            // Worked example: quantity 10 with factor 2 gives a taxable quantity
                            // of 20. A line total of 50.00 then gives a taxable unit price of 2.5,
                            // written with 10 decimals. A zero quantity would make the decimal
                            // division throw, because the guard checks only the factor.
                            var quantidade = produto.Quantidade * produto.FatorUnidadeExportacao;
                            var valorUnitario = produto.Total / quantidade;
                            dataset.SetCampo(string.Format("{0}={1}", "qTrib_I14", DecimalExtension.FormataDecimalReceita(quantidade, 4)));
                            dataset.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", DecimalExtension.FormataDecimalReceita(valorUnitario, 10)));
                        }
                        else
                        {
                            // Without a positive factor, the commercial quantity and price are
                            // reused, and the price still gets 10 decimals.
                            dataset.SetCampo(string.Format("{0}={1}", "qTrib_I14", DecimalExtension.FormataDecimalReceita(produto.Quantidade, 4)));
                            dataset.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", DecimalExtension.FormataDecimalReceita(produto.Valor, 10)));
                        }
                    }
                    else
                    {
                        // Items without an ANP code copy the commercial unit, quantity and price
                        // into the taxable fields, with the price at 4 decimals.
                        dataset.SetCampo(string.Format("{0}={1}", "uTrib_I13", produto.IteUnid.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "qTrib_I14", DecimalExtension.FormataDecimalReceita(produto.Quantidade, 4)));
                        dataset.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", DecimalExtension.FormataDecimalReceita(produto.Valor, 4)));
                    }
                    // Freight, insurance, discount and other charges are written only when
                    // positive; zero or negative values leave the tag out.
                    if (produto.Frete > 0)
                        dataset.SetCampo(string.Format("{0}={1}", "vFrete_I15", DecimalExtension.FormataDecimalReceita(produto.Frete, 2)));
                    if (produto.Seguro > 0)
                        dataset.SetCampo(string.Format("{0}={1}", "vSeg_I16", DecimalExtension.FormataDecimalReceita(produto.Seguro, 2)));
                    if (produto.Desconto > 0)
                        dataset.SetCampo(string.Format("{0}={1}", "vDesc_I17", DecimalExtension.FormataDecimalReceita(produto.Desconto, 2)));
                    if (produto.ValorAcrescimo > 0)
                        dataset.SetCampo(string.Format("{0}={1}", "vOutro_I17a", DecimalExtension.FormataDecimalReceita(produto.ValorAcrescimo, 2)));
                    // The totalization indicator is written as stored on the item.
                    dataset.SetCampo(string.Format("{0}={1}", "indTot_I17b", produto.TotalizaNota));//0 ou 1

                    //Grupo de combustíveis
                    if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(produto.CodigoAnp))
                    {
                        // The fuel group needs both the ANP setting and a code. Its description
                        // comes from DescLonga and is sent only on layout 4.00 or later.
                        dataset.SetCampo(string.Format("{0}={1}", "cProdANP_LA02", produto.CodigoAnp.RemoverCaracteresEspeciaisXml()));
                        if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                            dataset.SetCampo(string.Format("{0}={1}", "descANP_LA03", produto.DescLonga.RemoverCaracteresEspeciaisXml()));
                        // The consumption UF is the recipient UF, which is empty for an
                        // unidentified buyer with no UF.
                        dataset.SetCampo(string.Format("{0}={1}", "UFCons_LA06", nota.DestUfSigla));
                        // Each gas percentage and the starting value are written only when
                        // positive, with 4 decimals for percentages and 2 for the value.
                        if (produto.pGLP_LA03a > 0)
                            dataset.SetCampo(string.Format("{0}={1}", "pGLP_LA03a", DecimalExtension.FormataDecimalReceita(produto.pGLP_LA03a, 4)));
                        if (produto.pGNn_LA03b > 0)
                            dataset.SetCampo(string.Format("{0}={1}", "pGNn_LA03b", DecimalExtension.FormataDecimalReceita(produto.pGNn_LA03b, 4)));
                        if (produto.pGNI_LA03c > 0)
                            dataset.SetCampo(string.Format("{0}={1}", "pGNI_LA03c", DecimalExtension.FormataDecimalReceita(produto.pGNI_LA03c, 4)));
                        if (produto.vPart_LA03d > 0)
                            dataset.SetCampo(string.Format("{0}={1}", "vPart_LA03d", DecimalExtension.FormataDecimalReceita(produto.vPart_LA03d, 2)));
                    }

                    // Per-item sharing values for the destination base, destination FCP, internal
                    // and interstate rates, and the destination and origin shares. They are
                    // precomputed on the item and only formatted here.
                    if (icmsPartilha)
                    {
                        dataset.SetCampo(string.Format("{0}={1}", "vBCUFDest_NA03", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorBaseUfDestino, 2)));
                        // The FCP base for the destination UF exists only on layout 4.00 or later.
                        if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                            dataset.SetCampo(string.Format("{0}={1}", "vBCFCPUFDest_NA04", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpUfDestino, 2)));
                        dataset.SetCampo(string.Format("{0}={1}", "pFCPUFDest_NA05", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpUfDestino, 2)));
                        dataset.SetCampo(string.Format("{0}={1}", "pICMSUFDest_NA07", DecimalExtension.FormataDecimalReceita(produto.PartilhaAliqInternaUfDestino, 2)));
                        dataset.SetCampo(string.Format("{0}={1}", "pICMSInter_NA09", DecimalExtension.FormataDecimalReceita(produto.PartilhaAliqInterestadual, 2)));
                        dataset.SetCampo(string.Format("{0}={1}", "pICMSInterPart_NA11", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercUfDestino, 2)));
                        dataset.SetCampo(string.Format("{0}={1}", "vFCPUFDest_NA13", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpUfDestino, 2)));
                        dataset.SetCampo(string.Format("{0}={1}", "vICMSUFDest_NA15", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorUfDestino, 2)));
                        dataset.SetCampo(string.Format("{0}={1}", "vICMSUFRemet_NA17", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorUfOrigem, 2)));
                    }

                    //IMPOSTOS
                    dataset.SetCampo(string.Format("{0}={1}", "vTotTrib_M02", DecimalExtension.FormataDecimalReceita(produto.VTotTribM02, 2)));

                    //ICMS
                    if (produto.IteTribSn == null)
                    {
                        // An item whose IteTribSn is null stops the whole note with this message.
                        // The check looks at IteTribSn for every CRT, and the catch below passes
                        // the exception on.
                        throw new System.Exception("O Item " + produto.IteDescricao + " não possui tributação, verifique!");
                    }

                    // Writes the origin, the CST or CSOSN and the matching ICMS group. PIS, COFINS
                    // and infAdProd follow in the same item record.
                    SetIcms(nota.EmiCrt, nota, produto, config);

                    //PIS
                    SetPis(produto);

                    //COFINS
                    SetCofins(produto);

                    //infAdProd
                    dataset.SetCampo(string.Format("{0}={1}", "infAdProd_V01", getInfoAdicionalItemNota(config, produto)));

                    // Closes the item record opened by IncluirItem.
                    dataset.SalvarItem();
                    // i is advanced after saving, so the next item gets the next number and only
                    // the first item sees i == 1.
                    i++;
                }
                #endregion

                #region Totais

                //W.2 Grupo de Totais referentes ao ICMS
                dataset.SetCampo(string.Format("{0}={1}", "vBC_W03", DecimalExtension.FormataDecimalReceita(nota.ValorBaseIcms, 2)));
                // ICMS totals come from the note's stored totals, not from the item values just
                // written.
                dataset.SetCampo(string.Format("{0}={1}", "vICMS_W04", DecimalExtension.FormataDecimalReceita(nota.ValorIcms, 2)));
                // The exempted ICMS total adds the SUFRAMA value and the other exemptions: 5.00
                // and 3.00 give 8.00.
                dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_W04a", DecimalExtension.FormataDecimalReceita((nota.ValorIcmsSuframa + nota.TotalIcmsDesonerado), 2)));
                // vFCP_W04H carries the same TotalIcmsPartilhaFCP that vFCPUFDest_W04c receives
                // when sharing applies.
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    dataset.SetCampo(string.Format("{0}={1}", "vFCP_W04H", DecimalExtension.FormataDecimalReceita(nota.TotalIcmsPartilhaFCP, 2)));
                if (icmsPartilha)
                {
                    dataset.SetCampo(string.Format("{0}={1}", "vFCPUFDest_W04c", DecimalExtension.FormataDecimalReceita(nota.TotalIcmsPartilhaFCP, 2)));
                    dataset.SetCampo(string.Format("{0}={1}", "vICMSUFDest_W04e", DecimalExtension.FormataDecimalReceita(nota.TotalIcmsPartilhaUfDestino, 2)));
                    dataset.SetCampo(string.Format("{0}={1}", "vICMSUFRemet_W04g", DecimalExtension.FormataDecimalReceita(nota.TotalIcmsPartilhaUfOrigem, 2)));
                }
                // The substitution base and value totals are written on every layout version.
                dataset.SetCampo(string.Format("{0}={1}", "vBCST_W05", DecimalExtension.FormataDecimalReceita(nota.ValorBaseIcmssub, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vST_W06", DecimalExtension.FormataDecimalReceita(nota.ValorIcmssub, 2)));
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    // The FCP-ST and retained FCP-ST totals are sent only on layout 4.00 or later.
                    dataset.SetCampo(string.Format("{0}={1}", "vFCPST_W06a", DecimalExtension.FormataDecimalReceita(nota.TotalIcmsPartilhaFCPSt, 2)));
                    dataset.SetCampo(string.Format("{0}={1}", "vFCPSTRet_W06b", DecimalExtension.FormataDecimalReceita(nota.TotalIcmsPartilhaFCPStRetido, 2)));
                }
                // Product, freight, insurance, discount, II, IPI, PIS and COFINS totals are each
                // formatted with 2 decimals from the note's stored totals.
                dataset.SetCampo(string.Format("{0}={1}", "vProd_W07", DecimalExtension.FormataDecimalReceita(nota.ValorProduto, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFrete_W08", DecimalExtension.FormataDecimalReceita(nota.ValorFrete, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vSeg_W09", DecimalExtension.FormataDecimalReceita(nota.ValorSeguro, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vDesc_W10", DecimalExtension.FormataDecimalReceita(nota.ValorDesconto, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vII_W11", DecimalExtension.FormataDecimalReceita(nota.ValorIi, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vIPI_W12", DecimalExtension.FormataDecimalReceita(nota.ValorIpi, 2)));
                // Returned IPI is always sent as 0 on layout 4.00 or later.
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    dataset.SetCampo(string.Format("{0}={1}", "vIPIDevol_W12a", 0));//Opcional
                dataset.SetCampo(string.Format("{0}={1}", "vPIS_W13", DecimalExtension.FormataDecimalReceita(nota.ValorPis, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vCOFINS_W14", DecimalExtension.FormataDecimalReceita(nota.ValorCofins, 2)));
                // The other-charges total comes from ValorAcrescimo.
                dataset.SetCampo(string.Format("{0}={1}", "vOutro_W15", DecimalExtension.FormataDecimalReceita(nota.ValorAcrescimo, 2)));//Opcional
                // The note total is taken as stored on the note, not summed from the tags above.
                dataset.SetCampo(string.Format("{0}={1}", "vNF_W16", DecimalExtension.FormataDecimalReceita(nota.ValorTotalNf, 2)));//Opcional
                dataset.SetCampo(string.Format("{0}={1}", "vTotTrib_W16a", DecimalExtension.FormataDecimalReceita(nota.VTotTribW16a, 2))); //Opcional
                // The monophasic retained ICMS total is written on every layout version, unlike
                // the tags above that are gated to 4.00 or later.
                dataset.SetCampo(string.Format("{0}={1}", "vICMSMonoRet_W06e", DecimalExtension.FormataDecimalReceita(nota.vICMSMono, 2))); //Opcional

                #endregion

                #region Transporte da NF-e
                // An empty modality becomes 0, which the switch maps to 9; any non-numeric text
                // throws FormatException.
                int tipoFrete = string.IsNullOrEmpty(nota.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nota.NfeModalidadeFrete);
                int modFrete = 0;
                // The note stores its own freight code, one above the layout code for values 1 to
                // 5. For example, 3 (third parties) becomes 2, while 0, 6 or any other value
                // becomes 9, no transport.
                switch (tipoFrete)
                {
                    case 1:
                        modFrete = 0;//Emitente
                        break;
                    case 2:
                        modFrete = 1;//Destinatário
                        break;
                    case 3:
                        modFrete = 2;//Terceiros
                        break;
                    case 4:
                        modFrete = 3;//Próprio por Conta do Emitente
                        break;
                    case 5:
                        modFrete = 4;//Próprio por Conta do Destinatário
                        break;
                    default:
                        modFrete = 9;//Sem Ocorrencia de Transporte
                        break;
                }

                // The freight modality is written for every note, including the default 9.
                dataset.SetCampo(string.Format("{0}={1}", "modFrete_X02", modFrete));

                // Carrier, vehicle and volume data are written only when a transport record
                // exists, TnoTransporte is 1 and the presence indicator is "4". Only the first
                // entry of nota.Transportes is read.
                if (nota.Transportes.Count > 0 && nota.TnoTransporte == 1 && nota.IndPresB25b == "4")
                {
                    //Nome
                    var transNome = nota.Transportes[0].TransNome.RemoverCaracteresEspeciaisXml();
                    // An empty name, or "O MESMO" in any letter case, skips carrier identification
                    // and the vehicle plate. The trailer and volume blocks below still run.
                    if (transNome.ToUpper() != "" && transNome.ToUpper() != "O MESMO")
                    {
                        //Cnpj
                        var transCNPJCPF = nota.Transportes[0].TransCnpjcpf.RemoverNaoNumericos();
                        // Exactly 14 digits is a CNPJ; any other length is written as CPF.
                        if (transCNPJCPF.Length == 14)
                            dataset.SetCampo(string.Format("{0}={1}", "CNPJ_X04", transCNPJCPF));
                        else
                            dataset.SetCampo(string.Format("{0}={1}", "CPF_X05", transCNPJCPF));

                        dataset.SetCampo(string.Format("{0}={1}", "xNome_X06", transNome));

                        //IE
                        if (nota.Transportes[0].TransIe == "ISENTO")
                            dataset.SetCampo(string.Format("{0}={1}", "IE_X07", "ISENTO"));
                        else
                            dataset.SetCampo(string.Format("{0}={1}", "IE_X07", nota.Transportes[0].TransIe.RemoverNaoNumericos()));//Obrigatorio somente numérico

                        //Transportadora
                        dataset.SetCampo(string.Format("{0}={1}", "xEnder_X08", nota.Transportes[0].TransEndereco.RemoverCaracteresEspeciaisXml()));
                        // The carrier city and UF are cleaned of XML special characters.
                        dataset.SetCampo(String.Format("{0}={1}", "xMun_X09", nota.Transportes[0].TransCidade.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(String.Format("{0}={1}", "UF_X10", nota.Transportes[0].TransUf.RemoverCaracteresEspeciaisXml()));

                        //Placa Transporte
                        var transPlacaNum = nota.Transportes[0].TransPlacaNum.RemoverMascara().ToUpper();
                        // The plate, after RemoverMascara and upper-casing, decides whether the
                        // vehicle tags go out. A missing plate UF falls back to the issuer UF.
                        if (!string.IsNullOrEmpty(transPlacaNum))
                        {
                            dataset.SetCampo(string.Format("{0}={1}", "placa_X19", transPlacaNum));
                            var transPlacaUf = nota.Transportes[0].TransPlacaUf.RemoverCaracteresEspeciaisXml();
                            if (!string.IsNullOrEmpty(transPlacaUf))
                                dataset.SetCampo(string.Format("{0}={1}", "UF_X20", transPlacaUf));
                            else
                                dataset.SetCampo(string.Format("{0}={1}", "UF_X20", nota.EmiUfSigla.RemoverCaracteresEspeciaisXml()));

                            // RNTC is written whenever a plate exists, even if empty.
                            dataset.SetCampo(string.Format("{0}={1}", "RNTC_X21", nota.Transportes[0].TransRntc.RemoverCaracteresEspeciaisXml()));
                        }
                    }

                    //Reboque Placa Transporte
                    if (!string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaNum) && !string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaUf))
                    {
                        // The trailer tags need both plate and UF and do not depend on the
                        // carrier-name check above.
                        dataset.SetCampo(string.Format("{0}={1}", "placa_X23", nota.Transportes[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "UF_X24", nota.Transportes[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "RNTC_X25", nota.Transportes[0].ReboqueRntc.RemoverCaracteresEspeciaisXml()));
                    }

                    //Dados dos Volumes
                    if (nota.Transportes[0].VolQuant > 0)
                    {
                        // The volume count is truncated toward zero, so 3.7 becomes 3.
                        dataset.SetCampo(string.Format("{0}={1}", "qVol_X27", Math.Truncate(nota.Transportes[0].VolQuant)));
                        dataset.SetCampo(string.Format("{0}={1}", "esp_X28", nota.Transportes[0].VolEspecie.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(string.Format("{0}={1}", "marca_X29", nota.Transportes[0].VolMarca.RemoverCaracteresEspeciaisXml()));
                        dataset.SetCampo(String.Format("{0}={1}", "nVol_X30", nota.Transportes[0].VolNumero.RemoverCaracteresEspeciaisXml()));
                        // Net and gross weights use 3 decimals.
                        dataset.SetCampo(string.Format("{0}={1}", "pesoL_X31", DecimalExtension.FormataDecimalReceita(nota.Transportes[0].VolPesoLiq, 3)));
                        dataset.SetCampo(string.Format("{0}={1}", "pesoB_X32", DecimalExtension.FormataDecimalReceita(nota.Transportes[0].VolPesoBruto, 3)));
                    }
                }
                #endregion
                #region Informações adicionais
                // The fiscal text joins each IcmsTriTexto with the configured delimiter. Entries
                // "A" and "B" give A, delimiter, B, with no delimiter before the first entry or
                // after the last.
                string infAdFisco = "";
                foreach (NotaInfAdicional infAdicional in nota.Informacoes)
                {
                    if (!string.IsNullOrEmpty(infAdFisco))
                        infAdFisco += config.DanfceDelimitador;
                    infAdFisco += infAdicional.IcmsTriTexto;
                }
                // The approximate-tax sentence is appended only when its setting is on and the
                // note has a positive tax total.
                if (config._EnviarTextoIBPT && nota.VTotTribW16a > 0)
                {
                    if (!string.IsNullOrEmpty(infAdFisco))
                        infAdFisco += config.DanfceDelimitador;

                    // The percentage is the tax total times 100 over ValorProduto, rounded to 2
                    // places, so 12.50 over 100.00 gives 12.5. Commas become dots so the text
                    // never shows a decimal comma. A zero ValorProduto makes the decimal division
                    // throw DivideByZeroException.
                    infAdFisco += "Valor aproximado dos impostos : R$" + nota.VTotTribW16a.ToString().Replace(",",".") + " (" + Decimal.Round((nota.VTotTribW16a * 100) / nota.ValorProduto, 2).ToString().Replace(",", ".") + "%) Fonte IBPT";
                }
                
                // The joined fiscal text is cleaned once, after all parts are in place.
                dataset.SetCampo(string.Format("{0}={1}", "infAdFisco_Z02", infAdFisco.RemoverCaracteresEspeciaisXml()));

                // Each non-empty Obs1 to Obs4 of every complementary record is appended with a
                // trailing space, so this text ends with a space before any delimiter added below.
                string infCpl = "";
                foreach (NotaInfComplementar infComplementar in nota.InformacoesComplementares)
                {
                    if (!string.IsNullOrEmpty(infComplementar.Obs1))
                        infCpl += infComplementar.Obs1 + " ";
                    if (!string.IsNullOrEmpty(infComplementar.Obs2))
                        infCpl += infComplementar.Obs2 + " ";
                    if (!string.IsNullOrEmpty(infComplementar.Obs3))
                        infCpl += infComplementar.Obs3 + " ";
                    if (!string.IsNullOrEmpty(infComplementar.Obs4))
                        infCpl += infComplementar.Obs4 + " ";
                }

                // The note's own observation follows, with a delimiter in front only when text
                // already exists.
                if (!string.IsNullOrEmpty(nota.NfeObservacao))
                {
                    if (!string.IsNullOrEmpty(infCpl))
                        infCpl += config.DanfceDelimitador;
                    infCpl += nota.NfeObservacao;
                }

                //Senha balcão
                if (config._EnviarSenhaBalcaoObservacoes && nota.InformacoesComplementares.Count > 0 && !string.IsNullOrEmpty(nota.InformacoesComplementares[0].ObsFoods))
                {
                    // The counter text from the first complementary record is put in front of the
                    // text, not appended.
                    if (!string.IsNullOrEmpty(infCpl))
                        infCpl = nota.InformacoesComplementares[0].ObsFoods + config.DanfceDelimitador + infCpl;
                    else
                        infCpl = nota.InformacoesComplementares[0].ObsFoods;
                }

                //Enviar informações do cliente quando o destinatário não for identificado
                if (config._EnviarInfoPessoaObservacoes && string.IsNullOrEmpty(nota.DestCnpjcpf))
                {
                    // The person details go in front of everything built so far, so the final
                    // order is person details, counter text, then observations. This is used only
                    // when the recipient has no document.
                    if (!string.IsNullOrEmpty(infCpl))
                        infCpl = getInformacoesPessoa(config, nota) + config.DanfceDelimitador + infCpl;
                    else
                        infCpl = getInformacoesPessoa(config, nota);
                }
                // The whole complementary text is cleaned of XML special characters once.
                dataset.SetCampo(string.Format("{0}={1}", "infCpl_Z03", infCpl.RemoverCaracteresEspeciaisXml()));
                #endregion
                #region Pagamentos

                //Tag Pag: Grupo opcional. Informar apenas quando nfe for NFC-e. Só pode conter, no máximo, 100 (cem) ocorrências de Pag.
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    // Finalities 3 and 4 send tPag 90 for every parcel. The tpIntegra and xPag
                    // checks below still look at the parcel's stored code.
                    var finalidadeDevolucao = (nota.NfeFinalidade == 3 || nota.NfeFinalidade == 4);
                    foreach (NotaParcela parcela in nota.Parcelas)
                    {
                        // Each parcel becomes one YA part, opened by IncluirParte and closed by
                        // SalvarParte.
                        dataset.IncluirParte("YA");
                        dataset.SetCampo(string.Format("{0}={1}", "tPag_YA02", finalidadeDevolucao ? "90" : parcela.NFCE_YA02_tPag));
                        dataset.SetCampo(string.Format("{0}={1}", "vPag_YA03", DecimalExtension.FormataDecimalReceita(parcela.Valor, 2)));
                        // The listed payment codes get integration type 2; other codes write no
                        // tpIntegra.
                        if (parcela.NFCE_YA02_tPag == "03" || parcela.NFCE_YA02_tPag == "04" || parcela.NFCE_YA02_tPag == "10" || parcela.NFCE_YA02_tPag == "11" || parcela.NFCE_YA02_tPag == "12" || parcela.NFCE_YA02_tPag == "13" || parcela.NFCE_YA02_tPag == "15" || parcela.NFCE_YA02_tPag == "17" || parcela.NFCE_YA02_tPag == "18")
                            dataset.SetCampo(string.Format("{0}={1}", "tpIntegra_YA04a", "2"));
                        // Code 99 adds the free description of the payment condition.
                        if (parcela.NFCE_YA02_tPag == "99")
                            dataset.SetCampo(string.Format("{0}={1}", "xPag_YA02a", parcela.DescricaoCondicaoPagamento));
                        // A positive change is written, from the note-level ValorTroco, into each
                        // YA part.
                        if (nota.ValorTroco > 0)
                            dataset.SetCampo(string.Format("{0}={1}", "vTroco_YA09", DecimalExtension.FormataDecimalReceita(nota.ValorTroco, 2)));
                        dataset.SalvarParte("YA");
                    }
                }
                else
                {
                    // On 3.10 no vTroco tag is written; instead the change is subtracted from one
                    // parcel before the parts are written.
                    NotaParcela parcelaDiferente = null;
                    if (nota.ValorTroco > 0)
                    {
                        // The first parcel with code "01" absorbs the change. Parcels 01=50.00 and
                        // 03=30.00 with change 5.00 are written as 45.00 and 30.00.
                        var parcelasDinheiro = nota.Parcelas.Where(x => x.NFCE_YA02_tPag == "01");

                        if (parcelasDinheiro.Any())//Aplica o troco na parcela em dinheiro
                        {
                            var parcelaDinheiro = parcelasDinheiro.First();
                            // This changes the Valor held in nota.Parcelas itself, so the reduced
                            // value stays visible to the caller after the method returns.
                            parcelaDinheiro.Valor -= nota.ValorTroco;
                            parcelaDiferente = parcelaDinheiro;
                        }
                        else
                        {
                            //Verifica outra parcela maior que o troco
                            var parcelaMaiorTroco = nota.Parcelas.Where(x => x.Valor > nota.ValorTroco);

                            if (parcelaMaiorTroco.Any())
                            {
                                // Without an "01" parcel, the largest parcel above the change
                                // absorbs it. Parcels 30.00 and 20.00 with change 25.00 leave 5.00
                                // and 20.00. If no parcel exceeds the change, the build throws.
                                var parcelaMaiorQueTroco = parcelaMaiorTroco.OrderByDescending(x => x.Valor).First();
                                parcelaMaiorQueTroco.Valor -= nota.ValorTroco;
                                parcelaDiferente = parcelaMaiorQueTroco;
                            }
                            else
                                throw new Exception("Nenhuma das parcelas informadas são maiores que o valor do troco da nota");
                        }
                    }

                    foreach (NotaParcela parcelas in nota.Parcelas)
                    {
                        dataset.IncluirParte("YA");
                        // A parcel is matched by NtaHandle and payment code. Because
                        // parcelaDiferente is the same object as the entry in nota.Parcelas, its
                        // Valor is already reduced in both branches.
                        if (parcelaDiferente != null && parcelaDiferente.NtaHandle == parcelas.NtaHandle && parcelaDiferente.NFCE_YA02_tPag == parcelas.NFCE_YA02_tPag)
                        {
                            dataset.SetCampo(string.Format("{0}={1}", "tPag_YA02", parcelaDiferente.NFCE_YA02_tPag));
                            dataset.SetCampo(string.Format("{0}={1}", "vPag_YA03", DecimalExtension.FormataDecimalReceita(parcelaDiferente.Valor, 2)));
                        }
                        else
                        {
                            dataset.SetCampo(string.Format("{0}={1}", "tPag_YA02", parcelas.NFCE_YA02_tPag));
                            dataset.SetCampo(string.Format("{0}={1}", "vPag_YA03", DecimalExtension.FormataDecimalReceita(parcelas.Valor, 2)));
                        }
                        // On 3.10 every parcel gets integration type 2, whatever its code.
                        dataset.SetCampo(string.Format("{0}={1}", "tpIntegra_YA04a", "2"));
                        dataset.SalvarParte("YA");
                    }
                }
                #endregion
                #region Responsavel Técnico
                // The ZD group is written from the constructor's ResponsavelTecnico when the
                // setting is on.
                if (config.EnviarResponsavelTecnico)
                {
                    dataset.SetCampo(string.Format("{0}={1}", "CNPJ_ZD02", responsavelTecnico.Cnpj));
                    dataset.SetCampo(string.Format("{0}={1}", "xContato_ZD04", responsavelTecnico.Contato));
                    dataset.SetCampo(string.Format("{0}={1}", "email_ZD05", responsavelTecnico.Email));
                    dataset.SetCampo(string.Format("{0}={1}", "fone_ZD06", responsavelTecnico.Fone));
                }
                #endregion

                //Salva o xml nfe válido
                dataset.Salvar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the long description in one of two ways. With _ItemUtilizarDescricaoLonga set, it
        /// returns DescLonga as is. Otherwise it joins the non-empty DescLonga1 to DescLonga6 with
        /// no separator, so "ABC" and "DEF" give "ABCDEF". Both the item description and the item
        /// additional information use this result.
        /// </summary>
        private string getDescricaoLongaItemNota(Config config, NotaItem produto)
        {
            var desc = "";
            if (config._ItemUtilizarDescricaoLonga)
                desc = produto.DescLonga;
            else
            {
                if (!string.IsNullOrEmpty(produto.DescLonga1))
                    desc += produto.DescLonga1;

                if (!string.IsNullOrEmpty(produto.DescLonga2))
                    desc += produto.DescLonga2;

                if (!string.IsNullOrEmpty(produto.DescLonga3))
                    desc += produto.DescLonga3;

                if (!string.IsNullOrEmpty(produto.DescLonga4))
                    desc += produto.DescLonga4;

                if (!string.IsNullOrEmpty(produto.DescLonga5))
                    desc += produto.DescLonga5;

                if (!string.IsNullOrEmpty(produto.DescLonga6))
                    desc += produto.DescLonga6;
            }
            return desc;
        }

        /// <summary>
        /// Chooses the item description from ItemFormatoDescricao. The long-description format
        /// falls back to IteDescricao when the long text is empty, and any unknown format also
        /// gives IteDescricao. Trimming removes the space left by an empty complement, so "CAFE "
        /// becomes "CAFE".
        /// </summary>
        private string getDescricaoItemNota(Config config, NotaItem produto)
        {
            string descProd = "";

            //Descrição longa do produto
            var descLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoDescricao == "Descrição / Complemento")
                descProd = produto.IteDescricao + " " + produto.IteComplemento;
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(descLonga))
                descProd = descLonga;
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
                descProd = produto.IteDescricao + " " + descLonga;
            else if (config.ItemFormatoDescricao == "Complemento")
                descProd = produto.IteComplemento;
            else
                descProd = produto.IteDescricao;

            // After trimming and cleaning, the text is cut to 120 characters: a 130-character
            // result keeps its first 120, and shorter text is returned whole.
            descProd = descProd.Trim().RemoverCaracteresEspeciaisXml();

            //Pega os primeiros 120 caracteres da string caso ultrapasse o valor do campo 'Descrição'
            return descProd.Length > 120 ? descProd.Substring(0, 120) : descProd;

        }

        /// <summary>
        /// Builds a five-line customer block: name, address, district and CEP, city and UF, and
        /// phone. Each line ends with the delimiter, so the text also ends with one, and empty
        /// fields leave their labels in place. It is used only when the recipient has no document.
        /// </summary>
        private string getInformacoesPessoa(Config config, Nota nota)
        {
            string infCpl = "Cliente: " + nota.DestRazaoSocial + config.DanfceDelimitador;
            infCpl += "Endereço: " + nota.DestLogradouro + ", " + nota.DestNumero + ", " + nota.DestComplemento + config.DanfceDelimitador;
            infCpl += "Bairro: " + nota.DestBairro + " Cep: " + nota.DestCep + config.DanfceDelimitador;
            infCpl += "Cidade: " + nota.DestCidadeNome + " - " + nota.DestUfSigla + config.DanfceDelimitador;
            infCpl += "Telefone: " + nota.DestFone + config.DanfceDelimitador;
            return infCpl.RemoverCaracteresEspeciaisXml();
        }

        /// <summary>
        /// Chooses the item additional text from ItemFormatoInfAdicional: long description, lot and
        /// validity, both joined by the delimiter, or edition month and year. Formats whose data is
        /// missing, and unknown formats, give empty text. The result is trimmed, cleaned of XML
        /// special characters and cut to 500 characters.
        /// </summary>
        private string getInfoAdicionalItemNota(Config config, NotaItem produto)
        {
            string informacoesAdicionais = "";
            string descLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(descLonga))
                informacoesAdicionais = descLonga;
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
                informacoesAdicionais = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {
                // In the combined format the lot part is optional. The delimiter is inserted only
                // when both parts exist, so a lot with no long text gives just the lot line.
                if (!string.IsNullOrEmpty(produto.Lote))
                    informacoesAdicionais = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
                if (!string.IsNullOrEmpty(descLonga))
                {
                    informacoesAdicionais += ((string.IsNullOrEmpty(informacoesAdicionais) ? "" : config.DanfceDelimitador) + descLonga);
                }
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
                informacoesAdicionais = "Edição= " + produto.MesEdicao + "/" + produto.EdiAno.ToString();

            //Remove Caracters
            informacoesAdicionais = informacoesAdicionais.Trim().RemoverCaracteresEspeciaisXml();

            //Pega os primeiros 500 caracteres da string caso ultrapasse o valor do campo 'Informações Adicionais do Produto'
            return informacoesAdicionais.Length > 500 ? informacoesAdicionais.Substring(0, 500) : informacoesAdicionais;

        }

        /// <summary>
        /// Splits the item's tax code into origin and ICMS code, writes both and hands off to the
        /// writer for that code. Simples Nacional issuers (CRT 1) on non-fuel items read IteTribSn
        /// as 1 origin digit plus a 3-digit CSOSN; all others read IteTrib as 1 digit plus a
        /// 2-digit CST. For example, IteTribSn "0102" gives origin 0 and CSOSN 102, and IteTrib
        /// "060" gives origin 0 and CST 60. A code shorter than 4 or 3 characters makes Substring
        /// throw.
        /// </summary>
        private void SetIcms(int emitCrt, Nota nota, NotaItem produto, Config config)
        {
            string origProd = string.Empty;
            string cstIcms = string.Empty;
            if (emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp))
            {
                origProd = produto.IteTribSn.Substring(0, 1);
                cstIcms = produto.IteTribSn.Substring(1, 3);
            }
            else
            {
                origProd = produto.IteTrib.Substring(0, 1);
                cstIcms = produto.IteTrib.Substring(1, 2);
            }

            dataset.SetCampo(string.Format("{0}={1}", "orig_N11", origProd));
            // The tag name follows the same test as the split: CSOSN_N12a for the 3-digit code and
            // CST_N12 for the 2-digit one.
            dataset.SetCampo(string.Format("{0}={1}", ((emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp)) ? "CSOSN_N12a" : "CST_N12"), cstIcms));
            // Codes without a case here, such as 102 or 400, write only origin and code. 40, 41
            // and 50 share one writer, as do 202 and 203.
            switch (cstIcms)
            {
                case "00":
                    SetValoresIcms00(produto, config);
                    break;
                case "10":
                    SetValoresIcms10(produto, config);
                    break;
                case "20":
                    SetValoresIcms20(produto, config);
                    break;
                case "30":
                    SetValoresIcms30(produto, config);
                    break;
                case "40":
                    SetValoresIcms40(nota, produto, config);
                    break;
                case "41":
                    SetValoresIcms40(nota, produto, config);
                    break;
                case "50":
                    SetValoresIcms40(nota, produto, config);
                    break;
                case "51":
                    SetValoresIcms51(produto, config);
                    break;
                case "60":
                    SetValoresIcms60(produto, config);
                    break;
                case "61":
                    SetValoresIcms61(produto, config);
                    break;
                case "70":
                    SetValoresIcms70(produto, config);
                    break;
                case "90":
                    SetValoresIcms90(produto, config);
                    break;
                case "101":
                    SetValoresIcms101(produto, config);
                    break;
                case "201":
                    SetValoresIcms201(produto, config);
                    break;
                case "202":
                    SetValoresIcms202(produto, config);
                    break;
                case "203":
                    SetValoresIcms202(produto, config);
                    break;
                case "500":
                    SetValoresIcms500(produto, config);
                    break;
                case "900":
                    SetValoresIcms900(produto, config);
                    break;
            }
        }

        /// <summary>
        /// CST 00: fixed base mode 3 with base, rate and value. The FCP percent and value are added
        /// only on 4.00 or later with a positive FCP value.
        /// </summary>
        private void SetValoresIcms00(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            dataset.SetCampo(string.Format("{0}={1}", "vBC_N15", DecimalExtension.FormataDecimalReceita(produto.IcmsBase, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMS_N16", DecimalExtension.FormataDecimalReceita(produto.IcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMS_N17", DecimalExtension.FormataDecimalReceita(produto.IcmsValor, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "pFCP_N17b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCP_N17c", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
        }

        /// <summary>
        /// CST 10: own ICMS as in CST 00 plus the FCP base, then the substitution base, rate and
        /// retained value. The MVA percent is written only when positive, and FCP-ST only on 4.00
        /// or later with a positive value.
        /// </summary>
        private void SetValoresIcms10(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            dataset.SetCampo(string.Format("{0}={1}", "vBC_N15", DecimalExtension.FormataDecimalReceita(produto.IcmsBase, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMS_N16", DecimalExtension.FormataDecimalReceita(produto.IcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMS_N17", DecimalExtension.FormataDecimalReceita(produto.IcmsValor, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCP_N17b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCP_N17c", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            dataset.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pMVAST_N19", DecimalExtension.FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBCST_N21", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMSST_N22", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSST_N23", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
        }

        /// <summary>
        /// CST 20: like CST 00, with the base reduction percent always written. The exemption
        /// reason and value go out only when both are positive, but indDeduzDeson is written for
        /// reason 7 even with no exemption value.
        /// </summary>
        private void SetValoresIcms20(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            dataset.SetCampo(string.Format("{0}={1}", "pRedBC_N14", DecimalExtension.FormataDecimalReceita(produto.IcmsReducao, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBC_N15", DecimalExtension.FormataDecimalReceita(produto.IcmsBase, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMS_N16", DecimalExtension.FormataDecimalReceita(produto.IcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMS_N17", DecimalExtension.FormataDecimalReceita(produto.IcmsValor, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCP_N17b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCP_N17c", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", DecimalExtension.FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            if (produto.motDesICMS == 7)
                dataset.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// CST 30: substitution fields only, with no own ICMS base or value, plus the same
        /// exemption rules as CST 20.
        /// </summary>
        private void SetValoresIcms30(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pMVAST_N19", DecimalExtension.FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBCST_N21", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMSST_N22", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSST_N23", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", DecimalExtension.FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            if (produto.motDesICMS == 7)
                dataset.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// Writer for CST 40, 41 and 50: no base or rate, only the exempted value, its reason and
        /// the deduction flag for reason 7.
        /// </summary>
        private void SetValoresIcms40(Nota nota, NotaItem produto, Config config)
        {
            // The SUFRAMA value takes priority. The plain exemption value is used only when the
            // item has an exemption value. Layout 3.10 uses the N27a tag name and 4.00 uses N28a.
            if (produto.IcmsSuframa > 0)
            {
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", DecimalExtension.FormataDecimalReceita(produto.IcmsSuframa, 2)));
                else
                    dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N27a", DecimalExtension.FormataDecimalReceita(produto.IcmsSuframa, 2)));
                // The reason is written alongside the value whatever it is, zero included.
                dataset.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }
            else if (produto.vICMSDeson > 0)
            {
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", DecimalExtension.FormataDecimalReceita(produto.vICMSDeson, 2)));
                else
                    dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N27a", DecimalExtension.FormataDecimalReceita(produto.vICMSDeson, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }
            // Reason 7 sets the deduction flag even when neither value branch ran.
            if (produto.motDesICMS == 7)
                dataset.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// CST 51: the base mode is always written and every other own-ICMS field only when
        /// positive. An item with all of them at zero sends just origin, CST and modBC.
        /// </summary>
        private void SetValoresIcms51(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            if (produto.IcmsReducao > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pRedBC_N14", DecimalExtension.FormataDecimalReceita(produto.IcmsReducao, 2)));
            if (produto.IcmsBase > 0)
                dataset.SetCampo(string.Format("{0}={1}", "vBC_N15", DecimalExtension.FormataDecimalReceita(produto.IcmsBase, 2)));
            if (produto.IcmsAliq > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pICMS_N16", DecimalExtension.FormataDecimalReceita(produto.IcmsAliq, 2)));
            if (produto.IcmsValor > 0)
                dataset.SetCampo(string.Format("{0}={1}", "vICMS_N17", DecimalExtension.FormataDecimalReceita(produto.IcmsValor, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCP_N17b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCP_N17c", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
        }

        /// <summary>
        /// CST 60: previously retained ST base and value, taken from the item's substitution
        /// fields. The ST rate is written only on 4.00 or later; retained FCP-ST and the
        /// substitute's own ICMS only on 4.00 or later when positive.
        /// </summary>
        private void SetValoresIcms60(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "vBCSTRet_N26", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                dataset.SetCampo(string.Format("{0}={1}", "pST_N26a", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSSTRet_N27", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPSTRet_N27a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpStRetido, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPSTRet_N27b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpStRetido, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPSTRet_N27d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpStRetido, 2)));
            }
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.vICMSSubstituto > 0)
                dataset.SetCampo(string.Format("{0}={1}", "vICMSSubstituto_N26b", DecimalExtension.FormataDecimalReceita(produto.vICMSSubstituto, 2)));
        }

        /// <summary>
        /// CST 61: monophasic retained ICMS, with quantity and ad rem rate at 4 decimals and value
        /// at 2. The note total of the same value goes to vICMSMonoRet_W06e.
        /// </summary>
        private void SetValoresIcms61(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "qBCMonoRet_N43a", DecimalExtension.FormataDecimalReceita(produto.qBCMonoRet, 4)));
            dataset.SetCampo(string.Format("{0}={1}", "adRemICMSRet_N44", DecimalExtension.FormataDecimalReceita(produto.adRemICMSRet, 4)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSMonoRet_N45", DecimalExtension.FormataDecimalReceita(produto.vICMSMono, 2)));
        }

        /// <summary>
        /// CST 70: full own ICMS with reduction, the full substitution and FCP groups, and the
        /// exemption rules of CST 20.
        /// </summary>
        private void SetValoresIcms70(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            dataset.SetCampo(string.Format("{0}={1}", "pRedBC_N14", DecimalExtension.FormataDecimalReceita(produto.IcmsReducao, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBC_N15", DecimalExtension.FormataDecimalReceita(produto.IcmsBase, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMS_N16", DecimalExtension.FormataDecimalReceita(produto.IcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMS_N17", DecimalExtension.FormataDecimalReceita(produto.IcmsValor, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCP_N17b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCP_N17c", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            dataset.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pMVAST_N19", DecimalExtension.FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBCST_N21", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMSST_N22", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSST_N23", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", DecimalExtension.FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            if (produto.motDesICMS == 7)
                dataset.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// CST 90: own ICMS with optional reduction, plus FCP and FCP-ST values when positive on
        /// 4.00 or later. It writes no modBCST, MVA, ST base, ST rate or ST value tags.
        /// </summary>
        private void SetValoresIcms90(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            if (produto.IcmsReducao > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pRedBC_N14", DecimalExtension.FormataDecimalReceita(produto.IcmsReducao, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBC_N15", DecimalExtension.FormataDecimalReceita(produto.IcmsBase, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMS_N16", DecimalExtension.FormataDecimalReceita(produto.IcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMS_N17", DecimalExtension.FormataDecimalReceita(produto.IcmsValor, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCP_N17b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCP_N17c", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                dataset.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", DecimalExtension.FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            if (produto.motDesICMS == 7)
                dataset.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// CSOSN 101: only the Simples Nacional credit rate and value.
        /// </summary>
        private void SetValoresIcms101(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "pCredSN_N29", DecimalExtension.FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", DecimalExtension.FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        /// <summary>
        /// CSOSN 201: substitution fields as in CST 30 plus the credit rate and value.
        /// </summary>
        private void SetValoresIcms201(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pMVAST_N19", DecimalExtension.FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBCST_N21", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMSST_N22", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSST_N23", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
            dataset.SetCampo(string.Format("{0}={1}", "pCredSN_N29", DecimalExtension.FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", DecimalExtension.FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        /// <summary>
        /// CSOSN 202 and 203: substitution fields without credit.
        /// </summary>
        private void SetValoresIcms202(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pMVAST_N19", DecimalExtension.FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBCST_N21", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMSST_N22", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSST_N23", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
        }

        /// <summary>
        /// CSOSN 500: the same tags and sources as CST 60.
        /// </summary>
        private void SetValoresIcms500(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "vBCSTRet_N26", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                dataset.SetCampo(string.Format("{0}={1}", "pST_N26a", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSSTRet_N27", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPSTRet_N27a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpStRetido, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPSTRet_N27b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpStRetido, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPSTRet_N27d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpStRetido, 2)));
            }
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.vICMSSubstituto > 0)
                dataset.SetCampo(string.Format("{0}={1}", "vICMSSubstituto_N26b", DecimalExtension.FormataDecimalReceita(produto.vICMSSubstituto, 2)));
        }

        /// <summary>
        /// CSOSN 900: own ICMS, substitution and credit fields together. FCP-ST is written only on
        /// 4.00 or later with a positive value, and there is no own FCP.
        /// </summary>
        private void SetValoresIcms900(NotaItem produto, Config config)
        {
            dataset.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            if (produto.IcmsReducao > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pRedBC_N14", DecimalExtension.FormataDecimalReceita(produto.IcmsReducao, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBC_N15", DecimalExtension.FormataDecimalReceita(produto.IcmsBase, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMS_N16", DecimalExtension.FormataDecimalReceita(produto.IcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMS_N17", DecimalExtension.FormataDecimalReceita(produto.IcmsValor, 2)));

            dataset.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                dataset.SetCampo(string.Format("{0}={1}", "pMVAST_N19", DecimalExtension.FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vBCST_N21", DecimalExtension.FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "pICMSST_N22", DecimalExtension.FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vICMSST_N23", DecimalExtension.FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                dataset.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", DecimalExtension.FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", DecimalExtension.FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", DecimalExtension.FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            dataset.SetCampo(string.Format("{0}={1}", "pCredSN_N29", DecimalExtension.FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            dataset.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", DecimalExtension.FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        /// <summary>
        /// True for every version text other than exactly "3.10", so "4.00", an empty string or a
        /// typo are all handled as 4.00 or later. GetVersaoManual follows the same split.
        /// </summary>
        private bool getNFCeVersao4ouSuperior(string versaoManual)
        {
            return (versaoManual != "3.10");
        }

        /// <summary>
        /// Writes the PIS CST and the group for its range. An empty CST becomes "0", which is in no
        /// list, so only the CST is sent; a non-numeric CST throws FormatException. CST 01 and 02
        /// send base, rate and value; 03 sends quantity and per-unit rate; 04 and 06 to 09 send
        /// only the CST; 49 to 56, 60 to 67, 70 to 75, 98 and 99 send base, rate and value. Codes
        /// outside these lists, such as 05, also send only the CST.
        /// </summary>
        private void SetPis(NotaItem produto)
        {
            var cstPis = string.IsNullOrEmpty(produto.PisTrib) ? "0" : produto.PisTrib;
            var pisCst4789 = new List<int>() { 1, 2 };
            var pisCst3 = new List<int>() { 3 };
            var pisCst69 = new List<int>() { 4, 6, 7, 8, 9 };
            var pisCst124989 = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };
            // The CST is written before the branch and again inside it; the second write sets the
            // same value.
            dataset.SetCampo(string.Format("{0}={1}", "CST_Q06", cstPis));
            if (pisCst4789.Contains(Convert.ToInt32(cstPis)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_Q06", cstPis));
                dataset.SetCampo(string.Format("{0}={1}", "vBC_Q07", DecimalExtension.FormataDecimalReceita(produto.PisBase, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pPIS_Q08", DecimalExtension.FormataDecimalReceita(produto.PisAliq, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vPIS_Q09", DecimalExtension.FormataDecimalReceita(produto.PisValor, 2)));
            }
            else if (pisCst3.Contains(Convert.ToInt32(cstPis)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_Q06", cstPis));
                // Quantity-based PIS uses the item quantity with 2 decimals as the base and
                // PisAliq as the per-unit rate.
                dataset.SetCampo(string.Format("{0}={1}", "qBCProd_Q10", DecimalExtension.FormataDecimalReceita(produto.Quantidade, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vAliqProd_Q11", DecimalExtension.FormataDecimalReceita(produto.PisAliq, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vPIS_Q09", DecimalExtension.FormataDecimalReceita(produto.PisValor, 2)));
            }
            else if (pisCst69.Contains(Convert.ToInt32(cstPis)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_Q06", cstPis));
            }
            else if (pisCst124989.Contains(Convert.ToInt32(cstPis)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_Q06", cstPis));
                dataset.SetCampo(string.Format("{0}={1}", "vBC_Q07", DecimalExtension.FormataDecimalReceita(produto.PisBase, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pPIS_Q08", DecimalExtension.FormataDecimalReceita(produto.PisAliq, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vPIS_Q09", DecimalExtension.FormataDecimalReceita(produto.PisValor, 2)));
            }
        }

        /// <summary>
        /// Same CST ranges and branch layout as SetPis, writing the S group from the COFINS fields.
        /// </summary>
        private void SetCofins(NotaItem produto)
        {
            var cstCofins = string.IsNullOrEmpty(produto.CofinsTrib) ? "0" : produto.CofinsTrib;
            var cofinsCst4789 = new List<int>() { 1, 2 };
            var cofinsCst3 = new List<int>() { 3 };
            var cofinsCst69 = new List<int>() { 4, 6, 7, 8, 9 };
            var cofinsCst124989 = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };
            dataset.SetCampo(string.Format("{0}={1}", "CST_S06", cstCofins));
            if (cofinsCst4789.Contains(Convert.ToInt32(cstCofins)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_S06", cstCofins));
                dataset.SetCampo(string.Format("{0}={1}", "vBC_S07", DecimalExtension.FormataDecimalReceita(produto.CofinsBase, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pCOFINS_S08", DecimalExtension.FormataDecimalReceita(produto.CofinsAliq, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", DecimalExtension.FormataDecimalReceita(produto.CofinsValor, 2)));
            }
            else if (cofinsCst3.Contains(Convert.ToInt32(cstCofins)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_S06", cstCofins));
                // Quantity-based COFINS uses the item quantity with 2 decimals as the base and
                // CofinsAliq as the per-unit rate.
                dataset.SetCampo(string.Format("{0}={1}", "qBCProd_S09", DecimalExtension.FormataDecimalReceita(produto.Quantidade, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vAliqProd_S10", DecimalExtension.FormataDecimalReceita(produto.CofinsAliq, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", DecimalExtension.FormataDecimalReceita(produto.CofinsValor, 2)));
            }
            else if (cofinsCst69.Contains(Convert.ToInt32(cstCofins)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_S06", cstCofins));
            }
            else if (cofinsCst124989.Contains(Convert.ToInt32(cstCofins)))
            {
                dataset.SetCampo(string.Format("{0}={1}", "CST_S06", cstCofins));
                dataset.SetCampo(string.Format("{0}={1}", "vBC_S07", DecimalExtension.FormataDecimalReceita(produto.CofinsBase, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "pCOFINS_S08", DecimalExtension.FormataDecimalReceita(produto.CofinsAliq, 2)));
                dataset.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", DecimalExtension.FormataDecimalReceita(produto.CofinsValor, 2)));
            }
        }

        /// <summary>
        /// Builds the plugin directory helper, stores both settings objects, then configures the
        /// component. The fields must be assigned first because Init reads responsavelTecnico from
        /// its field. Exceptions from Init leave the constructor.
        /// </summary>
        public DocumentoEletronicoNFCe(Config config, ResponsavelTecnico responsavelTecnico)
        {
            configDir = new ConfigDirNFCe(@"\Plugins\NFCe\", "nfce");
            this.responsavelTecnico = responsavelTecnico;
            this.config = config;
            Init(config);
        }

        /// <summary>
        /// Creates componente, prepares the plugin folders and loads a saved configuration file
        /// when one exists. It then sets environment, certificate, directories, e-mail and DANFCE
        /// settings from Config; these assignments come after the file is loaded.
        /// </summary>
        private void Init(Config config)
        {
            try
            {
                componente = new NFCeX.spdNFCeX();
                // Registers the software-house identity. CancelarNF and ConsultarPorChave repeat
                // this call before their requests.
                componente.ConfigurarSoftwareHouse("SOFTWARE_HOUSE_CNPJ", "SOFTWARE_HOUSE_TOKEN");

                // Folders are created for the configured file version before any path below is
                // used.
                configDir.CriaEstruturaDiretorios(config._VersaoArquivos);
                string pathConfig = configDir.getPathDiretorioExe(true) + configDir.GetArquivoConfig;
                // A configuration file that fails to load is deleted before the exception is
                // rethrown, so the next construction finds no file and skips loading.
                if (System.IO.File.Exists(pathConfig))
                {
                    try
                    {
                        componente.LoadConfig(pathConfig);
                    }
                    catch (Exception)
                    {
                        System.IO.File.Delete(pathConfig);//Apago o arquivo de config da NFe caso não consiga abrir
                        throw;
                    }
                }

                // Only "PRODUÇÃO", in any letter case, selects environment 1. Every other value,
                // including the exact "HOMOLOGAÇÃO" tested in the note builder, gives 2.
                componente.Ambiente = (NFCeX.AmbienteKindNFCe)((config.ReceitaAmbiente.ToUpper() == "PRODUÇÃO") ? 1 : 2);
                // The component CNPJ is the branch document reduced to digits.
                componente.CNPJ = config.Filial.CnpjCpf.RemoverNaoNumericos();
                componente.TipoCertificado = GetTipoCertificado(config.CertificadoTipo);
                componente.NomeCertificado = config.CertificadoNome;
                // An empty PIN is passed as null.
                componente.PinCode = !string.IsNullOrEmpty(config.CertificadoPinCode) ? config.CertificadoPinCode : null;
                componente.UF = config.Filial.Estado;
                componente.ValidarEsquemaAntesEnvio = config.ValidarRegrasAntesEnvio;
                // The version text is mapped to the component's manual enum by GetVersaoManual.
                componente.VersaoManual = GetVersaoManual(config.ReceitaVersaoManual);
                componente.ArquivoServidoresHom = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresHomologacao;
                componente.ArquivoServidoresProd = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresProducao;
                // The schema and template folders are format strings filled with the file version,
                // like the XML dictionary path in the note builder.
                componente.DiretorioEsquemas = configDir.getPathDiretorioExe(true) + String.Format(configDir.GetDiretorioEsquemas, config._VersaoArquivos);
                componente.DiretorioLog = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioLog;
                componente.DiretorioTemplates = configDir.getPathDiretorioExe(true) + String.Format(configDir.GetDiretorioTemplates, config._VersaoArquivos);
                // The recipient XML folder is resolved by the directory helper, not built from the
                // executable path.
                componente.DiretorioXmlDestinatario = configDir.getPathDiretorioXmlDestinatario();

                //Dados e-mail
                componente.ServidorSmtp = config.EmailSmtp;
                // These e-mail properties are read back from componente by EnviarPorEmail when it
                // sends.
                componente.AutenticacaoEmail = config.EmailAutenticacaoSsl;
                componente.PortaEmail = config.EmailPorta;
                componente.UsuarioEmail = config.EmailUsuario;
                componente.SenhaEmail = config.EmailSenha;
                componente.TimeOutEmail = config.EmailTimeOut;
                componente.EmailRemetente = config.EmailEndereco;
                componente.EmailCC = config.EmailEnderecoCopia;
                // PDF attachment is always switched on here.
                componente.AnexarDanfcePDF = true;
                componente.AssuntoEmail = config.EmailAssunto;
                componente.MensagemEmail = config.EmailMensagem;

                //Dados DANFCE 
                componente.ModeloDanfce = !string.IsNullOrEmpty(config.DanfcePathArquivoModelo) ? config.DanfcePathArquivoModelo : configDir.getPathDiretorioExe(true) + configDir.GetModeloDanfce;
                // Both DANFCE models use the configured model file when one is set, and otherwise
                // the default model under the plugin folder.
                componente.ModeloDanfceMensagemEletronica = !string.IsNullOrEmpty(config.DanfcePathArquivoModelo) ? config.DanfcePathArquivoModelo : configDir.getPathDiretorioExe(true) + configDir.GetModeloDanfce;
                // Print format 1 maps to component format 1; any other setting gives 0.
                componente.FormatoDanfce = (NFCeX.FormatoDanfce)((config.DanfceFormatoImpressao == 1) ? 1 : 0);
                componente.LogotipoEmitente = config.DanfcePathArquivoLogotipo;
                componente.QtdeCopias = config.DanfceQuantidadeCopias;
                // An empty token id or token code is passed as null.
                componente.IdTokenNFCe = !string.IsNullOrEmpty(config.TokenId) ? config.TokenId : null;//Id do Token para Consulta e QRCode (Id cadastrado no Fisco)
                componente.TokenNFCe = !string.IsNullOrEmpty(config.TokenNumero) ? config.TokenNumero : null;//Código do Token para geração do QRCode
                componente.FraseContingencia = config.DanfceFraseContingencia;//Personalização da mensagem de contingência que aparece na DANFCE
                componente.FraseHomologacao = config.DanfceFraseHomologacao;//Personalização da mensagem de Homologação que aparece na DANFCE
                componente.LineDelimiter = config.DanfceDelimitador;//Delimitador de quebra de linha das informações complementares
                componente.ExibirDetalhamento = (config.ReceitaModo == "OFFLINE" || config.DanfceImprimirItens);//Habilitar a seção que exibe os itens da nota (Obrigatório quando em modo OffLine)

                // The CSRT id and code are each set only when the technical responsible exists and
                // that value is filled.
                if (responsavelTecnico != null && !string.IsNullOrEmpty(responsavelTecnico.IdCSRT))//Setar o IdCSRT (Obrigatório QrCode Token Síncrono)
                    componente.IdCSRT = responsavelTecnico.IdCSRT;
                if (responsavelTecnico != null && !string.IsNullOrEmpty(responsavelTecnico.CSRT))//Setar o CSRT (Obrigatório QrCode Token Síncrono)
                    componente.CSRT = responsavelTecnico.CSRT;

                //Salvar Arquivo Config
                if (config._SalvarConfigIni)
                {
                    // The component settings are written back to the same file loaded above. The
                    // flag is then cleared on the Config object passed in, so later constructions
                    // with it do not save again.
                    componente.SaveConfig(configDir.getPathDiretorioExe(true) + configDir.GetArquivoConfig);
                    config._SalvarConfigIni = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps the configured store name to the component's certificate kind by exact,
        /// case-sensitive text. Unknown names fall back to file certificates, as "File" does.
        /// </summary>
        private NFCeX.CertificadoKind GetTipoCertificado(string tipoCertificado)
        {
            if (tipoCertificado == "Memory")
                return NFCeX.CertificadoKind.ctMemory;
            else if (tipoCertificado == "LocalMachine")
                return NFCeX.CertificadoKind.ctLocalMachine;
            else if (tipoCertificado == "File")
                return NFCeX.CertificadoKind.ctFile;
            else if (tipoCertificado == "ActiveDirectory")
                return NFCeX.CertificadoKind.ctActiveDIrectory;
            else if (tipoCertificado == "SmartCard")
                return NFCeX.CertificadoKind.ctSmartCard;
            else
                return NFCeX.CertificadoKind.ctFile;
        }

        /// <summary>
        /// "3.10" maps to vm50b; "4.00" and any other text map to vm60, matching
        /// getNFCeVersao4ouSuperior.
        /// </summary>
        private NFCeX.VersaoManualNFCe GetVersaoManual(string versaoManual)
        {
            if (versaoManual == "3.10")
                return NFCeX.VersaoManualNFCe.vm50b;
            else if (versaoManual == "4.00")
                return NFCeX.VersaoManualNFCe.vm60;
            else
                return NFCeX.VersaoManualNFCe.vm60;
        }

        /// <summary>
        /// Transforma o xml do componente retornado da Receita em um objeto para facilitar acesso aos valores
        /// </summary>
        private RetornoReceita ConverteXmlRetornoReceita(string retornoXml)
        {
            // Starts as a success with an empty failure message. Nothing below sets Sucesso to
            // false, so callers judge the result by cStat and xMotivo.
            RetornoReceita retorno = new RetornoReceita() { MensagemFalha = string.Empty, Sucesso = true };
            XmlDocument doc = new XmlDocument();
            // LoadXml throws on malformed XML, and callers catch the exception and report its
            // message.
            doc.LoadXml(retornoXml);

            // The access key comes from the first chNFe element when there is one.
            if (doc.GetElementsByTagName("chNFe")[0] != null)
                retorno.chave = doc.GetElementsByTagName("chNFe")[0].InnerText;
            // A reply can hold several cStat elements; the third is preferred, then the second,
            // then the first. XmlNodeList returns null for an index past its end, so a reply with
            // two cStat elements takes the second. Convert.ToInt32 throws on non-numeric text.
            if (doc.GetElementsByTagName("cStat")[2] != null)
                retorno.cStat = Convert.ToInt32(doc.GetElementsByTagName("cStat")[2].InnerText);
            else if (doc.GetElementsByTagName("cStat")[1] != null)
                retorno.cStat = Convert.ToInt32(doc.GetElementsByTagName("cStat")[1].InnerText);
            else if (doc.GetElementsByTagName("cStat")[0] != null)
                retorno.cStat = Convert.ToInt32(doc.GetElementsByTagName("cStat")[0].InnerText);
            // The receipt time looks at most at the second element.
            if (doc.GetElementsByTagName("dhRecbto")[1] != null)
                retorno.dhRecbto = Convert.ToDateTime(doc.GetElementsByTagName("dhRecbto")[1].InnerText);
            else if (doc.GetElementsByTagName("dhRecbto")[0] != null)
                retorno.dhRecbto = Convert.ToDateTime(doc.GetElementsByTagName("dhRecbto")[0].InnerText);
            // The event time, and below it the protocol and the reason, follow the same third,
            // second, first order as cStat.
            if (doc.GetElementsByTagName("dhRegEvento")[2] != null)
                retorno.dhRegEvento = Convert.ToDateTime(doc.GetElementsByTagName("dhRegEvento")[2].InnerText);
            else if (doc.GetElementsByTagName("dhRegEvento")[1] != null)
                retorno.dhRegEvento = Convert.ToDateTime(doc.GetElementsByTagName("dhRegEvento")[1].InnerText);
            else if (doc.GetElementsByTagName("dhRegEvento")[0] != null)
                retorno.dhRegEvento = Convert.ToDateTime(doc.GetElementsByTagName("dhRegEvento")[0].InnerText);
            if (doc.GetElementsByTagName("nProt")[2] != null)
                retorno.nProt = doc.GetElementsByTagName("nProt")[2].InnerText;
            else if (doc.GetElementsByTagName("nProt")[1] != null)
                retorno.nProt = doc.GetElementsByTagName("nProt")[1].InnerText;
            else if (doc.GetElementsByTagName("nProt")[0] != null)
                retorno.nProt = doc.GetElementsByTagName("nProt")[0].InnerText;
            // The receipt number, event sequence, environment and event name use only the first
            // element.
            if (doc.GetElementsByTagName("nRec")[0] != null)
                retorno.nRec = doc.GetElementsByTagName("nRec")[0].InnerText;
            if (doc.GetElementsByTagName("nSeqEvento")[0] != null)
                retorno.nSeqEvento = Convert.ToInt32(doc.GetElementsByTagName("nSeqEvento")[0].InnerText);
            if (doc.GetElementsByTagName("tpAmb")[0] != null)
                retorno.tpAmb = Convert.ToInt32(doc.GetElementsByTagName("tpAmb")[0].InnerText);
            if (doc.GetElementsByTagName("xEvento")[0] != null)
                retorno.xEvento = doc.GetElementsByTagName("xEvento")[0].InnerText;
            if (doc.GetElementsByTagName("xMotivo")[2] != null)
                retorno.xMotivo = doc.GetElementsByTagName("xMotivo")[2].InnerText;
            else if (doc.GetElementsByTagName("xMotivo")[1] != null)
                retorno.xMotivo = doc.GetElementsByTagName("xMotivo")[1].InnerText;
            else if (doc.GetElementsByTagName("xMotivo")[0] != null)
                retorno.xMotivo = doc.GetElementsByTagName("xMotivo")[0].InnerText;

            return retorno;
        }

        public Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            Retorno retorno = new Retorno(true);
            ImportacaoNFe nfeImportada = new ImportacaoNFe();

            try
            {
            }
            catch (Exception)
            {
                throw;
            }

            return retorno;
        }
        #region Validadores das ações de NFCe (Enviar, Cancelar, DownLoad...)
        /// <summary>
        /// Checks whether a note's status allows an operation and returns IsValid false with a
        /// message when it does not. Operation names with no case, such as "Imprimir" and
        /// "Visualizar" used below, reach the default branch and are always valid.
        /// </summary>
        private Retorno ValidarSituacao(Nota nfe, string operacao)
        {
            Retorno retorno = new Retorno(true);

            switch (operacao)
            {
                case "Cancelar":
                    if (nfe.NfeStatus == "CANCELADA")
                        retorno.Message = "O documento já está cancelado.";
                    else if (nfe.NfeStatus != "AUTORIZADA")
                        retorno.Message = "Cancelamento só é permitido para NF-e Autorizada.";
                    break;
                case "Download":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        retorno.Message = "Download só é permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Email":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        retorno.Message = "Envio de E-mail só permitido para NF-e Autorizada ou Cancelada.";
                    break;
                case "Enviar":
                    // Sending is allowed for a note with no status yet, or one that ended in ERRO
                    // or REJEITADA.
                    if (!string.IsNullOrEmpty(nfe.NfeStatus) && nfe.NfeStatus != "ERRO" && nfe.NfeStatus != "REJEITADA")
                        retorno.Message = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    break;
                case "EditarDanfe":
                    if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        retorno.Message = "Para editar a Danfe deve ser informado um documento autorizado.";
                    }
                    break;
                case "Exportar":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                        retorno.Message = "Exportar DANFE só permitido para NF-e Autorizada ou Cancelada.";
                    break;
                default:
                    break;
            }
            // Validity is derived only from whether a message was set.
            retorno.IsValid = string.IsNullOrEmpty(retorno.Message);

            return retorno;
        }
        #endregion
        #region Configurar Email
        /// <summary>
        /// Collects one newline-ended message for each missing SMTP server, sender address or
        /// password. The settings are valid only when none is missing.
        /// </summary>
        private Retorno ValidaConfigEmail(Config config)
        {
            Retorno retorno = new Retorno(true);
            string msgErro = string.Empty;

            if (string.IsNullOrEmpty(config.EmailSmtp))
                msgErro += "Campo SMTP não informado.\n";
            if (string.IsNullOrEmpty(config.EmailEndereco))
                msgErro += "Campo E-mail não informado.\n";
            if (string.IsNullOrEmpty(config.EmailSenha))
                msgErro += "Campo Senha do E-mail não informado.\n";
            retorno.IsValid = string.IsNullOrEmpty(msgErro);
            retorno.Message = msgErro;

            return retorno;
        }
        #endregion
        #region Mensagem E-mail
        /// <summary>
        /// Builds the e-mail body from a template file. Each line is read and rejoined with
        /// newlines, placeholders starting with * are replaced with note values, and *LINK_NFCE
        /// becomes the QR code link taken from the stored recipient XML. Cancelled notes use the
        /// cancellation template. If no file exists even after CriarArquivoMensagemEmail, the body
        /// is empty.
        /// </summary>
        private string getMensagemEmail(Config config, Nota nfe)
        {
            var mensagemEmail = "";
            // The template setting holds a file path. If the file is missing, the default text
            // is written to a default file first.
            var pathTemplateEmail = (nfe.NfeStatus == "CANCELADA") ? config.EmailMensagemCancelamento : config.EmailMensagem;

            if (!System.IO.File.Exists(pathTemplateEmail))
                pathTemplateEmail = CriarArquivoMensagemEmail(nfe);

            if (System.IO.File.Exists(pathTemplateEmail))
            {
                string[] contentEmail = System.IO.File.ReadAllLines(pathTemplateEmail);

                // Every line, the last included, gets a trailing newline.
                foreach (string i in contentEmail)
                    mensagemEmail += i + "\n";

                //Parametros Mensagem
                mensagemEmail = mensagemEmail.Replace("*NOME_EMPRESA", nfe.EmiRazaoSocial);
                // string.Replace with a null value removes the placeholder, so a missing name, key
                // or protocol leaves nothing in its place.
                mensagemEmail = mensagemEmail.Replace("*NOME_CLIENTE", nfe.DestRazaoSocial);
                // The date placeholder shows the emission date without time as dd/MM/yyyy; the
                // total uses N2 in the current culture.
                mensagemEmail = mensagemEmail.Replace("*DATA_EMISSAO", DateTimeUtil.RemoveHoras(nfe.NfeDataEmissao).ToString("dd/MM/yyyy"));
                mensagemEmail = mensagemEmail.Replace("*NUMERO_NOTA", nfe.NfeNumero);
                mensagemEmail = mensagemEmail.Replace("*SERIE_NOTA", nfe.NfeSerie);
                mensagemEmail = mensagemEmail.Replace("*TOTAL_NOTA", nfe.ValorTotalNf.ToString("N2"));
                mensagemEmail = mensagemEmail.Replace("*CHAVE_NFE", nfe.NfeChave);
                mensagemEmail = mensagemEmail.Replace("*PROTOCOLO_AUTORIZACAO", nfe.NfeNrprotenvio);

                // The stored recipient XML is located by key, branch document and file name.
                var pathArquivoXmlDestinatario = configDir.getPathArquivoXmlDestinatario(nfe.NfeChave, nfe.FilialCnpjCpf, nfe.Arquivo);


                // The link is computed only when the template uses it. Load throws if the path is
                // set but the file is missing.
                if (mensagemEmail.Contains("*LINK_NFCE"))
                {
                    if (!string.IsNullOrEmpty(pathArquivoXmlDestinatario))
                    {
                        var xmlNfe = new XmlDocument();
                        xmlNfe.Load(pathArquivoXmlDestinatario);
                        mensagemEmail = mensagemEmail.Replace("*LINK_NFCE", componente.GetLinkQRCode(xmlNfe.InnerXml));
                    }
                }
            }
            return mensagemEmail;
        }

        /// <summary>
        /// Returns a template path for the note's status, writing the default one-sentence template
        /// first when the configured file is missing.
        /// </summary>
        private string CriarArquivoMensagemEmail(Nota nfce)
        {
            var pathTemplateEmail = (nfce.NfeStatus == "CANCELADA") ? config.EmailMensagemCancelamento : config.EmailMensagem;

            // A missing template file (an empty setting included) gets the default sentence
            // written to the default file, whose path is returned.
            if (!System.IO.File.Exists(pathTemplateEmail))
            {
                // The default file name depends on the status, so cancelled and normal notes keep
                // separate templates under the plugin folder. WriteAllText overwrites the file
                // each time this branch runs.
                var filePath = configDir.getPathDiretorioExe(true) + ((nfce.NfeStatus == "CANCELADA") ? configDir.GetArquivoMensagemEmailCancelamento : configDir.GetArquivoMensagemEmail);
                System.IO.File.WriteAllText(filePath, "Segue em anexo a sua DANFCE");
                return filePath;
            }

            // The configured path is returned when that file already exists.
            return (nfce.NfeStatus == "CANCELADA") ? config.EmailMensagemCancelamento : config.EmailMensagem;
        }
        #endregion
        #region Métodos da Interface (IDocumentoEletronico)
        /// <summary>
        /// Runs the external validator on a note's XML. Authorized or cancelled notes use the
        /// stored recipient XML, and any other status rebuilds the batch from nota in a new
        /// dataset. The validation result is shown as HTML only when asked and is not copied into
        /// the returned Retorno, which reports only load or validator errors.
        /// </summary>
        public Retorno Auditar(Nota nota, bool exibirHtml)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                var lote = "";

                if (nota.NfeStatus == "AUTORIZADA" || nota.NfeStatus == "CANCELADA")
                {
                    var pathArquivoXml = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo);

                    if (System.IO.File.Exists(pathArquivoXml))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(pathArquivoXml);

                        lote = doc.OuterXml;
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + pathArquivoXml + ".";
                    }
                }
                else
                {
                    // A new dataset is needed before building. This one stays in the field after
                    // the method returns.
                    dataset = new NFCeDataSetX.spdNFCeDataSetX();
                    ConverterToDatasetXEnvioNFCe(nota);
                    lote = dataset.LoteNFCe;
                }

                // A missing stored file leaves lote empty and returns the not-found result set
                // above.
                if (string.IsNullOrEmpty(lote)) return retorno;

                // Validator templates and error logs share the Auditor folder under the plugin
                // default directory.
                string dirTemplates = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioDefault + @"Auditor\";

                var componenteValidador = new ValidadorClientX.spdValidadorClientX();

                componenteValidador.ExibirRegrasValidacao = true;
                componenteValidador.DiretorioTemplates = dirTemplates;
                componenteValidador.DiretorioLogErro = dirTemplates;
                // The validator is pointed at a fixed remote address, in production stage, with
                // JSON replies, an 800 by 600 HTML view and no automatic rule updates.
                componenteValidador.Servidor = "http://validadornfe.tecnospeed.com.br:8181/validadorgui/validar";
                componenteValidador.CodigoProduto = 1;
                componenteValidador.Estagio = ValidadorClientX.TEstagio.esProducao;
                componenteValidador.TipoResposta = ValidadorClientX.TResposta.trJSON;
                componenteValidador.HeigthHtml = 600;
                componenteValidador.WidthHtml = 800;
                componenteValidador.AtualizarRegrasAutomaticamente = false;

                string auditoria = componenteValidador.ValidarXml(lote, "|");
                if (exibirHtml)
                    componenteValidador.ShowHtml(auditoria);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }


            return retorno;
        }

        /// <summary>
        /// Same validation as the note overload, but for any XML file path. A missing file returns
        /// IsValid false without calling the validator.
        /// </summary>
        public Retorno Auditar(string pathXml, bool exibirHtml)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                var lote = "";

                if (System.IO.File.Exists(pathXml))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(pathXml);

                    lote = doc.OuterXml;
                }
                else
                {
                    retorno.IsValid = false;
                    retorno.Message = "Não foi encontrado o arquivo " + pathXml + ".";
                }

                if (string.IsNullOrEmpty(lote)) return retorno;

                string dirTemplates = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioDefault + @"Auditor\";

                var componenteValidador = new ValidadorClientX.spdValidadorClientX();

                componenteValidador.ExibirRegrasValidacao = true;
                componenteValidador.DiretorioTemplates = dirTemplates;
                componenteValidador.DiretorioLogErro = dirTemplates;
                componenteValidador.Servidor = "http://validadornfe.tecnospeed.com.br:8181/validadorgui/validar";
                componenteValidador.CodigoProduto = 1;
                componenteValidador.Estagio = ValidadorClientX.TEstagio.esProducao;
                componenteValidador.TipoResposta = ValidadorClientX.TResposta.trJSON;
                componenteValidador.HeigthHtml = 600;
                componenteValidador.WidthHtml = 800;
                componenteValidador.AtualizarRegrasAutomaticamente = false;

                string auditoria = componenteValidador.ValidarXml(lote, "|");
                if (exibirHtml)
                    componenteValidador.ShowHtml(auditoria);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }


            return retorno;
        }

        /// <summary>
        /// Cancels a note by access key and authorization protocol. The cancellation time goes as
        /// yyyy-MM-ddTHH:mm:ss, with the configured offset passed separately. The reply is parsed
        /// into Data; a failure sets IsValid false with the exception message and, when present,
        /// the inner exception message.
        /// </summary>
        public Retorno CancelarNF(string cnpj, int nfeModelo, string chave, string numProtocoloEnvio, string justificativa, DateTime dataHoraCancelamento, string usuarioCancelamento, bool manterVinculoPedido)
        {
            Retorno retorno = new Retorno(true);

            try
            {
                componente.ConfigurarSoftwareHouse("SOFTWARE_HOUSE_CNPJ", "SOFTWARE_HOUSE_TOKEN");
                var resultadoCancel = componente.CancelarNF(chave, numProtocoloEnvio, justificativa, dataHoraCancelamento.ToString("yyyy-MM-ddTHH:mm:ss"), 1, config.FusoHorario, "1");

                retorno.Data = ConverteXmlRetornoReceita(resultadoCancel);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Queries a note by access key and returns the parsed reply in Data, with the same error
        /// formatting as CancelarNF.
        /// </summary>
        public Retorno ConsultarPorChave(int nfeModelo, string chave, string cnpj)
        {
            Retorno retorno = new Retorno(true);

            try
            {
                componente.ConfigurarSoftwareHouse("SOFTWARE_HOUSE_CNPJ", "SOFTWARE_HOUSE_TOKEN");
                var resultado = componente.ConsultarNF(chave);

                retorno.Data = ConverteXmlRetornoReceita(resultado);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Queries a batch by receipt number after a 50 ms pause. Unlike the key query, it does not
        /// register the software-house identity again before the request.
        /// </summary>
        public Retorno ConsultarPorRecibo(int nfeModelo, string numeroRecibo, string cnpj)
        {
            Retorno retorno = new Retorno(true);

            try
            {
                System.Threading.Thread.Sleep(50);//Tempo para conseguir realizar a consulta

                var resultado = componente.ConsultarRecibo(numeroRecibo);

                retorno.Data = ConverteXmlRetornoReceita(resultado);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return retorno;
        }

        public Retorno ConverterXmlParaArquivoImportacaNFe(int nfeModelo, string pathArquivoXml)
        {
            Retorno retorno = new Retorno(true);

            try
            {
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }
            return retorno;
        }

        /// <summary>
        /// Drops only the references held in the two fields. After this, any method that uses
        /// componente fails until a new instance is built.
        /// </summary>
        public void Dispose()
        {
            componente = null;
            dataset = null;
        }

        public Retorno EnviarCCe(string modelo, string chave, string texto, string dtHrEvento, string codOrgao, string idLote, int seqEvento, string fusoHorario, string cnpjFilial)
        {
            Retorno retorno = new Retorno(true);
            try
            {
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        public Retorno EnviarEmailCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, string emailDestinatario, byte[] conteudoXml)
        {
            var retorno = new Retorno(true);

            try
            {
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Enviar E-mail Carta de Correção -> " + ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Sends one note and always places a RetornoReceita in Data, with IsValid false and a
        /// generic message when Sucesso is false. Notes emitted offline with a known key are
        /// re-sent from their stored signed XML. Otherwise the note is built, signed and saved to
        /// the issuer's envio folder. It is then sent synchronously or, in offline mode, recorded
        /// as a local success without contacting the authority.
        /// </summary>
        public Retorno Enviar(Nota nota, byte[] arquivoEnvioNfce = null)
        {

            Retorno retorno = new Retorno(true);
            RetornoReceita retornoReceita = new RetornoReceita() { MensagemFalha = string.Empty, Sucesso = true };

            /* Segundo a Nota Técnica 2015.003, versão 1.20 disponibilizada em dezembro de 2017, nas contingências do tipo FS-DA, 
             * a partir do momento que a SEFAZ estiver operando normalmente o dfe deve ser reenviado passando o tpEmis na tag IDE
             * igual ao utilizado quando foi enviado no modo OFFLINE, por esta razão vamos gravar o tpEmis que foi utilizado quando o arquivo
             * foi enviado em OFFLINE. Para atender este cenario gravamos um campo chamado Modo na tabela EmpresaFilialNotaFiscal com o modo
             * que foi utilizado para o envio.*/

            string tpEmis = "1";//Normal

            // OFFLINE gives 9 and FS-DA gives 5, compared in upper case; any other mode keeps 1.
            // The value 9 selects the offline branch further down.
            if (config.ReceitaModo.ToUpper() == "OFFLINE")
                tpEmis = "9";
            else if (config.ReceitaModo.ToUpper() == "FS-DA")
                tpEmis = "5";

            try
            {
                // This branch needs both the stored mode OFFLINE and a key; a note without a key
                // is built again in the else branch.
                if (nota.NfeModo == "OFFLINE" && !string.IsNullOrEmpty(nota.NfeChave))// NFC-es emitidas em OFFLINE são enviadas a partir do XML assinado gravado
                {
                    //Carregar o XML de envio (Apenas para as NFCE-es que foram emitidas offline)
                    var xmlNfeEnvioAssinada = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.EmiCnpjcpf);

                    // When the signed file is absent but bytes were supplied, they are written to
                    // the expected path first and then read like any stored file.
                    if (!System.IO.File.Exists(xmlNfeEnvioAssinada) && arquivoEnvioNfce != null)//Trata para mobile
                        System.IO.File.WriteAllBytes(xmlNfeEnvioAssinada, arquivoEnvioNfce);//Grava o conteudo do arquivo na área da filial correta

                    if (System.IO.File.Exists(xmlNfeEnvioAssinada))
                    {
                        var xmlAssinadoEnviadoNFeEmOffline = string.Empty;
                        // The stored XML is read whole as text and passed unchanged to the
                        // synchronous send.
                        using (System.IO.StreamReader str = new System.IO.StreamReader(xmlNfeEnvioAssinada))
                        {
                            xmlAssinadoEnviadoNFeEmOffline = str.ReadToEnd();
                        }
                        // The batch id is the fixed "00001", the same value used in the print,
                        // preview and export calls.
                        var lote1 = "00001";
                        var retornoAuxiliar = componente.EnviarNFSincrono(lote1, xmlAssinadoEnviadoNFeEmOffline, false);
                        retornoReceita = ConverteXmlRetornoReceita(retornoAuxiliar);
                    }
                    else
                    {
                        // A missing signed file is reported as a failed reply whose reason and
                        // failure message carry the path.
                        retornoReceita.Sucesso = false;
                        retornoReceita.xMotivo = string.Format("Não foi encontrado o arquivo {0}", xmlNfeEnvioAssinada);
                        retornoReceita.MensagemFalha = retornoReceita.xMotivo;
                    }
                }
                else
                {
                    try
                    {
                        // A fresh dataset per send keeps values from an earlier note out of this
                        // one, and the finally block drops it again.
                        dataset = null;

                        dataset = new NFCeDataSetX.spdNFCeDataSetX();
                        ConverterToDatasetXEnvioNFCe(nota);

                        //Montar o lote da NFe
                        var lote = dataset.LoteNFCe;

                        //Assinar o lote da NFe
                        var loteAssinado = componente.AssinarNota(lote);

                        /*Enviar lote síncrono, pode ser enviado apenas uma NFCe*/

                        var retornoAuxiliar = string.Empty;

                        // The Id holds a three-character prefix and the 44-digit access key, so an
                        // Id of NFe followed by 44 digits yields exactly the digits. A shorter Id
                        // makes Substring throw, which ends as a failed reply.
                        string chave = dataset.GetCampo("Id_A03").Substring(3, 44);

                        //Grava no diretório da filial XmlEnvio
                        var arquivoCompletoNFe = configDir.getDiretorioFilial(configDir.getPathDiretorioXmlEnvio(), nota.EmiCnpjcpf) + chave + ".xml";
                        if (System.IO.File.Exists(arquivoCompletoNFe))
                            System.IO.File.Delete(arquivoCompletoNFe);

                        System.IO.File.WriteAllBytes(arquivoCompletoNFe, System.Text.Encoding.UTF8.GetBytes(loteAssinado));

                        // In offline mode the authority is not contacted unless the note was
                        // previously rejected. The result is a local success with cStat 0, the
                        // current time and the key, so callers can tell it apart from an
                        // authorized reply by cStat.
                        if (tpEmis == "9" && nota.NfeStatus != "REJEITADA")
                        {
                            retornoReceita = new RetornoReceita()
                            {
                                Sucesso = true,
                                cStat = 0,
                                dhRecbto = DateTime.Now,
                                xEvento = "Enviada NFC-e em modo OffLine",
                                xMotivo = "Enviada NFC-e em modo OffLine",
                                chave = chave
                            };
                        }
                        else
                        {
                            var lote1 = "00001";
                            // Synchronous send of the signed batch. The reply is parsed by
                            // ConverteXmlRetornoReceita, which leaves Sucesso true.
                            retornoAuxiliar = componente.EnviarNFSincrono(lote1, loteAssinado, false);

                            //Consultar e analisar o retorno intepretando a mensagem ConverteRetorno
                            retornoReceita = ConverteXmlRetornoReceita(retornoAuxiliar);
                        }
                    }
                    catch (Exception exDS)
                    {
                        throw exDS;
                    }
                    finally
                    {
                        dataset = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from either branch becomes a failed reply whose message joins the
                // exception and inner exception texts, so nothing leaves this method as an
                // exception.
                retornoReceita.Sucesso = false;
                retornoReceita.MensagemFalha = (ex.InnerException != null) ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            // A successful reply goes to Data unchanged; a failed one also goes to Data, so
            // callers can read its MensagemFalha.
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
        /// E-mails the stored recipient XML, the DANFCE PDF when enabled and, for cancelled notes,
        /// the cancellation XML. Missing e-mail settings stop it before any file work. A missing
        /// PDF is exported first and is dropped from the attachments if the export fails; a missing
        /// recipient XML stops the send with a not-found message.
        /// </summary>
        public Retorno EnviarPorEmail(Nota nota)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                Retorno validacao = ValidaConfigEmail(config);
                if (!validacao.IsValid)
                {
                    retorno.IsValid = false;
                    retorno.Message = validacao.Message;
                }

                if (validacao.IsValid)
                {
                    var pathArquivoXml = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo);
                    var pathArquivoPDF = configDir.getPathArquivoPDF(nota.NfeChave, nota.EmiCnpjcpf);
                    // The cancellation XML path is resolved only for CANCELADA notes; for any
                    // other status it stays empty and is not attached.
                    var pathArquivoXmlCancelamento = (nota.NfeStatus == "CANCELADA") ? configDir.getPathArquivoXmlCancelamento(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo) : "";//Verifica se realmente está cancelada

                    if (config.EmailAnexarDanfcePdf)
                    {
                        if (!System.IO.File.Exists(pathArquivoPDF))
                        {
                            Retorno resultado = Exportar(nota);

                            if (!resultado.IsValid)
                                pathArquivoPDF = "";
                        }
                    }
                    else
                        pathArquivoPDF = "";

                    if (System.IO.File.Exists(pathArquivoXml))
                    {
                        componente.MensagemEmail = getMensagemEmail(config, nota);//Atribuindo Mensagem do corpo do email primeiro, caso contrario será considerado sem formatação
                        // The body is treated as HTML when it contains <html> in any letter case.
                        componente.EmailConteudoHtml = componente.MensagemEmail.ToUpper().Contains("<HTML>");//Determina se o conteudo da mensagem está em Html ou Texto
                        // The recipients are the note's e-mail, the configured copy address and
                        // the carrier e-mail, joined by semicolons.
                        componente.EmailDestinatario = GetEmailsDestinatarios(config, nota);

                        var listaArquivos = new List<string>();

                        if (pathArquivoPDF != "")
                            listaArquivos.Add(pathArquivoPDF);

                        if (pathArquivoXml != "")
                            listaArquivos.Add(pathArquivoXml);

                        if (pathArquivoXmlCancelamento != "")
                            listaArquivos.Add(pathArquivoXmlCancelamento);

                        // Sending uses the server, credentials, port, timeout, SSL flag, copy and
                        // subject that Init placed on componente, with the body and recipients
                        // assigned just above. Its result replaces this method's result.
                        Retorno retornoEnvio = Infra.EnviaEmail.EnviarEmail(
                            componente.ServidorSmtp
                            , componente.UsuarioEmail
                            , componente.SenhaEmail
                            , componente.PortaEmail
                            , componente.TimeOutEmail
                            , componente.AutenticacaoEmail
                            , componente.UsuarioEmail
                            , componente.EmailDestinatario
                            , componente.EmailCC
                            , componente.AssuntoEmail
                            , componente.MensagemEmail
                            , listaArquivos
                            , true);

                        retorno.IsValid = retornoEnvio.IsValid;
                        retorno.Message = retornoEnvio.Message;
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + pathArquivoXml + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Exports the DANFCE PDF of an authorized or cancelled note from its stored recipient XML.
        /// When the status check fails, nothing is exported and the result keeps its initial valid
        /// state; only a missing file or an exception sets IsValid false.
        /// </summary>
        public Retorno Exportar(Nota nota)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                Retorno retornoValidacao = ValidarSituacao(nota, "Exportar");

                if (retornoValidacao.IsValid)
                {
                    var pathArquivoXml = "";
                    // These paths use FilialCnpjCpf as the branch document.
                    pathArquivoXml = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf, nota.Arquivo);
                    var pathArquivoPDF = configDir.getPathArquivoPDF(nota.NfeChave, nota.FilialCnpjCpf);//Diretório completo do PDF

                    if (System.IO.File.Exists(pathArquivoXml))
                    {
                        try
                        {
                            var xmlNfe_Envio_Assinado = new System.Xml.XmlDocument();
                            xmlNfe_Envio_Assinado.Load(pathArquivoXml);

                            int exportarXml = 1;//Exportar para o diretório completo como nome de arquivo.pdf

                            // Change and received amounts are handed to the DANFCE print as
                            // advanced parameters. The received amount is the note total plus the change.
                            if (nota.ValorTroco >= 0)
                            {
                                // Any non-negative change, zero included, sets the advanced
                                // parameters. The received amount is the note total plus the
                                // change, so 95.00 with 5.00 change gives 100.00. The first
                                // assignment replaces any earlier parameters on the component.
                                componente.ParamsAvancados = string.Format("{0}={1}", "ValorTroco", DecimalExtension.FormataDecimalReceita(nota.ValorTroco, 2)) + ";";
                                componente.ParamsAvancados += string.Format("{0}={1}", "ValorRecebido", DecimalExtension.FormataDecimalReceita(nota.ValorTotalNf + nota.ValorTroco, 2));
                            }

                            // Mode 1 writes the PDF to the full path given as the last argument.
                            componente.ExportarDanfce("00001", xmlNfe_Envio_Assinado.InnerXml, "", exportarXml, pathArquivoPDF);
                        }
                        catch (Exception exe)
                        {
                            throw exe;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + pathArquivoXml + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Prints the DANFCE to the default printer from the stored XML: the envio file for
        /// ENVIADA, the recipient file for AUTORIZADA. "Imprimir" has no case in ValidarSituacao,
        /// so the status check passes for every note. Any other status leaves the path empty and
        /// returns the not-found message.
        /// </summary>
        public Retorno Imprimir(Nota nota)
        {
            Retorno retorno = new Retorno(true);

            try
            {
                Retorno retornoValidacao = ValidarSituacao(nota, "Imprimir");

                if (retornoValidacao.IsValid)
                {
                    var pathArquivoXml = "";
                    if (nota.NfeStatus == "ENVIADA")
                        pathArquivoXml = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.EmiCnpjcpf);
                    else if (nota.NfeStatus == "AUTORIZADA")
                        pathArquivoXml = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo);

                    if (System.IO.File.Exists(pathArquivoXml))
                    {
                        try
                        {
                            var xmlNfe_Envio_Assinado = new System.Xml.XmlDocument();
                            xmlNfe_Envio_Assinado.Load(pathArquivoXml);

                            // The empty third argument is passed the same way in the preview
                            // calls.
                            componente.ImprimirDanfce("00001", xmlNfe_Envio_Assinado.InnerXml, "", config.DanfeImpressoraPadrao);
                        }
                        catch (Exception exe)
                        {
                            throw exe;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + pathArquivoXml + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        public Retorno ImprimirCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            Retorno retorno = new Retorno(true);
            try
            {
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Puts the note's branch, number, mode, status, key, information text and print and e-mail
        /// flags, one per line, into Message.
        /// </summary>
        public Retorno Informacao(Nota nota)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                retorno.Message = "Filial = " + nota.FilHandle + "\n"
                + "Número Nota = " + nota.NfeNumero + "\n"
                + "Modo = " + nota.NfeModo + "\n"
                + "Status = " + nota.NfeStatus + "\n"
                + "Chave = " + nota.NfeChave + "\n"
                + "Informação = " + nota.NfeInformacao + "\n"
                + "Danfe Impressa = " + nota.NfeDanfeimpressa + "\n"
                + "E-mail Enviado = " + nota.NfeEmailenviado;
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        /// <summary>
        /// Voids a range of numbers and treats only cStat 102 as success. The reason and protocol
        /// are read from the first matching elements when present. A reply without cStat throws
        /// NullReferenceException, which the inner catch turns into a prefixed error message.
        /// </summary>
        public Retorno Inutilizar(string ano, string cnpj, string modelo, string serie, string nfeInicial, string nfeFinal, string justificativa)
        {
            Retorno retorno = new Retorno(true);

            try
            {
                string xMotivo = string.Empty;
                string nProt = string.Empty;

                try
                {
                    // The first argument is passed as empty text.
                    string resultado = componente.InutilizarNF("", ano, cnpj, modelo, serie, nfeInicial, nfeFinal, justificativa);

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

                    doc.LoadXml(resultado);
                    string cStat = doc.GetElementsByTagName("cStat")[0].InnerText;

                    if (doc.GetElementsByTagName("xMotivo")[0] != null)
                        xMotivo = doc.GetElementsByTagName("xMotivo")[0].InnerText;
                    if (doc.GetElementsByTagName("nProt")[0] != null)
                        nProt = doc.GetElementsByTagName("nProt")[0].InnerText;

                    if (cStat != "102")
                        retorno.IsValid = false;
                }
                catch (Exception ex)
                {
                    retorno.IsValid = false;
                    retorno.Message = "Erro Inutilização -> " + ex.Message;
                }

                // Data always carries the reason and protocol, even after a failure, as the NF-e
                // component gives them (DocEletronicoBll.Inutilizar reads them so).
                retorno.Data = new RetornoReceita { xMotivo = xMotivo, nProt = nProt };
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Validation is the audit with the HTML view shown.
        /// </summary>
        public Retorno Validar(Nota nota)
        {
            return (Auditar(nota, true));
        }

        /// <summary>
        /// Shows the DANFCE of an ENVIADA or AUTORIZADA note from its stored XML. When no stored
        /// file exists, which includes every other status, it builds the batch from nota and
        /// previews that instead. "Visualizar" has no case in ValidarSituacao, so the check passes
        /// for every note.
        /// </summary>
        public Retorno Visualizar(Nota nota)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                Retorno retornoValidacao = ValidarSituacao(nota, "Visualizar");

                if (retornoValidacao.IsValid)
                {
                    var pathArquivoXml = "";
                    if (nota.NfeStatus == "ENVIADA")
                        pathArquivoXml = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.EmiCnpjcpf);
                    else if (nota.NfeStatus == "AUTORIZADA")
                        pathArquivoXml = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.EmiCnpjcpf, nota.Arquivo);

                    if (System.IO.File.Exists(pathArquivoXml))
                    {
                        try
                        {
                            System.Xml.XmlDocument xmlNfe_Envio_Assinado = new System.Xml.XmlDocument();
                            xmlNfe_Envio_Assinado.Load(pathArquivoXml);

                            componente.VisualizarDanfce("00001", xmlNfe_Envio_Assinado.InnerXml, "");
                        }
                        catch (Exception exe)
                        {
                            throw exe;
                        }
                    }
                    else
                    {
                        // The preview path leaves the new dataset in the field and passes
                        // DanfePathArquivoModelo as the model.
                        dataset = new NFCeDataSetX.spdNFCeDataSetX();
                        ConverterToDatasetXEnvioNFCe(nota);
                        NFCeDataSetX.spdNFCeDataSetX dataSetLocal = dataset;
                        var xmlLote = dataSetLocal.LoteNFCe;
                        componente.PreverDanfce(xmlLote, config.DanfePathArquivoModelo);
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Shows a DANFCE from any XML file with the given model path; load or display errors
        /// become IsValid false.
        /// </summary>
        public Retorno Visualizar(string pathXml, string pathModelo)
        {
            Retorno retorno = new Retorno(true);

            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(pathXml);

                componente.VisualizarDanfce("00001", doc.InnerXml, pathModelo);
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }

            return retorno;
        }

        public Retorno VisualizarCCe(int modelo, string chave, string seqEvento, string cnpjFilial, string idCCe, byte[] conteudoXml, DateTime dataEmissaoNFe, DateTime dataEmissaoEvento)
        {
            Retorno retorno = new Retorno(true);
            try
            {
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = "Erro Visualizar Carta de Correção -> " + ex.Message;
            }
            return retorno;
        }
        #endregion
        #region Métodos de Apoio
        /// <summary>
        /// Joins the recipient e-mail (trimmed), the configured copy address and the carrier e-mail
        /// with semicolons, skipping empty ones. A recipient A, no copy and a carrier C give "A;C".
        /// </summary>
        public string GetEmailsDestinatarios(Config config, Nota nota)
        {
            var emails = "";
            if (!string.IsNullOrEmpty(nota.DestEmail))
                emails = nota.DestEmail.Trim();
            if (!string.IsNullOrEmpty(config.EmailEnderecoCopia))
            {
                if (emails != "") emails += ";";
                emails += config.EmailEnderecoCopia;
            }
            if (!string.IsNullOrEmpty(nota.TransEmail))
            {
                if (emails != "") emails += ";";
                emails += nota.TransEmail;
            }

            return emails;
        }

        /// <summary>
        /// Checks the authority's service status and treats only cStat 107 as available, returning
        /// xMotivo as the message. Without Config or a certificate name, it fails before calling
        /// the component. The missing-certificate case returns the fixed text errorCert, which
        /// callers can test for.
        /// </summary>
        public Retorno StatusReceita()
        {
            Retorno retorno = new Retorno(true);
            try
            {
                if (config != null)
                {
                    if (!string.IsNullOrEmpty(config.CertificadoNome))
                    {
                        try
                        {
                            var status = componente.StatusDoServico();

                            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                            doc.LoadXml(status);

                            string cStat = doc.GetElementsByTagName("cStat")[0].InnerText;
                            retorno.Message = doc.GetElementsByTagName("xMotivo")[0].InnerText;

                            // Any other cStat keeps xMotivo as the message but marks the result
                            // invalid.
                            if (cStat != "107")
                                retorno.IsValid = false;
                        }
                        catch (Exception ex)
                        {
                            retorno.IsValid = false;
                            retorno.Message = "Erro Status Serviço -> " + ex.Message;
                        }
                    }
                    else
                        throw new System.Exception("Certificado não encontrado.");
                }
                else throw new System.Exception("Configuração não encontrada.");
            }
            catch (Exception ex)
            {
                retorno.IsValid = false;

                // Matching is by message text, so only the certificate exception raised above maps
                // to errorCert.
                if (ex.Message.Contains("Certificado não encontrado."))
                    retorno.Message = "errorCert";
                else
                    retorno.Message = ex.Message;
            }

            return retorno;
        }
        #endregion
    }
}
