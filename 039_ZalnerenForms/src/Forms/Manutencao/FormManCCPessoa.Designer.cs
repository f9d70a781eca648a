namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManCCPessoa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManCCPessoa));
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
            this.bsCCPessoa = new System.Windows.Forms.BindingSource(this.components);
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblObs = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.rdgEntSai = new DevExpress.XtraEditors.RadioGroup();
            this.lblEntSai = new DevExpress.XtraEditors.LabelControl();
            this.lkpFormaPagamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormaPagamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpNotas = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNota = new DevExpress.XtraEditors.LabelControl();
            this.txtNotas = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCCPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEntSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(305, 5);
            this.btnConfirmar.Size = new System.Drawing.Size(80, 28);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(385, 5);
            this.btnFechar.Size = new System.Drawing.Size(80, 28);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 197);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(470, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 199);
            this.panelControlBarra.Size = new System.Drawing.Size(470, 38);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(470, 28);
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
            this.lblPessoa.Location = new System.Drawing.Point(12, 45);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(40, 13);
            this.lblPessoa.TabIndex = 0;
            this.lblPessoa.Text = "Cliente :";
            // 
            // edtPessoa
            // 
            this.edtPessoa.Location = new System.Drawing.Point(82, 41);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(371, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 1;
            this.edtPessoa.TabStop = false;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(82, 66);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(371, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 70);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 95);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(82, 91);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(90, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(222, 91);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtValor.Size = new System.Drawing.Size(90, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(185, 95);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 6;
            this.lblValor.Text = "Valor :";
            // 
            // lblObs
            // 
            this.lblObs.Location = new System.Drawing.Point(12, 173);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(65, 13);
            this.lblObs.TabIndex = 12;
            this.lblObs.Text = "Observação :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(82, 169);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Size = new System.Drawing.Size(371, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 13;
            // 
            // rdgEntSai
            // 
            this.rdgEntSai.EditValue = "E";
            this.rdgEntSai.Location = new System.Drawing.Point(380, 90);
            this.rdgEntSai.Name = "rdgEntSai";
            this.rdgEntSai.Properties.Columns = 2;
            this.rdgEntSai.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "E"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "S")});
            this.rdgEntSai.Size = new System.Drawing.Size(73, 22);
            this.rdgEntSai.StyleController = this.styleController;
            this.rdgEntSai.TabIndex = 9;
            this.rdgEntSai.EditValueChanged += new System.EventHandler(this.rdgEntSai_EditValueChanged);
            // 
            // lblEntSai
            // 
            this.lblEntSai.Location = new System.Drawing.Point(327, 95);
            this.lblEntSai.Name = "lblEntSai";
            this.lblEntSai.Size = new System.Drawing.Size(47, 13);
            this.lblEntSai.TabIndex = 8;
            this.lblEntSai.Text = "Ent / Sai :";
            // 
            // lkpFormaPagamento
            // 
            this.lkpFormaPagamento.Location = new System.Drawing.Point(82, 144);
            this.lkpFormaPagamento.Name = "lkpFormaPagamento";
            this.lkpFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFormaPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFormaPagamento.Properties.DisplayMember = "Descricao";
            this.lkpFormaPagamento.Properties.NullText = "";
            this.lkpFormaPagamento.Properties.ValueMember = "Handle";
            this.lkpFormaPagamento.Size = new System.Drawing.Size(371, 20);
            this.lkpFormaPagamento.StyleController = this.styleController;
            this.lkpFormaPagamento.TabIndex = 11;
            this.lkpFormaPagamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPagamento_ButtonClick);
            this.lkpFormaPagamento.Validated += new System.EventHandler(this.lkpFormaPagamento_Validated);
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.Location = new System.Drawing.Point(12, 148);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.Size = new System.Drawing.Size(68, 13);
            this.lblFormaPagamento.TabIndex = 10;
            this.lblFormaPagamento.Text = "Forma Pagto :";
            // 
            // lkpNotas
            // 
            this.lkpNotas.Location = new System.Drawing.Point(82, 118);
            this.lkpNotas.Name = "lkpNotas";
            this.lkpNotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpNotas.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpNotas.Properties.DisplayMember = "Descricao";
            this.lkpNotas.Properties.NullText = "";
            this.lkpNotas.Properties.ReadOnly = true;
            this.lkpNotas.Properties.ValueMember = "Handle";
            this.lkpNotas.Size = new System.Drawing.Size(371, 20);
            this.lkpNotas.StyleController = this.styleController;
            this.lkpNotas.TabIndex = 10003;
            this.lkpNotas.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpNotas_ButtonClick);
            // 
            // lblNota
            // 
            this.lblNota.Location = new System.Drawing.Point(12, 122);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(30, 13);
            this.lblNota.TabIndex = 10002;
            this.lblNota.Text = "Nota :";
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(82, 118);
            this.txtNotas.Name = "txtNotas";
            this.txtNotas.Properties.ReadOnly = true;
            this.txtNotas.Size = new System.Drawing.Size(371, 20);
            this.txtNotas.StyleController = this.styleController;
            this.txtNotas.TabIndex = 10004;
            this.txtNotas.Visible = false;
            // 
            // FormManCCPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(470, 237);
            this.Controls.Add(this.lkpNotas);
            this.Controls.Add(this.lblNota);
            this.Controls.Add(this.lkpFormaPagamento);
            this.Controls.Add(this.lblFormaPagamento);
            this.Controls.Add(this.lblEntSai);
            this.Controls.Add(this.rdgEntSai);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.edtPessoa);
            this.Controls.Add(this.txtNotas);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManCCPessoa";
            this.nameForm = "FormMan";
            this.Text = "Conta Corrente Cliente";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormManCCPessoa_FormClosed);
            this.Shown += new System.EventHandler(this.FormManCCPessoa_Shown);
            this.Controls.SetChildIndex(this.txtNotas, 0);
            this.Controls.SetChildIndex(this.edtPessoa, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.lblObs, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.rdgEntSai, 0);
            this.Controls.SetChildIndex(this.lblEntSai, 0);
            this.Controls.SetChildIndex(this.lblFormaPagamento, 0);
            this.Controls.SetChildIndex(this.lkpFormaPagamento, 0);
            this.Controls.SetChildIndex(this.lblNota, 0);
            this.Controls.SetChildIndex(this.lkpNotas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCCPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEntSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource bsCCPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.TextEdit edtPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.LabelControl lblObs;
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        private DevExpress.XtraEditors.RadioGroup rdgEntSai;
        private DevExpress.XtraEditors.LabelControl lblEntSai;
        private DevExpress.XtraEditors.LookUpEdit lkpFormaPagamento;
        private DevExpress.XtraEditors.LabelControl lblFormaPagamento;
        private DevExpress.XtraEditors.LookUpEdit lkpNotas;
        private DevExpress.XtraEditors.LabelControl lblNota;
        private DevExpress.XtraEditors.TextEdit txtNotas;
    }
}
