/*
 * Edits one TributacaoFormula record through a form whose editors are all tied, by data binding,
 * to the object held in bsTributacaoFormula. The constructor starts with a blank entity, binds the
 * editors, fills the code lookups from SpedBLL and FuncoesBLL, makes the description required and
 * writes default values into the blank entity. LoadKey swaps in the stored record for a key, and
 * Save stamps audit fields, copies the two motive lookups back into the entity and persists it
 * through EntityManagerBLL. Those two motive lookups are kept in sync by hand rather than by
 * binding, so LoadKey and Save must both handle them.
 */
using System;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTributacaoFormula : FormMan
    {
        /// <summary>
        /// Container field of the kind designer code uses to track disposable components; it starts
        /// as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters: InitializeComponent creates the controls and the binding
        /// source, so nothing below can run before it. The data source is then assigned before any
        /// binding is added, so each property name is resolved against a TributacaoFormula. The
        /// lookups get their lists after binding, and the defaults are written last, into the same
        /// blank entity the editors already show.
        /// </summary>
        public FormManTributacaoFormula()
        {
            this.InitializeComponent();
            // A fresh entity puts the form in insert mode. Save treats a Handle of 0 as a record
            // not yet stored and picks the insert audit fields for it.
            this.bsTributacaoFormula.DataSource = new TributacaoFormula();
            #region DataBinds
            // Each Add ties a control property to a TributacaoFormula property named by the third
            // string. Text and numeric editors use EditValue and most check boxes use Checked. The
            // names are plain strings, so a mismatch with the entity surfaces at run time, not at
            // compile time.
            this.edtDescricao.DataBindings.Add("EditValue", this.bsTributacaoFormula, "Descricao");
            this.edtInscricaoSubstitutoTributario.DataBindings.Add("EditValue", this.bsTributacaoFormula, "InscricaoSubstitutoTributario");
            this.chkEnviarIndicadorEscalaRelevante.DataBindings.Add("Checked", this.bsTributacaoFormula, "EnviarIndicadorEscalaRelevante");
            this.edtCodBeneficio.DataBindings.Add("EditValue", this.bsTributacaoFormula, "CodBeneficio");
            this.edtCodBeneficioNaoContrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "CodBeneficioNaoContrib");
            this.edtCONTRIB_adRemICMSRet.DataBindings.Add("EditValue", this.bsTributacaoFormula, "CONTRIB_adRemICMSRet");
            this.edtNCONTRIB_adRemICMSRet.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NCONTRIB_adRemICMSRet");
            this.edtAliqIcmsDifal.DataBindings.Add("EditValue", this.bsTributacaoFormula, "AliqImcsDifal");
            this.edtContribIcmsAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsAliq");
            this.edtContribIcmsAliqImport.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsAliqImport");
            this.edtPercIcmsContrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsPercDiferimImposto");
            this.edtBaseReducaoIcmsContrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsBaseReducao");
            this.chkContribIcmsIsento.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsIsento");
            this.chkContribIcmsConsidDescNota.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsConsidDescNota");
            this.chkContribIcmsConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsConsidAcrescimo");
            this.chkContribIcmsConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsConsidFrete");
            this.chkContribIcmsConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsConsidSeguro");
            this.chkContribIcmsConsidIpi.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsConsidIpi");
            // This lookup is bound here but gets its list of codes only further down, in the
            // LookupEditCst region. The binding therefore exists before any list is present.
            this.lkpContribIcmsCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsCst");
            this.chkContrib_Inf_vICMSSubstituto.DataBindings.Add("Checked", this.bsTributacaoFormula, "Contrib_Inf_vICMSSubstituto");
            this.lkpContribIcmsCsosn.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsCsosn");
            this.edtContribIcmsAliqCred.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsAliqCred");
            this.chkContribIcmsSubstTrib.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsSubstTrib");
            this.chkContribIcmsSubstDestacaNota.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsSubstDestacaNota");
            this.chkContribIcmsSubstCMed.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIcmsSubstCargaMedia");
            this.edtContribIcmsSubstBase.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstBase");
            this.edtContribIcmsSubstAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstAliq");
            this.edtContribIcmsSubstAliqImport.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribSubstIcmsAliqImport");
            this.edtContribIcmsSubstPercMva.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstPercMva");
            this.edtContribIcmsSubstAliqCm.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstAliqCm");
            this.edtContribIcmsSubstAliqInt.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstAliqInterna");
            this.edtContribIcmsSubstBaseReducao.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribSubstIcmsBaseReducao");
            this.edtContribSubstAliqInterestadual.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribSubstIcmsAliq");
            this.chkContribIcmsSubstSomaTotNota.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstSomaTotNota");
            this.edtContribMvaSimples.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstPercMvaSimples");
            this.edtContribIcmsSubstModBC.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIcmsSubstModBC");
            // From here to the FCP and DIFAL fields, the Ncontrib ICMS fields mirror the Contrib
            // block above, one editor per entity property. A new field added to one group usually
            // needs its twin in the other.
            this.edtAliqNContribIcms.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsAliq");
            this.edtAliqNContribIcmsImport.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NContribIcmsAliqImport");
            this.edtPercIcmsNContrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsPercDiferimImposto");
            this.edtBaseReducaoIcmsNContrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsBaseReducao");
            this.chkNcontribIsentIcms.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIcmsIsento");
            this.chkNcontribIcmsConsidDescNota.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIcmsConsidDescNota");
            this.chkNcontribIcmsConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIcmsConsidAcrescimo");
            this.chkNcontribIcmsConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIcmsConsidFrete");
            this.chkNcontribIcmsConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIcmsConsidSeguro");
            this.chkNcontribIcmsConsidIpi.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIcmsConsidIpi");
            this.lkpNContribIcmsCsosn.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsCsosn");
            this.edtNContribIcmsAliqCred.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsAliqCred");
            this.lkpNContribIcmsCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsCst");
            this.chkNContribIcmsSubstTrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstTrib");
            this.chkNContribIcmsSubstDestacaNota.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstDestacaNota");
            this.chkNContribuinteSubstCMed.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstCargaMedia"); 
            this.edtNContribIcmsSubstBase.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstBase");
            this.edtNContribuinteIcmsSubstAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstAliq");
            this.edtNContribuinteIcmsSubstAliqImport.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NContribSubstIcmsAliqImport");
            this.edtNContribIcmsSubstPercMva.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstPercMva");
            this.edtNContribIcmsSubstAliqCm.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstAliqCm");
            this.edtNContribIcmsSubstAliqInt.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstAliqInterna");
            this.edtNContribIcmsSubstBaseReducao.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribSubstIcmsBaseReducao");
            this.edtNContribSubstIcmsAliqInterEst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribSubstIcmsAliq");
            this.chkNcontribIcmsSubstSomaTotNota.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstSomaTotNota");
            this.edtNContribMvaSimples.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstPercMvaSimples");
            this.edtNcontribIcmsSubstModBC.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIcmsSubstModBC");
            // These PartilhaIcms fields and the Fcp fields are not split into Contrib and Ncontrib
            // groups; each one binds to a single entity property.
            this.edtPartilhaIcmsBaseCalculo.DataBindings.Add("EditValue", this.bsTributacaoFormula, "PartilhaIcmsBaseCalculo");
            this.edtPartilhaIcmsAliqInterestadual.DataBindings.Add("EditValue", this.bsTributacaoFormula, "PartilhaIcmsAliqInterestadual");
            this.edtPartilhaIcmsAliqInternaUfDestino.DataBindings.Add("EditValue", this.bsTributacaoFormula, "PartilhaIcmsAliqInternaUfDestino");
            this.chkCalcularFCP.DataBindings.Add("EditValue", this.bsTributacaoFormula, "Fcp_Calcular");
            this.edtAliquotaFCP.DataBindings.Add("EditValue", this.bsTributacaoFormula, "Fcp_Aliquota");
            this.ckdIcmsPorDentro.DataBindings.Add("EditValue", this.bsTributacaoFormula, "IcmsPordentroDifal");
            
            
            // The PIS block follows the same pattern for the Simples, Contrib and Ncontrib groups.
            // All three of its CST lookups take the PIS_COFINS code list loaded below.
            this.lkpSimplesPisCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "SimplesPisCst");
            this.lkpContribPisCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribPisCst");
            this.edtContribPisAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribPisAliq");
            this.edtContribPisBase.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribPisBase");
            this.chkContribPisConsidDescNota.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribPisConsidDescNota");
            this.chkContribPisConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribPisConsidAcrescimo");
            this.chkContribPisConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribPisConsidFrete");
            this.chkContribPisConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribPisConsidSeguro");
            this.chkContribPisDeduzIcms.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribPisDeduzIcms");
            this.lkpNcontribPisCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribPisCst");
            this.edtNcontribPisAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribPisAliq"); 
            this.edtNcontribPisBase.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribPisBase");
            this.chkNcontribPisConsidDescNota.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribPisConsidDescNota");
            this.chkNcontribPisConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribPisConsidAcrescimo");
            this.chkNcontribPisConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribPisConsidFrete");
            this.chkNcontribPisConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribPisConsidSeguro");
            this.chkNContribPisDeduzIcms.DataBindings.Add("Checked", this.bsTributacaoFormula, "NContribPisDeduzIcms");

            // The COFINS block repeats the PIS layout field for field, including the DeduzIcms
            // check boxes. Its CST lookups also draw on the PIS_COFINS list.
            this.lkpSimplesCofinsCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "SimplesCofinsCst");
            this.edtContribCofinsAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribCofinsAliq"); 
            this.edtContribCofinsBase.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribCofinsBase");
            this.lkpContribCofinsCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribCofinsCst");
            this.chkContribCofinsConsidDescNota.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribCofinsConsidDescNota");
            this.chkContribCofinsConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribCofinsConsidAcrescimo");
            this.chkContribCofinsConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribCofinsConsidFrete");
            this.chkContribCofinsConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribCofinsConsidSeguro");
            this.chkContribCofinsDeduzIcms.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribCofinsDeduzIcms");
            this.edtNcontribCofinsAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribCofinsAliq");
            this.edtNcontribCofinsBase.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribCofinsBase");
            this.lkpNcontribCofinsCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribCofinsCst");
            this.chkNcontribCofinsConsidDescNota.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribCofinsConsidDescNota");
            this.chkNcontribCofinsConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribCofinsConsidAcrescimo");
            this.chkNcontribCofinsConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribCofinsConsidFrete");
            this.chkNcontribCofinsConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribCofinsConsidSeguro");
            this.chkNContribCofinsDeduzIcms.DataBindings.Add("Checked", this.bsTributacaoFormula, "NContribCofinsDeduzIcms");
            
            // The IPI block has Contrib and Ncontrib groups, each with a rate, a base reduction, a
            // CST lookup, three Consid flags, an exemption flag and a legal framework code. Both
            // framework codes get a default in setValoresPadroes.
            this.edtContribIpiAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIpiAliq");
            this.edtContribIpiBaseReducao.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIpiBaseReducao");
            this.lkpContribIpiCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribIpiCst");
            this.chkContribIpiConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIpiConsidAcrescimo");
            this.chkContribIpiConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIpiConsidFrete");
            this.chkContribIpiConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIpiConsidSeguro");
            this.chkContribIpiIsento.DataBindings.Add("Checked", this.bsTributacaoFormula, "ContribIpiIsento");
            this.edtCodigoEnquadramentoLegalIPIContrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "CodigoEnquadramentoLegalIPIContrib");
            this.edtNcontribIpiAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIpiAliq");
            this.edtNcontribIpiBaseReducao.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIpiBaseReducao"); 
            this.lkpNcontribIpiCst.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribIpiCst");
            this.chkNcontribIpiConsidAcrescimo.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIpiConsidAcrescimo");
            this.chkNcontribIpiConsidFrete.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIpiConsidFrete");
            this.chkNcontribIpiConsidSeguro.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIpiConsidSeguro");
            this.chkNcontribIpiIsento.DataBindings.Add("Checked", this.bsTributacaoFormula, "NcontribIpiIsento");
            this.edtCodigoEnquadramentoLegalIPINaoContrib.DataBindings.Add("EditValue", this.bsTributacaoFormula, "CodigoEnquadramentoLegalIPINaoContrib");

            // ISS has only a rate and a base, with no Contrib or Ncontrib split.
            this.edtIssAliq.DataBindings.Add("EditValue", this.bsTributacaoFormula, "IssAliq"); 
            this.edtIssBase.DataBindings.Add("EditValue", this.bsTributacaoFormula, "IssBase");

            // These three free-text editors also have Enter handlers at the end of the class,
            // which place the caret after the existing text.
            this.edtContribTexto.DataBindings.Add("EditValue", this.bsTributacaoFormula, "ContribTexto");
            this.edtNContribTexto.DataBindings.Add("EditValue", this.bsTributacaoFormula, "NcontribTexto");
            this.edtSimplesTexto.DataBindings.Add("EditValue", this.bsTributacaoFormula, "SimplesTexto");
            #endregion

            #region LookupEditCst
            // Each lookup is filled by its own getListCstImposto call, keyed by a code family
            // string. The two string arguments name members of CodigoSituacaoTributaria; both are
            // Codigo here, so the bound entity property holds the same Codigo the list shows.
            this.lkpContribIcmsCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("ICMS_CST"), "Codigo", "Codigo");
            this.lkpContribIcmsCsosn.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("ICMS_CSOSN"), "Codigo", "Codigo");
            // The Ncontrib ICMS lookups take the same ICMS_CST and ICMS_CSOSN families as the
            // Contrib ones. The two groups can therefore hold any code from the same set.
            this.lkpNContribIcmsCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("ICMS_CST"), "Codigo", "Codigo");
            this.lkpNContribIcmsCsosn.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("ICMS_CSOSN"), "Codigo", "Codigo");
            // Six lookups, across PIS and COFINS for all three groups, are loaded with the
            // PIS_COFINS family, one call each.
            this.lkpSimplesPisCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("PIS_COFINS"), "Codigo", "Codigo");
            this.lkpContribPisCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("PIS_COFINS"), "Codigo", "Codigo");
            this.lkpNcontribPisCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("PIS_COFINS"), "Codigo", "Codigo");
            this.lkpSimplesCofinsCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("PIS_COFINS"), "Codigo", "Codigo");
            this.lkpContribCofinsCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("PIS_COFINS"), "Codigo", "Codigo");
            this.lkpNcontribCofinsCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("PIS_COFINS"), "Codigo", "Codigo");
            // Both IPI CST lookups draw from the IPI family. Their selected Codigo flows into
            // ContribIpiCst and NcontribIpiCst through the bindings made earlier.
            this.lkpContribIpiCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("IPI"), "Codigo", "Codigo");
            this.lkpNcontribIpiCst.SetDataSource<CodigoSituacaoTributaria>(new SpedBLL().getListCstImposto("IPI"), "Codigo", "Codigo");
            #endregion
            //lookup dos motivos de isenção no ICMS
            this.lkpContribMotivoBenef.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByDescricao("NFE_motDesICMS"), "Descricao", "Valor");
            // Neither motive lookup has a data binding; they pass Descricao and Valor instead of
            // Codigo. LoadKey writes Contrib_motDesICMS and Ncontrib_motDesICMS into them, and
            // Save converts their EditValue back to int.
            this.lkpNContribMotivoBenef.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByDescricao("NFE_motDesICMS"), "Descricao", "Valor");
            //validações
            this.dxValidationProvider.SetValidationRule(this.edtDescricao, this.ValidationRuleNotEmpty);
            //Setar os valores padroes de algumas propriedades
            setValoresPadroes();
        }

        /// <summary>
        /// Receives the key of the record to edit. The cast needs a boxed int; any other boxed type
        /// throws InvalidCastException before anything loads. Replacing DataSource rebinds every
        /// editor to the loaded entity, and the blank entity with its setValoresPadroes defaults is
        /// discarded. A loaded record therefore shows its stored values, not those defaults.
        /// </summary>
        protected override void LoadKey(object value)
        {
            // The new entity keeps the Handle it was stored with. That is what later sends Save
            // down the update branch and its A-prefixed audit fields.
            this.bsTributacaoFormula.DataSource =  new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TributacaoFormula>((int)value);
            // necessario, nao faz no databind, pois nao tem os valores no control list
            this.lkpContribMotivoBenef.EditValue = (this.bsTributacaoFormula.DataSource as TributacaoFormula).Contrib_motDesICMS;
            // Both motive assignments read the entity just loaded, so they must stay after the
            // DataSource swap; moved above it, they would show the blank entity's values.
            this.lkpNContribMotivoBenef.EditValue = (this.bsTributacaoFormula.DataSource as TributacaoFormula).Ncontrib_motDesICMS;
        }
        /// <summary>
        /// valores padroes definidos manualmente para um novo registro
        /// </summary>
        private void setValoresPadroes()
        {
            (this.bsTributacaoFormula.DataSource as TributacaoFormula).ContribIcmsSubstModBC = "5";
            (this.bsTributacaoFormula.DataSource as TributacaoFormula).NcontribIcmsSubstModBC = "5";
            (this.bsTributacaoFormula.DataSource as TributacaoFormula).CodigoEnquadramentoLegalIPIContrib = "999"; //não definido
            (this.bsTributacaoFormula.DataSource as TributacaoFormula).CodigoEnquadramentoLegalIPINaoContrib = "999"; //não definido
        }

        /// <summary>
        /// Audit stamping, motive copy-back and persistence happen in that order, and the method
        /// returns true whenever the save call returns normally. Any exception from the BLL calls
        /// or from Convert.ToInt32 propagates to the caller instead of producing false.
        /// </summary>
        protected override bool Save()
        {
            // A Handle of 0 means the record was never saved, so the I-prefixed insert fields get
            // the login, date and time. Otherwise only the A-prefixed update fields change, and
            // the original insert stamp is kept. Date and time go into separate fields, each
            // derived from DateTime.Now through DateTimeUtil.
            if ((this.bsTributacaoFormula.DataSource as TributacaoFormula).Handle == 0)
            {
                (this.bsTributacaoFormula.DataSource as TributacaoFormula).IUsuario = GlobalUsuario.Usuario.Login;
                (this.bsTributacaoFormula.DataSource as TributacaoFormula).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
				(this.bsTributacaoFormula.DataSource as TributacaoFormula).IHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (this.bsTributacaoFormula.DataSource as TributacaoFormula).AUsuario = GlobalUsuario.Usuario.Login;
                (this.bsTributacaoFormula.DataSource as TributacaoFormula).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
				(this.bsTributacaoFormula.DataSource as TributacaoFormula).AHora = DateTimeUtil.RemoveData(DateTime.Now);
            }
            
            (this.bsTributacaoFormula.DataSource as TributacaoFormula).Contrib_motDesICMS = Convert.ToInt32(this.lkpContribMotivoBenef.EditValue);
            (this.bsTributacaoFormula.DataSource as TributacaoFormula).Ncontrib_motDesICMS = Convert.ToInt32(this.lkpNContribMotivoBenef.EditValue);

            // Clear runs on its own short-lived instance, so any effect it has on the save below
            // can only come through state shared beyond that instance. The motive values above
            // must be copied before this point so they are part of what gets saved.
            new EntityManagerBLL().Clear();
            // The bound object is saved as a whole, including every value the editors pushed into
            // it through data binding. This line also writes the two motive fields set just above.
            new EntityManagerBLL().SaveAutoTransaction(this.bsTributacaoFormula.DataSource);
            // Reaching this line means no exception was thrown; there is no path that returns
            // false.
            return true;
        }

        /// <summary>
        /// Once the form is displayed, this puts the cursor in the description, the field the
        /// validation rule requires. CanFocus is false for a hidden or disabled control, and the
        /// check skips the Focus call in that case.
        /// </summary>
        private void FormManTributacaoFormula_Shown(object sender, EventArgs e)
        {
            if(this.edtDescricao.CanFocus)
                this.edtDescricao.Focus();
        }

        /// <summary>
        /// Select with a start equal to the text length and a length of 0 puts the caret after the
        /// last character with nothing highlighted. Typing on entry then appends instead of
        /// replacing selected text; for a 12-character text the caret lands at index 12.
        /// </summary>
        private void edtContribTexto_Enter(object sender, EventArgs e)
        {
            this.edtContribTexto.Select(this.edtContribTexto.Text.Length, 0);
        }

        /// <summary>
        /// Same caret placement for the Ncontrib text. An empty text gives Select(0, 0), leaving
        /// the caret at the start.
        /// </summary>
        private void edtNContribTexto_Enter(object sender, EventArgs e)
        {
            this.edtNContribTexto.Select(this.edtNContribTexto.Text.Length, 0);
        }

        /// <summary>
        /// Same caret placement for the Simples text, so all three free-text editors behave alike
        /// on entry.
        /// </summary>
        private void edtSimplesTexto_Enter(object sender, EventArgs e)
        {
            this.edtSimplesTexto.Select(this.edtSimplesTexto.Text.Length, 0);
        }

    }
}
