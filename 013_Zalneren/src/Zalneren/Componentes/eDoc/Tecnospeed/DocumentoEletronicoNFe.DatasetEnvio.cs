/*
 * Converts a Nota, with its items, referenced notes, addresses, carrier, installments and texts,
 * into a filled spdNFeDataSetX by writing every value as a "field_id=value" string through
 * SetCampo. It first derives the destination indicator nDestino from the emitter, recipient and
 * delivery-address states. From nDestino and the nota it derives three flags, exportacao,
 * importacao and partilhaIcms, which switch whole groups of fields on or off later. The record is
 * opened with Incluir, repeated groups are bracketed by IncluirParte/SalvarParte,
 * IncluirItem/SalvarItem or IncluirCobranca/SalvarCobranca, and Salvar closes it at the end.
 * Per-item taxes go to SetIcms, SetIpi, SetPis and SetCofins, and getNFeVersao4ouSuperior decides
 * which version-dependent fields are written.
 */
using NFeDataSetX;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Infra;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    internal partial class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
    {
        /// <summary>
        /// Builds the whole dataset in one pass, in the order the groups are written below, and
        /// returns it only after Salvar succeeds. It reads the class members config, configDir and
        /// responsavelTecnico. It also changes the nota passed in, because the emission and exit
        /// times are overwritten before any field is written. Any exception, including the one
        /// raised for an item without taxation, leaves the dataset unsaved and reaches the caller.
        /// </summary>
        public NFeDataSetX.spdNFeDataSetX ConverterToDatasetXEnvio(Nota nota)
        {
            // Ends as 1, 2 or 3. Per the comments below, 2 is used for a sale between states and 3
            // for a destination abroad, and only the branches below decide which value is kept.
            int nDestino = 1;

            // An empty or blank recipient state keeps the value at 1. Trim is applied before the
            // emptiness test, so a value made only of spaces also counts as empty.
            if (string.IsNullOrEmpty(nota.DestUfSigla.Trim()))
                nDestino = 1;
            else if (nota.DestUfSigla == "EX")
            {
                // A recipient state of "EX" starts at 3. A delivery address in the emitter's own
                // state brings it back to 1. For example, emitter SP, recipient EX and delivery SP
                // gives 1, which also turns off exportacao and the export XML dictionary further
                // down.
                nDestino = 3;

                // Only the first address whose Tipo is exactly "Local Entrega" is used. The Any
                // test guarantees that FirstOrDefault on the next line finds it, so localEntrega
                // is never null when SiglaEstado is read.
                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                {
                    var localEntrega = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                    if (nota.EmiUfSigla == localEntrega.SiglaEstado)
                        nDestino = 1;
                }
            }
            else if (nota.EmiUfSigla != nota.DestUfSigla)
            {
                // A recipient in another state starts at 2. A delivery address in the emitter's
                // state brings it back to 1. For example, emitter SP, recipient RJ and delivery SP
                // gives 1.
                nDestino = 2;

                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                {
                    var localEntrega = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                    if (nota.EmiUfSigla == localEntrega.SiglaEstado)
                        nDestino = 1;
                }
            }
            else
            {
                // Same-state recipient: the value stays 1 unless the delivery address is in any
                // other state, which gives 2. For example, emitter SP, recipient SP and delivery
                // MG gives 2. A delivery state of "EX" here also yields 2, never 3.
                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                {
                    var localEntrega = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();
                    if (nota.EmiUfSigla != localEntrega.SiglaEstado)
                        nDestino = 2;
                }
            }

            // EXPORTAÇÃO - SE FOR SAIDA, DESTINO EXTERIOR E TEM AS TAG DO PORTO DE EMBARQUE, ENTAO EXIGIR A TAG ZA (EXPORTACAO)
            bool exportacao = (nota.NfeEntSai == "S"
                               && nDestino == 3
                               && !string.IsNullOrEmpty(nota.EmbarqueUf)
                               && !string.IsNullOrEmpty(nota.EmbarqueLocal));

            // IMPORTACAO - SE FOR ENTRADA, DESTINO EXTERIOR E FINALIDADE DIFERENTE 4 TAG DI (IMPORTACAO)
            bool importacao = (nota.NfeEntSai == "E"
                               && nota.DestUfSigla == "EX"
                               && nota.NfeFinalidade != 4);

            // PARTILHA ICMS - SE ENVIAR PARTILHA ICMS E DESTINO ENTRE ESTADOS E FOR VENDA PARA CONSUMIDOR
            bool partilhaIcms = (config._EnviarPartilhaICMS
                                 && nDestino == 2
                                 && nota.NfeEntSai == "S"
                                 && nota.IndFinalB25a == "1"
                                 && nota.ValorIcmsSuframa == 0);

            // One record is built per call. Every SetCampo below writes into this instance.
            spdNFeDataSetX meuDataset = new spdNFeDataSetX();

            // Both times are taken from the current clock at conversion time and stored back on
            // the caller's nota. Only their HH:mm:ss part is formatted into dhEmi and dhSaiEnt,
            // while the date parts still come from NfeDataEmissao and NfeDataSaidaEntrada.
            nota.NfeHoraEmissao = DateTimeUtil.RemoveData(DateTime.Now);
            nota.NfeHoraSaidaEntrada = DateTimeUtil.RemoveData(DateTime.Now);

            // The schema version and the dictionary file must be set before Incluir opens the
            // record.
            meuDataset.VersaoEsquema = config._VersaoEsquema;
            // The dictionary path is the executable directory followed by a format string into
            // which _VersaoArquivos is inserted. The export dictionary is chosen only when
            // nDestino is 3, so a foreign recipient whose delivery address was in the emitter's
            // state uses the regular one.
            meuDataset.DicionarioXML = configDir.getPathDiretorioExe(true) + string.Format((nDestino == 3 ? configDir.GetDicionarioXml_Exportacao : configDir.GetDicionarioXml), config._VersaoArquivos);

            // Opens the record that all later SetCampo, part, item and collection calls fill.
            // Salvar at the end closes it.
            meuDataset.Incluir();

            // The catch below rethrows, so a failure anywhere in this block skips Salvar and the
            // method returns nothing.
            try
            {
                //tag versão aplicativo
                meuDataset.SetCampo("versao_A02=" + config.ReceitaVersaoManual);
                //--------------------------------------

                //tag id vazia
                meuDataset.SetCampo("Id_A03=");
                //----------------------------------

                // TAG D - NOTA REFENCIADA
                if (nota.NotasReferenciadas != null && nota.NotasReferenciadas.Count > 0)
                {
                    // Each referenced note gets its own NRef group. A Tipo matching none of the
                    // five handled values still opens and saves an NRef group, with no fields in
                    // it.
                    foreach (NotaReferenciada notaRef in nota.NotasReferenciadas)
                    {
                        meuDataset.IncluirParte("NRef");
                        if (notaRef.Tipo == "NFE")
                            meuDataset.SetCampo("refNFe_BA02=" + notaRef.refNFe_chave);
                        else if (notaRef.Tipo == "NF")
                        {
                            meuDataset.SetCampo("cUF_BA04=" + notaRef.refNF_cUF);
                            // The month field is written as a two-digit year followed by a
                            // two-digit month, taken from the reference emission date.
                            meuDataset.SetCampo("AAMM_BA05=" + string.Format("{0:yyMM}", notaRef.refNF_dataEmissao));
                            meuDataset.SetCampo("CNPJ_BA06=" + notaRef.refNF_CNPJ.RemoverNaoNumericos());
                            meuDataset.SetCampo("mod_BA07=" + notaRef.refNF_mod);
                            meuDataset.SetCampo("serie_BA08=" + notaRef.refNF_serie);
                            // Convert.ToInt32 writes the number without leading zeros, so a stored
                            // "000123" becomes 123. Text that is not numeric throws a
                            // FormatException.
                            meuDataset.SetCampo("nNF_BA09=" + Convert.ToInt32(notaRef.refNF_nNF));
                        }
                        else if (notaRef.Tipo == "NFP")
                        {
                            meuDataset.SetCampo("cUF_BA11=" + notaRef.refNFP_cUF);
                            meuDataset.SetCampo("AAMM_BA12=" + string.Format("{0:yyMM}", notaRef.refNFP_dataEmissao));
                            // A value with exactly 14 digits is sent as CNPJ. Any other length,
                            // including empty, goes to the CPF field.
                            string cnpjCpfRefNfP = notaRef.refNFP_CNPJ_CPF.RemoverNaoNumericos();
                            if (cnpjCpfRefNfP.Length == 14)
                                meuDataset.SetCampo("CNPJ_BA13=" + cnpjCpfRefNfP);
                            else
                                meuDataset.SetCampo("CPF_BA14=" + cnpjCpfRefNfP);
                            meuDataset.SetCampo("IE_BA15=" + notaRef.refNFP_IE);
                            meuDataset.SetCampo("mod_BA16=" + notaRef.refNFP_mod);
                            meuDataset.SetCampo("serie_BA17=" + notaRef.refNFP_serie);
                            meuDataset.SetCampo("nNF_BA18=" + Convert.ToInt32(notaRef.refNFP_nNF));
                        }
                        else if (notaRef.Tipo == "CTE")
                            meuDataset.SetCampo("refCTe_BA19=" + notaRef.refCTe_chave);
                        else if (notaRef.Tipo == "ECF")
                        {
                            meuDataset.SetCampo("mod_BA21=" + notaRef.refECF_mod);
                            meuDataset.SetCampo("nECF_BA22=" + notaRef.refECF_nECF);
                            meuDataset.SetCampo("nCOO_BA23=" + notaRef.refECF_nCOO);
                        }
                        meuDataset.SalvarParte("NRef");
                    }
                }
                // --------------------------------------

                // TAG B - ID DA NOTA (IDE)
                meuDataset.SetCampo("cUF_B02=" + StringExtension.RemoverNaoNumericos(nota.EmiUfIbge));

                // The note's Handle is used as the numeric code cNF.
                meuDataset.SetCampo("cNF_B03=" + nota.Handle);

                // The operation description comes from CodFiscalDesc, with characters that would
                // break the XML removed.
                meuDataset.SetCampo("natOp_B04=" + StringExtension.RemoverCaracteresEspeciaisXml(nota.CodFiscalDesc));

                // indPag is written here only for versions before 4. From version 4 on the same
                // NfeFormaPagamento value goes into indPag_YA01b of each payment group near the
                // end.
                if (!getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    meuDataset.SetCampo("indPag_B05=" + nota.NfeFormaPagamento);

                meuDataset.SetCampo("mod_B06=" + nota.NfeModelo);

                meuDataset.SetCampo("serie_B07=" + nota.NfeSerie);

                // The note number is written as a plain integer, so any leading zeros in NfeNumero
                // are dropped.
                meuDataset.SetCampo("nNF_B08=" + Convert.ToInt32(nota.NfeNumero));

                // Built as the date in yyyy-MM-dd, a literal "T", the time in HH:mm:ss and then
                // config.FusoHorario. The offset is appended as it stands, so it needs to arrive
                // already in its final text form.
                meuDataset.SetCampo("dhEmi_B09=" + string.Format("{0:yyyy-MM-dd}", nota.NfeDataEmissao) + "T" + string.Format("{0:HH:mm:ss}", nota.NfeHoraEmissao) + config.FusoHorario);

                meuDataset.SetCampo("dhSaiEnt_B10=" + string.Format("{0:yyyy-MM-dd}", nota.NfeDataSaidaEntrada) + "T" + string.Format("{0:HH:mm:ss}", nota.NfeHoraSaidaEntrada) + config.FusoHorario);

                // Only an exact "S" gives 1. "E", an empty value or any other text gives 0.
                meuDataset.SetCampo("tpNF_B11=" + (nota.NfeEntSai == "S" ? 1 : 0));

                // Writes the destination indicator worked out at the top of the method.
                meuDataset.SetCampo("idDest_B11a=" + nDestino);

                meuDataset.SetCampo("cMunFG_B12=" + nota.NfeMunicipioFatoGerador);

                // tpImp, cDV and procEmi are fixed values that do not depend on the nota. verProc
                // is a fixed text.
                meuDataset.SetCampo("tpImp_B21=" + 1);

                // The emission mode and the environment both come from configuration ids, not from
                // the nota.
                meuDataset.SetCampo("tpEmis_B22=" + config._ReceitaModoId);

                meuDataset.SetCampo("cDV_B23=" + 0);

                meuDataset.SetCampo("tpAmb_B24=" + config._ReceitaAmbienteId);

                meuDataset.SetCampo("finNFe_B25=" + nota.NfeFinalidade);

                meuDataset.SetCampo("indFinal_B25a=" + nota.IndFinalB25a);

                meuDataset.SetCampo("indPres_B25b=" + nota.IndPresB25b);

                meuDataset.SetCampo("procEmi_B26=" + 0);

                meuDataset.SetCampo("verProc_B27=" + "Zalneren Trade");

                // A positive HandleIntegracaoFoods marks the note as intermediated. The
                // intermediary's CNPJ and code follow only when IndPresB25b is one of the four
                // listed codes. For example, a nota with an integration handle and IndPresB25b "1"
                // gets indIntermed 1 but no YB fields.
                if (nota.HandleIntegracaoFoods > 0)
                {
                    meuDataset.SetCampo("indIntermed_B25c=" + "1");
                    var listaIndPresB25b = new List<string> { "2", "3", "4", "9" };
                    if (listaIndPresB25b.Any(a => a == nota.IndPresB25b))
                    {
                        meuDataset.SetCampo("CNPJ_YB02=" + nota.CnpjIntermediador.RemoverNaoNumericos());
                        meuDataset.SetCampo("idCadIntTran_YB03=" + nota.CodigoIntermediador);
                    }
                }
                else
                {
                    meuDataset.SetCampo("indIntermed_B25c=" + "0");
                }

                // The comparison is exact and case-sensitive. Any mode text other than "NORMAL"
                // adds the contingency date, time and justification.
                if (config.ReceitaModo != "NORMAL")
                {
                    // Both the date and the time come from ContingenciaDataHora and are followed
                    // by the same offset as dhEmi.
                    meuDataset.SetCampo("dhCont_B28=" + string.Format("{0:yyyy-MM-dd}", config.ContingenciaDataHora) + "T" + string.Format("{0:HH:mm:ss}", config.ContingenciaDataHora) + config.FusoHorario);

                    meuDataset.SetCampo("xJust_B29=" + StringExtension.RemoverCaracteresEspeciaisXml(config.ContingenciaJustificativa));
                }

                // --------------------------------------

                // TAG C - EMITENTE (NFECOMERCIO-EMITENTE)
                string cpfCnpj = StringExtension.RemoverNaoNumericos(nota.EmiCnpjcpf);

                // Here only an 11-digit value is treated as CPF and anything else goes to CNPJ.
                // The recipient, carrier and authorised persons below use the opposite test, where
                // only 14 digits count as CNPJ.
                if (cpfCnpj.Length == 11)
                    meuDataset.SetCampo("CPF_C02a=" + cpfCnpj);
                else
                    meuDataset.SetCampo("CNPJ_C02=" + cpfCnpj);

                meuDataset.SetCampo("xNome_C03=" + nota.EmiRazaoSocial.RemoverCaracteresEspeciaisXml());

                meuDataset.SetCampo("xFant_C04=" + nota.EmiFantasia.RemoverCaracteresEspeciaisXml());

                meuDataset.SetCampo("xLgr_C06=" + nota.EmiLogradouro.RemoverCaracteresEspeciaisXml());

                meuDataset.SetCampo("nro_C07=" + nota.EmiNumero);

                meuDataset.SetCampo("xCpl_C08=" + nota.EmiComplemento.RemoverCaracteresEspeciaisXml());

                meuDataset.SetCampo("xBairro_C09=" + nota.EmiBairro.RemoverCaracteresEspeciaisXml());

                meuDataset.SetCampo("cMun_C10=" + StringExtension.RemoverNaoNumericos(nota.EmiCidadeIbge));

                meuDataset.SetCampo("xMun_C11=" + nota.EmiCidadeNome.RemoverCaracteresEspeciaisXml());

                meuDataset.SetCampo("UF_C12=" + nota.EmiUfSigla);

                meuDataset.SetCampo("CEP_C13=" + StringExtension.RemoverNaoNumericos(nota.EmiCep));

                meuDataset.SetCampo("cPais_C14=" + StringExtension.RemoverNaoNumericos(nota.EmiPaisIbge));

                meuDataset.SetCampo("xPais_C15=" + nota.EmiPaisNome.RemoverCaracteresEspeciaisXml());

                // The phone is omitted when, after removing non-digits, it has fewer than 6 or
                // more than 14 digits. For example, "(11) 3333-4444" becomes 1133334444, 10
                // digits, and is sent.
                string emiFone = nota.EmiFone.RemoverNaoNumericos();
                if (emiFone.Length >= 6 && emiFone.Length <= 14)
                    meuDataset.SetCampo("fone_C16=" + emiFone);

                // Only the exact text "ISENTO" is sent literally. Any other value is reduced to
                // its digits.
                meuDataset.SetCampo("IE_C17=" + (nota.EmiIe == "ISENTO" ? nota.EmiIe : StringExtension.RemoverNaoNumericos(nota.EmiIe)));

                // IEST is optional and is written only when the emitter has one.
                if (!string.IsNullOrEmpty(nota.EmiIeSubstitutoTributario))
                    meuDataset.SetCampo("IEST_C18=" + nota.EmiIeSubstitutoTributario);

                // The same CRT value is passed to SetIcms below for every item.
                meuDataset.SetCampo("CRT_C21=" + nota.EmiCrt);

                // TAG E - DESTINATARIO (NFECOMERCIO-DESTINATARIO)
                if (!string.IsNullOrEmpty(nota.DestCnpjcpf) || nDestino == 3)
                {
                    // The whole recipient group is written when a CNPJ/CPF is present or the
                    // destination is abroad. Otherwise no E field is sent at all.
                    string DestCpfCnpj = StringExtension.RemoverNaoNumericos(nota.DestCnpjcpf);

                    // For "EX" the digits of DestCnpjcpf go to idEstrangeiro. Because non-digits
                    // are removed first, any letters in a foreign id are dropped.
                    if (nota.DestUfSigla == "EX")
                        meuDataset.SetCampo("idEstrangeiro_E03a=" + DestCpfCnpj);
                    else
                    {
                        // Exactly 14 digits is sent as CNPJ. Every other length, including an
                        // empty value, goes to CPF.
                        if (DestCpfCnpj.Length == 14)
                            meuDataset.SetCampo("CNPJ_E02=" + DestCpfCnpj);
                        else
                            meuDataset.SetCampo("CPF_E03=" + DestCpfCnpj);
                    }

                    meuDataset.SetCampo("xNome_E04=" + nota.DestRazaoSocial.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xLgr_E06=" + nota.DestLogradouro.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("nro_E07=" + nota.DestNumero);

                    meuDataset.SetCampo("xCpl_E08=" + nota.DestComplemento.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xBairro_E09=" + nota.DestBairro.RemoverCaracteresEspeciaisXml());

                    // The recipient's city code is sent as stored, without the digit filter
                    // applied to the emitter's.
                    meuDataset.SetCampo("cMun_E10=" + nota.DestCidadeIbge);

                    meuDataset.SetCampo("xMun_E11=" + nota.DestCidadeNome.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("UF_E12=" + nota.DestUfSigla);

                    meuDataset.SetCampo("CEP_E13=" + StringExtension.RemoverNaoNumericos(nota.DestCep));

                    meuDataset.SetCampo("cPais_E14=" + StringExtension.RemoverNaoNumericos(nota.DestPaisIbge));

                    meuDataset.SetCampo("xPais_E15=" + nota.DestPaisNome.RemoverCaracteresEspeciaisXml());

                    string destFone = nota.DestFone.RemoverNaoNumericos();
                    if (destFone.Length >= 6 && destFone.Length <= 14)
                        meuDataset.SetCampo("fone_E16=" + destFone);

                    string indIeDest = string.Empty;
                    // indIEDest is 2 when a domestic recipient is "ISENTO" or is not a 14-digit
                    // CNPJ, for example a CPF. It is 1 only for a domestic contributor with an IE,
                    // and 9 in every other case, including a foreign recipient. The chosen value
                    // is kept to decide whether IE is sent below.
                    if (nota.DestUfSigla != "EX" && (nota.DestIe == "ISENTO" || DestCpfCnpj.Length != 14))
                    {
                        indIeDest = "2";
                        meuDataset.SetCampo("indIEDest_E16a=2");
                    }
                    else if (nota.DestUfSigla != "EX" && !string.IsNullOrEmpty(nota.DestIe)
                             && nota.DestContribuinte == 1)
                    {
                        indIeDest   = "1";
                        meuDataset.SetCampo("indIEDest_E16a=1");
                    }
                    else
                    {
                        indIeDest   = "9";
                        meuDataset.SetCampo("indIEDest_E16a=9");
                    }

                    // IE is sent whenever the recipient has one and the indicator is not 2. A
                    // foreign recipient with an IE gets indicator 9 and still has IE_E17 written.
                    if (!string.IsNullOrEmpty(nota.DestIe) && indIeDest != "2")
                        meuDataset.SetCampo("IE_E17=" + nota.DestIe.RemoverNaoNumericos());

                    // The SUFRAMA registration is optional and goes through the XML cleanup, not
                    // the digit filter.
                    if (!string.IsNullOrEmpty(nota.DestSuframa))
                        meuDataset.SetCampo("ISUF_E18=" + nota.DestSuframa.RemoverCaracteresEspeciaisXml());

                    // The e-mail field is always written inside this group, even when it is empty.
                    meuDataset.SetCampo("email_E19=" + nota.DestEmail.RemoverCaracteresEspeciaisXml());
                }

                // --------------------------------------

                // TAG G - AUTORIZADOS PARA DOWNLOAD DE XML
                if (!string.IsNullOrEmpty(config.DownloadPessoasAutorizadasXml))
                {
                    // The configured list is split on ';' and each entry becomes one autXML group.
                    // An entry with 14 digits is CNPJ and any other, including an empty entry left
                    // by a trailing ';', is sent as CPF.
                    string[] pessoasAutorizasDownload = config.DownloadPessoasAutorizadasXml.Split(';');

                    foreach (string pessoa in pessoasAutorizasDownload)
                    {
                        meuDataset.IncluirParte("autXML");
                        string pessoaCpfCnpj = StringExtension.RemoverNaoNumericos(pessoa);

                        if (pessoaCpfCnpj.Length == 14)
                            meuDataset.SetCampo("CNPJ_GA02=" + pessoaCpfCnpj);
                        else
                            meuDataset.SetCampo("CPF_GA03=" + pessoaCpfCnpj);

                        meuDataset.SalvarParte("autXML");
                    }
                }
                // --------------------------------------

                // TAG H - ITENS DA NOTA
                int iItemSeq = 1;
                // Items are numbered from 1 in list order. Each one is written between IncluirItem
                // and SalvarItem, so every item field below lands in the currently open item.
                foreach (NotaItem item in nota.Itens)
                {
                    meuDataset.IncluirItem();

                    meuDataset.SetCampo("nItem_H02=" + iItemSeq);
                    // --------------------------------------


                    // TAG I - ITENS (I1 - I8)
                    meuDataset.SetCampo("cProd_I02=" + StringExtension.RemoverCaracteresEspeciaisXml(item.Codigo));

                    // With the GTIN option off the field is still written, but with an empty
                    // value.
                    meuDataset.SetCampo("cEAN_I03=" + (config._ItemEnviarCodigoGTIN ? item.CodigoGtin : string.Empty));

                    meuDataset.SetCampo("xProd_I04=" + getDescricaoItemNota(config, item));

                    meuDataset.SetCampo("NCM_I05=" + StringExtension.RemoverNaoNumericos(item.Ncm));

                    // CEST is sent only when the configuration enables it.
                    if (config._ItemEnviarCodigoCest)
                        meuDataset.SetCampo("CEST_I05c=" + StringExtension.RemoverNaoNumericos(item.CodigoCest));

                    // indEscala exists only from version 4 and only when the item has a value. The
                    // manufacturer's CNPJ is added only for "N".
                    if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual) && !string.IsNullOrEmpty(item.IndicadorEscalaRelevante))
                    {
                        meuDataset.SetCampo("indEscala_I05d=" + item.IndicadorEscalaRelevante);
                        if (item.IndicadorEscalaRelevante == "N")
                            meuDataset.SetCampo("CNPJFab_I05e=" + item.FornecedorCnpj.RemoverNaoNumericos());
                    }

                    // cBenef is optional and is sent as stored.
                    if (!string.IsNullOrEmpty(item.cBenef_I05f))
                        meuDataset.SetCampo("cBenef_I05f=" + item.cBenef_I05f);

                    meuDataset.SetCampo("CFOP_I08=" + StringExtension.RemoverNaoNumericos(item.Cfop));

                    meuDataset.SetCampo("uCom_I09=" + item.IteUnid.RemoverCaracteresEspeciaisXml());

                    // Quantity and unit price use 4 decimals. The item total uses the default
                    // precision of FormataDecimalReceita.
                    meuDataset.SetCampo("qCom_I10=" + item.Quantidade.FormataDecimalReceita(4));

                    meuDataset.SetCampo("vUnCom_I10a=" + item.Valor.FormataDecimalReceita(4));

                    meuDataset.SetCampo("vProd_I11=" + item.Total.FormataDecimalReceita());

                    meuDataset.SetCampo("cEANTrib_I12=" + (config._ItemEnviarCodigoGTIN ? item.CodigoGtinTributavel : string.Empty));

                    // The taxable unit switches to the export unit when the note is an export,
                    // when the item's CFOP digits are in _NFeCfopExportacao, or when the item has
                    // an ANP code, even if the ANP option is off.
                    if ((exportacao || Constantes._NFeCfopExportacao.Contains(item.Cfop.RemoverNaoNumericos())
                         || !string.IsNullOrEmpty(item.CodigoAnp)))
                    {
                        meuDataset.SetCampo("uTrib_I13=" + item.IteUnidExportacao.RemoverCaracteresEspeciaisXml());
                        // With a positive conversion factor the taxable quantity is Quantidade ×
                        // factor, and the taxable unit price is Total divided by that quantity
                        // with 10 decimals. For example, 10 × 2.5 = 25 and 500 / 25 = 20. Without
                        // a factor the commercial quantity and price are reused under the export
                        // unit.
                        if (item.FatorUnidadeExportacao > 0)
                        {
                            decimal quantidadeExportacao = item.Quantidade * item.FatorUnidadeExportacao;
                            decimal valorUnitarioexportacao = item.Total / quantidadeExportacao;
                            meuDataset.SetCampo("qTrib_I14=" + quantidadeExportacao.FormataDecimalReceita(4));
                            meuDataset.SetCampo("vUnTrib_I14a=" + valorUnitarioexportacao.FormataDecimalReceita(10));
                        }
                        else
                        {
                            meuDataset.SetCampo("qTrib_I14=" + item.Quantidade.FormataDecimalReceita(4));
                            meuDataset.SetCampo("vUnTrib_I14a=" + item.Valor.FormataDecimalReceita(4));
                        }
                    }
                    else
                    {
                        // Outside the export cases the taxable unit, quantity and price repeat the
                        // commercial ones.
                        meuDataset.SetCampo("uTrib_I13=" + item.IteUnid.RemoverCaracteresEspeciaisXml());
                        meuDataset.SetCampo("qTrib_I14=" + item.Quantidade.FormataDecimalReceita(4));
                        meuDataset.SetCampo("vUnTrib_I14a=" + item.Valor.FormataDecimalReceita(4));
                    }

                    // Freight, insurance, discount and other charges are written only when
                    // positive, so a zero value leaves the field out.
                    if (item.Frete > 0)
                        meuDataset.SetCampo("vFrete_I15=" + item.Frete.FormataDecimalReceita());

                    if (item.Seguro > 0)
                        meuDataset.SetCampo("vSeg_I16=" + item.Seguro.FormataDecimalReceita());

                    if (item.Desconto > 0)
                        meuDataset.SetCampo("vDesc_I17=" + item.Desconto.FormataDecimalReceita());

                    if (item.ValorAcrescimo > 0)
                        meuDataset.SetCampo("vOutro_I17a=" + item.ValorAcrescimo.FormataDecimalReceita());

                    // indTot is taken from the item's TotalizaNota as stored.
                    meuDataset.SetCampo("indTot_I17b=" + item.TotalizaNota);

                    // With importacao every item gets exactly one DI group followed by one ADI
                    // group, and then the import tax fields at item level. The flag depends on
                    // DestUfSigla "EX" and not on nDestino, so a delivery address that reset
                    // nDestino to 1 does not turn it off.
                    if (importacao)
                    {
                        meuDataset.IncluirParte("DI");
                        meuDataset.SetCampo("nDI_I19=" + item.NdiI19.RemoverCaracteresEspeciaisXml());

                        meuDataset.SetCampo("dDI_I20=" + string.Format("{0:yyyy-MM-dd}", item.DdiI20));

                        meuDataset.SetCampo("xLocDesemb_I21=" + item.XLocDesembI21.RemoverCaracteresEspeciaisXml());

                        meuDataset.SetCampo("UFDesemb_I22=" + item.UfDesembI22.RemoverCaracteresEspeciaisXml());

                        meuDataset.SetCampo("dDesemb_I23=" + string.Format("{0:yyyy-MM-dd}", item.DDesembI23));

                        meuDataset.SetCampo("tpViaTransp_I23a=" + item.TpViaTranspI23a);

                        if (item.VafrmmI23b > 0)
                            meuDataset.SetCampo("vAFRMM_I23b=" + item.VafrmmI23b.FormataDecimalReceita());

                        meuDataset.SetCampo("tpIntermedio_I23c=" + item.TpIntermedioI23c);

                        // The third party's CNPJ and state are sent only when the intermediation
                        // type is 2 or 3.
                        if (item.TpIntermedioI23c == 2 || item.TpIntermedioI23c == 3)
                        {
                            meuDataset.SetCampo("CNPJ_I23d=" + item.CnpjI23d.RemoverNaoNumericos());
                            meuDataset.SetCampo("UFTerceiro_I23e=" + item.UfTerceiroI23e);
                        }

                        // cExportador is the last DI field before the group is saved. The ADI
                        // group is opened only after SalvarParte("DI").
                        meuDataset.SetCampo("cExportador_I24=" + item.CExportadorI24.RemoverCaracteresEspeciaisXml());

                        meuDataset.SalvarParte("DI");

                        meuDataset.IncluirParte("ADI");

                        meuDataset.SetCampo("nAdicao_I26=" + item.NAdicaoI26);


                        meuDataset.SetCampo("nSeqAdic_I27=" + item.NSeqAdicI27);

                        meuDataset.SetCampo("cFabricante_I28=" + item.CFabricanteI28.RemoverCaracteresEspeciaisXml());

                        // The discount for the addition is written only when positive.
                        if (item.VDescdiI29 > 0)
                        {
                            meuDataset.SetCampo("vDescDI_I29=" + item.VDescdiI29.FormataDecimalReceita());
                        }

                        meuDataset.SalvarParte("ADI");

                        // --------------------------------------

                        // TAG P - IMPOSTO DE IMPORTACAO
                        meuDataset.SetCampo("vBC_P02=" + item.VbcP02.FormataDecimalReceita());

                        // These import tax fields are written after SalvarParte("ADI"), so they
                        // belong to the item and not to either group.
                        meuDataset.SetCampo("vDespAdu_P03=" + item.VDespAduP03.FormataDecimalReceita());

                        meuDataset.SetCampo("vII_P04=" + item.ViiP04.FormataDecimalReceita());

                        meuDataset.SetCampo("vIOF_P05=" + item.ViofP05.FormataDecimalReceita());
                    }
                    // TAG i60 - INFORMACOES B2B
                    if (config._ItemEnviarB2B && !string.IsNullOrEmpty(item._b2b_NrPedido))
                    {
                        meuDataset.SetCampo("xPed_I60=" + item._b2b_NrPedido.RemoverCaracteresEspeciaisXml());
                        if (!string.IsNullOrEmpty(item._b2b_NrItemPedido))
                            meuDataset.SetCampo("nItemPed_I61=" + item._b2b_NrItemPedido.RemoverCaracteresEspeciaisXml());
                    }

                    // TLAG LA - COMBUSTIVEL
                    if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(item.CodigoAnp))
                    {
                        // ANP fields need both the option and an ANP code. The long description is
                        // sent only from version 4.
                        meuDataset.SetCampo("cProdANP_LA02=" + item.CodigoAnp.RemoverCaracteresEspeciaisXml());

                        if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                            meuDataset.SetCampo("descANP_LA03=" + item.DescLonga.RemoverCaracteresEspeciaisXml());

                        // The consumption state is always the recipient's state, not the delivery
                        // address.
                        meuDataset.SetCampo("UFCons_LA06=" + nota.DestUfSigla);

                        // Each percentage and vPart is written only when positive. The percentages
                        // use 4 decimals.
                        if (item.pGLP_LA03a > 0)
                            meuDataset.SetCampo("pGLP_LA03a=" + item.pGLP_LA03a.FormataDecimalReceita(4));

                        if (item.pGNn_LA03b > 0)
                            meuDataset.SetCampo("pGNn_LA03b=" + item.pGNn_LA03b.FormataDecimalReceita(4));

                        if (item.pGNI_LA03c > 0)
                            meuDataset.SetCampo("pGNI_LA03c=" + item.pGNI_LA03c.FormataDecimalReceita(4));

                        if (item.vPart_LA03d > 0)
                            meuDataset.SetCampo("vPart_LA03d=" + item.vPart_LA03d.FormataDecimalReceita());
                    }

                    // TLAG N - ICMSUFDEST
                    if (partilhaIcms && item.PartilhaValorBaseUfDestino > 0)
                    {
                        // Sharing fields are written only when the note-level partilhaIcms flag
                        // holds and this item has a positive destination base. An item with base 0
                        // in a sharing note gets none of them. NA04 is written only from version
                        // 4.
                        meuDataset.SetCampo("vBCUFDest_NA03=" + item.PartilhaValorBaseUfDestino.FormataDecimalReceita());

                        if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                            meuDataset.SetCampo("vBCFCPUFDest_NA04=" + item.PartilhaBaseFcpUfDestino.FormataDecimalReceita());

                        // The percentages and rates use 2 decimals, while the base and value
                        // fields use the default precision.
                        meuDataset.SetCampo("pFCPUFDest_NA05=" + item.PartilhaPercFcpUfDestino.FormataDecimalReceita(2));

                        meuDataset.SetCampo("pICMSUFDest_NA07=" + item.PartilhaAliqInternaUfDestino.FormataDecimalReceita(2));

                        meuDataset.SetCampo("pICMSInter_NA09=" + item.PartilhaAliqInterestadual.FormataDecimalReceita(2));

                        meuDataset.SetCampo("pICMSInterPart_NA11=" + item.PartilhaPercUfDestino.FormataDecimalReceita(2));

                        meuDataset.SetCampo("vFCPUFDest_NA13=" + item.PartilhaValorFcpUfDestino.FormataDecimalReceita());

                        meuDataset.SetCampo("vICMSUFDest_NA15=" + item.PartilhaValorUfDestino.FormataDecimalReceita());

                        meuDataset.SetCampo("vICMSUFRemet_NA17=" + item.PartilhaValorUfOrigem.FormataDecimalReceita());
                    }

                    // TLAG M - TOTAIS POR ITEM

                    meuDataset.SetCampo("vTotTrib_M02=" + item.VTotTribM02.FormataDecimalReceita());

                    // An item without IteTribSn aborts the whole conversion with an exception
                    // naming the item's description. The open item is never saved and the dataset
                    // is not returned.
                    if (item.IteTribSn == null)
                    {
                        throw new Exception("O Item " + item.IteDescricao + " não possui tributação, verifique!");
                    }

                    // ICMS, IPI, PIS and COFINS are written by these helpers into the item that is
                    // still open. They have to run after IncluirItem and before SalvarItem, and
                    // SetIcms also gets the emitter's CRT and the whole nota.
                    SetIcms(nota.EmiCrt, nota, item, meuDataset, config);

                    // TAG IPI - IPI
                    SetIpi(item, meuDataset, config);
                    // --------------------------------------

                    SetPis(item, meuDataset, config);

                    SetCofins(item, meuDataset, config);

                    // --------------------------------------

                    meuDataset.SetCampo("infAdProd_V01=" + getInfoAdicionalItemNota(config, item));
                    // --------------------------------------

                    meuDataset.SalvarItem();

                    // The counter advances only after SalvarItem, so the nItem values run 1, 2, 3
                    // with no gaps.
                    iItemSeq = iItemSeq + 1;
                }
                // --------------------------------------

                // TAG W - TOTAIS (ICMSTOT)

                meuDataset.SetCampo("vBC_W03=" + nota.ValorBaseIcms.FormataDecimalReceita());

                // The totals are copied from the nota's stored values, and no sum over the items
                // written above is done here.
                meuDataset.SetCampo("vICMS_W04=" + nota.ValorIcms.FormataDecimalReceita());

                // vICMSDeson is the sum of the SUFRAMA ICMS and the relieved ICMS total. For
                // example, 30 and 12.5 give 42.5.
                meuDataset.SetCampo("vICMSDeson_W04a=" + (nota.ValorIcmsSuframa + nota.TotalIcmsDesonerado).FormataDecimalReceita());

                // vFCP exists only from version 4.
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    meuDataset.SetCampo("vFCP_W04h=" + nota.TotalIcmsPartilhaFCP.FormataDecimalReceita());

                // The sharing totals require the same partilhaIcms flag as the items, plus a
                // positive destination total.
                if (partilhaIcms && nota.TotalIcmsPartilhaUfDestino > 0)
                {
                    meuDataset.SetCampo("vFCPUFDest_W04c=" + nota.TotalIcmsPartilhaFCPUfDestino.FormataDecimalReceita());

                    meuDataset.SetCampo("vICMSUFDest_W04e=" + nota.TotalIcmsPartilhaUfDestino.FormataDecimalReceita());

                    meuDataset.SetCampo("vICMSUFRemet_W04g=" + nota.TotalIcmsPartilhaUfOrigem.FormataDecimalReceita());
                }

                meuDataset.SetCampo("vBCST_W05=" + nota.ValorBaseIcmssub.FormataDecimalReceita());

                meuDataset.SetCampo("vST_W06=" + nota.ValorIcmssub.FormataDecimalReceita());

                // The FCP ST fields exist only from version 4.
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    meuDataset.SetCampo("vFCPST_W06a=" + nota.TotalIcmsPartilhaFCPSt.FormataDecimalReceita());
                    meuDataset.SetCampo("vFCPSTRet_W06b=" + nota.TotalIcmsPartilhaFCPStRetido.FormataDecimalReceita());
                }

                meuDataset.SetCampo("vProd_W07=" + nota.ValorProduto.FormataDecimalReceita());

                meuDataset.SetCampo("vFrete_W08=" + nota.ValorFrete.FormataDecimalReceita());

                meuDataset.SetCampo("vSeg_W09=" + nota.ValorSeguro.FormataDecimalReceita());

                meuDataset.SetCampo("vDesc_W10=" + nota.ValorDesconto.FormataDecimalReceita());

                meuDataset.SetCampo("vII_W11=" + nota.ValorIi.FormataDecimalReceita());

                meuDataset.SetCampo("vIPI_W12=" + nota.ValorIpi.FormataDecimalReceita());

                // From version 4 the returned IPI total is always written as 0.
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    meuDataset.SetCampo("vIPIDevol_W12a=0");

                meuDataset.SetCampo("vPIS_W13=" + nota.ValorPis.FormataDecimalReceita());

                meuDataset.SetCampo("vCOFINS_W14=" + nota.ValorCofins.FormataDecimalReceita());

                meuDataset.SetCampo("vOutro_W15=" + nota.ValorAcrescimo.FormataDecimalReceita());

                meuDataset.SetCampo("vNF_W16=" + nota.ValorTotalNf.FormataDecimalReceita());

                meuDataset.SetCampo("vTotTrib_W16a=" + nota.VTotTribW16a.FormataDecimalReceita());

                // vICMSMonoRet is written in every case, even when the value is zero.
                meuDataset.SetCampo("vICMSMonoRet_W06e=" + nota.vICMSMono.FormataDecimalReceita());
                // --------------------------------------


                // TAG X - TRANPORTADORA (NFECOMERCIO-FRETE)
                int vModFrete = string.IsNullOrEmpty(nota.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nota.NfeModalidadeFrete);
                // An empty modality becomes 0. A non-numeric text makes Convert.ToInt32 throw a
                // FormatException.
                int transportModalidadeFrete = 0;
                // Stored codes 1 to 5 are shifted down by one to 0 to 4. Anything else, including
                // 0 from an empty value, becomes 9. For example, "3" is sent as 2 and an empty
                // value is sent as 9.
                switch (vModFrete)
                {
                    case 1:
                        transportModalidadeFrete = 0;
                        break;
                    case 2:
                        transportModalidadeFrete = 1;
                        break;
                    case 3:
                        transportModalidadeFrete = 2;
                        break;
                    case 4:
                        transportModalidadeFrete = 3;
                        break;
                    case 5:
                        transportModalidadeFrete = 4;
                        break;
                    default:
                        transportModalidadeFrete = 9;
                        break;
                }
                meuDataset.SetCampo("modFrete_X02=" + transportModalidadeFrete);

                // Carrier data is written only when there is at least one transport and
                // TnoTransporte is 1. Only the first transport in the list is used.
                if (nota.Transportes.Count > 0 && nota.TnoTransporte == 1)
                {
                    string TransNome = nota.Transportes[0].TransNome.RemoverCaracteresEspeciaisXml();

                    // The carrier's identity, address and vehicle are skipped when the name is
                    // empty or "O MESMO" in any case. Trailer and volume data below are still
                    // written in that case.
                    if (TransNome.ToUpper() != "" && TransNome.ToUpper() != "O MESMO")
                    {
                        string transCpfCnpj = StringExtension.RemoverNaoNumericos(nota.Transportes[0].TransCnpjcpf);
                        // Exactly 14 digits is CNPJ. Any other length is CPF.
                        if (transCpfCnpj.Length == 14)
                            meuDataset.SetCampo("CNPJ_X04=" + transCpfCnpj);
                        else
                            meuDataset.SetCampo("CPF_X05=" + transCpfCnpj);

                        meuDataset.SetCampo("xNome_X06=" + TransNome.RemoverCaracteresEspeciaisXml());
                        // The exact text "ISENTO" is kept. Any other IE is reduced to its digits.
                        if (nota.Transportes[0].TransIe == "ISENTO")
                            meuDataset.SetCampo("IE_X07=ISENTO");
                        else
                            meuDataset.SetCampo("IE_X07=" + StringExtension.RemoverNaoNumericos(nota.Transportes[0].TransIe));
                        meuDataset.SetCampo("xEnder_X08=" + nota.Transportes[0].TransEndereco.RemoverCaracteresEspeciaisXml());
                        meuDataset.SetCampo("xMun_X09=" + nota.Transportes[0].TransCidade.RemoverCaracteresEspeciaisXml());
                        meuDataset.SetCampo("UF_X10=" + nota.Transportes[0].TransUf.RemoverCaracteresEspeciaisXml());

                        // The plate is cleaned, unmasked and upper-cased. An empty result skips
                        // the plate, its state and the RNTC.
                        string transPlacaNum = nota.Transportes[0].TransPlacaNum.RemoverCaracteresEspeciaisXml().RemoverMascara().ToUpper();
                        if (!string.IsNullOrEmpty(transPlacaNum))
                        {
                            meuDataset.SetCampo("placa_X19=" + transPlacaNum);

                            string transPlacaUf = nota.Transportes[0].TransPlacaUf.RemoverCaracteresEspeciaisXml();
                            // When the plate has no state of its own, the emitter's state is used.
                            if (!string.IsNullOrEmpty(transPlacaUf))
                                meuDataset.SetCampo("UF_X20=" + transPlacaUf);
                            else
                                meuDataset.SetCampo("UF_X20=" + nota.EmiUfSigla.RemoverCaracteresEspeciaisXml());

                            meuDataset.SetCampo("RNTC_X21=" + nota.Transportes[0].TransRntc.RemoverCaracteresEspeciaisXml());
                        }
                    }

                    // A trailer is written only when both its plate and its state are filled. It
                    // does not depend on the carrier name test above.
                    if (!string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaNum) && !string.IsNullOrEmpty(nota.Transportes[0].ReboquePlacaUf))
                    {
                        meuDataset.SetCampo("placa_X23=" + nota.Transportes[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml());
                        meuDataset.SetCampo("UF_X24=" + nota.Transportes[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml());
                        meuDataset.SetCampo("RNTC_X25=" + nota.Transportes[0].ReboqueRntc.RemoverCaracteresEspeciaisXml());
                    }

                    // Volume data is sent only when the quantity is positive. The quantity is
                    // truncated, so 3.7 becomes 3.
                    if (nota.Transportes[0].VolQuant > 0)
                    {
                        meuDataset.SetCampo("qVol_X27=" + Math.Truncate(nota.Transportes[0].VolQuant));

                        meuDataset.SetCampo("esp_X28=" + nota.Transportes[0].VolEspecie.RemoverCaracteresEspeciaisXml());

                        meuDataset.SetCampo("marca_X29=" + nota.Transportes[0].VolMarca.RemoverCaracteresEspeciaisXml());

                        meuDataset.SetCampo("nVol_X30=" + nota.Transportes[0].VolNumero.RemoverCaracteresEspeciaisXml());

                        // Net and gross weights use 3 decimals.
                        meuDataset.SetCampo("pesoL_X31=" + nota.Transportes[0].VolPesoLiq.FormataDecimalReceita(3));

                        meuDataset.SetCampo("pesoB_X32=" + nota.Transportes[0].VolPesoBruto.FormataDecimalReceita(3));
                    }
                }
                // --------------------------------------


                // TAG F - RETIRADA (NFECOMERCIO-ENTREGA)
                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Retirada"))
                {
                    // Only the first address whose Tipo is "Local Retirada" is used. The Any test
                    // guarantees it is found.
                    NotaEndereco local = nota.Enderecos.Where(a => a.Tipo == "Local Retirada").FirstOrDefault();

                    // Here the document goes through RemoverMascara instead of the digit filter. A
                    // result of exactly 14 characters is CNPJ, and anything else is CPF.
                    if (local.CnpjCpf.RemoverMascara().Length == 14)
                        meuDataset.SetCampo("CNPJ_F02=" + local.CnpjCpf.RemoverMascara());
                    else
                        meuDataset.SetCampo("CPF_F02a=" + local.CnpjCpf.RemoverMascara());

                    meuDataset.SetCampo("xNome_F02b=" + local.Nome.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xLgr_F03=" + local.Logradouro.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("nro_F04=" + local.Numero.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xCpl_F05=" + local.Complemento.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xBairro_F06=" + local.Bairro.RemoverCaracteresEspeciaisXml());

                    // The city code is sent as stored.
                    meuDataset.SetCampo("cMun_F07=" + local.CodigoMunicipio);

                    meuDataset.SetCampo("xMun_F08=" + local.NomeMunicipio.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("UF_F09=" + local.SiglaEstado);

                    // CEP, country, phone, e-mail and IE are each optional and written only when
                    // present. A CodigoPais of 0 counts as absent.
                    if (!string.IsNullOrEmpty(local.Cep))
                        meuDataset.SetCampo("CEP_F10=" + local.Cep.RemoverMascara());

                    if (local.CodigoPais != 0)
                        meuDataset.SetCampo("cPais_F11=" + local.CodigoPais);

                    if (!string.IsNullOrEmpty(local.NomePais))
                        meuDataset.SetCampo("xPais_F12=" + local.NomePais.RemoverCaracteresEspeciaisXml());

                    if (!string.IsNullOrEmpty(local.Telefone))
                        meuDataset.SetCampo("fone_F13=" + local.Telefone.RemoverCaracteresEspeciaisXml());

                    // The e-mail is lower-cased before the XML cleanup.
                    if (!string.IsNullOrEmpty(local.Email))
                        meuDataset.SetCampo("email_F14=" + local.Email.ToLower().RemoverCaracteresEspeciaisXml());

                    if (!string.IsNullOrEmpty(local.IE))
                        meuDataset.SetCampo("IE_F15=" + local.IE.RemoverNaoNumericos());
                }
                // --------------------------------------

                // TAG G - ENTREGA (NFECOMERCIO-ENTREGA)
                if (nota.Enderecos != null && nota.Enderecos.Count > 0 && nota.Enderecos.Any(a => a.Tipo == "Local Entrega"))
                {
                    // This is the same first "Local Entrega" address that decided nDestino at the
                    // top of the method.
                    NotaEndereco local = nota.Enderecos.Where(a => a.Tipo == "Local Entrega").FirstOrDefault();

                    // The document rule matches the pickup address: exactly 14 characters after
                    // RemoverMascara is CNPJ, and anything else is CPF.
                    if (local.CnpjCpf.RemoverMascara().Length == 14)
                        meuDataset.SetCampo("CNPJ_G02=" + local.CnpjCpf.RemoverMascara());
                    else
                        meuDataset.SetCampo("CPF_G02a=" + local.CnpjCpf.RemoverMascara());

                    meuDataset.SetCampo("xNome_G02b=" + local.Nome.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xLgr_G03=" + local.Logradouro.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("nro_G04=" + local.Numero.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xCpl_G05=" + local.Complemento.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xBairro_G06=" + local.Bairro.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("cMun_G07=" + local.CodigoMunicipio);

                    meuDataset.SetCampo("xMun_G08=" + local.NomeMunicipio.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("UF_G09=" + local.SiglaEstado);

                    // The optional fields follow the same rules as the pickup address: empty
                    // values and a CodigoPais of 0 are left out.
                    if (!string.IsNullOrEmpty(local.Cep))
                        meuDataset.SetCampo("CEP_G10=" + local.Cep.RemoverMascara());

                    if (local.CodigoPais != 0)
                        meuDataset.SetCampo("cPais_G11=" + local.CodigoPais);

                    if (!string.IsNullOrEmpty(local.NomePais))
                        meuDataset.SetCampo("xPais_G12=" + local.NomePais.RemoverCaracteresEspeciaisXml());

                    if (!string.IsNullOrEmpty(local.Telefone))
                        meuDataset.SetCampo("fone_G13=" + local.Telefone.RemoverCaracteresEspeciaisXml());

                    if (!string.IsNullOrEmpty(local.Email))
                        meuDataset.SetCampo("email_G14=" + local.Email.ToLower().RemoverCaracteresEspeciaisXml());

                    if (!string.IsNullOrEmpty(local.IE))
                        meuDataset.SetCampo("IE_G15=" + local.IE.RemoverNaoNumericos());

                }
                // --------------------------------------

                // TAG Z - INFORMAÇÕES ADICIONAIS (NFECOMERCIO-INFADICIONAIS)
                string infAdFisco = "";

                // The IcmsTriTexto of each information entry is joined with DanfeDelimitador. The
                // delimiter is added only when the text built so far is not empty. For example,
                // texts "A" and "B" give "A", the delimiter, then "B".
                foreach (var inffisco in nota.Informacoes)
                {
                    if (!string.IsNullOrEmpty(infAdFisco))
                        infAdFisco += config.DanfeDelimitador;

                    infAdFisco += inffisco.IcmsTriTexto;
                }

                // The IBPT sentence is appended only with the option on and a positive tax total.
                // The percentage is total × 100 / ValorProduto rounded to 2 decimals, and commas
                // are replaced with dots. For example, taxes 25 on products 200 give 12.5%.
                if (config._EnviarTextoIBPT && nota.VTotTribW16a > 0)
                {
                    if (!string.IsNullOrEmpty(infAdFisco))
                        infAdFisco += config.DanfeDelimitador;

                    infAdFisco += "Valor aproximado dos impostos : R$" + nota.VTotTribW16a.ToString().Replace(",", ".")
                                                                       + " ("
                                                                       + Math.Round((nota.VTotTribW16a * 100) /
                                                                                    nota.ValorProduto, 2).ToString()
                                                                            .Replace(",", ".") + "%) Fonte IBPT";
                }

                // The fiscal information field is always written, and it is empty when nothing was
                // collected.
                meuDataset.SetCampo("infAdFisco_Z02=" + infAdFisco.RemoverCaracteresEspeciaisXml());

                string infAdCpl = "";

                // Obs1 to Obs4 of each entry are appended with a trailing space each and no
                // delimiter. For example, "X" and "Y" give "X Y ". NfeObservacao is then added
                // after DanfeDelimitador when text already exists.
                foreach (var infComplementar in nota.InformacoesComplementares)
                {
                    if (!string.IsNullOrEmpty(infComplementar.Obs1))
                        infAdCpl = infAdCpl + infComplementar.Obs1 + " ";
                    if (!string.IsNullOrEmpty(infComplementar.Obs2))
                        infAdCpl = infAdCpl + infComplementar.Obs2 + " ";
                    if (!string.IsNullOrEmpty(infComplementar.Obs3))
                        infAdCpl = infAdCpl + infComplementar.Obs3 + " ";
                    if (!string.IsNullOrEmpty(infComplementar.Obs4))
                        infAdCpl = infAdCpl + infComplementar.Obs4 + " ";
                }

                if (!string.IsNullOrEmpty(nota.NfeObservacao))
                {
                    if (!string.IsNullOrEmpty(infAdCpl))
                        infAdCpl += config.DanfeDelimitador;

                    infAdCpl += nota.NfeObservacao;
                }

                meuDataset.SetCampo("infCpl_Z03=" + infAdCpl.RemoverCaracteresEspeciaisXml());
                // --------------------------------------

                // TAG ZA - EXPORTAÇÃO (NFECOMERCIO-EXPORTAÇÃO)
                if (exportacao)
                {
                    // The export fields are written only with the exportacao flag. That flag needs
                    // nDestino 3, so the delivery-address reset at the top also removes them.
                    meuDataset.SetCampo("UFSaidaPais_ZA02=" + nota.EmbarqueUf.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xLocExporta_ZA03=" + nota.EmbarqueLocal.RemoverCaracteresEspeciaisXml());

                    meuDataset.SetCampo("xLocDespacho_ZA04=" + nota.EmbarqueLocalDespacho.RemoverCaracteresEspeciaisXml());
                }
                // --------------------------------------

                // TAG Y / YA - COBRANCA E PAGAMENTO
                if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    // From version 4, finalidade 3 or 4 counts as a note without payment.
                    bool semPagamento = nota.NfeFinalidade == 3 || nota.NfeFinalidade == 4;

                    // A single YA group with tPag "90" and value 0 is written when there is no
                    // payment, there are no installments, or any installment carries "90". In
                    // these cases no invoice or duplicate fields are written.
                    if (semPagamento || !nota.Parcelas.Any() || nota.Parcelas.Any(a => a.NFCE_YA02_tPag == "90"))
                    {
                        meuDataset.IncluirParte("YA");
                        string tPag = "90";
                        meuDataset.SetCampo("indPag_YA01b=" + nota.NfeFormaPagamento);
                        meuDataset.SetCampo("tPag_YA02=" + tPag);
                        meuDataset.SetCampo("vPag_YA03=0");
                        meuDataset.SalvarParte("YA");
                    }
                    else
                    {
                        // For installments whose tPag is in this list, tpIntegra is set to 2.
                        var listaTPagIntegracao = new List<string> { "03", "04", "10", "11", "12", "13", "15", "17", "18" };

                        // Each installment writes one YA group and one duplicate. The invoice
                        // fields are rewritten on every pass with the same note number and total,
                        // and the discount is always 0.
                        foreach (NotaParcela parcela in nota.Parcelas)
                        {
                            meuDataset.SetCampo("nFat_Y03=" + nota.NfeNumero.RemoverCaracteresEspeciaisXml());
                            meuDataset.SetCampo("vOrig_Y04=" + nota.ValorTotalNf.FormataDecimalReceita());
                            meuDataset.SetCampo("vDesc_Y05=0");
                            meuDataset.SetCampo("vLiq_Y06=" + nota.ValorTotalNf.FormataDecimalReceita());

                            meuDataset.IncluirParte("YA");
                            string tPag = parcela.NFCE_YA02_tPag;
                            meuDataset.SetCampo("indPag_YA01b=" + nota.NfeFormaPagamento);
                            meuDataset.SetCampo("tPag_YA02=" + tPag);
                            meuDataset.SetCampo("vPag_YA03=" + parcela.Valor.FormataDecimalReceita());

                            if (listaTPagIntegracao.Contains(parcela.NFCE_YA02_tPag))
                                meuDataset.SetCampo("tpIntegra_YA04a=2");

                            // The free-text payment description is sent only for tPag "99".
                            if (parcela.NFCE_YA02_tPag == "99")
                                meuDataset.SetCampo("xPag_YA02a=" + parcela.DescricaoCondicaoPagamento);

                            // When the change value is positive it is repeated in every YA group.
                            if (nota.ValorTroco > 0)
                                meuDataset.SetCampo("vTroco_YA09=" + nota.ValorTroco.FormataDecimalReceita());

                            meuDataset.SalvarParte("YA");

                            meuDataset.IncluirCobranca();
                            // The installment number is zero-padded to three digits, so 1 becomes
                            // "001". The pre-version-4 branch below writes it unpadded.
                            meuDataset.SetCampo("nDup_Y08=" + string.Format("{0:000}", parcela.Parcela));
                            meuDataset.SetCampo("dVenc_Y09=" + string.Format("{0:yyyy-MM-dd}", parcela.Vencimento));
                            meuDataset.SetCampo("vDup_Y10=" + parcela.Valor.FormataDecimalReceita());
                            meuDataset.SalvarCobranca();
                        }
                    }
                }
                else
                {
                    // Before version 4 the invoice and duplicates are written only when
                    // installments exist, and no YA payment group is written at all.
                    if (nota.Parcelas != null && nota.Parcelas.Count > 0)
                    {
                        meuDataset.SetCampo("nFat_Y03=" + nota.NfeNumero.RemoverCaracteresEspeciaisXml());
                        meuDataset.SetCampo("vOrig_Y04=" + nota.ValorTotalNf.FormataDecimalReceita());
                        meuDataset.SetCampo("vLiq_Y06=" + nota.ValorTotalNf.FormataDecimalReceita());

                        foreach (NotaParcela parcela in nota.Parcelas)
                        {
                            meuDataset.IncluirCobranca();
                            // Written as stored, so installment 1 is sent as "1".
                            meuDataset.SetCampo("nDup_Y08=" + parcela.Parcela);
                            meuDataset.SetCampo("dVenc_Y09=" + string.Format("{0:yyyy-MM-dd}", parcela.Vencimento));
                            meuDataset.SetCampo("vDup_Y10=" + parcela.Valor.FormataDecimalReceita());
                            meuDataset.SalvarCobranca();
                        }
                    }
                }
                // --------------------------------------

                // TAG ZD - INFORMAÇÕES RESPONSÁVEL TÉCNICO PELA ELABORAÇÃO E FORNECIMENTO DO DOCUMENTO FISCAL ELETRÔNICO (NFECOMERCIO-RESPONSAVELTECNICO)
                if (config.EnviarResponsavelTecnico)
                {
                    // The responsible-technician data comes from the class's responsavelTecnico
                    // member and is sent only when the configuration enables it.
                    meuDataset.SetCampo("CNPJ_ZD02=" + responsavelTecnico.Cnpj);

                    meuDataset.SetCampo("xContato_ZD04=" + responsavelTecnico.Contato);

                    meuDataset.SetCampo("email_ZD05=" + responsavelTecnico.Email);

                    meuDataset.SetCampo("fone_ZD06=" + responsavelTecnico.Fone);
                }

                // Closes the record. It is reached only when every step above succeeded.
                meuDataset.Salvar();
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so the caller sees every failure and never
                // receives a half-filled dataset.
                throw ex;
            }

            // The record has already been closed by Salvar and is handed to the caller for
            // sending.
            return meuDataset;
        }
    }
}
