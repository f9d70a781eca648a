namespace Zalneren.Forms.Forms.Manutencao
{
public partial class FormManTributacaoFormula : FormMan
{
    #region Métodos

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTributacaoFormula));
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
        this.lblContribTexto = new DevExpress.XtraEditors.LabelControl();
        this.edtContribTexto = new DevExpress.XtraEditors.MemoEdit();
        this.toolTipContribTexto = new DevExpress.Utils.ToolTipController(this.components);
        this.lblNContribTexto = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribTexto = new DevExpress.XtraEditors.MemoEdit();
        this.lblSimplesTexto = new DevExpress.XtraEditors.LabelControl();
        this.edtSimplesTexto = new DevExpress.XtraEditors.MemoEdit();
        this.edtContribIcmsAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIcmsAliq = new DevExpress.XtraEditors.LabelControl();
        this.lblAliqNContribIcms = new DevExpress.XtraEditors.LabelControl();
        this.edtAliqNContribIcms = new DevExpress.XtraEditors.SpinEdit();
        this.lblPercIcmsContrib = new DevExpress.XtraEditors.LabelControl();
        this.edtPercIcmsContrib = new DevExpress.XtraEditors.SpinEdit();
        this.lblPercIcmsNContrib = new DevExpress.XtraEditors.LabelControl();
        this.edtPercIcmsNContrib = new DevExpress.XtraEditors.SpinEdit();
        this.lblBaseReducaoIcmsContrib = new DevExpress.XtraEditors.LabelControl();
        this.edtBaseReducaoIcmsContrib = new DevExpress.XtraEditors.SpinEdit();
        this.lblBaseReducaoIcmsNContrib = new DevExpress.XtraEditors.LabelControl();
        this.edtBaseReducaoIcmsNContrib = new DevExpress.XtraEditors.SpinEdit();
        this.chkContribIcmsIsento = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribIsentIcms = new DevExpress.XtraEditors.CheckEdit();
        this.lblContribIcmsCst = new DevExpress.XtraEditors.LabelControl();
        this.lblContribIcmsCsosn = new DevExpress.XtraEditors.LabelControl();
        this.chkContribIcmsSubstTrib = new DevExpress.XtraEditors.CheckEdit();
        this.chkNContribIcmsSubstTrib = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIcmsSubstDestacaNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkNContribIcmsSubstDestacaNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIcmsSubstCMed = new DevExpress.XtraEditors.CheckEdit();
        this.chkNContribuinteSubstCMed = new DevExpress.XtraEditors.CheckEdit();
        this.lblContribIcmsSubstPercMva = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstPercMva = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribIcmsSubstPercMva = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribIcmsSubstPercMva = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIcmsSubstBase = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstBase = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribIcmsSubstBase = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribIcmsSubstBase = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIcmsSubstAliq = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribuinteIcmsSubstAliq = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribuinteIcmsSubstAliq = new DevExpress.XtraEditors.SpinEdit();
        this.bsTributacaoFormula = new System.Windows.Forms.BindingSource(this.components);
        this.grpIcms = new DevExpress.XtraEditors.GroupControl();
        this.grpPartilha = new DevExpress.XtraEditors.GroupControl();
        this.ckdIcmsPorDentro = new DevExpress.XtraEditors.CheckEdit();
        this.edtAliqIcmsDifal = new DevExpress.XtraEditors.SpinEdit();
        this.lblIcmsDifal = new DevExpress.XtraEditors.LabelControl();
        this.edtAliquotaFCP = new DevExpress.XtraEditors.SpinEdit();
        this.lblAliquotaFCP = new DevExpress.XtraEditors.LabelControl();
        this.chkCalcularFCP = new DevExpress.XtraEditors.CheckEdit();
        this.edtPartilhaIcmsAliqInterestadual = new DevExpress.XtraEditors.SpinEdit();
        this.lblPartilhaIcmsAliqInterestadual = new DevExpress.XtraEditors.LabelControl();
        this.edtPartilhaIcmsAliqInternaUfDestino = new DevExpress.XtraEditors.SpinEdit();
        this.lblPartilhaIcmsAliqInternaUfDestino = new DevExpress.XtraEditors.LabelControl();
        this.edtPartilhaIcmsBaseCalculo = new DevExpress.XtraEditors.SpinEdit();
        this.lblPartilhaIcmsBaseCalculo = new DevExpress.XtraEditors.LabelControl();
        this.chkEnviarIndicadorEscalaRelevante = new DevExpress.XtraEditors.CheckEdit();
        this.toolTipIndicadorEscala = new DevExpress.Utils.ToolTipController(this.components);
        this.lblInscricaoSubstitutoTributario = new DevExpress.XtraEditors.LabelControl();
        this.edtInscricaoSubstitutoTributario = new DevExpress.XtraEditors.TextEdit();
        this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
        this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
        this.chkContrib_Inf_vICMSSubstituto = new DevExpress.XtraEditors.CheckEdit();
        this.grpIcmsNContrib = new DevExpress.XtraEditors.GroupControl();
        this.edtNCONTRIB_adRemICMSRet = new DevExpress.XtraEditors.SpinEdit();
        this.toolTipController2 = new DevExpress.Utils.ToolTipController(this.components);
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.lblAliqNContribIcmsImport = new DevExpress.XtraEditors.LabelControl();
        this.edtAliqNContribIcmsImport = new DevExpress.XtraEditors.SpinEdit();
        this.lkpNContribMotivoBenef = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.lblCodBeneficioNaoContrib = new DevExpress.XtraEditors.LabelControl();
        this.edtCodBeneficioNaoContrib = new DevExpress.XtraEditors.TextEdit();
        this.grpNContribIcmsSimples = new DevExpress.XtraEditors.GroupControl();
        this.lkpNContribIcmsCsosn = new DevExpress.XtraEditors.LookUpEdit();
        this.edtNContribIcmsAliqCred = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribIcmsAliqCred = new DevExpress.XtraEditors.LabelControl();
        this.lblNContribIcmsCsosn = new DevExpress.XtraEditors.LabelControl();
        this.grpNcontribIcmsCompBase = new DevExpress.XtraEditors.GroupControl();
        this.chkNcontribIcmsConsidIpi = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribIcmsConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribIcmsConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribIcmsConsidDescNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribIcmsConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpNContribIcmsCst = new DevExpress.XtraEditors.LookUpEdit();
        this.lblNContribIcmsCst = new DevExpress.XtraEditors.LabelControl();
        this.lblNcontribIcmsCompBase = new DevExpress.XtraEditors.LabelControl();
        this.grpNContribIcmsSubst = new DevExpress.XtraEditors.GroupControl();
        this.lblNContribuinteIcmsSubstAliqImport = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribuinteIcmsSubstAliqImport = new DevExpress.XtraEditors.SpinEdit();
        this.lblNcontribIcmsSubstModBC = new DevExpress.XtraEditors.LabelControl();
        this.edtNcontribIcmsSubstModBC = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribMvaSimples = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribMvaSimples = new DevExpress.XtraEditors.SpinEdit();
        this.chkNcontribIcmsSubstSomaTotNota = new DevExpress.XtraEditors.CheckEdit();
        this.edtNContribSubstIcmsAliqInterEst = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribSubstIcmsAliqInterEst = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribIcmsSubstBaseReducao = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribIcmsSubstBaseReducao = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribIcmsSubstAliqInt = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribIcmsSubstAliqInt = new DevExpress.XtraEditors.LabelControl();
        this.edtNContribIcmsSubstAliqCm = new DevExpress.XtraEditors.SpinEdit();
        this.lblNContribIcmsSubstAliqCm = new DevExpress.XtraEditors.LabelControl();
        this.grpIcmsContrib = new DevExpress.XtraEditors.GroupControl();
        this.edtCONTRIB_adRemICMSRet = new DevExpress.XtraEditors.SpinEdit();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.lblContribIcmsAliqImport = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsAliqImport = new DevExpress.XtraEditors.SpinEdit();
        this.lkpContribMotivoBenef = new DevExpress.XtraEditors.LookUpEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.lblCodBeneficio = new DevExpress.XtraEditors.LabelControl();
        this.edtCodBeneficio = new DevExpress.XtraEditors.TextEdit();
        this.grpContribIcmsCompBase = new DevExpress.XtraEditors.GroupControl();
        this.chkContribIcmsConsidIpi = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIcmsConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIcmsConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIcmsConsidDescNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIcmsConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpContribIcmsCst = new DevExpress.XtraEditors.LookUpEdit();
        this.lblContribIcmsCompBase = new DevExpress.XtraEditors.LabelControl();
        this.grpContribIcmsSubst = new DevExpress.XtraEditors.GroupControl();
        this.lblContribIcmsSubstAliqImport = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstAliqImport = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIcmsSubstModBC = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstModBC = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribMvaSimples = new DevExpress.XtraEditors.LabelControl();
        this.edtContribMvaSimples = new DevExpress.XtraEditors.SpinEdit();
        this.chkContribIcmsSubstSomaTotNota = new DevExpress.XtraEditors.CheckEdit();
        this.edtContribSubstAliqInterestadual = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribSubstAliqInterestadual = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstBaseReducao = new DevExpress.XtraEditors.SpinEdit();
        this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
        this.lblContribIcmsSubstBaseReducao = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstAliqInt = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIcmsSubstAliqInt = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIcmsSubstAliqCm = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIcmsSubstAliqCm = new DevExpress.XtraEditors.LabelControl();
        this.grpContribIcmsSimples = new DevExpress.XtraEditors.GroupControl();
        this.lkpContribIcmsCsosn = new DevExpress.XtraEditors.LookUpEdit();
        this.edtContribIcmsAliqCred = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIcmsAliqCred = new DevExpress.XtraEditors.LabelControl();
        this.tabControlTributacaoFormula = new DevExpress.XtraTab.XtraTabControl();
        this.tabDados = new DevExpress.XtraTab.XtraTabPage();
        this.pnlDados = new DevExpress.XtraEditors.PanelControl();
        this.grpTextoLei = new DevExpress.XtraEditors.GroupControl();
        this.tabIcms = new DevExpress.XtraTab.XtraTabPage();
        this.tbcImcs = new DevExpress.XtraTab.XtraTabControl();
        this.tabIcmsNaoContribuinte = new DevExpress.XtraTab.XtraTabPage();
        this.tabIcmsContribuinte = new DevExpress.XtraTab.XtraTabPage();
        this.tabPIS = new DevExpress.XtraTab.XtraTabPage();
        this.grpIPI = new DevExpress.XtraEditors.GroupControl();
        this.grpIpiNContribuinte = new DevExpress.XtraEditors.GroupControl();
        this.edtCodigoEnquadramentoLegalIPINaoContrib = new DevExpress.XtraEditors.TextEdit();
        this.lblCodigoEnquadramentoLegalIPI = new DevExpress.XtraEditors.LabelControl();
        this.grpNcontribIpiCompBase = new DevExpress.XtraEditors.GroupControl();
        this.chkNcontribIpiConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribIpiConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribIpiConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpNcontribIpiCst = new DevExpress.XtraEditors.LookUpEdit();
        this.chkNcontribIpiIsento = new DevExpress.XtraEditors.CheckEdit();
        this.lblNcontribIpiCompBase = new DevExpress.XtraEditors.LabelControl();
        this.edtNcontribIpiBaseReducao = new DevExpress.XtraEditors.SpinEdit();
        this.lblNcontribIpiCst = new DevExpress.XtraEditors.LabelControl();
        this.lblNcontribIpiBaseReducao = new DevExpress.XtraEditors.LabelControl();
        this.edtNcontribIpiAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblNcontribIpiAliq = new DevExpress.XtraEditors.LabelControl();
        this.grpIpiContribuinte = new DevExpress.XtraEditors.GroupControl();
        this.edtCodigoEnquadramentoLegalIPIContrib = new DevExpress.XtraEditors.TextEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.grpContribIpiCompBase = new DevExpress.XtraEditors.GroupControl();
        this.chkContribIpiConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIpiConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribIpiConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpContribIpiCst = new DevExpress.XtraEditors.LookUpEdit();
        this.chkContribIpiIsento = new DevExpress.XtraEditors.CheckEdit();
        this.lblContribIpiCompBase = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIpiBaseReducao = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIpiCst = new DevExpress.XtraEditors.LabelControl();
        this.lblContribIpiBaseReducao = new DevExpress.XtraEditors.LabelControl();
        this.edtContribIpiAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribIpiAliq = new DevExpress.XtraEditors.LabelControl();
        this.grpISSQN = new DevExpress.XtraEditors.GroupControl();
        this.edtIssBase = new DevExpress.XtraEditors.SpinEdit();
        this.lblIssBase = new DevExpress.XtraEditors.LabelControl();
        this.edtIssAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblIssAliq = new DevExpress.XtraEditors.LabelControl();
        this.grpCofins = new DevExpress.XtraEditors.GroupControl();
        this.lkpSimplesCofinsCst = new DevExpress.XtraEditors.LookUpEdit();
        this.grpCofinsNContribuinte = new DevExpress.XtraEditors.GroupControl();
        this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
        this.chkNContribCofinsDeduzIcms = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribCofinsConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribCofinsConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribCofinsConsidDescNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribCofinsConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpNcontribCofinsCst = new DevExpress.XtraEditors.LookUpEdit();
        this.lblNcontribCofinsCompBase = new DevExpress.XtraEditors.LabelControl();
        this.edtNcontribCofinsBase = new DevExpress.XtraEditors.SpinEdit();
        this.lblNcontribCofinsCst = new DevExpress.XtraEditors.LabelControl();
        this.lblNcontribCofinsBase = new DevExpress.XtraEditors.LabelControl();
        this.edtNcontribCofinsAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblNcontribCofinsAliq = new DevExpress.XtraEditors.LabelControl();
        this.grpCofinsContribuinte = new DevExpress.XtraEditors.GroupControl();
        this.grpContribCofinsCompBase = new DevExpress.XtraEditors.GroupControl();
        this.chkContribCofinsDeduzIcms = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribCofinsConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribCofinsConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribCofinsConsidDescNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribCofinsConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpContribCofinsCst = new DevExpress.XtraEditors.LookUpEdit();
        this.lblContribCofinsCompBase = new DevExpress.XtraEditors.LabelControl();
        this.edtContribCofinsBase = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribCofinsCst = new DevExpress.XtraEditors.LabelControl();
        this.lblContribCofinsBase = new DevExpress.XtraEditors.LabelControl();
        this.edtContribCofinsAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribCofinsAliq = new DevExpress.XtraEditors.LabelControl();
        this.lblSimplesCofinsCst = new DevExpress.XtraEditors.LabelControl();
        this.grpPis = new DevExpress.XtraEditors.GroupControl();
        this.lkpSimplesPisCst = new DevExpress.XtraEditors.LookUpEdit();
        this.btnCopiarDePisParaCofins = new DevExpress.XtraEditors.SimpleButton();
        this.lblSimplesPisCst = new DevExpress.XtraEditors.LabelControl();
        this.grpPisNContribuinte = new DevExpress.XtraEditors.GroupControl();
        this.grpNcontribPisCompBase = new DevExpress.XtraEditors.GroupControl();
        this.chkNContribPisDeduzIcms = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribPisConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribPisConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribPisConsidDescNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkNcontribPisConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpNcontribPisCst = new DevExpress.XtraEditors.LookUpEdit();
        this.lblNcontribPisCompBase = new DevExpress.XtraEditors.LabelControl();
        this.edtNcontribPisBase = new DevExpress.XtraEditors.SpinEdit();
        this.lblNcontribPisCst = new DevExpress.XtraEditors.LabelControl();
        this.lblNcontribPisBase = new DevExpress.XtraEditors.LabelControl();
        this.edtNcontribPisAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblNcontribPisAliq = new DevExpress.XtraEditors.LabelControl();
        this.grpPisContribuinte = new DevExpress.XtraEditors.GroupControl();
        this.grpContribPisCompBase = new DevExpress.XtraEditors.GroupControl();
        this.chkContribPisDeduzIcms = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribPisConsidSeguro = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribPisConsidFrete = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribPisConsidDescNota = new DevExpress.XtraEditors.CheckEdit();
        this.chkContribPisConsidAcrescimo = new DevExpress.XtraEditors.CheckEdit();
        this.lkpContribPisCst = new DevExpress.XtraEditors.LookUpEdit();
        this.lblContribPisCompBase = new DevExpress.XtraEditors.LabelControl();
        this.edtContribPisBase = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribPisCst = new DevExpress.XtraEditors.LabelControl();
        this.lblContribPisBase = new DevExpress.XtraEditors.LabelControl();
        this.edtContribPisAliq = new DevExpress.XtraEditors.SpinEdit();
        this.lblContribPisAliq = new DevExpress.XtraEditors.LabelControl();
        this.pnlTribFormula = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
        this.panelControlBarra.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
        this.pnlTitulo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribTexto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribTexto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtSimplesTexto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtAliqNContribIcms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPercIcmsContrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPercIcmsNContrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtBaseReducaoIcmsContrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtBaseReducaoIcmsNContrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsIsento.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIsentIcms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstTrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNContribIcmsSubstTrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstDestacaNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNContribIcmsSubstDestacaNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstCMed.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNContribuinteSubstCMed.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstPercMva.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstPercMva.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribuinteIcmsSubstAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoFormula)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpIcms)).BeginInit();
        this.grpIcms.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpPartilha)).BeginInit();
        this.grpPartilha.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ckdIcmsPorDentro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtAliqIcmsDifal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtAliquotaFCP.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCalcularFCP.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsAliqInterestadual.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsAliqInternaUfDestino.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtPartilhaIcmsBaseCalculo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkEnviarIndicadorEscalaRelevante.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtInscricaoSubstitutoTributario.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContrib_Inf_vICMSSubstituto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpIcmsNContrib)).BeginInit();
        this.grpIcmsNContrib.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.edtNCONTRIB_adRemICMSRet.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtAliqNContribIcmsImport.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpNContribMotivoBenef.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtCodBeneficioNaoContrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpNContribIcmsSimples)).BeginInit();
        this.grpNContribIcmsSimples.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lkpNContribIcmsCsosn.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsAliqCred.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpNcontribIcmsCompBase)).BeginInit();
        this.grpNcontribIcmsCompBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidIpi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidDescNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpNContribIcmsCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpNContribIcmsSubst)).BeginInit();
        this.grpNContribIcmsSubst.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribuinteIcmsSubstAliqImport.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNcontribIcmsSubstModBC.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribMvaSimples.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIcmsSubstSomaTotNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribSubstIcmsAliqInterEst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstBaseReducao.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstAliqInt.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNContribIcmsSubstAliqCm.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpIcmsContrib)).BeginInit();
        this.grpIcmsContrib.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.edtCONTRIB_adRemICMSRet.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsAliqImport.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpContribMotivoBenef.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtCodBeneficio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpContribIcmsCompBase)).BeginInit();
        this.grpContribIcmsCompBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidIpi.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidDescNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpContribIcmsCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpContribIcmsSubst)).BeginInit();
        this.grpContribIcmsSubst.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliqImport.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstModBC.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribMvaSimples.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIcmsSubstSomaTotNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribSubstAliqInterestadual.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstBaseReducao.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliqInt.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsSubstAliqCm.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpContribIcmsSimples)).BeginInit();
        this.grpContribIcmsSimples.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lkpContribIcmsCsosn.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIcmsAliqCred.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabControlTributacaoFormula)).BeginInit();
        this.tabControlTributacaoFormula.SuspendLayout();
        this.tabDados.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pnlDados)).BeginInit();
        this.pnlDados.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpTextoLei)).BeginInit();
        this.grpTextoLei.SuspendLayout();
        this.tabIcms.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tbcImcs)).BeginInit();
        this.tbcImcs.SuspendLayout();
        this.tabIcmsNaoContribuinte.SuspendLayout();
        this.tabIcmsContribuinte.SuspendLayout();
        this.tabPIS.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpIPI)).BeginInit();
        this.grpIPI.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpIpiNContribuinte)).BeginInit();
        this.grpIpiNContribuinte.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.edtCodigoEnquadramentoLegalIPINaoContrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpNcontribIpiCompBase)).BeginInit();
        this.grpNcontribIpiCompBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpNcontribIpiCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribIpiIsento.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNcontribIpiBaseReducao.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNcontribIpiAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpIpiContribuinte)).BeginInit();
        this.grpIpiContribuinte.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.edtCodigoEnquadramentoLegalIPIContrib.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpContribIpiCompBase)).BeginInit();
        this.grpContribIpiCompBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpContribIpiCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribIpiIsento.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIpiBaseReducao.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribIpiAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpISSQN)).BeginInit();
        this.grpISSQN.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.edtIssBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtIssAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpCofins)).BeginInit();
        this.grpCofins.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSimplesCofinsCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpCofinsNContribuinte)).BeginInit();
        this.grpCofinsNContribuinte.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
        this.groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkNContribCofinsDeduzIcms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidDescNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribCofinsConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpNcontribCofinsCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNcontribCofinsBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNcontribCofinsAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpCofinsContribuinte)).BeginInit();
        this.grpCofinsContribuinte.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpContribCofinsCompBase)).BeginInit();
        this.grpContribCofinsCompBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsDeduzIcms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidDescNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribCofinsConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpContribCofinsCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribCofinsBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribCofinsAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpPis)).BeginInit();
        this.grpPis.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lkpSimplesPisCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpPisNContribuinte)).BeginInit();
        this.grpPisNContribuinte.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpNcontribPisCompBase)).BeginInit();
        this.grpNcontribPisCompBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkNContribPisDeduzIcms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidDescNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkNcontribPisConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpNcontribPisCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNcontribPisBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtNcontribPisAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grpPisContribuinte)).BeginInit();
        this.grpPisContribuinte.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grpContribPisCompBase)).BeginInit();
        this.grpContribPisCompBase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribPisDeduzIcms.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidSeguro.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidFrete.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidDescNota.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkContribPisConsidAcrescimo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpContribPisCst.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribPisBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.edtContribPisAliq.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pnlTribFormula)).BeginInit();
        this.pnlTribFormula.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnConfirmar
        // 
        this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnConfirmar.Appearance.Options.UseFont = true;
        this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
        this.btnConfirmar.Location = new System.Drawing.Point(554, 10);
        this.btnConfirmar.Size = new System.Drawing.Size(80, 24);
        // 
        // btnFechar
        // 
        this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnFechar.Appearance.Options.UseFont = true;
        this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
        this.btnFechar.Location = new System.Drawing.Point(634, 10);
        this.btnFechar.Size = new System.Drawing.Size(80, 24);
        // 
        // panelControlLinhaBottom
        // 
        this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 594);
        this.panelControlLinhaBottom.Margin = new System.Windows.Forms.Padding(6);
        this.panelControlLinhaBottom.Size = new System.Drawing.Size(724, 2);
        // 
        // lblTitulo
        // 
        this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitulo.Appearance.Options.UseFont = true;
        this.lblTitulo.Margin = new System.Windows.Forms.Padding(6);
        // 
        // panelControlBarra
        // 
        this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
        this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.panelControlBarra.Appearance.Options.UseBackColor = true;
        this.panelControlBarra.Appearance.Options.UseForeColor = true;
        this.panelControlBarra.Location = new System.Drawing.Point(0, 596);
        this.panelControlBarra.Margin = new System.Windows.Forms.Padding(6);
        this.panelControlBarra.Padding = new System.Windows.Forms.Padding(10);
        this.panelControlBarra.Size = new System.Drawing.Size(724, 44);
        // 
        // pnlTitulo
        // 
        this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
        this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
        this.pnlTitulo.Appearance.Options.UseBackColor = true;
        this.pnlTitulo.Appearance.Options.UseForeColor = true;
        this.pnlTitulo.Margin = new System.Windows.Forms.Padding(6);
        this.pnlTitulo.Size = new System.Drawing.Size(724, 28);
        this.pnlTitulo.TabIndex = 0;
        // 
        // styleController
        // 
        this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
        this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
        this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styleController.AppearanceDisabled.Options.UseBackColor = true;
        this.styleController.AppearanceDisabled.Options.UseFont = true;
        this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
        this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
        this.styleController.AppearanceFocused.Options.UseBackColor = true;
        this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
        this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
        this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
        this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
        this.styleController.AppearanceReadOnly.Options.UseFont = true;
        // 
        // lblContribTexto
        // 
        this.lblContribTexto.Location = new System.Drawing.Point(7, 55);
        this.lblContribTexto.Name = "lblContribTexto";
        this.lblContribTexto.Size = new System.Drawing.Size(97, 13);
        this.lblContribTexto.TabIndex = 0;
        this.lblContribTexto.Text = "Contribuinte Texto :";
        // 
        // edtContribTexto
        // 
        this.edtContribTexto.Location = new System.Drawing.Point(132, 36);
        this.edtContribTexto.Name = "edtContribTexto";
        this.edtContribTexto.Size = new System.Drawing.Size(501, 48);
        this.edtContribTexto.StyleController = this.styleController;
        this.edtContribTexto.TabIndex = 1;
        this.edtContribTexto.ToolTip = "Macros disponíveis #ICMS_DIF_VALOR, #ICMS_DIF_BASE, #ICMS_SUBST_ALIQ_ND, #ICMS_SU" +
    "BST_BASE_ND, #ICMS_SUBST_PERC_MVA_ND e #ICMS_SUBST_VALOR_ND";
        this.edtContribTexto.ToolTipController = this.toolTipContribTexto;
        this.edtContribTexto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        this.edtContribTexto.ToolTipTitle = "Gabarito de macros do Trade";
        this.edtContribTexto.Enter += new System.EventHandler(this.edtContribTexto_Enter);
        // 
        // toolTipContribTexto
        // 
        this.toolTipContribTexto.Appearance.Options.UseTextOptions = true;
        this.toolTipContribTexto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        // 
        // lblNContribTexto
        // 
        this.lblNContribTexto.Location = new System.Drawing.Point(7, 109);
        this.lblNContribTexto.Name = "lblNContribTexto";
        this.lblNContribTexto.Size = new System.Drawing.Size(119, 13);
        this.lblNContribTexto.TabIndex = 2;
        this.lblNContribTexto.Text = "Não Contribuinte Texto :";
        // 
        // edtNContribTexto
        // 
        this.edtNContribTexto.Location = new System.Drawing.Point(132, 92);
        this.edtNContribTexto.Name = "edtNContribTexto";
        this.edtNContribTexto.Size = new System.Drawing.Size(501, 48);
        this.edtNContribTexto.StyleController = this.styleController;
        this.edtNContribTexto.TabIndex = 3;
        this.edtNContribTexto.Enter += new System.EventHandler(this.edtNContribTexto_Enter);
        // 
        // lblSimplesTexto
        // 
        this.lblSimplesTexto.Location = new System.Drawing.Point(7, 165);
        this.lblSimplesTexto.Name = "lblSimplesTexto";
        this.lblSimplesTexto.Size = new System.Drawing.Size(73, 13);
        this.lblSimplesTexto.TabIndex = 4;
        this.lblSimplesTexto.Text = "Simples Texto :";
        // 
        // edtSimplesTexto
        // 
        this.edtSimplesTexto.Location = new System.Drawing.Point(132, 148);
        this.edtSimplesTexto.Name = "edtSimplesTexto";
        this.edtSimplesTexto.Size = new System.Drawing.Size(501, 48);
        this.edtSimplesTexto.StyleController = this.styleController;
        this.edtSimplesTexto.TabIndex = 5;
        this.edtSimplesTexto.Enter += new System.EventHandler(this.edtSimplesTexto_Enter);
        // 
        // edtContribIcmsAliq
        // 
        this.edtContribIcmsAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.edtContribIcmsAliq.Location = new System.Drawing.Point(117, 27);
        this.edtContribIcmsAliq.Name = "edtContribIcmsAliq";
        this.edtContribIcmsAliq.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.edtContribIcmsAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.edtContribIcmsAliq.Properties.DisplayFormat.FormatString = "N2";
        this.edtContribIcmsAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtContribIcmsAliq.Properties.EditFormat.FormatString = "N2";
        this.edtContribIcmsAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtContribIcmsAliq.Properties.Mask.EditMask = "N02";
        this.edtContribIcmsAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.edtContribIcmsAliq.Size = new System.Drawing.Size(53, 20);
        this.edtContribIcmsAliq.StyleController = this.styleController;
        this.edtContribIcmsAliq.TabIndex = 1;
        // 
        // lblContribIcmsAliq
        // 
        this.lblContribIcmsAliq.Location = new System.Drawing.Point(13, 31);
        this.lblContribIcmsAliq.Name = "lblContribIcmsAliq";
        this.lblContribIcmsAliq.Size = new System.Drawing.Size(71, 13);
        this.lblContribIcmsAliq.TabIndex = 0;
        this.lblContribIcmsAliq.Text = "Alíquota Icms :";
        // 
        // lblAliqNContribIcms
        // 
        this.lblAliqNContribIcms.Location = new System.Drawing.Point(13, 31);
        this.lblAliqNContribIcms.Name = "lblAliqNContribIcms";
        this.lblAliqNContribIcms.Size = new System.Drawing.Size(71, 13);
        this.lblAliqNContribIcms.TabIndex = 0;
        this.lblAliqNContribIcms.Text = "Alíquota Icms :";
        // 
        // edtAliqNContribIcms
        // 
        this.edtAliqNContribIcms.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.edtAliqNContribIcms.Location = new System.Drawing.Point(117, 27);
        this.edtAliqNContribIcms.Name = "edtAliqNContribIcms";
        this.edtAliqNContribIcms.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.edtAliqNContribIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.edtAliqNContribIcms.Properties.DisplayFormat.FormatString = "N2";
        this.edtAliqNContribIcms.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtAliqNContribIcms.Properties.EditFormat.FormatString = "N2";
        this.edtAliqNContribIcms.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtAliqNContribIcms.Properties.Mask.EditMask = "N02";
        this.edtAliqNContribIcms.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.edtAliqNContribIcms.Size = new System.Drawing.Size(53, 20);
        this.edtAliqNContribIcms.StyleController = this.styleController;
        this.edtAliqNContribIcms.TabIndex = 1;
        // 
        // lblPercIcmsContrib
        // 
        this.lblPercIcmsContrib.Location = new System.Drawing.Point(379, 30);
        this.lblPercIcmsContrib.Name = "lblPercIcmsContrib";
        this.lblPercIcmsContrib.Size = new System.Drawing.Size(115, 13);
        this.lblPercIcmsContrib.TabIndex = 4;
        this.lblPercIcmsContrib.Text = "Perc. Diferimento Icms :";
        // 
        // edtPercIcmsContrib
        // 
        this.edtPercIcmsContrib.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.edtPercIcmsContrib.Location = new System.Drawing.Point(501, 26);
        this.edtPercIcmsContrib.Name = "edtPercIcmsContrib";
        this.edtPercIcmsContrib.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
        this.edtPercIcmsContrib.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.edtPercIcmsContrib.Properties.DisplayFormat.FormatString = "N04";
        this.edtPercIcmsContrib.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtPercIcmsContrib.Properties.EditFormat.FormatString = "N04";
        this.edtPercIcmsContrib.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.edtPercIcmsContrib.Properties.Mask.EditMask = "N04";
        this.edtPercIcmsContrib.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
        this.edtPercIcmsContrib.Size = new System.Drawing.Size(53, 20);
        this.edtPercIcmsContrib.StyleController = this.styleController;
        this.edtPercIcmsContrib.TabIndex = 5;
        // 
        // lblPercIcmsNContrib
        // 
        this.lblPercIcmsNContrib.Location = new System.Drawing.Point(379, 30);
        this.lblPercIcmsNContrib.Name = "lblPercIcmsNContrib";
        this.lblPercIcmsNContrib.Size = new System.Drawing.Size(115, 13);
        this.lblPercIcmsNContrib.TabIndex = 4;
        this.lblPercIcmsNContrib.Text = "Perc. Diferimento Icms :";
        // 
        // edtPercIcmsNContrib
        // 
        this.edtPercIcmsNContrib.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.edtPercIcmsNContrib.Location = new System.Drawing.Point(501, 26);
        this.edtPercIcmsNContrib.Name = "edtPercIcmsNContrib";
        InitializeComponentPart2();
        InitializeComponentPart3();
        InitializeComponentPart4();
        InitializeComponentPart5();
        InitializeComponentPart6();
        InitializeComponentPart7();
    }
    #endregion
}
}
