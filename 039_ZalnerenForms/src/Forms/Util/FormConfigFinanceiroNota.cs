/*
 * Shows a modal dialog where the user confirms the financial data of a fiscal note: document,
 * surcharge, bank and carrier. The caller fills the public underscore properties before showing
 * it. On Shown each handle is loaded through EntityManagerBLL into its combo, with the handle kept
 * in the combo's Tag and the display text in EditValue. Typing or picking only changes the text,
 * and each combo's Validated handler resolves that text back to an entity and refreshes the Tag.
 * Confirm validates, copies the document and the three Tags back into the properties and closes
 * with OK, so the values can be read once the dialog has closed.
 */
#region UsingDirectives
using System;

using DevExpress.XtraEditors.Controls;

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
#endregion

namespace Zalneren.Forms.Forms.Util
{
    public class FormConfigFinanceiroNota : FormBase
    {
        /// <summary>
        /// Bank entity whose inactive flag ValidarCampos checks. It is set on Shown, replaced in
        /// lkpBanco_Validated and cleared by the bank Delete button.
        /// </summary>
        private Bancos _banco;

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.LabelControl lblAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblNota;
        private DevExpress.XtraEditors.TextEdit edtDocumento;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.LabelControl lblTipoDocto;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoaCodNome;
        private DevExpress.XtraEditors.LabelControl lblTipoDoctoCodDesc;
        private DevExpress.XtraEditors.LabelControl lblNotaNrSerie;

        /// <summary>
        /// Display-only inputs: they go into labels on Shown and are never written back.
        /// </summary>
        public string _pessoa { get; set; }
        public string _numeroNF { get; set; }

