/*
 * Edits one account (LgPlanoctas) of a chart-of-accounts plan inside the FormMan maintenance
 * workflow. Every editor is bound through bsLgPlanoctas to the entity, which starts new and is
 * replaced by LoadKey when an existing record is edited. The caller must set _HandlePlano, and
 * optionally _Classificacao and _Tipo, before the form is shown, because the Shown handler loads
 * the plan and sets up the fields from them. Leaving the classification field formats it with the
 * group mask, derives the levels and checks the parent account. ValidateBeforeSave then checks
 * that the reduced number and classification are unique, Save inserts or updates, and AfterPersist
 * hands back the handle.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util.Lookup;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManLgPlanoContas : FormMan
    {
        /// <summary>
        /// Plan handle read only in the Shown handler; it must be set before the form is displayed.
        /// </summary>
        public int _HandlePlano;
        /// <summary>
        /// Classification pre-filled on new accounts, only when not null or empty.
        /// </summary>
        public string _Classificacao;
        /// <summary>
        /// Account type pre-filled on insert: "T" selects the first radio item (Título), and any
        /// other non-empty value selects the second (Analítica).
        /// </summary>
        public string _Tipo;
        /// <summary>
        /// Loaded in the Shown handler; Save, the classification checks and ValidateBeforeSave all
        /// pass it to the BLL, so they depend on Shown having run.
        /// </summary>
        private LgPlanos _Plano;
        private TextEdit edtPlano;
        private LabelControl lblPlano;
        private TextEdit edtNReduzido;
        private LabelControl lblNReduzido;
        private LabelControl lblCClassificacao;
        private TextEdit edtCClassificacao;
        private TextEdit edtCDsConta;
        private LabelControl lblCDsCCusto;
        private LabelControl lblCTipo;
        private RadioGroup rdgCTpConta;
        private LabelControl lblNNivel;
        private TextEdit edtNNivel;
        /// <summary>
        /// Its DataSource is always the LgPlanoctas being edited; the code reads and writes the
        /// entity by casting DataSource.
        /// </summary>
        private BindingSource bsLgPlanoctas;
        private CheckEdit chkLCtaAuxiliar;
        private CheckEdit chkLCrtVariavel;
        private LabelControl lblNNivelExterno;
        private TextEdit edtNNivelExterno;
        private ComboBoxEdit lkpCriterio;
        private Label lblCriterio;
        private System.ComponentModel.IContainer components = null;

        public FormManLgPlanoContas()
        {
            InitializeComponent();
            // A fresh entity gives the bindings something to attach to in Insert mode; LoadKey
            // swaps it for the stored record.
            bsLgPlanoctas.DataSource = new LgPlanoctas();

            edtNReduzido.DataBindings.Add("EditValue", bsLgPlanoctas, "NReduzido");
            edtCClassificacao.DataBindings.Add("EditValue", bsLgPlanoctas, "CClassificacao");
            edtCDsConta.DataBindings.Add("EditValue", bsLgPlanoctas, "CDsConta");
            rdgCTpConta.DataBindings.Add("EditValue", bsLgPlanoctas, "CTpConta");
            edtNNivel.DataBindings.Add("EditValue", bsLgPlanoctas, "NNivel");
            edtNNivelExterno.DataBindings.Add("EditValue", bsLgPlanoctas, "NNivelExterno");
            // One-way binding (DataSourceUpdateMode.Never): it only displays
            // CrtHandle.Codigo_Descricao, and CrtHandle is written solely by lkpCriterio_Leave.
            lkpCriterio.DataBindings.Add("EditValue", bsLgPlanoctas, "CrtHandle.Codigo_Descricao", true, DataSourceUpdateMode.Never);
            chkLCtaAuxiliar.DataBindings.Add("Checked", bsLgPlanoctas, "LCtaAuxiliar");
            chkLCrtVariavel.DataBindings.Add("Checked", bsLgPlanoctas, "LCrtVariavel");

            // Only these four editors are required; levels, criterion and check boxes carry no
            // rule.
            dxValidationProvider.SetValidationRule(edtNReduzido, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCClassificacao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCDsConta, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(rdgCTpConta, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// Expects an int handle; rebinding the source refreshes every bound editor with the loaded
        /// record.
        /// </summary>
        protected override void LoadKey(object value)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            LgPlanoctas obj = entityManagerBLL.LoadAbortarRegistroNaoExiste<LgPlanoctas>((int)value);
            bsLgPlanoctas.DataSource = obj;
        }

        /// <summary>
        /// The plan is assigned first so both the insert and the update paths persist it.
        /// </summary>
        protected override bool Save()
        {
            (bsLgPlanoctas.DataSource as LgPlanoctas).PlnHandle = _Plano;

            if ((bsLgPlanoctas.DataSource as LgPlanoctas).Handle == 0)
            {
                // If handle generation or the insert throws, Handle goes back to 0 before
                // rethrowing, so a retry is still treated as an insert.
                try
                {
                    (bsLgPlanoctas.DataSource as LgPlanoctas).Handle = new HandleBLL().GeraHandle("LG_PLANOCTAS", 1);
                    (bsLgPlanoctas.DataSource as LgPlanoctas).CNmUsuario = GlobalUsuario.Usuario.Login;
                    (bsLgPlanoctas.DataSource as LgPlanoctas).DDtCad = DateTimeUtil.RemoveHoras(DateTime.Now);

                    // The record is stamped with the logged-in user and today's date with the time
                    // removed.
                    new EntityManagerBLL().InsertAutoTransaction((bsLgPlanoctas.DataSource as LgPlanoctas));
                }
                catch (Exception)
                {
                    (bsLgPlanoctas.DataSource as LgPlanoctas).Handle = 0;
                    throw;
                }
            }
            else
            {
                // An existing record is updated under its own handle.
                new EntityManagerBLL().UpdateAutoTransaction((bsLgPlanoctas.DataSource as LgPlanoctas), (bsLgPlanoctas.DataSource as LgPlanoctas).Handle);
            }

            // Failures surface only as exceptions, never as false.
            return true;
        }

        protected override object AfterPersist()
        {
            // For a new record this is the handle generated in Save.
            return (bsLgPlanoctas.DataSource as LgPlanoctas).Handle;
        }

        private void FormManLgPlanoContas_Shown(object sender, EventArgs e)
        {
            // If the plan is not found, an error is shown and DialogResult becomes Cancel, which
            // closes a modal form; returning early leaves every field untouched.
            _Plano = new LgPlanosBLL().getPlanoPorHandle(_HandlePlano);

            if (_Plano == null)
            {
                ControlMessage.ShowMessageError(ResourceMessage.PlanoNaoIdentificado);
                base.DialogResult = DialogResult.Cancel;
                return;
            }

            edtPlano.Text = _Plano.CDsPlano;

            if (Operation == OperationForm.Insert)
            {
                if (!string.IsNullOrEmpty(_Classificacao))
                {
                    (bsLgPlanoctas.DataSource as LgPlanoctas).CClassificacao = _Classificacao;
                    edtCClassificacao.Text = _Classificacao;
                }

                if (!string.IsNullOrEmpty(_Tipo))
                {
                    (bsLgPlanoctas.DataSource as LgPlanoctas).CTpConta = _Tipo;
                    // For example, _Tipo "A" gives index 1 (Analítica) and "T" gives 0.
                    rdgCTpConta.SelectedIndex = _Tipo == "T" ? 0 : 1;
                }

                // Plans with LRedAutom get the next reduced number from the BLL, and the field is
                // locked and removed from the tab order.
                if(_Plano.LRedAutom)
                {
                    edtNReduzido.Properties.ReadOnly = true; edtNReduzido.TabStop = false;
                    (bsLgPlanoctas.DataSource as LgPlanoctas).NReduzido = new LgPlanosBLL().getProximoReduzidoPlanoContas(_Plano);
                    edtNReduzido.EditValue = (bsLgPlanoctas.DataSource as LgPlanoctas).NReduzido;
                }
            }
            else
            {
                // When editing, the reduced number is always locked.
                edtNReduzido.Properties.ReadOnly = true; edtNReduzido.TabStop = false;

                // A Título account for which getExisteContaPorNivelAnterior returns true gets its
                // classification and type locked, so neither can change.
                if((bsLgPlanoctas.DataSource as LgPlanoctas).CTpConta == "T" && new LgPlanosBLL().getExisteContaPorNivelAnterior(_Plano, (bsLgPlanoctas.DataSource as LgPlanoctas).CClassificacao, 0))
                {
                    edtCClassificacao.Properties.ReadOnly = true; edtCClassificacao.TabStop = false;
                    rdgCTpConta.Properties.ReadOnly = true; rdgCTpConta.TabStop = false;
                }
            }

            // The check boxes are editable only when the plan type equals "CONTÁBIL" exactly;
            // otherwise they are read-only.
            chkLCtaAuxiliar.Properties.ReadOnly = !(_Plano.CTipoPlano == "CONTÁBIL"); chkLCtaAuxiliar.TabStop = !chkLCtaAuxiliar.Properties.ReadOnly;
            chkLCrtVariavel.Properties.ReadOnly = !(_Plano.CTipoPlano == "CONTÁBIL"); chkLCrtVariavel.TabStop = !chkLCtaAuxiliar.Properties.ReadOnly;

            // Focus goes to the first field still in the tab order: reduced number, then
            // classification, then description.
            if (edtNReduzido.TabStop)
                edtNReduzido.Focus();
            else if (edtCClassificacao.TabStop)
                edtCClassificacao.Focus();
            else
                edtCDsConta.Focus();
        }

        /// <summary>
        /// Strips the mask, then uses the first character as the group code; for example, text
        /// starting with "3" asks for the mask of group 3. Each failure shows a message and returns
        /// focus to the field.
        /// </summary>
        private void edtCClassificacao_Leave(object sender, EventArgs e)
        {
            string sClassificacao = Validacao.RemoverMascara(edtCClassificacao.Text);

            if (string.IsNullOrEmpty(sClassificacao))
            {
                ControlMessage.ShowMessage("A Classificação deve ser informada.");
                edtCClassificacao.Focus();
            }
            else
            {
                string sMascara = new LgPlanosBLL().getMascaraGrupoPorCodigo(_Plano, Convert.ToInt32(sClassificacao.Substring(0, 1)));

                if (string.IsNullOrEmpty(sMascara))
                {
                    ControlMessage.ShowMessage("Não foi encontrado o Grupo Contábil para esta Classificação.\nVerifique se o primeiro caracter da Classificação está correto.");
                    edtCClassificacao.Focus();
                }
                else
                {
                    // Item1 is an error message (non-empty means rejected), Item2 the formatted
                    // classification, Item3 the parent classification and Item4 the level.
                    var formatarClassificacao = new LgPlanosBLL().getFormatarClassificacao(sMascara, sClassificacao);

                    if (!string.IsNullOrEmpty(formatarClassificacao.Item1))
                    {
                        ControlMessage.ShowMessage(formatarClassificacao.Item1);
                        edtCClassificacao.Focus();
                    }
                    else
                    {
                        (bsLgPlanoctas.DataSource as LgPlanoctas).CClassificacao = formatarClassificacao.Item2;
                        (bsLgPlanoctas.DataSource as LgPlanoctas).CNivelAnt = formatarClassificacao.Item3;
                        (bsLgPlanoctas.DataSource as LgPlanoctas).NNivel = formatarClassificacao.Item4;
                        // The external level defaults to the computed level only while it is still
                        // 0, so a value the user typed is kept.
                        if ((bsLgPlanoctas.DataSource as LgPlanoctas).NNivelExterno == 0)
                            (bsLgPlanoctas.DataSource as LgPlanoctas).NNivelExterno = (bsLgPlanoctas.DataSource as LgPlanoctas).NNivel;

                        // When a parent classification exists, the parent account must exist in
                        // the plan and be of type "T". A failure returns before the duplicate
                        // check, with the entity already holding the new values.
                        if (!string.IsNullOrEmpty((bsLgPlanoctas.DataSource as LgPlanoctas).CNivelAnt))
                        {
                            var lgPlanoctas = new LgPlanosBLL().getContaPorClassificacao(_Plano, (bsLgPlanoctas.DataSource as LgPlanoctas).CNivelAnt, (bsLgPlanoctas.DataSource as LgPlanoctas).Handle);
                            if (lgPlanoctas == null)
                            {
                                ControlMessage.ShowMessage("Não existe nenhuma Conta onde a classificação seja anterior a classificação informada para esta Conta.");
                                edtCClassificacao.Focus();
                                return;
                            }

                            if (lgPlanoctas.CTpConta != "T")
                            {
                                ControlMessage.ShowMessage("Conta de nível anterior deve ser Título.");
                                edtCClassificacao.Focus();
                                return;
                            }
                        }

                        if (ClassificacaoJaExistente())
                        {
                            edtCClassificacao.Focus();
                        }
                        else
                        {
                            // The entity already holds these values; they are written back so the
                            // editors show the formatted classification and the levels.
                            edtCClassificacao.Text = (bsLgPlanoctas.DataSource as LgPlanoctas).CClassificacao;
                            edtNNivel.EditValue = (bsLgPlanoctas.DataSource as LgPlanoctas).NNivel;
                            edtNNivelExterno.EditValue = (bsLgPlanoctas.DataSource as LgPlanoctas).NNivelExterno;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the message itself and returns true on a duplicate; callers only move focus. The
        /// current Handle (0 for a new record) is passed to the BLL.
        /// </summary>
        private bool ClassificacaoJaExistente()
        {
            if (new LgPlanosBLL().getExisteContaPorClassificacao(_Plano, (bsLgPlanoctas.DataSource as LgPlanoctas).CClassificacao, (bsLgPlanoctas.DataSource as LgPlanoctas).Handle))
            {
                ControlMessage.ShowMessage("Classificação já existente neste Plano.\nDeve ser cadastrada uma classificação única para cada Conta dentro do Plano.");
                return true;
            }
            else
                return false;
        }

        protected override bool ValidateBeforeSave()
        {
            // The reduced number is checked before the classification, and the first failure stops
            // validation. Convert.ToInt32 turns a null EditValue into 0.
            if (new LgPlanosBLL().getExisteContaPorReduzido(_Plano, Convert.ToInt32(edtNReduzido.EditValue), (bsLgPlanoctas.DataSource as LgPlanoctas).Handle))
            {
                ControlMessage.ShowMessage("Reduzido já existente neste Plano.\nDeve ser cadastrado um reduzido único para cada Conta dentro do Plano.");
                edtNReduzido.Focus();
                return false;
            }
            else if (ClassificacaoJaExistente())
            {
                edtCClassificacao.Focus();
                return false;
            }
            else
                return true;
        }

        private void edtNReduzido_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and control character 22 get through; any other key is
            // swallowed by setting Handled.
            if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('\b') && !e.KeyChar.Equals((char)22))
                e.Handled = true;
        }

        private void edtCClassificacao_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the reduced field, plus '.', so group separators can be typed.
            if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('\b') && !e.KeyChar.Equals((char)22) && !e.KeyChar.Equals('.'))
                e.Handled = true;
        }

        private void edtNNivelExterno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals('\b') && !e.KeyChar.Equals((char)22))
                e.Handled = true;
        }

        /// <summary>
        /// The Plus button (F5 in the designer) opens the search dialog and copies the chosen
        /// ncdcriterio into the text only. The entity is updated later, when the editor is left.
        /// </summary>
        private void lkpCriterio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesLgCritRat frmPesquisa = new FormPesLgCritRat())
                {
                    frmPesquisa.ShowDialog();
                    // No code is taken when the dialog sets donotlookup.
                    object codigo = !frmPesquisa.donotlookup ? frmPesquisa.GetValueSelectedByFieldName("ncdcriterio") : null;
                    if (codigo != null)
                        lkpCriterio.Text = codigo.ToString();
                }
                lkpCriterio.Focus();
            }
        }

        private void lkpCriterio_Leave(object sender, EventArgs e)
        {
            // Runs only while the editor is editable. The lookup resolves the typed text to a
            // criterion; when none matches, the text is cleared and CrtHandle becomes null.
            if (lkpCriterio.Enabled && !lkpCriterio.Properties.ReadOnly)
            {
                LgCritrat obj = LookupLgCritRat.LookupCriterioRateio<LgCritrat>(lkpCriterio, "Codigo_Descricao");
                lkpCriterio.Text = (obj != null ? obj.Codigo_Descricao : "");
                (bsLgPlanoctas.DataSource as LgPlanoctas).CrtHandle = obj;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the type radio items are "T" and "A" with "T" as default, the reduced
        /// number is limited to 5 characters, and the Nível field is read-only and outside the tab
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtPlano = new DevExpress.XtraEditors.TextEdit();
            this.lblPlano = new DevExpress.XtraEditors.LabelControl();
            this.edtNReduzido = new DevExpress.XtraEditors.TextEdit();
            this.lblNReduzido = new DevExpress.XtraEditors.LabelControl();
            this.lblCClassificacao = new DevExpress.XtraEditors.LabelControl();
            this.edtCClassificacao = new DevExpress.XtraEditors.TextEdit();
            this.edtCDsConta = new DevExpress.XtraEditors.TextEdit();
            this.lblCDsCCusto = new DevExpress.XtraEditors.LabelControl();
            this.lblCTipo = new DevExpress.XtraEditors.LabelControl();
            this.rdgCTpConta = new DevExpress.XtraEditors.RadioGroup();
            this.lblNNivel = new DevExpress.XtraEditors.LabelControl();
            this.edtNNivel = new DevExpress.XtraEditors.TextEdit();
            this.bsLgPlanoctas = new System.Windows.Forms.BindingSource();
            this.chkLCtaAuxiliar = new DevExpress.XtraEditors.CheckEdit();
            this.chkLCrtVariavel = new DevExpress.XtraEditors.CheckEdit();
            this.lblNNivelExterno = new DevExpress.XtraEditors.LabelControl();
            this.edtNNivelExterno = new DevExpress.XtraEditors.TextEdit();
            this.lkpCriterio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCriterio = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlano.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNReduzido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCClassificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCDsConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCTpConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNNivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgPlanoctas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCtaAuxiliar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCrtVariavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNNivelExterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCriterio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(275, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(355, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 192);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(440, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 194);
            this.panelControlBarra.Size = new System.Drawing.Size(440, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(440, 28);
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
            // edtNReduzido
            // 
            this.edtNReduzido.Location = new System.Drawing.Point(79, 66);
            this.edtNReduzido.Name = "edtNReduzido";
            this.edtNReduzido.Properties.MaxLength = 5;
            this.edtNReduzido.Size = new System.Drawing.Size(51, 20);
            this.edtNReduzido.StyleController = this.styleController;
            this.edtNReduzido.TabIndex = 3;
            this.edtNReduzido.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNReduzido_KeyPress);
            // 
            // lblNReduzido
            // 
            this.lblNReduzido.Location = new System.Drawing.Point(19, 70);
            this.lblNReduzido.Name = "lblNReduzido";
            this.lblNReduzido.Size = new System.Drawing.Size(51, 13);
            this.lblNReduzido.TabIndex = 2;
            this.lblNReduzido.Text = "Reduzido :";
            // 
            // lblCClassificacao
            // 
            this.lblCClassificacao.Location = new System.Drawing.Point(136, 70);
            this.lblCClassificacao.Name = "lblCClassificacao";
            this.lblCClassificacao.Size = new System.Drawing.Size(68, 13);
            this.lblCClassificacao.TabIndex = 4;
            this.lblCClassificacao.Text = "Classificação :";
            // 
            // edtCClassificacao
            // 
            this.edtCClassificacao.Location = new System.Drawing.Point(210, 66);
            this.edtCClassificacao.Name = "edtCClassificacao";
            this.edtCClassificacao.Properties.MaxLength = 50;
            this.edtCClassificacao.Size = new System.Drawing.Size(212, 20);
            this.edtCClassificacao.StyleController = this.styleController;
            this.edtCClassificacao.TabIndex = 5;
            this.edtCClassificacao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCClassificacao_KeyPress);
            this.edtCClassificacao.Leave += new System.EventHandler(this.edtCClassificacao_Leave);
            // 
            // edtCDsConta
            // 
            this.edtCDsConta.EditValue = "";
            this.edtCDsConta.Location = new System.Drawing.Point(79, 90);
            this.edtCDsConta.Name = "edtCDsConta";
            this.edtCDsConta.Properties.MaxLength = 50;
            this.edtCDsConta.Size = new System.Drawing.Size(343, 20);
            this.edtCDsConta.StyleController = this.styleController;
            this.edtCDsConta.TabIndex = 7;
            this.edtCDsConta.Tag = ".";
            // 
            // lblCDsCCusto
            // 
            this.lblCDsCCusto.Location = new System.Drawing.Point(19, 94);
            this.lblCDsCCusto.Name = "lblCDsCCusto";
            this.lblCDsCCusto.Size = new System.Drawing.Size(53, 13);
            this.lblCDsCCusto.TabIndex = 6;
            this.lblCDsCCusto.Text = "Descrição :";
            // 
            // lblCTipo
            // 
            this.lblCTipo.Location = new System.Drawing.Point(19, 119);
            this.lblCTipo.Name = "lblCTipo";
            this.lblCTipo.Size = new System.Drawing.Size(27, 13);
            this.lblCTipo.TabIndex = 8;
            this.lblCTipo.Text = "Tipo :";
            // 
            // rdgCTpConta
            // 
            this.rdgCTpConta.EditValue = "T";
            this.rdgCTpConta.Location = new System.Drawing.Point(79, 114);
            this.rdgCTpConta.Name = "rdgCTpConta";
            this.rdgCTpConta.Properties.Columns = 2;
            this.rdgCTpConta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Título"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Analítica")});
            this.rdgCTpConta.Size = new System.Drawing.Size(142, 22);
            this.rdgCTpConta.StyleController = this.styleController;
            this.rdgCTpConta.TabIndex = 9;
            // 
            // lblNNivel
            // 
            this.lblNNivel.Location = new System.Drawing.Point(249, 119);
            this.lblNNivel.Name = "lblNNivel";
            this.lblNNivel.Size = new System.Drawing.Size(30, 13);
            this.lblNNivel.TabIndex = 10;
            this.lblNNivel.Text = "Nível :";
            // 
            // edtNNivel
            // 
            this.edtNNivel.Location = new System.Drawing.Point(283, 115);
            this.edtNNivel.Name = "edtNNivel";
            this.edtNNivel.Properties.ReadOnly = true;
            this.edtNNivel.Size = new System.Drawing.Size(20, 20);
            this.edtNNivel.StyleController = this.styleController;
            this.edtNNivel.TabIndex = 11;
            this.edtNNivel.TabStop = false;
            // 
            // chkLCtaAuxiliar
            // 
            this.chkLCtaAuxiliar.Location = new System.Drawing.Point(77, 164);
            this.chkLCtaAuxiliar.Name = "chkLCtaAuxiliar";
            this.chkLCtaAuxiliar.Properties.Caption = "Conta Auxiliar";
            this.chkLCtaAuxiliar.Size = new System.Drawing.Size(93, 19);
            this.chkLCtaAuxiliar.StyleController = this.styleController;
            this.chkLCtaAuxiliar.TabIndex = 16;
            // 
            // chkLCrtVariavel
            // 
            this.chkLCrtVariavel.Location = new System.Drawing.Point(176, 164);
            this.chkLCrtVariavel.Name = "chkLCrtVariavel";
            this.chkLCrtVariavel.Properties.Caption = "Habilitar Centro de Custos";
            this.chkLCrtVariavel.Size = new System.Drawing.Size(150, 19);
            this.chkLCrtVariavel.StyleController = this.styleController;
            this.chkLCrtVariavel.TabIndex = 17;
            // 
            // lblNNivelExterno
            // 
            this.lblNNivelExterno.Location = new System.Drawing.Point(313, 119);
            this.lblNNivelExterno.Name = "lblNNivelExterno";
            this.lblNNivelExterno.Size = new System.Drawing.Size(71, 13);
            this.lblNNivelExterno.TabIndex = 12;
            this.lblNNivelExterno.Text = "Nível Externo :";
            // 
            // edtNNivelExterno
            // 
            this.edtNNivelExterno.Location = new System.Drawing.Point(390, 115);
            this.edtNNivelExterno.Name = "edtNNivelExterno";
            this.edtNNivelExterno.Size = new System.Drawing.Size(32, 20);
            this.edtNNivelExterno.StyleController = this.styleController;
            this.edtNNivelExterno.TabIndex = 13;
            this.edtNNivelExterno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNNivelExterno_KeyPress);
            // 
            // lkpCriterio
            // 
            this.lkpCriterio.Location = new System.Drawing.Point(79, 140);
            this.lkpCriterio.Name = "lkpCriterio";
            this.lkpCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCriterio.Size = new System.Drawing.Size(343, 20);
            this.lkpCriterio.StyleController = this.styleController;
            this.lkpCriterio.TabIndex = 15;
            this.lkpCriterio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCriterio_ButtonClick);
            this.lkpCriterio.Leave += new System.EventHandler(this.lkpCriterio_Leave);
            // 
            // lblCriterio
            // 
            this.lblCriterio.AutoSize = true;
            this.lblCriterio.Location = new System.Drawing.Point(16, 144);
            this.lblCriterio.Name = "lblCriterio";
            this.lblCriterio.Size = new System.Drawing.Size(52, 13);
            this.lblCriterio.TabIndex = 14;
            this.lblCriterio.Text = "Critério : ";
            // 
            // FormManLgPlanoContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(440, 230);
            this.Controls.Add(this.lkpCriterio);
            this.Controls.Add(this.lblCriterio);
            this.Controls.Add(this.lblNNivelExterno);
            this.Controls.Add(this.edtNNivelExterno);
            this.Controls.Add(this.chkLCrtVariavel);
            this.Controls.Add(this.chkLCtaAuxiliar);
            this.Controls.Add(this.lblNNivel);
            this.Controls.Add(this.edtNNivel);
            this.Controls.Add(this.rdgCTpConta);
            this.Controls.Add(this.lblCTipo);
            this.Controls.Add(this.lblCDsCCusto);
            this.Controls.Add(this.edtCDsConta);
            this.Controls.Add(this.edtCClassificacao);
            this.Controls.Add(this.lblCClassificacao);
            this.Controls.Add(this.lblNReduzido);
            this.Controls.Add(this.edtNReduzido);
            this.Controls.Add(this.lblPlano);
            this.Controls.Add(this.edtPlano);
            this.Name = "FormManLgPlanoContas";
            this.Text = "Conta";
            this.Shown += new System.EventHandler(this.FormManLgPlanoContas_Shown);
            this.Controls.SetChildIndex(this.edtPlano, 0);
            this.Controls.SetChildIndex(this.lblPlano, 0);
            this.Controls.SetChildIndex(this.edtNReduzido, 0);
            this.Controls.SetChildIndex(this.lblNReduzido, 0);
            this.Controls.SetChildIndex(this.lblCClassificacao, 0);
            this.Controls.SetChildIndex(this.edtCClassificacao, 0);
            this.Controls.SetChildIndex(this.edtCDsConta, 0);
            this.Controls.SetChildIndex(this.lblCDsCCusto, 0);
            this.Controls.SetChildIndex(this.lblCTipo, 0);
            this.Controls.SetChildIndex(this.rdgCTpConta, 0);
            this.Controls.SetChildIndex(this.edtNNivel, 0);
            this.Controls.SetChildIndex(this.lblNNivel, 0);
            this.Controls.SetChildIndex(this.chkLCtaAuxiliar, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.chkLCrtVariavel, 0);
            this.Controls.SetChildIndex(this.edtNNivelExterno, 0);
            this.Controls.SetChildIndex(this.lblNNivelExterno, 0);
            this.Controls.SetChildIndex(this.lblCriterio, 0);
            this.Controls.SetChildIndex(this.lkpCriterio, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlano.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNReduzido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCClassificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCDsConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgCTpConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNNivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgPlanoctas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCtaAuxiliar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLCrtVariavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNNivelExterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCriterio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
