namespace Zalneren.Forms.Forms.Util
{
    partial class FormFiltroPesquisaNotas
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicialCanc = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinalCanc = new DevExpress.XtraEditors.DateEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtItem = new DevExpress.XtraEditors.ButtonEdit();
            this.grpData = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.grpCancelada = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinalCanc = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicialCanc = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
            this.grpItem = new DevExpress.XtraEditors.GroupControl();
            this.lkpGrupos3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpGrupos1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.gpbTotal = new DevExpress.XtraEditors.GroupControl();
            this.edtTotalFinal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalInicial = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbNumero = new DevExpress.XtraEditors.GroupControl();
            this.edtNumeroFinal = new DevExpress.XtraEditors.TextEdit();
            this.edtNumeroInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroFinal = new DevExpress.XtraEditors.LabelControl();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lkpCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
            this.llbCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.ButtonEdit();
            this.edtPessoaNome = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoaNome = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdemServico = new DevExpress.XtraEditors.SpinEdit();
            this.lblOrdemServico = new DevExpress.XtraEditors.LabelControl();
            this.edtLote = new DevExpress.XtraEditors.SpinEdit();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.edtTipoNota = new DevExpress.XtraEditors.ButtonEdit();
            this.edtFilial = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.grpDataDigitacao = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinalDigitacao = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicialDigitacao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicialDigitacao = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinalDigitacao = new DevExpress.XtraEditors.DateEdit();
            this.grpDataEmissao = new DevExpress.XtraEditors.GroupControl();
            this.edtDataInicialEmissao = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinalEmissao = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicialEmissao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinalEmissao = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).BeginInit();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelada)).BeginInit();
            this.grpCancelada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).BeginInit();
            this.grpItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).BeginInit();
            this.gpbTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).BeginInit();
            this.gpbNumero.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdemServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataDigitacao)).BeginInit();
            this.grpDataDigitacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialDigitacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialDigitacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalDigitacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalDigitacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataEmissao)).BeginInit();
            this.grpDataEmissao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialEmissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalEmissao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalEmissao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 438);
            this.panelControlBarra.Size = new System.Drawing.Size(574, 36);
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(409, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnRemoverFiltro.TabIndex = 2;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(489, 5);
            this.btnFechar.TabIndex = 1;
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
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(70, 28);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(80, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            this.edtDataInicial.ToolTip = "Data Inicial";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(188, 28);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(80, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            this.edtDataFinal.ToolTip = "Data Final";
            // 
            // edtDataInicialCanc
            // 
            this.edtDataInicialCanc.CausesValidation = false;
            this.edtDataInicialCanc.EditValue = null;
            this.edtDataInicialCanc.Location = new System.Drawing.Point(46, 28);
            this.edtDataInicialCanc.Name = "edtDataInicialCanc";
            this.edtDataInicialCanc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicialCanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicialCanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicialCanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicialCanc.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicialCanc.StyleController = this.styleController;
            this.edtDataInicialCanc.TabIndex = 1;
            this.edtDataInicialCanc.ToolTip = "Data Cancelamento Inicial";
            // 
            // edtDataFinalCanc
            // 
            this.edtDataFinalCanc.CausesValidation = false;
            this.edtDataFinalCanc.EditValue = null;
            this.edtDataFinalCanc.Location = new System.Drawing.Point(175, 28);
            this.edtDataFinalCanc.Name = "edtDataFinalCanc";
            this.edtDataFinalCanc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinalCanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinalCanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinalCanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinalCanc.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinalCanc.StyleController = this.styleController;
            this.edtDataFinalCanc.TabIndex = 3;
            this.edtDataFinalCanc.ToolTip = "Data Cancelamento Final";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(285, 59);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "Item :";
            // 
            // edtItem
            // 
            this.edtItem.Location = new System.Drawing.Point(346, 55);
            this.edtItem.Name = "edtItem";
            this.edtItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtItem.Size = new System.Drawing.Size(198, 20);
            this.edtItem.StyleController = this.styleController;
            this.edtItem.TabIndex = 7;
            this.edtItem.ToolTip = "Lista de Itens";
            this.edtItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.edtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtItem_KeyPress);
            // 
            // grpData
            // 
            this.grpData.Controls.Add(this.edtDataInicial);
            this.grpData.Controls.Add(this.lblDataFinal);
            this.grpData.Controls.Add(this.lblDataInicial);
            this.grpData.Controls.Add(this.edtDataFinal);
            this.grpData.Location = new System.Drawing.Point(12, 220);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(275, 55);
            this.grpData.TabIndex = 3;
            this.grpData.Text = "Data";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(156, 32);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicial.TabIndex = 0;
            this.lblDataInicial.Text = "Inicial : ";
            // 
            // grpCancelada
            // 
            this.grpCancelada.Controls.Add(this.lblDataFinalCanc);
            this.grpCancelada.Controls.Add(this.lblDataInicialCanc);
            this.grpCancelada.Controls.Add(this.edtDataInicialCanc);
            this.grpCancelada.Controls.Add(this.edtDataFinalCanc);
            this.grpCancelada.Location = new System.Drawing.Point(297, 220);
            this.grpCancelada.Name = "grpCancelada";
            this.grpCancelada.Size = new System.Drawing.Size(267, 55);
            this.grpCancelada.TabIndex = 4;
            this.grpCancelada.Text = "Período Cancelamento";
            // 
            // lblDataFinalCanc
            // 
            this.lblDataFinalCanc.Location = new System.Drawing.Point(139, 32);
            this.lblDataFinalCanc.Name = "lblDataFinalCanc";
            this.lblDataFinalCanc.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinalCanc.TabIndex = 2;
            this.lblDataFinalCanc.Text = "Final : ";
            // 
            // lblDataInicialCanc
            // 
            this.lblDataInicialCanc.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicialCanc.Name = "lblDataInicialCanc";
            this.lblDataInicialCanc.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicialCanc.TabIndex = 0;
            this.lblDataInicialCanc.Text = "Inicial : ";
            // 
            // lblGrupo1
            // 
            this.lblGrupo1.Location = new System.Drawing.Point(8, 34);
            this.lblGrupo1.Name = "lblGrupo1";
            this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo1.TabIndex = 0;
            this.lblGrupo1.Text = "Grupo 1 :";
            // 
            // grpItem
            // 
            this.grpItem.Controls.Add(this.lkpGrupos3);
            this.grpItem.Controls.Add(this.lkpGrupos2);
            this.grpItem.Controls.Add(this.lkpGrupos1);
            this.grpItem.Controls.Add(this.lblGrupo3);
            this.grpItem.Controls.Add(this.edtItem);
            this.grpItem.Controls.Add(this.lblGrupo2);
            this.grpItem.Controls.Add(this.lblItem);
            this.grpItem.Controls.Add(this.lblGrupo1);
            this.grpItem.Location = new System.Drawing.Point(12, 345);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(552, 85);
            this.grpItem.TabIndex = 7;
            this.grpItem.Text = "Item";
            // 
            // lkpGrupos3
            // 
            this.lkpGrupos3.Location = new System.Drawing.Point(70, 55);
            this.lkpGrupos3.Name = "lkpGrupos3";
            this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
            this.lkpGrupos3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos3.Properties.DisplayMember = "Descricao";
            this.lkpGrupos3.Properties.NullText = "";
            this.lkpGrupos3.Properties.ShowHeader = false;
            this.lkpGrupos3.Properties.ValueMember = "Handle";
            this.lkpGrupos3.Size = new System.Drawing.Size(198, 20);
            this.lkpGrupos3.StyleController = this.styleController;
            this.lkpGrupos3.TabIndex = 5;
            this.lkpGrupos3.ToolTip = "Grupo 3 (usado para filtrar a lista de Itens)";
            this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
            // 
            // lkpGrupos2
            // 
            this.lkpGrupos2.Location = new System.Drawing.Point(346, 30);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
            this.lkpGrupos2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos2.Properties.DisplayMember = "Descricao";
            this.lkpGrupos2.Properties.NullText = "";
            this.lkpGrupos2.Properties.ShowHeader = false;
            this.lkpGrupos2.Properties.ValueMember = "Handle";
            this.lkpGrupos2.Size = new System.Drawing.Size(198, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 3;
            this.lkpGrupos2.ToolTip = "Grupo 2 (usado para filtrar a lista de Itens)";
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
            // 
            // lkpGrupos1
            // 
            this.lkpGrupos1.Location = new System.Drawing.Point(70, 30);
            this.lkpGrupos1.Name = "lkpGrupos1";
            this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject7, "", null, null, true)});
            this.lkpGrupos1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
            this.lkpGrupos1.Properties.DisplayMember = "Descricao";
            this.lkpGrupos1.Properties.NullText = "";
            this.lkpGrupos1.Properties.ShowHeader = false;
            this.lkpGrupos1.Properties.ValueMember = "Handle";
            this.lkpGrupos1.Size = new System.Drawing.Size(198, 20);
            this.lkpGrupos1.StyleController = this.styleController;
            this.lkpGrupos1.TabIndex = 1;
            this.lkpGrupos1.ToolTip = "Grupo 1 (usado para filtrar a lista de Itens)";
            this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
            // 
            // lblGrupo3
            // 
            this.lblGrupo3.Location = new System.Drawing.Point(8, 59);
            this.lblGrupo3.Name = "lblGrupo3";
            this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo3.TabIndex = 4;
            this.lblGrupo3.Text = "Grupo 3 :";
            // 
            // lblGrupo2
            // 
            this.lblGrupo2.Location = new System.Drawing.Point(285, 34);
            this.lblGrupo2.Name = "lblGrupo2";
            this.lblGrupo2.Size = new System.Drawing.Size(45, 13);
            this.lblGrupo2.TabIndex = 2;
            this.lblGrupo2.Text = "Grupo 2 :";
            // 
            // gpbTotal
            // 
            this.gpbTotal.Controls.Add(this.edtTotalFinal);
            this.gpbTotal.Controls.Add(this.lblTotalInicial);
            this.gpbTotal.Controls.Add(this.edtTotalInicial);
            this.gpbTotal.Controls.Add(this.lblTotalFinal);
            this.gpbTotal.Location = new System.Drawing.Point(297, 157);
            this.gpbTotal.Name = "gpbTotal";
            this.gpbTotal.Size = new System.Drawing.Size(267, 55);
            this.gpbTotal.TabIndex = 2;
            this.gpbTotal.Text = "Total";
            // 
            // edtTotalFinal
            // 
            this.edtTotalFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalFinal.Location = new System.Drawing.Point(175, 28);
            this.edtTotalFinal.Name = "edtTotalFinal";
            this.edtTotalFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtTotalFinal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.EditFormat.FormatString = "N02";
            this.edtTotalFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalFinal.Properties.Mask.EditMask = "N02";
            this.edtTotalFinal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalFinal.Size = new System.Drawing.Size(85, 20);
            this.edtTotalFinal.StyleController = this.styleController;
            this.edtTotalFinal.TabIndex = 3;
            this.edtTotalFinal.ToolTip = "Total Final";
            // 
            // lblTotalInicial
            // 
            this.lblTotalInicial.Location = new System.Drawing.Point(8, 32);
            this.lblTotalInicial.Name = "lblTotalInicial";
            this.lblTotalInicial.Size = new System.Drawing.Size(34, 13);
            this.lblTotalInicial.TabIndex = 0;
            this.lblTotalInicial.Text = "Inicial :";
            // 
            // edtTotalInicial
            // 
            this.edtTotalInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalInicial.Location = new System.Drawing.Point(46, 28);
            this.edtTotalInicial.Name = "edtTotalInicial";
            this.edtTotalInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtTotalInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.EditFormat.FormatString = "N02";
            this.edtTotalInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInicial.Properties.Mask.EditMask = "N02";
            this.edtTotalInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotalInicial.Size = new System.Drawing.Size(85, 20);
            this.edtTotalInicial.StyleController = this.styleController;
            this.edtTotalInicial.TabIndex = 1;
            this.edtTotalInicial.ToolTip = "Total Inicial";
            // 
            // lblTotalFinal
            // 
            this.lblTotalFinal.Location = new System.Drawing.Point(139, 32);
            this.lblTotalFinal.Name = "lblTotalFinal";
            this.lblTotalFinal.Size = new System.Drawing.Size(32, 13);
            this.lblTotalFinal.TabIndex = 2;
            this.lblTotalFinal.Text = "Final : ";
            // 
            // gpbNumero
            // 
            this.gpbNumero.Controls.Add(this.edtNumeroFinal);
            this.gpbNumero.Controls.Add(this.edtNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroInicial);
            this.gpbNumero.Controls.Add(this.lblNumeroFinal);
            this.gpbNumero.Location = new System.Drawing.Point(12, 157);
            this.gpbNumero.Name = "gpbNumero";
            this.gpbNumero.Size = new System.Drawing.Size(275, 55);
            this.gpbNumero.TabIndex = 1;
            this.gpbNumero.Text = "Número";
            // 
            // edtNumeroFinal
            // 
            this.edtNumeroFinal.EditValue = "";
            this.edtNumeroFinal.Location = new System.Drawing.Point(188, 28);
            this.edtNumeroFinal.Name = "edtNumeroFinal";
            this.edtNumeroFinal.Properties.MaxLength = 9;
            this.edtNumeroFinal.Size = new System.Drawing.Size(80, 20);
            this.edtNumeroFinal.StyleController = this.styleController;
            this.edtNumeroFinal.TabIndex = 3;
            this.edtNumeroFinal.ToolTip = "Número Final";
            this.edtNumeroFinal.Leave += new System.EventHandler(this.edtNumeroFinal_Leave);
            // 
            // edtNumeroInicial
            // 
            this.edtNumeroInicial.EditValue = "";
            this.edtNumeroInicial.Location = new System.Drawing.Point(70, 28);
            this.edtNumeroInicial.Name = "edtNumeroInicial";
            this.edtNumeroInicial.Properties.MaxLength = 9;
            this.edtNumeroInicial.Size = new System.Drawing.Size(80, 20);
            this.edtNumeroInicial.StyleController = this.styleController;
            this.edtNumeroInicial.TabIndex = 1;
            this.edtNumeroInicial.ToolTip = "Número Inicial";
            this.edtNumeroInicial.Leave += new System.EventHandler(this.edtNumeroInicial_Leave);
            // 
            // lblNumeroInicial
            // 
            this.lblNumeroInicial.Location = new System.Drawing.Point(8, 32);
            this.lblNumeroInicial.Name = "lblNumeroInicial";
            this.lblNumeroInicial.Size = new System.Drawing.Size(34, 13);
            this.lblNumeroInicial.TabIndex = 0;
            this.lblNumeroInicial.Text = "Inicial :";
            // 
            // lblNumeroFinal
            // 
            this.lblNumeroFinal.Location = new System.Drawing.Point(156, 32);
            this.lblNumeroFinal.Name = "lblNumeroFinal";
            this.lblNumeroFinal.Size = new System.Drawing.Size(32, 13);
            this.lblNumeroFinal.TabIndex = 2;
            this.lblNumeroFinal.Text = "Final : ";
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.lkpCategoria);
            this.gpbFiltro.Controls.Add(this.lblCategoria);
            this.gpbFiltro.Controls.Add(this.llbCentroCusto);
            this.gpbFiltro.Controls.Add(this.lkpCentroCusto);
            this.gpbFiltro.Controls.Add(this.lblVendedor);
            this.gpbFiltro.Controls.Add(this.edtVendedor);
            this.gpbFiltro.Controls.Add(this.edtPessoaNome);
            this.gpbFiltro.Controls.Add(this.lblPessoaNome);
            this.gpbFiltro.Controls.Add(this.edtOrdemServico);
            this.gpbFiltro.Controls.Add(this.lblOrdemServico);
            this.gpbFiltro.Controls.Add(this.edtLote);
            this.gpbFiltro.Controls.Add(this.lblLote);
            this.gpbFiltro.Controls.Add(this.lblPessoa);
            this.gpbFiltro.Controls.Add(this.lkpPessoa);
            this.gpbFiltro.Controls.Add(this.lblTipoNota);
            this.gpbFiltro.Controls.Add(this.edtTipoNota);
            this.gpbFiltro.Controls.Add(this.edtFilial);
            this.gpbFiltro.Controls.Add(this.lblFilial);
            this.gpbFiltro.Location = new System.Drawing.Point(12, 12);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(552, 139);
            this.gpbFiltro.TabIndex = 0;
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(371, 60);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
            this.lkpCategoria.Size = new System.Drawing.Size(174, 20);
            this.lkpCategoria.StyleController = this.styleController;
            this.lkpCategoria.TabIndex = 7;
            this.lkpCategoria.ToolTip = "Categoria de Pessoa";
            this.lkpCategoria.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpCategoria.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCategoria_ButtonClick);
            this.lkpCategoria.Leave += new System.EventHandler(this.lkpCategoria_Leave);
            // 
            // lblCategoria
            // 
            this.lblCategoria.Location = new System.Drawing.Point(316, 64);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new System.Drawing.Size(51, 13);
            this.lblCategoria.TabIndex = 6;
            this.lblCategoria.Text = "Categoria:";
            // 
            // llbCentroCusto
            // 
            this.llbCentroCusto.Location = new System.Drawing.Point(316, 113);
            this.llbCentroCusto.Name = "llbCentroCusto";
            this.llbCentroCusto.Size = new System.Drawing.Size(56, 13);
            this.llbCentroCusto.TabIndex = 16;
            this.llbCentroCusto.Text = "Cto. Custo:";
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new System.Drawing.Point(378, 110);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCentroCusto.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(167, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 17;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new System.EventHandler(this.lkpCentroCusto_Leave);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(8, 113);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 14;
            this.lblVendedor.Text = "Vendedor :";
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(70, 110);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
            this.edtVendedor.Size = new System.Drawing.Size(240, 20);
            this.edtVendedor.StyleController = this.styleController;
            this.edtVendedor.TabIndex = 15;
            this.edtVendedor.ToolTip = "Lista de Vendedores";
            this.edtVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtVendedor_ButtonClick);
            this.edtVendedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtVendedor_KeyPress);
            // 
            // edtPessoaNome
            // 
            this.edtPessoaNome.Location = new System.Drawing.Point(70, 85);
            this.edtPessoaNome.Name = "edtPessoaNome";
            this.edtPessoaNome.Size = new System.Drawing.Size(240, 20);
            this.edtPessoaNome.StyleController = this.styleController;
            this.edtPessoaNome.TabIndex = 9;
            this.edtPessoaNome.ToolTip = "Nome da Pessoa (pode usar % antes e depois do nome a pesquisar)";
            // 
            // lblPessoaNome
            // 
            this.lblPessoaNome.Location = new System.Drawing.Point(8, 89);
            this.lblPessoaNome.Name = "lblPessoaNome";
            this.lblPessoaNome.Size = new System.Drawing.Size(58, 13);
            this.lblPessoaNome.TabIndex = 8;
            this.lblPessoaNome.Text = "Pes. Nome :";
            // 
            // edtOrdemServico
            // 
            this.edtOrdemServico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtOrdemServico.Location = new System.Drawing.Point(464, 85);
            this.edtOrdemServico.Name = "edtOrdemServico";
            this.edtOrdemServico.Properties.IsFloatValue = false;
            this.edtOrdemServico.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtOrdemServico.Size = new System.Drawing.Size(81, 20);
            this.edtOrdemServico.StyleController = this.styleController;
            this.edtOrdemServico.TabIndex = 13;
            this.edtOrdemServico.ToolTip = "Controle da Ordem de Serviço";
            // 
            // lblOrdemServico
            // 
            this.lblOrdemServico.Location = new System.Drawing.Point(436, 89);
            this.lblOrdemServico.Name = "lblOrdemServico";
            this.lblOrdemServico.Size = new System.Drawing.Size(21, 13);
            this.lblOrdemServico.TabIndex = 12;
            this.lblOrdemServico.Text = "OS :";
            // 
            // edtLote
            // 
            this.edtLote.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtLote.Location = new System.Drawing.Point(349, 85);
            this.edtLote.Name = "edtLote";
            this.edtLote.Properties.IsFloatValue = false;
            this.edtLote.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtLote.Size = new System.Drawing.Size(81, 20);
            this.edtLote.StyleController = this.styleController;
            this.edtLote.TabIndex = 11;
            this.edtLote.ToolTip = "Controle do Lote";
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(316, 89);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(28, 13);
            this.lblLote.TabIndex = 10;
            this.lblLote.Text = "Lote :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(8, 64);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 4;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(70, 60);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(240, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 5;
            this.lkpPessoa.ToolTip = "Pessoa";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(8, 39);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(61, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipos Nota : ";
            // 
            // edtTipoNota
            // 
            this.edtTipoNota.Location = new System.Drawing.Point(70, 35);
            this.edtTipoNota.Name = "edtTipoNota";
            this.edtTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject14, "", null, null, true)});
            this.edtTipoNota.Size = new System.Drawing.Size(475, 20);
            this.edtTipoNota.StyleController = this.styleController;
            this.edtTipoNota.TabIndex = 3;
            this.edtTipoNota.ToolTip = "Lista de Tipos de Nota";
            this.edtTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoNota_ButtonClick);
            this.edtTipoNota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTipoNota_KeyPress);
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(70, 10);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject15, "", null, null, true)});
            this.edtFilial.Size = new System.Drawing.Size(475, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.ToolTip = "Lista de Filiais";
            this.edtFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFilial_ButtonClick);
            this.edtFilial.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFilial_KeyPress);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(32, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filiais :";
            // 
            // grpDataDigitacao
            // 
            this.grpDataDigitacao.Controls.Add(this.lblDataFinalDigitacao);
            this.grpDataDigitacao.Controls.Add(this.lblDataInicialDigitacao);
            this.grpDataDigitacao.Controls.Add(this.edtDataInicialDigitacao);
            this.grpDataDigitacao.Controls.Add(this.edtDataFinalDigitacao);
            this.grpDataDigitacao.Location = new System.Drawing.Point(297, 281);
            this.grpDataDigitacao.Name = "grpDataDigitacao";
            this.grpDataDigitacao.Size = new System.Drawing.Size(267, 55);
            this.grpDataDigitacao.TabIndex = 6;
            this.grpDataDigitacao.Text = "Período Digitação";
            // 
            // lblDataFinalDigitacao
            // 
            this.lblDataFinalDigitacao.Location = new System.Drawing.Point(139, 32);
            this.lblDataFinalDigitacao.Name = "lblDataFinalDigitacao";
            this.lblDataFinalDigitacao.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinalDigitacao.TabIndex = 2;
            this.lblDataFinalDigitacao.Text = "Final : ";
            // 
            // lblDataInicialDigitacao
            // 
            this.lblDataInicialDigitacao.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicialDigitacao.Name = "lblDataInicialDigitacao";
            this.lblDataInicialDigitacao.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicialDigitacao.TabIndex = 0;
            this.lblDataInicialDigitacao.Text = "Inicial : ";
            // 
            // edtDataInicialDigitacao
            // 
            this.edtDataInicialDigitacao.CausesValidation = false;
            this.edtDataInicialDigitacao.EditValue = null;
            this.edtDataInicialDigitacao.Location = new System.Drawing.Point(46, 28);
            this.edtDataInicialDigitacao.Name = "edtDataInicialDigitacao";
            this.edtDataInicialDigitacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicialDigitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicialDigitacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicialDigitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicialDigitacao.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicialDigitacao.StyleController = this.styleController;
            this.edtDataInicialDigitacao.TabIndex = 1;
            this.edtDataInicialDigitacao.ToolTip = "Data Digitação Inicial";
            // 
            // edtDataFinalDigitacao
            // 
            this.edtDataFinalDigitacao.CausesValidation = false;
            this.edtDataFinalDigitacao.EditValue = null;
            this.edtDataFinalDigitacao.Location = new System.Drawing.Point(175, 28);
            this.edtDataFinalDigitacao.Name = "edtDataFinalDigitacao";
            this.edtDataFinalDigitacao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinalDigitacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinalDigitacao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinalDigitacao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinalDigitacao.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinalDigitacao.StyleController = this.styleController;
            this.edtDataFinalDigitacao.TabIndex = 3;
            this.edtDataFinalDigitacao.ToolTip = "Data Digitação Final";
            // 
            // grpDataEmissao
            // 
            this.grpDataEmissao.Controls.Add(this.edtDataInicialEmissao);
            this.grpDataEmissao.Controls.Add(this.lblDataFinalEmissao);
            this.grpDataEmissao.Controls.Add(this.lblDataInicialEmissao);
            this.grpDataEmissao.Controls.Add(this.edtDataFinalEmissao);
            this.grpDataEmissao.Location = new System.Drawing.Point(12, 281);
            this.grpDataEmissao.Name = "grpDataEmissao";
            this.grpDataEmissao.Size = new System.Drawing.Size(275, 55);
            this.grpDataEmissao.TabIndex = 5;
            this.grpDataEmissao.Text = "Data Emissão";
            // 
            // edtDataInicialEmissao
            // 
            this.edtDataInicialEmissao.CausesValidation = false;
            this.edtDataInicialEmissao.EditValue = null;
            this.edtDataInicialEmissao.Location = new System.Drawing.Point(70, 28);
            this.edtDataInicialEmissao.Name = "edtDataInicialEmissao";
            this.edtDataInicialEmissao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicialEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicialEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicialEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicialEmissao.Size = new System.Drawing.Size(80, 20);
            this.edtDataInicialEmissao.StyleController = this.styleController;
            this.edtDataInicialEmissao.TabIndex = 1;
            this.edtDataInicialEmissao.ToolTip = "Data Inicial";
            // 
            // lblDataFinalEmissao
            // 
            this.lblDataFinalEmissao.Location = new System.Drawing.Point(156, 32);
            this.lblDataFinalEmissao.Name = "lblDataFinalEmissao";
            this.lblDataFinalEmissao.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinalEmissao.TabIndex = 2;
            this.lblDataFinalEmissao.Text = "Final : ";
            // 
            // lblDataInicialEmissao
            // 
            this.lblDataInicialEmissao.Location = new System.Drawing.Point(8, 32);
            this.lblDataInicialEmissao.Name = "lblDataInicialEmissao";
            this.lblDataInicialEmissao.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicialEmissao.TabIndex = 0;
            this.lblDataInicialEmissao.Text = "Inicial : ";
            // 
            // edtDataFinalEmissao
            // 
            this.edtDataFinalEmissao.CausesValidation = false;
            this.edtDataFinalEmissao.EditValue = null;
            this.edtDataFinalEmissao.Location = new System.Drawing.Point(188, 28);
            this.edtDataFinalEmissao.Name = "edtDataFinalEmissao";
            this.edtDataFinalEmissao.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinalEmissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinalEmissao.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinalEmissao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinalEmissao.Size = new System.Drawing.Size(80, 20);
            this.edtDataFinalEmissao.StyleController = this.styleController;
            this.edtDataFinalEmissao.TabIndex = 3;
            this.edtDataFinalEmissao.ToolTip = "Data Final";
            // 
            // FormFiltroPesquisaNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(574, 474);
            this.Controls.Add(this.grpDataEmissao);
            this.Controls.Add(this.grpDataDigitacao);
            this.Controls.Add(this.gpbFiltro);
            this.Controls.Add(this.gpbNumero);
            this.Controls.Add(this.gpbTotal);
            this.Controls.Add(this.grpItem);
            this.Controls.Add(this.grpCancelada);
            this.Controls.Add(this.grpData);
            this.Name = "FormFiltroPesquisaNotas";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpData, 0);
            this.Controls.SetChildIndex(this.grpCancelada, 0);
            this.Controls.SetChildIndex(this.grpItem, 0);
            this.Controls.SetChildIndex(this.gpbTotal, 0);
            this.Controls.SetChildIndex(this.gpbNumero, 0);
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            this.Controls.SetChildIndex(this.grpDataDigitacao, 0);
            this.Controls.SetChildIndex(this.grpDataEmissao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialCanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalCanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpData)).EndInit();
            this.grpData.ResumeLayout(false);
            this.grpData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCancelada)).EndInit();
            this.grpCancelada.ResumeLayout(false);
            this.grpCancelada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpItem)).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbTotal)).EndInit();
            this.gpbTotal.ResumeLayout(false);
            this.gpbTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNumero)).EndInit();
            this.gpbNumero.ResumeLayout(false);
            this.gpbNumero.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoaNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdemServico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataDigitacao)).EndInit();
            this.grpDataDigitacao.ResumeLayout(false);
            this.grpDataDigitacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialDigitacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialDigitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalDigitacao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalDigitacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDataEmissao)).EndInit();
            this.grpDataEmissao.ResumeLayout(false);
            this.grpDataEmissao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicialEmissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalEmissao.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinalEmissao.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        public DevExpress.XtraEditors.DateEdit edtDataInicialCanc;
        public DevExpress.XtraEditors.DateEdit edtDataFinalCanc;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ButtonEdit edtItem;
        private DevExpress.XtraEditors.GroupControl grpData;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraEditors.GroupControl grpCancelada;
        private DevExpress.XtraEditors.LabelControl lblDataFinalCanc;
        private DevExpress.XtraEditors.LabelControl lblDataInicialCanc;
        private DevExpress.XtraEditors.LabelControl lblGrupo1;
        private DevExpress.XtraEditors.GroupControl grpItem;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo1;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo2;
        private DevExpress.XtraEditors.LabelControl lblGrupo2;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo3;
        private DevExpress.XtraEditors.LabelControl lblGrupo3;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos1;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos3;
        private DevExpress.XtraEditors.LookUpEdit lkpGrupos2;
        private DevExpress.XtraEditors.GroupControl gpbTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalInicial;
        private DevExpress.XtraEditors.SpinEdit edtTotalInicial;
        private DevExpress.XtraEditors.LabelControl lblTotalFinal;
        private DevExpress.XtraEditors.SpinEdit edtTotalFinal;
        private DevExpress.XtraEditors.GroupControl gpbNumero;
        private DevExpress.XtraEditors.LabelControl lblNumeroInicial;
        private DevExpress.XtraEditors.LabelControl lblNumeroFinal;
        private DevExpress.XtraEditors.GroupControl gpbFiltro;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.ButtonEdit edtTipoNota;
        private DevExpress.XtraEditors.ButtonEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.SpinEdit edtOrdemServico;
        private DevExpress.XtraEditors.LabelControl lblOrdemServico;
        private DevExpress.XtraEditors.SpinEdit edtLote;
        private DevExpress.XtraEditors.LabelControl lblLote;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        public DevExpress.XtraEditors.ComboBoxEdit lkpPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoaNome;
        private DevExpress.XtraEditors.TextEdit edtPessoaNome;
        private DevExpress.XtraEditors.TextEdit edtNumeroFinal;
        private DevExpress.XtraEditors.TextEdit edtNumeroInicial;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.ButtonEdit edtVendedor;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCentroCusto;
        private DevExpress.XtraEditors.LabelControl llbCentroCusto;
        public DevExpress.XtraEditors.ComboBoxEdit lkpCategoria;
        private DevExpress.XtraEditors.LabelControl lblCategoria;
        private DevExpress.XtraEditors.GroupControl grpDataDigitacao;
        private DevExpress.XtraEditors.LabelControl lblDataFinalDigitacao;
        private DevExpress.XtraEditors.LabelControl lblDataInicialDigitacao;
        public DevExpress.XtraEditors.DateEdit edtDataInicialDigitacao;
        public DevExpress.XtraEditors.DateEdit edtDataFinalDigitacao;
        private DevExpress.XtraEditors.GroupControl grpDataEmissao;
        public DevExpress.XtraEditors.DateEdit edtDataInicialEmissao;
        private DevExpress.XtraEditors.LabelControl lblDataFinalEmissao;
        private DevExpress.XtraEditors.LabelControl lblDataInicialEmissao;
        public DevExpress.XtraEditors.DateEdit edtDataFinalEmissao;
    }
}
