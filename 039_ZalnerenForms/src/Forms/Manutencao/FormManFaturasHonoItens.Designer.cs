namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFaturasHonoItens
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFaturasHonoItens));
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
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.bsFaturasHonoItens = new System.Windows.Forms.BindingSource(this.components);
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorUnitario = new DevExpress.XtraEditors.LabelControl();
            this.edtValorUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.edtDataF = new DevExpress.XtraEditors.DateEdit();
            this.lblDataI = new DevExpress.XtraEditors.LabelControl();
            this.edtDataI = new DevExpress.XtraEditors.DateEdit();
            this.lblDataF = new DevExpress.XtraEditors.LabelControl();
            this.chkIRRF = new DevExpress.XtraEditors.CheckEdit();
            this.chkISSQN = new DevExpress.XtraEditors.CheckEdit();
            this.grpCompetencia = new DevExpress.XtraEditors.GroupControl();
            this.chkDezembro = new DevExpress.XtraEditors.CheckEdit();
            this.chkNovembro = new DevExpress.XtraEditors.CheckEdit();
            this.chkOutubro = new DevExpress.XtraEditors.CheckEdit();
            this.chkSetembro = new DevExpress.XtraEditors.CheckEdit();
            this.chkAgosto = new DevExpress.XtraEditors.CheckEdit();
            this.chkJulho = new DevExpress.XtraEditors.CheckEdit();
            this.chkJunho = new DevExpress.XtraEditors.CheckEdit();
            this.chkMaio = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbril = new DevExpress.XtraEditors.CheckEdit();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.chkMarco = new DevExpress.XtraEditors.CheckEdit();
            this.chkFevereiro = new DevExpress.XtraEditors.CheckEdit();
            this.chkJaneiro = new DevExpress.XtraEditors.CheckEdit();
            this.grpReajustes = new DevExpress.XtraEditors.GroupControl();
            this.chkAplicarReajuste = new DevExpress.XtraEditors.CheckEdit();
            this.edtProxReajuste = new DevExpress.XtraEditors.DateEdit();
            this.lblProxReajuste = new DevExpress.XtraEditors.LabelControl();
            this.lblIndice = new DevExpress.XtraEditors.LabelControl();
            this.lkpIndice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpDescricaoLonga = new DevExpress.XtraEditors.GroupControl();
            this.edtDescLonga6 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga5 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga4 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga3 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga2 = new DevExpress.XtraEditors.TextEdit();
            this.edtDescLonga1 = new DevExpress.XtraEditors.TextEdit();
            this.grpCancelamento = new DevExpress.XtraEditors.GroupControl();
            this.chkCancelamento = new DevExpress.XtraEditors.CheckEdit();
            this.edtUsuCanc = new DevExpress.XtraEditors.TextEdit();
            this.lblMotivoCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataCancelamento = new DevExpress.XtraEditors.DateEdit();
            this.lblUsuCanc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataCancelamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpMotivoCancelamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDataVenda = new DevExpress.XtraEditors.DateEdit();
            this.lblDataVenda = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lkpCupom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCupom = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataF.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataI.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIRRF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSQN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompetencia)).BeginInit();
            this.grpCompetencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDezembro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNovembro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutubro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetembro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJulho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJunho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbril.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFevereiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJaneiro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReajustes)).BeginInit();
            this.grpReajustes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarReajuste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProxReajuste.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProxReajuste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDescricaoLonga)).BeginInit();
            this.grpDescricaoLonga.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelamento)).BeginInit();
            this.grpCancelamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuCanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivoCancelamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCupom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(347, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(427, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 538);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(512, 2);
            this.panelControlLinhaBottom.TabIndex = 20;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 540);
            this.panelControlBarra.Size = new System.Drawing.Size(512, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(512, 28);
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
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(48, 39);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item : ";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(86, 36);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(416, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(17, 63);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidade.TabIndex = 2;
            this.lblQuantidade.Text = "Quantidade :";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(86, 59);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N03";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N03";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(85, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 3;
            // 
            // lblValorUnitario
            // 
            this.lblValorUnitario.Location = new System.Drawing.Point(181, 63);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(71, 13);
            this.lblValorUnitario.TabIndex = 4;
            this.lblValorUnitario.Text = "Valor Unitário :";
            // 
            // edtValorUnitario
            // 
            this.edtValorUnitario.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorUnitario.Location = new System.Drawing.Point(260, 59);
            this.edtValorUnitario.Name = "edtValorUnitario";
            this.edtValorUnitario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorUnitario.Properties.DisplayFormat.FormatString = "N04";
            this.edtValorUnitario.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.EditFormat.FormatString = "N04";
            this.edtValorUnitario.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorUnitario.Properties.Mask.EditMask = "N04";
            this.edtValorUnitario.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValorUnitario.Size = new System.Drawing.Size(85, 20);
            this.edtValorUnitario.StyleController = this.styleController;
            this.edtValorUnitario.TabIndex = 5;
            // 
            // edtDataF
            // 
            this.edtDataF.CausesValidation = false;
            this.edtDataF.EditValue = null;
            this.edtDataF.Location = new System.Drawing.Point(260, 82);
            this.edtDataF.Name = "edtDataF";
            this.edtDataF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataF.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataF.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataF.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataF.Size = new System.Drawing.Size(85, 20);
            this.edtDataF.StyleController = this.styleController;
            this.edtDataF.TabIndex = 11;
            this.edtDataF.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataF_ParseEditValue);
            // 
            // lblDataI
            // 
            this.lblDataI.Location = new System.Drawing.Point(22, 85);
            this.lblDataI.Name = "lblDataI";
            this.lblDataI.Size = new System.Drawing.Size(58, 13);
            this.lblDataI.TabIndex = 8;
            this.lblDataI.Text = "Data Início :";
            // 
            // edtDataI
            // 
            this.edtDataI.CausesValidation = false;
            this.edtDataI.EditValue = null;
            this.edtDataI.Location = new System.Drawing.Point(86, 82);
            this.edtDataI.Name = "edtDataI";
            this.edtDataI.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataI.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataI.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataI.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataI.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataI.Size = new System.Drawing.Size(85, 20);
            this.edtDataI.StyleController = this.styleController;
            this.edtDataI.TabIndex = 9;
            this.edtDataI.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataI_ParseEditValue);
            // 
            // lblDataF
            // 
            this.lblDataF.Location = new System.Drawing.Point(181, 86);
            this.lblDataF.Name = "lblDataF";
            this.lblDataF.Size = new System.Drawing.Size(71, 13);
            this.lblDataF.TabIndex = 10;
            this.lblDataF.Text = "Data Término :";
            // 
            // chkIRRF
            // 
            this.chkIRRF.Location = new System.Drawing.Point(445, 83);
            this.chkIRRF.Name = "chkIRRF";
            this.chkIRRF.Properties.Caption = "IRRF";
            this.chkIRRF.Size = new System.Drawing.Size(45, 20);
            this.chkIRRF.StyleController = this.styleController;
            this.chkIRRF.TabIndex = 13;
            this.chkIRRF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkISSQN
            // 
            this.chkISSQN.Location = new System.Drawing.Point(381, 83);
            this.chkISSQN.Name = "chkISSQN";
            this.chkISSQN.Properties.Caption = "ISSQN";
            this.chkISSQN.Size = new System.Drawing.Size(52, 20);
            this.chkISSQN.StyleController = this.styleController;
            this.chkISSQN.TabIndex = 12;
            this.chkISSQN.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpCompetencia
            // 
            this.grpCompetencia.Controls.Add(this.chkDezembro);
            this.grpCompetencia.Controls.Add(this.chkNovembro);
            this.grpCompetencia.Controls.Add(this.chkOutubro);
            this.grpCompetencia.Controls.Add(this.chkSetembro);
            this.grpCompetencia.Controls.Add(this.chkAgosto);
            this.grpCompetencia.Controls.Add(this.chkJulho);
            this.grpCompetencia.Controls.Add(this.chkJunho);
            this.grpCompetencia.Controls.Add(this.chkMaio);
            this.grpCompetencia.Controls.Add(this.chkAbril);
            this.grpCompetencia.Controls.Add(this.btnTodos);
            this.grpCompetencia.Controls.Add(this.chkMarco);
            this.grpCompetencia.Controls.Add(this.chkFevereiro);
            this.grpCompetencia.Controls.Add(this.chkJaneiro);
            this.grpCompetencia.Location = new System.Drawing.Point(17, 131);
            this.grpCompetencia.Name = "grpCompetencia";
            this.grpCompetencia.Size = new System.Drawing.Size(485, 63);
            this.grpCompetencia.TabIndex = 14;
            this.grpCompetencia.Text = "Competência para Faturamento";
            // 
            // chkDezembro
            // 
            this.chkDezembro.Location = new System.Drawing.Point(407, 40);
            this.chkDezembro.Name = "chkDezembro";
            this.chkDezembro.Properties.Caption = "Dezembro";
            this.chkDezembro.Size = new System.Drawing.Size(68, 20);
            this.chkDezembro.StyleController = this.styleController;
            this.chkDezembro.TabIndex = 12;
            this.chkDezembro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNovembro
            // 
            this.chkNovembro.Location = new System.Drawing.Point(407, 23);
            this.chkNovembro.Name = "chkNovembro";
            this.chkNovembro.Properties.Caption = "Novembro";
            this.chkNovembro.Size = new System.Drawing.Size(68, 20);
            this.chkNovembro.StyleController = this.styleController;
            this.chkNovembro.TabIndex = 11;
            this.chkNovembro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkOutubro
            // 
            this.chkOutubro.Location = new System.Drawing.Point(331, 40);
            this.chkOutubro.Name = "chkOutubro";
            this.chkOutubro.Properties.Caption = "Outubro";
            this.chkOutubro.Size = new System.Drawing.Size(65, 20);
            this.chkOutubro.StyleController = this.styleController;
            this.chkOutubro.TabIndex = 10;
            this.chkOutubro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkSetembro
            // 
            this.chkSetembro.Location = new System.Drawing.Point(331, 23);
            this.chkSetembro.Name = "chkSetembro";
            this.chkSetembro.Properties.Caption = "Setembro";
            this.chkSetembro.Size = new System.Drawing.Size(65, 20);
            this.chkSetembro.StyleController = this.styleController;
            this.chkSetembro.TabIndex = 9;
            this.chkSetembro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkAgosto
            // 
            this.chkAgosto.Location = new System.Drawing.Point(268, 40);
            this.chkAgosto.Name = "chkAgosto";
            this.chkAgosto.Properties.Caption = "Agosto";
            this.chkAgosto.Size = new System.Drawing.Size(53, 20);
            this.chkAgosto.StyleController = this.styleController;
            this.chkAgosto.TabIndex = 8;
            this.chkAgosto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkJulho
            // 
            this.chkJulho.Location = new System.Drawing.Point(268, 23);
            this.chkJulho.Name = "chkJulho";
            this.chkJulho.Properties.Caption = "Julho";
            this.chkJulho.Size = new System.Drawing.Size(53, 20);
            this.chkJulho.StyleController = this.styleController;
            this.chkJulho.TabIndex = 7;
            this.chkJulho.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkJunho
            // 
            this.chkJunho.Location = new System.Drawing.Point(209, 40);
            this.chkJunho.Name = "chkJunho";
            this.chkJunho.Properties.Caption = "Junho";
            this.chkJunho.Size = new System.Drawing.Size(50, 20);
            this.chkJunho.StyleController = this.styleController;
            this.chkJunho.TabIndex = 6;
            this.chkJunho.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkMaio
            // 
            this.chkMaio.Location = new System.Drawing.Point(209, 23);
            this.chkMaio.Name = "chkMaio";
            this.chkMaio.Properties.Caption = "Maio";
            this.chkMaio.Size = new System.Drawing.Size(50, 20);
            this.chkMaio.StyleController = this.styleController;
            this.chkMaio.TabIndex = 5;
            this.chkMaio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkAbril
            // 
            this.chkAbril.Location = new System.Drawing.Point(151, 40);
            this.chkAbril.Name = "chkAbril";
            this.chkAbril.Properties.Caption = "Abril";
            this.chkAbril.Size = new System.Drawing.Size(48, 20);
            this.chkAbril.StyleController = this.styleController;
            this.chkAbril.TabIndex = 4;
            this.chkAbril.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnTodos
            // 
            this.btnTodos.Location = new System.Drawing.Point(7, 30);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(63, 23);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "Todos";
            this.btnTodos.ToolTip = "Para marcar / desmarcar todos os meses";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // chkMarco
            // 
            this.chkMarco.Location = new System.Drawing.Point(151, 23);
            this.chkMarco.Name = "chkMarco";
            this.chkMarco.Properties.Caption = "Março";
            this.chkMarco.Size = new System.Drawing.Size(48, 20);
            this.chkMarco.StyleController = this.styleController;
            this.chkMarco.TabIndex = 3;
            this.chkMarco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkFevereiro
            // 
            this.chkFevereiro.Location = new System.Drawing.Point(77, 40);
            this.chkFevereiro.Name = "chkFevereiro";
            this.chkFevereiro.Properties.Caption = "Fevereiro";
            this.chkFevereiro.Size = new System.Drawing.Size(67, 20);
            this.chkFevereiro.StyleController = this.styleController;
            this.chkFevereiro.TabIndex = 2;
            this.chkFevereiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkJaneiro
            // 
            this.chkJaneiro.Location = new System.Drawing.Point(77, 23);
            this.chkJaneiro.Name = "chkJaneiro";
            this.chkJaneiro.Properties.Caption = "Janeiro";
            this.chkJaneiro.Size = new System.Drawing.Size(67, 20);
            this.chkJaneiro.StyleController = this.styleController;
            this.chkJaneiro.TabIndex = 1;
            this.chkJaneiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpReajustes
            // 
            this.grpReajustes.Controls.Add(this.chkAplicarReajuste);
            this.grpReajustes.Controls.Add(this.edtProxReajuste);
            this.grpReajustes.Controls.Add(this.lblProxReajuste);
            this.grpReajustes.Controls.Add(this.lblIndice);
            this.grpReajustes.Controls.Add(this.lkpIndice);
            this.grpReajustes.Location = new System.Drawing.Point(17, 200);
            this.grpReajustes.Name = "grpReajustes";
            this.grpReajustes.Size = new System.Drawing.Size(485, 49);
            this.grpReajustes.TabIndex = 15;
            // 
            // chkAplicarReajuste
            // 
            this.chkAplicarReajuste.EditValue = true;
            this.chkAplicarReajuste.Location = new System.Drawing.Point(7, 0);
            this.chkAplicarReajuste.Name = "chkAplicarReajuste";
            this.chkAplicarReajuste.Properties.Caption = "Aplicar Reajustes";
            this.chkAplicarReajuste.Size = new System.Drawing.Size(106, 20);
            this.chkAplicarReajuste.StyleController = this.styleController;
            this.chkAplicarReajuste.TabIndex = 0;
            this.chkAplicarReajuste.ToolTip = "Indica se o item sofrerá reajustes";
            this.chkAplicarReajuste.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkAplicarReajuste.CheckStateChanged += new System.EventHandler(this.chkAplicarReajuste_CheckStateChanged);
            // 
            // edtProxReajuste
            // 
            this.edtProxReajuste.CausesValidation = false;
            this.edtProxReajuste.EditValue = null;
            this.edtProxReajuste.Location = new System.Drawing.Point(394, 24);
            this.edtProxReajuste.Name = "edtProxReajuste";
            this.edtProxReajuste.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtProxReajuste.Properties.Appearance.Options.UseBackColor = true;
            this.edtProxReajuste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtProxReajuste.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtProxReajuste.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtProxReajuste.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtProxReajuste.Size = new System.Drawing.Size(85, 20);
            this.edtProxReajuste.StyleController = this.styleController;
            this.edtProxReajuste.TabIndex = 4;
            this.edtProxReajuste.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtProxReajuste_ParseEditValue);
            // 
            // lblProxReajuste
            // 
            this.lblProxReajuste.Location = new System.Drawing.Point(299, 28);
            this.lblProxReajuste.Name = "lblProxReajuste";
            this.lblProxReajuste.Size = new System.Drawing.Size(91, 13);
            this.lblProxReajuste.TabIndex = 3;
            this.lblProxReajuste.Text = "Próximo Reajuste :";
            // 
            // lblIndice
            // 
            this.lblIndice.Location = new System.Drawing.Point(9, 28);
            this.lblIndice.Name = "lblIndice";
            this.lblIndice.Size = new System.Drawing.Size(39, 13);
            this.lblIndice.TabIndex = 1;
            this.lblIndice.Text = "Índice : ";
            // 
            // lkpIndice
            // 
            this.lkpIndice.Location = new System.Drawing.Point(69, 24);
            this.lkpIndice.Name = "lkpIndice";
            this.lkpIndice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpIndice.Properties.Appearance.Options.UseBackColor = true;
            this.lkpIndice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpIndice.Size = new System.Drawing.Size(224, 20);
            this.lkpIndice.StyleController = this.styleController;
            this.lkpIndice.TabIndex = 2;
            this.lkpIndice.ToolTip = "Índice de reajuste";
            this.lkpIndice.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpIndice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpIndice_ButtonClick);
            this.lkpIndice.Leave += new System.EventHandler(this.lkpIndice_Leave);
            // 
            // grpDescricaoLonga
            // 
            this.grpDescricaoLonga.Controls.Add(this.edtDescLonga6);
            this.grpDescricaoLonga.Controls.Add(this.edtDescLonga5);
            this.grpDescricaoLonga.Controls.Add(this.edtDescLonga4);
            this.grpDescricaoLonga.Controls.Add(this.edtDescLonga3);
            this.grpDescricaoLonga.Controls.Add(this.edtDescLonga2);
            this.grpDescricaoLonga.Controls.Add(this.edtDescLonga1);
            this.grpDescricaoLonga.Location = new System.Drawing.Point(17, 255);
            this.grpDescricaoLonga.Name = "grpDescricaoLonga";
            this.grpDescricaoLonga.Size = new System.Drawing.Size(485, 153);
            this.grpDescricaoLonga.TabIndex = 16;
            this.grpDescricaoLonga.Text = "Descrição Longa";
            // 
            // edtDescLonga6
            // 
            this.edtDescLonga6.Location = new System.Drawing.Point(9, 129);
            this.edtDescLonga6.Name = "edtDescLonga6";
            this.edtDescLonga6.Properties.MaxLength = 60;
            this.edtDescLonga6.Size = new System.Drawing.Size(468, 20);
            this.edtDescLonga6.StyleController = this.styleController;
            this.edtDescLonga6.TabIndex = 5;
            // 
            // edtDescLonga5
            // 
            this.edtDescLonga5.Location = new System.Drawing.Point(9, 108);
            this.edtDescLonga5.Name = "edtDescLonga5";
            this.edtDescLonga5.Properties.MaxLength = 60;
            this.edtDescLonga5.Size = new System.Drawing.Size(468, 20);
            this.edtDescLonga5.StyleController = this.styleController;
            this.edtDescLonga5.TabIndex = 4;
            // 
            // edtDescLonga4
            // 
            this.edtDescLonga4.Location = new System.Drawing.Point(9, 87);
            this.edtDescLonga4.Name = "edtDescLonga4";
            this.edtDescLonga4.Properties.MaxLength = 60;
            this.edtDescLonga4.Size = new System.Drawing.Size(468, 20);
            this.edtDescLonga4.StyleController = this.styleController;
            this.edtDescLonga4.TabIndex = 3;
            // 
            // edtDescLonga3
            // 
            this.edtDescLonga3.Location = new System.Drawing.Point(9, 66);
            this.edtDescLonga3.Name = "edtDescLonga3";
            this.edtDescLonga3.Properties.MaxLength = 60;
            this.edtDescLonga3.Size = new System.Drawing.Size(468, 20);
            this.edtDescLonga3.StyleController = this.styleController;
            this.edtDescLonga3.TabIndex = 2;
            // 
            // edtDescLonga2
            // 
            this.edtDescLonga2.Location = new System.Drawing.Point(9, 45);
            this.edtDescLonga2.Name = "edtDescLonga2";
            this.edtDescLonga2.Properties.MaxLength = 60;
            this.edtDescLonga2.Size = new System.Drawing.Size(468, 20);
            this.edtDescLonga2.StyleController = this.styleController;
            this.edtDescLonga2.TabIndex = 1;
            // 
            // edtDescLonga1
            // 
            this.edtDescLonga1.EditValue = "";
            this.edtDescLonga1.Location = new System.Drawing.Point(9, 24);
            this.edtDescLonga1.Name = "edtDescLonga1";
            this.edtDescLonga1.Properties.MaxLength = 60;
            this.edtDescLonga1.Size = new System.Drawing.Size(468, 20);
            this.edtDescLonga1.StyleController = this.styleController;
            this.edtDescLonga1.TabIndex = 0;
            // 
            // grpCancelamento
            // 
            this.grpCancelamento.Controls.Add(this.chkCancelamento);
            this.grpCancelamento.Controls.Add(this.edtUsuCanc);
            this.grpCancelamento.Controls.Add(this.lblMotivoCancelamento);
            this.grpCancelamento.Controls.Add(this.edtDataCancelamento);
            this.grpCancelamento.Controls.Add(this.lblUsuCanc);
            this.grpCancelamento.Controls.Add(this.lblDataCancelamento);
            this.grpCancelamento.Controls.Add(this.lkpMotivoCancelamento);
            this.grpCancelamento.Location = new System.Drawing.Point(17, 460);
            this.grpCancelamento.Name = "grpCancelamento";
            this.grpCancelamento.Size = new System.Drawing.Size(485, 73);
            this.grpCancelamento.TabIndex = 19;
            // 
            // chkCancelamento
            // 
            this.chkCancelamento.Location = new System.Drawing.Point(7, 0);
            this.chkCancelamento.Name = "chkCancelamento";
            this.chkCancelamento.Properties.Caption = "Cancelamento";
            this.chkCancelamento.Size = new System.Drawing.Size(89, 20);
            this.chkCancelamento.StyleController = this.styleController;
            this.chkCancelamento.TabIndex = 0;
            this.chkCancelamento.ToolTip = "Indica se o item é cancelado";
            this.chkCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkCancelamento.CheckStateChanged += new System.EventHandler(this.chkCancelamento_CheckStateChanged);
            // 
            // edtUsuCanc
            // 
            this.edtUsuCanc.Location = new System.Drawing.Point(336, 25);
            this.edtUsuCanc.Name = "edtUsuCanc";
            this.edtUsuCanc.Properties.ReadOnly = true;
            this.edtUsuCanc.Size = new System.Drawing.Size(139, 20);
            this.edtUsuCanc.StyleController = this.styleController;
            this.edtUsuCanc.TabIndex = 4;
            this.edtUsuCanc.TabStop = false;
            // 
            // lblMotivoCancelamento
            // 
            this.lblMotivoCancelamento.Location = new System.Drawing.Point(9, 52);
            this.lblMotivoCancelamento.Name = "lblMotivoCancelamento";
            this.lblMotivoCancelamento.Size = new System.Drawing.Size(42, 13);
            this.lblMotivoCancelamento.TabIndex = 5;
            this.lblMotivoCancelamento.Text = "Motivo : ";
            // 
            // edtDataCancelamento
            // 
            this.edtDataCancelamento.CausesValidation = false;
            this.edtDataCancelamento.EditValue = null;
            this.edtDataCancelamento.Location = new System.Drawing.Point(69, 25);
            this.edtDataCancelamento.Name = "edtDataCancelamento";
            this.edtDataCancelamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataCancelamento.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataCancelamento.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataCancelamento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataCancelamento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataCancelamento.Properties.ReadOnly = true;
            this.edtDataCancelamento.Size = new System.Drawing.Size(90, 20);
            this.edtDataCancelamento.StyleController = this.styleController;
            this.edtDataCancelamento.TabIndex = 2;
            this.edtDataCancelamento.TabStop = false;
            this.edtDataCancelamento.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataCancelamento_ParseEditValue);
            this.edtDataCancelamento.Leave += new System.EventHandler(this.edtDataCancelamento_Leave);
            // 
            // lblUsuCanc
            // 
            this.lblUsuCanc.Location = new System.Drawing.Point(286, 29);
            this.lblUsuCanc.Name = "lblUsuCanc";
            this.lblUsuCanc.Size = new System.Drawing.Size(46, 13);
            this.lblUsuCanc.TabIndex = 3;
            this.lblUsuCanc.Text = "Usuário : ";
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.Location = new System.Drawing.Point(9, 29);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Size = new System.Drawing.Size(33, 13);
            this.lblDataCancelamento.TabIndex = 1;
            this.lblDataCancelamento.Text = "Data : ";
            // 
            // lkpMotivoCancelamento
            // 
            this.lkpMotivoCancelamento.Location = new System.Drawing.Point(69, 48);
            this.lkpMotivoCancelamento.Name = "lkpMotivoCancelamento";
            this.lkpMotivoCancelamento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMotivoCancelamento.Properties.Appearance.Options.UseBackColor = true;
            this.lkpMotivoCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpMotivoCancelamento.Properties.ReadOnly = true;
            this.lkpMotivoCancelamento.Size = new System.Drawing.Size(406, 20);
            this.lkpMotivoCancelamento.StyleController = this.styleController;
            this.lkpMotivoCancelamento.TabIndex = 6;
            this.lkpMotivoCancelamento.TabStop = false;
            this.lkpMotivoCancelamento.ToolTip = "Motivo de cancelamento";
            this.lkpMotivoCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpMotivoCancelamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotivoCancelamento_ButtonClick);
            this.lkpMotivoCancelamento.Leave += new System.EventHandler(this.lkpMotivoCancelamento_Leave);
            // 
            // edtDataVenda
            // 
            this.edtDataVenda.CausesValidation = false;
            this.edtDataVenda.EditValue = null;
            this.edtDataVenda.Location = new System.Drawing.Point(417, 59);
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
            this.edtDataVenda.TabIndex = 7;
            this.edtDataVenda.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataVenda_ParseEditValue);
            // 
            // lblDataVenda
            // 
            this.lblDataVenda.Location = new System.Drawing.Point(351, 63);
            this.lblDataVenda.Name = "lblDataVenda";
            this.lblDataVenda.Size = new System.Drawing.Size(63, 13);
            this.lblDataVenda.TabIndex = 6;
            this.lblDataVenda.Text = "Data Venda :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(17, 427);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 17;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(86, 413);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 200;
            this.edtObservacao.Size = new System.Drawing.Size(416, 42);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 18;
            // 
            // lkpCupom
            // 
            this.lkpCupom.Location = new System.Drawing.Point(86, 105);
            this.lkpCupom.Name = "lkpCupom";
            this.lkpCupom.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCupom.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCupom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCupom.Size = new System.Drawing.Size(416, 20);
            this.lkpCupom.StyleController = this.styleController;
            this.lkpCupom.TabIndex = 10010;
            this.lkpCupom.ToolTip = "Cupom de desconto";
            this.lkpCupom.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCupom_ButtonClick);
            this.lkpCupom.Leave += new System.EventHandler(this.lkpCupom_Leave);
            // 
            // lblCupom
            // 
            this.lblCupom.Location = new System.Drawing.Point(37, 108);
            this.lblCupom.Name = "lblCupom";
            this.lblCupom.Size = new System.Drawing.Size(43, 13);
            this.lblCupom.TabIndex = 10009;
            this.lblCupom.Text = "Cupom : ";
            // 
            // FormManFaturasHonoItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(512, 576);
            this.Controls.Add(this.lkpCupom);
            this.Controls.Add(this.lblCupom);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.edtDataVenda);
            this.Controls.Add(this.lblDataVenda);
            this.Controls.Add(this.grpCancelamento);
            this.Controls.Add(this.grpDescricaoLonga);
            this.Controls.Add(this.grpReajustes);
            this.Controls.Add(this.grpCompetencia);
            this.Controls.Add(this.chkIRRF);
            this.Controls.Add(this.chkISSQN);
            this.Controls.Add(this.edtDataF);
            this.Controls.Add(this.lblDataI);
            this.Controls.Add(this.edtDataI);
            this.Controls.Add(this.lblDataF);
            this.Controls.Add(this.lblValorUnitario);
            this.Controls.Add(this.edtValorUnitario);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.edtQuantidade);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblItem);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFaturasHonoItens";
            this.Text = "Item do Contrato";
            this.Shown += new System.EventHandler(this.FormManFaturasHonoItens_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.edtQuantidade, 0);
            this.Controls.SetChildIndex(this.lblQuantidade, 0);
            this.Controls.SetChildIndex(this.edtValorUnitario, 0);
            this.Controls.SetChildIndex(this.lblValorUnitario, 0);
            this.Controls.SetChildIndex(this.lblDataF, 0);
            this.Controls.SetChildIndex(this.edtDataI, 0);
            this.Controls.SetChildIndex(this.lblDataI, 0);
            this.Controls.SetChildIndex(this.edtDataF, 0);
            this.Controls.SetChildIndex(this.chkISSQN, 0);
            this.Controls.SetChildIndex(this.chkIRRF, 0);
            this.Controls.SetChildIndex(this.grpCompetencia, 0);
            this.Controls.SetChildIndex(this.grpReajustes, 0);
            this.Controls.SetChildIndex(this.grpDescricaoLonga, 0);
            this.Controls.SetChildIndex(this.grpCancelamento, 0);
            this.Controls.SetChildIndex(this.lblDataVenda, 0);
            this.Controls.SetChildIndex(this.edtDataVenda, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.lblCupom, 0);
            this.Controls.SetChildIndex(this.lkpCupom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaturasHonoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorUnitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataF.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataI.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIRRF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkISSQN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCompetencia)).EndInit();
            this.grpCompetencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDezembro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNovembro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutubro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSetembro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJulho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJunho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMaio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbril.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFevereiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJaneiro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReajustes)).EndInit();
            this.grpReajustes.ResumeLayout(false);
            this.grpReajustes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicarReajuste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProxReajuste.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProxReajuste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDescricaoLonga)).EndInit();
            this.grpDescricaoLonga.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescLonga1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelamento)).EndInit();
            this.grpCancelamento.ResumeLayout(false);
            this.grpCancelamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuCanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivoCancelamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataVenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCupom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblItem;
        private System.Windows.Forms.BindingSource bsFaturasHonoItens;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        private DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblValorUnitario;
        private DevExpress.XtraEditors.SpinEdit edtValorUnitario;
        private DevExpress.XtraEditors.DateEdit edtDataF;
        private DevExpress.XtraEditors.LabelControl lblDataI;
        private DevExpress.XtraEditors.DateEdit edtDataI;
        private DevExpress.XtraEditors.LabelControl lblDataF;
        private DevExpress.XtraEditors.CheckEdit chkIRRF;
        private DevExpress.XtraEditors.CheckEdit chkISSQN;
        private DevExpress.XtraEditors.GroupControl grpCompetencia;
        private DevExpress.XtraEditors.CheckEdit chkMarco;
        private DevExpress.XtraEditors.CheckEdit chkFevereiro;
        private DevExpress.XtraEditors.CheckEdit chkJaneiro;
        private DevExpress.XtraEditors.CheckEdit chkDezembro;
        private DevExpress.XtraEditors.CheckEdit chkNovembro;
        private DevExpress.XtraEditors.CheckEdit chkOutubro;
        private DevExpress.XtraEditors.CheckEdit chkSetembro;
        private DevExpress.XtraEditors.CheckEdit chkAgosto;
        private DevExpress.XtraEditors.CheckEdit chkJulho;
        private DevExpress.XtraEditors.CheckEdit chkJunho;
        private DevExpress.XtraEditors.CheckEdit chkMaio;
        private DevExpress.XtraEditors.CheckEdit chkAbril;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.GroupControl grpReajustes;
        private DevExpress.XtraEditors.DateEdit edtProxReajuste;
        private DevExpress.XtraEditors.LabelControl lblProxReajuste;
        private DevExpress.XtraEditors.LabelControl lblIndice;
        private DevExpress.XtraEditors.ComboBoxEdit lkpIndice;
        private DevExpress.XtraEditors.GroupControl grpDescricaoLonga;
        private DevExpress.XtraEditors.TextEdit edtDescLonga6;
        private DevExpress.XtraEditors.TextEdit edtDescLonga5;
        private DevExpress.XtraEditors.TextEdit edtDescLonga4;
        private DevExpress.XtraEditors.TextEdit edtDescLonga3;
        private DevExpress.XtraEditors.TextEdit edtDescLonga2;
        private DevExpress.XtraEditors.TextEdit edtDescLonga1;
        private DevExpress.XtraEditors.GroupControl grpCancelamento;
        private DevExpress.XtraEditors.TextEdit edtUsuCanc;
        private DevExpress.XtraEditors.LabelControl lblMotivoCancelamento;
        private DevExpress.XtraEditors.DateEdit edtDataCancelamento;
        private DevExpress.XtraEditors.LabelControl lblUsuCanc;
        private DevExpress.XtraEditors.LabelControl lblDataCancelamento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpMotivoCancelamento;
        private DevExpress.XtraEditors.CheckEdit chkCancelamento;
        private DevExpress.XtraEditors.CheckEdit chkAplicarReajuste;
        private DevExpress.XtraEditors.DateEdit edtDataVenda;
        private DevExpress.XtraEditors.LabelControl lblDataVenda;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCupom;
        private DevExpress.XtraEditors.LabelControl lblCupom;
    }
}
