/*
 * Edits one cost-center record (LgCentcust) of a plan, with every editor bound through
 * bsLgCentcust to the entity currently in its DataSource. The constructor binds the editors to a
 * blank entity, and the LoadKey override swaps in an existing record. On Shown the plan is loaded
 * from _HandlePlano, and the form fills its read-only fields and prepares insert or edit mode.
 * Leaving the classification field formats it against the plan's mask and checks its parent level.
 * ValidateBeforeSave, Save and AfterPersist then check uniqueness, insert or update, and return
 * the record's handle.
 */
#region

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;

#endregion

namespace Zalneren.Forms.Forms.Manutencao {
    public class FormManLgCentroCustos: FormMan {
        /// <summary>
        /// Must be set before the form is shown: Shown loads the plan from it and cancels the
        /// dialog when no plan is found.
        /// </summary>
        public int _HandlePlano;
        /// <summary>
        /// Optional preset applied only in insert mode, and only when non-empty.
        /// </summary>
        public string _Classificacao;
        /// <summary>
        /// Optional insert-mode preset: "T" selects the first radio item, and any other non-empty
        /// value selects the second.
        /// </summary>
        public string _Tipo;
        /// <summary>
        /// Stays null until Shown runs; the Leave handler, the uniqueness checks and Save all read
        /// it.
        /// </summary>
        private LgPlanos _Plano;

        private DevExpress.XtraEditors.TextEdit edtPlano;
        private DevExpress.XtraEditors.LabelControl lblPlano;
        private DevExpress.XtraEditors.TextEdit edtNCdCCusto;
        private DevExpress.XtraEditors.LabelControl lblNCdCCusto;
        private DevExpress.XtraEditors.LabelControl lblCClassificacao;
        private DevExpress.XtraEditors.TextEdit edtCClassificacao;
        private DevExpress.XtraEditors.TextEdit edtCDsCCusto;
        private DevExpress.XtraEditors.LabelControl lblCDsCCusto;
        private DevExpress.XtraEditors.LabelControl lblCTipo;
        private DevExpress.XtraEditors.RadioGroup rdgCTipo;
        private DevExpress.XtraEditors.LabelControl lblNNivel;
        private DevExpress.XtraEditors.TextEdit edtNNivel;
        private DevExpress.XtraEditors.CheckEdit chkLAtivo;
        private System.Windows.Forms.BindingSource bsLgCentcust;
        private DevExpress.XtraEditors.LabelControl lblMascara;
        private DevExpress.XtraEditors.TextEdit edtMascara;
        private System.ComponentModel.IContainer components = null;

        #region Construtores

