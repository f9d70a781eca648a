namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfigCtb : FormMan
    {
        #region Designer generate

        private void InitializeComponent()
        {
            this.tbcConfigCtb = new DevExpress.XtraTab.XtraTabControl();
            this.tabCompras = new DevExpress.XtraTab.XtraTabPage();
            this.grpCtaFin = new DevExpress.XtraEditors.GroupControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.edtECofinsCtaFinDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtFinIcmsFreteDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpECofinsCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEPisCtaFin = new DevExpress.XtraEditors.LabelControl();
            this.edtEPisCtaFinDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFinIcmsFrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtFinFreteComprasDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpEPisCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFinFreteCompras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFinFreteCompras = new DevExpress.XtraEditors.LabelControl();
            this.edtFinIpiRecuperarRecDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFinIpiRecuperar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCtaFinIcmsRecuperarDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaFinIcmsRecuperar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFinICMSRecuperar = new DevExpress.XtraEditors.LabelControl();
            this.grpCtasContabeis = new DevExpress.XtraEditors.GroupControl();
            this.grpCredito = new DevExpress.XtraEditors.GroupControl();
            this.btnFornecedores = new DevExpress.XtraEditors.SimpleButton();
            this.grpDebito = new DevExpress.XtraEditors.GroupControl();
            this.edtECofinsCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtEPisCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpECofinsCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCOFINS = new DevExpress.XtraEditors.LabelControl();
            this.lkpEPisCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPIS = new DevExpress.XtraEditors.LabelControl();
            this.edtICMSFreteDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpIcmsFrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblICMSFrete = new DevExpress.XtraEditors.LabelControl();
            this.edtFreteComprasDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFreteCompras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFreteCompras = new DevExpress.XtraEditors.LabelControl();
            this.edtCtaIpiRecuperarDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaIpiRecuperar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIpiARecuperar = new DevExpress.XtraEditors.LabelControl();
            this.edtCtaIcmsRecuperarDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaIcmsRecuperar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIcmsRecuperar = new DevExpress.XtraEditors.LabelControl();
            this.btnItem = new DevExpress.XtraEditors.SimpleButton();
            this.lblEstoque = new DevExpress.XtraEditors.LabelControl();
            this.tabVendas = new DevExpress.XtraTab.XtraTabPage();
            this.grpVenCtaFin = new DevExpress.XtraEditors.GroupControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.edtFreteIcmsRecolherFinDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFreteIcmsRecolherFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lblSPisCtaFin = new DevExpress.XtraEditors.LabelControl();
            this.edtSCofinsArecCtaFinDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtSPisCtaFinDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpSCofinsArecCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFinFreteCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpSPisCtaFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtFinFreteCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edtFinIpiRecolherDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFinIpiRecolher = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtFinIcmsRecolherDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFinIcmsRecolher = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.edtFinIcmsSubstRecolherDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFinIcmsSubstRecolher = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFinIcmsSubstRecolher = new DevExpress.XtraEditors.LabelControl();
            this.grpVenCtaCtb = new DevExpress.XtraEditors.GroupControl();
            this.grpVenCredito = new DevExpress.XtraEditors.GroupControl();
            this.edtSCofinsArecCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblSCofinsArecCta = new DevExpress.XtraEditors.LabelControl();
            this.edtSPisARecCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpSCofinsArecCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtFreteICMSRecolherDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFreteICMSRecolher = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSPisARecCta = new DevExpress.XtraEditors.LabelControl();
            this.lblFreteICMSRecolher = new DevExpress.XtraEditors.LabelControl();
            this.lkpSPisARecCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCItens = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.edtIPIRecolherDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtIcmsRecolherDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lkpIPIRecolher = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lkpIcmsRecolher = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtFreteCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpFreteCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsSubstRecDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpIcmsSubstRec = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.grpVenDebito = new DevExpress.XtraEditors.GroupControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtIPISFreteDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtSCofinsCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtPISVendasDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpSCofinsCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtSPisCtaDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtIcmsSVendasRecDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpIPISFrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpSPisCta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSPisCta = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkpIPISVendas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpIcmsSVendas = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIcmsVendas = new DevExpress.XtraEditors.LabelControl();
            this.btnPessoas = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tabGerais = new DevExpress.XtraTab.XtraTabPage();
            this.grpCtaPessoas = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.edtCtaCtbForneDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaCtbForne = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.edtCtaCtbCliDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaCtbClientes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaClientes = new DevExpress.XtraEditors.LabelControl();
            this.bsConfigCtb = new System.Windows.Forms.BindingSource();
            this.bsCtaIcmsRecuperarDesc = new System.Windows.Forms.BindingSource();
            this.bsCtaIpiRecuperarDesc = new System.Windows.Forms.BindingSource();
            this.bsFreteComprasDesc = new System.Windows.Forms.BindingSource();
            this.bsICMSFreteDesc = new System.Windows.Forms.BindingSource();
            this.bsCtaFinIcmsRecuperarDesc = new System.Windows.Forms.BindingSource();
            this.bsFinIpiRecuperarRecDesc = new System.Windows.Forms.BindingSource();
            this.bsFinFreteComprasDesc = new System.Windows.Forms.BindingSource();
            this.bsFinICMSFreteDesc = new System.Windows.Forms.BindingSource();
            this.bsIcmsSVendasRec = new System.Windows.Forms.BindingSource();
            this.bsPISVendasDesc = new System.Windows.Forms.BindingSource();
            this.bsIPISFreteDesc = new System.Windows.Forms.BindingSource();
            this.bsIcmsSubstRecDesc = new System.Windows.Forms.BindingSource();
            this.bstIcmsSubstRecDesc = new System.Windows.Forms.BindingSource();
            this.bsFreteCtaDesc = new System.Windows.Forms.BindingSource();
            this.bsIcmsRecolher = new System.Windows.Forms.BindingSource();
            this.bsIPIRecolherDesc = new System.Windows.Forms.BindingSource();
            this.bsFreteICMSRecolherDesc = new System.Windows.Forms.BindingSource();
            this.bsFinIcmsSubstRecolher = new System.Windows.Forms.BindingSource();
            this.bsFinIcmsRecolher = new System.Windows.Forms.BindingSource();
            this.bsFinIpiRecolherDesc = new System.Windows.Forms.BindingSource();
            this.bsFinFreteCta = new System.Windows.Forms.BindingSource();
            this.bsFreteIcmsRecolherFin = new System.Windows.Forms.BindingSource();
            this.bsCtaCtbCliDesc = new System.Windows.Forms.BindingSource();
            this.bsCtaCtbForneDesc = new System.Windows.Forms.BindingSource();
            this.bsEPisCtaFin = new System.Windows.Forms.BindingSource();
            this.bsEPisCta = new System.Windows.Forms.BindingSource();
            this.bsECofinsCtaFin = new System.Windows.Forms.BindingSource();
            this.bsECofinsCta = new System.Windows.Forms.BindingSource();
            this.bsSPisArecCtaFin = new System.Windows.Forms.BindingSource();
            this.bsSPisCta = new System.Windows.Forms.BindingSource();
            this.bsSPisARecCta = new System.Windows.Forms.BindingSource();
            this.bsSCofinsArecCtaFin = new System.Windows.Forms.BindingSource();
            this.bsSCofinsCta = new System.Windows.Forms.BindingSource();
            this.bsSCofinsArecCta = new System.Windows.Forms.BindingSource();

            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.tbcConfigCtb)).BeginInit();
            this.tbcConfigCtb.SuspendLayout();
            this.tabCompras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaFin)).BeginInit();
            this.grpCtaFin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtECofinsCtaFinDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIcmsFreteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpECofinsCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEPisCtaFinDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIcmsFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinFreteComprasDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEPisCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinFreteCompras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIpiRecuperarRecDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIpiRecuperar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinIcmsRecuperarDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinIcmsRecuperar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtasContabeis)).BeginInit();
            this.grpCtasContabeis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCredito)).BeginInit();
            this.grpCredito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDebito)).BeginInit();
            this.grpDebito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtECofinsCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEPisCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpECofinsCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEPisCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtICMSFreteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteComprasDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteCompras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaIpiRecuperarDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaIpiRecuperar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaIcmsRecuperarDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaIcmsRecuperar.Properties)).BeginInit();
            this.tabVendas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVenCtaFin)).BeginInit();
            this.grpVenCtaFin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteIcmsRecolherFinDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteIcmsRecolherFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSCofinsArecCtaFinDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSPisCtaFinDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSCofinsArecCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinFreteCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSPisCtaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinFreteCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIpiRecolherDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIpiRecolher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIcmsRecolherDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIcmsRecolher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIcmsSubstRecolherDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIcmsSubstRecolher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVenCtaCtb)).BeginInit();
            this.grpVenCtaCtb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVenCredito)).BeginInit();
            this.grpVenCredito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSCofinsArecCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSPisARecCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSCofinsArecCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteICMSRecolherDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteICMSRecolher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSPisARecCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIPIRecolherDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRecolherDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIPIRecolher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsRecolher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsSubstRecDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsSubstRec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVenDebito)).BeginInit();
            this.grpVenDebito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIPISFreteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSCofinsCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPISVendasDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSCofinsCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSPisCtaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsSVendasRecDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIPISFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSPisCta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIPISVendas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsSVendas.Properties)).BeginInit();
            this.tabGerais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaPessoas)).BeginInit();
            this.grpCtaPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbForneDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbForne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbCliDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfigCtb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaIcmsRecuperarDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaIpiRecuperarDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteComprasDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsICMSFreteDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinIcmsRecuperarDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIpiRecuperarRecDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinFreteComprasDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinICMSFreteDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcmsSVendasRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPISVendasDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIPISFreteDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcmsSubstRecDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bstIcmsSubstRecDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteCtaDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcmsRecolher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIPIRecolherDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteICMSRecolherDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIcmsSubstRecolher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIcmsRecolher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIpiRecolherDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinFreteCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteIcmsRecolherFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbCliDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbForneDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEPisCtaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEPisCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsECofinsCtaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsECofinsCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPisArecCtaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPisCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPisARecCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSCofinsArecCtaFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSCofinsCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSCofinsArecCta)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(790, 28);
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
            // tbcConfigCtb
            // 
            this.tbcConfigCtb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcConfigCtb.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbcConfigCtb.Location = new System.Drawing.Point(0, 28);
            this.tbcConfigCtb.Name = "tbcConfigCtb";
            this.tbcConfigCtb.SelectedTabPage = this.tabCompras;
            this.tbcConfigCtb.Size = new System.Drawing.Size(790, 502);
            this.tbcConfigCtb.TabIndex = 10002;
            this.tbcConfigCtb.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCompras,
            this.tabVendas,
            this.tabGerais});
            // 
            // tabCompras
            // 
            this.tabCompras.Controls.Add(this.grpCtaFin);
            this.tabCompras.Controls.Add(this.grpCtasContabeis);
            this.tabCompras.Name = "tabCompras";
            this.tabCompras.Size = new System.Drawing.Size(784, 475);
            this.tabCompras.Text = "Compras";
            // 
            // grpCtaFin
            // 
            this.grpCtaFin.Controls.Add(this.labelControl20);
            this.grpCtaFin.Controls.Add(this.edtECofinsCtaFinDesc);
            this.grpCtaFin.Controls.Add(this.edtFinIcmsFreteDesc);
            this.grpCtaFin.Controls.Add(this.lkpECofinsCtaFin);
            this.grpCtaFin.Controls.Add(this.lblEPisCtaFin);
            this.grpCtaFin.Controls.Add(this.edtEPisCtaFinDesc);
            this.grpCtaFin.Controls.Add(this.lkpFinIcmsFrete);
            this.grpCtaFin.Controls.Add(this.labelControl3);
            this.grpCtaFin.Controls.Add(this.edtFinFreteComprasDesc);
            this.grpCtaFin.Controls.Add(this.lkpEPisCtaFin);
            this.grpCtaFin.Controls.Add(this.lkpFinFreteCompras);
            this.grpCtaFin.Controls.Add(this.lblFinFreteCompras);
            this.grpCtaFin.Controls.Add(this.edtFinIpiRecuperarRecDesc);
            this.grpCtaFin.Controls.Add(this.lkpFinIpiRecuperar);
            this.grpCtaFin.Controls.Add(this.labelControl2);
            this.grpCtaFin.Controls.Add(this.edtCtaFinIcmsRecuperarDesc);
            this.grpCtaFin.Controls.Add(this.lkpCtaFinIcmsRecuperar);
            this.grpCtaFin.Controls.Add(this.lblFinICMSRecuperar);
            this.grpCtaFin.Location = new System.Drawing.Point(3, 272);
            this.grpCtaFin.Name = "grpCtaFin";
            this.grpCtaFin.Size = new System.Drawing.Size(439, 200);
            this.grpCtaFin.TabIndex = 1;
            this.grpCtaFin.Text = "Contas Financeiras";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(10, 166);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(117, 13);
            this.labelControl20.TabIndex = 15;
            this.labelControl20.Text = "COFINS sobre Compras:";
            // 
            // edtECofinsCtaFinDesc
            // 
            this.edtECofinsCtaFinDesc.Location = new System.Drawing.Point(249, 163);
            this.edtECofinsCtaFinDesc.Name = "edtECofinsCtaFinDesc";
            this.edtECofinsCtaFinDesc.Properties.ReadOnly = true;
            this.edtECofinsCtaFinDesc.Size = new System.Drawing.Size(185, 20);
            this.edtECofinsCtaFinDesc.StyleController = this.styleController;
            this.edtECofinsCtaFinDesc.TabIndex = 17;
            this.edtECofinsCtaFinDesc.TabStop = false;
            // 
            // edtFinIcmsFreteDesc
            // 
            this.edtFinIcmsFreteDesc.Location = new System.Drawing.Point(249, 111);
            this.edtFinIcmsFreteDesc.Name = "edtFinIcmsFreteDesc";
            this.edtFinIcmsFreteDesc.Properties.ReadOnly = true;
            this.edtFinIcmsFreteDesc.Size = new System.Drawing.Size(185, 20);
            this.edtFinIcmsFreteDesc.StyleController = this.styleController;
            this.edtFinIcmsFreteDesc.TabIndex = 11;
            this.edtFinIcmsFreteDesc.TabStop = false;
            // 
            // lkpECofinsCtaFin
            // 
            this.lkpECofinsCtaFin.Location = new System.Drawing.Point(153, 163);
            this.lkpECofinsCtaFin.Name = "lkpECofinsCtaFin";
            this.lkpECofinsCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpECofinsCtaFin.Size = new System.Drawing.Size(90, 20);
            this.lkpECofinsCtaFin.StyleController = this.styleController;
            this.lkpECofinsCtaFin.TabIndex = 16;
            this.lkpECofinsCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpECofinsCtaFin_ButtonClick);
            this.lkpECofinsCtaFin.Leave += new System.EventHandler(this.lkpECofinsCtaFin_Leave);
            // 
            // lblEPisCtaFin
            // 
            this.lblEPisCtaFin.Location = new System.Drawing.Point(10, 140);
            this.lblEPisCtaFin.Name = "lblEPisCtaFin";
            this.lblEPisCtaFin.Size = new System.Drawing.Size(95, 13);
            this.lblEPisCtaFin.TabIndex = 12;
            this.lblEPisCtaFin.Text = "PIS sobre Compras:";
            // 
            // edtEPisCtaFinDesc
            // 
            this.edtEPisCtaFinDesc.Location = new System.Drawing.Point(249, 137);
            this.edtEPisCtaFinDesc.Name = "edtEPisCtaFinDesc";
            this.edtEPisCtaFinDesc.Properties.ReadOnly = true;
            this.edtEPisCtaFinDesc.Size = new System.Drawing.Size(185, 20);
            this.edtEPisCtaFinDesc.StyleController = this.styleController;
            this.edtEPisCtaFinDesc.TabIndex = 14;
            this.edtEPisCtaFinDesc.TabStop = false;
            // 
            // lkpFinIcmsFrete
            // 
            this.lkpFinIcmsFrete.Location = new System.Drawing.Point(153, 111);
            this.lkpFinIcmsFrete.Name = "lkpFinIcmsFrete";
            this.lkpFinIcmsFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFinIcmsFrete.Size = new System.Drawing.Size(90, 20);
            this.lkpFinIcmsFrete.StyleController = this.styleController;
            this.lkpFinIcmsFrete.TabIndex = 10;
            this.lkpFinIcmsFrete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFinIcmsFrete_ButtonClick);
            this.lkpFinIcmsFrete.Leave += new System.EventHandler(this.lkpFinIcmsFrete_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(127, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "ICMS a Rec(ICMS Frete)  :";
            // 
            // edtFinFreteComprasDesc
            // 
            this.edtFinFreteComprasDesc.Location = new System.Drawing.Point(249, 85);
            this.edtFinFreteComprasDesc.Name = "edtFinFreteComprasDesc";
            this.edtFinFreteComprasDesc.Properties.ReadOnly = true;
            this.edtFinFreteComprasDesc.Size = new System.Drawing.Size(185, 20);
            this.edtFinFreteComprasDesc.StyleController = this.styleController;
            this.edtFinFreteComprasDesc.TabIndex = 8;
            this.edtFinFreteComprasDesc.TabStop = false;
            // 
            // lkpEPisCtaFin
            // 
            this.lkpEPisCtaFin.Location = new System.Drawing.Point(153, 137);
            this.lkpEPisCtaFin.Name = "lkpEPisCtaFin";
            this.lkpEPisCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpEPisCtaFin.Size = new System.Drawing.Size(90, 20);
            this.lkpEPisCtaFin.StyleController = this.styleController;
            this.lkpEPisCtaFin.TabIndex = 13;
            this.lkpEPisCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEPisCtaFin_ButtonClick);
            this.lkpEPisCtaFin.Leave += new System.EventHandler(this.lkpEPisCtaFin_Leave);
            // 
            // lkpFinFreteCompras
            // 
            this.lkpFinFreteCompras.Location = new System.Drawing.Point(153, 85);
            this.lkpFinFreteCompras.Name = "lkpFinFreteCompras";
            this.lkpFinFreteCompras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFinFreteCompras.Size = new System.Drawing.Size(90, 20);
            this.lkpFinFreteCompras.StyleController = this.styleController;
            this.lkpFinFreteCompras.TabIndex = 7;
            this.lkpFinFreteCompras.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFinFreteCompras_ButtonClick);
            this.lkpFinFreteCompras.Leave += new System.EventHandler(this.lkpFinFreteCompras_Leave);
            // 
            // lblFinFreteCompras
            // 
            this.lblFinFreteCompras.Location = new System.Drawing.Point(10, 88);
            this.lblFinFreteCompras.Name = "lblFinFreteCompras";
            this.lblFinFreteCompras.Size = new System.Drawing.Size(108, 13);
            this.lblFinFreteCompras.TabIndex = 6;
            this.lblFinFreteCompras.Text = "Frete sobre Compras :";
            // 
            // edtFinIpiRecuperarRecDesc
            // 
            this.edtFinIpiRecuperarRecDesc.Location = new System.Drawing.Point(249, 59);
            this.edtFinIpiRecuperarRecDesc.Name = "edtFinIpiRecuperarRecDesc";
            this.edtFinIpiRecuperarRecDesc.Properties.ReadOnly = true;
            this.edtFinIpiRecuperarRecDesc.Size = new System.Drawing.Size(185, 20);
            this.edtFinIpiRecuperarRecDesc.StyleController = this.styleController;
            this.edtFinIpiRecuperarRecDesc.TabIndex = 5;
            this.edtFinIpiRecuperarRecDesc.TabStop = false;
            // 
            // lkpFinIpiRecuperar
            // 
            this.lkpFinIpiRecuperar.Location = new System.Drawing.Point(153, 59);
            this.lkpFinIpiRecuperar.Name = "lkpFinIpiRecuperar";
            this.lkpFinIpiRecuperar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFinIpiRecuperar.Size = new System.Drawing.Size(90, 20);
            this.lkpFinIpiRecuperar.StyleController = this.styleController;
            this.lkpFinIpiRecuperar.TabIndex = 4;
            this.lkpFinIpiRecuperar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFinIpiRecuperar_ButtonClick);
            this.lkpFinIpiRecuperar.Leave += new System.EventHandler(this.lkpFinIpiRecuperar_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "IPI a Recuperar :";
            // 
            // edtCtaFinIcmsRecuperarDesc
            // 
            this.edtCtaFinIcmsRecuperarDesc.Location = new System.Drawing.Point(249, 33);
            this.edtCtaFinIcmsRecuperarDesc.Name = "edtCtaFinIcmsRecuperarDesc";
            this.edtCtaFinIcmsRecuperarDesc.Properties.ReadOnly = true;
            this.edtCtaFinIcmsRecuperarDesc.Size = new System.Drawing.Size(185, 20);
            this.edtCtaFinIcmsRecuperarDesc.StyleController = this.styleController;
            this.edtCtaFinIcmsRecuperarDesc.TabIndex = 2;
            this.edtCtaFinIcmsRecuperarDesc.TabStop = false;
            // 
            // lkpCtaFinIcmsRecuperar
            // 
            this.lkpCtaFinIcmsRecuperar.Location = new System.Drawing.Point(153, 33);
            this.lkpCtaFinIcmsRecuperar.Name = "lkpCtaFinIcmsRecuperar";
            this.lkpCtaFinIcmsRecuperar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaFinIcmsRecuperar.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaFinIcmsRecuperar.StyleController = this.styleController;
            this.lkpCtaFinIcmsRecuperar.TabIndex = 1;
            this.lkpCtaFinIcmsRecuperar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinIcmsRecuperar_ButtonClick);
            this.lkpCtaFinIcmsRecuperar.Leave += new System.EventHandler(this.lkpCtaFinIcmsRecuperar_Leave);
            // 
            // lblFinICMSRecuperar
            // 
            this.lblFinICMSRecuperar.Location = new System.Drawing.Point(10, 36);
            this.lblFinICMSRecuperar.Name = "lblFinICMSRecuperar";
            this.lblFinICMSRecuperar.Size = new System.Drawing.Size(94, 13);
            this.lblFinICMSRecuperar.TabIndex = 0;
            this.lblFinICMSRecuperar.Text = "ICMS a Recuperar :";
            // 
            // grpCtasContabeis
            // 
            this.grpCtasContabeis.Controls.Add(this.grpCredito);
            this.grpCtasContabeis.Controls.Add(this.grpDebito);
            this.grpCtasContabeis.Location = new System.Drawing.Point(3, 5);
            this.grpCtasContabeis.Name = "grpCtasContabeis";
            this.grpCtasContabeis.Size = new System.Drawing.Size(774, 261);
            this.grpCtasContabeis.TabIndex = 0;
            this.grpCtasContabeis.Text = "Contas Contábeis";
            // 
            // grpCredito
            // 
            this.grpCredito.Controls.Add(this.btnFornecedores);
            this.grpCredito.Location = new System.Drawing.Point(445, 25);
            this.grpCredito.Name = "grpCredito";
            this.grpCredito.Size = new System.Drawing.Size(324, 224);
            this.grpCredito.TabIndex = 1;
            this.grpCredito.Text = "Crédito";
            // 
            // btnFornecedores
            // 
            this.btnFornecedores.Location = new System.Drawing.Point(5, 35);
            this.btnFornecedores.Name = "btnFornecedores";
            this.btnFornecedores.Size = new System.Drawing.Size(75, 23);
            this.btnFornecedores.TabIndex = 0;
            this.btnFornecedores.Text = "Fornecedores";
            this.btnFornecedores.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // grpDebito
            // 
            this.grpDebito.Controls.Add(this.edtECofinsCtaDesc);
            this.grpDebito.Controls.Add(this.edtEPisCtaDesc);
            this.grpDebito.Controls.Add(this.lkpECofinsCta);
            this.grpDebito.Controls.Add(this.lblCOFINS);
            this.grpDebito.Controls.Add(this.lkpEPisCta);
            this.grpDebito.Controls.Add(this.lblPIS);
            this.grpDebito.Controls.Add(this.edtICMSFreteDesc);
            this.grpDebito.Controls.Add(this.lkpIcmsFrete);
            this.grpDebito.Controls.Add(this.lblICMSFrete);
            this.grpDebito.Controls.Add(this.edtFreteComprasDesc);
            this.grpDebito.Controls.Add(this.lkpFreteCompras);
            this.grpDebito.Controls.Add(this.lblFreteCompras);
            this.grpDebito.Controls.Add(this.edtCtaIpiRecuperarDesc);
            this.grpDebito.Controls.Add(this.lkpCtaIpiRecuperar);
            this.grpDebito.Controls.Add(this.lblIpiARecuperar);
            this.grpDebito.Controls.Add(this.edtCtaIcmsRecuperarDesc);
            this.grpDebito.Controls.Add(this.lkpCtaIcmsRecuperar);
            this.grpDebito.Controls.Add(this.lblIcmsRecuperar);
            this.grpDebito.Controls.Add(this.btnItem);
            this.grpDebito.Controls.Add(this.lblEstoque);
            this.grpDebito.Location = new System.Drawing.Point(5, 25);
            this.grpDebito.Name = "grpDebito";
            this.grpDebito.Size = new System.Drawing.Size(434, 224);
            this.grpDebito.TabIndex = 0;
            this.grpDebito.Text = "Débito";
            // 
            // edtECofinsCtaDesc
            // 
            this.edtECofinsCtaDesc.Location = new System.Drawing.Point(244, 194);
            this.edtECofinsCtaDesc.Name = "edtECofinsCtaDesc";
            this.edtECofinsCtaDesc.Properties.ReadOnly = true;
            this.edtECofinsCtaDesc.Size = new System.Drawing.Size(185, 20);
            this.edtECofinsCtaDesc.StyleController = this.styleController;
            this.edtECofinsCtaDesc.TabIndex = 19;
            this.edtECofinsCtaDesc.TabStop = false;
            // 
            // edtEPisCtaDesc
            // 
            this.edtEPisCtaDesc.Location = new System.Drawing.Point(244, 168);
            this.edtEPisCtaDesc.Name = "edtEPisCtaDesc";
            this.edtEPisCtaDesc.Properties.ReadOnly = true;
            this.edtEPisCtaDesc.Size = new System.Drawing.Size(185, 20);
            this.edtEPisCtaDesc.StyleController = this.styleController;
            this.edtEPisCtaDesc.TabIndex = 16;
            this.edtEPisCtaDesc.TabStop = false;
            // 
            // lkpECofinsCta
            // 
            this.lkpECofinsCta.Location = new System.Drawing.Point(148, 194);
            this.lkpECofinsCta.Name = "lkpECofinsCta";
            this.lkpECofinsCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpECofinsCta.Size = new System.Drawing.Size(90, 20);
            this.lkpECofinsCta.StyleController = this.styleController;
            this.lkpECofinsCta.TabIndex = 18;
            this.lkpECofinsCta.ToolTip = "Débito - Ativo Circulante";
            this.lkpECofinsCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpECofinsCta_ButtonClick);
            this.lkpECofinsCta.Leave += new System.EventHandler(this.lkpECofinsCta_Leave);
            // 
            // lblCOFINS
            // 
            this.lblCOFINS.Location = new System.Drawing.Point(5, 198);
            this.lblCOFINS.Name = "lblCOFINS";
            this.lblCOFINS.Size = new System.Drawing.Size(113, 13);
            this.lblCOFINS.TabIndex = 17;
            this.lblCOFINS.Text = "COFINS a Recuperar  : ";
            // 
            // lkpEPisCta
            // 
            this.lkpEPisCta.Location = new System.Drawing.Point(148, 168);
            this.lkpEPisCta.Name = "lkpEPisCta";
            this.lkpEPisCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpEPisCta.Size = new System.Drawing.Size(90, 20);
            this.lkpEPisCta.StyleController = this.styleController;
            this.lkpEPisCta.TabIndex = 15;
            this.lkpEPisCta.ToolTip = "Débito - Ativo Circulante";
            this.lkpEPisCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEPisCta_ButtonClick);
            this.lkpEPisCta.Leave += new System.EventHandler(this.lkpEPisCta_Leave);
            // 
            // lblPIS
            // 
            this.lblPIS.Location = new System.Drawing.Point(5, 172);
            this.lblPIS.Name = "lblPIS";
            this.lblPIS.Size = new System.Drawing.Size(88, 13);
            this.lblPIS.TabIndex = 14;
            this.lblPIS.Text = "PIS a Recuperar : ";
            // 
            // edtICMSFreteDesc
            // 
            this.edtICMSFreteDesc.Location = new System.Drawing.Point(244, 142);
            this.edtICMSFreteDesc.Name = "edtICMSFreteDesc";
            this.edtICMSFreteDesc.Properties.ReadOnly = true;
            this.edtICMSFreteDesc.Size = new System.Drawing.Size(185, 20);
            this.edtICMSFreteDesc.StyleController = this.styleController;
            this.edtICMSFreteDesc.TabIndex = 13;
            this.edtICMSFreteDesc.TabStop = false;
            // 
            // lkpIcmsFrete
            // 
            this.lkpIcmsFrete.Location = new System.Drawing.Point(148, 142);
            this.lkpIcmsFrete.Name = "lkpIcmsFrete";
            this.lkpIcmsFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIcmsFrete.Size = new System.Drawing.Size(90, 20);
            this.lkpIcmsFrete.StyleController = this.styleController;
            this.lkpIcmsFrete.TabIndex = 12;
            this.lkpIcmsFrete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsFrete_ButtonClick);
            this.lkpIcmsFrete.Leave += new System.EventHandler(this.lkpIcmsFrete_Leave);
            // 
            // lblICMSFrete
            // 
            this.lblICMSFrete.Location = new System.Drawing.Point(5, 146);
            this.lblICMSFrete.Name = "lblICMSFrete";
            this.lblICMSFrete.Size = new System.Drawing.Size(127, 13);
            this.lblICMSFrete.TabIndex = 11;
            this.lblICMSFrete.Text = "ICMS a Rec(ICMS Frete)  :";
            // 
            // edtFreteComprasDesc
            // 
            this.edtFreteComprasDesc.Location = new System.Drawing.Point(244, 116);
            this.edtFreteComprasDesc.Name = "edtFreteComprasDesc";
            this.edtFreteComprasDesc.Properties.ReadOnly = true;
            this.edtFreteComprasDesc.Size = new System.Drawing.Size(185, 20);
            this.edtFreteComprasDesc.StyleController = this.styleController;
            this.edtFreteComprasDesc.TabIndex = 10;
            this.edtFreteComprasDesc.TabStop = false;
            // 
            // lkpFreteCompras
            // 
            this.lkpFreteCompras.Location = new System.Drawing.Point(148, 116);
            this.lkpFreteCompras.Name = "lkpFreteCompras";
            this.lkpFreteCompras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFreteCompras.Size = new System.Drawing.Size(90, 20);
            this.lkpFreteCompras.StyleController = this.styleController;
            this.lkpFreteCompras.TabIndex = 9;
            this.lkpFreteCompras.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFreteCompras_ButtonClick);
            this.lkpFreteCompras.Leave += new System.EventHandler(this.lkpFreteCompras_Leave);
            // 
            // lblFreteCompras
            // 
            this.lblFreteCompras.Location = new System.Drawing.Point(5, 120);
            this.lblFreteCompras.Name = "lblFreteCompras";
            this.lblFreteCompras.Size = new System.Drawing.Size(108, 13);
            this.lblFreteCompras.TabIndex = 8;
            this.lblFreteCompras.Text = "Frete sobre Compras :";
            // 
            // edtCtaIpiRecuperarDesc
            // 
            this.edtCtaIpiRecuperarDesc.Location = new System.Drawing.Point(244, 90);
            this.edtCtaIpiRecuperarDesc.Name = "edtCtaIpiRecuperarDesc";
            this.edtCtaIpiRecuperarDesc.Properties.ReadOnly = true;
            this.edtCtaIpiRecuperarDesc.Size = new System.Drawing.Size(185, 20);
            this.edtCtaIpiRecuperarDesc.StyleController = this.styleController;
            this.edtCtaIpiRecuperarDesc.TabIndex = 7;
            this.edtCtaIpiRecuperarDesc.TabStop = false;
            // 
            // lkpCtaIpiRecuperar
            // 
            this.lkpCtaIpiRecuperar.Location = new System.Drawing.Point(148, 90);
            this.lkpCtaIpiRecuperar.Name = "lkpCtaIpiRecuperar";
            this.lkpCtaIpiRecuperar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaIpiRecuperar.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaIpiRecuperar.StyleController = this.styleController;
            this.lkpCtaIpiRecuperar.TabIndex = 6;
            this.lkpCtaIpiRecuperar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaIpiRecuperar_ButtonClick);
            this.lkpCtaIpiRecuperar.Leave += new System.EventHandler(this.lkpCtaIpiRecuperar_Leave);
            // 
            // lblIpiARecuperar
            // 
            this.lblIpiARecuperar.Location = new System.Drawing.Point(5, 94);
            this.lblIpiARecuperar.Name = "lblIpiARecuperar";
            this.lblIpiARecuperar.Size = new System.Drawing.Size(83, 13);
            this.lblIpiARecuperar.TabIndex = 5;
            this.lblIpiARecuperar.Text = "IPI a Recuperar :";
            // 
            // edtCtaIcmsRecuperarDesc
            // 
            this.edtCtaIcmsRecuperarDesc.Location = new System.Drawing.Point(244, 64);
            this.edtCtaIcmsRecuperarDesc.Name = "edtCtaIcmsRecuperarDesc";
            this.edtCtaIcmsRecuperarDesc.Properties.ReadOnly = true;
            this.edtCtaIcmsRecuperarDesc.Size = new System.Drawing.Size(185, 20);
            this.edtCtaIcmsRecuperarDesc.StyleController = this.styleController;
            this.edtCtaIcmsRecuperarDesc.TabIndex = 4;
            this.edtCtaIcmsRecuperarDesc.TabStop = false;
            // 
            // lkpCtaIcmsRecuperar
            // 
            this.lkpCtaIcmsRecuperar.Location = new System.Drawing.Point(148, 64);
            this.lkpCtaIcmsRecuperar.Name = "lkpCtaIcmsRecuperar";
            this.lkpCtaIcmsRecuperar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaIcmsRecuperar.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaIcmsRecuperar.StyleController = this.styleController;
            this.lkpCtaIcmsRecuperar.TabIndex = 3;
            this.lkpCtaIcmsRecuperar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaIcmsRecuperar_ButtonClick);
            this.lkpCtaIcmsRecuperar.Leave += new System.EventHandler(this.lkpCtaIcmsRecuperar_Leave);
            // 
            // lblIcmsRecuperar
            // 
            this.lblIcmsRecuperar.Location = new System.Drawing.Point(5, 68);
            this.lblIcmsRecuperar.Name = "lblIcmsRecuperar";
            this.lblIcmsRecuperar.Size = new System.Drawing.Size(94, 13);
            this.lblIcmsRecuperar.TabIndex = 2;
            this.lblIcmsRecuperar.Text = "ICMS a Recuperar :";
            // 
            // btnItem
            // 
            this.btnItem.Location = new System.Drawing.Point(60, 35);
            this.btnItem.Name = "btnItem";
            this.btnItem.Size = new System.Drawing.Size(75, 23);
            this.btnItem.TabIndex = 1;
            this.btnItem.Text = "Item";
            this.btnItem.Click += new System.EventHandler(this.btnItem_Click);
            // 
            // lblEstoque
            // 
            this.lblEstoque.Location = new System.Drawing.Point(5, 35);
            this.lblEstoque.Name = "lblEstoque";
            this.lblEstoque.Size = new System.Drawing.Size(49, 13);
            this.lblEstoque.TabIndex = 0;
            this.lblEstoque.Text = "Estoque : ";
            // 
            // tabVendas
            // 
            this.tabVendas.Controls.Add(this.grpVenCtaFin);
            this.tabVendas.Controls.Add(this.grpVenCtaCtb);
            this.tabVendas.Name = "tabVendas";
            this.tabVendas.Size = new System.Drawing.Size(784, 475);
            this.tabVendas.Text = "Vendas";
            // 
            // grpVenCtaFin
            // 
            this.grpVenCtaFin.Controls.Add(this.labelControl22);
            this.grpVenCtaFin.Controls.Add(this.edtFreteIcmsRecolherFinDesc);
            this.grpVenCtaFin.Controls.Add(this.lkpFreteIcmsRecolherFin);
            this.grpVenCtaFin.Controls.Add(this.labelControl18);
            this.grpVenCtaFin.Controls.Add(this.lblSPisCtaFin);
            this.grpVenCtaFin.Controls.Add(this.edtSCofinsArecCtaFinDesc);
            this.grpVenCtaFin.Controls.Add(this.edtSPisCtaFinDesc);
            this.grpVenCtaFin.Controls.Add(this.lkpSCofinsArecCtaFin);
            this.grpVenCtaFin.Controls.Add(this.lkpFinFreteCta);
            this.grpVenCtaFin.Controls.Add(this.lkpSPisCtaFin);
            this.grpVenCtaFin.Controls.Add(this.edtFinFreteCtaDesc);
            this.grpVenCtaFin.Controls.Add(this.labelControl17);
            this.grpVenCtaFin.Controls.Add(this.edtFinIpiRecolherDesc);
            this.grpVenCtaFin.Controls.Add(this.lkpFinIpiRecolher);
            this.grpVenCtaFin.Controls.Add(this.labelControl16);
            this.grpVenCtaFin.Controls.Add(this.edtFinIcmsRecolherDesc);
            this.grpVenCtaFin.Controls.Add(this.lkpFinIcmsRecolher);
            this.grpVenCtaFin.Controls.Add(this.labelControl15);
            this.grpVenCtaFin.Controls.Add(this.edtFinIcmsSubstRecolherDesc);
            this.grpVenCtaFin.Controls.Add(this.lkpFinIcmsSubstRecolher);
            this.grpVenCtaFin.Controls.Add(this.lblFinIcmsSubstRecolher);
            this.grpVenCtaFin.Location = new System.Drawing.Point(3, 317);
            this.grpVenCtaFin.Name = "grpVenCtaFin";
            this.grpVenCtaFin.Size = new System.Drawing.Size(774, 155);
            this.grpVenCtaFin.TabIndex = 1;
            this.grpVenCtaFin.Text = "Contas Financeiras";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(395, 87);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(113, 13);
            this.labelControl22.TabIndex = 18;
            this.labelControl22.Text = "COFINS sobre Vendas :";
            // 
            // edtFreteIcmsRecolherFinDesc
            // 
            this.edtFreteIcmsRecolherFinDesc.Location = new System.Drawing.Point(620, 31);
            this.edtFreteIcmsRecolherFinDesc.Name = "edtFreteIcmsRecolherFinDesc";
            this.edtFreteIcmsRecolherFinDesc.Properties.ReadOnly = true;
            this.edtFreteIcmsRecolherFinDesc.Size = new System.Drawing.Size(144, 20);
            this.edtFreteIcmsRecolherFinDesc.StyleController = this.styleController;
            this.edtFreteIcmsRecolherFinDesc.TabIndex = 14;
            this.edtFreteIcmsRecolherFinDesc.TabStop = false;
            // 
            // lkpFreteIcmsRecolherFin
            // 
            this.lkpFreteIcmsRecolherFin.Location = new System.Drawing.Point(524, 31);
            this.lkpFreteIcmsRecolherFin.Name = "lkpFreteIcmsRecolherFin";
            this.lkpFreteIcmsRecolherFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFreteIcmsRecolherFin.Size = new System.Drawing.Size(90, 20);
            this.lkpFreteIcmsRecolherFin.StyleController = this.styleController;
            this.lkpFreteIcmsRecolherFin.TabIndex = 13;
            this.lkpFreteIcmsRecolherFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFreteIcmsRecolherFin_ButtonClick);
            this.lkpFreteIcmsRecolherFin.Leave += new System.EventHandler(this.lkpFreteIcmsRecolherFin_Leave);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(395, 36);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(115, 13);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "ICMS Frete a Recolher :";
            // 
            // lblSPisCtaFin
            // 
            this.lblSPisCtaFin.Location = new System.Drawing.Point(395, 61);
            this.lblSPisCtaFin.Name = "lblSPisCtaFin";
            this.lblSPisCtaFin.Size = new System.Drawing.Size(91, 13);
            this.lblSPisCtaFin.TabIndex = 15;
            this.lblSPisCtaFin.Text = "PIS sobre Vendas :";
            // 
            // edtSCofinsArecCtaFinDesc
            // 
            this.edtSCofinsArecCtaFinDesc.Location = new System.Drawing.Point(620, 83);
            this.edtSCofinsArecCtaFinDesc.Name = "edtSCofinsArecCtaFinDesc";
            this.edtSCofinsArecCtaFinDesc.Properties.ReadOnly = true;
            this.edtSCofinsArecCtaFinDesc.Size = new System.Drawing.Size(144, 20);
            this.edtSCofinsArecCtaFinDesc.StyleController = this.styleController;
            this.edtSCofinsArecCtaFinDesc.TabIndex = 20;
            this.edtSCofinsArecCtaFinDesc.TabStop = false;
            // 
            // edtSPisCtaFinDesc
            // 
            this.edtSPisCtaFinDesc.Location = new System.Drawing.Point(620, 57);
            this.edtSPisCtaFinDesc.Name = "edtSPisCtaFinDesc";
            this.edtSPisCtaFinDesc.Properties.ReadOnly = true;
            this.edtSPisCtaFinDesc.Size = new System.Drawing.Size(144, 20);
            this.edtSPisCtaFinDesc.StyleController = this.styleController;
            this.edtSPisCtaFinDesc.TabIndex = 17;
            this.edtSPisCtaFinDesc.TabStop = false;
            // 
            // lkpSCofinsArecCtaFin
            // 
            this.lkpSCofinsArecCtaFin.Location = new System.Drawing.Point(524, 83);
            this.lkpSCofinsArecCtaFin.Name = "lkpSCofinsArecCtaFin";
            this.lkpSCofinsArecCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpSCofinsArecCtaFin.Size = new System.Drawing.Size(90, 20);
            this.lkpSCofinsArecCtaFin.StyleController = this.styleController;
            this.lkpSCofinsArecCtaFin.TabIndex = 19;
            this.lkpSCofinsArecCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSCofinsArecCtaFin_ButtonClick);
            this.lkpSCofinsArecCtaFin.Leave += new System.EventHandler(this.lkpSCofinsArecCtaFin_Leave);
            // 
            // lkpFinFreteCta
            // 
            this.lkpFinFreteCta.Location = new System.Drawing.Point(129, 110);
            this.lkpFinFreteCta.Name = "lkpFinFreteCta";
            this.lkpFinFreteCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFinFreteCta.Size = new System.Drawing.Size(90, 20);
            this.lkpFinFreteCta.StyleController = this.styleController;
            this.lkpFinFreteCta.TabIndex = 10;
            this.lkpFinFreteCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFinFreteCta_ButtonClick);
            this.lkpFinFreteCta.Leave += new System.EventHandler(this.lkpFinFreteCta_Leave);
            // 
            // lkpSPisCtaFin
            // 
            this.lkpSPisCtaFin.Location = new System.Drawing.Point(524, 57);
            this.lkpSPisCtaFin.Name = "lkpSPisCtaFin";
            this.lkpSPisCtaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpSPisCtaFin.Size = new System.Drawing.Size(90, 20);
            this.lkpSPisCtaFin.StyleController = this.styleController;
            this.lkpSPisCtaFin.TabIndex = 16;
            this.lkpSPisCtaFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSPisCtaFin_ButtonClick);
            this.lkpSPisCtaFin.Leave += new System.EventHandler(this.lkpSPisCtaFin_Leave);
            // 
            // edtFinFreteCtaDesc
            // 
            this.edtFinFreteCtaDesc.Location = new System.Drawing.Point(224, 110);
            this.edtFinFreteCtaDesc.Name = "edtFinFreteCtaDesc";
            this.edtFinFreteCtaDesc.Properties.ReadOnly = true;
            this.edtFinFreteCtaDesc.Size = new System.Drawing.Size(160, 20);
            this.edtFinFreteCtaDesc.StyleController = this.styleController;
            this.edtFinFreteCtaDesc.TabIndex = 11;
            this.edtFinFreteCtaDesc.TabStop = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 114);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(41, 13);
            this.labelControl17.TabIndex = 9;
            this.labelControl17.Text = "Fretes : ";
            // 
            // edtFinIpiRecolherDesc
            // 
            this.edtFinIpiRecolherDesc.Location = new System.Drawing.Point(224, 84);
            this.edtFinIpiRecolherDesc.Name = "edtFinIpiRecolherDesc";
            this.edtFinIpiRecolherDesc.Properties.ReadOnly = true;
            this.edtFinIpiRecolherDesc.Size = new System.Drawing.Size(160, 20);
            this.edtFinIpiRecolherDesc.StyleController = this.styleController;
            this.edtFinIpiRecolherDesc.TabIndex = 8;
            this.edtFinIpiRecolherDesc.TabStop = false;
            // 
            // lkpFinIpiRecolher
            // 
            this.lkpFinIpiRecolher.Location = new System.Drawing.Point(129, 84);
            this.lkpFinIpiRecolher.Name = "lkpFinIpiRecolher";
            this.lkpFinIpiRecolher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFinIpiRecolher.Size = new System.Drawing.Size(90, 20);
            this.lkpFinIpiRecolher.StyleController = this.styleController;
            this.lkpFinIpiRecolher.TabIndex = 7;
            this.lkpFinIpiRecolher.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFinIpiRecolher_ButtonClick);
            this.lkpFinIpiRecolher.Leave += new System.EventHandler(this.lkpFinIpiRecolher_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 88);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(78, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = "IPI a Recolher : ";
            // 
            // edtFinIcmsRecolherDesc
            // 
            this.edtFinIcmsRecolherDesc.Location = new System.Drawing.Point(224, 58);
            this.edtFinIcmsRecolherDesc.Name = "edtFinIcmsRecolherDesc";
            this.edtFinIcmsRecolherDesc.Properties.ReadOnly = true;
            this.edtFinIcmsRecolherDesc.Size = new System.Drawing.Size(160, 20);
            this.edtFinIcmsRecolherDesc.StyleController = this.styleController;
            this.edtFinIcmsRecolherDesc.TabIndex = 5;
            this.edtFinIcmsRecolherDesc.TabStop = false;
            // 
            // lkpFinIcmsRecolher
            // 
            this.lkpFinIcmsRecolher.Location = new System.Drawing.Point(129, 58);
            this.lkpFinIcmsRecolher.Name = "lkpFinIcmsRecolher";
            this.lkpFinIcmsRecolher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFinIcmsRecolher.Size = new System.Drawing.Size(90, 20);
            this.lkpFinIcmsRecolher.StyleController = this.styleController;
            this.lkpFinIcmsRecolher.TabIndex = 4;
            this.lkpFinIcmsRecolher.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFinIcmsRecolher_ButtonClick);
            this.lkpFinIcmsRecolher.Leave += new System.EventHandler(this.lkpFinIcmsRecolher_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 62);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(89, 13);
            this.labelControl15.TabIndex = 3;
            this.labelControl15.Text = "ICMS a Recolher : ";
            // 
            // edtFinIcmsSubstRecolherDesc
            // 
            this.edtFinIcmsSubstRecolherDesc.Location = new System.Drawing.Point(224, 32);
            this.edtFinIcmsSubstRecolherDesc.Name = "edtFinIcmsSubstRecolherDesc";
            this.edtFinIcmsSubstRecolherDesc.Properties.ReadOnly = true;
            this.edtFinIcmsSubstRecolherDesc.Size = new System.Drawing.Size(160, 20);
            this.edtFinIcmsSubstRecolherDesc.StyleController = this.styleController;
            this.edtFinIcmsSubstRecolherDesc.TabIndex = 2;
            this.edtFinIcmsSubstRecolherDesc.TabStop = false;
            // 
            // lkpFinIcmsSubstRecolher
            // 
            this.lkpFinIcmsSubstRecolher.Location = new System.Drawing.Point(129, 32);
            this.lkpFinIcmsSubstRecolher.Name = "lkpFinIcmsSubstRecolher";
            this.lkpFinIcmsSubstRecolher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFinIcmsSubstRecolher.Size = new System.Drawing.Size(90, 20);
            this.lkpFinIcmsSubstRecolher.StyleController = this.styleController;
            this.lkpFinIcmsSubstRecolher.TabIndex = 1;
            this.lkpFinIcmsSubstRecolher.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFinIcmsSubstRecolher_ButtonClick);
            this.lkpFinIcmsSubstRecolher.Leave += new System.EventHandler(this.lkpFinIcmsSubstRecolher_Leave);
            // 
            // lblFinIcmsSubstRecolher
            // 
            this.lblFinIcmsSubstRecolher.Location = new System.Drawing.Point(8, 36);
            this.lblFinIcmsSubstRecolher.Name = "lblFinIcmsSubstRecolher";
            this.lblFinIcmsSubstRecolher.Size = new System.Drawing.Size(119, 13);
            this.lblFinIcmsSubstRecolher.TabIndex = 0;
            this.lblFinIcmsSubstRecolher.Text = "ICMS Subst a Recolher : ";
            // 
            // grpVenCtaCtb
            // 
            this.grpVenCtaCtb.Controls.Add(this.grpVenCredito);
            this.grpVenCtaCtb.Controls.Add(this.grpVenDebito);
            this.grpVenCtaCtb.Location = new System.Drawing.Point(3, 5);
            this.grpVenCtaCtb.Name = "grpVenCtaCtb";
            this.grpVenCtaCtb.Size = new System.Drawing.Size(774, 306);
            this.grpVenCtaCtb.TabIndex = 0;
            this.grpVenCtaCtb.Text = "Contas Contábeis";
            // 
            // grpVenCredito
            // 
            this.grpVenCredito.Controls.Add(this.edtSCofinsArecCtaDesc);
            this.grpVenCredito.Controls.Add(this.lblSCofinsArecCta);
            this.grpVenCredito.Controls.Add(this.edtSPisARecCtaDesc);
            this.grpVenCredito.Controls.Add(this.lkpSCofinsArecCta);
            this.grpVenCredito.Controls.Add(this.edtFreteICMSRecolherDesc);
            this.grpVenCredito.Controls.Add(this.lkpFreteICMSRecolher);
            this.grpVenCredito.Controls.Add(this.lblSPisARecCta);
            this.grpVenCredito.Controls.Add(this.lblFreteICMSRecolher);
            this.grpVenCredito.Controls.Add(this.lkpSPisARecCta);
            this.grpVenCredito.Controls.Add(this.btnCItens);
            this.grpVenCredito.Controls.Add(this.labelControl14);
            this.grpVenCredito.Controls.Add(this.edtIPIRecolherDesc);
            this.grpVenCredito.Controls.Add(this.edtIcmsRecolherDesc);
            this.grpVenCredito.Controls.Add(this.labelControl12);
            this.grpVenCredito.Controls.Add(this.labelControl11);
            this.grpVenCredito.Controls.Add(this.lkpIPIRecolher);
            this.grpVenCredito.Controls.Add(this.labelControl10);
            this.grpVenCredito.Controls.Add(this.lkpIcmsRecolher);
            this.grpVenCredito.Controls.Add(this.edtFreteCtaDesc);
            this.grpVenCredito.Controls.Add(this.lkpFreteCta);
            this.grpVenCredito.Controls.Add(this.labelControl8);
            this.grpVenCredito.Controls.Add(this.edtIcmsSubstRecDesc);
            this.grpVenCredito.Controls.Add(this.lkpIcmsSubstRec);
            this.grpVenCredito.Controls.Add(this.labelControl7);
            this.grpVenCredito.Controls.Add(this.labelControl6);
            this.grpVenCredito.Location = new System.Drawing.Point(408, 25);
            this.grpVenCredito.Name = "grpVenCredito";
            this.grpVenCredito.Size = new System.Drawing.Size(361, 276);
            this.grpVenCredito.TabIndex = 1;
            this.grpVenCredito.Text = "Crédito";
            // 
            // edtSCofinsArecCtaDesc
            // 
            this.edtSCofinsArecCtaDesc.Location = new System.Drawing.Point(241, 239);
            this.edtSCofinsArecCtaDesc.Name = "edtSCofinsArecCtaDesc";
            this.edtSCofinsArecCtaDesc.Properties.ReadOnly = true;
            this.edtSCofinsArecCtaDesc.Size = new System.Drawing.Size(115, 20);
            this.edtSCofinsArecCtaDesc.StyleController = this.styleController;
            this.edtSCofinsArecCtaDesc.TabIndex = 24;
            this.edtSCofinsArecCtaDesc.TabStop = false;
            // 
            // lblSCofinsArecCta
            // 
            this.lblSCofinsArecCta.Location = new System.Drawing.Point(5, 243);
            this.lblSCofinsArecCta.Name = "lblSCofinsArecCta";
            this.lblSCofinsArecCta.Size = new System.Drawing.Size(87, 13);
            this.lblSCofinsArecCta.TabIndex = 22;
            this.lblSCofinsArecCta.Text = "Cofins a Recolher ";
            // 
            // edtSPisARecCtaDesc
            // 
            this.edtSPisARecCtaDesc.Location = new System.Drawing.Point(241, 213);
            this.edtSPisARecCtaDesc.Name = "edtSPisARecCtaDesc";
            this.edtSPisARecCtaDesc.Properties.ReadOnly = true;
            this.edtSPisARecCtaDesc.Size = new System.Drawing.Size(115, 20);
            this.edtSPisARecCtaDesc.StyleController = this.styleController;
            this.edtSPisARecCtaDesc.TabIndex = 21;
            this.edtSPisARecCtaDesc.TabStop = false;
            // 
            // lkpSCofinsArecCta
            // 
            this.lkpSCofinsArecCta.Location = new System.Drawing.Point(145, 239);
            this.lkpSCofinsArecCta.Name = "lkpSCofinsArecCta";
            this.lkpSCofinsArecCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpSCofinsArecCta.Size = new System.Drawing.Size(90, 20);
            this.lkpSCofinsArecCta.StyleController = this.styleController;
            this.lkpSCofinsArecCta.TabIndex = 23;
            this.lkpSCofinsArecCta.ToolTip = "Crédito - Passivo Circulante";
            this.lkpSCofinsArecCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSCofinsArecCta_ButtonClick);
            this.lkpSCofinsArecCta.Leave += new System.EventHandler(this.lkpSCofinsArecCta_Leave);
            // 
            // edtFreteICMSRecolherDesc
            // 
            this.edtFreteICMSRecolherDesc.Location = new System.Drawing.Point(241, 187);
            this.edtFreteICMSRecolherDesc.Name = "edtFreteICMSRecolherDesc";
            this.edtFreteICMSRecolherDesc.Properties.ReadOnly = true;
            this.edtFreteICMSRecolherDesc.Size = new System.Drawing.Size(115, 20);
            this.edtFreteICMSRecolherDesc.StyleController = this.styleController;
            this.edtFreteICMSRecolherDesc.TabIndex = 18;
            this.edtFreteICMSRecolherDesc.TabStop = false;
            // 
            // lkpFreteICMSRecolher
            // 
            this.lkpFreteICMSRecolher.Location = new System.Drawing.Point(145, 187);
            this.lkpFreteICMSRecolher.Name = "lkpFreteICMSRecolher";
            this.lkpFreteICMSRecolher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFreteICMSRecolher.Size = new System.Drawing.Size(90, 20);
            this.lkpFreteICMSRecolher.StyleController = this.styleController;
            this.lkpFreteICMSRecolher.TabIndex = 17;
            this.lkpFreteICMSRecolher.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFreteICMSRecolher_ButtonClick);
            this.lkpFreteICMSRecolher.Leave += new System.EventHandler(this.lkpFreteICMSRecolher_Leave);
            // 
            // lblSPisARecCta
            // 
            this.lblSPisARecCta.Location = new System.Drawing.Point(5, 217);
            this.lblSPisARecCta.Name = "lblSPisARecCta";
            this.lblSPisARecCta.Size = new System.Drawing.Size(77, 13);
            this.lblSPisARecCta.TabIndex = 19;
            this.lblSPisARecCta.Text = "Pis a Recolher : ";
            // 
            // lblFreteICMSRecolher
            // 
            this.lblFreteICMSRecolher.Location = new System.Drawing.Point(5, 191);
            this.lblFreteICMSRecolher.Name = "lblFreteICMSRecolher";
            this.lblFreteICMSRecolher.Size = new System.Drawing.Size(118, 13);
            this.lblFreteICMSRecolher.TabIndex = 16;
            this.lblFreteICMSRecolher.Text = "Frete ICMS a Recolher : ";
            // 
            // lkpSPisARecCta
            // 
            this.lkpSPisARecCta.Location = new System.Drawing.Point(145, 213);
            this.lkpSPisARecCta.Name = "lkpSPisARecCta";
            this.lkpSPisARecCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpSPisARecCta.Size = new System.Drawing.Size(90, 20);
            this.lkpSPisARecCta.StyleController = this.styleController;
            this.lkpSPisARecCta.TabIndex = 20;
            this.lkpSPisARecCta.ToolTip = "Crédito - Passivo Circulante";
            this.lkpSPisARecCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSPisARecCta_ButtonClick);
            this.lkpSPisARecCta.Leave += new System.EventHandler(this.lkpSPisARecCta_Leave);
            // 
            // btnCItens
            // 
            this.btnCItens.Location = new System.Drawing.Point(145, 158);
            this.btnCItens.Name = "btnCItens";
            this.btnCItens.Size = new System.Drawing.Size(75, 23);
            this.btnCItens.TabIndex = 15;
            this.btnCItens.Text = "Item";
            this.btnCItens.Click += new System.EventHandler(this.btnCItens_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(145, 35);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(93, 13);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "Tipo de Nota / Item";
            // 
            // edtIPIRecolherDesc
            // 
            this.edtIPIRecolherDesc.Location = new System.Drawing.Point(241, 132);
            this.edtIPIRecolherDesc.Name = "edtIPIRecolherDesc";
            this.edtIPIRecolherDesc.Properties.ReadOnly = true;
            this.edtIPIRecolherDesc.Size = new System.Drawing.Size(115, 20);
            this.edtIPIRecolherDesc.StyleController = this.styleController;
            this.edtIPIRecolherDesc.TabIndex = 13;
            this.edtIPIRecolherDesc.TabStop = false;
            // 
            // edtIcmsRecolherDesc
            // 
            this.edtIcmsRecolherDesc.Location = new System.Drawing.Point(241, 106);
            this.edtIcmsRecolherDesc.Name = "edtIcmsRecolherDesc";
            this.edtIcmsRecolherDesc.Properties.ReadOnly = true;
            this.edtIcmsRecolherDesc.Size = new System.Drawing.Size(115, 20);
            this.edtIcmsRecolherDesc.StyleController = this.styleController;
            this.edtIcmsRecolherDesc.TabIndex = 10;
            this.edtIcmsRecolherDesc.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(5, 163);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(54, 13);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Estoques : ";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(5, 135);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 13);
            this.labelControl11.TabIndex = 11;
            this.labelControl11.Text = "IPI a Recolher : ";
            // 
            // lkpIPIRecolher
            // 
            this.lkpIPIRecolher.Location = new System.Drawing.Point(145, 132);
            this.lkpIPIRecolher.Name = "lkpIPIRecolher";
            this.lkpIPIRecolher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIPIRecolher.Size = new System.Drawing.Size(90, 20);
            this.lkpIPIRecolher.StyleController = this.styleController;
            this.lkpIPIRecolher.TabIndex = 12;
            this.lkpIPIRecolher.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIPIRecolher_ButtonClick);
            this.lkpIPIRecolher.Leave += new System.EventHandler(this.lkpIPIRecolher_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 109);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(89, 13);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "ICMS a Recolher : ";
            // 
            // lkpIcmsRecolher
            // 
            this.lkpIcmsRecolher.Location = new System.Drawing.Point(145, 106);
            this.lkpIcmsRecolher.Name = "lkpIcmsRecolher";
            this.lkpIcmsRecolher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIcmsRecolher.Size = new System.Drawing.Size(90, 20);
            this.lkpIcmsRecolher.StyleController = this.styleController;
            this.lkpIcmsRecolher.TabIndex = 9;
            this.lkpIcmsRecolher.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsRecolher_ButtonClick);
            this.lkpIcmsRecolher.Leave += new System.EventHandler(this.lkpIcmsRecolher_Leave);
            // 
            // edtFreteCtaDesc
            // 
            this.edtFreteCtaDesc.Location = new System.Drawing.Point(241, 80);
            this.edtFreteCtaDesc.Name = "edtFreteCtaDesc";
            this.edtFreteCtaDesc.Properties.ReadOnly = true;
            this.edtFreteCtaDesc.Size = new System.Drawing.Size(115, 20);
            this.edtFreteCtaDesc.StyleController = this.styleController;
            this.edtFreteCtaDesc.TabIndex = 7;
            this.edtFreteCtaDesc.TabStop = false;
            // 
            // lkpFreteCta
            // 
            this.lkpFreteCta.Location = new System.Drawing.Point(145, 80);
            this.lkpFreteCta.Name = "lkpFreteCta";
            this.lkpFreteCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFreteCta.Size = new System.Drawing.Size(90, 20);
            this.lkpFreteCta.StyleController = this.styleController;
            this.lkpFreteCta.TabIndex = 6;
            this.lkpFreteCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFreteCta_ButtonClick);
            this.lkpFreteCta.Leave += new System.EventHandler(this.lkpFreteCta_Leave);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(5, 83);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Fretes : ";
            // 
            // edtIcmsSubstRecDesc
            // 
            this.edtIcmsSubstRecDesc.Location = new System.Drawing.Point(241, 54);
            this.edtIcmsSubstRecDesc.Name = "edtIcmsSubstRecDesc";
            this.edtIcmsSubstRecDesc.Properties.ReadOnly = true;
            this.edtIcmsSubstRecDesc.Size = new System.Drawing.Size(115, 20);
            this.edtIcmsSubstRecDesc.StyleController = this.styleController;
            this.edtIcmsSubstRecDesc.TabIndex = 4;
            this.edtIcmsSubstRecDesc.TabStop = false;
            // 
            // lkpIcmsSubstRec
            // 
            this.lkpIcmsSubstRec.Location = new System.Drawing.Point(145, 54);
            this.lkpIcmsSubstRec.Name = "lkpIcmsSubstRec";
            this.lkpIcmsSubstRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIcmsSubstRec.Size = new System.Drawing.Size(90, 20);
            this.lkpIcmsSubstRec.StyleController = this.styleController;
            this.lkpIcmsSubstRec.TabIndex = 3;
            this.lkpIcmsSubstRec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsSubstRec_ButtonClick);
            this.lkpIcmsSubstRec.Leave += new System.EventHandler(this.lkpIcmsSubstRec_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 57);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(134, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "(-) ICMS Subst a Recolher : ";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 35);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(121, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Vendas de Mercadorias : ";
            // 
            // grpVenDebito
            // 
            this.grpVenDebito.Controls.Add(this.labelControl21);
            this.grpVenDebito.Controls.Add(this.labelControl13);
            this.grpVenDebito.Controls.Add(this.edtIPISFreteDesc);
            this.grpVenDebito.Controls.Add(this.edtSCofinsCtaDesc);
            this.grpVenDebito.Controls.Add(this.edtPISVendasDesc);
            this.grpVenDebito.Controls.Add(this.lkpSCofinsCta);
            this.grpVenDebito.Controls.Add(this.edtSPisCtaDesc);
            this.grpVenDebito.Controls.Add(this.edtIcmsSVendasRecDesc);
            this.grpVenDebito.Controls.Add(this.lkpIPISFrete);
            this.grpVenDebito.Controls.Add(this.lkpSPisCta);
            this.grpVenDebito.Controls.Add(this.lblSPisCta);
            this.grpVenDebito.Controls.Add(this.labelControl5);
            this.grpVenDebito.Controls.Add(this.labelControl4);
            this.grpVenDebito.Controls.Add(this.lkpIPISVendas);
            this.grpVenDebito.Controls.Add(this.labelControl1);
            this.grpVenDebito.Controls.Add(this.lkpIcmsSVendas);
            this.grpVenDebito.Controls.Add(this.lblIcmsVendas);
            this.grpVenDebito.Controls.Add(this.btnPessoas);
            this.grpVenDebito.Controls.Add(this.labelControl9);
            this.grpVenDebito.Location = new System.Drawing.Point(5, 25);
            this.grpVenDebito.Name = "grpVenDebito";
            this.grpVenDebito.Size = new System.Drawing.Size(397, 276);
            this.grpVenDebito.TabIndex = 0;
            this.grpVenDebito.Text = "Débito";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(5, 181);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(113, 13);
            this.labelControl21.TabIndex = 16;
            this.labelControl21.Text = "COFINS sobre Vendas :";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(128, 106);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(61, 13);
            this.labelControl13.TabIndex = 9;
            this.labelControl13.Text = "Tipo de Nota";
            // 
            // edtIPISFreteDesc
            // 
            this.edtIPISFreteDesc.Location = new System.Drawing.Point(224, 125);
            this.edtIPISFreteDesc.Name = "edtIPISFreteDesc";
            this.edtIPISFreteDesc.Properties.ReadOnly = true;
            this.edtIPISFreteDesc.Size = new System.Drawing.Size(160, 20);
            this.edtIPISFreteDesc.StyleController = this.styleController;
            this.edtIPISFreteDesc.TabIndex = 12;
            this.edtIPISFreteDesc.TabStop = false;
            // 
            // edtSCofinsCtaDesc
            // 
            this.edtSCofinsCtaDesc.Location = new System.Drawing.Point(224, 177);
            this.edtSCofinsCtaDesc.Name = "edtSCofinsCtaDesc";
            this.edtSCofinsCtaDesc.Properties.ReadOnly = true;
            this.edtSCofinsCtaDesc.Size = new System.Drawing.Size(160, 20);
            this.edtSCofinsCtaDesc.StyleController = this.styleController;
            this.edtSCofinsCtaDesc.TabIndex = 18;
            this.edtSCofinsCtaDesc.TabStop = false;
            // 
            // edtPISVendasDesc
            // 
            this.edtPISVendasDesc.Location = new System.Drawing.Point(224, 80);
            this.edtPISVendasDesc.Name = "edtPISVendasDesc";
            this.edtPISVendasDesc.Properties.ReadOnly = true;
            this.edtPISVendasDesc.Size = new System.Drawing.Size(160, 20);
            this.edtPISVendasDesc.StyleController = this.styleController;
            this.edtPISVendasDesc.TabIndex = 7;
            this.edtPISVendasDesc.TabStop = false;
            // 
            // lkpSCofinsCta
            // 
            this.lkpSCofinsCta.Location = new System.Drawing.Point(129, 177);
            this.lkpSCofinsCta.Name = "lkpSCofinsCta";
            this.lkpSCofinsCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpSCofinsCta.Size = new System.Drawing.Size(90, 20);
            this.lkpSCofinsCta.StyleController = this.styleController;
            this.lkpSCofinsCta.TabIndex = 17;
            this.lkpSCofinsCta.ToolTip = "Débito - Conta de Resultado";
            this.lkpSCofinsCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSCofinsCta_ButtonClick);
            this.lkpSCofinsCta.Leave += new System.EventHandler(this.lkpSCofinsCta_Leave);
            // 
            // edtSPisCtaDesc
            // 
            this.edtSPisCtaDesc.Location = new System.Drawing.Point(224, 151);
            this.edtSPisCtaDesc.Name = "edtSPisCtaDesc";
            this.edtSPisCtaDesc.Properties.ReadOnly = true;
            this.edtSPisCtaDesc.Size = new System.Drawing.Size(160, 20);
            this.edtSPisCtaDesc.StyleController = this.styleController;
            this.edtSPisCtaDesc.TabIndex = 15;
            this.edtSPisCtaDesc.TabStop = false;
            // 
            // edtIcmsSVendasRecDesc
            // 
            this.edtIcmsSVendasRecDesc.Location = new System.Drawing.Point(224, 54);
            this.edtIcmsSVendasRecDesc.Name = "edtIcmsSVendasRecDesc";
            this.edtIcmsSVendasRecDesc.Properties.ReadOnly = true;
            this.edtIcmsSVendasRecDesc.Size = new System.Drawing.Size(160, 20);
            this.edtIcmsSVendasRecDesc.StyleController = this.styleController;
            this.edtIcmsSVendasRecDesc.TabIndex = 4;
            this.edtIcmsSVendasRecDesc.TabStop = false;
            // 
            // lkpIPISFrete
            // 
            this.lkpIPISFrete.Location = new System.Drawing.Point(129, 125);
            this.lkpIPISFrete.Name = "lkpIPISFrete";
            this.lkpIPISFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIPISFrete.Size = new System.Drawing.Size(90, 20);
            this.lkpIPISFrete.StyleController = this.styleController;
            this.lkpIPISFrete.TabIndex = 11;
            this.lkpIPISFrete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIPISFrete_ButtonClick);
            this.lkpIPISFrete.Leave += new System.EventHandler(this.lkpIPISFrete_Leave);
            // 
            // lkpSPisCta
            // 
            this.lkpSPisCta.Location = new System.Drawing.Point(129, 151);
            this.lkpSPisCta.Name = "lkpSPisCta";
            this.lkpSPisCta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpSPisCta.Size = new System.Drawing.Size(90, 20);
            this.lkpSPisCta.StyleController = this.styleController;
            this.lkpSPisCta.TabIndex = 14;
            this.lkpSPisCta.ToolTip = "Débito - Conta de Resultado";
            this.lkpSPisCta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSPisCta_ButtonClick);
            this.lkpSPisCta.Leave += new System.EventHandler(this.lkpSPisCta_Leave);
            // 
            // lblSPisCta
            // 
            this.lblSPisCta.Location = new System.Drawing.Point(5, 155);
            this.lblSPisCta.Name = "lblSPisCta";
            this.lblSPisCta.Size = new System.Drawing.Size(91, 13);
            this.lblSPisCta.TabIndex = 13;
            this.lblSPisCta.Text = "PIS sobre Vendas :";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 129);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(98, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "(-) IPI sobre Frete : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 109);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "(-) CPV : ";
            // 
            // lkpIPISVendas
            // 
            this.lkpIPISVendas.Location = new System.Drawing.Point(129, 80);
            this.lkpIPISVendas.Name = "lkpIPISVendas";
            this.lkpIPISVendas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIPISVendas.Size = new System.Drawing.Size(90, 20);
            this.lkpIPISVendas.StyleController = this.styleController;
            this.lkpIPISVendas.TabIndex = 6;
            this.lkpIPISVendas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIPISVendas_ButtonClick);
            this.lkpIPISVendas.Leave += new System.EventHandler(this.lkpIPISVendas_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(107, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "(-) IPI sobre Vendas : ";
            // 
            // lkpIcmsSVendas
            // 
            this.lkpIcmsSVendas.Location = new System.Drawing.Point(129, 54);
            this.lkpIcmsSVendas.Name = "lkpIcmsSVendas";
            this.lkpIcmsSVendas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpIcmsSVendas.Size = new System.Drawing.Size(90, 20);
            this.lkpIcmsSVendas.StyleController = this.styleController;
            this.lkpIcmsSVendas.TabIndex = 3;
            this.lkpIcmsSVendas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIcmsSVendas_ButtonClick);
            this.lkpIcmsSVendas.Leave += new System.EventHandler(this.lkpIcmsSVendas_Leave);
            // 
            // lblIcmsVendas
            // 
            this.lblIcmsVendas.Location = new System.Drawing.Point(5, 57);
            this.lblIcmsVendas.Name = "lblIcmsVendas";
            this.lblIcmsVendas.Size = new System.Drawing.Size(118, 13);
            this.lblIcmsVendas.TabIndex = 2;
            this.lblIcmsVendas.Text = "(-) ICMS sobre Vendas : ";
            // 
            // btnPessoas
            // 
            this.btnPessoas.Location = new System.Drawing.Point(129, 25);
            this.btnPessoas.Name = "btnPessoas";
            this.btnPessoas.Size = new System.Drawing.Size(75, 23);
            this.btnPessoas.TabIndex = 1;
            this.btnPessoas.Text = "Pessoa";
            this.btnPessoas.Click += new System.EventHandler(this.btnPessoas_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 30);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(95, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Clientes Diversos  : ";
            // 
            // tabGerais
            // 
            this.tabGerais.Controls.Add(this.grpCtaPessoas);
            this.tabGerais.Name = "tabGerais";
            this.tabGerais.Size = new System.Drawing.Size(784, 475);
            this.tabGerais.Text = "Gerais";
            // 
            // grpCtaPessoas
            // 
            this.grpCtaPessoas.Controls.Add(this.groupControl2);
            this.grpCtaPessoas.Controls.Add(this.groupControl1);
            this.grpCtaPessoas.Location = new System.Drawing.Point(11, 5);
            this.grpCtaPessoas.Name = "grpCtaPessoas";
            this.grpCtaPessoas.Size = new System.Drawing.Size(661, 183);
            this.grpCtaPessoas.TabIndex = 0;
            this.grpCtaPessoas.Text = "Cadastro de Pessoas";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.edtCtaCtbForneDesc);
            this.groupControl2.Controls.Add(this.lkpCtaCtbForne);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Location = new System.Drawing.Point(10, 105);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(637, 64);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Fornecedores ";
            // 
            // edtCtaCtbForneDesc
            // 
            this.edtCtaCtbForneDesc.Location = new System.Drawing.Point(186, 35);
            this.edtCtaCtbForneDesc.Name = "edtCtaCtbForneDesc";
            this.edtCtaCtbForneDesc.Properties.ReadOnly = true;
            this.edtCtaCtbForneDesc.Size = new System.Drawing.Size(441, 20);
            this.edtCtaCtbForneDesc.StyleController = this.styleController;
            this.edtCtaCtbForneDesc.TabIndex = 7;
            this.edtCtaCtbForneDesc.TabStop = false;
            // 
            // lkpCtaCtbForne
            // 
            this.lkpCtaCtbForne.Location = new System.Drawing.Point(90, 35);
            this.lkpCtaCtbForne.Name = "lkpCtaCtbForne";
            this.lkpCtaCtbForne.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaCtbForne.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbForne.StyleController = this.styleController;
            this.lkpCtaCtbForne.TabIndex = 6;
            this.lkpCtaCtbForne.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbForne_ButtonClick);
            this.lkpCtaCtbForne.Leave += new System.EventHandler(this.lkpCtaCtbForne_Leave);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(5, 38);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(78, 13);
            this.labelControl19.TabIndex = 5;
            this.labelControl19.Text = "Conta Contábil :";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.edtCtaCtbCliDesc);
            this.groupControl1.Controls.Add(this.lkpCtaCtbClientes);
            this.groupControl1.Controls.Add(this.lblCtaClientes);
            this.groupControl1.Location = new System.Drawing.Point(10, 35);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(637, 64);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Clientes";
            // 
            // edtCtaCtbCliDesc
            // 
            this.edtCtaCtbCliDesc.Location = new System.Drawing.Point(186, 35);
            this.edtCtaCtbCliDesc.Name = "edtCtaCtbCliDesc";
            this.edtCtaCtbCliDesc.Properties.ReadOnly = true;
            this.edtCtaCtbCliDesc.Size = new System.Drawing.Size(441, 20);
            this.edtCtaCtbCliDesc.StyleController = this.styleController;
            this.edtCtaCtbCliDesc.TabIndex = 7;
            this.edtCtaCtbCliDesc.TabStop = false;
            // 
            // lkpCtaCtbClientes
            // 
            this.lkpCtaCtbClientes.Location = new System.Drawing.Point(90, 35);
            this.lkpCtaCtbClientes.Name = "lkpCtaCtbClientes";
            this.lkpCtaCtbClientes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCtaCtbClientes.Size = new System.Drawing.Size(90, 20);
            this.lkpCtaCtbClientes.StyleController = this.styleController;
            this.lkpCtaCtbClientes.TabIndex = 6;
            this.lkpCtaCtbClientes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbClientes_ButtonClick);
            this.lkpCtaCtbClientes.Leave += new System.EventHandler(this.lkpCtaCtbClientes_Leave);
            // 
            // lblCtaClientes
            // 
            this.lblCtaClientes.Location = new System.Drawing.Point(5, 38);
            this.lblCtaClientes.Name = "lblCtaClientes";
            this.lblCtaClientes.Size = new System.Drawing.Size(81, 13);
            this.lblCtaClientes.TabIndex = 5;
            this.lblCtaClientes.Text = "Conta Contábil : ";
            // 
            // FormManConfigCtb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.tbcConfigCtb);
            this.Name = "FormManConfigCtb";
            this.Text = "Configurações Contábeis";
            this.Shown += new System.EventHandler(this.FormManConfigCtb_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.tbcConfigCtb, 0);

            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.tbcConfigCtb)).EndInit();
            this.tbcConfigCtb.ResumeLayout(false);
            this.tabCompras.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaFin)).EndInit();
            this.grpCtaFin.ResumeLayout(false);
            this.grpCtaFin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtECofinsCtaFinDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIcmsFreteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpECofinsCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEPisCtaFinDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIcmsFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinFreteComprasDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEPisCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinFreteCompras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIpiRecuperarRecDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIpiRecuperar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinIcmsRecuperarDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinIcmsRecuperar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtasContabeis)).EndInit();
            this.grpCtasContabeis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCredito)).EndInit();
            this.grpCredito.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDebito)).EndInit();
            this.grpDebito.ResumeLayout(false);
            this.grpDebito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtECofinsCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEPisCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpECofinsCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEPisCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtICMSFreteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteComprasDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteCompras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaIpiRecuperarDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaIpiRecuperar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaIcmsRecuperarDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaIcmsRecuperar.Properties)).EndInit();
            this.tabVendas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVenCtaFin)).EndInit();
            this.grpVenCtaFin.ResumeLayout(false);
            this.grpVenCtaFin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteIcmsRecolherFinDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteIcmsRecolherFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSCofinsArecCtaFinDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSPisCtaFinDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSCofinsArecCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinFreteCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSPisCtaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinFreteCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIpiRecolherDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIpiRecolher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIcmsRecolherDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIcmsRecolher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinIcmsSubstRecolherDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinIcmsSubstRecolher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVenCtaCtb)).EndInit();
            this.grpVenCtaCtb.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVenCredito)).EndInit();
            this.grpVenCredito.ResumeLayout(false);
            this.grpVenCredito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSCofinsArecCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSPisARecCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSCofinsArecCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteICMSRecolherDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteICMSRecolher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSPisARecCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIPIRecolherDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRecolherDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIPIRecolher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsRecolher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFreteCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFreteCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsSubstRecDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsSubstRec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVenDebito)).EndInit();
            this.grpVenDebito.ResumeLayout(false);
            this.grpVenDebito.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIPISFreteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSCofinsCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPISVendasDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSCofinsCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSPisCtaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsSVendasRecDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIPISFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSPisCta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIPISVendas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIcmsSVendas.Properties)).EndInit();
            this.tabGerais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaPessoas)).EndInit();
            this.grpCtaPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbForneDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbForne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbCliDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsConfigCtb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaIcmsRecuperarDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaIpiRecuperarDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteComprasDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsICMSFreteDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinIcmsRecuperarDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIpiRecuperarRecDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinFreteComprasDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinICMSFreteDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcmsSVendasRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPISVendasDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIPISFreteDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcmsSubstRecDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bstIcmsSubstRecDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteCtaDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcmsRecolher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIPIRecolherDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteICMSRecolherDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIcmsSubstRecolher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIcmsRecolher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinIpiRecolherDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinFreteCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFreteIcmsRecolherFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbCliDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbForneDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEPisCtaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEPisCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsECofinsCtaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsECofinsCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPisArecCtaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPisCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSPisARecCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSCofinsArecCtaFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSCofinsCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSCofinsArecCta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tbcConfigCtb;
        private DevExpress.XtraTab.XtraTabPage tabCompras;
        private DevExpress.XtraEditors.GroupControl grpCtasContabeis;
        private DevExpress.XtraEditors.GroupControl grpCredito;
        private DevExpress.XtraEditors.GroupControl grpDebito;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit edtFinIcmsRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIcmsRecolher;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit edtFinIcmsSubstRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIcmsSubstRecolher;
        private DevExpress.XtraEditors.LabelControl lblFinIcmsSubstRecolher;
        private DevExpress.XtraEditors.TextEdit edtFinIpiRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIpiRecolher;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit edtFinFreteCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinFreteCta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSPisCtaFin;
        private DevExpress.XtraEditors.TextEdit edtFreteCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteCta;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtIcmsSubstRecDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsSubstRec;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnCItens;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit edtIPIRecolherDesc;
        private DevExpress.XtraEditors.TextEdit edtIcmsRecolherDesc;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIPIRecolher;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsRecolher;
        private DevExpress.XtraEditors.SimpleButton btnPessoas;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraTab.XtraTabPage tabVendas;
        private DevExpress.XtraEditors.GroupControl grpVenCtaFin;
        private DevExpress.XtraEditors.GroupControl grpVenCtaCtb;
        private DevExpress.XtraEditors.GroupControl grpVenCredito;
        private DevExpress.XtraEditors.GroupControl grpVenDebito;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit edtIPISFreteDesc;
        private DevExpress.XtraEditors.TextEdit edtSCofinsCtaDesc;
        private DevExpress.XtraEditors.TextEdit edtPISVendasDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSCofinsCta;
        private DevExpress.XtraEditors.TextEdit edtSPisCtaDesc;
        private DevExpress.XtraEditors.TextEdit edtIcmsSVendasRecDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIPISFrete;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSPisCta;
        private DevExpress.XtraEditors.LabelControl lblSPisCta;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIPISVendas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsSVendas;
        private DevExpress.XtraEditors.LabelControl lblIcmsVendas;
        private DevExpress.XtraEditors.TextEdit edtECofinsCtaDesc;
        private DevExpress.XtraEditors.TextEdit edtEPisCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpECofinsCta;
        private DevExpress.XtraEditors.LabelControl lblCOFINS;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEPisCta;
        private DevExpress.XtraEditors.LabelControl lblPIS;
        private DevExpress.XtraEditors.TextEdit edtICMSFreteDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsFrete;
        private DevExpress.XtraEditors.LabelControl lblICMSFrete;
        private DevExpress.XtraEditors.TextEdit edtFreteComprasDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteCompras;
        private DevExpress.XtraEditors.LabelControl lblFreteCompras;
        private DevExpress.XtraEditors.TextEdit edtCtaIpiRecuperarDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaIpiRecuperar;
        private DevExpress.XtraEditors.LabelControl lblIpiARecuperar;
        private DevExpress.XtraEditors.TextEdit edtCtaIcmsRecuperarDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaIcmsRecuperar;
        private DevExpress.XtraEditors.LabelControl lblIcmsRecuperar;
        private DevExpress.XtraEditors.SimpleButton btnItem;
        private DevExpress.XtraEditors.LabelControl lblEstoque;
        private DevExpress.XtraEditors.TextEdit edtSPisARecCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSCofinsArecCta;
        private DevExpress.XtraEditors.TextEdit edtFreteICMSRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteICMSRecolher;
        private DevExpress.XtraEditors.LabelControl lblSPisARecCta;
        private DevExpress.XtraEditors.LabelControl lblFreteICMSRecolher;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSPisARecCta;
        private DevExpress.XtraEditors.LabelControl lblSCofinsArecCta;
        private DevExpress.XtraEditors.LabelControl lblSPisCtaFin;
        private DevExpress.XtraEditors.TextEdit edtSCofinsArecCtaFinDesc;
        private DevExpress.XtraEditors.TextEdit edtSPisCtaFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSCofinsArecCtaFin;
        private DevExpress.XtraEditors.TextEdit edtSCofinsArecCtaDesc;
        private DevExpress.XtraEditors.SimpleButton btnFornecedores;
        private DevExpress.XtraEditors.GroupControl grpCtaFin;
        private DevExpress.XtraEditors.TextEdit edtFinFreteComprasDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinFreteCompras;
        private DevExpress.XtraEditors.LabelControl lblFinFreteCompras;
        private DevExpress.XtraEditors.TextEdit edtFinIpiRecuperarRecDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIpiRecuperar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtCtaFinIcmsRecuperarDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinIcmsRecuperar;
        private DevExpress.XtraEditors.LabelControl lblFinICMSRecuperar;
        private DevExpress.XtraEditors.TextEdit edtFinIcmsFreteDesc;
        private DevExpress.XtraEditors.TextEdit edtECofinsCtaFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpECofinsCtaFin;
        private DevExpress.XtraEditors.LabelControl lblEPisCtaFin;
        private DevExpress.XtraEditors.TextEdit edtEPisCtaFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIcmsFrete;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEPisCtaFin;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraTab.XtraTabPage tabGerais;
        private DevExpress.XtraEditors.GroupControl grpCtaPessoas;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit edtCtaCtbForneDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbForne;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit edtCtaCtbCliDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbClientes;
        private DevExpress.XtraEditors.LabelControl lblCtaClientes;
        private DevExpress.XtraEditors.TextEdit edtFreteIcmsRecolherFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteIcmsRecolherFin;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.BindingSource bsConfigCtb;
        private System.Windows.Forms.BindingSource bsCtaIcmsRecuperarDesc;
        private System.Windows.Forms.BindingSource bsCtaIpiRecuperarDesc;
        private System.Windows.Forms.BindingSource bsFreteComprasDesc;
        private System.Windows.Forms.BindingSource bsICMSFreteDesc;
        private System.Windows.Forms.BindingSource bsCtaFinIcmsRecuperarDesc;
        private System.Windows.Forms.BindingSource bsFinIpiRecuperarRecDesc;
        private System.Windows.Forms.BindingSource bsFinFreteComprasDesc;
        private System.Windows.Forms.BindingSource bsFinICMSFreteDesc;
        private System.Windows.Forms.BindingSource bsIcmsSVendasRec;
        private System.Windows.Forms.BindingSource bsPISVendasDesc;
        private System.Windows.Forms.BindingSource bsIPISFreteDesc;
        private System.Windows.Forms.BindingSource bsIcmsSubstRecDesc;
        private System.Windows.Forms.BindingSource bstIcmsSubstRecDesc;
        private System.Windows.Forms.BindingSource bsFreteCtaDesc;
        private System.Windows.Forms.BindingSource bsIcmsRecolher;
        private System.Windows.Forms.BindingSource bsIPIRecolherDesc;
        private System.Windows.Forms.BindingSource bsFreteICMSRecolherDesc;
        private System.Windows.Forms.BindingSource bsFinIcmsSubstRecolher;
        private System.Windows.Forms.BindingSource bsFinIcmsRecolher;
        private System.Windows.Forms.BindingSource bsFinIpiRecolherDesc;
        private System.Windows.Forms.BindingSource bsFinFreteCta;
        private System.Windows.Forms.BindingSource bsFreteIcmsRecolherFin;
        private System.Windows.Forms.BindingSource bsCtaCtbCliDesc;
        private System.Windows.Forms.BindingSource bsCtaCtbForneDesc;
        private System.Windows.Forms.BindingSource bsEPisCtaFin;
        private System.Windows.Forms.BindingSource bsEPisCta;
        private System.Windows.Forms.BindingSource bsECofinsCtaFin;
        private System.Windows.Forms.BindingSource bsECofinsCta;
        private System.Windows.Forms.BindingSource bsSPisArecCtaFin;
        private System.Windows.Forms.BindingSource bsSPisCta;
        private System.Windows.Forms.BindingSource bsSPisARecCta;
        private System.Windows.Forms.BindingSource bsSCofinsArecCtaFin;
        private System.Windows.Forms.BindingSource bsSCofinsCta;
        private System.Windows.Forms.BindingSource bsSCofinsArecCta;
    }
}
