/*
 * A Windows Forms editor for one Orcamento record, holding a managerial group, a validation type,
 * start and end dates and a starting validation amount. The constructor binds each editor to an
 * Orcamento stored in bsOrcamento and adds not-empty rules. LoadKey swaps that object for a stored
 * record when editing. Save inserts when the object's Handle is 0 and updates otherwise, and
 * AfterPersist returns the resulting Handle. Every handler reads and writes the entity through
 * bsOrcamento.DataSource, so all of them see whichever object was placed there last.
 */
namespace Zalneren.Forms.Forms.Manutencao {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.Utils;
    using Zalneren.Entity;
    using Zalneren.Forms.Util;
    using Zalneren.Forms.Controls;
    using Zalneren.Component.Infra.Util;
    using LookupGrupoGerencial = Zalneren.Forms.Util.LookupGrupoGerencial;
    using DevExpress.XtraEditors.Controls;
    using Zalneren.BLL;

    /// <summary>
    /// Buttons, title panel, style controller, validation provider, ValidationRuleNotEmpty and
    /// Operation are used here without being declared in this class, so they come from FormMan.
    /// This class adds the budget fields and the persistence overrides.
    /// </summary>
    public class FormManOrcamento : FormMan {
        #region [ Designer Constructor ]

        /// <summary>
        /// Despite the lkp prefix this is a plain combo box. Its text is a reduced group code,
        /// which lkpGrupoGerencial_Leave resolves into a GrupoGerencial object.
        /// </summary>
        private ComboBoxEdit lkpGrupoGerencial;
        /// <summary>
        /// Holds the single Orcamento being edited. Bindings, parse handlers, Save and the
        /// validation all reach the entity through its DataSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bsOrcamento;
        private DateEdit edtDataFinal;
        private LabelControl lblDataFinal;
        private DateEdit edtDataInicial;
        private LabelControl lblDataInicial;
        private LabelControl lblGrupoGerencial;
        /// <summary>
        /// Spin editor for the starting validation amount. It starts at zero, shows two decimals
        /// and is capped at 999999999. No not-empty rule is attached to it.
        /// </summary>
        private SpinEdit edtValorValidacaoInicial;
        private LabelControl lblValorValidacaoInicial;
        /// <summary>
        /// The text of this combo is compared literally in Save, so the item strings set in
        /// InitializeComponent act as keys.
        /// </summary>
        private ComboBoxEdit cbbTipoValidacao;
        private LabelControl lblOrigemValidacao;
        /// <summary>
        /// Owns bsOrcamento, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormManOrcamento () {
            InitializeComponent ();
            // A fresh Orcamento gives the bindings a target before any record is loaded. Its
            // Handle of 0 is what makes Save take the insert path.
            bsOrcamento.DataSource = new Orcamento ();
            // DataSourceUpdateMode.Never makes the editor only display GrgHandle.Handle_Reduzido;
            // it never writes back. The typed code is a string, not a GrupoGerencial, so
            // lkpGrupoGerencial_Leave assigns GrgHandle itself. If GrgHandle is null,
            // formattingEnabled=true lets the binding show an empty value.
            lkpGrupoGerencial.DataBindings.Add ("EditValue", bsOrcamento, "GrgHandle.Handle_Reduzido", true, DataSourceUpdateMode.Never);
            // These bindings use the default update mode, so the editor values reach the entity
            // when the editor validates.
            cbbTipoValidacao.DataBindings.Add ("EditValue", bsOrcamento, "TipoValidacao");
            edtDataInicial.DataBindings.Add ("EditValue", bsOrcamento, "DataInicial");
            edtDataFinal.DataBindings.Add ("EditValue", bsOrcamento, "DataFinal");
            edtValorValidacaoInicial.DataBindings.Add ("EditValue", bsOrcamento, "ValorValidacaoInicial");

