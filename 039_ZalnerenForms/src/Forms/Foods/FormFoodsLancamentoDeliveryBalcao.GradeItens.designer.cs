namespace Zalneren.Forms.Forms.Foods
{
    using System;
    using System.Drawing;

    using Zalneren.Util;
    
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Zalneren.Forms.Properties;
    using DevExpress.Utils;
    using DevExpress.Data;
    
    public partial class FormFoodsLancamentoDeliveryBalcao : FormBase
    {
		private void InitializeComponentPart2()
		{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsLancamentoDeliveryBalcao));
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
            this.edtClienteEnderecoCompleto.Properties.Appearance.Font = new Font("Tahoma", 9.00F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.edtClienteEnderecoCompleto.Properties.Appearance.ForeColor = Color.Black;
            this.edtClienteEnderecoCompleto.Properties.Appearance.Options.UseBackColor = true;
            this.edtClienteEnderecoCompleto.Properties.Appearance.Options.UseFont = true;
            this.edtClienteEnderecoCompleto.Properties.Appearance.Options.UseForeColor = true;
            this.edtClienteEnderecoCompleto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtClienteEnderecoCompleto.Properties.ReadOnly = true;
            this.edtClienteEnderecoCompleto.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtClienteEnderecoCompleto.Size = new System.Drawing.Size(353, 47);
            this.edtClienteEnderecoCompleto.TabIndex = 1;
            this.edtClienteEnderecoCompleto.TabStop = false;
            // 
            // lblCliSaldoCC
            // 
            this.lblCliSaldoCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCliSaldoCC.Appearance.ForeColor = Color.Black;
            this.lblCliSaldoCC.Appearance.Options.UseForeColor = true;
            this.lblCliSaldoCC.Location = new System.Drawing.Point(8, 81);
            this.lblCliSaldoCC.Name = "lblCliSaldoCC";
            this.lblCliSaldoCC.Size = new System.Drawing.Size(79, 13);
            this.lblCliSaldoCC.TabIndex = 14;
            this.lblCliSaldoCC.Text = "Conta Corrente:";
            this.lblCliSaldoCC.Visible = false;
            // 
            // lblCliSaldoCR
            // 
            this.lblCliSaldoCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCliSaldoCR.Appearance.ForeColor = Color.Black;
            this.lblCliSaldoCR.Appearance.Options.UseForeColor = true;
            this.lblCliSaldoCR.Location = new System.Drawing.Point(198, 81);
            this.lblCliSaldoCR.Name = "lblCliSaldoCR";
            this.lblCliSaldoCR.Size = new System.Drawing.Size(90, 13);
            this.lblCliSaldoCR.TabIndex = 15;
            this.lblCliSaldoCR.Text = "Contas a Receber:";
            this.lblCliSaldoCR.Visible = false;
            // 
            // lblClienteSaldoCC
            // 
            this.lblClienteSaldoCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteSaldoCC.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblClienteSaldoCC.Appearance.ForeColor = Color.Green;
            this.lblClienteSaldoCC.Appearance.Options.UseFont = true;
            this.lblClienteSaldoCC.Appearance.Options.UseForeColor = true;
            this.lblClienteSaldoCC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblClienteSaldoCC.Location = new System.Drawing.Point(93, 81);
            this.lblClienteSaldoCC.Name = "lblClienteSaldoCC";
            this.lblClienteSaldoCC.Size = new System.Drawing.Size(62, 13);
            this.lblClienteSaldoCC.TabIndex = 18;
            this.lblClienteSaldoCC.Text = "000.000,00";
            this.lblClienteSaldoCC.Visible = false;
            // 
            // lblClienteSaldoCR
            // 
            this.lblClienteSaldoCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteSaldoCR.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblClienteSaldoCR.Appearance.ForeColor = Color.Red;
            this.lblClienteSaldoCR.Appearance.Options.UseFont = true;
            this.lblClienteSaldoCR.Appearance.Options.UseForeColor = true;
            this.lblClienteSaldoCR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblClienteSaldoCR.Location = new System.Drawing.Point(294, 81);
            this.lblClienteSaldoCR.Name = "lblClienteSaldoCR";
            this.lblClienteSaldoCR.Size = new System.Drawing.Size(62, 13);
            this.lblClienteSaldoCR.TabIndex = 19;
            this.lblClienteSaldoCR.Text = "000.000,00";
            this.lblClienteSaldoCR.Visible = false;
            // 
            // lblClienteCpf
            // 
            this.lblClienteCpf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteCpf.Appearance.Font = new Font("Tahoma", 9.00F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClienteCpf.Appearance.ForeColor = Color.Black;
            this.lblClienteCpf.Appearance.Options.UseFont = true;
            this.lblClienteCpf.Appearance.Options.UseForeColor = true;
            this.lblClienteCpf.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblClienteCpf.Location = new System.Drawing.Point(295, 25);
            this.lblClienteCpf.Name = "lblClienteCpf";
            this.lblClienteCpf.Size = new System.Drawing.Size(335, 13);
            this.lblClienteCpf.TabIndex = 6;
            this.lblClienteCpf.Text = "12.345.678/0001-00";
            // 
            // lblCliCPF
            // 
            this.lblCliCPF.Appearance.Font = new Font("Tahoma", 10.00F);
            this.lblCliCPF.Appearance.ForeColor = Color.Black;
            this.lblCliCPF.Appearance.Options.UseFont = true;
            this.lblCliCPF.Appearance.Options.UseForeColor = true;
            this.lblCliCPF.Location = new System.Drawing.Point(231, 24);
            this.lblCliCPF.Name = "lblCliCPF";
            this.lblCliCPF.Size = new System.Drawing.Size(60, 16);
            this.lblCliCPF.TabIndex = 5;
            this.lblCliCPF.Text = "CPF/CNPJ:";
            // 
            // lblClienteNome
            // 
            this.lblClienteNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteNome.Appearance.Font = new Font("Tahoma", 9.00F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClienteNome.Appearance.ForeColor = Color.Black;
            this.lblClienteNome.Appearance.Options.UseFont = true;
            this.lblClienteNome.Appearance.Options.UseForeColor = true;
            this.lblClienteNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblClienteNome.Location = new System.Drawing.Point(278, 7);
            this.lblClienteNome.Name = "lblClienteNome";
            this.lblClienteNome.Size = new System.Drawing.Size(352, 16);
            this.lblClienteNome.TabIndex = 4;
            this.lblClienteNome.Text = "ZALNEREN INFORMÁTICA LTDA";
            // 
            // lkpClienteNome
            // 
            this.lkpClienteNome.EditValue = hintClienteNome;
            this.lkpClienteNome.Location = new System.Drawing.Point(7, 64);
            this.lkpClienteNome.Name = "lkpClienteNome";
            this.lkpClienteNome.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.lkpClienteNome.Properties.Appearance.ForeColor = Color.DimGray;
            this.lkpClienteNome.Properties.Appearance.Options.UseFont = true;
            this.lkpClienteNome.Properties.Appearance.Options.UseForeColor = true;
            this.lkpClienteNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpClienteNome.Properties.MaxLength = 60;
            this.lkpClienteNome.Size = new System.Drawing.Size(145, 26);
            this.lkpClienteNome.TabIndex = 1;
            this.lkpClienteNome.ToolTip = "Busca o cliente pelo nome ou cpf";
            this.lkpClienteNome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpClienteNome.Enter += new System.EventHandler(this.lkpClienteNome_Enter);
            this.lkpClienteNome.Validated += new System.EventHandler(this.lkpClienteNome_Validated);
            // 
            // btnClienteProcurar
            // 
            this.btnClienteProcurar.Appearance.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnClienteProcurar.Appearance.BackColor2 = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnClienteProcurar.Appearance.BorderColor = Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(106)))), ((int)(((byte)(79)))));
            this.btnClienteProcurar.Appearance.Font = new Font("Tahoma", 12F);
            this.btnClienteProcurar.Appearance.ForeColor = Color.White;
            this.btnClienteProcurar.Appearance.Options.UseBackColor = true;
            this.btnClienteProcurar.Appearance.Options.UseBorderColor = true;
            this.btnClienteProcurar.Appearance.Options.UseFont = true;
            this.btnClienteProcurar.Appearance.Options.UseForeColor = true;
            this.btnClienteProcurar.Appearance.Options.UseTextOptions = true;
            this.btnClienteProcurar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnClienteProcurar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnClienteProcurar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_procurar;
            this.btnClienteProcurar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClienteProcurar.Location = new System.Drawing.Point(158, 27);
            this.btnClienteProcurar.Margin = new System.Windows.Forms.Padding(0);
            this.btnClienteProcurar.Name = "btnClienteProcurar";
            this.btnClienteProcurar.Size = new System.Drawing.Size(70, 65);
            this.btnClienteProcurar.TabIndex = 2;
            this.btnClienteProcurar.Tag = "-1";
            this.btnClienteProcurar.Text = "Procurar";
            this.btnClienteProcurar.ToolTip = "Procurar o cliente";
            this.btnClienteProcurar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnClienteProcurar.Click += new System.EventHandler(this.btnClienteProcurar_Click);
            // 
            // lkpClienteTelefone
            // 
            this.lkpClienteTelefone.EditValue = hintClienteTelefone;
            this.lkpClienteTelefone.Location = new System.Drawing.Point(7, 32);
            this.lkpClienteTelefone.Name = "lkpClienteTelefone";
            this.lkpClienteTelefone.Properties.Appearance.Font = new Font("Tahoma", 12F);
            this.lkpClienteTelefone.Properties.Appearance.ForeColor = Color.DimGray;
            this.lkpClienteTelefone.Properties.Appearance.Options.UseFont = true;
            this.lkpClienteTelefone.Properties.Appearance.Options.UseForeColor = true;
            this.lkpClienteTelefone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpClienteTelefone.Properties.MaxLength = 20;
            this.lkpClienteTelefone.Size = new System.Drawing.Size(145, 26);
            this.lkpClienteTelefone.TabIndex = 0;
            this.lkpClienteTelefone.ToolTip = "Busca o cliente pelo telefone";
            this.lkpClienteTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpClienteTelefone.Enter += new System.EventHandler(this.lkpClienteTelefone_Enter);
            this.lkpClienteTelefone.Validated += new System.EventHandler(this.lkpClienteTelefone_Validated);
            // 
            // lblCliente
            // 
            this.lblCliente.Appearance.Font = new Font("Tahoma", 10.00F);
            this.lblCliente.Appearance.ForeColor = Color.Black;
            this.lblCliente.Appearance.Options.UseFont = true;
            this.lblCliente.Appearance.Options.UseForeColor = true;
            this.lblCliente.Location = new System.Drawing.Point(231, 7);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 16);
            this.lblCliente.TabIndex = 3;
            this.lblCliente.Text = "Cliente:";
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.pnlItemCenter);
            this.pnlItens.Controls.Add(this.pnlUltimosPedidos);
            this.pnlItens.Controls.Add(this.pnlItemTop);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 98);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(1004, 472);
            this.pnlItens.TabIndex = 9;
            // 
            // pnlItemCenter
            // 
            this.pnlItemCenter.Controls.Add(this.pnlItensGrid);
            this.pnlItemCenter.Controls.Add(this.pnlItensTotais);
            this.pnlItemCenter.Controls.Add(this.pnlBotoesOperacoes);
            this.pnlItemCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemCenter.Location = new System.Drawing.Point(2, 48);
            this.pnlItemCenter.Name = "pnlItemCenter";
            this.pnlItemCenter.Size = new System.Drawing.Size(800, 422);
            this.pnlItemCenter.TabIndex = 1;
            // 
            // pnlItensGrid
            // 
            this.pnlItensGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensGrid.Controls.Add(this.grdItens);
            this.pnlItensGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensGrid.Location = new System.Drawing.Point(2, 2);
            this.pnlItensGrid.Name = "pnlItensGrid";
            this.pnlItensGrid.Size = new System.Drawing.Size(796, 306);
            this.pnlItensGrid.TabIndex = 24;
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            this.grdItens.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdItens.DataSource = this.bsPedidoItem;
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
            this.grdItens.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grdItens.Location = new System.Drawing.Point(0, 0);
            this.grdItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAlterar,
            this.repositoryItemDescricao,
            this.repositoryItemExcluir,
            this.repositoryItemCancelar});
            this.grdItens.Size = new System.Drawing.Size(796, 306);
            this.grdItens.TabIndex = 0;
            this.grdItens.TabStop = false;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            this.grdItens.DoubleClick += new System.EventHandler(this.grdItens_DoubleClick);
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout});
            this.cmsGridItens.Name = "cmsGridItens1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItensSalvarLayout.Click += new System.EventHandler(this.mniGridItensSalvarLayout_Click);
            // 
            // mniGridItensRestaurarLayout
            // 
            this.mniGridItensRestaurarLayout.Name = "mniGridItensRestaurarLayout";
            this.mniGridItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItensRestaurarLayout.Click += new System.EventHandler(this.mniGridItensRestaurarLayout_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HeaderPanel.Font = new Font("Tahoma", 12F);
            this.grdvwItens.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemAlterar,
            this.gridColumnItemExcluir,
            this.gridColumnItemCancelar,
            this.gridColumnItemSequencia,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemCancelado,
            this.gridColumnItemHandle,
            this.gridColumn1});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItens.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwItens.OptionsView.RowAutoHeight = true;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.OptionsView.ShowIndicator = false;
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            // 
            // gridColumnItemAlterar
            // 
            this.gridColumnItemAlterar.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemAlterar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAlterar.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemAlterar.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemAlterar.ColumnEdit = this.repositoryItemAlterar;
            this.gridColumnItemAlterar.Name = "gridColumnItemAlterar";
            this.gridColumnItemAlterar.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemAlterar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemAlterar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAlterar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAlterar.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemAlterar.Visible = true;
            this.gridColumnItemAlterar.VisibleIndex = 0;
            this.gridColumnItemAlterar.Width = 24;
            // 
            // repositoryItemAlterar
            // 
            this.repositoryItemAlterar.AutoHeight = false;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemAlterar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Alterar o item posicionado", "Alterar", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemAlterar.Name = "repositoryItemAlterar";
            this.repositoryItemAlterar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemAlterar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemAlterar_ButtonClick);
            // 
            // gridColumnItemExcluir
            // 
            this.gridColumnItemExcluir.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemExcluir.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemExcluir.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemExcluir.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemExcluir.ColumnEdit = this.repositoryItemExcluir;
            this.gridColumnItemExcluir.Name = "gridColumnItemExcluir";
            this.gridColumnItemExcluir.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemExcluir.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemExcluir.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemExcluir.OptionsFilter.AllowFilter = false;
            this.gridColumnItemExcluir.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemExcluir.Visible = true;
            this.gridColumnItemExcluir.VisibleIndex = 1;
            this.gridColumnItemExcluir.Width = 25;
            // 
            // repositoryItemExcluir
            // 
            this.repositoryItemExcluir.AutoHeight = false;
            editorButtonImageOptions6.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.repositoryItemExcluir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.Delete), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "Excluir o produto posicionado", "Excluir", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemExcluir.Name = "repositoryItemExcluir";
            this.repositoryItemExcluir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemExcluir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemExcluir_ButtonClick);
            // 
            // gridColumnItemCancelar
            // 
            this.gridColumnItemCancelar.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemCancelar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelar.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemCancelar.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCancelar.ColumnEdit = this.repositoryItemCancelar;
            this.gridColumnItemCancelar.Name = "gridColumnItemCancelar";
            this.gridColumnItemCancelar.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemCancelar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCancelar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCancelar.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemCancelar.Visible = true;
            this.gridColumnItemCancelar.VisibleIndex = 2;
            this.gridColumnItemCancelar.Width = 25;
            // 
            // repositoryItemCancelar
            // 
            this.repositoryItemCancelar.AutoHeight = false;
            editorButtonImageOptions7.Image = global::Zalneren.Forms.Properties.Resources.hide;
            this.repositoryItemCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Cancelar o produto posicionado", "Cancelar", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemCancelar.Name = "repositoryItemCancelar";
            this.repositoryItemCancelar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemCancelar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCancelar_ButtonClick);
            // 
            // gridColumnItemSequencia
            // 
            this.gridColumnItemSequencia.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemSequencia.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemSequencia.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemSequencia.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemSequencia.Caption = "Seq";
            this.gridColumnItemSequencia.FieldName = "_ItemSequencia";
            this.gridColumnItemSequencia.Name = "gridColumnItemSequencia";
            this.gridColumnItemSequencia.OptionsColumn.AllowEdit = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemSequencia.Visible = true;
            this.gridColumnItemSequencia.VisibleIndex = 3;
            this.gridColumnItemSequencia.Width = 39;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemCodigo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemCodigo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 4;
            this.gridColumnItemCodigo.Width = 52;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricao.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemDescricao.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemDescricao.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 5;
            this.gridColumnItemDescricao.Width = 125;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemQuant.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemQuant.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemQuant.OptionsFilter.AllowFilter = false;
            this.gridColumnItemQuant.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 6;
            this.gridColumnItemQuant.Width = 37;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemValor.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemValor.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemValor.OptionsFilter.AllowFilter = false;
            this.gridColumnItemValor.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 7;
            this.gridColumnItemValor.Width = 66;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemDesconto.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "_FoodsItemDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemDesconto.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 8;
            this.gridColumnItemDesconto.Width = 61;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemAcrescimo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "_FoodsItemAcrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 9;
            this.gridColumnItemAcrescimo.Width = 55;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemTotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = hintItemTotal;
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemTotal.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotal.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotal.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 10;
            this.gridColumnItemTotal.Width = 65;
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemCancelado.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCancelado.Caption = "Cancelado";
            this.gridColumnItemCancelado.DisplayFormat.FormatString = "N03";
            this.gridColumnItemCancelado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemCancelado.FieldName = "_Cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCancelado.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumnItemCancelado.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelado.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCancelado.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCancelado.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnItemHandle
            // 
            this.gridColumnItemHandle.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemHandle.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemHandle.AppearanceHeader.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumnItemHandle.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemHandle.Caption = "Controle";
            this.gridColumnItemHandle.FieldName = "Handle";
            this.gridColumnItemHandle.Name = "gridColumnItemHandle";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "Vendedor";
            this.gridColumn1.FieldName = "NomeVendedor";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            // 
            // pnlItensTotais
            // 
            this.pnlItensTotais.Appearance.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlItensTotais.Appearance.BackColor2 = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlItensTotais.Appearance.Options.UseBackColor = true;
            this.pnlItensTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensTotais.Controls.Add(this.pnlDelivery);
            this.pnlItensTotais.Controls.Add(this.pnlBalcao);
            this.pnlItensTotais.Controls.Add(this.pnlTotais);
            this.pnlItensTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItensTotais.Location = new System.Drawing.Point(2, 308);
            this.pnlItensTotais.Name = "pnlItensTotais";
            this.pnlItensTotais.Size = new System.Drawing.Size(796, 62);
            this.pnlItensTotais.TabIndex = 0;
            // 
            // pnlDelivery
            // 
            this.pnlDelivery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDelivery.Controls.Add(this.edtValorFrete);
            this.pnlDelivery.Controls.Add(this.chkRetirarNoBalcao);
            this.pnlDelivery.Controls.Add(this.lkpTransportadora);
            this.pnlDelivery.Controls.Add(this.lblTransportador);
            this.pnlDelivery.Controls.Add(this.lblVlrFrete);
            this.pnlDelivery.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDelivery.Location = new System.Drawing.Point(0, 0);
            this.pnlDelivery.Name = "pnlDelivery";
            this.pnlDelivery.Size = new System.Drawing.Size(397, 62);
            this.pnlDelivery.TabIndex = 18;
            // 
            // edtValorFrete
            // 
            this.edtValorFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFrete.Location = new System.Drawing.Point(294, 31);
            this.edtValorFrete.Name = "edtValorFrete";
            this.edtValorFrete.Properties.Appearance.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorFrete.Properties.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.edtValorFrete.Properties.Appearance.ForeColor = Color.RoyalBlue;
            this.edtValorFrete.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorFrete.Properties.Appearance.Options.UseFont = true;
            this.edtValorFrete.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorFrete.Properties.AppearanceReadOnly.BackColor = Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorFrete.Properties.AppearanceReadOnly.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.edtValorFrete.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorFrete.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorFrete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
        }
    }
}