        /// <summary>
        /// Inputs before showing and outputs after OK. _handleTipoDocto is only read to show a
        /// description and is never updated. A zero or unknown handle leaves its field empty on
        /// Shown.
        /// </summary>
        public string _documento { get; set; }
        public int _handleBanco { get; set; }
        public int _handleAcrescimo { get; set; }
        public int _handlePortador { get; set; }
        public int _handleTipoDocto { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormConfigFinanceiroNota()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Shown rather than in the constructor, so properties assigned after construction
        /// are already in place. Each combo is filled only when the entity exists and its Handle is
        /// above 0. For example, _handleBanco = 0 leaves lkpBanco empty, and ValidarCampos will
        /// then ask for a bank.
        /// </summary>
        private void FormConfigFinanceiroNota_Shown(object sender, EventArgs e)
        {
            lblPessoaCodNome.Text = _pessoa;
            lblNotaNrSerie.Text = _numeroNF;
            edtDocumento.Text = _documento;

            Acrescimos acrescimos = new EntityManagerBLL().Load<Acrescimos>(_handleAcrescimo);
            if (acrescimos != null && acrescimos.Handle > 0)
            {
                lkpAcrescimo.Tag = _handleAcrescimo;
                lkpAcrescimo.EditValue = acrescimos.Handle_Descricao;
            }

            Bancos banco = new EntityManagerBLL().Load<Bancos>(_handleBanco);
            // Assigned before the Handle test, so _banco holds whatever Load returned, null
            // included.
            _banco = banco;
            if (banco != null && banco.Handle > 0)
            {
                lkpBanco.Tag = _handleBanco;
                lkpBanco.EditValue = banco.Handle_Nome;
            }

            Portadores portador = new EntityManagerBLL().Load<Portadores>(_handlePortador);
            if (portador != null && portador.Handle > 0)
            {
                lkpPortador.Tag = _handlePortador;
                lkpPortador.EditValue = portador.Handle_Nome;
            }

            TipoDocumento tipodocto = new EntityManagerBLL().Load<TipoDocumento>(_handleTipoDocto);
            // Falls back to an empty label when the document type is missing or has no positive
            // Handle.
            lblTipoDoctoCodDesc.Text = tipodocto != null && tipodocto.Handle > 0 ? tipodocto.Handle_Descricao : "";
        }

        /// <summary>
        /// Checks run in a fixed order: document, surcharge, bank, carrier, then inactive bank.
        /// Each check stops at the first failure with one message and focuses that field when it
        /// can take focus. The combos are tested by their EditValue text, not their Tag. The
        /// inactive test comes last, so it only runs once the bank has text.
        /// </summary>
        private bool ValidarCampos()
        {
            if (edtDocumento.Text == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Documento"));
                if (edtDocumento.CanFocus)
                    edtDocumento.Focus();
                return false;
            }
            else if (lkpAcrescimo.EditValue == null || lkpAcrescimo.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Acréscimo"));
                if (lkpAcrescimo.CanFocus)
                    lkpAcrescimo.Focus();
                return false;
            }
            else if (lkpBanco.EditValue == null || lkpBanco.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Banco"));
                if (lkpBanco.CanFocus)
                    lkpBanco.Focus();
                return false;
            }
            else if (lkpPortador.EditValue == null || lkpPortador.EditValue.ToString() == "")
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Portador"));
                if (lkpPortador.CanFocus)
                    lkpPortador.Focus();
                return false;
            }
            else if (_banco != null && _banco.Inativo)
            {
                ControlMessage.ShowMessage(ResourceMessage.BancoInativo);
                if (lkpBanco.CanFocus)
                    lkpBanco.Focus();
                return false;
            }

            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                _documento = edtDocumento.Text;
                // Tag holds a boxed int set in this class, either an entity Handle or 0 from
                // Delete. The unboxing cast relies on that, and a null Tag maps to 0.
                _handleAcrescimo = lkpAcrescimo.Tag != null ? (int) lkpAcrescimo.Tag : 0;
                _handleBanco = lkpBanco.Tag != null ? (int) lkpBanco.Tag : 0;
                _handlePortador = lkpPortador.Tag != null ? (int) lkpPortador.Tag : 0;
                // Setting DialogResult closes the modal dialog. When validation fails the dialog
                // stays open and the properties are untouched.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Cancel leaves every property as the caller set it, because only btnConfirmar_Click
        /// writes them.
        /// </summary>
        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The Plus button (F5) opens the surcharge search modally. When it returns a selection and
        /// donotlookup is false, only the Text is set, and the Tag is left for
        /// lkpAcrescimo_Validated. The Delete button (Delete key) clears both the Tag and the
        /// value.
        /// </summary>
        private void lkpAcrescimo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesAcrescimos frmPesAcrescimos = new FormPesAcrescimos())
                {
                    frmPesAcrescimos.ShowDialog();
                    object valor = !frmPesAcrescimos.donotlookup
                                       ? frmPesAcrescimos.GetValueSelectedByFieldName("descricao")
                                       : null;
                    if (valor != null) lkpAcrescimo.Text = valor != null ? valor.ToString() : "";
                }
                // Focus goes back to the combo so that leaving it raises Validated, which turns
                // the picked text into a handle.
                lkpAcrescimo.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpAcrescimo.Tag = 0;
                lkpAcrescimo.EditValue = null;
            }
        }

        private void lkpAcrescimo_Validated(object sender, EventArgs e)
        {
            // Resolves the current text to an Acrescimos by Handle_Descricao. When nothing
            // matches, the Tag and text keep their previous values.
            LookupAcrescimos lookup = new LookupAcrescimos();
            object o = lookup.LookupAcrescimosHandleDescricao<Acrescimos>(lkpAcrescimo, "Handle_Descricao");
            if (o != null)
            {
                lkpAcrescimo.Tag = ((Acrescimos) o).Handle;
                lkpAcrescimo.Text = ((Acrescimos) o).Handle_Descricao;
            }
        }

        private void lkpBanco_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesBancos frmPesBancos = new FormPesBancos())
                {
                    frmPesBancos.ShowDialog();
                    object valor = !frmPesBancos.donotlookup ? frmPesBancos.GetValueSelectedByFieldName("nome") : null;
                    if (valor != null) lkpBanco.Text = valor != null ? valor.ToString() : "";
                }
                lkpBanco.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing _banco here keeps the inactive check from acting on a bank that was
                // removed.
                lkpBanco.Tag = 0;
                _banco = null;
                lkpBanco.EditValue = null;
            }
        }

        /// <summary>
        /// Runs when focus leaves lkpBanco, after typing or after a pick from the search form.
        /// </summary>
        private void lkpBanco_Validated(object sender, EventArgs e)
        {
            LookupBancos lookup = new LookupBancos();
            Bancos bancos = lookup.LookupBancosHandleNome<Bancos>(lkpBanco, "Handle_Nome");
            // Assigned together with Tag so the inactive check in ValidarCampos follows the bank
            // whose handle is returned, not one whose text no longer matches.
            if (bancos != null)
            {
                _banco = bancos;
                lkpBanco.Tag = bancos.Handle;
                lkpBanco.Text = bancos.Handle_Nome;
            }
        }

        /// <summary>
        /// Same flow as the surcharge combo, using the carrier search and its "nome" field.
        /// </summary>
        private void lkpPortador_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesPortador frmPesPortador = new FormPesPortador())
                {
                    frmPesPortador.ShowDialog();
                    object valor = !frmPesPortador.donotlookup ? frmPesPortador.GetValueSelectedByFieldName("nome") : null;
                    if (valor != null) lkpPortador.Text = valor != null ? valor.ToString() : "";
                }
                lkpPortador.Focus();
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lkpPortador.Tag = 0;
                lkpPortador.EditValue = null;
            }
        }

        /// <summary>
        /// Resolves the carrier text by Handle_Nome. A null result leaves the Tag and text
        /// unchanged.
        /// </summary>
        private void lkpPortador_Validated(object sender, EventArgs e)
        {
            LookupPortadores lookup = new LookupPortadores();
            object o = lookup.LookupPortadoresHandleNome<Portadores>(lkpPortador, "Handle_Nome");
            if (o != null)
            {
                lkpPortador.Tag = ((Portadores) o).Handle;
                lkpPortador.Text = ((Portadores) o).Handle_Nome;
            }
        }

        /// <summary>
        /// components is disposed only when not null, and base.Dispose always runs after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Each combo gets Combo, Plus (F5) and Delete buttons routed to its
        /// ButtonClick handler, plus a Validated handler. edtDocumento is limited to 10 characters,
        /// and the blue value labels hold sample text that Shown overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblNota = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDocto = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoaCodNome = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDoctoCodDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblNotaNrSerie = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 171);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(410, 36);
            this.panelControlBarra.TabIndex = 10000;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(245, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(325, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(82, 112);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpPortador.Size = new System.Drawing.Size(310, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 11;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Validated += new System.EventHandler(this.lkpPortador_Validated);
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(82, 87);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject4, "", null, null, true)});
            this.lkpBanco.Size = new System.Drawing.Size(310, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 9;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Validated += new System.EventHandler(this.lkpBanco_Validated);
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(82, 62);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject6, "", null, null, true)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(310, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 7;
            this.lkpAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcrescimo_ButtonClick);
            this.lkpAcrescimo.Validated += new System.EventHandler(this.lkpAcrescimo_Validated);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(12, 116);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 10;
            this.lblPortador.Text = "Portador :";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(12, 91);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 8;
            this.lblBanco.Text = "Banco :";
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(12, 66);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 6;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // lblNota
            // 
            this.lblNota.Location = new System.Drawing.Point(12, 41);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(59, 13);
            this.lblNota.TabIndex = 2;
            this.lblNota.Text = "Nota Fiscal :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.EditValue = "";
            this.edtDocumento.Location = new System.Drawing.Point(315, 37);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 10;
            this.edtDocumento.Size = new System.Drawing.Size(77, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 5;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(248, 41);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 4;
            this.lblDocumento.Text = "Documento :";
            // 
            // lblTipoDocto
            // 
            this.lblTipoDocto.Location = new System.Drawing.Point(12, 140);
            this.lblTipoDocto.Name = "lblTipoDocto";
            this.lblTipoDocto.Size = new System.Drawing.Size(58, 13);
            this.lblTipoDocto.TabIndex = 12;
            this.lblTipoDocto.Text = "Tipo Docto :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 18);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lblPessoaCodNome
            // 
            this.lblPessoaCodNome.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblPessoaCodNome.Location = new System.Drawing.Point(82, 18);
            this.lblPessoaCodNome.Name = "lblPessoaCodNome";
            this.lblPessoaCodNome.Size = new System.Drawing.Size(156, 13);
            this.lblPessoaCodNome.TabIndex = 1;
            this.lblPessoaCodNome.Text = "EMPRESA EXEMPLO LTDA";
            // 
            // lblTipoDoctoCodDesc
            // 
            this.lblTipoDoctoCodDesc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTipoDoctoCodDesc.Location = new System.Drawing.Point(82, 140);
            this.lblTipoDoctoCodDesc.Name = "lblTipoDoctoCodDesc";
            this.lblTipoDoctoCodDesc.Size = new System.Drawing.Size(93, 13);
            this.lblTipoDoctoCodDesc.TabIndex = 13;
            this.lblTipoDoctoCodDesc.Text = "NOTA FISCAL         ";
            // 
            // lblNotaNrSerie
            // 
            this.lblNotaNrSerie.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblNotaNrSerie.Location = new System.Drawing.Point(82, 41);
            this.lblNotaNrSerie.Name = "lblNotaNrSerie";
            this.lblNotaNrSerie.Size = new System.Drawing.Size(82, 13);
            this.lblNotaNrSerie.TabIndex = 3;
            this.lblNotaNrSerie.Text = "000000000 / 000";
            // 
            // FormConfigFinanceiroNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(410, 207);
            this.Controls.Add(this.lblNotaNrSerie);
            this.Controls.Add(this.lblTipoDoctoCodDesc);
            this.Controls.Add(this.lblPessoaCodNome);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lblTipoDocto);
            this.Controls.Add(this.edtDocumento);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.lkpPortador);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.lkpAcrescimo);
            this.Controls.Add(this.lblPortador);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.lblAcrescimo);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormConfigFinanceiroNota";
            this.nameForm = "FormBase";
            this.Text = "Dados para o Financeiro";
            this.Shown += new System.EventHandler(this.FormConfigFinanceiroNota_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
