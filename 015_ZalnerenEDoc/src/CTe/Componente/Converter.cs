/*
 * Builds an outgoing transport-document record inside a spdCTeDataSetX component from one note
 * entity, its configuration and its child lists. ToDatasetXEnvio configures the component with a
 * mapping file chosen by the file version, opens one record and calls the Preencher helpers. Those
 * helpers write each value through SetCampo under schema field names, and they wrap each repeated
 * group between IncluirParte and SalvarParte calls that use the same part name.
 * getCTeVersao3ouSuperior switches between the field sets for the 2.00/2.00a manuals and those for
 * later ones. FormataDecimalReceita renders each money or quantity value with a fixed number of
 * places and a dot separator.
 */
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections.Generic;

namespace Zalneren.EDoc.CTe.Componente
{
    /// <summary>
    /// The class is static because FormataDecimalReceita is declared as an extension method on
    /// decimal, which C# allows only in a non-generic static class. No state is kept between calls,
    /// so everything travels through the DataSetX argument that each helper receives.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Fills and saves the given component for one note and returns that same instance.
        /// Identification, service values and tax are written for every note type. Load, documents,
        /// prior documents, insurance, dangerous goods, invoices and road modal are written only
        /// for the Normal type. Complementar and Substituto add only data about the originating
        /// document. cte, config and imposto are dereferenced without checks, so none may be null.
        /// seguros, duplicatas, veiculos and motoristas are enumerated without a null check
        /// whenever their section runs.
        /// </summary>
        public static CTeDataSetX.spdCTeDataSetX ToDatasetXEnvio(CTeDataSetX.spdCTeDataSetX DataSetX,
    Zalneren.Entity.ConfigCte config,
    Zalneren.Entity.v_CTe_Nota cte,
    List<Zalneren.Entity.v_CTe_Nota_Carga> cargas,
    List<Zalneren.Entity.v_CTe_Nota_Componente> componentes,
    List<Zalneren.Entity.v_CTe_Nota_DocAnt> docAnteriores,
    List<Zalneren.Entity.v_CTe_Nota_DocNF> doctosNF,
    List<Zalneren.Entity.v_CTe_Nota_DocNFe> doctosNFe,
    List<Zalneren.Entity.v_CTe_Nota_DocOutros> doctosOutros,
    List<Zalneren.Entity.v_CTe_Nota_Duplicata> duplicatas,
    Zalneren.Entity.v_CTe_Nota_Imposto imposto,
    List<Zalneren.Entity.v_CTe_Nota_Motorista> motoristas,
    List<Zalneren.Entity.v_CTe_Nota_ProdPerigoso> prodPerigosos,
    List<Zalneren.Entity.v_CTe_Nota_Seguro> seguros,
    List<Zalneren.Entity.v_CTe_Nota_Veiculo> veiculos)
        {
            try
            {
                // The mapping file sits under the executable's directory, in a folder named after
                // the configured file version. For a _VersaoArquivos of "3.00", the part after the
                // directory is \Plugins\CTe\Esquemas\3.00\MappingCte.txt.
                string path2_0 = Config.getPathDiretorioExe(true) + "\\Plugins\\CTe\\Esquemas\\" + config._VersaoArquivos + "\\MappingCte.txt";

                // The section name, the mapping file and the version are all assigned before
                // CreateDataSets is called, and the code keeps that order.
                DataSetX.ConfigSection = "XMLENVIO";
                DataSetX.MappingFileName = path2_0;
                DataSetX.Versao = config._VersaoArquivos;
                DataSetX.CreateDataSets();

                // IdLote reuses the note's Handle as text, the same Handle that
                // PreencherIdentificacao pads into cCT_6. Incluir is called once, before any
                // SetCampo, and Salvar once, after the last one.
                DataSetX.IdLote = cte.Handle.ToString();
                DataSetX.Incluir();

                // These three steps run for every note type, so a Complementar or Substituto note
                // still carries identification, all parties, service values and the tax group.
                PreencherIdentificacao(DataSetX, config, cte);
                PreencherValoresPrestacaoServico(DataSetX, cte, componentes);
                PreencherImposto(DataSetX, config, cte, imposto);

                // Only the three listed types add type-specific data. Any other TipoCTe value goes
                // straight to Salvar with only the common sections.
                if (cte.TipoCTe == (int)CteTipoCte.Normal)
                {
                    // The modal version comes from _VersaoManual, the same value written to
                    // versao_2. It does not come from _VersaoArquivos, which only picks the
                    // mapping folder.
                    DataSetX.SetCampo("versaoModal_636", config._VersaoManual);
                    PreencherCargas(DataSetX, cte, cargas);
                    PreencherDocumentos(DataSetX, doctosNF, doctosNFe, doctosOutros);
                    PreencherDocumentosTransporteAnterior(DataSetX, docAnteriores, config);
                    // Insurance groups are written only when ReceitaVersaoManual is exactly "2.00"
                    // or "2.00a". For every other value the seguros list is not read.
                    if (!getCTeVersao3ouSuperior(config.ReceitaVersaoManual))
                        PreencherSeguros(DataSetX, seguros);
                    PreencherProdutosPerigosos(DataSetX, prodPerigosos);
                    PreencherDuplicatas(DataSetX, cte, duplicatas);
                    PreencherModalRodoviario(DataSetX, config, cte, veiculos, motoristas);
                }
                else if (cte.TipoCTe == (int)CteTipoCte.Complementar)
                {
                    // The origin key goes to chCTe_1414 for later manuals and to chave_467 for
                    // 2.00/2.00a. ChaveCteOrigem is only converted with ToString, with none of the
                    // RemoverNaoNumericos cleaning applied to prior-document keys.
                    if (getCTeVersao3ouSuperior(config.ReceitaVersaoManual))
                        DataSetX.SetCampo("chCTe_1414", cte.ChaveCteOrigem.ToString());
                    else
                        DataSetX.SetCampo("chave_467", cte.ChaveCteOrigem.ToString());
                }
                else if (cte.TipoCTe == (int)CteTipoCte.Substituto)
                {
                    // A substitute note writes the origin key to the same field for every manual
                    // version. The tomador declaration date is written date-only as yyyy-MM-dd,
                    // with no time or offset.
                    DataSetX.SetCampo("chCte_509", cte.ChaveCteOrigem.ToString());
                    DataSetX.SetCampo("dEmi_510", string.Format("{0:yyyy-MM-dd}", cte.DataEmissaoDeclaracaoTomador));
                }

                // Salvar runs only after every section above has been written. The returned object
                // is the same instance the caller passed in.
                DataSetX.Salvar();
                return DataSetX;
            }
            catch (Exception ex)
            {
                // No cleanup is done here. Any exception from configuration, a fill step or Salvar
                // reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Writes the header fields, the tomador, the five parties, the observations and the
        /// contingency data. TipoTomadorServicoOutros picks which party acts as tomador: 0
        /// remetente, 1 expedidor, 2 recebedor, 3 destinatario, and 4 a separate party filled by
        /// PreencherTomadorOutros. Several fields switch on ReceitaVersaoManual through
        /// getCTeVersao3ouSuperior.
        /// </summary>
        private static void PreencherIdentificacao(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.ConfigCte config, Zalneren.Entity.v_CTe_Nota cte)
        {
            DataSetX.SetCampo("versao_2", config._VersaoManual);
            DataSetX.SetCampo("cUF_5", cte.UfEmitente);
            // cCT_6 is the Handle left-padded with zeros to eight characters, so Handle 1234 gives
            // "00001234". PadLeft leaves a Handle of more than eight digits unchanged.
            DataSetX.SetCampo("cCT_6", cte.Handle.ToString().PadLeft(8, '0'));
            DataSetX.SetCampo("CFOP_7", cte.Cfop);
            DataSetX.SetCampo("natOp_8", cte.NaturezaOperacao.RemoverCaracteresEspeciaisXml());
            // Later manuals write indIEToma_1406 and 2.00/2.00a write forPag_9, so exactly one of
            // the two fields appears.
            if (getCTeVersao3ouSuperior(config.ReceitaVersaoManual))
            {
                // ie starts empty and isContribuinte zero. A TipoTomadorServicoOutros outside 0 to
                // 4 keeps them that way, which leads to tipo "9" below.
                string ie = string.Empty;
                int isContribuinte = 0;
                if (cte.TipoTomadorServicoOutros == 0)
                {
                    ie = cte.InscEstRemetente;
                    isContribuinte = cte.ContribuinteRemetente;
                }
                else if (cte.TipoTomadorServicoOutros == 1)
                {
                    ie = cte.InscEstExpedidor;
                    isContribuinte = cte.ContribuinteExpedidor;
                }
                else if (cte.TipoTomadorServicoOutros == 2)
                {
                    ie = cte.InscEstRecebedor;
                    isContribuinte = cte.ContribuinteRecebedor;
                }
                else if (cte.TipoTomadorServicoOutros == 3)
                {
                    ie = cte.InscEstDestinatario;
                    isContribuinte = cte.ContribuinteDestinatario;
                }
                else if (cte.TipoTomadorServicoOutros == 4)
                {
                    ie = cte.InscEstOutros;
                    isContribuinte = cte.ContribuinteOutros;
                }
                //1=Contribuinte ICMS; 2= Contribuinte isento de Inscrição no cadastro de Contribuintes do ICMS; 9=Não Contribuinte, que pode ou não possuir Inscrição Estadual no Cadastro de Contribuintes do ICMS
                string tipo = string.Empty;
                // The ISENTO test comes first and ignores letter case, so "Isento" yields "2" even
                // when the party is flagged as contribuinte. Otherwise "1" needs both a non-empty
                // IE and flag 1. IE "123456" with flag 1 gives "1", the same IE with flag 0 gives
                // "9", and an empty IE always gives "9". The selected IE must not be null, because
                // ToUpper is called on it directly.
                if (ie.ToUpper() == "ISENTO")
                    tipo = "2";
                else if (!string.IsNullOrEmpty(ie) && isContribuinte == 1)
                    tipo = "1";
                else
                    tipo = "9";

                DataSetX.SetCampo("indIEToma_1406", tipo);
            }
            else
            {
                // forPag_9 is written only for 2.00/2.00a, as the ToString text of FormaPagamento.
                DataSetX.SetCampo("forPag_9", cte.FormaPagamento.ToString());
            }
            DataSetX.SetCampo("mod_10", "57");
            DataSetX.SetCampo("serie_11", cte.Serie);
            // Numero passes through Convert.ToInt32 before ToString, so nCT_12 is plain integer
            // text with no leading zeros. A value that cannot convert throws and stops the whole
            // fill.
            DataSetX.SetCampo("nCT_12", Convert.ToInt32(cte.Numero).ToString());
            // The emission time is formatted as yyyy-MM-ddTHH:mm:ss, where the T is copied
            // literally. For later manuals, config.FusoHorario is appended right after the seconds
            // with no separator added, so its text follows exactly as stored. 2.00/2.00a get no
            // suffix.
            DataSetX.SetCampo("dhEmi_13", string.Format("{0:yyyy-MM-ddTHH:mm:ss}", cte.DataHoraEmissao) + (getCTeVersao3ouSuperior(config.ReceitaVersaoManual) ? config.FusoHorario : ""));
            // The print-format setting is shifted by one: DacteFormatoImpressao 0 is sent as "1"
            // and 1 as "2".
            DataSetX.SetCampo("tpImp_14", (config.DacteFormatoImpressao + 1).ToString());
            DataSetX.SetCampo("tpEmis_15", config._ReceitaModoId);
            // cDV_16 and procEmi_19 are fixed at "0", and verProc_20 is fixed text. None of the
            // three depends on the note.
            DataSetX.SetCampo("cDV_16", "0");
            DataSetX.SetCampo("tpAmb_17", config._ReceitaAmbienteId);
            DataSetX.SetCampo("tpCTe_18", cte.TipoCTe.ToString());
            DataSetX.SetCampo("procEmi_19", "0");
            DataSetX.SetCampo("verProc_20", "Zalneren Trade");
            // indGlobalizado_1405 is written only for later manuals and only when the indicator is
            // 1. Any other value leaves the field out instead of sending it.
            if (getCTeVersao3ouSuperior(config.ReceitaVersaoManual) && cte.IndicadorCteGlobalizado == 1)
                DataSetX.SetCampo("indGlobalizado_1405", cte.IndicadorCteGlobalizado.ToString());
            // Municipality codes go through RemoverNaoNumericos and names through
            // RemoverCaracteresEspeciaisXml. UFEnv_674 is also cleaned, while the start and end
            // UFs below are sent unchanged.
            DataSetX.SetCampo("cMunEnv_672", cte.CodigoMunicipioEnvio.RemoverNaoNumericos(""));
            DataSetX.SetCampo("xMunEnv_673", cte.NomeMunicipioEnvio.RemoverCaracteresEspeciaisXml());
            DataSetX.SetCampo("UFEnv_674", cte.UfEnvio.RemoverCaracteresEspeciaisXml());
            DataSetX.SetCampo("modal_25", cte.ModoCTe);
            DataSetX.SetCampo("tpServ_26", cte.TipoServico.ToString());
            DataSetX.SetCampo("cMunIni_27", cte.CodigoMunicipioPrestacaoInicial.RemoverNaoNumericos(""));
            DataSetX.SetCampo("xMunIni_28", cte.NomeMunicipioPrestacaoInicial.RemoverCaracteresEspeciaisXml());
            DataSetX.SetCampo("UFIni_29", cte.UfPrestacaoInicial);
            DataSetX.SetCampo("cMunFim_30", cte.CodigoMunicipioPrestacaoFinal.RemoverNaoNumericos(""));
            DataSetX.SetCampo("xMunFim_31", cte.NomeMunicipioPrestacaoFinal.RemoverCaracteresEspeciaisXml());
            DataSetX.SetCampo("UFFim_32", cte.UfPrestacaoFinal);
            DataSetX.SetCampo("retira_33", cte.Retira.ToString());
            DataSetX.SetCampo("xDetRetira_34", cte.DetalhesLocalRetirada.RemoverCaracteresEspeciaisXml());
            // With value 4 the tomador is a party outside the four roles. toma_38 carries that 4,
            // and PreencherTomadorOutros writes its identification and address.
            if (cte.TipoTomadorServicoOutros == 4)
            {
                DataSetX.SetCampo("toma_38", cte.TipoTomadorServicoOutros.ToString());
                DataSetX.SetCampo("Email_601", cte.EmailTomador.RemoverCaracteresEspeciaisXml());
                PreencherTomadorOutros(DataSetX, cte);
            }
            else
            {
                // For the other roles, toma_36 takes TipoTomadorServico, a different property from
                // the one that chose this branch. EmailTomador goes to the email field numbered
                // like the chosen party's own email field: 604, 606, 607 or 608. A value outside 0
                // to 4 writes toma_36 with no tomador email.
                DataSetX.SetCampo("toma_36", cte.TipoTomadorServico.ToString());
                if (cte.TipoTomadorServicoOutros == 0)
                    DataSetX.SetCampo("Email_604", cte.EmailTomador.RemoverCaracteresEspeciaisXml());
                else if (cte.TipoTomadorServicoOutros == 1)
                    DataSetX.SetCampo("Email_606", cte.EmailTomador.RemoverCaracteresEspeciaisXml());
                else if (cte.TipoTomadorServicoOutros == 2)
                    DataSetX.SetCampo("Email_607", cte.EmailTomador.RemoverCaracteresEspeciaisXml());
                else if (cte.TipoTomadorServicoOutros == 3)
                    DataSetX.SetCampo("Email_608", cte.EmailTomador.RemoverCaracteresEspeciaisXml());
            }
            // Each party helper writes nothing when its Handle is zero or negative. This order
            // fixes only the sequence of SetCampo calls, not which parties appear.
            PreencherEmitente(DataSetX, cte);
            PreencherRemetente(DataSetX, cte);
            PreencherExpedidor(DataSetX, cte);
            PreencherRecebedor(DataSetX, cte);
            PreencherDestinatario(DataSetX, cte);
            DataSetX.SetCampo("xObs_87", cte.ObservacoesGerais.RemoverCaracteresEspeciaisXml());
            // vTotTrib_268 is always written with two decimals, so a zero total is sent as "0.00"
            // rather than left out.
            DataSetX.SetCampo("vTotTrib_268", FormataDecimalReceita(cte.ValorTotalTributos, 2));
            DataSetX.SetCampo("infAdFisco_267", cte.InfFiscoSimplesNacional.RemoverCaracteresEspeciaisXml());

            //Contigência
            if (config.ReceitaModo != "NORMAL")
            {
                // Any ReceitaModo other than the exact text "NORMAL" counts as contingency. The
                // contingency moment is built from two format calls joined by a literal T, giving
                // the same yyyy-MM-ddTHH:mm:ss shape as dhEmi_13 but never with a time-zone
                // suffix.
                DataSetX.SetCampo("dhCont_602", string.Format("{0:yyyy-MM-dd}", config.ContingenciaDataHora) + "T" + string.Format("{0:HH:mm:ss}", config.ContingenciaDataHora));
                DataSetX.SetCampo("xJust_603", config.ContingenciaJustificativa.RemoverCaracteresEspeciaisXml());
            }
        }

        /// <summary>
        /// Fills the block for a tomador who is none of the four parties; it is called only when
        /// TipoTomadorServicoOutros is 4. Nothing is written when HandleOutros is zero or negative,
        /// which leaves only toma_38 and Email_601 from the caller. CNPJ and CPF are both written
        /// on every call, whatever each holds.
        /// </summary>
        private static void PreencherTomadorOutros(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte)
        {
            if (cte.HandleOutros > 0)
            {
                DataSetX.SetCampo("CNPJ_39", cte.CnpjOutros.RemoverNaoNumericos(""));
                DataSetX.SetCampo("CPF_40", cte.CpfOutros.RemoverNaoNumericos(""));
                // An IE equal to "ISENTO" in any letter case is sent as the uppercase word;
                // anything else goes through RemoverNaoNumericos. InscEstOutros must not be null,
                // because ToUpper runs first. The four party helpers below apply the same rule to
                // their own IE.
                DataSetX.SetCampo("IE_41", cte.InscEstOutros.ToUpper() == "ISENTO" ? cte.InscEstOutros.ToUpper() : cte.InscEstOutros.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xNome_42", cte.RazaoSocialOutros.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xFant_43", cte.NomeFantasiaOutros.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("fone_44", cte.TelefoneOutros.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xLgr_46", cte.EnderecoOutros.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nro_47", cte.NumeroEndOutros.ToString().RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xCpl_48", cte.ComplementoEndOutros.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xBairro_49", cte.BairroEndOutros.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("cMun_50", cte.CodigoCidadeOutros.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xMun_51", cte.NomeCidadeOutros.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("CEP_52", cte.CepEndOutros.RemoverNaoNumericos(""));
                DataSetX.SetCampo("UF_53", cte.UfEndOutros);
                DataSetX.SetCampo("cPais_54", cte.CodigoPaisOutros.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xPais_55", cte.NomePaisOutros.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("email_601", cte.EmailOutros.RemoverCaracteresEspeciaisXml());
            }
        }

        /// <summary>
        /// Writes the issuer when HandleEmitente is positive. Unlike the other party helpers, it
        /// has no CPF, country or email field, and it writes the phone after the address.
        /// InscEstEmitente must be non-null whenever the handle is positive.
        /// </summary>
        private static void PreencherEmitente(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte)
        {
            if (cte.HandleEmitente > 0)
            {
                DataSetX.SetCampo("CNPJ_95", cte.CnpjEmitente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("IE_96", cte.InscEstEmitente.ToUpper() == "ISENTO" ? cte.InscEstEmitente.ToUpper() : cte.InscEstEmitente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xNome_97", cte.RazaoSocialEmitente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xFant_98", cte.NomeFantasiaEmitente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xLgr_100", cte.EnderecoEmitente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nro_101", cte.NumeroEndEmitente.ToString().RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xCpl_102", cte.ComplementoEndEmitente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xBairro_103", cte.BairroEndEmitente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("cMun_104", cte.CodigoCidadeEmitente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xMun_105", cte.NomeCidadeEmitente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("CEP_106", cte.CepEndEmitente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("UF_107", cte.UfEndEmitente);
                DataSetX.SetCampo("fone_110", cte.TelefoneEmitente.RemoverNaoNumericos(""));
            }
        }

        /// <summary>
        /// Writes the sender when HandleRemetente is positive, including country and its own
        /// email_604. PreencherIdentificacao uses that same number for the tomador email when the
        /// sender is tomador.
        /// </summary>
        private static void PreencherRemetente(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte)
        {
            if (cte.HandleRemetente > 0)
            {
                DataSetX.SetCampo("CNPJ_112", cte.CnpjRemetente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("CPF_113", cte.CpfRemetente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("IE_114", cte.InscEstRemetente.ToUpper() == "ISENTO" ? cte.InscEstRemetente.ToUpper() : cte.InscEstRemetente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xNome_115", cte.RazaoSocialRemetente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xFant_116", cte.NomeFantasiaRemetente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("fone_117", cte.TelefoneRemetente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xLgr_119", cte.EnderecoRemetente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nro_120", cte.NumeroEndRemetente.ToString().RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xCpl_121", cte.ComplementoEndRemetente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xBairro_122", cte.BairroEndRemetente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("cMun_123", cte.CodigoCidadeRemetente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xMun_124", cte.NomeCidadeRemetente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("CEP_125", cte.CepEndRemetente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("UF_126", cte.UfEndRemetente);
                DataSetX.SetCampo("cPais_127", cte.CodigoPaisEndRemetente.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xPais_128", cte.NomePaisEndRemetente.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("email_604", cte.EmailRemetente.RemoverCaracteresEspeciaisXml());
            }
        }

        /// <summary>
        /// Same pattern for the expedidor, with email_606. Its UF comes from UfCidadeExpedidor
        /// rather than from an address-UF property as in the other helpers.
        /// </summary>
        private static void PreencherExpedidor(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte)
        {
            if (cte.HandleExpedidor > 0)
            {
                DataSetX.SetCampo("CNPJ_165", cte.CnpjExpedidor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("CPF_166", cte.CpfExpedidor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("IE_167", cte.InscEstExpedidor.ToUpper() == "ISENTO" ? cte.InscEstExpedidor.ToUpper() : cte.InscEstExpedidor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xNome_168", cte.RazaoSocialExpedidor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("fone_169", cte.TelefoneExpedidor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xLgr_171", cte.EnderecoExpedidor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nro_172", cte.NumeroEndExpedidor.ToString().RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xCpl_173", cte.ComplementoEndExpedidor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xBairro_174", cte.BairroEndExpedidor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("cMun_175", cte.CodigoCidadeExpedidor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xMun_176", cte.NomeCidadeExpedidor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("CEP_177", cte.CepEndExpedidor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("UF_178", cte.UfCidadeExpedidor);
                DataSetX.SetCampo("cPais_179", cte.CodigoPaisExpedidor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xPais_180", cte.NomePaisExpedidor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("email_606", cte.EmailExpedidor.RemoverCaracteresEspeciaisXml());
            }
        }

        /// <summary>
        /// Same pattern for the recebedor, with its email in email_607 and the same non-null
        /// requirement on its IE.
        /// </summary>
        private static void PreencherRecebedor(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte)
        {
            if (cte.HandleRecebedor > 0)
            {
                DataSetX.SetCampo("CNPJ_182", cte.CnpjRecebedor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("CPF_183", cte.CpfRecebedor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("IE_184", cte.InscEstRecebedor.ToUpper() == "ISENTO" ? cte.InscEstRecebedor.ToUpper() : cte.InscEstRecebedor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xNome_185", cte.RazaoSocialRecebedor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("fone_186", cte.TelefoneRecebedor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xLgr_188", cte.EnderecoRecebedor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nro_189", cte.NumeroEndRecebedor.ToString().RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xCpl_190", cte.ComplementoEndRecebedor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xBairro_191", cte.BairroEndRecebedor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("cMun_192", cte.CodigoCidadeRecebedor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xMun_193", cte.NomeCidadeRecebedor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("CEP_194", cte.CepEndRecebedor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("UF_195", cte.UfEndRecebedor);
                DataSetX.SetCampo("cPais_196", cte.CodigoPaisRecebedor.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xPais_197", cte.NomePaisRecebedor.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("email_607", cte.EmailRecebedor.RemoverCaracteresEspeciaisXml());
            }
        }

        /// <summary>
        /// Same pattern for the destinatario, with email_608. It also writes ISUF_204, the only
        /// party field taken from a Suframa value, after RemoverNaoNumericos.
        /// </summary>
        private static void PreencherDestinatario(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte)
        {
            if (cte.HandleDestinatario > 0)
            {
                DataSetX.SetCampo("CNPJ_199", cte.CnpjDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("CPF_200", cte.CpfDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("IE_201", cte.InscEstDestinatario.ToUpper() == "ISENTO" ? cte.InscEstDestinatario.ToUpper() : cte.InscEstDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xNome_202", cte.RazaoSocialDestinatario.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("fone_203", cte.TelefoneDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("ISUF_204", cte.SuframaDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xLgr_206", cte.EnderecoDestinatario.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nro_207", cte.NumeroEndDestinatario.ToString().RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xCpl_208", cte.ComplementoEndDestinatario.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("xBairro_209", cte.BairroEndDestinatario.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("cMun_210", cte.CodigoCidadeDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xMun_211", cte.NomeCidadeDestinatario.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("CEP_212", cte.CepEndDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("UF_213", cte.UfEndDestinatario);
                DataSetX.SetCampo("cPais_214", cte.CodigoPaisDestinatario.RemoverNaoNumericos(""));
                DataSetX.SetCampo("xPais_215", cte.NomePaisDestinatario.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("email_608", cte.EmailDestinatario.RemoverCaracteresEspeciaisXml());
            }
        }

        /// <summary>
        /// Writes the road modal. RNTRC_305 is written for every manual version, padded to eight
        /// characters with leading zeros, so "12345" becomes "00012345"; RegNacionalCarga must not
        /// be null. Everything else here, including vehicles and drivers, is written only for
        /// 2.00/2.00a, and for later manuals veiculos and motoristas are never read.
        /// </summary>
        private static void PreencherModalRodoviario(
            CTeDataSetX.spdCTeDataSetX DataSetX,
            Zalneren.Entity.ConfigCte config,
            Zalneren.Entity.v_CTe_Nota cte,
            List<Zalneren.Entity.v_CTe_Nota_Veiculo> veiculos,
            List<Zalneren.Entity.v_CTe_Nota_Motorista> motoristas)
        {
            DataSetX.SetCampo("RNTRC_305", cte.RegNacionalCarga.PadLeft(8, '0'));

            if (!getCTeVersao3ouSuperior(config.ReceitaVersaoManual))
            {
                // The forecast delivery date is date-only, and CIOT_1001 is copied without
                // cleaning.
                DataSetX.SetCampo("dPrev_306", string.Format("{0:yyyy-MM-dd}", cte.DataPrevistaEntCargaRecebedor));
                DataSetX.SetCampo("lota_307", cte.IndicadorLotacao.ToString());
                DataSetX.SetCampo("CIOT_1001", cte.CodIdentificadorOpeTransp);

                // qtdVeiculos counts saved vehicle groups, and the loop stops after the fourth. A
                // list of six vehicles therefore writes only its first four, in list order.
                int qtdVeiculos = 0;
                foreach (Zalneren.Entity.v_CTe_Nota_Veiculo veiculoProp in veiculos)
                {
                    // Each vehicle is one veic part, opened before its fields and saved after
                    // them, optional owner fields included.
                    DataSetX.IncluirParte("veic");
                    DataSetX.SetCampo("cInt_332", veiculoProp.CodigoInternoVeiculo);
                    DataSetX.SetCampo("RENAVAM_333", veiculoProp.RenavamVeiculo.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("placa_334", veiculoProp.PlacaVeiculo.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("tara_335", veiculoProp.TaraEmKg.ToString());
                    DataSetX.SetCampo("capKG_336", veiculoProp.CapacidadeEmKg.ToString());
                    DataSetX.SetCampo("capM3_337", veiculoProp.CapacidadeEmM3.ToString());
                    DataSetX.SetCampo("tpProp_338", veiculoProp.TipoPropriedadeVeiculo);
                    DataSetX.SetCampo("tpVeic_339", veiculoProp.TipoVeiculo.ToString());
                    DataSetX.SetCampo("tpRod_340", veiculoProp.TipoRodado);
                    DataSetX.SetCampo("tpCar_341", veiculoProp.TipoCarroceria);
                    DataSetX.SetCampo("UF_342", veiculoProp.UfVeiculo);

                    // The owner block is written only when Proprietario is true. The owner's RNTRC
                    // is added only when non-empty, and it is then padded to eight characters like
                    // RNTRC_305.
                    if (veiculoProp.Proprietario)
                    {
                        DataSetX.SetCampo("CPF_344", veiculoProp.CpfProprietario.RemoverNaoNumericos(""));
                        DataSetX.SetCampo("CNPJ_345", veiculoProp.CnpjProprietario.RemoverNaoNumericos(""));
                        if (!string.IsNullOrEmpty(veiculoProp.RntrcProprietario))
                            DataSetX.SetCampo("RNTRC_346", veiculoProp.RntrcProprietario.PadLeft(8, '0'));
                        DataSetX.SetCampo("xNome_347", veiculoProp.NomeProprietario.RemoverCaracteresEspeciaisXml());
                        // This IE test uses an ordinal case-insensitive comparison instead of
                        // ToUpper, so a null IeProprietario does not throw at the comparison. It
                        // falls through to RemoverNaoNumericos.
                        DataSetX.SetCampo("IE_348", string.Equals(veiculoProp.IeProprietario, "ISENTO", StringComparison.OrdinalIgnoreCase) ? veiculoProp.IeProprietario.ToUpper() : veiculoProp.IeProprietario.RemoverNaoNumericos(""));
                        DataSetX.SetCampo("UF_349", veiculoProp.UfProprietario);
                        DataSetX.SetCampo("tpProp_350", veiculoProp.TipoProprietario);
                    }

                    DataSetX.SalvarParte("veic");

                    qtdVeiculos++;
                    if (qtdVeiculos == 4)
                    {
                        break;
                    }
                }

                // Drivers have no cap: every entry becomes one moto part holding only name and
                // CPF.
                foreach (Zalneren.Entity.v_CTe_Nota_Motorista motoristaProp in motoristas)
                {
                    DataSetX.IncluirParte("moto");
                    DataSetX.SetCampo("xNome_354", motoristaProp.NomeMotorista.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("CPF_355", motoristaProp.CpfMotorista.RemoverNaoNumericos(""));
                    DataSetX.SalvarParte("moto");
                }
            }
        }

        /// <summary>
        /// A null list writes nothing. The paper-or-electronic choice depends only on whether chave
        /// is null or empty. The inner part is always saved before its enclosing emiDocAnt.
        /// </summary>
        private static void PreencherDocumentosTransporteAnterior(CTeDataSetX.spdCTeDataSetX DataSetX, List<Zalneren.Entity.v_CTe_Nota_DocAnt> docAnteriores, Zalneren.Entity.ConfigCte config)
        {
            if (docAnteriores != null)
            {
                foreach (Zalneren.Entity.v_CTe_Nota_DocAnt docAnterior in docAnteriores)
                {
                    // Each prior document goes in its own issuer part, with its paper or
                    // electronic identification inside it.
                    DataSetX.IncluirParte("emiDocAnt");
                    DataSetX.SetCampo("CNPJ_284", docAnterior.Cnpj.RemoverNaoNumericos(""));
                    DataSetX.SetCampo("CPF_285", docAnterior.Cpf.RemoverNaoNumericos(""));
                    // IE_286 is written only when RemoverNaoNumericos leaves a non-empty result.
                    // There is no special ISENTO handling here, unlike the party helpers.
                    string ie = docAnterior.Ie.RemoverNaoNumericos("");
                    if (!string.IsNullOrEmpty(ie))
                        DataSetX.SetCampo("IE_286", ie);
                    DataSetX.SetCampo("UF_287", docAnterior.Uf.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("xNome_288", docAnterior.xNome.RemoverCaracteresEspeciaisXml());

                    if (string.IsNullOrEmpty(docAnterior.chave))
                    {
                        DataSetX.IncluirParte("idDocAntPap");
                        DataSetX.SetCampo("tpDoc_291", docAnterior.tpDoc);
                        DataSetX.SetCampo("serie_292", docAnterior.serie.RemoverCaracteresEspeciaisXml());
                        DataSetX.SetCampo("subser_293", docAnterior.subser.RemoverCaracteresEspeciaisXml());
                        DataSetX.SetCampo("nDoc_294", docAnterior.nDoc.RemoverCaracteresEspeciaisXml());
                        // dEmi is copied as stored, and only when non-empty; no date formatting is
                        // applied, unlike the other dates in this class.
                        if (!string.IsNullOrEmpty(docAnterior.dEmi))
                            DataSetX.SetCampo("dEmi_295", docAnterior.dEmi);
                        DataSetX.SalvarParte("idDocAntPap");
                    }
                    else
                    {
                        DataSetX.IncluirParte("idDocAntEle");
                        // Electronic keys go to chCTe_1410 for later manuals and to chave_297 for
                        // 2.00/2.00a, after RemoverNaoNumericos in both cases.
                        if (getCTeVersao3ouSuperior(config.ReceitaVersaoManual))
                            DataSetX.SetCampo("chCTe_1410", docAnterior.chave.RemoverNaoNumericos(""));
                        else
                            DataSetX.SetCampo("chave_297", docAnterior.chave.RemoverNaoNumericos(""));
                        DataSetX.SalvarParte("idDocAntEle");
                    }
                    DataSetX.SalvarParte("emiDocAnt");
                }
            }
        }

        /// <summary>
        /// The load total and descriptions are written even when cargas is null. Each quantity line
        /// becomes one infQ part with four decimal places, so 12.5 becomes "12.5000".
        /// </summary>
        private static void PreencherCargas(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte, List<Zalneren.Entity.v_CTe_Nota_Carga> cargas)
        {
            DataSetX.SetCampo("vCarga_671", FormataDecimalReceita(cte.ValorTotalCarga, 2));
            DataSetX.SetCampo("proPred_271", cte.ProdutoPredominante.RemoverCaracteresEspeciaisXml());
            DataSetX.SetCampo("xOutCat_272", cte.OutrasCaracCarga.RemoverCaracteresEspeciaisXml());
            if (cargas != null)
            {
                foreach (Zalneren.Entity.v_CTe_Nota_Carga carga in cargas)
                {
                    DataSetX.IncluirParte("infQ");
                    DataSetX.SetCampo("cUnid_274", carga.CodigoUnidadeMedida);
                    DataSetX.SetCampo("tpMed_275", carga.TipoMedida.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("qCarga_276", FormataDecimalReceita(carga.Quantidade, 4));
                    DataSetX.SalvarParte("infQ");
                }
            }
        }

        /// <summary>
        /// Writes NF, NFe and other documents in that order. Each helper skips a null list, so any
        /// of the three may be absent.
        /// </summary>
        private static void PreencherDocumentos(
            CTeDataSetX.spdCTeDataSetX DataSetX,
            List<Zalneren.Entity.v_CTe_Nota_DocNF> doctosNF,
            List<Zalneren.Entity.v_CTe_Nota_DocNFe> doctosNFe,
            List<Zalneren.Entity.v_CTe_Nota_DocOutros> doctosOutros)
        {
            PreencherDocumentosNF(DataSetX, doctosNF);
            PreencherDocumentosNFe(DataSetX, doctosNFe);
            PreencherDocumentosOutros(DataSetX, doctosOutros);
        }

        /// <summary>
        /// Each NF is one infNF part. Amounts use two decimals and weight three, so a PesoTotalKg
        /// of 1.5 becomes "1.500". DataEmissao is written date-only.
        /// </summary>
        private static void PreencherDocumentosNF(CTeDataSetX.spdCTeDataSetX DataSetX, List<Zalneren.Entity.v_CTe_Nota_DocNF> doctosNF)
        {
            if (doctosNF != null)
            {
                foreach (Zalneren.Entity.v_CTe_Nota_DocNF docNF in doctosNF)
                {
                    DataSetX.IncluirParte("infNF");
                    DataSetX.SetCampo("nRoma_130", docNF.NumeroRomaneio.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("nPed_131", docNF.NumeroPedido.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("mod_605", docNF.ModeloNF.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("serie_132", docNF.SerieNF.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("nDoc_133", docNF.NumeroNF.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("dEmi_134", string.Format("{0:yyyy-MM-dd}", docNF.DataEmissao));
                    DataSetX.SetCampo("vBC_135", FormataDecimalReceita(docNF.BaseCalculoIcms, 2));
                    DataSetX.SetCampo("vICMS_136", FormataDecimalReceita(docNF.ValorTotalIcms, 2));
                    DataSetX.SetCampo("vBCST_137", FormataDecimalReceita(docNF.BaseCalculoIcmsST, 2));
                    DataSetX.SetCampo("vST_138", FormataDecimalReceita(docNF.ValorTotalIcmsST, 2));
                    DataSetX.SetCampo("vProd_139", FormataDecimalReceita(docNF.ValorTotalProdutos, 2));
                    DataSetX.SetCampo("vNF_140", FormataDecimalReceita(docNF.ValorTotalNF, 2));
                    DataSetX.SetCampo("nCFOP_141", docNF.CfopPredominante.RemoverNaoNumericos(""));
                    DataSetX.SetCampo("nPeso_142", FormataDecimalReceita(docNF.PesoTotalKg, 3));
                    DataSetX.SetCampo("PIN_143", docNF.PinSuframa.RemoverNaoNumericos(""));
                    DataSetX.SalvarParte("infNF");
                }
            }
        }

        /// <summary>
        /// Each NFe contributes only its access key and PIN, both passed through
        /// RemoverNaoNumericos.
        /// </summary>
        private static void PreencherDocumentosNFe(CTeDataSetX.spdCTeDataSetX DataSetX, List<Zalneren.Entity.v_CTe_Nota_DocNFe> doctosNFe)
        {
            if (doctosNFe != null)
            {
                foreach (Zalneren.Entity.v_CTe_Nota_DocNFe docNFe in doctosNFe)
                {
                    DataSetX.IncluirParte("infNFe");
                    DataSetX.SetCampo("chave_156", docNFe.ChaveAcesso.RemoverNaoNumericos(""));
                    DataSetX.SetCampo("PIN_157", docNFe.PinSuframa.RemoverNaoNumericos(""));
                    DataSetX.SalvarParte("infNFe");
                }
            }
        }

        /// <summary>
        /// vDocFisc_163 is written only when ValorDocumento is positive; zero or negative values
        /// leave the field out.
        /// </summary>
        private static void PreencherDocumentosOutros(CTeDataSetX.spdCTeDataSetX DataSetX, List<Zalneren.Entity.v_CTe_Nota_DocOutros> doctosOutros)
        {
            if (doctosOutros != null)
            {
                foreach (Zalneren.Entity.v_CTe_Nota_DocOutros docOutros in doctosOutros)
                {
                    DataSetX.IncluirParte("infOutros");
                    DataSetX.SetCampo("tpDoc_159", docOutros.TipoDocumento);
                    DataSetX.SetCampo("descOutros_160", docOutros.DescricaoOutros.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("nDoc_161", docOutros.Numero.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("dEmi_162", string.Format("{0:yyyy-MM-dd}", docOutros.DataEmissao));
                    if (docOutros.ValorDocumento > 0)
                        DataSetX.SetCampo("vDocFisc_163", FormataDecimalReceita(docOutros.ValorDocumento, 2));
                    DataSetX.SalvarParte("infOutros");
                }
            }
        }

        /// <summary>
        /// vTPrest_228 and vRec_229 are always written with two decimals. Each component becomes
        /// one Comp part, so a null componentes list writes just the two totals.
        /// </summary>
        private static void PreencherValoresPrestacaoServico(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte, List<Zalneren.Entity.v_CTe_Nota_Componente> componentes)
        {
            DataSetX.SetCampo("vTPrest_228", FormataDecimalReceita(cte.ValorTotalPrestServico, 2));
            DataSetX.SetCampo("vRec_229", FormataDecimalReceita(cte.ValorReceberPrestServico, 2));
            if (componentes != null)
            {
                foreach (Zalneren.Entity.v_CTe_Nota_Componente componente in componentes)
                {
                    DataSetX.IncluirParte("Comp");
                    DataSetX.SetCampo("xNome_231", componente.NomeComponente.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("vComp_232", FormataDecimalReceita(componente.ValorComponente, 2));
                    DataSetX.SalvarParte("Comp");
                }
            }
        }

        /// <summary>
        /// Called only for 2.00/2.00a notes. The list must be non-null, since it is enumerated
        /// without a check. vCarga_675 is written only for a positive averbação value.
        /// </summary>
        private static void PreencherSeguros(CTeDataSetX.spdCTeDataSetX DataSetX, List<Zalneren.Entity.v_CTe_Nota_Seguro> seguros)
        {
            foreach (Zalneren.Entity.v_CTe_Nota_Seguro seguro in seguros)
            {
                DataSetX.IncluirParte("seg");
                DataSetX.SetCampo("respSeg_299", seguro.ResponsavelSeguroCarga.ToString());
                DataSetX.SetCampo("xSeg_300", seguro.NomeSeguradora.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nApol_301", seguro.NumeroApolice.RemoverCaracteresEspeciaisXml());
                DataSetX.SetCampo("nAver_302", seguro.NumeroAverbacao.RemoverCaracteresEspeciaisXml());

                if (seguro.ValorCargaAverbacao > 0)
                    DataSetX.SetCampo("vCarga_675", FormataDecimalReceita(seguro.ValorCargaAverbacao, 2));

                DataSetX.SalvarParte("seg");
            }
        }

        /// <summary>
        /// Each dangerous product is one Peri part. All fields pass through
        /// RemoverCaracteresEspeciaisXml except nONU, which is copied unchanged. A null list writes
        /// nothing.
        /// </summary>
        private static void PreencherProdutosPerigosos(CTeDataSetX.spdCTeDataSetX DataSetX, List<Zalneren.Entity.v_CTe_Nota_ProdPerigoso> prodPerigosos)
        {
            if (prodPerigosos != null)
            {
                foreach (Zalneren.Entity.v_CTe_Nota_ProdPerigoso prodPerigoso in prodPerigosos)
                {
                    DataSetX.IncluirParte("Peri");
                    DataSetX.SetCampo("nONU_437", prodPerigoso.nONU);
                    DataSetX.SetCampo("xNomeAE_438", prodPerigoso.xNomeAE.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("xClaRisco_439", prodPerigoso.xClaRisco.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("grEmb_440", prodPerigoso.grEmb.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("qTotProd_441", prodPerigoso.qTotProd.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("qVolTipo_442", prodPerigoso.qVolTipo.RemoverCaracteresEspeciaisXml());
                    DataSetX.SetCampo("pontoFulgor_443", prodPerigoso.pontoFulgor.RemoverCaracteresEspeciaisXml());
                    DataSetX.SalvarParte("Peri");
                }
            }
        }

        /// <summary>
        /// Chooses one ICMS group, then may add the interstate sharing fields. The tax code is
        /// split by position. For Simples Nacional, IteTribSn gives one origin character and three
        /// code characters; otherwise IteTrib gives one and two, so "020" yields origem "0" and cst
        /// "20". These strings must be at least four and three characters long, and imposto must be
        /// non-null, since Substring runs before any null check.
        /// </summary>
        private static void PreencherImposto(CTeDataSetX.spdCTeDataSetX DataSetX,
            Zalneren.Entity.ConfigCte config,
            Zalneren.Entity.v_CTe_Nota cte,
            Zalneren.Entity.v_CTe_Nota_Imposto imposto)
        {
            string origem = string.Empty;
            string cst = string.Empty;
            if (cte.SimplesNacional == 1)
            {
                origem = imposto.IteTribSn.Substring(0, 1);
                cst = imposto.IteTribSn.Substring(1, 3);
            }
            else
            {
                origem = imposto.IteTrib.Substring(0, 1);
                cst = imposto.IteTrib.Substring(1, 2);
            }

            // Precedence is Simples Nacional first, then the other-UF flag, then the CST. The
            // parsed cst therefore matters only when neither of the first two applies. A cst
            // outside 00, 20, 40, 41, 51, 60 and 90 writes no ICMS group at all.
            if (cte.SimplesNacional == (int)CteSimplesNacional.SimplesNacional)
            {
                PreencherImpostoIcmsSimplesNacional(DataSetX);
            }
            else if (imposto.IcmsOutraUF == 1)
            {
                PreencherImpostoIcmsOutraUF(DataSetX, imposto);
            }
            else if (cst == "00")
            {
                PreencherImpostoIcms00(DataSetX, imposto);
            }
            else if (cst == "20")
            {
                PreencherImpostoIcms20(DataSetX, imposto);
            }
            else if (cst == "40")
            {
                // Codes 40, 41 and 51 share one group that holds only the CST value, so no base,
                // rate or amount is written for them.
                PreencherImpostoIcms45(DataSetX, "40");
            }
            else if (cst == "41")
            {
                PreencherImpostoIcms45(DataSetX, "41");
            }
            else if (cst == "51")
            {
                PreencherImpostoIcms45(DataSetX, "51");
            }
            else if (cst == "60")
            {
                PreencherImpostoIcms60(DataSetX, imposto);
            }
            else if (cst == "90")
            {
                PreencherImpostoIcms90(DataSetX, imposto);
            }

            // The sharing fields need EnviarPartilhaIcms equal to 1 and a file version other than
            // exactly "2.00". This test reads _VersaoArquivos, not ReceitaVersaoManual as the
            // version checks elsewhere do. All eight values use two decimals.
            if (imposto.EnviarPartilhaIcms == 1 && config._VersaoArquivos != "2.00")
            {
                DataSetX.SetCampo("vBCUFFim_676", FormataDecimalReceita(imposto.PartilhaValorBaseUfDestino, 2));
                DataSetX.SetCampo("pFCPUFFim_682", FormataDecimalReceita(imposto.PartilhaPercFcpUfDestino, 2));
                DataSetX.SetCampo("pICMSUFFim_677", FormataDecimalReceita(imposto.PartilhaAliqInternaUfDestino, 2));
                DataSetX.SetCampo("pICMSInter_678", FormataDecimalReceita(imposto.PartilhaAliqInterestadual, 2));
                DataSetX.SetCampo("pICMSInterPart_679", FormataDecimalReceita(imposto.PartilhaPercUfDestino, 2));
                DataSetX.SetCampo("vFCPUFFim_683", FormataDecimalReceita(imposto.PartilhaValorFcpUfDestino, 2));
                DataSetX.SetCampo("vICMSUFFim_680", FormataDecimalReceita(imposto.PartilhaValorUfDestino, 2));
                DataSetX.SetCampo("vICMSUFIni_681", FormataDecimalReceita(imposto.PartilhaValorUfOrigem, 2));
            }
        }

        /// <summary>
        /// Writes the 00 group: the fixed CST text plus base, rate and amount at two decimals. Like
        /// the other value groups, it writes nothing for a null imposto.
        /// </summary>
        private static void PreencherImpostoIcms00(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota_Imposto imposto)
        {
            if (imposto != null)
            {
                DataSetX.SetCampo("CST_609", "00");
                DataSetX.SetCampo("vBC_610", FormataDecimalReceita(imposto.IcmsBase, 2));
                DataSetX.SetCampo("pICMS_611", FormataDecimalReceita(imposto.IcmsAliq, 2));
                DataSetX.SetCampo("vICMS_612", FormataDecimalReceita(imposto.IcmsValor, 2));
            }
        }

        /// <summary>
        /// Same as the 00 group under the 20 field names. pRedBC_614 is added only for a positive
        /// reduction percentage.
        /// </summary>
        private static void PreencherImpostoIcms20(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota_Imposto imposto)
        {
            if (imposto != null)
            {
                DataSetX.SetCampo("CST_613", "20");
                if (imposto.PercRedBaseCalculo > 0)
                    DataSetX.SetCampo("pRedBC_614", FormataDecimalReceita(imposto.PercRedBaseCalculo, 2));
                DataSetX.SetCampo("vBC_615", FormataDecimalReceita(imposto.IcmsBase, 2));
                DataSetX.SetCampo("pICMS_616", FormataDecimalReceita(imposto.IcmsAliq, 2));
                DataSetX.SetCampo("vICMS_617", FormataDecimalReceita(imposto.IcmsValor, 2));
            }
        }

        private static void PreencherImpostoIcms45(CTeDataSetX.spdCTeDataSetX DataSetX, string cst)
        {
            DataSetX.SetCampo("CST_618", cst);
        }

        /// <summary>
        /// Writes the 60 group from the IcmsSt properties: retained base, amount and rate, each
        /// with two decimals.
        /// </summary>
        private static void PreencherImpostoIcms60(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota_Imposto imposto)
        {
            if (imposto != null)
            {
                DataSetX.SetCampo("CST_619", "60");
                DataSetX.SetCampo("vBCSTRet_620", FormataDecimalReceita(imposto.IcmsStBase, 2));
                DataSetX.SetCampo("vICMSSTRet_621", FormataDecimalReceita(imposto.IcmsStValor, 2));
                DataSetX.SetCampo("pICMSSTRet_622", FormataDecimalReceita(imposto.IcmsStAliq, 2));
            }
        }

        /// <summary>
        /// Same shape as the 20 group under the 90 field names. The reduction percentage again
        /// appears only when positive.
        /// </summary>
        private static void PreencherImpostoIcms90(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota_Imposto imposto)
        {
            if (imposto != null)
            {
                DataSetX.SetCampo("CST_624", "90");
                if (imposto.PercRedBaseCalculo > 0)
                    DataSetX.SetCampo("pRedBC_625", FormataDecimalReceita(imposto.PercRedBaseCalculo, 2));
                DataSetX.SetCampo("vBC_626", FormataDecimalReceita(imposto.IcmsBase, 2));
                DataSetX.SetCampo("pICMS_627", FormataDecimalReceita(imposto.IcmsAliq, 2));
                DataSetX.SetCampo("vICMS_628", FormataDecimalReceita(imposto.IcmsValor, 2));
            }
        }

        /// <summary>
        /// Chosen whenever IcmsOutraUF is 1 and Simples Nacional does not apply, whatever the cst.
        /// It writes CST 90 into its own field set, using the same base, rate and amount properties
        /// as the other groups.
        /// </summary>
        private static void PreencherImpostoIcmsOutraUF(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota_Imposto imposto)
        {
            if (imposto != null)
            {
                DataSetX.SetCampo("CST_630", "90");
                if (imposto.PercRedBaseCalculo > 0)
                    DataSetX.SetCampo("pRedBCOutraUF_631", FormataDecimalReceita(imposto.PercRedBaseCalculo, 2));
                DataSetX.SetCampo("vBCOutraUF_632", FormataDecimalReceita(imposto.IcmsBase, 2));
                DataSetX.SetCampo("pICMSOutraUF_633", FormataDecimalReceita(imposto.IcmsAliq, 2));
                DataSetX.SetCampo("vICMSOutraUF_634", FormataDecimalReceita(imposto.IcmsValor, 2));
            }
        }

        /// <summary>
        /// For Simples Nacional no amounts are written, only CST 90 in CST_1409 and indSN_635 set
        /// to "1".
        /// </summary>
        private static void PreencherImpostoIcmsSimplesNacional(CTeDataSetX.spdCTeDataSetX DataSetX)
        {
            DataSetX.SetCampo("CST_1409", "90");
            DataSetX.SetCampo("indSN_635", "1");
        }

        /// <summary>
        /// The invoice header fields are written for every Normal note, even when no duplicata
        /// follows. Each duplicata becomes one dup part, with a date-only due date and a
        /// two-decimal value. The list must be non-null, since it is enumerated without a check.
        /// </summary>
        private static void PreencherDuplicatas(CTeDataSetX.spdCTeDataSetX DataSetX, Zalneren.Entity.v_CTe_Nota cte, List<Zalneren.Entity.v_CTe_Nota_Duplicata> duplicatas)
        {
            DataSetX.SetCampo("nFat_637", cte.NumeroFatura.RemoverCaracteresEspeciaisXml());
            DataSetX.SetCampo("vOrig_638", FormataDecimalReceita(cte.ValorOriginalFatura, 2));
            DataSetX.SetCampo("vLiq_640", FormataDecimalReceita(cte.ValorLiquidoFatura, 2));

            foreach (Zalneren.Entity.v_CTe_Nota_Duplicata duplicata in duplicatas)
            {
                DataSetX.IncluirParte("dup");
                DataSetX.SetCampo("nDup_641", duplicata.Numero.ToString());
                DataSetX.SetCampo("dVenc_642", string.Format("{0:yyyy-MM-dd}", duplicata.Vencimento));
                DataSetX.SetCampo("vDup_643", FormataDecimalReceita(duplicata.Valor, 2));
                DataSetX.SalvarParte("dup");
            }
        }

        /// <summary>
        /// Builds a custom format with casasDecimais zeros after the point: 2 gives "{0:0.00}" and
        /// 4 gives "{0:0.0000}". Formatting follows the current culture, so under a comma-decimal
        /// culture 1234.5 first renders as "1234,50", and the Replace turns it into "1234.50". The
        /// pattern has no grouping, so the only possible comma is the decimal separator. At least
        /// one integer digit is always shown, so 0.1 with 3 places gives "0.100".
        /// </summary>
        public static string FormataDecimalReceita(this decimal item, int casasDecimais)
        {
            string formato = "";
            string retorno = string.Format("{0:0." + formato.PadLeft(casasDecimais, '0') + "}", item);
            return retorno.Replace(",", ".");
        }

        /// <summary>
        /// Returns true for every text other than exactly "2.00" or "2.00a", so null or any
        /// unrecognized version selects the later-manual field set. The comparison is ordinal and
        /// case-sensitive, so "2.00A" also counts as later.
        /// </summary>
        public static bool getCTeVersao3ouSuperior(string versaoManual)
        {
            return versaoManual != "2.00" && versaoManual != "2.00a";
        }
    }
}
