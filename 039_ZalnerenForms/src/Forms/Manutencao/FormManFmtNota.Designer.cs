namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFmtNota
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
            this.components = new System.ComponentModel.Container();
            this.lblCod = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblLinhas = new DevExpress.XtraEditors.LabelControl();
            this.edtLinha = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxItens = new DevExpress.XtraEditors.LabelControl();
            this.edtMaxItens = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtMaxServ = new DevExpress.XtraEditors.TextEdit();
            this.lblTamColParc = new DevExpress.XtraEditors.LabelControl();
            this.edtTCParc = new DevExpress.XtraEditors.TextEdit();
            this.edtCParcelas = new DevExpress.XtraEditors.SpinEdit();
            this.lblColunaParc = new DevExpress.XtraEditors.LabelControl();
            this.cboGrupo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupo = new DevExpress.XtraEditors.LabelControl();
            this.lblQtdObs = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdObs = new DevExpress.XtraEditors.TextEdit();
            this.chkConsiderarDesc = new DevExpress.XtraEditors.CheckEdit();
            this.chkExibirVideo = new DevExpress.XtraEditors.CheckEdit();
            this.lblQtdVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdVendedor = new DevExpress.XtraEditors.TextEdit();
            this.lblVias = new DevExpress.XtraEditors.LabelControl();
            this.edtVias = new DevExpress.XtraEditors.TextEdit();
            this.pnlCampos = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pnlCamposFormato = new DevExpress.XtraEditors.PanelControl();
            this.grdCamposFormato = new DevExpress.XtraGrid.GridControl();
            this.bsCamposFmtNota = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwCamposFormato = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirCampoFormato = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarCampoFormato = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirCampoFormato = new DevExpress.XtraEditors.SimpleButton();
            this.bsFmtNota = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxServ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTCParc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderarDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExibirVideo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCampos)).BeginInit();
            this.pnlCampos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCamposFormato)).BeginInit();
            this.pnlCamposFormato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCamposFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCamposFmtNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCamposFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFmtNota)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(420, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(500, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 432);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(585, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 434);
            this.panelControlBarra.Size = new System.Drawing.Size(585, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(585, 28);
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
            // lblCod
            // 
            this.lblCod.Location = new System.Drawing.Point(10, 12);
            this.lblCod.Name = "lblCod";
            this.lblCod.Size = new System.Drawing.Size(43, 13);
            this.lblCod.TabIndex = 0;
            this.lblCod.Text = "Código : ";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(115, 9);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(60, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(115, 35);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 40;
            this.edtDescricao.Size = new System.Drawing.Size(282, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 7;
            // 
            // lblLinhas
            // 
            this.lblLinhas.Location = new System.Drawing.Point(268, 12);
            this.lblLinhas.Name = "lblLinhas";
            this.lblLinhas.Size = new System.Drawing.Size(40, 13);
            this.lblLinhas.TabIndex = 2;
            this.lblLinhas.Text = "Linhas : ";
            // 
            // edtLinha
            // 
            this.edtLinha.Location = new System.Drawing.Point(317, 9);
            this.edtLinha.Name = "edtLinha";
            this.edtLinha.Size = new System.Drawing.Size(80, 20);
            this.edtLinha.StyleController = this.styleController;
            this.edtLinha.TabIndex = 3;
            // 
            // lblMaxItens
            // 
            this.lblMaxItens.Location = new System.Drawing.Point(10, 64);
            this.lblMaxItens.Name = "lblMaxItens";
            this.lblMaxItens.Size = new System.Drawing.Size(86, 13);
            this.lblMaxItens.TabIndex = 10;
            this.lblMaxItens.Text = "Máximo de Itens :";
            // 
            // edtMaxItens
            // 
            this.edtMaxItens.Location = new System.Drawing.Point(115, 61);
            this.edtMaxItens.Name = "edtMaxItens";
            this.edtMaxItens.Size = new System.Drawing.Size(66, 20);
            this.edtMaxItens.StyleController = this.styleController;
            this.edtMaxItens.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Máximo de Serviços :";
            // 
            // edtMaxServ
            // 
            this.edtMaxServ.Location = new System.Drawing.Point(115, 87);
            this.edtMaxServ.Name = "edtMaxServ";
            this.edtMaxServ.Size = new System.Drawing.Size(66, 20);
            this.edtMaxServ.StyleController = this.styleController;
            this.edtMaxServ.TabIndex = 17;
            // 
            // lblTamColParc
            // 
            this.lblTamColParc.Location = new System.Drawing.Point(406, 39);
            this.lblTamColParc.Name = "lblTamColParc";
            this.lblTamColParc.Size = new System.Drawing.Size(91, 13);
            this.lblTamColParc.TabIndex = 8;
            this.lblTamColParc.Text = "Tam. Coluna Parc :";
            // 
            // edtTCParc
            // 
            this.edtTCParc.Location = new System.Drawing.Point(503, 35);
            this.edtTCParc.Name = "edtTCParc";
            this.edtTCParc.Size = new System.Drawing.Size(66, 20);
            this.edtTCParc.StyleController = this.styleController;
            this.edtTCParc.TabIndex = 9;
            // 
            // edtCParcelas
            // 
            this.edtCParcelas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCParcelas.Location = new System.Drawing.Point(503, 9);
            this.edtCParcelas.Name = "edtCParcelas";
            this.edtCParcelas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtCParcelas.Properties.IsFloatValue = false;
            this.edtCParcelas.Properties.Mask.EditMask = "N00";
            this.edtCParcelas.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCParcelas.Size = new System.Drawing.Size(66, 20);
            this.edtCParcelas.StyleController = this.styleController;
            this.edtCParcelas.TabIndex = 5;
            // 
            // lblColunaParc
            // 
            this.lblColunaParc.Location = new System.Drawing.Point(406, 13);
            this.lblColunaParc.Name = "lblColunaParc";
            this.lblColunaParc.Size = new System.Drawing.Size(91, 13);
            this.lblColunaParc.TabIndex = 4;
            this.lblColunaParc.Text = "Colunas Parcelas : ";
            // 
            // cboGrupo
            // 
            this.cboGrupo.Location = new System.Drawing.Point(317, 61);
            this.cboGrupo.Name = "cboGrupo";
            this.cboGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGrupo.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cboGrupo.Size = new System.Drawing.Size(80, 20);
            this.cboGrupo.TabIndex = 13;
            // 
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(269, 64);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(39, 13);
            this.lblGrupo.TabIndex = 12;
            this.lblGrupo.Text = "Grupo : ";
            // 
            // lblQtdObs
            // 
            this.lblQtdObs.Location = new System.Drawing.Point(406, 65);
            this.lblQtdObs.Name = "lblQtdObs";
            this.lblQtdObs.Size = new System.Drawing.Size(47, 13);
            this.lblQtdObs.TabIndex = 14;
            this.lblQtdObs.Text = "Qtd Obs :";
            // 
            // edtQtdObs
            // 
            this.edtQtdObs.Location = new System.Drawing.Point(503, 61);
            this.edtQtdObs.Name = "edtQtdObs";
            this.edtQtdObs.Size = new System.Drawing.Size(66, 20);
            this.edtQtdObs.StyleController = this.styleController;
            this.edtQtdObs.TabIndex = 15;
            // 
            // chkConsiderarDesc
            // 
            this.chkConsiderarDesc.Location = new System.Drawing.Point(8, 114);
            this.chkConsiderarDesc.Name = "chkConsiderarDesc";
            this.chkConsiderarDesc.Properties.Caption = "Considerar Descrição Longa dos Itens";
            this.chkConsiderarDesc.Size = new System.Drawing.Size(213, 19);
            this.chkConsiderarDesc.TabIndex = 20;
            // 
            // chkExibirVideo
            // 
            this.chkExibirVideo.Location = new System.Drawing.Point(266, 114);
            this.chkExibirVideo.Name = "chkExibirVideo";
            this.chkExibirVideo.Properties.Caption = "Exibir em Vídeo";
            this.chkExibirVideo.Size = new System.Drawing.Size(127, 19);
            this.chkExibirVideo.TabIndex = 21;
            // 
            // lblQtdVendedor
            // 
            this.lblQtdVendedor.Location = new System.Drawing.Point(406, 91);
            this.lblQtdVendedor.Name = "lblQtdVendedor";
            this.lblQtdVendedor.Size = new System.Drawing.Size(74, 13);
            this.lblQtdVendedor.TabIndex = 18;
            this.lblQtdVendedor.Text = "Qtd Vendedor :";
            // 
            // edtQtdVendedor
            // 
            this.edtQtdVendedor.Location = new System.Drawing.Point(503, 87);
            this.edtQtdVendedor.Name = "edtQtdVendedor";
            this.edtQtdVendedor.Size = new System.Drawing.Size(66, 20);
            this.edtQtdVendedor.StyleController = this.styleController;
            this.edtQtdVendedor.TabIndex = 19;
            // 
            // lblVias
            // 
            this.lblVias.Location = new System.Drawing.Point(406, 117);
            this.lblVias.Name = "lblVias";
            this.lblVias.Size = new System.Drawing.Size(26, 13);
            this.lblVias.TabIndex = 22;
            this.lblVias.Text = "Vias :";
            // 
            // edtVias
            // 
            this.edtVias.Location = new System.Drawing.Point(503, 113);
            this.edtVias.Name = "edtVias";
            this.edtVias.Size = new System.Drawing.Size(66, 20);
            this.edtVias.StyleController = this.styleController;
            this.edtVias.TabIndex = 23;
            // 
            // pnlCampos
            // 
            this.pnlCampos.Controls.Add(this.lblCod);
            this.pnlCampos.Controls.Add(this.edtCodigo);
            this.pnlCampos.Controls.Add(this.edtDescricao);
            this.pnlCampos.Controls.Add(this.labelControl2);
            this.pnlCampos.Controls.Add(this.chkExibirVideo);
            this.pnlCampos.Controls.Add(this.lblVias);
            this.pnlCampos.Controls.Add(this.edtVias);
            this.pnlCampos.Controls.Add(this.lblQtdVendedor);
            this.pnlCampos.Controls.Add(this.edtQtdVendedor);
            this.pnlCampos.Controls.Add(this.edtMaxItens);
            this.pnlCampos.Controls.Add(this.lblMaxItens);
            this.pnlCampos.Controls.Add(this.labelControl3);
            this.pnlCampos.Controls.Add(this.edtMaxServ);
            this.pnlCampos.Controls.Add(this.chkConsiderarDesc);
            this.pnlCampos.Controls.Add(this.edtQtdObs);
            this.pnlCampos.Controls.Add(this.lblLinhas);
            this.pnlCampos.Controls.Add(this.lblQtdObs);
            this.pnlCampos.Controls.Add(this.edtLinha);
            this.pnlCampos.Controls.Add(this.edtTCParc);
            this.pnlCampos.Controls.Add(this.lblTamColParc);
            this.pnlCampos.Controls.Add(this.cboGrupo);
            this.pnlCampos.Controls.Add(this.lblGrupo);
            this.pnlCampos.Controls.Add(this.lblColunaParc);
            this.pnlCampos.Controls.Add(this.edtCParcelas);
            this.pnlCampos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCampos.Location = new System.Drawing.Point(0, 28);
            this.pnlCampos.Name = "pnlCampos";
            this.pnlCampos.Size = new System.Drawing.Size(585, 142);
            this.pnlCampos.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.pnlCamposFormato);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 170);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(585, 262);
            this.panelControl2.TabIndex = 10016;
            // 
            // pnlCamposFormato
            // 
            this.pnlCamposFormato.Controls.Add(this.grdCamposFormato);
            this.pnlCamposFormato.Controls.Add(this.pnlManutItens);
            this.pnlCamposFormato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCamposFormato.Location = new System.Drawing.Point(2, 2);
            this.pnlCamposFormato.Name = "pnlCamposFormato";
            this.pnlCamposFormato.Size = new System.Drawing.Size(581, 258);
            this.pnlCamposFormato.TabIndex = 10008;
            // 
            // grdCamposFormato
            // 
            this.grdCamposFormato.DataSource = this.bsCamposFmtNota;
            this.grdCamposFormato.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdCamposFormato.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCamposFormato.Location = new System.Drawing.Point(2, 2);
            this.grdCamposFormato.LookAndFeel.UseWindowsXPTheme = true;
            this.grdCamposFormato.MainView = this.grdvwCamposFormato;
            this.grdCamposFormato.Name = "grdCamposFormato";
            this.grdCamposFormato.Size = new System.Drawing.Size(548, 254);
            this.grdCamposFormato.TabIndex = 10035;
            this.grdCamposFormato.TabStop = false;
            this.grdCamposFormato.UseEmbeddedNavigator = true;
            this.grdCamposFormato.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCamposFormato});
            // 
            // grdvwCamposFormato
            // 
            this.grdvwCamposFormato.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwCamposFormato.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwCamposFormato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4});
            this.grdvwCamposFormato.GridControl = this.grdCamposFormato;
            this.grdvwCamposFormato.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwCamposFormato.Name = "grdvwCamposFormato";
            this.grdvwCamposFormato.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwCamposFormato.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwCamposFormato.OptionsBehavior.Editable = false;
            this.grdvwCamposFormato.OptionsPrint.ExpandAllDetails = true;
            this.grdvwCamposFormato.OptionsView.ColumnAutoWidth = false;
            this.grdvwCamposFormato.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwCamposFormato.OptionsView.ShowFooter = true;
            this.grdvwCamposFormato.OptionsView.ShowGroupedColumns = true;
            this.grdvwCamposFormato.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Linha";
            this.gridColumn1.FieldName = "Linha";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Coluna";
            this.gridColumn2.FieldName = "Coluna";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome";
            this.gridColumn4.FieldName = "Nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 300;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirCampoFormato);
            this.pnlManutItens.Controls.Add(this.btnAlterarCampoFormato);
            this.pnlManutItens.Controls.Add(this.btnIncluirCampoFormato);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(550, 2);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 254);
            this.pnlManutItens.TabIndex = 10036;
            // 
            // btnExcluirCampoFormato
            // 
            this.btnExcluirCampoFormato.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirCampoFormato.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirCampoFormato.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirCampoFormato.Name = "btnExcluirCampoFormato";
            this.btnExcluirCampoFormato.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirCampoFormato.TabIndex = 2;
            this.btnExcluirCampoFormato.Tag = "-1";
            this.btnExcluirCampoFormato.ToolTip = "Excluir campo formato";
            this.btnExcluirCampoFormato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirCampoFormato.Click += new System.EventHandler(this.btnExcluirCampoFormato_Click);
            // 
            // btnAlterarCampoFormato
            // 
            this.btnAlterarCampoFormato.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarCampoFormato.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarCampoFormato.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarCampoFormato.Name = "btnAlterarCampoFormato";
            this.btnAlterarCampoFormato.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarCampoFormato.TabIndex = 1;
            this.btnAlterarCampoFormato.Tag = "-1";
            this.btnAlterarCampoFormato.ToolTip = "Alterar campo formato";
            this.btnAlterarCampoFormato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarCampoFormato.Click += new System.EventHandler(this.btnAlterarCampoFormato_Click);
            // 
            // btnIncluirCampoFormato
            // 
            this.btnIncluirCampoFormato.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirCampoFormato.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirCampoFormato.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirCampoFormato.Name = "btnIncluirCampoFormato";
            this.btnIncluirCampoFormato.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirCampoFormato.TabIndex = 0;
            this.btnIncluirCampoFormato.Tag = "-1";
            this.btnIncluirCampoFormato.ToolTip = "Incluir campo formato ";
            this.btnIncluirCampoFormato.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirCampoFormato.Click += new System.EventHandler(this.btnIncluirCampoFormato_Click);
            // 
            // FormManFormatoNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(585, 470);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.pnlCampos);
            this.Name = "FormManFormatoNota";
            this.Text = "Formato";
            this.Shown += new System.EventHandler(this.FormManFormatoNota_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlCampos, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLinha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxItens.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaxServ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTCParc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCParcelas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdObs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderarDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExibirVideo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCampos)).EndInit();
            this.pnlCampos.ResumeLayout(false);
            this.pnlCampos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCamposFormato)).EndInit();
            this.pnlCamposFormato.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCamposFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCamposFmtNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCamposFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFmtNota)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCod;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblLinhas;
        private DevExpress.XtraEditors.TextEdit edtLinha;
        private DevExpress.XtraEditors.LabelControl lblMaxItens;
        private DevExpress.XtraEditors.TextEdit edtMaxItens;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit edtMaxServ;
        private DevExpress.XtraEditors.LabelControl lblTamColParc;
        private DevExpress.XtraEditors.TextEdit edtTCParc;
        private DevExpress.XtraEditors.SpinEdit edtCParcelas;
        private DevExpress.XtraEditors.LabelControl lblColunaParc;
        private DevExpress.XtraEditors.ComboBoxEdit cboGrupo;
        private DevExpress.XtraEditors.LabelControl lblGrupo;
        private DevExpress.XtraEditors.LabelControl lblQtdObs;
        private DevExpress.XtraEditors.TextEdit edtQtdObs;
        private DevExpress.XtraEditors.CheckEdit chkConsiderarDesc;
        private DevExpress.XtraEditors.CheckEdit chkExibirVideo;
        private DevExpress.XtraEditors.LabelControl lblQtdVendedor;
        private DevExpress.XtraEditors.TextEdit edtQtdVendedor;
        private DevExpress.XtraEditors.LabelControl lblVias;
        private DevExpress.XtraEditors.TextEdit edtVias;
        private DevExpress.XtraEditors.PanelControl pnlCampos;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl pnlCamposFormato;
        public DevExpress.XtraGrid.GridControl grdCamposFormato;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwCamposFormato;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirCampoFormato;
        public DevExpress.XtraEditors.SimpleButton btnAlterarCampoFormato;
        public DevExpress.XtraEditors.SimpleButton btnIncluirCampoFormato;
        private System.Windows.Forms.BindingSource bsFmtNota;
        private System.Windows.Forms.BindingSource bsCamposFmtNota;
    }
}
