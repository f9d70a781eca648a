/*
 * Connects the lookup editors on the configuration form to the searches for plan accounts,
 * deduction types, document types and histories, and keeps the bound Config object in step with
 * them. Each ButtonClick handler opens a modal search form. If a row was picked, it writes that
 * row's "handle" into the editor's Text and then gives focus back to the editor. Each Validated or
 * Leave handler turns the editor's content into an entity, reloads it by handle through
 * EntityManagerBLL, shows its description in a companion editor, stores its handle on the Config
 * held by bsConfig, and binds the entity to that field's own BindingSource. Delete buttons clear
 * the editor, the Config field and the description at once. Financial-account searches are scoped
 * to GlobalConfig.Config.PlnHandleFin and accounting-account searches to
 * GlobalConfig.Config.PlnHandle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        /// <summary>
        /// Reacts only to the Plus button; any other button of this editor is ignored here. The
        /// search is limited to the financial plan, so only that plan's accounts can be picked for
        /// this field.
        /// </summary>
        private void lkpCtaFinRecMulta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    // Set before ShowDialog, which blocks until the search form closes, so the
                    // form already has the plan handle while it is open.
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisa.ShowDialog();

                    // When donotlookup is true no row is read and ret stays null. Otherwise the
                    // "handle" column of the selected row is taken. A null result leaves the
                    // editor's current text as it was, so cancelling the search keeps the previous
                    // value.
                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaFinRecMulta.Text = ret != null ? ret.ToString() : "";
                }
                // Placed outside the using block, so focus returns to the editor after the search
                // form is disposed, whether or not a row was chosen.
                lkpCtaFinRecMulta.Focus();
            }
        }

        /// <summary>
        /// Same flow as the Plus handler above, but for the financial-plan account in
        /// lkpCtaFinRecAcres. A chosen handle replaces the editor text; a cancelled search leaves
        /// it unchanged.
        /// </summary>
        private void lkpCtaFinRecAcres_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaFinRecAcres.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaFinRecAcres.Focus();
            }
        }

        /// <summary>
        /// Same Plus-button search over the financial plan, writing the chosen account handle into
        /// lkpCtaFinRecDesc.
        /// </summary>
        private void lkpCtaFinRecDesc_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaFinRecDesc.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaFinRecDesc.Focus();
            }
        }

        /// <summary>
        /// Runs after the editor passes validation. LookupContasHandleDescricaoSomenteAnaliticas
        /// resolves the editor's content by "Handle" within the financial plan. A non-null result
        /// is reloaded by handle, and then drives three targets: the description editor shows
        /// CDsConta, Config.LgPctaFinJurP gets the handle, and bsCtaFinPagJuro is bound to the
        /// reloaded entity.
        /// </summary>
        private void lkpCtaFinPagJuro_Validated(object sender, EventArgs e)
        {
            LgPlanoctas pl = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinPagJuro, "Handle", GlobalConfig.Config.PlnHandleFin);

            if (pl != null)
            {
                LgPlanoctas plano = new EntityManagerBLL().Load<LgPlanoctas>(pl.Handle);
                edtCtaFinPagJuro.EditValue = plano.CDsConta;
                (this.bsConfig.DataSource as Config).LgPctaFinJurP = plano.Handle;

                this.bsCtaFinPagJuro.DataSource = plano;
            }
            else
            {
                // No matching account. The description is emptied and the Config handle is set to
                // 0, which is how the account fields mark "no account", while the history fields
                // use null.
                edtCtaFinPagJuro.EditValue = null;
                (this.bsConfig.DataSource as Config).LgPctaFinJurP = 0;
            }
        }

        /// <summary>
        /// Same resolution as lkpCtaFinPagJuro_Validated, with lkpCtaFinPagMulta feeding
        /// edtCtaFinPagMulta, Config.LgPctaFinMulP and bsCtaFinPagMulta.
        /// </summary>
        private void lkpCtaFinPagMulta_Validated(object sender, EventArgs e)
        {
            LgPlanoctas pl = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinPagMulta, "Handle", GlobalConfig.Config.PlnHandleFin);

            if (pl != null)
            {
                LgPlanoctas plano = new EntityManagerBLL().Load<LgPlanoctas>(pl.Handle);
                edtCtaFinPagMulta.EditValue = plano.CDsConta;
                (this.bsConfig.DataSource as Config).LgPctaFinMulP = plano.Handle;

                this.bsCtaFinPagMulta.DataSource = plano;
            }
            else
            {
                // With no match, the Config field is reset to 0 rather than null.
                edtCtaFinPagMulta.EditValue = null;
                (this.bsConfig.DataSource as Config).LgPctaFinMulP = 0;
            }
        }

        /// <summary>
        /// Same resolution for the addition account. The editor lkpCtaFinPagAcres feeds
        /// edtCtaFinPagAcr, Config.LgPctaFinAcrP and bsCtaFinPagAcr.
        /// </summary>
        private void lkpCtaFinPagAcres_Validated(object sender, EventArgs e)
        {
            LgPlanoctas pl = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinPagAcres, "Handle", GlobalConfig.Config.PlnHandleFin);

            if (pl != null)
            {
                LgPlanoctas plano = new EntityManagerBLL().Load<LgPlanoctas>(pl.Handle);
                edtCtaFinPagAcr.EditValue = plano.CDsConta;
                (this.bsConfig.DataSource as Config).LgPctaFinAcrP = plano.Handle;

                this.bsCtaFinPagAcr.DataSource = plano;
            }
            else
            {
                edtCtaFinPagAcr.EditValue = null;
                (this.bsConfig.DataSource as Config).LgPctaFinAcrP = 0;
            }
        }

        /// <summary>
        /// Same resolution for the discount account. The editor lkpCtaFinPagDesconto feeds
        /// edtCtaFinPagDesconto, Config.LgPctaFinDescP and bsCtaFinPagDesconto, and 0 is stored
        /// when nothing matches.
        /// </summary>
        private void lkpCtaFinPagDesconto_Validated(object sender, EventArgs e)
        {
            LgPlanoctas pl = new LookupPlanoCtas().LookupContasHandleDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinPagDesconto, "Handle", GlobalConfig.Config.PlnHandleFin);

            if (pl != null)
            {
                LgPlanoctas plano = new EntityManagerBLL().Load<LgPlanoctas>(pl.Handle);
                edtCtaFinPagDesconto.EditValue = plano.CDsConta;
                (this.bsConfig.DataSource as Config).LgPctaFinDescP = plano.Handle;

                this.bsCtaFinPagDesconto.DataSource = plano;
            }
            else
            {
                edtCtaFinPagDesconto.EditValue = null;
                (this.bsConfig.DataSource as Config).LgPctaFinDescP = 0;
            }
        }

        /// <summary>
        /// Plus-button search like the financial ones, but scoped to GlobalConfig.Config.PlnHandle.
        /// The accounts offered for this field therefore come from the other plan, not the
        /// financial one.
        /// </summary>
        private void lkpCtaCtbPagJuro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    // PlnHandle here, not PlnHandleFin; this is the one line that sets this group
                    // of four handlers apart from the financial searches.
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaCtbPagJuro.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaCtbPagJuro.Focus();
            }
        }

        /// <summary>
        /// Plus-button search over the PlnHandle plan, writing the chosen handle into
        /// lkpCtaCtbPagMulta.
        /// </summary>
        private void lkpCtaCtbPagMulta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaCtbPagMulta.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaCtbPagMulta.Focus();
            }
        }

        /// <summary>
        /// Plus-button search over the PlnHandle plan, writing the chosen handle into
        /// lkpCtaCtbPagAcr.
        /// </summary>
        private void lkpCtaCtbPagAcr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaCtbPagAcr.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaCtbPagAcr.Focus();
            }
        }

        /// <summary>
        /// Plus-button search over the PlnHandle plan, writing the chosen handle into
        /// lkpCtaCtbPagDesconto.
        /// </summary>
        private void lkpCtaCtbPagDesconto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandle;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaCtbPagDesconto.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaCtbPagDesconto.Focus();
            }
        }

        /// <summary>
        /// Unlike the receivable and PlnHandle handlers, this one reacts to the Ellipsis button.
        /// The handle it writes is not yet stored in Config. lkpCtaFinPagJuro_Validated resolves it
        /// and updates Config when the user later leaves the refocused editor.
        /// </summary>
        private void lkpCtaFinPagJuro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaFinPagJuro.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaFinPagJuro.Focus();
            }
        }

        /// <summary>
        /// Ellipsis-button search over the financial plan for lkpCtaFinPagMulta.
        /// lkpCtaFinPagMulta_Validated turns the written handle into Config.LgPctaFinMulP.
        /// </summary>
        private void lkpCtaFinPagMulta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaFinPagMulta.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaFinPagMulta.Focus();
            }
        }

        /// <summary>
        /// Ellipsis-button search over the financial plan for lkpCtaFinPagAcres, whose handle
        /// lkpCtaFinPagAcres_Validated later resolves.
        /// </summary>
        private void lkpCtaFinPagAcres_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaFinPagAcres.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaFinPagAcres.Focus();
            }
        }

        /// <summary>
        /// Ellipsis-button search over the financial plan for lkpCtaFinPagDesconto, whose handle
        /// lkpCtaFinPagDesconto_Validated later resolves.
        /// </summary>
        private void lkpCtaFinPagDesconto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas frmPesquisa = new FormPesLgPlanoContas())
                {
                    frmPesquisa.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpCtaFinPagDesconto.Text = ret != null ? ret.ToString() : "";
                }
                lkpCtaFinPagDesconto.Focus();
            }
        }

        /// <summary>
        /// Handles two buttons in two separate if blocks. Ellipsis opens the deduction-type search,
        /// which takes no plan handle. Delete clears the selection. A single click has one button
        /// kind, so at most one block runs.
        /// </summary>
        private void lkpIrrfAbat_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesTipoAbatimento frmPesquisa = new FormPesTipoAbatimento())
                {
                    frmPesquisa.ShowDialog();

                    var ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    // The text is set only when a handle came back. lkpIrrfAbat_Leave then turns
                    // it into Config.AbtHandleIr.
                    if (ret != null) lkpIrrfAbat.Text = ret != null ? ret.ToString() : string.Empty;
                }
                lkpIrrfAbat.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Delete clears the editor, the Config field and the description directly, without
                // waiting for the Leave handler. All three end up empty even if focus never leaves
                // the editor.
                this.lkpIrrfAbat.EditValue = null;
                (this.bsConfig.DataSource as Config).AbtHandleIr = null;
                this.edtAbatIrrfDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Plus opens the document-type search and writes the chosen handle into lkpTpDocLote.
        /// Delete empties the editor, Config.TpdocDiversos and the description together.
        /// </summary>
        private void lkpTpDocLote_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTipoDocumento frmPesquisa = new FormPesTipoDocumento())
                {
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpTpDocLote.Text = ret != null ? ret.ToString() : "";
                }
                lkpTpDocLote.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Config.TpdocDiversos is set to null here, so the empty state of this field is
                // null, not 0.
                this.lkpTpDocLote.EditValue = null;
                (this.bsConfig.DataSource as Config).TpdocDiversos = null;
                this.edtTpDocLoteDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Runs on Leave rather than Validated. LookupTipoAbatimentoHandleDescricao resolves the
        /// editor's content by "Handle". A match is reloaded, and its Descricao and Handle go to
        /// edtAbatIrrfDesc and Config.AbtHandleIr, with bsAbatIrrf bound to it.
        /// </summary>
        private void lkpIrrfAbat_Leave(object sender, EventArgs e)
        {
            TipoAbatimento tabat = new LookupTipoAbatimento().LookupTipoAbatimentoHandleDescricao<TipoAbatimento>(lkpIrrfAbat, "Handle");

            if (tabat != null)
            {
                TipoAbatimento tiab = new EntityManagerBLL().Load<TipoAbatimento>(tabat.Handle);
                edtAbatIrrfDesc.EditValue = tiab.Descricao;
                (this.bsConfig.DataSource as Config).AbtHandleIr = tiab.Handle;

                this.bsAbatIrrf.DataSource = tiab;
            }
            else
            {
                // No match: the description and Config.AbtHandleIr are both set to null, the same
                // state the Delete button of lkpIrrfAbat produces.
                edtAbatIrrfDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).AbtHandleIr = null;
            }
        }

        /// <summary>
        /// Resolves the history typed for receivable interest through
        /// LookupHistoricoHandleDescricao. A match is reloaded by handle, its CdescHistorico is
        /// shown, its Handle is stored in Config.HisHandleJurR, and bsHistRecJuro is bound to it.
        /// No match sets both the description and HisHandleJurR to null.
        /// </summary>
        private void lkpPreHistRecJuro_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistRecJuro, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHistRecJuroDesc.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleJurR = plano.Handle;

                this.bsHistRecJuro.DataSource = plano;
            }
            else
            {
                edtPreHistRecJuroDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleJurR = null;
            }
        }

        /// <summary>
        /// Same history resolution, with lkpPreHistRecMulta feeding edtPreHistRecMultaDesc,
        /// Config.HisHandleMulR and bsHistRecMulta.
        /// </summary>
        private void lkpPreHistRecMulta_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistRecMulta, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHistRecMultaDesc.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleMulR = plano.Handle;

                this.bsHistRecMulta.DataSource = plano;
            }
            else
            {
                edtPreHistRecMultaDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleMulR = null;
            }
        }

        /// <summary>
        /// Same history resolution, with lkpPreHistRecAcr feeding edtPreHistRecAcrDesc,
        /// Config.HisHandleAcrR and bsHistRecAcr.
        /// </summary>
        private void lkpPreHistRecAcr_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistRecAcr, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHistRecAcrDesc.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleAcrR = plano.Handle;

                this.bsHistRecAcr.DataSource = plano;
            }
            else
            {
                edtPreHistRecAcrDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleAcrR = null;
            }
        }

        /// <summary>
        /// Same history resolution for the receivable discount. The description goes to
        /// edtPreHisRecDesconto and the handle to Config.HisHandleDescR.
        /// </summary>
        private void lkpPreHistRecDesconto_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistRecDesconto, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHisRecDesconto.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleDescR = plano.Handle;

                this.bsHistRecDesconto.DataSource = plano;
            }
            else
            {
                edtPreHisRecDesconto.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleDescR = null;
            }
        }

        /// <summary>
        /// Ellipsis opens the history search, which takes no plan handle, and writes the chosen
        /// handle into lkpPreHistRecJuro for lkpPreHistRecJuro_Leave to resolve. Delete clears the
        /// editor, Config.HisHandleJurR and the description straight away.
        /// </summary>
        private void lkpPreHistRecJuro_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico frmPesquisa = new FormPesHistorico())
                {
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpPreHistRecJuro.Text = ret != null ? ret.ToString() : "";
                }
                lkpPreHistRecJuro.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpPreHistRecJuro.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleJurR = null;
                this.edtPreHistRecJuroDesc.EditValue = null;
            }
        }

        /// <summary>
        /// History resolution for payable interest. The match fills edtPreHistPagJuroDesc,
        /// Config.HisHandleJurP and bsHistPagJuro, and no match sets the description and
        /// HisHandleJurP to null.
        /// </summary>
        private void lkpPreHistPagJuro_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistPagJuro, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHistPagJuroDesc.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleJurP = plano.Handle;

                this.bsHistPagJuro.DataSource = plano;
            }
            else
            {
                edtPreHistPagJuroDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleJurP = null;
            }
        }

        /// <summary>
        /// History resolution for payable fines. The match fills edtPreHistPagMultaDesc,
        /// Config.HisHandleMulP and bsHistPagMulta.
        /// </summary>
        private void lkpPreHistPagMulta_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistPagMulta, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHistPagMultaDesc.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleMulP = plano.Handle;

                this.bsHistPagMulta.DataSource = plano;
            }
            else
            {
                edtPreHistPagMultaDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleMulP = null;
            }
        }

        /// <summary>
        /// History resolution for payable additions. The match fills edtPreHistPagAcrDesc,
        /// Config.HisHandleAcrP and bsHistPagAcr.
        /// </summary>
        private void lkpPreHistPagAcr_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistPagAcr, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHistPagAcrDesc.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleAcrP = plano.Handle;

                this.bsHistPagAcr.DataSource = plano;
            }
            else
            {
                edtPreHistPagAcrDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleAcrP = null;
            }
        }

        /// <summary>
        /// History resolution for payable discounts. The match fills edtPreHistPagDesc,
        /// Config.HisHandleDescP and bsHistPagDesconto, and null is stored when nothing matches.
        /// </summary>
        private void lkpPreHistPagDesconto_Leave(object sender, EventArgs e)
        {
            Historicos pl = new LookupHistoricos().LookupHistoricoHandleDescricao<Historicos>(lkpPreHistPagDesconto, "Handle");

            if (pl != null)
            {
                Historicos plano = new EntityManagerBLL().Load<Historicos>(pl.Handle);
                edtPreHistPagDesc.EditValue = plano.CdescHistorico;
                (this.bsConfig.DataSource as Config).HisHandleDescP = plano.Handle;

                this.bsHistPagDesconto.DataSource = plano;
            }
            else
            {
                edtPreHistPagDesc.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleDescP = null;
            }
        }

        /// <summary>
        /// Ellipsis search and Delete clearing for the receivable-fine history. Delete sets
        /// lkpPreHistRecMulta, Config.HisHandleMulR and edtPreHistRecMultaDesc to null in one step.
        /// </summary>
        private void lkpPreHistRecMulta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico frmPesquisa = new FormPesHistorico())
                {
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpPreHistRecMulta.Text = ret != null ? ret.ToString() : "";
                }
                lkpPreHistRecMulta.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpPreHistRecMulta.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleMulR = null;
                this.edtPreHistRecMultaDesc.EditValue = null;
            }
        }

        /// <summary>
        /// Ellipsis search and Delete clearing for the receivable-addition history. A picked handle
        /// is left for lkpPreHistRecAcr_Leave to resolve, while Delete nulls Config.HisHandleAcrR
        /// directly.
        /// </summary>
        private void lkpPreHistRecAcr_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesHistorico frmPesquisa = new FormPesHistorico())
                {
                    frmPesquisa.ShowDialog();

                    object ret = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (ret != null) lkpPreHistRecAcr.Text = ret != null ? ret.ToString() : "";
                }
                lkpPreHistRecAcr.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.lkpPreHistRecAcr.EditValue = null;
                (this.bsConfig.DataSource as Config).HisHandleAcrR = null;
                this.edtPreHistRecAcrDesc.EditValue = null;
            }
        }
    }
}
