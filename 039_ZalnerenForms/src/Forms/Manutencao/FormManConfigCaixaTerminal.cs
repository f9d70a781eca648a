/*
 * Edits one ConfigCaixaTerminal record held as the data source of bsConfigCaixaTerminal. The check
 * box is bound two-way, but the lookup editors are bound with DataSourceUpdateMode.Never, so each
 * editor's Validated handler resolves what the user picked or typed and writes the matching entity
 * back onto the record. The Plus buttons open search forms that only fill in editor text; the
 * Validated handler then turns that text into an entity. ValidateBeforeSave rejects a bank
 * operation that another record already uses, and Save stamps insert or change audit fields before
 * persisting.
 */
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfigCaixaTerminal : FormMan
    {
        public FormManConfigCaixaTerminal()
        {
            InitializeComponent();

            // Gives the bindings below an empty record to attach to before any LoadKey call
            // replaces it.
            bsConfigCaixaTerminal.DataSource = new ConfigCaixaTerminal();

            // Display-only binding to the nested Handle of the related operation;
            // lkpOperacaoBancaria_Validated is what actually changes OpbHandle on the record.
            lkpOperacaoBancaria.DataBindings.Add("EditValue", bsConfigCaixaTerminal, "OpbHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            // Uses the default update mode, so unlike the other editors the check state flows
            // straight back into SolicitarSenhaGerente without a handler.
            chkSolicitarSenhaGerente.DataBindings.Add("Checked", bsConfigCaixaTerminal, "SolicitarSenhaGerente");

            // The combo editors show the related entity's combined text property; their typed text
            // is resolved back to an entity in the Validated handlers.
            lkpCtaFinanceira.DataBindings.Add("EditValue", bsConfigCaixaTerminal, "LgPctaHandleFin.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaContabil.DataBindings.Add("EditValue", bsConfigCaixaTerminal, "LgPctaHandleCtb.Reduzido_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            lkpHistorico.DataBindings.Add("EditValue", bsConfigCaixaTerminal, "HisHandle.Historico_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoDocto.DataBindings.Add("EditValue", bsConfigCaixaTerminal, "TpdocHandle.Handle_Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpFormaPagamento.DataBindings.Add("EditValue", bsConfigCaixaTerminal, "FpgtoHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);

            // Fills both lookups with Descricao shown and Handle as the value, matching the
            // ValueMember the constructor bindings compare against.
            lkpOperacaoBancaria.SetDataSource(new EntityManagerBLL().List<OperacoesBancarias>(), "Descricao", "Handle");
            lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");

            // The two LookUpEdits get the selection rule and the four text-entry combos get the
            // not-empty rule.
            dxValidationProvider.SetValidationRule(lkpOperacaoBancaria, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCtaFinanceira, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpCtaContabil, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpHistorico, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpTipoDocto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpFormaPagamento, ValidationRuleNotSelected);
        }

        protected override void LoadKey(object value)
        {
            // The key is cast to int, so a boxed value of any other type throws here; assigning
            // the loaded entity rebinds every editor to it.
            ConfigCaixaTerminal configCaixaTerminal = (new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ConfigCaixaTerminal>((int)value));
            bsConfigCaixaTerminal.DataSource = configCaixaTerminal;
        }

        protected override bool Save()
        {
            ConfigCaixaTerminal entidade = (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal);

            try
            {
                // Handle 0 marks a record not yet stored, so only the I* insert fields are
                // stamped; a loaded record such as Handle 12 gets only the A* change fields,
                // leaving its insert stamp intact.
                if (entidade.Handle == 0)
                {
                    entidade.IUsu = GlobalUsuario.Usuario.Login;
                    entidade.IData = DateTimeUtil.GetDataAtual();
                    entidade.IHora = DateTimeUtil.GetHoraAtual();
                }
                else
                {
                    entidade.AUsu = GlobalUsuario.Usuario.Login;
                    entidade.AData = DateTimeUtil.GetDataAtual();
                    entidade.AHora = DateTimeUtil.GetHoraAtual();
                }

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(entidade);
            }
            catch (Exception ex)
            {
                // Failures surface as a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }

            return true;
        }

        protected override bool ValidateBeforeSave()
        {
            ConfigCaixaTerminal entidade = (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal);

            // Excluding the record's own Handle lets an edited record keep its operation: editing
            // record 5 with operation X passes unless some other record, say 8, also has X.
            var result = new EntityManagerBLL().Consultar<ConfigCaixaTerminal>(c => c.OpbHandle == entidade.OpbHandle && c.Handle != entidade.Handle).Select(s => s.Handle);

            if (result.Any())
            {
                ControlMessage.ShowMessage("Operação bancária já está cadastrada.");
                lkpOperacaoBancaria.Focus();
                return false;
            }

            return true;
        }

        #region Relacionamentos

        /// <summary>
        /// Resolves the typed text against the financial chart (PlnHandleFin), stores the result or
        /// null on the record, and rewrites the text to the matched Reduzido_Descricao or clears it
        /// when nothing matched.
        /// </summary>
        private void lkpCtaFinanceira_Validated(object sender, EventArgs e)
        {
            var result = new Zalneren.Forms.Util.LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFinanceira, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin);

            (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal).LgPctaHandleFin = result;
            lkpCtaFinanceira.Text = result != null ? result.Reduzido_Descricao : "";
        }

        /// <summary>
        /// When donotlookup is set, nothing is taken from the search; otherwise the chosen
        /// nreduzido becomes the editor text, and focusing the editor lets the next Validated
        /// resolve it to an account.
        /// </summary>
        private void lkpCtaFinanceira_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas pesquisa = new FormPesLgPlanoContas())
                {
                    pesquisa.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin;
                    pesquisa.ShowDialog();
                    var value = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("nreduzido");
                    if (value != null) lkpCtaFinanceira.Text = value.ToString();
                }
                lkpCtaFinanceira.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete) lkpCtaFinanceira.EditValue = null;
        }

        /// <summary>
        /// Same resolution as the financial account but against the accounting chart (PlnHandle),
        /// writing LgPctaHandleCtb.
        /// </summary>
        private void lkpCtaContabil_Validated(object sender, EventArgs e)
        {
            var result = new Zalneren.Forms.Util.LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaContabil, "Reduzido_Descricao", Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle);

            (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal).LgPctaHandleCtb = result;
            lkpCtaContabil.Text = result != null ? result.Reduzido_Descricao : "";
        }

        /// <summary>
        /// Mirrors the financial account buttons, with the search limited to the accounting plan
        /// handle.
        /// </summary>
        private void lkpCtaContabil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas pesquisa = new FormPesLgPlanoContas())
                {
                    pesquisa.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    pesquisa.ShowDialog();
                    var value = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("nreduzido");
                    if (value != null) lkpCtaContabil.Text = value.ToString();
                }
                lkpCtaContabil.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete) lkpCtaContabil.EditValue = null;
        }

        /// <summary>
        /// Resolves the typed text to a Historicos entity, stores it as HisHandle, and normalizes
        /// or clears the text accordingly.
        /// </summary>
        private void lkpHistorico_Validated(object sender, EventArgs e)
        {
            var result = new Zalneren.Forms.Util.LookupHistoricos().LookupHistoricoCodigoDescricao<Historicos>(lkpHistorico, "Historico_Descricao");

            (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal).HisHandle = result;
            lkpHistorico.Text = result != null ? result.Historico_Descricao : "";
        }

        /// <summary>
        /// The chosen cdeschistorico is written as text only; lkpHistorico_Validated turns it into
        /// the entity.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesHistorico pesquisa = new FormPesHistorico())
                {
                    pesquisa.ShowDialog();
                    var value = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("cdeschistorico");
                    if (value != null) lkpHistorico.Text = value.ToString();
                }
                lkpHistorico.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete) lkpHistorico.EditValue = null;
        }

        /// <summary>
        /// Resolves the typed text to a TipoDocumento, stores it as TpdocHandle, and shows its
        /// Handle_Descricao or clears the text.
        /// </summary>
        private void lkpTipoDoc_Validated(object sender, EventArgs e)
        {
            var result = new Zalneren.Forms.Util.LookupTipoDocumento().LookupTipoDocumentoHandleDescricao<TipoDocumento>(lkpTipoDocto, "Handle_Descricao");

            (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal).TpdocHandle = result;
            lkpTipoDocto.Text = result != null ? result.Handle_Descricao : "";
        }

        /// <summary>
        /// The search returns the descricao field, which lkpTipoDoc_Validated then resolves.
        /// </summary>
        private void lkpTipoDoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (var pesquisa = new FormPesTipoDocumento())
                {
                    pesquisa.ShowDialog();
                    var value = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("descricao");
                    if (value != null) lkpTipoDocto.Text = value.ToString();
                }
                lkpTipoDocto.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete) lkpTipoDocto.EditValue = null;
        }

        /// <summary>
        /// The list is reloaded after the dialog closes so entries created inside the search are
        /// selectable; the value is read before Dispose, and an empty choice clears the text.
        /// </summary>
        private void lkpFormaPagamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormPesFormaPagto pesquisa = new FormPesFormaPagto();
                pesquisa.ShowDialog();
                lkpFormaPagamento.SetDataSource(new EntityManagerBLL().List<FormaPagto>(), "Descricao", "Handle");
                var value = pesquisa.donotlookup ? null : pesquisa.GetValueSelectedByFieldName("descricao");
                pesquisa.Dispose();
                lkpFormaPagamento.Text = value != null ? value.ToString() : "";
                lkpFormaPagamento.Focus();
            }

            if (e.Button.Kind == ButtonPredefines.Delete) lkpFormaPagamento.EditValue = null;
        }

        /// <summary>
        /// Stores the object behind the current selection, or whatever GetSelectedObject returns
        /// when nothing is selected.
        /// </summary>
        private void lkpFormaPagamento_Validated(object sender, EventArgs e)
        {
            (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal).FpgtoHandle = lkpFormaPagamento.GetSelectedObject<FormaPagto>();
        }

        /// <summary>
        /// This is the only place OpbHandle changes, and ValidateBeforeSave checks that value for
        /// duplicates.
        /// </summary>
        private void lkpOperacaoBancaria_Validated(object sender, EventArgs e)
        {
            (bsConfigCaixaTerminal.DataSource as ConfigCaixaTerminal).OpbHandle = lkpOperacaoBancaria.GetSelectedObject<OperacoesBancarias>();
        }
        #endregion
    }
}
