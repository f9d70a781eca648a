using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfigCtb : FormMan
    {
        private DevExpress.XtraTab.XtraTabControl tbcConfigCtb;
        private DevExpress.XtraTab.XtraTabPage tabCompras;
        private DevExpress.XtraTab.XtraTabPage tabVendas;
        private System.Windows.Forms.BindingSource bsConfigCtb;
        private DevExpress.XtraEditors.GroupControl grpCtasContabeis;
        private DevExpress.XtraEditors.GroupControl grpCredito;
        private DevExpress.XtraEditors.GroupControl grpDebito;
        private DevExpress.XtraEditors.LabelControl lblEstoque;
        private DevExpress.XtraEditors.SimpleButton btnItem;
        private DevExpress.XtraEditors.LabelControl lblIcmsRecuperar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaIcmsRecuperar;
        protected DevExpress.XtraEditors.TextEdit edtCtaIcmsRecuperarDesc;
        private DevExpress.XtraEditors.LabelControl lblIpiARecuperar;
        protected DevExpress.XtraEditors.TextEdit edtCtaIpiRecuperarDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaIpiRecuperar;
        private DevExpress.XtraEditors.LabelControl lblFreteCompras;
        protected DevExpress.XtraEditors.TextEdit edtFreteComprasDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteCompras;
        protected DevExpress.XtraEditors.TextEdit edtICMSFreteDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsFrete;
        private DevExpress.XtraEditors.LabelControl lblICMSFrete;
        private DevExpress.XtraEditors.LabelControl lblCOFINS;
        private DevExpress.XtraEditors.LabelControl lblPIS;
        private DevExpress.XtraEditors.SimpleButton btnFornecedores;
        private DevExpress.XtraEditors.GroupControl grpCtaFin;
        protected DevExpress.XtraEditors.TextEdit edtFinIpiRecuperarRecDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIpiRecuperar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.TextEdit edtCtaFinIcmsRecuperarDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinIcmsRecuperar;
        private DevExpress.XtraEditors.LabelControl lblFinICMSRecuperar;
        protected DevExpress.XtraEditors.TextEdit edtFinFreteComprasDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinFreteCompras;
        private DevExpress.XtraEditors.LabelControl lblFinFreteCompras;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.TextEdit edtFinIcmsFreteDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIcmsFrete;
        private System.Windows.Forms.BindingSource bsCtaIcmsRecuperarDesc;
        private System.Windows.Forms.BindingSource bsCtaIpiRecuperarDesc;
        private System.Windows.Forms.BindingSource bsFreteComprasDesc;
        private System.Windows.Forms.BindingSource bsICMSFreteDesc;
        private System.Windows.Forms.BindingSource bsCtaFinIcmsRecuperarDesc;
        private System.Windows.Forms.BindingSource bsFinIpiRecuperarRecDesc;
        private System.Windows.Forms.BindingSource bsFinFreteComprasDesc;
        private System.Windows.Forms.BindingSource bsFinICMSFreteDesc;

        #region Vendas
        private DevExpress.XtraEditors.GroupControl grpVenCtaCtb;
        private DevExpress.XtraEditors.GroupControl grpVenCredito;
        private DevExpress.XtraEditors.GroupControl grpVenDebito;
        private DevExpress.XtraEditors.SimpleButton btnPessoas;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblIcmsVendas;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIPISVendas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsSVendas;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIPISFrete;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.TextEdit edtIPISFreteDesc;
        protected DevExpress.XtraEditors.TextEdit edtPISVendasDesc;
        protected DevExpress.XtraEditors.TextEdit edtIcmsSVendasRecDesc;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIPIRecolher;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsRecolher;
        protected DevExpress.XtraEditors.TextEdit edtFreteCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteCta;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.TextEdit edtIcmsSubstRecDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIcmsSubstRec;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.TextEdit edtIPIRecolherDesc;
        protected DevExpress.XtraEditors.TextEdit edtIcmsRecolherDesc;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.BindingSource bsIcmsSVendasRec;
        private System.Windows.Forms.BindingSource bsPISVendasDesc;
        private System.Windows.Forms.BindingSource bsIPISFreteDesc;
        private System.Windows.Forms.BindingSource bsIcmsSubstRecDesc;
        private System.Windows.Forms.BindingSource bstIcmsSubstRecDesc;
        private System.Windows.Forms.BindingSource bsFreteCtaDesc;
        private System.Windows.Forms.BindingSource bsIcmsRecolher;
        private System.Windows.Forms.BindingSource bsIPIRecolherDesc;

        private DevExpress.XtraEditors.GroupControl grpVenCtaFin;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnCItens;
        protected DevExpress.XtraEditors.TextEdit edtFreteICMSRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteICMSRecolher;
        private DevExpress.XtraEditors.LabelControl lblFreteICMSRecolher;
        private System.Windows.Forms.BindingSource bsFreteICMSRecolherDesc;
        private DevExpress.XtraEditors.LabelControl lblFinIcmsSubstRecolher;
        protected DevExpress.XtraEditors.TextEdit edtFinIcmsSubstRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIcmsSubstRecolher;
        protected DevExpress.XtraEditors.TextEdit edtFinIpiRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIpiRecolher;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        protected DevExpress.XtraEditors.TextEdit edtFinIcmsRecolherDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinIcmsRecolher;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        protected DevExpress.XtraEditors.TextEdit edtFreteIcmsRecolherFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFreteIcmsRecolherFin;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFinFreteCta;
        protected DevExpress.XtraEditors.TextEdit edtFinFreteCtaDesc;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.BindingSource bsFinIcmsSubstRecolher;
        private System.Windows.Forms.BindingSource bsFinIcmsRecolher;
        private System.Windows.Forms.BindingSource bsFinIpiRecolherDesc;
        private System.Windows.Forms.BindingSource bsFinFreteCta;
        private System.Windows.Forms.BindingSource bsFreteIcmsRecolherFin;
        private DevExpress.XtraTab.XtraTabPage tabGerais;
        private DevExpress.XtraEditors.GroupControl grpCtaPessoas;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbForneDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbForne;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected DevExpress.XtraEditors.TextEdit edtCtaCtbCliDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaCtbClientes;
        private DevExpress.XtraEditors.LabelControl lblCtaClientes;
        private System.Windows.Forms.BindingSource bsCtaCtbCliDesc;
        private System.Windows.Forms.BindingSource bsCtaCtbForneDesc;
        private DevExpress.XtraEditors.LabelControl lblEPisCtaFin;
        protected DevExpress.XtraEditors.TextEdit edtEPisCtaFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEPisCtaFin;
        protected DevExpress.XtraEditors.TextEdit edtEPisCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpEPisCta;
        private System.Windows.Forms.BindingSource bsEPisCtaFin;
        private System.Windows.Forms.BindingSource bsEPisCta;
        protected DevExpress.XtraEditors.TextEdit edtECofinsCtaFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpECofinsCtaFin;
        private DevExpress.XtraEditors.ComboBoxEdit lkpECofinsCta;
        protected DevExpress.XtraEditors.TextEdit edtECofinsCtaDesc;
        private System.Windows.Forms.BindingSource bsECofinsCtaFin;
        private System.Windows.Forms.BindingSource bsECofinsCta;

        #endregion

        protected DevExpress.XtraEditors.TextEdit edtSPisCtaFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSPisCtaFin;
        private DevExpress.XtraEditors.LabelControl lblSPisCtaFin;
        protected DevExpress.XtraEditors.TextEdit edtSPisCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSPisCta;
        private DevExpress.XtraEditors.LabelControl lblSPisCta;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSPisARecCta;
        private DevExpress.XtraEditors.LabelControl lblSPisARecCta;
        protected DevExpress.XtraEditors.TextEdit edtSPisARecCtaDesc;
        private System.Windows.Forms.BindingSource bsSPisArecCtaFin;
        private System.Windows.Forms.BindingSource bsSPisCta;
        private System.Windows.Forms.BindingSource bsSPisARecCta;
        protected DevExpress.XtraEditors.TextEdit edtSCofinsArecCtaFinDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSCofinsArecCtaFin;
        private System.Windows.Forms.BindingSource bsSCofinsArecCtaFin;
        protected DevExpress.XtraEditors.TextEdit edtSCofinsCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSCofinsCta;
        protected DevExpress.XtraEditors.TextEdit edtSCofinsArecCtaDesc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpSCofinsArecCta;
        private DevExpress.XtraEditors.LabelControl lblSCofinsArecCta;
        private System.Windows.Forms.BindingSource bsSCofinsCta;
        private System.Windows.Forms.BindingSource bsSCofinsArecCta;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.ComponentModel.IContainer components = null;

        #region Construtores

        /// <summary>
        /// Sets up the screen with an empty configuration and one empty account object for each
        /// description field, so every binding below has a data source to attach to before any
        /// account is chosen.
        /// </summary>
        public FormManConfigCtb()
        {
            // Must run first, because the binding sources and editors it creates are used by every
            // line that follows.
            InitializeComponent();
            //Inicializa Datasource
            bsConfigCtb.DataSource = new ConfigCtb();
            // Each description binding source gets its own account object. A lookup can then
            // replace one source without changing the description shown in the other fields.
            bsCtaIcmsRecuperarDesc.DataSource = new LgPlanoctas();
            bsCtaIpiRecuperarDesc.DataSource = new LgPlanoctas();
            bsFreteComprasDesc.DataSource = new LgPlanoctas();
            bsICMSFreteDesc.DataSource = new LgPlanoctas();
            bsCtaFinIcmsRecuperarDesc.DataSource = new LgPlanoctas();
            bsFinIpiRecuperarRecDesc.DataSource = new LgPlanoctas();
            bsFinFreteComprasDesc.DataSource = new LgPlanoctas();
            bsFinICMSFreteDesc.DataSource = new LgPlanoctas();
            bsIcmsSVendasRec.DataSource = new LgPlanoctas();
            bsPISVendasDesc.DataSource = new LgPlanoctas();
            bsIPISFreteDesc.DataSource = new LgPlanoctas();
            bsIcmsSubstRecDesc.DataSource = new LgPlanoctas();
            bstIcmsSubstRecDesc.DataSource = new LgPlanoctas();
            bsFreteCtaDesc.DataSource = new LgPlanoctas();
            bsIcmsRecolher.DataSource = new LgPlanoctas();
            bsIPIRecolherDesc.DataSource = new LgPlanoctas();
            bsFreteICMSRecolherDesc.DataSource = new LgPlanoctas();
            bsFinIcmsSubstRecolher.DataSource = new LgPlanoctas();
            bsFinIcmsRecolher.DataSource = new LgPlanoctas();
            bsFinIpiRecolherDesc.DataSource = new LgPlanoctas();
            bsFinFreteComprasDesc.DataSource = new LgPlanoctas();
            bsFinFreteCta.DataSource = new LgPlanoctas();
            bsFreteIcmsRecolherFin.DataSource = new LgPlanoctas();
            bsCtaCtbCliDesc.DataSource = new LgPlanoctas();
            bsCtaCtbForneDesc.DataSource = new LgPlanoctas();
            bsEPisCta.DataSource = new LgPlanoctas();
            bsEPisCtaFin.DataSource = new LgPlanoctas();
            bsECofinsCta.DataSource = new LgPlanoctas();
            bsECofinsCtaFin.DataSource = new LgPlanoctas();
            bsSPisArecCtaFin.DataSource = new LgPlanoctas();
            bsSPisARecCta.DataSource = new LgPlanoctas();
            bsSPisCta.DataSource = new LgPlanoctas();
            bsSCofinsArecCtaFin.DataSource = new LgPlanoctas();
            bsSCofinsCta.DataSource = new LgPlanoctas();
            bsSCofinsArecCta.DataSource = new LgPlanoctas();

            //Liga a propriedade EditValue dos componentes às propriedades do Datasource
            lkpCtaIcmsRecuperar.DataBindings.Add("EditValue", bsConfigCtb, "EIcmsCta");
            // Description fields are display-only. DataSourceUpdateMode.Never stops text typed
            // here from being written back into the account object. Only the lookup's Leave
            // handler changes what these fields show, by replacing the binding source's data
            // source.
            edtCtaIcmsRecuperarDesc.DataBindings.Add("EditValue", bsCtaIcmsRecuperarDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaIpiRecuperar.DataBindings.Add("EditValue", bsConfigCtb, "EIpiCta");
            edtCtaIpiRecuperarDesc.DataBindings.Add("EditValue", bsCtaIpiRecuperarDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFreteCompras.DataBindings.Add("EditValue", bsConfigCtb, "EFreteCta");
            edtFreteComprasDesc.DataBindings.Add("EditValue", bsFreteComprasDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpIcmsFrete.DataBindings.Add("EditValue", bsConfigCtb, "EFreteIcmsCta");
            edtICMSFreteDesc.DataBindings.Add("EditValue", bsICMSFreteDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaFinIcmsRecuperar.DataBindings.Add("EditValue", bsConfigCtb, "EIcmsCtaFin");
            edtCtaFinIcmsRecuperarDesc.DataBindings.Add("EditValue", bsCtaFinIcmsRecuperarDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFinIpiRecuperar.DataBindings.Add("EditValue", bsConfigCtb, "EIpiCtaFin");
            edtFinIpiRecuperarRecDesc.DataBindings.Add("EditValue", bsFinIpiRecuperarRecDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFinFreteCompras.DataBindings.Add("EditValue", bsConfigCtb, "EFreteCtaFin");
            edtFinFreteComprasDesc.DataBindings.Add("EditValue", bsFinFreteComprasDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFinIcmsFrete.DataBindings.Add("EditValue", bsConfigCtb, "EFreteIcmsCtaFin");
            edtFinIcmsFreteDesc.DataBindings.Add("EditValue", bsFinICMSFreteDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpEPisCtaFin.DataBindings.Add("EditValue", bsConfigCtb, "EPisCtaFin");
            edtEPisCtaFinDesc.DataBindings.Add("EditValue", bsEPisCtaFin, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpEPisCta.DataBindings.Add("EditValue", bsConfigCtb, "EPisCta");
            edtEPisCtaDesc.DataBindings.Add("EditValue", bsEPisCta, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpECofinsCtaFin.DataBindings.Add("EditValue", bsConfigCtb, "ECofinsCtaFin");
            edtECofinsCtaFinDesc.DataBindings.Add("EditValue", bsECofinsCtaFin, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpECofinsCta.DataBindings.Add("EditValue", bsConfigCtb, "ECofinsCta");
            edtECofinsCtaDesc.DataBindings.Add("EditValue", bsECofinsCta, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            //Vendas
            lkpIcmsSVendas.DataBindings.Add("EditValue", bsConfigCtb, "SIcmsCta");
            edtIcmsSVendasRecDesc.DataBindings.Add("EditValue", bsIcmsSVendasRec, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpIPISVendas.DataBindings.Add("EditValue", bsConfigCtb, "SIpiCta");
            edtPISVendasDesc.DataBindings.Add("EditValue", bsPISVendasDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpIPISFrete.DataBindings.Add("EditValue", bsConfigCtb, "SFreteIcmsCta");
            edtIPISFreteDesc.DataBindings.Add("EditValue", bsIPISFreteDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpIcmsSubstRec.DataBindings.Add("EditValue", bsConfigCtb, "SSubstCta");
            edtIcmsSubstRecDesc.DataBindings.Add("EditValue", bstIcmsSubstRecDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFreteCta.DataBindings.Add("EditValue", bsConfigCtb, "SFreteCta");
            edtFreteCtaDesc.DataBindings.Add("EditValue", bsFreteCtaDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpIcmsRecolher.DataBindings.Add("EditValue", bsConfigCtb, "SIcmsArecCta");
            edtIcmsRecolherDesc.DataBindings.Add("EditValue", bsIcmsRecolher, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpIPIRecolher.DataBindings.Add("EditValue", bsConfigCtb, "SIpiArecCta");
            edtIPIRecolherDesc.DataBindings.Add("EditValue", bsIPIRecolherDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFreteICMSRecolher.DataBindings.Add("EditValue", bsConfigCtb, "SFreteIcmsArecCat");
            edtFreteICMSRecolherDesc.DataBindings.Add("EditValue", bsFreteICMSRecolherDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFinIcmsSubstRecolher.DataBindings.Add("EditValue", bsConfigCtb, "SSubstCtaFin");
            edtFinIcmsSubstRecolherDesc.DataBindings.Add("EditValue", bsFinIcmsSubstRecolher, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFinIcmsRecolher.DataBindings.Add("EditValue", bsConfigCtb, "SIcmsArecCtaFin");
            edtFinIcmsRecolherDesc.DataBindings.Add("EditValue", bsFinIcmsRecolher, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFinIpiRecolher.DataBindings.Add("EditValue", bsConfigCtb, "SIpiArecCtaFin");
            edtFinIpiRecolherDesc.DataBindings.Add("EditValue", bsFinIpiRecolherDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFinFreteCta.DataBindings.Add("EditValue", bsConfigCtb, "SFreteCtaFin");
            edtFinFreteCtaDesc.DataBindings.Add("EditValue", bsFinFreteCta, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFreteIcmsRecolherFin.DataBindings.Add("EditValue", bsConfigCtb, "SFreteIcmsArecCatFin");
            edtFreteIcmsRecolherFinDesc.DataBindings.Add("EditValue", bsFreteIcmsRecolherFin, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpSPisCtaFin.DataBindings.Add("EditValue", bsConfigCtb, "SPisArecCtaFin");
            edtSPisCtaFinDesc.DataBindings.Add("EditValue", bsSPisArecCtaFin, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpSPisCta.DataBindings.Add("EditValue", bsConfigCtb, "SPisCta");
            edtSPisCtaDesc.DataBindings.Add("EditValue", bsSPisCta, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpSPisARecCta.DataBindings.Add("EditValue", bsConfigCtb, "SPisArecCta");
            edtSPisARecCtaDesc.DataBindings.Add("EditValue", bsSPisARecCta, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpSCofinsArecCtaFin.DataBindings.Add("EditValue", bsConfigCtb, "SCofinsArecCtaFin");
            edtSCofinsArecCtaFinDesc.DataBindings.Add("EditValue", bsSCofinsArecCtaFin, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpSCofinsCta.DataBindings.Add("EditValue", bsConfigCtb, "SCofinsCta");
            edtSCofinsCtaDesc.DataBindings.Add("EditValue", bsSCofinsCta, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpSCofinsArecCta.DataBindings.Add("EditValue", bsConfigCtb, "SCofinsArecCta");
            edtSCofinsArecCtaDesc.DataBindings.Add("EditValue", bsSCofinsArecCta, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // The customer and supplier accounts sit on the general tab but are saved in the same
            // configuration record.
            lkpCtaCtbClientes.DataBindings.Add("EditValue", bsConfigCtb, "CtaHandleCli");
            edtCtaCtbCliDesc.DataBindings.Add("EditValue", bsCtaCtbCliDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaCtbForne.DataBindings.Add("EditValue", bsConfigCtb, "CtaHandleFor");
            edtCtaCtbForneDesc.DataBindings.Add("EditValue", bsCtaCtbForneDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Checks the entered account when focus leaves the field and loads its description.
        /// Nothing happens while the editor is disabled or read-only, so a locked screen never
        /// triggers a lookup.
        /// </summary>
        private void lkpCtaIcmsRecuperar_Leave(object sender, EventArgs e)
        {
            if (lkpCtaIcmsRecuperar.Enabled && !lkpCtaIcmsRecuperar.Properties.ReadOnly)
            {
                // The search covers only analytic accounts in the chart of accounts selected in
                // the active configuration (GlobalConfig.Config.PlnHandle). A synthetic account,
                // or a code from another chart, gives no result.
                LgPlanoctas lRetorno = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaIcmsRecuperar, "Handle", GlobalConfig.Config.PlnHandle);
                // A null result leaves the bound handle and the shown description as they were. No
                // account is set when the lookup finds nothing.
                if (lRetorno != null)
                {
                    // Reads the configuration object that is bound now, so this handler always
                    // writes to the same instance that Save persists.
                    ConfigCtb cfgCtb = (ConfigCtb)bsConfigCtb.DataSource;
                    EntityManagerBLL entityManager = new EntityManagerBLL();
                    // Loads the full account by handle, so the description shown comes from the
                    // stored record and not from the lookup result.
                    LgPlanoctas lPlc = entityManager.Load<LgPlanoctas>(lRetorno.Handle);

                    // Writes the description straight into the editor so it appears at once,
                    // before the binding source below is replaced.
                    edtCtaIcmsRecuperarDesc.EditValue = lPlc.CDsConta;
                    // Sets the handle on the entity directly as well. The saved value is then the
                    // loaded account's handle even if the editor's EditValue has not yet been
                    // pushed through the binding.
                    cfgCtb.EIcmsCta = lPlc.Handle;

                    // Points the description binding at the loaded account, so the field keeps
                    // showing that account's description when the bindings refresh.
                    bsCtaIcmsRecuperarDesc.DataSource = lPlc;
                }
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Stores the configuration and makes it the active one for the application. A handle of 0
        /// means the record has never been saved, so it is inserted. Any other handle means the
        /// existing record is updated.
        /// </summary>
        protected override bool Save()
        {
            // Clears the persistence session first. Otherwise entities loaded earlier, such as the
            // accounts fetched by the lookups, could clash with the configuration being written in
            // the same session.
            new EntityManagerBLL().Clear();
            // The handle is the only test for insert or update. A configuration that came from
            // storage must keep its nonzero handle, or saving it would insert a second record.
            if ((((bsConfigCtb.DataSource as ConfigCtb).Handle) == 0))
            {
                //Se é uma inserção!
                try
                {
                    //Pega o novo Handle e atribui para a Entidade.
                    (bsConfigCtb.DataSource as ConfigCtb).Handle = new HandleBLL().GeraHandle("ConfigCtb", 1);
                    // The handle is assigned before the insert, so the inserted row carries the
                    // generated key and later saves take the update path.
                    new EntityManagerBLL().InsertAutoTransaction(bsConfigCtb.DataSource as ConfigCtb);
                }
                catch (Exception)
                {
                    (bsConfigCtb.DataSource as ConfigCtb).Handle = 0;
                    // Putting the handle back to 0 before rethrowing means the next Save tries an
                    // insert again instead of updating a row that was never written. The bare
                    // throw keeps the original stack trace.
                    throw;
                }
            }
            else
            {
                //Se é uma atualização.
                new EntityManagerBLL().UpdateAutoTransaction(bsConfigCtb.DataSource as ConfigCtb, (bsConfigCtb.DataSource as ConfigCtb).Handle);
            }

            // The configuration is published as the active one only after the insert or update has
            // finished without an exception. A failed save leaves the previous active
            // configuration in place.
            GlobalConfig.ConfigCtb = bsConfigCtb.DataSource as ConfigCtb;

            // The method returns true on every path that finishes. A failure is reported only
            // through the exception, never through a false result.
            return true;
        }

        #endregion
    }
}