        /// <summary>
        /// Starts with an empty LgCentcust so insert mode edits a new entity; LoadKey replaces it
        /// for edit mode, and the bindings follow the BindingSource to the new object.
        /// </summary>
        public FormManLgCentroCustos() {
            InitializeComponent();
            bsLgCentcust.DataSource = new LgCentcust();
            // Mapeando Dados
            edtNCdCCusto.DataBindings.Add("EditValue", bsLgCentcust, "NCdCCusto");
            edtCClassificacao.DataBindings.Add("EditValue", bsLgCentcust, "CClassificacao");
            edtCDsCCusto.DataBindings.Add("EditValue", bsLgCentcust, "CDsCCusto");
            rdgCTipo.DataBindings.Add("EditValue", bsLgCentcust, "CTipo");
            edtNNivel.DataBindings.Add("EditValue", bsLgCentcust, "NNivel");
            chkLAtivo.DataBindings.Add("Checked", bsLgCentcust, "LAtivo");
            // Mapeando regras
            dxValidationProvider.SetValidationRule(edtNCdCCusto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCClassificacao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCDsCCusto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(rdgCTipo, ValidationRuleNotEmpty);
        }

        #endregion

        #region Override do ambiente

        /// <summary>
        /// Override LoadKey
        /// </summary>
        /// <param name="value">Object Key</param>
        protected override void LoadKey(object value) {
            // The integer key selects the record, which replaces the blank entity so every bound
            // editor shows it.
            var logisticaCentroCusto = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<LgCentcust>((int)value);
            bsLgCentcust.DataSource = logisticaCentroCusto;
        }

        /// <summary>
        /// Override Save
        /// </summary>
        protected override bool Save() {
            (bsLgCentcust.DataSource as LgCentcust).PlnHandle = _Plano;

            // A Handle of 0 marks an entity that has not been stored yet, so this branch inserts
            // and the other updates.
            if ((bsLgCentcust.DataSource as LgCentcust).Handle == 0) {
                try {
                    (bsLgCentcust.DataSource as LgCentcust).Handle = new HandleBLL().GeraHandle("LG_CENTCUST", 1);
                    (bsLgCentcust.DataSource as LgCentcust).CNmUsuario = GlobalUsuario.Usuario.Login;
                    (bsLgCentcust.DataSource as LgCentcust).DDtCad = DateTimeUtil.RemoveHoras(DateTime.Now);
                    // Before inserting, a new handle is drawn for LG_CENTCUST, and the user login
                    // and today's date (time removed) are stamped.
                    new EntityManagerBLL().InsertAutoTransaction(bsLgCentcust.DataSource as LgCentcust);
                } catch (Exception) {
                    (bsLgCentcust.DataSource as LgCentcust).Handle = 0;
                    // The handle is reset to 0 before rethrowing, so a later retry takes the
                    // insert branch again instead of updating a row that was never written.
                    throw;
                }
            } else {
                // The update is keyed by the handle the entity already carries.
                new EntityManagerBLL().UpdateAutoTransaction(bsLgCentcust.DataSource as LgCentcust,
                                                             (bsLgCentcust.DataSource as LgCentcust).Handle);
            }
            return true;
        }

        /// <summary>
        /// Override AfterPersist
        /// </summary>
        protected override object AfterPersist() {
            // After an insert this is the newly generated handle.
            return (bsLgCentcust.DataSource as LgCentcust).Handle;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// The plan must be resolved first because the mask, code generation and every later check
        /// depend on it; a missing plan or an empty cost-center mask cancels the dialog.
        /// </summary>
        private void FormManLgCentroCustos_Shown(object sender, EventArgs e) {
            _Plano = new LgPlanosBLL().getPlanoPorHandle(_HandlePlano);
            if (_Plano == null) {
                ControlMessage.ShowMessageError(ResourceMessage.PlanoNaoIdentificado);
                DialogResult = DialogResult.Cancel;
                return;
            } else if (string.IsNullOrEmpty(_Plano.CMascCCustos)) {
                ControlMessage.ShowMessageError("O Plano não possui máscara para Centro de Custos.");
                DialogResult = DialogResult.Cancel;
                return;
            }

            edtPlano.Text = _Plano.CDsPlano;
            edtMascara.Text = _Plano.CMascCCustos;
            // In insert mode each preset is written to both the entity and its editor, and the
            // record starts active.
            if (Operation == OperationForm.Insert) {
                if (!string.IsNullOrEmpty(_Classificacao)) {
                    (bsLgCentcust.DataSource as LgCentcust).CClassificacao = _Classificacao;
                    edtCClassificacao.Text = _Classificacao;
                }
                if (!string.IsNullOrEmpty(_Tipo)) {
                    (bsLgCentcust.DataSource as LgCentcust).CTipo = _Tipo;
                    // For example, _Tipo "T" gives index 0 (Título), while "A" gives index 1
                    // (Analítica).
                    rdgCTipo.SelectedIndex = _Tipo == "T" ? 0 : 1;
                }
                (bsLgCentcust.DataSource as LgCentcust).LAtivo = true;
                chkLAtivo.Checked = true;
                // When the plan assigns codes automatically, the next code is fetched and the
                // field is locked.
                if (_Plano.LCdCtoAutom) {
                    edtNCdCCusto.Properties.ReadOnly = true;
                    edtNCdCCusto.TabStop = false;
                    (bsLgCentcust.DataSource as LgCentcust).NCdCCusto = new LgPlanosBLL().getProximoCodigoCentroCustos(_Plano);
                    edtNCdCCusto.EditValue = (bsLgCentcust.DataSource as LgCentcust).NCdCCusto;
                }
            } else {
                // An existing record's code is never editable.
                edtNCdCCusto.Properties.ReadOnly = true;
                edtNCdCCusto.TabStop = false;
                // For a Título record, classification and type are locked when
                // getExisteCentroCustoPorNivelAnterior returns true for its classification.
                if ((bsLgCentcust.DataSource as LgCentcust).CTipo == "T" && new LgPlanosBLL().getExisteCentroCustoPorNivelAnterior(_Plano,
                                                                                                                        (bsLgCentcust.DataSource as LgCentcust).CClassificacao,
                                                                                                                        0)) {
                    edtCClassificacao.Properties.ReadOnly = true;
                    edtCClassificacao.TabStop = false;
                    rdgCTipo.Properties.ReadOnly = true;
                    rdgCTipo.TabStop = false;
                }
            }
            // Focus goes to the first field still reachable, using the TabStop flags set above.
            if (edtNCdCCusto.TabStop) {
                edtNCdCCusto.Focus();
            } else if (edtCClassificacao.TabStop) {
                edtCClassificacao.Focus();
            } else {
                edtCDsCCusto.Focus();
            }
        }

        /// <summary>
        /// Also runs when focus leaves the field during other actions. Each failure shows a message
        /// and pulls focus back, which keeps the user in the field until it is valid.
        /// </summary>
        private void edtCClassificacao_Leave(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(edtCClassificacao.Text)) {
                ControlMessage.ShowMessage("A Classificação deve ser informada.");
                edtCClassificacao.Focus();
                return;
            }

            // Item1 is an error message (empty on success), Item2 the formatted classification,
            // Item3 the previous-level classification, and Item4 the level.
            Tuple<string,string,string,short> retorno = new LgPlanosBLL().getFormatarClassificacao(_Plano.CMascCCustos, 
                                                                                                   edtCClassificacao.Text);
            
            if (!string.IsNullOrEmpty(retorno.Item1)) {
                ControlMessage.ShowMessage(retorno.Item1);
                edtCClassificacao.Focus();
                return;
            }
            (bsLgCentcust.DataSource as LgCentcust).CClassificacao = retorno.Item2;
            (bsLgCentcust.DataSource as LgCentcust).CNivelAnt = retorno.Item3;
            (bsLgCentcust.DataSource as LgCentcust).NNivel = retorno.Item4;

            // A non-empty previous level must match an existing record other than this one, and
            // that record must be of type "T".
            if (!string.IsNullOrEmpty((bsLgCentcust.DataSource as LgCentcust).CNivelAnt)) {
                LgCentcust logisticaCentroCustosNivelAnterior = new LgPlanosBLL().getCentroCustoPorClassificacao(_Plano,
                                                                                                          (bsLgCentcust.DataSource as LgCentcust).CNivelAnt,
                                                                                                          (bsLgCentcust.DataSource as LgCentcust).Handle);
                if (logisticaCentroCustosNivelAnterior == null) {
                    ControlMessage.ShowMessage(
                                               "Não existe nenhuma Centro de Custos onde a classificação seja anterior a classificação informada para esta Centro de Custos.");
                    edtCClassificacao.Focus();
                    return;
                }
                if (logisticaCentroCustosNivelAnterior.CTipo != "T") {
                    ControlMessage.ShowMessage("Centro de Custos de nível anterior deve ser Título.");
                    edtCClassificacao.Focus();
                    return;
                }
            }
            // The editor text is rewritten to the formatted value and the level is displayed only
            // when the classification is unique.
            if (ClassificacaoJaExistente()) {
                edtCClassificacao.Focus();
            } else {
                edtCClassificacao.Text = (bsLgCentcust.DataSource as LgCentcust).CClassificacao;
                edtNNivel.EditValue = (bsLgCentcust.DataSource as LgCentcust).NNivel;
            }
        }

        /// <summary>
        /// Checks the editor text against the plan. The current handle is excluded so a record does
        /// not collide with itself. It only shows the message; callers move the focus.
        /// </summary>
        private bool ClassificacaoJaExistente() {
            if (new LgPlanosBLL().getExisteCentroCustoPorClassificacao(_Plano,
                                                        edtCClassificacao.Text,
                                                        (bsLgCentcust.DataSource as LgCentcust).Handle)) {
                ControlMessage.ShowMessage("Classificação já existente neste Plano.\nDeve ser cadastrada uma classificação única para cada Centro de Custos dentro do Plano.");
                return true;
            }
            return false;
        }

        #endregion

        #region Override

        /// <summary>
        /// Code uniqueness within the plan is checked first, then classification uniqueness again,
        /// since editing may have continued after the Leave check ran.
        /// </summary>
        protected override bool ValidateBeforeSave() {
            if (new LgPlanosBLL().getExisteCentroCustoPorCodigo(_Plano,
                                                 Convert.ToInt32(edtNCdCCusto.EditValue),
                                                 (bsLgCentcust.DataSource as LgCentcust).Handle)) {
                ControlMessage.ShowMessage("Código já existente neste Plano.\nDeve ser cadastrado um código único para cada Centro de Custos dentro do Plano.");
                edtNCdCCusto.Focus();
                return false;
            }
            if (ClassificacaoJaExistente()) {
                edtCClassificacao.Focus();
                return false;
            }
            return true;
        }

        private void edtNCdCCusto_KeyPress(object sender, KeyPressEventArgs e) {
            // Only digits, Backspace and character code 22 pass; any other key is swallowed by
            // setting Handled.
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back) && !(e.KeyChar == (char)22)) {
                e.Handled = true;
            }
        }

