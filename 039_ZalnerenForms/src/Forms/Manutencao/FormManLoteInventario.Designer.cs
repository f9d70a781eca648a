namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManLoteInventario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManLoteInventario));
            this.lblFilialInicial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilialInicial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilialFinal = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilialFinal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupos1Fin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.bsLoteInventario = new System.Windows.Forms.BindingSource(this.components);
            this.lkpGrupos1Ini = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlLoteInv = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgConsiderar = new DevExpress.XtraEditors.RadioGroup();
            this.btnProcessar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlItensInv = new DevExpress.XtraEditors.PanelControl();
            this.grdItensInventario = new DevExpress.XtraGrid.GridControl();
            this.cmsItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.bsInventarioItens = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItensInventario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemQtde = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVlrUnit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcQuantidadeAjustada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPertenceBlocoK280 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnIncluirInv = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItemInventario = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirItemInventario = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilialInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilialFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Fin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoteInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Ini.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLoteInv)).BeginInit();
            this.pnlLoteInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConsiderar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensInv)).BeginInit();
            this.pnlItensInv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensInventario)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventarioItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensInventario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQtde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(625, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 530);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(790, 2);
            this.panelControlLinhaBottom.TabIndex = 11;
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
            // lblFilialInicial
            // 
            this.lblFilialInicial.Location = new System.Drawing.Point(5, 11);
            this.lblFilialInicial.Name = "lblFilialInicial";
            this.lblFilialInicial.Size = new System.Drawing.Size(57, 13);
            this.lblFilialInicial.TabIndex = 0;
            this.lblFilialInicial.Text = "Filial Inicial :";
            // 
            // lkpFilialInicial
            // 
            this.lkpFilialInicial.Location = new System.Drawing.Point(86, 7);
            this.lkpFilialInicial.Name = "lkpFilialInicial";
            this.lkpFilialInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpFilialInicial.Size = new System.Drawing.Size(303, 20);
            this.lkpFilialInicial.StyleController = this.styleController;
            this.lkpFilialInicial.TabIndex = 1;
            this.lkpFilialInicial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilialInicial_ButtonClick);
            this.lkpFilialInicial.Validated += new System.EventHandler(this.lkpFilialInicial_Validated);
            // 
            // lblFilialFinal
            // 
            this.lblFilialFinal.Location = new System.Drawing.Point(397, 11);
            this.lblFilialFinal.Name = "lblFilialFinal";
            this.lblFilialFinal.Size = new System.Drawing.Size(52, 13);
            this.lblFilialFinal.TabIndex = 2;
            this.lblFilialFinal.Text = "Filial Final :";
            // 
            // lkpFilialFinal
            // 
            this.lkpFilialFinal.Location = new System.Drawing.Point(473, 7);
            this.lkpFilialFinal.Name = "lkpFilialFinal";
            this.lkpFilialFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpFilialFinal.Size = new System.Drawing.Size(303, 20);
            this.lkpFilialFinal.StyleController = this.styleController;
            this.lkpFilialFinal.TabIndex = 3;
            this.lkpFilialFinal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilialFinal_ButtonClick);
            this.lkpFilialFinal.Validated += new System.EventHandler(this.lkpFilialFinal_Validated);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Grupo 1 Inicial :";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(397, 35);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Grupo 1 Final :";
            // 
            // lkpGrupos1Fin
            // 
            this.lkpGrupos1Fin.Location = new System.Drawing.Point(473, 31);
            this.lkpGrupos1Fin.Name = "lkpGrupos1Fin";
            this.lkpGrupos1Fin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpGrupos1Fin.Size = new System.Drawing.Size(303, 20);
            this.lkpGrupos1Fin.StyleController = this.styleController;
            this.lkpGrupos1Fin.TabIndex = 7;
            this.lkpGrupos1Fin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1Fin_ButtonClick);
            this.lkpGrupos1Fin.Leave += new System.EventHandler(this.lkpGrupos1Fin_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Data :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(86, 55);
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
            this.edtData.TabIndex = 9;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lkpGrupos1Ini
            // 
            this.lkpGrupos1Ini.Location = new System.Drawing.Point(86, 31);
            this.lkpGrupos1Ini.Name = "lkpGrupos1Ini";
            this.lkpGrupos1Ini.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpGrupos1Ini.Size = new System.Drawing.Size(303, 20);
            this.lkpGrupos1Ini.StyleController = this.styleController;
            this.lkpGrupos1Ini.TabIndex = 5;
            this.lkpGrupos1Ini.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos1Ini_ButtonClick);
            this.lkpGrupos1Ini.Validated += new System.EventHandler(this.lkpGrupos1Ini_Validated);
            // 
            // pnlLoteInv
            // 
            this.pnlLoteInv.Controls.Add(this.labelControl1);
            this.pnlLoteInv.Controls.Add(this.rdgConsiderar);
            this.pnlLoteInv.Controls.Add(this.btnProcessar);
            this.pnlLoteInv.Controls.Add(this.lblFilialInicial);
            this.pnlLoteInv.Controls.Add(this.lkpGrupos1Ini);
            this.pnlLoteInv.Controls.Add(this.edtData);
            this.pnlLoteInv.Controls.Add(this.lkpFilialInicial);
            this.pnlLoteInv.Controls.Add(this.labelControl5);
            this.pnlLoteInv.Controls.Add(this.lblFilialFinal);
            this.pnlLoteInv.Controls.Add(this.lkpGrupos1Fin);
            this.pnlLoteInv.Controls.Add(this.lkpFilialFinal);
            this.pnlLoteInv.Controls.Add(this.labelControl4);
            this.pnlLoteInv.Controls.Add(this.labelControl3);
            this.pnlLoteInv.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLoteInv.Location = new System.Drawing.Point(0, 28);
            this.pnlLoteInv.Name = "pnlLoteInv";
            this.pnlLoteInv.Size = new System.Drawing.Size(790, 89);
            this.pnlLoteInv.TabIndex = 10002;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(183, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Considerar :";
            // 
            // rdgConsiderar
            // 
            this.rdgConsiderar.EditValue = "Último Custo";
            this.rdgConsiderar.Location = new System.Drawing.Point(248, 54);
            this.rdgConsiderar.Name = "rdgConsiderar";
            this.rdgConsiderar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgConsiderar.Properties.Appearance.Options.UseBackColor = true;
            this.rdgConsiderar.Properties.Columns = 2;
            this.rdgConsiderar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Último Custo", "Último Custo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Custo Médio", "Custo Médio")});
            this.rdgConsiderar.Size = new System.Drawing.Size(219, 23);
            this.rdgConsiderar.TabIndex = 11;
            // 
            // btnProcessar
            // 
            this.btnProcessar.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnProcessar.Location = new System.Drawing.Point(473, 53);
            this.btnProcessar.Margin = new System.Windows.Forms.Padding(0);
            this.btnProcessar.Name = "btnProcessar";
            this.btnProcessar.Size = new System.Drawing.Size(100, 28);
            this.btnProcessar.TabIndex = 12;
            this.btnProcessar.Tag = "-1";
            this.btnProcessar.Text = "&Processar";
            this.btnProcessar.ToolTip = "Processar Dados Inventário";
            this.btnProcessar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProcessar.Click += new System.EventHandler(this.btnProcessar_Click);
            // 
            // pnlItensInv
            // 
            this.pnlItensInv.Controls.Add(this.grdItensInventario);
            this.pnlItensInv.Controls.Add(this.pnlManutItens);
            this.pnlItensInv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensInv.Location = new System.Drawing.Point(0, 117);
            this.pnlItensInv.Name = "pnlItensInv";
            this.pnlItensInv.Size = new System.Drawing.Size(790, 413);
            this.pnlItensInv.TabIndex = 10003;
            // 
            // grdItensInventario
            // 
            this.grdItensInventario.ContextMenuStrip = this.cmsItens;
            this.grdItensInventario.DataSource = this.bsInventarioItens;
            this.grdItensInventario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensInventario.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensInventario.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItensInventario.Location = new System.Drawing.Point(2, 2);
            this.grdItensInventario.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensInventario.MainView = this.grdvwItensInventario;
            this.grdItensInventario.Name = "grdItensInventario";
            this.grdItensInventario.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemQtde,
            this.repositoryItemVlrUnit});
            this.grdItensInventario.Size = new System.Drawing.Size(757, 409);
            this.grdItensInventario.TabIndex = 10035;
            this.grdItensInventario.TabStop = false;
            this.grdItensInventario.UseEmbeddedNavigator = true;
            this.grdItensInventario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItensInventario});
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGrid,
            this.mniRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniExportarExcel});
            this.cmsItens.Name = "cmsItensPed";
            this.cmsItens.Size = new System.Drawing.Size(255, 76);
            // 
            // mniSalvarLayoutGrid
            // 
            this.mniSalvarLayoutGrid.Name = "mniSalvarLayoutGrid";
            this.mniSalvarLayoutGrid.Size = new System.Drawing.Size(254, 22);
            this.mniSalvarLayoutGrid.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGrid.Click += new System.EventHandler(this.mniSalvarLayoutGrid_Click);
            // 
            // mniRestaurarLayout
            // 
            this.mniRestaurarLayout.Name = "mniRestaurarLayout";
            this.mniRestaurarLayout.Size = new System.Drawing.Size(254, 22);
            this.mniRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayout.Click += new System.EventHandler(this.mniRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(251, 6);
            // 
            // mniExportarExcel
            // 
            this.mniExportarExcel.Name = "mniExportarExcel";
            this.mniExportarExcel.Size = new System.Drawing.Size(254, 22);
            this.mniExportarExcel.Text = "Exportar para documento do Excel";
            this.mniExportarExcel.Click += new System.EventHandler(this.mniExportarExcel_Click);
            // 
            // grdvwItensInventario
            // 
            this.grdvwItensInventario.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensInventario.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItensInventario.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensInventario.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItensInventario.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItensInventario.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItensInventario.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItensInventario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn10,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumnHandle,
            this.gcPertenceBlocoK280,
            this.gcQuantidadeAjustada});
            this.grdvwItensInventario.GridControl = this.grdItensInventario;
            this.grdvwItensInventario.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItensInventario.Name = "grdvwItensInventario";
            this.grdvwItensInventario.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItensInventario.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItensInventario.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItensInventario.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItensInventario.OptionsView.ShowFooter = true;
            this.grdvwItensInventario.OptionsView.ShowGroupedColumns = true;
            this.grdvwItensInventario.OptionsView.ShowGroupPanel = false;
            this.grdvwItensInventario.DoubleClick += new System.EventHandler(this.grdvwItensInventario_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Filial";
            this.gridColumn1.FieldName = "FilHandle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 31;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Grupos";
            this.gridColumn2.FieldName = "Gr1Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 42;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Item";
            this.gridColumn3.FieldName = "IteHandle.Descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Código";
            this.gridColumn10.FieldName = "IteHandle.Codigo";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 3;
            this.gridColumn10.Width = 58;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição";
            this.gridColumn4.FieldName = "Descricao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 184;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Qtde";
            this.gridColumn5.ColumnEdit = this.repositoryItemQtde;
            this.gridColumn5.DisplayFormat.FormatString = "N02";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Quantidade";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 45;
            // 
            // repositoryItemQtde
            // 
            this.repositoryItemQtde.AutoHeight = false;
            this.repositoryItemQtde.DisplayFormat.FormatString = "N02";
            this.repositoryItemQtde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQtde.EditFormat.FormatString = "N02";
            this.repositoryItemQtde.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQtde.Mask.EditMask = "N02";
            this.repositoryItemQtde.Name = "repositoryItemQtde";
            this.repositoryItemQtde.EditValueChanged += new System.EventHandler(this.repositoryItemQtde_EditValueChanged);
            this.repositoryItemQtde.Click += new System.EventHandler(this.repositoryItemQtde_Click);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Valor Unitário";
            this.gridColumn6.ColumnEdit = this.repositoryItemVlrUnit;
            this.gridColumn6.DisplayFormat.FormatString = "N02";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "VlrUnitario";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 61;
            // 
            // repositoryItemVlrUnit
            // 
            this.repositoryItemVlrUnit.AutoHeight = false;
            this.repositoryItemVlrUnit.EditFormat.FormatString = "N02";
            this.repositoryItemVlrUnit.Mask.EditMask = "N02";
            this.repositoryItemVlrUnit.Name = "repositoryItemVlrUnit";
            this.repositoryItemVlrUnit.EditValueChanged += new System.EventHandler(this.repositoryItemVlrUnit_EditValueChanged);
            this.repositoryItemVlrUnit.Click += new System.EventHandler(this.repositoryItemVlrUnit_Click);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Vlr. Total";
            this.gridColumn7.DisplayFormat.FormatString = "N02";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "VlrTotal";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VlrTotal", "{0:n02}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 57;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Peso Bruto";
            this.gridColumn8.FieldName = "PesoBruto";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 45;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Peso Líquido";
            this.gridColumn9.FieldName = "PesoLiquido";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 66;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "gridColumnHandle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            // 
            // gcQuantidadeAjustada
            // 
            this.gcQuantidadeAjustada.Caption = "Qtd. Ajustada";
            this.gcQuantidadeAjustada.FieldName = "QuantidadeAjustada";
            this.gcQuantidadeAjustada.Name = "gcQuantidadeAjustada";
            this.gcQuantidadeAjustada.OptionsColumn.AllowEdit = false;
            this.gcQuantidadeAjustada.Visible = true;
            this.gcQuantidadeAjustada.VisibleIndex = 11;
            // 
            // gcPertenceBlocoK280
            // 
            this.gcPertenceBlocoK280.Caption = "Bloco K280";
            this.gcPertenceBlocoK280.FieldName = "PertenceBlocoK280";
            this.gcPertenceBlocoK280.Name = "gcPertenceBlocoK280";
            this.gcPertenceBlocoK280.OptionsColumn.AllowEdit = false;
            this.gcPertenceBlocoK280.Visible = true;
            this.gcPertenceBlocoK280.VisibleIndex = 10;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnIncluirInv);
            this.pnlManutItens.Controls.Add(this.btnAlterarItemInventario);
            this.pnlManutItens.Controls.Add(this.btnExcluirItemInventario);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(759, 2);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 409);
            this.pnlManutItens.TabIndex = 10036;
            // 
            // btnIncluirInv
            // 
            this.btnIncluirInv.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirInv.Image")));
            this.btnIncluirInv.Location = new System.Drawing.Point(3, 1);
            this.btnIncluirInv.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirInv.Name = "btnIncluirInv";
            this.btnIncluirInv.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirInv.TabIndex = 3;
            this.btnIncluirInv.Tag = "-1";
            this.btnIncluirInv.ToolTip = "Incluir item do Inventário";
            this.btnIncluirInv.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirInv.Click += new System.EventHandler(this.btnIncluirInv_Click);
            // 
            // btnAlterarItemInventario
            // 
            this.btnAlterarItemInventario.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarItemInventario.Location = new System.Drawing.Point(3, 26);
            this.btnAlterarItemInventario.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItemInventario.Name = "btnAlterarItemInventario";
            this.btnAlterarItemInventario.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarItemInventario.TabIndex = 1;
            this.btnAlterarItemInventario.Tag = "-1";
            this.btnAlterarItemInventario.ToolTip = "Alterar o item do inventário";
            this.btnAlterarItemInventario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItemInventario.Click += new System.EventHandler(this.btnAlterarItemPedido_Click);
            // 
            // btnExcluirItemInventario
            // 
            this.btnExcluirItemInventario.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirItemInventario.Location = new System.Drawing.Point(3, 51);
            this.btnExcluirItemInventario.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItemInventario.Name = "btnExcluirItemInventario";
            this.btnExcluirItemInventario.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirItemInventario.TabIndex = 2;
            this.btnExcluirItemInventario.Tag = "-1";
            this.btnExcluirItemInventario.ToolTip = "Excluir o item do inventário";
            this.btnExcluirItemInventario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItemInventario.Click += new System.EventHandler(this.btnExcluirItemInventario_Click);
            // 
            // FormManLoteInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.pnlItensInv);
            this.Controls.Add(this.pnlLoteInv);
            this.Name = "FormManLoteInventario";
            this.nameForm = "FormMan";
            this.Text = "Inventário";
            this.Shown += new System.EventHandler(this.FormManLoteInventario_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlLoteInv, 0);
            this.Controls.SetChildIndex(this.pnlItensInv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilialInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilialFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Fin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoteInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos1Ini.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLoteInv)).EndInit();
            this.pnlLoteInv.ResumeLayout(false);
            this.pnlLoteInv.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConsiderar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensInv)).EndInit();
            this.pnlItensInv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensInventario)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsInventarioItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensInventario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQtde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVlrUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblFilialInicial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilialInicial;
        private DevExpress.XtraEditors.LabelControl lblFilialFinal;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilialFinal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos1Fin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DateEdit edtData;
        private System.Windows.Forms.BindingSource bsLoteInventario;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos1Ini;
        private DevExpress.XtraEditors.PanelControl pnlLoteInv;
        private DevExpress.XtraEditors.PanelControl pnlItensInv;
        public DevExpress.XtraGrid.GridControl grdItensInventario;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensInventario;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItemInventario;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItemInventario;
        private System.Windows.Forms.BindingSource bsInventarioItens;
        public DevExpress.XtraEditors.SimpleButton btnProcessar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup rdgConsiderar;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemQtde;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemVlrUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.ContextMenuStrip cmsItens;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGrid;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniExportarExcel;
        public DevExpress.XtraEditors.SimpleButton btnIncluirInv;
        private DevExpress.XtraGrid.Columns.GridColumn gcQuantidadeAjustada;
        private DevExpress.XtraGrid.Columns.GridColumn gcPertenceBlocoK280;
    }
}
