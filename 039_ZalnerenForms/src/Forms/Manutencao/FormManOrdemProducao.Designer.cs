namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManOrdemProducao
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

        #region Windows Form Designer generated code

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
            this.bsOrdemProducao = new System.Windows.Forms.BindingSource(this.components);
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblProdutoAcabado = new DevExpress.XtraEditors.LabelControl();
            this.lkpProdutoAcabado = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDtLancamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLancamento = new DevExpress.XtraEditors.DateEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtIteDescricaoPa = new DevExpress.XtraEditors.TextEdit();
            this.lblIteDescricaoPa = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdSolicitada = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdSolicitada = new DevExpress.XtraEditors.LabelControl();
            this.lblQtdPerda = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdPerda = new DevExpress.XtraEditors.SpinEdit();
            this.edtQtdProduzida = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdProduzida = new DevExpress.XtraEditors.LabelControl();
            this.edtIteDescricaoLongaPa = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtIteDescLonga2 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteDescLonga1 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteDescLonga3 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteDescLonga6 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteDescLonga4 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteDescLonga5 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProdutoAcabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricaoPa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdSolicitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdPerda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdProduzida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricaoLongaPa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(475, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(555, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 299);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(640, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 301);
            this.panelControlBarra.Size = new System.Drawing.Size(640, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(640, 28);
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
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(466, 46);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status : ";
            // 
            // cbbStatus
            // 
            this.cbbStatus.EditValue = "";
            this.cbbStatus.Location = new System.Drawing.Point(513, 42);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.ImmediatePopup = true;
            this.cbbStatus.Properties.Items.AddRange(new object[] {
            "Planejada",
            "Faturada",
            "Faturada Parcial",
            "Cancelada"});
            this.cbbStatus.Properties.ReadOnly = true;
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(112, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 3;
            this.cbbStatus.TabStop = false;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(13, 46);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.EditValue = "";
            this.lkpFilial.Location = new System.Drawing.Point(110, 42);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(347, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblProdutoAcabado
            // 
            this.lblProdutoAcabado.Location = new System.Drawing.Point(13, 96);
            this.lblProdutoAcabado.Name = "lblProdutoAcabado";
            this.lblProdutoAcabado.Size = new System.Drawing.Size(90, 13);
            this.lblProdutoAcabado.TabIndex = 8;
            this.lblProdutoAcabado.Text = "Produto Acabado :";
            // 
            // lkpProdutoAcabado
            // 
            this.lkpProdutoAcabado.Location = new System.Drawing.Point(110, 92);
            this.lkpProdutoAcabado.Name = "lkpProdutoAcabado";
            this.lkpProdutoAcabado.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpProdutoAcabado.Properties.Appearance.Options.UseBackColor = true;
            this.lkpProdutoAcabado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpProdutoAcabado.Size = new System.Drawing.Size(515, 20);
            this.lkpProdutoAcabado.StyleController = this.styleController;
            this.lkpProdutoAcabado.TabIndex = 9;
            this.lkpProdutoAcabado.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpProdutoAcabado_ButtonClick);
            this.lkpProdutoAcabado.Leave += new System.EventHandler(this.lkpProdutoAcabado_Leave);
            // 
            // lblDtLancamento
            // 
            this.lblDtLancamento.Location = new System.Drawing.Point(466, 71);
            this.lblDtLancamento.Name = "lblDtLancamento";
            this.lblDtLancamento.Size = new System.Drawing.Size(30, 13);
            this.lblDtLancamento.TabIndex = 6;
            this.lblDtLancamento.Text = "Data :";
            // 
            // edtDataLancamento
            // 
            this.edtDataLancamento.CausesValidation = false;
            this.edtDataLancamento.EditValue = null;
            this.edtDataLancamento.Location = new System.Drawing.Point(513, 67);
            this.edtDataLancamento.Name = "edtDataLancamento";
            this.edtDataLancamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataLancamento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataLancamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLancamento.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataLancamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLancamento.Properties.DisplayFormat.FormatString = "g";
            this.edtDataLancamento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataLancamento.Properties.EditFormat.FormatString = "g";
            this.edtDataLancamento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.edtDataLancamento.Properties.Mask.EditMask = "g";
            this.edtDataLancamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLancamento.Size = new System.Drawing.Size(112, 20);
            this.edtDataLancamento.StyleController = this.styleController;
            this.edtDataLancamento.TabIndex = 7;
            this.edtDataLancamento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataLancamento_ParseEditValue);
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(13, 71);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(110, 67);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPessoa.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(347, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // edtIteDescricaoPa
            // 
            this.edtIteDescricaoPa.Location = new System.Drawing.Point(110, 117);
            this.edtIteDescricaoPa.Name = "edtIteDescricaoPa";
            this.edtIteDescricaoPa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescricaoPa.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescricaoPa.Properties.MaxLength = 60;
            this.edtIteDescricaoPa.Size = new System.Drawing.Size(515, 20);
            this.edtIteDescricaoPa.StyleController = this.styleController;
            this.edtIteDescricaoPa.TabIndex = 11;
            // 
            // lblIteDescricaoPa
            // 
            this.lblIteDescricaoPa.Location = new System.Drawing.Point(13, 121);
            this.lblIteDescricaoPa.Name = "lblIteDescricaoPa";
            this.lblIteDescricaoPa.Size = new System.Drawing.Size(53, 13);
            this.lblIteDescricaoPa.TabIndex = 10;
            this.lblIteDescricaoPa.Text = "Descrição :";
            // 
            // edtQtdSolicitada
            // 
            this.edtQtdSolicitada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdSolicitada.Location = new System.Drawing.Point(110, 142);
            this.edtQtdSolicitada.Name = "edtQtdSolicitada";
            this.edtQtdSolicitada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtQtdSolicitada.Properties.DisplayFormat.FormatString = "N03";
            this.edtQtdSolicitada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdSolicitada.Properties.EditFormat.FormatString = "N03";
            this.edtQtdSolicitada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdSolicitada.Properties.Mask.EditMask = "N03";
            this.edtQtdSolicitada.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdSolicitada.Size = new System.Drawing.Size(112, 20);
            this.edtQtdSolicitada.StyleController = this.styleController;
            this.edtQtdSolicitada.TabIndex = 15;
            // 
            // lblQtdSolicitada
            // 
            this.lblQtdSolicitada.Location = new System.Drawing.Point(13, 146);
            this.lblQtdSolicitada.Name = "lblQtdSolicitada";
            this.lblQtdSolicitada.Size = new System.Drawing.Size(77, 13);
            this.lblQtdSolicitada.TabIndex = 14;
            this.lblQtdSolicitada.Text = "Qtd. Solicitada :";
            // 
            // lblQtdPerda
            // 
            this.lblQtdPerda.Location = new System.Drawing.Point(236, 146);
            this.lblQtdPerda.Name = "lblQtdPerda";
            this.lblQtdPerda.Size = new System.Drawing.Size(60, 13);
            this.lblQtdPerda.TabIndex = 16;
            this.lblQtdPerda.Text = "Qtd. Perda :";
            // 
            // edtQtdPerda
            // 
            this.edtQtdPerda.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdPerda.Location = new System.Drawing.Point(302, 142);
            this.edtQtdPerda.Name = "edtQtdPerda";
            this.edtQtdPerda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtQtdPerda.Properties.DisplayFormat.FormatString = "N03";
            this.edtQtdPerda.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdPerda.Properties.EditFormat.FormatString = "N03";
            this.edtQtdPerda.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdPerda.Properties.Mask.EditMask = "N03";
            this.edtQtdPerda.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdPerda.Properties.ReadOnly = true;
            this.edtQtdPerda.Size = new System.Drawing.Size(112, 20);
            this.edtQtdPerda.StyleController = this.styleController;
            this.edtQtdPerda.TabIndex = 17;
            this.edtQtdPerda.TabStop = false;
            // 
            // edtQtdProduzida
            // 
            this.edtQtdProduzida.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdProduzida.Location = new System.Drawing.Point(513, 142);
            this.edtQtdProduzida.Name = "edtQtdProduzida";
            this.edtQtdProduzida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtQtdProduzida.Properties.DisplayFormat.FormatString = "N03";
            this.edtQtdProduzida.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdProduzida.Properties.EditFormat.FormatString = "N03";
            this.edtQtdProduzida.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdProduzida.Properties.Mask.EditMask = "N03";
            this.edtQtdProduzida.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQtdProduzida.Properties.ReadOnly = true;
            this.edtQtdProduzida.Size = new System.Drawing.Size(112, 20);
            this.edtQtdProduzida.StyleController = this.styleController;
            this.edtQtdProduzida.TabIndex = 19;
            this.edtQtdProduzida.TabStop = false;
            // 
            // lblQtdProduzida
            // 
            this.lblQtdProduzida.Location = new System.Drawing.Point(427, 146);
            this.lblQtdProduzida.Name = "lblQtdProduzida";
            this.lblQtdProduzida.Size = new System.Drawing.Size(79, 13);
            this.lblQtdProduzida.TabIndex = 18;
            this.lblQtdProduzida.Text = "Qtd. Produzida :";
            // 
            // edtIteDescricaoLongaPa
            // 
            this.edtIteDescricaoLongaPa.Location = new System.Drawing.Point(110, 167);
            this.edtIteDescricaoLongaPa.Name = "edtIteDescricaoLongaPa";
            this.edtIteDescricaoLongaPa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescricaoLongaPa.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescricaoLongaPa.Properties.MaxLength = 500;
            this.edtIteDescricaoLongaPa.Size = new System.Drawing.Size(515, 120);
            this.edtIteDescricaoLongaPa.StyleController = this.styleController;
            this.edtIteDescricaoLongaPa.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 211);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Descrição Longa :";
            // 
            // edtIteDescLonga2
            // 
            this.edtIteDescLonga2.Location = new System.Drawing.Point(110, 187);
            this.edtIteDescLonga2.Name = "edtIteDescLonga2";
            this.edtIteDescLonga2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescLonga2.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescLonga2.Properties.MaxLength = 60;
            this.edtIteDescLonga2.Size = new System.Drawing.Size(515, 20);
            this.edtIteDescLonga2.StyleController = this.styleController;
            this.edtIteDescLonga2.TabIndex = 23;
            // 
            // edtIteDescLonga1
            // 
            this.edtIteDescLonga1.EditValue = "";
            this.edtIteDescLonga1.Location = new System.Drawing.Point(110, 167);
            this.edtIteDescLonga1.Name = "edtIteDescLonga1";
            this.edtIteDescLonga1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescLonga1.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescLonga1.Properties.MaxLength = 60;
            this.edtIteDescLonga1.Size = new System.Drawing.Size(515, 20);
            this.edtIteDescLonga1.StyleController = this.styleController;
            this.edtIteDescLonga1.TabIndex = 22;
            // 
            // edtIteDescLonga3
            // 
            this.edtIteDescLonga3.Location = new System.Drawing.Point(110, 207);
            this.edtIteDescLonga3.Name = "edtIteDescLonga3";
            this.edtIteDescLonga3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescLonga3.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescLonga3.Properties.MaxLength = 60;
            this.edtIteDescLonga3.Size = new System.Drawing.Size(515, 20);
            this.edtIteDescLonga3.StyleController = this.styleController;
            this.edtIteDescLonga3.TabIndex = 24;
            // 
            // edtIteDescLonga6
            // 
            this.edtIteDescLonga6.Location = new System.Drawing.Point(110, 267);
            this.edtIteDescLonga6.Name = "edtIteDescLonga6";
            this.edtIteDescLonga6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescLonga6.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescLonga6.Properties.MaxLength = 60;
            this.edtIteDescLonga6.Size = new System.Drawing.Size(515, 20);
            this.edtIteDescLonga6.StyleController = this.styleController;
            this.edtIteDescLonga6.TabIndex = 27;
            // 
            // edtIteDescLonga4
            // 
            this.edtIteDescLonga4.Location = new System.Drawing.Point(110, 227);
            this.edtIteDescLonga4.Name = "edtIteDescLonga4";
            this.edtIteDescLonga4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescLonga4.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescLonga4.Properties.MaxLength = 60;
            this.edtIteDescLonga4.Size = new System.Drawing.Size(515, 20);
            this.edtIteDescLonga4.StyleController = this.styleController;
            this.edtIteDescLonga4.TabIndex = 25;
            // 
            // edtIteDescLonga5
            // 
            this.edtIteDescLonga5.Location = new System.Drawing.Point(110, 247);
            this.edtIteDescLonga5.Name = "edtIteDescLonga5";
            this.edtIteDescLonga5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtIteDescLonga5.Properties.Appearance.Options.UseBackColor = true;
            this.edtIteDescLonga5.Properties.MaxLength = 60;
            this.edtIteDescLonga5.Size = new System.Drawing.Size(515, 20);
            this.edtIteDescLonga5.StyleController = this.styleController;
            this.edtIteDescLonga5.TabIndex = 26;
            // 
            // FormManOrdemProducao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(640, 337);
            this.Controls.Add(this.edtIteDescLonga2);
            this.Controls.Add(this.edtIteDescLonga1);
            this.Controls.Add(this.edtIteDescLonga3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtIteDescLonga6);
            this.Controls.Add(this.edtIteDescLonga4);
            this.Controls.Add(this.edtQtdSolicitada);
            this.Controls.Add(this.edtIteDescLonga5);
            this.Controls.Add(this.lblQtdSolicitada);
            this.Controls.Add(this.lblQtdPerda);
            this.Controls.Add(this.edtQtdPerda);
            this.Controls.Add(this.edtQtdProduzida);
            this.Controls.Add(this.lblQtdProduzida);
            this.Controls.Add(this.lblIteDescricaoPa);
            this.Controls.Add(this.edtIteDescricaoPa);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.lkpPessoa);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cbbStatus);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblProdutoAcabado);
            this.Controls.Add(this.lkpProdutoAcabado);
            this.Controls.Add(this.lblDtLancamento);
            this.Controls.Add(this.edtDataLancamento);
            this.Controls.Add(this.edtIteDescricaoLongaPa);
            this.Name = "FormManOrdemProducao";
            this.Text = "Produção";
            this.Shown += new System.EventHandler(this.FormManOrdemProducao_Shown);
            this.Controls.SetChildIndex(this.edtIteDescricaoLongaPa, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtDataLancamento, 0);
            this.Controls.SetChildIndex(this.lblDtLancamento, 0);
            this.Controls.SetChildIndex(this.lkpProdutoAcabado, 0);
            this.Controls.SetChildIndex(this.lblProdutoAcabado, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.cbbStatus, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lkpPessoa, 0);
            this.Controls.SetChildIndex(this.lblPessoa, 0);
            this.Controls.SetChildIndex(this.edtIteDescricaoPa, 0);
            this.Controls.SetChildIndex(this.lblIteDescricaoPa, 0);
            this.Controls.SetChildIndex(this.lblQtdProduzida, 0);
            this.Controls.SetChildIndex(this.edtQtdProduzida, 0);
            this.Controls.SetChildIndex(this.edtQtdPerda, 0);
            this.Controls.SetChildIndex(this.lblQtdPerda, 0);
            this.Controls.SetChildIndex(this.lblQtdSolicitada, 0);
            this.Controls.SetChildIndex(this.edtIteDescLonga5, 0);
            this.Controls.SetChildIndex(this.edtQtdSolicitada, 0);
            this.Controls.SetChildIndex(this.edtIteDescLonga4, 0);
            this.Controls.SetChildIndex(this.edtIteDescLonga6, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtIteDescLonga3, 0);
            this.Controls.SetChildIndex(this.edtIteDescLonga1, 0);
            this.Controls.SetChildIndex(this.edtIteDescLonga2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemProducao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProdutoAcabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLancamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricaoPa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdSolicitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdPerda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdProduzida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricaoLongaPa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescLonga5.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsOrdemProducao;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblProdutoAcabado;
        private DevExpress.XtraEditors.ComboBoxEdit lkpProdutoAcabado;
        private DevExpress.XtraEditors.LabelControl lblDtLancamento;
        private DevExpress.XtraEditors.DateEdit edtDataLancamento;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.TextEdit edtIteDescricaoPa;
        private DevExpress.XtraEditors.LabelControl lblIteDescricaoPa;
        private DevExpress.XtraEditors.SpinEdit edtQtdSolicitada;
        private DevExpress.XtraEditors.LabelControl lblQtdSolicitada;
        private DevExpress.XtraEditors.LabelControl lblQtdPerda;
        private DevExpress.XtraEditors.SpinEdit edtQtdPerda;
        private DevExpress.XtraEditors.SpinEdit edtQtdProduzida;
        private DevExpress.XtraEditors.LabelControl lblQtdProduzida;
        private DevExpress.XtraEditors.MemoEdit edtIteDescricaoLongaPa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtIteDescLonga2;
        private DevExpress.XtraEditors.TextEdit edtIteDescLonga1;
        private DevExpress.XtraEditors.TextEdit edtIteDescLonga3;
        private DevExpress.XtraEditors.TextEdit edtIteDescLonga6;
        private DevExpress.XtraEditors.TextEdit edtIteDescLonga4;
        private DevExpress.XtraEditors.TextEdit edtIteDescLonga5;
    }
}
