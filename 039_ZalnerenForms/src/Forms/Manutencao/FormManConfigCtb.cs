/*
 * Edits the accounting configuration record (ConfigCtb): each lookup editor holds an account
 * handle, and a description editor next to it shows that account's CDsConta. The constructor gives
 * every binding source an empty entity. It then binds each lookup's EditValue to a handle property
 * of the ConfigCtb in bsConfigCtb, and each description editor to CDsConta of its own LgPlanoctas
 * binding source. The Leave handler for the ICMS-to-recover lookup resolves the entered value to
 * an account, writes its handle into the record and repoints the description source at the loaded
 * account. Save inserts the record with a newly generated handle when Handle is zero, otherwise
 * updates it, and then publishes the instance to GlobalConfig.ConfigCtb.
 */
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
        /// <summary>
        /// Container for components that need disposal; it starts null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construtores

        /// <summary>
        /// InitializeComponent must run first, because the binding sources and editors used below
        /// must exist before their DataSource and DataBindings are touched.
        /// </summary>
        public FormManConfigCtb()
        {
            InitializeComponent();
            //Inicializa Datasource
            bsConfigCtb.DataSource = new ConfigCtb();
            // Each description source gets its own empty LgPlanoctas, so its description editor
            // already has a CDsConta property to bind to before any account is chosen.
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
            // The description binding uses formatting and DataSourceUpdateMode.Never, so the
            // editor displays CDsConta but text typed into it is never written back to the
            // LgPlanoctas; only the lookup next to it changes the configuration.
            edtCtaIcmsRecuperarDesc.DataBindings.Add("EditValue", bsCtaIcmsRecuperarDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // The three-argument overload uses the default update mode, so a value chosen in the
            // lookup is pushed into the matching ConfigCtb property when the editor validates;
            // every lookup/description pair below follows this same pattern.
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
            // Sales-side accounts, the S-prefixed properties, bound with the same
            // lookup-plus-description pairing as the entry-side accounts above.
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
            // The client and supplier accounts bind to CtaHandleCli and CtaHandleFor, again with a
            // description editor whose own source is never updated from the screen.
            lkpCtaCtbClientes.DataBindings.Add("EditValue", bsConfigCtb, "CtaHandleCli");
            edtCtaCtbCliDesc.DataBindings.Add("EditValue", bsCtaCtbCliDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaCtbForne.DataBindings.Add("EditValue", bsConfigCtb, "CtaHandleFor");
            edtCtaCtbForneDesc.DataBindings.Add("EditValue", bsCtaCtbForneDesc, "CDsConta", true, System.Windows.Forms.DataSourceUpdateMode.Never);
        }

        #endregion

        #region Eventos
        /// <summary>
        /// On leaving the ICMS-to-recover lookup, turns the entered value into an account and
        /// stores its handle and description.
        /// </summary>
        private void lkpCtaIcmsRecuperar_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only editor is skipped, so tabbing through a locked form never
            // runs the lookup or alters the record.
            if (lkpCtaIcmsRecuperar.Enabled && !lkpCtaIcmsRecuperar.Properties.ReadOnly)
            {
                // Resolves the editor's value by Handle within the chart of accounts given by
                // GlobalConfig.Config.PlnHandle; a null result leaves both the record and the
                // description unchanged.
                LgPlanoctas lRetorno = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaIcmsRecuperar, "Handle", GlobalConfig.Config.PlnHandle);
                if (lRetorno != null)
                {
                    // The ConfigCtb is taken from bsConfigCtb, so the change lands on the same
                    // object that Save later persists.
                    ConfigCtb cfgCtb = (ConfigCtb)bsConfigCtb.DataSource;
                    EntityManagerBLL entityManager = new EntityManagerBLL();
                    // Only the lookup result's Handle is used; the description and handle written
                    // below come from this freshly loaded entity.
                    LgPlanoctas lPlc = entityManager.Load<LgPlanoctas>(lRetorno.Handle);

                    // The description editor is set directly as well as through the rebinding
                    // below, so the text shows at once.
                    edtCtaIcmsRecuperarDesc.EditValue = lPlc.CDsConta;
                    // The handle is assigned straight to the entity rather than through the
                    // lookup's binding, so the record holds the loaded account's handle even
                    // before the lookup validates.
                    cfgCtb.EIcmsCta = lPlc.Handle;

                    // Replacing the DataSource rebinds the description editor to the loaded
                    // account, so later binding refreshes show its CDsConta instead of the empty
                    // placeholder's.
                    bsCtaIcmsRecuperarDesc.DataSource = lPlc;
                }
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Persists the bound ConfigCtb. Success returns true; any failure reaches the caller as an
        /// exception, never as false.
        /// </summary>
        protected override bool Save()
        {
            // A fresh EntityManagerBLL is cleared before the insert or update runs.
            new EntityManagerBLL().Clear();
            // Handle 0 marks a record never saved. A form opened with a new ConfigCtb therefore
            // takes the insert branch, while a record loaded with Handle 7 is updated using key 7.
            if ((((bsConfigCtb.DataSource as ConfigCtb).Handle) == 0))
            {
                //Se é uma inserção!
                try
                {
                    //Pega o novo Handle e atribui para a Entidade.
                    (bsConfigCtb.DataSource as ConfigCtb).Handle = new HandleBLL().GeraHandle("ConfigCtb", 1);
                    // The insert runs in its own transaction, using the handle just generated for
                    // "ConfigCtb".
                    new EntityManagerBLL().InsertAutoTransaction(bsConfigCtb.DataSource as ConfigCtb);
                }
                catch (Exception)
                {
                    (bsConfigCtb.DataSource as ConfigCtb).Handle = 0;
                    // Handle was put back to 0 just above, so a retry after a failed insert is
                    // treated as an insert again rather than as an update of a row that was never
                    // written; throw rethrows the original exception with its stack trace.
                    throw;
                }
            }
            else
            {
                //Se é uma atualização.
                new EntityManagerBLL().UpdateAutoTransaction(bsConfigCtb.DataSource as ConfigCtb, (bsConfigCtb.DataSource as ConfigCtb).Handle);
            }

            // Reached only after a successful insert or update. The same instance is assigned, so
            // later edits made on this form are also visible through GlobalConfig.ConfigCtb.
            GlobalConfig.ConfigCtb = bsConfigCtb.DataSource as ConfigCtb;

            // Exceptions from either branch propagate, so true here always means the record was
            // written.
            return true;
        }

        #endregion
    }
}
