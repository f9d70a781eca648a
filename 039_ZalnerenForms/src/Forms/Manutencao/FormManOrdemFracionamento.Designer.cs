namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManOrdemFracionamento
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManOrdemFracionamento));
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.grpOrdemFracionamento = new DevExpress.XtraEditors.GroupControl();
            this.btnAtualizarValorItens = new DevExpress.XtraEditors.SimpleButton();
            this.edtDataValidade = new DevExpress.XtraEditors.DateEdit();
            this.lblDataValidade = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lblLoteEstoque = new DevExpress.XtraEditors.LabelControl();
            this.lkpLoteEstoque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCarregarFichaTecnica = new DevExpress.XtraEditors.SimpleButton();
            this.cmsSalvarLayoutGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutDaLista = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsOrdemFracionamentoItem = new System.Windows.Forms.BindingSource(this.components);
            this.bsOrdemFracionamento = new System.Windows.Forms.BindingSource(this.components);
            this.grpItens = new DevExpress.XtraEditors.GroupControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdPadrao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQtdInformada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemQtdInformada = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemValor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIteUnidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirItemFracionamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItemFracionamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItemFracionamento = new DevExpress.XtraEditors.SimpleButton();
            this.grpCodigoBarras = new DevExpress.XtraEditors.GroupControl();
            this.edtCodigoBarras = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoBarras = new DevExpress.XtraEditors.LabelControl();
            this.chkExcluirItensZerados = new DevExpress.XtraEditors.CheckEdit();
            this.chkAtualizarValores = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrdemFracionamento)).BeginInit();
            this.grpOrdemFracionamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).BeginInit();
            this.cmsSalvarLayoutGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemFracionamentoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemFracionamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItens)).BeginInit();
            this.grpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQtdInformada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCodigoBarras)).BeginInit();
            this.grpCodigoBarras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoBarras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcluirItensZerados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarValores.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(632, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(712, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 519);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(797, 2);
            this.panelControlLinhaBottom.TabIndex = 3;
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
            this.panelControlBarra.Controls.Add(this.chkAtualizarValores);
            this.panelControlBarra.Controls.Add(this.chkExcluirItensZerados);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Size = new System.Drawing.Size(797, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.chkExcluirItensZerados, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.chkAtualizarValores, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(797, 28);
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
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(80, 35);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(343, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 7;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(648, 14);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data : ";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(698, 10);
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
            // grpOrdemFracionamento
            // 
            this.grpOrdemFracionamento.Controls.Add(this.btnAtualizarValorItens);
            this.grpOrdemFracionamento.Controls.Add(this.edtDataValidade);
            this.grpOrdemFracionamento.Controls.Add(this.lblDataValidade);
            this.grpOrdemFracionamento.Controls.Add(this.edtQuantidade);
            this.grpOrdemFracionamento.Controls.Add(this.lblQuantidade);
            this.grpOrdemFracionamento.Controls.Add(this.edtValor);
            this.grpOrdemFracionamento.Controls.Add(this.lblValor);
            this.grpOrdemFracionamento.Controls.Add(this.edtObservacao);
            this.grpOrdemFracionamento.Controls.Add(this.lblStatus);
            this.grpOrdemFracionamento.Controls.Add(this.cbbStatus);
            this.grpOrdemFracionamento.Controls.Add(this.lblFilial);
            this.grpOrdemFracionamento.Controls.Add(this.lkpFilial);
            this.grpOrdemFracionamento.Controls.Add(this.edtTotal);
            this.grpOrdemFracionamento.Controls.Add(this.lblTotal);
            this.grpOrdemFracionamento.Controls.Add(this.lblObservacao);
            this.grpOrdemFracionamento.Controls.Add(this.lblItem);
            this.grpOrdemFracionamento.Controls.Add(this.lblLoteEstoque);
            this.grpOrdemFracionamento.Controls.Add(this.lkpLoteEstoque);
            this.grpOrdemFracionamento.Controls.Add(this.lkpItem);
            this.grpOrdemFracionamento.Controls.Add(this.edtData);
            this.grpOrdemFracionamento.Controls.Add(this.lblData);
            this.grpOrdemFracionamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOrdemFracionamento.Location = new System.Drawing.Point(0, 68);
            this.grpOrdemFracionamento.Name = "grpOrdemFracionamento";
            this.grpOrdemFracionamento.ShowCaption = false;
            this.grpOrdemFracionamento.Size = new System.Drawing.Size(797, 124);
            this.grpOrdemFracionamento.TabIndex = 1;
            // 
            // btnAtualizarValorItens
            // 
            this.btnAtualizarValorItens.Location = new System.Drawing.Point(648, 85);
            this.btnAtualizarValorItens.Name = "btnAtualizarValorItens";
            this.btnAtualizarValorItens.Size = new System.Drawing.Size(140, 30);
            this.btnAtualizarValorItens.TabIndex = 21;
            this.btnAtualizarValorItens.Text = "F3 - Atualizar Valores Itens";
            this.btnAtualizarValorItens.ToolTip = "Atualizar os valores e totais dos itens";
            this.btnAtualizarValorItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizarValorItens.Click += new System.EventHandler(this.btnAtualizarValorItens_Click);
            // 
            // edtDataValidade
            // 
            this.edtDataValidade.CausesValidation = false;
            this.edtDataValidade.EditValue = null;
            this.edtDataValidade.Location = new System.Drawing.Point(698, 35);
            this.edtDataValidade.Name = "edtDataValidade";
            this.edtDataValidade.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDataValidade.Properties.Appearance.Options.UseBackColor = true;
            this.edtDataValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataValidade.Size = new System.Drawing.Size(90, 20);
            this.edtDataValidade.StyleController = this.styleController;
            this.edtDataValidade.TabIndex = 11;
            this.edtDataValidade.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataValidade_ParseEditValue);
            // 
            // lblDataValidade
            // 
            this.lblDataValidade.Location = new System.Drawing.Point(648, 39);
            this.lblDataValidade.Name = "lblDataValidade";
            this.lblDataValidade.Size = new System.Drawing.Size(47, 13);
            this.lblDataValidade.TabIndex = 10;
            this.lblDataValidade.Text = "Validade :";
            // 
            // edtQuantidade
            // 
            this.edtQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidade.Location = new System.Drawing.Point(80, 60);
            this.edtQuantidade.Name = "edtQuantidade";
            this.edtQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtQuantidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidade.Properties.Mask.EditMask = "N02";
            this.edtQuantidade.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtQuantidade.Size = new System.Drawing.Size(112, 20);
            this.edtQuantidade.StyleController = this.styleController;
            this.edtQuantidade.TabIndex = 13;
            this.edtQuantidade.ToolTip = "Pedido de Compra com valor até o informado, será liberado automaticamente";
            this.edtQuantidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtQuantidade.Leave += new System.EventHandler(this.edtQuantidade_Leave);
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Location = new System.Drawing.Point(8, 64);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(66, 13);
            this.lblQuantidade.TabIndex = 12;
            this.lblQuantidade.Text = "Quantidade : ";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(311, 60);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N02";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N02";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(112, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 15;
            this.edtValor.ToolTip = "Pedido de Compra com valor até o informado, será liberado automaticamente";
            this.edtValor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(234, 64);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(73, 13);
            this.lblValor.TabIndex = 14;
            this.lblValor.Text = "Valor do Lote : ";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(80, 85);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 150;
            this.edtObservacao.Size = new System.Drawing.Size(558, 30);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 19;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(465, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status : ";
            // 
            // cbbStatus
            // 
            this.cbbStatus.EditValue = "";
            this.cbbStatus.Location = new System.Drawing.Point(508, 10);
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
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(130, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 3;
            this.cbbStatus.TabStop = false;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(8, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.EditValue = "";
            this.lkpFilial.Location = new System.Drawing.Point(80, 10);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(343, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // edtTotal
            // 
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(508, 60);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.Mask.EditMask = "N02";
            this.edtTotal.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtTotal.Properties.ReadOnly = true;
            this.edtTotal.Size = new System.Drawing.Size(130, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 17;
            this.edtTotal.TabStop = false;
            this.edtTotal.ToolTip = "Pedido de Compra com valor até o informado, será liberado automaticamente";
            this.edtTotal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(433, 64);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(73, 13);
            this.lblTotal.TabIndex = 16;
            this.lblTotal.Text = "Total do Lote : ";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(8, 94);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(68, 13);
            this.lblObservacao.TabIndex = 18;
            this.lblObservacao.Text = "Observação : ";
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(8, 39);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(69, 13);
            this.lblItem.TabIndex = 6;
            this.lblItem.Text = "Item Origem : ";
            // 
            // lblLoteEstoque
            // 
            this.lblLoteEstoque.Location = new System.Drawing.Point(433, 39);
            this.lblLoteEstoque.Name = "lblLoteEstoque";
            this.lblLoteEstoque.Size = new System.Drawing.Size(73, 13);
            this.lblLoteEstoque.TabIndex = 8;
            this.lblLoteEstoque.Text = "Lote Estoque : ";
            // 
            // lkpLoteEstoque
            // 
            this.lkpLoteEstoque.Location = new System.Drawing.Point(508, 35);
            this.lkpLoteEstoque.Name = "lkpLoteEstoque";
            this.lkpLoteEstoque.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLoteEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLoteEstoque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject7, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject8, "", null, null, true)});
            this.lkpLoteEstoque.Size = new System.Drawing.Size(130, 20);
            this.lkpLoteEstoque.StyleController = this.styleController;
            this.lkpLoteEstoque.TabIndex = 9;
            this.lkpLoteEstoque.ToolTip = "Busca por Código ou Nome";
            this.lkpLoteEstoque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLoteEstoque_ButtonClick);
            this.lkpLoteEstoque.Leave += new System.EventHandler(this.lkpLoteEstoque_Leave);
            // 
            // btnCarregarFichaTecnica
            // 
            this.btnCarregarFichaTecnica.Location = new System.Drawing.Point(207, 5);
            this.btnCarregarFichaTecnica.Name = "btnCarregarFichaTecnica";
            this.btnCarregarFichaTecnica.Size = new System.Drawing.Size(189, 28);
            this.btnCarregarFichaTecnica.TabIndex = 20;
            this.btnCarregarFichaTecnica.Text = "F2 - Incluir Itens da Ficha Técnica";
            this.btnCarregarFichaTecnica.ToolTip = "Incluir os itens cadastrados na ficha técnica do item de origem";
            this.btnCarregarFichaTecnica.Click += new System.EventHandler(this.btnCarregarFichaTecnica_Click);
            // 
            // cmsSalvarLayoutGrid
            // 
            this.cmsSalvarLayoutGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutDaLista,
            this.mniRestaurarLayout});
            this.cmsSalvarLayoutGrid.Name = "cmsSalvarLayoutGrid";
            this.cmsSalvarLayoutGrid.Size = new System.Drawing.Size(206, 48);
            // 
            // mniSalvarLayoutDaLista
            // 
            this.mniSalvarLayoutDaLista.Name = "mniSalvarLayoutDaLista";
            this.mniSalvarLayoutDaLista.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutDaLista.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutDaLista.Click += new System.EventHandler(this.mniSalvarLayoutDaLista_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // grpItens
            // 
            this.grpItens.Controls.Add(this.grdItens);
            this.grpItens.Controls.Add(this.pnlManutItens);
            this.grpItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpItens.Location = new System.Drawing.Point(0, 192);
            this.grpItens.Name = "grpItens";
            this.grpItens.Size = new System.Drawing.Size(797, 327);
            this.grpItens.TabIndex = 2;
            this.grpItens.Text = "Itens do Fracionamento";
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsSalvarLayoutGrid;
            this.grdItens.DataSource = this.bsOrdemFracionamentoItem;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItens.Location = new System.Drawing.Point(2, 20);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemQtdInformada,
            this.repositoryItemValor});
            this.grdItens.Size = new System.Drawing.Size(793, 275);
            this.grdItens.TabIndex = 1;
            this.grdItens.TabStop = false;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnSeq,
            this.gridColumnIteCodigo,
            this.gridColumnIteDescricao,
            this.gridColumnQtdPadrao,
            this.gridColumnQtdInformada,
            this.gridColumnValor,
            this.gridColumnTotal,
            this.gridColumnData,
            this.gridColumnValidade,
            this.gridColumnObservacao,
            this.gridColumnIteUnidade});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupedColumns = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnSeq
            // 
            this.gridColumnSeq.Caption = "Seq";
            this.gridColumnSeq.FieldName = "Seq";
            this.gridColumnSeq.Name = "gridColumnSeq";
            this.gridColumnSeq.OptionsColumn.AllowEdit = false;
            this.gridColumnSeq.Visible = true;
            this.gridColumnSeq.VisibleIndex = 0;
            // 
            // gridColumnIteCodigo
            // 
            this.gridColumnIteCodigo.Caption = "Código ";
            this.gridColumnIteCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnIteCodigo.Name = "gridColumnIteCodigo";
            this.gridColumnIteCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnIteCodigo.Visible = true;
            this.gridColumnIteCodigo.VisibleIndex = 1;
            // 
            // gridColumnIteDescricao
            // 
            this.gridColumnIteDescricao.Caption = "Descrição";
            this.gridColumnIteDescricao.FieldName = "IteHandle.Descricao";
            this.gridColumnIteDescricao.Name = "gridColumnIteDescricao";
            this.gridColumnIteDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnIteDescricao.Visible = true;
            this.gridColumnIteDescricao.VisibleIndex = 2;
            this.gridColumnIteDescricao.Width = 200;
            // 
            // gridColumnQtdPadrao
            // 
            this.gridColumnQtdPadrao.Caption = "Qtd Padrão";
            this.gridColumnQtdPadrao.DisplayFormat.FormatString = "N03";
            this.gridColumnQtdPadrao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtdPadrao.FieldName = "QuantidadePadrao";
            this.gridColumnQtdPadrao.Name = "gridColumnQtdPadrao";
            this.gridColumnQtdPadrao.OptionsColumn.AllowEdit = false;
            this.gridColumnQtdPadrao.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QuantidadePadrao", "{0:N03}")});
            this.gridColumnQtdPadrao.Visible = true;
            this.gridColumnQtdPadrao.VisibleIndex = 3;
            this.gridColumnQtdPadrao.Width = 70;
            // 
            // gridColumnQtdInformada
            // 
            this.gridColumnQtdInformada.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnQtdInformada.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnQtdInformada.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnQtdInformada.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnQtdInformada.Caption = "Qtd Informada";
            this.gridColumnQtdInformada.ColumnEdit = this.repositoryItemQtdInformada;
            this.gridColumnQtdInformada.DisplayFormat.FormatString = "N03";
            this.gridColumnQtdInformada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQtdInformada.FieldName = "QuantidadeInformada";
            this.gridColumnQtdInformada.Name = "gridColumnQtdInformada";
            this.gridColumnQtdInformada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnQtdInformada.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnQtdInformada.OptionsColumn.AllowShowHide = false;
            this.gridColumnQtdInformada.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnQtdInformada.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnQtdInformada.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QuantidadeInformada", "{0:N03}")});
            this.gridColumnQtdInformada.Visible = true;
            this.gridColumnQtdInformada.VisibleIndex = 4;
            this.gridColumnQtdInformada.Width = 81;
            // 
            // repositoryItemQtdInformada
            // 
            this.repositoryItemQtdInformada.AutoHeight = false;
            this.repositoryItemQtdInformada.DisplayFormat.FormatString = "N03";
            this.repositoryItemQtdInformada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQtdInformada.EditFormat.FormatString = "N03";
            this.repositoryItemQtdInformada.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQtdInformada.Mask.EditMask = "N03";
            this.repositoryItemQtdInformada.Name = "repositoryItemQtdInformada";
            this.repositoryItemQtdInformada.Click += new System.EventHandler(this.repositoryItemQtdInformada_Click);
            this.repositoryItemQtdInformada.Enter += new System.EventHandler(this.repositoryItemQtdInformada_Enter);
            this.repositoryItemQtdInformada.Leave += new System.EventHandler(this.repositoryItemQtdInformada_Leave);
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnValor.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnValor.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnValor.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.ColumnEdit = this.repositoryItemValor;
            this.gridColumnValor.DisplayFormat.FormatString = "N04";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "Valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnValor.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnValor.OptionsColumn.AllowShowHide = false;
            this.gridColumnValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 5;
            // 
            // repositoryItemValor
            // 
            this.repositoryItemValor.AutoHeight = false;
            this.repositoryItemValor.DisplayFormat.FormatString = "N04";
            this.repositoryItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemValor.EditFormat.FormatString = "N04";
            this.repositoryItemValor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemValor.Mask.EditMask = "N04";
            this.repositoryItemValor.Name = "repositoryItemValor";
            this.repositoryItemValor.Click += new System.EventHandler(this.repositoryItemValor_Click);
            this.repositoryItemValor.Enter += new System.EventHandler(this.repositoryItemValor_Enter);
            this.repositoryItemValor.Leave += new System.EventHandler(this.repositoryItemValor_Leave);
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N02}")});
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 6;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 7;
            this.gridColumnData.Width = 63;
            // 
            // gridColumnValidade
            // 
            this.gridColumnValidade.Caption = "Validade";
            this.gridColumnValidade.FieldName = "DataValidade";
            this.gridColumnValidade.Name = "gridColumnValidade";
            this.gridColumnValidade.OptionsColumn.AllowEdit = false;
            this.gridColumnValidade.Visible = true;
            this.gridColumnValidade.VisibleIndex = 8;
            // 
            // gridColumnObservacao
            // 
            this.gridColumnObservacao.Caption = "Observação";
            this.gridColumnObservacao.FieldName = "Observacao";
            this.gridColumnObservacao.Name = "gridColumnObservacao";
            this.gridColumnObservacao.OptionsColumn.AllowEdit = false;
            this.gridColumnObservacao.Visible = true;
            this.gridColumnObservacao.VisibleIndex = 9;
            this.gridColumnObservacao.Width = 179;
            // 
            // gridColumnIteUnidade
            // 
            this.gridColumnIteUnidade.Caption = "Unidade";
            this.gridColumnIteUnidade.FieldName = "IteHandle.UniHandle.Sigla";
            this.gridColumnIteUnidade.Name = "gridColumnIteUnidade";
            this.gridColumnIteUnidade.OptionsColumn.AllowEdit = false;
            this.gridColumnIteUnidade.Visible = true;
            this.gridColumnIteUnidade.VisibleIndex = 10;
            this.gridColumnIteUnidade.Width = 55;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirItemFracionamento);
            this.pnlManutItens.Controls.Add(this.btnAlterarItemFracionamento);
            this.pnlManutItens.Controls.Add(this.btnIncluirItemFracionamento);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlManutItens.Location = new System.Drawing.Point(2, 295);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(793, 30);
            this.pnlManutItens.TabIndex = 0;
            // 
            // btnExcluirItemFracionamento
            // 
            this.btnExcluirItemFracionamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirItemFracionamento.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirItemFracionamento.Image")));
            this.btnExcluirItemFracionamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirItemFracionamento.Location = new System.Drawing.Point(60, 0);
            this.btnExcluirItemFracionamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItemFracionamento.Name = "btnExcluirItemFracionamento";
            this.btnExcluirItemFracionamento.Size = new System.Drawing.Size(30, 30);
            this.btnExcluirItemFracionamento.TabIndex = 2;
            this.btnExcluirItemFracionamento.Tag = "-1";
            this.btnExcluirItemFracionamento.ToolTip = "Excluir o item da ordem de fracionamento (Alt + E)";
            this.btnExcluirItemFracionamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirItemFracionamento.Click += new System.EventHandler(this.btnExcluirItemFracionamento_Click);
            // 
            // btnAlterarItemFracionamento
            // 
            this.btnAlterarItemFracionamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarItemFracionamento.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarItemFracionamento.Image")));
            this.btnAlterarItemFracionamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarItemFracionamento.Location = new System.Drawing.Point(30, 0);
            this.btnAlterarItemFracionamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItemFracionamento.Name = "btnAlterarItemFracionamento";
            this.btnAlterarItemFracionamento.Size = new System.Drawing.Size(30, 30);
            this.btnAlterarItemFracionamento.TabIndex = 1;
            this.btnAlterarItemFracionamento.Tag = "-1";
            this.btnAlterarItemFracionamento.ToolTip = "Alterar o item da ordem de fracionamento (Alt + A)";
            this.btnAlterarItemFracionamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarItemFracionamento.Click += new System.EventHandler(this.btnAlterarItemFracionamento_Click);
            // 
            // btnIncluirItemFracionamento
            // 
            this.btnIncluirItemFracionamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirItemFracionamento.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirItemFracionamento.Image")));
            this.btnIncluirItemFracionamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirItemFracionamento.Location = new System.Drawing.Point(0, 0);
            this.btnIncluirItemFracionamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItemFracionamento.Name = "btnIncluirItemFracionamento";
            this.btnIncluirItemFracionamento.Size = new System.Drawing.Size(30, 30);
            this.btnIncluirItemFracionamento.TabIndex = 0;
            this.btnIncluirItemFracionamento.Tag = "-1";
            this.btnIncluirItemFracionamento.ToolTip = "Incluir item da ordem de fracionamento (Alt+I)";
            this.btnIncluirItemFracionamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirItemFracionamento.Click += new System.EventHandler(this.btnIncluirItemFracionamento_Click);
            // 
            // grpCodigoBarras
            // 
            this.grpCodigoBarras.Controls.Add(this.edtCodigoBarras);
            this.grpCodigoBarras.Controls.Add(this.lblCodigoBarras);
            this.grpCodigoBarras.Controls.Add(this.btnCarregarFichaTecnica);
            this.grpCodigoBarras.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCodigoBarras.Location = new System.Drawing.Point(0, 28);
            this.grpCodigoBarras.Name = "grpCodigoBarras";
            this.grpCodigoBarras.ShowCaption = false;
            this.grpCodigoBarras.Size = new System.Drawing.Size(797, 40);
            this.grpCodigoBarras.TabIndex = 0;
            // 
            // edtCodigoBarras
            // 
            this.edtCodigoBarras.EditValue = "";
            this.edtCodigoBarras.Location = new System.Drawing.Point(80, 10);
            this.edtCodigoBarras.Name = "edtCodigoBarras";
            this.edtCodigoBarras.Size = new System.Drawing.Size(112, 20);
            this.edtCodigoBarras.StyleController = this.styleController;
            this.edtCodigoBarras.TabIndex = 1;
            this.edtCodigoBarras.Leave += new System.EventHandler(this.edtCodigoBarras_Leave);
            // 
            // lblCodigoBarras
            // 
            this.lblCodigoBarras.Location = new System.Drawing.Point(8, 14);
            this.lblCodigoBarras.Name = "lblCodigoBarras";
            this.lblCodigoBarras.Size = new System.Drawing.Size(64, 13);
            this.lblCodigoBarras.TabIndex = 0;
            this.lblCodigoBarras.Text = "Código Lote :";
            // 
            // chkExcluirItensZerados
            // 
            this.chkExcluirItensZerados.Location = new System.Drawing.Point(12, 8);
            this.chkExcluirItensZerados.Name = "chkExcluirItensZerados";
            this.chkExcluirItensZerados.Properties.Caption = "Excluir Itens Zerados";
            this.chkExcluirItensZerados.Size = new System.Drawing.Size(124, 19);
            this.chkExcluirItensZerados.StyleController = this.styleController;
            this.chkExcluirItensZerados.TabIndex = 2;
            this.chkExcluirItensZerados.ToolTip = "Excluir Itens Zerados ao Salvar Ordem de Fracionamento";
            this.chkExcluirItensZerados.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkAtualizarValores
            // 
            this.chkAtualizarValores.Location = new System.Drawing.Point(143, 8);
            this.chkAtualizarValores.Name = "chkAtualizarValores";
            this.chkAtualizarValores.Properties.Caption = "Atualizar Valores";
            this.chkAtualizarValores.Size = new System.Drawing.Size(103, 19);
            this.chkAtualizarValores.StyleController = this.styleController;
            this.chkAtualizarValores.TabIndex = 3;
            this.chkAtualizarValores.ToolTip = "Atualizar Valores Automaticamente ao Salvar Ordem de Fracionamento";
            this.chkAtualizarValores.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // FormManOrdemFracionamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(797, 557);
            this.Controls.Add(this.grpItens);
            this.Controls.Add(this.grpOrdemFracionamento);
            this.Controls.Add(this.grpCodigoBarras);
            this.Name = "FormManOrdemFracionamento";
            this.Text = "Ordem Fracionamento";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormManOrdemFracionamento_FormClosing);
            this.Shown += new System.EventHandler(this.FormManOrdemFracionamento_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManOrdemFracionamento_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.grpCodigoBarras, 0);
            this.Controls.SetChildIndex(this.grpOrdemFracionamento, 0);
            this.Controls.SetChildIndex(this.grpItens, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrdemFracionamento)).EndInit();
            this.grpOrdemFracionamento.ResumeLayout(false);
            this.grpOrdemFracionamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).EndInit();
            this.cmsSalvarLayoutGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemFracionamentoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemFracionamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpItens)).EndInit();
            this.grpItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQtdInformada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCodigoBarras)).EndInit();
            this.grpCodigoBarras.ResumeLayout(false);
            this.grpCodigoBarras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoBarras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcluirItensZerados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizarValores.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.GroupControl grpOrdemFracionamento;
        private DevExpress.XtraEditors.LabelControl lblLoteEstoque;
        private DevExpress.XtraEditors.ComboBoxEdit lkpLoteEstoque;
        private System.Windows.Forms.BindingSource bsOrdemFracionamento;
        private System.Windows.Forms.BindingSource bsOrdemFracionamentoItem;
        private System.Windows.Forms.ContextMenuStrip cmsSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutDaLista;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.SpinEdit edtTotal;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.ComboBoxEdit cbbStatus;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.SimpleButton btnCarregarFichaTecnica;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.GroupControl grpItens;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIteUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdPadrao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQtdInformada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValidade;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItemFracionamento;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItemFracionamento;
        public DevExpress.XtraEditors.SimpleButton btnIncluirItemFracionamento;
        private DevExpress.XtraEditors.GroupControl grpCodigoBarras;
        private DevExpress.XtraEditors.TextEdit edtCodigoBarras;
        private DevExpress.XtraEditors.LabelControl lblCodigoBarras;
        private DevExpress.XtraEditors.DateEdit edtDataValidade;
        private DevExpress.XtraEditors.LabelControl lblDataValidade;
        private DevExpress.XtraEditors.SpinEdit edtQuantidade;
        private DevExpress.XtraEditors.LabelControl lblQuantidade;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.SimpleButton btnAtualizarValorItens;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemQtdInformada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSeq;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraEditors.CheckEdit chkAtualizarValores;
        private DevExpress.XtraEditors.CheckEdit chkExcluirItensZerados;
    }
}
