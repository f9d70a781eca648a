/*
 * Edits the accounting-account settings held in a ConfigCtb record. When the form is first shown,
 * the stored record (or a new one) is bound to bsConfigCtb, and each account handle above zero is
 * loaded as an LgPlanoctas into its own description binding source. Leave handlers turn the text
 * typed in a lookup into an analytic account of one chart (GlobalConfig.Config.PlnHandle, or
 * PlnHandleFin for the Fin fields), then write that account's handle back into the bound ConfigCtb
 * and refresh its description. ButtonClick handlers react only to the Plus button: they open
 * FormPesLgPlanoContas on the same chart, put the chosen handle into the lookup text and give
 * focus back to the lookup. Every Leave handler casts bsConfigCtb.DataSource to ConfigCtb, so the
 * Shown handler must have run first.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfigCtb : FormMan
    {
        /// <summary>
        /// Handles the Shown event. If GlobalConfig.ConfigCtb is set, the record is loaded again by
        /// its Handle through EntityManagerBLL rather than binding the global object itself.
        /// Otherwise the form edits a new ConfigCtb.
        /// </summary>
        private void FormManConfigCtb_Shown(object sender, EventArgs e)
        {
            ConfigCtb cfg;

            if (GlobalConfig.ConfigCtb != null)
                cfg = new EntityManagerBLL().Load<ConfigCtb>(GlobalConfig.ConfigCtb.Handle);
            else
                cfg = new ConfigCtb();

            // This binding comes before the description loads. The Leave handlers and this method
            // read every account handle from this bound object.
            bsConfigCtb.DataSource = cfg;

            // A handle above zero means the account is set. Zero or a negative value leaves that
            // description source as it was. For example, EIcmsCta = 0 loads nothing, while
            // EIcmsCta = 57 loads account 57 into bsCtaIcmsRecuperarDesc. Each check makes its own
            // EntityManagerBLL and its own Load, so ten set accounts mean ten loads.
            if (cfg.EIcmsCta > 0)
                bsCtaIcmsRecuperarDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EIcmsCta);
            if (cfg.EIpiCta > 0)
                bsCtaIpiRecuperarDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EIpiCta);
            if (cfg.EFreteCta > 0)
                bsFreteComprasDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EFreteCta);
            if (cfg.EFreteIcmsCta > 0)
                bsICMSFreteDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EFreteIcmsCta);
            // The Fin variants follow the same rule. They hold accounts that the Leave handlers
            // pick from the PlnHandleFin chart, not from PlnHandle.
            if (cfg.EIcmsCtaFin > 0)
                bsCtaFinIcmsRecuperarDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EIcmsCtaFin);
            if (cfg.EIpiCtaFin > 0)
                bsFinIpiRecuperarRecDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EIpiCtaFin);
            if (cfg.EFreteCtaFin > 0)
                bsFinFreteComprasDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EFreteCtaFin);
            if (cfg.EFreteIcmsCtaFin > 0)
                bsFinICMSFreteDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EFreteIcmsCtaFin);
            // The S-prefixed fields use the same load-if-positive rule. The pairing of field and
            // binding source is set here, not by the names: SIpiCta feeds bsPISVendasDesc and
            // SFreteIcmsCta feeds bsIPISFreteDesc. Check the field before moving a pair.
            if (cfg.SIcmsCta > 0)
                bsIcmsSVendasRec.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SIcmsCta);
            if (cfg.SIpiCta > 0)
                bsPISVendasDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SIpiCta);
            if (cfg.SFreteIcmsCta > 0)
                bsIPISFreteDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SFreteIcmsCta);
            if (cfg.SSubstCta > 0)
                bstIcmsSubstRecDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SSubstCta);
            if (cfg.SFreteCta > 0)
                bsFreteCtaDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SFreteCta);
            if (cfg.SIcmsArecCta > 0)
                bsIcmsRecolher.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SIcmsArecCta);
            // The field name SFreteIcmsArecCat is used as it stands on ConfigCtb. Here and for its
            // Fin counterpart, the binding source names differ in form from the field.
            if (cfg.SFreteIcmsArecCat > 0)
                bsFreteICMSRecolherDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SFreteIcmsArecCat);
            if (cfg.SIpiArecCta > 0)
                bsIPIRecolherDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SIpiArecCta);
            if (cfg.SSubstCtaFin > 0)
                bsFinIcmsSubstRecolher.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SSubstCtaFin);
            if (cfg.SIpiArecCtaFin > 0)
                bsFinIpiRecolherDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SIpiArecCtaFin);
            if (cfg.SIcmsArecCtaFin > 0)
                bsFinIcmsRecolher.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SIcmsArecCtaFin);
            if (cfg.SFreteCtaFin > 0)
                bsFinFreteCta.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SFreteCtaFin);
            if (cfg.SFreteIcmsArecCatFin > 0)
                bsFreteIcmsRecolherFin.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SFreteIcmsArecCatFin);
            // The two CtaHandle fields use the same rule, each feeding its own description source.
            if (cfg.CtaHandleCli > 0)
                bsCtaCtbCliDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.CtaHandleCli);
            if (cfg.CtaHandleFor > 0)
                bsCtaCtbForneDesc.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.CtaHandleFor);

            // The PIS and COFINS handles are loaded the same way. Each source is named after its
            // field, so these pairings match one to one.
            if (cfg.EPisCtaFin > 0)
                bsEPisCtaFin.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EPisCtaFin);
            if (cfg.EPisCta > 0)
                bsEPisCta.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.EPisCta);
            if (cfg.ECofinsCtaFin > 0)
                bsECofinsCtaFin.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.ECofinsCtaFin);
            if (cfg.ECofinsCta > 0)
                bsECofinsCta.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.ECofinsCta);
            if (cfg.SPisCta > 0)
                bsSPisCta.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SPisCta);
            if (cfg.SPisArecCta > 0)
                bsSPisARecCta.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SPisArecCta);
            if (cfg.SPisArecCtaFin > 0)
                bsSPisArecCtaFin.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SPisArecCtaFin);
            if (cfg.SCofinsArecCtaFin > 0)
                bsSCofinsArecCtaFin.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SCofinsArecCtaFin);
            if (cfg.SCofinsCta > 0)
                bsSCofinsCta.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SCofinsCta);
            if (cfg.SCofinsArecCta > 0)
                bsSCofinsArecCta.DataSource = new EntityManagerBLL().Load<LgPlanoctas>(cfg.SCofinsArecCta);
        }

        protected override void LoadKey(object value)
        {
        }

        /// <summary>
        /// Pattern shared by every Leave handler here. Nothing happens unless the lookup is enabled
        /// and not read-only, so a locked lookup never changes the configuration. If the lookup
        /// resolves to nothing (null), the ConfigCtb field and the shown description both keep
        /// their previous values.
        /// </summary>
        private void lkpCtaIpiRecuperar_Leave(object sender, EventArgs e)
        {
            if (lkpCtaIpiRecuperar.Enabled && !lkpCtaIpiRecuperar.Properties.ReadOnly)
            {
                // The text of the lookup is matched on the "Handle" field, and only analytic
                // accounts of the given chart are accepted. The chart argument is the one thing
                // that tells the Fin handlers apart: they pass PlnHandleFin.
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaIpiRecuperar, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    // This cast needs the ConfigCtb set by the Shown handler. If focus leaves
                    // before that binding exists, the cast would receive whatever DataSource
                    // holds.
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    // The account is loaded again by the handle the lookup returned. The
                    // description edit, the ConfigCtb field and the description source are then
                    // all filled from this one loaded object.
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtCtaIpiRecuperarDesc.EditValue = PlnDados.CDsConta;
                    // This assignment is how the choice reaches the bound ConfigCtb. Updating only
                    // the description would change what the user sees but not the record.
                    cfg.EIpiCta = PlnDados.Handle;
                    // Setting the binding source again keeps it consistent with the new handle, as
                    // the Shown handler does when the form opens.
                    bsCtaIpiRecuperarDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same flow as the handler above, writing EFreteCta and bsFreteComprasDesc from the
        /// PlnHandle chart.
        /// </summary>
        private void lkpFreteCompras_Leave(object sender, EventArgs e)
        {
            if (lkpFreteCompras.Enabled && !lkpFreteCompras.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFreteCompras, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtFreteComprasDesc.EditValue = PlnDados.CDsConta;
                    cfg.EFreteCta = PlnDados.Handle;
                    bsFreteComprasDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same flow, writing EFreteIcmsCta and bsICMSFreteDesc from the PlnHandle chart.
        /// </summary>
        private void lkpIcmsFrete_Leave(object sender, EventArgs e)
        {
            if (lkpIcmsFrete.Enabled && !lkpIcmsFrete.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsFrete, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtICMSFreteDesc.EditValue = PlnDados.CDsConta;
                    cfg.EFreteIcmsCta = PlnDados.Handle;
                    bsICMSFreteDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Pattern shared by every ButtonClick handler here. Any button kind other than Plus does
        /// nothing. The search dialog runs modally on the PlnHandle chart. Its selection is read
        /// inside the using block, before the dialog is disposed.
        /// </summary>
        private void lkpCtaIcmsRecuperar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesLgPlanoContas.ShowDialog();
                    // The result is null when the dialog sets donotlookup, or when it has no
                    // "handle" value to give. In both cases the lookup text stays as it was.
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpCtaIcmsRecuperar.Text = result == null ? "" : result.ToString();
                }
                // Focus goes back to the lookup even when nothing was picked. If that lookup has a
                // Leave handler, the handle written into its text is resolved when focus later
                // leaves it.
                lkpCtaIcmsRecuperar.Focus();
                return;
            }
        }

        /// <summary>
        /// Same dialog flow for lkpCtaIpiRecuperar on the PlnHandle chart. Its Leave handler above
        /// turns the written handle into EIpiCta when focus moves on.
        /// </summary>
        private void lkpCtaIpiRecuperar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesLgPlanoContas.ShowDialog();
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpCtaIpiRecuperar.Text = result == null ? "" : result.ToString();
                }
                lkpCtaIpiRecuperar.Focus();
                return;
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandleFin chart, writing EIcmsCtaFin and
        /// bsCtaFinIcmsRecuperarDesc.
        /// </summary>
        private void lkpCtaFinIcmsRecuperar_Leave(object sender, EventArgs e)
        {
            if (lkpCtaFinIcmsRecuperar.Enabled && !lkpCtaFinIcmsRecuperar.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinIcmsRecuperar, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtCtaFinIcmsRecuperarDesc.EditValue = PlnDados.CDsConta;
                    cfg.EIcmsCtaFin = PlnDados.Handle;
                    bsCtaFinIcmsRecuperarDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandleFin chart, writing EIpiCtaFin and
        /// bsFinIpiRecuperarRecDesc.
        /// </summary>
        private void lkpFinIpiRecuperar_Leave(object sender, EventArgs e)
        {
            if (lkpFinIpiRecuperar.Enabled && !lkpFinIpiRecuperar.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFinIpiRecuperar, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtFinIpiRecuperarRecDesc.EditValue = PlnDados.CDsConta;
                    cfg.EIpiCtaFin = PlnDados.Handle;
                    bsFinIpiRecuperarRecDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandleFin chart, writing EFreteCtaFin and
        /// bsFinFreteComprasDesc.
        /// </summary>
        private void lkpFinFreteCompras_Leave(object sender, EventArgs e)
        {
            if (lkpFinFreteCompras.Enabled && !lkpFinFreteCompras.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFinFreteCompras, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtFinFreteComprasDesc.EditValue = PlnDados.CDsConta;
                    cfg.EFreteCtaFin = PlnDados.Handle;
                    bsFinFreteComprasDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandleFin chart, writing EFreteIcmsCtaFin and
        /// bsFinICMSFreteDesc.
        /// </summary>
        private void lkpFinIcmsFrete_Leave(object sender, EventArgs e)
        {
            if (lkpFinIcmsFrete.Enabled && !lkpFinIcmsFrete.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFinIcmsFrete, "Handle", GlobalConfig.Config.PlnHandleFin);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtFinIcmsFreteDesc.EditValue = PlnDados.CDsConta;
                    cfg.EFreteIcmsCtaFin = PlnDados.Handle;
                    bsFinICMSFreteDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same dialog flow on the PlnHandle chart. lkpFreteCompras_Leave then resolves the handle
        /// into EFreteCta.
        /// </summary>
        private void lkpFreteCompras_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesLgPlanoContas.ShowDialog();
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpFreteCompras.Text = result == null ? "" : result.ToString();
                }
                lkpFreteCompras.Focus();
                return;
            }
        }

        /// <summary>
        /// Same dialog flow on the PlnHandle chart. lkpIcmsFrete_Leave then resolves the handle
        /// into EFreteIcmsCta.
        /// </summary>
        private void lkpIcmsFrete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesLgPlanoContas.ShowDialog();
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpIcmsFrete.Text = result == null ? "" : result.ToString();
                }
                lkpIcmsFrete.Focus();
                return;
            }
        }

        private void btnItem_Click(object sender, EventArgs e)
        {
            using (FormPesItens frmPesItens = new FormPesItens())
            {                
                frmPesItens.ShowDialog();                
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            using (FormPesPessoas frmPesMunicipios = new FormPesPessoas())
            {
                frmPesMunicipios.ShowDialog();                
            }

        }

        private void lkpPis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Same dialog flow, but the dialog is limited to the PlnHandleFin chart. This matches the
        /// chart that lkpCtaFinIcmsRecuperar_Leave checks against.
        /// </summary>
        private void lkpCtaFinIcmsRecuperar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesLgPlanoContas.ShowDialog();
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpCtaFinIcmsRecuperar.Text = result == null ? "" : result.ToString();
                }
                lkpCtaFinIcmsRecuperar.Focus();
                return;
            }
        }

        /// <summary>
        /// Same dialog flow on PlnHandleFin, matching the chart used by lkpFinIpiRecuperar_Leave.
        /// </summary>
        private void lkpFinIpiRecuperar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesLgPlanoContas.ShowDialog();
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpFinIpiRecuperar.Text = result == null ? "" : result.ToString();
                }
                lkpFinIpiRecuperar.Focus();
                return;
            }
        }

        /// <summary>
        /// Same dialog flow on PlnHandleFin, matching the chart used by lkpFinFreteCompras_Leave.
        /// </summary>
        private void lkpFinFreteCompras_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesLgPlanoContas.ShowDialog();
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpFinFreteCompras.Text = result == null ? "" : result.ToString();
                }
                lkpFinFreteCompras.Focus();
                return;
            }
        }

        /// <summary>
        /// Same dialog flow on PlnHandleFin, matching the chart used by lkpFinIcmsFrete_Leave.
        /// </summary>
        private void lkpFinIcmsFrete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    frmPesLgPlanoContas.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesLgPlanoContas.ShowDialog();
                    object result = !frmPesLgPlanoContas.donotlookup ? frmPesLgPlanoContas.GetValueSelectedByFieldName("handle") : null;
                    if (result != null)
                        lkpFinIcmsFrete.Text = result == null ? "" : result.ToString();
                }
                lkpFinIcmsFrete.Focus();
                return;
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandle chart, writing SIcmsCta and bsIcmsSVendasRec.
        /// </summary>
        private void lkpIcmsSVendas_Leave(object sender, EventArgs e)
        {
            if (lkpIcmsSVendas.Enabled && !lkpIcmsSVendas.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsSVendas, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtIcmsSVendasRecDesc.EditValue = PlnDados.CDsConta;
                    cfg.SIcmsCta = PlnDados.Handle;
                    bsIcmsSVendasRec.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandle chart. The lookup lkpIPISVendas writes SIpiCta, and its
        /// description goes to edtPISVendasDesc and bsPISVendasDesc, the same pairing used in the
        /// Shown handler.
        /// </summary>
        private void lkpIPISVendas_Leave(object sender, EventArgs e)
        {
            if (lkpIPISVendas.Enabled && !lkpIPISVendas.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIPISVendas, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtPISVendasDesc.EditValue = PlnDados.CDsConta;
                    cfg.SIpiCta = PlnDados.Handle;
                    bsPISVendasDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandle chart. lkpIPISFrete writes SFreteIcmsCta and
        /// bsIPISFreteDesc, matching the Shown handler's pairing.
        /// </summary>
        private void lkpIPISFrete_Leave(object sender, EventArgs e)
        {
            if (lkpIPISFrete.Enabled && !lkpIPISFrete.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIPISFrete, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtIPISFreteDesc.EditValue = PlnDados.CDsConta;
                    cfg.SFreteIcmsCta = PlnDados.Handle;
                    bsIPISFreteDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandle chart, writing SSubstCta and bstIcmsSubstRecDesc.
        /// </summary>
        private void lkpIcmsSubstRec_Leave(object sender, EventArgs e)
        {
            if (lkpIcmsSubstRec.Enabled && !lkpIcmsSubstRec.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpIcmsSubstRec, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtIcmsSubstRecDesc.EditValue = PlnDados.CDsConta;
                    cfg.SSubstCta = PlnDados.Handle;
                    bstIcmsSubstRecDesc.DataSource = PlnDados;
                }
            }
        }

        /// <summary>
        /// Same Leave flow on the PlnHandle chart, writing SFreteCta and bsFreteCtaDesc.
        /// </summary>
        private void lkpFreteCta_Leave(object sender, EventArgs e)
        {
            if (lkpFreteCta.Enabled && !lkpFreteCta.Properties.ReadOnly)
            {
                LgPlanoctas ctbResult = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpFreteCta, "Handle", GlobalConfig.Config.PlnHandle);
                if (ctbResult != null)
                {
                    ConfigCtb cfg = ((ConfigCtb)bsConfigCtb.DataSource);
                    LgPlanoctas PlnDados = new EntityManagerBLL().Load<LgPlanoctas>(ctbResult.Handle);
                    edtFreteCtaDesc.EditValue = PlnDados.CDsConta;
                    cfg.SFreteCta = PlnDados.Handle;
                    bsFreteCtaDesc.DataSource = PlnDados;
                }
            }
        }
    }
}
