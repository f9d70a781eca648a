/*
 * Edits one Equipamento record through a DevExpress form whose editors are all bound to a single
 * BindingSource. The constructor binds the editors to a blank Equipamento, and LoadKey later swaps
 * in a stored record. Save persists whatever object the BindingSource holds, and AfterPersist
 * returns that object's Handle. The brand lookup and the four account combos are bound with
 * DataSourceUpdateMode.Never, so their Validated, Leave and ButtonClick handlers copy the chosen
 * objects into the entity by hand. The plate number is checked for duplicates when focus leaves
 * its editor.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Nucleo.Forms.Util;

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// The base form FormMan supplies dxValidationProvider, Operation, the rule objects and the
    /// buttons used here, and this class overrides its LoadKey, Save and AfterPersist hooks.
    /// </summary>
    public class FormManEquipamento : FormMan
    {
        #region Componentes

        private LabelControl lblMarca;
        /// <summary>
        /// Holds the single Equipamento being edited. Every handler casts DataSource to
        /// Equipamento, so anything assigned here must be of that type or the casts fail.
        /// </summary>
        private BindingSource bsEquipamento;
        private LookUpEdit lkpMarca;
        private LabelControl lblModelo;
        private TextEdit edtModelo;
        private LabelControl labelControl3;
        private TextEdit edtDescricao;
        private LabelControl lblSerie;
        private TextEdit edtSerie;
        private LabelControl lblNPatrimonio;
        private TextEdit edtNPatrimonio;
        private LabelControl lblObs;
        private MemoEdit edtObs;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabCadastro;
        private PanelControl panelControl1;
        private LabelControl lblMedidor;
        private ComboBoxEdit cbbMedidor;
        private DevExpress.XtraTab.XtraTabPage tabContas;
        private GroupControl grpCtaDespesa;
        private LabelControl lblCtaFinDespesa;
        /// <summary>
        /// A ComboBoxEdit whose free text is turned into an account object only in its Leave
        /// handler, as are the other three account combos.
        /// </summary>
        private ComboBoxEdit lkpCtaFinDespesa;
        private ComboBoxEdit lkpCtaCtbDespesa;
        private LabelControl lblCtaCtbDespesa;
        private GroupControl grpCtaReceita;
        private ComboBoxEdit lkpCtaCtbReceita;
        private LabelControl lblCtaCtbReceita;
        private ComboBoxEdit lkpCtaFinReceita;
        private LabelControl lblCtaFinReceita;
        private TextEdit edtPlaca;
        private LabelControl lblPlaca;
        private TextEdit edtPortaria;
        private LabelControl lblPortaria;
        private TextEdit edtNumeroIpem;
        private LabelControl lblNumeroIpem;
        private IContainer components = null;

        #endregion

        #region Construtor

        public FormManEquipamento()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The bindings below resolve their property paths against this object, so a DataSource
            // must exist before they are added. In insert mode the form edits this blank instance.
            this.bsEquipamento.DataSource = new Equipamento();
            edtDescricao.DataBindings.Add("EditValue", this.bsEquipamento, "Descricao");
            edtModelo.DataBindings.Add("EditValue", this.bsEquipamento, "Modelo");
            edtNPatrimonio.DataBindings.Add("EditValue", this.bsEquipamento, "Npatrimonio");
            edtSerie.DataBindings.Add("EditValue", this.bsEquipamento, "Serie");
            edtObs.DataBindings.Add("EditValue", this.bsEquipamento, "Observacao");
            // With Never, choosing a brand does not write HandleMarca back to the entity, so
            // lkpMarca_Validated assigns the selected object itself. The control only shows
            // HandleMarca.Handle read from the entity.
            lkpMarca.DataBindings.Add("EditValue", this.bsEquipamento, "HandleMarca.Handle", true, DataSourceUpdateMode.Never);
            cbbMedidor.DataBindings.Add("EditValue", this.bsEquipamento, "TipoMedidor");
            // Each account combo displays the nested account's Reduzido_Descricao and never writes
            // back; the matching Leave handler sets the account object.
            lkpCtaFinDespesa.DataBindings.Add("EditValue", this.bsEquipamento, "CtaFinDespesa.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaCtbDespesa.DataBindings.Add("EditValue", this.bsEquipamento, "CtaCtbDespesa.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaFinReceita.DataBindings.Add("EditValue", this.bsEquipamento, "CtaFinReceita.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaCtbReceita.DataBindings.Add("EditValue", this.bsEquipamento, "CtaCtbReceita.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            edtPlaca.DataBindings.Add("EditValue", this.bsEquipamento, "Placa");
            edtNumeroIpem.DataBindings.Add("EditValue", this.bsEquipamento, "NumeroIpem");
            edtPortaria.DataBindings.Add("EditValue", this.bsEquipamento, "Portaria");

            // The brand list is sorted by Descricao and shows it, while the value is Handle, which
            // matches the HandleMarca.Handle binding above.
            lkpMarca.SetDataSource<Marcas>(new EntityManagerBLL().ListOrderBy<Marcas>("Descricao"), "Descricao", "Handle");

            // Only description, model, serial and brand are required; plate, asset number and the
            // accounts may stay empty.
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtModelo, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtSerie, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpMarca, ValidationRuleNotSelected);

            // The designer sets MaskType to RegEx, and the pattern is applied here from resources.
            edtPlaca.Properties.Mask.EditMask = ResourceMask.RegEx_Placa;
        }

        #endregion

        #region Comportamentos

        /// <summary>
        /// The key is unboxed as Int32, so a key of any other type throws InvalidCastException.
        /// Replacing DataSource makes every binding refresh from the loaded record.
        /// </summary>
        protected override void LoadKey(object value)
        {
            this.bsEquipamento.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Equipamento>((Int32)value);
        }

        /// <summary>
        /// Returns true whenever SaveAutoTransaction does not throw; a failure surfaces as an
        /// exception, not as false.
        /// </summary>
        protected override bool Save()
        {
            new EntityManagerBLL().SaveAutoTransaction(this.bsEquipamento.DataSource);
            return true;
        }

        /// <summary>
        /// Returns the Handle of the object just saved, read after Save has run.
        /// </summary>
        protected override object AfterPersist()
        {
            return (this.bsEquipamento.DataSource as Equipamento).Handle;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Needed because the brand binding uses Never, so this is the only place the selected
        /// brand reaches the entity.
        /// </summary>
        private void lkpMarca_Validated(object sender, EventArgs e)
        {
            (this.bsEquipamento.DataSource as Equipamento).HandleMarca = this.lkpMarca.GetSelectedObject<Marcas>();
        }

        /// <summary>
        /// The Plus button (F5) opens the brand search dialog modally. The list is reloaded
        /// afterwards so a brand added in the dialog can be matched. The Delete button clears both
        /// the editor and the entity's brand.
        /// </summary>
        private void lkpMarca_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormPesMarcas frm = new FormPesMarcas();
                frm.ShowDialog();

                this.lkpMarca.SetDataSource<Marcas>(new EntityManagerBLL().ListOrderBy<Marcas>("Descricao"), "Descricao", "Handle");

                // When donotlookup is set, no row was picked and value stays null; the value is
                // read before Dispose because the dialog's data is gone afterwards.
                object value = (!frm.donotlookup) ? frm.GetValueSelectedByFieldName("descricao") : null;
                frm.Dispose();

                // Puts the picked description into Text so the lookup matches it by display text;
                // with no pick, the text becomes empty.
                this.lkpMarca.Text = (value != null ? value.ToString() : "");
                this.lkpMarca.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpMarca.EditValue = null;
                (this.bsEquipamento.DataSource as Equipamento).HandleMarca = null;
            }
        }

        /// <summary>
        /// Places the caret after the existing text instead of leaving the whole memo selected on
        /// entry.
        /// </summary>
        private void edtObs_Enter(object sender, EventArgs e)
        {
            this.edtObs.Select(this.edtObs.Text.Length, 0);
        }

        /// <summary>
        /// Resolves the typed text to an analytic account of the financial plan (PlnHandleFin) and
        /// stores it as the expense financial account. If nothing matches, the entity keeps its
        /// previous account while the combo keeps the typed text.
        /// </summary>
        private void lkpCtaFinDespesa_Leave(object sender, EventArgs e)
        {
            LgPlanoctas plancta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<Zalneren.Entity.LgPlanoctas>(lkpCtaFinDespesa, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (plancta != null)
            {
                this.lkpCtaFinDespesa.Text = plancta.Reduzido_Descricao;
                Equipamento equipamento = (Equipamento)this.bsEquipamento.DataSource;
                equipamento.CtaFinDespesa = plancta;
            }
        }

        /// <summary>
        /// Same resolution as the financial expense combo, but against the plan in PlnHandle, for
        /// the expense ledger account.
        /// </summary>
        private void lkpCtaCtbDespesa_Leave(object sender, EventArgs e)
        {
            LgPlanoctas plancta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<Zalneren.Entity.LgPlanoctas>(lkpCtaCtbDespesa, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (plancta != null)
            {
                this.lkpCtaCtbDespesa.Text = plancta.Reduzido_Descricao;
                Equipamento equipamento = (Equipamento)this.bsEquipamento.DataSource;
                equipamento.CtaCtbDespesa = plancta;
            }
        }

        /// <summary>
        /// Resolves the income financial account against PlnHandleFin; a null result leaves the
        /// entity unchanged.
        /// </summary>
        private void lkpCtaFinReceita_Leave(object sender, EventArgs e)
        {
            LgPlanoctas plancta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<Zalneren.Entity.LgPlanoctas>(lkpCtaFinReceita, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            if (plancta != null)
            {
                this.lkpCtaFinReceita.Text = plancta.Reduzido_Descricao;
                Equipamento equipamento = (Equipamento)this.bsEquipamento.DataSource;
                equipamento.CtaFinReceita = plancta;
            }
        }

        /// <summary>
        /// Resolves the income ledger account against PlnHandle; a null result leaves the entity
        /// unchanged.
        /// </summary>
        private void lkpCtaCtbReceita_Leave(object sender, EventArgs e)
        {
            LgPlanoctas plancta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<Zalneren.Entity.LgPlanoctas>(lkpCtaCtbReceita, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            if (plancta != null)
            {
                this.lkpCtaCtbReceita.Text = plancta.Reduzido_Descricao;
                Equipamento equipamento = (Equipamento)this.bsEquipamento.DataSource;
                equipamento.CtaCtbReceita = plancta;
            }
        }

        /// <summary>
        /// The Plus button opens the account search limited to the financial plan and writes only
        /// the picked reduced number into the combo. The entity is updated later, when the Leave
        /// handler resolves that text, which is why focus is returned to the combo.
        /// </summary>
        private void lkpCtaFinDespesa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();

                    /* obtem o valor retornado da tela formpesquisa */
                    object value = (!frm.donotlookup) ? frm.GetValueSelectedByFieldName("nreduzido") : null;

                    if (value != null)
                        this.lkpCtaFinDespesa.Text = (value != null ? value.ToString() : "");
                }

                this.lkpCtaFinDespesa.Focus();
            }

            // Delete clears the combo and removes the account from the entity in one step, since
            // the binding cannot push null back.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpCtaFinDespesa.EditValue = null;
                (this.bsEquipamento.DataSource as Equipamento).CtaFinDespesa = null;
            }
        }

        /// <summary>
        /// Same flow as the financial expense combo, with the search limited to the PlnHandle plan.
        /// </summary>
        private void lkpCtaCtbDespesa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();

                    /* obtem o valor retornado da tela formpesquisa */
                    object value = (!frm.donotlookup) ? frm.GetValueSelectedByFieldName("nreduzido") : null;

                    if (value != null)
                        this.lkpCtaCtbDespesa.Text = (value != null ? value.ToString() : "");
                }

                this.lkpCtaCtbDespesa.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpCtaCtbDespesa.EditValue = null;
                (this.bsEquipamento.DataSource as Equipamento).CtaCtbDespesa = null;
            }
        }

        /// <summary>
        /// Same flow, with the search limited to the financial plan, for the income financial
        /// account.
        /// </summary>
        private void lkpCtaFinReceita_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandleFin;
                    frm.ShowDialog();

                    /* obtem o valor retornado da tela formpesquisa */
                    object value = (!frm.donotlookup) ? frm.GetValueSelectedByFieldName("nreduzido") : null;

                    if (value != null)
                        this.lkpCtaFinReceita.Text = (value != null ? value.ToString() : "");
                }

                this.lkpCtaFinReceita.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpCtaFinReceita.EditValue = null;
                (this.bsEquipamento.DataSource as Equipamento).CtaFinReceita = null;
            }
        }

        /// <summary>
        /// Same flow, with the search limited to the PlnHandle plan, for the income ledger account.
        /// </summary>
        private void lkpCtaCtbReceita_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgPlanoContas frm = new FormPesLgPlanoContas())
                {
                    frm.handlePlano = GlobalConfig.Config.PlnHandle;
                    frm.ShowDialog();

                    /* obtem o valor retornado da tela formpesquisa */
                    object value = (!frm.donotlookup) ? frm.GetValueSelectedByFieldName("nreduzido") : null;

                    if (value != null)
                        this.lkpCtaCtbReceita.Text = (value != null ? value.ToString() : "");
                }

                this.lkpCtaCtbReceita.Focus();
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                this.lkpCtaCtbReceita.EditValue = null;
                (this.bsEquipamento.DataSource as Equipamento).CtaCtbReceita = null;
            }
        }

        /// <summary>
        /// Applies only when inserting. With no meter type chosen, index 0 selects the first
        /// designer item, "Hodômetro".
        /// </summary>
        private void FormManEquipamento_Shown(object sender, EventArgs e)
        {
            if (Operation == OperationForm.Insert)
            {
                if (cbbMedidor.SelectedIndex == -1)
                    cbbMedidor.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Passes the current Handle so the record being edited is not counted as its own
        /// duplicate. On a match, the message is shown and focus returns to the plate editor; the
        /// value itself is not cleared.
        /// </summary>
        private void edtPlaca_Leave(object sender, EventArgs e)
        {
            if (new EquipamentoBLL().validaEquipamentoJaCadastrado(edtPlaca.Text, (this.bsEquipamento.DataSource as Equipamento).Handle))
            {
                ControlMessage.ShowMessage("Já existe equipamento cadastrado com esta placa, por favor informe outro.");
                edtPlaca.Focus();
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the components container, which owns bsEquipamento, before the base form
        /// disposes its own members.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. On each lookup and account combo, the Plus and Delete buttons use F5
        /// and the Delete key as shortcuts. The order of the cbbMedidor items fixes which one index
        /// 0 selects in the Shown handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManEquipamento));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.bsEquipamento = new System.Windows.Forms.BindingSource(this.components);
            this.lkpMarca = new DevExpress.XtraEditors.LookUpEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.edtModelo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblNPatrimonio = new DevExpress.XtraEditors.LabelControl();
            this.edtNPatrimonio = new DevExpress.XtraEditors.TextEdit();
            this.lblObs = new DevExpress.XtraEditors.LabelControl();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabCadastro = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtPortaria = new DevExpress.XtraEditors.TextEdit();
            this.lblPortaria = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroIpem = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroIpem = new DevExpress.XtraEditors.LabelControl();
            this.edtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.lblMedidor = new DevExpress.XtraEditors.LabelControl();
            this.cbbMedidor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabContas = new DevExpress.XtraTab.XtraTabPage();
            this.grpCtaReceita = new DevExpress.XtraEditors.GroupControl();
            this.lkpCtaCtbReceita = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaCtbReceita = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaFinReceita = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaFinReceita = new DevExpress.XtraEditors.LabelControl();
            this.grpCtaDespesa = new DevExpress.XtraEditors.GroupControl();
            this.lkpCtaCtbDespesa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaCtbDespesa = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaFinDespesa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaFinDespesa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEquipamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNPatrimonio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroIpem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMedidor.Properties)).BeginInit();
            this.tabContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaReceita)).BeginInit();
            this.grpCtaReceita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbReceita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinReceita.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaDespesa)).BeginInit();
            this.grpCtaDespesa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbDespesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinDespesa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(318, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(398, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 314);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(483, 2);
            this.panelControlLinhaBottom.TabIndex = 12;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 316);
            this.panelControlBarra.Size = new System.Drawing.Size(483, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(483, 28);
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
            // lblMarca
            // 
            this.lblMarca.Location = new System.Drawing.Point(14, 67);
            this.lblMarca.Name = "lblMarca";
            this.lblMarca.Size = new System.Drawing.Size(36, 13);
            this.lblMarca.TabIndex = 6;
            this.lblMarca.Text = "Marca :";
            // 
            // lkpMarca
            // 
            this.lkpMarca.Location = new System.Drawing.Point(85, 63);
            this.lkpMarca.Name = "lkpMarca";
            this.lkpMarca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpMarca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpMarca.Properties.DisplayMember = "Descricao";
            this.lkpMarca.Properties.NullText = "";
            this.lkpMarca.Properties.ShowHeader = false;
            this.lkpMarca.Properties.ValueMember = "Handle";
            this.lkpMarca.Size = new System.Drawing.Size(375, 20);
            this.lkpMarca.StyleController = this.styleController;
            this.lkpMarca.TabIndex = 7;
            this.lkpMarca.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMarca_ButtonClick);
            this.lkpMarca.Validated += new System.EventHandler(this.lkpMarca_Validated);
            // 
            // lblModelo
            // 
            this.lblModelo.Location = new System.Drawing.Point(14, 93);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(41, 13);
            this.lblModelo.TabIndex = 8;
            this.lblModelo.Text = "Modelo :";
            // 
            // edtModelo
            // 
            this.edtModelo.Location = new System.Drawing.Point(85, 89);
            this.edtModelo.Name = "edtModelo";
            this.edtModelo.Properties.MaxLength = 50;
            this.edtModelo.Size = new System.Drawing.Size(375, 20);
            this.edtModelo.StyleController = this.styleController;
            this.edtModelo.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(85, 11);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 60;
            this.edtDescricao.Size = new System.Drawing.Size(375, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(14, 119);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 10;
            this.lblSerie.Text = "Série :";
            // 
            // edtSerie
            // 
            this.edtSerie.Location = new System.Drawing.Point(85, 115);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.MaxLength = 20;
            this.edtSerie.Size = new System.Drawing.Size(164, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 11;
            // 
            // lblNPatrimonio
            // 
            this.lblNPatrimonio.Location = new System.Drawing.Point(255, 119);
            this.lblNPatrimonio.Name = "lblNPatrimonio";
            this.lblNPatrimonio.Size = new System.Drawing.Size(72, 13);
            this.lblNPatrimonio.TabIndex = 12;
            this.lblNPatrimonio.Text = "N° Patrimônio :";
            // 
            // edtNPatrimonio
            // 
            this.edtNPatrimonio.EditValue = "";
            this.edtNPatrimonio.Location = new System.Drawing.Point(333, 115);
            this.edtNPatrimonio.Name = "edtNPatrimonio";
            this.edtNPatrimonio.Properties.MaxLength = 20;
            this.edtNPatrimonio.Size = new System.Drawing.Size(127, 20);
            this.edtNPatrimonio.StyleController = this.styleController;
            this.edtNPatrimonio.TabIndex = 13;
            // 
            // lblObs
            // 
            this.lblObs.Location = new System.Drawing.Point(11, 169);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(65, 13);
            this.lblObs.TabIndex = 26;
            this.lblObs.Text = "Observação :";
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(85, 167);
            this.edtObs.Name = "edtObs";
            this.edtObs.Properties.MaxLength = 180;
            this.edtObs.Size = new System.Drawing.Size(375, 75);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 27;
            this.edtObs.Enter += new System.EventHandler(this.edtObs_Enter);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 28);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabCadastro;
            this.xtraTabControl1.Size = new System.Drawing.Size(483, 286);
            this.xtraTabControl1.TabIndex = 10002;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCadastro,
            this.tabContas});
            // 
            // tabCadastro
            // 
            this.tabCadastro.Controls.Add(this.panelControl1);
            this.tabCadastro.Name = "tabCadastro";
            this.tabCadastro.Size = new System.Drawing.Size(477, 258);
            this.tabCadastro.Text = "Cadastro";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtPortaria);
            this.panelControl1.Controls.Add(this.lblPortaria);
            this.panelControl1.Controls.Add(this.edtNumeroIpem);
            this.panelControl1.Controls.Add(this.lblNumeroIpem);
            this.panelControl1.Controls.Add(this.edtPlaca);
            this.panelControl1.Controls.Add(this.lblPlaca);
            this.panelControl1.Controls.Add(this.lblMedidor);
            this.panelControl1.Controls.Add(this.cbbMedidor);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.edtObs);
            this.panelControl1.Controls.Add(this.lblMarca);
            this.panelControl1.Controls.Add(this.lblObs);
            this.panelControl1.Controls.Add(this.lkpMarca);
            this.panelControl1.Controls.Add(this.edtNPatrimonio);
            this.panelControl1.Controls.Add(this.lblModelo);
            this.panelControl1.Controls.Add(this.lblNPatrimonio);
            this.panelControl1.Controls.Add(this.edtModelo);
            this.panelControl1.Controls.Add(this.edtSerie);
            this.panelControl1.Controls.Add(this.edtDescricao);
            this.panelControl1.Controls.Add(this.lblSerie);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(477, 258);
            this.panelControl1.TabIndex = 0;
            // 
            // edtPortaria
            // 
            this.edtPortaria.EditValue = "";
            this.edtPortaria.Location = new System.Drawing.Point(333, 141);
            this.edtPortaria.Name = "edtPortaria";
            this.edtPortaria.Properties.MaxLength = 20;
            this.edtPortaria.Size = new System.Drawing.Size(127, 20);
            this.edtPortaria.StyleController = this.styleController;
            this.edtPortaria.TabIndex = 25;
            // 
            // lblPortaria
            // 
            this.lblPortaria.Location = new System.Drawing.Point(256, 144);
            this.lblPortaria.Name = "lblPortaria";
            this.lblPortaria.Size = new System.Drawing.Size(45, 13);
            this.lblPortaria.TabIndex = 24;
            this.lblPortaria.Text = "Portaria :";
            // 
            // edtNumeroIpem
            // 
            this.edtNumeroIpem.Location = new System.Drawing.Point(85, 141);
            this.edtNumeroIpem.Name = "edtNumeroIpem";
            this.edtNumeroIpem.Properties.MaxLength = 20;
            this.edtNumeroIpem.Size = new System.Drawing.Size(164, 20);
            this.edtNumeroIpem.StyleController = this.styleController;
            this.edtNumeroIpem.TabIndex = 23;
            // 
            // lblNumeroIpem
            // 
            this.lblNumeroIpem.Location = new System.Drawing.Point(14, 144);
            this.lblNumeroIpem.Name = "lblNumeroIpem";
            this.lblNumeroIpem.Size = new System.Drawing.Size(59, 13);
            this.lblNumeroIpem.TabIndex = 22;
            this.lblNumeroIpem.Text = "Num. IPEM :";
            // 
            // edtPlaca
            // 
            this.edtPlaca.Location = new System.Drawing.Point(85, 37);
            this.edtPlaca.Name = "edtPlaca";
            this.edtPlaca.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtPlaca.Properties.MaxLength = 8;
            this.edtPlaca.Size = new System.Drawing.Size(75, 20);
            this.edtPlaca.StyleController = this.styleController;
            this.edtPlaca.TabIndex = 3;
            this.edtPlaca.Leave += new System.EventHandler(this.edtPlaca_Leave);
            // 
            // lblPlaca
            // 
            this.lblPlaca.Location = new System.Drawing.Point(14, 41);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(35, 13);
            this.lblPlaca.TabIndex = 2;
            this.lblPlaca.Text = "Placa : ";
            // 
            // lblMedidor
            // 
            this.lblMedidor.Location = new System.Drawing.Point(225, 41);
            this.lblMedidor.Name = "lblMedidor";
            this.lblMedidor.Size = new System.Drawing.Size(48, 13);
            this.lblMedidor.TabIndex = 4;
            this.lblMedidor.Text = "Medidor : ";
            // 
            // cbbMedidor
            // 
            this.cbbMedidor.Location = new System.Drawing.Point(296, 37);
            this.cbbMedidor.Name = "cbbMedidor";
            this.cbbMedidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMedidor.Properties.Items.AddRange(new object[] {
            "Hodômetro",
            "Horímetro",
            "Ambos"});
            this.cbbMedidor.Size = new System.Drawing.Size(164, 20);
            this.cbbMedidor.TabIndex = 5;
            // 
            // tabContas
            // 
            this.tabContas.Controls.Add(this.grpCtaReceita);
            this.tabContas.Controls.Add(this.grpCtaDespesa);
            this.tabContas.Name = "tabContas";
            this.tabContas.Size = new System.Drawing.Size(477, 258);
            this.tabContas.Text = "Contas Despesa / Receita";
            // 
            // grpCtaReceita
            // 
            this.grpCtaReceita.Controls.Add(this.lkpCtaCtbReceita);
            this.grpCtaReceita.Controls.Add(this.lblCtaCtbReceita);
            this.grpCtaReceita.Controls.Add(this.lkpCtaFinReceita);
            this.grpCtaReceita.Controls.Add(this.lblCtaFinReceita);
            this.grpCtaReceita.Location = new System.Drawing.Point(3, 101);
            this.grpCtaReceita.Name = "grpCtaReceita";
            this.grpCtaReceita.Size = new System.Drawing.Size(467, 91);
            this.grpCtaReceita.TabIndex = 1;
            this.grpCtaReceita.Text = "Receita";
            // 
            // lkpCtaCtbReceita
            // 
            this.lkpCtaCtbReceita.Location = new System.Drawing.Point(102, 57);
            this.lkpCtaCtbReceita.Name = "lkpCtaCtbReceita";
            this.lkpCtaCtbReceita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbReceita.Size = new System.Drawing.Size(360, 20);
            this.lkpCtaCtbReceita.StyleController = this.styleController;
            this.lkpCtaCtbReceita.TabIndex = 5;
            this.lkpCtaCtbReceita.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbReceita_ButtonClick);
            this.lkpCtaCtbReceita.Leave += new System.EventHandler(this.lkpCtaCtbReceita_Leave);
            // 
            // lblCtaCtbReceita
            // 
            this.lblCtaCtbReceita.Location = new System.Drawing.Point(8, 60);
            this.lblCtaCtbReceita.Name = "lblCtaCtbReceita";
            this.lblCtaCtbReceita.Size = new System.Drawing.Size(78, 13);
            this.lblCtaCtbReceita.TabIndex = 4;
            this.lblCtaCtbReceita.Text = "Conta Contábil :";
            // 
            // lkpCtaFinReceita
            // 
            this.lkpCtaFinReceita.Location = new System.Drawing.Point(102, 31);
            this.lkpCtaFinReceita.Name = "lkpCtaFinReceita";
            this.lkpCtaFinReceita.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFinReceita.Size = new System.Drawing.Size(360, 20);
            this.lkpCtaFinReceita.StyleController = this.styleController;
            this.lkpCtaFinReceita.TabIndex = 3;
            this.lkpCtaFinReceita.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinReceita_ButtonClick);
            this.lkpCtaFinReceita.Leave += new System.EventHandler(this.lkpCtaFinReceita_Leave);
            // 
            // lblCtaFinReceita
            // 
            this.lblCtaFinReceita.Location = new System.Drawing.Point(8, 34);
            this.lblCtaFinReceita.Name = "lblCtaFinReceita";
            this.lblCtaFinReceita.Size = new System.Drawing.Size(88, 13);
            this.lblCtaFinReceita.TabIndex = 2;
            this.lblCtaFinReceita.Text = "Conta Financeira :";
            // 
            // grpCtaDespesa
            // 
            this.grpCtaDespesa.Controls.Add(this.lkpCtaCtbDespesa);
            this.grpCtaDespesa.Controls.Add(this.lblCtaCtbDespesa);
            this.grpCtaDespesa.Controls.Add(this.lkpCtaFinDespesa);
            this.grpCtaDespesa.Controls.Add(this.lblCtaFinDespesa);
            this.grpCtaDespesa.Location = new System.Drawing.Point(3, 5);
            this.grpCtaDespesa.Name = "grpCtaDespesa";
            this.grpCtaDespesa.Size = new System.Drawing.Size(467, 90);
            this.grpCtaDespesa.TabIndex = 0;
            this.grpCtaDespesa.Text = "Despesa";
            // 
            // lkpCtaCtbDespesa
            // 
            this.lkpCtaCtbDespesa.Location = new System.Drawing.Point(102, 59);
            this.lkpCtaCtbDespesa.Name = "lkpCtaCtbDespesa";
            this.lkpCtaCtbDespesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaCtbDespesa.Size = new System.Drawing.Size(360, 20);
            this.lkpCtaCtbDespesa.StyleController = this.styleController;
            this.lkpCtaCtbDespesa.TabIndex = 4;
            this.lkpCtaCtbDespesa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaCtbDespesa_ButtonClick);
            this.lkpCtaCtbDespesa.Leave += new System.EventHandler(this.lkpCtaCtbDespesa_Leave);
            // 
            // lblCtaCtbDespesa
            // 
            this.lblCtaCtbDespesa.Location = new System.Drawing.Point(8, 62);
            this.lblCtaCtbDespesa.Name = "lblCtaCtbDespesa";
            this.lblCtaCtbDespesa.Size = new System.Drawing.Size(78, 13);
            this.lblCtaCtbDespesa.TabIndex = 3;
            this.lblCtaCtbDespesa.Text = "Conta Contábil :";
            // 
            // lkpCtaFinDespesa
            // 
            this.lkpCtaFinDespesa.Location = new System.Drawing.Point(102, 33);
            this.lkpCtaFinDespesa.Name = "lkpCtaFinDespesa";
            this.lkpCtaFinDespesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCtaFinDespesa.Size = new System.Drawing.Size(360, 20);
            this.lkpCtaFinDespesa.StyleController = this.styleController;
            this.lkpCtaFinDespesa.TabIndex = 2;
            this.lkpCtaFinDespesa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCtaFinDespesa_ButtonClick);
            this.lkpCtaFinDespesa.Leave += new System.EventHandler(this.lkpCtaFinDespesa_Leave);
            // 
            // lblCtaFinDespesa
            // 
            this.lblCtaFinDespesa.Location = new System.Drawing.Point(8, 36);
            this.lblCtaFinDespesa.Name = "lblCtaFinDespesa";
            this.lblCtaFinDespesa.Size = new System.Drawing.Size(88, 13);
            this.lblCtaFinDespesa.TabIndex = 1;
            this.lblCtaFinDespesa.Text = "Conta Financeira :";
            // 
            // FormManEquipamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(483, 352);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "FormManEquipamento";
            this.Text = "Equipamento";
            this.Shown += new System.EventHandler(this.FormManEquipamento_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEquipamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNPatrimonio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabCadastro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroIpem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlaca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMedidor.Properties)).EndInit();
            this.tabContas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaReceita)).EndInit();
            this.grpCtaReceita.ResumeLayout(false);
            this.grpCtaReceita.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbReceita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinReceita.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCtaDespesa)).EndInit();
            this.grpCtaDespesa.ResumeLayout(false);
            this.grpCtaDespesa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbDespesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinDespesa.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
