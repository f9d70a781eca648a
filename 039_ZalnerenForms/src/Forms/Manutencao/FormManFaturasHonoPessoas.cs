/*
 * Edits one FaturasHonoPessoas record that belongs to the parent FaturasHono held in _faturasHono.
 * The constructor binds each editor to a BindingSource whose entity is a blank one, or the one
 * LoadKey loads. When saving, ValidateBeforeSave checks the date order, and Save then sets the
 * parent link and the insert or update audit fields inside a managerBll transaction. The person
 * combo never writes back through its binding, so PesHandle is set only by lkpPessoa_Leave. In
 * insert mode _faturasHono must be set before the form is shown, because Shown reads its
 * DataVenda.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManFaturasHonoPessoas : FormMan
    {
        /// <summary>
        /// Parent record: Save copies it into FathHandle, and Shown uses its DataVenda as the
        /// default sale date.
        /// </summary>
        public FaturasHono _faturasHono;

        private LabelControl lblPessoa;
        private BindingSource bsFaturasHonoPessoas;
        public ComboBoxEdit lkpPessoa;
        private LabelControl lblValor;
        private SpinEdit edtValor;
        private DateEdit edtDataCancelamento;
        private LabelControl lblDataCancelamento;
        private DateEdit edtDataVenda;
        private LabelControl lblDataVenda;
        private LabelControl lblObservacao;
        private MemoEdit edtObservacao;
        private System.ComponentModel.IContainer components = null;

        public FormManFaturasHonoPessoas()
        {
            InitializeComponent();

            // A blank entity gives the bindings a target in insert mode, and LoadKey replaces it
            // when editing.
            bsFaturasHonoPessoas.DataSource = new FaturasHonoPessoas();

            // Uses DataSourceUpdateMode.Never, so the combo only shows the person's text, and
            // typed text never reaches PesHandle through this binding.
            lkpPessoa.DataBindings.Add("EditValue", bsFaturasHonoPessoas, "PesHandle.Codigo_Nome_Documento", true, DataSourceUpdateMode.Never);
            edtValor.DataBindings.Add("EditValue", bsFaturasHonoPessoas, "Valor");
            edtDataVenda.DataBindings.Add("EditValue", bsFaturasHonoPessoas, "DataVenda");
            edtDataCancelamento.DataBindings.Add("EditValue", bsFaturasHonoPessoas, "DataCancelamento");
            edtObservacao.DataBindings.Add("EditValue", bsFaturasHonoPessoas, "Observacao");

            // The sale date is required but the cancellation date has no rule, so it may stay
            // empty.
            dxValidationProvider.SetValidationRule(lkpPessoa, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleGreaterZero);
            dxValidationProvider.SetValidationRule(edtDataVenda, ValidationRuleNotEmpty);
        }

        protected override bool ValidateBeforeSave()
        {
            // Compares the dates only when both editors have text. For example, sale date 10 with
            // cancellation date 5 shows the message and blocks saving, while equal dates pass
            // because only a strictly later sale date fails.
            if (!string.IsNullOrEmpty(edtDataVenda.Text) && !string.IsNullOrEmpty(edtDataCancelamento.Text))
            {
                if (edtDataVenda.DateTime > edtDataCancelamento.DateTime)
                {
                    ControlMessage.ShowMessage("A Data Venda não pode ser maior que a Data Cancelamento.");
                    edtDataVenda.Focus();
                    return false;
                }
            }

            return true;
        }

        protected override bool Save()
        {
            managerBll.Clear();
            (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).FathHandle = _faturasHono;
            // Taken before the insert path assigns Handle, so the outer catch knows to reset it to
            // 0 after a rollback; otherwise a retry would take the path for an existing record.
            bool novoRegistro = (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).Handle == 0;

            try
            {
                managerBll.BeginTransaction();

                #region NOVO
                // Handle 0 marks an entity that has not been stored yet.
                if ((bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).Handle == 0)
                {
                    try
                    {
                        (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).Handle = new HandleBLL().GeraHandle("FATURAS_HONO_PESSOAS", 1);

                        (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).IUsu = GlobalUsuario.Usuario.Login;
                        (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).IData = DateTimeUtil.GetDataAtual();
                        (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).IHora = DateTimeUtil.GetHoraAtual();

                        // Only inserts stamp the I* fields. If generating the handle or saving
                        // throws, the inner catch resets Handle and rethrows, so the outer catch
                        // still rolls back.
                        managerBll.Save(bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas);
                    }
                    catch (Exception objException1)
                    {
                        (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).Handle = 0;
                        throw objException1;
                    }
                }
                #endregion
                #region ALTERAR
                else
                {
                    (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).AUsu = GlobalUsuario.Usuario.Login;
                    (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).AData = DateTimeUtil.GetDataAtual();
                    (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).AHora = DateTimeUtil.GetHoraAtual();

                    // Updates stamp only the A* fields and leave the insert stamps as loaded.
                    managerBll.Save(bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas);
                }
                #endregion

                managerBll.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back before the exception is rethrown to the caller.
                managerBll.RollBackTransaction();

                if (novoRegistro)
                    (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).Handle = 0;
                throw ex;
            }

            return true;
        }

        protected override void LoadKey(object value)
        {
            // The cast needs value to be a boxed int.
            bsFaturasHonoPessoas.DataSource = managerBll.LoadAbortarRegistroNaoExiste<FaturasHonoPessoas>((int)value);
        }

        private void edtDataVenda_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
            {
                // Copies the parsed value into the entity only when it is a DateTime; null or
                // other types leave the entity to the regular binding.
                if (e.Value.GetType() == typeof(DateTime) && bsFaturasHonoPessoas.DataSource is FaturasHonoPessoas)
                    (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).DataVenda = (DateTime?)e.Value;
            }
        }

        private void edtDataCancelamento_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Value.GetType() == typeof(DateTime) && bsFaturasHonoPessoas.DataSource is FaturasHonoPessoas)
                    (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).DataCancelamento = (DateTime?)e.Value;
            }
        }

        /// <summary>
        /// Replaces the designer's "N04" with "N0" plus the configured suffix for the mask, display
        /// and edit formats alike.
        /// </summary>
        private void setAplicarMascaraQtdVlrItem()
        {
            edtValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor(); ;
            edtValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor(); ;
        }

        private void FormManFaturasHonoPessoas_Shown(object sender, EventArgs e)
        {
            // Only new records take the parent's sale date, set on both the entity and the editor;
            // edited records keep their own.
            if (Operation == OperationForm.Insert)
            {
                if (_faturasHono.DataVenda != null)
                {
                    (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).DataVenda = _faturasHono.DataVenda;
                    edtDataVenda.DateTime = (DateTime)_faturasHono.DataVenda;
                }
            }

            // Runs on every show, after the designer format has been applied.
            setAplicarMascaraQtdVlrItem();
        }

        private void lkpPessoa_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Plus button, also reachable by F5, opens the person search limited to "CLIENTE"
            // with the inactive filter hidden.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Forms.Pesquisa.FormPesPessoas form = new Forms.Pesquisa.FormPesPessoas()
                {
                    tipoPessoa = "CLIENTE"
                })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();

                    // If donotlookup is set or nothing is selected, the typed text stays as it
                    // was.
                    var value = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");

                    if (value != null)
                        lkpPessoa.Text = value.ToString();
                }

                // Focus goes back to the combo, so leaving it later runs lkpPessoa_Leave, which
                // resolves the code entered here.
                lkpPessoa.Focus();
            }
        }

        private void lkpPessoa_Leave(object sender, EventArgs e)
        {
            if (lkpPessoa.Enabled && !lkpPessoa.Properties.ReadOnly)
            {
                // Resolves the text to a Pessoas and stores it in PesHandle, or null when nothing
                // matches. The text is then rewritten to the canonical Codigo_Nome_Documento, or
                // emptied, so an unmatched entry fails the not-empty rule.
                Pessoas sender1 = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpPessoa, "Codigo_Nome_Documento", "");
                (bsFaturasHonoPessoas.DataSource as FaturasHonoPessoas).PesHandle = sender1;
                lkpPessoa.Text = sender1 != null ? sender1.Codigo_Nome_Documento : "";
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
        /// Both date editors have CausesValidation false, and edtValor starts at 0 with a maximum
        /// of 2147483647.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.bsFaturasHonoPessoas = new System.Windows.Forms.BindingSource(this.components);
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtDataCancelamento = new DevExpress.XtraEditors.DateEdit();
            this.lblDataCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataVenda = new DevExpress.XtraEditors.DateEdit();
            this.lblDataVenda = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(354, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(434, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 150);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(519, 2);
            this.panelControlLinhaBottom.TabIndex = 10;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 152);
            this.panelControlBarra.Size = new System.Drawing.Size(519, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(519, 28);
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
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(17, 45);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Pessoa : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(86, 41);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(416, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 1;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(17, 71);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "Valor :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(86, 67);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N04";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N04";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(85, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 3;
            // 
            // edtDataCancelamento
            // 
            this.edtDataCancelamento.CausesValidation = false;
            this.edtDataCancelamento.EditValue = null;
            this.edtDataCancelamento.Location = new System.Drawing.Point(412, 67);
            this.edtDataCancelamento.Name = "edtDataCancelamento";
            this.edtDataCancelamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataCancelamento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataCancelamento.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataCancelamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataCancelamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataCancelamento.Size = new System.Drawing.Size(90, 20);
            this.edtDataCancelamento.StyleController = this.styleController;
            this.edtDataCancelamento.TabIndex = 7;
            this.edtDataCancelamento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataCancelamento_ParseEditValue);
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.Location = new System.Drawing.Point(338, 71);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Size = new System.Drawing.Size(69, 13);
            this.lblDataCancelamento.TabIndex = 6;
            this.lblDataCancelamento.Text = "Data Cancel. :";
            // 
            // edtDataVenda
            // 
            this.edtDataVenda.CausesValidation = false;
            this.edtDataVenda.EditValue = null;
            this.edtDataVenda.Location = new System.Drawing.Point(243, 67);
            this.edtDataVenda.Name = "edtDataVenda";
            this.edtDataVenda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataVenda.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVenda.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataVenda.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVenda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVenda.Size = new System.Drawing.Size(85, 20);
            this.edtDataVenda.StyleController = this.styleController;
            this.edtDataVenda.TabIndex = 5;
            this.edtDataVenda.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataVenda_ParseEditValue);
            // 
            // lblDataVenda
            // 
            this.lblDataVenda.Location = new System.Drawing.Point(177, 71);
            this.lblDataVenda.Name = "lblDataVenda";
            this.lblDataVenda.Size = new System.Drawing.Size(63, 13);
            this.lblDataVenda.TabIndex = 4;
            this.lblDataVenda.Text = "Data Venda :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(17, 109);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 8;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(86, 94);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 200;
            this.edtObservacao.Size = new System.Drawing.Size(416, 42);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 9;
            // 
            // FormManFaturasHonoPessoas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(519, 188);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.edtDataVenda);
            this.Controls.Add(this.edtDataCancelamento);
            this.Controls.Add(this.lblDataVenda);
            this.Controls.Add(this.lblDataCancelamento);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.lblPessoa);
            this.Name = "FormManFaturasHonoPessoas";
            this.Text = "Pessoa do Contrato";
            this.Shown += new System.EventHandler(this.FormManFaturasHonoPessoas_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.lblDataCancelamento, 0);
            this.Controls.SetChildIndex(this.lblDataVenda, 0);
            this.Controls.SetChildIndex(this.edtDataCancelamento, 0);
            this.Controls.SetChildIndex(this.edtDataVenda, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
