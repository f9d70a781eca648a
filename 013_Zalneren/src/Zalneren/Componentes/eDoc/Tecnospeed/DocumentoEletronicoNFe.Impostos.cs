/*
 * Maps one electronic invoice item's tax data onto an NF-e dataset component, and builds the
 * item's description texts and the main invoice component's setup. The ICMS, PIS, COFINS and IPI
 * writers pass "name=value" strings to SetCampo. CST code lists and getNFeVersao4ouSuperior decide
 * which fields each writer emits. Description helpers choose text by exact matches on Config
 * format strings and cap its length. The constructor stores the Config, creates the component and
 * the directory helper, then runs Init. getConverterXmlParaDataset rewrites the stored Config's
 * ReceitaVersaoManual from the XML it reads, so later version checks against that Config follow
 * the loaded document.
 */
namespace Zalneren.Componentes.eDoc.Tecnospeed
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Zalneren.Component.Infra.Extensions;
    using Zalneren.Componentes.eDoc.Dto;
    using Zalneren.Componentes.eDoc.Infra;

    internal partial class DocumentoEletronicoNFe : IDocumentoEletronico, IDisposable
    {
        /// <summary>
        /// Writes the substitution-tax fields, the FCP-ST fields when they apply, and the
        /// credit-rate and credit-value fields. The base, rate and value fields are written even
        /// when they are zero.
        /// </summary>
        private void SetValoresIcms201(NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo("modBCST_N18=" + produto.IcmsSubstModBc);
            // The MVA percentage is only emitted when positive, so a zero margin leaves pMVAST_N19
            // out of the record entirely.
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo("pMVAST_N19=" + produto.IcmsSubstLucro.FormataDecimalReceita(2));
            DataSetX.SetCampo("vBCST_N21=" + produto.IcmsBaseSubst.FormataDecimalReceita(2));
            DataSetX.SetCampo("pICMSST_N22=" + produto.SubstIcmsAliq.FormataDecimalReceita(2));
            DataSetX.SetCampo("vICMSST_N23=" + produto.IcmsRetido.FormataDecimalReceita(2));

            // FCP-ST fields need both a version other than "3.10" and a positive FCP-ST value.
            // With "3.10", or with a value of 0, none of the three fields is written, even if a
            // base or percentage is set.
            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
            {
                if (produto.PartilhaValorFcpSt > 0)
                {
                    DataSetX.SetCampo("vBCFCPST_N23a=" + produto.PartilhaBaseFcpSt.FormataDecimalReceita(2));
                    DataSetX.SetCampo("pFCPST_N23b=" + produto.PartilhaPercFcpSt.FormataDecimalReceita(2));
                    DataSetX.SetCampo("vFCPST_N23d=" + produto.PartilhaValorFcpSt.FormataDecimalReceita(2));
                }
            }

            // These credit fields sit outside both conditions, so every call writes them,
            // including zeros.
            DataSetX.SetCampo("pCredSN_N29=" + produto.AliqCredIcmsSn.FormataDecimalReceita(2));
            DataSetX.SetCampo("vCredICMSSN_N30=" + produto.VlrCredIcmsSn.FormataDecimalReceita(2));
        }

        /// <summary>
        /// Same field sequence as SetValoresIcms201, but without the pCredSN/vCredICMSSN pair at
        /// the end.
        /// </summary>
        private void SetValoresIcms202(NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo("modBCST_N18=" + produto.IcmsSubstModBc);
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo("pMVAST_N19=" + produto.IcmsSubstLucro.FormataDecimalReceita(2));
            DataSetX.SetCampo("vBCST_N21=" + produto.IcmsBaseSubst.FormataDecimalReceita(2));
            DataSetX.SetCampo("pICMSST_N22=" + produto.SubstIcmsAliq.FormataDecimalReceita(2));
            DataSetX.SetCampo("vICMSST_N23=" + produto.IcmsRetido.FormataDecimalReceita(2));
            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
            {
                if (produto.PartilhaValorFcpSt > 0)
                {
                    DataSetX.SetCampo("vBCFCPST_N23a=" + produto.PartilhaBaseFcpSt.FormataDecimalReceita(2));
                    DataSetX.SetCampo("pFCPST_N23b=" + produto.PartilhaPercFcpSt.FormataDecimalReceita(2));
                    DataSetX.SetCampo("vFCPST_N23d=" + produto.PartilhaValorFcpSt.FormataDecimalReceita(2));
                }
            }
        }

        /// <summary>
        /// Emits retained substitution values from the ...ND properties rather than the regular
        /// substitution ones used by the other ICMS writers.
        /// </summary>
        private void SetValoresIcms500(NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Config config)
        {
            DataSetX.SetCampo("vBCSTRet_N26=" + produto.IcmsSubstBaseND.FormataDecimalReceita(2));
            DataSetX.SetCampo("pST_N26a=" + produto.IcmsSubstAliqND.FormataDecimalReceita(2));
            DataSetX.SetCampo("vICMSSTRet_N27=" + produto.IcmsSubstRetidoND.FormataDecimalReceita(2));

            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
            {
                // Gated like the FCP-ST block in the other writers, but on the retained-FCP value:
                // version must not be "3.10" and PartilhaValorFcpStRetido must be above 0.
                if (produto.PartilhaValorFcpStRetido > 0)
                {
                    DataSetX.SetCampo("vBCFCPSTRet_N27a=" + produto.PartilhaBaseFcpStRetido.FormataDecimalReceita(2));
                    DataSetX.SetCampo("pFCPSTRet_N27b=" + produto.PartilhaPercFcpStRetido.FormataDecimalReceita(2));
                    DataSetX.SetCampo("vFCPSTRet_N27d=" + produto.PartilhaValorFcpStRetido.FormataDecimalReceita(2));
                }
            }

            // Written after the version block on every call, whatever the version.
            DataSetX.SetCampo("vICMSSubstituto_N26b=" + produto.vICMSSubstituto.FormataDecimalReceita(2));
        }

        /// <summary>
        /// The broadest ICMS writer: own-ICMS fields, then substitution fields, then FCP-ST, then
        /// credit fields, in that order.
        /// </summary>
        private void SetValoresIcms900(NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Config config)
        {
            // The base-calculation mode is the literal 3 for every item, not a value read from the
            // item.
            DataSetX.SetCampo("modBC_N13=" + 3);
            // The reduction percentage is only written when positive. Base, rate and value follow
            // unconditionally.
            if (produto.IcmsReducao > 0)
                DataSetX.SetCampo("pRedBC_N14=" + produto.IcmsReducao.FormataDecimalReceita(2));
            DataSetX.SetCampo("vBC_N15=" + produto.IcmsBase.FormataDecimalReceita(2));
            DataSetX.SetCampo("pICMS_N16=" + produto.IcmsAliq.FormataDecimalReceita(2));
            DataSetX.SetCampo("vICMS_N17=" + produto.IcmsValor.FormataDecimalReceita(2));

            DataSetX.SetCampo("modBCST_N18=" + produto.IcmsSubstModBc);
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo("pMVAST_N19=" + produto.IcmsSubstLucro.FormataDecimalReceita(2));
            DataSetX.SetCampo("vBCST_N21=" + produto.IcmsBaseSubst.FormataDecimalReceita(2));
            DataSetX.SetCampo("pICMSST_N22=" + produto.SubstIcmsAliq.FormataDecimalReceita(2));
            DataSetX.SetCampo("vICMSST_N23=" + produto.IcmsRetido.FormataDecimalReceita(2));
            if (getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
            {
                if (produto.PartilhaValorFcpSt > 0)
                {
                    DataSetX.SetCampo("vBCFCPST_N23a=" + produto.PartilhaBaseFcpSt.FormataDecimalReceita(2));
                    DataSetX.SetCampo("pFCPST_N23b=" + produto.PartilhaPercFcpSt.FormataDecimalReceita(2));
                    DataSetX.SetCampo("vFCPST_N23d=" + produto.PartilhaValorFcpSt.FormataDecimalReceita(2));
                }
            }

            DataSetX.SetCampo("pCredSN_N29=" + produto.AliqCredIcmsSn.FormataDecimalReceita(2));
            DataSetX.SetCampo("vCredICMSSN_N30=" + produto.VlrCredIcmsSn.FormataDecimalReceita(2));
        }

        /// <summary>
        /// Chooses PIS fields by which list the numeric CST falls in. The lists do not overlap, so
        /// at most one branch runs. The config parameter is not read.
        /// </summary>
        private void SetPis(NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Config config)
        {
            // A null or empty PisTrib becomes "0". That value is in no list, so only CST_Q06=0 is
            // written.
            string cst = string.IsNullOrEmpty(produto.PisTrib) ? "0" : produto.PisTrib;
            List<int> cstsDePORAliquota = new List<int>() { 1, 2 };
            List<int> cstsDePORQuantidade = new List<int>() { 3 };
            List<int> cstsDePORIsentas = new List<int>() { 4, 6, 7, 8, 9 };
            List<int> cstsDePORPisOutrasOperacoes = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };

            // Written before any branch, so a CST outside every list, such as 5 or 10, still
            // produces the CST field and nothing else.
            DataSetX.SetCampo("CST_Q06=" + cst);
            // Matching is on the integer value, while the field keeps the original text. "01"
            // converts to 1 and takes the rate branch but is written as "01". Non-numeric text
            // makes Convert.ToInt32 throw FormatException.
            if (cstsDePORAliquota.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo("CST_Q06=" + cst);
                DataSetX.SetCampo("vBC_Q07=" + produto.PisBase.FormataDecimalReceita(2));
                DataSetX.SetCampo("pPIS_Q08=" + produto.PisAliq.FormataDecimalReceita(2));
                DataSetX.SetCampo("vPIS_Q09=" + produto.PisValor.FormataDecimalReceita(2));
            }
            else if (cstsDePORQuantidade.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo("CST_Q06=" + cst);
                // The quantity-based branch sends Quantidade as the base, and the same PisAliq
                // property as the per-unit amount.
                DataSetX.SetCampo("qBCProd_Q10=" + produto.Quantidade.FormataDecimalReceita(2));
                DataSetX.SetCampo("vAliqProd_Q11=" + produto.PisAliq.FormataDecimalReceita(2));
                DataSetX.SetCampo("vPIS_Q09=" + produto.PisValor.FormataDecimalReceita(2));
            }
            else if (cstsDePORIsentas.Contains(Convert.ToInt32(cst)))
            {
                // CSTs 4, 6, 7, 8 and 9 carry no base or value fields.
                DataSetX.SetCampo("CST_Q06=" + cst);
            }
            else if (cstsDePORPisOutrasOperacoes.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo("CST_Q06=" + cst);
                // Other-operation CSTs, 49 through 99, reuse the rate-based field set: base,
                // percentage and value.
                DataSetX.SetCampo("vBC_Q07=" + produto.PisBase.FormataDecimalReceita(2));
                DataSetX.SetCampo("pPIS_Q08=" + produto.PisAliq.FormataDecimalReceita(2));
                DataSetX.SetCampo("vPIS_Q09=" + produto.PisValor.FormataDecimalReceita(2));
            }
        }

        /// <summary>
        /// Mirrors SetPis field for field, writing the S-group names from the Cofins properties.
        /// The CST lists and the "0" default for empty input are the same.
        /// </summary>
        private void SetCofins(NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Config config)
        {
            string cst = string.IsNullOrEmpty(produto.CofinsTrib) ? "0" : produto.CofinsTrib;
            List<int> cstsDePORAliquota = new List<int>() { 1, 2 };
            List<int> cstsDePORQuantidade = new List<int>() { 3 };
            List<int> cstsDePORIsentas = new List<int>() { 4, 6, 7, 8, 9 };
            List<int> cstsDePORCofinsOutrasOperacoes = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };

            // As in SetPis, the CST field is emitted up front, so unlisted codes still get it.
            DataSetX.SetCampo("CST_S06=" + cst);
            if (cstsDePORAliquota.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo("CST_S06=" + cst);
                DataSetX.SetCampo("vBC_S07=" + produto.CofinsBase.FormataDecimalReceita(2));
                DataSetX.SetCampo("pCOFINS_S08=" + produto.CofinsAliq.FormataDecimalReceita(2));
                DataSetX.SetCampo("vCOFINS_S11=" + produto.CofinsValor.FormataDecimalReceita(2));
            }
            else if (cstsDePORQuantidade.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo("CST_S06=" + cst);
                // Quantity branch: Quantidade is the base and CofinsAliq is sent as the per-unit
                // amount.
                DataSetX.SetCampo("qBCProd_S09=" + produto.Quantidade.FormataDecimalReceita(2));
                DataSetX.SetCampo("vAliqProd_S10=" + produto.CofinsAliq.FormataDecimalReceita(2));
                DataSetX.SetCampo("vCOFINS_S11=" + produto.CofinsValor.FormataDecimalReceita(2));
            }
            else if (cstsDePORIsentas.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo("CST_S06=" + cst);
            }
            else if (cstsDePORCofinsOutrasOperacoes.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo("CST_S06=" + cst);
                DataSetX.SetCampo("vBC_S07=" + produto.CofinsBase.FormataDecimalReceita(2));
                DataSetX.SetCampo("pCOFINS_S08=" + produto.CofinsAliq.FormataDecimalReceita(2));
                DataSetX.SetCampo("vCOFINS_S11=" + produto.CofinsValor.FormataDecimalReceita(2));
            }
        }

        /// <summary>
        /// Does nothing at all when IpiTrib is null or empty. No IPI fields are written for such
        /// items.
        /// </summary>
        private void SetIpi(NotaItem produto, NFeDataSetX.spdNFeDataSetX DataSetX, Config config)
        {
            if (!string.IsNullOrEmpty(produto.IpiTrib))
            {
                string cst = produto.IpiTrib;
                List<int> cstsDECodEnquadramentoIpi = new List<int>() { 0, 49, 50, 99 };
                List<int> cstsDEReduscaoBaseCalculo = new List<int>() { 1, 2, 3, 4, 5, 51, 52, 53, 54, 55 };

                // clEnq_O02 is only written when the manual version is "3.10". From 4.00 on, the
                // field is omitted.
                if (!this.getNFeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo("clEnq_O02=NDA");
                // Producer CNPJ, seal code and seal quantity are fixed literals for every item
                // that reaches this point.
                DataSetX.SetCampo("CNPJProd_O03=00000000000000");
                DataSetX.SetCampo("cSelo_O04=N");
                DataSetX.SetCampo("qSelo_O05=0");
                // The legal framework code is written before the CST check, so it appears even
                // when neither CST list matches.
                DataSetX.SetCampo("cEnq_O06=" + produto.CodigoEnquadramentoLegalIPI);
                // Example: IpiTrib "50" converts to 50, which is in the first list, so CST, base,
                // rate and value are all written. "02" converts to 2 and takes the next branch.
                // "10" matches neither list, so no CST_O09 is written. Non-numeric text throws
                // FormatException.
                if (cstsDECodEnquadramentoIpi.Contains(Convert.ToInt32(cst)))
                {
                    DataSetX.SetCampo("CST_O09=" + cst);
                    DataSetX.SetCampo("vBC_O10=" + produto.IpiBase.FormataDecimalReceita(2));
                    DataSetX.SetCampo("pIPI_O13=" + produto.IpiAliq.FormataDecimalReceita(2));
                    DataSetX.SetCampo("vIPI_O14=" + produto.IpiValor.FormataDecimalReceita(2));
                }
                else if (cstsDEReduscaoBaseCalculo.Contains(Convert.ToInt32(cst)))
                {
                    // Reduced-base CSTs get only the CST field, with no base, rate or value.
                    DataSetX.SetCampo("CST_O09=" + cst); // NAO TEM CAMPO A SER PREENCHIDO
                }
            }
        }

        /// <summary>
        /// Builds the item description from the format named in ItemFormatoDescricao, then cleans
        /// it and caps it at 120 characters.
        /// </summary>
        private string getDescricaoItemNota(Config config, NotaItem produto)
        {
            string descricaoItem = "";
            string complemento = getDescricaoLongaItemNota(config, produto);

            // Formats are compared as exact strings, accents included. Any unknown value falls to
            // the plain description. "Descrição Longa" with an empty long description also falls
            // through to IteDescricao.
            if (config.ItemFormatoDescricao == "Descrição / Complemento")
                descricaoItem = produto.IteDescricao + " " + produto.IteComplemento;
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(complemento))
                descricaoItem = complemento;
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
                descricaoItem = produto.IteDescricao + " " + complemento;
            else if (config.ItemFormatoDescricao == "Complemento")
                descricaoItem = produto.IteComplemento;
            else
                descricaoItem = produto.IteDescricao;

            // Trim removes the joining space when one part is empty: description "ABC" with a null
            // complement gives "ABC " and then "ABC". RemoverCaracteresEspeciaisXml runs before
            // the length check, so the cap applies to the cleaned text.
            descricaoItem = string.IsNullOrEmpty(descricaoItem) ? "" : descricaoItem.Trim().RemoverCaracteresEspeciaisXml();
            // Example: a 150-character cleaned description returns its first 120 characters.
            // Shorter text is returned whole.
            return (descricaoItem.Length > 120 ? descricaoItem.Substring(0, 120) : descricaoItem);
        }

        /// <summary>
        /// Builds the item's additional information from ItemFormatoInfAdicional, then trims,
        /// cleans and caps it at 500 characters. An unknown format or unmet condition yields "".
        /// </summary>
        private string getInfoAdicionalItemNota(Config config, NotaItem produto)
        {
            string infoAdicionalItem = "";
            string complemento = getDescricaoLongaItemNota(config, produto);

            // Each branch needs its data present: long-description mode with an empty long
            // description, or lot mode without a Lote, leaves the result empty rather than falling
            // back.
            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(complemento))
                infoAdicionalItem = complemento;
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
                infoAdicionalItem = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {
                // Validade is printed in dd/MM/yyyy form only when a lot exists. An item with
                // validity but no lot gets no lot/validity text.
                if (!string.IsNullOrEmpty(produto.Lote))
                    infoAdicionalItem = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
                if (!string.IsNullOrEmpty(complemento))
                { 
                    // The delimiter is inserted only when both parts exist. Lot "L7" with long
                    // text "XYZ" and delimiter "|" gives the lot text, then "|XYZ". Without a lot
                    // the result is just "XYZ".
                    infoAdicionalItem = infoAdicionalItem + (string.IsNullOrEmpty(infoAdicionalItem) ? "" : config.DanfeDelimitador) + complemento;
                }
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
                infoAdicionalItem = "Edição= " + produto.MesEdicao + "/" + produto.EdiAno.ToString();

            // infoAdicionalItem is never null here, since every branch assigns either "" or a
            // concatenated or checked non-empty string.
            infoAdicionalItem = infoAdicionalItem.Trim().RemoverCaracteresEspeciaisXml();
            return (infoAdicionalItem.Length > 500 ? infoAdicionalItem.Substring(0, 500) : infoAdicionalItem);
        }

        /// <summary>
        /// Returns the long description from one of two sources. With _ItemUtilizarDescricaoLonga
        /// set, DescLonga is returned as is and may be null. Otherwise, DescLonga1 through
        /// DescLonga6 are appended in order with no separator, skipping empty parts.
        /// </summary>
        private string getDescricaoLongaItemNota(Config config, NotaItem produto)
        {
            string complemento = "";
            if (config._ItemUtilizarDescricaoLonga)
                complemento = produto.DescLonga;
            else
            {
                if (!string.IsNullOrEmpty(produto.DescLonga1))
                    complemento += produto.DescLonga1;
                if (!string.IsNullOrEmpty(produto.DescLonga2))
                    complemento += produto.DescLonga2;
                if (!string.IsNullOrEmpty(produto.DescLonga3))
                    complemento += produto.DescLonga3;
                if (!string.IsNullOrEmpty(produto.DescLonga4))
                    complemento += produto.DescLonga4;
                if (!string.IsNullOrEmpty(produto.DescLonga5))
                    complemento += produto.DescLonga5;
                if (!string.IsNullOrEmpty(produto.DescLonga6))
                    complemento += produto.DescLonga6;
            }
            return complemento;
        }

        /// <summary>
        /// Loads NF-e XML into the given dataset instance and returns that same instance. XML text
        /// is preferred over the file path.
        /// </summary>
        private NFeDataSetX.spdNFeDataSetX getConverterXmlParaDataset(NFeDataSetX.spdNFeDataSetX DataSetX, string pathXml, string conteudoXml)
        {
            int modelo = 1;
            string versaoXml = null;

            // The file at pathXml is read only when no XML text was supplied. doc.Load throws if
            // the path is invalid or the XML is malformed.
            if (string.IsNullOrEmpty(conteudoXml))
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(pathXml);
                conteudoXml = doc.InnerXml;
            }

            // Version detection is a literal substring test. A root tag ending ' versao="3.10">'
            // selects "3.10", and anything else, including other spacing or quoting, is treated as
            // "4.00".
            versaoXml = conteudoXml.Contains(" versao=\"3.10\">") ? "3.10" : "4.00";

            // Writes the detected version into the stored config, so later getNFeVersao4ouSuperior
            // checks against this Config follow the loaded XML.
            if (versaoXml != config.ReceitaVersaoManual)
                config.ReceitaVersaoManual = versaoXml;

            DataSetX.VersaoEsquema = config._VersaoEsquema;
            // Both business-rule validations are switched off before conversion, so loading
            // existing XML does not run rule checks.
            DataSetX.ValidaRegrasNegocio = false;
            DataSetX.ValidaRegrasNegocioTecno = false;
            // The dictionary file path is the executable directory plus a format string filled
            // with _VersaoArquivos. DiretorioTemplates is then pointed at the same path.
            DataSetX.DicionarioXML = configDir.getPathDiretorioExe(true) + (string.Format(modelo == 3 ? configDir.GetDicionarioXml_Exportacao : configDir.GetDicionarioXml, config._VersaoArquivos));
            DataSetX.DiretorioTemplates = DataSetX.DicionarioXML;
            // Conversion must come after the schema version and dictionary are set, because it
            // uses DataSetX.VersaoEsquema and the paths assigned above.
            DataSetX.ConverterXmlParaDataSet(conteudoXml, DataSetX.VersaoEsquema);
            return DataSetX;
        }

        /// <summary>
        /// Only the exact string "3.10" counts as pre-4.00. "4.00", null, "" and any other value
        /// return true.
        /// </summary>
        private bool getNFeVersao4ouSuperior(string versaoManual)
        {
            return versaoManual != "3.10";
        }

        /// <summary>
        /// Field order matters: componente, configDir, responsavelTecnico and config must all be
        /// assigned before Init, which reads them.
        /// </summary>
        public DocumentoEletronicoNFe(Config config, ResponsavelTecnico responsavelTecnico)
        {
            this.componente = new NFeX.spdNFeX();
            this.configDir = new ConfigDir(@"\Plugins\NFe\", "nfe");
            this.responsavelTecnico = responsavelTecnico;
            this.config = config;
            Init(config);
        }

        /// <summary>
        /// Prepares directories, loads any saved component configuration, then overwrites component
        /// properties from Config. Values from Config therefore take precedence over the loaded
        /// file.
        /// </summary>
        private void Init(Config config)
        {
            configDir.CriaEstruturaDiretorios(config._VersaoArquivos);
            string arqConfig = configDir.getPathDiretorioExe(true) + configDir.GetArquivoConfig;
            if (File.Exists(arqConfig))
            {
                try
                {
                    ((NFeX.IspdNFeX)componente).LoadConfig(arqConfig);
                }
                catch (Exception)
                {
                    // A config file that fails to load is deleted before the exception is
                    // rethrown, so the next construction skips it instead of failing on the same
                    // file.
                    File.Delete(arqConfig);
                    throw;
                }
            }
            componente.ConfigurarSoftwareHouse("<CNPJ_SOFTWARE_HOUSE>", "<TOKEN_SOFTWARE_HOUSE>");
            // Only a ReceitaAmbiente that upper-cases to "PRODUÇÃO" selects production. Every
            // other value, including an unaccented spelling, selects homologation.
            componente.Ambiente = config.ReceitaAmbiente.ToUpper() == "PRODUÇÃO" ? NFeX.Ambiente.Producao : NFeX.Ambiente.Homologacao;
            componente.ModoOperacao = GetModoOperacao(config.ReceitaModo);
            // Non-digit characters are removed from the branch's CNPJ/CPF, so punctuation in the
            // stored document number is dropped.
            componente.CNPJ = config.Filial.CnpjCpf.RemoverNaoNumericos("");
            componente.TipoCertificado = GetTipoCertificado(config.CertificadoTipo);
            componente.NomeCertificado = config.CertificadoNome;
            // An empty PIN is passed as null rather than "".
            componente.PINCODE = !string.IsNullOrEmpty(config.CertificadoPinCode) ? config.CertificadoPinCode : null;
            componente.UF = config.Filial.Estado;
            componente.ValidarEsquemaAntesEnvio = config.ValidarRegrasAntesEnvio;
            componente.VersaoManual = GetVersaoManual(config.ReceitaVersaoManual);
            componente.ArquivoServidoresHom = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresHomologacao;
            componente.ArquivoServidoresProd = configDir.getPathDiretorioExe(true) + configDir.GetArquivoServidoresProducao;
            componente.DiretorioEsquemas = configDir.getPathDiretorioExe(true) + string.Format(configDir.GetDiretorioEsquemas, config._VersaoArquivos);
            componente.DiretorioLog = configDir.getPathDiretorioExe(true) + configDir.GetDiretorioLog;
            componente.DiretorioTemplates = configDir.getPathDiretorioExe(true) + string.Format(configDir.GetDiretorioTemplates, config._VersaoArquivos);
            componente.DiretorioXmlDestinatario = configDir.getPathDiretorioXmlDestinatario();
            // A configured download directory wins. Otherwise a per-CNPJ destination directory is
            // used, which is why CNPJ must be set above first.
            componente.DiretorioDownloads = !string.IsNullOrEmpty(config.DownloadDiretorio) ? config.DownloadDiretorio : configDir.getPathDiretorioXmlNotasDestinadas(componente.CNPJ);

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
            
            // 0 sets the portrait template, 1 the landscape template, and 2 the simplified
            // template and flag. Any other value sets no template and leaves DanfeSimplificado as
            // it was. Each case falls back to the default DANFE model when no path is configured.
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

            // CSRT data is sent only when the feature is enabled and a CSRT value exists.
            // Otherwise IdCSRT and CSRT are left untouched.
            if (config.EnviarResponsavelTecnico)
            {
                if (!string.IsNullOrEmpty(responsavelTecnico.CSRT))
                {
                    componente.IdCSRT = responsavelTecnico.IdCSRT;
                    componente.CSRT = responsavelTecnico.CSRT;
                }
            }
            // Saves the fully applied settings to the file that Init loads, then clears the flag
            // so later instances using this Config do not save again.
            if (config._SalvarConfigIni)
            {
                ((NFeX.IspdNFeX)componente).SaveConfig(configDir.getPathDiretorioExe(true) + configDir.GetArquivoConfig);
                config._SalvarConfigIni = false;
            }
        }

        public string GetArquivoMensagemEmail => configDir.GetArquivoMensagemEmail;

        public string GetArquivoMensagemEmailCancelamento => configDir.GetArquivoMensagemEmailCancelamento;
    }
}
