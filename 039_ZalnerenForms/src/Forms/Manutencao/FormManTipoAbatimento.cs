/*
 * Edits one TipoAbatimento entity held in bsTipoAbatimento, either a new one from the constructor
 * or one loaded by LoadKey. Plain fields are bound two-way, but each lookup combo box is bound
 * with DataSourceUpdateMode.Never, so an entity reference changes only in the event handlers. The
 * Combo button (F5) opens a search form that writes a code or description into the editor text.
 * The Validated handler then resolves that text through a Lookup class and assigns the result to
 * the entity. Save inserts the entity with a newly generated handle when Handle is 0 and updates
 * it otherwise, and AfterPersist returns that handle. ehAcrescimo must be set before the form is
 * shown, because Shown reads it to pick the validation rules and Save copies it onto the entity.
 */
#region

using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoAbatimento : FormMan
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.CheckEdit chkGerarFinanceiro;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaContabilPes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaConabilMov;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCtaFinMov;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtOrdem;
        private DevExpress.XtraEditors.SpinEdit edtAliq;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit edtPreHis;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit lkpImposto;
        private DevExpress.XtraEditors.GroupControl grpNta;
        /// <summary>
        /// Holds the single TipoAbatimento being edited; every handler casts DataSource back to
        /// that type, so it must never hold anything else.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTipoAbatimento;
        private DevExpress.XtraEditors.TextEdit edtTemValor;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit edtNTemValor;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Read in Shown and copied into the entity's EhAcrescimo on every Save; callers set it
        /// between construction and showing the form.
        /// </summary>
        public bool ehAcrescimo = false;

        #region Construtores

        /// <summary>
        /// Builds the controls, binds them to a blank entity and registers the validation rule that
        /// applies in both modes.
        /// </summary>
        public FormManTipoAbatimento()
        {
            InitializeComponent();

            // Starts with a fresh entity whose Handle is presumably 0, so Save takes the insert
            // branch unless LoadKey replaces it first.
            bsTipoAbatimento.DataSource = new TipoAbatimento();

            edtDescricao.DataBindings.Add("EditValue", bsTipoAbatimento, "Descricao");
            // The editor shows the entity's Codigo_Nome text but never writes back; typed text
            // reaches the entity only through lkpPessoa_Validated, which assigns a resolved
            // Pessoas object.
            lkpPessoa.DataBindings.Add("EditValue", bsTipoAbatimento, "PesHandle.Codigo_Nome", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaContabilPes.DataBindings.Add("EditValue", bsTipoAbatimento, "LgPctaHandlePessoa.Reduzido_Descricao", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaConabilMov.DataBindings.Add("EditValue", bsTipoAbatimento, "LgPctaHandle.Reduzido_Descricao", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpCtaFinMov.DataBindings.Add("EditValue", bsTipoAbatimento, "LgPctaHandleFin.Reduzido_Descricao", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpTipoDoc.DataBindings.Add("EditValue", bsTipoAbatimento, "TpdocHandle.Handle_Descricao", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            // Ordem, Aliquota, PrefixoHistorico, MensagemV, MensagemF and the checkbox use default
            // two-way bindings, so their edits flow straight into the entity.
            edtOrdem.DataBindings.Add("EditValue", bsTipoAbatimento, "Ordem");
            edtAliq.DataBindings.Add("EditValue", bsTipoAbatimento, "Aliquota");
            edtPreHis.DataBindings.Add("EditValue", bsTipoAbatimento, "PrefixoHistorico");
            lkpHistorico.DataBindings.Add("EditValue", bsTipoAbatimento, "HisHandle.Historico_Descricao", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            lkpImposto.DataBindings.Add("EditValue", bsTipoAbatimento, "HandleImposto.Handle_SiglaImposto", true,
                System.Windows.Forms.DataSourceUpdateMode.Never);
            edtTemValor.DataBindings.Add("EditValue", bsTipoAbatimento, "MensagemV");
            edtNTemValor.DataBindings.Add("EditValue", bsTipoAbatimento, "MensagemF");
            chkGerarFinanceiro.DataBindings.Add("Checked", bsTipoAbatimento, "GerarDocto");

            // Description is required in every mode; person and document type rules are only added
            // in Shown when ehAcrescimo is false.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
        }

        #endregion

        #region Métodos Override

        /// <summary>
        /// Swapping the DataSource rebinds every editor to the loaded entity. value must be a boxed
        /// int handle, since the unboxing cast throws on any other type or on null.
        /// </summary>
        protected override void LoadKey(object value)
        {
            bsTipoAbatimento.DataSource =
                new EntityManagerBLL().LoadAbortarRegistroNaoExiste<TipoAbatimento>((int)value);
        }

        /// <summary>
        /// Handle 0 marks a record that has not been inserted yet, which selects insert over
        /// update.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
            (bsTipoAbatimento.DataSource as TipoAbatimento).EhAcrescimo = ehAcrescimo;
            if ((bsTipoAbatimento.DataSource as TipoAbatimento).Handle == 0)
            {
                // GeraHandle is asked for one new handle for the Tipo_Abatimento table, and that
                // value is set on the entity before the insert.
                try
                {
                    (bsTipoAbatimento.DataSource as TipoAbatimento).Handle =
                        new HandleBLL().GeraHandle("Tipo_Abatimento", 1);
                    new EntityManagerBLL().InsertAutoTransaction(bsTipoAbatimento.DataSource as TipoAbatimento);
                }
                catch (Exception)
                {
                    (bsTipoAbatimento.DataSource as TipoAbatimento).Handle = 0;
                    // Resetting Handle to 0 before rethrowing keeps the entity in the new state,
                    // so a retried Save inserts again instead of updating a row that was never
                    // written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsTipoAbatimento.DataSource as TipoAbatimento,
                    (bsTipoAbatimento.DataSource as TipoAbatimento).Handle);

            // Reached only when the insert or update did not throw; failures propagate to the
            // caller instead of returning false.
            return true;
        }

        /// <summary>
        /// After an insert this returns the handle generated in Save; after an update it returns
        /// the existing one.
        /// </summary>
        protected override object AfterPersist()
        {
            return (bsTipoAbatimento.DataSource as TipoAbatimento).Handle;
        }

        #endregion

        #region Eventos

        #region LOOKUPs

        /// <summary>
        /// Runs when focus leaves the person editor; a disabled or read-only editor skips the
        /// lookup so a loaded value is not re-resolved.
        /// </summary>
        private void lkpPessoa_Validated(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                var loo = new LookupPessoa();
                // Resolves the typed text to a Pessoas row, for example a code picked in the
                // search form; a null result leaves both the text and the entity's person as they
                // were.
                var pes = loo.LookupPessoasPorCodigoNome<Pessoas>((ComboBoxEdit)sender, "Codigo_Nome", "");

                if (pes != null)
                {
                    ((ComboBoxEdit)sender).Text = pes.Codigo_Nome;

                    // Blocked and inactive are separate checks, so a person who is both gets two
                    // messages. In either case the person is still assigned below, and focus is
                    // only moved back to the editor.
                    if (pes.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (((ComboBoxEdit)sender).CanFocus)
                            ((ComboBoxEdit)sender).Focus();
                    }

                    if (pes.Ativo == false)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (((ComboBoxEdit)sender).CanFocus)
                            ((ComboBoxEdit)sender).Focus();
                    }

                    var tipoAbatimento = (TipoAbatimento)bsTipoAbatimento.DataSource;
                    tipoAbatimento.PesHandle = pes;
                }
            }
        }

        /// <summary>
        /// Only the Combo button is handled here; it fills the text with the chosen code, and the
        /// entity is updated later by lkpPessoa_Validated.
        /// </summary>
        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var fPes = new FormPesPessoas())
                {
                    // The search form is opened with its inactive-records checkbox hidden.
                    fPes.chkInativos.Visible = false;
                    fPes.ShowDialog();

                    // donotlookup set by the search form means no selection was made, so the
                    // editor text is left unchanged.
                    var valor = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("codigo") : null;

                    if (valor != null)
                        ((ComboBoxEdit)sender).Text = valor.ToString();
                }

                ((ComboBoxEdit)sender).Focus();
            }
        }

        /// <summary>
        /// Accepts only analytic accounts of the chart selected by GlobalConfig.Config.PlnHandle
        /// and stores the match as the person's accounting account.
        /// </summary>
        private void lkpCtaContabilPes_Validated(object sender, EventArgs e)
        {
            if (lkpCtaContabilPes.Enabled && !lkpCtaContabilPes.Properties.ReadOnly)
            {
                var loo = new LookupPlanoCtas();
                var cpa = loo.LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>((ComboBoxEdit)sender,
                    "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);

                if (cpa != null)
                {
                    ((ComboBoxEdit)sender).Text = cpa.Reduzido_Descricao;
                    var tipoAba = (TipoAbatimento)bsTipoAbatimento.DataSource;
                    tipoAba.LgPctaHandlePessoa = cpa;
                }
            }
        }

        /// <summary>
        /// Opens the account search limited to the same chart as the Validated lookup, so the
        /// returned nreduzido code resolves there.
        /// </summary>
        private void lkpCtaContabilPes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var fPes = new FormPesLgPlanoContas())
                {
                    fPes.handlePlano = GlobalConfig.Config.PlnHandle;
                    fPes.ShowDialog();

                    var valor = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("nreduzido") : null;

                    if (valor != null)
                        ((ComboBoxEdit)sender).Text = valor != null ? valor.ToString() : "";
                }

                ((ComboBoxEdit)sender).Focus();
            }
            // The binding never updates the source, so clearing the editor also clears the
            // entity's account here; any other change comes from the Validated handler.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ComboBoxEdit)sender).EditValue = null;
                ((TipoAbatimento)bsTipoAbatimento.DataSource).LgPctaHandlePessoa = null;
            }
        }

        /// <summary>
        /// Same flow as the person account, but the resolved account goes into LgPctaHandle, the
        /// movement accounting account.
        /// </summary>
        private void lkpCtaConabilMov_Validated(object sender, EventArgs e)
        {
            if (lkpCtaConabilMov.Enabled && !lkpCtaConabilMov.Properties.ReadOnly)
            {
                var loo = new LookupPlanoCtas();
                var cpa = loo.LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>((ComboBoxEdit)sender,
                    "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);

                if (cpa != null)
                {
                    ((ComboBoxEdit)sender).Text = cpa.Reduzido_Descricao;
                    var tipoAba = (TipoAbatimento)bsTipoAbatimento.DataSource;
                    tipoAba.LgPctaHandle = cpa;
                }
            }
        }

        /// <summary>
        /// Combo fills the editor with the chosen nreduzido code for Validated to resolve; Delete
        /// clears both the editor and LgPctaHandle.
        /// </summary>
        private void lkpCtaConabilMov_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var fPes = new FormPesLgPlanoContas())
                {
                    fPes.handlePlano = GlobalConfig.Config.PlnHandle;
                    fPes.ShowDialog();

                    var valor = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("nreduzido") : null;

                    if (valor != null)
                        ((ComboBoxEdit)sender).Text = valor != null ? valor.ToString() : "";
                }

                ((ComboBoxEdit)sender).Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ComboBoxEdit)sender).EditValue = null;
                ((TipoAbatimento)bsTipoAbatimento.DataSource).LgPctaHandle = null;
            }
        }

        /// <summary>
        /// Uses GlobalConfig.Config.PlnHandleFin instead of PlnHandle, so this picker searches the
        /// financial chart; Delete clears LgPctaHandleFin.
        /// </summary>
        private void lkpCtaFinMov_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var fPes = new FormPesLgPlanoContas())
                {
                    fPes.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    fPes.ShowDialog();

                    var valor = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("nreduzido") : null;

                    if (valor != null)
                        ((ComboBoxEdit)sender).Text = valor != null ? valor.ToString() : "";
                }

                ((ComboBoxEdit)sender).Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ComboBoxEdit)sender).EditValue = null;
                ((TipoAbatimento)bsTipoAbatimento.DataSource).LgPctaHandleFin = null;
            }
        }

        /// <summary>
        /// Resolves against the financial chart (PlnHandleFin), matching the chart used by the
        /// search form in lkpCtaFinMov_ButtonClick.
        /// </summary>
        private void lkpCtaFinMov_Validated(object sender, EventArgs e)
        {
            if (lkpCtaFinMov.Enabled && !lkpCtaFinMov.Properties.ReadOnly)
            {
                var loo = new LookupPlanoCtas();
                var cpa = loo.LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>((ComboBoxEdit)sender,
                    "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);

                if (cpa != null)
                {
                    ((ComboBoxEdit)sender).Text = cpa.Reduzido_Descricao;
                    var tipoAba = (TipoAbatimento)bsTipoAbatimento.DataSource;
                    tipoAba.LgPctaHandleFin = cpa;
                }
            }
        }

        /// <summary>
        /// The search form returns the document type's descricao, and lkpTipoDoc_Validated resolves
        /// it into a TipoDocumento entity.
        /// </summary>
        private void lkpTipoDoc_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var fPes = new FormPesTipoDocumento())
                {
                    fPes.ShowDialog();

                    var valor = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("descricao") : null;

                    if (valor != null)
                        ((ComboBoxEdit)sender).Text = valor != null ? valor.ToString() : "";
                }

                ((ComboBoxEdit)sender).Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ComboBoxEdit)sender).EditValue = null;
                ((TipoAbatimento)bsTipoAbatimento.DataSource).TpdocHandle = null;
            }
        }

        /// <summary>
        /// A resolved match replaces the text with Handle_Descricao, the same property the binding
        /// displays, and sets TpdocHandle.
        /// </summary>
        private void lkpTipoDoc_Validated(object sender, EventArgs e)
        {
            if (lkpTipoDoc.Enabled && !lkpTipoDoc.Properties.ReadOnly)
            {
                var loo = new LookupTipoDocumento();
                var tdo = loo.LookupTipoDocumentoHandleDescricao<TipoDocumento>((ComboBoxEdit)sender,
                    "Handle_Descricao");

                if (tdo != null)
                {
                    ((ComboBoxEdit)sender).Text = tdo.Handle_Descricao;
                    var tipoAba = (TipoAbatimento)bsTipoAbatimento.DataSource;
                    tipoAba.TpdocHandle = tdo;
                }
            }
        }

        /// <summary>
        /// Resolves the text to a Historicos row and stores it as HisHandle, the history used for
        /// the abatement document.
        /// </summary>
        private void lkpHistorico_Validated(object sender, EventArgs e)
        {
            if (lkpHistorico.Enabled && !lkpHistorico.Properties.ReadOnly)
            {
                var loo = new LookupHistoricos();
                var his = loo.LookupHistoricoCodigoDescricao<Historicos>((ComboBoxEdit)sender, "Historico_Descricao");

                if (his != null)
                {
                    ((ComboBoxEdit)sender).Text = his.Historico_Descricao;
                    var tipoAba = (TipoAbatimento)bsTipoAbatimento.DataSource;
                    tipoAba.HisHandle = his;
                }
            }
        }

        /// <summary>
        /// The search form returns the ncdhistorico code; Delete clears the editor and the entity's
        /// HisHandle.
        /// </summary>
        private void lkpHistorico_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var fPes = new FormPesHistorico())
                {
                    fPes.ShowDialog();

                    var valor = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("ncdhistorico") : null;

                    if (valor != null)
                        ((ComboBoxEdit)sender).Text = valor != null ? valor.ToString() : "";
                }

                ((ComboBoxEdit)sender).Focus();
            }
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ((ComboBoxEdit)sender).EditValue = null;
                ((TipoAbatimento)bsTipoAbatimento.DataSource).HisHandle = null;
            }
        }

        /// <summary>
        /// The search form returns the tax handle as text for lkpImposto_Validated to resolve.
        /// </summary>
        private void lkpImposto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var fPes = new FormPesImpostos())
                {
                    fPes.ShowDialog();

                    var valor = !fPes.donotlookup ? fPes.GetValueSelectedByFieldName("handle") : null;

                    if (valor != null)
                        ((ComboBoxEdit)sender).Text = valor != null ? valor.ToString() : "";
                }

                ((ComboBoxEdit)sender).Focus();
            }
            // Delete clears only the editor value here.
            if (e.Button.Kind == ButtonPredefines.Delete)
                ((ComboBoxEdit)sender).EditValue = null;
        }

        /// <summary>
        /// Resolves the text to an Impostos row and sets HandleImposto; the text becomes
        /// Handle_SiglaImposto, matching the bound display property.
        /// </summary>
        private void lkpImposto_Validated(object sender, EventArgs e)
        {
            if (lkpImposto.Enabled && !lkpImposto.Properties.ReadOnly)
            {
                var loo = new LookupImposto();
                var imps = loo.LookupImpostoHandleSigla<Impostos>((ComboBoxEdit)sender, "Handle_SiglaImposto");

                if (imps != null)
                {
                    ((ComboBoxEdit)sender).Text = imps.Handle_SiglaImposto;
                    var tipoAba = (TipoAbatimento)bsTipoAbatimento.DataSource;
                    tipoAba.HandleImposto = imps;
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs once the form is visible, so it sees the ehAcrescimo value the caller set after
        /// construction.
        /// </summary>
        private void FormManTipoAbatimento_Shown(object sender, EventArgs e)
        {
            // In surcharge mode the caption changes and the generate-financial checkbox becomes
            // read-only; person and document type stay optional.
            if (ehAcrescimo)
            {
                Text = "Tipo de Acréscimo";
                chkGerarFinanceiro.ReadOnly = true;
            }
            else
            {
                // In abatement mode a person and a document type must be selected before saving.
                dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotSelected);
                dxValidationProvider.SetValidationRule(lkpTipoDoc, ValidationRuleNotSelected);
            }

            // Assigning the property to itself runs its setter again now that the rules and
            // read-only state above are in place.
            Operation = Operation;
        }
    }
}
