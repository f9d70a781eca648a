using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.Forms.Forms;
using Zalneren.Entity;
using Zalneren.Util;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;
using DevExpress.XtraScheduler;
using Zalneren.Forms.Properties;
using System.Drawing.Printing;

namespace Zalneren.Forms.Forms.Manutencao
{
	public partial class FormManBalanca : FormMan
	{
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
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
			this.lblDensidade = new DevExpress.XtraEditors.LabelControl();
			this.cbbDensidade = new DevExpress.XtraEditors.ComboBoxEdit();
			this.bsBalanca = new System.Windows.Forms.BindingSource();
			this.bsVeiculo = new System.Windows.Forms.BindingSource();
			this.bsBalancaParcelas = new System.Windows.Forms.BindingSource();
			this.gpbBalanca = new System.Windows.Forms.GroupBox();
			this.lkpTransportadora = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.cbbFrete = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmsFixarBalEntrada = new System.Windows.Forms.ContextMenuStrip();
			this.btnFixarBalEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.lkpBalEntrada = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.lkpBalSaida = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmsFixarBalSaida = new System.Windows.Forms.ContextMenuStrip();
			this.btnFixarBalSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.edtFantasia = new DevExpress.XtraEditors.TextEdit();
			this.lkpObra = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.edtFatorDensidade = new DevExpress.XtraEditors.SpinEdit();
			this.lblFatorDensidade = new DevExpress.XtraEditors.LabelControl();
			this.edtHora = new DevExpress.XtraEditors.TimeEdit();
			this.lkpBalancaStatus = new DevExpress.XtraEditors.LookUpEdit();
			this.lblBalancaStatus = new DevExpress.XtraEditors.LabelControl();
			this.edtFilial = new DevExpress.XtraEditors.TextEdit();
			this.lblFilial = new DevExpress.XtraEditors.LabelControl();
			this.lkpMotorista = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
			this.lblHora = new DevExpress.XtraEditors.LabelControl();
			this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblItem = new DevExpress.XtraEditors.LabelControl();
			this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
			this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
			this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
			this.lblData = new DevExpress.XtraEditors.LabelControl();
			this.edtData = new DevExpress.XtraEditors.DateEdit();
			this.edtMarca = new DevExpress.XtraEditors.TextEdit();
			this.lblMarca = new DevExpress.XtraEditors.LabelControl();
			this.edtVeiculoDescricao = new DevExpress.XtraEditors.TextEdit();
			this.lkpPlacaVeiculo = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
			this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblCliente = new DevExpress.XtraEditors.LabelControl();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
			this.gpbParcelas = new System.Windows.Forms.GroupBox();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.grdParcelas = new DevExpress.XtraGrid.GridControl();
			this.grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.gpbValores = new System.Windows.Forms.GroupBox();
			this.edtPesoTotal = new DevExpress.XtraEditors.SpinEdit();
			this.edtTotalProd = new DevExpress.XtraEditors.SpinEdit();
			this.lblTotalProduto = new DevExpress.XtraEditors.LabelControl();
			this.edtTotalFrete = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.edtValorProduto = new DevExpress.XtraEditors.SpinEdit();
			this.lblValorProduto = new DevExpress.XtraEditors.LabelControl();
			this.edtValorFrete = new DevExpress.XtraEditors.SpinEdit();
			this.lblValorFrete = new DevExpress.XtraEditors.LabelControl();
			this.edtQtdeCarregar = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.edtValorM3 = new DevExpress.XtraEditors.SpinEdit();
			this.lblValorM3 = new DevExpress.XtraEditors.LabelControl();
			this.edtPesoLiquidoTon = new DevExpress.XtraEditors.SpinEdit();
			this.lblPesoLiquidoTon = new DevExpress.XtraEditors.LabelControl();
			this.edtPesoLiquidoM3 = new DevExpress.XtraEditors.SpinEdit();
			this.lblPesoLiquidoM3 = new DevExpress.XtraEditors.LabelControl();
			this.edtValorTotal = new DevExpress.XtraEditors.SpinEdit();
			this.lblValorTotal = new DevExpress.XtraEditors.LabelControl();
			this.edtValorTon = new DevExpress.XtraEditors.SpinEdit();
			this.lblValorTon = new DevExpress.XtraEditors.LabelControl();
			this.edtPesoLiquido = new DevExpress.XtraEditors.SpinEdit();
			this.edtPesoDesconto = new DevExpress.XtraEditors.SpinEdit();
			this.edtPesoFinal = new DevExpress.XtraEditors.SpinEdit();
			this.lblPesoFinal = new DevExpress.XtraEditors.LabelControl();
			this.edtPesoInicial = new DevExpress.XtraEditors.SpinEdit();
			this.toolTipController2 = new DevExpress.Utils.ToolTipController();
			this.lblPesoInicial = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
			this.pnlTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbDensidade.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBalanca)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBalancaParcelas)).BeginInit();
			this.gpbBalanca.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbFrete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
			this.cmsFixarBalEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpBalEntrada.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpBalSaida.Properties)).BeginInit();
			this.cmsFixarBalSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtFantasia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpObra.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtFatorDensidade.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtHora.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpBalancaStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtVeiculoDescricao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpPlacaVeiculo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.gpbParcelas.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.gpbValores.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTotalProd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTotalFrete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorProduto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtQtdeCarregar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorM3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquidoTon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquidoM3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorTon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquido.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoDesconto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoFinal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoInicial.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnConfirmar
			// 
			this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnConfirmar.Appearance.Options.UseFont = true;
			this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.Location = new System.Drawing.Point(705, 5);
			// 
			// panelControlLinhaBottom
			// 
			this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
			this.panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);
			// 
			// lblTitulo
			// 
			this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.Location = new System.Drawing.Point(3, 6);
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
			this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
			// 
			// pnlTitulo
			// 
			this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
			this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
			this.pnlTitulo.Appearance.Options.UseBackColor = true;
			this.pnlTitulo.Appearance.Options.UseForeColor = true;
			this.pnlTitulo.Size = new System.Drawing.Size(790, 28);
			// 
			// styleController
			// 
			this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
			this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceDisabled.Options.UseBackColor = true;
			this.styleController.AppearanceDisabled.Options.UseFont = true;
			this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
			this.styleController.AppearanceFocused.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
			this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
			this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
			this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
			this.styleController.AppearanceReadOnly.Options.UseFont = true;
			// 
			// lblDensidade
			// 
			this.lblDensidade.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblDensidade.Location = new System.Drawing.Point(10, 193);
			this.lblDensidade.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblDensidade.Name = "lblDensidade";
			this.lblDensidade.Size = new System.Drawing.Size(57, 13);
			this.lblDensidade.TabIndex = 32;
			this.lblDensidade.Text = "Densidade :";
			// 
			// cbbDensidade
			// 
			this.cbbDensidade.Location = new System.Drawing.Point(84, 189);
			this.cbbDensidade.Name = "cbbDensidade";
			this.cbbDensidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbDensidade.Properties.ImmediatePopup = true;
			this.cbbDensidade.Properties.Items.AddRange(new object[] {
            "Seco",
            "Molhado"});
			this.cbbDensidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbbDensidade.Size = new System.Drawing.Size(90, 20);
			this.cbbDensidade.StyleController = this.styleController;
			this.cbbDensidade.TabIndex = 33;
			this.cbbDensidade.Validated += new System.EventHandler(this.cbbDensidade_Validated);
			// 
			// gpbBalanca
			// 
			this.gpbBalanca.Controls.Add(this.lkpTransportadora);
			this.gpbBalanca.Controls.Add(this.labelControl7);
			this.gpbBalanca.Controls.Add(this.cbbFrete);
			this.gpbBalanca.Controls.Add(this.lkpTipoNota);
			this.gpbBalanca.Controls.Add(this.lkpBalEntrada);
			this.gpbBalanca.Controls.Add(this.labelControl6);
			this.gpbBalanca.Controls.Add(this.lkpBalSaida);
			this.gpbBalanca.Controls.Add(this.labelControl5);
			this.gpbBalanca.Controls.Add(this.labelControl4);
			this.gpbBalanca.Controls.Add(this.labelControl2);
			this.gpbBalanca.Controls.Add(this.edtFantasia);
			this.gpbBalanca.Controls.Add(this.lkpObra);
			this.gpbBalanca.Controls.Add(this.labelControl3);
			this.gpbBalanca.Controls.Add(this.edtFatorDensidade);
			this.gpbBalanca.Controls.Add(this.lblFatorDensidade);
			this.gpbBalanca.Controls.Add(this.lblDensidade);
			this.gpbBalanca.Controls.Add(this.edtHora);
			this.gpbBalanca.Controls.Add(this.cbbDensidade);
			this.gpbBalanca.Controls.Add(this.lkpBalancaStatus);
			this.gpbBalanca.Controls.Add(this.lblBalancaStatus);
			this.gpbBalanca.Controls.Add(this.edtFilial);
			this.gpbBalanca.Controls.Add(this.lblFilial);
			this.gpbBalanca.Controls.Add(this.lkpMotorista);
			this.gpbBalanca.Controls.Add(this.lblMotorista);
			this.gpbBalanca.Controls.Add(this.lblHora);
			this.gpbBalanca.Controls.Add(this.lkpItem);
			this.gpbBalanca.Controls.Add(this.lblItem);
			this.gpbBalanca.Controls.Add(this.lblTipoNota);
			this.gpbBalanca.Controls.Add(this.lkpCondicao);
			this.gpbBalanca.Controls.Add(this.lblCondicao);
			this.gpbBalanca.Controls.Add(this.lblData);
			this.gpbBalanca.Controls.Add(this.edtData);
			this.gpbBalanca.Controls.Add(this.edtMarca);
			this.gpbBalanca.Controls.Add(this.lblMarca);
			this.gpbBalanca.Controls.Add(this.edtVeiculoDescricao);
			this.gpbBalanca.Controls.Add(this.lkpPlacaVeiculo);
			this.gpbBalanca.Controls.Add(this.lblPlaca);
			this.gpbBalanca.Controls.Add(this.lkpCliente);
			this.gpbBalanca.Controls.Add(this.lblCliente);
			this.gpbBalanca.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbBalanca.Location = new System.Drawing.Point(2, 2);
			this.gpbBalanca.Name = "gpbBalanca";
			this.gpbBalanca.Size = new System.Drawing.Size(786, 217);
			this.gpbBalanca.TabIndex = 0;
			this.gpbBalanca.TabStop = false;
			// 
			// lkpTransportadora
			// 
			this.lkpTransportadora.Location = new System.Drawing.Point(560, 141);
			this.lkpTransportadora.Name = "lkpTransportadora";
			this.lkpTransportadora.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.lkpTransportadora.Properties.Appearance.Options.UseBackColor = true;
			this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpTransportadora.Size = new System.Drawing.Size(216, 20);
			this.lkpTransportadora.StyleController = this.styleController;
			this.lkpTransportadora.TabIndex = 28;
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
			this.lkpTransportadora.Leave += new System.EventHandler(this.lkpTransportadora_Leave);
			this.lkpTransportadora.Validated += new System.EventHandler(this.lkpTransportadora_Validated);
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(470, 145);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(82, 13);
			this.labelControl7.TabIndex = 27;
			this.labelControl7.Text = "Transportadora :";
			// 
			// cbbFrete
			// 
			this.cbbFrete.Location = new System.Drawing.Point(369, 141);
			this.cbbFrete.Name = "cbbFrete";
			this.cbbFrete.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.cbbFrete.Properties.Appearance.Options.UseBackColor = true;
			this.cbbFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbbFrete.Properties.ImmediatePopup = true;
			this.cbbFrete.Properties.Items.AddRange(new object[] {
            "1.Emitente",
            "2.Destinatário",
            "3.Terceiros",
            "9.Sem frete"});
			this.cbbFrete.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbbFrete.Size = new System.Drawing.Size(95, 20);
			this.cbbFrete.StyleController = this.styleController;
			this.cbbFrete.TabIndex = 26;
			this.cbbFrete.Leave += new System.EventHandler(this.cbbFrete_Leave);
			this.cbbFrete.Validated += new System.EventHandler(this.cbbFrete_Validated);
			// 
			// lkpTipoNota
			// 
			this.lkpTipoNota.Location = new System.Drawing.Point(560, 69);
			this.lkpTipoNota.Name = "lkpTipoNota";
			this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpTipoNota.Properties.ContextMenuStrip = this.cmsFixarBalEntrada;
			this.lkpTipoNota.Size = new System.Drawing.Size(216, 20);
			this.lkpTipoNota.StyleController = this.styleController;
			this.lkpTipoNota.TabIndex = 14;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpTipoNota_EditValueChanging);
			this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
			// 
			// cmsFixarBalEntrada
			// 
			this.cmsFixarBalEntrada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFixarBalEntrada});
			this.cmsFixarBalEntrada.Name = "cmsFixarBalEntrada";
			this.cmsFixarBalEntrada.Size = new System.Drawing.Size(99, 26);
			this.cmsFixarBalEntrada.Click += new System.EventHandler(this.cmsFixarBalEntrada_Click);
			// 
			// btnFixarBalEntrada
			// 
			this.btnFixarBalEntrada.Name = "btnFixarBalEntrada";
			this.btnFixarBalEntrada.Size = new System.Drawing.Size(98, 22);
			this.btnFixarBalEntrada.Text = "Fixar";
			// 
			// lkpBalEntrada
			// 
			this.lkpBalEntrada.Location = new System.Drawing.Point(560, 165);
			this.lkpBalEntrada.Name = "lkpBalEntrada";
			this.lkpBalEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpBalEntrada.Properties.ContextMenuStrip = this.cmsFixarBalEntrada;
			this.lkpBalEntrada.Size = new System.Drawing.Size(216, 20);
			this.lkpBalEntrada.StyleController = this.styleController;
			this.lkpBalEntrada.TabIndex = 31;
            this.lkpBalEntrada.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBalEntrada_ButtonClick);
			this.lkpBalEntrada.Leave += new System.EventHandler(this.lkpBalEntrada_Leave);
			this.lkpBalEntrada.Validated += new System.EventHandler(this.lkpBalEntrada_Validated);
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(469, 193);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(73, 13);
			this.labelControl6.TabIndex = 36;
			this.labelControl6.Text = "Balança Saída :";
			// 
			// lkpBalSaida
			// 
			this.lkpBalSaida.Location = new System.Drawing.Point(560, 189);
			this.lkpBalSaida.Name = "lkpBalSaida";
			this.lkpBalSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpBalSaida.Properties.ContextMenuStrip = this.cmsFixarBalSaida;
			this.lkpBalSaida.Size = new System.Drawing.Size(216, 20);
			this.lkpBalSaida.StyleController = this.styleController;
			this.lkpBalSaida.TabIndex = 37;
            this.lkpBalSaida.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBalSaida_ButtonClick);
			this.lkpBalSaida.Leave += new System.EventHandler(this.lkpBalSaida_Leave);
			this.lkpBalSaida.Validated += new System.EventHandler(this.lkpBalSaida_Validated);
			// 
			// cmsFixarBalSaida
			// 
			this.cmsFixarBalSaida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFixarBalSaida});
			this.cmsFixarBalSaida.Name = "cmdFixarBalSaida";
			this.cmsFixarBalSaida.Size = new System.Drawing.Size(99, 26);
			this.cmsFixarBalSaida.Click += new System.EventHandler(this.cmsFixarBalSaida_Click);
			// 
			// btnFixarBalSaida
			// 
			this.btnFixarBalSaida.Name = "btnFixarBalSaida";
			this.btnFixarBalSaida.Size = new System.Drawing.Size(98, 22);
			this.btnFixarBalSaida.Text = "Fixar";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(469, 169);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(85, 13);
			this.labelControl5.TabIndex = 30;
			this.labelControl5.Text = "Balança Entrada :";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(330, 145);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(33, 13);
			this.labelControl4.TabIndex = 25;
			this.labelControl4.Text = "Frete :";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(10, 97);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(48, 13);
			this.labelControl2.TabIndex = 15;
			this.labelControl2.Text = "Fantasia :";
			// 
			// edtFantasia
			// 
			this.edtFantasia.Location = new System.Drawing.Point(84, 93);
			this.edtFantasia.Name = "edtFantasia";
			this.edtFantasia.Properties.MaxLength = 60;
			this.edtFantasia.Properties.ReadOnly = true;
			this.edtFantasia.Size = new System.Drawing.Size(380, 20);
			this.edtFantasia.StyleController = this.styleController;
			this.edtFantasia.TabIndex = 16;
			this.edtFantasia.TabStop = false;
			// 
			// lkpObra
			// 
			this.lkpObra.Location = new System.Drawing.Point(84, 141);
			this.lkpObra.Name = "lkpObra";
			this.lkpObra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpObra.Size = new System.Drawing.Size(240, 20);
			this.lkpObra.StyleController = this.styleController;
			this.lkpObra.TabIndex = 24;
            this.lkpObra.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpObra_ButtonClick);
			this.lkpObra.Leave += new System.EventHandler(this.lkpObra_Leave);
			this.lkpObra.Validated += new System.EventHandler(this.lkpObra_Validated);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(10, 145);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(31, 13);
			this.labelControl3.TabIndex = 23;
			this.labelControl3.Text = "Obra :";
			// 
			// edtFatorDensidade
			// 
			this.edtFatorDensidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtFatorDensidade.Location = new System.Drawing.Point(278, 189);
			this.edtFatorDensidade.Name = "edtFatorDensidade";
			this.edtFatorDensidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtFatorDensidade.Properties.DisplayFormat.FormatString = "N02";
			this.edtFatorDensidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtFatorDensidade.Properties.EditFormat.FormatString = "N02";
			this.edtFatorDensidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtFatorDensidade.Properties.Mask.EditMask = "N02";
			this.edtFatorDensidade.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtFatorDensidade.Properties.ReadOnly = true;
			this.edtFatorDensidade.Size = new System.Drawing.Size(100, 20);
			this.edtFatorDensidade.StyleController = this.styleController;
			this.edtFatorDensidade.TabIndex = 35;
			this.edtFatorDensidade.TabStop = false;
			// 
			// lblFatorDensidade
			// 
			this.lblFatorDensidade.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblFatorDensidade.Location = new System.Drawing.Point(186, 193);
			this.lblFatorDensidade.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblFatorDensidade.Name = "lblFatorDensidade";
			this.lblFatorDensidade.Size = new System.Drawing.Size(86, 13);
			this.lblFatorDensidade.TabIndex = 34;
			this.lblFatorDensidade.Text = "Fator Densidade :";
			// 
			// edtHora
			// 
			this.edtHora.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
			this.edtHora.Location = new System.Drawing.Point(710, 21);
			this.edtHora.Name = "edtHora";
			this.edtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtHora.Size = new System.Drawing.Size(66, 20);
			this.edtHora.StyleController = this.styleController;
			this.edtHora.TabIndex = 5;
			this.edtHora.TabStop = false;
			// 
			// lkpBalancaStatus
			// 
			this.lkpBalancaStatus.Location = new System.Drawing.Point(560, 117);
			this.lkpBalancaStatus.Name = "lkpBalancaStatus";
			this.lkpBalancaStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpBalancaStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
			this.lkpBalancaStatus.Properties.DisplayMember = "Descricao";
			this.lkpBalancaStatus.Properties.NullText = "";
			this.lkpBalancaStatus.Properties.ReadOnly = true;
			this.lkpBalancaStatus.Properties.ValueMember = "Handle";
			this.lkpBalancaStatus.Size = new System.Drawing.Size(216, 20);
			this.lkpBalancaStatus.StyleController = this.styleController;
			this.lkpBalancaStatus.TabIndex = 22;
			this.lkpBalancaStatus.TabStop = false;
			// 
			// lblBalancaStatus
			// 
			this.lblBalancaStatus.Location = new System.Drawing.Point(469, 121);
			this.lblBalancaStatus.Name = "lblBalancaStatus";
			this.lblBalancaStatus.Size = new System.Drawing.Size(38, 13);
			this.lblBalancaStatus.TabIndex = 21;
			this.lblBalancaStatus.Text = "Status :";
			// 
			// edtFilial
			// 
			this.edtFilial.Location = new System.Drawing.Point(84, 21);
			this.edtFilial.Name = "edtFilial";
			this.edtFilial.Properties.MaxLength = 60;
			this.edtFilial.Properties.ReadOnly = true;
			this.edtFilial.Size = new System.Drawing.Size(380, 20);
			this.edtFilial.StyleController = this.styleController;
			this.edtFilial.TabIndex = 1;
			this.edtFilial.TabStop = false;
			// 
			// lblFilial
			// 
			this.lblFilial.Location = new System.Drawing.Point(10, 25);
			this.lblFilial.Name = "lblFilial";
			this.lblFilial.Size = new System.Drawing.Size(27, 13);
			this.lblFilial.TabIndex = 0;
			this.lblFilial.Text = "Filial :";
			// 
			// lkpMotorista
			// 
			this.lkpMotorista.Location = new System.Drawing.Point(84, 117);
			this.lkpMotorista.Name = "lkpMotorista";
			this.lkpMotorista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpMotorista.Size = new System.Drawing.Size(380, 20);
			this.lkpMotorista.StyleController = this.styleController;
			this.lkpMotorista.TabIndex = 20;
            this.lkpMotorista.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotorista_ButtonClick);
			this.lkpMotorista.Validated += new System.EventHandler(this.lkpMotorista_Validated);
			// 
			// lblMotorista
			// 
			this.lblMotorista.Location = new System.Drawing.Point(10, 121);
			this.lblMotorista.Name = "lblMotorista";
			this.lblMotorista.Size = new System.Drawing.Size(52, 13);
			this.lblMotorista.TabIndex = 19;
			this.lblMotorista.Text = "Motorista :";
			// 
			// lblHora
			// 
			this.lblHora.Location = new System.Drawing.Point(674, 25);
			this.lblHora.Name = "lblHora";
			this.lblHora.Size = new System.Drawing.Size(30, 13);
			this.lblHora.TabIndex = 4;
			this.lblHora.Text = "Hora :";
			// 
			// lkpItem
			// 
			this.lkpItem.Location = new System.Drawing.Point(84, 165);
			this.lkpItem.Name = "lkpItem";
			this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpItem.Size = new System.Drawing.Size(380, 20);
			this.lkpItem.StyleController = this.styleController;
			this.lkpItem.TabIndex = 29;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpItem_EditValueChanging);
			this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
			// 
			// lblItem
			// 
			this.lblItem.Location = new System.Drawing.Point(10, 169);
			this.lblItem.Name = "lblItem";
			this.lblItem.Size = new System.Drawing.Size(45, 13);
			this.lblItem.TabIndex = 28;
			this.lblItem.Text = "Produto :";
			// 
			// lblTipoNota
			// 
			this.lblTipoNota.Location = new System.Drawing.Point(469, 73);
			this.lblTipoNota.Name = "lblTipoNota";
			this.lblTipoNota.Size = new System.Drawing.Size(53, 13);
			this.lblTipoNota.TabIndex = 13;
			this.lblTipoNota.Text = "Tipo Nota :";
			// 
			// lkpCondicao
			// 
			this.lkpCondicao.Location = new System.Drawing.Point(560, 93);
			this.lkpCondicao.Name = "lkpCondicao";
			this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject10, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Descrição")});
			this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
			this.lkpCondicao.Properties.NullText = "";
			this.lkpCondicao.Properties.ShowHeader = false;
			this.lkpCondicao.Properties.ValueMember = "Handle";
			this.lkpCondicao.Size = new System.Drawing.Size(216, 20);
			this.lkpCondicao.StyleController = this.styleController;
			this.lkpCondicao.TabIndex = 18;
			this.lkpCondicao.TabStop = false;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.EditValueChanged += new System.EventHandler(this.lkpCondicao_EditValueChanged);
			this.lkpCondicao.Validated += new System.EventHandler(this.lkpCondicao_Validated);
			// 
			// lblCondicao
			// 
			this.lblCondicao.Location = new System.Drawing.Point(469, 97);
			this.lblCondicao.Name = "lblCondicao";
			this.lblCondicao.Size = new System.Drawing.Size(51, 13);
			this.lblCondicao.TabIndex = 17;
			this.lblCondicao.Text = "Condição :";
			// 
			// lblData
			// 
			this.lblData.Location = new System.Drawing.Point(469, 25);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(30, 13);
			this.lblData.TabIndex = 2;
			this.lblData.Text = "Data :";
			// 
			// edtData
			// 
			this.edtData.CausesValidation = false;
			this.edtData.EditValue = null;
			this.edtData.Location = new System.Drawing.Point(560, 21);
			this.edtData.Name = "edtData";
			this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtData.Size = new System.Drawing.Size(107, 20);
			this.edtData.StyleController = this.styleController;
			this.edtData.TabIndex = 3;
			this.edtData.TabStop = false;
			this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
			// 
			// edtMarca
			// 
			this.edtMarca.Location = new System.Drawing.Point(560, 45);
			this.edtMarca.Name = "edtMarca";
			this.edtMarca.Properties.ReadOnly = true;
			this.edtMarca.Size = new System.Drawing.Size(216, 20);
			this.edtMarca.StyleController = this.styleController;
			this.edtMarca.TabIndex = 10;
			this.edtMarca.TabStop = false;
			// 
			// lblMarca
			// 
			this.lblMarca.Location = new System.Drawing.Point(469, 49);
			this.lblMarca.Name = "lblMarca";
			this.lblMarca.Size = new System.Drawing.Size(36, 13);
			this.lblMarca.TabIndex = 9;
			this.lblMarca.Text = "Marca :";
			// 
			// edtVeiculoDescricao
			// 
			this.edtVeiculoDescricao.Location = new System.Drawing.Point(177, 45);
			this.edtVeiculoDescricao.Name = "edtVeiculoDescricao";
			this.edtVeiculoDescricao.Properties.ReadOnly = true;
			this.edtVeiculoDescricao.Size = new System.Drawing.Size(287, 20);
			this.edtVeiculoDescricao.StyleController = this.styleController;
			this.edtVeiculoDescricao.TabIndex = 8;
			this.edtVeiculoDescricao.TabStop = false;
			// 
			// lkpPlacaVeiculo
			// 
			this.lkpPlacaVeiculo.Location = new System.Drawing.Point(84, 45);
			this.lkpPlacaVeiculo.Name = "lkpPlacaVeiculo";
			this.lkpPlacaVeiculo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject11, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpPlacaVeiculo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.lkpPlacaVeiculo.Properties.MaxLength = 8;
			this.lkpPlacaVeiculo.Size = new System.Drawing.Size(90, 20);
			this.lkpPlacaVeiculo.StyleController = this.styleController;
			this.lkpPlacaVeiculo.TabIndex = 7;
            this.lkpPlacaVeiculo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPlacaVeiculo_ButtonClick);
			this.lkpPlacaVeiculo.Leave += new System.EventHandler(this.lkpPlacaVeiculo_Leave);
			this.lkpPlacaVeiculo.Validated += new System.EventHandler(this.lkpPlacaVeiculo_Validated);
			// 
			// lblPlaca
			// 
			this.lblPlaca.Location = new System.Drawing.Point(10, 49);
			this.lblPlaca.Name = "lblPlaca";
			this.lblPlaca.Size = new System.Drawing.Size(32, 13);
			this.lblPlaca.TabIndex = 6;
			this.lblPlaca.Text = "Placa :";
			// 
			// lkpCliente
			// 
			this.lkpCliente.Location = new System.Drawing.Point(84, 69);
			this.lkpCliente.Name = "lkpCliente";
			this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject12, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.lkpCliente.Size = new System.Drawing.Size(380, 20);
			this.lkpCliente.StyleController = this.styleController;
			this.lkpCliente.TabIndex = 12;
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
			this.lkpCliente.Validated += new System.EventHandler(this.lkpCliente_Validated);
			// 
			// lblCliente
			// 
			this.lblCliente.Location = new System.Drawing.Point(10, 73);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Size = new System.Drawing.Size(40, 13);
			this.lblCliente.TabIndex = 11;
			this.lblCliente.Text = "Cliente :";
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// gpbParcelas
			// 
			this.gpbParcelas.Controls.Add(this.groupControl2);
			this.gpbParcelas.Controls.Add(this.groupControl1);
			this.gpbParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpbParcelas.Location = new System.Drawing.Point(0, 345);
			this.gpbParcelas.Name = "gpbParcelas";
			this.gpbParcelas.Size = new System.Drawing.Size(790, 185);
			this.gpbParcelas.TabIndex = 2;
			this.gpbParcelas.TabStop = false;
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.grdParcelas);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl2.Location = new System.Drawing.Point(378, 17);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(409, 165);
			this.groupControl2.TabIndex = 1;
			this.groupControl2.Text = "Parcelas";
			// 
			// grdParcelas
			// 
			this.grdParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdParcelas.EmbeddedNavigator.Buttons.Append.Enabled = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
			this.grdParcelas.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.grdParcelas.Location = new System.Drawing.Point(2, 20);
			this.grdParcelas.LookAndFeel.UseWindowsXPTheme = true;
			this.grdParcelas.MainView = this.grdvwParcelas;
			this.grdParcelas.Name = "grdParcelas";
			this.grdParcelas.Size = new System.Drawing.Size(405, 143);
			this.grdParcelas.TabIndex = 0;
			this.grdParcelas.TabStop = false;
			this.grdParcelas.UseEmbeddedNavigator = true;
			this.grdParcelas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwParcelas});
			// 
			// grdvwParcelas
			// 
			this.grdvwParcelas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
			this.grdvwParcelas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
			this.grdvwParcelas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
			this.grdvwParcelas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
			this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.grdvwParcelas.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdvwParcelas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14,
            this.gridColumn12,
            this.gridColumn13});
			this.grdvwParcelas.GridControl = this.grdParcelas;
			this.grdvwParcelas.GroupFormat = "{0} : [#image]{1} {2}";
			this.grdvwParcelas.Name = "grdvwParcelas";
			this.grdvwParcelas.OptionsBehavior.AllowIncrementalSearch = true;
			this.grdvwParcelas.OptionsBehavior.AutoExpandAllGroups = true;
			this.grdvwParcelas.OptionsBehavior.Editable = false;
			this.grdvwParcelas.OptionsPrint.ExpandAllDetails = true;
			this.grdvwParcelas.OptionsView.ColumnAutoWidth = false;
			this.grdvwParcelas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvwParcelas.OptionsView.ShowFooter = true;
			this.grdvwParcelas.OptionsView.ShowGroupedColumns = true;
			this.grdvwParcelas.OptionsView.ShowGroupPanel = false;
			this.grdvwParcelas.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "Controle";
			this.gridColumn14.DisplayFormat.FormatString = "N0";
			this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn14.FieldName = "Id_Parcela";
			this.gridColumn14.GroupFormat.FormatString = "N0";
			this.gridColumn14.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 0;
			this.gridColumn14.Width = 68;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Data Vencimento";
			this.gridColumn12.DisplayFormat.FormatString = "d";
			this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn12.FieldName = "Vencimento_da_Parcela";
			this.gridColumn12.GroupFormat.FormatString = "d";
			this.gridColumn12.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 2;
			this.gridColumn12.Width = 99;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "Valor da Parcela";
			this.gridColumn13.DisplayFormat.FormatString = "N02";
			this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn13.FieldName = "Valor_da_Parcela";
			this.gridColumn13.GroupFormat.FormatString = "N02";
			this.gridColumn13.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 1;
			this.gridColumn13.Width = 117;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.edtObservacao);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupControl1.Location = new System.Drawing.Point(3, 17);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(375, 165);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Observações";
			// 
			// edtObservacao
			// 
			this.edtObservacao.Location = new System.Drawing.Point(5, 25);
			this.edtObservacao.Name = "edtObservacao";
			this.edtObservacao.Properties.MaxLength = 300;
			this.edtObservacao.Size = new System.Drawing.Size(361, 119);
			this.edtObservacao.StyleController = this.styleController;
			this.edtObservacao.TabIndex = 1;
			this.edtObservacao.Enter += new System.EventHandler(this.edtObservacao_Enter);
			// 
			// toolTipController1
			// 
			this.toolTipController1.InitialDelay = 100;
			this.toolTipController1.ShowBeak = true;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.gpbValores);
			this.panelControl1.Controls.Add(this.gpbBalanca);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 28);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(790, 317);
			this.panelControl1.TabIndex = 0;
			// 
			// gpbValores
			// 
			this.gpbValores.Controls.Add(this.edtPesoTotal);
			this.gpbValores.Controls.Add(this.edtTotalProd);
			this.gpbValores.Controls.Add(this.lblTotalProduto);
			this.gpbValores.Controls.Add(this.edtTotalFrete);
			this.gpbValores.Controls.Add(this.labelControl8);
			this.gpbValores.Controls.Add(this.edtValorProduto);
			this.gpbValores.Controls.Add(this.lblValorProduto);
			this.gpbValores.Controls.Add(this.edtValorFrete);
			this.gpbValores.Controls.Add(this.lblValorFrete);
			this.gpbValores.Controls.Add(this.edtQtdeCarregar);
			this.gpbValores.Controls.Add(this.labelControl1);
			this.gpbValores.Controls.Add(this.edtValorM3);
			this.gpbValores.Controls.Add(this.lblValorM3);
			this.gpbValores.Controls.Add(this.edtPesoLiquidoTon);
			this.gpbValores.Controls.Add(this.lblPesoLiquidoTon);
			this.gpbValores.Controls.Add(this.edtPesoLiquidoM3);
			this.gpbValores.Controls.Add(this.lblPesoLiquidoM3);
			this.gpbValores.Controls.Add(this.edtValorTotal);
			this.gpbValores.Controls.Add(this.lblValorTotal);
			this.gpbValores.Controls.Add(this.edtValorTon);
			this.gpbValores.Controls.Add(this.lblValorTon);
			this.gpbValores.Controls.Add(this.edtPesoLiquido);
			this.gpbValores.Controls.Add(this.edtPesoDesconto);
			this.gpbValores.Controls.Add(this.edtPesoFinal);
			this.gpbValores.Controls.Add(this.lblPesoFinal);
			this.gpbValores.Controls.Add(this.edtPesoInicial);
			this.gpbValores.Controls.Add(this.lblPesoInicial);
			this.gpbValores.Dock = System.Windows.Forms.DockStyle.Top;
			this.gpbValores.Location = new System.Drawing.Point(2, 219);
			this.gpbValores.Name = "gpbValores";
			this.gpbValores.Size = new System.Drawing.Size(786, 94);
			this.gpbValores.TabIndex = 1;
			this.gpbValores.TabStop = false;
			this.gpbValores.Text = "Valores";
			// 
			// edtPesoTotal
			// 
			this.edtPesoTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtPesoTotal.Location = new System.Drawing.Point(769, 72);
			this.edtPesoTotal.Name = "edtPesoTotal";
			this.edtPesoTotal.Properties.Appearance.BackColor = System.Drawing.Color.Red;
			this.edtPesoTotal.Properties.Appearance.Options.UseBackColor = true;
			this.edtPesoTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtPesoTotal.Properties.DisplayFormat.FormatString = "N03";
			this.edtPesoTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoTotal.Properties.EditFormat.FormatString = "N03";
			this.edtPesoTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoTotal.Properties.Mask.EditMask = "N03";
			this.edtPesoTotal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtPesoTotal.Properties.ReadOnly = true;
			this.edtPesoTotal.Size = new System.Drawing.Size(14, 20);
			this.edtPesoTotal.StyleController = this.styleController;
			this.edtPesoTotal.TabIndex = 26;
			this.edtPesoTotal.TabStop = false;
			this.edtPesoTotal.Visible = false;
			// 
			// edtTotalProd
			// 
			this.edtTotalProd.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtTotalProd.Location = new System.Drawing.Point(666, 43);
			this.edtTotalProd.Name = "edtTotalProd";
			this.edtTotalProd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtTotalProd.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotalProd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotalProd.Properties.EditFormat.FormatString = "N02";
			this.edtTotalProd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotalProd.Properties.Mask.EditMask = "N02";
			this.edtTotalProd.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtTotalProd.Properties.ReadOnly = true;
			this.edtTotalProd.Size = new System.Drawing.Size(110, 20);
			this.edtTotalProd.StyleController = this.styleController;
			this.edtTotalProd.TabIndex = 15;
			this.edtTotalProd.TabStop = false;
			// 
			// lblTotalProduto
			// 
			this.lblTotalProduto.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblTotalProduto.Location = new System.Drawing.Point(600, 47);
			this.lblTotalProduto.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblTotalProduto.Name = "lblTotalProduto";
			this.lblTotalProduto.Size = new System.Drawing.Size(53, 13);
			this.lblTotalProduto.TabIndex = 14;
			this.lblTotalProduto.Text = "Total Prod:";
			// 
			// edtTotalFrete
			// 
			this.edtTotalFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtTotalFrete.Location = new System.Drawing.Point(666, 19);
			this.edtTotalFrete.Name = "edtTotalFrete";
			this.edtTotalFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtTotalFrete.Properties.DisplayFormat.FormatString = "N02";
			this.edtTotalFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotalFrete.Properties.EditFormat.FormatString = "N02";
			this.edtTotalFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtTotalFrete.Properties.Mask.EditMask = "N02";
			this.edtTotalFrete.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtTotalFrete.Properties.ReadOnly = true;
			this.edtTotalFrete.Size = new System.Drawing.Size(110, 20);
			this.edtTotalFrete.StyleController = this.styleController;
			this.edtTotalFrete.TabIndex = 7;
			this.edtTotalFrete.TabStop = false;
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl8.Location = new System.Drawing.Point(600, 23);
			this.labelControl8.LookAndFeel.UseDefaultLookAndFeel = false;
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(60, 13);
			this.labelControl8.TabIndex = 6;
			this.labelControl8.Text = "Total Frete :";
			// 
			// edtValorProduto
			// 
			this.edtValorProduto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtValorProduto.Location = new System.Drawing.Point(478, 67);
			this.edtValorProduto.Name = "edtValorProduto";
			this.edtValorProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtValorProduto.Properties.DisplayFormat.FormatString = "N04";
			this.edtValorProduto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorProduto.Properties.EditFormat.FormatString = "N04";
			this.edtValorProduto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorProduto.Properties.Mask.EditMask = "N04";
			this.edtValorProduto.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtValorProduto.Properties.ReadOnly = true;
			this.edtValorProduto.Size = new System.Drawing.Size(110, 20);
			this.edtValorProduto.StyleController = this.styleController;
			this.edtValorProduto.TabIndex = 21;
			this.edtValorProduto.TabStop = false;
			// 
			// lblValorProduto
			// 
			this.lblValorProduto.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblValorProduto.Location = new System.Drawing.Point(390, 71);
			this.lblValorProduto.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblValorProduto.Name = "lblValorProduto";
			this.lblValorProduto.Size = new System.Drawing.Size(75, 13);
			this.lblValorProduto.TabIndex = 20;
			this.lblValorProduto.Text = "Valor Produto : ";
			// 
			// edtValorFrete
			// 
			this.edtValorFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtValorFrete.Location = new System.Drawing.Point(267, 67);
			this.edtValorFrete.Name = "edtValorFrete";
			this.edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtValorFrete.Properties.DisplayFormat.FormatString = "N04";
			this.edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorFrete.Properties.EditFormat.FormatString = "N04";
			this.edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorFrete.Properties.Mask.EditMask = "N04";
			this.edtValorFrete.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtValorFrete.Properties.ReadOnly = true;
			this.edtValorFrete.Size = new System.Drawing.Size(110, 20);
			this.edtValorFrete.StyleController = this.styleController;
			this.edtValorFrete.TabIndex = 19;
			this.edtValorFrete.TabStop = false;
			// 
			// lblValorFrete
			// 
			this.lblValorFrete.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblValorFrete.Location = new System.Drawing.Point(201, 71);
			this.lblValorFrete.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblValorFrete.Name = "lblValorFrete";
			this.lblValorFrete.Size = new System.Drawing.Size(63, 13);
			this.lblValorFrete.TabIndex = 18;
			this.lblValorFrete.Text = "Valor Frete : ";
			// 
			// edtQtdeCarregar
			// 
			this.edtQtdeCarregar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtQtdeCarregar.Location = new System.Drawing.Point(478, 19);
			this.edtQtdeCarregar.Name = "edtQtdeCarregar";
			this.edtQtdeCarregar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtQtdeCarregar.Properties.DisplayFormat.FormatString = "N04";
			this.edtQtdeCarregar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtQtdeCarregar.Properties.EditFormat.FormatString = "N04";
			this.edtQtdeCarregar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtQtdeCarregar.Properties.Mask.EditMask = "N04";
			this.edtQtdeCarregar.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtQtdeCarregar.Size = new System.Drawing.Size(110, 20);
			this.edtQtdeCarregar.StyleController = this.styleController;
			this.edtQtdeCarregar.TabIndex = 5;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.labelControl1.Location = new System.Drawing.Point(390, 23);
			this.labelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(84, 13);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Qtde à carregar :";
			// 
			// edtValorM3
			// 
			this.edtValorM3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtValorM3.Location = new System.Drawing.Point(267, 43);
			this.edtValorM3.Name = "edtValorM3";
			this.edtValorM3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtValorM3.Properties.DisplayFormat.FormatString = "N04";
			this.edtValorM3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorM3.Properties.EditFormat.FormatString = "N04";
			this.edtValorM3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorM3.Properties.Mask.EditMask = "N04";
			this.edtValorM3.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtValorM3.Properties.ReadOnly = true;
			this.edtValorM3.Size = new System.Drawing.Size(110, 20);
			this.edtValorM3.StyleController = this.styleController;
			this.edtValorM3.TabIndex = 11;
			this.edtValorM3.TabStop = false;
			// 
			// lblValorM3
			// 
			this.lblValorM3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblValorM3.Location = new System.Drawing.Point(201, 47);
			this.lblValorM3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblValorM3.Name = "lblValorM3";
			this.lblValorM3.Size = new System.Drawing.Size(48, 13);
			this.lblValorM3.TabIndex = 10;
			this.lblValorM3.Text = "Valor M3 :";
			// 
			// edtPesoLiquidoTon
			// 
			this.edtPesoLiquidoTon.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtPesoLiquidoTon.Location = new System.Drawing.Point(84, 43);
			this.edtPesoLiquidoTon.Name = "edtPesoLiquidoTon";
			this.edtPesoLiquidoTon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtPesoLiquidoTon.Properties.DisplayFormat.FormatString = "N03";
			this.edtPesoLiquidoTon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoLiquidoTon.Properties.EditFormat.FormatString = "N03";
			this.edtPesoLiquidoTon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoLiquidoTon.Properties.Mask.EditMask = "N03";
			this.edtPesoLiquidoTon.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtPesoLiquidoTon.Properties.ReadOnly = true;
			this.edtPesoLiquidoTon.Size = new System.Drawing.Size(110, 20);
			this.edtPesoLiquidoTon.StyleController = this.styleController;
			toolTipTitleItem1.Text = "Peso Líquido em Toneladas";
			superToolTip1.Items.Add(toolTipTitleItem1);
			this.edtPesoLiquidoTon.SuperTip = superToolTip1;
			this.edtPesoLiquidoTon.TabIndex = 9;
			this.edtPesoLiquidoTon.TabStop = false;
			// 
			// lblPesoLiquidoTon
			// 
			this.lblPesoLiquidoTon.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblPesoLiquidoTon.Location = new System.Drawing.Point(10, 47);
			this.lblPesoLiquidoTon.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblPesoLiquidoTon.Name = "lblPesoLiquidoTon";
			this.lblPesoLiquidoTon.Size = new System.Drawing.Size(71, 13);
			this.lblPesoLiquidoTon.TabIndex = 8;
			this.lblPesoLiquidoTon.Text = "Peso Líq. Ton :";
			// 
			// edtPesoLiquidoM3
			// 
			this.edtPesoLiquidoM3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtPesoLiquidoM3.Location = new System.Drawing.Point(478, 43);
			this.edtPesoLiquidoM3.Name = "edtPesoLiquidoM3";
			this.edtPesoLiquidoM3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtPesoLiquidoM3.Properties.DisplayFormat.FormatString = "N03";
			this.edtPesoLiquidoM3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoLiquidoM3.Properties.EditFormat.FormatString = "N03";
			this.edtPesoLiquidoM3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoLiquidoM3.Properties.Mask.EditMask = "N03";
			this.edtPesoLiquidoM3.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtPesoLiquidoM3.Properties.ReadOnly = true;
			this.edtPesoLiquidoM3.Size = new System.Drawing.Size(110, 20);
			this.edtPesoLiquidoM3.StyleController = this.styleController;
			this.edtPesoLiquidoM3.TabIndex = 13;
			this.edtPesoLiquidoM3.TabStop = false;
			// 
			// lblPesoLiquidoM3
			// 
			this.lblPesoLiquidoM3.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblPesoLiquidoM3.Location = new System.Drawing.Point(390, 47);
			this.lblPesoLiquidoM3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblPesoLiquidoM3.Name = "lblPesoLiquidoM3";
			this.lblPesoLiquidoM3.Size = new System.Drawing.Size(83, 13);
			this.lblPesoLiquidoM3.TabIndex = 12;
			this.lblPesoLiquidoM3.Text = "Peso Líquido M3 :";
			// 
			// edtValorTotal
			// 
			this.edtValorTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtValorTotal.Location = new System.Drawing.Point(666, 67);
			this.edtValorTotal.Name = "edtValorTotal";
			this.edtValorTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject22, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtValorTotal.Properties.DisplayFormat.FormatString = "N02";
			this.edtValorTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorTotal.Properties.EditFormat.FormatString = "N02";
			this.edtValorTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorTotal.Properties.Mask.EditMask = "N02";
			this.edtValorTotal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtValorTotal.Properties.ReadOnly = true;
			this.edtValorTotal.Size = new System.Drawing.Size(110, 20);
			this.edtValorTotal.StyleController = this.styleController;
			this.edtValorTotal.TabIndex = 23;
			this.edtValorTotal.TabStop = false;
			// 
			// lblValorTotal
			// 
			this.lblValorTotal.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblValorTotal.Location = new System.Drawing.Point(600, 71);
			this.lblValorTotal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblValorTotal.Name = "lblValorTotal";
			this.lblValorTotal.Size = new System.Drawing.Size(58, 13);
			this.lblValorTotal.TabIndex = 22;
			this.lblValorTotal.Text = "Valor Total :";
			// 
			// edtValorTon
			// 
			this.edtValorTon.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtValorTon.Location = new System.Drawing.Point(84, 67);
			this.edtValorTon.Name = "edtValorTon";
			this.edtValorTon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtValorTon.Properties.DisplayFormat.FormatString = "N04";
			this.edtValorTon.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorTon.Properties.EditFormat.FormatString = "N04";
			this.edtValorTon.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtValorTon.Properties.Mask.EditMask = "N04";
			this.edtValorTon.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtValorTon.Size = new System.Drawing.Size(110, 20);
			this.edtValorTon.StyleController = this.styleController;
			this.edtValorTon.TabIndex = 17;
			this.edtValorTon.TabStop = false;
			this.edtValorTon.Leave += new System.EventHandler(this.edtValorTonelada_Leave);
			// 
			// lblValorTon
			// 
			this.lblValorTon.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblValorTon.Location = new System.Drawing.Point(10, 71);
			this.lblValorTon.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblValorTon.Name = "lblValorTon";
			this.lblValorTon.Size = new System.Drawing.Size(52, 13);
			this.lblValorTon.TabIndex = 16;
			this.lblValorTon.Text = "Valor Ton :";
			// 
			// edtPesoLiquido
			// 
			this.edtPesoLiquido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtPesoLiquido.Location = new System.Drawing.Point(769, 72);
			this.edtPesoLiquido.Name = "edtPesoLiquido";
			this.edtPesoLiquido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtPesoLiquido.Properties.DisplayFormat.FormatString = "N03";
			this.edtPesoLiquido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoLiquido.Properties.EditFormat.FormatString = "N03";
			this.edtPesoLiquido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoLiquido.Properties.Mask.EditMask = "N03";
			this.edtPesoLiquido.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtPesoLiquido.Properties.ReadOnly = true;
			this.edtPesoLiquido.Size = new System.Drawing.Size(11, 20);
			this.edtPesoLiquido.StyleController = this.styleController;
			this.edtPesoLiquido.TabIndex = 8;
			this.edtPesoLiquido.TabStop = false;
			this.edtPesoLiquido.Visible = false;
			// 
			// edtPesoDesconto
			// 
			this.edtPesoDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtPesoDesconto.Location = new System.Drawing.Point(772, 73);
			this.edtPesoDesconto.Name = "edtPesoDesconto";
			this.edtPesoDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtPesoDesconto.Properties.DisplayFormat.FormatString = "N03";
			this.edtPesoDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoDesconto.Properties.EditFormat.FormatString = "N03";
			this.edtPesoDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoDesconto.Properties.Mask.EditMask = "N03";
			this.edtPesoDesconto.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtPesoDesconto.Size = new System.Drawing.Size(8, 20);
			this.edtPesoDesconto.StyleController = this.styleController;
			this.edtPesoDesconto.TabIndex = 7;
			this.edtPesoDesconto.TabStop = false;
			this.edtPesoDesconto.Visible = false;
			// 
			// edtPesoFinal
			// 
			this.edtPesoFinal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtPesoFinal.Location = new System.Drawing.Point(267, 19);
			this.edtPesoFinal.Name = "edtPesoFinal";
			this.edtPesoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject26, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtPesoFinal.Properties.DisplayFormat.FormatString = "N03";
			this.edtPesoFinal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoFinal.Properties.EditFormat.FormatString = "N03";
			this.edtPesoFinal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoFinal.Properties.Mask.EditMask = "N03";
			this.edtPesoFinal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtPesoFinal.Size = new System.Drawing.Size(110, 20);
			this.edtPesoFinal.StyleController = this.styleController;
			this.edtPesoFinal.TabIndex = 3;
            this.edtPesoFinal.ToolTip = "Pressione a tecla F6 para capturar o peso da Balança";
			this.edtPesoFinal.ToolTipController = this.toolTipController1;
            this.edtPesoFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.edtPesoFinal.ToolTipTitle = "Capturar Peso da Balança";
			this.edtPesoFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPesoFinal_KeyDown);
			this.edtPesoFinal.Leave += new System.EventHandler(this.edtPesoFinal_Leave);
			// 
			// lblPesoFinal
			// 
			this.lblPesoFinal.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblPesoFinal.Location = new System.Drawing.Point(201, 23);
			this.lblPesoFinal.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblPesoFinal.Name = "lblPesoFinal";
			this.lblPesoFinal.Size = new System.Drawing.Size(55, 13);
			this.lblPesoFinal.TabIndex = 2;
			this.lblPesoFinal.Text = "Peso Final :";
			// 
			// edtPesoInicial
			// 
			this.edtPesoInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edtPesoInicial.Location = new System.Drawing.Point(84, 19);
			this.edtPesoInicial.Name = "edtPesoInicial";
			this.edtPesoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject27, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.edtPesoInicial.Properties.DisplayFormat.FormatString = "N03";
			this.edtPesoInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoInicial.Properties.EditFormat.FormatString = "N03";
			this.edtPesoInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.edtPesoInicial.Properties.Mask.EditMask = "N03";
			this.edtPesoInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.edtPesoInicial.Size = new System.Drawing.Size(110, 20);
			this.edtPesoInicial.StyleController = this.styleController;
			this.edtPesoInicial.TabIndex = 1;
			this.edtPesoInicial.ToolTip = "Pressione a tecla F6 para capturar o peso da Balança";
			this.edtPesoInicial.ToolTipController = this.toolTipController2;
            this.edtPesoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.edtPesoInicial.ToolTipTitle = "Capturar Peso da Balança";
			this.edtPesoInicial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPesoInicial_KeyDown);
			this.edtPesoInicial.Leave += new System.EventHandler(this.edtPesoInicial_Leave);
			// 
			// toolTipController2
			// 
			this.toolTipController2.InitialDelay = 100;
			this.toolTipController2.ShowBeak = true;
			// 
			// lblPesoInicial
			// 
			this.lblPesoInicial.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblPesoInicial.Location = new System.Drawing.Point(10, 23);
			this.lblPesoInicial.LookAndFeel.UseDefaultLookAndFeel = false;
			this.lblPesoInicial.Name = "lblPesoInicial";
			this.lblPesoInicial.Size = new System.Drawing.Size(60, 13);
			this.lblPesoInicial.TabIndex = 0;
			this.lblPesoInicial.Text = "Peso Inicial :";
			// 
			// FormManBalanca
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(790, 568);
			this.Controls.Add(this.gpbParcelas);
			this.Controls.Add(this.panelControl1);
			this.Name = "FormManBalanca";
			this.nameForm = "FormMan";
			this.Text = "Balança";
			this.Shown += new System.EventHandler(this.FormManBalanca_Shown);
			this.Controls.SetChildIndex(this.pnlTitulo, 0);
			this.Controls.SetChildIndex(this.panelControlBarra, 0);
			this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			this.Controls.SetChildIndex(this.gpbParcelas, 0);
			((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
			this.panelControlBarra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
			this.pnlTitulo.ResumeLayout(false);
			this.pnlTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbDensidade.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBalanca)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsVeiculo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsBalancaParcelas)).EndInit();
			this.gpbBalanca.ResumeLayout(false);
			this.gpbBalanca.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbbFrete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
			this.cmsFixarBalEntrada.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lkpBalEntrada.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpBalSaida.Properties)).EndInit();
			this.cmsFixarBalSaida.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edtFantasia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpObra.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtFatorDensidade.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtHora.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpBalancaStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtMarca.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtVeiculoDescricao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpPlacaVeiculo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.gpbParcelas.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.gpbValores.ResumeLayout(false);
			this.gpbValores.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTotalProd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtTotalFrete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorProduto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtQtdeCarregar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorM3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquidoTon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquidoM3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorTotal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorTon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoLiquido.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoDesconto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoFinal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPesoInicial.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