            // Group, type and both dates must be filled before the base form accepts the input. An
            // unmatched group code is cleared on Leave, so it fails this rule.
            dxValidationProvider.SetValidationRule (lkpGrupoGerencial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule (cbbTipoValidacao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule (edtDataInicial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule (edtDataFinal, ValidationRuleNotEmpty);
        }
        #endregion

        /// <summary>
        /// Casts the key to int, loads the matching Orcamento and replaces the DataSource. The
        /// BindingSource then refreshes every bound editor from the loaded record, and its non-zero
        /// Handle sends the next Save down the update path.
        /// </summary>
        protected override void LoadKey (object value) {
            Orcamento orcamento = new EntityManagerBLL ().LoadAbortarRegistroNaoExiste<Orcamento> ((int) value);
            bsOrcamento.DataSource = orcamento;
        }

        /// <summary>
        /// Handle 0 means a new record: choose its chart of accounts, generate a handle, stamp the
        /// insert audit fields and insert. Any other Handle stamps the change audit fields and
        /// updates by that Handle. The chart of accounts is assigned only on insert.
        /// </summary>
        protected override bool Save () {
            if ((bsOrcamento.DataSource as Orcamento).Handle == 0) {
                // The exact text "CONTAS A PAGAR" picks the plan configured as PlnHandleFin. Any
                // other text, including "PEDIDOS DE COMPRA", picks PlnHandle.
                if (cbbTipoValidacao.Text == "CONTAS A PAGAR")
                    (bsOrcamento.DataSource as Orcamento).PlnHandle = new LgPlanosBLL ().getPlanoPorHandle (GlobalConfig.Config.PlnHandleFin);
                else
                    (bsOrcamento.DataSource as Orcamento).PlnHandle = new LgPlanosBLL ().getPlanoPorHandle (GlobalConfig.Config.PlnHandle);


                // When no plan is found for the configured handle, the user is told and false is
                // returned before any handle is generated or any row is inserted.
                if ((bsOrcamento.DataSource as Orcamento).PlnHandle == null) {
                    ControlMessage.ShowMessage ("Não foi possível configurar o Plano de Contas.\nVerifique se existe Plano informado nas Configurações do Sistema.");
                    return false;
                }

                // The handle is generated and assigned before the insert. If anything in this
                // block throws, Handle is put back to 0, so a later Save still inserts rather than
                // updating a row that was never stored.
                try {
                    (bsOrcamento.DataSource as Orcamento).Handle = new HandleBLL ().GeraHandle ("ORCAMENTO", 1);
                    (bsOrcamento.DataSource as Orcamento).IUsu = GlobalUsuario.Usuario.Login;
                    (bsOrcamento.DataSource as Orcamento).IData = DateTimeUtil.GetDataAtual ();
                    (bsOrcamento.DataSource as Orcamento).IHora = DateTimeUtil.GetHoraAtual ();
                    // The entity already carries its new Handle and insert audit fields when it is
                    // inserted.
                    new EntityManagerBLL ().InsertAutoTransaction (bsOrcamento.DataSource as Orcamento);
                } catch (Exception) {
                    (bsOrcamento.DataSource as Orcamento).Handle = 0;
                    // The exception is rethrown with its stack intact, so the caller sees the
                    // failure after Handle has been reset.
                    throw;
                }

            } else {
                (bsOrcamento.DataSource as Orcamento).AUsu = GlobalUsuario.Usuario.Login;
                (bsOrcamento.DataSource as Orcamento).AData = DateTimeUtil.GetDataAtual ();
                (bsOrcamento.DataSource as Orcamento).AHora = DateTimeUtil.GetHoraAtual ();
                // The Handle read from the entity is passed as the key of the row to update.
                new EntityManagerBLL ().UpdateAutoTransaction (bsOrcamento.DataSource as Orcamento, (bsOrcamento.DataSource as Orcamento).Handle);
            }
            // Returning true reports that the record was inserted or updated. Failures before this
            // point either return false or throw.
            return true;
        }

        /// <summary>
        /// Copies a parsed date straight into the entity as soon as the editor parses it, apart
        /// from the binding's own write-back. A null or non-DateTime value leaves DataInicial
        /// unchanged, so clearing the editor does not clear it here.
        /// </summary>
        private void edtDataInicial_ParseEditValue (object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e) {
            if (e.Value != null && e.Value.GetType () == typeof (DateTime))
                (bsOrcamento.DataSource as Orcamento).DataInicial = (DateTime) e.Value;
        }

        /// <summary>
        /// Same rule as the start date: only a DateTime value overwrites DataFinal, and null leaves
        /// it as it was.
        /// </summary>
        private void edtDataFinal_ParseEditValue (object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e) {
            if (e.Value != null && e.Value.GetType () == typeof (DateTime))
                (bsOrcamento.DataSource as Orcamento).DataFinal = (DateTime) e.Value;
        }

        #region Eventos

        /// <summary>
        /// Only the Plus button, also reachable through the F5 shortcut set in InitializeComponent,
        /// opens the group lookup. The Combo button does nothing here.
        /// </summary>
        private void lkpGrupoGerencial_ButtonClick (object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == ButtonPredefines.Plus)
                new LookupGrupoGerencial ().abrirLookupGrupoGerencial (lkpGrupoGerencial, "handle");
        }

        /// <summary>
        /// Runs only while the editor is enabled and writable, so a read-only field keeps its
        /// loaded value. The typed text is resolved by Handle_Reduzido. On a match the text is
        /// normalised to the found code and GrgHandle is set. With no match the text becomes "" and
        /// GrgHandle becomes null, which fails the not-empty rule.
        /// </summary>
        private void lkpGrupoGerencial_Leave (object sender, EventArgs e) {
            if (lkpGrupoGerencial.Enabled && !lkpGrupoGerencial.Properties.ReadOnly) {
                GrupoGerencial Grupo_Obj = new LookupGrupoGerencial ().LookupGrupoGerencialPorHandleReduzido<GrupoGerencial> (lkpGrupoGerencial, "Handle_Reduzido");
                lkpGrupoGerencial.Text = Grupo_Obj != null ? Grupo_Obj.Handle_Reduzido : "";
                (bsOrcamento.DataSource as Orcamento).GrgHandle = Grupo_Obj;
            }
        }

        #endregion

        /// <summary>
        /// When editing an existing record, the validation type is locked and skipped in tab order.
        /// Changing it on update would not change PlnHandle, because Save picks the plan only on
        /// insert.
        /// </summary>
        private void FormManOrcamento_Shown (object sender, EventArgs e) {
            if (Operation == OperationForm.Update) {
                cbbTipoValidacao.Properties.ReadOnly = true;
                cbbTipoValidacao.TabStop = false;
            }
        }

        /// <summary>
        /// After an insert this is the newly generated handle; after an update it is the loaded
        /// one.
        /// </summary>
        protected override object AfterPersist () {
            return (bsOrcamento.DataSource as Orcamento).Handle;
        }

        /// <summary>
        /// The period check is the only extra check run here, beyond the not-empty rules set in the
        /// constructor.
        /// </summary>
        protected override bool ValidateBeforeSave () {
            if (!ValidarCamposVigencia ()) return false;
            return true;
        }


        /// <summary>
        /// Sends the group, the type text, the two editors' DateTime values and the current Handle
        /// to OrcamentoBLL. A null or empty reply means the period is accepted. Passing the Handle,
        /// which is 0 for a new record, lets the check tell the record being edited apart from
        /// others.
        /// </summary>
        private bool ValidarCamposVigencia () {
            string msg = new OrcamentoBLL ().getValidaInclusaoOrcamento ((bsOrcamento.DataSource as Orcamento).GrgHandle, cbbTipoValidacao.Text, edtDataInicial.DateTime, edtDataFinal.DateTime, (bsOrcamento.DataSource as Orcamento).Handle);
            if (!string.IsNullOrEmpty (msg)) {
                ControlMessage.ShowMessage (msg);
                // Focus moves to the end date only when "data final" occurs after the first
                // character of the message, for example at index 2 in "A data final …". Any other
                // message, including one that starts with that phrase, focuses the start date.
                if (msg.IndexOf ("data final") > 0)
                    edtDataFinal.Focus ();
                else
                    edtDataInicial.Focus ();
                // False stops the save after the message has been shown.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer container, and with it bsOrcamento, before the base form cleans up
        /// its own parts.
        /// </summary>
        protected override void Dispose (bool disposing) {
            if (disposing && components != null) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        /// <summary>
        /// Designer setup. It creates this form's editors, restyles members that come from FormMan
        /// and wires the events. Every BeginInit and SuspendLayout at the top is matched by an
        /// EndInit or ResumeLayout at the bottom.
        /// </summary>
        private void InitializeComponent () {
            components = new System.ComponentModel.Container ();
            // Appearance objects passed to the two Plus editor buttons built below.
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject ();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject ();
            lkpGrupoGerencial = new ComboBoxEdit ();
            bsOrcamento = new System.Windows.Forms.BindingSource (components);
            edtDataFinal = new DateEdit ();
            lblDataFinal = new LabelControl ();
            edtDataInicial = new DateEdit ();
            lblDataInicial = new LabelControl ();
            lblGrupoGerencial = new LabelControl ();
            edtValorValidacaoInicial = new SpinEdit ();
            lblValorValidacaoInicial = new LabelControl ();
            cbbTipoValidacao = new ComboBoxEdit ();
            lblOrigemValidacao = new LabelControl ();
            ((System.ComponentModel.ISupportInitialize) (dxValidationProvider)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (panelControlLinhaBottom)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (panelControlBarra)).BeginInit ();
            panelControlBarra.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize) (pnlTitulo)).BeginInit ();
            pnlTitulo.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize) (styleController)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (lkpGrupoGerencial.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (bsOrcamento)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataFinal.Properties.CalendarTimeProperties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataFinal.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataInicial.Properties.CalendarTimeProperties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataInicial.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (edtValorValidacaoInicial.Properties)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize) (cbbTipoValidacao.Properties)).BeginInit ();
            SuspendLayout ();
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new Font ("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            // UseFont must be true, or the font assigned on the line above is ignored.
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Location = new Point (376, 5);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new Font ("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Location = new Point (456, 5);
            // 
            // panelControlLinhaBottom
            // 
            panelControlLinhaBottom.Location = new Point (0, 125);
            panelControlLinhaBottom.Size = new Size (541, 2);
            panelControlLinhaBottom.TabIndex = 10;
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.Font = new Font ("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte) (0)));
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = Color.FromArgb (249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            // The bar starts at 127 and is 36 high, so it ends at 163, matching the ClientSize
            // height.
            panelControlBarra.Location = new Point (0, 127);
            panelControlBarra.Size = new Size (541, 36);
            // 
            // pnlTitulo
            // 
            pnlTitulo.Appearance.BackColor = SystemColors.ControlLightLight;
            pnlTitulo.Appearance.BackColor2 = SystemColors.Control;
            pnlTitulo.Appearance.ForeColor = SystemColors.ControlText;
            pnlTitulo.Appearance.Options.UseBackColor = true;
            pnlTitulo.Appearance.Options.UseForeColor = true;
            pnlTitulo.Size = new Size (541, 28);
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            styleController.AppearanceDisabled.Font = new Font ("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            styleController.AppearanceReadOnly.Font = new Font ("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lkpGrupoGerencial
            // 
            lkpGrupoGerencial.Location = new Point (106, 40);
            lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            // The Plus button carries the F5 shortcut. Its clicks reach
            // lkpGrupoGerencial_ButtonClick, which checks for Kind Plus.
            lkpGrupoGerencial.Properties.Buttons.AddRange (new EditorButton[] {
                new EditorButton (ButtonPredefines.Combo),
                new EditorButton (ButtonPredefines.Plus, "", -1, true, true, false, ImageLocation.MiddleCenter, (Image) null, new KeyShortcut (Keys.F5), serializableAppearanceObject1, "", (object) null, (SuperToolTip) null, true)});
            lkpGrupoGerencial.Size = new Size (419, 20);
            lkpGrupoGerencial.StyleController = styleController;
            lkpGrupoGerencial.TabIndex = 1;
            lkpGrupoGerencial.ButtonClick += new ButtonPressedEventHandler (lkpGrupoGerencial_ButtonClick);
            lkpGrupoGerencial.Leave += new EventHandler (lkpGrupoGerencial_Leave);
            // 
            // edtDataFinal
            // 
            edtDataFinal.CausesValidation = false;
            edtDataFinal.EditValue = null;
            edtDataFinal.Location = new Point (445, 66);
            edtDataFinal.Name = "edtDataFinal";
            edtDataFinal.Properties.Buttons.AddRange (new EditorButton[] {
                new EditorButton (ButtonPredefines.Combo)});
            edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange (new EditorButton[] {
                new EditorButton ()});
            // With this mask type the caret jumps to the next date part once the current part is
            // complete.
            edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            edtDataFinal.Size = new Size (80, 20);
            edtDataFinal.StyleController = styleController;
            edtDataFinal.TabIndex = 7;
            edtDataFinal.ParseEditValue += new ConvertEditValueEventHandler (edtDataFinal_ParseEditValue);
            // 
            // lblDataFinal
            // 
            lblDataFinal.Location = new Point (392, 70);
            lblDataFinal.Name = "lblDataFinal";
            lblDataFinal.Size = new Size (49, 13);
            lblDataFinal.TabIndex = 6;
            lblDataFinal.Text = "Data Fim :";
            // 
            // edtDataInicial
            // 
            edtDataInicial.CausesValidation = false;
            edtDataInicial.EditValue = null;
            edtDataInicial.Location = new Point (305, 66);
            edtDataInicial.Name = "edtDataInicial";
            edtDataInicial.Properties.Buttons.AddRange (new EditorButton[] {
                new EditorButton (ButtonPredefines.Combo)});
            edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange (new EditorButton[] {
                new EditorButton ()});
            edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            edtDataInicial.Size = new Size (80, 20);
            edtDataInicial.StyleController = styleController;
            edtDataInicial.TabIndex = 5;
            edtDataInicial.ParseEditValue += new ConvertEditValueEventHandler (edtDataInicial_ParseEditValue);
            // 
            // lblDataInicial
            // 
            lblDataInicial.Location = new Point (242, 70);
            lblDataInicial.Name = "lblDataInicial";
            lblDataInicial.Size = new Size (58, 13);
            lblDataInicial.TabIndex = 4;
            lblDataInicial.Text = "Data Início :";
            // 
            // lblGrupoGerencial
            // 
            lblGrupoGerencial.Location = new Point (12, 44);
            lblGrupoGerencial.Name = "lblGrupoGerencial";
            lblGrupoGerencial.Size = new Size (83, 13);
            lblGrupoGerencial.TabIndex = 0;
            lblGrupoGerencial.Text = "Grupo Gerencial :";
            // 
            // edtValorValidacaoInicial
            // 
            edtValorValidacaoInicial.EditValue = new decimal (new int[] { 0, 0, 0, 0 });
            edtValorValidacaoInicial.Location = new Point (106, 92);
            edtValorValidacaoInicial.Name = "edtValorValidacaoInicial";
            edtValorValidacaoInicial.Properties.Buttons.AddRange (new EditorButton[] {
                new EditorButton (ButtonPredefines.Plus, "", -1, true, false, false, ImageLocation.MiddleCenter, (Image) null, new KeyShortcut (Keys.None), serializableAppearanceObject2, "", (object) null, (SuperToolTip) null, true)});
            // N02 shows two decimals with group separators from the current culture. For example,
            // 1234.5 is shown as 1,234.50 under an en-US culture.
            edtValorValidacaoInicial.Properties.DisplayFormat.FormatString = "N02";
            edtValorValidacaoInicial.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            edtValorValidacaoInicial.Properties.EditFormat.FormatString = "N02";
            edtValorValidacaoInicial.Properties.EditFormat.FormatType = FormatType.Numeric;
            edtValorValidacaoInicial.Properties.Mask.EditMask = "N02";
            edtValorValidacaoInicial.Properties.MaxValue = new decimal (new int[] { 999999999, 0, 0, 0 });
            edtValorValidacaoInicial.Size = new Size (87, 20);
            edtValorValidacaoInicial.StyleController = styleController;
            edtValorValidacaoInicial.TabIndex = 9;
            edtValorValidacaoInicial.ToolTip = "Pedido de Compra com valor até o informado, será liberado automaticamente";
            edtValorValidacaoInicial.ToolTipIconType = ToolTipIconType.Information;
            // 
            // lblValorValidacaoInicial
            // 
            lblValorValidacaoInicial.Location = new Point (12, 96);
            lblValorValidacaoInicial.Name = "lblValorValidacaoInicial";
            lblValorValidacaoInicial.Size = new Size (74, 13);
            lblValorValidacaoInicial.TabIndex = 8;
            lblValorValidacaoInicial.Text = "Validar a Partir:";
            // 
            // cbbTipoValidacao
            // 
            cbbTipoValidacao.Location = new Point (106, 66);
            cbbTipoValidacao.Name = "cbbTipoValidacao";
            cbbTipoValidacao.Properties.Buttons.AddRange (new EditorButton[] {
                new EditorButton (ButtonPredefines.Combo)});
            // These two strings are the only values the combo can hold. Save compares against the
            // second one.
            cbbTipoValidacao.Properties.Items.AddRange (new object[] {
                "PEDIDOS DE COMPRA",
                "CONTAS A PAGAR"});
            // With the text editor disabled the user can only pick a list item, so Text is one of
            // the two strings or empty.
            cbbTipoValidacao.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbbTipoValidacao.Size = new Size (130, 20);
            cbbTipoValidacao.StyleController = styleController;
            cbbTipoValidacao.TabIndex = 3;
            // 
            // lblOrigemValidacao
            // 
            lblOrigemValidacao.Location = new Point (12, 70);
            lblOrigemValidacao.Name = "lblOrigemValidacao";
            lblOrigemValidacao.Size = new Size (93, 13);
            lblOrigemValidacao.TabIndex = 2;
            lblOrigemValidacao.Text = "Tipo de Validação : ";
            // 
            // FormManOrcamento
            // 
            AutoScaleDimensions = new SizeF (6F, 13F);
            // 541 wide to fit the 419-pixel group editor that starts at x=106, and 163 high to end
            // at the bottom of the button bar.
            ClientSize = new Size (541, 163);
            Controls.Add (cbbTipoValidacao);
            Controls.Add (lblOrigemValidacao);
            Controls.Add (edtValorValidacaoInicial);
            Controls.Add (lblValorValidacaoInicial);
            Controls.Add (lblGrupoGerencial);
            Controls.Add (edtDataFinal);
            Controls.Add (lblDataFinal);
            Controls.Add (edtDataInicial);
            Controls.Add (lblDataInicial);
            Controls.Add (lkpGrupoGerencial);
            Name = "FormManOrcamento";
            Text = "Orçamento";
            Shown += new EventHandler (FormManOrcamento_Shown);
            // Each SetChildIndex(…, 0) call moves that control to the front. The last call
            // therefore leaves cbbTipoValidacao topmost, and the base panels end up behind the
            // fields added here.
            Controls.SetChildIndex (panelControlBarra, 0);
            Controls.SetChildIndex (panelControlLinhaBottom, 0);
            Controls.SetChildIndex (pnlTitulo, 0);
            Controls.SetChildIndex (lkpGrupoGerencial, 0);
            Controls.SetChildIndex (lblDataInicial, 0);
            Controls.SetChildIndex (edtDataInicial, 0);
            Controls.SetChildIndex (lblDataFinal, 0);
            Controls.SetChildIndex (edtDataFinal, 0);
            Controls.SetChildIndex (lblGrupoGerencial, 0);
            Controls.SetChildIndex (lblValorValidacaoInicial, 0);
            Controls.SetChildIndex (edtValorValidacaoInicial, 0);
            Controls.SetChildIndex (lblOrigemValidacao, 0);
            Controls.SetChildIndex (cbbTipoValidacao, 0);
            ((System.ComponentModel.ISupportInitialize) (dxValidationProvider)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (panelControlLinhaBottom)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (panelControlBarra)).EndInit ();
            panelControlBarra.ResumeLayout (false);
            ((System.ComponentModel.ISupportInitialize) (pnlTitulo)).EndInit ();
            pnlTitulo.ResumeLayout (false);
            // The title panel is laid out once its children are resumed.
            pnlTitulo.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize) (styleController)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (lkpGrupoGerencial.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (bsOrcamento)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataFinal.Properties.CalendarTimeProperties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataFinal.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataInicial.Properties.CalendarTimeProperties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (edtDataInicial.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (edtValorValidacaoInicial.Properties)).EndInit ();
            ((System.ComponentModel.ISupportInitialize) (cbbTipoValidacao.Properties)).EndInit ();
            // Layout resumes only after every EndInit, so the editors are fully initialised before
            // the form is laid out.
            ResumeLayout (false);
            PerformLayout ();
        }
    }
}
