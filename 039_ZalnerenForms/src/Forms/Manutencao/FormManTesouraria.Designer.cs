namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManTesouraria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManTesouraria));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsTesouraria = new System.Windows.Forms.BindingSource(this.components);
            this.pnlHeader = new DevExpress.XtraEditors.PanelControl();
            this.lkpGrupoGerencial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.lblOrig = new DevExpress.XtraEditors.LabelControl();
            this.lblOrigem = new DevExpress.XtraEditors.LabelControl();
            this.lblTransf = new DevExpress.XtraEditors.LabelControl();
            this.lblTransferencia = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlEnqudramentoRat = new DevExpress.XtraEditors.PanelControl();
            this.grpEnquadramento = new DevExpress.XtraEditors.GroupControl();
            this.grdMovtos = new DevExpress.XtraGrid.GridControl();
            this.bsMov = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwMovtos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirMovimentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarMovimentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirMovimentos = new DevExpress.XtraEditors.SimpleButton();
            this.grpRateios = new DevExpress.XtraEditors.GroupControl();
            this.grdRateios = new DevExpress.XtraGrid.GridControl();
            this.bsRateio = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRateios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lkpFormaPagamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFormaPagamento = new DevExpress.XtraEditors.LabelControl();
            this.edtHisComplemento = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.rdgEntSai = new DevExpress.XtraEditors.RadioGroup();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipDoc = new DevExpress.XtraEditors.LabelControl();
            this.edtAutParte2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtAutParte1 = new DevExpress.XtraEditors.TextEdit();
            this.lblAutenticacao = new DevExpress.XtraEditors.LabelControl();
            this.lblChNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtChNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblConferencia = new DevExpress.XtraEditors.LabelControl();
            this.edtConferencia = new DevExpress.XtraEditors.DateEdit();
            this.lblDataLanc = new DevExpress.XtraEditors.LabelControl();
            this.edtDataLanc = new DevExpress.XtraEditors.DateEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTesouraria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnqudramentoRat)).BeginInit();
            this.pnlEnqudramentoRat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquadramento)).BeginInit();
            this.grpEnquadramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMov)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).BeginInit();
            this.grpRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRateio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEntSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutParte2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutParte1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConferencia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(589, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(669, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(754, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(754, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(754, 28);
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
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lkpGrupoGerencial);
            this.pnlHeader.Controls.Add(this.lblGrupoGerencial);
            this.pnlHeader.Controls.Add(this.lblOrig);
            this.pnlHeader.Controls.Add(this.lblOrigem);
            this.pnlHeader.Controls.Add(this.lblTransf);
            this.pnlHeader.Controls.Add(this.lblTransferencia);
            this.pnlHeader.Controls.Add(this.lblBanco);
            this.pnlHeader.Controls.Add(this.lkpBanco);
            this.pnlHeader.Controls.Add(this.lblFilial);
            this.pnlHeader.Controls.Add(this.lkpFilial);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 28);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(754, 70);
            this.pnlHeader.TabIndex = 0;
            // 
            // lkpGrupoGerencial
            // 
            this.lkpGrupoGerencial.Location = new System.Drawing.Point(500, 15);
            this.lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            editorButtonImageOptions2.EnableTransparency = false;
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoGerencial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpGrupoGerencial.Size = new System.Drawing.Size(238, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            this.lkpGrupoGerencial.TabIndex = 4;
            this.lkpGrupoGerencial.ToolTip = "Grupo Gerencial";
            this.lkpGrupoGerencial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoGerencial_ButtonClick);
            this.lkpGrupoGerencial.Leave += new System.EventHandler(this.lkpGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new System.Drawing.Point(454, 19);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(39, 13);
            this.lblGrupoGerencial.TabIndex = 3;
            this.lblGrupoGerencial.Text = "Grupo : ";
            // 
            // lblOrig
            // 
            this.lblOrig.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblOrig.Appearance.Options.UseForeColor = true;
            this.lblOrig.Location = new System.Drawing.Point(500, 44);
            this.lblOrig.Name = "lblOrig";
            this.lblOrig.Size = new System.Drawing.Size(4, 13);
            this.lblOrig.TabIndex = 8;
            this.lblOrig.Text = ".";
            // 
            // lblOrigem
            // 
            this.lblOrigem.Location = new System.Drawing.Point(454, 44);
            this.lblOrigem.Name = "lblOrigem";
            this.lblOrigem.Size = new System.Drawing.Size(44, 13);
            this.lblOrigem.TabIndex = 7;
            this.lblOrigem.Text = "Origem : ";
            // 
            // lblTransf
            // 
            this.lblTransf.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTransf.Appearance.Options.UseForeColor = true;
            this.lblTransf.Location = new System.Drawing.Point(667, 44);
            this.lblTransf.Name = "lblTransf";
            this.lblTransf.Size = new System.Drawing.Size(4, 13);
            this.lblTransf.TabIndex = 10;
            this.lblTransf.Text = ".";
            // 
            // lblTransferencia
            // 
            this.lblTransferencia.Location = new System.Drawing.Point(589, 44);
            this.lblTransferencia.Name = "lblTransferencia";
            this.lblTransferencia.Size = new System.Drawing.Size(76, 13);
            this.lblTransferencia.TabIndex = 9;
            this.lblTransferencia.Text = "Transferência : ";
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(12, 44);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 5;
            this.lblBanco.Text = "Banco :";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(79, 40);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(366, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 6;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 18);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(79, 14);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(366, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // pnlEnqudramentoRat
            // 
            this.pnlEnqudramentoRat.Controls.Add(this.grpEnquadramento);
            this.pnlEnqudramentoRat.Controls.Add(this.grpRateios);
            this.pnlEnqudramentoRat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEnqudramentoRat.Location = new System.Drawing.Point(0, 315);
            this.pnlEnqudramentoRat.Name = "pnlEnqudramentoRat";
            this.pnlEnqudramentoRat.Size = new System.Drawing.Size(754, 208);
            this.pnlEnqudramentoRat.TabIndex = 30;
            this.pnlEnqudramentoRat.Enter += new System.EventHandler(this.pnlEnqudramentoRat_Enter);
            // 
            // grpEnquadramento
            // 
            this.grpEnquadramento.Controls.Add(this.grdMovtos);
            this.grpEnquadramento.Controls.Add(this.pnlManutMovtos);
            this.grpEnquadramento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEnquadramento.Location = new System.Drawing.Point(2, 2);
            this.grpEnquadramento.Name = "grpEnquadramento";
            this.grpEnquadramento.Size = new System.Drawing.Size(417, 204);
            this.grpEnquadramento.TabIndex = 6;
            this.grpEnquadramento.TabStop = true;
            this.grpEnquadramento.Text = "Enquadramento Financeiro / Contábil";
            // 
            // grdMovtos
            // 
            this.grdMovtos.DataSource = this.bsMov;
            this.grdMovtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMovtos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdMovtos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdMovtos.Location = new System.Drawing.Point(2, 23);
            this.grdMovtos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdMovtos.MainView = this.grdvwMovtos;
            this.grdMovtos.Name = "grdMovtos";
            this.grdMovtos.Size = new System.Drawing.Size(384, 179);
            this.grdMovtos.TabIndex = 0;
            this.grdMovtos.TabStop = false;
            this.grdMovtos.UseEmbeddedNavigator = true;
            this.grdMovtos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMovtos,
            this.gridView1});
            // 
            // bsMov
            // 
            this.bsMov.PositionChanged += new System.EventHandler(this.bsMov_PositionChanged);
            // 
            // grdvwMovtos
            // 
            this.grdvwMovtos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMovtos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwMovtos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMovtos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwMovtos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwMovtos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwMovtos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwMovtos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn11});
            this.grdvwMovtos.GridControl = this.grdMovtos;
            this.grdvwMovtos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwMovtos.Name = "grdvwMovtos";
            this.grdvwMovtos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwMovtos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwMovtos.OptionsBehavior.Editable = false;
            this.grdvwMovtos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwMovtos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwMovtos.OptionsView.ColumnAutoWidth = false;
            this.grdvwMovtos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwMovtos.OptionsView.ShowFooter = true;
            this.grdvwMovtos.OptionsView.ShowGroupedColumns = true;
            this.grdvwMovtos.OptionsView.ShowGroupPanel = false;
            this.grdvwMovtos.DoubleClick += new System.EventHandler(this.grdvwMovtos_DoubleClick);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Cta. Fin.";
            this.gridColumn4.FieldName = "LgPctaHandleFin.NReduzido";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 53;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Conta Contábil";
            this.gridColumn6.FieldName = "LgPctaHandle.Reduzido_Descricao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Valor";
            this.gridColumn7.DisplayFormat.FormatString = "N02";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Valor";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_ValorDocumentoSeq1", "{0:n02}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Observação";
            this.gridColumn11.FieldName = "HisComplemento";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 109;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdMovtos;
            this.gridView1.Name = "gridView1";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnExcluirMovimentos);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarMovimentos);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirMovimentos);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutMovtos.Location = new System.Drawing.Point(386, 23);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 179);
            this.pnlManutMovtos.TabIndex = 10037;
            // 
            // btnExcluirMovimentos
            // 
            this.btnExcluirMovimentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirMovimentos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirMovimentos.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirMovimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirMovimentos.Name = "btnExcluirMovimentos";
            this.btnExcluirMovimentos.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirMovimentos.TabIndex = 2;
            this.btnExcluirMovimentos.Tag = "-1";
            this.btnExcluirMovimentos.ToolTip = "Excluir Enquadramento (Alt + E)";
            this.btnExcluirMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirMovimentos.Click += new System.EventHandler(this.btnExcluirMovimentos_Click);
            // 
            // btnAlterarMovimentos
            // 
            this.btnAlterarMovimentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarMovimentos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarMovimentos.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarMovimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarMovimentos.Name = "btnAlterarMovimentos";
            this.btnAlterarMovimentos.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarMovimentos.TabIndex = 1;
            this.btnAlterarMovimentos.Tag = "-1";
            this.btnAlterarMovimentos.ToolTip = "Alterar Enquadramento (Alt + A)";
            this.btnAlterarMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarMovimentos.Click += new System.EventHandler(this.btnAlterarMovimentos_Click);
            // 
            // btnIncluirMovimentos
            // 
            this.btnIncluirMovimentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirMovimentos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirMovimentos.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirMovimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirMovimentos.Name = "btnIncluirMovimentos";
            this.btnIncluirMovimentos.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirMovimentos.TabIndex = 0;
            this.btnIncluirMovimentos.Tag = "-1";
            this.btnIncluirMovimentos.ToolTip = "Incluir Enquadramento (Alt + I)";
            this.btnIncluirMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirMovimentos.Click += new System.EventHandler(this.btnIncluirMovimentos_Click);
            // 
            // grpRateios
            // 
            this.grpRateios.Controls.Add(this.grdRateios);
            this.grpRateios.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpRateios.Location = new System.Drawing.Point(419, 2);
            this.grpRateios.Name = "grpRateios";
            this.grpRateios.Size = new System.Drawing.Size(333, 204);
            this.grpRateios.TabIndex = 5;
            this.grpRateios.TabStop = true;
            this.grpRateios.Text = "Rateios";
            // 
            // grdRateios
            // 
            this.grdRateios.DataSource = this.bsRateio;
            this.grdRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdRateios.Location = new System.Drawing.Point(2, 23);
            this.grdRateios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRateios.MainView = this.grdvwRateios;
            this.grdRateios.Name = "grdRateios";
            this.grdRateios.Size = new System.Drawing.Size(329, 179);
            this.grdRateios.TabIndex = 2;
            this.grdRateios.TabStop = false;
            this.grdRateios.UseEmbeddedNavigator = true;
            this.grdRateios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRateios,
            this.gridView4});
            // 
            // grdvwRateios
            // 
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRateios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn10,
            this.gridColumn9});
            this.grdvwRateios.GridControl = this.grdRateios;
            this.grdvwRateios.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRateios.Name = "grdvwRateios";
            this.grdvwRateios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRateios.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRateios.OptionsBehavior.Editable = false;
            this.grdvwRateios.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRateios.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRateios.OptionsView.ColumnAutoWidth = false;
            this.grdvwRateios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRateios.OptionsView.ShowFooter = true;
            this.grdvwRateios.OptionsView.ShowGroupedColumns = true;
            this.grdvwRateios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = " ";
            this.gridColumn8.FieldName = "LgCcHandle.NCdCCusto";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 35;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Centro de Custo";
            this.gridColumn10.FieldName = "LgCcHandle.CDsCCusto";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 186;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Valor";
            this.gridColumn9.DisplayFormat.FormatString = "N02";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "Valor";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "{0:n02}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdRateios;
            this.gridView4.Name = "gridView4";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lkpFormaPagamento);
            this.pnlCenter.Controls.Add(this.lblFormaPagamento);
            this.pnlCenter.Controls.Add(this.edtHisComplemento);
            this.pnlCenter.Controls.Add(this.lkpHistorico);
            this.pnlCenter.Controls.Add(this.lblHistorico);
            this.pnlCenter.Controls.Add(this.edtValor);
            this.pnlCenter.Controls.Add(this.lblValor);
            this.pnlCenter.Controls.Add(this.rdgEntSai);
            this.pnlCenter.Controls.Add(this.lkpPortador);
            this.pnlCenter.Controls.Add(this.lblPortador);
            this.pnlCenter.Controls.Add(this.lkpTipoDoc);
            this.pnlCenter.Controls.Add(this.lblTipDoc);
            this.pnlCenter.Controls.Add(this.edtAutParte2);
            this.pnlCenter.Controls.Add(this.labelControl3);
            this.pnlCenter.Controls.Add(this.edtAutParte1);
            this.pnlCenter.Controls.Add(this.lblAutenticacao);
            this.pnlCenter.Controls.Add(this.lblChNumero);
            this.pnlCenter.Controls.Add(this.edtChNumero);
            this.pnlCenter.Controls.Add(this.lblDocumento);
            this.pnlCenter.Controls.Add(this.edtDocumento);
            this.pnlCenter.Controls.Add(this.lblConferencia);
            this.pnlCenter.Controls.Add(this.edtConferencia);
            this.pnlCenter.Controls.Add(this.lblDataLanc);
            this.pnlCenter.Controls.Add(this.edtDataLanc);
            this.pnlCenter.Controls.Add(this.edtData);
            this.pnlCenter.Controls.Add(this.lblData);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 98);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(754, 217);
            this.pnlCenter.TabIndex = 1;
            // 
            // lkpFormaPagamento
            // 
            this.lkpFormaPagamento.Location = new System.Drawing.Point(529, 64);
            this.lkpFormaPagamento.Name = "lkpFormaPagamento";
            this.lkpFormaPagamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFormaPagamento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpFormaPagamento.Properties.DisplayMember = "Descricao";
            this.lkpFormaPagamento.Properties.NullText = "";
            this.lkpFormaPagamento.Properties.ValueMember = "Handle";
            this.lkpFormaPagamento.Size = new System.Drawing.Size(209, 20);
            this.lkpFormaPagamento.StyleController = this.styleController;
            this.lkpFormaPagamento.TabIndex = 17;
            this.lkpFormaPagamento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFormaPagamento_ButtonClick);
            this.lkpFormaPagamento.Validated += new System.EventHandler(this.lkpFormaPagamento_Validated);
            // 
            // lblFormaPagamento
            // 
            this.lblFormaPagamento.Location = new System.Drawing.Point(454, 68);
            this.lblFormaPagamento.Name = "lblFormaPagamento";
            this.lblFormaPagamento.Size = new System.Drawing.Size(65, 13);
            this.lblFormaPagamento.TabIndex = 16;
            this.lblFormaPagamento.Text = "Forma Pagto:";
            // 
            // edtHisComplemento
            // 
            this.edtHisComplemento.Location = new System.Drawing.Point(79, 168);
            this.edtHisComplemento.Name = "edtHisComplemento";
            this.edtHisComplemento.Properties.MaxLength = 255;
            this.edtHisComplemento.Size = new System.Drawing.Size(659, 42);
            this.edtHisComplemento.StyleController = this.styleController;
            this.edtHisComplemento.TabIndex = 27;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(79, 143);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHistorico.Size = new System.Drawing.Size(366, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 26;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(12, 147);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(48, 13);
            this.lblHistorico.TabIndex = 25;
            this.lblHistorico.Text = "Histórico :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(347, 116);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtValor.Size = new System.Drawing.Size(98, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 24;
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(310, 120);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 23;
            this.lblValor.Text = "Valor :";
            // 
            // rdgEntSai
            // 
            this.rdgEntSai.EditValue = "S";
            this.rdgEntSai.Location = new System.Drawing.Point(79, 115);
            this.rdgEntSai.Name = "rdgEntSai";
            this.rdgEntSai.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Entrada"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Saída")});
            this.rdgEntSai.Size = new System.Drawing.Size(149, 23);
            this.rdgEntSai.TabIndex = 22;
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(79, 90);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(366, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 21;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(12, 94);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(66, 13);
            this.lblPortador.TabIndex = 20;
            this.lblPortador.Text = "Portador CH :";
            // 
            // lkpTipoDoc
            // 
            this.lkpTipoDoc.Location = new System.Drawing.Point(79, 64);
            this.lkpTipoDoc.Name = "lkpTipoDoc";
            this.lkpTipoDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoDoc.Size = new System.Drawing.Size(366, 20);
            this.lkpTipoDoc.StyleController = this.styleController;
            this.lkpTipoDoc.TabIndex = 15;
            this.lkpTipoDoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoc_ButtonClick);
            this.lkpTipoDoc.Leave += new System.EventHandler(this.lkpTipoDoc_Leave);
            // 
            // lblTipDoc
            // 
            this.lblTipDoc.Location = new System.Drawing.Point(12, 68);
            this.lblTipDoc.Name = "lblTipDoc";
            this.lblTipDoc.Size = new System.Drawing.Size(58, 13);
            this.lblTipDoc.TabIndex = 14;
            this.lblTipDoc.Text = "Tipo Docto :";
            // 
            // edtAutParte2
            // 
            this.edtAutParte2.Location = new System.Drawing.Point(640, 38);
            this.edtAutParte2.Name = "edtAutParte2";
            this.edtAutParte2.Properties.MaxLength = 6;
            this.edtAutParte2.Size = new System.Drawing.Size(98, 20);
            this.edtAutParte2.StyleController = this.styleController;
            this.edtAutParte2.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(631, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "/";
            // 
            // edtAutParte1
            // 
            this.edtAutParte1.Location = new System.Drawing.Point(529, 38);
            this.edtAutParte1.Name = "edtAutParte1";
            this.edtAutParte1.Properties.MaxLength = 6;
            this.edtAutParte1.Size = new System.Drawing.Size(98, 20);
            this.edtAutParte1.StyleController = this.styleController;
            this.edtAutParte1.TabIndex = 11;
            // 
            // lblAutenticacao
            // 
            this.lblAutenticacao.Location = new System.Drawing.Point(454, 42);
            this.lblAutenticacao.Name = "lblAutenticacao";
            this.lblAutenticacao.Size = new System.Drawing.Size(70, 13);
            this.lblAutenticacao.TabIndex = 10;
            this.lblAutenticacao.Text = "Autenticação :";
            // 
            // lblChNumero
            // 
            this.lblChNumero.Location = new System.Drawing.Point(294, 42);
            this.lblChNumero.Name = "lblChNumero";
            this.lblChNumero.Size = new System.Drawing.Size(47, 13);
            this.lblChNumero.TabIndex = 8;
            this.lblChNumero.Text = "Cheque : ";
            // 
            // edtChNumero
            // 
            this.edtChNumero.Location = new System.Drawing.Point(347, 38);
            this.edtChNumero.Name = "edtChNumero";
            this.edtChNumero.Properties.MaxLength = 6;
            this.edtChNumero.Size = new System.Drawing.Size(98, 20);
            this.edtChNumero.StyleController = this.styleController;
            this.edtChNumero.TabIndex = 9;
            this.edtChNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtChNumero_KeyPress);
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(12, 42);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 6;
            this.lblDocumento.Text = "Documento :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.Location = new System.Drawing.Point(79, 38);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(149, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 7;
            // 
            // lblConferencia
            // 
            this.lblConferencia.Location = new System.Drawing.Point(454, 17);
            this.lblConferencia.Name = "lblConferencia";
            this.lblConferencia.Size = new System.Drawing.Size(65, 13);
            this.lblConferencia.TabIndex = 4;
            this.lblConferencia.Text = "Conferência :";
            // 
            // edtConferencia
            // 
            this.edtConferencia.EditValue = null;
            this.edtConferencia.Location = new System.Drawing.Point(529, 13);
            this.edtConferencia.Name = "edtConferencia";
            this.edtConferencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtConferencia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtConferencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtConferencia.Size = new System.Drawing.Size(98, 20);
            this.edtConferencia.StyleController = this.styleController;
            this.edtConferencia.TabIndex = 5;
            this.edtConferencia.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtConferencia_ParseEditValue);
            // 
            // lblDataLanc
            // 
            this.lblDataLanc.Location = new System.Drawing.Point(276, 17);
            this.lblDataLanc.Name = "lblDataLanc";
            this.lblDataLanc.Size = new System.Drawing.Size(65, 13);
            this.lblDataLanc.TabIndex = 2;
            this.lblDataLanc.Text = "Lançamento :";
            // 
            // edtDataLanc
            // 
            this.edtDataLanc.EditValue = null;
            this.edtDataLanc.Location = new System.Drawing.Point(347, 13);
            this.edtDataLanc.Name = "edtDataLanc";
            this.edtDataLanc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataLanc.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataLanc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataLanc.Properties.ReadOnly = true;
            this.edtDataLanc.Size = new System.Drawing.Size(98, 20);
            this.edtDataLanc.StyleController = this.styleController;
            this.edtDataLanc.TabIndex = 3;
            this.edtDataLanc.TabStop = false;
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(79, 13);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(98, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 1;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 17);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data :";
            // 
            // FormManTesouraria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(754, 561);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlEnqudramentoRat);
            this.Controls.Add(this.pnlHeader);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManTesouraria";
            this.nameForm = "FormMan";
            this.Text = "Movimento do Banco";
            this.Shown += new System.EventHandler(this.FormManTesouraria_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormManTesouraria_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlEnqudramentoRat, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTesouraria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEnqudramentoRat)).EndInit();
            this.pnlEnqudramentoRat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquadramento)).EndInit();
            this.grpEnquadramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMovtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMov)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).EndInit();
            this.grpRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRateio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFormaPagamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHisComplemento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEntSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutParte2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAutParte1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConferencia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataLanc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsTesouraria;
        private DevExpress.XtraEditors.PanelControl pnlHeader;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.LabelControl lblTransferencia;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.LabelControl lblTransf;
        private DevExpress.XtraEditors.LabelControl lblOrigem;
        private DevExpress.XtraEditors.PanelControl pnlEnqudramentoRat;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblDataLanc;
        private DevExpress.XtraEditors.DateEdit edtDataLanc;
        private DevExpress.XtraEditors.LabelControl lblConferencia;
        private DevExpress.XtraEditors.DateEdit edtConferencia;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.TextEdit edtDocumento;
        private DevExpress.XtraEditors.LabelControl lblChNumero;
        private DevExpress.XtraEditors.TextEdit edtChNumero;
        private DevExpress.XtraEditors.LabelControl lblAutenticacao;
        private DevExpress.XtraEditors.TextEdit edtAutParte2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtAutParte1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpTipoDoc;
        private DevExpress.XtraEditors.LabelControl lblTipDoc;
        private DevExpress.XtraEditors.ComboBoxEdit lkpPortador;
        private DevExpress.XtraEditors.LabelControl lblPortador;
        private DevExpress.XtraEditors.RadioGroup rdgEntSai;
        private DevExpress.XtraEditors.SpinEdit edtValor;
        private DevExpress.XtraEditors.LabelControl lblValor;
        private DevExpress.XtraEditors.MemoEdit edtHisComplemento;
        private DevExpress.XtraEditors.ComboBoxEdit lkpHistorico;
        private DevExpress.XtraEditors.LabelControl lblHistorico;
        private DevExpress.XtraEditors.GroupControl grpRateios;
        public DevExpress.XtraGrid.GridControl grdRateios;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwRateios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.GroupControl grpEnquadramento;
        public DevExpress.XtraGrid.GridControl grdMovtos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwMovtos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirMovimentos;
        public DevExpress.XtraEditors.SimpleButton btnAlterarMovimentos;
        public DevExpress.XtraEditors.SimpleButton btnIncluirMovimentos;
        private DevExpress.XtraEditors.LabelControl lblOrig;
        private System.Windows.Forms.BindingSource bsMov;
        private System.Windows.Forms.BindingSource bsRateio;
        public DevExpress.XtraEditors.ComboBoxEdit lkpGrupoGerencial;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private DevExpress.XtraEditors.LookUpEdit lkpFormaPagamento;
        private DevExpress.XtraEditors.LabelControl lblFormaPagamento;
    }
}
