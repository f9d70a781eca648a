/*
 * Turns a Dto.Nota into an NF-e record inside the NFeDataSetX component, then signs, stores and
 * transmits it, and renders the DANFE from stored XML through the NFeX component. The constructor
 * creates a single spdNFeX instance, and Init configures it from Dto.Config and an optional ini
 * file; Enviar, Imprimir and Exportar all reuse that instance. ConverterToDatasetXEnvio fills the
 * dataset one group at a time and hands each item's taxes to SetIcms, SetIpi, SetPis and
 * SetCofins, which write into whichever item is open. Which version 4 fields go out depends on
 * config.ReceitaVersaoManual through getNFeVersao4ouSuperior, and getConverterXmlParaDataset can
 * rewrite that value on the Config it is given.
 */
namespace Zalneren.Componente.eDoc.Tecnospeed
{
    using NFeDataSetX;
    using NFeX;
    using Zalneren.Componente.eDoc.Dto;
    using Zalneren.Componente.eDoc.Infra;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Implements IDocumentoEletronico for NF-e. Every public call works on the one spdNFeX
    /// instance held in componente, so an instance keeps the configuration, certificate and
    /// directories that were set up when it was constructed.
    /// </summary>
    internal class DocumentoEletronicoNFe : IDocumentoEletronico
    {
        /// <summary>
        /// Created in the constructor and configured in Init before any other call. AssinarNota,
        /// EnviarNFSincrono, ImprimirDanfe and ExportarDanfe are all called on this instance.
        /// </summary>
        private NFeX.spdNFeX componente;
        /// <summary>
        /// Within this class it is read only in Enviar's finally block, which releases the COM
        /// object when the field is set and then clears it.
        /// </summary>
        private NFeDataSetX.spdNFeDataSetX dataset;
        /// <summary>
        /// Supplies every path this class uses: the executable folder, dictionaries, schemas,
        /// templates, log, the ini file and the per-filial XML and PDF folders. It is built with
        /// the "\Plugins\NFe\" subfolder and the "nfe" name.
        /// </summary>
        private ConfigDir configDir;

        /// <summary>
        /// May be null. Init checks for null before it reads IdCSRT and CSRT. The ZD block of
        /// ConverterToDatasetXEnvio reads it whenever config.EnviarResponsavelTecnico is set.
        /// </summary>
        private readonly Dto.ResponsavelTecnico responsavelTecnico;
        /// <summary>
        /// Holds the settings for the whole instance. Several members read ReceitaVersaoManual from
        /// it to choose between the 3.10 and 4.00 field sets.
        /// </summary>
        private readonly Dto.Config config;

        #region Metodos privados

