namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesCustosDaNota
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
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.TextEdit();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNota = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAtualizaCustoMedio = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEntSai = new DevExpress.XtraEditors.LabelControl();
            this.edtEntSai = new DevExpress.XtraEditors.TextEdit();
            this.chkCustosDeduzirImpostos = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAtualizarCustosNota = new DevExpress.XtraEditors.SimpleButton();
            this.grpOutrosCustos = new DevExpress.XtraEditors.GroupControl();
            this.lblCustosIcmsGuia = new DevExpress.XtraEditors.LabelControl();
            this.edtCustosIcmsGuia = new DevExpress.XtraEditors.SpinEdit();
            this.lblCustosTransporte = new DevExpress.XtraEditors.LabelControl();
            this.edtCustosTransporte = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalNota = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizaCustoMedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustosDeduzirImpostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutrosCustos)).BeginInit();
            this.grpOutrosCustos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosIcmsGuia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosTransporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnAtualizarCustosNota);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtualizarCustosNota, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Visible = false;
            // 
            // btnInsert
            // 
            this.btnInsert.Visible = false;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowFooter = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.labelControl1);
            this.panelControlFiltro.Controls.Add(this.edtTotalNota);
            this.panelControlFiltro.Controls.Add(this.grpOutrosCustos);
            this.panelControlFiltro.Controls.Add(this.chkCustosDeduzirImpostos);
            this.panelControlFiltro.Controls.Add(this.lblEntSai);
            this.panelControlFiltro.Controls.Add(this.edtEntSai);
            this.panelControlFiltro.Controls.Add(this.chkAtualizaCustoMedio);
            this.panelControlFiltro.Controls.Add(this.edtFilial);
            this.panelControlFiltro.Controls.Add(this.lblFilial);
            this.panelControlFiltro.Controls.Add(this.lblData);
            this.panelControlFiltro.Controls.Add(this.edtData);
            this.panelControlFiltro.Controls.Add(this.edtSerie);
            this.panelControlFiltro.Controls.Add(this.edtNumero);
            this.panelControlFiltro.Controls.Add(this.lblSerie);
            this.panelControlFiltro.Controls.Add(this.lblNumero);
            this.panelControlFiltro.Controls.Add(this.edtPessoa);
            this.panelControlFiltro.Controls.Add(this.lblPessoa);
            this.panelControlFiltro.Controls.Add(this.lkpNota);
            this.panelControlFiltro.Controls.Add(this.lblNota);
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(790, 90);
            // 
            // btnView
            // 
            this.btnView.Visible = false;
            // 
            // gridControlPes
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.Location = new System.Drawing.Point(0, 90);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(790, 438);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(755, 5);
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 61;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Seq";
            this.gridColumn2.FieldName = "seq";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 33;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código Item";
            this.gridColumn3.FieldName = "ite_codigo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição Item";
            this.gridColumn4.FieldName = "ite_descricao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 188;
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(181, 12);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(34, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 3;
            this.edtFilial.TabStop = false;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(150, 16);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(405, 16);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 8;
            this.lblData.Text = "Data :";
            // 
            // edtData
            // 
            this.edtData.EditValue = "";
            this.edtData.Location = new System.Drawing.Point(439, 12);
            this.edtData.Name = "edtData";
            this.edtData.Properties.ReadOnly = true;
            this.edtData.Size = new System.Drawing.Size(70, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 9;
            this.edtData.TabStop = false;
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(372, 12);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.ReadOnly = true;
            this.edtSerie.Size = new System.Drawing.Size(27, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 7;
            this.edtSerie.TabStop = false;
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(270, 12);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(61, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 5;
            this.edtNumero.TabStop = false;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(337, 16);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 6;
            this.lblSerie.Text = "Série :";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(221, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "Número :";
            // 
            // edtPessoa
            // 
            this.edtPessoa.EditValue = "";
            this.edtPessoa.Location = new System.Drawing.Point(53, 37);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(346, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 13;
            this.edtPessoa.TabStop = false;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(7, 41);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 12;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpNota
            // 
            this.lkpNota.EditValue = "";
            this.lkpNota.Location = new System.Drawing.Point(53, 12);
            this.lkpNota.Name = "lkpNota";
            this.lkpNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpNota.Size = new System.Drawing.Size(92, 20);
            this.lkpNota.StyleController = this.styleController;
            this.lkpNota.TabIndex = 1;
            this.lkpNota.ToolTip = "Para buscar pelo Número informe com os zeros a esquerda, caso contrário a busca será feita pelo Controle.";
            this.lkpNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpNota_ButtonClick);
            this.lkpNota.Leave += new System.EventHandler(this.lkpNota_Leave);
            // 
            // lblNota
            // 
            this.lblNota.Location = new System.Drawing.Point(7, 16);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(30, 13);
            this.lblNota.TabIndex = 0;
            this.lblNota.Text = "Nota :";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Quantidade";
            this.gridColumn5.FieldName = "quantidade";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 64;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Valor";
            this.gridColumn6.FieldName = "valor";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Total";
            this.gridColumn7.FieldName = "total";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 77;
            // 
            // chkAtualizaCustoMedio
            // 
            this.chkAtualizaCustoMedio.Location = new System.Drawing.Point(53, 61);
            this.chkAtualizaCustoMedio.Name = "chkAtualizaCustoMedio";
            this.chkAtualizaCustoMedio.Properties.Caption = "Atualizar Custo Médio";
            this.chkAtualizaCustoMedio.Properties.ReadOnly = true;
            this.chkAtualizaCustoMedio.Size = new System.Drawing.Size(126, 19);
            this.chkAtualizaCustoMedio.TabIndex = 16;
            this.chkAtualizaCustoMedio.TabStop = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Frete";
            this.gridColumn8.FieldName = "rat_frete";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Desconto";
            this.gridColumn9.FieldName = "rat_desconto";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Valor ICMS";
            this.gridColumn10.FieldName = "icms_valor";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 11;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "ICMS Retido";
            this.gridColumn11.FieldName = "icms_retido";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Valor PIS";
            this.gridColumn12.FieldName = "pis_valor";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 13;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Valor COFINS";
            this.gridColumn13.FieldName = "cofins_valor";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 14;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Valor IPI";
            this.gridColumn14.FieldName = "ipi_valor";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 15;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Custo Unit.";
            this.gridColumn15.FieldName = "custo_unit";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 16;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Valor Custo";
            this.gridColumn16.FieldName = "custo_valor";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 17;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Valor Custo Médio";
            this.gridColumn17.FieldName = "vlr_customedio";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 18;
            // 
            // lblEntSai
            // 
            this.lblEntSai.Location = new System.Drawing.Point(514, 16);
            this.lblEntSai.Name = "lblEntSai";
            this.lblEntSai.Size = new System.Drawing.Size(23, 13);
            this.lblEntSai.TabIndex = 10;
            this.lblEntSai.Text = "E/S :";
            // 
            // edtEntSai
            // 
            this.edtEntSai.EditValue = "";
            this.edtEntSai.Location = new System.Drawing.Point(543, 12);
            this.edtEntSai.Name = "edtEntSai";
            this.edtEntSai.Properties.ReadOnly = true;
            this.edtEntSai.Size = new System.Drawing.Size(16, 20);
            this.edtEntSai.StyleController = this.styleController;
            this.edtEntSai.TabIndex = 11;
            this.edtEntSai.TabStop = false;
            // 
            // chkCustosDeduzirImpostos
            // 
            this.chkCustosDeduzirImpostos.Location = new System.Drawing.Point(185, 61);
            this.chkCustosDeduzirImpostos.Name = "chkCustosDeduzirImpostos";
            this.chkCustosDeduzirImpostos.Properties.Caption = "Deduzir Impostos do Custo";
            this.chkCustosDeduzirImpostos.Properties.ReadOnly = true;
            this.chkCustosDeduzirImpostos.Size = new System.Drawing.Size(156, 19);
            this.chkCustosDeduzirImpostos.TabIndex = 17;
            this.chkCustosDeduzirImpostos.TabStop = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Custos Transporte";
            this.gridColumn18.FieldName = "rat_custos_transporte";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 9;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Custos ICMS Guia";
            this.gridColumn19.FieldName = "rat_custos_icms_guia";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 10;
            // 
            // btnAtualizarCustosNota
            // 
            this.btnAtualizarCustosNota.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarCustosNota.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.btnAtualizarCustosNota.Location = new System.Drawing.Point(597, 5);
            this.btnAtualizarCustosNota.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarCustosNota.Name = "btnAtualizarCustosNota";
            this.btnAtualizarCustosNota.Size = new System.Drawing.Size(158, 30);
            this.btnAtualizarCustosNota.TabIndex = 15;
            this.btnAtualizarCustosNota.Tag = "-1";
            this.btnAtualizarCustosNota.Text = "A&tualizar Custos da Nota";
            this.btnAtualizarCustosNota.ToolTip = "Atualizar custos da nota";
            this.btnAtualizarCustosNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarCustosNota.Click += new System.EventHandler(this.btnAtualizarCustos_Click);
            // 
            // grpOutrosCustos
            // 
            this.grpOutrosCustos.Controls.Add(this.lblCustosIcmsGuia);
            this.grpOutrosCustos.Controls.Add(this.edtCustosIcmsGuia);
            this.grpOutrosCustos.Controls.Add(this.lblCustosTransporte);
            this.grpOutrosCustos.Controls.Add(this.edtCustosTransporte);
            this.grpOutrosCustos.Location = new System.Drawing.Point(587, 4);
            this.grpOutrosCustos.Name = "grpOutrosCustos";
            this.grpOutrosCustos.Size = new System.Drawing.Size(194, 83);
            this.grpOutrosCustos.TabIndex = 18;
            this.grpOutrosCustos.Text = "Outros Custos";
            // 
            // lblCustosIcmsGuia
            // 
            this.lblCustosIcmsGuia.Location = new System.Drawing.Point(10, 59);
            this.lblCustosIcmsGuia.Name = "lblCustosIcmsGuia";
            this.lblCustosIcmsGuia.Size = new System.Drawing.Size(56, 13);
            this.lblCustosIcmsGuia.TabIndex = 2;
            this.lblCustosIcmsGuia.Text = "ICMS Guia :";
            // 
            // edtCustosIcmsGuia
            // 
            this.edtCustosIcmsGuia.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustosIcmsGuia.Location = new System.Drawing.Point(76, 55);
            this.edtCustosIcmsGuia.Name = "edtCustosIcmsGuia";
            this.edtCustosIcmsGuia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtCustosIcmsGuia.Properties.DisplayFormat.FormatString = "N02";
            this.edtCustosIcmsGuia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosIcmsGuia.Properties.EditFormat.FormatString = "N02";
            this.edtCustosIcmsGuia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosIcmsGuia.Properties.Mask.EditMask = "N02";
            this.edtCustosIcmsGuia.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCustosIcmsGuia.Properties.ReadOnly = true;
            this.edtCustosIcmsGuia.Size = new System.Drawing.Size(108, 20);
            this.edtCustosIcmsGuia.StyleController = this.styleController;
            this.edtCustosIcmsGuia.TabIndex = 3;
            this.edtCustosIcmsGuia.TabStop = false;
            // 
            // lblCustosTransporte
            // 
            this.lblCustosTransporte.Location = new System.Drawing.Point(10, 34);
            this.lblCustosTransporte.Name = "lblCustosTransporte";
            this.lblCustosTransporte.Size = new System.Drawing.Size(60, 13);
            this.lblCustosTransporte.TabIndex = 0;
            this.lblCustosTransporte.Text = "Transporte :";
            // 
            // edtCustosTransporte
            // 
            this.edtCustosTransporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustosTransporte.Location = new System.Drawing.Point(76, 30);
            this.edtCustosTransporte.Name = "edtCustosTransporte";
            this.edtCustosTransporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtCustosTransporte.Properties.DisplayFormat.FormatString = "N02";
            this.edtCustosTransporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosTransporte.Properties.EditFormat.FormatString = "N02";
            this.edtCustosTransporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosTransporte.Properties.Mask.EditMask = "N02";
            this.edtCustosTransporte.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCustosTransporte.Properties.ReadOnly = true;
            this.edtCustosTransporte.Size = new System.Drawing.Size(108, 20);
            this.edtCustosTransporte.StyleController = this.styleController;
            this.edtCustosTransporte.TabIndex = 1;
            this.edtCustosTransporte.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(405, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Total :";
            // 
            // edtTotalNota
            // 
            this.edtTotalNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalNota.Location = new System.Drawing.Point(439, 37);
            this.edtTotalNota.Name = "edtTotalNota";
            this.edtTotalNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtTotalNota.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalNota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.EditFormat.FormatString = "N02";
            this.edtTotalNota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.Mask.EditMask = "N02";
            this.edtTotalNota.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalNota.Properties.ReadOnly = true;
            this.edtTotalNota.Size = new System.Drawing.Size(120, 20);
            this.edtTotalNota.StyleController = this.styleController;
            this.edtTotalNota.TabIndex = 15;
            this.edtTotalNota.TabStop = false;
            // 
            // FormPesCustosDaNota
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Name = "FormPesCustosDaNota";
            this.nameForm = "FormPes_Modelo2";
            this.Text = "Custos da Nota";
            this.Load += new System.EventHandler(this.FormPesCustosDaNota_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizaCustoMedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustosDeduzirImpostos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutrosCustos)).EndInit();
            this.grpOutrosCustos.ResumeLayout(false);
            this.grpOutrosCustos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosIcmsGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosTransporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.TextEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit edtData;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.ComboBoxEdit lkpNota;
        private DevExpress.XtraEditors.LabelControl lblNota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.CheckEdit chkAtualizaCustoMedio;
        private DevExpress.XtraEditors.LabelControl lblEntSai;
        private DevExpress.XtraEditors.TextEdit edtEntSai;
        private DevExpress.XtraEditors.CheckEdit chkCustosDeduzirImpostos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarCustosNota;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit edtTotalNota;
        private DevExpress.XtraEditors.GroupControl grpOutrosCustos;
        private DevExpress.XtraEditors.LabelControl lblCustosIcmsGuia;
        private DevExpress.XtraEditors.SpinEdit edtCustosIcmsGuia;
        private DevExpress.XtraEditors.LabelControl lblCustosTransporte;
        private DevExpress.XtraEditors.SpinEdit edtCustosTransporte;
    }
}