        private void edtCClassificacao_KeyPress(object sender, KeyPressEventArgs e) {
            // Same filter as the code field, with '.' also allowed.
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char) Keys.Back) && !(e.KeyChar == (char)22) && e.KeyChar != '.') {
                e.Handled = true;
            }
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the KeyPress, Leave and Shown handlers. It limits the code to 5 characters and the
        /// classification and description to 50. The radio values are "T" and "A", with "T" as the
        /// default, and the plan, mask and level fields are read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent() {
            this.edtPlano = new DevExpress.XtraEditors.TextEdit();
            this.lblPlano = new DevExpress.XtraEditors.LabelControl();
            this.edtNCdCCusto = new DevExpress.XtraEditors.TextEdit();
            this.lblNCdCCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblCClassificacao = new DevExpress.XtraEditors.LabelControl();
            this.edtCClassificacao = new DevExpress.XtraEditors.TextEdit();
            this.edtCDsCCusto = new DevExpress.XtraEditors.TextEdit();
            this.lblCDsCCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblCTipo = new DevExpress.XtraEditors.LabelControl();
            this.rdgCTipo = new DevExpress.XtraEditors.RadioGroup();
            this.lblNNivel = new DevExpress.XtraEditors.LabelControl();
            this.edtNNivel = new DevExpress.XtraEditors.TextEdit();
            this.chkLAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.bsLgCentcust = new System.Windows.Forms.BindingSource();
            this.lblMascara = new DevExpress.XtraEditors.LabelControl();
            this.edtMascara = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCdCCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCClassificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCDsCCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNNivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgCentcust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(277, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(357, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 171);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(442, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 173);
            this.panelControlBarra.Size = new System.Drawing.Size(442, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(442, 28);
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
            // edtPlano
            // 
            this.edtPlano.Location = new System.Drawing.Point(79, 42);
            this.edtPlano.Name = "edtPlano";
            this.edtPlano.Properties.ReadOnly = true;
            this.edtPlano.Size = new System.Drawing.Size(343, 20);
            this.edtPlano.StyleController = this.styleController;
            this.edtPlano.TabIndex = 1;
            this.edtPlano.TabStop = false;
            // 
            // lblPlano
            // 
            this.lblPlano.Location = new System.Drawing.Point(19, 46);
            this.lblPlano.Name = "lblPlano";
            this.lblPlano.Size = new System.Drawing.Size(33, 13);
            this.lblPlano.TabIndex = 0;
            this.lblPlano.Text = "Plano :";
            // 
            // edtNCdCCusto
            // 
            this.edtNCdCCusto.Location = new System.Drawing.Point(79, 90);
            this.edtNCdCCusto.Name = "edtNCdCCusto";
            this.edtNCdCCusto.Properties.MaxLength = 5;
            this.edtNCdCCusto.Size = new System.Drawing.Size(51, 20);
            this.edtNCdCCusto.StyleController = this.styleController;
            this.edtNCdCCusto.TabIndex = 5;
            this.edtNCdCCusto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNCdCCusto_KeyPress);
            // 
            // lblNCdCCusto
            // 
            this.lblNCdCCusto.Location = new System.Drawing.Point(19, 94);
            this.lblNCdCCusto.Name = "lblNCdCCusto";
            this.lblNCdCCusto.Size = new System.Drawing.Size(40, 13);
            this.lblNCdCCusto.TabIndex = 4;
            this.lblNCdCCusto.Text = "Código :";
            // 
            // lblCClassificacao
            // 
            this.lblCClassificacao.Location = new System.Drawing.Point(136, 94);
            this.lblCClassificacao.Name = "lblCClassificacao";
            this.lblCClassificacao.Size = new System.Drawing.Size(68, 13);
            this.lblCClassificacao.TabIndex = 6;
            this.lblCClassificacao.Text = "Classificação :";
            // 
            // edtCClassificacao
            // 
            this.edtCClassificacao.Location = new System.Drawing.Point(210, 90);
            this.edtCClassificacao.Name = "edtCClassificacao";
            this.edtCClassificacao.Properties.MaxLength = 50;
            this.edtCClassificacao.Size = new System.Drawing.Size(212, 20);
            this.edtCClassificacao.StyleController = this.styleController;
            this.edtCClassificacao.TabIndex = 7;
            this.edtCClassificacao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCClassificacao_KeyPress);
            this.edtCClassificacao.Leave += new System.EventHandler(this.edtCClassificacao_Leave);
            // 
            // edtCDsCCusto
            // 
            this.edtCDsCCusto.EditValue = "";
            this.edtCDsCCusto.Location = new System.Drawing.Point(79, 114);
            this.edtCDsCCusto.Name = "edtCDsCCusto";
            this.edtCDsCCusto.Properties.MaxLength = 50;
            this.edtCDsCCusto.Size = new System.Drawing.Size(343, 20);
            this.edtCDsCCusto.StyleController = this.styleController;
            this.edtCDsCCusto.TabIndex = 9;
            this.edtCDsCCusto.Tag = ".";
            // 
            // lblCDsCCusto
            // 
            this.lblCDsCCusto.Location = new System.Drawing.Point(19, 118);
            this.lblCDsCCusto.Name = "lblCDsCCusto";
            this.lblCDsCCusto.Size = new System.Drawing.Size(53, 13);
            this.lblCDsCCusto.TabIndex = 8;
            this.lblCDsCCusto.Text = "Descrição :";
            // 
            // lblCTipo
            // 
            this.lblCTipo.Location = new System.Drawing.Point(19, 143);
            this.lblCTipo.Name = "lblCTipo";
            this.lblCTipo.Size = new System.Drawing.Size(27, 13);
            this.lblCTipo.TabIndex = 10;
            this.lblCTipo.Text = "Tipo :";
            // 
            // rdgCTipo
            // 
            this.rdgCTipo.EditValue = "T";
            this.rdgCTipo.Location = new System.Drawing.Point(79, 138);
            this.rdgCTipo.Name = "rdgCTipo";
            this.rdgCTipo.Properties.Columns = 2;
            this.rdgCTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Título"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Analítica")});
            this.rdgCTipo.Size = new System.Drawing.Size(142, 23);
            this.rdgCTipo.StyleController = this.styleController;
            this.rdgCTipo.TabIndex = 11;
            // 
            // lblNNivel
            // 
            this.lblNNivel.Location = new System.Drawing.Point(230, 143);
            this.lblNNivel.Name = "lblNNivel";
            this.lblNNivel.Size = new System.Drawing.Size(30, 13);
            this.lblNNivel.TabIndex = 12;
            this.lblNNivel.Text = "Nível :";
            // 
            // edtNNivel
            // 
            this.edtNNivel.Location = new System.Drawing.Point(264, 139);
            this.edtNNivel.Name = "edtNNivel";
            this.edtNNivel.Properties.MaxLength = 3;
            this.edtNNivel.Properties.ReadOnly = true;
            this.edtNNivel.Size = new System.Drawing.Size(20, 20);
            this.edtNNivel.StyleController = this.styleController;
            this.edtNNivel.TabIndex = 13;
            this.edtNNivel.TabStop = false;
            // 
            // chkLAtivo
            // 
            this.chkLAtivo.Location = new System.Drawing.Point(296, 140);
            this.chkLAtivo.Name = "chkLAtivo";
            this.chkLAtivo.Properties.Caption = "Ativo";
            this.chkLAtivo.Size = new System.Drawing.Size(49, 19);
            this.chkLAtivo.StyleController = this.styleController;
            this.chkLAtivo.TabIndex = 14;
            // 
            // lblMascara
            // 
            this.lblMascara.Location = new System.Drawing.Point(19, 70);
            this.lblMascara.Name = "lblMascara";
            this.lblMascara.Size = new System.Drawing.Size(47, 13);
            this.lblMascara.TabIndex = 2;
            this.lblMascara.Text = "Máscara :";
            // 
            // edtMascara
            // 
            this.edtMascara.Location = new System.Drawing.Point(79, 66);
            this.edtMascara.Name = "edtMascara";
            this.edtMascara.Properties.ReadOnly = true;
            this.edtMascara.Size = new System.Drawing.Size(343, 20);
            this.edtMascara.StyleController = this.styleController;
            this.edtMascara.TabIndex = 3;
            this.edtMascara.TabStop = false;
            // 
            // FormManLgCentroCustos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(442, 209);
            this.Controls.Add(this.edtMascara);
            this.Controls.Add(this.lblMascara);
            this.Controls.Add(this.chkLAtivo);
            this.Controls.Add(this.lblNNivel);
            this.Controls.Add(this.edtNNivel);
            this.Controls.Add(this.rdgCTipo);
            this.Controls.Add(this.lblCTipo);
            this.Controls.Add(this.lblCDsCCusto);
            this.Controls.Add(this.edtCDsCCusto);
            this.Controls.Add(this.edtCClassificacao);
            this.Controls.Add(this.lblCClassificacao);
            this.Controls.Add(this.lblNCdCCusto);
            this.Controls.Add(this.edtNCdCCusto);
            this.Controls.Add(this.lblPlano);
            this.Controls.Add(this.edtPlano);
            this.Name = "FormManLgCentroCustos";
            this.Text = "Centro de Custo";
            this.Shown += new System.EventHandler(this.FormManLgCentroCustos_Shown);
            this.Controls.SetChildIndex(this.edtPlano, 0);
            this.Controls.SetChildIndex(this.lblPlano, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtNCdCCusto, 0);
            this.Controls.SetChildIndex(this.lblNCdCCusto, 0);
            this.Controls.SetChildIndex(this.lblCClassificacao, 0);
            this.Controls.SetChildIndex(this.edtCClassificacao, 0);
            this.Controls.SetChildIndex(this.edtCDsCCusto, 0);
            this.Controls.SetChildIndex(this.lblCDsCCusto, 0);
            this.Controls.SetChildIndex(this.lblCTipo, 0);
            this.Controls.SetChildIndex(this.rdgCTipo, 0);
            this.Controls.SetChildIndex(this.edtNNivel, 0);
            this.Controls.SetChildIndex(this.lblNNivel, 0);
            this.Controls.SetChildIndex(this.chkLAtivo, 0);
            this.Controls.SetChildIndex(this.lblMascara, 0);
            this.Controls.SetChildIndex(this.edtMascara, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNCdCCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCClassificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCDsCCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNNivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgCentcust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