        /// <summary>
        /// Builds a new spdNFeDataSetX for one note and returns it after Salvar. The caller owns
        /// the COM object, and Enviar releases it with FinalReleaseComObject. Every value is
        /// written through SetCampo as a "tag=value" string, so the order of calls matters. Incluir
        /// opens the note. IncluirParte/SalvarParte, IncluirItem/SalvarItem and
        /// IncluirCobranca/SalvarCobranca bracket the repeated groups, and any field written
        /// between a pair goes into that group.
        /// </summary>
        public NFeDataSetX.spdNFeDataSetX ConverterToDatasetXEnvio(Dto.Nota nota)
        {
            spdNFeDataSetX DataSetX = new spdNFeDataSetX();

            // Holds idDest for the note. A blank destination UF gives 1, the pseudo-UF "EX" gives
            // 3, the emitter's own UF gives 1 and any other UF gives 2. For example, an emitter in
            // "SP" and a recipient in "RJ" give 2. The value also selects the dictionary and
            // drives the destination and ICMS-sharing rules below.
            int NfeDestinoOperacao = 1;

            if (string.IsNullOrEmpty(nota.DestUfSigla.Trim()))
            {
                NfeDestinoOperacao = 1;
            }
            else if (nota.DestUfSigla == "EX")
            {
                NfeDestinoOperacao = 3;
            }
            else
            {
                if (nota.EmiUfSigla == nota.DestUfSigla)
                {
                    NfeDestinoOperacao = 1;
                }
                else
                {
                    NfeDestinoOperacao = 2;
                }
            }

            // True only for outgoing notes ("S") to "EX" that have both an embarkation UF and an
            // embarkation place. It turns on the export units for each item and the ZA group, so a
            // foreign sale without embarkation data still gets idDest 3 but no ZA group.
            bool EhExportacao = (nota.NfeEntSai == "S" && nota.DestUfSigla == "EX" && !string.IsNullOrEmpty(nota.EmbarqueUf) && !string.IsNullOrEmpty(nota.EmbarqueLocal));

            // Incoming notes ("E") from "EX" whose finalidade is not 4 are treated as imports.
            // Every item of such a note gets the DI, ADI and import-tax fields.
            bool NFeEhImportacao = (nota.NfeEntSai == "E" && nota.DestUfSigla == "EX" && nota.NfeFinalidade != 4);

            // ICMS sharing with the destination UF needs all five conditions: the config switch,
            // an interstate operation, an outgoing note, IndFinalB25a equal to "1" and zero
            // SUFRAMA ICMS. A note with any SUFRAMA ICMS above zero therefore never emits the NA
            // fields or the W04c, W04e and W04g totals.
            bool EhPartilha = this.config._EnviarPartilhaICMS && NfeDestinoOperacao == 2 && nota.NfeEntSai == "S" && nota.IndFinalB25a == "1" && nota.ValorIcmsSuframa == 0;

            try
            {
                // The schema version and the dictionary must be set before Incluir. The dictionary
                // path is the executable folder plus the configured pattern formatted with
                // _VersaoArquivos, and the export pattern is used only when idDest is 3.
                DataSetX.VersaoEsquema = config._VersaoEsquema;
                DataSetX.DicionarioXML = (configDir.getPathDiretorioExe(true) + string.Format((NfeDestinoOperacao == 3 ? configDir.GetDicionarioXml_Exportacao : configDir.GetDicionarioXml), config._VersaoArquivos));
                // Incluir opens the note record. Fields written from here until Salvar belong to
                // it unless a part, item or cobrança is open.
                DataSetX.Incluir();

                // Id_A03 starts empty. Enviar reads it back after LoteNFe and cuts the
                // 44-character key from it, so it must hold the full Id by then.
                DataSetX.SetCampo(string.Format("{0}={1}", "versao_A02", config.ReceitaVersaoManual));
                DataSetX.SetCampo(string.Format("{0}={1}", "Id_A03", string.Empty));

                #region NFRef
                // Each referenced document gets its own NRef part, and Tipo decides which fields
                // are filled. A Tipo that matches none of the five branches still opens and saves
                // an NRef part with no fields.
                if (nota.NotasReferenciadas != null && nota.NotasReferenciadas.Count > 0)
                {

                    foreach (NotaReferenciada notaReferenciada in nota.NotasReferenciadas)
                    {
                        DataSetX.IncluirParte("NRef");
                        if (notaReferenciada.Tipo == "NFE")
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "refNFe_BA02", notaReferenciada.refNFe_chave));
                        }
                        else if (notaReferenciada.Tipo == "NF")
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "cUF_BA04", notaReferenciada.refNF_cUF));
                            // The yyMM format writes a two-digit year followed by a two-digit
                            // month, which is what the AAMM field expects.
                            DataSetX.SetCampo(string.Format("{0}={1}", "AAMM_BA05", $"{notaReferenciada.refNF_dataEmissao:yyMM}"));
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_BA06", notaReferenciada.refNF_CNPJ.RemoverNaoNumericos()));
                            DataSetX.SetCampo(string.Format("{0}={1}", "mod_BA07", notaReferenciada.refNF_mod));
                            DataSetX.SetCampo(string.Format("{0}={1}", "serie_BA08", notaReferenciada.refNF_serie));
                            // Convert.ToInt32 drops leading zeros, so a stored number "000123"
                            // goes out as 123. A non-numeric value throws and stops the whole
                            // conversion.
                            DataSetX.SetCampo(string.Format("{0}={1}", "nNF_BA09", Convert.ToInt32(notaReferenciada.refNF_nNF)));
                        }
                        else if (notaReferenciada.Tipo == "NFP")
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "cUF_BA11", notaReferenciada.refNFP_cUF));
                            DataSetX.SetCampo(string.Format("{0}={1}", "AAMM_BA12", $"{notaReferenciada.refNFP_dataEmissao:yyMM}"));

                            // The producer is identified by the count of digits left after
                            // stripping. Exactly 14 digits go to CNPJ_BA13; any other length goes
                            // to CPF_BA14.
                            string CNPJ_CPF_Produtor = notaReferenciada.refNFP_CNPJ_CPF.RemoverNaoNumericos();

                            if (CNPJ_CPF_Produtor.Length == 14)
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_BA13", CNPJ_CPF_Produtor));
                            }
                            else
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "CPF_BA14", CNPJ_CPF_Produtor));
                            }

                            DataSetX.SetCampo(string.Format("{0}={1}", "IE_BA15", notaReferenciada.refNFP_IE));
                            DataSetX.SetCampo(string.Format("{0}={1}", "mod_BA16", notaReferenciada.refNFP_mod));
                            DataSetX.SetCampo(string.Format("{0}={1}", "serie_BA17", notaReferenciada.refNFP_serie));
                            DataSetX.SetCampo(string.Format("{0}={1}", "nNF_BA18", Convert.ToInt32(notaReferenciada.refNFP_nNF)));
                        }
                        else if (notaReferenciada.Tipo == "CTE")
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "refCTe_BA19", notaReferenciada.refCTe_chave));
                        }
                        else if (notaReferenciada.Tipo == "ECF")
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "mod_BA21", notaReferenciada.refECF_mod));
                            DataSetX.SetCampo(string.Format("{0}={1}", "nECF_BA22", notaReferenciada.refECF_nECF));
                            DataSetX.SetCampo(string.Format("{0}={1}", "nCOO_BA23", notaReferenciada.refECF_nCOO));
                        }

                        DataSetX.SalvarParte("NRef");
                    }
                }
                #endregion
                #region IDE (1.0)

                DataSetX.SetCampo(string.Format("{0}={1}", "cUF_B02", nota.EmiUfIbge.RemoverNaoNumericos()));
                // cNF takes the note's Handle value as it is.
                DataSetX.SetCampo(string.Format("{0}={1}", "cNF_B03", nota.Handle));
                DataSetX.SetCampo(string.Format("{0}={1}", "natOp_B04", nota.CodFiscalDesc.RemoverCaracteresEspeciaisXml()));

                // In 3.10 the payment indicator belongs to the ide group. From 4.00 on, the same
                // NfeFormaPagamento value is written as indPag_YA01b in the payment block instead.
                if (!this.getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "indPag_B05", nota.NfeFormaPagamento));
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "mod_B06", nota.NfeModelo));
                DataSetX.SetCampo(string.Format("{0}={1}", "serie_B07", nota.NfeSerie));
                DataSetX.SetCampo(string.Format("{0}={1}", "nNF_B08", Convert.ToInt32(nota.NfeNumero)));
                // The date and the time come from two separate DateTime fields, and the offset
                // comes from config.FusoHorario. A time of 14:05:09 with an offset of "-03:00"
                // therefore ends in "T14:05:09-03:00". dhSaiEnt on the next line is built the same
                // way.
                DataSetX.SetCampo(string.Format("{0}={1}", "dhEmi_B09", nota.NfeDataEmissao.ToString("yyyy-MM-dd") + "T" + nota.NfeHoraEmissao.ToString("HH:mm:ss") + this.config.FusoHorario));
                DataSetX.SetCampo(string.Format("{0}={1}", "dhSaiEnt_B10", nota.NfeDataSaidaEntrada.ToString("yyyy-MM-dd") + "T" + nota.NfeHoraSaidaEntrada.ToString("HH:mm:ss") + this.config.FusoHorario));
                // Only "S" maps to 1; "E" and any other value map to 0.
                DataSetX.SetCampo(string.Format("{0}={1}", "tpNF_B11", (nota.NfeEntSai == "S" ? 1 : 0)));

                DataSetX.SetCampo(string.Format("{0}={1}", "idDest_B11a", NfeDestinoOperacao));

                DataSetX.SetCampo(string.Format("{0}={1}", "cMunFG_B12", nota.NfeMunicipioFatoGerador));
                // tpImp, cDV and procEmi always receive the fixed values written here. tpEmis and
                // tpAmb come from the config ids set up for the instance.
                DataSetX.SetCampo(string.Format("{0}={1}", "tpImp_B21", 1));
                DataSetX.SetCampo(string.Format("{0}={1}", "tpEmis_B22", config._ReceitaModoId));
                DataSetX.SetCampo(string.Format("{0}={1}", "cDV_B23", 0));
                DataSetX.SetCampo(string.Format("{0}={1}", "tpAmb_B24", config._ReceitaAmbienteId));
                DataSetX.SetCampo(string.Format("{0}={1}", "finNFe_B25", nota.NfeFinalidade));
                DataSetX.SetCampo(string.Format("{0}={1}", "indFinal_B25a", nota.IndFinalB25a));
                DataSetX.SetCampo(string.Format("{0}={1}", "indPres_B25b", nota.IndPresB25b));
                DataSetX.SetCampo(string.Format("{0}={1}", "procEmi_B26", 0));
                DataSetX.SetCampo(string.Format("{0}={1}", "verProc_B27", "Zalneren Trade"));

                // Any mode other than "NORMAL" is treated as contingency. Such a note must carry
                // the contingency date-time and the justification from config, and the date-time
                // is formatted the same way as dhEmi.
                if (this.config.ReceitaModo != "NORMAL")
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "dhCont_B28", this.config.ContingenciaDataHora.ToString("yyyy-MM-dd") + "T" + this.config.ContingenciaDataHora.ToString("HH:mm:ss") + this.config.FusoHorario));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xJust_B29", this.config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml()));
                }
                #endregion

                #region emit (2.0)
                // CNPJ_CPF is reused for the recipient further down. The emitter is written as a
                // CPF only when there are exactly 11 digits; any other length is written as a
                // CNPJ.
                string CNPJ_CPF = nota.EmiCnpjcpf.RemoverNaoNumericos();

                if (CNPJ_CPF.Length == 11)
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "CPF_C02a", CNPJ_CPF));
                }
                else
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_C02", CNPJ_CPF));
                }
                DataSetX.SetCampo(string.Format("{0}={1}", "xNome_C03", nota.EmiRazaoSocial.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(string.Format("{0}={1}", "xFant_C04", nota.EmiFantasia.RemoverCaracteresEspeciaisXml()));

                DataSetX.SetCampo(string.Format("{0}={1}", "xLgr_C06", nota.EmiLogradouro.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(string.Format("{0}={1}", "nro_C07", nota.EmiNumero));
                DataSetX.SetCampo(string.Format("{0}={1}", "xCpl_C08", nota.EmiComplemento.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(string.Format("{0}={1}", "xBairro_C09", nota.EmiBairro.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(string.Format("{0}={1}", "cMun_C10", nota.EmiCidadeIbge.RemoverNaoNumericos()));
                DataSetX.SetCampo(string.Format("{0}={1}", "xMun_C11", nota.EmiCidadeNome.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(string.Format("{0}={1}", "UF_C12", nota.EmiUfSigla));
                DataSetX.SetCampo(string.Format("{0}={1}", "CEP_C13", nota.EmiCep.RemoverNaoNumericos()));
                DataSetX.SetCampo(string.Format("{0}={1}", "cPais_C14", nota.EmiPaisIbge.RemoverNaoNumericos()));
                DataSetX.SetCampo(string.Format("{0}={1}", "xPais_C15", nota.EmiPaisNome.RemoverCaracteresEspeciaisXml()));

                string foneEmit = nota.EmiFone.RemoverNaoNumericos();
                // The phone goes out only when it has 6 to 14 digits after stripping. For example,
                // "(11) 3456-7890" becomes the 10 digits "1134567890" and is sent, while a 4-digit
                // extension alone is dropped.
                if (foneEmit.Length >= 6 && foneEmit.Length <= 14)
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "fone_C16", foneEmit));
                }

                // The literal "ISENTO" is kept as text. Any other IE is reduced to its digits.
                DataSetX.SetCampo(string.Format("{0}={1}", "IE_C17", (nota.EmiIe == "ISENTO" ? nota.EmiIe : nota.EmiIe.RemoverNaoNumericos())));

                if (!string.IsNullOrEmpty(nota.EmiIeSubstitutoTributario))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "IEST_C18", nota.EmiIeSubstitutoTributario));
                }
                DataSetX.SetCampo(string.Format("{0}={1}", "CRT_C21", nota.EmiCrt));
                #endregion
                #region dest (3.0)

                // The recipient group is written when a CNPJ/CPF exists or the operation is
                // foreign. A foreign recipient with an empty document therefore still gets its
                // name and address.
                if (!string.IsNullOrEmpty(nota.DestCnpjcpf) || NfeDestinoOperacao == 3)
                {
                    CNPJ_CPF = nota.DestCnpjcpf.RemoverNaoNumericos();

                    // For "EX" the stripped document goes to idEstrangeiro, whatever its length.
                    // Otherwise 14 digits mean CNPJ and any other length means CPF.
                    if (nota.DestUfSigla == "EX")
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "idEstrangeiro_E03a", CNPJ_CPF));
                    }
                    else if (CNPJ_CPF.Length == 14)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_E02", CNPJ_CPF));
                    }
                    else
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "CPF_E03", CNPJ_CPF));
                    }

                    DataSetX.SetCampo(string.Format("{0}={1}", "xNome_E04", nota.DestRazaoSocial.RemoverCaracteresEspeciaisXml()));

                    DataSetX.SetCampo(string.Format("{0}={1}", "xLgr_E06", nota.DestLogradouro.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(string.Format("{0}={1}", "nro_E07", nota.DestNumero));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xCpl_E08", nota.DestComplemento.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xBairro_E09", nota.DestBairro.RemoverCaracteresEspeciaisXml()));
                    // The municipality code is written as stored, without the digit stripping that
                    // is applied to the emitter's code.
                    DataSetX.SetCampo(string.Format("{0}={1}", "cMun_E10", nota.DestCidadeIbge));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xMun_E11", nota.DestCidadeNome.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(string.Format("{0}={1}", "UF_E12", nota.DestUfSigla));
                    DataSetX.SetCampo(string.Format("{0}={1}", "CEP_E13", nota.DestCep.RemoverNaoNumericos()));
                    DataSetX.SetCampo(string.Format("{0}={1}", "cPais_E14", nota.DestPaisIbge.RemoverNaoNumericos()));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xPais_E15", nota.DestPaisNome.RemoverCaracteresEspeciaisXml()));

                    string foneDest = nota.DestFone.RemoverNaoNumericos();
                    if (foneDest.Length >= 6 && foneDest.Length <= 14)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "fone_E16", foneDest));
                    }

                    // indIEDest is 2 for "ISENTO", 1 for a filled IE when DestContribuinte is 1,
                    // and 9 otherwise. IE_E17 follows for any filled IE except the "ISENTO" case,
                    // so a filled IE of a non-contributor is sent together with indicator 9.
                    string destIndIEDest = string.Empty;

                    if (nota.DestIe == "ISENTO")
                    {
                        destIndIEDest = "2";
                        DataSetX.SetCampo(string.Format("{0}={1}", "indIEDest_E16a", "2"));
                    }
                    else if (!string.IsNullOrEmpty(nota.DestIe) && nota.DestContribuinte == 1)
                    {
                        destIndIEDest = "1";
                        DataSetX.SetCampo(string.Format("{0}={1}", "indIEDest_E16a", "1"));
                    }
                    else
                    {
                        destIndIEDest = "9";
                        DataSetX.SetCampo(string.Format("{0}={1}", "indIEDest_E16a", "9"));
                    }

                    if (!string.IsNullOrEmpty(nota.DestIe) && destIndIEDest != "2")
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "IE_E17", nota.DestIe.RemoverNaoNumericos()));
                    }

                    if (!string.IsNullOrEmpty(nota.DestSuframa))
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "ISUF_E18", nota.DestSuframa.RemoverCaracteresEspeciaisXml()));
                    }

                    // The e-mail field is written even when it is empty.
                    DataSetX.SetCampo(string.Format("{0}={1}", "email_E19", nota.DestEmail.RemoverCaracteresEspeciaisXml()));
                }

                #endregion

                #region Pessoas Autorizadas Download do Xml (GA)
                // Each ';'-separated entry becomes one autXML part, identified by its count of
                // digits: 14 digits as CNPJ, anything else as CPF. A trailing ';' yields an empty
                // entry, which is written as an empty CPF_GA03.
                if (!string.IsNullOrEmpty(config.DownloadPessoasAutorizadasXml))
                {
                    foreach (string PessoaAutorizadaXml in this.config.DownloadPessoasAutorizadasXml.Split(';'))
                    {
                        DataSetX.IncluirParte("autXML");
                        var CnpjCpfPessoaAutorizada = PessoaAutorizadaXml.RemoverNaoNumericos();

                        if (CnpjCpfPessoaAutorizada.Length == 14)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_GA02", CnpjCpfPessoaAutorizada));
                        }
                        else
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CPF_GA03", CnpjCpfPessoaAutorizada));
                        }

                        DataSetX.SalvarParte("autXML");
                    }
                }
                #endregion

                #region det (4.0)
                // nItem numbering starts at 1 and advances only after SalvarItem, so items are
                // numbered in the order of nota.Itens.
                int contadorGlobalDeItens = 1;

                foreach (NotaItem produto in nota.Itens)
                {
                    // Every field up to SalvarItem belongs to this item, including the tax groups
                    // written by SetIcms, SetIpi, SetPis and SetCofins.
                    DataSetX.IncluirItem();
                    DataSetX.SetCampo(string.Format("{0}={1}", "nItem_H02", contadorGlobalDeItens));

                    #region prod (4.1)

                    DataSetX.SetCampo(string.Format("{0}={1}", "cProd_I02", produto.Codigo.RemoverCaracteresEspeciaisXml()));
                    // GTIN codes are sent only when the config switch is on; otherwise the tag is
                    // written empty. cEANTrib below follows the same rule.
                    DataSetX.SetCampo(string.Format("{0}={1}", "cEAN_I03", (config._ItemEnviarCodigoGTIN ? produto.CodigoGtin : string.Empty)));

                    // The description follows config.ItemFormatoDescricao and is cut to 120
                    // characters by getDescricaoItemNota.
                    string descItem = getDescricaoItemNota(this.config, produto);
                    DataSetX.SetCampo(string.Format("{0}={1}", "xProd_I04", descItem));

                    DataSetX.SetCampo(string.Format("{0}={1}", "NCM_I05", produto.Ncm.RemoverNaoNumericos()));

                    if (config._ItemEnviarCodigoCest)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "CEST_I05c", produto.CodigoCest.RemoverNaoNumericos()));
                    }

                    // indEscala exists only from 4.00 on. The manufacturer's CNPJ is added only
                    // when the item is flagged "N".
                    if (getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                    {
                        if (!string.IsNullOrEmpty(produto.IndicadorEscalaRelevante))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "indEscala_I05d", produto.IndicadorEscalaRelevante));

                            if (produto.IndicadorEscalaRelevante == "N")
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "CNPJFab_I05e", produto.FornecedorCnpj.RemoverNaoNumericos()));
                            }
                        }
                    }

                    if(!string.IsNullOrEmpty(produto.cBenef_I05f))
                        DataSetX.SetCampo(string.Format("{0}={1}", "cBenef_I05f", produto.cBenef_I05f));

                    DataSetX.SetCampo(string.Format("{0}={1}", "CFOP_I08", produto.Cfop.RemoverNaoNumericos()));

                    DataSetX.SetCampo(string.Format("{0}={1}", "uCom_I09", produto.IteUnid.RemoverCaracteresEspeciaisXml()));

                    // Quantity and unit price use four decimals and the item total uses two, all
                    // formatted by FormataDecimalReceita.
                    DataSetX.SetCampo(string.Format("{0}={1}", "qCom_I10", produto.Quantidade.FormataDecimalReceita(4)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vUnCom_I10a", produto.Valor.FormataDecimalReceita(4)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vProd_I11", produto.Total.FormataDecimalReceita(2)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "cEANTrib_I12", (config._ItemEnviarCodigoGTIN ? produto.CodigoGtinTributavel : string.Empty)));

                    // Export units apply when the note is an export or the item's CFOP is in
                    // Constantes._NFeCfopExportacao. With a positive conversion factor, the
                    // taxable quantity is quantity times factor, and the unit value is the total
                    // divided by that quantity. For example, 10 units at factor 12 with a total of
                    // 600 give qTrib 120 and vUnTrib 5, the latter with ten decimals. A factor of
                    // zero or less keeps the commercial quantity and price.
                    if (EhExportacao || Constantes._NFeCfopExportacao.Contains(produto.Cfop.RemoverNaoNumericos()))
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "uTrib_I13", produto.IteUnidExportacao.RemoverCaracteresEspeciaisXml()));

                        if (produto.FatorUnidadeExportacao > 0)
                        {
                            decimal QuantidadeTributavel = produto.Quantidade * produto.FatorUnidadeExportacao;
                            decimal ValorUnitarioTributavel = produto.Total / QuantidadeTributavel;

                            DataSetX.SetCampo(string.Format("{0}={1}", "qTrib_I14", QuantidadeTributavel.FormataDecimalReceita(4)));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", ValorUnitarioTributavel.FormataDecimalReceita(10)));
                        }
                        else
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "qTrib_I14", produto.Quantidade.FormataDecimalReceita(4)));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", produto.Valor.FormataDecimalReceita(4)));
                        }
                    }
                    else
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "uTrib_I13", produto.IteUnid.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "qTrib_I14", produto.Quantidade.FormataDecimalReceita(4)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", produto.Valor.FormataDecimalReceita(4)));
                    }

                    // Freight, insurance, discount and other charges are each written only when
                    // above zero, so a zero value leaves its tag out.
                    if (produto.Frete > 0)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "vFrete_I15", produto.Frete.FormataDecimalReceita(2)));
                    }

                    if (produto.Seguro > 0)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "vSeg_I16", produto.Seguro.FormataDecimalReceita(2)));
                    }

                    if (produto.Desconto > 0)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "vDesc_I17", produto.Desconto.FormataDecimalReceita(2)));
                    }

                    if (produto.ValorAcrescimo > 0)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "vOutro_I17a", produto.ValorAcrescimo.FormataDecimalReceita(2)));
                    }

                    // indTot goes out as stored in TotalizaNota.
                    DataSetX.SetCampo(string.Format("{0}={1}", "indTot_I17b", produto.TotalizaNota));

                    // For imports, each item gets one DI part and then one ADI part, each opened
                    // and saved in that order. The P-group values are written after
                    // SalvarParte("ADI"), so they go to the item itself.
                    if (NFeEhImportacao)
                    {
                        DataSetX.IncluirParte("DI");
                        DataSetX.SetCampo(string.Format("{0}={1}", "nDI_I19", produto.NdiI19.RemoverCaracteresEspeciaisXml()));
                        // DI and clearance dates use the yyyy-MM-dd form.
                        DataSetX.SetCampo(string.Format("{0}={1}", "dDI_I20", string.Format("{0:yyyy-MM-dd}", produto.DdiI20)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xLocDesemb_I21", produto.XLocDesembI21.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "UFDesemb_I22", produto.UfDesembI22.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "dDesemb_I23", string.Format("{0:yyyy-MM-dd}", produto.DDesembI23)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "tpViaTransp_I23a", produto.TpViaTranspI23a));

                        if (produto.VafrmmI23b > 0)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "vAFRMM_I23b", produto.VafrmmI23b.FormataDecimalReceita(2)));
                        }

                        DataSetX.SetCampo(string.Format("{0}={1}", "tpIntermedio_I23c", produto.TpIntermedioI23c));

                        // Intermediary types 2 and 3 require the acquirer's CNPJ and UF. Any other
                        // type sends only tpIntermedio.
                        if (produto.TpIntermedioI23c == 2 || produto.TpIntermedioI23c == 3)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_I23d", produto.CnpjI23d.RemoverNaoNumericos()));
                            DataSetX.SetCampo(string.Format("{0}={1}", "UFTerceiro_I23e", produto.UfTerceiroI23e));
                        }

                        DataSetX.SetCampo(string.Format("{0}={1}", "cExportador_I24", produto.CExportadorI24.RemoverCaracteresEspeciaisXml()));

                        DataSetX.SalvarParte("DI");
                        DataSetX.IncluirParte("ADI");

                        DataSetX.SetCampo(string.Format("{0}={1}", "nAdicao_I26", produto.NAdicaoI26));
                        DataSetX.SetCampo(string.Format("{0}={1}", "nSeqAdic_I27", produto.NSeqAdicI27));
                        DataSetX.SetCampo(string.Format("{0}={1}", "cFabricante_I28", produto.CFabricanteI28.RemoverCaracteresEspeciaisXml()));

                        if (produto.VDescdiI29 > 0)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "vDescDI_I29", produto.VDescdiI29.FormataDecimalReceita(2)));
                        }

                        DataSetX.SalvarParte("ADI");

                        DataSetX.SetCampo(string.Format("{0}={1}", "vBC_P02", produto.VbcP02.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vDespAdu_P03", produto.VDespAduP03.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vII_P04", produto.ViiP04.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vIOF_P05", produto.ViofP05.FormataDecimalReceita(2)));
                    }

                    // The order reference fields need the config switch plus both the order number
                    // and the order item number.
                    if (config._ItemEnviarB2B && !string.IsNullOrEmpty(produto._b2b_NrPedido) && !string.IsNullOrEmpty(produto._b2b_NrItemPedido))
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "xPed_I60", produto._b2b_NrPedido.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "nItemPed_I61", produto._b2b_NrItemPedido.RemoverCaracteresEspeciaisXml()));
                    }

                    // ANP data is written only with the config switch on and a filled ANP code.
                    // descANP exists from 4.00 on and reuses the item's DescLonga. UFCons is the
                    // recipient's UF, and each percentage or value field is sent only when above
                    // zero.
                    if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(produto.CodigoAnp))
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "cProdANP_LA02", produto.CodigoAnp.RemoverCaracteresEspeciaisXml()));

                        if (getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                            DataSetX.SetCampo(string.Format("{0}={1}", "descANP_LA03", produto.DescLonga.RemoverCaracteresEspeciaisXml()));

                        DataSetX.SetCampo(string.Format("{0}={1}", "UFCons_LA06", nota.DestUfSigla));

                        if (produto.pGLP_LA03a > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "pGLP_LA03a", produto.pGLP_LA03a.FormataDecimalReceita(4)));

                        if (produto.pGNn_LA03b > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "pGNn_LA03b", produto.pGNn_LA03b.FormataDecimalReceita(4)));

                        if (produto.pGNI_LA03c > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "pGNI_LA03c", produto.pGNI_LA03c.FormataDecimalReceita(4)));

                        if (produto.vPart_LA03d > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "vPart_LA03d", produto.vPart_LA03d.FormataDecimalReceita(2)));

                    }

                    #endregion
                    #region Partilha

                    // The per-item sharing fields need the note-level EhPartilha and a positive
                    // destination base. vBCFCPUFDest is added only from 4.00 on.
                    if (EhPartilha && produto.PartilhaValorBaseUfDestino > 0)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "vBCUFDest_NA03", produto.PartilhaValorBaseUfDestino.FormataDecimalReceita(2)));

                        if (getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPUFDest_NA04", produto.PartilhaBaseFcpUfDestino.FormataDecimalReceita(2)));
                        }

                        DataSetX.SetCampo(string.Format("{0}={1}", "pFCPUFDest_NA05", produto.PartilhaPercFcpUfDestino.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "pICMSUFDest_NA07", produto.PartilhaAliqInternaUfDestino.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "pICMSInter_NA09", produto.PartilhaAliqInterestadual.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "pICMSInterPart_NA11", produto.PartilhaPercUfDestino.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vFCPUFDest_NA13", produto.PartilhaValorFcpUfDestino.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFDest_NA15", produto.PartilhaValorUfDestino.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFRemet_NA17", produto.PartilhaValorUfOrigem.FormataDecimalReceita(2)));

                    }

                    #endregion

                    // vTotTrib is written for every item, zero included, before the tax groups.
                    DataSetX.SetCampo(string.Format("{0}={1}", "vTotTrib_M02", produto.VTotTribM02.FormataDecimalReceita(2)));

                    #region imposto (5.0)
                    // The ICMS group depends on the emitter's CRT, which decides inside SetIcms
                    // whether IteTribSn or IteTrib is read.
                    SetIcms(nota.EmiCrt, nota, produto, DataSetX, this.config);

                    SetIpi(produto, DataSetX, this.config);

                    SetPis(produto, DataSetX, this.config);

                    SetCofins(produto, DataSetX, this.config);

                    #endregion

                    // The additional item text follows config.ItemFormatoInfAdicional and is cut
                    // to 500 characters.
                    string infAdProd = getInfoAdicionalItemNota(this.config, produto);
                    DataSetX.SetCampo(string.Format("{0}={1}", "infAdProd_V01", infAdProd));

                    DataSetX.SalvarItem();

                    contadorGlobalDeItens++;
                }
                #endregion
                #region total (6.0)

                // The totals come from the note's stored values, not from a sum of the items
                // written above. They must therefore already agree with the items.
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_W03", nota.ValorBaseIcms.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_W04", nota.ValorIcms.FormataDecimalReceita(2)));

                // Desonerated ICMS in the totals is the SUFRAMA ICMS plus the other desonerated
                // ICMS, so 12.50 and 7.50 give 20.00.
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_W04a", (nota.ValorIcmsSuframa + nota.TotalIcmsDesonerado).FormataDecimalReceita(2)));

                // vFCP exists only from 4.00 on.
                if (getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_W04h", nota.TotalIcmsPartilhaFCP.FormataDecimalReceita(2)));
                }

                // The sharing totals use the same EhPartilha test as the items, and also require a
                // positive destination total.
                if (EhPartilha && nota.TotalIcmsPartilhaUfDestino > 0)
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCPUFDest_W04c", nota.TotalIcmsPartilhaFCPUfDestino.FormataDecimalReceita(2)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFDest_W04e", nota.TotalIcmsPartilhaUfDestino.FormataDecimalReceita(2)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFRemet_W04g", nota.TotalIcmsPartilhaUfOrigem.FormataDecimalReceita(2)));
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_W05", nota.ValorBaseIcmssub.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vST_W06", nota.ValorIcmssub.FormataDecimalReceita(2)));

                // The ST FCP totals exist only from 4.00 on.
                if (getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_W06a", nota.TotalIcmsPartilhaFCPSt.FormataDecimalReceita(2)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCPSTRet_W06b", nota.TotalIcmsPartilhaFCPStRetido.FormataDecimalReceita(2)));
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "vProd_W07", nota.ValorProduto.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFrete_W08", nota.ValorFrete.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vSeg_W09", nota.ValorSeguro.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vDesc_W10", nota.ValorDesconto.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vII_W11", nota.ValorIi.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vIPI_W12", nota.ValorIpi.FormataDecimalReceita(2)));

                // From 4.00 on, the returned-IPI total is always written as 0.
                if (getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "vIPIDevol_W12a", 0));

                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_W13", nota.ValorPis.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_W14", nota.ValorCofins.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vOutro_W15", nota.ValorAcrescimo.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vNF_W16", nota.ValorTotalNf.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vTotTrib_W16a", nota.VTotTribW16a.FormataDecimalReceita(2)));

                #endregion
                #region transp (7.0)

                // An empty stored mode counts as 0. The stored codes 1 to 5 shift down by one, so
                // "3" becomes 2. Every other value, 0 included, becomes 9, and a non-numeric value
                // makes Convert.ToInt32 throw.
                int modFrete = (string.IsNullOrEmpty(nota.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nota.NfeModalidadeFrete));
                int modFreteConvertido = 0;

                switch (modFrete)
                {
                    case 1:
                        modFreteConvertido = 0;
                        break;
                    case 2:
                        modFreteConvertido = 1;
                        break;
                    case 3:
                        modFreteConvertido = 2;
                        break;
                    case 4:
                        modFreteConvertido = 3;
                        break;
                    case 5:
                        modFreteConvertido = 4;
                        break;
                    default:
                        modFreteConvertido = 9;
                        break;
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "modFrete_X02", modFreteConvertido));

                // Transport data is read only from the first entry of nota.Transportes, and only
                // when TnoTransporte is 1.
                if (nota.Transportes.Count > 0 && nota.TnoTransporte == 1)
                {
                    string transpNome = nota.Transportes[0].TransNome.RemoverCaracteresEspeciaisXml();

                    // The transporter block is skipped for an empty name or for "O MESMO", matched
                    // in any letter case through ToUpper. The trailer and volume data below are
                    // still written in that case.
                    if (transpNome.ToUpper() != "" && transpNome.ToUpper() != "O MESMO")
                    {
                        string transp_cnpjcpf = nota.Transportes[0].TransCnpjcpf.RemoverNaoNumericos();

                        // 14 digits mean CNPJ; any other length goes to CPF_X05.
                        if (transp_cnpjcpf.Length == 14)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_X04", transp_cnpjcpf));
                        }
                        else
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CPF_X05", transp_cnpjcpf));
                        }

                        DataSetX.SetCampo(string.Format("{0}={1}", "xNome_X06", transpNome.RemoverCaracteresEspeciaisXml()));

                        if (nota.Transportes[0].TransIe == "ISENTO")
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "IE_X07", "ISENTO"));
                        }
                        else
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "IE_X07", nota.Transportes[0].TransIe.RemoverNaoNumericos()));
                        }

                        DataSetX.SetCampo(string.Format("{0}={1}", "xEnder_X08", nota.Transportes[0].TransEndereco.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xMun_X09", nota.Transportes[0].TransCidade.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "UF_X10", nota.Transportes[0].TransUf.RemoverCaracteresEspeciaisXml()));

                        // The plate is cleaned, unmasked and upper-cased. The vehicle's UF falls
                        // back to the emitter's UF when blank, and RNTC is written only together
                        // with a plate.
                        string veicTranspPlaca = nota.Transportes[0].TransPlacaNum.RemoverCaracteresEspeciaisXml().RemoverMascara().ToUpper();

                        if (!string.IsNullOrEmpty(veicTranspPlaca))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "placa_X19", veicTranspPlaca));

                            string placaUf = nota.Transportes[0].TransPlacaUf.RemoverCaracteresEspeciaisXml();

                            if (!string.IsNullOrEmpty(placaUf))
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "UF_X20", placaUf));
                            }
                            else
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "UF_X20", nota.EmiUfSigla.RemoverCaracteresEspeciaisXml()));
                            }
                            DataSetX.SetCampo(string.Format("{0}={1}", "RNTC_X21", nota.Transportes[0].TransRntc.RemoverCaracteresEspeciaisXml()));
                        }
                    }

                    // The trailer is written only when both its plate and its UF are filled.
                    if (!string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaNum) && !string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaUf))
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "placa_X23", nota.Transportes[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "UF_X24", nota.Transportes[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "RNTC_X25", nota.Transportes[0].ReboqueRntc.RemoverCaracteresEspeciaisXml()));
                    }

                    // Volumes are written only with a positive quantity. qVol is truncated, so 3.7
                    // goes out as 3, and the weights use three decimals.
                    if (nota.Transportes[0].VolQuant > 0)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "qVol_X27", Math.Truncate(nota.Transportes[0].VolQuant)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "esp_X28", nota.Transportes[0].VolEspecie.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "marca_X29", nota.Transportes[0].VolMarca.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "nVol_X30", nota.Transportes[0].VolNumero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "pesoL_X31", nota.Transportes[0].VolPesoLiq.FormataDecimalReceita(3)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "pesoB_X32", nota.Transportes[0].VolPesoBruto.FormataDecimalReceita(3)));
                    }
                }

                #endregion

                #region (F.0)

                // The pickup address is the first entry whose Tipo is exactly "Local Retirada". A
                // 14-digit document goes to CNPJ_F02, and any other length goes to CNPJ_F02a. The
                // optional fields after the UF are sent only when filled, and the country code
                // only when it is not zero.
                if (nota.Enderecos != null && nota.Enderecos.Count > 0)
                {
                    if (nota.Enderecos.Any(a => a.Tipo == "Local Retirada"))
                    {
                        var localRetirada = nota.Enderecos.Where(a => a.Tipo == "Local Retirada").FirstOrDefault();

                        if (localRetirada.CnpjCpf.RemoverMascara().Length == 14)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_F02", localRetirada.CnpjCpf.RemoverMascara()));
                        }
                        else
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_F02a", localRetirada.CnpjCpf.RemoverMascara()));
                        }

                        DataSetX.SetCampo(string.Format("{0}={1}", "xNome_F02b", localRetirada.Nome.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xLgr_F03", localRetirada.Logradouro.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "nro_F04", localRetirada.Numero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xCpl_F05", localRetirada.Complemento.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xBairro_F06", localRetirada.Bairro.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "cMun_F07", localRetirada.CodigoMunicipio));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xMun_F08", localRetirada.NomeMunicipio.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "UF_F09", localRetirada.SiglaEstado));

                        if (!string.IsNullOrEmpty(localRetirada.Cep))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CEP_F10", localRetirada.Cep.RemoverMascara()));
                        }

                        if (localRetirada.CodigoPais != 0)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "cPais_F11", localRetirada.CodigoPais));
                        }

                        if (!string.IsNullOrEmpty(localRetirada.NomePais))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "xPais_F12", localRetirada.NomePais.RemoverCaracteresEspeciaisXml()));
                        }

                        if (!string.IsNullOrEmpty(localRetirada.Telefone))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "fone_F13", localRetirada.Telefone.RemoverCaracteresEspeciaisXml()));
                        }

                        if (!string.IsNullOrEmpty(localRetirada.Email))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "email_F14", localRetirada.Email.ToLower().RemoverCaracteresEspeciaisXml()));
                        }

                        if (!string.IsNullOrEmpty(localRetirada.IE))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "IE_F15", localRetirada.IE.RemoverNaoNumericos()));
                        }
                    }
                }

                #endregion

                #region (G.0)

                // Applies the same rules as the pickup block to the first entry whose Tipo is
                // exactly "Local Entrega", and writes the G tags.
                if (nota.Enderecos != null && nota.Enderecos.Count > 0)
                {
                    if (nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                    {
                        var localEntrega = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();

                        if (localEntrega.CnpjCpf.RemoverMascara().Length == 14)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_G02", localEntrega.CnpjCpf.RemoverMascara()));
                        }
                        else
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_G02a", localEntrega.CnpjCpf.RemoverMascara()));
                        }

                        DataSetX.SetCampo(string.Format("{0}={1}", "xNome_G02b", localEntrega.Nome.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xLgr_G03", localEntrega.Logradouro.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "nro_G04", localEntrega.Numero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xCpl_G05", localEntrega.Complemento.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xBairro_G06", localEntrega.Bairro.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "cMun_G07", localEntrega.CodigoMunicipio));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xMun_G08", localEntrega.NomeMunicipio.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "UF_G09", localEntrega.SiglaEstado));

                        if (!string.IsNullOrEmpty(localEntrega.Cep))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "CEP_G10", localEntrega.Cep.RemoverMascara()));
                        }

                        if (localEntrega.CodigoPais != 0)
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "cPais_G11", localEntrega.CodigoPais));
                        }

                        if (!string.IsNullOrEmpty(localEntrega.NomePais))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "xPais_G12", localEntrega.NomePais.RemoverCaracteresEspeciaisXml()));
                        }

                        if (!string.IsNullOrEmpty(localEntrega.Telefone))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "fone_G13", localEntrega.Telefone.RemoverCaracteresEspeciaisXml()));
                        }

                        if (!string.IsNullOrEmpty(localEntrega.Email))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "email_G14", localEntrega.Email.ToLower().RemoverCaracteresEspeciaisXml()));
                        }

                        if (!string.IsNullOrEmpty(localEntrega.IE))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "IE_G15", localEntrega.IE.RemoverNaoNumericos()));
                        }
                    }
                }

                #endregion

                #region Obs Fiscal/Contribuinte (Z.0)

                // The fiscal text joins each IcmsTriTexto with config.DanfeDelimitador. The
                // delimiter is added only once the text is non-empty, so empty entries at the
                // start add nothing.
                string InformacoesFisco = string.Empty;

                foreach (NotaInfAdicional informacao in nota.Informacoes)
                {
                    if (!string.IsNullOrEmpty(InformacoesFisco))
                        InformacoesFisco += this.config.DanfeDelimitador;

                    InformacoesFisco += informacao.IcmsTriTexto;
                }

                // With the config switch on and a positive tax estimate, the approximate-tax
                // sentence is appended. The percentage is the estimate times 100 divided by
                // ValorProduto, rounded to two places, so 25 over 200 gives 12.5. Commas become
                // dots so that the decimal separator does not depend on the culture.
                if (config._EnviarTextoIBPT && nota.VTotTribW16a > 0)
                {
                    if (!string.IsNullOrEmpty(InformacoesFisco))
                        InformacoesFisco += this.config.DanfeDelimitador;

                    InformacoesFisco += "Valor aproximado dos impostos : R$" + nota.VTotTribW16a.ToString().Replace(",", ".") + " (" + Decimal.Round(nota.VTotTribW16a * 100 / nota.ValorProduto, 2).ToString().Replace(",", ".") + "%) Fonte IBPT";
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "infAdFisco_Z02", InformacoesFisco.RemoverCaracteresEspeciaisXml()));

                string InformacoesContribuinte = string.Empty;

                // Obs1 to Obs4 of each complement are appended, each followed by a space. The
                // note's own observation comes after config.DanfeDelimitador when earlier text
                // exists.
                foreach (NotaInfComplementar informacaoComplementar in nota.InformacoesComplementares)
                {
                    if (!string.IsNullOrEmpty(informacaoComplementar.Obs1))
                        InformacoesContribuinte += informacaoComplementar.Obs1 + " ";

                    if (!string.IsNullOrEmpty(informacaoComplementar.Obs2))
                        InformacoesContribuinte += informacaoComplementar.Obs2 + " ";

                    if (!string.IsNullOrEmpty(informacaoComplementar.Obs3))
                        InformacoesContribuinte += informacaoComplementar.Obs3 + " ";

                    if (!string.IsNullOrEmpty(informacaoComplementar.Obs4))
                        InformacoesContribuinte += informacaoComplementar.Obs4 + " ";
                }

                if (!string.IsNullOrEmpty(nota.NfeObservacao))
                {
                    if (!string.IsNullOrEmpty(InformacoesContribuinte))
                        InformacoesContribuinte += this.config.DanfeDelimitador;

                    InformacoesContribuinte += nota.NfeObservacao;
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "infCpl_Z03", InformacoesContribuinte.RemoverCaracteresEspeciaisXml()));

                #endregion

                #region Exportação (ZA.0)

                // The embarkation fields are written only when EhExportacao is true.
                if (EhExportacao)
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "UFSaidaPais_ZA02", nota.EmbarqueUf.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xLocExporta_ZA03", nota.EmbarqueLocal.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xLocDespacho_ZA04", nota.EmbarqueLocalDespacho.RemoverCaracteresEspeciaisXml()));
                }

                #endregion 

                #region Pagamento (YA.0)

                // From 4.00 on, the payment group is always present. A single "90" payment with
                // value 0 is written for finalidade 3 or 4, for a note without installments, or
                // when any installment has tPag "90". Otherwise each installment gets one YA
                // payment part and one duplicata.
                if (getNFeVersao4ouSuperior(this.config.ReceitaVersaoManual))
                {
                    if (nota.NfeFinalidade == 3 || nota.NfeFinalidade == 4 || !nota.Parcelas.Any() || nota.Parcelas.Any(a => a.NFCE_YA02_tPag == "90"))
                    {
                        DataSetX.IncluirParte("YA");

                        string NfePagamentoTipo_YA02 = "90";

                        DataSetX.SetCampo(string.Format("{0}={1}", "indPag_YA01b", nota.NfeFormaPagamento));
                        DataSetX.SetCampo(string.Format("{0}={1}", "tPag_YA02", NfePagamentoTipo_YA02));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vPag_YA03", 0));


                        DataSetX.SalvarParte("YA");
                    }
                    else
                    {
                        foreach (var parcela in nota.Parcelas)
                        {
                            // The invoice fields are written again on every pass with the same
                            // note number and total. vDesc is fixed at 0, so vOrig and vLiq both
                            // equal ValorTotalNf.
                            DataSetX.SetCampo(string.Format("{0}={1}", "nFat_Y03", nota.NfeNumero.RemoverCaracteresEspeciaisXml()));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vOrig_Y04", nota.ValorTotalNf.FormataDecimalReceita(2)));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vDesc_Y05", 0));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vLiq_Y06", nota.ValorTotalNf.FormataDecimalReceita(2)));

                            DataSetX.IncluirParte("YA");

                            var NfePagamentoTipo_YA02 = parcela.NFCE_YA02_tPag;

                            DataSetX.SetCampo(string.Format("{0}={1}", "indPag_YA01b", nota.NfeFormaPagamento));
                            DataSetX.SetCampo(string.Format("{0}={1}", "tPag_YA02", NfePagamentoTipo_YA02));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vPag_YA03", parcela.Valor.FormataDecimalReceita(2)));
                            DataSetX.SetCampo(string.Format("{0}={1}", "tpIntegra_YA04a", "2")); //1=TEF ou 2=POS



                            // The change value is written into every payment part when it is
                            // positive.
                            if (nota.ValorTroco > 0)
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "vTroco_YA09", nota.ValorTroco.FormataDecimalReceita(2)));
                            }

                            DataSetX.SalvarParte("YA");


                            DataSetX.IncluirCobranca();
                            // The installment number is padded to three digits, so installment 2
                            // becomes "002".
                            DataSetX.SetCampo(string.Format("{0}={1}", "nDup_Y08", string.Format("{0:000}", parcela.Parcela)));
                            DataSetX.SetCampo(string.Format("{0}={1}", "dVenc_Y09", $"{parcela.Vencimento:yyyy-MM-dd}"));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vDup_Y10", parcela.Valor.FormataDecimalReceita(2)));

                            DataSetX.SalvarCobranca();
                        }
                    }
                }
                else
                {                    //Inclusão das parcelas.
                    // In 3.10 the invoice is written once, and each installment becomes a
                    // duplicata whose number is sent unpadded.
                    if (nota.Parcelas != null && nota.Parcelas.Count > 0)
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "nFat_Y03", nota.NfeNumero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vOrig_Y04", nota.ValorTotalNf.FormataDecimalReceita(2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vLiq_Y06", nota.ValorTotalNf.FormataDecimalReceita(2)));

                        foreach (var parcela in nota.Parcelas)
                        {
                            DataSetX.IncluirCobranca();
                            DataSetX.SetCampo(string.Format("{0}={1}", "nDup_Y08", parcela.Parcela));
                            DataSetX.SetCampo(string.Format("{0}={1}", "dVenc_Y09", $"{parcela.Vencimento:yyyy-MM-dd}"));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vDup_Y10", parcela.Valor.FormataDecimalReceita(2)));
                            DataSetX.SalvarCobranca();
                        }
                    }
                }
                #endregion

                // The technical contact's data is written only when the config asks for it.
                if (config.EnviarResponsavelTecnico)
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_ZD02", responsavelTecnico.Cnpj));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xContato_ZD04", responsavelTecnico.Contato));
                    DataSetX.SetCampo(string.Format("{0}={1}", "email_ZD05", responsavelTecnico.Email));
                    DataSetX.SetCampo(string.Format("{0}={1}", "fone_ZD06", responsavelTecnico.Fone));
                }

                // Salvar closes the note that Incluir opened. The returned dataset must be
                // released by the caller.
                DataSetX.Salvar();
                return DataSetX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Splits the item's tax code into origin and CST/CSOSN, then hands off to the writer for
        /// that code. For CRT 1 the Simples code is read: "0101" gives origin "0" and CSOSN "101",
        /// while the three-character "060" gives "0" and "60". Other CRTs read IteTrib, so "010"
        /// gives origin "0" and CST "10". The code needs at least three characters for Substring. A
        /// code without a case below, such as "102", gets only the origin and code tags.
        /// </summary>
        private void SetIcms(int emitCrt, Dto.Nota nota, Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            string OrigSimples = string.Empty;
            string CstSimples = string.Empty;

            if (emitCrt == 1) //Simples
            {
                OrigSimples = produto.IteTribSn.Substring(0, 1);
                CstSimples = produto.IteTribSn.Length > 3 ? produto.IteTribSn.Substring(1, 3) : produto.IteTribSn.Substring(1, 2);
            }
            else
            {
                OrigSimples = produto.IteTrib.Substring(0, 1);
                CstSimples = produto.IteTrib.Substring(1, 2);
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "orig_N11", OrigSimples));
            // The tag name follows the tax regime: CSOSN_N12a under CRT 1 and CST_N12 otherwise.
            DataSetX.SetCampo(string.Format("{0}={1}", (emitCrt == 1 ? "CSOSN_N12a" : "CST_N12"), CstSimples));

            switch (CstSimples)
            {
                case "00":
                    this.SetValoresIcms00(produto, DataSetX, config);
                    break;
                case "10":
                    this.SetValoresIcms10(produto, DataSetX, config);
                    break;
                case "20":
                    this.SetValoresIcms20(produto, DataSetX, config);
                    break;
                case "30":
                    this.SetValoresIcms30(produto, DataSetX, config);
                    break;
                case "40":
                case "41":
                case "50":
                    this.SetValoresIcms40(nota, produto, DataSetX, config);
                    break;
                case "51":
                    this.SetValoresIcms51(produto, DataSetX, config);
                    break;
                case "60":
                    this.SetValoresIcms60(produto, DataSetX, config);
                    break;
                case "70":
                    this.SetValoresIcms70(produto, DataSetX, config);
                    break;
                case "90":
                    this.SetValoresIcms90(produto, DataSetX, config);
                    break;
                //SIMPLES NACIONAL
                case "101":
                    this.SetValoresIcms101(produto, DataSetX, config);
                    break;
                case "201":
                    this.SetValoresIcms201(produto, DataSetX, config);
                    break;
                case "202":
                case "203":
                    this.SetValoresIcms202(produto, DataSetX, config);
                    break;
                case "500":
                    this.SetValoresIcms500(produto, DataSetX, config);
                    break;
                case "900":
                    this.SetValoresIcms900(produto, DataSetX, config);
                    break;
            }
        }

        /// <summary>
        /// Writes the item's own ICMS with base mode fixed at 3. The FCP percentage and value,
        /// without an FCP base, are added only from 4.00 on and only when the FCP value is
        /// positive.
        /// </summary>
        private void SetValoresIcms00(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", produto.IcmsBase.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", produto.IcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", produto.IcmsValor.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", produto.PartilhaPercFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", produto.PartilhaValorFcp.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Writes own ICMS plus substitution. The ST base mode is written as stored, and MVA only
        /// when it is positive. The FCP and ST FCP groups are added only from 4.00 on, each when
        /// its value is positive.
        /// </summary>
        private void SetValoresIcms10(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", produto.IcmsBase.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", produto.IcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", produto.IcmsValor.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", produto.PartilhaBaseFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", produto.PartilhaPercFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", produto.PartilhaValorFcp.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));

            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", produto.IcmsSubstLucro.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", produto.IcmsBaseSubst.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", produto.SubstIcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", produto.IcmsRetido.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", produto.PartilhaPercFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", produto.PartilhaValorFcpSt.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Writes own ICMS with base reduction. The desoneration reason and value go out only when
        /// both are positive.
        /// </summary>
        private void SetValoresIcms20(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", produto.IcmsReducao.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", produto.IcmsBase.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", produto.IcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", produto.IcmsValor.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", produto.PartilhaBaseFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", produto.PartilhaPercFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", produto.PartilhaValorFcp.FormataDecimalReceita(2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", produto.vICMSDeson.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Writes substitution only, with no own-ICMS fields. It adds FCP-ST from 4.00 on and
        /// desoneration when the reason and the value are both positive.
        /// </summary>
        private void SetValoresIcms30(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));

            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", produto.IcmsSubstLucro.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", produto.IcmsBaseSubst.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", produto.SubstIcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", produto.IcmsRetido.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", produto.PartilhaPercFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", produto.PartilhaValorFcpSt.FormataDecimalReceita(2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", produto.vICMSDeson.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Serves CSTs 40, 41 and 50 and writes only desoneration data. SUFRAMA ICMS takes
        /// priority; otherwise a positive IcmsValor causes vICMSDeson to be sent. The tag is N28a
        /// from 4.00 on and N27a for 3.10, and motDesICMS is sent in both branches. Nothing is
        /// written when both values are zero.
        /// </summary>
        private void SetValoresIcms40(Dto.Nota nota, Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            //Seta ICMS Desonerado caso exista.
            if (produto.IcmsSuframa > 0)
            {
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", produto.IcmsSuframa.FormataDecimalReceita(2)));
                else
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N27a", produto.IcmsSuframa.FormataDecimalReceita(2)));

                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }
            else if (produto.IcmsValor > 0)
            {
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", produto.vICMSDeson.FormataDecimalReceita(2)));
                else
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N27a", produto.vICMSDeson.FormataDecimalReceita(2)));

                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }
        }

        /// <summary>
        /// Handles deferral. The operation ICMS is the charged ICMS plus the deferred amount, so
        /// 80.00 charged and 20.00 deferred give vICMSOp 100.00, sent along with the deferral
        /// percentage and amount.
        /// </summary>
        private void SetValoresIcms51(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", produto.IcmsReducao.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", produto.IcmsBase.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", produto.IcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSOp_N16a", (produto.IcmsValor + produto.icms_valor_diferido).FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pDif_N16b", produto.icms_perc_diferido.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDif_N16c", produto.icms_valor_diferido.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", produto.IcmsValor.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", produto.PartilhaBaseFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", produto.PartilhaPercFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", produto.PartilhaValorFcp.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Writes ST retained earlier, taken from the ND fields. FCP retained is added only from
        /// 4.00 on with a positive value, and the substitute's own ICMS is always written.
        /// </summary>
        private void SetValoresIcms60(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCSTRet_N26", produto.IcmsSubstBaseND.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pST_N26a", produto.IcmsSubstAliqND.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSTRet_N27", produto.IcmsSubstRetidoND.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPSTRet_N27a", produto.PartilhaBaseFcpStRetido.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPSTRet_N27b", produto.PartilhaPercFcpStRetido.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPSTRet_N27d", produto.PartilhaValorFcpStRetido.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSubstituto_N26b", produto.vICMSSubstituto.FormataDecimalReceita(2)));
        }

        /// <summary>
        /// Writes a reduced base with substitution, combining the CST 20 and CST 10 field sets
        /// under the same conditions.
        /// </summary>
        private void SetValoresIcms70(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", produto.IcmsReducao.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", produto.IcmsBase.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", produto.IcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", produto.IcmsValor.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", produto.PartilhaBaseFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", produto.PartilhaPercFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", produto.PartilhaValorFcp.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));

            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", produto.IcmsSubstLucro.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", produto.IcmsBaseSubst.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", produto.SubstIcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", produto.IcmsRetido.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", produto.PartilhaPercFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", produto.PartilhaValorFcpSt.FormataDecimalReceita(2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", produto.vICMSDeson.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Catch-all CST. The reduction is written only when positive, followed by own ICMS and the
        /// ST fields without MVA. The FCP groups are added from 4.00 on when positive, and
        /// desoneration when the reason and the value are both positive.
        /// </summary>
        private void SetValoresIcms90(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));

            if (produto.IcmsReducao > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", produto.IcmsReducao.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", produto.IcmsBase.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", produto.IcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", produto.IcmsValor.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", produto.PartilhaBaseFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", produto.PartilhaPercFcp.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", produto.PartilhaValorFcp.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", produto.IcmsBaseSubst.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", produto.SubstIcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", produto.IcmsRetido.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", produto.PartilhaPercFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", produto.PartilhaValorFcpSt.FormataDecimalReceita(2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", produto.vICMSDeson.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Simples credit: only the credit percentage and value.
        /// </summary>
        private void SetValoresIcms101(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "pCredSN_N29", produto.AliqCredIcmsSn.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", produto.VlrCredIcmsSn.FormataDecimalReceita(2)));
        }

        /// <summary>
        /// Simples credit with ST: the same ST fields as CST 30, plus the credit percentage and
        /// value.
        /// </summary>
        private void SetValoresIcms201(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));

            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", produto.IcmsSubstLucro.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", produto.IcmsBaseSubst.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", produto.SubstIcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", produto.IcmsRetido.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", produto.PartilhaPercFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", produto.PartilhaValorFcpSt.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "pCredSN_N29", produto.AliqCredIcmsSn.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", produto.VlrCredIcmsSn.FormataDecimalReceita(2)));
        }

        /// <summary>
        /// Used for CSOSN 202 and 203. It writes the ST fields without any credit fields.
        /// </summary>
        private void SetValoresIcms202(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));

            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", produto.IcmsSubstLucro.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", produto.IcmsBaseSubst.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", produto.SubstIcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", produto.IcmsRetido.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", produto.PartilhaPercFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", produto.PartilhaValorFcpSt.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Simples with ST charged earlier, using the same fields as CST 60.
        /// </summary>
        private void SetValoresIcms500(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCSTRet_N26", produto.IcmsSubstBaseND.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pST_N26a", produto.IcmsSubstAliqND.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSTRet_N27", produto.IcmsSubstRetidoND.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPSTRet_N27a", produto.PartilhaBaseFcpStRetido.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPSTRet_N27b", produto.PartilhaPercFcpStRetido.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPSTRet_N27d", produto.PartilhaValorFcpStRetido.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSubstituto_N26b", produto.vICMSSubstituto.FormataDecimalReceita(2)));
        }

        /// <summary>
        /// Simples catch-all. It writes the reduction only when positive, own ICMS, ST with MVA
        /// when positive, FCP-ST from 4.00 on, and the credit fields.
        /// </summary>
        private void SetValoresIcms900(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));

            if (produto.IcmsReducao > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", produto.IcmsReducao.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", produto.IcmsBase.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", produto.IcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", produto.IcmsValor.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));

            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", produto.IcmsSubstLucro.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", produto.IcmsBaseSubst.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", produto.SubstIcmsAliq.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", produto.IcmsRetido.FormataDecimalReceita(2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", produto.PartilhaPercFcpSt.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", produto.PartilhaValorFcpSt.FormataDecimalReceita(2)));
            }

            DataSetX.SetCampo(string.Format("{0}={1}", "pCredSN_N29", produto.AliqCredIcmsSn.FormataDecimalReceita(2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", produto.VlrCredIcmsSn.FormataDecimalReceita(2)));
        }

        /// <summary>
        /// An empty PIS code becomes "0". CST_Q06 is written first, then the parsed code picks the
        /// extra fields. Codes 1 and 2 send base, rate and value; 3 sends quantity and per-unit
        /// rate; 4 and 6 to 9 send nothing else; the list from 49 to 99 sends base, rate and value.
        /// Any other code, 0 and 5 included, stays CST only. Convert.ToInt32 turns "01" into 1, and
        /// a non-numeric code throws.
        /// </summary>
        private void SetPis(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            string PisTrib = string.IsNullOrEmpty(produto.PisTrib) ? "0" : produto.PisTrib;
            List<int> PisOperaveis = new List<int>();

            PisOperaveis.Add(01);
            PisOperaveis.Add(02);

            List<int> PisQtdeEValor = new List<int>() { 3 };

            List<int> PisOutrasOperacoes = new List<int>() { 4, 6, 07, 08, 09 };

            List<int> PisOutrasOperacoes2 = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };

            DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", PisTrib));

            if (PisOperaveis.Contains(Convert.ToInt32(PisTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", PisTrib));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_Q07", produto.PisBase.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pPIS_Q08", produto.PisAliq.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_Q09", produto.PisValor.FormataDecimalReceita(2)));
            }
            else if (PisQtdeEValor.Contains(Convert.ToInt32(PisTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", PisTrib));
                // The quantity base reuses the commercial quantity, formatted with two decimals.
                DataSetX.SetCampo(string.Format("{0}={1}", "qBCProd_Q10", produto.Quantidade.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vAliqProd_Q11", produto.PisAliq.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_Q09", produto.PisValor.FormataDecimalReceita(2)));
            }
            else if (PisOutrasOperacoes.Contains(Convert.ToInt32(PisTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", PisTrib));
            }
            else if (PisOutrasOperacoes2.Contains(Convert.ToInt32(PisTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", PisTrib));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_Q07", produto.PisBase.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pPIS_Q08", produto.PisAliq.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_Q09", produto.PisValor.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Uses the same grouping as SetPis, with the COFINS code, COFINS values and S tags. An
        /// empty code becomes "0".
        /// </summary>
        private void SetCofins(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            string CofinsTrib = string.IsNullOrEmpty(produto.CofinsTrib) ? "0" : produto.CofinsTrib;
            List<int> CofinsOperaveis = new List<int>();

            CofinsOperaveis.Add(01);
            CofinsOperaveis.Add(02);

            List<int> CofinsQtdeEValor = new List<int>() { 3 };

            List<int> CofinsOutrasOperacoes = new List<int>() { 4, 6, 07, 08, 09 };

            List<int> CofinsOutrasOperacoes2 = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };

            DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", CofinsTrib));

            if (CofinsOperaveis.Contains(Convert.ToInt32(CofinsTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", CofinsTrib));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_S07", produto.CofinsBase.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pCOFINS_S08", produto.CofinsAliq.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", produto.CofinsValor.FormataDecimalReceita(2)));
            }
            else if (CofinsQtdeEValor.Contains(Convert.ToInt32(CofinsTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", CofinsTrib));
                DataSetX.SetCampo(string.Format("{0}={1}", "qBCProd_S09", produto.Quantidade.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vAliqProd_S10", produto.CofinsAliq.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", produto.CofinsValor.FormataDecimalReceita(2)));
            }
            else if (CofinsOutrasOperacoes.Contains(Convert.ToInt32(CofinsTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", CofinsTrib));
            }
            else if (CofinsOutrasOperacoes2.Contains(Convert.ToInt32(CofinsTrib)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", CofinsTrib));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_S07", produto.CofinsBase.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pCOFINS_S08", produto.CofinsAliq.FormataDecimalReceita(2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", produto.CofinsValor.FormataDecimalReceita(2)));
            }
        }

        /// <summary>
        /// Writes IPI only when the item has an IPI code. clEnq is sent only for 3.10, and the
        /// producer, seal and framing fields always receive the fixed values written here. Codes 0,
        /// 49, 50 and 99 add base, rate and value ("00" parses to 0). The listed non-taxed codes
        /// add only the CST, and any other code leaves CST_O09 unset.
        /// </summary>
        private void SetIpi(Dto.NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config)
        {
            if (!string.IsNullOrEmpty(produto.IpiTrib))
            {
                string IpiTrib = produto.IpiTrib;

                List<int> IPItributado = new List<int>();
                IPItributado.Add(0);
                IPItributado.Add(49);
                IPItributado.Add(50);
                IPItributado.Add(99);

                List<int> IPINaoTributado = new List<int>() { 1, 2, 3, 4, 5, 51, 52, 53, 54, 55 };

                if (!getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "clEnq_O02", "NDA"));
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "CNPJProd_O03", "00000000000000"));
                DataSetX.SetCampo(string.Format("{0}={1}", "cSelo_O04", "N"));
                DataSetX.SetCampo(string.Format("{0}={1}", "qSelo_O05", "0"));
                DataSetX.SetCampo(string.Format("{0}={1}", "cEnq_O06", "999"));

                if (IPItributado.Contains(Convert.ToInt32(IpiTrib)))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "CST_O09", IpiTrib));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vBC_O10", produto.IpiBase.FormataDecimalReceita(2)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "pIPI_O13", produto.IpiAliq.FormataDecimalReceita(2)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vIPI_O14", produto.IpiValor.FormataDecimalReceita(2)));
                }
                else if (IPINaoTributado.Contains(Convert.ToInt32(IpiTrib)))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "CST_O09", IpiTrib));
                }
            }
        }

        /// <summary>
        /// Builds the description from config.ItemFormatoDescricao. The options are description
        /// plus complement, the long description alone when it is not empty, or description plus
        /// long description. Any other setting gives the plain description, including "Descrição
        /// Longa" with an empty long text. Cleaning happens before the 120-character cut, so the
        /// limit applies to the cleaned text.
        /// </summary>
        private string getDescricaoItemNota(Dto.Config config, Dto.NotaItem produto)
        {
            string DescProduto = string.Empty;

            string DescLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoDescricao == "Descrição / Complemento")
            {
                DescProduto = produto.IteDescricao + " " + produto.IteComplemento;
            }
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(DescLonga))
            {
                DescProduto = DescLonga;
            }
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
            {
                DescProduto = produto.IteDescricao + " " + DescLonga;
            }
            else
            {
                DescProduto = produto.IteDescricao;
            }

            DescProduto = DescProduto.Trim().RemoverCaracteresEspeciaisXml();

            if (DescProduto.Length <= 120)
            {
                return DescProduto;
            }
            else
            {
                return DescProduto.Substring(0, 120);
            }
        }

        /// <summary>
        /// Builds the item's extra text from config.ItemFormatoInfAdicional. Lot and expiry need a
        /// filled lot, with the expiry written as dd/MM/yyyy. The combined option joins the lot
        /// text and the long description with config.DanfeDelimitador only when both exist. Edition
        /// month and year need EdiAno above zero. Any other setting or unmet condition yields an
        /// empty string, and the result is trimmed, cleaned and cut to 500 characters.
        /// </summary>
        private string getInfoAdicionalItemNota(Dto.Config config, Dto.NotaItem produto)
        {
            string infAdi = string.Empty;

            string DescLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(DescLonga))
            {
                infAdi = DescLonga;
            }
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
            {
                infAdi = "Lote= " + produto.Lote + "   " + "Validade= " + produto.Validade.ToString("dd/MM/yyyy");
            }
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {
                if (!string.IsNullOrEmpty(produto.Lote))
                {
                    infAdi = "Lote= " + produto.Lote + "   " + "Validade= " + produto.Validade.ToString("dd/MM/yyyy");
                }

                if (!string.IsNullOrEmpty(DescLonga))
                {
                    infAdi = infAdi + (string.IsNullOrEmpty(infAdi) ? "" : config.DanfeDelimitador) + DescLonga;
                }
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
            {
                infAdi = "Edição= " + produto.MesEdicao + "/" + produto.EdiAno.ToString();
            }

            infAdi = infAdi.Trim().RemoverCaracteresEspeciaisXml();

            if (infAdi.Length <= 500)
            {
                return infAdi;
            }
            else
            {
                return infAdi.Substring(0, 500);
            }
        }

        /// <summary>
        /// With _ItemUtilizarDescricaoLonga on, the item's DescLonga is used as it is. Otherwise
        /// DescLonga1 to DescLonga6 are joined in order with no separator, skipping empty parts, so
        /// an item with none of them yields an empty string.
        /// </summary>
        private string getDescricaoLongaItemNota(Config config, NotaItem produto)
        {
            var DescLonga = string.Empty;

            if (config._ItemUtilizarDescricaoLonga)
            {
                DescLonga = produto.DescLonga;
            }
            else
            {
                if (!string.IsNullOrEmpty(produto.DescLonga1))
                    DescLonga += produto.DescLonga1;

                if (!string.IsNullOrEmpty(produto.DescLonga2))
                    DescLonga += produto.DescLonga2;

                if (!string.IsNullOrEmpty(produto.DescLonga3))
                    DescLonga += produto.DescLonga3;

                if (!string.IsNullOrEmpty(produto.DescLonga4))
                    DescLonga += produto.DescLonga4;

                if (!string.IsNullOrEmpty(produto.DescLonga5))
                    DescLonga += produto.DescLonga5;

                if (!string.IsNullOrEmpty(produto.DescLonga6))
                    DescLonga += produto.DescLonga6;
            }

            return DescLonga;
        }

        /// <summary>
        /// Loads an existing NF-e XML into the given dataset, reading it from pathXml only when
        /// conteudoXml is empty. The version is 3.10 if the text ' versao="3.10"&gt;' is found and
        /// 4.00 otherwise, and the Config passed in is changed to match. That change moves every
        /// later version check that reads the same Config.
        /// </summary>
        private spdNFeDataSetX getConverterXmlParaDataset(NFeDataSetX.spdNFeDataSetX DataSetX, Dto.Config config, string pathXml, string conteudoXml)
        {
            int NfeDestinoOperacao = 1;
            if (string.IsNullOrEmpty(conteudoXml))
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(pathXml);
                conteudoXml = xml.InnerXml;
            }

            string NfeConverterVersao = conteudoXml.Contains(" versao=\"3.10\">") ? "3.10" : "4.00";

            if (NfeConverterVersao != config.ReceitaVersaoManual)
            {
                config.ReceitaVersaoManual = NfeConverterVersao;
            }

            DataSetX.VersaoEsquema = config._VersaoEsquema;

            // Business-rule validation is switched off for the conversion, so the loaded XML is
            // not checked against those rules here.
            DataSetX.ValidaRegrasNegocio = false;
            DataSetX.ValidaRegrasNegocioTecno = false;

            // NfeDestinoOperacao is fixed at 1 in this method, so the regular dictionary is always
            // chosen. The templates directory then points at the same dictionary path.
            DataSetX.DicionarioXML = (configDir.getPathDiretorioExe(true) + string.Format((NfeDestinoOperacao == 3 ? configDir.GetDicionarioXml_Exportacao : configDir.GetDicionarioXml), config._VersaoArquivos));
            DataSetX.DiretorioTemplates = DataSetX.DicionarioXML;
            DataSetX.ConverterXmlParaDataSet(conteudoXml, DataSetX.VersaoEsquema);

            return DataSetX;
        }

        /// <summary>
        /// Only the exact string "3.10" counts as below 4. Any other value, the empty string
        /// included, is treated as 4.00 or later.
        /// </summary>
        private bool getNFeVersao4ouSuperior(string versaoManual)
        {
            return versaoManual == "3.10" ? false : true;
        }

        #endregion

        #region IDocumentoEletronico inicio

        /// <summary>
        /// The fields are assigned before Init because Init reads responsavelTecnico and configDir.
        /// The same config object stays in the field, and later conversions read it.
        /// </summary>
        public DocumentoEletronicoNFe(Dto.Config config, Dto.ResponsavelTecnico responsavelTecnico)
        {
            this.componente = new NFeX.spdNFeX();
            this.configDir = new ConfigDir(@"\Plugins\NFe\", "nfe");
            this.responsavelTecnico = responsavelTecnico;
            this.config = config;
            Init(config);
        }

        /// <summary>
        /// Configures componente in a fixed order: software-house registration, directory creation,
        /// the saved ini if one exists, and then every property from config. Config values
        /// therefore replace whatever the ini loaded.
        /// </summary>
        private void Init(Dto.Config config)
        {
            componente.ConfigurarSoftwareHouse("<SOFTWARE_HOUSE_CNPJ>", "");
            configDir.CriaEstruturaDiretorios(config._VersaoArquivos);
            string arquivoConfiguracaoIni = (configDir.getPathDiretorioExe(true) + configDir.GetArquivoConfig);

            if (System.IO.File.Exists(arquivoConfiguracaoIni))
            {
                try
                {
                    ((IspdNFeX)(componente)).LoadConfig(arquivoConfiguracaoIni);
                }
                catch (Exception)
                {
                    // If loading the ini throws, the file is deleted and the error rethrown, so
                    // the next construction starts without it.
                    System.IO.File.Delete(arquivoConfiguracaoIni);
                    throw;
                }
            }

            // Ambiente is 1 only for "PRODUÇÃO" in any letter case; every other value gives 2.
            componente.Ambiente = (Ambiente)(config.ReceitaAmbiente.ToUpper() == "PRODUÇÃO" ? 1 : 2);
            componente.ModoOperacao = GetModoOperacao(config.ReceitaModo);
            componente.CNPJ = config.Filial.CnpjCpf.RemoverNaoNumericos();
            componente.TipoCertificado = GetTipoCertificado(config.CertificadoTipo);
            componente.NomeCertificado = config.CertificadoNome;
            // An empty PIN is passed as null.
            componente.PINCODE = (!string.IsNullOrEmpty(config.CertificadoPinCode)) ? config.CertificadoPinCode : null;
            componente.UF = config.Filial.Estado;
            componente.ValidarEsquemaAntesEnvio = config.ValidarRegrasAntesEnvio;
            componente.VersaoManual = GetVersaoManual(config.ReceitaVersaoManual);
            componente.ArquivoServidoresHom = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresHomologacao;
            componente.ArquivoServidoresProd = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresProducao;
            componente.DiretorioEsquemas = configDir.getPathDiretorioExe(true) + string.Format(configDir.GetDiretorioEsquemas, config._VersaoArquivos);
            componente.DiretorioLog = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioLog;
            componente.DiretorioTemplates = configDir.getPathDiretorioExe(true) + string.Format(configDir.GetDiretorioTemplates, config._VersaoArquivos);
            componente.DiretorioXmlDestinatario = configDir.getPathDiretorioXmlDestinatario();
            // A configured download folder is used first; otherwise the per-CNPJ folder for
            // destined notes is used, which relies on componente.CNPJ set just above.
            componente.DiretorioDownloads = !string.IsNullOrEmpty(config.DownloadDiretorio) ? (config.DownloadDiretorio) : (configDir.getPathDiretorioXmlNotasDestinadas(componente.CNPJ));
            componente.EmailServidor = config.EmailSmtp;
            componente.EmailAutenticacao = config.EmailAutenticacaoSsl;
            componente.EmailPorta = config.EmailPorta;
            componente.EmailUsuario = config.EmailUsuario;
            componente.EmailSenha = config.EmailSenha;
            componente.EmailTimeOut = config.EmailTimeOut;
            componente.EmailRemetente = config.EmailEndereco;
            componente.EmailCC = config.EmailEnderecoCopia;
            componente.AnexarDanfePDF = config.EmailAnexarDanfePdf;
            componente.EmailAssunto = config.EmailAssunto;
            componente.EmailMensagem = config.EmailMensagem;

            // 0 sets the portrait model, 1 the landscape model and 2 the simplified DANFE. Each
            // takes config.DanfePathArquivoModelo or the default model path. Any other value sets
            // no model and leaves DanfeSimplificado untouched.
            if (config.DanfeFormatoImpressao == 0)
            {
                componente.ModeloRetrato = !string.IsNullOrEmpty(config.DanfePathArquivoModelo) ? config.DanfePathArquivoModelo : configDir.getPathDiretorioExe(true) + configDir.GetModeloDanfe;
                componente.DanfeSimplificado = false;
            }
            else if (config.DanfeFormatoImpressao == 1)
            {
                componente.ModeloPaisagem = !string.IsNullOrEmpty(config.DanfePathArquivoModelo) ? config.DanfePathArquivoModelo : configDir.getPathDiretorioExe(true) + configDir.GetModeloDanfe;
                componente.DanfeSimplificado = false;
            }
            else if (config.DanfeFormatoImpressao == 2)
            {
                componente.ModeloDanfeSimplificado = !string.IsNullOrEmpty(config.DanfePathArquivoModelo) ? config.DanfePathArquivoModelo : configDir.getPathDiretorioExe(true) + configDir.GetModeloDanfe;
                componente.DanfeSimplificado = true;
            }

            componente.LogotipoEmitente = config.DanfePathArquivoLogotipo;
            componente.QtdeCopias = config.DanfeQuantidadeCopias;
            componente.FraseContingencia = config.DanfeFraseContingencia;
            componente.FraseHomologacao = config.DanfeFraseHomologacao;
            componente.LineDelimiter = config.DanfeDelimitador;
            componente.ImprimirDuplicata = config.DanfeImprimirDuplicatas;
            componente.MensagemFCP = config.DanfeImprimirMensagemFCP;
            componente.MensagemPartilhaAutomatica = config.DanfeImprimirMensagemPartilha;

            // The CSRT id and value are each set only when the responsible object exists and that
            // value is filled.
            if (this.responsavelTecnico != null && !string.IsNullOrEmpty(this.responsavelTecnico.IdCSRT))
            {
                componente.IdCSRT = this.responsavelTecnico.IdCSRT;
            }

            if (this.responsavelTecnico != null && !string.IsNullOrEmpty(this.responsavelTecnico.CSRT))
            {
                componente.CSRT = this.responsavelTecnico.CSRT;
            }

            // When config._SalvarConfigIni is set, the final state is saved to the same ini file
            // that loading reads, and the flag is cleared on the shared config object, so later
            // instances built from it skip the save.
            if (config._SalvarConfigIni)
            {
                ((IspdNFeX)(componente)).SaveConfig(configDir.getPathDiretorioExe(true) + configDir.GetArquivoConfig);
                config._SalvarConfigIni = false;
            }
        }

        /// <summary>
        /// Maps the mode text to the component's enum. Any unknown text, including null, becomes
        /// moNormal.
        /// </summary>
        private ModoOperacaoNFe GetModoOperacao(string receitaModo)
        {
            if (receitaModo == "NORMAL")
            {
                return ModoOperacaoNFe.moNormal;
            }
            else if (receitaModo == "EPEC")
            {
                return ModoOperacaoNFe.moEPEC;
            }
            else if (receitaModo == "SVC-AN")
            {
                return ModoOperacaoNFe.moSVCAN;
            }
            else if (receitaModo == "SVC-RS")
            {
                return ModoOperacaoNFe.moSVCRS;
            }

            return ModoOperacaoNFe.moNormal;
        }

        /// <summary>
        /// Maps the configured certificate kind to the enum. Text that matches no case falls back
        /// to ckFile.
        /// </summary>
        private TipoCertificado GetTipoCertificado(string tipoCertificado)
        {
            if (tipoCertificado == "Memory")
            {
                return TipoCertificado.ckMemory;
            }
            else if (tipoCertificado == "LocalMachine")
            {
                return TipoCertificado.ckLocalMashine;
            }
            else if (tipoCertificado == "File")
            {
                return TipoCertificado.ckFile;
            }
            else if (tipoCertificado == "ActiveDirectory")
            {
                return TipoCertificado.ckActiveDirectory;
            }
            else if (tipoCertificado == "SmartCard")
            {
                return TipoCertificado.ckSmartCard;
            }

            return TipoCertificado.ckFile;
        }

        /// <summary>
        /// Returns the certificate's expiry parsed with Convert.ToDateTime. Any exception,
        /// including a parse failure, yields the current time instead.
        /// </summary>
        private DateTime GetVencimentoCertificado(string nomeCertificado)
        {
            try
            {
                this.componente = new NFeX.spdNFeX();
                componente.ConfigurarSoftwareHouse("<SOFTWARE_HOUSE_CNPJ>", "");
                componente.NomeCertificado = nomeCertificado;
                return Convert.ToDateTime(componente.GetVencimentoCertificado());
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Translates the layout version into the component's manual version: "3.10" gives "5.0a",
        /// and "4.00" or anything else gives "6.0".
        /// </summary>
        private string GetVersaoManual(string receitaVersaoManual)
        {
            if (receitaVersaoManual == "3.10")
            {
                return "5.0a";
            }
            else if (receitaVersaoManual == "4.00")
            {
                return "6.0";
            }

            return "6.0";
        }

        /// <summary>
        /// Parses the component's response XML into a RetornoReceita. Sucesso stays true whatever
        /// cStat says, and a missing tag leaves its property unset. A non-numeric cStat, nSeqEvento
        /// or tpAmb, or an unparsable date, throws.
        /// </summary>
        private RetornoReceita ConverteXmlRetornoReceita(string retornoXml)
        {
            RetornoReceita retornoReceitaObj = new RetornoReceita()
            {
                MensagemFalha = string.Empty,
                Sucesso = true
            };

            XmlDocument Xml = new XmlDocument();
            Xml.LoadXml(retornoXml);

            if (Xml.GetElementsByTagName("chNFe")[0] != null)
                retornoReceitaObj.chave = Xml.GetElementsByTagName("chNFe")[0].InnerText;

            // GetElementsByTagName lists matches in document order, and an index past the end
            // yields null. Each of these tags therefore takes its highest-indexed occurrence among
            // the first three, so with two cStat elements the second one is used.
            if (Xml.GetElementsByTagName("cStat")[2] != null)
                retornoReceitaObj.cStat = Convert.ToInt32(Xml.GetElementsByTagName("cStat")[2].InnerText);
            else if (Xml.GetElementsByTagName("cStat")[1] != null)
                retornoReceitaObj.cStat = Convert.ToInt32(Xml.GetElementsByTagName("cStat")[1].InnerText);
            else if (Xml.GetElementsByTagName("cStat")[0] != null)
                retornoReceitaObj.cStat = Convert.ToInt32(Xml.GetElementsByTagName("cStat")[0].InnerText);

            // dhRecbto looks only at the first two occurrences and takes the second when it
            // exists.
            if (Xml.GetElementsByTagName("dhRecbto")[1] != null)
                retornoReceitaObj.dhRecbto = Convert.ToDateTime(Xml.GetElementsByTagName("dhRecbto")[1].InnerText);
            else if (Xml.GetElementsByTagName("dhRecbto")[0] != null)
                retornoReceitaObj.dhRecbto = Convert.ToDateTime(Xml.GetElementsByTagName("dhRecbto")[0].InnerText);

            if (Xml.GetElementsByTagName("dhRegEvento")[2] != null)
                retornoReceitaObj.dhRegEvento = Convert.ToDateTime(Xml.GetElementsByTagName("dhRegEvento")[2].InnerText);
            else if (Xml.GetElementsByTagName("dhRegEvento")[1] != null)
                retornoReceitaObj.dhRegEvento = Convert.ToDateTime(Xml.GetElementsByTagName("dhRegEvento")[1].InnerText);
            else if (Xml.GetElementsByTagName("dhRegEvento")[0] != null)
                retornoReceitaObj.dhRegEvento = Convert.ToDateTime(Xml.GetElementsByTagName("dhRegEvento")[0].InnerText);

            if (Xml.GetElementsByTagName("nProt")[2] != null)
                retornoReceitaObj.nProt = Xml.GetElementsByTagName("nProt")[2].InnerText;
            else if (Xml.GetElementsByTagName("nProt")[1] != null)
                retornoReceitaObj.nProt = Xml.GetElementsByTagName("nProt")[1].InnerText;
            else if (Xml.GetElementsByTagName("nProt")[0] != null)
                retornoReceitaObj.nProt = Xml.GetElementsByTagName("nProt")[0].InnerText;

            // nRec, nSeqEvento, tpAmb and xEvento always take their first occurrence.
            if (Xml.GetElementsByTagName("nRec")[0] != null)
                retornoReceitaObj.nRec = Xml.GetElementsByTagName("nRec")[0].InnerText;

            if (Xml.GetElementsByTagName("nSeqEvento")[0] != null)
                retornoReceitaObj.nSeqEvento = Convert.ToInt32(Xml.GetElementsByTagName("nSeqEvento")[0].InnerText);

            if (Xml.GetElementsByTagName("tpAmb")[0] != null)
                retornoReceitaObj.tpAmb = Convert.ToInt32(Xml.GetElementsByTagName("tpAmb")[0].InnerText);

            if (Xml.GetElementsByTagName("xEvento")[0] != null)
                retornoReceitaObj.xEvento = Xml.GetElementsByTagName("xEvento")[0].InnerText;

            if (Xml.GetElementsByTagName("xMotivo")[2] != null)
                retornoReceitaObj.xMotivo = Xml.GetElementsByTagName("xMotivo")[2].InnerText;
            else if (Xml.GetElementsByTagName("xMotivo")[1] != null)
                retornoReceitaObj.xMotivo = Xml.GetElementsByTagName("xMotivo")[1].InnerText;
            else if (Xml.GetElementsByTagName("xMotivo")[0] != null)
                retornoReceitaObj.xMotivo = Xml.GetElementsByTagName("xMotivo")[0].InnerText;

            return retornoReceitaObj;
        }

        /// <summary>
        /// Returns IsValid false with a message when the note's status does not allow the
        /// operation. An operation name without a case leaves the message empty and is always
        /// valid.
        /// </summary>
        private Retorno ValidarSituacao(Dto.Nota nfe, string operacao)
        {
            Retorno retornoObj = new Retorno(true);

            switch (operacao)
            {
                case "Cancelar":
                    if (nfe.NfeStatus == "CANCELADA")
                    {
                        retornoObj.Message = "O documento já está cancelado.";
                    }
                    else if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        retornoObj.Message = "Cancelamento só é permitido para NF-e Autorizada.";
                    }

                    break;
                case "Download":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                    {
                        retornoObj.Message = "Download só é permitido para NF-e Autorizada ou Cancelada.";
                    }

                    break;
                case "Email":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                    {
                        retornoObj.Message = "Envio de E-mail só permitido para NF-e Autorizada ou Cancelada.";
                    }

                    break;
                case "Enviar":
                    // Sending is allowed only for an empty status, "ERRO" or "REJEITADA".
                    if (!string.IsNullOrEmpty(nfe.NfeStatus) && nfe.NfeStatus != "ERRO" && nfe.NfeStatus != "REJEITADA")
                    {
                        retornoObj.Message = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    }

                    break;
                case "EditarDanfe":
                    if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        retornoObj.Message = "Para editar a Danfe deve ser informado um documento autorizado.";
                    }

                    break;
                case "Exportar":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                    {
                        retornoObj.Message = "Exportar DANFE só permitido para NF-e Autorizada ou Cancelada.";
                    }

                    break;
            }

            // Validity depends only on whether a message was set, so each case signals refusal by
            // writing Message.
            retornoObj.IsValid = string.IsNullOrEmpty(retornoObj.Message);
            return retornoObj;
        }

        #endregion

        #region IDocumentoEletronico Metodos - Enviar | Imprimir | Cancelar
        /// <summary>
        /// Sends one note and puts the RetornoReceita in Retorno.Data in every outcome. Modes
        /// "FS-IA" and "FS-DA" with a key resend the XML saved earlier. Every other case builds,
        /// signs and saves a new XML, then either sends it or records it as offline. IsValid
        /// becomes false only when Sucesso is false, which happens on a missing file or an
        /// exception, so a rejection reported in cStat still returns IsValid true.
        /// </summary>
        public Retorno Enviar(Dto.Nota nota, byte[] arquivoEnvioNfce = null)
        {
            Retorno retornoObj = new Retorno(true);
            var retornoReceitaObj = new RetornoReceita()
            {
                MensagemFalha = string.Empty,
                Sucesso = true
            };
            string ReceitaModoId = config._ReceitaModoId;

            try
            {
                if ((nota.NfeModo == "FS-IA" || nota.NfeModo == "FS-DA") && !string.IsNullOrEmpty(nota.NfeChave))
                {
                    // The resend reads the file saved by an earlier send under the key and the
                    // emitter's CNPJ. A missing file is reported as a failure without contacting
                    // the service.
                    string arquivoXmlEnvio = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.EmiCnpjcpf);

                    if (System.IO.File.Exists(arquivoXmlEnvio))
                    {
                        string strXml = string.Empty;
                        using (System.IO.StreamReader reader = new System.IO.StreamReader(arquivoXmlEnvio))
                        {
                            strXml = reader.ReadToEnd();
                        }

                        var returnEnvioNFeSincrono = componente.EnviarNFSincrono("00001", strXml, false);
                        retornoReceitaObj = ConverteXmlRetornoReceita(returnEnvioNFeSincrono);
                    }
                    else
                    {
                        retornoReceitaObj.Sucesso = false;
                        retornoReceitaObj.xMotivo = string.Format("Não foi encontrado o arquivo {0}", arquivoXmlEnvio);
                        retornoReceitaObj.MensagemFalha = retornoReceitaObj.xMotivo;
                    }
                }
                else
                {
                    spdNFeDataSetX datasetEnvio = null;
                    try
                    {
                        //serializando para envio
                        datasetEnvio = ConverterToDatasetXEnvio(nota);
                        string loteNFe = datasetEnvio.LoteNFe; //chamar antes de qualquer coisa para gerar somente um NFeSetX
                        string sxmlAssinado = componente.AssinarNota(loteNFe);
                        string sxmlEnvio = string.Empty;
                        // The key is the 44 characters after the first three of Id_A03, which in
                        // the NF-e Id follow the "NFe" prefix.
                        string chaveNFe = datasetEnvio.GetCampo("Id_A03").Substring(3, 44);

                        // The signed XML is stored per filial under its key and replaces any
                        // earlier file, so a later FS-IA/FS-DA resend finds it.
                        string arquivoParaEnvio = configDir.getDiretorioFilial(configDir.getPathDiretorioXmlEnvio(), nota.EmiCnpjcpf) + chaveNFe + ".xml";

                        if (System.IO.File.Exists(arquivoParaEnvio))
                        {
                            System.IO.File.Delete(arquivoParaEnvio);
                        }

                        System.IO.File.WriteAllBytes(arquivoParaEnvio, System.Text.Encoding.UTF8.GetBytes(sxmlAssinado));

                        // Mode ids "2" and "5" skip transmission and return a local success with
                        // cStat 0 and the key. A note whose status is REJEITADA is sent the normal
                        // way instead.
                        if ((ReceitaModoId == "2" || ReceitaModoId == "5") && nota.NfeStatus != "REJEITADA")
                        {
                            retornoReceitaObj = new RetornoReceita()
                            {
                                Sucesso = true,
                                cStat = 0,
                                dhRecbto = DateTime.Now,
                                xEvento = "Enviada NF-e em modo OffLine",
                                xMotivo = "Enviada NF-e em modo OffLine",
                                chave = chaveNFe
                            };
                        }
                        else
                        {
                            sxmlEnvio = componente.EnviarNFSincrono("00001", sxmlAssinado, false);
                            retornoReceitaObj = ConverteXmlRetornoReceita(sxmlEnvio);
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                    finally
                    {
                        // The finally block releases the local datasetEnvio built above and the
                        // dataset field.
                        if (datasetEnvio != null)
                            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(datasetEnvio);
                        if (dataset != null)
                            System.Runtime.InteropServices.Marshal.FinalReleaseComObject(dataset);
                        dataset = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building, signing, writing, sending or parsing ends up here.
                // It becomes a failed RetornoReceita carrying the message and, when present, the
                // inner exception's message.
                retornoReceitaObj.Sucesso = false;
                retornoReceitaObj.MensagemFalha = ex.InnerException != null ? string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}", ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            if (retornoReceitaObj.Sucesso)
            {
                retornoObj.Data = retornoReceitaObj;
            }
            else
            {
                retornoObj.IsValid = false;
                retornoObj.Message = "Erro ao enviar documento";
                retornoObj.Data = retornoReceitaObj;
            }

            return retornoObj;
        }

        /// <summary>
        /// Prints the DANFE from the stored XML on config.DanfeImpressoraPadrao. ValidarSituacao
        /// has no "Imprimir" case, so this check passes for any status. ENVIADA reads the sent file
        /// and AUTORIZADA reads the recipient file. Any other status leaves the path empty, so
        /// File.Exists is false and the not-found message is returned. Exceptions become IsValid
        /// false with their message.
        /// </summary>
        public Retorno Imprimir(Dto.Nota nota)
        {
            Retorno retornoObj = new Retorno(true);

            try
            {
                if (ValidarSituacao(nota, "Imprimir").IsValid)
                {
                    string arquivo = "";

                    if (nota.NfeStatus == "ENVIADA")
                    {
                        arquivo = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.FilialCnpjCpf);
                    }
                    else if (nota.NfeStatus == "AUTORIZADA")
                    {
                        arquivo = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf, nota.Arquivo);
                    }

                    if (System.IO.File.Exists(arquivo))
                    {
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(arquivo);
                            componente.ImprimirDanfe("00001", doc.InnerXml, "", config.DanfeImpressoraPadrao);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        retornoObj.IsValid = false;
                        retornoObj.Message = "Não foi encontrado o arquivo " + arquivo + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                retornoObj.IsValid = false;
                retornoObj.Message = ex.Message;
            }

            return retornoObj;
        }

        /// <summary>
        /// Exports the DANFE as a PDF for a note whose status is AUTORIZADA or CANCELADA. It reads
        /// the recipient XML and writes to the path getPathArquivoPDF gives for the key and filial.
        /// A missing XML or an exception makes IsValid false with a message. When ValidarSituacao
        /// refuses the status, nothing is exported and the Retorno created at the start is returned
        /// unchanged.
        /// </summary>
        public Retorno Exportar(Dto.Nota nota)
        {
            Retorno retornoObj = new Retorno(true);

            try
            {
                if (ValidarSituacao(nota, "Exportar").IsValid)
                {
                    string arquivo = "";

                    arquivo = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf, nota.Arquivo);

                    string arquivoPDF = configDir.getPathArquivoPDF(nota.NfeChave, nota.FilialCnpjCpf);

                    if (System.IO.File.Exists(arquivo))
                    {
                        try
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(arquivo);

                            Int32 Imprimir;
                            Imprimir = 1;
                            componente.ExportarDanfe("00001", doc.InnerXml, "", Imprimir, arquivoPDF);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        retornoObj.IsValid = false;
                        retornoObj.Message = "Não foi encontrado o arquivo " + arquivo + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                retornoObj.IsValid = false;
                retornoObj.Message = ex.Message;
            }

            return retornoObj;
        }

        #endregion
    }
}
