using System;

namespace Zalneren.Forms.Forms.Util
{
	partial class FormFiltroGerenciadorNFSe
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
			this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
			this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
			this.edtDataCancelamentoInicial = new DevExpress.XtraEditors.DateEdit();
			this.edtDataCancelamentoFinal = new DevExpress.XtraEditors.DateEdit();
			this.lblItem = new DevExpress.XtraEditors.LabelControl();
			this.edtItem = new DevExpress.XtraEditors.ButtonEdit();
			this.gpbData = new DevExpress.XtraEditors.GroupControl();
			this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
			this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
			this.gpbDataCancelamento = new DevExpress.XtraEditors.GroupControl();
			this.lblDataCancelamentoFinal = new DevExpress.XtraEditors.LabelControl();
			this.lblDataCancelamentoInicial = new DevExpress.XtraEditors.LabelControl();
			this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();
			this.gpbItem = new DevExpress.XtraEditors.GroupControl();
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
			this.gpbNumeroNFSe = new DevExpress.XtraEditors.GroupControl();
			this.edtNumeroNFSeFinal = new DevExpress.XtraEditors.TextEdit();
			this.edtNumeroNFSeInicial = new DevExpress.XtraEditors.TextEdit();
			this.lblNumeroNFSeInicial = new DevExpress.XtraEditors.LabelControl();
			this.lblNumeroNFSeFinal = new DevExpress.XtraEditors.LabelControl();
			this.gpbDataEmissao = new DevExpress.XtraEditors.GroupControl();
			this.lblDataEmissaoFinal = new DevExpress.XtraEditors.LabelControl();
			this.lblDataEmissaoInicial = new DevExpress.XtraEditors.LabelControl();
			this.edtDataEmissaoInicial = new DevExpress.XtraEditors.DateEdit();
			this.edtDataEmissaoFinal = new DevExpress.XtraEditors.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoInicial.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoInicial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoFinal.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoFinal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbData)).BeginInit();
			this.gpbData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbDataCancelamento)).BeginInit();
			this.gpbDataCancelamento.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbItem)).BeginInit();
			this.gpbItem.SuspendLayout();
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
			((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPessoaNome.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtOrdemServico.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbNumeroNFSe)).BeginInit();
			this.gpbNumeroNFSe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtNumeroNFSeFinal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNumeroNFSeInicial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbDataEmissao)).BeginInit();
			this.gpbDataEmissao.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoInicial.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoInicial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFinal.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFinal.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 451);
			this.panelControlBarra.Size = new System.Drawing.Size(579, 36);
			// 
			// btnAplicaFiltro
			// 
			this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAplicaFiltro.Appearance.Options.UseFont = true;
			this.btnAplicaFiltro.Location = new System.Drawing.Point(414, 5);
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
			this.btnFechar.Location = new System.Drawing.Point(494, 5);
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
			this.edtDataInicial.Location = new System.Drawing.Point(65, 26);
			this.edtDataInicial.Name = "edtDataInicial";
			this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtDataInicial.Size = new System.Drawing.Size(83, 20);
			this.edtDataInicial.StyleController = this.styleController;
			this.edtDataInicial.TabIndex = 1;
			this.edtDataInicial.ToolTip = "Data Inicial";
			// 
			// edtDataFinal
			// 
			this.edtDataFinal.CausesValidation = false;
			this.edtDataFinal.EditValue = null;
			this.edtDataFinal.Location = new System.Drawing.Point(185, 26);
			this.edtDataFinal.Name = "edtDataFinal";
			this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtDataFinal.Size = new System.Drawing.Size(83, 20);
			this.edtDataFinal.StyleController = this.styleController;
			this.edtDataFinal.TabIndex = 3;
			this.edtDataFinal.ToolTip = "Data Final";
			// 
			// edtDataCancelamentoInicial
			// 
			this.edtDataCancelamentoInicial.CausesValidation = false;
			this.edtDataCancelamentoInicial.EditValue = null;
			this.edtDataCancelamentoInicial.Location = new System.Drawing.Point(65, 26);
			this.edtDataCancelamentoInicial.Name = "edtDataCancelamentoInicial";
			this.edtDataCancelamentoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.edtDataCancelamentoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtDataCancelamentoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtDataCancelamentoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtDataCancelamentoInicial.Size = new System.Drawing.Size(83, 20);
			this.edtDataCancelamentoInicial.StyleController = this.styleController;
			this.edtDataCancelamentoInicial.TabIndex = 1;
			this.edtDataCancelamentoInicial.ToolTip = "Data Cancelamento Inicial";
			// 
			// edtDataCancelamentoFinal
			// 
			this.edtDataCancelamentoFinal.CausesValidation = false;
			this.edtDataCancelamentoFinal.EditValue = null;
			this.edtDataCancelamentoFinal.Location = new System.Drawing.Point(185, 26);
			this.edtDataCancelamentoFinal.Name = "edtDataCancelamentoFinal";
			this.edtDataCancelamentoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.edtDataCancelamentoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtDataCancelamentoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtDataCancelamentoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtDataCancelamentoFinal.Size = new System.Drawing.Size(83, 20);
			this.edtDataCancelamentoFinal.StyleController = this.styleController;
			this.edtDataCancelamentoFinal.TabIndex = 3;
			this.edtDataCancelamentoFinal.ToolTip = "Data Cancelamento Final";
			// 
			// lblItem
			// 
			this.lblItem.Location = new System.Drawing.Point(8, 106);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(29, 13);
			this.lblItem.TabIndex = 6;
			this.lblItem.Text = "Item :";
			// 
			// edtItem
			// 
			this.edtItem.Location = new System.Drawing.Point(65, 102);
			this.edtItem.Name = "edtItem";
			this.edtItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
			this.edtItem.Size = new System.Drawing.Size(479, 20);
			this.edtItem.StyleController = this.styleController;
			this.edtItem.TabIndex = 7;
			this.edtItem.ToolTip = "Lista de Itens";
			this.edtItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
			this.edtItem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtItem_KeyPress);
			// 
			// gpbData
			// 
			this.gpbData.Controls.Add(this.lblDataFinal);
			this.gpbData.Controls.Add(this.lblDataInicial);
			this.gpbData.Controls.Add(this.edtDataInicial);
			this.gpbData.Controls.Add(this.edtDataFinal);
			this.gpbData.Location = new System.Drawing.Point(12, 191);
			this.gpbData.Name = "gpbData";
			this.gpbData.Size = new System.Drawing.Size(276, 53);
			this.gpbData.TabIndex = 3;
			this.gpbData.Text = "Data";
			// 
			// lblDataFinal
			// 
			this.lblDataFinal.Location = new System.Drawing.Point(152, 30);
			this.lblDataFinal.Name = "lblDataFinal";
			this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
			this.lblDataFinal.TabIndex = 2;
			this.lblDataFinal.Text = "Final : ";
			// 
			// lblDataInicial
			// 
			this.lblDataInicial.Location = new System.Drawing.Point(8, 30);
			this.lblDataInicial.Name = "lblDataInicial";
			this.lblDataInicial.Size = new System.Drawing.Size(37, 13);
			this.lblDataInicial.TabIndex = 0;
			this.lblDataInicial.Text = "Inicial : ";
			// 
			// gpbDataCancelamento
			// 
			this.gpbDataCancelamento.Controls.Add(this.lblDataCancelamentoFinal);
			this.gpbDataCancelamento.Controls.Add(this.lblDataCancelamentoInicial);
			this.gpbDataCancelamento.Controls.Add(this.edtDataCancelamentoInicial);
			this.gpbDataCancelamento.Controls.Add(this.edtDataCancelamentoFinal);
			this.gpbDataCancelamento.Location = new System.Drawing.Point(12, 251);
			this.gpbDataCancelamento.Name = "gpbDataCancelamento";
			this.gpbDataCancelamento.Size = new System.Drawing.Size(276, 53);
			this.gpbDataCancelamento.TabIndex = 5;
			this.gpbDataCancelamento.Text = "Data Cancelamento";
			// 
			// lblDataCancelamentoFinal
			// 
			this.lblDataCancelamentoFinal.Location = new System.Drawing.Point(152, 30);
			this.lblDataCancelamentoFinal.Name = "lblDataCancelamentoFinal";
			this.lblDataCancelamentoFinal.Size = new System.Drawing.Size(32, 13);
			this.lblDataCancelamentoFinal.TabIndex = 2;
			this.lblDataCancelamentoFinal.Text = "Final : ";
			// 
			// lblDataCancelamentoInicial
			// 
			this.lblDataCancelamentoInicial.Location = new System.Drawing.Point(8, 30);
			this.lblDataCancelamentoInicial.Name = "lblDataCancelamentoInicial";
			this.lblDataCancelamentoInicial.Size = new System.Drawing.Size(37, 13);
			this.lblDataCancelamentoInicial.TabIndex = 0;
			this.lblDataCancelamentoInicial.Text = "Inicial : ";
			// 
			// lblGrupo1
			// 
			this.lblGrupo1.Location = new System.Drawing.Point(8, 31);
			this.lblGrupo1.Name = "lblGrupo1";
			this.lblGrupo1.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo1.TabIndex = 0;
			this.lblGrupo1.Text = "Grupo 1 :";
			// 
			// gpbItem
			// 
			this.gpbItem.Controls.Add(this.lkpGrupos3);
			this.gpbItem.Controls.Add(this.lkpGrupos2);
			this.gpbItem.Controls.Add(this.lkpGrupos1);
			this.gpbItem.Controls.Add(this.lblGrupo3);
			this.gpbItem.Controls.Add(this.edtItem);
			this.gpbItem.Controls.Add(this.lblGrupo2);
			this.gpbItem.Controls.Add(this.lblItem);
			this.gpbItem.Controls.Add(this.lblGrupo1);
			this.gpbItem.Location = new System.Drawing.Point(12, 311);
			this.gpbItem.Name = "gpbItem";
			this.gpbItem.Size = new System.Drawing.Size(552, 130);
			this.gpbItem.TabIndex = 7;
			this.gpbItem.Text = "Item";
			// 
			// lkpGrupos3
			// 
			this.lkpGrupos3.Location = new System.Drawing.Point(65, 77);
			this.lkpGrupos3.Name = "lkpGrupos3";
			this.lkpGrupos3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "", null, null, true)});
			this.lkpGrupos3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
			this.lkpGrupos3.Properties.DisplayMember = "Descricao";
			this.lkpGrupos3.Properties.NullText = "";
			this.lkpGrupos3.Properties.ShowHeader = false;
			this.lkpGrupos3.Properties.ValueMember = "Handle";
			this.lkpGrupos3.Size = new System.Drawing.Size(479, 20);
			this.lkpGrupos3.StyleController = this.styleController;
			this.lkpGrupos3.TabIndex = 5;
			this.lkpGrupos3.ToolTip = "Grupo 3 (usado para filtrar a lista de Itens)";
			this.lkpGrupos3.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos3_ButtonClick);
			// 
			// lkpGrupos2
			// 
			this.lkpGrupos2.Location = new System.Drawing.Point(65, 52);
			this.lkpGrupos2.Name = "lkpGrupos2";
			this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, "", null, null, true)});
			this.lkpGrupos2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
			this.lkpGrupos2.Properties.DisplayMember = "Descricao";
			this.lkpGrupos2.Properties.NullText = "";
			this.lkpGrupos2.Properties.ShowHeader = false;
			this.lkpGrupos2.Properties.ValueMember = "Handle";
			this.lkpGrupos2.Size = new System.Drawing.Size(479, 20);
			this.lkpGrupos2.StyleController = this.styleController;
			this.lkpGrupos2.TabIndex = 3;
			this.lkpGrupos2.ToolTip = "Grupo 2 (usado para filtrar a lista de Itens)";
			this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos2_ButtonClick);
			// 
			// lkpGrupos1
			// 
			this.lkpGrupos1.Location = new System.Drawing.Point(65, 27);
			this.lkpGrupos1.Name = "lkpGrupos1";
			this.lkpGrupos1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject7, "", null, null, true)});
			this.lkpGrupos1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Nome", "Handle_Nome")});
			this.lkpGrupos1.Properties.DisplayMember = "Descricao";
			this.lkpGrupos1.Properties.NullText = "";
			this.lkpGrupos1.Properties.ShowHeader = false;
			this.lkpGrupos1.Properties.ValueMember = "Handle";
			this.lkpGrupos1.Size = new System.Drawing.Size(479, 20);
			this.lkpGrupos1.StyleController = this.styleController;
			this.lkpGrupos1.TabIndex = 1;
			this.lkpGrupos1.ToolTip = "Grupo 1 (usado para filtrar a lista de Itens)";
			this.lkpGrupos1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1_ButtonClick);
			// 
			// lblGrupo3
			// 
			this.lblGrupo3.Location = new System.Drawing.Point(8, 81);
			this.lblGrupo3.Name = "lblGrupo3";
			this.lblGrupo3.Size = new System.Drawing.Size(45, 13);
			this.lblGrupo3.TabIndex = 4;
			this.lblGrupo3.Text = "Grupo 3 :";
			// 
			// lblGrupo2
			// 
			this.lblGrupo2.Location = new System.Drawing.Point(8, 56);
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
			this.gpbTotal.Location = new System.Drawing.Point(296, 251);
			this.gpbTotal.Name = "gpbTotal";
			this.gpbTotal.Size = new System.Drawing.Size(268, 53);
			this.gpbTotal.TabIndex = 6;
			this.gpbTotal.Text = "Total";
			// 
			// edtTotalFinal
			// 
			this.edtTotalFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtTotalFinal.Location = new System.Drawing.Point(175, 26);
			this.edtTotalFinal.Name = "edtTotalFinal";
			this.edtTotalFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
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
			this.lblTotalInicial.Location = new System.Drawing.Point(8, 30);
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
			this.edtTotalInicial.Location = new System.Drawing.Point(47, 26);
			this.edtTotalInicial.Name = "edtTotalInicial";
			this.edtTotalInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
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
			this.lblTotalFinal.Location = new System.Drawing.Point(140, 30);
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
			this.gpbNumero.Location = new System.Drawing.Point(12, 131);
			this.gpbNumero.Name = "gpbNumero";
			this.gpbNumero.Size = new System.Drawing.Size(276, 53);
			this.gpbNumero.TabIndex = 1;
			this.gpbNumero.Text = "Número";
			// 
			// edtNumeroFinal
			// 
			this.edtNumeroFinal.EditValue = "";
			this.edtNumeroFinal.Location = new System.Drawing.Point(185, 26);
			this.edtNumeroFinal.Name = "edtNumeroFinal";
			this.edtNumeroFinal.Properties.MaxLength = 9;
			this.edtNumeroFinal.Size = new System.Drawing.Size(83, 20);
			this.edtNumeroFinal.StyleController = this.styleController;
			this.edtNumeroFinal.TabIndex = 3;
			this.edtNumeroFinal.ToolTip = "Número Final";
			this.edtNumeroFinal.Leave += new System.EventHandler(this.edtNumeroFinal_Leave);
			// 
			// edtNumeroInicial
			// 
			this.edtNumeroInicial.EditValue = "";
			this.edtNumeroInicial.Location = new System.Drawing.Point(65, 26);
			this.edtNumeroInicial.Name = "edtNumeroInicial";
			this.edtNumeroInicial.Properties.MaxLength = 9;
			this.edtNumeroInicial.Size = new System.Drawing.Size(83, 20);
			this.edtNumeroInicial.StyleController = this.styleController;
			this.edtNumeroInicial.TabIndex = 1;
			this.edtNumeroInicial.ToolTip = "Número Inicial";
			this.edtNumeroInicial.Leave += new System.EventHandler(this.edtNumeroInicial_Leave);
			// 
			// lblNumeroInicial
			// 
			this.lblNumeroInicial.Location = new System.Drawing.Point(8, 30);
			this.lblNumeroInicial.Name = "lblNumeroInicial";
			this.lblNumeroInicial.Size = new System.Drawing.Size(34, 13);
			this.lblNumeroInicial.TabIndex = 0;
			this.lblNumeroInicial.Text = "Inicial :";
			// 
			// lblNumeroFinal
			// 
			this.lblNumeroFinal.Location = new System.Drawing.Point(152, 30);
			this.lblNumeroFinal.Name = "lblNumeroFinal";
			this.lblNumeroFinal.Size = new System.Drawing.Size(32, 13);
			this.lblNumeroFinal.TabIndex = 2;
			this.lblNumeroFinal.Text = "Final : ";
			// 
			// gpbFiltro
			// 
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
			this.gpbFiltro.Location = new System.Drawing.Point(12, 12);
			this.gpbFiltro.Name = "gpbFiltro";
			this.gpbFiltro.ShowCaption = false;
			this.gpbFiltro.Size = new System.Drawing.Size(552, 112);
			this.gpbFiltro.TabIndex = 0;
			// 
			// lblVendedor
			// 
			this.lblVendedor.Location = new System.Drawing.Point(8, 87);
			this.lblVendedor.Name = "lblVendedor";
			this.lblVendedor.Size = new System.Drawing.Size(53, 13);
			this.lblVendedor.TabIndex = 12;
			this.lblVendedor.Text = "Vendedor :";
			// 
			// edtVendedor
			// 
			this.edtVendedor.Location = new System.Drawing.Point(65, 84);
			this.edtVendedor.Name = "edtVendedor";
			this.edtVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true)});
			this.edtVendedor.Size = new System.Drawing.Size(479, 20);
			this.edtVendedor.StyleController = this.styleController;
			this.edtVendedor.TabIndex = 13;
			this.edtVendedor.ToolTip = "Lista de Vendedores";
			this.edtVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtVendedor_ButtonClick);
			this.edtVendedor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtVendedor_KeyPress);
			// 
			// edtPessoaNome
			// 
			this.edtPessoaNome.Location = new System.Drawing.Point(65, 59);
			this.edtPessoaNome.Name = "edtPessoaNome";
			this.edtPessoaNome.Size = new System.Drawing.Size(240, 20);
			this.edtPessoaNome.StyleController = this.styleController;
			this.edtPessoaNome.TabIndex = 7;
			this.edtPessoaNome.ToolTip = "Nome da Pessoa (pode usar % antes e depois do nome a pesquisar)";
			// 
			// lblPessoaNome
			// 
			this.lblPessoaNome.Location = new System.Drawing.Point(8, 63);
			this.lblPessoaNome.Name = "lblPessoaNome";
			this.lblPessoaNome.Size = new System.Drawing.Size(52, 13);
			this.lblPessoaNome.TabIndex = 6;
			this.lblPessoaNome.Text = "Pes.Nome:";
			// 
			// edtOrdemServico
			// 
			this.edtOrdemServico.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtOrdemServico.Location = new System.Drawing.Point(462, 59);
			this.edtOrdemServico.Name = "edtOrdemServico";
			this.edtOrdemServico.Properties.IsFloatValue = false;
			this.edtOrdemServico.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.edtOrdemServico.Size = new System.Drawing.Size(82, 20);
			this.edtOrdemServico.StyleController = this.styleController;
			this.edtOrdemServico.TabIndex = 11;
			this.edtOrdemServico.ToolTip = "Controle da Ordem de Serviço";
			// 
			// lblOrdemServico
			// 
			this.lblOrdemServico.Location = new System.Drawing.Point(435, 63);
			this.lblOrdemServico.Name = "lblOrdemServico";
			this.lblOrdemServico.Size = new System.Drawing.Size(21, 13);
			this.lblOrdemServico.TabIndex = 10;
			this.lblOrdemServico.Text = "OS :";
			// 
			// edtLote
			// 
			this.edtLote.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtLote.Location = new System.Drawing.Point(342, 59);
			this.edtLote.Name = "edtLote";
			this.edtLote.Properties.IsFloatValue = false;
			this.edtLote.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.edtLote.Size = new System.Drawing.Size(83, 20);
			this.edtLote.StyleController = this.styleController;
			this.edtLote.TabIndex = 9;
			this.edtLote.ToolTip = "Controle do Lote";
			// 
			// lblLote
			// 
			this.lblLote.Location = new System.Drawing.Point(311, 63);
			this.lblLote.Name = "lblLote";
			this.lblLote.Size = new System.Drawing.Size(28, 13);
			this.lblLote.TabIndex = 8;
			this.lblLote.Text = "Lote :";
			// 
			// lblPessoa
			// 
			this.lblPessoa.Location = new System.Drawing.Point(8, 38);
			this.lblPessoa.Name = "lblPessoa";
			this.lblPessoa.Size = new System.Drawing.Size(41, 13);
			this.lblPessoa.TabIndex = 4;
			this.lblPessoa.Text = "Pessoa :";
			// 
			// lkpPessoa
			// 
			this.lkpPessoa.Location = new System.Drawing.Point(65, 34);
			this.lkpPessoa.Name = "lkpPessoa";
			this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", null, null, true)});
			this.lkpPessoa.Size = new System.Drawing.Size(479, 20);
			this.lkpPessoa.StyleController = this.styleController;
			this.lkpPessoa.TabIndex = 5;
			this.lkpPessoa.ToolTip = "Pessoa";
			this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
			this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
			// 
			// lblTipoNota
			// 
			this.lblTipoNota.Location = new System.Drawing.Point(8, 13);
			this.lblTipoNota.Name = "lblTipoNota";
			this.lblTipoNota.Size = new System.Drawing.Size(56, 13);
			this.lblTipoNota.TabIndex = 2;
			this.lblTipoNota.Text = "Tipo Nota : ";
			// 
			// edtTipoNota
			// 
			this.edtTipoNota.Location = new System.Drawing.Point(65, 9);
			this.edtTipoNota.Name = "edtTipoNota";
			this.edtTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", null, null, true)});
			this.edtTipoNota.Size = new System.Drawing.Size(479, 20);
			this.edtTipoNota.StyleController = this.styleController;
			this.edtTipoNota.TabIndex = 3;
			this.edtTipoNota.ToolTip = "Lista de Tipos de Nota";
			this.edtTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtTipoNota_ButtonClick);
			this.edtTipoNota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtTipoNota_KeyPress);
			// 
			// gpbNumeroNFSe
			// 
			this.gpbNumeroNFSe.Controls.Add(this.edtNumeroNFSeFinal);
			this.gpbNumeroNFSe.Controls.Add(this.edtNumeroNFSeInicial);
			this.gpbNumeroNFSe.Controls.Add(this.lblNumeroNFSeInicial);
			this.gpbNumeroNFSe.Controls.Add(this.lblNumeroNFSeFinal);
			this.gpbNumeroNFSe.Location = new System.Drawing.Point(296, 131);
			this.gpbNumeroNFSe.Name = "gpbNumeroNFSe";
			this.gpbNumeroNFSe.Size = new System.Drawing.Size(268, 53);
			this.gpbNumeroNFSe.TabIndex = 2;
			this.gpbNumeroNFSe.Text = "Número NFS-e";
			// 
			// edtNumeroNFSeFinal
			// 
			this.edtNumeroNFSeFinal.EditValue = "";
			this.edtNumeroNFSeFinal.Location = new System.Drawing.Point(175, 26);
			this.edtNumeroNFSeFinal.Name = "edtNumeroNFSeFinal";
			this.edtNumeroNFSeFinal.Properties.MaxLength = 9;
			this.edtNumeroNFSeFinal.Size = new System.Drawing.Size(85, 20);
			this.edtNumeroNFSeFinal.StyleController = this.styleController;
			this.edtNumeroNFSeFinal.TabIndex = 3;
			this.edtNumeroNFSeFinal.ToolTip = "Número Final";
			// 
			// edtNumeroNFSeInicial
			// 
			this.edtNumeroNFSeInicial.EditValue = "";
			this.edtNumeroNFSeInicial.Location = new System.Drawing.Point(47, 26);
			this.edtNumeroNFSeInicial.Name = "edtNumeroNFSeInicial";
			this.edtNumeroNFSeInicial.Properties.MaxLength = 9;
			this.edtNumeroNFSeInicial.Size = new System.Drawing.Size(85, 20);
			this.edtNumeroNFSeInicial.StyleController = this.styleController;
			this.edtNumeroNFSeInicial.TabIndex = 1;
			this.edtNumeroNFSeInicial.ToolTip = "Número Inicial";
			// 
			// lblNumeroNFSeInicial
			// 
			this.lblNumeroNFSeInicial.Location = new System.Drawing.Point(8, 30);
			this.lblNumeroNFSeInicial.Name = "lblNumeroNFSeInicial";
			this.lblNumeroNFSeInicial.Size = new System.Drawing.Size(34, 13);
			this.lblNumeroNFSeInicial.TabIndex = 0;
			this.lblNumeroNFSeInicial.Text = "Inicial :";
			// 
			// lblNumeroNFSeFinal
			// 
			this.lblNumeroNFSeFinal.Location = new System.Drawing.Point(140, 30);
			this.lblNumeroNFSeFinal.Name = "lblNumeroNFSeFinal";
			this.lblNumeroNFSeFinal.Size = new System.Drawing.Size(32, 13);
			this.lblNumeroNFSeFinal.TabIndex = 2;
			this.lblNumeroNFSeFinal.Text = "Final : ";
			// 
			// gpbDataEmissao
			// 
			this.gpbDataEmissao.Controls.Add(this.lblDataEmissaoFinal);
			this.gpbDataEmissao.Controls.Add(this.lblDataEmissaoInicial);
			this.gpbDataEmissao.Controls.Add(this.edtDataEmissaoInicial);
			this.gpbDataEmissao.Controls.Add(this.edtDataEmissaoFinal);
			this.gpbDataEmissao.Location = new System.Drawing.Point(296, 191);
			this.gpbDataEmissao.Name = "gpbDataEmissao";
			this.gpbDataEmissao.Size = new System.Drawing.Size(268, 53);
			this.gpbDataEmissao.TabIndex = 4;
			this.gpbDataEmissao.Text = "Data Emissão";
			// 
			// lblDataEmissaoFinal
			// 
			this.lblDataEmissaoFinal.Location = new System.Drawing.Point(140, 30);
			this.lblDataEmissaoFinal.Name = "lblDataEmissaoFinal";
			this.lblDataEmissaoFinal.Size = new System.Drawing.Size(32, 13);
			this.lblDataEmissaoFinal.TabIndex = 2;
			this.lblDataEmissaoFinal.Text = "Final : ";
			// 
			// lblDataEmissaoInicial
			// 
			this.lblDataEmissaoInicial.Location = new System.Drawing.Point(8, 30);
			this.lblDataEmissaoInicial.Name = "lblDataEmissaoInicial";
			this.lblDataEmissaoInicial.Size = new System.Drawing.Size(37, 13);
			this.lblDataEmissaoInicial.TabIndex = 0;
			this.lblDataEmissaoInicial.Text = "Inicial : ";
			// 
			// edtDataEmissaoInicial
			// 
			this.edtDataEmissaoInicial.CausesValidation = false;
			this.edtDataEmissaoInicial.EditValue = null;
			this.edtDataEmissaoInicial.Location = new System.Drawing.Point(47, 26);
			this.edtDataEmissaoInicial.Name = "edtDataEmissaoInicial";
			this.edtDataEmissaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.edtDataEmissaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtDataEmissaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtDataEmissaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtDataEmissaoInicial.Size = new System.Drawing.Size(85, 20);
			this.edtDataEmissaoInicial.StyleController = this.styleController;
			this.edtDataEmissaoInicial.TabIndex = 1;
			this.edtDataEmissaoInicial.ToolTip = "Data Inicial";
			// 
			// edtDataEmissaoFinal
			// 
			this.edtDataEmissaoFinal.CausesValidation = false;
			this.edtDataEmissaoFinal.EditValue = null;
			this.edtDataEmissaoFinal.Location = new System.Drawing.Point(175, 26);
			this.edtDataEmissaoFinal.Name = "edtDataEmissaoFinal";
			this.edtDataEmissaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.edtDataEmissaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtDataEmissaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtDataEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtDataEmissaoFinal.Size = new System.Drawing.Size(85, 20);
			this.edtDataEmissaoFinal.StyleController = this.styleController;
			this.edtDataEmissaoFinal.TabIndex = 3;
			this.edtDataEmissaoFinal.ToolTip = "Data Final";
			// 
			// FormFiltroGerenciadorNFSe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(579, 487);
			this.Controls.Add(this.gpbDataEmissao);
			this.Controls.Add(this.gpbNumeroNFSe);
			this.Controls.Add(this.gpbFiltro);
			this.Controls.Add(this.gpbNumero);
			this.Controls.Add(this.gpbTotal);
			this.Controls.Add(this.gpbItem);
			this.Controls.Add(this.gpbDataCancelamento);
			this.Controls.Add(this.gpbData);
			this.Name = "FormFiltroGerenciadorNFSe";
			this.nameForm = "FormUtilFiltro";
			this.Text = "Filtro";
			this.Controls.SetChildIndex(this.panelControlBarra, 0);
			this.Controls.SetChildIndex(this.gpbData, 0);
			this.Controls.SetChildIndex(this.gpbDataCancelamento, 0);
			this.Controls.SetChildIndex(this.gpbItem, 0);
			this.Controls.SetChildIndex(this.gpbTotal, 0);
			this.Controls.SetChildIndex(this.gpbNumero, 0);
			this.Controls.SetChildIndex(this.gpbFiltro, 0);
			this.Controls.SetChildIndex(this.gpbNumeroNFSe, 0);
			this.Controls.SetChildIndex(this.gpbDataEmissao, 0);
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoInicial.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoInicial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoFinal.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataCancelamentoFinal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbData)).EndInit();
			this.gpbData.ResumeLayout(false);
			this.gpbData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbDataCancelamento)).EndInit();
			this.gpbDataCancelamento.ResumeLayout(false);
			this.gpbDataCancelamento.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbItem)).EndInit();
			this.gpbItem.ResumeLayout(false);
			this.gpbItem.PerformLayout();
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
			((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPessoaNome.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtOrdemServico.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTipoNota.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbNumeroNFSe)).EndInit();
			this.gpbNumeroNFSe.ResumeLayout(false);
			this.gpbNumeroNFSe.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtNumeroNFSeFinal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtNumeroNFSeInicial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpbDataEmissao)).EndInit();
			this.gpbDataEmissao.ResumeLayout(false);
			this.gpbDataEmissao.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoInicial.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoInicial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFinal.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDataEmissaoFinal.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		public DevExpress.XtraEditors.DateEdit edtDataInicial;
		public DevExpress.XtraEditors.DateEdit edtDataFinal;
		public DevExpress.XtraEditors.DateEdit edtDataCancelamentoInicial;
		public DevExpress.XtraEditors.DateEdit edtDataCancelamentoFinal;
		private DevExpress.XtraEditors.LabelControl lblItem;
		private DevExpress.XtraEditors.ButtonEdit edtItem;
		private DevExpress.XtraEditors.GroupControl gpbData;
		private DevExpress.XtraEditors.LabelControl lblDataFinal;
		private DevExpress.XtraEditors.LabelControl lblDataInicial;
		private DevExpress.XtraEditors.GroupControl gpbDataCancelamento;
		private DevExpress.XtraEditors.LabelControl lblDataCancelamentoFinal;
		private DevExpress.XtraEditors.LabelControl lblDataCancelamentoInicial;
		private DevExpress.XtraEditors.LabelControl lblGrupo1;
		private DevExpress.XtraEditors.GroupControl gpbItem;
		public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo1;
		public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo2;
		public DevExpress.XtraEditors.ComboBoxEdit lkpGrupo3;
		private DevExpress.XtraEditors.LookUpEdit lkpGrupos3;
		private DevExpress.XtraEditors.LookUpEdit lkpGrupos2;
		private DevExpress.XtraEditors.LookUpEdit lkpGrupos1;
		private DevExpress.XtraEditors.LabelControl lblGrupo3;
		private DevExpress.XtraEditors.LabelControl lblGrupo2;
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
		private DevExpress.XtraEditors.GroupControl gpbNumeroNFSe;
		private DevExpress.XtraEditors.TextEdit edtNumeroNFSeFinal;
		private DevExpress.XtraEditors.TextEdit edtNumeroNFSeInicial;
		private DevExpress.XtraEditors.LabelControl lblNumeroNFSeInicial;
		private DevExpress.XtraEditors.LabelControl lblNumeroNFSeFinal;
		private DevExpress.XtraEditors.GroupControl gpbDataEmissao;
		private DevExpress.XtraEditors.LabelControl lblDataEmissaoFinal;
		private DevExpress.XtraEditors.LabelControl lblDataEmissaoInicial;
		public DevExpress.XtraEditors.DateEdit edtDataEmissaoInicial;
		public DevExpress.XtraEditors.DateEdit edtDataEmissaoFinal;
	}
}
