/*
 * Edits a single installment object held in _parcela. LoadKey copies its dates, amount and cheque
 * details into the editors and clears _alterado. Save checks the editor values and writes them
 * back into that same object, returning false on the first failed check. The Load handler makes
 * the cheque editors editable only when _cheque is true. Leaving the CMC7 box splits a 30-digit
 * code into bank, agency, account and cheque number. _parcela must be assigned before LoadKey
 * runs, because it is dereferenced there without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManParcelas_Financeiro : FormMan
    {
        /// <summary>
        /// Save writes the edited values straight into this object's properties; it does not save
        /// them anywhere else.
        /// </summary>
        public Entity.p_Gera_Parcelas _parcela { get; set; }
        /// <summary>
        /// Save sets this to true only when the amount changes in Update mode; LoadKey resets it to
        /// false.
        /// </summary>
        public bool _alterado { get; set; }
        /// <summary>
        /// Read once by the Load handler: when false, every cheque editor becomes read-only and is
        /// skipped by Tab.
        /// </summary>
        public bool _cheque { get; set; }

        #region Controles
        private SpinEdit edtValorParcela;
        private LabelControl lblValorParcela;
        private LabelControl lblDataVencimento;
        private DateEdit edtDataVencimento;
        private LabelControl lblData;
        private DateEdit edtData;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private TextEdit edtCmc7;
        private LabelControl labelControl2;
        private TextEdit edtChBanco;
        private TextEdit edtChConta;
        private LabelControl lblChequeConta;
        private TextEdit edtChAgencia;
        private LabelControl lblChequeAg;
        private TextEdit edtChCheque;
        private LabelControl lblChCheque;
        private LabelControl lblChEmitente;
        private TextEdit edtChEmitente;
        private PanelControl pnlDadosCheque;
        private TextEdit edtChEmitenteCpfCnpj;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private TextEdit edtChEmitenteFone;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public FormManParcelas_Financeiro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value argument is ignored; all data comes from _parcela. Both dates are shown
        /// without their time part.
        /// </summary>
        protected override void LoadKey(object value)
        {
            #region Dados
            edtData.DateTime = DateTimeUtil.RemoveHoras(_parcela.Data);
            edtDataVencimento.DateTime = DateTimeUtil.RemoveHoras(_parcela.Vencimento_da_Parcela);
            edtValorParcela.EditValue = _parcela.Valor_da_Parcela;
            edtChBanco.EditValue = _parcela.ChBanco;
            edtChAgencia.EditValue = _parcela.ChAgencia;
            edtChConta.EditValue = _parcela.ChConta;
            edtChCheque.EditValue = _parcela.ChCheque;
            edtChEmitente.EditValue = _parcela.ChEmitente;
            edtChEmitenteCpfCnpj.EditValue = _parcela.ChEmitenteCpfCnpj;
            edtChEmitenteFone.EditValue = _parcela.ChEmitenteFone;
            #endregion

            // Cleared after the editors are filled, so loading a record never counts as a change.
            this._alterado = false;

        }

        /// <summary>
        /// The checks run in a fixed order: competence present, due date present, due date not
        /// before competence, amount above zero, bank numeric. The first failure shows a message,
        /// focuses that editor if it can take focus and returns false, leaving _parcela untouched.
        /// </summary>
        protected override bool Save()
        {
            #region Validações
            if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Competência"));
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtDataVencimento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Vencimento"));
                if (edtDataVencimento.CanFocus)
                    edtDataVencimento.Focus();
                return false;
            }
            if (edtDataVencimento.DateTime < edtData.DateTime)
            {
                ControlMessage.ShowMessage("O Vencimento não pode ser menor que a Competência.");
                if (edtDataVencimento.CanFocus)
                    edtDataVencimento.Focus();
                return false;
            }
            // The cast expects EditValue to hold a decimal; the designer starts it at 1.
            if ((decimal)edtValorParcela.EditValue <= 0)
            {
                ControlMessage.ShowMessage("O Valor da Parcela não pode ser menor ou igual a zero");
                if (edtValorParcela.CanFocus)
                    edtValorParcela.Focus();
                return false;
            }
            int banco = 0;
            // An empty or null bank passes and leaves banco at 0. For example, "341" parses to
            // 341, while "34A" fails and blocks the save.
            if (edtChBanco.EditValue != null && edtChBanco.EditValue.ToString() != "" && !int.TryParse(edtChBanco.EditValue.ToString(), out banco))
            {
                ControlMessage.ShowMessage("O Banco deve conter apenas números.");
                if (edtChBanco.CanFocus)
                    edtChBanco.Focus();
                return false;
            }
            #endregion

            #region Preenchendo os campos
            // The amount is copied back only in Update mode; in any other operation the edited
            // amount is not written to _parcela. A change also sets the record's alterado to 1.
            if ((decimal)edtValorParcela.EditValue != _parcela.Valor_da_Parcela && Operation == OperationForm.Update)
            {
                _parcela.Valor_da_Parcela = (decimal)edtValorParcela.EditValue;
                _parcela.alterado = 1;
                _alterado = true;
            }

            // Both dates are written only when they differ, and are stored with the time removed.
            if (edtData.DateTime != _parcela.Data)
                _parcela.Data = DateTimeUtil.RemoveHoras(edtData.DateTime);

            if (edtDataVencimento.DateTime != _parcela.Vencimento_da_Parcela)
                _parcela.Vencimento_da_Parcela = DateTimeUtil.RemoveHoras(edtDataVencimento.DateTime);

            // A null or empty bank is stored as 0.
            _parcela.ChBanco = banco;
            _parcela.ChAgencia = edtChAgencia.Text;
            _parcela.ChConta = edtChConta.Text;
            _parcela.ChCheque = edtChCheque.Text;
            _parcela.ChEmitente = edtChEmitente.Text;
            _parcela.ChEmitenteCpfCnpj = edtChEmitenteCpfCnpj.Text;
            _parcela.ChEmitenteFone = edtChEmitenteFone.Text;

            // When the record points to a condition by Handle_Condicao but has none loaded, the
            // condition is fetched once through CondicoesBLL.
            if (_parcela.Handle_Condicao > 0 && _parcela.CndHandle == null)
                _parcela.CndHandle = CondicoesBLL.getCondicaoPorHandle(_parcela.Handle_Condicao);
            #endregion

            return true;
        }


        /// <summary>
        /// TabStop is derived from ReadOnly, so each of the eight cheque editors is either editable
        /// and reachable by Tab, or read-only and skipped.
        /// </summary>
        private void HabilitarCamposCheque(bool opcao)
        {
            edtCmc7.Properties.ReadOnly = !opcao;
            edtChBanco.Properties.ReadOnly = !opcao;
            edtChAgencia.Properties.ReadOnly = !opcao;
            edtChConta.Properties.ReadOnly = !opcao;
            edtChCheque.Properties.ReadOnly = !opcao;
            edtChEmitente.Properties.ReadOnly = !opcao;
            edtChEmitenteFone.Properties.ReadOnly = !opcao;
            edtChEmitenteCpfCnpj.Properties.ReadOnly = !opcao;

            edtCmc7.TabStop = !edtCmc7.Properties.ReadOnly;
            edtChBanco.TabStop = !edtChBanco.Properties.ReadOnly;
            edtChAgencia.TabStop = !edtChAgencia.Properties.ReadOnly;
            edtChConta.TabStop = !edtChConta.Properties.ReadOnly;
            edtChCheque.TabStop = !edtChCheque.Properties.ReadOnly;
            edtChEmitente.TabStop = !edtChEmitente.Properties.ReadOnly;
            edtChEmitenteFone.TabStop = !edtChEmitenteFone.Properties.ReadOnly;
            edtChEmitenteCpfCnpj.TabStop = !edtChEmitenteCpfCnpj.Properties.ReadOnly;
        }

        private void FormManFinanceiroParcela_Load(object sender, EventArgs e)
        {
            HabilitarCamposCheque(this._cheque);
        }

        /// <summary>
        /// Non-digits are removed first. Only exactly 30 digits are split; any other length leaves
        /// the fields as they are. The slices used are positions 0–2 for bank, 3–6 for agency,
        /// 11–16 for cheque and 23–28 for account. Positions 7–10, 17–22 and 29 are not read.
        /// </summary>
        private void edtCmc7_Leave(object sender, EventArgs e)
        {
            string txtCmc7 = edtCmc7.Text.RemoverNaoNumericos("");
            if (txtCmc7.Length == 30)
            {
                edtChBanco.Text = txtCmc7.Substring(0, 3);
                edtChAgencia.Text = txtCmc7.Substring(3, 4);
                edtChConta.Text = txtCmc7.Substring(23, 6);
                edtChCheque.Text = txtCmc7.Substring(11, 6);
            }
        }

        #region Designer c#
        /// <summary>
        /// Disposes the designer container before the base form cleans up its own resources.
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
        /// panelControl1 is docked to the top and holds the dates and the amount. pnlDadosCheque
        /// fills the remaining space with the cheque fields. The CMC7 Leave handler and the form
        /// Load handler are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtValorParcela = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorParcela = new DevExpress.XtraEditors.LabelControl();
            this.lblDataVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtCmc7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtChBanco = new DevExpress.XtraEditors.TextEdit();
            this.edtChConta = new DevExpress.XtraEditors.TextEdit();
            this.lblChequeConta = new DevExpress.XtraEditors.LabelControl();
            this.edtChAgencia = new DevExpress.XtraEditors.TextEdit();
            this.lblChequeAg = new DevExpress.XtraEditors.LabelControl();
            this.edtChCheque = new DevExpress.XtraEditors.TextEdit();
            this.lblChCheque = new DevExpress.XtraEditors.LabelControl();
            this.lblChEmitente = new DevExpress.XtraEditors.LabelControl();
            this.edtChEmitente = new DevExpress.XtraEditors.TextEdit();
            this.pnlDadosCheque = new DevExpress.XtraEditors.PanelControl();
            this.edtChEmitenteCpfCnpj = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtChEmitenteFone = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorParcela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCmc7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDadosCheque)).BeginInit();
            this.pnlDadosCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitenteCpfCnpj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitenteFone.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(330, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(410, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 212);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(495, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 214);
            this.panelControlBarra.Size = new System.Drawing.Size(495, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(495, 28);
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
            // edtValorParcela
            // 
            this.edtValorParcela.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtValorParcela.Location = new System.Drawing.Point(387, 15);
            this.edtValorParcela.Name = "edtValorParcela";
            this.edtValorParcela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtValorParcela.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorParcela.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorParcela.Properties.EditFormat.FormatString = "N02";
            this.edtValorParcela.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorParcela.Properties.Mask.EditMask = "N02";
            this.edtValorParcela.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorParcela.Size = new System.Drawing.Size(95, 20);
            this.edtValorParcela.StyleController = this.styleController;
            this.edtValorParcela.TabIndex = 5;
            // 
            // lblValorParcela
            // 
            this.lblValorParcela.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValorParcela.Location = new System.Drawing.Point(350, 19);
            this.lblValorParcela.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblValorParcela.Name = "lblValorParcela";
            this.lblValorParcela.Size = new System.Drawing.Size(31, 13);
            this.lblValorParcela.TabIndex = 4;
            this.lblValorParcela.Text = "Valor :";
            this.lblValorParcela.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblDataVencimento
            // 
            this.lblDataVencimento.Location = new System.Drawing.Point(181, 19);
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Size = new System.Drawing.Size(62, 13);
            this.lblDataVencimento.TabIndex = 2;
            this.lblDataVencimento.Text = "Vencimento :";
            // 
            // edtDataVencimento
            // 
            this.edtDataVencimento.EditValue = null;
            this.edtDataVencimento.Location = new System.Drawing.Point(249, 15);
            this.edtDataVencimento.Name = "edtDataVencimento";
            this.edtDataVencimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataVencimento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataVencimento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataVencimento.Size = new System.Drawing.Size(87, 20);
            this.edtDataVencimento.StyleController = this.styleController;
            this.edtDataVencimento.TabIndex = 3;
            this.edtDataVencimento.ToolTip = "Data de vencimento da parcela";
            this.edtDataVencimento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(8, 19);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(69, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Competência :";
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(80, 15);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(95, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 1;
            this.edtData.ToolTip = "Data de competência da parcela";
            this.edtData.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblData);
            this.panelControl1.Controls.Add(this.edtValorParcela);
            this.panelControl1.Controls.Add(this.edtData);
            this.panelControl1.Controls.Add(this.lblValorParcela);
            this.panelControl1.Controls.Add(this.lblDataVencimento);
            this.panelControl1.Controls.Add(this.edtDataVencimento);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(495, 45);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "CMC7 : ";
            // 
            // edtCmc7
            // 
            this.edtCmc7.Location = new System.Drawing.Point(80, 8);
            this.edtCmc7.Name = "edtCmc7";
            this.edtCmc7.Size = new System.Drawing.Size(402, 20);
            this.edtCmc7.StyleController = this.styleController;
            this.edtCmc7.TabIndex = 1;
            this.edtCmc7.Leave += new System.EventHandler(this.edtCmc7_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Banco : ";
            // 
            // edtChBanco
            // 
            this.edtChBanco.Location = new System.Drawing.Point(80, 33);
            this.edtChBanco.Name = "edtChBanco";
            this.edtChBanco.Size = new System.Drawing.Size(95, 20);
            this.edtChBanco.StyleController = this.styleController;
            this.edtChBanco.TabIndex = 3;
            // 
            // edtChConta
            // 
            this.edtChConta.Location = new System.Drawing.Point(387, 33);
            this.edtChConta.Name = "edtChConta";
            this.edtChConta.Size = new System.Drawing.Size(95, 20);
            this.edtChConta.StyleController = this.styleController;
            this.edtChConta.TabIndex = 7;
            // 
            // lblChequeConta
            // 
            this.lblChequeConta.Location = new System.Drawing.Point(342, 37);
            this.lblChequeConta.Name = "lblChequeConta";
            this.lblChequeConta.Size = new System.Drawing.Size(39, 13);
            this.lblChequeConta.TabIndex = 6;
            this.lblChequeConta.Text = "Conta : ";
            // 
            // edtChAgencia
            // 
            this.edtChAgencia.Location = new System.Drawing.Point(249, 33);
            this.edtChAgencia.Name = "edtChAgencia";
            this.edtChAgencia.Properties.MaxLength = 10;
            this.edtChAgencia.Size = new System.Drawing.Size(87, 20);
            this.edtChAgencia.StyleController = this.styleController;
            this.edtChAgencia.TabIndex = 5;
            // 
            // lblChequeAg
            // 
            this.lblChequeAg.Location = new System.Drawing.Point(181, 37);
            this.lblChequeAg.Name = "lblChequeAg";
            this.lblChequeAg.Size = new System.Drawing.Size(45, 13);
            this.lblChequeAg.TabIndex = 4;
            this.lblChequeAg.Text = "Agência :";
            // 
            // edtChCheque
            // 
            this.edtChCheque.Location = new System.Drawing.Point(80, 58);
            this.edtChCheque.Name = "edtChCheque";
            this.edtChCheque.Properties.MaxLength = 6;
            this.edtChCheque.Size = new System.Drawing.Size(95, 20);
            this.edtChCheque.StyleController = this.styleController;
            this.edtChCheque.TabIndex = 8;
            // 
            // lblChCheque
            // 
            this.lblChCheque.Location = new System.Drawing.Point(8, 62);
            this.lblChCheque.Name = "lblChCheque";
            this.lblChCheque.Size = new System.Drawing.Size(62, 13);
            this.lblChCheque.TabIndex = 9;
            this.lblChCheque.Text = "Cheque Nº : ";
            // 
            // lblChEmitente
            // 
            this.lblChEmitente.Location = new System.Drawing.Point(8, 87);
            this.lblChEmitente.Name = "lblChEmitente";
            this.lblChEmitente.Size = new System.Drawing.Size(52, 13);
            this.lblChEmitente.TabIndex = 10;
            this.lblChEmitente.Text = "Emitente : ";
            // 
            // edtChEmitente
            // 
            this.edtChEmitente.Location = new System.Drawing.Point(80, 83);
            this.edtChEmitente.Name = "edtChEmitente";
            this.edtChEmitente.Properties.MaxLength = 60;
            this.edtChEmitente.Size = new System.Drawing.Size(402, 20);
            this.edtChEmitente.StyleController = this.styleController;
            this.edtChEmitente.TabIndex = 11;
            // 
            // pnlDadosCheque
            // 
            this.pnlDadosCheque.Controls.Add(this.edtChEmitenteCpfCnpj);
            this.pnlDadosCheque.Controls.Add(this.labelControl5);
            this.pnlDadosCheque.Controls.Add(this.labelControl4);
            this.pnlDadosCheque.Controls.Add(this.edtChEmitenteFone);
            this.pnlDadosCheque.Controls.Add(this.edtChEmitente);
            this.pnlDadosCheque.Controls.Add(this.lblChEmitente);
            this.pnlDadosCheque.Controls.Add(this.lblChCheque);
            this.pnlDadosCheque.Controls.Add(this.edtChCheque);
            this.pnlDadosCheque.Controls.Add(this.lblChequeAg);
            this.pnlDadosCheque.Controls.Add(this.edtChAgencia);
            this.pnlDadosCheque.Controls.Add(this.lblChequeConta);
            this.pnlDadosCheque.Controls.Add(this.edtChConta);
            this.pnlDadosCheque.Controls.Add(this.edtChBanco);
            this.pnlDadosCheque.Controls.Add(this.labelControl2);
            this.pnlDadosCheque.Controls.Add(this.edtCmc7);
            this.pnlDadosCheque.Controls.Add(this.labelControl1);
            this.pnlDadosCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDadosCheque.Location = new System.Drawing.Point(0, 73);
            this.pnlDadosCheque.Name = "pnlDadosCheque";
            this.pnlDadosCheque.Size = new System.Drawing.Size(495, 139);
            this.pnlDadosCheque.TabIndex = 1;
            // 
            // edtChEmitenteCpfCnpj
            // 
            this.edtChEmitenteCpfCnpj.Location = new System.Drawing.Point(330, 108);
            this.edtChEmitenteCpfCnpj.Name = "edtChEmitenteCpfCnpj";
            this.edtChEmitenteCpfCnpj.Properties.MaxLength = 20;
            this.edtChEmitenteCpfCnpj.Size = new System.Drawing.Size(152, 20);
            this.edtChEmitenteCpfCnpj.StyleController = this.styleController;
            this.edtChEmitenteCpfCnpj.TabIndex = 15;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(234, 112);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(91, 13);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Emit. CPF / CNPJ : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 112);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Emit. Fone : ";
            // 
            // edtChEmitenteFone
            // 
            this.edtChEmitenteFone.Location = new System.Drawing.Point(80, 108);
            this.edtChEmitenteFone.Name = "edtChEmitenteFone";
            this.edtChEmitenteFone.Properties.MaxLength = 20;
            this.edtChEmitenteFone.Size = new System.Drawing.Size(146, 20);
            this.edtChEmitenteFone.StyleController = this.styleController;
            this.edtChEmitenteFone.TabIndex = 13;
            // 
            // FormManParcelas_Financeiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(495, 250);
            this.Controls.Add(this.pnlDadosCheque);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormManParcelas_Financeiro";
            this.nameForm = "FormMan";
            this.Text = "Parcela";
            this.Load += new System.EventHandler(this.FormManFinanceiroParcela_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.pnlDadosCheque, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorParcela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVencimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCmc7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDadosCheque)).EndInit();
            this.pnlDadosCheque.ResumeLayout(false);
            this.pnlDadosCheque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitenteCpfCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChEmitenteFone.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer c#
    }
}
