/*
 * Builds NFC-e consumer invoices from a Nota object and drives a COM invoicing component that
 * signs, sends, prints and exports them. The constructor creates the component, and Init loads an
 * optional ini file and copies the configuration into it: environment, certificate, directories,
 * e-mail, DANFCE layout and tokens. Enviar either resends an XML already stored for an offline
 * note, or builds a new one with ConverterToDatasetXEnvioNFCe. That method fills a dataset field
 * by field as "name=value" strings; Enviar then signs the batch XML, writes it to disk and submits
 * it, unless offline mode stops it there. ConverteXmlRetornoReceita turns the tax authority's
 * reply into a RetornoReceita. Imprimir and Exportar reload a stored XML from disk for printing or
 * PDF export, gated by ValidarSituacao on the note status.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Zalneren.Componente.eDoc.Dto;
using Zalneren.Componente.eDoc.Infra;

namespace Zalneren.Componente.eDoc.Tecnospeed
{
    /// <summary>
    /// Keeps one invoicing component for its whole life, configured once by Init from the
    /// constructor. The dataset field exists only while Enviar builds and sends a note, and is
    /// released and set back to null afterwards. The configuration, directory helper and
    /// technical-responsible data are fixed at construction and read by every method.
    /// </summary>
    internal class DocumentoEletronicoNFCe : IDocumentoEletronico
    {
        /// <summary>
        /// COM object that signs, sends, prints and exports; Init releases any existing instance
        /// with FinalReleaseComObject before creating a fresh one.
        /// </summary>
        private NFCeX.spdNFCeX componente;
        /// <summary>
        /// Set only inside Enviar's build-and-send path and released in its finally block, so it is
        /// null between calls.
        /// </summary>
        private NFCeDataSetX.spdNFCeDataSetX dataset;
        /// <summary>
        /// Resolves every file and directory path used here, relative to the plugin folder given in
        /// the constructor ("\\Plugins\\NFCe\\" with prefix "nfce").
        /// </summary>
        private readonly ConfigDirNFCe configDir;
        /// <summary>
        /// Supplies the ZD group of the invoice when config.EnviarResponsavelTecnico is set, and
        /// the CSRT values in Init; Init tolerates null here.
        /// </summary>
        private readonly Dto.ResponsavelTecnico responsavelTecnico;
        /// <summary>
        /// Shared settings object; Init clears its _SalvarConfigIni flag after saving, so that
        /// change is seen by whoever else holds the same instance.
        /// </summary>
        private readonly Dto.Config config;

        #region PUBLIC METHODS

        /// <summary>
        /// Creates a new dataset, calls Incluir to open one note, then writes the groups in a fixed
        /// order: header, issuer, recipient, items, totals, transport, notes, payments and
        /// technical responsible. It finishes with Salvar and returns the dataset. Each item is
        /// bracketed by IncluirItem and SalvarItem, and each payment by IncluirParte and
        /// SalvarParte("YA"). The caller owns the returned COM object and must release it, as
        /// Enviar does. The method also changes its input: in homologation it overwrites
        /// nota.DestRazaoSocial, and under manual 3.10 with change due it lowers one parcel's
        /// Valor.
        /// </summary>
        public NFCeDataSetX.spdNFCeDataSetX ConverterToDatasetXEnvioNFCe(Dto.Nota nota)
        {
            // A new dataset per call, so no field set for an earlier note can carry over into this
            // one.
            var datasetX = new NFCeDataSetX.spdNFCeDataSetX();

            // The exact, case-sensitive string "HOMOLOGAÇÃO" replaces the recipient name with the
            // configured homologation phrase. The change is written back into the caller's Nota
            // and shows up later in xNome_E04 and in the customer text.
            if (config.ReceitaAmbiente == "HOMOLOGAÇÃO")
            {
                nota.DestRazaoSocial = config.DanfceFraseHomologacao;
            }
            //Definir destinatario
            int indFinalConsumidor = 1;
            // Derives idDest. A blank recipient UF gives 1, "EX" gives 3 and any UF different from
            // the issuer's gives 2; a UF equal to the issuer's keeps the initial 1. Example:
            // issuer "SP" with recipient "RJ" gives 2, and issuer "SP" with recipient "SP" gives
            // 1.
            if (string.IsNullOrEmpty(nota.DestUfSigla.Trim()))
            {
                indFinalConsumidor = 1;//Operação com Consumidor final
            }
            else
            {
                // Only the blank test trims the UF; the "EX" and issuer comparisons use the raw
                // value, so a padded UF such as "RJ " still differs from "RJ" and yields 2.
                if (nota.DestUfSigla == "EX")
                {
                    indFinalConsumidor = 3;//Operação com Destinatario estrangeiro
                }
                else if (nota.EmiUfSigla != nota.DestUfSigla)
                {
                    indFinalConsumidor = 2;//Operação Fora do Estado - Contribuinte
                }
            }

            // ICMS sharing applies only when four things hold together: the config flag is on,
            // idDest is 2, the note is outgoing ("S") and IndFinalB25a is "1". The same flag gates
            // the per-item NA group and the W04c/W04e/W04g totals, so items and totals always
            // agree on whether sharing is sent.
            bool isPartilhado = config._EnviarPartilhaICMS && indFinalConsumidor == 2 &&
                                nota.NfeEntSai == "S" && nota.IndFinalB25a == "1";

            // Any exception raised while filling the dataset leaves this method uncaught in
            // effect; Enviar turns it into a failed RetornoReceita.
            try
            {
                // The schema version and the XML dictionary are set before Incluir opens the note.
                // The dictionary path is the executable folder plus a format string with
                // _VersaoArquivos substituted. Foreign-recipient notes (idDest 3) use the export
                // dictionary instead of the normal one.
                datasetX.VersaoEsquema = config._VersaoEsquema;
                datasetX.DicionarioXML = configDir.getPathDiretorioExe(true) + string.Format(
                    indFinalConsumidor == 3 ? configDir.GetDicionarioXml_Exportacao : configDir.GetDicionarioXml,
                    config._VersaoArquivos);
                // Opens the note record that every following SetCampo call writes into, until
                // Salvar.
                datasetX.Incluir();
                // Each SetCampo receives one "field=value" string; the interpolation
                // $"{"versao_A02"}=..." just produces "versao_A02=value". Free-text values go
                // through RemoverCaracteresEspeciaisXml first, while codes and numbers go through
                // RemoverNaoNumericos or FormataDecimalReceita.
                datasetX.SetCampo($"{"versao_A02"}={config.ReceitaVersaoManual}");
                // The Id goes in empty; Enviar later reads Id_A03 back from the dataset after
                // Salvar and cuts the access key out of it.
                datasetX.SetCampo($"{"Id_A03"}={string.Empty}");
                datasetX.SetCampo($"{"cUF_B02"}={nota.EmiUfIbge}");
                // The numeric code cNF is taken from the note's Handle.
                datasetX.SetCampo($"{"cNF_B03"}={nota.Handle}");
                datasetX.SetCampo($"{"natOp_B04"}={nota.CodFiscalDesc.RemoverCaracteresEspeciaisXml()}");
                // indPag is sent only when the manual version is exactly "3.10", because
                // getNFCeVersao4ouSuperior treats every other value as 4.00 or later.
                if (!getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    datasetX.SetCampo($"{"indPag_B05"}={nota.NfeFormaPagamento}");
                }
                datasetX.SetCampo($"{"mod_B06"}={nota.NfeModelo}"); ;
                datasetX.SetCampo($"{"serie_B07"}={nota.NfeSerie}");
                // Convert.ToInt32 drops leading zeros ("000123" becomes 123) and throws on
                // non-numeric text, which aborts the whole build.
                datasetX.SetCampo($"{"nNF_B08"}={Convert.ToInt32(nota.NfeNumero)}");
                // Joins the emission date and time into "yyyy-MM-ddTHH:mm:ss" and appends the
                // configured offset (for example "-03:00"), taking the date from NfeDataEmissao
                // and the time from NfeHoraEmissao.
                datasetX.SetCampo($"{"dhEmi_B09"}={$"{nota.NfeDataEmissao:yyyy-MM-dd}" + "T" + $"{nota.NfeHoraEmissao:HH:mm:ss}" + config.FusoHorario}");
                // Outgoing notes ("S") give 1; any other value, including null, gives 0.
                datasetX.SetCampo($"{"tpNF_B11"}={(nota.NfeEntSai == "S" ? 1 : 0)}");
                datasetX.SetCampo($"{"idDest_B11a"}={indFinalConsumidor}");
                datasetX.SetCampo($"{"cMunFG_B12"}={nota.NfeMunicipioFatoGerador}");
                datasetX.SetCampo($"{"tpImp_B21"}={4}");
                // Emission type comes from configuration, not from the note, so every note built
                // by this instance shares it.
                datasetX.SetCampo($"{"tpEmis_B22"}={config._ReceitaModoIdNFCe}");
                // The existing comment says the component fills in the check digit; 0 is only a
                // placeholder here.
                datasetX.SetCampo($"{"cDV_B23"}={0}");//Será definida pelo componente na geração da chave de acesso.
                datasetX.SetCampo($"{"tpAmb_B24"}={config._ReceitaAmbienteId}");
                datasetX.SetCampo($"{"finNFe_B25"}={nota.NfeFinalidade}");
                datasetX.SetCampo($"{"indFinal_B25a"}={nota.IndFinalB25a}");
                datasetX.SetCampo($"{"indPres_B25b"}={nota.IndPresB25b}");
                datasetX.SetCampo($"{"procEmi_B26"}={0}");//Emissão de NF com aplicativo do contribuinte.
                datasetX.SetCampo($"{"verProc_B27"}={"Zalneren Trade"}");
                // Any mode other than exactly "NORMAL" adds the contingency timestamp, in the same
                // format as dhEmi, and the justification, both taken from configuration.
                if (config.ReceitaModo != "NORMAL")
                {
                    datasetX.SetCampo($"{"dhCont_B28"}={$"{config.ContingenciaDataHora:yyyy-MM-dd}" + "T" + $"{config.ContingenciaDataHora:HH:mm:ss}" + config.FusoHorario}");
                    datasetX.SetCampo($"{"xJust_B29"}={config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml()}");
                }
                // After stripping to digits, exactly 11 digits is sent as CPF; any other length,
                // including 14 or a malformed value, is sent as CNPJ.
                string emiCnpj = nota.EmiCnpjcpf.RemoverNaoNumericos();
                if (emiCnpj.Length == 11)
                {
                    datasetX.SetCampo($"{"CPF_C02a"}={emiCnpj}");
                }
                else
                {
                    datasetX.SetCampo($"{"CNPJ_C02"}={emiCnpj}");
                }
                datasetX.SetCampo($"{"xNome_C03"}={nota.EmiRazaoSocial.RemoverCaracteresEspeciaisXml()}");
                datasetX.SetCampo($"{"xFant_C04"}={nota.EmiFantasia.RemoverCaracteresEspeciaisXml()}");
                datasetX.SetCampo($"{"xLgr_C06"}={nota.EmiLogradouro.RemoverCaracteresEspeciaisXml()}");
                datasetX.SetCampo($"{"nro_C07"}={nota.EmiNumero}");
                datasetX.SetCampo($"{"xCpl_C08"}={nota.EmiComplemento.RemoverCaracteresEspeciaisXml()}");
                datasetX.SetCampo($"{"xBairro_C09"}={nota.EmiBairro.RemoverCaracteresEspeciaisXml()}");
                datasetX.SetCampo($"{"cMun_C10"}={nota.EmiCidadeIbge.RemoverNaoNumericos()}");
                datasetX.SetCampo($"{"xMun_C11"}={nota.EmiCidadeNome.RemoverCaracteresEspeciaisXml()}");
                datasetX.SetCampo($"{"UF_C12"}={nota.EmiUfSigla}");
                datasetX.SetCampo($"{"CEP_C13"}={nota.EmiCep.RemoverNaoNumericos()}");
                datasetX.SetCampo($"{"cPais_C14"}={nota.EmiPaisIbge.RemoverNaoNumericos()}");
                datasetX.SetCampo($"{"xPais_C15"}={nota.EmiPaisNome.RemoverCaracteresEspeciaisXml()}");
                // The phone is sent only if 6 to 14 digits remain after stripping; otherwise the
                // field is left out rather than rejected.
                string emiFone = nota.EmiFone.RemoverNaoNumericos();
                if (emiFone.Length >= 6 && emiFone.Length <= 14)
                {
                    datasetX.SetCampo($"{"fone_C16"}={emiFone}");
                }
                // The literal "ISENTO" is sent verbatim; any other IE is reduced to digits, so
                // "123.456.789" becomes "123456789".
                datasetX.SetCampo($"{"IE_C17"}={(nota.EmiIe == "ISENTO" ? nota.EmiIe : nota.EmiIe.RemoverNaoNumericos())}");
                // IEST is written only when one is given, so the field is absent for most issuers.
                if (!string.IsNullOrEmpty(nota.EmiIeSubstitutoTributario))
                {
                    datasetX.SetCampo($"{"IEST_C18"}={nota.EmiIeSubstitutoTributario}");
                }
                // The CRT written here is the same value SetIcms uses to choose between CSOSN and
                // CST.
                datasetX.SetCampo($"{"CRT_C21"}={nota.EmiCrt}");

                //Destinatario………:
                if (!string.IsNullOrEmpty(nota.DestCnpjcpf) || indFinalConsumidor == 3)
                {
                    // The recipient group is written only when a document number exists or the
                    // recipient is foreign. For UF "EX" the stripped digits go to idEstrangeiro.
                    // Otherwise exactly 14 digits means CNPJ and any other length means CPF.
                    string destCnpj = nota.DestCnpjcpf.RemoverNaoNumericos();
                    if (nota.DestUfSigla == "EX")
                    {
                        datasetX.SetCampo($"{"idEstrangeiro_E03a"}={destCnpj}");
                    }
                    else
                    {
                        if (destCnpj.Length == 14)
                        {
                            datasetX.SetCampo($"{"CNPJ_E02"}={destCnpj}");
                        }
                        else
                        {
                            datasetX.SetCampo($"{"CPF_E03"}={destCnpj}");
                        }
                    }
                    // In homologation this is already the homologation phrase set at the top of
                    // the method.
                    datasetX.SetCampo($"{"xNome_E04"}={nota.DestRazaoSocial.RemoverCaracteresEspeciaisXml()}");
                    // The address block is all or nothing: street, CEP and city name must all be
                    // non-empty, or none of the E06 to E16 fields are written.
                    if (!string.IsNullOrEmpty(nota.DestLogradouro) && !string.IsNullOrEmpty(nota.DestCep) && !string.IsNullOrEmpty(nota.DestCidadeNome))
                    {
                        datasetX.SetCampo($"{"xLgr_E06"}={nota.DestLogradouro.RemoverCaracteresEspeciaisXml()}");
                        datasetX.SetCampo($"{"nro_E07"}={nota.DestNumero}");
                        datasetX.SetCampo($"{"xCpl_E08"}={nota.DestComplemento.RemoverCaracteresEspeciaisXml()}");
                        datasetX.SetCampo($"{"xBairro_E09"}={nota.DestBairro.RemoverCaracteresEspeciaisXml()}");
                        datasetX.SetCampo($"{"cMun_E10"}={nota.DestCidadeIbge.RemoverNaoNumericos()}");
                        datasetX.SetCampo($"{"xMun_E11"}={nota.DestCidadeNome.RemoverCaracteresEspeciaisXml()}");
                        datasetX.SetCampo($"{"UF_E12"}={nota.DestUfSigla}");
                        datasetX.SetCampo($"{"CEP_E13"}={nota.DestCep.RemoverNaoNumericos()}");
                        datasetX.SetCampo($"{"cPais_E14"}={nota.DestPaisIbge.RemoverNaoNumericos()}");
                        datasetX.SetCampo($"{"xPais_E15"}={nota.DestPaisNome.RemoverCaracteresEspeciaisXml()}");
                        string destFone = nota.DestFone.RemoverNaoNumericos();
                        if (destFone.Length >= 6 && destFone.Length <= 14)
                        {
                            datasetX.SetCampo($"{"fone_E16"}={destFone}");
                        }
                    }
                    // Always sends 9, whatever IE the recipient has; the codes are listed in the
                    // existing comment.
                    datasetX.SetCampo($"{"indIEDest_E16a"}={"9"}"
                    ); //1=Contribuinte ICMS (informar a IE do destinatário);2=Contribuinte isento de Inscrição no cadastro de Contribuintes do ICMS;9=Não Contribuinte, que pode ou não possuir Inscrição Estadual no Cadastro de Contribuintes do ICMS
                    if (!string.IsNullOrEmpty(nota.DestSuframa))
                    {
                        datasetX.SetCampo($"{"ISUF_E18"}={nota.DestSuframa.RemoverCaracteresEspeciaisXml()}");
                    }
                    // The e-mail is written even when empty, unlike ISUF just above, which is
                    // skipped when blank.
                    datasetX.SetCampo($"{"email_E19"}={nota.DestEmail.RemoverCaracteresEspeciaisXml()}");
                }

                //Produtos.............
                int itemNumero = 1;
                // itemNumero starts at 1 and is incremented only after SalvarItem, so nItem
                // follows the order of nota.Itens: 1, 2, 3 and so on.
                foreach (NotaItem produto in nota.Itens)
                {
                    // Opens a new item; every field up to SalvarItem belongs to it.
                    datasetX.IncluirItem();
                    datasetX.SetCampo($"{"nItem_H02"}={itemNumero}");
                    datasetX.SetCampo($"{"cProd_I02"}={produto.Codigo.RemoverCaracteresEspeciaisXml()}");
                    // When the GTIN flag is off, an empty value is still written instead of
                    // omitting the field; the same rule applies to cEANTrib.
                    datasetX.SetCampo($"{"cEAN_I03"}={(config._ItemEnviarCodigoGTIN ? produto.CodigoGtin : string.Empty)}");
                    // In homologation only the first item's description is replaced with the fixed
                    // warning text; later items keep their normal description.
                    if (config.ReceitaAmbiente == "HOMOLOGAÇÃO" && itemNumero == 1)
                    {
                        datasetX.SetCampo($"{"xProd_I04"}={"NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL"}");
                    }
                    else
                    {
                        // The description follows config.ItemFormatoDescricao and is cut to 120
                        // characters by getDescricaoItemNota.
                        datasetX.SetCampo($"{"xProd_I04"}={getDescricaoItemNota(config, produto)}");
                    }
                    datasetX.SetCampo($"{"NCM_I05"}={produto.Ncm.RemoverNaoNumericos()}");
                    if (config._ItemEnviarCodigoCest)
                    {
                        datasetX.SetCampo($"{"CEST_I05c"}={produto.CodigoCest.RemoverNaoNumericos()}");
                    }
                    // indEscala needs manual 4.00 or later and a non-empty indicator; the
                    // manufacturer CNPJ is added only when the indicator is "N".
                    if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    {
                        if (!string.IsNullOrEmpty(produto.IndicadorEscalaRelevante))
                        {
                            datasetX.SetCampo($"{"indEscala_I05d"}={produto.IndicadorEscalaRelevante}");

                            if (produto.IndicadorEscalaRelevante == "N")
                            {
                                datasetX.SetCampo($"{"CNPJFab_I05e"}={produto.FornecedorCnpj.RemoverNaoNumericos()}");
                            }
                        }
                    }
                    // cBenef does not depend on the manual version; it is written whenever the
                    // item carries one.
                    if (!string.IsNullOrEmpty(produto.cBenef_I05f))
                    {
                        datasetX.SetCampo($"{"cBenef_I05f"}={produto.cBenef_I05f}");
                    }

                    datasetX.SetCampo($"{"CFOP_I08"}={produto.Cfop.RemoverNaoNumericos()}");
                    datasetX.SetCampo($"{"uCom_I09"}={produto.IteUnid.RemoverCaracteresEspeciaisXml()}");
                    // Quantity and unit price use 4 decimals and the item total uses 2, all
                    // through FormataDecimalReceita.
                    datasetX.SetCampo($"{"qCom_I10"}={produto.Quantidade.FormataDecimalReceita(4)}");
                    datasetX.SetCampo($"{"vUnCom_I10a"}={produto.Valor.FormataDecimalReceita(4)}");
                    datasetX.SetCampo($"{"vProd_I11"}={produto.Total.FormataDecimalReceita(2)}");
                    // The taxable unit, quantity and unit price repeat the commercial ones; only
                    // the GTIN comes from a separate property.
                    datasetX.SetCampo($"{"cEANTrib_I12"}={(config._ItemEnviarCodigoGTIN ? produto.CodigoGtinTributavel : string.Empty)}");
                    datasetX.SetCampo($"{"uTrib_I13"}={produto.IteUnid.RemoverCaracteresEspeciaisXml()}");
                    datasetX.SetCampo($"{"qTrib_I14"}={produto.Quantidade.FormataDecimalReceita(4)}");
                    datasetX.SetCampo($"{"vUnTrib_I14a"}={produto.Valor.FormataDecimalReceita(4)}");
                    // Freight, insurance, discount and other charges are each written only when
                    // positive, so zero or negative values leave the field out.
                    if (produto.Frete > 0)
                    {
                        datasetX.SetCampo($"{"vFrete_I15"}={produto.Frete.FormataDecimalReceita(2)}");
                    }
                    if (produto.Seguro > 0)
                    {
                        datasetX.SetCampo($"{"vSeg_I16"}={produto.Seguro.FormataDecimalReceita(2)}");
                    }
                    if (produto.Desconto > 0)
                    {
                        datasetX.SetCampo($"{"vDesc_I17"}={produto.Desconto.FormataDecimalReceita(2)}");
                    }
                    if (produto.ValorAcrescimo > 0)
                    {
                        datasetX.SetCampo($"{"vOutro_I17a"}={produto.ValorAcrescimo.FormataDecimalReceita(2)}");
                    }
                    datasetX.SetCampo($"{"indTot_I17b"}={produto.TotalizaNota}");
                    // The fuel group needs both the ANP flag and a code. descANP is added on 4.00
                    // and later. The consumption UF is the recipient's UF.
                    if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(produto.CodigoAnp))
                    {
                        datasetX.SetCampo($"{"cProdANP_LA02"}={produto.CodigoAnp.RemoverCaracteresEspeciaisXml()}");
                        if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                        {
                            datasetX.SetCampo($"{"descANP_LA03"}={produto.DescLonga.RemoverCaracteresEspeciaisXml()}");
                        }

                        datasetX.SetCampo($"{"UFCons_LA06"}={nota.DestUfSigla}");

                        // The three gas percentages use 4 decimals and vPart uses 2; each is
                        // written only when positive.
                        if (produto.pGLP_LA03a > 0)
                        {
                            datasetX.SetCampo($"{"pGLP_LA03a"}={produto.pGLP_LA03a.FormataDecimalReceita(4)}");
                        }

                        if (produto.pGNn_LA03b > 0)
                        {
                            datasetX.SetCampo($"{"pGNn_LA03b"}={produto.pGNn_LA03b.FormataDecimalReceita(4)}");
                        }
                        if (produto.pGNI_LA03c > 0)
                        {
                            datasetX.SetCampo($"{"pGNI_LA03c"}={produto.pGNI_LA03c.FormataDecimalReceita(4)}");
                        }
                        if (produto.vPart_LA03d > 0)
                        {
                            datasetX.SetCampo($"{"vPart_LA03d"}={produto.vPart_LA03d.FormataDecimalReceita(2)}");
                        }
                    }
                    //Partilha do ICMS
                    if (isPartilhado)
                    {
                        // The per-item ICMS sharing values come straight from the item's Partilha
                        // properties. The FCP base needs manual 4.00 or later; the other eight
                        // fields are sent for every version.
                        datasetX.SetCampo($"{"vBCUFDest_NA03"}={produto.PartilhaValorBaseUfDestino.FormataDecimalReceita(2)}");
                        if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                        {
                            datasetX.SetCampo($"{"vBCFCPUFDest_NA04"}={produto.PartilhaBaseFcpUfDestino.FormataDecimalReceita(2)}");
                        }
                        datasetX.SetCampo($"{"pFCPUFDest_NA05"}={produto.PartilhaPercFcpUfDestino.FormataDecimalReceita(2)}");
                        datasetX.SetCampo($"{"pICMSUFDest_NA07"}={produto.PartilhaAliqInternaUfDestino.FormataDecimalReceita(2)}");
                        datasetX.SetCampo($"{"pICMSInter_NA09"}={produto.PartilhaAliqInterestadual.FormataDecimalReceita(2)}");
                        datasetX.SetCampo($"{"pICMSInterPart_NA11"}={produto.PartilhaPercUfDestino.FormataDecimalReceita(2)}");
                        datasetX.SetCampo($"{"vFCPUFDest_NA13"}={produto.PartilhaValorFcpUfDestino.FormataDecimalReceita(2)}");
                        datasetX.SetCampo($"{"vICMSUFDest_NA15"}={produto.PartilhaValorUfDestino.FormataDecimalReceita(2)}");
                        datasetX.SetCampo($"{"vICMSUFRemet_NA17"}={produto.PartilhaValorUfOrigem.FormataDecimalReceita(2)}");
                    }

                    // The approximate tax total is written before the tax groups.
                    datasetX.SetCampo($"{"vTotTrib_M02"}={produto.VTotTribM02.FormataDecimalReceita(2)}");

                    // ICMS, PIS and COFINS are written in that order, followed by the additional
                    // item text, all before SalvarItem closes the item.
                    SetIcms(nota.EmiCrt, nota, produto, datasetX, config);
                    SetPis(produto, datasetX);
                    SetCofins(produto, datasetX);
                    // The additional text follows config.ItemFormatoInfAdicional and is limited to
                    // 500 characters.
                    datasetX.SetCampo($"{"infAdProd_V01"}={getInfoAdicionalItemNota(config, produto)}");
                    datasetX.SalvarItem();
                    itemNumero += 1; //Incrementa o número do item
                }

                //Cálculo do imposto....
                datasetX.SetCampo($"{"vBC_W03"}={nota.ValorBaseIcms.FormataDecimalReceita(2)}");
                // Totals are copied from precomputed Nota properties, not summed from the items
                // written above, so they match only as far as the caller's values do.
                datasetX.SetCampo($"{"vICMS_W04"}={nota.ValorIcms.FormataDecimalReceita(2)}");
                // The desonerated ICMS total is the sum of the SUFRAMA ICMS and the other
                // desonerated ICMS.
                datasetX.SetCampo($"{"vICMSDeson_W04a"}={(nota.ValorIcmsSuframa + nota.TotalIcmsDesonerado).FormataDecimalReceita(2)}");
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    // On 4.00 and later the FCP total always uses TotalIcmsPartilhaFCP, the same
                    // value vFCPUFDest_W04c gets when sharing is on.
                    datasetX.SetCampo($"{"vFCP_W04H"}={nota.TotalIcmsPartilhaFCP.FormataDecimalReceita(2)}");
                }

                // These three shared-ICMS totals go with the per-item NA group and use the same
                // isPartilhado condition.
                if (isPartilhado)
                {
                    datasetX.SetCampo($"{"vFCPUFDest_W04c"}={nota.TotalIcmsPartilhaFCP.FormataDecimalReceita(2)}");
                    datasetX.SetCampo($"{"vICMSUFDest_W04e"}={nota.TotalIcmsPartilhaUfDestino.FormataDecimalReceita(2)}");
                    datasetX.SetCampo($"{"vICMSUFRemet_W04g"}={nota.TotalIcmsPartilhaUfOrigem.FormataDecimalReceita(2)}");
                }
                datasetX.SetCampo($"{"vBCST_W05"}={nota.ValorBaseIcmssub.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vST_W06"}={nota.ValorIcmssub.FormataDecimalReceita(2)}");
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    datasetX.SetCampo($"{"vFCPST_W06a"}={nota.TotalIcmsPartilhaFCPSt.FormataDecimalReceita(2)}");
                    datasetX.SetCampo($"{"vFCPSTRet_W06b"}={nota.TotalIcmsPartilhaFCPStRetido.FormataDecimalReceita(2)}");
                }
                datasetX.SetCampo($"{"vProd_W07"}={nota.ValorProduto.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vFrete_W08"}={nota.ValorFrete.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vSeg_W09"}={nota.ValorSeguro.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vDesc_W10"}={nota.ValorDesconto.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vII_W11"}={nota.ValorIi.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vIPI_W12"}={nota.ValorIpi.FormataDecimalReceita(2)}");
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    // IPI returned is fixed at 0 on 4.00 and later.
                    datasetX.SetCampo($"{"vIPIDevol_W12a"}={0}");
                }
                datasetX.SetCampo($"{"vPIS_W13"}={nota.ValorPis.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vCOFINS_W14"}={nota.ValorCofins.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vOutro_W15"}={nota.ValorAcrescimo.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vNF_W16"}={nota.ValorTotalNf.FormataDecimalReceita(2)}");
                datasetX.SetCampo($"{"vTotTrib_W16a"}={nota.VTotTribW16a.FormataDecimalReceita(2)}");

                //Frete()...........
                int modFrete = string.IsNullOrEmpty(nota.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nota.NfeModalidadeFrete);
                // Shifts the stored freight mode down by one: 1 becomes 0, 2 becomes 1, up to 5
                // becoming 4. An empty value becomes 0 and then falls to the default 9, as does
                // any number outside 1 to 5. Example: "3" gives 2 and "" gives 9. Non-numeric text
                // throws in Convert.ToInt32.
                int modFreteFinal = 0;
                switch (modFrete)
                {
                    case 1:
                        modFreteFinal = 0;
                        break;
                    case 2:
                        modFreteFinal = 1;
                        break;
                    case 3:
                        modFreteFinal = 2;
                        break;
                    case 4:
                        modFreteFinal = 3;
                        break;
                    case 5:
                        modFreteFinal = 4;
                        break;
                    default:
                        modFreteFinal = 9;
                        break;
                }
                datasetX.SetCampo($"{"modFrete_X02"}={modFreteFinal}");
                //Transportador( COM MODFRETE 0 OU 1 E INDPRES 4(ENTREGA EM DOMICILIO) DEVE SER PREENCHIDO A PLACA E UF, POIS É O CONDUTOR QUE LEVA O PRODUTO ATÉ A CASA DO CONSUMIDOR)
                if (nota.Transportes.Count > 0 && nota.TnoTransporte == 1)
                {
                    // Transport details are sent only when the note has at least one transport,
                    // TnoTransporte is 1 and indPres is "4". Only the first Transportes entry is
                    // ever read.
                    if (nota.IndPresB25b == "4")
                    {
                        string transNome = nota.Transportes[0].TransNome.RemoverCaracteresEspeciaisXml();
                        // The upper-cased name is compared, so "o mesmo" in any case also skips
                        // the carrier; an empty name skips it too.
                        if (transNome.ToUpper() != "" && transNome.ToUpper() != "O MESMO")//Se não for o mesmo deverá vir informações do transportador.
                        {
                            // Exactly 14 digits goes to CNPJ; any other length goes to CPF.
                            string transCnpj = nota.Transportes[0].TransCnpjcpf.RemoverNaoNumericos();
                            if (transCnpj.Length == 14)
                            {
                                datasetX.SetCampo($"{"CNPJ_X04"}={transCnpj}");
                            }
                            else
                            {
                                datasetX.SetCampo($"{"CPF_X05"}={transCnpj}");
                            }
                            datasetX.SetCampo($"{"xNome_X06"}={transNome}");
                            // "ISENTO" is matched on the raw IE before any stripping; other values
                            // are reduced to digits.
                            if (nota.Transportes[0].TransIe == "ISENTO")
                            {
                                datasetX.SetCampo($"{"IE_X07"}={"ISENTO"}");
                            }
                            else
                            {
                                datasetX.SetCampo($"{"IE_X07"}={nota.Transportes[0].TransIe.RemoverNaoNumericos()}");
                            }
                            datasetX.SetCampo($"{"xEnder_X08"}={nota.Transportes[0].TransEndereco.RemoverCaracteresEspeciaisXml()}");
                            datasetX.SetCampo($"{"xMun_X09"}={nota.Transportes[0].TransCidade.RemoverCaracteresEspeciaisXml()}");
                            datasetX.SetCampo($"{"UF_X10"}={nota.Transportes[0].TransUf.RemoverCaracteresEspeciaisXml()}");
                            //Veiculo(é)..........:
                            string placaFront = nota.Transportes[0].TransPlacaNum.RemoverMascara().ToUpper();
                            if (!string.IsNullOrEmpty(placaFront))
                            {
                                datasetX.SetCampo($"{"placa_X19"}={placaFront}");
                                string ufFront =
                                    nota.Transportes[0].TransPlacaUf.RemoverCaracteresEspeciaisXml();
                                if (!string.IsNullOrEmpty(ufFront))
                                {
                                    datasetX.SetCampo($"{"UF_X20"}={ufFront}");
                                }
                                else
                                {
                                    datasetX.SetCampo($"{"UF_X20"}={nota.EmiUfSigla.RemoverCaracteresEspeciaisXml()}");
                                }
                                datasetX.SetCampo($"{"RNTC_X21"}={nota.Transportes[0].TransRntc.RemoverCaracteresEspeciaisXml()}");
                            }
                        }
                        // The trailer block sits outside the carrier check, so it is written even
                        // when the carrier is "O MESMO", as long as the trailer plate and UF are
                        // both present.
                        if (!string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaNum) && !string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaUf))
                        {
                            //Reboque(s).....:
                            datasetX.SetCampo($"{"placa_X23"}={nota.Transportes[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml()}");
                            datasetX.SetCampo($"{"UF_X24"}={nota.Transportes[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml()}");
                            datasetX.SetCampo($"{"RNTC_X25"}={nota.Transportes[0].ReboqueRntc.RemoverCaracteresEspeciaisXml()}");
                        }

                        // Volumes need a positive quantity. qVol is truncated toward zero, so 2.9
                        // becomes 2. The weights use 3 decimals.
                        if (nota.Transportes[0].VolQuant > 0)
                        {
                            //Volumes.(quantidade > 0)
                            datasetX.SetCampo($"{"qVol_X27"}={(int)Math.Truncate(nota.Transportes[0].VolQuant)}");
                            datasetX.SetCampo($"{"esp_X28"}={nota.Transportes[0].VolEspecie.RemoverCaracteresEspeciaisXml()}");
                            datasetX.SetCampo($"{"marca_X29"}={nota.Transportes[0].VolMarca.RemoverCaracteresEspeciaisXml()}");
                            datasetX.SetCampo($"{"nVol_X30"}={nota.Transportes[0].VolNumero.RemoverCaracteresEspeciaisXml()}");
                            datasetX.SetCampo($"{"pesoL_X31"}={nota.Transportes[0].VolPesoLiq.FormataDecimalReceita(3)}");
                            datasetX.SetCampo($"{"pesoB_X32"}={nota.Transportes[0].VolPesoBruto.FormataDecimalReceita(3)}");
                        }
                    }
                }

                //Informações Complemetares.....
                string infoAdFisco = "";
                // Joins each IcmsTriTexto with DanfceDelimitador, adding the delimiter only when
                // the text built so far is non-empty. Example: texts "A" and "B" with "|" give
                // "A|B".
                foreach (Dto.NotaInfAdicional infoAdFiscal in nota.Informacoes)
                {
                    if (!string.IsNullOrEmpty(infoAdFisco))
                    {
                        infoAdFisco += config.DanfceDelimitador;
                    }

                    infoAdFisco += infoAdFiscal.IcmsTriTexto;
                }
                // With the flag on and a positive tax total, appends the approximate-tax sentence.
                // The amount uses ToString with commas turned into dots. The percentage is the tax
                // total times 100 divided by ValorProduto, rounded to 2 places, so 15 on 120 gives
                // 12.5.
                if (config._EnviarTextoIBPT && nota.VTotTribW16a > 0)
                {
                    if (!string.IsNullOrEmpty(infoAdFisco))
                    {
                        infoAdFisco += config.DanfceDelimitador;
                    }

                    infoAdFisco = infoAdFisco +
                                  ("Valor aproximado dos impostos : R$" + nota.VTotTribW16a.ToString().Replace(",", ".") +
                                   " (" + decimal.Round((nota.VTotTribW16a * 100) / nota.ValorProduto, 2).ToString().Replace(",", ".") +
                                   "%) Fonte IBPT");
                }
                // The fiscal text is sanitised once, after every piece has been joined.
                datasetX.SetCampo($"{"infAdFisco_Z02"}={infoAdFisco.RemoverCaracteresEspeciaisXml()}");

                // Each complementary entry adds its non-empty Obs1 to Obs4, each followed by a
                // space, so "A" and "B" give "A B ". The note's observation is then appended after
                // a delimiter.
                string obsInfoAdicional = "";
                foreach (NotaInfComplementar comp in nota.InformacoesComplementares)
                {
                    if (!string.IsNullOrEmpty(comp.Obs1)) obsInfoAdicional += comp.Obs1 + " ";
                    if (!string.IsNullOrEmpty(comp.Obs2)) obsInfoAdicional += comp.Obs2 + " ";
                    if (!string.IsNullOrEmpty(comp.Obs3)) obsInfoAdicional += comp.Obs3 + " ";
                    if (!string.IsNullOrEmpty(comp.Obs4)) obsInfoAdicional += comp.Obs4 + " ";
                }
                if (!string.IsNullOrEmpty(nota.NfeObservacao))
                {
                    if (!string.IsNullOrEmpty(obsInfoAdicional))
                    {
                        obsInfoAdicional += config.DanfceDelimitador;
                    }

                    obsInfoAdicional += nota.NfeObservacao;
                }

                // The counter code is taken only from the first InformacoesComplementares entry
                // and is placed in front of the existing text, separated by the delimiter.
                if (config._EnviarSenhaBalcaoObservacoes && !string.IsNullOrEmpty(nota.InformacoesComplementares[0].ObsFoods))
                {
                    if (!string.IsNullOrEmpty(obsInfoAdicional))
                    {
                        obsInfoAdicional = nota.InformacoesComplementares[0].ObsFoods + config.DanfceDelimitador +
                                           obsInfoAdicional;
                    }
                    else
                    {
                        obsInfoAdicional = nota.InformacoesComplementares[0].ObsFoods;
                    }
                }

                // Customer details are added only when the note has no recipient document, that is
                // when the recipient group was left out (foreign recipients aside). They are
                // placed first, so the final order is customer, counter code, observations, note
                // observation.
                if (config._EnviarInfoPessoaObservacoes && string.IsNullOrEmpty(nota.DestCnpjcpf))
                {
                    if (!string.IsNullOrEmpty(obsInfoAdicional))
                    {
                        obsInfoAdicional = getInformacoesPessoa(config, nota) + config.DanfceDelimitador +
                                           obsInfoAdicional;
                    }
                    else
                    {
                        obsInfoAdicional = getInformacoesPessoa(config, nota);
                    }
                }

                // The whole complementary text is sanitised once here, after all the pieces are
                // joined.
                datasetX.SetCampo($"{"infCpl_Z03"}={obsInfoAdicional.RemoverCaracteresEspeciaisXml()}");

                //Pagamentos..........(( opção para nota devolução não enviar meios pagamentos))
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    // On 4.00 and later, purpose 3 or 4 replaces each parcel's payment type with
                    // "90" but keeps the parcel's value.
                    bool isFinalidadeDevolucao = nota.NfeFinalidade == 3 || nota.NfeFinalidade == 4;
                    foreach (NotaParcela parc in nota.Parcelas)
                    {
                        // Each parcel gets its own YA block, bracketed by IncluirParte and
                        // SalvarParte("YA").
                        datasetX.IncluirParte("YA");
                        datasetX.SetCampo($"{"tPag_YA02"}={(isFinalidadeDevolucao ? "90" : parc.NFCE_YA02_tPag)}");//90=Sem pagamento
                        datasetX.SetCampo($"{"vPag_YA03"}={parc.Valor.FormataDecimalReceita(2)}");
                        datasetX.SetCampo($"{"tpIntegra_YA04a"}={"2"}");//1=Pagamento integrado com o sistema de automação da empresa(Ex.: equipamento TEF, Comercio Eletrônico)2=Pagamento não integrado com o sistema de automação da empresa(Ex.: equipamento POS);
                        // When change is due, the same vTroco is written into every payment block,
                        // not just one.
                        if (nota.ValorTroco > 0)
                        {
                            datasetX.SetCampo($"{"vTroco_YA09"}={nota.ValorTroco.FormataDecimalReceita(2)}");
                        }

                        datasetX.SalvarParte("YA");
                    }
                }
                else
                {
                    // Under manual 3.10 the change is subtracted from one parcel. The first cash
                    // parcel (type "01") is chosen if there is one; otherwise the largest parcel
                    // worth more than the change. If no parcel exceeds the change, an exception
                    // aborts the build. Example: cash 50 with change 10 sends 40. The subtraction
                    // changes the caller's NotaParcela object.
                    NotaParcela parcelaAjusteTroco = null;
                    if (nota.ValorTroco > 0)
                    {
                        var parcelaDinheiro = nota.Parcelas.Where(x => x.NFCE_YA02_tPag == "01");
                        if (parcelaDinheiro.Any())
                        {
                            NotaParcela parcela = parcelaDinheiro.First();
                            parcela.Valor -= nota.ValorTroco;
                            parcelaAjusteTroco = parcela;
                        }
                        else
                        {
                            var parcelaValorMaiorDoTroco = nota.Parcelas.Where(x => x.Valor > nota.ValorTroco);
                            if (parcelaValorMaiorDoTroco.Any())
                            {
                                NotaParcela parcela = parcelaValorMaiorDoTroco.OrderByDescending(x => x.Valor).First();
                                parcela.Valor -= nota.ValorTroco;
                                parcelaAjusteTroco = parcela;
                            }
                            else
                            {
                                throw new Exception("Nenhuma das parcelas informadas são maiores que o valor do troco da nota");
                            }
                        }
                    }

                    foreach (NotaParcela parc in nota.Parcelas)
                    {
                        datasetX.IncluirParte("YA");
                        // The adjusted parcel is recognised by matching both NtaHandle and payment
                        // type against the parcel chosen above.
                        if (parcelaAjusteTroco != null && parcelaAjusteTroco.NtaHandle == parc.NtaHandle && parcelaAjusteTroco.NFCE_YA02_tPag == parc.NFCE_YA02_tPag)
                        {
                            datasetX.SetCampo($"{"tPag_YA02"}={parcelaAjusteTroco.NFCE_YA02_tPag}");
                            datasetX.SetCampo($"{"vPag_YA03"}={parcelaAjusteTroco.Valor.FormataDecimalReceita(2)}");
                        }
                        else
                        {
                            datasetX.SetCampo($"{"tPag_YA02"}={parc.NFCE_YA02_tPag}");
                            datasetX.SetCampo($"{"vPag_YA03"}={parc.Valor.FormataDecimalReceita(2)}");
                        }
                        datasetX.SetCampo($"{"tpIntegra_YA04a"}={"2"}");//1=Pagamento integrado com o sistema de automação da empresa(Ex.: equipamento TEF, Comercio Eletrônico)2=Pagamento não integrado com o sistema de automação da empresa(Ex.: equipamento POS);
                        datasetX.SalvarParte("YA");
                    }
                }
                //Responsavel tecnico
                if (config.EnviarResponsavelTecnico)
                {
                    // The four technical-responsible fields are copied as stored, without
                    // stripping or sanitising.
                    datasetX.SetCampo($"{"CNPJ_ZD02"}={responsavelTecnico.Cnpj}");
                    datasetX.SetCampo($"{"xContato_ZD04"}={responsavelTecnico.Contato}");
                    datasetX.SetCampo($"{"email_ZD05"}={responsavelTecnico.Email}");
                    datasetX.SetCampo($"{"fone_ZD06"}={responsavelTecnico.Fone}");
                }

                //Salvar Nota....
                datasetX.Salvar();

                // Returned after Salvar; Enviar reads LoteNFCe and Id_A03 from it and then
                // releases it.
                return datasetX;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// With the long-description flag on, returns DescLonga as is. Otherwise it joins the
        /// non-empty DescLonga1 to DescLonga6 with no separator, so "AB" and "CD" give "ABCD". The
        /// result can be empty, which the callers check for.
        /// </summary>
        private string getDescricaoLongaItemNota(Config config, NotaItem produto)
        {
            string descricao = "";
            if (config._ItemUtilizarDescricaoLonga)
            {
                descricao = produto.DescLonga;
            }
            else
            {
                //Concatena as linha 1 até 6
                if (!string.IsNullOrEmpty(produto.DescLonga1)) descricao += produto.DescLonga1;
                if (!string.IsNullOrEmpty(produto.DescLonga2)) descricao += produto.DescLonga2;
                if (!string.IsNullOrEmpty(produto.DescLonga3)) descricao += produto.DescLonga3;
                if (!string.IsNullOrEmpty(produto.DescLonga4)) descricao += produto.DescLonga4;
                if (!string.IsNullOrEmpty(produto.DescLonga5)) descricao += produto.DescLonga5;
                if (!string.IsNullOrEmpty(produto.DescLonga6)) descricao += produto.DescLonga6;
            }

            return descricao;
        }

        /// <summary>
        /// Builds the item description from config.ItemFormatoDescricao using exact string matches.
        /// "Descrição Longa" falls back to the plain description when the long text is empty. The
        /// combined formats join their parts with a space. The result is trimmed and sanitised,
        /// then cut to 120 characters, so the limit applies to the final text. Example: an empty
        /// complement gives "X ", which trims to "X".
        /// </summary>
        private string getDescricaoItemNota(Config config, NotaItem produto)
        {
            string descricao = "";
            string descricaoLonga = getDescricaoLongaItemNota(config, produto);
            if (config.ItemFormatoDescricao == "Descrição / Complemento")
            {
                descricao = $"{produto.IteDescricao} {produto.IteComplemento}";
            }
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(descricaoLonga))
            {
                descricao = descricaoLonga;
            }
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
            {
                descricao = $"{produto.IteDescricao} {descricaoLonga}";
            }
            else
            {
                descricao = produto.IteDescricao;
            }

            descricao = descricao.Trim().RemoverCaracteresEspeciaisXml();
            if (descricao.Length <= 120)
            {
                return descricao;
            }

            return descricao.Substring(0, 120);
        }

        /// <summary>
        /// Builds five labelled lines (name, address, district and CEP, city and UF, phone), each
        /// ending with DanfceDelimitador, so the result always ends with a delimiter. Empty fields
        /// still keep their labels.
        /// </summary>
        private string getInformacoesPessoa(Config config, Nota nota)
        {
            string obsPessoa = $"Cliente: {nota.DestRazaoSocial}{config.DanfceDelimitador}";
            obsPessoa = obsPessoa + $"Endereço: {nota.DestLogradouro}, {nota.DestNumero}, {nota.DestComplemento}{config.DanfceDelimitador}";
            obsPessoa = obsPessoa + $"Bairro: {nota.DestBairro} Cep: {nota.DestCep}{config.DanfceDelimitador}";
            obsPessoa = obsPessoa + $"Cidade: {nota.DestCidadeNome} - {nota.DestUfSigla}{config.DanfceDelimitador}";
            obsPessoa = obsPessoa + $"Telefone: {nota.DestFone}{config.DanfceDelimitador}";

            return obsPessoa.RemoverCaracteresEspeciaisXml();
        }

        /// <summary>
        /// Chooses the additional item text from config.ItemFormatoInfAdicional. "Lote / Validade"
        /// needs a lot number. The combined lot-and-long option joins the two with the delimiter
        /// only when both are present. "Mês Edição / Ano Edição" needs a positive year. Unknown
        /// options or unmet conditions give an empty string. The validity date is shown as
        /// dd/MM/yyyy, and the result is trimmed, sanitised and cut to 500 characters.
        /// </summary>
        private string getInfoAdicionalItemNota(Config config, NotaItem produto)
        {
            string infoAdicional = "";
            string descricaoLonga = getDescricaoLongaItemNota(config, produto);
            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(descricaoLonga))
            {
                infoAdicional = descricaoLonga;
            }
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
            {
                infoAdicional = $"Lote= {produto.Lote}   Validade= {produto.Validade:dd/MM/yyyy}";
            }
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {

                if (!string.IsNullOrEmpty(produto.Lote))
                {
                    infoAdicional = $"Lote= {produto.Lote}   Validade= {produto.Validade:dd/MM/yyyy}";
                }

                if (!string.IsNullOrEmpty(descricaoLonga))
                {
                    infoAdicional = infoAdicional + (string.IsNullOrEmpty(infoAdicional) ? "" : config.DanfceDelimitador) + descricaoLonga;
                }
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
            {
                infoAdicional = $"Edição= {produto.MesEdicao}/{produto.EdiAno}";
            }

            infoAdicional = infoAdicional.Trim().RemoverCaracteresEspeciaisXml();
            if (infoAdicional.Length <= 500)
            {
                return infoAdicional;
            }

            return infoAdicional.Substring(0, 500);
        }

        /// <summary>
        /// Splits the item's tax code by regime. With CRT 1 it reads IteTribSn: the first character
        /// is the origin and the next three are the CSOSN, so "0102" gives "0" and "102". Otherwise
        /// it reads IteTrib: the first character is the origin and the next two are the CST, so
        /// "060" gives "0" and "60". Shorter strings make Substring throw. Codes with no case below
        /// get only the origin and code fields. CST 40, 41 and 50 share one handler, as do CSOSN
        /// 202 and 203.
        /// </summary>
        private void SetIcms(int emitCrt, Nota nota, NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX,
                            Config config)
        {
            string origem = string.Empty;
            string cstCsosn = string.Empty;

            if (emitCrt == 1) //Simples nacional
            {
                origem = produto.IteTribSn.Substring(0, 1);
                cstCsosn = produto.IteTribSn.Substring(1, 3);

            }
            else
            {
                origem = produto.IteTrib.Substring(0, 1);
                cstCsosn = produto.IteTrib.Substring(1, 2);
            }

            DataSetX.SetCampo($"{"orig_N11"}={origem}");
            DataSetX.SetCampo($"{(emitCrt == 1 ? "CSOSN_N12a" : "CST_N12")}={cstCsosn}");

            switch (cstCsosn)
            {
                case "00":
                    SetValoresIcms00(produto, DataSetX, config);
                    break;
                case "10":
                    SetValoresIcms10(produto, DataSetX, config);
                    break;
                case "20":
                    SetValoresIcms20(produto, DataSetX, config);
                    break;
                case "30":
                    SetValoresIcms30(produto, DataSetX, config);
                    break;
                case "40":
                    SetValoresIcms40(nota, produto, DataSetX, config);
                    break;
                case "41":
                    SetValoresIcms40(nota, produto, DataSetX, config);
                    break;
                case "50":
                    SetValoresIcms40(nota, produto, DataSetX, config);
                    break;
                case "51":
                    SetValoresIcms51(produto, DataSetX, config);
                    break;
                case "60":
                    SetValoresIcms60(produto, DataSetX, config);
                    break;
                case "70":
                    SetValoresIcms70(produto, DataSetX, config);
                    break;
                case "90":
                    SetValoresIcms90(produto, DataSetX, config);
                    break;
                case "101":
                    SetValoresIcms101(produto, DataSetX, config);
                    break;
                case "201":
                    SetValoresIcms201(produto, DataSetX, config);
                    break;
                case "202":
                    SetValoresIcms202(produto, DataSetX, config);
                    break;
                case "203":
                    SetValoresIcms202(produto, DataSetX, config);
                    break;
                case "500":
                    SetValoresIcms500(produto, DataSetX, config);
                    break;
                case "900":
                    SetValoresIcms900(produto, DataSetX, config);
                    break;
            }
        }

        /// <summary>
        /// CST 00: modBC is fixed at 3, and the base, rate and value are always written. On 4.00
        /// and later with a positive FCP value, the FCP rate and value are added, but not the FCP
        /// base.
        /// </summary>
        private void SetValoresIcms00(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBC_N13"}={3}");
            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// CST 10: writes the item's own ICMS and then the ST block. The MVA is written only when
        /// positive. The FCP and FCP-ST groups each need manual 4.00 or later and a positive value.
        /// </summary>
        private void SetValoresIcms10(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBC_N13"}={3}");
            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }
            //ST
            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");
            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// CST 20: like 00 plus the base reduction and the FCP base. The desoneration is written
        /// only when both the reason code and the value are positive.
        /// </summary>
        private void SetValoresIcms20(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBC_N13"}={3}");
            DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }

            //vICMSDeson
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");//Motivo da desoneração do ICMS
                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");//Valor do ICMS desonerado
            }
        }

        /// <summary>
        /// CST 30: only the ST block, FCP-ST and desoneration; no own-ICMS base, rate or value is
        /// written.
        /// </summary>
        private void SetValoresIcms30(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");
            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }
            //vICMSDeson
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");//Motivo da desoneração do ICMS
                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");//Valor do ICMS desonerado
            }
        }

        /// <summary>
        /// CST 40, 41 and 50: writes only a desoneration. SUFRAMA ICMS takes precedence over
        /// vICMSDeson. The field name is vICMSDeson_N28a on 4.00 and later and vICMSDeson_N27a on
        /// 3.10. Nothing is written when both values are zero.
        /// </summary>
        private void SetValoresIcms40(Nota nota, NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            if (produto.IcmsSuframa > 0)
            {
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.IcmsSuframa.FormataDecimalReceita(2)}");
                }
                else
                {
                    DataSetX.SetCampo($"{"vICMSDeson_N27a"}={produto.IcmsSuframa.FormataDecimalReceita(2)}");
                }
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");
            }
            else if (produto.vICMSDeson > 0)
            {
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");
                }
                else
                {
                    DataSetX.SetCampo($"{"vICMSDeson_N27a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");
                }
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");
            }
        }

        /// <summary>
        /// CST 51: modBC is always sent, while the reduction, base, rate and value are each written
        /// only when positive. The FCP group follows the usual version and positive-value rule.
        /// </summary>
        private void SetValoresIcms51(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBC_N13"}={3}"); //para NFCe mesmo sem calcular o envia
            if (produto.IcmsReducao > 0) //opcional
            {
                DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");
            }
            if (produto.IcmsBase > 0) //opcional
            {
                DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");
            }

            if (produto.IcmsAliq > 0)//opcional
            {
                DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");
            }
            if (produto.IcmsValor > 0)//opcional
            {
                DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");
            }

            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// CST 60: the retained ST base and value come from IcmsBaseSubst and IcmsRetido. On 4.00
        /// and later the ST rate is added, and so are the retained FCP-ST and the substitute's ICMS
        /// when positive.
        /// </summary>
        private void SetValoresIcms60(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"vBCSTRet_N26"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
            {
                DataSetX.SetCampo($"{"pST_N26a"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            }

            DataSetX.SetCampo($"{"vICMSSTRet_N27"}={produto.IcmsRetido.FormataDecimalReceita(2)}");

            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPSTRet_N27a"}={produto.PartilhaBaseFcpStRetido.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPSTRet_N27b"}={produto.PartilhaPercFcpStRetido.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPSTRet_N27d"}={produto.PartilhaValorFcpStRetido.FormataDecimalReceita(2)}");
            }

            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.vICMSSubstituto > 0)
            {
                DataSetX.SetCampo($"{"vICMSSubstituto_N26b"}={produto.vICMSSubstituto.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// CST 70: the reduced own ICMS, as in 20, plus the full ST block as in 10, with FCP,
        /// FCP-ST and desoneration under the same conditions.
        /// </summary>
        private void SetValoresIcms70(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBC_N13"}={3}");
            DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }
            //ST
            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");
            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }
            //vICMSDeson
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");//Motivo da desoneração do ICMS
                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");//Valor do ICMS desonerado
            }
        }

        /// <summary>
        /// CST 90: the reduction is optional, and the base, rate and value are always written. FCP
        /// and FCP-ST follow the usual rule, but modBCST and the other ST base and value fields are
        /// not written.
        /// </summary>
        private void SetValoresIcms90(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBC_N13"}={3}");
            if (produto.IcmsReducao > 0)
            {
                DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo($"{"vBCFCP_N17a"}={produto.PartilhaBaseFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCP_N17b"}={produto.PartilhaPercFcp.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCP_N17c"}={produto.PartilhaValorFcp.FormataDecimalReceita(2)}");
            }

            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }

            //vICMSDeson
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo($"{"motDesICMS_N28"}={produto.motDesICMS}");//Motivo da desoneração do ICMS
                DataSetX.SetCampo($"{"vICMSDeson_N28a"}={produto.vICMSDeson.FormataDecimalReceita(2)}");//Valor do ICMS desonerado
            }
        }

        /// <summary>
        /// CSOSN 101: writes only the credit rate and the credit value allowed to the Simples
        /// Nacional issuer.
        /// </summary>
        private void SetValoresIcms101(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"pCredSN_N29"}={produto.AliqCredIcmsSn.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vCredICMSSN_N30"}={produto.VlrCredIcmsSn.FormataDecimalReceita(2)}");
        }

        /// <summary>
        /// CSOSN 201: the ST block with optional MVA, FCP-ST on 4.00 and later, and then the credit
        /// rate and value as in 101.
        /// </summary>
        private void SetValoresIcms201(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");
            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"pCredSN_N29"}={produto.AliqCredIcmsSn.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vCredICMSSN_N30"}={produto.VlrCredIcmsSn.FormataDecimalReceita(2)}");
        }
        /// <summary>
        /// CSOSN 202 and 203: the same ST and FCP-ST fields as 201, without the credit fields.
        /// </summary>
        private void SetValoresIcms202(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");
            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// CSOSN 500: the same retained-ST fields as CST 60, under the same version and
        /// positive-value rules.
        /// </summary>
        private void SetValoresIcms500(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"vBCSTRet_N26"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
            {
                DataSetX.SetCampo($"{"pST_N26a"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vICMSSTRet_N27"}={produto.IcmsRetido.FormataDecimalReceita(2)}");

            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPSTRet_N27a"}={produto.PartilhaBaseFcpStRetido.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPSTRet_N27b"}={produto.PartilhaPercFcpStRetido.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPSTRet_N27d"}={produto.PartilhaValorFcpStRetido.FormataDecimalReceita(2)}");
            }

            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.vICMSSubstituto > 0)
            {
                DataSetX.SetCampo($"{"vICMSSubstituto_N26b"}={produto.vICMSSubstituto.FormataDecimalReceita(2)}");
            }
        }

        /// <summary>
        /// CSOSN 900: own ICMS with optional reduction, the ST block with optional MVA, FCP-ST on
        /// 4.00 and later, and the credit fields.
        /// </summary>
        private void SetValoresIcms900(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo($"{"modBC_N13"}={3}");
            if (produto.IcmsReducao > 0)
            {
                DataSetX.SetCampo($"{"pRedBC_N14"}={produto.IcmsReducao.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBC_N15"}={produto.IcmsBase.FormataDecimalReceita(2)}"); ;
            DataSetX.SetCampo($"{"pICMS_N16"}={produto.IcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMS_N17"}={produto.IcmsValor.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"modBCST_N18"}={produto.IcmsSubstModBc}");
            if (produto.IcmsSubstLucro > 0)
            {
                DataSetX.SetCampo($"{"pMVAST_N19"}={produto.IcmsSubstLucro.FormataDecimalReceita(2)}");
            }
            DataSetX.SetCampo($"{"vBCST_N21"}={produto.IcmsBaseSubst.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"pICMSST_N22"}={produto.SubstIcmsAliq.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vICMSST_N23"}={produto.IcmsRetido.FormataDecimalReceita(2)}");
            // versão 4.00 DIFAL
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo($"{"vBCFCPST_N23a"}={produto.PartilhaBaseFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pFCPST_N23b"}={produto.PartilhaPercFcpSt.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vFCPST_N23d"}={produto.PartilhaValorFcpSt.FormataDecimalReceita(2)}");
            }

            DataSetX.SetCampo($"{"pCredSN_N29"}={produto.AliqCredIcmsSn.FormataDecimalReceita(2)}");
            DataSetX.SetCampo($"{"vCredICMSSN_N30"}={produto.VlrCredIcmsSn.FormataDecimalReceita(2)}");
        }
        /// <summary>
        /// Only the exact string "3.10" counts as pre-4.00; "4.00", an empty string or any other
        /// text all take the 4.00 branches across this class.
        /// </summary>
        private bool getNFCeVersao4ouSuperior(string versaoManual)
        {
            return versaoManual != "3.10";
        }

        /// <summary>
        /// An empty PIS CST becomes "0". The CST is parsed with Convert.ToInt32, which throws on
        /// non-numeric text, and compared by number against the integer literals in the lists.
        /// CST_Q06 is written first in every case. The taxable and other-operations groups add
        /// base, rate and value; the quantity group adds quantity at 2 decimals, rate and value. A
        /// CST in no list, such as "0", gets only the CST field.
        /// </summary>
        private void SetPis(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX)
        {
            string cstPis = string.IsNullOrEmpty(produto.PisTrib) ? "0" : produto.PisTrib;

            List<int> cstgrupoTributavel = new List<int>();
            cstgrupoTributavel.Add(0x01);
            cstgrupoTributavel.Add(0x02);
            List<int> cstgrupoQuantidade = new List<int>() { 0x03 };
            List<int> cstgrupoNaoTributado = new List<int>() { 0x04, 0x06, 0x07, 0x08, 0x09 };
            List<int> cstgrupoOutrasOperacoes =  new List<int>() { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x3C, 0x3D, 0x3E, 0x3F, 0x40, 0x41, 0x42, 0x43, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x62, 0x63 };

            // Written before the group checks, so every CST that matches no list still carries a
            // code.
            DataSetX.SetCampo($"{"CST_Q06"}={cstPis}");
            if (cstgrupoTributavel.Contains(Convert.ToInt32(cstPis)))
            {
                DataSetX.SetCampo($"{"CST_Q06"}={cstPis}");
                DataSetX.SetCampo($"{"vBC_Q07"}={produto.PisBase.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pPIS_Q08"}={produto.PisAliq.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vPIS_Q09"}={produto.PisValor.FormataDecimalReceita(2)}");
            }
            else
            {
                if (cstgrupoQuantidade.Contains(Convert.ToInt32(cstPis)))
                {
                    DataSetX.SetCampo($"{"CST_Q06"}={cstPis}");
                    DataSetX.SetCampo($"{"qBCProd_Q10"}={produto.Quantidade.FormataDecimalReceita(2)}");
                    DataSetX.SetCampo($"{"vAliqProd_Q11"}={produto.PisAliq.FormataDecimalReceita(2)}");
                    DataSetX.SetCampo($"{"vPIS_Q09"}={produto.PisValor.FormataDecimalReceita(2)}");
                }
                else
                {
                    if (cstgrupoNaoTributado.Contains(Convert.ToInt32(cstPis)))
                    {
                        DataSetX.SetCampo($"{"CST_Q06"}={cstPis}");
                    }
                    else
                    {
                        if (cstgrupoOutrasOperacoes.Contains(Convert.ToInt32(cstPis)))
                        {
                            DataSetX.SetCampo($"{"CST_Q06"}={cstPis}");
                            
                            DataSetX.SetCampo($"{"vBC_Q07"}={produto.PisBase.FormataDecimalReceita(2)}");
                            DataSetX.SetCampo($"{"pPIS_Q08"}={produto.PisAliq.FormataDecimalReceita(2)}");
                            DataSetX.SetCampo($"{"vPIS_Q09"}={produto.PisValor.FormataDecimalReceita(2)}");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same structure as SetPis for COFINS: an empty CST becomes "0", it is parsed numerically
        /// and matched against the same lists, and the S-group fields are written.
        /// </summary>
        private void SetCofins(NotaItem produto, NFCeDataSetX.spdNFCeDataSetX DataSetX)
        {
            string cstCofins = string.IsNullOrEmpty(produto.CofinsTrib) ? "0" : produto.CofinsTrib;

            List<int> cstgrupoTributavel = new List<int>();
            cstgrupoTributavel.Add(0x01);
            cstgrupoTributavel.Add(0x02);
            List<int> cstgrupoQuantidade = new List<int>() { 0x03 };
            List<int> cstgrupoNaoTributado = new List<int>() { 0x04, 0x06, 0x07, 0x08, 0x09 };
            List<int> cstgrupoOutrasOperacoes = new List<int>() { 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x3C, 0x3D, 0x3E, 0x3F, 0x40, 0x41, 0x42, 0x43, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x62, 0x63 };

            // Written first, so a COFINS CST that matches no list still gets its code.
            DataSetX.SetCampo($"{"CST_S06"}={cstCofins}");
            if (cstgrupoTributavel.Contains(Convert.ToInt32(cstCofins)))
            {
                DataSetX.SetCampo($"{"CST_S06"}={cstCofins}");
                DataSetX.SetCampo($"{"vBC_S07"}={produto.CofinsBase.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"pCOFINS_S08"}={produto.CofinsAliq.FormataDecimalReceita(2)}");
                DataSetX.SetCampo($"{"vCOFINS_S11"}={produto.CofinsValor.FormataDecimalReceita(2)}");
            }
            else
            {
                if (cstgrupoQuantidade.Contains(Convert.ToInt32(cstCofins)))
                {
                    DataSetX.SetCampo($"{"CST_S06"}={cstCofins}");
                    DataSetX.SetCampo($"{"qBCProd_S09"}={produto.Quantidade.FormataDecimalReceita(2)}");
                    DataSetX.SetCampo($"{"vAliqProd_S10"}={produto.CofinsAliq.FormataDecimalReceita(2)}");
                    DataSetX.SetCampo($"{"vCOFINS_S11"}={produto.CofinsValor.FormataDecimalReceita(2)}");
                }
                else
                {
                    if (cstgrupoNaoTributado.Contains(Convert.ToInt32(cstCofins)))
                    {
                        DataSetX.SetCampo($"{"CST_S06"}={cstCofins}");
                    }
                    else
                    {
                        if (cstgrupoOutrasOperacoes.Contains(Convert.ToInt32(cstCofins)))
                        {
                            DataSetX.SetCampo($"{"CST_S06"}={cstCofins}");
                            
                            DataSetX.SetCampo($"{"vBC_S07"}={produto.CofinsBase.FormataDecimalReceita(2)}");
                            DataSetX.SetCampo($"{"pCOFINS_S08"}={produto.CofinsAliq.FormataDecimalReceita(2)}");
                            DataSetX.SetCampo($"{"vCOFINS_S11"}={produto.CofinsValor.FormataDecimalReceita(2)}");
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Creates a component and the directory helper, stores the configuration, and calls Init,
        /// which releases that first component and configures a fresh one.
        /// </summary>
        public DocumentoEletronicoNFCe(Config config, ResponsavelTecnico responsavelTecnico)
        {
            componente = new NFCeX.spdNFCeX();
            configDir = new ConfigDirNFCe("\\Plugins\\NFCe\\", "nfce");
            this.responsavelTecnico = responsavelTecnico;
            this.config = config;

            Init(config);
        }

        /// <summary>
        /// Releases any existing component before creating a new one, then builds the directory
        /// structure. If the ini file exists it is loaded; on a load failure the file is deleted
        /// and the error rethrown, so the next Init starts without it. The properties are set after
        /// the load, so configuration values replace those read from the ini. Only "PRODUÇÃO", in
        /// any case, selects production; every other value means homologation.
        /// </summary>
        private void Init(Config config)
        {
            try
            {
                if (componente != null)
                {
                    Marshal.FinalReleaseComObject(componente);
                }
                componente = new NFCeX.spdNFCeX();
                //### CONFIGURAR SOFTWARE HOUSE
                componente.ConfigurarSoftwareHouse(("00000000000000").RemoverNaoNumericos(),
                    ""); //Coloque no lugar do "####" o seu CNPJ.

                // Creates the directory tree for the configured file version before any path below
                // is handed to the component.
                configDir.CriaEstruturaDiretorios(config._VersaoArquivos);

                //Carregar arquivo de configuração.
                string pathConfigIni = configDir.getPathDiretorioExe(true) + configDir.GetArquivoConfig;
                // Without an ini file the component keeps its default settings until the
                // properties below are set.
                if (File.Exists(pathConfigIni))
                {
                    try
                    {
                        componente.LoadConfig(pathConfigIni);
                    }
                    catch (Exception ex)
                    {
                        //Se der erro na leitura do config.ini deleta e cria novo devido a algum erro ao criar o config.
                        File.Delete(pathConfigIni);
                        throw;
                    }
                }
                //### CONFIGURAÇÃO.
                componente.Ambiente = config.ReceitaAmbiente.ToUpper() == "PRODUÇÃO"
                                ? NFCeX.AmbienteKindNFCe.taProducaoNFCe
                                : NFCeX.AmbienteKindNFCe.taHomologacaoNFCe;
                // The branch's CNPJ or CPF is reduced to digits before being set.
                componente.CNPJ = config.Filial.CnpjCpf.RemoverNaoNumericos();
                componente.TipoCertificado = GetTipoCertificado(config.CertificadoTipo);
                componente.NomeCertificado = config.CertificadoNome;
                // An empty PIN is passed as null instead of an empty string; the token fields
                // below follow the same rule.
                componente.PinCode = !string.IsNullOrEmpty(config.CertificadoPinCode)
                    ? config.CertificadoPinCode
                    : null;
                componente.UF = config.Filial.Estado;
                componente.ValidarEsquemaAntesEnvio = config.ValidarRegrasAntesEnvio;

                // Turns the manual version string into the component's enum through
                // GetVersaoManual.
                componente.VersaoManual = GetVersaoManual(config.ReceitaVersaoManual);
                // The server lists, schemas, log and templates all live under the executable
                // folder; schemas and templates also use _VersaoArquivos in their format strings.
                componente.ArquivoServidoresHom = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresHomologacao;
                componente.ArquivoServidoresProd = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresProducao;
                componente.DiretorioEsquemas = configDir.getPathDiretorioExe(true) + string.Format(configDir.GetDiretorioEsquemas, config._VersaoArquivos);
                componente.DiretorioLog = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioLog;
                componente.DiretorioTemplates = configDir.getPathDiretorioExe(true) + string.Format(configDir.GetDiretorioTemplates, config._VersaoArquivos);
                componente.DiretorioXmlDestinatario = configDir.getPathDiretorioXmlDestinatario();

                componente.ServidorSmtp = config.EmailSmtp;
                componente.AutenticacaoEmail = config.EmailAutenticacaoSsl;
                componente.PortaEmail = config.EmailPorta;
                componente.UsuarioEmail = config.EmailUsuario;
                componente.SenhaEmail = config.EmailSenha;
                componente.TimeOutEmail = config.EmailTimeOut;

                componente.EmailRemetente = config.EmailEndereco;
                componente.EmailCC = config.EmailEnderecoCopia;
                componente.AnexarDanfcePDF = config.EmailAnexarDanfcePdf;
                componente.AssuntoEmail = config.EmailAssunto;
                componente.MensagemEmail = config.EmailMensagem;

                // Both DANFCE models use the configured model file if one is set, otherwise the
                // default model in the executable folder.
                componente.ModeloDanfce = !string.IsNullOrEmpty(config.DanfcePathArquivoModelo)
                    ? config.DanfcePathArquivoModelo
                    : configDir.getPathDiretorioExe(true) + configDir.GetModeloDanfce;

                componente.ModeloDanfceMensagemEletronica = !string.IsNullOrEmpty(config.DanfcePathArquivoModelo)
                    ? config.DanfcePathArquivoModelo
                    : configDir.getPathDiretorioExe(true) + configDir.GetModeloDanfce;
                // Format 1 selects front-only printing; any other number selects the alternative
                // format.
                componente.FormatoDanfce = config.DanfceFormatoImpressao == 1
                                         ? NFCeX.FormatoDanfce.taFrente
                                         : NFCeX.FormatoDanfce.taFrenteRebico;
                componente.LogotipoEmitente = config.DanfcePathArquivoLogotipo;
                componente.QtdeCopias = config.DanfceQuantidadeCopias;

                componente.IdTokenNFCe = !string.IsNullOrEmpty(config.TokenId) ? config.TokenId : null;
                componente.TokenNFCe = !string.IsNullOrEmpty(config.TokenNumero) ? config.TokenNumero : null;

                componente.FraseContingencia = config.DanfceFraseContingencia;
                componente.FraseHomologacao = config.DanfceFraseHomologacao;
                componente.LineDelimiter = config.DanfceDelimitador;
                // Item detail is shown when the mode is exactly "OFFLINE" or when the config asks
                // for printed items.
                componente.ExibirDetalhamento = config.ReceitaModo == "OFFLINE" || config.DanfceImprimirItens;

                // IdCSRT and CSRT are each set only when present, so a missing value leaves the
                // component's current one in place.
                if (responsavelTecnico != null && !string.IsNullOrEmpty(responsavelTecnico.IdCSRT)) //Se informar é obrigatório enviar CSRT
                {
                    componente.IdCSRT = responsavelTecnico.IdCSRT;
                }
                if (responsavelTecnico != null && !string.IsNullOrEmpty(responsavelTecnico.CSRT)) //Se informar é obrigatório enviar CSRT
                {
                    componente.CSRT = responsavelTecnico.CSRT;
                }
                // Saves the ini only when asked, then clears the flag on the shared config, so
                // later Init calls with the same object do not save again.
                if (config._SalvarConfigIni)
                {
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
        /// Matches exact, case-sensitive names; an unknown or null type falls back to ctFile.
        /// </summary>
        private NFCeX.CertificadoKind GetTipoCertificado(string tipoCertificado)
        {
            if (tipoCertificado == "Memory")
            {
                return NFCeX.CertificadoKind.ctMemory;
            }
            if (tipoCertificado == "LocalMachine")
            {
                return NFCeX.CertificadoKind.ctLocalMachine;
            }
            if (tipoCertificado == "File")
            {
                return NFCeX.CertificadoKind.ctFile;
            }
            if (tipoCertificado == "ActiveDirectory")
            {
                return NFCeX.CertificadoKind.ctActiveDIrectory;
            }
            if (tipoCertificado == "SmartCard")
            {
                return NFCeX.CertificadoKind.ctSmartCard;
            }

            return NFCeX.CertificadoKind.ctFile;
        }

        /// <summary>
        /// Maps "3.10" to vm50b. "4.00" and any other value map to vm60.
        /// </summary>
        private NFCeX.VersaoManualNFCe GetVersaoManual(string versaoManual)
        {
            if (versaoManual == "3.10")
            {
                return NFCeX.VersaoManualNFCe.vm50b;
            }

            if (versaoManual == "4.00")
            {
                return NFCeX.VersaoManualNFCe.vm60;
            }

            return NFCeX.VersaoManualNFCe.vm60;
        }
        /// <summary>
        /// Parses the reply with XmlDocument. An XmlNodeList index beyond the list returns null, so
        /// each chain picks the last available of up to three occurrences: third, else second, else
        /// first. This holds for cStat, nProt, xMotivo and dhRegEvento; dhRecbto prefers the second
        /// and the remaining tags use the first. Example: a reply with two cStat elements takes the
        /// second. Sucesso starts true and is never changed here. Malformed XML or non-numeric
        /// values throw.
        /// </summary>
        private RetornoReceita ConverteXmlRetornoReceita(string retornoXml)
        {
            RetornoReceita retorno = new RetornoReceita() { MensagemFalha = string.Empty, Sucesso = true };
            XmlDocument xmlRetornoEnvioNFE = new XmlDocument();
            xmlRetornoEnvioNFE.LoadXml(retornoXml);

            if (xmlRetornoEnvioNFE.GetElementsByTagName("chNFe")[0] != null)
            {
                retorno.chave = xmlRetornoEnvioNFE.GetElementsByTagName("chNFe")[0].InnerText;
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("cStat")[2] != null)
            {
                retorno.cStat = Convert.ToInt32(xmlRetornoEnvioNFE.GetElementsByTagName("cStat")[2].InnerText);
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("cStat")[1] != null)
            {
                retorno.cStat = Convert.ToInt32(xmlRetornoEnvioNFE.GetElementsByTagName("cStat")[1].InnerText);
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("cStat")[0] != null)
            {
                retorno.cStat = Convert.ToInt32(xmlRetornoEnvioNFE.GetElementsByTagName("cStat")[0].InnerText);
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("dhRecbto")[1] != null)
            {
                retorno.dhRecbto = Convert.ToDateTime(xmlRetornoEnvioNFE.GetElementsByTagName("dhRecbto")[1].InnerText);
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("dhRecbto")[0] != null)
            {
                retorno.dhRecbto = Convert.ToDateTime(xmlRetornoEnvioNFE.GetElementsByTagName("dhRecbto")[0].InnerText);
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("dhRegEvento")[2] != null)
            {
                retorno.dhRegEvento = Convert.ToDateTime(xmlRetornoEnvioNFE.GetElementsByTagName("dhRegEvento")[2].InnerText);
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("dhRegEvento")[1] != null)
            {
                retorno.dhRegEvento = Convert.ToDateTime(xmlRetornoEnvioNFE.GetElementsByTagName("dhRegEvento")[1].InnerText);
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("dhRegEvento")[0] != null)
            {
                retorno.dhRegEvento = Convert.ToDateTime(xmlRetornoEnvioNFE.GetElementsByTagName("dhRegEvento")[0].InnerText);
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("nProt")[2] != null)
            {
                retorno.nProt = xmlRetornoEnvioNFE.GetElementsByTagName("nProt")[2].InnerText;
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("nProt")[1] != null)
            {
                retorno.nProt = xmlRetornoEnvioNFE.GetElementsByTagName("nProt")[1].InnerText;
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("nProt")[0] != null)
            {
                retorno.nProt = xmlRetornoEnvioNFE.GetElementsByTagName("nProt")[0].InnerText;
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("nRec")[0] != null)
            {
                retorno.nRec = xmlRetornoEnvioNFE.GetElementsByTagName("nRec")[0].InnerText;
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("nSeqEvento")[0] != null)
            {
                retorno.nSeqEvento = Convert.ToInt32(xmlRetornoEnvioNFE.GetElementsByTagName("nSeqEvento")[0].InnerText);
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("tpAmb")[0] != null)
            {
                retorno.tpAmb = Convert.ToInt32(xmlRetornoEnvioNFE.GetElementsByTagName("tpAmb")[0].InnerText);
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("xEvento")[0] != null)
            {
                retorno.xEvento = xmlRetornoEnvioNFE.GetElementsByTagName("xEvento")[0].InnerText;
            }
            if (xmlRetornoEnvioNFE.GetElementsByTagName("xMotivo")[2] != null)
            {
                retorno.xMotivo = xmlRetornoEnvioNFE.GetElementsByTagName("xMotivo")[2].InnerText;
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("xMotivo")[1] != null)
            {
                retorno.xMotivo = xmlRetornoEnvioNFE.GetElementsByTagName("xMotivo")[1].InnerText;
            }
            else if (xmlRetornoEnvioNFE.GetElementsByTagName("xMotivo")[0] != null)
            {
                retorno.xMotivo = xmlRetornoEnvioNFE.GetElementsByTagName("xMotivo")[0].InnerText;
            }
            return retorno;
        }


        #endregion

        #region TRATAR SITUAÇOES

        /// <summary>
        /// Sets a message for each disallowed status and marks the result valid only when no
        /// message was set. Operation names without a case, such as "Imprimir", always pass.
        /// "Enviar" passes for an empty status, "ERRO" or "REJEITADA".
        /// </summary>
        private Retorno ValidarSituacao(Nota nfe, string operacao)
        {
            Retorno retorno = new Retorno(true);
            switch (operacao)
            {
                case "Cancelar":
                    if (nfe.NfeStatus == "CANCELADA")
                    {
                        retorno.Message = "O documento já está cancelado.";
                    }
                    else if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        retorno.Message = "Cancelamento só é permitido para NF-e Autorizada.";
                    }

                    break;
                case "Download":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                    {
                        retorno.Message = "Download só é permitido para NF-e Autorizada ou Cancelada.";
                    }

                    break;
                case "Email":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                    {
                        retorno.Message = "Envio de E-mail só permitido para NF-e Autorizada ou Cancelada.";
                    }

                    break;
                case "Enviar":
                    if (!string.IsNullOrEmpty(nfe.NfeStatus)
                        && (nfe.NfeStatus != "ERRO" && nfe.NfeStatus != "REJEITADA"))
                    {
                        retorno.Message = "Erro ao enviar documento para a Receita. O documento já foi enviado.";
                    }

                    break;
                case "EditarDanfe":
                    if (nfe.NfeStatus != "AUTORIZADA")
                    {
                        retorno.Message = "Para editar a Danfe deve ser informado um documento autorizado.";
                    }
                    break;
                case "Exportar":
                    if (nfe.NfeStatus != "AUTORIZADA" && nfe.NfeStatus != "CANCELADA")
                    {
                        retorno.Message = "Exportar DANFE só permitido para NF-e Autorizada ou Cancelada.";
                    }
                    break;
                default: break;
            }

            // Validity comes only from whether a message was set, so adding a new rule just needs
            // a message.
            retorno.IsValid = string.IsNullOrEmpty(retorno.Message);
            return retorno;
        }

        #endregion

        #region ENVIAR DOCUMENTO PARA RECEITA FEDERAL
        /// <summary>
        /// Chooses an emission form from ReceitaModo, comparing in upper case: "OFFLINE" gives "9",
        /// "FS-DA" gives "5" and anything else gives "1". Only "9" is checked later. The method
        /// does not call ValidarSituacao. Every exception is caught and turned into a failed
        /// RetornoReceita, so callers check IsValid and Data instead of catching.
        /// </summary>
        public Retorno Enviar(Nota nota, byte[] arquivoEnvioNfce = null)
        {
            Retorno retornoMetodo = new Retorno(true);

            RetornoReceita retornoReceita = new RetornoReceita() { MensagemFalha = string.Empty, Sucesso = true };

            string formaContingenciaEmitente = "1"; //Normal
            if (config.ReceitaModo.ToUpper() == "OFFLINE")
            {
                formaContingenciaEmitente = "9";
            }
            else if (config.ReceitaModo.ToUpper() == "FS-DA")
            {
                formaContingenciaEmitente = "5";
            }
            try
            {
                // Resend path for a note already issued offline with a known key. The supplied
                // bytes are written to disk only if no file exists yet, then the stored XML is
                // read and sent as it is.
                if (nota.NfeModo == "OFFLINE" && !string.IsNullOrEmpty(nota.NfeChave))
                {
                    string caminhoXmlEnviado = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.EmiCnpjcpf);
                    if (!File.Exists(caminhoXmlEnviado) && arquivoEnvioNfce != null)
                    {
                        File.WriteAllBytes(caminhoXmlEnviado, arquivoEnvioNfce);
                    }
                    if (File.Exists(caminhoXmlEnviado))
                    {
                        //Declarar variaveis
                        string conteudoXmlOffLine = string.Empty;
                        string retornoXmlOffline;

                        //Ler arquivo da contigencia.
                        using (StreamReader sr = new StreamReader(caminhoXmlEnviado))
                        {
                            conteudoXmlOffLine = sr.ReadToEnd();
                        }

                        //Enviar ao sefaz.
                        retornoXmlOffline = componente.EnviarNFSincrono("00001", conteudoXmlOffLine, false);
                        retornoReceita = ConverteXmlRetornoReceita(retornoXmlOffline);
                    }
                    else
                    {
                        // A missing file gives a failed result with the path in the message,
                        // without throwing.
                        retornoReceita.Sucesso = false;
                        retornoReceita.xMotivo = $"Não foi encontrado o arquivo {caminhoXmlEnviado}";
                        retornoReceita.MensagemFalha = retornoReceita.xMotivo;
                    }
                }
                else
                {
                    try
                    {
                        // Fresh path: the dataset is kept in the field so the finally block can
                        // release it even if signing or sending fails.
                        dataset = ConverterToDatasetXEnvioNFCe(nota);
                        // The batch XML is read from the dataset after
                        // ConverterToDatasetXEnvioNFCe has called Salvar.
                        string xmlChamada = dataset.LoteNFCe;

                        //ASSINAR XML DA VENDA
                        string xmlAssinado = componente.AssinarNota(xmlChamada);

                        //ENVIAR PARA O SEFAZ
                        string retornoXML = string.Empty;

                        //salvar assinado na pasta offline
                        string chaveNfce = dataset.GetCampo("Id_A03").Substring(3, 44);
                        // The access key is 44 characters taken from position 3 of Id_A03, which
                        // skips the "NFe" prefix of the standard Id. The signed XML is saved as
                        // key.xml in the branch's send folder, replacing any earlier file, so a
                        // later offline resend can find it.
                        string fileOffLine = configDir.getDiretorioFilial(configDir.getPathDiretorioXmlEnvio(), nota.EmiCnpjcpf) + chaveNfce + ".xml";
                        if (File.Exists(fileOffLine))
                        {
                            File.Delete(fileOffLine);
                        }
                        File.WriteAllBytes(fileOffLine, Encoding.UTF8.GetBytes(xmlAssinado));

                        // In offline mode, a note not previously rejected is not sent; a local
                        // success with cStat 0 and the current time is returned. A rejected note,
                        // or any other mode, is sent synchronously.
                        if (formaContingenciaEmitente == "9" && nota.NfeStatus != "REJEITADA")
                        {
                            retornoReceita = new RetornoReceita()
                            {
                                Sucesso = true,
                                cStat = 0,
                                dhRecbto = DateTime.Now,
                                xEvento = "Enviada NFC-e em modo OffLine",
                                xMotivo = "Enviada NFC-e em modo OffLine",
                                chave = chaveNfce
                            };
                        }
                        else
                        {
                            retornoXML = componente.EnviarNFSincrono("00001", xmlAssinado, false);
                            retornoReceita = ConverteXmlRetornoReceita(retornoXML);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                    finally
                    {
                        // Always releases the COM dataset and clears the field, whether the send
                        // succeeded or threw.
                        if (dataset != null)
                        {
                            Marshal.FinalReleaseComObject(dataset);
                        }

                        dataset = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure message includes the inner exception's message when there is one.
                retornoReceita.Sucesso = false;
                retornoReceita.MensagemFalha = ex.InnerException != null ?
                    string.Format("Ocorreu um erro ao executar o processo -> {0}. Detalhes do erro {1}",
                        ex.Message, ex.InnerException.Message) : string.Format("Ocorreu um erro ao executar o processo -> {0}.", ex.Message);
            }

            // Data always carries the RetornoReceita; IsValid turns false only when Sucesso is
            // false, and a rejection reported in cStat alone stays valid.
            if (retornoReceita.Sucesso)
            {
                retornoMetodo.Data = retornoReceita;
            }
            else
            {
                retornoMetodo.IsValid = false;
                retornoMetodo.Message = "Erro ao enviar documento";
                retornoMetodo.Data = retornoReceita;
            }
            return retornoMetodo;
        }

        #endregion

        #region IMPRIMIR

        /// <summary>
        /// ValidarSituacao has no "Imprimir" case, so this check always passes. A status of
        /// "ENVIADA" reads the signed file from the send folder, and "AUTORIZADA" reads the file
        /// from the recipient folder using nota.Arquivo. Any other status leaves the path empty,
        /// which gives the "not found" message. Both paths use FilialCnpjCpf, while Enviar builds
        /// paths from EmiCnpjcpf.
        /// </summary>
        public Retorno Imprimir(Nota nota)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                Retorno valida = ValidarSituacao(nota, "Imprimir");
                if (valida.IsValid)
                {
                    string filePath = "";
                    if (nota.NfeStatus == "ENVIADA")
                    {
                        filePath = configDir.getPathArquivoXmlEnvio(nota.NfeChave, nota.FilialCnpjCpf);
                    }
                    else if (nota.NfeStatus == "AUTORIZADA")
                    {
                        filePath = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf, nota.Arquivo);
                    }

                    if (File.Exists(filePath))
                    {
                        try
                        {
                            XmlDocument xmlNFCe = new XmlDocument();
                            xmlNFCe.Load(filePath);
                            // Prints the loaded XML with lot "00001" on the configured default
                            // printer.
                            componente.ImprimirDanfce("00001", xmlNFCe.InnerXml, "", config.DanfeImpressoraPadrao);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + filePath + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including those from printing, come back as an invalid result
                // carrying the exception message.
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }

        #endregion
        #region Exportar PDF

        /// <summary>
        /// Needs an AUTORIZADA or CANCELADA status and always reads the XML from the recipient
        /// folder, writing the PDF to the path from getPathArquivoPDF. The print type is fixed at
        /// 1.
        /// </summary>
        public Retorno Exportar(Nota nota)
        {
            Retorno retorno = new Retorno(true);
            try
            {
                Retorno valida = ValidarSituacao(nota, "Exportar");
                if (valida.IsValid)
                {
                    string xmlPath = "";
                    xmlPath = configDir.getPathArquivoXmlDestinatario(nota.NfeChave, nota.FilialCnpjCpf, nota.Arquivo);
                    string pdfPath = configDir.getPathArquivoPDF(nota.NfeChave, nota.FilialCnpjCpf);
                    if (File.Exists(xmlPath))
                    {
                        try
                        {   
                            XmlDocument xmlNFCe = new XmlDocument();
                            xmlNFCe.Load(xmlPath);
                            int tipoImpressao = 1;
                            // Zero change also sets the parameters; only a negative value skips
                            // them. The amount received is the total plus the change: a total of
                            // 90 with change 10 gives "ValorTroco=10.00;ValorRecebido=100.00",
                            // assuming FormataDecimalReceita gives two decimals with a dot. The
                            // values stay on the component after the export.
                            if (nota.ValorTroco >= 0)
                            {
                                componente.ParamsAvancados = $"{"ValorTroco"}={nota.ValorTroco.FormataDecimalReceita(2)};";
                                componente.ParamsAvancados += $"{"ValorRecebido"}={(nota.ValorTotalNf + nota.ValorTroco).FormataDecimalReceita(2)}";
                            }
                            componente.ExportarDanfce("00001", xmlNFCe.InnerXml,
                                                "", tipoImpressao, pdfPath);

                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    else
                    {
                        retorno.IsValid = false;
                        retorno.Message = "Não foi encontrado o arquivo " + xmlPath + ".";
                    }
                }
            }
            catch (Exception ex)
            {
                // Export errors, like validation failures, are returned as an invalid result with
                // a message instead of being thrown.
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }
            return retorno;
        }
        #endregion
    }
}
