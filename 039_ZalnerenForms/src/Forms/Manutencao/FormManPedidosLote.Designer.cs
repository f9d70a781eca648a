namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPedidosLote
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.tbcPedidoLote = new DevExpress.XtraTab.XtraTabControl();
            this.tabLote = new DevExpress.XtraTab.XtraTabPage();
            this.gpbFaturamento = new DevExpress.XtraEditors.GroupControl();
            this.gpbAlteracao = new DevExpress.XtraEditors.GroupControl();
            this.edtAHora = new DevExpress.XtraEditors.TimeEdit();
            this.lblAHora = new DevExpress.XtraEditors.LabelControl();
            this.edtAData = new DevExpress.XtraEditors.DateEdit();
            this.lblAData = new DevExpress.XtraEditors.LabelControl();
            this.edtAUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblAUsuario = new DevExpress.XtraEditors.LabelControl();
            this.gpbInclusao = new DevExpress.XtraEditors.GroupControl();
            this.edtIHora = new DevExpress.XtraEditors.TimeEdit();
            this.lblIHora = new DevExpress.XtraEditors.LabelControl();
            this.edtIData = new DevExpress.XtraEditors.DateEdit();
            this.lblIData = new DevExpress.XtraEditors.LabelControl();
            this.edtIUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblIUsuario = new DevExpress.XtraEditors.LabelControl();
            this.chkImpresso = new DevExpress.XtraEditors.CheckEdit();
            this.chkFaturado = new DevExpress.XtraEditors.CheckEdit();
            this.edtFatHora = new DevExpress.XtraEditors.TimeEdit();
            this.lblFatHora = new DevExpress.XtraEditors.LabelControl();
            this.lblFatData = new DevExpress.XtraEditors.LabelControl();
            this.edtFatData = new DevExpress.XtraEditors.DateEdit();
            this.edtFatUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.gpbNota = new DevExpress.XtraEditors.GroupControl();
            this.lkpTipoNotaAlternativo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNotaAlternativo = new DevExpress.XtraEditors.LabelControl();
            this.edtNtaData = new DevExpress.XtraEditors.DateEdit();
            this.edtNtaObs = new DevExpress.XtraEditors.TextEdit();
            this.lblNtaObs = new DevExpress.XtraEditors.LabelControl();
            this.lkpTransportadora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTransportadora = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.edtNtaDataAvista = new DevExpress.XtraEditors.DateEdit();
            this.lblDataAVista = new DevExpress.XtraEditors.LabelControl();
            this.edtNtaHoraSaida = new DevExpress.XtraEditors.TimeEdit();
            this.lblNtaHoraSaida = new DevExpress.XtraEditors.LabelControl();
            this.edtNtaDataSaida = new DevExpress.XtraEditors.DateEdit();
            this.lblNtaDataSaida = new DevExpress.XtraEditors.LabelControl();
            this.chkNtaGeraParcNota = new DevExpress.XtraEditors.CheckEdit();
            this.lblNtaData = new DevExpress.XtraEditors.LabelControl();
            this.gpbLote = new DevExpress.XtraEditors.GroupControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.tabPedidos = new DevExpress.XtraTab.XtraTabPage();
            this.grpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.pnlPedidos = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPesPed = new DevExpress.XtraGrid.GridControl();
            this.bsPedidos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlOpcoesPedidos = new DevExpress.XtraEditors.PanelControl();
            this.btnTodosPed = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhumPed = new DevExpress.XtraEditors.SimpleButton();
            this.edtQtdeSelecionados = new DevExpress.XtraEditors.TextEdit();
            this.lblSelecionados = new DevExpress.XtraEditors.LabelControl();
            this.btnConsultarPed = new DevExpress.XtraEditors.SimpleButton();
            this.pnlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblPrazoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkListaTipoPedido = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnTodosTped = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhumTped = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.bsPedidoLote = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPedidoLote)).BeginInit();
            this.tbcPedidoLote.SuspendLayout();
            this.tabLote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFaturamento)).BeginInit();
            this.gpbFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbAlteracao)).BeginInit();
            this.gpbAlteracao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbInclusao)).BeginInit();
            this.gpbInclusao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFaturado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNota)).BeginInit();
            this.gpbNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaAlternativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataAvista.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataAvista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHoraSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataSaida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNtaGeraParcNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbLote)).BeginInit();
            this.gpbLote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            this.tabPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
            this.grpFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPedidos)).BeginInit();
            this.pnlPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesPedidos)).BeginInit();
            this.pnlOpcoesPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeSelecionados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).BeginInit();
            this.pnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListaTipoPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoLote)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(611, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(691, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(776, 2);
            this.panelControlLinhaBottom.TabIndex = 1;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(776, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(776, 28);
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
            // tbcPedidoLote
            // 
            this.tbcPedidoLote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPedidoLote.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbcPedidoLote.Location = new System.Drawing.Point(0, 28);
            this.tbcPedidoLote.Name = "tbcPedidoLote";
            this.tbcPedidoLote.SelectedTabPage = this.tabLote;
            this.tbcPedidoLote.Size = new System.Drawing.Size(776, 495);
            this.tbcPedidoLote.TabIndex = 0;
            this.tbcPedidoLote.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLote,
            this.tabPedidos});
            // 
            // tabLote
            // 
            this.tabLote.Controls.Add(this.gpbFaturamento);
            this.tabLote.Controls.Add(this.gpbNota);
            this.tabLote.Controls.Add(this.gpbLote);
            this.tabLote.Name = "tabLote";
            this.tabLote.Size = new System.Drawing.Size(770, 467);
            this.tabLote.Text = "Dados";
            // 
            // gpbFaturamento
            // 
            this.gpbFaturamento.Controls.Add(this.gpbAlteracao);
            this.gpbFaturamento.Controls.Add(this.gpbInclusao);
            this.gpbFaturamento.Controls.Add(this.chkImpresso);
            this.gpbFaturamento.Controls.Add(this.chkFaturado);
            this.gpbFaturamento.Controls.Add(this.edtFatHora);
            this.gpbFaturamento.Controls.Add(this.lblFatHora);
            this.gpbFaturamento.Controls.Add(this.lblFatData);
            this.gpbFaturamento.Controls.Add(this.edtFatData);
            this.gpbFaturamento.Controls.Add(this.edtFatUsuario);
            this.gpbFaturamento.Controls.Add(this.lblUsuario);
            this.gpbFaturamento.Location = new System.Drawing.Point(12, 270);
            this.gpbFaturamento.Name = "gpbFaturamento";
            this.gpbFaturamento.Size = new System.Drawing.Size(739, 169);
            this.gpbFaturamento.TabIndex = 2;
            this.gpbFaturamento.Text = "Faturamento";
            // 
            // gpbAlteracao
            // 
            this.gpbAlteracao.Controls.Add(this.edtAHora);
            this.gpbAlteracao.Controls.Add(this.lblAHora);
            this.gpbAlteracao.Controls.Add(this.edtAData);
            this.gpbAlteracao.Controls.Add(this.lblAData);
            this.gpbAlteracao.Controls.Add(this.edtAUsuario);
            this.gpbAlteracao.Controls.Add(this.lblAUsuario);
            this.gpbAlteracao.Location = new System.Drawing.Point(359, 63);
            this.gpbAlteracao.Name = "gpbAlteracao";
            this.gpbAlteracao.Size = new System.Drawing.Size(241, 89);
            this.gpbAlteracao.TabIndex = 16;
            this.gpbAlteracao.Text = "Alteração";
            // 
            // edtAHora
            // 
            this.edtAHora.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
            this.edtAHora.Location = new System.Drawing.Point(176, 57);
            this.edtAHora.Name = "edtAHora";
            this.edtAHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtAHora.Properties.ReadOnly = true;
            this.edtAHora.Size = new System.Drawing.Size(52, 20);
            this.edtAHora.StyleController = this.styleController;
            this.edtAHora.TabIndex = 17;
            this.edtAHora.TabStop = false;
            // 
            // lblAHora
            // 
            this.lblAHora.Location = new System.Drawing.Point(144, 60);
            this.lblAHora.Name = "lblAHora";
            this.lblAHora.Size = new System.Drawing.Size(33, 13);
            this.lblAHora.TabIndex = 9;
            this.lblAHora.Text = "Hora : ";
            // 
            // edtAData
            // 
            this.edtAData.CausesValidation = false;
            this.edtAData.EditValue = null;
            this.edtAData.Location = new System.Drawing.Point(58, 57);
            this.edtAData.Name = "edtAData";
            this.edtAData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtAData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtAData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtAData.Properties.ReadOnly = true;
            this.edtAData.Size = new System.Drawing.Size(80, 20);
            this.edtAData.StyleController = this.styleController;
            this.edtAData.TabIndex = 6;
            this.edtAData.TabStop = false;
            // 
            // lblAData
            // 
            this.lblAData.Location = new System.Drawing.Point(9, 60);
            this.lblAData.Name = "lblAData";
            this.lblAData.Size = new System.Drawing.Size(33, 13);
            this.lblAData.TabIndex = 6;
            this.lblAData.Text = "Data : ";
            // 
            // edtAUsuario
            // 
            this.edtAUsuario.Location = new System.Drawing.Point(58, 31);
            this.edtAUsuario.Name = "edtAUsuario";
            this.edtAUsuario.Properties.ReadOnly = true;
            this.edtAUsuario.Size = new System.Drawing.Size(170, 20);
            this.edtAUsuario.StyleController = this.styleController;
            this.edtAUsuario.TabIndex = 9;
            this.edtAUsuario.TabStop = false;
            // 
            // lblAUsuario
            // 
            this.lblAUsuario.Location = new System.Drawing.Point(9, 34);
            this.lblAUsuario.Name = "lblAUsuario";
            this.lblAUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblAUsuario.TabIndex = 0;
            this.lblAUsuario.Text = "Usuário :";
            // 
            // gpbInclusao
            // 
            this.gpbInclusao.Controls.Add(this.edtIHora);
            this.gpbInclusao.Controls.Add(this.lblIHora);
            this.gpbInclusao.Controls.Add(this.edtIData);
            this.gpbInclusao.Controls.Add(this.lblIData);
            this.gpbInclusao.Controls.Add(this.edtIUsuario);
            this.gpbInclusao.Controls.Add(this.lblIUsuario);
            this.gpbInclusao.Location = new System.Drawing.Point(96, 63);
            this.gpbInclusao.Name = "gpbInclusao";
            this.gpbInclusao.Size = new System.Drawing.Size(241, 89);
            this.gpbInclusao.TabIndex = 8;
            this.gpbInclusao.Text = "Inclusão";
            // 
            // edtIHora
            // 
            this.edtIHora.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
            this.edtIHora.Location = new System.Drawing.Point(178, 57);
            this.edtIHora.Name = "edtIHora";
            this.edtIHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtIHora.Properties.ReadOnly = true;
            this.edtIHora.Size = new System.Drawing.Size(51, 20);
            this.edtIHora.StyleController = this.styleController;
            this.edtIHora.TabIndex = 15;
            this.edtIHora.TabStop = false;
            // 
            // lblIHora
            // 
            this.lblIHora.Location = new System.Drawing.Point(144, 60);
            this.lblIHora.Name = "lblIHora";
            this.lblIHora.Size = new System.Drawing.Size(33, 13);
            this.lblIHora.TabIndex = 9;
            this.lblIHora.Text = "Hora : ";
            // 
            // edtIData
            // 
            this.edtIData.CausesValidation = false;
            this.edtIData.EditValue = null;
            this.edtIData.Location = new System.Drawing.Point(59, 57);
            this.edtIData.Name = "edtIData";
            this.edtIData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtIData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtIData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtIData.Properties.ReadOnly = true;
            this.edtIData.Size = new System.Drawing.Size(80, 20);
            this.edtIData.StyleController = this.styleController;
            this.edtIData.TabIndex = 6;
            this.edtIData.TabStop = false;
            // 
            // lblIData
            // 
            this.lblIData.Location = new System.Drawing.Point(10, 60);
            this.lblIData.Name = "lblIData";
            this.lblIData.Size = new System.Drawing.Size(33, 13);
            this.lblIData.TabIndex = 6;
            this.lblIData.Text = "Data : ";
            // 
            // edtIUsuario
            // 
            this.edtIUsuario.Location = new System.Drawing.Point(59, 31);
            this.edtIUsuario.Name = "edtIUsuario";
            this.edtIUsuario.Properties.ReadOnly = true;
            this.edtIUsuario.Size = new System.Drawing.Size(170, 20);
            this.edtIUsuario.StyleController = this.styleController;
            this.edtIUsuario.TabIndex = 9;
            this.edtIUsuario.TabStop = false;
            // 
            // lblIUsuario
            // 
            this.lblIUsuario.Location = new System.Drawing.Point(10, 34);
            this.lblIUsuario.Name = "lblIUsuario";
            this.lblIUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblIUsuario.TabIndex = 0;
            this.lblIUsuario.Text = "Usuário :";
            // 
            // chkImpresso
            // 
            this.chkImpresso.Location = new System.Drawing.Point(553, 34);
            this.chkImpresso.Name = "chkImpresso";
            this.chkImpresso.Properties.Caption = "Impresso";
            this.chkImpresso.Size = new System.Drawing.Size(75, 19);
            this.chkImpresso.StyleController = this.styleController;
            this.chkImpresso.TabIndex = 7;
            // 
            // chkFaturado
            // 
            this.chkFaturado.Location = new System.Drawing.Point(472, 34);
            this.chkFaturado.Name = "chkFaturado";
            this.chkFaturado.Properties.Caption = "Faturado";
            this.chkFaturado.Size = new System.Drawing.Size(75, 19);
            this.chkFaturado.StyleController = this.styleController;
            this.chkFaturado.TabIndex = 6;
            // 
            // edtFatHora
            // 
            this.edtFatHora.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
            this.edtFatHora.Location = new System.Drawing.Point(400, 33);
            this.edtFatHora.Name = "edtFatHora";
            this.edtFatHora.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtFatHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtFatHora.Size = new System.Drawing.Size(51, 20);
            this.edtFatHora.StyleController = this.styleController;
            this.edtFatHora.TabIndex = 5;
            this.edtFatHora.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFatHora_ParseEditValue);
            // 
            // lblFatHora
            // 
            this.lblFatHora.Location = new System.Drawing.Point(332, 37);
            this.lblFatHora.Name = "lblFatHora";
            this.lblFatHora.Size = new System.Drawing.Size(62, 13);
            this.lblFatHora.TabIndex = 4;
            this.lblFatHora.Text = "Hora Saída : ";
            // 
            // lblFatData
            // 
            this.lblFatData.Location = new System.Drawing.Point(205, 37);
            this.lblFatData.Name = "lblFatData";
            this.lblFatData.Size = new System.Drawing.Size(33, 13);
            this.lblFatData.TabIndex = 2;
            this.lblFatData.Text = "Data : ";
            // 
            // edtFatData
            // 
            this.edtFatData.CausesValidation = false;
            this.edtFatData.EditValue = null;
            this.edtFatData.Location = new System.Drawing.Point(240, 33);
            this.edtFatData.Name = "edtFatData";
            this.edtFatData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtFatData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtFatData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtFatData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtFatData.Size = new System.Drawing.Size(80, 20);
            this.edtFatData.StyleController = this.styleController;
            this.edtFatData.TabIndex = 3;
            this.edtFatData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtFatData_ParseEditValue);
            // 
            // edtFatUsuario
            // 
            this.edtFatUsuario.Location = new System.Drawing.Point(96, 33);
            this.edtFatUsuario.Name = "edtFatUsuario";
            this.edtFatUsuario.Properties.ReadOnly = true;
            this.edtFatUsuario.Size = new System.Drawing.Size(100, 20);
            this.edtFatUsuario.StyleController = this.styleController;
            this.edtFatUsuario.TabIndex = 1;
            this.edtFatUsuario.TabStop = false;
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(9, 37);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(43, 13);
            this.lblUsuario.TabIndex = 0;
            this.lblUsuario.Text = "Usuário :";
            // 
            // gpbNota
            // 
            this.gpbNota.Controls.Add(this.lkpTipoNotaAlternativo);
            this.gpbNota.Controls.Add(this.lblTipoNotaAlternativo);
            this.gpbNota.Controls.Add(this.edtNtaData);
            this.gpbNota.Controls.Add(this.edtNtaObs);
            this.gpbNota.Controls.Add(this.lblNtaObs);
            this.gpbNota.Controls.Add(this.lkpTransportadora);
            this.gpbNota.Controls.Add(this.lblTransportadora);
            this.gpbNota.Controls.Add(this.lkpTipoNota);
            this.gpbNota.Controls.Add(this.lblTipoNota);
            this.gpbNota.Controls.Add(this.edtNtaDataAvista);
            this.gpbNota.Controls.Add(this.lblDataAVista);
            this.gpbNota.Controls.Add(this.edtNtaHoraSaida);
            this.gpbNota.Controls.Add(this.lblNtaHoraSaida);
            this.gpbNota.Controls.Add(this.edtNtaDataSaida);
            this.gpbNota.Controls.Add(this.lblNtaDataSaida);
            this.gpbNota.Controls.Add(this.chkNtaGeraParcNota);
            this.gpbNota.Controls.Add(this.lblNtaData);
            this.gpbNota.Location = new System.Drawing.Point(12, 92);
            this.gpbNota.Name = "gpbNota";
            this.gpbNota.Size = new System.Drawing.Size(739, 166);
            this.gpbNota.TabIndex = 1;
            this.gpbNota.Text = "Nota";
            // 
            // lkpTipoNotaAlternativo
            // 
            this.lkpTipoNotaAlternativo.Location = new System.Drawing.Point(300, 58);
            this.lkpTipoNotaAlternativo.Name = "lkpTipoNotaAlternativo";
            this.lkpTipoNotaAlternativo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject7, "", null, null, true)});
            this.lkpTipoNotaAlternativo.Size = new System.Drawing.Size(425, 20);
            this.lkpTipoNotaAlternativo.StyleController = this.styleController;
            this.lkpTipoNotaAlternativo.TabIndex = 10;
            this.lkpTipoNotaAlternativo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNotaAlternativo_ButtonClick);
            this.lkpTipoNotaAlternativo.Validated += new System.EventHandler(this.lkpTipoNotaAlternativo_Validated);
            // 
            // lblTipoNotaAlternativo
            // 
            this.lblTipoNotaAlternativo.Location = new System.Drawing.Point(184, 62);
            this.lblTipoNotaAlternativo.Name = "lblTipoNotaAlternativo";
            this.lblTipoNotaAlternativo.Size = new System.Drawing.Size(112, 13);
            this.lblTipoNotaAlternativo.TabIndex = 9;
            this.lblTipoNotaAlternativo.Text = "Tipo Nota Alternativo : ";
            // 
            // edtNtaData
            // 
            this.edtNtaData.CausesValidation = false;
            this.edtNtaData.EditValue = null;
            this.edtNtaData.Location = new System.Drawing.Point(96, 32);
            this.edtNtaData.Name = "edtNtaData";
            this.edtNtaData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtNtaData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtNtaData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtNtaData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtNtaData.Size = new System.Drawing.Size(80, 20);
            this.edtNtaData.StyleController = this.styleController;
            this.edtNtaData.TabIndex = 1;
            this.edtNtaData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtNtaData_ParseEditValue);
            // 
            // edtNtaObs
            // 
            this.edtNtaObs.Location = new System.Drawing.Point(96, 136);
            this.edtNtaObs.Name = "edtNtaObs";
            this.edtNtaObs.Size = new System.Drawing.Size(629, 20);
            this.edtNtaObs.StyleController = this.styleController;
            this.edtNtaObs.TabIndex = 16;
            // 
            // lblNtaObs
            // 
            this.lblNtaObs.Location = new System.Drawing.Point(9, 140);
            this.lblNtaObs.Name = "lblNtaObs";
            this.lblNtaObs.Size = new System.Drawing.Size(68, 13);
            this.lblNtaObs.TabIndex = 15;
            this.lblNtaObs.Text = "Observação : ";
            // 
            // lkpTransportadora
            // 
            this.lkpTransportadora.Location = new System.Drawing.Point(96, 110);
            this.lkpTransportadora.Name = "lkpTransportadora";
            this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject8, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, "", null, null, true)});
            this.lkpTransportadora.Size = new System.Drawing.Size(629, 20);
            this.lkpTransportadora.StyleController = this.styleController;
            this.lkpTransportadora.TabIndex = 14;
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
            this.lkpTransportadora.Validated += new System.EventHandler(this.lkpTransportadora_Validated);
            // 
            // lblTransportadora
            // 
            this.lblTransportadora.Location = new System.Drawing.Point(9, 114);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.Size = new System.Drawing.Size(85, 13);
            this.lblTransportadora.TabIndex = 13;
            this.lblTransportadora.Text = "Transportadora : ";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(96, 84);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject10, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject11, "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(629, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 12;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Validated += new System.EventHandler(this.lkpTipoNota_Validated);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(9, 88);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(56, 13);
            this.lblTipoNota.TabIndex = 11;
            this.lblTipoNota.Text = "Tipo Nota : ";
            // 
            // edtNtaDataAvista
            // 
            this.edtNtaDataAvista.CausesValidation = false;
            this.edtNtaDataAvista.EditValue = null;
            this.edtNtaDataAvista.Location = new System.Drawing.Point(96, 58);
            this.edtNtaDataAvista.Name = "edtNtaDataAvista";
            this.edtNtaDataAvista.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtNtaDataAvista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtNtaDataAvista.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtNtaDataAvista.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtNtaDataAvista.Size = new System.Drawing.Size(80, 20);
            this.edtNtaDataAvista.StyleController = this.styleController;
            this.edtNtaDataAvista.TabIndex = 8;
            this.edtNtaDataAvista.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtNtaDataAVista_ParseEditValue);
            // 
            // lblDataAVista
            // 
            this.lblDataAVista.Location = new System.Drawing.Point(9, 62);
            this.lblDataAVista.Name = "lblDataAVista";
            this.lblDataAVista.Size = new System.Drawing.Size(68, 13);
            this.lblDataAVista.TabIndex = 7;
            this.lblDataAVista.Text = "Data a vista : ";
            // 
            // edtNtaHoraSaida
            // 
            this.edtNtaHoraSaida.EditValue = new System.DateTime(2011, 12, 6, 0, 0, 0, 0);
            this.edtNtaHoraSaida.Location = new System.Drawing.Point(673, 32);
            this.edtNtaHoraSaida.Name = "edtNtaHoraSaida";
            this.edtNtaHoraSaida.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtNtaHoraSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.edtNtaHoraSaida.Size = new System.Drawing.Size(52, 20);
            this.edtNtaHoraSaida.StyleController = this.styleController;
            this.edtNtaHoraSaida.TabIndex = 6;
            this.edtNtaHoraSaida.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtNtaHoraSaida_ParseEditValue);
            // 
            // lblNtaHoraSaida
            // 
            this.lblNtaHoraSaida.Location = new System.Drawing.Point(606, 36);
            this.lblNtaHoraSaida.Name = "lblNtaHoraSaida";
            this.lblNtaHoraSaida.Size = new System.Drawing.Size(62, 13);
            this.lblNtaHoraSaida.TabIndex = 5;
            this.lblNtaHoraSaida.Text = "Hora Saída : ";
            // 
            // edtNtaDataSaida
            // 
            this.edtNtaDataSaida.CausesValidation = false;
            this.edtNtaDataSaida.EditValue = null;
            this.edtNtaDataSaida.Location = new System.Drawing.Point(516, 32);
            this.edtNtaDataSaida.Name = "edtNtaDataSaida";
            this.edtNtaDataSaida.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtNtaDataSaida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtNtaDataSaida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtNtaDataSaida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtNtaDataSaida.Size = new System.Drawing.Size(80, 20);
            this.edtNtaDataSaida.StyleController = this.styleController;
            this.edtNtaDataSaida.TabIndex = 4;
            this.edtNtaDataSaida.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtNtaDataSaida_ParseEditValue);
            // 
            // lblNtaDataSaida
            // 
            this.lblNtaDataSaida.Location = new System.Drawing.Point(451, 36);
            this.lblNtaDataSaida.Name = "lblNtaDataSaida";
            this.lblNtaDataSaida.Size = new System.Drawing.Size(62, 13);
            this.lblNtaDataSaida.TabIndex = 3;
            this.lblNtaDataSaida.Text = "Data Saída : ";
            // 
            // chkNtaGeraParcNota
            // 
            this.chkNtaGeraParcNota.Location = new System.Drawing.Point(194, 33);
            this.chkNtaGeraParcNota.Name = "chkNtaGeraParcNota";
            this.chkNtaGeraParcNota.Properties.Caption = "Gera parcelas através da nota";
            this.chkNtaGeraParcNota.Size = new System.Drawing.Size(174, 19);
            this.chkNtaGeraParcNota.StyleController = this.styleController;
            this.chkNtaGeraParcNota.TabIndex = 2;
            // 
            // lblNtaData
            // 
            this.lblNtaData.Location = new System.Drawing.Point(9, 36);
            this.lblNtaData.Name = "lblNtaData";
            this.lblNtaData.Size = new System.Drawing.Size(33, 13);
            this.lblNtaData.TabIndex = 0;
            this.lblNtaData.Text = "Data : ";
            // 
            // gpbLote
            // 
            this.gpbLote.Controls.Add(this.lblData);
            this.gpbLote.Controls.Add(this.edtData);
            this.gpbLote.Controls.Add(this.edtDescricao);
            this.gpbLote.Controls.Add(this.lblDescricao);
            this.gpbLote.Controls.Add(this.edtNumero);
            this.gpbLote.Controls.Add(this.lblNumero);
            this.gpbLote.Location = new System.Drawing.Point(12, 14);
            this.gpbLote.Name = "gpbLote";
            this.gpbLote.ShowCaption = false;
            this.gpbLote.Size = new System.Drawing.Size(739, 67);
            this.gpbLote.TabIndex = 0;
            this.gpbLote.Text = "groupControl1";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(604, 15);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data : ";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(643, 11);
            this.edtData.Name = "edtData";
            this.edtData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(82, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(96, 37);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(629, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 41);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(96, 11);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Size = new System.Drawing.Size(68, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 1;
            this.edtNumero.TabStop = false;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(9, 15);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Número :";
            // 
            // tabPedidos
            // 
            this.tabPedidos.Controls.Add(this.grpFiltro);
            this.tabPedidos.Name = "tabPedidos";
            this.tabPedidos.Size = new System.Drawing.Size(770, 467);
            this.tabPedidos.Text = "Pedidos";
            // 
            // grpFiltro
            // 
            this.grpFiltro.Controls.Add(this.pnlPedidos);
            this.grpFiltro.Controls.Add(this.pnlFiltro);
            this.grpFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFiltro.Location = new System.Drawing.Point(0, 0);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.ShowCaption = false;
            this.grpFiltro.Size = new System.Drawing.Size(770, 467);
            this.grpFiltro.TabIndex = 0;
            this.grpFiltro.Text = "groupControl1";
            // 
            // pnlPedidos
            // 
            this.pnlPedidos.Controls.Add(this.gridControlPesPed);
            this.pnlPedidos.Controls.Add(this.pnlOpcoesPedidos);
            this.pnlPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPedidos.Location = new System.Drawing.Point(2, 125);
            this.pnlPedidos.Name = "pnlPedidos";
            this.pnlPedidos.Size = new System.Drawing.Size(766, 340);
            this.pnlPedidos.TabIndex = 16;
            // 
            // gridControlPesPed
            // 
            this.gridControlPesPed.DataSource = this.bsPedidos;
            this.gridControlPesPed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPesPed.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPesPed.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPesPed.Location = new System.Drawing.Point(2, 2);
            this.gridControlPesPed.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPesPed.MainView = this.gridViewPed;
            this.gridControlPesPed.Name = "gridControlPesPed";
            this.gridControlPesPed.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc});
            this.gridControlPesPed.Size = new System.Drawing.Size(762, 297);
            this.gridControlPesPed.TabIndex = 8;
            this.gridControlPesPed.UseEmbeddedNavigator = true;
            this.gridControlPesPed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPed});
            // 
            // gridViewPed
            // 
            this.gridViewPed.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPed.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPed.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPed.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPed.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPed.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPed.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc2,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn6,
            this.gridColumnAuxProc});
            this.gridViewPed.GridControl = this.gridControlPesPed;
            this.gridViewPed.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPed.Name = "gridViewPed";
            this.gridViewPed.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPed.OptionsView.ShowFooter = true;
            this.gridViewPed.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc2
            // 
            this.gridColumnAuxProc2.Caption = "gridColumn6";
            this.gridColumnAuxProc2.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc2.FieldName = "_Processar";
            this.gridColumnAuxProc2.Name = "gridColumnAuxProc2";
            this.gridColumnAuxProc2.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc2.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc2.Visible = true;
            this.gridColumnAuxProc2.VisibleIndex = 0;
            this.gridColumnAuxProc2.Width = 44;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.CheckedChanged += new System.EventHandler(this.chkAuxProc_CheckedChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 74;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Prazo Entrega";
            this.gridColumn2.FieldName = "Validade";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 98;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Cliente";
            this.gridColumn3.FieldName = "CliNome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 187;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cidade";
            this.gridColumn4.FieldName = "CliCidade";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 111;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "UF";
            this.gridColumn5.FieldName = "CliEstado";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 27;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Total";
            this.gridColumn8.FieldName = "Total";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Situação";
            this.gridColumn6.FieldName = "FSituacao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 113;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.Caption = "AuxProc";
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.Width = 45;
            // 
            // pnlOpcoesPedidos
            // 
            this.pnlOpcoesPedidos.Controls.Add(this.btnTodosPed);
            this.pnlOpcoesPedidos.Controls.Add(this.btnNenhumPed);
            this.pnlOpcoesPedidos.Controls.Add(this.edtQtdeSelecionados);
            this.pnlOpcoesPedidos.Controls.Add(this.lblSelecionados);
            this.pnlOpcoesPedidos.Controls.Add(this.btnConsultarPed);
            this.pnlOpcoesPedidos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOpcoesPedidos.Location = new System.Drawing.Point(2, 299);
            this.pnlOpcoesPedidos.Name = "pnlOpcoesPedidos";
            this.pnlOpcoesPedidos.Size = new System.Drawing.Size(762, 39);
            this.pnlOpcoesPedidos.TabIndex = 9;
            // 
            // btnTodosPed
            // 
            this.btnTodosPed.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodosPed.Location = new System.Drawing.Point(6, 5);
            this.btnTodosPed.Name = "btnTodosPed";
            this.btnTodosPed.Size = new System.Drawing.Size(80, 29);
            this.btnTodosPed.TabIndex = 10;
            this.btnTodosPed.Text = "&Todos";
            this.btnTodosPed.Click += new System.EventHandler(this.btnTodosPed_Click);
            // 
            // btnNenhumPed
            // 
            this.btnNenhumPed.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhumPed.Location = new System.Drawing.Point(92, 5);
            this.btnNenhumPed.Name = "btnNenhumPed";
            this.btnNenhumPed.Size = new System.Drawing.Size(80, 29);
            this.btnNenhumPed.TabIndex = 11;
            this.btnNenhumPed.Text = "&Nenhum";
            this.btnNenhumPed.Click += new System.EventHandler(this.btnNenhumPed_Click);
            // 
            // edtQtdeSelecionados
            // 
            this.edtQtdeSelecionados.Location = new System.Drawing.Point(486, 9);
            this.edtQtdeSelecionados.Name = "edtQtdeSelecionados";
            this.edtQtdeSelecionados.Properties.ReadOnly = true;
            this.edtQtdeSelecionados.Size = new System.Drawing.Size(100, 20);
            this.edtQtdeSelecionados.StyleController = this.styleController;
            this.edtQtdeSelecionados.TabIndex = 14;
            // 
            // lblSelecionados
            // 
            this.lblSelecionados.Location = new System.Drawing.Point(411, 13);
            this.lblSelecionados.Name = "lblSelecionados";
            this.lblSelecionados.Size = new System.Drawing.Size(69, 13);
            this.lblSelecionados.TabIndex = 13;
            this.lblSelecionados.Text = "Selecionados :";
            // 
            // btnConsultarPed
            // 
            this.btnConsultarPed.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarPed.Location = new System.Drawing.Point(260, 5);
            this.btnConsultarPed.Name = "btnConsultarPed";
            this.btnConsultarPed.Size = new System.Drawing.Size(117, 29);
            this.btnConsultarPed.TabIndex = 12;
            this.btnConsultarPed.Text = "Consultar &Pedido";
            this.btnConsultarPed.Click += new System.EventHandler(this.btnConsultarPed_Click);
            // 
            // pnlFiltro
            // 
            this.pnlFiltro.Controls.Add(this.edtDataFinal);
            this.pnlFiltro.Controls.Add(this.edtDataInicial);
            this.pnlFiltro.Controls.Add(this.lblPrazoEntrega);
            this.pnlFiltro.Controls.Add(this.labelControl2);
            this.pnlFiltro.Controls.Add(this.chkListaTipoPedido);
            this.pnlFiltro.Controls.Add(this.btnTodosTped);
            this.pnlFiltro.Controls.Add(this.btnNenhumTped);
            this.pnlFiltro.Controls.Add(this.btnConsultar);
            this.pnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltro.Location = new System.Drawing.Point(2, 2);
            this.pnlFiltro.Name = "pnlFiltro";
            this.pnlFiltro.Size = new System.Drawing.Size(766, 123);
            this.pnlFiltro.TabIndex = 15;
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(198, 7);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(82, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 3;
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(100, 7);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(82, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 1;
            // 
            // lblPrazoEntrega
            // 
            this.lblPrazoEntrega.Location = new System.Drawing.Point(13, 10);
            this.lblPrazoEntrega.Name = "lblPrazoEntrega";
            this.lblPrazoEntrega.Size = new System.Drawing.Size(81, 13);
            this.lblPrazoEntrega.TabIndex = 0;
            this.lblPrazoEntrega.Text = "Prazo Entrega  : ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(188, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "-";
            // 
            // chkListaTipoPedido
            // 
            this.chkListaTipoPedido.CheckOnClick = true;
            this.chkListaTipoPedido.IncrementalSearch = true;
            this.chkListaTipoPedido.Location = new System.Drawing.Point(286, 7);
            this.chkListaTipoPedido.Name = "chkListaTipoPedido";
            this.chkListaTipoPedido.Size = new System.Drawing.Size(362, 109);
            this.chkListaTipoPedido.TabIndex = 5;
            // 
            // btnTodosTped
            // 
            this.btnTodosTped.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodosTped.Location = new System.Drawing.Point(654, 7);
            this.btnTodosTped.Name = "btnTodosTped";
            this.btnTodosTped.Size = new System.Drawing.Size(83, 31);
            this.btnTodosTped.TabIndex = 6;
            this.btnTodosTped.Text = "&Todos";
            this.btnTodosTped.Click += new System.EventHandler(this.btnTodosTped_Click);
            // 
            // btnNenhumTped
            // 
            this.btnNenhumTped.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhumTped.Location = new System.Drawing.Point(654, 42);
            this.btnNenhumTped.Name = "btnNenhumTped";
            this.btnNenhumTped.Size = new System.Drawing.Size(83, 31);
            this.btnNenhumTped.TabIndex = 7;
            this.btnNenhumTped.Text = "&Nenhum";
            this.btnNenhumTped.Click += new System.EventHandler(this.btnNenhumTped_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultar.Location = new System.Drawing.Point(100, 57);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(180, 26);
            this.btnConsultar.TabIndex = 4;
            this.btnConsultar.Text = "&Carregar Pedidos";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // FormManPedidosLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(776, 561);
            this.Controls.Add(this.tbcPedidoLote);
            this.Name = "FormManPedidosLote";
            this.Text = "Lote Pedido";
            this.Load += new System.EventHandler(this.FormManPedidosLote_Load);
            this.Shown += new System.EventHandler(this.FormManPedidosLote_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.tbcPedidoLote, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPedidoLote)).EndInit();
            this.tbcPedidoLote.ResumeLayout(false);
            this.tabLote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbFaturamento)).EndInit();
            this.gpbFaturamento.ResumeLayout(false);
            this.gpbFaturamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbAlteracao)).EndInit();
            this.gpbAlteracao.ResumeLayout(false);
            this.gpbAlteracao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbInclusao)).EndInit();
            this.gpbInclusao.ResumeLayout(false);
            this.gpbInclusao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpresso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFaturado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbNota)).EndInit();
            this.gpbNota.ResumeLayout(false);
            this.gpbNota.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaAlternativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataAvista.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataAvista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaHoraSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataSaida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNtaDataSaida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNtaGeraParcNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbLote)).EndInit();
            this.gpbLote.ResumeLayout(false);
            this.gpbLote.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            this.tabPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
            this.grpFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPedidos)).EndInit();
            this.pnlPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPesPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesPedidos)).EndInit();
            this.pnlOpcoesPedidos.ResumeLayout(false);
            this.pnlOpcoesPedidos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeSelecionados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltro)).EndInit();
            this.pnlFiltro.ResumeLayout(false);
            this.pnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkListaTipoPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoLote)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl tbcPedidoLote;
        private DevExpress.XtraTab.XtraTabPage tabLote;
        private DevExpress.XtraEditors.GroupControl gpbLote;
        private DevExpress.XtraTab.XtraTabPage tabPedidos;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.GroupControl gpbNota;
        private DevExpress.XtraEditors.LabelControl lblNtaHoraSaida;
        private DevExpress.XtraEditors.DateEdit edtNtaDataSaida;
        private DevExpress.XtraEditors.LabelControl lblNtaDataSaida;
        private DevExpress.XtraEditors.CheckEdit chkNtaGeraParcNota;
        private DevExpress.XtraEditors.LabelControl lblNtaData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private DevExpress.XtraEditors.DateEdit edtNtaDataAvista;
        private DevExpress.XtraEditors.LabelControl lblDataAVista;
        private DevExpress.XtraEditors.TimeEdit edtNtaHoraSaida;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblTransportadora;
        private DevExpress.XtraEditors.GroupControl gpbFaturamento;
        private DevExpress.XtraEditors.TextEdit edtFatUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit edtNtaObs;
        private DevExpress.XtraEditors.LabelControl lblNtaObs;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTransportadora;
        private DevExpress.XtraEditors.CheckEdit chkImpresso;
        private DevExpress.XtraEditors.CheckEdit chkFaturado;
        private DevExpress.XtraEditors.TimeEdit edtFatHora;
        private DevExpress.XtraEditors.LabelControl lblFatHora;
        private DevExpress.XtraEditors.LabelControl lblFatData;
        private DevExpress.XtraEditors.DateEdit edtFatData;
        private System.Windows.Forms.BindingSource bsPedidoLote;
        private DevExpress.XtraEditors.GroupControl gpbInclusao;
        private DevExpress.XtraEditors.TimeEdit edtIHora;
        private DevExpress.XtraEditors.LabelControl lblIHora;
        private DevExpress.XtraEditors.DateEdit edtIData;
        private DevExpress.XtraEditors.LabelControl lblIData;
        private DevExpress.XtraEditors.TextEdit edtIUsuario;
        private DevExpress.XtraEditors.LabelControl lblIUsuario;
        private DevExpress.XtraEditors.GroupControl gpbAlteracao;
        private DevExpress.XtraEditors.LabelControl lblAHora;
        private DevExpress.XtraEditors.DateEdit edtAData;
        private DevExpress.XtraEditors.LabelControl lblAData;
        private DevExpress.XtraEditors.TextEdit edtAUsuario;
        private DevExpress.XtraEditors.LabelControl lblAUsuario;
        private DevExpress.XtraEditors.TimeEdit edtAHora;
        private DevExpress.XtraEditors.DateEdit edtNtaData;
        private DevExpress.XtraEditors.GroupControl grpFiltro;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblPrazoEntrega;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        protected DevExpress.XtraEditors.CheckedListBoxControl chkListaTipoPedido;
        private DevExpress.XtraEditors.SimpleButton btnTodosTped;
        private DevExpress.XtraEditors.SimpleButton btnNenhumTped;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        public DevExpress.XtraGrid.GridControl gridControlPesPed;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton btnTodosPed;
        private DevExpress.XtraEditors.SimpleButton btnNenhumPed;
        private System.Windows.Forms.BindingSource bsPedidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.TextEdit edtQtdeSelecionados;
        private DevExpress.XtraEditors.LabelControl lblSelecionados;
        private DevExpress.XtraEditors.SimpleButton btnConsultarPed;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoNotaAlternativo;
        private DevExpress.XtraEditors.LabelControl lblTipoNotaAlternativo;
        private DevExpress.XtraEditors.PanelControl pnlPedidos;
        private DevExpress.XtraEditors.PanelControl pnlOpcoesPedidos;
        private DevExpress.XtraEditors.PanelControl pnlFiltro;
    }
}
