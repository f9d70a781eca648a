using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using NFCeDataSetX;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Util;

namespace Zalneren.EDoc.NFCe.Componente
{
    /// <summary>
    /// Builds or reads the consumer invoice dataset one field at a time. Each SetCampo takes
    /// "name=value" and writes into whatever record, item or part is currently open.
    /// </summary>
    public static class Converter
    {
        public static spdNFCeDataSetX ToDatasetXEnvio(spdNFCeDataSetX DataSetX, ConfigNfce config, v_NFe_Nota nfce, List<v_NFe_ItemNota> nfceItens, List<v_NFCe_Parcela> nfceParcelas, List<v_NFe_InfAdicionais> nfceInfAdicionais, List<v_NFe_InfComplementares> nfceInfComplementares, List<v_NFe_Transporte> nfceTransporte, ResponsavelTecnico infResponsavelTecnico)
        {
            // In the test environment the recipient name is replaced on the caller's object. That
            // same replaced name is then used for xNome_E04 and in the customer block of the
            // notes.
            if (config.ReceitaAmbiente == "HOMOLOGAÇÃO") nfce.DestRazaoSocial = config.DanfceFraseHomologacao;

            int indicadorDestinoOperacao = 1; //1=Operação Interna;2=Operação Interestadual;3=Operação com Exterior.
            // A null or blank DestUfSigla counts as internal. Only "EX" marks a foreign buyer, and
            // a state that differs from the issuer's marks an interstate sale.
            if (string.IsNullOrWhiteSpace(nfce.DestUfSigla)) indicadorDestinoOperacao = 1;
            else if (nfce.DestUfSigla == "EX") indicadorDestinoOperacao = 3;
            else if (nfce.EmiUfSigla != nfce.DestUfSigla) indicadorDestinoOperacao = 2;

            try
            {
                DataSetX.VersaoEsquema = config._VersaoEsquema; //VersaoEsquema;
                // Exports need their own field dictionary. The path is the executable folder plus
                // a template folder named by the files version.
                DataSetX.DicionarioXML = Config.getPathDiretorioExe(true) + string.Format((indicadorDestinoOperacao == 3) ? "\\Plugins\\NFCe\\Templates\\{0}\\Conversor\\NFCeDataSets_Exportacao.xml" : "\\Plugins\\NFCe\\Templates\\{0}\\Conversor\\NFCeDataSets.xml", config._VersaoArquivos);

                // The note record must be open before any SetCampo, and Salvar at the end closes
                // it. SetCampo calls write into whichever record is current.
                DataSetX.Incluir();

                //salva informações da tag a02
                DataSetX.SetCampo(string.Format("{0}={1}", "versao_A02", config.ReceitaVersaoManual));
                //salva informações da tag a03
                DataSetX.SetCampo(string.Format("{0}={1}", "Id_A03", string.Empty));

                //salva informações da tag b02
                DataSetX.SetCampo(string.Format("{0}={1}", "cUF_B02", nfce.EmiUfIbge));
                //salva informações da tag b03
                DataSetX.SetCampo(string.Format("{0}={1}", "cNF_B03", nfce.Handle));
                //salva informações da tag b04
                DataSetX.SetCampo(string.Format("{0}={1}", "natOp_B04", nfce.CodFiscalDesc.RemoverCaracteresEspeciaisXml()));

                // indPag exists only in layout 3.10. From 4.00 the payment form travels in the YA
                // groups instead.
                if (!getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "indPag_B05", nfce.NfeFormaPagamento));

                //salva informações da tag b06
                DataSetX.SetCampo(string.Format("{0}={1}", "mod_B06", nfce.NfeModelo));
                //salva informações da tag b07
                DataSetX.SetCampo(string.Format("{0}={1}", "serie_B07", nfce.NfeSerie));
                //salva informações da tag b08
                DataSetX.SetCampo(string.Format("{0}={1}", "nNF_B08", Convert.ToInt32(nfce.NfeNumero)));
                //salva informações da tag b09
                DataSetX.SetCampo(string.Format("{0}={1}", "dhEmi_B09", string.Format("{0:yyyy-MM-dd}", nfce.NfeDataEmissao) + "T" + string.Format("{0:HH:mm:ss}", nfce.NfeHoraEmissao) + config.FusoHorario));
                //salva informações da tag b11
                DataSetX.SetCampo(string.Format("{0}={1}", "tpNF_B11", (nfce.NfeEntSai == "S" ? 1 : 0)));
                //Identificador de local de destino da operação
                DataSetX.SetCampo(string.Format("{0}={1}", "idDest_B11a", indicadorDestinoOperacao)); //1=Operação Interna;2=Operação Interestadual;3=Operação com Exterior.
                //salva informações da tag b12
                DataSetX.SetCampo(string.Format("{0}={1}", "cMunFG_B12", nfce.NfeMunicipioFatoGerador));
                //salva informações da tag b21
                DataSetX.SetCampo(string.Format("{0}={1}", "tpImp_B21", 4));

                //salva informações da tag b22
                DataSetX.SetCampo(string.Format("{0}={1}", "tpEmis_B22", config._ReceitaModoId));
                //salva informações da tag b23
                DataSetX.SetCampo(string.Format("{0}={1}", "cDV_B23", 0));				// não usado, versão do Layout 1.00
                //salva informações da tag b24
                DataSetX.SetCampo(string.Format("{0}={1}", "tpAmb_B24", config._ReceitaAmbienteId));
                //salva informações da tag b25
                DataSetX.SetCampo(string.Format("{0}={1}", "finNFe_B25", nfce.NfeFinalidade));

                //salva informações da tag b25a
                DataSetX.SetCampo(string.Format("{0}={1}", "indFinal_B25a", nfce.IndFinalB25a));
                //salva informações da tag b25b
                DataSetX.SetCampo(string.Format("{0}={1}", "indPres_B25b", nfce.IndPresB25b));

                //salva informações da tag b26
                DataSetX.SetCampo(string.Format("{0}={1}", "procEmi_B26", 0));
                //salva informações da tag b27
                DataSetX.SetCampo(string.Format("{0}={1}", "verProc_B27", "Zalneren Trade")); //max 20

                //Se for entrega via intermediador, preenche o intermediador de pagamento
                if (nfce.HandleIntegracaoFoods > 0 && ! string.IsNullOrEmpty(nfce.CnpjIntermediador))
                {
                    //salva informações da tag b25c
                    DataSetX.SetCampo(string.Format("{0}={1}", "indIntermed_B25c", "1"));
                    //Intermediador CNPJ
                    DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_YB02", nfce.CnpjIntermediador.RemoverNaoNumericos("")));
                    //Intermediador Identificador Cadastrado
                    DataSetX.SetCampo(string.Format("{0}={1}", "idCadIntTran_YB03", nfce.CodigoIntermediador));
                }
                else
                    DataSetX.SetCampo(string.Format("{0}={1}", "indIntermed_B25c", "0"));

                //salva informações da tag b28 e b29
                if (config.ReceitaModo != "NORMAL")
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "dhCont_B28", string.Format("{0:yyyy-MM-dd}", config.ContingenciaDataHora) + "T" + string.Format("{0:HH:mm:ss}", config.ContingenciaDataHora) + config.FusoHorario));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xJust_B29", config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml()));
                }
                
                //salva informações da tag c02
                var EmiCpfCnpj = nfce.EmiCnpjcpf.RemoverNaoNumericos("");
                // Eleven digits means an individual's CPF; any other length, including empty, goes
                // to CNPJ.
                if (EmiCpfCnpj.Length == 11)
                    DataSetX.SetCampo(string.Format("{0}={1}", "CPF_C02a", EmiCpfCnpj));
                else
                    DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_C02", EmiCpfCnpj));
                //salva informações da tag c03
                DataSetX.SetCampo(string.Format("{0}={1}", "xNome_C03", nfce.EmiRazaoSocial.RemoverCaracteresEspeciaisXml()));
                //salva informações da tag c04
                DataSetX.SetCampo(string.Format("{0}={1}", "xFant_C04", nfce.EmiFantasia.RemoverCaracteresEspeciaisXml()));

                //salva informações da tag c06
                DataSetX.SetCampo(string.Format("{0}={1}", "xLgr_C06", nfce.EmiLogradouro.RemoverCaracteresEspeciaisXml()));
                //salva informações da tag c07
                DataSetX.SetCampo(string.Format("{0}={1}", "nro_C07", nfce.EmiNumero));
                //salva informações da tag c08
                DataSetX.SetCampo(string.Format("{0}={1}", "xCpl_C08", nfce.EmiComplemento.RemoverCaracteresEspeciaisXml()));
                //salva informações da tag c09
                DataSetX.SetCampo(string.Format("{0}={1}", "xBairro_C09", nfce.EmiBairro.RemoverCaracteresEspeciaisXml()));
                //salva informações da tag c10
                DataSetX.SetCampo(string.Format("{0}={1}", "cMun_C10", nfce.EmiCidadeIbge.RemoverNaoNumericos("")));
                //salva informações da tag c11
                DataSetX.SetCampo(string.Format("{0}={1}", "xMun_C11", nfce.EmiCidadeNome.RemoverCaracteresEspeciaisXml()));
                //salva informações da tag c12
                DataSetX.SetCampo(string.Format("{0}={1}", "UF_C12", nfce.EmiUfSigla));
                //salva informações da tag c13
                DataSetX.SetCampo(string.Format("{0}={1}", "CEP_C13", nfce.EmiCep.RemoverNaoNumericos("")));
                //salva informações da tag c14
                DataSetX.SetCampo(string.Format("{0}={1}", "cPais_C14", nfce.EmiPaisIbge.RemoverNaoNumericos("")));
                //salva informações da tag c15
                DataSetX.SetCampo(string.Format("{0}={1}", "xPais_C15", nfce.EmiPaisNome.RemoverCaracteresEspeciaisXml()));

                string EmiFone = nfce.EmiFone.RemoverNaoNumericos("");
                // The phone is written only with 6 to 14 digits once non-digits are stripped.
                // Otherwise the tag is left out.
                if (EmiFone.Length >= 6 && EmiFone.Length <= 14)
                    DataSetX.SetCampo(string.Format("{0}={1}", "fone_C16", EmiFone));
                
                //salva informações da tag c17
                DataSetX.SetCampo(string.Format("{0}={1}", "IE_C17", nfce.EmiIe == "ISENTO" ? nfce.EmiIe : nfce.EmiIe.RemoverNaoNumericos("")));
                if (!string.IsNullOrEmpty(nfce.EmiIeSubstitutoTributario))
                    DataSetX.SetCampo(string.Format("{0}={1}", "IEST_C18", nfce.EmiIeSubstitutoTributario));
                //salva informações da tag c21
                DataSetX.SetCampo(string.Format("{0}={1}", "CRT_C21", nfce.EmiCrt));

                // The recipient block is written only when a document is given or when exporting.
                // For an export without a document, the RemoverNaoNumericos call below runs on a
                // null value.
                if (!string.IsNullOrEmpty(nfce.DestCnpjcpf) || indicadorDestinoOperacao == 3)
                {

                    //salva informações da tag e02
                    var DestCpfCnpj = nfce.DestCnpjcpf.RemoverNaoNumericos("");
                    if (nfce.DestUfSigla == "EX")
                        DataSetX.SetCampo(string.Format("{0}={1}", "idEstrangeiro_E03a", DestCpfCnpj));
                    else
                    {
                        // Only 14 digits counts as a CNPJ; any other length is sent as a CPF.
                        if (DestCpfCnpj.Length == 14)
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_E02", DestCpfCnpj));
                        else
                            DataSetX.SetCampo(string.Format("{0}={1}", "CPF_E03", DestCpfCnpj));
                    }
                    //salva informações da tag e04
                    DataSetX.SetCampo(string.Format("{0}={1}", "xNome_E04", nfce.DestRazaoSocial.RemoverCaracteresEspeciaisXml()));

                    // The address group is written only when street, postal code and city are all
                    // present. Otherwise the recipient goes with name and document alone.
                    if (!string.IsNullOrEmpty(nfce.DestLogradouro) && !string.IsNullOrEmpty(nfce.DestCep) && !string.IsNullOrEmpty(nfce.DestCidadeNome))
                    {
                        //salva informações da tag e06
                        DataSetX.SetCampo(string.Format("{0}={1}", "xLgr_E06", nfce.DestLogradouro.RemoverCaracteresEspeciaisXml()));
                        //salva informações da tag e07
                        DataSetX.SetCampo(string.Format("{0}={1}", "nro_E07", nfce.DestNumero));
                        //salva informações da tag e08
                        DataSetX.SetCampo(string.Format("{0}={1}", "xCpl_E08", nfce.DestComplemento.RemoverCaracteresEspeciaisXml()));
                        //salva informações da tag e09
                        DataSetX.SetCampo(string.Format("{0}={1}", "xBairro_E09", nfce.DestBairro.RemoverCaracteresEspeciaisXml()));
                        //salva informações da tag e10
                        DataSetX.SetCampo(string.Format("{0}={1}", "cMun_E10", nfce.DestCidadeIbge.RemoverNaoNumericos("")));
                        //salva informações da tag e11
                        DataSetX.SetCampo(string.Format("{0}={1}", "xMun_E11", nfce.DestCidadeNome.RemoverCaracteresEspeciaisXml()));
                        //salva informações da tag e12
                        DataSetX.SetCampo(string.Format("{0}={1}", "UF_E12", nfce.DestUfSigla));
                        //salva informações da tag e13
                        DataSetX.SetCampo(string.Format("{0}={1}", "CEP_E13", nfce.DestCep.RemoverNaoNumericos("")));
                        //salva informações da tag e14
                        DataSetX.SetCampo(string.Format("{0}={1}", "cPais_E14", nfce.DestPaisIbge.RemoverNaoNumericos("")));
                        //salva informações da tag e15
                        DataSetX.SetCampo(string.Format("{0}={1}", "xPais_E15", nfce.DestPaisNome.RemoverCaracteresEspeciaisXml()));
                        
                        //salva informações da tag e16
                        var DestFone = nfce.DestFone.RemoverNaoNumericos("");
                        if (DestFone.Length >= 6 && DestFone.Length <= 14)
                            DataSetX.SetCampo(string.Format("{0}={1}", "fone_E16", DestFone));
                    }
                    
                    // The recipient's state-registration indicator is always 9 here.
                    DataSetX.SetCampo(string.Format("{0}={1}", "indIEDest_E16a", "9"));
                    
                    if (!string.IsNullOrEmpty(nfce.DestSuframa))
                        DataSetX.SetCampo(string.Format("{0}={1}", "ISUF_E18", nfce.DestSuframa.RemoverCaracteresEspeciaisXml()));

                    //salva informações da tag e19
                    DataSetX.SetCampo(string.Format("{0}={1}", "email_E19", nfce.DestEmail.RemoverCaracteresEspeciaisXml()));
                }

                //salva informações da tag h */
                int count = 1;

                foreach (var produto in nfceItens)
                {
                    // Zero-value items are skipped unless the note is an ICMS complement. Because
                    // count only advances for written items, nItem stays 1, 2, 3 with no gaps.
                    if (nfce.NfeIcmsComplementar != 0 || produto.Valor != 0)
                    {
                        // Every item field up to SalvarItem goes into the item just opened. Tax
                        // setters called later in the loop rely on this order.
                        DataSetX.IncluirItem();

                        //salva informações da tag h02
                        DataSetX.SetCampo(string.Format("{0}={1}", "nItem_H02", count));

                        //salva informações da tag i02
                        DataSetX.SetCampo(string.Format("{0}={1}", "cProd_I02", produto.Codigo.RemoverCaracteresEspeciaisXml()));
                        //salva informações da tag i03
                        DataSetX.SetCampo(string.Format("{0}={1}", "cEAN_I03", config._ItemEnviarCodigoGTIN ? produto.CodigoGtin : string.Empty));
                        //salva informações da tag i04
                        if (config.ReceitaAmbiente == "HOMOLOGAÇÃO" && count == 1)
                            DataSetX.SetCampo(string.Format("{0}={1}", "xProd_I04", "NOTA FISCAL EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL")); 
                        else
                            DataSetX.SetCampo(string.Format("{0}={1}", "xProd_I04", getDescricaoItemNota(config, produto)));

                        //salva informações da tag i05
                        DataSetX.SetCampo(string.Format("{0}={1}", "NCM_I05", produto.Ncm.RemoverNaoNumericos("")));

                        //salva informações da tag i05c
                        if (config._ItemEnviarCodigoCest)
                            DataSetX.SetCampo(string.Format("{0}={1}", "CEST_I05c", produto.CodigoCest.RemoverNaoNumericos("")));

                        // Scale indicator and manufacturer tags exist only from layout 4.00. The
                        // manufacturer's CNPJ is sent only for items not made in relevant scale
                        // ("N").
                        if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                        { 
                            if (!string.IsNullOrEmpty(produto.IndicadorEscalaRelevante))
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "indEscala_I05d", produto.IndicadorEscalaRelevante));
                                if (produto.IndicadorEscalaRelevante == "N")
                                    DataSetX.SetCampo(string.Format("{0}={1}", "CNPJFab_I05e", produto.FornecedorCnpj.RemoverNaoNumericos("")));
                            }
                        }

                        if (!string.IsNullOrEmpty(produto.cBenef_I05f))
                            DataSetX.SetCampo(string.Format("{0}={1}", "cBenef_I05f", produto.cBenef_I05f));

                        //salva informações da tag i08
                        DataSetX.SetCampo(string.Format("{0}={1}", "CFOP_I08", produto.Cfop.RemoverNaoNumericos("")));
                        //salva informações da tag i09
                        DataSetX.SetCampo(string.Format("{0}={1}", "uCom_I09", produto.IteUnid.RemoverCaracteresEspeciaisXml()));
                        //salva informações da tag i10
                        DataSetX.SetCampo(string.Format("{0}={1}", "qCom_I10", FormataDecimalReceita(produto.Quantidade, 4)));
                        //salva informações da tag i10a
                        DataSetX.SetCampo(string.Format("{0}={1}", "vUnCom_I10a", FormataDecimalReceita(produto.Valor, 4)));
                        //salva informações da tag i11
                        DataSetX.SetCampo(string.Format("{0}={1}", "vProd_I11", FormataDecimalReceita(produto.Total, 2)));
                        //salva informações da tag i12
                        DataSetX.SetCampo(string.Format("{0}={1}", "cEANTrib_I12", config._ItemEnviarCodigoGTIN ? produto.CodigoGtinTributavel : string.Empty));

                        //salva informações da tag i13,14 e 14a
                        if (!string.IsNullOrEmpty(produto.CodigoAnp))
                        {
                            // A fuel item (one with an ANP code) uses its export unit as the
                            // taxable unit, even when the factor below is not set.
                            DataSetX.SetCampo(string.Format("{0}={1}", "uTrib_I13", produto.IteUnidExportacao.RemoverCaracteresEspeciaisXml()));

                            // A factor of zero or below would make the converted quantity zero or
                            // negative, so in that case the commercial quantity and price are
                            // repeated as the taxable ones.
                            if (produto.FatorUnidadeExportacao > 0)
                            {
                                //calcula novo fator de quantidade e valor
                                decimal qtdeExportacao = produto.Quantidade * produto.FatorUnidadeExportacao;
                                // The total is spread over the converted quantity, so the taxable
                                // unit price times qTrib gives back vProd. Example: Quantidade 10
                                // with factor 2.5 gives qTrib 25, and Total 100 gives vUnTrib 4,
                                // written with 10 decimals so the product stays close to the
                                // total.
                                decimal vlrExportacao = produto.Total / qtdeExportacao;

                                DataSetX.SetCampo(string.Format("{0}={1}", "qTrib_I14", FormataDecimalReceita(qtdeExportacao, 4)));
                                DataSetX.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", FormataDecimalReceita(vlrExportacao, 10)));
                            }
                            else
                            {
                                DataSetX.SetCampo(string.Format("{0}={1}", "qTrib_I14", FormataDecimalReceita(produto.Quantidade, 4)));
                                DataSetX.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", FormataDecimalReceita(produto.Valor, 10)));
                            }
                        }
                        else
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "uTrib_I13", produto.IteUnid.RemoverCaracteresEspeciaisXml()));
                            DataSetX.SetCampo(string.Format("{0}={1}", "qTrib_I14", FormataDecimalReceita(produto.Quantidade, 4)));
                            DataSetX.SetCampo(string.Format("{0}={1}", "vUnTrib_I14a", FormataDecimalReceita(produto.Valor, 4)));
                        }

                        //salva informações da tag i15
                        if (produto.Frete > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "vFrete_I15", FormataDecimalReceita(produto.Frete, 2)));
                        //salva informações da tag i16
                        if (produto.Seguro > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "vSeg_I16", FormataDecimalReceita(produto.Seguro, 2)));
                        //salva informações da tag i17
                        if (produto.Desconto > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "vDesc_I17", FormataDecimalReceita(produto.Desconto, 2)));
                        //salva informações da tag i17a
                        if (produto.ValorAcrescimo > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "vOutro_I17a", FormataDecimalReceita(produto.ValorAcrescimo, 2)));
                        //salva informações da tag i17b
                        DataSetX.SetCampo(string.Format("{0}={1}", "indTot_I17b", produto.TotalizaNota));

                        //salva informações da tag la
                        if (config._ItemEnviarCodigoANP && !string.IsNullOrEmpty(produto.CodigoAnp))
                        {
                            //salva informações da tag la02
                            DataSetX.SetCampo(string.Format("{0}={1}", "cProdANP_LA02", produto.CodigoAnp.RemoverCaracteresEspeciaisXml()));

                            // The ANP description field is sent only from layout 4.00. The
                            // consumer state is taken from the recipient, which can be empty on a
                            // consumer note.
                            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                                DataSetX.SetCampo(string.Format("{0}={1}", "descANP_LA03", produto.DescLonga.RemoverCaracteresEspeciaisXml()));

                            //salva informações da tag la06
                            DataSetX.SetCampo(string.Format("{0}={1}", "UFCons_LA06", nfce.DestUfSigla));

                            if (produto.pGLP_LA03a > 0)
                                DataSetX.SetCampo(string.Format("{0}={1}", "pGLP_LA03a", FormataDecimalReceita(produto.pGLP_LA03a, 4)));
                            if (produto.pGNn_LA03b > 0)
                                DataSetX.SetCampo(string.Format("{0}={1}", "pGNn_LA03b", FormataDecimalReceita(produto.pGNn_LA03b, 4)));
                            if (produto.pGNI_LA03c > 0)
                                DataSetX.SetCampo(string.Format("{0}={1}", "pGNI_LA03c", FormataDecimalReceita(produto.pGNI_LA03c, 4)));
                            if (produto.vPart_LA03d > 0)
                                DataSetX.SetCampo(string.Format("{0}={1}", "vPart_LA03d", FormataDecimalReceita(produto.vPart_LA03d, 2)));
                        }

                        //salva informações da tag Na (partilha)
                        if (produto.PartilhaValorBaseUfDestino > 0)
                        {
                            //salva informações da tag n03
                            DataSetX.SetCampo(string.Format("{0}={1}", "vBCUFDest_NA03", FormataDecimalReceita(produto.PartilhaValorBaseUfDestino, 2)));
                            //salva informações da tag n04
                            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPUFDest_NA04", FormataDecimalReceita(produto.PartilhaBaseFcpUfDestino, 2)));
                            //salva informações da tag n05
                            DataSetX.SetCampo(string.Format("{0}={1}", "pFCPUFDest_NA05", FormataDecimalReceita(produto.PartilhaPercFcpUfDestino, 2)));
                            //salva informações da tag n07
                            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSUFDest_NA07", FormataDecimalReceita(produto.PartilhaAliqInternaUfDestino, 2)));
                            //salva informações da tag n09
                            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSInter_NA09", FormataDecimalReceita(produto.PartilhaAliqInterestadual, 2)));
                            //salva informações da tag n11
                            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSInterPart_NA11", FormataDecimalReceita(produto.PartilhaPercUfDestino, 2)));
                            //salva informações da tag n13
                            DataSetX.SetCampo(string.Format("{0}={1}", "vFCPUFDest_NA13", FormataDecimalReceita(produto.PartilhaValorFcpUfDestino, 2)));
                            //salva informações da tag n15
                            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFDest_NA15", FormataDecimalReceita(produto.PartilhaValorUfDestino, 2)));
                            //salva informações da tag n17
                            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFRemet_NA17", FormataDecimalReceita(produto.PartilhaValorUfOrigem, 2)));
                        }

                        //salva informações da tag m02
                        DataSetX.SetCampo(string.Format("{0}={1}", "vTotTrib_M02", FormataDecimalReceita(produto.VTotTribM02, 2)));

                        //Tags Impostos
                        SetIcms(nfce.EmiCrt, nfce, produto, DataSetX, config);
                        // PIS and COFINS write their own groups inside the same open item, so they
                        // must run before SalvarItem.
                        SetPis(produto, DataSetX);
                        SetCofins(produto, DataSetX);

                        //salva informações da tag v01
                        DataSetX.SetCampo(string.Format("{0}={1}", "infAdProd_V01", getInfoAdicionalItemNota(config, produto)));

                        // SalvarItem closes the item, and later SetCampo calls go back to
                        // note-level fields.
                        DataSetX.SalvarItem();

                        count++;
                    }
                }

                //salva informações da tag ICMS
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_W03", FormataDecimalReceita(nfce.ValorBaseIcms, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_W04", FormataDecimalReceita(nfce.ValorIcms, 2)));
                // The desonerated total adds SUFRAMA ICMS to the other desonerated ICMS.
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_W04a", FormataDecimalReceita((nfce.ValorIcmsSuframa + nfce.TotalIcmsDesonerado), 2)));
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_W04H", FormataDecimalReceita(nfce.TotalIcmsPartilhaFCP, 2)));

                //Partilha ICMS
                if (nfce.TotalIcmsPartilhaUfDestino > 0)
                {
                    // vFCPUFDest reuses the same FCP total that vFCP_W04H writes above.
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCPUFDest_W04c", FormataDecimalReceita(nfce.TotalIcmsPartilhaFCP, 2)));          //valor partilha
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFDest_W04e", FormataDecimalReceita(nfce.TotalIcmsPartilhaUfDestino, 2))); //valor partilha
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSUFRemet_W04g", FormataDecimalReceita(nfce.TotalIcmsPartilhaUfOrigem, 2)));     //valor partilha
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_W05", FormataDecimalReceita(nfce.ValorBaseIcmssub, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vST_W06", FormataDecimalReceita(nfce.ValorIcmssub, 2)));

                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_W06a", FormataDecimalReceita(nfce.TotalIcmsPartilhaFCPSt, 2)));
                    DataSetX.SetCampo(string.Format("{0}={1}", "vFCPSTRet_W06b", FormataDecimalReceita(nfce.TotalIcmsPartilhaFCPStRetido, 2)));
                }

                DataSetX.SetCampo(string.Format("{0}={1}", "vProd_W07", FormataDecimalReceita(nfce.ValorProduto, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFrete_W08", FormataDecimalReceita(nfce.ValorFrete, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vSeg_W09", FormataDecimalReceita(nfce.ValorSeguro, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vDesc_W10", FormataDecimalReceita(nfce.ValorDesconto, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vII_W11", FormataDecimalReceita(nfce.ValorIi, 2)));

                DataSetX.SetCampo(string.Format("{0}={1}", "vIPI_W12", FormataDecimalReceita(nfce.ValorIpi, 2)));

                // Returned IPI has no value in this model, so from 4.00 it is always zero.
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "vIPIDevol_W12a", 0));

                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_W13", FormataDecimalReceita(nfce.ValorPis, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_W14", FormataDecimalReceita(nfce.ValorCofins, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vOutro_W15", FormataDecimalReceita(nfce.ValorAcrescimo, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vNF_W16", FormataDecimalReceita(nfce.ValorTotalNf, 2)));

                DataSetX.SetCampo(string.Format("{0}={1}", "vTotTrib_W16a", FormataDecimalReceita(nfce.VTotTribW16a, 2)));

                //Tributação Monofasica
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSMonoRet_W06e", FormataDecimalReceita(nfce.vICMSMono, 2)));


                //Transportador
                int ModFteEmi = string.IsNullOrEmpty(nfce.NfeModalidadeFrete) ? 0 : Convert.ToInt32(nfce.NfeModalidadeFrete);
                int ModFteReceita = 0;
                // Stored freight codes are shifted down by one to the tax code: 1→0 … 5→4. Zero,
                // empty or any other value becomes 9, meaning no freight.
                switch (ModFteEmi)
                {
                    case 1:
                        ModFteReceita = 0;
                        break;
                    case 2:
                        ModFteReceita = 1;
                        break;
                    case 3:
                        ModFteReceita = 2;
                        break;
                    case 4:
                        ModFteReceita = 3;
                        break;
                    case 5:
                        ModFteReceita = 4;
                        break;
                    default:
                        ModFteReceita = 9;
                        break;
                }
                DataSetX.SetCampo(string.Format("{0}={1}", "modFrete_X02", ModFteReceita));

                // The carrier is written only for home delivery, with a transport flag of 1 and at
                // least one transport row. Only the first row is used.
                if (nfceTransporte.Count > 0 && nfce.TnoTransporte == 1 && nfce.IndPresB25b == ((short)IndicadorPresencaComprador.NFCE_ENTREGA_DOMICILIO).ToString())
                {
                    //salva informações da tag X04/X05
                    string nome = nfceTransporte[0].TransNome.RemoverCaracteresEspeciaisXml();
                    // The carrier identity is left out when the name is empty or "O MESMO".
                    // Trailer and volume data can still be written.
                    if (nome.ToUpper() != "" && nome.ToUpper() != "O MESMO")
                    {
                        var TransCpfCnpj = nfceTransporte[0].TransCnpjcpf.RemoverNaoNumericos("");
                        if (TransCpfCnpj.Length == 14)
                            DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_X04", TransCpfCnpj));
                        else
                            DataSetX.SetCampo(string.Format("{0}={1}", "CPF_X05", TransCpfCnpj));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xNome_X06", nome));
                        if (nfceTransporte[0].TransIe == "ISENTO")
                            DataSetX.SetCampo(string.Format("{0}={1}", "IE_X07", "ISENTO"));
                        else
                            DataSetX.SetCampo(string.Format("{0}={1}", "IE_X07", nfceTransporte[0].TransIe.RemoverNaoNumericos("")));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xEnder_X08", nfceTransporte[0].TransEndereco.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "xMun_X09", nfceTransporte[0].TransCidade.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "UF_X10", nfceTransporte[0].TransUf.RemoverCaracteresEspeciaisXml()));

                        //placa do veiculo
                        var placa = Validacao.RemoverMascara(nfceTransporte[0].TransPlacaNum).ToUpper();
                        if (!string.IsNullOrEmpty(placa))
                        {
                            DataSetX.SetCampo(string.Format("{0}={1}", "placa_X19", placa));

                            //salva informações da tag X20
                            var placaUf = nfceTransporte[0].TransPlacaUf.RemoverCaracteresEspeciaisXml();
                            // With no plate state, the issuer's state is sent in its place.
                            if (!string.IsNullOrEmpty(placaUf))
                                DataSetX.SetCampo(string.Format("{0}={1}", "UF_X20", placaUf));
                            else
                                DataSetX.SetCampo(string.Format("{0}={1}", "UF_X20", nfce.EmiUfSigla.RemoverCaracteresEspeciaisXml()));

                            //salva informações da tag X21 (RNTC)
                            DataSetX.SetCampo(string.Format("{0}={1}", "RNTC_X21", nfceTransporte[0].TransRntc.RemoverCaracteresEspeciaisXml()));
                        }
                    }

                    //salva informações do reboque do veiculo
                    if (!string.IsNullOrEmpty(nfceTransporte[0].ReboquePlacaNum) && !string.IsNullOrEmpty(nfceTransporte[0].ReboquePlacaUf))
                    {
                        DataSetX.SetCampo(string.Format("{0}={1}", "placa_X23", nfceTransporte[0].ReboquePlacaNum.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "UF_X24", nfceTransporte[0].ReboquePlacaUf.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "RNTC_X25", nfceTransporte[0].ReboqueRntc.RemoverCaracteresEspeciaisXml()));
                    }
                    if (nfceTransporte[0].VolQuant > 0)
                    {
                        // Volume count is a whole number, so any fraction is dropped, not rounded:
                        // 3.9 becomes 3.
                        DataSetX.SetCampo(string.Format("{0}={1}", "qVol_X27", Math.Truncate(nfceTransporte[0].VolQuant)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "esp_X28", nfceTransporte[0].VolEspecie.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "marca_X29", nfceTransporte[0].VolMarca.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "nVol_X30", nfceTransporte[0].VolNumero.RemoverCaracteresEspeciaisXml()));
                        DataSetX.SetCampo(string.Format("{0}={1}", "pesoL_X31", FormataDecimalReceita(nfceTransporte[0].VolPesoLiq, 3)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "pesoB_X32", FormataDecimalReceita(nfceTransporte[0].VolPesoBruto, 3)));
                    }
                }

                //salva informações da tag Z
                string infAdFIsco = string.Empty;
                foreach (var infAd in nfceInfAdicionais)
                {
                    // Texts are joined with the DANFCE delimiter, which goes only between parts,
                    // never at the start.
                    if (!string.IsNullOrEmpty(infAdFIsco))
                        infAdFIsco = infAdFIsco + config.DanfceDelimitador;

                    infAdFIsco = infAdFIsco + infAd.IcmsTriTexto;
                }

                if (config._EnviarTextoIBPT && nfce.VTotTribW16a > 0)
                {
                    if (!string.IsNullOrEmpty(infAdFIsco))
                        infAdFIsco = infAdFIsco + config.DanfceDelimitador;

                    // The tax share is the approximate tax over the product total, as a
                    // percentage. Example: 12.34 on 100.00 gives "R$12.34 (12.34%)". A product
                    // total of zero makes this division throw.
                    infAdFIsco = infAdFIsco + "Valor aproximado dos impostos : R$" + nfce.VTotTribW16a.ToString().Replace(",", ".") + " (" + Decimal.Round((nfce.VTotTribW16a * 100) / nfce.ValorProduto, 2).ToString().Replace(",", ".") + "%) Fonte IBPT";
                }

                //salva informações da tag z02
                DataSetX.SetCampo(string.Format("{0}={1}", "infAdFisco_Z02", infAdFIsco.RemoverCaracteresEspeciaisXml()));

                string obs = "";
                foreach (var infCompl in nfceInfComplementares)
                {
                    // Each observation line gets a trailing space, so the note text is appended
                    // after a space and the delimiter.
                    if (!string.IsNullOrEmpty(infCompl.Obs1)) obs = obs + infCompl.Obs1 + " ";
                    if (!string.IsNullOrEmpty(infCompl.Obs2)) obs = obs + infCompl.Obs2 + " ";
                    if (!string.IsNullOrEmpty(infCompl.Obs3)) obs = obs + infCompl.Obs3 + " ";
                    if (!string.IsNullOrEmpty(infCompl.Obs4)) obs = obs + infCompl.Obs4 + " ";
                }

                if (!string.IsNullOrEmpty(nfce.NfeObservacao))
                {
                    if (!string.IsNullOrEmpty(obs))
                        obs = obs + config.DanfceDelimitador;

                    obs = obs + nfce.NfeObservacao;
                }

                // The counter code is put before the other notes. It is taken from the first
                // complementary row, when the list holds one.
                if (config._EnviarSenhaBalcaoObservacoes && nfceInfComplementares.Count > 0 && !string.IsNullOrEmpty(nfceInfComplementares[0].ObsFoods))
                {
                    if (!string.IsNullOrEmpty(obs))
                        obs = nfceInfComplementares[0].ObsFoods + config.DanfceDelimitador + obs;
                    else
                        obs = nfceInfComplementares[0].ObsFoods;
                }

                // With no recipient document, the customer block goes first, ahead of even the
                // counter code. That block already ends with the delimiter, so a second one
                // follows it here.
                if (config._EnviarInfoPessoaObservacoes && string.IsNullOrEmpty(nfce.DestCnpjcpf))
                {
                    if (!string.IsNullOrEmpty(obs))
                        obs = getInformacoesPessoa(config, nfce) + config.DanfceDelimitador + obs;
                    else
                        obs = getInformacoesPessoa(config, nfce);
                }

                //salva informações da tag z03
                DataSetX.SetCampo(string.Format("{0}={1}", "infCpl_Z03", obs.RemoverCaracteresEspeciaisXml()));

                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                {
                    //Parcelas (Pagamentos)
                    bool nfcePagSemPagamento = false;

                    if (nfce.NfeFinalidade == 3 || nfce.NfeFinalidade == 4)
                        nfcePagSemPagamento = true;

                    // Layout 4.00 writes one YA group per parcel and repeats the same vTroco in
                    // every group. Returning notes (finalidade 3 or 4) are sent as type 90
                    // whatever the stored type.
                    foreach (var parcela in nfceParcelas)
                    {
                        //salva informações da tag YA
                        DataSetX.IncluirParte("YA");

                        //salva informações da tag Ya2
                        DataSetX.SetCampo(string.Format("{0}={1}", "tPag_YA02", nfcePagSemPagamento ? "90" : parcela.NFCE_YA02_tPag));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vPag_YA03", FormataDecimalReceita(parcela.Valor, 2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "tpIntegra_YA04a", "2"));
                        
                        // The type is checked against the stored type, so xPag is still written
                        // for a "99" parcel even when the group was sent as type 90.
                        if (parcela.NFCE_YA02_tPag == "99")
                            DataSetX.SetCampo(string.Format("{0}={1}", "xPag_YA02a", parcela.DescricaoCondicaoPagamento));

                        if (nfce.ValorTroco > 0)
                            DataSetX.SetCampo(string.Format("{0}={1}", "vTroco_YA09", FormataDecimalReceita(nfce.ValorTroco, 2)));
                        
                        DataSetX.SalvarParte("YA");
                    }
                }
                else
                {
                    //Parcelas (Pagamentos) - só permite lançar parcela em dinheiro
                    if (nfce.ValorTroco > 0)
                    {
                        var dinheiro = nfceParcelas.Where(x => x.NFCE_YA02_tPag == "01");
                        // Under layout 3.10 the change is taken from the first cash payment.
                        // Example: cash paid 50.00 with change 8.00 gives a vPag of 42.00. This
                        // mutates the caller's parcel object, so the reduced value remains on it
                        // after the call.
                        if (dinheiro.Any())
                        {
                            var parcelaTroco = dinheiro.First();
                            parcelaTroco.Valor = parcelaTroco.Valor - nfce.ValorTroco;
                        }
                        else
                        {
                            // With no cash payment, the change comes off the largest payment that
                            // exceeds it. If no payment exceeds the change, the conversion throws
                            // and nothing is saved.
                            var parcelasUltrapassaTroco = nfceParcelas.Where(x => x.Valor > nfce.ValorTroco);
                            if (parcelasUltrapassaTroco.Any())
                            {
                                var parcelaTroco = parcelasUltrapassaTroco.OrderByDescending(x => x.Valor).First();
                                parcelaTroco.Valor = parcelaTroco.Valor - nfce.ValorTroco;
                            }
                            else
                                throw new Exception("Nenhuma das parcelas informadas são maiores que o valor do troco da nota");
                        }
                    }

                    foreach (var parcela in nfceParcelas)
                    {
                        //salva informações da tag YA
                        DataSetX.IncluirParte("YA");

                        //salva informações da tag Ya2
                        DataSetX.SetCampo(string.Format("{0}={1}", "tPag_YA02", parcela.NFCE_YA02_tPag));
                        DataSetX.SetCampo(string.Format("{0}={1}", "vPag_YA03", FormataDecimalReceita(parcela.Valor, 2)));
                        DataSetX.SetCampo(string.Format("{0}={1}", "tpIntegra_YA04a", "2"));
                        DataSetX.SalvarParte("YA");
                    }
                }

                //salva Informações Responsavel Técnico
                if (config.EnviarResponsavelTecnico)
                {
                    DataSetX.SetCampo(string.Format("{0}={1}", "CNPJ_ZD02", infResponsavelTecnico.Cnpj));
                    DataSetX.SetCampo(string.Format("{0}={1}", "xContato_ZD04", infResponsavelTecnico.Contato));
                    DataSetX.SetCampo(string.Format("{0}={1}", "email_ZD05", infResponsavelTecnico.Email));
                    DataSetX.SetCampo(string.Format("{0}={1}", "fone_ZD06", infResponsavelTecnico.Fone));
                }

                // Salvar closes the whole note, so every note-level field, including payments and
                // the technical responsible, must be set before it.
                DataSetX.Salvar();

                //return
                return DataSetX;
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" loses the original stack trace.
                throw e;
            }
        }

        #region Impostos
        /// <summary>
        /// Simple National issuers (CRT 1) use the 3-digit CSOSN from IteTribSn, unless the item
        /// has an ANP code. Everyone else uses the 2-digit CST from IteTrib. The first character is
        /// always the origin. A code shorter than the expected length throws in Substring.
        /// </summary>
        private static void SetIcms(int emitCrt, v_NFe_Nota nota, v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //EmissorCrt: 1 Simples Nacional
            //salva informação da tag n12 ou n12a
            string orig = string.Empty;
            string cst = string.Empty;

            // The same condition decides the tag below, so CSOSN and CST never both appear.
            if (emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp))
            {
                orig = produto.IteTribSn.Substring(0, 1);
                cst = produto.IteTribSn.Substring(1, 3);
            }
            else
            {
                orig = produto.IteTrib.Substring(0, 1);
                cst = produto.IteTrib.Substring(1, 2);
            }

            //salva informações da tag n11
            DataSetX.SetCampo(string.Format("{0}={1}", "orig_N11", orig));

            if (emitCrt == 1 && string.IsNullOrEmpty(produto.CodigoAnp))
                DataSetX.SetCampo(string.Format("{0}={1}", "CSOSN_N12a", cst));
            else
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_N12", cst));

            // 40, 41 and 50 share one writer, and so do CSOSN 202 and 203. Any code not listed
            // writes only origin and CST, with no values.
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
                case "101": // csosn
                    SetValoresIcms101(produto, DataSetX, config);
                    break;
                case "201": // csosn
                    SetValoresIcms201(produto, DataSetX, config);
                    break;
                case "202": // csosn
                    SetValoresIcms202(produto, DataSetX, config);
                    break;
                case "203": // csosn
                    SetValoresIcms202(produto, DataSetX, config);
                    break;
                case "500": // csosn
                    SetValoresIcms500(produto, DataSetX, config);
                    break;
                case "900": // csosn
                    SetValoresIcms900(produto, DataSetX, config);
                    break;
            }
        }

        private static void SetValoresIcms00(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n13
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            //salva informação da tag n15
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            //salva informação da tag n16
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            //salva informação da tag n17
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));
            //salva informação da tag n17b e n17c
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
        }

        private static void SetValoresIcms10(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n13
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            //salva informação da tag n15
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            //salva informação da tag n16
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            //salva informação da tag n17
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));
            //salva informação da tag n17a e 17b e n17c
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            //salva informação da tag n18
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            //salva informação da tag n19
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));

            //salva informação da tag n21
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            //salva informação da tag n22
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            //salva informação da tag n23
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));
            //salva informação da tag n23a, 23b, 23c e 23d
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
        }

        private static void SetValoresIcms20(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n13
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            //salva informação da tag n14
            DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao,2)));
            //salva informação da tag n15
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            //salva informação da tag n16
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            //salva informação da tag n17
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));
            //salva informação da tag n17a e n17c
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            //salva informação da tag n28,a,b
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            { 
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            // indDeduzDeson is written for reason 7 even when no desonerated value was sent.
            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        private static void SetValoresIcms30(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n18
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            //salva informação da tag n19
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));

            //salva informação da tag n21
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            //salva informação da tag n22
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            //salva informação da tag n23
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));
            //salva informação da tag n23a, 23b, 23c e 23d
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            //salva informação da tag n28,a,b
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        private static void SetValoresIcms40(v_NFe_Nota nota, v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            // SUFRAMA ICMS takes priority over the general desonerated value. Layout 3.10 names
            // the tag N27a, and 4.00 names it N28a.
            if (produto.IcmsSuframa > 0)
            {
                //salva informação da tag n28a ou n27a
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.IcmsSuframa, 2)));
                else
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N27a", FormataDecimalReceita(produto.IcmsSuframa, 2)));
                //salva informação da tag n28
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }
            else if (produto.vICMSDeson > 0)
            {
                //salva informação da tag n28a ou n27a
                if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
                else
                    DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N27a", FormataDecimalReceita(produto.vICMSDeson, 2)));
                //salva informação da tag n28
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
            }

            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        private static void SetValoresIcms51(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n13
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            //salva informação da tag n14
            if (produto.IcmsReducao > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            //salva informação da tag n15
            if (produto.IcmsBase > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            //salva informação da tag n16
            if (produto.IcmsAliq > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            //salva informação da tag n17
            if (produto.IcmsValor > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));
            //salva informação da tag n17a e 17c
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
        }

        private static void SetValoresIcms60(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCSTRet_N26", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                DataSetX.SetCampo(string.Format("{0}={1}", "pST_N26a", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSTRet_N27", FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPSTRet_N27a", FormataDecimalReceita(produto.PartilhaBaseFcpStRetido, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPSTRet_N27b", FormataDecimalReceita(produto.PartilhaPercFcpStRetido, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPSTRet_N27d", FormataDecimalReceita(produto.PartilhaValorFcpStRetido, 2)));
            }
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.vICMSSubstituto > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSubstituto_N26b", FormataDecimalReceita(produto.vICMSSubstituto, 2)));
        }

        private static void SetValoresIcms61(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n43a, n44, 45
            DataSetX.SetCampo(string.Format("{0}={1}", "qBCMonoRet_N43a", FormataDecimalReceita(produto.qBCMonoRet, 4)));
            DataSetX.SetCampo(string.Format("{0}={1}", "adRemICMSRet_N44", FormataDecimalReceita(produto.adRemICMSRet, 4)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSMonoRet_N45", FormataDecimalReceita(produto.vICMSMono, 2)));
        }

        private static void SetValoresIcms70(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n13
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            //salva informação da tag n14
            DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            //salva informação da tag n15
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            //salva informação da tag n16
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            //salva informação da tag n17
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));
            //salva informação da tag n17a e 17c
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }

            //salva informação da tag n18
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            //salva informação da tag n19
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));

            //salva informação da tag n21
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            //salva informação da tag n22
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            //salva informação da tag n23
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));
            //salva informação da tag n23a, 23b, 23c e 23d
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            //salva informação da tag n28,a,b
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        private static void SetValoresIcms90(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n13
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            //salva informação da tag n14
            if (produto.IcmsReducao > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            //salva informação da tag n15
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            //salva informação da tag n16
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            //salva informação da tag n17
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));
            //salva informação da tag n17a e 17c
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcp > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCP_N17a", FormataDecimalReceita(produto.PartilhaBaseFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCP_N17b", FormataDecimalReceita(produto.PartilhaPercFcp, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCP_N17c", FormataDecimalReceita(produto.PartilhaValorFcp, 2)));
            }
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            //salva informação da tag n28,a,b
            if (produto.motDesICMS > 0 && produto.vICMSDeson > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "motDesICMS_N28", produto.motDesICMS));
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSDeson_N28a", FormataDecimalReceita(produto.vICMSDeson, 2)));
            }
            if (produto.motDesICMS == 7)
                DataSetX.SetCampo(string.Format("{0}={1}", "indDeduzDeson_N28b", 1));
        }

        private static void SetValoresIcms101(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n29
            DataSetX.SetCampo(string.Format("{0}={1}", "pCredSN_N29", FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            //salva informação da tag n30
            DataSetX.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        private static void SetValoresIcms201(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n18
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            //salva informação da tag n19
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));

            //salva informação da tag n21
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            //salva informação da tag n22
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            //salva informação da tag n23
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));
            //salva informação da tag n23a, 23b, 23c e 23d
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            //salva informação da tag n29
            DataSetX.SetCampo(string.Format("{0}={1}", "pCredSN_N29", FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            //salva informação da tag n30
            DataSetX.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        private static void SetValoresIcms202(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n18
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            //salva informação da tag n19
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));

            //salva informação da tag n21
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            //salva informação da tag n22
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            //salva informação da tag n23
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));
            //salva informação da tag n23a, 23b, 23c e 23d
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }
        }

        private static void SetValoresIcms500(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCSTRet_N26", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual))
                DataSetX.SetCampo(string.Format("{0}={1}", "pST_N26a", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSTRet_N27", FormataDecimalReceita(produto.IcmsRetido, 2)));
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpStRetido > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPSTRet_N27a", FormataDecimalReceita(produto.PartilhaBaseFcpStRetido, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPSTRet_N27b", FormataDecimalReceita(produto.PartilhaPercFcpStRetido, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPSTRet_N27d", FormataDecimalReceita(produto.PartilhaValorFcpStRetido, 2)));
            }
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.vICMSSubstituto > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "vICMSSubstituto_N26b", FormataDecimalReceita(produto.vICMSSubstituto, 2)));
        }

        private static void SetValoresIcms900(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX, ConfigNfce config)
        {
            //salva informação da tag n13
            DataSetX.SetCampo(string.Format("{0}={1}", "modBC_N13", 3));
            //salva informação da tag n14
            if (produto.IcmsReducao > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pRedBC_N14", FormataDecimalReceita(produto.IcmsReducao, 2)));
            //salva informação da tag n15
            DataSetX.SetCampo(string.Format("{0}={1}", "vBC_N15", FormataDecimalReceita(produto.IcmsBase, 2)));
            //salva informação da tag n16
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMS_N16", FormataDecimalReceita(produto.IcmsAliq, 2)));
            //salva informação da tag n17
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMS_N17", FormataDecimalReceita(produto.IcmsValor, 2)));

            //salva informação da tag n18
            DataSetX.SetCampo(string.Format("{0}={1}", "modBCST_N18", produto.IcmsSubstModBc));
            //salva informação da tag n19
            if (produto.IcmsSubstLucro > 0)
                DataSetX.SetCampo(string.Format("{0}={1}", "pMVAST_N19", FormataDecimalReceita(produto.IcmsSubstLucro, 2)));

            //salva informação da tag n21
            DataSetX.SetCampo(string.Format("{0}={1}", "vBCST_N21", FormataDecimalReceita(produto.IcmsBaseSubst, 2)));
            //salva informação da tag n22
            DataSetX.SetCampo(string.Format("{0}={1}", "pICMSST_N22", FormataDecimalReceita(produto.SubstIcmsAliq, 2)));
            //salva informação da tag n23
            DataSetX.SetCampo(string.Format("{0}={1}", "vICMSST_N23", FormataDecimalReceita(produto.IcmsRetido, 2)));
            //salva informação da tag n23a, 23b, 23c e 23d
            if (getNFCeVersao4ouSuperior(config.ReceitaVersaoManual) && produto.PartilhaValorFcpSt > 0)
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "vBCFCPST_N23a", FormataDecimalReceita(produto.PartilhaBaseFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pFCPST_N23b", FormataDecimalReceita(produto.PartilhaPercFcpSt, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vFCPST_N23d", FormataDecimalReceita(produto.PartilhaValorFcpSt, 2)));
            }

            //salva informação da tag n29
            DataSetX.SetCampo(string.Format("{0}={1}", "pCredSN_N29", FormataDecimalReceita(produto.AliqCredIcmsSn, 2)));
            //salva informação da tag n30
            DataSetX.SetCampo(string.Format("{0}={1}", "vCredICMSSN_N30", FormataDecimalReceita(produto.VlrCredIcmsSn, 2)));
        }

        private static void SetPis(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX)
        {
            // An empty code becomes 0, which fits no group, so only CST_Q06 is written. Any code
            // that is not a number makes Convert.ToInt32 throw.
            string cst = string.IsNullOrEmpty(produto.PisTrib) ? "0" : produto.PisTrib;

            #region CST Pis

            //01 - Operação Tributável (Base de Cálculo = Valor da Operação Alíquota Normal (Cumulativo/Não Cumulativo));
            //02 - Operação Tributável (Base de Calculo = Valor da Operação OU Tributável (Base de Cálculo = Valor da Operação(Alíquota Diferenciada));
            List<int> cstPis01 = new List<int>() { 1, 2 };

            // 03 - Operação Tributável (Base de Cálculo = Quantidade Vendida OU Tributável (Base de Cálculo = Quantidade Vendida x Alíquota por Unidade de Produto);
            List<int> cstPis02 = new List<int>() { 3 };

            // 04 - Operação Tributável (Tributação Monofásica (Alíquota Zero))
            //06 - Operação Tributável (Alíquota Zero)
            //07 - Operação Isenta da Contribuição
            //08 - Operação Sem Incidência da Contribuição;
            //09 - Operação com Suspensão da Contribuição;
            List<int> cstPis04 = new List<int>() { 4, 6, 7, 8, 9 };

            // 49 - Outras Operações de Saída
            // 50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno;
            // 51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno;
            // 52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação;
            // 53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno;
            // 54 - Operação com Direito a Crédito – Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
            // 55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação
            // 56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação;
            // 60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno;
            // 61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado
            // 62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação;
            // 63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno;
            // 64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
            // 65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação;
            // 66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação;
            // 67 - Crédito Presumido - Outras Operações
            // 70 - Operação de Aquisição sem Direito a Crédito;
            // 71 - Operação de Aquisição com Isenção;
            // 72 - Operação de Aquisição com Suspensão;
            // 73 - Operação de Aquisição a Alíquota Zero;
            // 74 - Operação de Aquisição sem Incidência da Contribuição;
            // 75 - Operação de Aquisição por Substituição Tributária;
            // 98 - Outras Operações de Entrada;
            // 99 - Outras Operações
            List<int> cstPis06 = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };
            #endregion

            // CST_Q06 is written before the groups and again inside each one. Each group sets the
            // same value, so the second write changes nothing.
            DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", cst));

            //Pis cstPis01
            if (cstPis01.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", cst));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_Q07", FormataDecimalReceita(produto.PisBase, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pPIS_Q08", FormataDecimalReceita(produto.PisAliq, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_Q09", FormataDecimalReceita(produto.PisValor, 2)));
            }
            //Pis cstPis02
            else if (cstPis02.Contains(Convert.ToInt32(cst))) //Pis Qtde
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", cst));
                // Quantity-based PIS sends the quantity rounded to 2 decimals, while qCom keeps 4.
                DataSetX.SetCampo(string.Format("{0}={1}", "qBCProd_Q10", FormataDecimalReceita(produto.Quantidade, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vAliqProd_Q11", FormataDecimalReceita(produto.PisAliq, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_Q09", FormataDecimalReceita(produto.PisValor, 2)));
            }
            //Pis cstPis04
            else if (cstPis04.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", cst));
            }
            //Pis cstPis06
            else if (cstPis06.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_Q06", cst));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_Q07", FormataDecimalReceita(produto.PisBase, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pPIS_Q08", FormataDecimalReceita(produto.PisAliq, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vPIS_Q09", FormataDecimalReceita(produto.PisValor, 2)));
            }
        }

        private static void SetCofins(v_NFe_ItemNota produto, spdNFCeDataSetX DataSetX)
        {
            // Same rules as PIS: empty becomes 0, and a non-numeric code throws.
            string cst = string.IsNullOrEmpty(produto.CofinsTrib) ? "0" : produto.CofinsTrib;

            #region CST Cofins
            //01 - Operação Tributável (Base de Cálculo = Valor da Operação Alíquota Normal (Cumulativo/Não Cumulativo));
            //02 - Operação Tributável (Base de Calculo = Valor da Operação OU Tributável (Base de Cálculo = Valor da Operação(Alíquota Diferenciada));
            List<int> cstCofins01 = new List<int>() { 1, 2 };

            // 03 - Operação Tributável (Base de Cálculo = Quantidade Vendida OU Tributável (Base de Cálculo = Quantidade Vendida x Alíquota por Unidade de Produto);
            List<int> cstCofins02 = new List<int>() { 3 };

            // 04 - Operação Tributável (Tributação Monofásica (Alíquota Zero))
            //06 - Operação Tributável (Alíquota Zero)
            //07 - Operação Isenta da Contribuição
            //08 - Operação Sem Incidência da Contribuição;
            //09 - Operação com Suspensão da Contribuição;
            List<int> cstCofins04 = new List<int>() { 4, 6, 7, 8, 9 };

            // 49 - Outras Operações de Saída
            // 50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno;
            // 51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno;
            // 52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação;
            // 53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno;
            // 54 - Operação com Direito a Crédito – Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
            // 55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação
            // 56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação;
            // 60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno;
            // 61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado
            // 62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação;
            // 63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno;
            // 64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação
            // 65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação;
            // 66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação;
            // 67 - Crédito Presumido - Outras Operações
            // 70 - Operação de Aquisição sem Direito a Crédito;
            // 71 - Operação de Aquisição com Isenção;
            // 72 - Operação de Aquisição com Suspensão;
            // 73 - Operação de Aquisição a Alíquota Zero;
            // 74 - Operação de Aquisição sem Incidência da Contribuição;
            // 75 - Operação de Aquisição por Substituição Tributária;
            // 98 - Outras Operações de Entrada;
            // 99 - Outras Operações
            List<int> cstCofins06 = new List<int>() { 49, 50, 51, 52, 53, 54, 55, 56, 60, 61, 62, 63, 64, 65, 66, 67, 70, 71, 72, 73, 74, 75, 98, 99 };
            #endregion

            DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", cst));

            //Cofins cstCofins01
            if (cstCofins01.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", cst));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_S07", FormataDecimalReceita(produto.CofinsBase, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pCOFINS_S08", FormataDecimalReceita(produto.CofinsAliq, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", FormataDecimalReceita(produto.CofinsValor, 2)));
            }
            //Cofins cstCofins02
            else if (cstCofins02.Contains(Convert.ToInt32(cst))) //Cofins Qtde
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", cst));
                // Quantity-based COFINS also rounds the quantity to 2 decimals.
                DataSetX.SetCampo(string.Format("{0}={1}", "qBCProd_S09", FormataDecimalReceita(produto.Quantidade, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vAliqProd_S10", FormataDecimalReceita(produto.CofinsAliq, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", FormataDecimalReceita(produto.CofinsValor, 2)));
            }
            //Cofins cstCofins04
            else if (cstCofins04.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", cst));
            }
            //Cofins cstCofins06
            else if (cstCofins06.Contains(Convert.ToInt32(cst)))
            {
                DataSetX.SetCampo(string.Format("{0}={1}", "CST_S06", cst));
                DataSetX.SetCampo(string.Format("{0}={1}", "vBC_S07", FormataDecimalReceita(produto.CofinsBase, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "pCOFINS_S08", FormataDecimalReceita(produto.CofinsAliq, 2)));
                DataSetX.SetCampo(string.Format("{0}={1}", "vCOFINS_S11", FormataDecimalReceita(produto.CofinsValor, 2)));
            }
        }
        #endregion

        #region Funções Auxiliares
        /// <summary>
        /// Formats with exactly casasDecimais digits after the point, then swaps any comma for a
        /// dot, so the output does not depend on the current culture's decimal separator. Example:
        /// 12.5m with 4 places gives "12.5000", and under a comma culture "12,5000" becomes
        /// "12.5000". Negative values keep their sign, and values are rounded, not truncated, to
        /// the given places.
        /// </summary>
        public static string FormataDecimalReceita(this decimal item, int casasDecimais)
        {
            string decimais = "";
            // The empty string padded to casasDecimais zeros builds the pattern, so 2 places gives
            // "{0:0.00}" and 10 places gives "{0:0.0000000000}". With 0 places the pattern ends in
            // a bare point.
            string valor = string.Format("{0:0." + decimais.PadLeft(casasDecimais, '0') + "}", item);

            return valor.Replace(",", ".");
        }

        public static string getDescricaoItemNota(ConfigNfce config, v_NFe_ItemNota produto)
        {
            string descricao = "";

            string descLonga = getDescricaoLongaItemNota(config, produto);

            // Each format is matched by exact text. "Descrição Longa" with no long text falls back
            // to the plain description. Null parts join as empty strings, so a missing complement
            // leaves a trailing space that Trim removes.
            if (config.ItemFormatoDescricao == "Descrição / Complemento")
                descricao = produto.IteDescricao + " " + produto.IteComplemento;
            else if (config.ItemFormatoDescricao == "Descrição Longa" && !string.IsNullOrEmpty(descLonga))
                descricao = descLonga;
            else if (config.ItemFormatoDescricao == "Descrição / Descrição Longa")
                descricao = produto.IteDescricao + " " + descLonga;
            else if (config.ItemFormatoDescricao == "Complemento")
                descricao = produto.IteComplemento;
            else
                descricao = produto.IteDescricao;

            descricao = descricao.Trim().RemoverCaracteresEspeciaisXml();

            // The item description is capped at 120 characters after cleanup.
            return (descricao.Length > 120 ? descricao.Substring(0, 120) : descricao);
        }

        public static string getInfoAdicionalItemNota(ConfigNfce config, v_NFe_ItemNota produto)
        {
            string descricao = "";

            string descLonga = getDescricaoLongaItemNota(config, produto);

            // Each option is matched by exact text. An unknown option, or one whose data is
            // missing, gives an empty string.
            if (config.ItemFormatoInfAdicional == "Descrição Longa" && !string.IsNullOrEmpty(descLonga))
                descricao = descLonga;
            else if (config.ItemFormatoInfAdicional == "Lote / Validade" && !string.IsNullOrEmpty(produto.Lote))
                descricao = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");
            else if (config.ItemFormatoInfAdicional == "Lote / Validade | Descrição Longa")
            {
                if (!string.IsNullOrEmpty(produto.Lote))
                    descricao = "Lote= " + produto.Lote + "   Validade= " + produto.Validade.ToString("dd/MM/yyyy");

                if (!string.IsNullOrEmpty(descLonga))
                {
                    descricao = descricao + (string.IsNullOrEmpty(descricao) ? "" : config.DanfceDelimitador) + descLonga;
                }
            }
            else if (config.ItemFormatoInfAdicional == "Mês Edição / Ano Edição" && produto.EdiAno > 0)
                descricao = "Edição= " + produto.MesEdicao + "/" + produto.EdiAno.ToString();

            descricao = descricao.Trim().RemoverCaracteresEspeciaisXml();

            // The additional item info is capped at 500 characters after cleanup.
            return (descricao.Length > 500 ? descricao.Substring(0, 500) : descricao);
        }

        public static string getDescricaoLongaItemNota(ConfigNfce config, v_NFe_ItemNota produto)
        {
            string descricao = "";

            //Se existir, utiliza o campo do Rodaé Texto Longona nota
            if (config._ItemUtilizarDescricaoLonga)
                descricao = produto.DescLonga;
            else
            {
                if (!string.IsNullOrEmpty(produto.DescLonga1))
                    descricao += produto.DescLonga1;

                if (!string.IsNullOrEmpty(produto.DescLonga2))
                    descricao += produto.DescLonga2;

                if (!string.IsNullOrEmpty(produto.DescLonga3))
                    descricao += produto.DescLonga3;

                if (!string.IsNullOrEmpty(produto.DescLonga4))
                    descricao += produto.DescLonga4;

                if (!string.IsNullOrEmpty(produto.DescLonga5))
                    descricao += produto.DescLonga5;

                if (!string.IsNullOrEmpty(produto.DescLonga6))
                    descricao += produto.DescLonga6;
            }

            return descricao;
        }

        public static string getInformacoesPessoa(ConfigNfce config, v_NFe_Nota nfce)
        {
            // Each line ends with the delimiter, so the block always ends with one. Null fields
            // appear empty.
            string informacaoes = "Cliente: " + nfce.DestRazaoSocial + config.DanfceDelimitador;
            informacaoes = informacaoes + "Endereço: " + nfce.DestLogradouro + ", " + nfce.DestNumero + ", " + nfce.DestComplemento + config.DanfceDelimitador;
            informacaoes = informacaoes + "Bairro: " + nfce.DestBairro + " Cep: " + nfce.DestCep + config.DanfceDelimitador;
            informacaoes = informacaoes + "Cidade: " + nfce.DestCidadeNome + " - " + nfce.DestUfSigla + config.DanfceDelimitador;
            informacaoes = informacaoes + "Telefone: " + nfce.DestFone + config.DanfceDelimitador;

            return informacaoes.RemoverCaracteresEspeciaisXml();
        }
        #endregion

        public static spdNFCeDataSetX getConverterXmlParaDataset(spdNFCeDataSetX DataSetX, ConfigNfce config, string pathXml, string conteudoXml)
        {
            // Always 1 here, so reading a file always uses the domestic dictionary, even for an
            // export note.
            int indicadorDestinoOperacao = 1;

            //Conteudo do xml
            if (string.IsNullOrEmpty(conteudoXml))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // The file is read only when no content is given. InnerXml then becomes the text
                // that is converted.
                xmlDoc.Load(pathXml);
                conteudoXml = xmlDoc.InnerXml;
            }

            // Any root without the exact 3.10 version text is treated as 4.00. The shared config
            // is updated to match, which changes later calls that use the same config.
            string versao = conteudoXml.Contains(" versao=\"3.10\">") ? "3.10" : "4.00";
            if (versao != config.ReceitaVersaoManual)
                config.ReceitaVersaoManual = versao;

            DataSetX.VersaoEsquema = config._VersaoEsquema;
            // Business-rule validation is turned off while reading an issued XML back into the
            // dataset.
            DataSetX.ValidaRegrasNegocio = false;
            DataSetX.ValidaRegrasNegocioTecno = false;
            DataSetX.DicionarioXML = Config.getPathDiretorioExe(true) + string.Format((indicadorDestinoOperacao == 3) ? "\\Plugins\\NFCe\\Templates\\{0}\\Conversor\\NFCeDataSets_Exportacao.xml" : "\\Plugins\\NFCe\\Templates\\{0}\\Conversor\\NFCeDataSets.xml", config._VersaoArquivos);
            // The templates directory is set to the same value as the dictionary file path.
            DataSetX.DiretorioTemplates = DataSetX.DicionarioXML;
            DataSetX.ConverterXmlParaDataSet(conteudoXml);

            return DataSetX;
        }

        public static bool getNFCeVersao4ouSuperior(string versaoManual)
        {
            // Only "3.10" counts as older; any other text, including null or empty, counts as 4.00
            // or later.
            return (versaoManual == "3.10" ? false : true);
        }
    }
}
