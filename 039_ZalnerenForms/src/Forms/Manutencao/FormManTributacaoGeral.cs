/*
 * A Windows Forms dialog built on DevExpress editors for creating or editing one TributacaoGeral
 * record, which is held in a BindingSource that every handler reads back through a cast. Lookup
 * editors for Modelo, Filial, fórmula and aplicação only show bound text. Their Validated handlers
 * turn typed text into entities and write those onto the record, and their Plus buttons open
 * search dialogs that put a handle into the text for that step to resolve. The UF lookups draw on
 * UF lists loaded in the constructor, and the three CFOP editors resolve a code on Leave; a
 * Simples CFOP also fills empty contributor and non-contributor CFOPs. On insert, handles set by
 * the caller before the form is shown are applied when it appears. Save rejects duplicates, stamps
 * audit fields and persists the record.
 */
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// Overrides FormMan's LoadKey, Save and AfterPersist hooks and uses its managerBll,
    /// dxValidationProvider and Operation; all record edits go through the TributacaoGeral held by
    /// bsTributacaoGeral.
    /// </summary>
    public class FormManTributacaoGeral : FormMan
    {
        #region CUSTOM
        /// <summary>
        /// Preset handles a caller may assign before showing the form; setConfiguracoes reads them
        /// only when Operation is Insert, and a value of zero (the default) or below leaves that
        /// field untouched.
        /// </summary>
        public int handleModelo { get; set; }

        public int handleFilial { get; set; }

        /// <summary>
        /// Despite its plain name, this preset is applied to UfDestino, not UfOrigem.
        /// </summary>
        public int handleUf { get; set; }

        public int handleUfOrigem { get; set; }

        public int handleFormula { get; set; }
        #endregion

        /// <summary>
        /// Variável necessária para o designer.
        /// </summary>
        private IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpModelo;
        public DevExpress.XtraEditors.ComboBoxEdit lkpTributacaoFormula;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lkpUfDestino;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl grpCfopNContrib;
        private DevExpress.XtraEditors.TextEdit edtNContribCfopDesc;
        private DevExpress.XtraEditors.GroupControl grpCfopContrib;
        private DevExpress.XtraEditors.TextEdit edtContribCfopDesc;
        private DevExpress.XtraEditors.TextEdit edtSimplesCfopDesc;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Holds exactly one TributacaoGeral; handlers cast DataSource to that type, so assigning
        /// any other object would make those casts yield null or throw.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTributacaoGeral;
        public DevExpress.XtraEditors.ComboBoxEdit lkpTribAplic;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lkpUfOrigem;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.ComboBoxEdit edtNContribCfop;
        protected DevExpress.XtraEditors.ComboBoxEdit edtContribCfop;
        protected DevExpress.XtraEditors.ComboBoxEdit edtSimplesCfop;

        /// <summary>
        /// Sets up bindings, UF lists and required-field rules; in edit mode LoadKey later swaps
        /// the blank record for the stored one, and the bindings follow the new DataSource.
        /// </summary>
        public FormManTributacaoGeral()
        {
            InitializeComponent();

            // A blank record is bound at once so that handlers firing before LoadKey, or in insert
            // mode, always have an object to write into.
            this.bsTributacaoGeral.DataSource = new TributacaoGeral();

            // Lookup editors bind with DataSourceUpdateMode.Never because the editor holds display
            // text such as Handle_Descricao rather than an entity; the entity references are
            // written only by the Validated handlers and setConfiguracoes.
            lkpModelo.DataBindings.Add("EditValue", this.bsTributacaoGeral, "Modelo.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpFilial.DataBindings.Add("EditValue", this.bsTributacaoGeral, "FilHandle.HandleNome", true, DataSourceUpdateMode.Never);
            lkpUfOrigem.DataBindings.Add("EditValue", this.bsTributacaoGeral, "UfOrigem.Handle", true, DataSourceUpdateMode.Never);
            lkpUfDestino.DataBindings.Add("EditValue", this.bsTributacaoGeral, "UfDestino.Handle", true, DataSourceUpdateMode.Never);
            lkpTributacaoFormula.DataBindings.Add("EditValue", this.bsTributacaoGeral, "HandleTributacaoFormula.Handle_Descricao", true, DataSourceUpdateMode.Never);
            // The description and CFOP text fields use the default two-way binding, so edits typed
            // into them also reach the record when the editor validates.
            edtSimplesCfopDesc.DataBindings.Add("EditValue", this.bsTributacaoGeral, "SimplesCfopDesc");
            edtContribCfopDesc.DataBindings.Add("EditValue", this.bsTributacaoGeral, "ContribCfopDesc");
            edtNContribCfopDesc.DataBindings.Add("EditValue", this.bsTributacaoGeral, "NcontribCfopDesc");
            lkpTribAplic.DataBindings.Add("EditValue", this.bsTributacaoGeral, "TribAplicHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtSimplesCfop.DataBindings.Add("EditValue", this.bsTributacaoGeral, "SimplesCfop");
            edtContribCfop.DataBindings.Add("EditValue", this.bsTributacaoGeral, "ContribCfop");
            edtNContribCfop.DataBindings.Add("EditValue", this.bsTributacaoGeral, "NcontribCfop");

            // Each UF lookup gets its own list, shows Sigla_Uf and keeps Handle as its value,
            // which matches the UfOrigem.Handle and UfDestino.Handle bindings above.
            lkpUfOrigem.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");
            lkpUfDestino.SetDataSource(new EntityManagerBLL().List<Uf>(), "Sigla_Uf", "Handle");

            // Six selectors are required; the CFOP editors and their descriptions carry no rule,
            // so a record can be saved without any CFOP.
            dxValidationProvider.SetValidationRule(lkpModelo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfOrigem, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpUfDestino, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTributacaoFormula, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpTribAplic, ValidationRuleNotSelected);
        }

        /// <summary>
        /// Replaces the bound record with the stored one whose key is value; value must be a boxed
        /// int, otherwise the cast throws.
        /// </summary>
        protected override void LoadKey(object value)
        {
            this.bsTributacaoGeral.DataSource = this.managerBll.LoadAbortarRegistroNaoExiste<TributacaoGeral>((int)value);
        }

        /// <summary>
        /// Returns true only when the duplicate check passes and the save call does not throw;
        /// every failure is shown to the user as an information message and reported as false.
        /// </summary>
        protected override bool Save()
        {
            try
            {
                var tributacao = new TributacaoBLL();
                // Any non-null result from ValidarInclusaoTributacaoGeral counts as a conflicting
                // record, and the check runs in both insert and edit mode.
                var tributacaoValidar = tributacao.ValidarInclusaoTributacaoGeral(this.bsTributacaoGeral.DataSource as TributacaoGeral);

                if (tributacaoValidar != null)
                    throw new Exception("Já existe tributação cadastrada com esse mesmo Modelo, Filial, Uf e Aplicação.");

                // Insert stamps the I* audit fields and any other operation stamps the A* fields;
                // each pair stores the date with its hours removed and the time with its date
                // removed.
                if (Operation == OperationForm.Insert)
                {
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).IUsuario = GlobalUsuario.Usuario.Login;
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                }
                else
                {
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).AUsuario = GlobalUsuario.Usuario.Login;
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                }

                this.managerBll.Clear();
                // The save call runs inside its own transaction, per its name; any exception it
                // raises ends in the catch below.
                this.managerBll.SaveAutoTransaction(this.bsTributacaoGeral.DataSource as TributacaoGeral);
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message when there is one, since wrapped persistence
                // errors carry the useful text there; the duplicate error above has no inner
                // exception, so its own message appears.
                ControlMessage.ShowMessageInformation(ex.InnerException != null ? ex.InnerException.Message : ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs only while the editor is enabled and editable. If the lookup finds nothing, the
        /// typed text stays as entered and the record keeps its previous Modelo.
        /// </summary>
        private void lkpModelo_Validated(object sender, EventArgs e)
        {
            if (lkpModelo.Enabled && !lkpModelo.Properties.ReadOnly)
            {
                // Resolves whatever the user typed, or the handle placed by the search dialog,
                // into a Modelos entity; the text is then rewritten to the canonical
                // Handle_Descricao.
                var modelo = new LookupModelo().LookupModeloCodigoDescricao<Modelos>(lkpModelo, "Handle_Descricao");

                if (modelo != null)
                {
                    lkpModelo.Text = modelo.Handle_Descricao;

                    var objTrib = (TributacaoGeral)this.bsTributacaoGeral.DataSource;
                    objTrib.Modelo = modelo;
                }
            }
        }

        /// <summary>
        /// The Plus button, also reachable through F5, opens the Modelo search; only a confirmed
        /// pick (donotlookup false) with a non-null handle changes the text.
        /// </summary>
        private void lkpModelo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesModelos form = new FormPesModelos())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("handle");

                        if (pesqvalor != null)
                            lkpModelo.Text = pesqvalor != null ? pesqvalor.ToString() : "";
                    }
                }
                // Returning focus to the editor means that when the user moves on,
                // lkpModelo_Validated resolves the handle just inserted into a full entity.
                lkpModelo.Focus();
            }
        }

        /// <summary>
        /// Same flow as lkpModelo_Validated, but through the static LookupFilial helper with
        /// HandleNome as the display field.
        /// </summary>
        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                // On a hit, the text becomes HandleNome and the resolved SigFiliais is stored as
                // FilHandle.
                var filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                if (filial != null)
                {
                    lkpFilial.Text = filial.HandleNome;
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).FilHandle = filial;
                }
            }
        }

        /// <summary>
        /// Puts the chosen branch handle into the text; lkpFilial_Validated turns it into an entity
        /// when focus leaves the editor again.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("handle");

                        if (pesqvalor != null)
                            lkpFilial.Text = pesqvalor != null ? pesqvalor.ToString() : "";
                    }
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Same resolve-and-assign flow for the fórmula, storing the match in
        /// HandleTributacaoFormula.
        /// </summary>
        private void lkpTributacaoFormula_Validated(object sender, EventArgs e)
        {
            if (lkpTributacaoFormula.Enabled && !lkpTributacaoFormula.Properties.ReadOnly)
            {
                var formula = new LookupTributacaoFormula().LookupTribFormulaCodigoDescricao<TributacaoFormula>(lkpTributacaoFormula, "Handle_Descricao");

                if (formula != null)
                {
                    lkpTributacaoFormula.Text = formula.Handle_Descricao;

                    var objTrib = (TributacaoGeral)this.bsTributacaoGeral.DataSource;
                    objTrib.HandleTributacaoFormula = formula;
                }
            }
        }

        /// <summary>
        /// Search dialog for fórmulas; the selected handle becomes the text, which
        /// lkpTributacaoFormula_Validated resolves afterwards.
        /// </summary>
        private void lkpTributacaoFormula_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTributacaoFormula form = new FormPesTributacaoFormula())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("handle");

                        if (pesqvalor != null)
                            lkpTributacaoFormula.Text = pesqvalor.ToString();
                    }
                }
                lkpTributacaoFormula.Focus();
            }
        }

        /// <summary>
        /// Wired to lkpUfDestino's Validated event. Unlike the other lookups it has no Enabled or
        /// ReadOnly guard and always overwrites UfDestino with the editor's current selection.
        /// </summary>
        private void lkpSigla_Validated(object sender, EventArgs e)
        {
            (this.bsTributacaoGeral.DataSource as TributacaoGeral).UfDestino = lkpUfDestino.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// Fills the new record from the preset handles. Each field is set only when its handle is
        /// above zero and the load returns an object, so an unknown handle leaves that field blank.
        /// </summary>
        private void setConfiguracoes()
        {
            if (this.handleFilial > 0)
            {
                // Branches are loaded through FiliaisBLL, the fórmula through a fresh
                // EntityManagerBLL, and the rest through the form's managerBll.
                var filial = new FiliaisBLL().GetFilialPorHandle(this.handleFilial);

                if (filial != null)
                {
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).FilHandle = filial;
                    lkpFilial.Text = filial.HandleNome;
                }
            }

            if (this.handleModelo > 0)
            {
                var modelo = this.managerBll.Load<Modelos>(this.handleModelo);

                if (modelo != null)
                {
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).Modelo = modelo;
                    lkpModelo.Text = modelo.Handle_Descricao;
                }
            }

            if (this.handleUf > 0)
            {
                var uf = this.managerBll.Load<Uf>(this.handleUf);

                if (uf != null)
                {
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).UfDestino = uf;
                    // For the UF lookups the text is set to the Sigla_Uf display value and the
                    // drop-down is then cancelled.
                    lkpUfDestino.Text = uf.Sigla_Uf;
                    lkpUfDestino.CancelPopup();
                }
            }

            if (this.handleUfOrigem > 0)
            {
                var uf = this.managerBll.Load<Uf>(this.handleUfOrigem);

                if (uf != null)
                {
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).UfOrigem = uf;
                    lkpUfOrigem.Text = uf.Sigla_Uf;
                    lkpUfOrigem.CancelPopup();
                }
            }

            if (this.handleFormula > 0)
            {
                var formula = new EntityManagerBLL().Load<TributacaoFormula>(this.handleFormula);

                if (formula != null)
                {
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).HandleTributacaoFormula = formula;
                    lkpTributacaoFormula.Text = formula.Handle_Descricao;
                    lkpTributacaoFormula.CancelPopup();
                }
            }
        }

        /// <summary>
        /// Shown fires after construction, so handles a caller assigned to the new form instance
        /// are already present; in edit mode presets are ignored and the loaded record stays as
        /// stored.
        /// </summary>
        private void FormManTributacaoGeral_Shown(object sender, EventArgs e)
        {
            if (this.Operation == OperationForm.Insert)
                setConfiguracoes();
        }

        /// <summary>
        /// Gives the bound record's Handle back to FormMan once persistence has run.
        /// </summary>
        protected override object AfterPersist()
        {
            return (this.bsTributacaoGeral.DataSource as TributacaoGeral).Handle;
        }

        /// <summary>
        /// Same guard and flow as the other lookups, except that managerBll.Clear() is called
        /// before the aplicação lookup runs.
        /// </summary>
        private void lkpTribAplic_Validated(object sender, EventArgs e)
        {
            if (lkpTribAplic.Enabled && !lkpTribAplic.Properties.ReadOnly)
            {
                this.managerBll.Clear();
                var tribAplic = new LookupTributacaoAplicacao().LookupTribAplicacaoCodigoDescricao<TributacaoAplicacao>(lkpTribAplic, "Handle_Descricao");

                if (tribAplic != null)
                {
                    lkpTribAplic.Text = tribAplic.Handle_Descricao;

                    var objTrib = (TributacaoGeral)this.bsTributacaoGeral.DataSource;
                    objTrib.TribAplicHandle = tribAplic;
                }
            }
        }

        /// <summary>
        /// Opens the aplicação search and places the chosen handle in the text, which
        /// lkpTribAplic_Validated resolves afterwards.
        /// </summary>
        private void lkpTribAplic_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesTributacaoAplicacao form = new FormPesTributacaoAplicacao())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("handle");

                        if (pesqvalor != null)
                            lkpTribAplic.Text = pesqvalor.ToString();
                    }
                }
                lkpTribAplic.Focus();
            }
        }

        /// <summary>
        /// No Enabled or ReadOnly guard; UfOrigem always takes whatever object the lookup currently
        /// has selected.
        /// </summary>
        private void lkpUfOrigem_Validated(object sender, EventArgs e)
        {
            (this.bsTributacaoGeral.DataSource as TributacaoGeral).UfOrigem = lkpUfOrigem.GetSelectedObject<Uf>();
        }

        /// <summary>
        /// Unlike the handle-based searches, this one reads the "sigla" field, whose value matches
        /// the Sigla_Uf display member of this lookup.
        /// </summary>
        private void lkpUfOrigem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesUF form = new FormPesUF())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("sigla");

                        if (pesqvalor != null)
                            lkpUfOrigem.Text = pesqvalor.ToString();
                    }
                }
                lkpUfOrigem.Focus();
            }
        }

        /// <summary>
        /// Wired to lkpUfDestino and reacts to the Combo button, which carries the F5 shortcut,
        /// rather than Plus. The chosen sigla goes into the text and lkpSigla_Validated later
        /// stores the selected Uf.
        /// </summary>
        private void lkpSigla_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (FormPesUF form = new FormPesUF())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("sigla");

                        if (pesqvalor != null)
                            lkpUfDestino.Text = pesqvalor.ToString();
                    }
                }
                lkpUfDestino.Focus();
            }
        }

        /// <summary>
        /// Runs on Leave with no Enabled or ReadOnly guard. Only a code that resolves to a
        /// CodFiscal rewrites the editor, its description and the record; an unmatched code leaves
        /// all three as they were.
        /// </summary>
        private void edtSimplesCfop_Leave(object sender, EventArgs e)
        {
            var codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(edtSimplesCfop, "Cfop_Descricao");

            if (codFiscal != null)
            {
                edtSimplesCfop.Text = codFiscal.Cfop;
                // RetornarSubstring(50) is applied so the description fits the 50-character
                // MaxLength set on the description editors.
                edtSimplesCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);

                (this.bsTributacaoGeral.DataSource as TributacaoGeral).SimplesCfop = edtSimplesCfop.Text;
                (this.bsTributacaoGeral.DataSource as TributacaoGeral).SimplesCfopDesc = edtSimplesCfopDesc.Text;

                // The Simples CFOP serves as a default for the other two only while they are
                // empty. For example, entering 5102 with Contrib empty and NContrib holding 6102
                // fills Contrib with 5102 and its description, while NContrib stays 6102.
                if (String.IsNullOrEmpty(edtContribCfop.Text))
                {
                    edtContribCfop.Text = edtSimplesCfop.Text;
                    edtContribCfopDesc.Text = edtSimplesCfopDesc.Text;
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).ContribCfop = edtContribCfop.Text;
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).ContribCfopDesc = edtContribCfopDesc.Text;
                }

                if (String.IsNullOrEmpty(edtNContribCfop.Text))
                {
                    edtNContribCfop.Text = edtSimplesCfop.Text;
                    edtNContribCfopDesc.Text = edtSimplesCfopDesc.Text;
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).NcontribCfop = edtNContribCfop.Text;
                    (this.bsTributacaoGeral.DataSource as TributacaoGeral).NcontribCfopDesc = edtNContribCfopDesc.Text;
                }
            }
        }

        /// <summary>
        /// Resolves only the non-contributor CFOP and its description; it never copies values to
        /// the other CFOP fields.
        /// </summary>
        private void edtNContribCfop_Leave(object sender, EventArgs e)
        {
            var codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(edtNContribCfop, "Cfop_Descricao");

            if (codFiscal != null)
            {
                edtNContribCfop.Text = codFiscal.Cfop;
                edtNContribCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);

                (this.bsTributacaoGeral.DataSource as TributacaoGeral).NcontribCfop = edtNContribCfop.Text;
                (this.bsTributacaoGeral.DataSource as TributacaoGeral).NcontribCfopDesc = edtNContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// Resolves only the contributor CFOP; it does not touch the Simples or non-contributor
        /// values.
        /// </summary>
        private void edtContribCfop_Leave(object sender, EventArgs e)
        {
            var codFiscal = new LookupCfop().LookupCodFiscal<CodFiscal>(edtContribCfop, "Cfop_Descricao");

            if (codFiscal != null)
            {
                edtContribCfop.Text = codFiscal.Cfop;
                edtContribCfopDesc.Text = codFiscal.Descricao.RetornarSubstring(50);

                (this.bsTributacaoGeral.DataSource as TributacaoGeral).ContribCfop = edtContribCfop.Text;
                (this.bsTributacaoGeral.DataSource as TributacaoGeral).ContribCfopDesc = edtContribCfopDesc.Text;
            }
        }

        /// <summary>
        /// Places the chosen "cfop" value in the editor; edtSimplesCfop_Leave resolves it,
        /// including the default fill, when focus next leaves.
        /// </summary>
        private void edtSimplesCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal form = new FormPesCodFiscal())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("cfop");

                        if (pesqvalor != null)
                            edtSimplesCfop.Text = pesqvalor.ToString();
                    }
                }
                edtSimplesCfop.Focus();
            }
        }

        /// <summary>
        /// Same search as the Simples CFOP, filling the contributor editor for edtContribCfop_Leave
        /// to resolve.
        /// </summary>
        private void edtContribCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal form = new FormPesCodFiscal())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("cfop");

                        if (pesqvalor != null)
                            edtContribCfop.Text = pesqvalor.ToString();
                    }
                }
                edtContribCfop.Focus();
            }
        }

        /// <summary>
        /// Same search again, filling the non-contributor editor for edtNContribCfop_Leave to
        /// resolve.
        /// </summary>
        private void edtNContribCfop_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesCodFiscal form = new FormPesCodFiscal())
                {
                    form.ShowDialog();

                    if (form.donotlookup == false)
                    {
                        object pesqvalor = form.GetValueSelectedByFieldName("cfop");

                        if (pesqvalor != null)
                            edtNContribCfop.Text = pesqvalor.ToString();
                    }
                }
                edtNContribCfop.Focus();
            }
        }

        #region Código gerado pelo Designer do Windows Forms

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns bsTributacaoGeral, because the BindingSource is constructed with
            // this container, so disposing it releases the binding source too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. lkpUfDestino uses the lkpSigla_* handlers,
        /// the CFOP editors react to Leave rather than Validated, and the form's Shown event
        /// triggers the insert presets.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpTributacaoFormula = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lkpUfDestino = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grpCfopNContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtNContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtNContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.grpCfopContrib = new DevExpress.XtraEditors.GroupControl();
            this.edtContribCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtContribCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtSimplesCfopDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.bsTributacaoGeral = new System.Windows.Forms.BindingSource(this.components);
            this.lkpTribAplic = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkpUfOrigem = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtSimplesCfop = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).BeginInit();
            this.grpCfopNContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).BeginInit();
            this.grpCfopContrib.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoGeral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribAplic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(334, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(414, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 357);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(499, 2);
            this.panelControlLinhaBottom.TabIndex = 17;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 359);
            this.panelControlBarra.Size = new System.Drawing.Size(499, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(499, 28);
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 48);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Modelo :";
            // 
            // lkpModelo
            // 
            this.lkpModelo.Location = new System.Drawing.Point(129, 44);
            this.lkpModelo.Name = "lkpModelo";
            this.lkpModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpModelo.Size = new System.Drawing.Size(351, 20);
            this.lkpModelo.StyleController = this.styleController;
            this.lkpModelo.TabIndex = 1;
            this.lkpModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpModelo_ButtonClick);
            this.lkpModelo.Validated += new System.EventHandler(this.lkpModelo_Validated);
            // 
            // lkpTributacaoFormula
            // 
            this.lkpTributacaoFormula.Location = new System.Drawing.Point(129, 147);
            this.lkpTributacaoFormula.Name = "lkpTributacaoFormula";
            this.lkpTributacaoFormula.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpTributacaoFormula.Size = new System.Drawing.Size(351, 20);
            this.lkpTributacaoFormula.StyleController = this.styleController;
            this.lkpTributacaoFormula.TabIndex = 9;
            this.lkpTributacaoFormula.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTributacaoFormula_ButtonClick);
            this.lkpTributacaoFormula.Validated += new System.EventHandler(this.lkpTributacaoFormula_Validated);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(17, 151);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(99, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Tributação Fórmula :";
            // 
            // lkpUfDestino
            // 
            this.lkpUfDestino.Location = new System.Drawing.Point(129, 121);
            this.lkpUfDestino.Name = "lkpUfDestino";
            this.lkpUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpUfDestino.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUfDestino.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUfDestino.Properties.NullText = "";
            this.lkpUfDestino.Properties.ValueMember = "Handle";
            this.lkpUfDestino.Size = new System.Drawing.Size(351, 20);
            this.lkpUfDestino.StyleController = this.styleController;
            this.lkpUfDestino.TabIndex = 7;
            this.lkpUfDestino.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpSigla_ButtonClick);
            this.lkpUfDestino.Validated += new System.EventHandler(this.lkpSigla_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 125);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "UF Destino : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(129, 70);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(351, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 74);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Filial  :";
            // 
            // grpCfopNContrib
            // 
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfop);
            this.grpCfopNContrib.Controls.Add(this.edtNContribCfopDesc);
            this.grpCfopNContrib.Location = new System.Drawing.Point(17, 289);
            this.grpCfopNContrib.Name = "grpCfopNContrib";
            this.grpCfopNContrib.Size = new System.Drawing.Size(463, 57);
            this.grpCfopNContrib.TabIndex = 16;
            this.grpCfopNContrib.Text = "CFOP Não Contribuinte";
            // 
            // edtNContribCfop
            // 
            this.edtNContribCfop.EditValue = "";
            this.edtNContribCfop.Location = new System.Drawing.Point(7, 29);
            this.edtNContribCfop.Name = "edtNContribCfop";
            this.edtNContribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo,"", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus,"", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            this.edtNContribCfop.Size = new System.Drawing.Size(66, 20);
            this.edtNContribCfop.StyleController = this.styleController;
            this.edtNContribCfop.TabIndex = 0;
            this.edtNContribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtNContribCfop_ButtonClick);
            this.edtNContribCfop.Leave += new System.EventHandler(this.edtNContribCfop_Leave);
            // 
            // edtNContribCfopDesc
            // 
            this.edtNContribCfopDesc.Location = new System.Drawing.Point(77, 29);
            this.edtNContribCfopDesc.Name = "edtNContribCfopDesc";
            this.edtNContribCfopDesc.Properties.MaxLength = 50;
            this.edtNContribCfopDesc.Properties.ReadOnly = true;
            this.edtNContribCfopDesc.Size = new System.Drawing.Size(378, 20);
            this.edtNContribCfopDesc.StyleController = this.styleController;
            this.edtNContribCfopDesc.TabIndex = 1;
            this.edtNContribCfopDesc.TabStop = false;
            // 
            // grpCfopContrib
            // 
            this.grpCfopContrib.Controls.Add(this.edtContribCfop);
            this.grpCfopContrib.Controls.Add(this.edtContribCfopDesc);
            this.grpCfopContrib.Location = new System.Drawing.Point(17, 226);
            this.grpCfopContrib.Name = "grpCfopContrib";
            this.grpCfopContrib.Size = new System.Drawing.Size(463, 57);
            this.grpCfopContrib.TabIndex = 15;
            this.grpCfopContrib.Text = "CFOP Contribuinte";
            // 
            // edtContribCfop
            // 
            this.edtContribCfop.EditValue = "";
            this.edtContribCfop.Location = new System.Drawing.Point(7, 29);
            this.edtContribCfop.Name = "edtContribCfop";
            this.edtContribCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo,"", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true)});
            this.edtContribCfop.Size = new System.Drawing.Size(66, 20);
            this.edtContribCfop.StyleController = this.styleController;
            this.edtContribCfop.TabIndex = 0;
            this.edtContribCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtContribCfop_ButtonClick);
            this.edtContribCfop.Leave += new System.EventHandler(this.edtContribCfop_Leave);
            // 
            // edtContribCfopDesc
            // 
            this.edtContribCfopDesc.Location = new System.Drawing.Point(77, 29);
            this.edtContribCfopDesc.Name = "edtContribCfopDesc";
            this.edtContribCfopDesc.Properties.MaxLength = 50;
            this.edtContribCfopDesc.Properties.ReadOnly = true;
            this.edtContribCfopDesc.Size = new System.Drawing.Size(378, 20);
            this.edtContribCfopDesc.StyleController = this.styleController;
            this.edtContribCfopDesc.TabIndex = 1;
            this.edtContribCfopDesc.TabStop = false;
            // 
            // edtSimplesCfopDesc
            // 
            this.edtSimplesCfopDesc.Location = new System.Drawing.Point(201, 199);
            this.edtSimplesCfopDesc.Name = "edtSimplesCfopDesc";
            this.edtSimplesCfopDesc.Properties.MaxLength = 50;
            this.edtSimplesCfopDesc.Properties.ReadOnly = true;
            this.edtSimplesCfopDesc.Size = new System.Drawing.Size(279, 20);
            this.edtSimplesCfopDesc.StyleController = this.styleController;
            this.edtSimplesCfopDesc.TabIndex = 14;
            this.edtSimplesCfopDesc.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(17, 203);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(72, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Simples CFOP :";
            // 
            // lkpTribAplic
            // 
            this.lkpTribAplic.Location = new System.Drawing.Point(129, 173);
            this.lkpTribAplic.Name = "lkpTribAplic";
            this.lkpTribAplic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", null, null, true)});
            this.lkpTribAplic.Size = new System.Drawing.Size(351, 20);
            this.lkpTribAplic.StyleController = this.styleController;
            this.lkpTribAplic.TabIndex = 11;
            this.lkpTribAplic.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTribAplic_ButtonClick);
            this.lkpTribAplic.Validated += new System.EventHandler(this.lkpTribAplic_Validated);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 177);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(106, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Tributação Aplicação :";
            // 
            // lkpUfOrigem
            // 
            this.lkpUfOrigem.Location = new System.Drawing.Point(129, 96);
            this.lkpUfOrigem.Name = "lkpUfOrigem";
            this.lkpUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.lkpUfOrigem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla_Uf", "Sigla_Uf")});
            this.lkpUfOrigem.Properties.DisplayMember = "Sigla_Uf";
            this.lkpUfOrigem.Properties.NullText = "";
            this.lkpUfOrigem.Properties.ValueMember = "Handle";
            this.lkpUfOrigem.Size = new System.Drawing.Size(351, 20);
            this.lkpUfOrigem.StyleController = this.styleController;
            this.lkpUfOrigem.TabIndex = 5;
            this.lkpUfOrigem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpUfOrigem_ButtonClick);
            this.lkpUfOrigem.Validated += new System.EventHandler(this.lkpUfOrigem_Validated);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(17, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "UF Origem : ";
            // 
            // edtSimplesCfop
            // 
            this.edtSimplesCfop.EditValue = "";
            this.edtSimplesCfop.Location = new System.Drawing.Point(129, 199);
            this.edtSimplesCfop.Name = "edtSimplesCfop";
            this.edtSimplesCfop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo,"", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.edtSimplesCfop.Size = new System.Drawing.Size(66, 20);
            this.edtSimplesCfop.StyleController = this.styleController;
            this.edtSimplesCfop.TabIndex = 13;
            this.edtSimplesCfop.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtSimplesCfop_ButtonClick);
            this.edtSimplesCfop.Leave += new System.EventHandler(this.edtSimplesCfop_Leave);
            // 
            // FormManTributacaoGeral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(499, 395);
            this.Controls.Add(this.edtSimplesCfop);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.lkpUfOrigem);
            this.Controls.Add(this.lkpTribAplic);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.grpCfopNContrib);
            this.Controls.Add(this.grpCfopContrib);
            this.Controls.Add(this.edtSimplesCfopDesc);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.lkpTributacaoFormula);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lkpUfDestino);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpModelo);
            this.Name = "FormManTributacaoGeral";
            this.nameForm = "FormMan";
            this.Text = "Tributação Geral";
            this.Shown += new System.EventHandler(this.FormManTributacaoGeral_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpModelo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.lkpUfDestino, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.lkpTributacaoFormula, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfopDesc, 0);
            this.Controls.SetChildIndex(this.grpCfopContrib, 0);
            this.Controls.SetChildIndex(this.grpCfopNContrib, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.lkpTribAplic, 0);
            this.Controls.SetChildIndex(this.lkpUfOrigem, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            this.Controls.SetChildIndex(this.edtSimplesCfop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTributacaoFormula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopNContrib)).EndInit();
            this.grpCfopNContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNContribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCfopContrib)).EndInit();
            this.grpCfopContrib.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContribCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfopDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTributacaoGeral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTribAplic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUfOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimplesCfop.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
