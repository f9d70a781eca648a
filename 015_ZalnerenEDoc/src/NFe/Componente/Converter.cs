/*
 * Builds an NF-e from the application's note records by filling an spdNFeDataSetX object field by
 * field, and can also load an existing NF-e XML back into such an object. ToDatasetXEnvio is the
 * main path. It works out the destination kind and a few flags, opens a note with Incluir, and
 * writes header, emitter, recipient, items, totals, transport, addresses, extra text, payment and
 * billing as "name=value" pairs through SetCampo. It closes with Salvar. Repeating groups sit
 * between IncluirParte/SalvarParte, IncluirItem/SalvarItem or IncluirCobranca/SalvarCobranca. The
 * per-item tax writers and text helpers are called from the item loop, and getNFeVersao4ouSuperior
 * decides which version-specific fields appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NFeDataSetX;
using System.Xml;
using System.IO;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO;

namespace Zalneren.EDoc.NFe.Componente
{
    /// <summary>
    /// Stateless helper class: everything it produces goes into the spdNFeDataSetX passed in. The
    /// only outside state it changes is config.ReceitaVersaoManual, which
    /// getConverterXmlParaDataset can overwrite. Field names such as "cUF_B02" are handed to
    /// SetCampo unchanged, so they must match the names in the dictionary XML chosen for the
    /// dataset.
    /// </summary>
    public static class Converter
    {
        #region Metodo Publicos

        /// <summary>
        /// Fills DataSetX with one complete note and returns the same instance. The caller supplies
        /// the header view row, items, installments, fiscal texts, complementary texts, transport
        /// rows, referenced documents, optional addresses and the technical contact. Only the first
        /// transport row and the first address of each Tipo are read. An exception raised anywhere
        /// inside the try block reaches the caller through the catch, and Salvar is then never
        /// called.
        /// </summary>
        public static spdNFeDataSetX ToDatasetXEnvio(spdNFeDataSetX DataSetX, ConfigNfe config, v_NFe_Nota nfe, List<v_NFe_ItemNota> nfeItens, List<v_NFe_Parcela> nfeParcelas, List<v_NFe_InfAdicionais> nfeInfAdicionais, List<v_NFe_InfComplementares> nfeInfComplementares, List<v_NFe_Transporte> nfeTransporte, List<v_NFe_NotaReferenciada> nfeReferenciada, List<v_NFe_NotaEndereco> nfeNotaEndereco, ResponsavelTecnico infResponsavelTecnico)
        {
            // Verificando o destino da operação
            int destinoId = 1; // 1 = Interno | 2 = Interestadual | 3 = Exterior

            // The destination kind follows from the recipient UF and a possible "Local Entrega"
            // address. Blank UF gives 1, "EX" gives 3, a UF different from the emitter's gives 2,
            // and the same UF gives 1. A delivery address can change the result. For example,
            // emitter "SP", recipient "RJ" and delivery in "SP" ends as 1, while emitter and
            // recipient both in "SP" with delivery in "MG" ends as 2. The "EX" test is
            // case-sensitive, and DestUfSigla is trimmed only for the blank test.
            if (String.IsNullOrEmpty(nfe.DestUfSigla.Trim()))
                destinoId = 1;
            else if (nfe.DestUfSigla == "EX")
            {
                // A foreign recipient goes back to 1 only when a "Local Entrega" address lies in
                // the emitter's own UF. Otherwise it stays 3, which later selects the export
                // dictionary file and forces the recipient block to be written.
                destinoId = 3;

                if (nfeNotaEndereco != null && nfeNotaEndereco.Count > 0)
                {
                    if (nfeNotaEndereco.Any(a => a.Tipo == "Local Entrega"))
                    {
                        // FirstOrDefault cannot return null here because the Any check just above
                        // proved that a matching row exists. When several delivery rows exist,
                        // only the first one counts.
                        var LocalEntrega = nfeNotaEndereco.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                        if (nfe.EmiUfSigla == LocalEntrega.SiglaEstado)
                            destinoId = 1;
                    }
                }
            }
            else if (nfe.EmiUfSigla != nfe.DestUfSigla)
            {
                // Interstate by recipient UF, unless the goods are delivered inside the emitter's
                // UF. In that case the operation is reported as internal.
                destinoId = 2;

                if (nfeNotaEndereco != null && nfeNotaEndereco.Count > 0)
                {
                    if (nfeNotaEndereco.Any(a => a.Tipo == "Local Entrega"))
                    {
                        var LocalEntrega = nfeNotaEndereco.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                        if (nfe.EmiUfSigla == LocalEntrega.SiglaEstado)
                            destinoId = 1;
                    }
                }
            }
            else
            {
                // Same UF for emitter and recipient keeps 1. A delivery address in another UF
                // turns it into interstate (2), mirroring the branch above.
                if (nfeNotaEndereco != null && nfeNotaEndereco.Count > 0)
                {
                    if (nfeNotaEndereco.Any(a => a.Tipo == "Local Entrega"))
                    {
                        var LocalEntrega = nfeNotaEndereco.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                        if (nfe.EmiUfSigla != LocalEntrega.SiglaEstado)
                            destinoId = 2;
                    }
                }
            }

            // Export details are written only for an outgoing note ("S") to "EX" that has both a
            // boarding UF and a boarding place. The flag feeds the tributable-unit choice for
            // every item and the ZA group near the end.
            bool ExibeDadosExportacao = nfe.NfeEntSai == "S" && nfe.DestUfSigla == "EX" &&
                !String.IsNullOrEmpty(nfe.EmbarqueUf) && !String.IsNullOrEmpty(nfe.EmbarqueLocal);
            // Import declaration groups are added to every item of an incoming note ("E") from
            // "EX", except when NfeFinalidade is 4.
            bool ExibeDadosImportacao = nfe.NfeEntSai == "E" && nfe.DestUfSigla == "EX" && nfe.NfeFinalidade != 4;
            // ICMS sharing fields are written per item only if this configuration switch is on,
            // the operation is interstate (destinoId 2), outgoing, IndFinalB25a is "1" and the
            // note has no Suframa ICMS value. Any one failing condition drops the whole NA group
            // from every item.
            bool PartilhaICMS = config._EnviarPartilhaICMS && destinoId == 2 && nfe.NfeEntSai == "S" && nfe.IndFinalB25a == "1" && nfe.ValorIcmsSuframa == 0;

            try
            {
                // Schema version and dictionary must be set before Incluir starts the note. The
                // dictionary path is the executable folder plus a template folder named by
                // config._VersaoArquivos, with the export dictionary chosen only when destinoId is
                // 3.
                DataSetX.VersaoEsquema = config._VersaoEsquema;
                DataSetX.DicionarioXML = Config.getPathDiretorioExe(true) + String.Format(destinoId == 3 ? "\\Plugins\\NFe\\Templates\\{0}\\Conversor\\NFeDataSets_Exportacao.xml" : "\\Plugins\\NFe\\Templates\\{0}\\Conversor\\NFeDataSets.xml", config._VersaoArquivos);
                DataSetX.Incluir();

                // versao_A02 is filled from the configured manual version, the same string that
                // getNFeVersao4ouSuperior tests throughout this method. Id_A03 is explicitly set
                // to an empty string.
                DataSetX.SetCampo(String.Format("{0}={1}", "versao_A02", config.ReceitaVersaoManual));
                DataSetX.SetCampo(String.Format("{0}={1}", "Id_A03", string.Empty));

                #region Grupo BB - Documentos referenciadas (NFRef)

                // Each referenced document becomes its own "NRef" part, and Tipo selects which
                // fields are filled in it. A Tipo outside "NFE", "NF", "NFP", "CTE" and "ECF"
                // still opens and saves a part, but writes no fields into it.
                if (nfeReferenciada != null && nfeReferenciada.Count > 0)
                {
                    foreach (var nfRefeRow in nfeReferenciada)
                    {
                        DataSetX.IncluirParte("NRef");

                        // For a referenced NF-e or CT-e only the access key is written. Paper-note
                        // and producer-note references instead carry UF, year-month, issuer,
                        // model, series and number.
                        if (nfRefeRow.Tipo == "NFE")
                            DataSetX.SetCampo(String.Format("{0}={1}", "refNFe_BA02", nfRefeRow.refNFe_chave));
                        else if (nfRefeRow.Tipo == "NF")
                        {
                            DataSetX.SetCampo(String.Format("{0}={1}", "cUF_BA04", nfRefeRow.refNF_cUF)); // cUF
                            // The yyMM format writes a two-digit year followed by a two-digit
                            // month, which is the AAMM layout the field name asks for.
                            DataSetX.SetCampo(String.Format("{0}={1}", "AAMM_BA05", String.Format("{0:yyMM}", nfRefeRow.refNF_dataEmissao))); //AAMM
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_BA06", nfRefeRow.refNF_CNPJ.RemoverNaoNumericos())); // CNPJ
                            DataSetX.SetCampo(String.Format("{0}={1}", "mod_BA07", nfRefeRow.refNF_mod)); // Modelo
                            DataSetX.SetCampo(String.Format("{0}={1}", "serie_BA08", nfRefeRow.refNF_serie)); // Serie
                            // Convert.ToInt32 removes any leading zeros or decimal form from the
                            // stored number. A non-numeric value throws, and the exception ends
                            // the whole conversion.
                            DataSetX.SetCampo(String.Format("{0}={1}", "nNF_BA09", Convert.ToInt32(nfRefeRow.refNF_nNF))); // nNF
                        }
                        else if (nfRefeRow.Tipo == "NFP")
                        {
                            DataSetX.SetCampo(String.Format("{0}={1}", "cUF_BA11", nfRefeRow.refNFP_cUF)); // cUF
                            DataSetX.SetCampo(String.Format("{0}={1}", "AAMM_BA12", String.Format("{0:yyMM}", nfRefeRow.refNFP_dataEmissao))); //AAMM
                            // The producer can be a company or a person. A digits-only value of
                            // exactly 14 characters is sent as CNPJ, and any other length is sent
                            // as CPF.
                            var CPF_CNPJ = nfRefeRow.refNFP_CNPJ_CPF.RemoverNaoNumericos();
                            if (CPF_CNPJ.Length == 14)
                                DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_BA13", CPF_CNPJ)); // CNPJ
                            else
                                DataSetX.SetCampo(String.Format("{0}={1}", "CPF_BA14", CPF_CNPJ)); // CPF
                            DataSetX.SetCampo(String.Format("{0}={1}", "IE_BA15", nfRefeRow.refNFP_IE)); // IE    
                            DataSetX.SetCampo(String.Format("{0}={1}", "mod_BA16", nfRefeRow.refNFP_mod)); // Modelo
                            DataSetX.SetCampo(String.Format("{0}={1}", "serie_BA17", nfRefeRow.refNFP_serie)); // Serie
                            DataSetX.SetCampo(String.Format("{0}={1}", "nNF_BA18", Convert.ToInt32(nfRefeRow.refNFP_nNF))); // nNF                            
                        }
                        else if (nfRefeRow.Tipo == "CTE")
                            DataSetX.SetCampo(String.Format("{0}={1}", "refCTe_BA19", nfRefeRow.refCTe_chave));
                        else if (nfRefeRow.Tipo == "ECF")
                        {
                            // An ECF reference writes only model, ECF number and COO counter, with
                            // no UF or date.
                            DataSetX.SetCampo(String.Format("{0}={1}", "mod_BA21", nfRefeRow.refECF_mod)); // Modelo
                            DataSetX.SetCampo(String.Format("{0}={1}", "nECF_BA22", nfRefeRow.refECF_nECF)); // nECF
                            DataSetX.SetCampo(String.Format("{0}={1}", "nCOO_BA23", nfRefeRow.refECF_nCOO)); // nCOO                            
                        }

                        // SalvarParte closes the part opened at the top of this iteration. Without
                        // it, the next IncluirParte would start before this reference is stored.
                        DataSetX.SalvarParte("NRef");
                    }
                }
                #endregion

                // IBGE UF code of the emitter, stripped to digits. cNF_B03 takes the note's Handle
                // as the numeric code.
                DataSetX.SetCampo(String.Format("{0}={1}", "cUF_B02", nfe.EmiUfIbge.RemoverNaoNumericos()));
                DataSetX.SetCampo(String.Format("{0}={1}", "cNF_B03", nfe.Handle));

                // The operation nature is the fiscal code description with XML-special characters
                // removed, the same cleaning used on every free-text field in this method.
                DataSetX.SetCampo(String.Format("{0}={1}", "natOp_B04", nfe.CodFiscalDesc.RemoverCaracteresEspeciaisXml()));
                
                // NF-e >= 4.00 - O indicador de forma de pagamento deve ser preenchido no grupo de informações referente ao pagamento, ou seja, na tag <indPag> no grupo <detPag>, grupo YA01b
                if (!getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(String.Format("{0}={1}", "indPag_B05", nfe.NfeFormaPagamento));
                
                // Model, series and number come straight from the note. Converting the number to
                // int keeps leading zeros out of nNF_B08.
                DataSetX.SetCampo(String.Format("{0}={1}", "mod_B06", nfe.NfeModelo));
                DataSetX.SetCampo(String.Format("{0}={1}", "serie_B07", nfe.NfeSerie));
                DataSetX.SetCampo(String.Format("{0}={1}", "nNF_B08", Convert.ToInt32(nfe.NfeNumero)));
                // Both timestamps join the date as yyyy-MM-dd, a literal "T", the time as HH:mm:ss
                // and the configured offset string. With FusoHorario "-03:00" the result looks
                // like "yyyy-MM-ddTHH:mm:ss-03:00". Date and time come from separate properties,
                // so a time of day stored in the date property is ignored.
                DataSetX.SetCampo(String.Format("{0}={1}", "dhEmi_B09", String.Format("{0:yyyy-MM-dd}", nfe.NfeDataEmissao) + "T" + String.Format("{0:HH:mm:ss}", nfe.NfeHoraEmissao) + config.FusoHorario));
                DataSetX.SetCampo(String.Format("{0}={1}", "dhSaiEnt_B10", String.Format("{0:yyyy-MM-dd}", nfe.NfeDataSaidaEntrada) + "T" + String.Format("{0:HH:mm:ss}", nfe.NfeHoraSaidaEntrada) + config.FusoHorario));
                // "S" (outgoing) maps to 1. Any other value, including null or lowercase "s", maps
                // to 0.
                DataSetX.SetCampo(String.Format("{0}={1}", "tpNF_B11", nfe.NfeEntSai == "S" ? 1 : 0));

                // Writes the destination kind computed at the top of the method, including any
                // change caused by a delivery address.
                DataSetX.SetCampo(String.Format("{0}={1}", "idDest_B11a", destinoId));

                DataSetX.SetCampo(String.Format("{0}={1}", "cMunFG_B12", nfe.NfeMunicipioFatoGerador));

                // Fixed values are sent for tpImp, cDV, procEmi and verProc. Emission mode and
                // environment come from the numeric ids in the configuration.
                DataSetX.SetCampo(String.Format("{0}={1}", "tpImp_B21", 1));
                DataSetX.SetCampo(String.Format("{0}={1}", "tpEmis_B22", config._ReceitaModoId));
                DataSetX.SetCampo(String.Format("{0}={1}", "cDV_B23", 0));
                DataSetX.SetCampo(String.Format("{0}={1}", "tpAmb_B24", config._ReceitaAmbienteId));
                DataSetX.SetCampo(String.Format("{0}={1}", "finNFe_B25", nfe.NfeFinalidade));
                DataSetX.SetCampo(String.Format("{0}={1}", "indFinal_B25a", nfe.IndFinalB25a));
                DataSetX.SetCampo(String.Format("{0}={1}", "indPres_B25b", nfe.IndPresB25b));
                DataSetX.SetCampo(String.Format("{0}={1}", "procEmi_B26", 0));
                DataSetX.SetCampo(String.Format("{0}={1}", "verProc_B27", "Zalneren Trade"));

                // The intermediary indicator is 1, with the intermediary's CNPJ and code, only
                // when the note has a positive integration handle and an intermediary CNPJ. Every
                // other note sends 0 with no YB fields.
                if (nfe.HandleIntegracaoFoods > 0 && !String.IsNullOrEmpty(nfe.CnpjIntermediador))
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "indIntermed_B25c", "1"));
                    DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_YB02", nfe.CnpjIntermediador.RemoverNaoNumericos()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "idCadIntTran_YB03", nfe.CodigoIntermediador));
                }
                else
                    DataSetX.SetCampo(String.Format("{0}={1}", "indIntermed_B25c", "0"));

                // Any mode other than exactly "NORMAL" is treated as contingency. It adds the
                // contingency timestamp, built the same way as dhEmi, and the cleaned
                // justification text.
                if (config.ReceitaModo != "NORMAL")
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "dhCont_B28", String.Format("{0:yyyy-MM-dd}", config.ContingenciaDataHora) + "T" + String.Format("{0:HH:mm:ss}", config.ContingenciaDataHora) + config.FusoHorario));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xJust_B29", config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml()));
                }

                // The emitter document is classified by length. Exactly 11 digits goes to CPF and
                // anything else to CNPJ, the opposite test from the recipient block, which checks
                // for 14.
                var CpfCnpj = nfe.EmiCnpjcpf.RemoverNaoNumericos();
                if (CpfCnpj.Length == 11)
                    DataSetX.SetCampo(String.Format("{0}={1}", "CPF_C02a", CpfCnpj));
                else
                    DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_C02", CpfCnpj));
                DataSetX.SetCampo(String.Format("{0}={1}", "xNome_C03", nfe.EmiRazaoSocial.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(String.Format("{0}={1}", "xFant_C04", nfe.EmiFantasia.RemoverCaracteresEspeciaisXml()));

                // Address fields are sent with special characters removed. IBGE codes, postal code
                // and country code are reduced to digits, while the street number and UF go as
                // stored.
                DataSetX.SetCampo(String.Format("{0}={1}", "xLgr_C06", nfe.EmiLogradouro.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(String.Format("{0}={1}", "nro_C07", nfe.EmiNumero));
                DataSetX.SetCampo(String.Format("{0}={1}", "xCpl_C08", nfe.EmiComplemento.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(String.Format("{0}={1}", "xBairro_C09", nfe.EmiBairro.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(String.Format("{0}={1}", "cMun_C10", nfe.EmiCidadeIbge.RemoverNaoNumericos()));
                DataSetX.SetCampo(String.Format("{0}={1}", "xMun_C11", nfe.EmiCidadeNome.RemoverCaracteresEspeciaisXml()));
                DataSetX.SetCampo(String.Format("{0}={1}", "UF_C12", nfe.EmiUfSigla));
                DataSetX.SetCampo(String.Format("{0}={1}", "CEP_C13", nfe.EmiCep.RemoverNaoNumericos()));
                DataSetX.SetCampo(String.Format("{0}={1}", "cPais_C14", nfe.EmiPaisIbge.RemoverNaoNumericos()));
                DataSetX.SetCampo(String.Format("{0}={1}", "xPais_C15", nfe.EmiPaisNome.RemoverCaracteresEspeciaisXml()));

                // The phone is sent only when it has 6 to 14 digits after stripping. For instance,
                // "(11) 3333-4444" becomes 10 digits and is sent, while a 5-digit value leaves
                // fone_C16 out.
                var nrFonve = nfe.EmiFone.RemoverNaoNumericos();
                if (nrFonve.Length >= 6 && nrFonve.Length <= 14)
                    DataSetX.SetCampo(String.Format("{0}={1}", "fone_C16", nrFonve));

                // The literal "ISENTO" passes through unchanged, and any other state registration
                // is reduced to digits. IEST is written only when present, and CRT is always
                // written.
                DataSetX.SetCampo(String.Format("{0}={1}", "IE_C17", nfe.EmiIe == "ISENTO" ? nfe.EmiIe : nfe.EmiIe.RemoverNaoNumericos()));
                if (!String.IsNullOrEmpty(nfe.EmiIeSubstitutoTributario))
                    DataSetX.SetCampo(String.Format("{0}={1}", "IEST_C18", nfe.EmiIeSubstitutoTributario));
                DataSetX.SetCampo(String.Format("{0}={1}", "CRT_C21", nfe.EmiCrt));

                // The recipient block is written when there is a recipient document or when
                // destinoId is 3. A foreign recipient is therefore always identified, even without
                // a document number.
                if (!String.IsNullOrEmpty(nfe.DestCnpjcpf) || destinoId == 3)
                {
                    var _CpfCnpj = nfe.DestCnpjcpf.RemoverNaoNumericos();

                    // For "EX" the digits-only document goes to the foreign id field. Inside
                    // Brazil, exactly 14 digits is a CNPJ and any other length, including empty,
                    // is a CPF.
                    if (nfe.DestUfSigla == "EX")
                        DataSetX.SetCampo(String.Format("{0}={1}", "idEstrangeiro_E03a", _CpfCnpj)); // CPF
                    else
                    {
                        if (_CpfCnpj.Length == 14)
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_E02", _CpfCnpj)); // CNPJ
                        else
                            DataSetX.SetCampo(String.Format("{0}={1}", "CPF_E03", _CpfCnpj)); // CPF
                    }

                    DataSetX.SetCampo(String.Format("{0}={1}", "xNome_E04", nfe.DestRazaoSocial.RemoverCaracteresEspeciaisXml()));

                    DataSetX.SetCampo(String.Format("{0}={1}", "xLgr_E06", nfe.DestLogradouro.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "nro_E07", nfe.DestNumero));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xCpl_E08", nfe.DestComplemento.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xBairro_E09", nfe.DestBairro.RemoverCaracteresEspeciaisXml()));
                    // Unlike the emitter, the recipient's city IBGE code is passed as stored,
                    // without digit stripping.
                    DataSetX.SetCampo(String.Format("{0}={1}", "cMun_E10", nfe.DestCidadeIbge));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xMun_E11", nfe.DestCidadeNome.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "UF_E12", nfe.DestUfSigla));
                    DataSetX.SetCampo(String.Format("{0}={1}", "CEP_E13", nfe.DestCep.RemoverNaoNumericos()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "cPais_E14", nfe.DestPaisIbge.RemoverNaoNumericos()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xPais_E15", nfe.DestPaisNome.RemoverCaracteresEspeciaisXml()));

                    // Same 6-to-14-digit rule as the emitter phone.
                    var nrFone = nfe.DestFone.RemoverNaoNumericos();
                    if (nrFone.Length >= 6 && nrFone.Length <= 14)
                        DataSetX.SetCampo(String.Format("{0}={1}", "fone_E16", nrFone));

                    // The recipient taxpayer indicator resolves in this order: "ISENTO" gives 2, a
                    // filled IE with DestContribuinte 1 gives 1, and everything else gives 9. The
                    // local copy is kept so the IE block below can skip an exempt recipient.
                    string indIDDest = string.Empty;
                    if (nfe.DestIe == "ISENTO")
                    {
                        indIDDest = "2";
                        DataSetX.SetCampo(String.Format("{0}={1}", "indIEDest_E16a", "2"));
                    }
                    else if (!String.IsNullOrEmpty(nfe.DestIe) && nfe.DestContribuinte == 1)
                    {
                        indIDDest = "1";
                        DataSetX.SetCampo(String.Format("{0}={1}", "indIEDest_E16a", "1"));
                    }
                    else
                    {
                        indIDDest = "9";
                        DataSetX.SetCampo(String.Format("{0}={1}", "indIEDest_E16a", "9"));
                    }

                    // IE_E17 is written only for a non-empty IE that is not "ISENTO". A recipient
                    // marked 9 still sends its IE if one is stored.
                    if (!String.IsNullOrEmpty(nfe.DestIe) && indIDDest != "2")
                    {
                        // For recipients in TO with at least 11 IE digits, the third and fourth
                        // digits are dropped. "29012345678" gives "29" plus "012345678" from index
                        // 4, which is "292345678" wait no, from index 4 it is "2345678", so the
                        // result is "292345678". Shorter values and other UFs send all digits.
                        if (nfe.DestUfSigla.ToUpper() == "TO" && nfe.DestIe.RemoverNaoNumericos().Length >= 11)
                        {
                            var IETO = nfe.DestIe.RemoverNaoNumericos().Substring(0, 2) + nfe.DestIe.RemoverNaoNumericos().Substring(4);
                            DataSetX.SetCampo(String.Format("{0}={1}", "IE_E17", IETO));
                        }
                        else
                        {
                            DataSetX.SetCampo(String.Format("{0}={1}", "IE_E17", nfe.DestIe.RemoverNaoNumericos()));
                        }
                    }

                    // Suframa registration and e-mail are cleaned of special characters. Suframa
                    // is optional, while e-mail is always written, even when empty.
                    if (!String.IsNullOrEmpty(nfe.DestSuframa))
                        DataSetX.SetCampo(String.Format("{0}={1}", "ISUF_E18", nfe.DestSuframa.RemoverCaracteresEspeciaisXml()));

                    DataSetX.SetCampo(String.Format("{0}={1}", "email_E19", nfe.DestEmail.RemoverCaracteresEspeciaisXml()));
                }

                #region Grupo GA - Autorizados para obter o xml da NF-e
                // Grupo Adiciona Downloads de XML
                if (!String.IsNullOrEmpty(config.DownloadPessoasAutorizadasXml))
                {
                    // Each ';'-separated entry becomes one "autXML" part: 14 digits is sent as
                    // CNPJ, any other length as CPF. Split keeps empty segments, so "a;;b" or a
                    // trailing ';' also creates a part, whose CPF is empty.
                    var pessoasAutorizadas = config.DownloadPessoasAutorizadasXml.Split(';');
                    foreach (var cpfCnpj in pessoasAutorizadas)
                    {
                        DataSetX.IncluirParte("autXML");

                        var _cpfCnpj = cpfCnpj.RemoverNaoNumericos();
                        if (_cpfCnpj.Length == 14)
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_GA02", _cpfCnpj)); // CNPJ
                        else
                            DataSetX.SetCampo(String.Format("{0}={1}", "CPF_GA03", _cpfCnpj)); // CPF

                        DataSetX.SalvarParte("autXML");
                    }
                }
                #endregion

                #region Grupo de itens da Nota (DET)

                // Item numbers start at 1 and rise by one per saved item, following the order of
                // nfeItens.
                int nrItem = 1;
                foreach (var produto in nfeItens)
                {
                    // Every SetCampo call between IncluirItem and SalvarItem targets the current
                    // item, including those made inside SetIcms, SetIpi, SetPis and SetCofins. The
                    // tax helpers therefore must be called before SalvarItem.
                    DataSetX.IncluirItem();

                    DataSetX.SetCampo(String.Format("{0}={1}", "nItem_H02", nrItem));

                    DataSetX.SetCampo(String.Format("{0}={1}", "cProd_I02", produto.Codigo.RemoverCaracteresEspeciaisXml()));
                    // GTIN fields are sent only when the configuration allows it. Otherwise an
                    // empty value is written, both here and for the tributable GTIN.
                    DataSetX.SetCampo(String.Format("{0}={1}", "cEAN_I03", config._ItemEnviarCodigoGTIN ? produto.CodigoGtin : string.Empty));
                    // The description comes from getDescricaoItemNota, which applies the
                    // configured format and cuts the text to 120 characters.
                    DataSetX.SetCampo(String.Format("{0}={1}", "xProd_I04", getDescricaoItemNota(config, produto)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "NCM_I05", produto.Ncm.RemoverNaoNumericos()));
                    if(config._ItemEnviarCodigoCest)
                        DataSetX.SetCampo(String.Format("{0}={1}", "CEST_I05c", produto.CodigoCest.RemoverNaoNumericos()));

                    // The scale indicator exists only from version 4 on. A value of "N" also
                    // requires the manufacturer's CNPJ, taken from the supplier CNPJ.
                    if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && !String.IsNullOrEmpty(produto.IndicadorEscalaRelevante))
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "indEscala_I05d", produto.IndicadorEscalaRelevante));
                        if(produto.IndicadorEscalaRelevante == "N")
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJFab_I05e", produto.FornecedorCnpj.RemoverNaoNumericos()));
                    }

                    if (!string.IsNullOrEmpty(produto.cBenef_I05f))
                        DataSetX.SetCampo(String.Format("{0}={1}", "cBenef_I05f", produto.cBenef_I05f));

                    // Commercial quantity uses 4 decimals, unit value 10 and line total 2, all
                    // produced by FormataDecimalReceita with a '.' decimal separator.
                    DataSetX.SetCampo(String.Format("{0}={1}", "CFOP_I08", produto.Cfop.RemoverNaoNumericos()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "uCom_I09", produto.IteUnid.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "qCom_I10", FormataDecimalReceita(produto.Quantidade, 4)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "vUnCom_I10a", FormataDecimalReceita(produto.Valor, 10)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "vProd_I11", FormataDecimalReceita(produto.Total, 2)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "cEANTrib_I12", config._ItemEnviarCodigoGTIN ? produto.CodigoGtinTributavel : string.Empty));

                    // The export unit is used when the note is an export, when the CFOP is in the
                    // export CFOP list, or when the item has an ANP code. With a positive
                    // conversion factor, both tributable quantity and unit price are recalculated.
                    // Without a factor, the export unit is paired with the commercial quantity and
                    // price.
                    if (ExibeDadosExportacao || Constantes._NFeCfopExportacao.Contains(produto.Cfop.RemoverNaoNumericos()) || !string.IsNullOrEmpty(produto.CodigoAnp))
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "uTrib_I13", produto.IteUnidExportacao.RemoverCaracteresEspeciaisXml()));
                        if (produto.FatorUnidadeExportacao > 0)
                        {
                            // Worked example: Quantidade 10 with factor 12 gives QtdTributavel
                            // 120. With a total of 600, the unit value is 5, written as "120.0000"
                            // and "5.0000000000". The factor is positive here, so the divisor is
                            // non-zero whenever Quantidade is.
                            decimal QtdTributavel = produto.Quantidade * produto.FatorUnidadeExportacao;
                            decimal ValTributavel = produto.Total / QtdTributavel;

                            DataSetX.SetCampo(String.Format("{0}={1}", "qTrib_I14", FormataDecimalReceita(QtdTributavel, 4)));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vUnTrib_I14a", FormataDecimalReceita(ValTributavel, 10)));
                        }
                        else
                        {
                            DataSetX.SetCampo(String.Format("{0}={1}", "qTrib_I14", FormataDecimalReceita(produto.Quantidade, 4)));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vUnTrib_I14a", FormataDecimalReceita(produto.Valor, 10)));
                        }
                    }
                    else
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "uTrib_I13", produto.IteUnid.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "qTrib_I14", FormataDecimalReceita(produto.Quantidade, 4)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vUnTrib_I14a", FormataDecimalReceita(produto.Valor, 10)));
                    }

                    // Freight, insurance, discount and other charges are written only when
                    // positive, so zero values leave their fields absent. indTot is always written
                    // from TotalizaNota.
                    if (produto.Frete > 0)
                        DataSetX.SetCampo(String.Format("{0}={1}", "vFrete_I15", FormataDecimalReceita(produto.Frete, 2)));
                    if (produto.Seguro > 0)
                        DataSetX.SetCampo(String.Format("{0}={1}", "vSeg_I16", FormataDecimalReceita(produto.Seguro, 2)));
                    if (produto.Desconto > 0)
                        DataSetX.SetCampo(String.Format("{0}={1}", "vDesc_I17", FormataDecimalReceita(produto.Desconto, 2)));
                    if(produto.ValorAcrescimo > 0)
                        DataSetX.SetCampo(String.Format("{0}={1}", "vOutro_I17a", FormataDecimalReceita(produto.ValorAcrescimo, 2)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "indTot_I17b", produto.TotalizaNota));

                    #region Grupo DI - Declaração de Importação
                    // For imports each item gets one DI part and one ADI part, in that order,
                    // followed by the import tax values vBC_P02 to vIOF_P05 on the item itself.
                    // Each part is saved before the next one opens.
                    if (ExibeDadosImportacao)
                    {
                        DataSetX.IncluirParte("DI");
                        DataSetX.SetCampo(String.Format("{0}={1}", "nDI_I19", produto.NdiI19.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "dDI_I20", String.Format("{0:yyyy-MM-dd}", produto.DdiI20)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xLocDesemb_I21", produto.XLocDesembI21.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "UFDesemb_I22", produto.UfDesembI22.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "dDesemb_I23", String.Format("{0:yyyy-MM-dd}", produto.DDesembI23)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "tpViaTransp_I23a", produto.TpViaTranspI23a));
                        if(produto.VafrmmI23b > 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "vAFRMM_I23b", FormataDecimalReceita(produto.VafrmmI23b, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "tpIntermedio_I23c", produto.TpIntermedioI23c));
                        // Intermediary types 2 and 3 additionally need the intermediary's CNPJ and
                        // UF. Other types send only tpIntermedio.
                        if (produto.TpIntermedioI23c == 2 || produto.TpIntermedioI23c == 3)
                        {
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_I23d", produto.CnpjI23d.RemoverNaoNumericos()));
                            DataSetX.SetCampo(String.Format("{0}={1}", "UFTerceiro_I23e", produto.UfTerceiroI23e));
                        }
                        DataSetX.SetCampo(String.Format("{0}={1}", "cExportador_I24", produto.CExportadorI24.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SalvarParte("DI");

                        DataSetX.IncluirParte("ADI");
                        DataSetX.SetCampo(String.Format("{0}={1}", "nAdicao_I26", produto.NAdicaoI26));
                        DataSetX.SetCampo(String.Format("{0}={1}", "nSeqAdic_I27", produto.NSeqAdicI27));
                        DataSetX.SetCampo(String.Format("{0}={1}", "cFabricante_I28", produto.CFabricanteI28.RemoverCaracteresEspeciaisXml()));
                        if(produto.VDescdiI29 > 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "vDescDI_I29", FormataDecimalReceita(produto.VDescdiI29, 2)));
                        DataSetX.SalvarParte("ADI");

                        DataSetX.SetCampo(String.Format("{0}={1}", "vBC_P02", FormataDecimalReceita(produto.VbcP02, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vDespAdu_P03", FormataDecimalReceita(produto.VDespAduP03, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vII_P04", FormataDecimalReceita(produto.ViiP04, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vIOF_P05", FormataDecimalReceita(produto.ViofP05, 2)));
                    }
                    #endregion

                    #region Grupo B2B (integração com sistemas de controle de negócios entre agentes)
                    // Order references are written only when the B2B option is on and the item has
                    // an order number. The item position within the order is added only if
                    // present.
                    if (config._ItemEnviarB2B && !string.IsNullOrEmpty(produto._b2b_NrPedido))
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "xPed_I60", produto._b2b_NrPedido.RemoverCaracteresEspeciaisXml()));
                        if (!string.IsNullOrEmpty(produto._b2b_NrItemPedido))
                        {
                            DataSetX.SetCampo(String.Format("{0}={1}", "nItemPed_I61", produto._b2b_NrItemPedido.RemoverCaracteresEspeciaisXml()));
                        }
                    } 
                    #endregion

                    // Fuel details need both the ANP option and an ANP code. The consumption UF is
                    // the recipient's UF, the long description is added for version 4, and the gas
                    // percentages and starting value are sent only when positive.
                    if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(produto.CodigoAnp))
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "cProdANP_LA02", produto.CodigoAnp.RemoverCaracteresEspeciaisXml()));
                        if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                            DataSetX.SetCampo(String.Format("{0}={1}", "descANP_LA03", produto.DescLonga.RemoverCaracteresEspeciaisXml()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "UFCons_LA06", nfe.DestUfSigla));
                        if (produto.pGLP_LA03a > 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "pGLP_LA03a", FormataDecimalReceita(produto.pGLP_LA03a, 4)));
                        if (produto.pGNn_LA03b > 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "pGNn_LA03b", FormataDecimalReceita(produto.pGNn_LA03b, 4)));
                        if (produto.pGNI_LA03c > 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "pGNI_LA03c", FormataDecimalReceita(produto.pGNI_LA03c, 4)));
                        if (produto.vPart_LA03d > 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "vPart_LA03d", FormataDecimalReceita(produto.vPart_LA03d, 2)));
                    }

                    // Sharing values are written only under the note-level PartilhaICMS flag and
                    // when either the destination base or the retained FCP-ST is positive. The FCP
                    // base field exists only from version 4 on.
                    if (PartilhaICMS && (produto.PartilhaValorBaseUfDestino > 0 ||
                        produto.PartilhaValorFcpStRetido > 0))
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "vBCUFDest_NA03", FormataDecimalReceita(produto.PartilhaValorBaseUfDestino, 2)));
                        if(getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                            DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPUFDest_NA04", FormataDecimalReceita(produto.PartilhaBaseFcpUfDestino, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "pFCPUFDest_NA05", FormataDecimalReceita(produto.PartilhaPercFcpUfDestino, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "pICMSUFDest_NA07", FormataDecimalReceita(produto.PartilhaAliqInternaUfDestino, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "pICMSInter_NA09", FormataDecimalReceita(produto.PartilhaAliqInterestadual, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "pICMSInterPart_NA11", FormataDecimalReceita(produto.PartilhaPercUfDestino, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vFCPUFDest_NA13", FormataDecimalReceita(produto.PartilhaValorFcpUfDestino, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vICMSUFDest_NA15", FormataDecimalReceita(produto.PartilhaValorUfDestino, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vICMSUFRemet_NA17", FormataDecimalReceita(produto.PartilhaValorUfOrigem, 2)));
                    }

                    // Approximate tax total for the item is written every time, even when zero.
                    DataSetX.SetCampo(String.Format("{0}={1}", "vTotTrib_M02", FormataDecimalReceita(produto.VTotTribM02, 2)));

                    // The tax helpers write the ICMS, IPI, PIS and COFINS groups for the current
                    // item. The emitter's CRT decides between CSOSN and CST coding inside SetIcms.
                    SetIcms(nfe.EmiCrt, nfe, produto, DataSetX, config);

                    SetIpi(produto, DataSetX, config);

                    SetPis(produto, DataSetX, config);

                    SetCofins(produto, DataSetX, config);

                    // Item extra info comes from getInfoAdicionalItemNota, which applies the
                    // configured format and cuts the text to 500 characters.
                    DataSetX.SetCampo(String.Format("{0}={1}", "infAdProd_V01", getInfoAdicionalItemNota(config, produto)));

                    // Stores the item. Fields set after this call and before the next IncluirItem
                    // no longer belong to it.
                    DataSetX.SalvarItem();
                    nrItem++;
                }

                #endregion

                #region Grupo de Totais da Nota (TOT)
                // Totals are copied from the note header rather than summed from the items written
                // above, so the header values must already match the items. The exempted ICMS
                // total adds Suframa ICMS to other exempted ICMS: 10.00 plus 5.50 is sent as
                // "15.50".
                DataSetX.SetCampo(String.Format("{0}={1}", "vBC_W03", FormataDecimalReceita(nfe.ValorBaseIcms, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_W04", FormataDecimalReceita(nfe.ValorIcms, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_W04a", FormataDecimalReceita(nfe.ValorIcmsSuframa + nfe.TotalIcmsDesonerado, 2)));
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(String.Format("{0}={1}", "vFCP_W04h", FormataDecimalReceita(nfe.TotalIcmsPartilhaFCP, 2)));
                // The destination-sharing totals are written only when the destination share total
                // is positive, which is independent of the per-item PartilhaICMS flag.
                if (nfe.TotalIcmsPartilhaUfDestino > 0)
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "vFCPUFDest_W04c", FormataDecimalReceita(nfe.TotalIcmsPartilhaFCPUfDestino, 2)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "vICMSUFDest_W04e", FormataDecimalReceita(nfe.TotalIcmsPartilhaUfDestino, 2)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "vICMSUFRemet_W04g", FormataDecimalReceita(nfe.TotalIcmsPartilhaUfOrigem, 2)));
                }
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_W05", FormataDecimalReceita(nfe.ValorBaseIcmssub, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vST_W06", FormataDecimalReceita(nfe.ValorIcmssub, 2)));
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_W06a", FormataDecimalReceita(nfe.TotalIcmsPartilhaFCPSt, 2)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "vFCPSTRet_W06b", FormataDecimalReceita(nfe.TotalIcmsPartilhaFCPStRetido, 2)));
                }
                DataSetX.SetCampo(String.Format("{0}={1}", "vProd_W07", FormataDecimalReceita(nfe.ValorProduto, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFrete_W08", FormataDecimalReceita(nfe.ValorFrete, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vSeg_W09", FormataDecimalReceita(nfe.ValorSeguro, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vDesc_W10", FormataDecimalReceita(nfe.ValorDesconto, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vII_W11", FormataDecimalReceita(nfe.ValorIi, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vIPI_W12", FormataDecimalReceita(nfe.ValorIpi, 2)));
                // Version 4 always writes a zero returned-IPI total here. The block further down
                // writes the field again with the real value when the note has one, so that later
                // write must stay after this one.
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(String.Format("{0}={1}", "vIPIDevol_W12a", 0));
                DataSetX.SetCampo(String.Format("{0}={1}", "vPIS_W13", FormataDecimalReceita(nfe.ValorPis, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vCOFINS_W14", FormataDecimalReceita(nfe.ValorCofins, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vOutro_W15", FormataDecimalReceita(nfe.ValorAcrescimo, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vNF_W16", FormataDecimalReceita(nfe.ValorTotalNf, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vTotTrib_W16a", FormataDecimalReceita(nfe.VTotTribW16a, 2)));
                // The retained monophase ICMS total is written for every version and every note,
                // even when zero.
                DataSetX.SetCampo(String.Format("{0}={1}", "vICMSMonoRet_W06e", FormataDecimalReceita(nfe.vICMSMono, 2)));

                if (nfe.vIPIDevol > 0)
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "vIPIDevol_W12a", FormataDecimalReceita(nfe.vIPIDevol, 2)));
                }
                #endregion

                #region Grupo de Transportadora (TRANSP)
                // Verificando o Modo de frete
                int Modalidade = string.IsNullOrEmpty(nfe.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nfe.NfeModalidadeFrete);
                int Modalidadefrete = 0;

                // Converts the stored freight code by subtracting one for 1 through 5, so a stored
                // 3 is sent as 2. An empty code becomes 0, and 0 or any value above 5 falls to 9.
                // A non-numeric code makes Convert.ToInt32 throw.
                switch (Modalidade)
                {
                    case 1:
                        Modalidadefrete = 0;
                        break;
                    case 2:
                        Modalidadefrete = 1;
                        break;
                    case 3:
                        Modalidadefrete = 2;
                        break;
                    case 4:
                        Modalidadefrete = 3;
                        break;
                    case 5:
                        Modalidadefrete = 4;
                        break;
                    default:
                        Modalidadefrete = 9;
                        break;
                }

                DataSetX.SetCampo(String.Format("{0}={1}", "modFrete_X02", Modalidadefrete));

                // Carrier data is written only when transport rows exist and TnoTransporte is 1,
                // and then only the first row is read.
                if (nfeTransporte.Count > 0 && nfe.TnoTransporte == 1)
                {
                    string TransNome = nfeTransporte[0].TransNome.RemoverCaracteresEspeciaisXml();
                    // An empty name or "O MESMO" (compared in upper case) skips carrier identity
                    // and vehicle. The trailer and volume blocks below are still checked.
                    if (TransNome.ToUpper() != "" && TransNome.ToUpper() != "O MESMO")
                    {
                        // The carrier document goes to CNPJ for 14 digits and to CPF otherwise. IE
                        // keeps the literal "ISENTO" and reduces anything else to digits, matching
                        // the emitter rule.
                        string TransCpfCnpj = nfeTransporte[0].TransCnpjcpf.RemoverNaoNumericos();
                        if (TransCpfCnpj.Length == 14)
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_X04", TransCpfCnpj));
                        else
                            DataSetX.SetCampo(String.Format("{0}={1}", "CPF_X05", TransCpfCnpj));

                        DataSetX.SetCampo(String.Format("{0}={1}", "xNome_X06", TransNome.RemoverCaracteresEspeciaisXml()));

                        if (nfeTransporte[0].TransIe == "ISENTO")
                            DataSetX.SetCampo(String.Format("{0}={1}", "IE_X07", "ISENTO"));
                        else
                            DataSetX.SetCampo(String.Format("{0}={1}", "IE_X07", nfeTransporte[0].TransIe.RemoverNaoNumericos()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "xEnder_X08", nfeTransporte[0].TransEndereco.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xMun_X09", nfeTransporte[0].TransCidade.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "UF_X10", nfeTransporte[0].TransUf.RemoverCaracteresEspeciaisXml()));

                        // The plate is cleaned, unmasked and upper-cased. Vehicle UF and RNTC are
                        // written only if a plate remains, with the UF falling back to the
                        // emitter's UF when the row has none.
                        var Placa = Validacao.RemoverMascara(nfeTransporte[0].TransPlacaNum.RemoverCaracteresEspeciaisXml()).ToUpper();
                        if (!String.IsNullOrEmpty(Placa))
                        {
                            DataSetX.SetCampo(String.Format("{0}={1}", "placa_X19", Placa));

                            var PlacaUf = nfeTransporte[0].TransPlacaUf.RemoverCaracteresEspeciaisXml();
                            if (!String.IsNullOrEmpty(PlacaUf))
                                DataSetX.SetCampo(String.Format("{0}={1}", "UF_X20", PlacaUf));
                            else
                                DataSetX.SetCampo(String.Format("{0}={1}", "UF_X20", nfe.EmiUfSigla.RemoverCaracteresEspeciaisXml()));

                            DataSetX.SetCampo(String.Format("{0}={1}", "RNTC_X21", nfeTransporte[0].TransRntc.RemoverCaracteresEspeciaisXml()));
                        }
                    }

                    // A trailer is sent only when both its plate and its UF are filled. The plate
                    // goes through XML cleaning only, without the mask removal used for the
                    // vehicle plate.
                    if (!String.IsNullOrEmpty(nfeTransporte[0].ReboquePlacaNum) && !String.IsNullOrEmpty(nfeTransporte[0].ReboquePlacaUf))
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "placa_X23", nfeTransporte[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "UF_X24", nfeTransporte[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "RNTC_X25", nfeTransporte[0].ReboqueRntc.RemoverCaracteresEspeciaisXml()));
                    }

                    // Volume data needs a positive quantity. The count is truncated, so 3.7
                    // volumes are sent as 3, and weights use 3 decimals.
                    if (nfeTransporte[0].VolQuant > 0)
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "qVol_X27", Math.Truncate(nfeTransporte[0].VolQuant)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "esp_X28", nfeTransporte[0].VolEspecie.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "marca_X29", nfeTransporte[0].VolMarca.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "nVol_X30", nfeTransporte[0].VolNumero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "pesoL_X31", FormataDecimalReceita(nfeTransporte[0].VolPesoLiq, 3)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "pesoB_X32", FormataDecimalReceita(nfeTransporte[0].VolPesoBruto, 3)));
                    }
                }
                #endregion

                #region Grupo Locais opcionais emissão/entregas
                // Pickup and delivery addresses each use the first row with the matching Tipo.
                // Optional fields such as postal code, country, phone, e-mail and IE are written
                // only when filled, and the country only when its code is non-zero.
                if (nfeNotaEndereco != null && nfeNotaEndereco.Count > 0)
                {
                    // Local Retirada
                    if (nfeNotaEndereco.Any(a => a.Tipo == "Local Retirada"))
                    {
                        var LocalRetirada = nfeNotaEndereco.Where(a => a.Tipo == "Local Retirada").FirstOrDefault();

                        // The document is classified by the length after RemoverFormatacao: 14
                        // characters is a CNPJ and anything else a CPF.
                        if (LocalRetirada.CnpjCpf.RemoverFormatacao().Length == 14)
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_F02", LocalRetirada.CnpjCpf.RemoverFormatacao()));
                        else
                            DataSetX.SetCampo(String.Format("{0}={1}", "CPF_F02a", LocalRetirada.CnpjCpf.RemoverFormatacao()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "xNome_F02b", LocalRetirada.Nome.RemoverCaracteresEspeciaisXml()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "xLgr_F03", LocalRetirada.Logradouro.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "nro_F04", LocalRetirada.Numero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xCpl_F05", LocalRetirada.Complemento.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xBairro_F06", LocalRetirada.Bairro.RemoverCaracteresEspeciaisXml()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "cMun_F07", LocalRetirada.CodigoMunicipio));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xMun_F08", LocalRetirada.NomeMunicipio.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "UF_F09", LocalRetirada.SiglaEstado));

                        if (!String.IsNullOrEmpty(LocalRetirada.Cep))
                            DataSetX.SetCampo(String.Format("{0}={1}", "CEP_F10", LocalRetirada.Cep.RemoverFormatacao()));

                        if (LocalRetirada.CodigoPais != 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "cPais_F11", LocalRetirada.CodigoPais));

                        if (!String.IsNullOrEmpty(LocalRetirada.NomePais))
                            DataSetX.SetCampo(String.Format("{0}={1}", "xPais_F12", LocalRetirada.NomePais.RemoverCaracteresEspeciaisXml()));

                        if (!String.IsNullOrEmpty(LocalRetirada.Telefone))
                            DataSetX.SetCampo(String.Format("{0}={1}", "fone_F13", LocalRetirada.Telefone.RemoverCaracteresEspeciaisXml()));

                        // E-mail is lower-cased before cleaning, and IE is reduced to digits. The
                        // delivery block below follows the same rules.
                        if (!String.IsNullOrEmpty(LocalRetirada.Email))
                            DataSetX.SetCampo(String.Format("{0}={1}", "email_F14", LocalRetirada.Email.ToLower().RemoverCaracteresEspeciaisXml()));

                        if (!String.IsNullOrEmpty(LocalRetirada.IE))
                            DataSetX.SetCampo(String.Format("{0}={1}", "IE_F15", LocalRetirada.IE.RemoverNaoNumericos()));
                    }

                    // Local Entrega
                    if (nfeNotaEndereco.Any(a => a.Tipo == "Local Entrega"))
                    {
                        var LocalEntrega = nfeNotaEndereco.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();

                        // Same classification as the pickup address. This is the "Local Entrega"
                        // row that also changed destinoId at the top.
                        if (LocalEntrega.CnpjCpf.RemoverFormatacao().Length == 14)
                            DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_G02", LocalEntrega.CnpjCpf.RemoverFormatacao()));
                        else
                            DataSetX.SetCampo(String.Format("{0}={1}", "CPF_G02a", LocalEntrega.CnpjCpf.RemoverFormatacao()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "xNome_G02b", LocalEntrega.Nome.RemoverCaracteresEspeciaisXml()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "xLgr_G03", LocalEntrega.Logradouro.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "nro_G04", LocalEntrega.Numero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xCpl_G05", LocalEntrega.Complemento.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xBairro_G06", LocalEntrega.Bairro.RemoverCaracteresEspeciaisXml()));

                        DataSetX.SetCampo(String.Format("{0}={1}", "cMun_G07", LocalEntrega.CodigoMunicipio));
                        DataSetX.SetCampo(String.Format("{0}={1}", "xMun_G08", LocalEntrega.NomeMunicipio.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "UF_G09", LocalEntrega.SiglaEstado));

                        if (!String.IsNullOrEmpty(LocalEntrega.Cep))
                            DataSetX.SetCampo(String.Format("{0}={1}", "CEP_G10", LocalEntrega.Cep.RemoverFormatacao()));

                        if (LocalEntrega.CodigoPais != 0)
                            DataSetX.SetCampo(String.Format("{0}={1}", "cPais_G11", LocalEntrega.CodigoPais));

                        if (!String.IsNullOrEmpty(LocalEntrega.NomePais))
                            DataSetX.SetCampo(String.Format("{0}={1}", "xPais_G12", LocalEntrega.NomePais.RemoverCaracteresEspeciaisXml()));

                        if (!String.IsNullOrEmpty(LocalEntrega.Telefone))
                            DataSetX.SetCampo(String.Format("{0}={1}", "fone_G13", LocalEntrega.Telefone.RemoverCaracteresEspeciaisXml()));

                        if (!String.IsNullOrEmpty(LocalEntrega.Email))
                            DataSetX.SetCampo(String.Format("{0}={1}", "email_G14", LocalEntrega.Email.ToLower().RemoverCaracteresEspeciaisXml()));

                        if (!String.IsNullOrEmpty(LocalEntrega.IE))
                            DataSetX.SetCampo(String.Format("{0}={1}", "IE_G15", LocalEntrega.IE.RemoverNaoNumericos()));
                    }
                }
                #endregion

                // Informações adicionais de interesse do Fisco
                string informacoesAdicionaisInteresseFisco = "";
                // Fiscal texts are joined with the configured delimiter, placed only between
                // non-empty pieces, so no delimiter leads the text.
                foreach (var row in nfeInfAdicionais)
                {
                    if (!String.IsNullOrEmpty(informacoesAdicionaisInteresseFisco))
                        informacoesAdicionaisInteresseFisco += config.DanfeDelimitador;
                    informacoesAdicionaisInteresseFisco += row.IcmsTriTexto;
                }

                // The approximate-tax sentence is appended when enabled and the note's tax total
                // is positive. The rate is that total times 100 divided by the product total,
                // rounded to 2 places: 30 over 200 gives 15. Both numbers have ',' replaced by
                // '.'.
                if (config._EnviarTextoIBPT && nfe.VTotTribW16a > 0)
                {
                    if (!String.IsNullOrEmpty(informacoesAdicionaisInteresseFisco))
                        informacoesAdicionaisInteresseFisco += config.DanfeDelimitador;
                    informacoesAdicionaisInteresseFisco += "Valor aproximado dos impostos : " +
                        "R$" + nfe.VTotTribW16a.ToString().Replace(",", ".") +
                        " (" + Math.Round(nfe.VTotTribW16a * 100 / nfe.ValorProduto, 2).ToString().Replace(",", ".") + "%) Fonte IBPT";
                }

                DataSetX.SetCampo(String.Format("{0}={1}", "infAdFisco_Z02", informacoesAdicionaisInteresseFisco.RemoverCaracteresEspeciaisXml()));

                // Informações complementares de interesse do contribuinte
                // Concatena as informções no campo de observações
                string informacoesComplementares = "";
                // Each non-empty observation is added followed by a single space. The free-text
                // observation then follows after the delimiter, or on its own if nothing came
                // before it.
                foreach (var row in nfeInfComplementares)
                {
                    if (!String.IsNullOrEmpty(row.Obs1))
                        informacoesComplementares += row.Obs1 + " ";
                    if (!String.IsNullOrEmpty(row.Obs2))
                        informacoesComplementares += row.Obs2 + " ";
                    if (!String.IsNullOrEmpty(row.Obs3))
                        informacoesComplementares += row.Obs3 + " ";
                    if (!String.IsNullOrEmpty(row.Obs4))
                        informacoesComplementares += row.Obs4 + " ";
                }

                if (!String.IsNullOrEmpty(nfe.NfeObservacao))
                {
                    if (!String.IsNullOrEmpty(informacoesComplementares))
                        informacoesComplementares += config.DanfeDelimitador;
                    informacoesComplementares += nfe.NfeObservacao;
                }

                DataSetX.SetCampo(String.Format("{0}={1}", "infCpl_Z03", informacoesComplementares.RemoverCaracteresEspeciaisXml()));


                // Boarding UF, place and dispatch place are written only for the export case
                // defined by ExibeDadosExportacao.
                if (ExibeDadosExportacao)
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "UFSaidaPais_ZA02", nfe.EmbarqueUf.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xLocExporta_ZA03", nfe.EmbarqueLocal.RemoverCaracteresEspeciaisXml()));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xLocDespacho_ZA04", nfe.EmbarqueLocalDespacho.RemoverCaracteresEspeciaisXml()));
                }

                #region 4.00
                #region Grupo de Informações de Pagamento
                // From version 4 on, payment goes in YA parts and installments in billing entries.
                // Older versions take the else branch below, which writes only billing.
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    // A single YA part with tPag "90" and zero amount replaces all installments.
                    // This happens when the purpose is 3 or 4, when there are no installments, or
                    // when any installment already has tPag "90". The 0.00 literal is a double and
                    // is formatted as "0".
                    bool banderaDevOuRemessa = (nfe.NfeFinalidade == 3 || nfe.NfeFinalidade == 4);
                    if(banderaDevOuRemessa || !nfeParcelas.Any() || nfeParcelas.Any(a => a.NFCE_YA02_tPag == "90"))
                    {
                        DataSetX.IncluirParte("YA");
                        var TipoTpag = "90";

                        DataSetX.SetCampo(String.Format("{0}={1}", "indPag_YA01b", nfe.NfeFormaPagamento));
                        DataSetX.SetCampo(String.Format("{0}={1}", "tPag_YA02", TipoTpag));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vPag_YA03", 0.00));
                        DataSetX.SalvarParte("YA");
                    }
                    else
                    {
                        // For each installment, the invoice fields Y03 to Y06 are written again
                        // with the same note-level values. A YA part and one billing entry follow.
                        // The invoice's original and net amounts are both the note total, with the
                        // discount sent as 0.
                        foreach (var parcelaRow in nfeParcelas)
                        {
                            // Grupo de Cobranças
                            DataSetX.SetCampo(String.Format("{0}={1}", "nFat_Y03", nfe.NfeNumero.RemoverCaracteresEspeciaisXml()));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vOrig_Y04", FormataDecimalReceita(nfe.ValorTotalNf, 2)));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vDesc_Y05", 0.00));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vLiq_Y06", FormataDecimalReceita(nfe.ValorTotalNf, 2)));

                            DataSetX.IncluirParte("YA");

                            // The payment type comes from the installment. Type "99" also needs
                            // the condition description, and change (troco) is repeated in every
                            // YA part when positive.
                            string TipoTpag = parcelaRow.NFCE_YA02_tPag;

                            DataSetX.SetCampo(String.Format("{0}={1}", "indPag_YA01b", nfe.NfeFormaPagamento));
                            DataSetX.SetCampo(String.Format("{0}={1}", "tPag_YA02", TipoTpag));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vPag_YA03", FormataDecimalReceita(parcelaRow.Valor, 2)));
                            DataSetX.SetCampo(String.Format("{0}={1}", "tpIntegra_YA04a", "2"));

                            if (parcelaRow.NFCE_YA02_tPag == "99")
                                DataSetX.SetCampo(String.Format("{0}={1}", "xPag_YA02a", parcelaRow.DescricaoCondicaoPagamento));
                            if (nfe.ValorTroco > 0M)
                                DataSetX.SetCampo(String.Format("{0}={1}", "vTroco_YA09", FormataDecimalReceita(nfe.ValorTroco, 2)));
                            DataSetX.SalvarParte("YA");

                            DataSetX.IncluirCobranca();
                            // In version 4 the installment number is padded to three digits, so
                            // installment 2 becomes "002". The older branch below sends the raw
                            // number.
                            DataSetX.SetCampo(String.Format("{0}={1}", "nDup_Y08", String.Format("{0:000}", parcelaRow.Parcela)));
                            DataSetX.SetCampo(String.Format("{0}={1}", "dVenc_Y09", String.Format("{0:yyyy-MM-dd}", parcelaRow.Vencimento)));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vDup_Y10", FormataDecimalReceita(parcelaRow.Valor, 2)));

                            DataSetX.SalvarCobranca();
                        }
                    }                    
                }
                #endregion

                #region Grupo de Cobranças
                else
                {
                    // Se Foi informada alguma parcela
                    if (nfeParcelas != null && nfeParcelas.Count > 0)
                    {
                        DataSetX.SetCampo(String.Format("{0}={1}", "nFat_Y03", nfe.NfeNumero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vOrig_Y04", FormataDecimalReceita(nfe.ValorTotalNf, 2)));
                        DataSetX.SetCampo(String.Format("{0}={1}", "vLiq_Y06", FormataDecimalReceita(nfe.ValorTotalNf, 2)));

                        foreach (var parcelaRow in nfeParcelas)
                        {
                            // Grupo de Cobranças
                            DataSetX.IncluirCobranca();
                            DataSetX.SetCampo(String.Format("{0}={1}", "nDup_Y08", parcelaRow.Parcela));
                            DataSetX.SetCampo(String.Format("{0}={1}", "dVenc_Y09", String.Format("{0:yyyy-MM-dd}", parcelaRow.Vencimento)));
                            DataSetX.SetCampo(String.Format("{0}={1}", "vDup_Y10", FormataDecimalReceita(parcelaRow.Valor, 2)));

                            DataSetX.SalvarCobranca();
                        }
                    }
                }
                #endregion
                #endregion

                #region Responsavel Tecnico - 11.30

                // Technical contact fields are written as supplied when the option is on.
                // infResponsavelTecnico is read only in that case.
                if (config.EnviarResponsavelTecnico)
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "CNPJ_ZD02", infResponsavelTecnico.Cnpj));
                    DataSetX.SetCampo(String.Format("{0}={1}", "xContato_ZD04", infResponsavelTecnico.Contato));
                    DataSetX.SetCampo(String.Format("{0}={1}", "email_ZD05", infResponsavelTecnico.Email));
                    DataSetX.SetCampo(String.Format("{0}={1}", "fone_ZD06", infResponsavelTecnico.Fone));
                }

                #endregion

                // Salvar closes the note opened by Incluir. Every field set above is part of that
                // single note.
                DataSetX.Salvar();
            }
            catch (Exception ex)
            {
                // Failures from any step above, including type conversions and dataset calls,
                // leave through here, and the partly filled dataset is not saved.
                throw ex;
            }

            return DataSetX;
        }

        #region 4.00

        /// <summary>
        /// Decides between CSOSN and CST coding and sends the origin and code, then delegates to
        /// the value writer for that code. A simplified-regime emitter (CRT 1) uses IteTribSn
        /// unless the item is a fuel item. Everything else uses IteTrib. A code with no case below
        /// writes only origin and code.
        /// </summary>
        private static void SetIcms(int emitCrt, v_NFe_Nota nota, v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            string origem = string.Empty;
            string cst = string.Empty;
            if (emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp))
            {
                // The first character is the origin. The code is three characters when the field
                // is longer than 3, otherwise two: "0102" gives origin "0" and "102", while "060"
                // gives "0" and "60". A field shorter than three characters makes Substring throw.
                origem = produto.IteTribSn.Substring(0, 1);
                cst = produto.IteTribSn.Length > 3 ?
                    produto.IteTribSn.Substring(1, 3) :
                    produto.IteTribSn.Substring(1, 2);
            }
            else
            {
                origem = produto.IteTrib.Substring(0, 1);
                cst = produto.IteTrib.Substring(1, 2);
            }

            DataSetX.SetCampo(String.Format("{0}={1}", "orig_N11", origem));
            // The field name follows the same test as above, so a CSOSN is never written under
            // CST_N12 and a CST is never written under CSOSN_N12a.
            DataSetX.SetCampo(String.Format("{0}={1}", emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp) ? "CSOSN_N12a" : "CST_N12", cst));

            switch (cst)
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
                // CSTs 40, 41 and 50 share one writer, which needs the note as well, and CSOSNs
                // 202 and 203 share another.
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
                case "61":
                    SetValoresIcms61(produto, DataSetX, config);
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
        /// Normal ICMS: base, rate and value at 2 decimals. FCP is added only for version 4 with a
        /// positive FCP value, and this case sends the FCP rate and value but no FCP base.
        /// </summary>
        private static void SetValoresIcms00(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBC_N13", 3)); // Modalidade BC, conforme regras da Zalneren, sempre deve ser Valor da operação
            DataSetX.SetCampo(String.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));

            if(getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

        }
        /// <summary>
        /// ICMS plus substitution. The own-ICMS part matches case 00 but also sends the FCP base.
        /// MVA is sent only when positive. ST-FCP needs version 4 and a positive value.
        /// </summary>
        private static void SetValoresIcms10(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBC_N13", 3)); // Modalidade BC, conforme regras da Zalneren, sempre deve ser Valor da operação
            DataSetX.SetCampo(String.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            DataSetX.SetCampo(String.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
        }
        /// <summary>
        /// ICMS with base reduction. The exemption motive and value are sent only when both are
        /// positive. indDeduzDeson is sent whenever the motive is 7, even if no exempted value was
        /// written.
        /// </summary>
        private static void SetValoresIcms20(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBC_N13", 3)); // Modalidade BC, conforme regras da Zalneren, sempre deve ser Valor da operação
            DataSetX.SetCampo(String.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }

            if(produto.motDesICMS == 7)
                DataSetX.SetCampo(String.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// Substitution only, with no own-ICMS fields. Exemption follows the same rules as case 20.
        /// </summary>
        private static void SetValoresIcms30(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            
            if(produto.motDesICMS == 7)
                DataSetX.SetCampo(String.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// A positive Suframa value takes precedence over the general exemption value. Version 4
        /// uses the N28a field name and older versions N27a. In the Suframa branch the motive is
        /// written from motDesICMS even when it is zero.
        /// </summary>
        private static void SetValoresIcms40(v_NFe_Nota nota, v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            if(produto.IcmsSuframa > 0)
            {
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.IcmsSuframa, 2)));
                else
                    DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N27a", FormataDecimalReceita(produto.IcmsSuframa, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }
            else if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
                else
                    DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N27a", FormataDecimalReceita(produto.vICMSDeson, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }

            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(String.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// Deferred ICMS. The operation value is the own ICMS plus the deferred part: 60.00 plus
        /// 40.00 is sent as "100.00", alongside the deferral rate and deferred amount.
        /// </summary>
        private static void SetValoresIcms51(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBC_N13", 3)); // Modalidade BC, conforme regras da Zalneren, sempre deve ser Valor da operação
            DataSetX.SetCampo(String.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSOp_N16a", FormataDecimalReceita(produto.IcmsValor + produto.icms_valor_diferido, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pDif_N16b", FormataDecimalReceita(produto.icms_perc_diferido, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDif_N16c", FormataDecimalReceita(produto.icms_valor_diferido, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));
            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
        }

        /// <summary>
        /// ICMS previously retained by substitution: retained base, rate and value. Retained FCP-ST
        /// is added for version 4 when positive, and the substitute's own ICMS is always written.
        /// </summary>
        private static void SetValoresIcms60(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCSTRet_N26", FormataDecimalReceita(produto.IcmsSubstBaseND, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pST_N26a", FormataDecimalReceita(produto.IcmsSubstAliqND, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSSTRet_N27", FormataDecimalReceita(produto.IcmsSubstRetidoND, 2)));
            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPSTRet_N27a", FormataDecimalReceita(produto.PartilhaBaseFcpStRetido, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPSTRet_N27b", FormataDecimalReceita(produto.PartilhaPercFcpStRetido, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPSTRet_N27d", FormataDecimalReceita(produto.PartilhaValorFcpStRetido, 2)));
            }
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSSubstituto_N26b", FormataDecimalReceita(produto.vICMSSubstituto, 2)));
        }

        /// <summary>
        /// Monophase ICMS retained earlier. The base quantity and ad rem rate use 4 decimals and
        /// the value 2. The same vICMSMono property feeds the note total vICMSMonoRet_W06e.
        /// </summary>
        private static void SetValoresIcms61(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "qBCMonoRet_N43a", FormataDecimalReceita(produto.qBCMonoRet, 4)));
            DataSetX.SetCampo(String.Format("{0}={1}", "adRemICMSRet_N44", FormataDecimalReceita(produto.adRemICMSRet, 4)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSMonoRet_N45", FormataDecimalReceita(produto.vICMSMono, 2)));
        }

        /// <summary>
        /// Reduction plus substitution: combines the case 20 and case 10 fields, including MVA only
        /// when positive and the exemption rules.
        /// </summary>
        private static void SetValoresIcms70(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBC_N13", 3)); // Modalidade BC, conforme regras da Zalneren, sempre deve ser Valor da operação
            DataSetX.SetCampo(String.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            DataSetX.SetCampo(String.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }

            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(String.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// "Other" ICMS. The reduction is sent only when positive. Substitution is sent without
        /// MVA, unlike case 900 below.
        /// </summary>
        private static void SetValoresIcms90(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBC_N13", 3)); // Modalidade BC, conforme regras da Zalneren, sempre deve ser Valor da operação
            if (produto.IcmsReducao > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            DataSetX.SetCampo(String.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(String.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }

            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(String.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        /// <summary>
        /// Simplified-regime credit: credit rate and credit value only.
        /// </summary>
        private static void SetValoresIcms101(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "pCredSN_N29", FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vCredICMSSN_N30", FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        /// <summary>
        /// Simplified regime with substitution and credit: the ST fields of case 10 followed by the
        /// credit fields of case 101.
        /// </summary>
        private static void SetValoresIcms201(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            DataSetX.SetCampo(String.Format("{0}={1}", "pCredSN_N29", FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vCredICMSSN_N30", FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        /// <summary>
        /// Simplified regime with substitution but no credit. It is also used for code 203.
        /// </summary>
        private static void SetValoresIcms202(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
        }

        /// <summary>
        /// Simplified regime where ICMS was already retained: same fields and conditions as CST 60.
        /// </summary>
        private static void SetValoresIcms500(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {

            DataSetX.SetCampo(String.Format("{0}={1}", "vBCSTRet_N26", FormataDecimalReceita(produto.IcmsSubstBaseND, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pST_N26a", FormataDecimalReceita(produto.IcmsSubstAliqND, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSSTRet_N27", FormataDecimalReceita(produto.IcmsSubstRetidoND, 2)));
            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPSTRet_N27a", FormataDecimalReceita(produto.PartilhaBaseFcpStRetido, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPSTRet_N27b", FormataDecimalReceita(produto.PartilhaPercFcpStRetido, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPSTRet_N27d", FormataDecimalReceita(produto.PartilhaValorFcpStRetido, 2)));
            }
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSSubstituto_N26b", FormataDecimalReceita(produto.vICMSSubstituto, 2)));
        }

        /// <summary>
        /// Simplified-regime "other": own ICMS, substitution with MVA when positive, and credit. No
        /// FCP fields are written in this case.
        /// </summary>
        private static void SetValoresIcms900(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            DataSetX.SetCampo(String.Format("{0}={1}", "modBC_N13", 3)); // Modalidade BC, conforme regras da Zalneren, sempre deve ser Valor da operação
            if (produto.IcmsReducao > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));

            DataSetX.SetCampo(String.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(String.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            DataSetX.SetCampo(String.Format("{0}={1}", "pCredSN_N29", FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            DataSetX.SetCampo(String.Format("{0}={1}", "vCredICMSSN_N30", FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        /// <summary>
        /// PIS for the current item. An empty code becomes "0", which matches no list, so only the
        /// CST is written. The stored text is sent as is while its integer value picks the group:
        /// "01" and "02" send base, rate and value, "03" sends quantity and unit amount, 4 and 6 to
        /// 9 send only the CST, and 49 to 99 in the last list send base, rate and value. A
        /// non-numeric code throws.
        /// </summary>
        private static void SetPis(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            string cst = string.IsNullOrEmpty(produto.PisTrib) ? "0" : produto.PisTrib;
            var cstIcmsAliquotaBase = new List<int> { 1, 2 };
            var cstQuantidadeUnidadeProduto = new List<int> { 3 };
            var cstAliquotaNula = new List<int> { 4, 6, 7, 8, 9 };
            var cstAliquotaBaseICMS = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };

            DataSetX.SetCampo(String.Format("{0}={1}", "CST_Q06", cst));

            if (cstIcmsAliquotaBase.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_Q06", cst));
                DataSetX.SetCampo(String.Format("{0}={1}", "vBC_Q07", FormataDecimalReceita(produto.PisBase, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pPIS_Q08", FormataDecimalReceita(produto.PisAliq, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vPIS_Q09", FormataDecimalReceita(produto.PisValor, 2)));
            }
            else if (cstQuantidadeUnidadeProduto.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_Q06", cst));
                // The quantity-based form reuses Quantidade at 2 decimals as the base quantity and
                // sends PisAliq as a per-unit amount.
                DataSetX.SetCampo(String.Format("{0}={1}", "qBCProd_Q10", FormataDecimalReceita(produto.Quantidade, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vAliqProd_Q11", FormataDecimalReceita(produto.PisAliq, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vPIS_Q09", FormataDecimalReceita(produto.PisValor, 2)));
            }
            else if (cstAliquotaNula.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_Q06", cst));
            }
            else if (cstAliquotaBaseICMS.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_Q06", cst));
                DataSetX.SetCampo(String.Format("{0}={1}", "vBC_Q07", FormataDecimalReceita(produto.PisBase, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pPIS_Q08", FormataDecimalReceita(produto.PisAliq, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vPIS_Q09", FormataDecimalReceita(produto.PisValor, 2)));
            }
        }

        /// <summary>
        /// COFINS mirrors SetPis with the same code lists and rules, using the S-group field names
        /// and the COFINS values of the item.
        /// </summary>
        private static void SetCofins(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            string cst = string.IsNullOrEmpty(produto.CofinsTrib) ? "0" : produto.CofinsTrib;
            var cstIcmsAliquotaBase = new List<int> { 1, 2 };
            var cstQuantidadeUnidadeProduto = new List<int> { 3 };
            var cstAliquotaNula = new List<int> { 4, 6, 7, 8, 9 };
            var cstAliquotaBaseICMS = new List<int> { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };

            DataSetX.SetCampo(String.Format("{0}={1}", "CST_S06", cst));

            if (cstIcmsAliquotaBase.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_S06", cst));
                DataSetX.SetCampo(String.Format("{0}={1}", "vBC_S07", FormataDecimalReceita(produto.CofinsBase, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pCOFINS_S08", FormataDecimalReceita(produto.CofinsAliq, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vCOFINS_S11", FormataDecimalReceita(produto.CofinsValor, 2)));
            }
            else if (cstQuantidadeUnidadeProduto.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_S06", cst));
                DataSetX.SetCampo(String.Format("{0}={1}", "qBCProd_S09", FormataDecimalReceita(produto.Quantidade, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vAliqProd_S10", FormataDecimalReceita(produto.CofinsAliq, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vCOFINS_S11", FormataDecimalReceita(produto.CofinsValor, 2)));
            }
            else if (cstAliquotaNula.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_S06", cst));
            }
            else if (cstAliquotaBaseICMS.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "CST_S06", cst));
                DataSetX.SetCampo(String.Format("{0}={1}", "vBC_S07", FormataDecimalReceita(produto.CofinsBase, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "pCOFINS_S08", FormataDecimalReceita(produto.CofinsAliq, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vCOFINS_S11", FormataDecimalReceita(produto.CofinsValor, 2)));
            }
        }

        /// <summary>
        /// IPI is written only when the item has an IPI code. The enquadramento class is sent only
        /// before version 4, producer CNPJ and seal fields always get fixed values, and cEnq comes
        /// from the item. Codes 0, 49, 50 and 99 send base, rate and value. 1 to 5 and 51 to 55
        /// send only the CST, and any other code sends no CST.
        /// </summary>
        private static void SetIpi(v_NFe_ItemNota produto, spdNFeDataSetX DataSetX, ConfigNfe config)
        {
            if (!string.IsNullOrEmpty(produto.IpiTrib))
            {
                string cst = produto.IpiTrib;
                var cstEnviaBaseESelo = new List<int> { 0, 49, 50, 99 };
                var cstEnviaIPINT = new List<int> { 1, 2, 3, 4, 5, 51, 52, 53, 54, 55 };

                if (!getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(String.Format("{0}={1}", "clEnq_O02", "NDA"));
                DataSetX.SetCampo(String.Format("{0}={1}", "CNPJProd_O03", "00000000000000"));
                DataSetX.SetCampo(String.Format("{0}={1}", "cSelo_O04", "N"));
                DataSetX.SetCampo(String.Format("{0}={1}", "qSelo_O05", "0"));
                DataSetX.SetCampo(String.Format("{0}={1}", "cEnq_O06", produto.CodigoEnquadramentoLegalIPI));

                if (cstEnviaBaseESelo.Contains(Convert.ToInt32(cst)))
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "CST_O09", cst));
                    DataSetX.SetCampo(String.Format("{0}={1}", "vBC_O10", FormataDecimalReceita(produto.IpiBase, 2)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "pIPI_O13", FormataDecimalReceita(produto.IpiAliq, 2)));
                    DataSetX.SetCampo(String.Format("{0}={1}", "vIPI_O14", FormataDecimalReceita(produto.IpiValor, 2)));
                }
                else if (cstEnviaIPINT.Contains(Convert.ToInt32(cst)))
                {
                    DataSetX.SetCampo(String.Format("{0}={1}", "CST_O09", cst));
                }
            }

            // Returned-IPI percentage and value are checked on their own, independent of the IPI
            // code, and are written whenever pDevol is positive.
            if (produto.pDevol > 0)
            {
                DataSetX.SetCampo(String.Format("{0}={1}", "pDevol_UA02", FormataDecimalReceita(produto.pDevol, 2)));
                DataSetX.SetCampo(String.Format("{0}={1}", "vIPIDevol_UA04", FormataDecimalReceita(produto.vIPIDevol, 2)));
            }
        }

        /// <summary>
        /// Formats a decimal with exactly casasDecimais places and a '.' separator, whatever the
        /// current culture. PadLeft on the empty string builds the zeros, so 2 gives "{0:0.00}" and
        /// 12.5 becomes "12.50", or "12,50" before the replacement. The custom format has no group
        /// separator, so the only comma it can produce is the decimal one.
        /// </summary>
        public static string FormataDecimalReceita(this decimal item, int casasDecimais)
        {
            string enviar = "";
            string retornaEnviar = String.Format("{0:0." + enviar.PadLeft(casasDecimais, '0') + "}", item);
            return retornaEnviar.Replace(",", ".");
        }

        #endregion
        #region 4.00 - Complemento de Informações

        /// <summary>
        /// Picks the item name according to config.ItemFormatoDescricao. "Descrição Longa" with an
        /// empty long text matches none of the later options and falls to the plain description.
        /// The result is trimmed, cleaned and cut to 120 characters.
        /// </summary>
        public static string getDescricaoItemNota(ConfigNfe config, v_NFe_ItemNota produto)
        {
            string retorno = "";

            string DescLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoDescricao == "Descrição / Complemento")
                retorno = produto.IteDescricao + " " + produto.IteComplemento;
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(DescLonga))
                retorno = DescLonga;
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
                retorno = produto.IteDescricao + " " + DescLonga;
            else if (config.ItemFormatoDescricao == "Complemento")
                retorno = produto.IteComplemento;
            else
                retorno = produto.IteDescricao;

            retorno = retorno.Trim().RemoverCaracteresEspeciaisXml();

            return retorno.Length > 120 ? retorno.Substring(0, 120) : retorno;
        }

        /// <summary>
        /// Builds the item's extra text according to config.ItemFormatoInfAdicional. An
        /// unrecognised format, or a chosen one whose data is missing, yields an empty string. The
        /// result is trimmed, cleaned and cut to 500 characters.
        /// </summary>
        public static string getInfoAdicionalItemNota(ConfigNfe config, v_NFe_ItemNota produto)
        {
            string retorno = "";
            string DescLonga = getDescricaoLongaItemNota(config, produto);

            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(DescLonga))
                retorno = DescLonga;
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
                retorno = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {
                // The combined format writes the lot text, if any, then the long description. The
                // delimiter goes between them only when both exist.
                if (!string.IsNullOrEmpty(produto.Lote))
                    retorno = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");

                if (!String.IsNullOrEmpty(DescLonga))
                {
                    if (!String.IsNullOrEmpty(DescLonga))
                        retorno += string.IsNullOrEmpty(retorno) ? "" : config.DanfeDelimitador;
                    retorno += DescLonga;
                }
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
                retorno = "Edição= " + produto.MesEdicao + "/" + produto.EdiAno.ToString();

            retorno = retorno.Trim().RemoverCaracteresEspeciaisXml();

            return retorno.Length > 500 ? retorno.Substring(0, 500) : retorno;
        }

        /// <summary>
        /// Returns either the item's single long description or, when that option is off, the six
        /// parts concatenated with no separator, skipping empty ones. "ABC" and "DEF" give
        /// "ABCDEF", and six empty parts give "".
        /// </summary>
        public static string getDescricaoLongaItemNota(ConfigNfe config , v_NFe_ItemNota produto)
        {
            var DescLonga = "";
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
        #endregion
        #region 4.00 - Converter XML pra dataset

        /// <summary>
        /// Loads NF-e XML into DataSetX, from conteudoXml when given, otherwise from the file at
        /// pathXml. Business-rule validation is switched off first. Side effect:
        /// config.ReceitaVersaoManual is overwritten with the detected version, which changes later
        /// getNFeVersao4ouSuperior results for callers sharing this config.
        /// </summary>
        public static spdNFeDataSetX getConverterXmlParaDataset(spdNFeDataSetX DataSetX, ConfigNfe config, string pathXml, string conteudoXml)
        {
            // destinoId stays 1 in this method, so the standard dictionary file is the one
            // selected below.
            int destinoId = 1; // 1 = Interno | 2 = Interestadual | 3 = Exterior

            if (string.IsNullOrEmpty(conteudoXml))
            {
                // The file is read as UTF-8 and written back with File.WriteAllText, which stores
                // it as UTF-8 without a byte order mark before XmlDocument loads it. This rewrites
                // the caller's file on disk.
                string textwithutf8 = File.ReadAllText(pathXml, Encoding.UTF8);
                File.WriteAllText(pathXml, textwithutf8);

                XmlDocument xml = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external DTDs or entities while
                // loading.
                xml.XmlResolver = null;
                xml.Load(pathXml);

                conteudoXml = xml.InnerXml;
            }
            
            // Only the exact text ` versao="3.10">`, an attribute closing its tag, counts as 3.10.
            // Everything else, including XML with no version attribute, is treated as "4.00".
            string versaoXml = conteudoXml.Contains(" versao=\"3.10\">") ? "3.10" : "4.00";
            if (versaoXml != config.ReceitaVersaoManual) config.ReceitaVersaoManual = versaoXml;

            DataSetX.VersaoEsquema = config._VersaoEsquema;
            DataSetX.ValidaRegrasNegocio = false;
            DataSetX.ValidaRegrasNegocioTecno = false;
            DataSetX.DicionarioXML = Config.getPathDiretorioExe(true) + String.Format(destinoId == 3 ? "\\Plugins\\NFe\\Templates\\{0}\\Conversor\\NFeDataSets_Exportacao.xml" : "\\Plugins\\NFe\\Templates\\{0}\\Conversor\\NFeDataSets.xml", config._VersaoArquivos);
            // The templates directory receives the same value as the dictionary path, and
            // ConverterXmlParaDataSet uses the schema version set at the top of this method.
            DataSetX.DiretorioTemplates = DataSetX.DicionarioXML;
            DataSetX.ConverterXmlParaDataSet(conteudoXml, DataSetX.VersaoEsquema);

            return DataSetX;
        }

        #endregion

        #region 4.00 - Validações

        /// <summary>
        /// Any string other than exactly "3.10" counts as version 4 or later, including "4.00",
        /// null and empty. Every version-dependent field choice in this class goes through this
        /// test.
        /// </summary>
        public static bool getNFeVersao4ouSuperior(string versaoManual)
        {
            return versaoManual != "3.10";
        }

        #endregion

        #endregion
    }
}
