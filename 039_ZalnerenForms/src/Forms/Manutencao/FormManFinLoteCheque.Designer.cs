namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFinLoteCheque
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.edtDataImpressaoCheque = new DevExpress.XtraEditors.DateEdit();
            this.edtChSequencia = new DevExpress.XtraEditors.TextEdit();
            this.lblChSequencia = new DevExpress.XtraEditors.LabelControl();
            this.lvlChequeEmitDocto = new DevExpress.XtraEditors.LabelControl();
            this.lblDataImpressaoCheque = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtConta = new DevExpress.XtraEditors.TextEdit();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.bsRecpagLote = new System.Windows.Forms.BindingSource(this.components);
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorExtenso = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataImpressaoCheque.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataImpressaoCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChSequencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpagLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorExtenso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(496, 5);
            this.btnConfirmar.TabIndex = 1;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(576, 5);
            this.btnFechar.TabIndex = 0;
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 254);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(661, 2);
            this.panelControlLinhaBottom.TabIndex = 21;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 256);
            this.panelControlBarra.Size = new System.Drawing.Size(661, 36);
            this.panelControlBarra.TabIndex = 22;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(661, 28);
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
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(77, 41);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpBanco.Size = new System.Drawing.Size(179, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 1;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(12, 45);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 0;
            this.lblBanco.Text = "Banco :";
            // 
            // edtDataImpressaoCheque
            // 
            this.edtDataImpressaoCheque.CausesValidation = false;
            this.edtDataImpressaoCheque.EditValue = null;
            this.edtDataImpressaoCheque.Location = new System.Drawing.Point(150, 67);
            this.edtDataImpressaoCheque.Name = "edtDataImpressaoCheque";
            this.edtDataImpressaoCheque.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataImpressaoCheque.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataImpressaoCheque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataImpressaoCheque.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataImpressaoCheque.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataImpressaoCheque.Size = new System.Drawing.Size(106, 20);
            this.edtDataImpressaoCheque.StyleController = this.styleController;
            this.edtDataImpressaoCheque.TabIndex = 9;
            this.edtDataImpressaoCheque.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtChImpData_ParseEditValue);
            // 
            // edtChSequencia
            // 
            this.edtChSequencia.Location = new System.Drawing.Point(77, 220);
            this.edtChSequencia.Name = "edtChSequencia";
            this.edtChSequencia.Size = new System.Drawing.Size(108, 20);
            this.edtChSequencia.TabIndex = 18;
            // 
            // lblChSequencia
            // 
            this.lblChSequencia.Location = new System.Drawing.Point(12, 224);
            this.lblChSequencia.Name = "lblChSequencia";
            this.lblChSequencia.Size = new System.Drawing.Size(56, 13);
            this.lblChSequencia.TabIndex = 17;
            this.lblChSequencia.Text = "Sequência :";
            // 
            // lvlChequeEmitDocto
            // 
            this.lvlChequeEmitDocto.Location = new System.Drawing.Point(12, 99);
            this.lvlChequeEmitDocto.Name = "lvlChequeEmitDocto";
            this.lvlChequeEmitDocto.Size = new System.Drawing.Size(43, 13);
            this.lvlChequeEmitDocto.TabIndex = 10;
            this.lvlChequeEmitDocto.Text = "Paga-se:";
            // 
            // lblDataImpressaoCheque
            // 
            this.lblDataImpressaoCheque.Location = new System.Drawing.Point(12, 70);
            this.lblDataImpressaoCheque.Name = "lblDataImpressaoCheque";
            this.lblDataImpressaoCheque.Size = new System.Drawing.Size(126, 13);
            this.lblDataImpressaoCheque.TabIndex = 8;
            this.lblDataImpressaoCheque.Text = "Data Impressão Cheque : ";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(455, 41);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Size = new System.Drawing.Size(83, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 5;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(391, 45);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(59, 13);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "Nº Cheque :";
            // 
            // edtConta
            // 
            this.edtConta.Location = new System.Drawing.Point(302, 41);
            this.edtConta.Name = "edtConta";
            this.edtConta.Size = new System.Drawing.Size(83, 20);
            this.edtConta.StyleController = this.styleController;
            this.edtConta.TabIndex = 3;
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(262, 45);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(36, 13);
            this.lblConta.TabIndex = 2;
            this.lblConta.Text = "Conta :";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(543, 45);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(28, 13);
            this.lblValor.TabIndex = 6;
            this.lblValor.Text = "Valor:";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(12, 128);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 12;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(77, 124);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(568, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 13;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(77, 176);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Size = new System.Drawing.Size(568, 39);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 16;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(77, 150);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(568, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 15;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(12, 154);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(45, 13);
            this.lblHistorico.TabIndex = 14;
            this.lblHistorico.Text = "Histórico:";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(232, 220);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(106, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 20;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(193, 224);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 19;
            this.lblData.Text = "Data :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(576, 41);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValor.Properties.ReadOnly = true;
            this.edtValor.Size = new System.Drawing.Size(70, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            this.edtValor.TabStop = false;
            // 
            // edtValorExtenso
            // 
            this.edtValorExtenso.Location = new System.Drawing.Point(77, 93);
            this.edtValorExtenso.Name = "edtValorExtenso";
            this.edtValorExtenso.Properties.ReadOnly = true;
            this.edtValorExtenso.Size = new System.Drawing.Size(568, 25);
            this.edtValorExtenso.StyleController = this.styleController;
            this.edtValorExtenso.TabIndex = 11;
            this.edtValorExtenso.TabStop = false;
            // 
            // FormManFinLoteCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(661, 292);
            this.Controls.Add(this.edtValorExtenso);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblHistorico);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.lblDataImpressaoCheque);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lkpHistorico);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.edtConta);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.edtChSequencia);
            this.Controls.Add(this.lvlChequeEmitDocto);
            this.Controls.Add(this.lblChSequencia);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lblConta);
            this.Controls.Add(this.edtHisComplemento);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.edtDataImpressaoCheque);
            this.Name = "FormManFinLoteCheque";
            this.nameForm = "FormMan";
            this.Text = "Cheque";
            this.Load += new System.EventHandler(this.FormManFinLoteCheque_Load);
            this.Controls.SetChildIndex(this.edtDataImpressaoCheque, 0);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.edtHisComplemento, 0);
            this.Controls.SetChildIndex(this.lblConta, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.lblChSequencia, 0);
            this.Controls.SetChildIndex(this.lvlChequeEmitDocto, 0);
            this.Controls.SetChildIndex(this.edtChSequencia, 0);
            this.Controls.SetChildIndex(this.lkpBanco, 0);
            this.Controls.SetChildIndex(this.edtConta, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.lkpHistorico, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.lblDataImpressaoCheque, 0);
            this.Controls.SetChildIndex(this.lblBanco, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lblHistorico, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.edtValorExtenso, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataImpressaoCheque.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataImpressaoCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChSequencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecpagLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorExtenso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.DateEdit edtDataImpressaoCheque;
        private DevExpress.XtraEditors.TextEdit edtChSequencia;
        private DevExpress.XtraEditors.LabelControl lblChSequencia;
        private DevExpress.XtraEditors.LabelControl lvlChequeEmitDocto;
        private DevExpress.XtraEditors.LabelControl lblDataImpressaoCheque;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtConta;
        private DevExpress.XtraEditors.LabelControl lblConta;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private System.Windows.Forms.BindingSource bsRecpagLote;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.MemoEdit edtValorExtenso;



    }
}
