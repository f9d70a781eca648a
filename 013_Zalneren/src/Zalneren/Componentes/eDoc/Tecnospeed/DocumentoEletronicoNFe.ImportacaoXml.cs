using ACBrLib.NFe;
using Newtonsoft.Json;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    internal partial class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
    {
        /// <summary>
        /// Converts an electronic invoice XML file into import records: header, counterpart party,
        /// products, per-item taxes, transport and instalments. Throws when neither the recipient
        /// nor the issuer document number matches the configured branch. nfeModelo is not read in
        /// this method.
        /// </summary>
        public Dto.Retorno ConverterXmlParaImportacaoNFe(int nfeModelo, string pathArquivoXml)
        {
            Dto.Retorno retorno = new Dto.Retorno(true);

            Dto.ImportacaoNFe importacaoNFe = new Dto.ImportacaoNFe();

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(pathArquivoXml);

                NFeDataSetX.spdNFeDataSetX converter = new NFeDataSetX.spdNFeDataSetX();
                // The converter is loaded from both the file path and the XML text already read;
                // every later GetCampo call reads from the dataset filled here.
                converter = getConverterXmlParaDataset(converter, pathArquivoXml, doc.InnerXml);

                string tipoNota = "";
                // The recipient may be identified by a company number or an individual number; the
                // company number wins when both are present, and the individual number is used
                // only when the company field is empty or null.
                string cpfcnpjDest = (!string.IsNullOrEmpty(converter.GetCampo("CNPJ_C02")) ? converter.GetCampo("CNPJ_C02") : converter.GetCampo("CPF_C02a"));
                string cpfcnpjEmit = (!string.IsNullOrEmpty(converter.GetCampo("CNPJ_E02")) ? converter.GetCampo("CNPJ_E02") : converter.GetCampo("CPF_E03"));

                // The recipient is tested first, so an invoice the branch issues to itself is
                // treated as received ("Destinatário"). The branch number is stripped of
                // punctuation because the XML values hold digits only.
                if (cpfcnpjDest == config.Filial.CnpjCpf.RemoverNaoNumericos()) tipoNota = "Destinatário";
                else if (cpfcnpjEmit == config.Filial.CnpjCpf.RemoverNaoNumericos()) tipoNota = "Emitente";
                else throw new Exception($"Nota não pertence a filial ({config.Filial.Handle})");

                // Every monetary total swaps "." for "," before Convert.ToDecimal, which reads
                // with the current culture. The XML uses a dot as decimal separator, so the result
                // is right only under a culture whose decimal separator is a comma; for example
                // "1234.56" becomes "1234,56" and parses as 1234.56 there. Absent totals default
                // to 0.
                var impnfe = new Dto.Impnfe
                {
                    PathArquivoXml = pathArquivoXml,
                    DataImportacao = DateTimeUtil.GetDataHoraAtual(),
                    HandleFilial = config.Filial.Handle,
                    Uf = config.Filial.Estado,
                    CnpjFornecedor = tipoNota == "Emitente" ? cpfcnpjDest : cpfcnpjEmit,
                    NfOrigem = tipoNota == "Emitente" ? "T" : "P",
                    EntSai = converter.GetCampo("tpNF_B11") == "0" ? "E" : "S",
                    Chave = converter.GetCampo("Id_A03").Substring(3, 44),
                    Cuf = converter.GetCampo("UF_C12"),
                    Cnf = converter.GetCampo("cNF_B03"),
                    NatOp = converter.GetCampo("natOp_B04"),
                    Modelo = converter.GetCampo("mod_B06"),
                    Serie = Convert.ToInt32(converter.GetCampo("serie_B07")),
                    Nnf = Convert.ToInt32(converter.GetCampo("nNF_B08")),
                    DEmi = DateTimeUtil.RemoveHoras(Convert.ToDateTime(converter.GetCampo("dhEmi_B09"))),
                    Tpnf = Convert.ToInt32(converter.GetCampo("tpNF_B11")),
                    CMunfg = Convert.ToInt32(converter.GetCampo("cMunFG_B12")),
                    TpImp = Convert.ToInt32(converter.GetCampo("tpImp_B21")),
                    TpEmis = Convert.ToInt32(converter.GetCampo("tpEmis_B22")),
                    Cdv = Convert.ToInt32(converter.GetCampo("cDV_B23")),
                    FinnFe = Convert.ToInt32(converter.GetCampo("finNFe_B25")),
                    IndPres = converter.GetCampo("indPres_B25b") != null ? Convert.ToInt32(converter.GetCampo("indPres_B25b")) : 1,
                    ProcEmi = Convert.ToInt32(converter.GetCampo("procEmi_B26")),
                    VerProc = converter.GetCampo("verProc_B27"),
                    Vbc = converter.GetCampo("vBC_W03") != null ? Convert.ToDecimal(converter.GetCampo("vBC_W03").Replace(".", ",")) : 0,
                    Vicms = converter.GetCampo("vICMS_W04") != null ? Convert.ToDecimal(converter.GetCampo("vICMS_W04").Replace(".", ",")) : 0,
                    VfcpufDest = converter.GetCampo("vFCPUFDest_W04c") != null ? Convert.ToDecimal(converter.GetCampo("vFCPUFDest_W04c").Replace(".", ",")) : 0,
                    VicmsufDest = converter.GetCampo("vICMSUFDest_W04e") != null ? Convert.ToDecimal(converter.GetCampo("vICMSUFDest_W04e").Replace(".", ",")) : 0,
                    VicmsufRemet = converter.GetCampo("vICMSUFRemet_W04g") != null ? Convert.ToDecimal(converter.GetCampo("vICMSUFRemet_W04g").Replace(".", ",")) : 0,
                    Vbcst = converter.GetCampo("vBCST_W05") != null ? Convert.ToDecimal(converter.GetCampo("vBCST_W05").Replace(".", ",")) : 0,
                    Vst = converter.GetCampo("vST_W06") != null ? Convert.ToDecimal(converter.GetCampo("vST_W06").Replace(".", ",")) : 0,
                    VProd = converter.GetCampo("vProd_W07") != null ? Convert.ToDecimal(converter.GetCampo("vProd_W07").Replace(".", ",")) : 0,
                    VFrete = converter.GetCampo("vFrete_W08") != null ? Convert.ToDecimal(converter.GetCampo("vFrete_W08").Replace(".", ",")) : 0,
                    VSeg = converter.GetCampo("vSeg_W09") != null ? Convert.ToDecimal(converter.GetCampo("vSeg_W09").Replace(".", ",")) : 0,
                    VDesc = converter.GetCampo("vDesc_W10") != null ? Convert.ToDecimal(converter.GetCampo("vDesc_W10").Replace(".", ",")) : 0,
                    Vii = converter.GetCampo("vII_W11") != null ? Convert.ToDecimal(converter.GetCampo("vII_W11").Replace(".", ",")) : 0,
                    Vipi = converter.GetCampo("vIPI_W12") != null ? Convert.ToDecimal(converter.GetCampo("vIPI_W12").Replace(".", ",")) : 0,
                    Vpis = converter.GetCampo("vPIS_W13") != null ? Convert.ToDecimal(converter.GetCampo("vPIS_W13").Replace(".", ",")) : 0,
                    Vcofins = converter.GetCampo("vCOFINS_W14") != null ? Convert.ToDecimal(converter.GetCampo("vCOFINS_W14").Replace(".", ",")) : 0,
                    VOutro = converter.GetCampo("vOutro_W15") != null ? Convert.ToDecimal(converter.GetCampo("vOutro_W15").Replace(".", ",")) : 0,
                    Vnf = converter.GetCampo("vNF_W16") != null ? Convert.ToDecimal(converter.GetCampo("vNF_W16").Replace(".", ",")) : 0,
                    VTotTrib = converter.GetCampo("vTotTrib_W16a") != null ? Convert.ToDecimal(converter.GetCampo("vTotTrib_W16a").Replace(".", ",")) : 0,
                    InfAdFisco = converter.GetCampo("infAdFisco_Z02").RetornarEscapeXml(),
                    InfCpl = converter.GetCampo("infCpl_Z03").RetornarEscapeXml(),
                };

                // indPag is read only when the configured layout is below version 4, because in
                // the older layout it sits in the identification group.
                if (!getNFeVersao4ouSuperior(config.ReceitaVersaoManual)) impnfe.IndPag = Convert.ToInt32(converter.GetCampo("indPag_B05")); // NFe 3.10 - nfeIdent.indPag

                // Exit/entry date is optional; when present only its first 19 characters are
                // parsed, dropping the time zone offset. For example "2019-05-10T08:30:00-03:00"
                // is read as "2019-05-10T08:30:00".
                string dhSaiEnt = converter.GetCampo("dhSaiEnt_B10");
                if (!string.IsNullOrEmpty(dhSaiEnt))
                {
                    DateTime dataSaiEnt = Convert.ToDateTime(dhSaiEnt.Substring(0, 19));
                    // Dates on or before the 1900 baseline are treated as empty and leave DSaiEnt
                    // unset.
                    if (dataSaiEnt > Convert.ToDateTime("01/01/1900")) impnfe.DSaiEnt = dataSaiEnt;
                }

                // Referenced invoice keys are joined into one comma-separated string; with no
                // references RefNFe stays unset.
                converter.FindDataset("NREF").First();
                while (!converter.FindDataset("NREF").Eof())
                {
                    if (!string.IsNullOrEmpty(impnfe.RefNFe))
                    {
                        impnfe.RefNFe = impnfe.RefNFe + ",";
                    }
                    impnfe.RefNFe = impnfe.RefNFe + converter.GetCampo("refNFe_BA02").RetornarEscapeXml();
                    converter.FindDataset("NREF").Next();
                }

                // Only files that carry the authorisation protocol get status, protocol number and
                // receipt time. When present the protocol's key replaces the key cut from the Id
                // attribute earlier.
                if (doc.InnerXml.Contains("</infProt>"))
                {
                    Dto.RetornoReceita infos = ConverteXmlRetornoReceita(doc.InnerXml);
                    
                    if(infos != null)
                    {
                        // tpAmb.Value throws if the parsed protocol lacks an environment value.
                        impnfe.TpAmb = infos.tpAmb.Value;
                        impnfe.Chave = infos.chave;
                        impnfe.CStat = infos.cStat;
                        impnfe.Nprot = infos.nProt;
                        impnfe.XMotivo = infos.xMotivo;
                        impnfe.DhRecbto = infos.dhRecbto;
                    }                    
                }

                importacaoNFe.impNFe = impnfe;

                var impnfePessoa = new Dto.ImpnfePessoa();
                impnfePessoa.Impnfe = impnfe;

                // When the branch is the issuer, the counterpart is the recipient and its data
                // comes from the C-group fields; otherwise the counterpart is the issuer and its
                // data comes from the E-group fields.
                if (tipoNota == "Emitente")
                {
                    // A 14-digit number is formatted as a company number, anything else as an
                    // individual number.
                    impnfePessoa.CnpjCpf = (cpfcnpjDest.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cpfcnpjDest) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cpfcnpjDest));                                                                                                                        //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest -> Choice: CNPJ, CPF
                    impnfePessoa.XNome = converter.GetCampo("xNome_C03").RetornarEscapeXml();       //NFe 4.00: nfe -> tNFe -> infNfe -> emit -> xNome
                    impnfePessoa.XFant = converter.GetCampo("xFant_C04").RetornarEscapeXml();
                    impnfePessoa.XLgr = converter.GetCampo("xLgr_C06").RetornarEscapeXml();                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xLgr
                    impnfePessoa.Nro = converter.GetCampo("nro_C07");                                                                                           //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> nro
                    impnfePessoa.XCpl = converter.GetCampo("xCpl_C08").RetornarEscapeXml();                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xCpl
                    impnfePessoa.XBairro = converter.GetCampo("xBairro_C09").RetornarEscapeXml();                                                               //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xBairro
                    impnfePessoa.CMun = converter.GetCampo("cMun_C10");                                                                                         //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> cMun
                    impnfePessoa.XMun = converter.GetCampo("xMun_C11").RetornarEscapeXml();                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xMun
                    impnfePessoa.Uf = converter.GetCampo("UF_C12");                                                                                             //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> UF
                    impnfePessoa.Cep = converter.GetCampo("CEP_C13");                                                                                           //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> CEP
                    impnfePessoa.CPais = Convert.ToInt32(converter.GetCampo("cPais_C14"));                                                                      //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> cPais
                    impnfePessoa.XPais = converter.GetCampo("xPais_C15");                                                                                       //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xPais
                    impnfePessoa.Fone = converter.GetCampo("fone_C16");                                                                                         //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> Fone
                    impnfePessoa.Ie = converter.GetCampo("IE_C17");                                                                                             //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> IE
                    impnfePessoa.Crt = converter.GetCampo("CRT_C21");                                                                                           //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> CRT
                }
                else
                {
                    impnfePessoa.CnpjCpf = (cpfcnpjEmit.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cpfcnpjEmit) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cpfcnpjEmit));                                                                                                                        //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest -> Choice: CNPJ, CPF
                    impnfePessoa.XNome = converter.GetCampo("xNome_E04").RetornarEscapeXml();       //NFe 4.00: nfe -> tNFe -> infNfe -> emit -> xNome
                    // The trade name is copied from the legal name on this branch, and the tax
                    // regime is always set to "1" below.
                    impnfePessoa.XFant = impnfePessoa.XNome;
                    impnfePessoa.XLgr = converter.GetCampo("xLgr_E06").RetornarEscapeXml();                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xLgr
                    impnfePessoa.Nro = converter.GetCampo("nro_E07");                                                                                           //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> nro
                    impnfePessoa.XCpl = converter.GetCampo("xCpl_E08").RetornarEscapeXml();                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xCpl
                    impnfePessoa.XBairro = converter.GetCampo("xBairro_E09").RetornarEscapeXml();                                                               //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xBairro
                    impnfePessoa.CMun = converter.GetCampo("cMun_E10");                                                                                         //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> cMun
                    impnfePessoa.XMun = converter.GetCampo("xMun_E11").RetornarEscapeXml();                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xMun
                    impnfePessoa.Uf = converter.GetCampo("UF_E12");                                                                                             //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> UF
                    impnfePessoa.Cep = converter.GetCampo("CEP_E13");                                                                                           //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> CEP
                    impnfePessoa.CPais = Convert.ToInt32(converter.GetCampo("cPais_E14"));                                                                      //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> cPais
                    impnfePessoa.XPais = converter.GetCampo("xPais_E15");                                                                                       //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> xPais
                    impnfePessoa.Fone = converter.GetCampo("fone_E16");                                                                                         //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> Choice: enderDest / enderEmit -> Fone
                    impnfePessoa.Ie = converter.GetCampo("IE_E17");                                                                                             //NFe 4.00: nfe -> tNFe -> infNfe -> dest -> IE
                    impnfePessoa.Email = converter.GetCampo("email_E19");
                    impnfePessoa.Crt = "1";
                }

                // A formatted company number is 18 characters long, so the length tells company
                // ("J") from individual ("F"). This relies on the formatting done above.
                impnfePessoa.Tipo = (impnfePessoa.CnpjCpf.Length == 18 ? "J" : "F");
                impnfePessoa.CemitDest = tipoNota;

                importacaoNFe.impNFePessoa = impnfePessoa;

                importacaoNFe.listNFeProdutos = new List<Dto.ImpnfeProduto>();
                importacaoNFe.listNFeImpostos = new List<Dto.ImpnfeImposto>();
                // Each product row yields one product record and one tax record that share the
                // same item number, so the two lists stay aligned by NItem.
                converter.FindDataset("H").First();
                while (!converter.FindDataset("H").Eof())
                {

                    var impnfeP = new Dto.ImpnfeProduto();
                    impnfeP.Impnfe = impnfe;
                    impnfeP.NItem = Convert.ToInt32(converter.GetCampo("nItem_H02"));                                                       //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> nItem
                    impnfeP.CProd = converter.GetCampo("cProd_I02");                                                                        //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> cProd
                    impnfeP.Cean = (converter.GetCampo("cEAN_I03") != null ? converter.GetCampo("cEAN_I03") : "");                                                                //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> cEAN
                    impnfeP.XProd = converter.GetCampo("xProd_I04").RetornarEscapeXml();                                                    //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> xProd
                    impnfeP.Ncm = converter.GetCampo("NCM_I05");                                                                            //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> NCM
                    impnfeP.Cest = converter.GetCampo("CEST_I05c") != null ? converter.GetCampo("CEST_I05c") : "";                          //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> CEST
                    impnfeP.Cfop = Convert.ToInt32(converter.GetCampo("CFOP_I08"));                                                         //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> CFOP
                    impnfeP.UCom = converter.GetCampo("uCom_I09");                                                                          //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> uCom
                    impnfeP.QCom = Convert.ToDecimal(converter.GetCampo("qCom_I10").Replace(".", ","));                                     //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> qCom
                    impnfeP.VUnCom = Convert.ToDecimal(converter.GetCampo("vUnCom_I10a").Replace(".", ","));                                //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> vUnCom
                    impnfeP.VProd = Convert.ToDecimal(converter.GetCampo("vProd_I11").Replace(".", ","));                                   //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> vProd
                    impnfeP.CeanTrib = (converter.GetCampo("cEANTrib_I12") != null ? converter.GetCampo("cEANTrib_I12") : "");                  //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> cEANTrib
                    impnfeP.UTrib = converter.GetCampo("uTrib_I13");                                                                        //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> uTrib
                    impnfeP.QTrib = converter.GetCampo("qTrib_I14") != null ? Convert.ToDecimal(converter.GetCampo("qTrib_I14").Replace(".", ",")) : 0;               //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> qTrib
                    impnfeP.VUnTrib = converter.GetCampo("vUnTrib_I14a") != null ? Convert.ToDecimal(converter.GetCampo("vUnTrib_I14a").Replace(".", ",")) : 0;      //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> vUnTrib
                    impnfeP.VFrete = converter.GetCampo("vFrete_I15") != null ? Convert.ToDecimal(converter.GetCampo("vFrete_I15").Replace(".", ",")) : 0;            //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> vFrete
                    impnfeP.VSeg = converter.GetCampo("vSeg_I16") != null ? Convert.ToDecimal(converter.GetCampo("vSeg_I16").Replace(".", ",")) : 0;                //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> vSeg
                    impnfeP.VDesc = converter.GetCampo("vDesc_I17") != null ? Convert.ToDecimal(converter.GetCampo("vDesc_I17").Replace(".", ",")) : 0;            //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> vDesc
                    impnfeP.VOutro = converter.GetCampo("vOutro_I17a") != null ? Convert.ToDecimal(converter.GetCampo("vOutro_I17a").Replace(".", ",")) : 0;          //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> vOutro
                    impnfeP.IndTot = Convert.ToInt16(converter.GetCampo("indTot_I17b"));                                                    //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> indTot
                    // TipoFator is always "0" for imported items.
                    impnfeP.TipoFator = "0";
                    impnfeP.nLote_I81 = converter.GetCampo("nLote_I81");                                                                    //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> med -> nLote
                    impnfeP.qLote_I82 = converter.GetCampo("qLote_I82") != null ? Convert.ToDecimal(converter.GetCampo("qLote_I82").Replace(".", ",")) : 0;         //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> med -> qLote
                    if (converter.GetCampo("dFab_I83") != null) impnfeP.dFab_I83 = DateTimeUtil.RemoveHoras(Convert.ToDateTime(converter.GetCampo("dFab_I83")));                //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> med -> dFab
                    if (converter.GetCampo("dVal_I84") != null) impnfeP.dVal_I84 = DateTimeUtil.RemoveHoras(Convert.ToDateTime(converter.GetCampo("dVal_I84")));            //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> prod -> med -> dVal
                    impnfeP.XPed_I60 = converter.GetCampo("xPed_I60");
                    importacaoNFe.listNFeProdutos.Add(impnfeP);

                    var impnfeI = new Dto.ImpnfeImposto();
                    impnfeI.Impnfe = impnfe;
                    impnfeI.NItem = impnfeP.NItem;
                    impnfeI.IcmsOrig = converter.GetCampo("orig_N11") != null ? Convert.ToInt32(converter.GetCampo("orig_N11")) : 0;                                        //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> orig
                    // Simples Nacional items carry CSOSN instead of CST; CSOSN is preferred and
                    // CST is used when it is absent.
                    impnfeI.IcmsCst = converter.GetCampo("CSOSN_N12a") != null ? converter.GetCampo("CSOSN_N12a") : converter.GetCampo("CST_N12");                        //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> CSOSN
                    impnfeI.IcmsPRedbc = converter.GetCampo("pRedBC_N14") != null ? Convert.ToDecimal(converter.GetCampo("pRedBC_N14").Replace(".", ",")) : 0;               //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> pRedBC
                    impnfeI.IcmsVbc = converter.GetCampo("vBC_N15") != null ? Convert.ToDecimal(converter.GetCampo("vBC_N15").Replace(".", ",")) : 0;                       //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vBC
                    impnfeI.IcmsPicms = converter.GetCampo("pICMS_N16") != null ? Convert.ToDecimal(converter.GetCampo("pICMS_N16").Replace(".", ",")) : 0;               //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> pICMS
                    impnfeI.IcmsVicms = converter.GetCampo("vICMS_N17") != null ? Convert.ToDecimal(converter.GetCampo("vICMS_N17").Replace(".", ",")) : 0;               //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vICMS
                    impnfeI.IcmsModbc = converter.GetCampo("modBCST_N18") != null ? Convert.ToInt32(converter.GetCampo("modBCST_N18")) : 0;                                  //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> modBCST
                    impnfeI.IcmsPmvast = converter.GetCampo("pMVAST_N19") != null ? Convert.ToDecimal(converter.GetCampo("pMVAST_N19").Replace(".", ",")) : 0;              //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> pMVAST
                    impnfeI.IcmsVbcst = converter.GetCampo("vBCST_N21") != null ? Convert.ToDecimal(converter.GetCampo("vBCST_N21").Replace(".", ",")) : 0;               //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vBCST
                    impnfeI.IcmsPicmsst = converter.GetCampo("pICMSST_N22") != null ? Convert.ToDecimal(converter.GetCampo("pICMSST_N22").Replace(".", ",")) : 0;         //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> pICMSST
                    impnfeI.IcmsVicmsst = converter.GetCampo("vICMSST_N23") != null ? Convert.ToDecimal(converter.GetCampo("vICMSST_N23").Replace(".", ",")) : 0;     //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vICMSST
                    impnfeI.cBenef_i05f = converter.GetCampo("cBenef_i05f") != null ? converter.GetCampo("cBenef_i05f") : "";                                                   //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> cBenef
                    // The retained ST base and value overwrite the ST fields read above, but only
                    // when they are positive, so a zero retained value keeps the original figure.
                    if (converter.GetCampo("vBCSTRet_N26") != null)
                    {
                        decimal vBCSTRet_N26 = Convert.ToDecimal(converter.GetCampo("vBCSTRet_N26").Replace(".", ","));
                        if (vBCSTRet_N26 > 0) impnfeI.IcmsVbcst = vBCSTRet_N26;                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vBCSTRet
                    }
                    // The pST field exists only in the version 4 layout, so it is checked only
                    // there.
                    if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    {
                        if (converter.GetCampo("pST_N26a") != null)
                        {
                            decimal pST_N26a = Convert.ToDecimal(converter.GetCampo("pST_N26a").Replace(".", ","));
                            if (pST_N26a > 0) impnfeI.IcmsPicmsst = pST_N26a;                                                                       //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> pST
                        }
                    }
                    if (converter.GetCampo("vICMSSTRet_N27") != null)
                    {
                        decimal vICMSSTRet_N27 = Convert.ToDecimal(converter.GetCampo("vICMSSTRet_N27").Replace(".", ","));
                        if (vICMSSTRet_N27 > 0) impnfeI.IcmsVicmsst = vICMSSTRet_N27;                                                               //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vICMSSTRet
                    }
                    // The relieved ICMS value overwrites the normal ICMS value when positive. Its
                    // field code depends on the layout version: N28a in version 4 and above, N27a
                    // before that.
                    if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    {
                        if (converter.GetCampo("vICMSDeson_N28a") != null)
                        {
                            decimal vICMSDeson_N28a = Convert.ToDecimal(converter.GetCampo("vICMSDeson_N28a").Replace(".", ","));
                            if (vICMSDeson_N28a > 0) impnfeI.IcmsVicms = vICMSDeson_N28a;                                                           //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vICMSDeson
                        }
                    }
                    else
                    {
                        if (converter.GetCampo("vICMSDeson_N27a") != null)
                        {
                            decimal vICMSDeson_N27a = Convert.ToDecimal(converter.GetCampo("vICMSDeson_N27a").Replace(".", ","));
                            if (vICMSDeson_N27a > 0) impnfeI.IcmsVicms = vICMSDeson_N27a;
                        }
                    }
                    impnfeI.IcmsPCredsn = converter.GetCampo("pCredSN_N29") != null ? Convert.ToDecimal(converter.GetCampo("pCredSN_N29").Replace(".", ",")) : 0;                //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMSSN900 -> pCredSN
                    impnfeI.IcmsVCredicmssn = converter.GetCampo("vCredICMSSN_N30") != null ? Convert.ToDecimal(converter.GetCampo("vCredICMSSN_N30").Replace(".", ",")) : 0;  //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMSSN900 -> vCredICMSSN
                    impnfeI.PisCst = converter.GetCampo("CST_Q06");                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> PIS -> PISAliq -> CST
                    impnfeI.PisVbc = converter.GetCampo("vBC_Q07") != null ? Convert.ToDecimal(converter.GetCampo("vBC_Q07").Replace(".", ",")) : 0;                    //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> PIS -> PISAliq -> vBC
                    impnfeI.PisPpis = converter.GetCampo("pPIS_Q08") != null ? Convert.ToDecimal(converter.GetCampo("pPIS_Q08").Replace(".", ",")) : 0;                  //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> PIS -> PISAliq -> pPIS
                    impnfeI.PisVpis = converter.GetCampo("vPIS_Q09") != null ? Convert.ToDecimal(converter.GetCampo("vPIS_Q09").Replace(".", ",")) : 0;                  //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> PIS -> PISAliq -> vPIS
                    impnfeI.CofinsCst = converter.GetCampo("CST_S06");                                                                  //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> COFINS -> COFINSAliq -> CST
                    impnfeI.CofinsVbc = converter.GetCampo("vBC_S07") != null ? Convert.ToDecimal(converter.GetCampo("vBC_S07").Replace(".", ",")) : 0;                 //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> COFINS -> COFINSAliq -> vBC
                    impnfeI.CofinsPcofins = converter.GetCampo("pCOFINS_S08") != null ? Convert.ToDecimal(converter.GetCampo("pCOFINS_S08").Replace(".", ",")) : 0;             //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> COFINS -> COFINSAliq -> pCOFINS
                    impnfeI.CofinsVcofins = converter.GetCampo("vCOFINS_S11") != null ? Convert.ToDecimal(converter.GetCampo("vCOFINS_S11").Replace(".", ",")) : 0;           //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> COFINS -> COFINSAliq -> vCOFINS
                    impnfeI.IpiCst = converter.GetCampo("CST_O09");                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> IPI -> IPITrib -> CST
                    impnfeI.IpiVbc = converter.GetCampo("vBC_O10") != null ? Convert.ToDecimal(converter.GetCampo("vBC_O10").Replace(".", ",")) : 0;                     //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> IPI -> IPITrib -> vBC
                    impnfeI.IpiPipi = converter.GetCampo("pIPI_O13") != null ? Convert.ToDecimal(converter.GetCampo("pIPI_O13").Replace(".", ",")) : 0;                 //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> IPI -> IPITrib -> pIPI
                    impnfeI.IpiVipi = converter.GetCampo("vIPI_O14") != null ? Convert.ToDecimal(converter.GetCampo("vIPI_O14").Replace(".", ",")) : 0;                    //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> IPI -> IPITrib -> vIPI
                    impnfeI.PartilhaVbcufDest = converter.GetCampo("vBCUFDest_NA03") != null ? Convert.ToDecimal(converter.GetCampo("vBCUFDest_NA03").Replace(".", ",")) : 0;             //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> vBCUFDest
                    impnfeI.PartilhaPicmsufDest = converter.GetCampo("pICMSUFDest_NA07") != null ? Convert.ToDecimal(converter.GetCampo("pICMSUFDest_NA07").Replace(".", ",")) : 0;             //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> pICMSUFDest
                    impnfeI.PartilhaPicmsInter = converter.GetCampo("pICMSInter_NA09") != null ? Convert.ToDecimal(converter.GetCampo("pICMSInter_NA09").Replace(".", ",")) : 0;              //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> pICMSInter
                    impnfeI.PartilhaPicmsInterPart = converter.GetCampo("pICMSInterPart_NA11") != null ? Convert.ToDecimal(converter.GetCampo("pICMSInterPart_NA11").Replace(".", ",")) : 0;    //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> pICMSInterPart
                    impnfeI.PartilhaVicmsufDest = converter.GetCampo("vICMSUFDest_NA15") != null ? Convert.ToDecimal(converter.GetCampo("vICMSUFDest_NA15").Replace(".", ",")) : 0;           //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> vICMSUFDest
                    impnfeI.PartilhaVicmsufRemet = converter.GetCampo("vICMSUFRemet_NA17") != null ? Convert.ToDecimal(converter.GetCampo("vICMSUFRemet_NA17").Replace(".", ",")) : 0;     //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> vICMSUFRemet
                    impnfeI.vFCPST_N23d = converter.GetCampo("vFCPST_N23d") != null ? Convert.ToDecimal(converter.GetCampo("vFCPST_N23d").Replace(".", ",")) : 0;    //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMS -> ICMS... -> vFCPST
                    impnfeI.PartilhavBCFCPUFDest = converter.GetCampo("vBCFCPUFDest_NA04") != null ? Convert.ToDecimal(converter.GetCampo("vBCFCPUFDest_NA04").Replace(".", ",")) : 0;   //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> vBCFCPUFDest
                    impnfeI.PartilhaPfcpufDest = converter.GetCampo("pFCPUFDest_NA05") != null ? Convert.ToDecimal(converter.GetCampo("pFCPUFDest_NA05").Replace(".", ",")) : 0;       //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> pFCPUFDest
                    impnfeI.PartilhaVfcpufDest = converter.GetCampo("vFCPUFDest_NA13") != null ? Convert.ToDecimal(converter.GetCampo("vFCPUFDest_NA13").Replace(".", ",")) : 0;       //NFe 4.00: nfe -> tNFe -> infNfe -> det@ -> imposto -> ICMSUFDest -> vFCPUFDest
                    importacaoNFe.listNFeImpostos.Add(impnfeI);

                    converter.FindDataset("H").Next();
                }

                // The transport record is always created, even when the invoice has no carrier;
                // carrier details are filled only when a carrier name is present.
                var impnfeT = new Dto.ImpnfeTransporte();
                impnfeT.Impnfe = impnfe;
                impnfeT.Modfrete = Convert.ToInt32(converter.GetCampo("modFrete_X02"));                                                 //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> modFrete
                
                if (!string.IsNullOrEmpty(converter.GetCampo("xNome_X06")))
                {
                    string cpfcnpjTransp = (!string.IsNullOrEmpty(converter.GetCampo("CNPJ_X04")) ? converter.GetCampo("CNPJ_X04") : converter.GetCampo("CPF_X05"));

                    // Carrier type and formatted number stay unset when neither document number is
                    // given. A 14-digit number means a company ("J").
                    if (!string.IsNullOrEmpty(cpfcnpjTransp))                                                                           //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> transporta -> Choice: CNPJ OR CPF
                    {
                        impnfeT.CnpjCpf = (cpfcnpjTransp.Length == 14 ? Zalneren.Component.Infra.Util.Validacao.FormatarCNPJ(cpfcnpjTransp) : Zalneren.Component.Infra.Util.Validacao.FormatarCPF(cpfcnpjTransp));
                        impnfeT.Tipo = (cpfcnpjTransp.Length == 14 ? "J" : "F");
                    }

                    impnfeT.XNome = converter.GetCampo("xNome_X06").RetornarEscapeXml();                                                //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> transporta -> xNome
                    impnfeT.Ie = converter.GetCampo("IE_X07");                                                                          //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> transporta -> IE
                    impnfeT.XEnder = converter.GetCampo("xEnder_X08").RetornarEscapeXml();                                              //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> transporta -> xEnder
                    impnfeT.XMun = converter.GetCampo("xMun_X09").RetornarEscapeXml();                                                  //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> transporta -> xMun
                    impnfeT.Uf = converter.GetCampo("UF_X10");                                                                          //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> transporta -> UF
                    impnfeT.Placa = converter.GetCampo("placa_X19");                                                                    //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> veicTransp -> placa
                    impnfeT.PlacaUf = converter.GetCampo("UF_X20");                                                                     //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> veicTransp -> UF
                    impnfeT.Rntc = converter.GetCampo("RNTC_X21");                                                                      //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> veicTransp -> RNTC
                }
                // Volume data is read once, so only the current row of the volume group is
                // captured.
                impnfeT.QVol = converter.GetCampo("qVol_X27") != null ? Convert.ToInt32(converter.GetCampo("qVol_X27")) : 0;            //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> vol -> qVol
                impnfeT.Esp = converter.GetCampo("esp_X28");                                                                  //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> vol -> esp
                impnfeT.Marca = converter.GetCampo("marca_X29");                                                              //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> vol -> Marca
                impnfeT.NVol = converter.GetCampo("nVol_X30");                                                                //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> vol -> nVol
                impnfeT.Pesol = converter.GetCampo("pesoL_X31") != null ? Convert.ToDecimal(converter.GetCampo("pesoL_X31").Replace(".", ",")) : 0;     //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> vol -> pesoL
                impnfeT.Pesob = converter.GetCampo("pesoB_X32") != null ? Convert.ToDecimal(converter.GetCampo("pesoB_X32").Replace(".", ",")) : 0;     //NFe 4.00: nfe -> tNFe -> infNfe -> transp -> vol -> pesoB
                importacaoNFe.impNFeTransporte = impnfeT;

                // Instalments are numbered from 1 in file order. The invoice number nFat is
                // repeated on every instalment record.
                var seqDupl = 0;
                importacaoNFe.listNFeDuplicatas = new List<Dto.ImpnfeDuplicatas>();
                converter.FindDataset("DUP").First();
                while (!converter.FindDataset("DUP").Eof())
                {
                    seqDupl++;
                    var item = new Dto.ImpnfeDuplicatas();
                    item.Impnfe = impnfe;
                    item.Seq = seqDupl;
                    item.Documento = converter.GetCampo("nFat_Y03");
                    item.NDup = converter.GetCampo("nDup_Y08");
                    // Due date is parsed without stripping hours, unlike the emission date.
                    item.DVenc = Convert.ToDateTime(converter.GetCampo("dVenc_Y09"));
                    item.VDup = converter.GetCampo("vDup_Y10") != null ? Convert.ToDecimal(converter.GetCampo("vDup_Y10").Replace(".", ",")) : 0;
                    importacaoNFe.listNFeDuplicatas.Add(item);

                    converter.FindDataset("DUP").Next();
                }

                retorno.Data = importacaoNFe;
            }
            catch (Exception)
            {
                // Exceptions propagate unchanged to the caller; retorno is returned only on
                // success.
                throw;
            }

            return retorno;
        }
    }
}
