namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesGerenciadorCTe
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorCTe));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(28, 30);
            this.btnAtualizar.TabIndex = 59;
            this.btnAtualizar.ToolTip = "Carregar/atualizar os registros (F5)";
            this.btnAtualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReport.DropDownControl = this.popReport;
            this.btnReport.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.copy;
            this.btnReport.Location = new System.Drawing.Point(153, 5);
            this.btnReport.MenuManager = this.barReport;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(42, 30);
            this.btnReport.TabIndex = 58;
            this.btnReport.Tag = "-1";
            this.btnReport.ToolTip = "Relatórios (ALT + R)";
            this.btnReport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // popReport
            // 
            this.popReport.Manager = this.barReport;
            this.popReport.Name = "popReport";
            // 
            // barReport
            // 
            this.barReport.DockingEnabled = false;
            this.barReport.Form = this;
            this.barReport.MaxItemId = 2;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFiltrar.Enabled = false;
            this.btnFiltrar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFiltrar.Location = new System.Drawing.Point(125, 5);
            this.btnFiltrar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(28, 30);
            this.btnFiltrar.TabIndex = 57;
            this.btnFiltrar.Tag = "-1";
            this.btnFiltrar.ToolTip = "Filtrar registros (ALT + F)";
            this.btnFiltrar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // btnView
            // 
            this.btnView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnView.Enabled = false;
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnView.Location = new System.Drawing.Point(95, 5);
            this.btnView.Margin = new System.Windows.Forms.Padding(0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(30, 30);
            this.btnView.TabIndex = 56;
            this.btnView.Tag = "-1";
            this.btnView.ToolTip = "Consultar o registro";
            this.btnView.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(65, 5);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 30);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Tag = "-1";
            this.btnDelete.ToolTip = "Excluir o registro";
            this.btnDelete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(35, 5);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(30, 30);
            this.btnEdit.TabIndex = 54;
            this.btnEdit.Tag = "-1";
            this.btnEdit.ToolTip = "Alterar o registro (ALT + A)";
            this.btnEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsert.Enabled = false;
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnInsert.Location = new System.Drawing.Point(5, 5);
            this.btnInsert.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(30, 30);
            this.btnInsert.TabIndex = 53;
            this.btnInsert.Tag = "-1";
            this.btnInsert.ToolTip = "Incluir registro (ALT + I)";
            this.btnInsert.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVisualizar.Enabled = false;
            this.btnVisualizar.Location = new System.Drawing.Point(293, 5);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(55, 30);
            this.btnVisualizar.TabIndex = 61;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.ToolTip = "Visualizar CT-e (ALT + V)";
            this.btnVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviar.Enabled = false;
            this.btnEnviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviar.ImageOptions.Image")));
            this.btnEnviar.Location = new System.Drawing.Point(348, 5);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new System.Drawing.Size(60, 30);
            this.btnEnviar.TabIndex = 62;
            this.btnEnviar.Text = "&Enviar";
            this.btnEnviar.ToolTip = "Enviar CT-e para SEFAZ (ALT + E)";
            this.btnEnviar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnEnviar.Click += new System.EventHandler(this.btnEnviar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.ImageOptions.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(408, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(72, 30);
            this.btnCancelar.TabIndex = 63;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTip = "Cancelar CT-e no SEFAZ (ALT + C)";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.ImageOptions.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(480, 5);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(69, 30);
            this.btnImprimir.TabIndex = 64;
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.ToolTip = "Imprimir a DACTE (ALT + P)";
            this.btnImprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnEmailDest
            // 
            this.btnEmailDest.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEmailDest.Enabled = false;
            this.btnEmailDest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEmailDest.ImageOptions.Image")));
            this.btnEmailDest.Location = new System.Drawing.Point(549, 5);
            this.btnEmailDest.Name = "btnEmailDest";
            this.btnEmailDest.Size = new System.Drawing.Size(66, 30);
            this.btnEmailDest.TabIndex = 65;
            this.btnEmailDest.Text = "E-&mail";
            this.btnEmailDest.ToolTip = "Enviar e-mail aos destinatários (ALT + M)";
            this.btnEmailDest.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnEmailDest.Click += new System.EventHandler(this.btnEmailDest_Click);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSincronizar.Enabled = false;
            this.btnSincronizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnSincronizar.Location = new System.Drawing.Point(615, 5);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(82, 30);
            this.btnSincronizar.TabIndex = 66;
            this.btnSincronizar.Text = "&Sincronizar";
            this.btnSincronizar.ToolTip = "Sincronizar CT-e (ALT + S)";
            this.btnSincronizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Enabled = false;
            this.btnDuplicar.Location = new System.Drawing.Point(697, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(50, 30);
            this.btnDuplicar.TabIndex = 67;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar a Nota (ALT + D)";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(747, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 70;
            this.btnClose.Tag = "-1";
            this.btnClose.ToolTip = "Fechar - ALT + H";
            this.btnClose.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFiltro.Controls.Add(this.lblValidadeCertificado);
            this.panelControlFiltro.Controls.Add(this.lblValidCertificado);
            this.panelControlFiltro.Controls.Add(this.btnVerificarStatus);
            this.panelControlFiltro.Controls.Add(this.lblStatusServicoCTe);
            this.panelControlFiltro.Controls.Add(this.lblSta);
            this.panelControlFiltro.Controls.Add(this.lblAmbienteCTe);
            this.panelControlFiltro.Controls.Add(this.lblAmb);
            this.panelControlFiltro.Controls.Add(this.lblModoCTe);
            this.panelControlFiltro.Controls.Add(this.lblModoServ);
            this.panelControlFiltro.Controls.Add(this.lkpFilial);
            this.panelControlFiltro.Controls.Add(this.labelControl1);
            this.panelControlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelControlFiltro.Name = "panelControlFiltro";
            this.panelControlFiltro.Size = new System.Drawing.Size(782, 71);
            this.panelControlFiltro.TabIndex = 0;
            // 
            // lblValidadeCertificado
            // 
            this.lblValidadeCertificado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidadeCertificado.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblValidadeCertificado.Appearance.Options.UseBackColor = true;
            this.lblValidadeCertificado.Appearance.Options.UseForeColor = true;
            this.lblValidadeCertificado.Location = new System.Drawing.Point(529, 15);
            this.lblValidadeCertificado.Name = "lblValidadeCertificado";
            this.lblValidadeCertificado.Size = new System.Drawing.Size(4, 13);
            this.lblValidadeCertificado.TabIndex = 72;
            this.lblValidadeCertificado.Text = ".";
            // 
            // lblValidCertificado
            // 
            this.lblValidCertificado.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblValidCertificado.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblValidCertificado.Appearance.Options.UseBackColor = true;
            this.lblValidCertificado.Appearance.Options.UseForeColor = true;
            this.lblValidCertificado.Location = new System.Drawing.Point(406, 15);
            this.lblValidCertificado.Name = "lblValidCertificado";
            this.lblValidCertificado.Size = new System.Drawing.Size(120, 13);
            this.lblValidCertificado.TabIndex = 71;
            this.lblValidCertificado.Text = "Validade do Certificado : ";
            // 
            // btnVerificarStatus
            // 
            this.btnVerificarStatus.Enabled = false;
            this.btnVerificarStatus.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.btnVerificarStatus.Location = new System.Drawing.Point(399, 35);
            this.btnVerificarStatus.Name = "btnVerificarStatus";
            this.btnVerificarStatus.Size = new System.Drawing.Size(105, 27);
            this.btnVerificarStatus.TabIndex = 29;
            this.btnVerificarStatus.Text = "Verificar S&tatus";
            this.btnVerificarStatus.ToolTip = "Atualizar status da comunicação com a SEFAZ (ALT + T)";
            this.btnVerificarStatus.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnVerificarStatus.Click += new System.EventHandler(this.btnVerificarStatus_Click);
            // 
            // lblStatusServicoCTe
            // 
            this.lblStatusServicoCTe.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblStatusServicoCTe.Appearance.Options.UseFont = true;
            this.lblStatusServicoCTe.Location = new System.Drawing.Point(579, 47);
            this.lblStatusServicoCTe.Name = "lblStatusServicoCTe";
            this.lblStatusServicoCTe.Size = new System.Drawing.Size(4, 14);
            this.lblStatusServicoCTe.TabIndex = 28;
            this.lblStatusServicoCTe.Tag = "0";
            this.lblStatusServicoCTe.Text = ".";
            this.lblStatusServicoCTe.Click += new System.EventHandler(this.lblStatusServicoCTe_Click);
            // 
            // lblSta
            // 
            this.lblSta.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSta.Appearance.Options.UseFont = true;
            this.lblSta.Location = new System.Drawing.Point(523, 47);
            this.lblSta.Name = "lblSta";
            this.lblSta.Size = new System.Drawing.Size(53, 14);
            this.lblSta.TabIndex = 27;
            this.lblSta.Text = "Status : ";
            // 
            // lblAmbienteCTe
            // 
            this.lblAmbienteCTe.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmbienteCTe.Appearance.Options.UseFont = true;
            this.lblAmbienteCTe.Location = new System.Drawing.Point(279, 47);
            this.lblAmbienteCTe.Name = "lblAmbienteCTe";
            this.lblAmbienteCTe.Size = new System.Drawing.Size(4, 14);
            this.lblAmbienteCTe.TabIndex = 26;
            this.lblAmbienteCTe.Text = ".";
            // 
            // lblAmb
            // 
            this.lblAmb.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmb.Appearance.Options.UseFont = true;
            this.lblAmb.Location = new System.Drawing.Point(206, 47);
            this.lblAmb.Name = "lblAmb";
            this.lblAmb.Size = new System.Drawing.Size(71, 14);
            this.lblAmb.TabIndex = 25;
            this.lblAmb.Text = "Ambiente : ";
            // 
            // lblModoCTe
            // 
            this.lblModoCTe.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblModoCTe.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblModoCTe.Appearance.Options.UseFont = true;
            this.lblModoCTe.Appearance.Options.UseForeColor = true;
            this.lblModoCTe.Location = new System.Drawing.Point(129, 47);
            this.lblModoCTe.Name = "lblModoCTe";
            this.lblModoCTe.Size = new System.Drawing.Size(4, 14);
            this.lblModoCTe.TabIndex = 24;
            this.lblModoCTe.Text = ".";
            // 
            // lblModoServ
            // 
            this.lblModoServ.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblModoServ.Appearance.Options.UseFont = true;
            this.lblModoServ.Location = new System.Drawing.Point(12, 47);
            this.lblModoServ.Name = "lblModoServ";
            this.lblModoServ.Size = new System.Drawing.Size(115, 14);
            this.lblModoServ.TabIndex = 23;
            this.lblModoServ.Text = "Modo Servidores : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(44, 11);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(354, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 15;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Filial : ";
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.groupControl2);
            this.tabConfiguracoes.Controls.Add(this.grpOutras);
            this.tabConfiguracoes.Controls.Add(this.grpDacte);
            this.tabConfiguracoes.Controls.Add(this.grpEmailRemetente);
            this.tabConfiguracoes.Controls.Add(this.grpCertificado);
            this.tabConfiguracoes.Controls.Add(this.grpContingencia);
            this.tabConfiguracoes.Controls.Add(this.grpReceita);
            this.tabConfiguracoes.Controls.Add(this.btnAplicarConfig);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(782, 536);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkDiagnosticMode);
            this.groupControl2.Location = new System.Drawing.Point(3, 462);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(414, 46);
            this.groupControl2.TabIndex = 11;
            // 
            // chkDiagnosticMode
            // 
            this.chkDiagnosticMode.Location = new System.Drawing.Point(10, 14);
            this.chkDiagnosticMode.Name = "chkDiagnosticMode";
            this.chkDiagnosticMode.Properties.Caption = "Modo Diagnóstico Ativo";
            this.chkDiagnosticMode.Size = new System.Drawing.Size(140, 20);
            this.chkDiagnosticMode.StyleController = this.styleController;
            this.chkDiagnosticMode.TabIndex = 28;
            // 
            // grpOutras
            // 
            this.grpOutras.Controls.Add(this.chkValidarRegrasAntesEnvio);
            this.grpOutras.Controls.Add(this.cbbFusoHorario);
            this.grpOutras.Controls.Add(this.lblFusoHorario);
            this.grpOutras.Location = new System.Drawing.Point(425, 391);
            this.grpOutras.Name = "grpOutras";
            this.grpOutras.ShowCaption = false;
            this.grpOutras.Size = new System.Drawing.Size(350, 65);
            this.grpOutras.TabIndex = 6;
            // 
            // chkValidarRegrasAntesEnvio
            // 
            this.chkValidarRegrasAntesEnvio.EditValue = true;
            this.chkValidarRegrasAntesEnvio.Location = new System.Drawing.Point(10, 43);
            this.chkValidarRegrasAntesEnvio.Name = "chkValidarRegrasAntesEnvio";
            this.chkValidarRegrasAntesEnvio.Properties.Caption = "Validar regras antes do envio do CT-e";
            this.chkValidarRegrasAntesEnvio.Size = new System.Drawing.Size(203, 20);
            this.chkValidarRegrasAntesEnvio.TabIndex = 6;
            // 
            // cbbFusoHorario
            // 
            this.cbbFusoHorario.EditValue = "-03:00";
            this.cbbFusoHorario.Location = new System.Drawing.Point(10, 22);
            this.cbbFusoHorario.Name = "cbbFusoHorario";
            this.cbbFusoHorario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFusoHorario.Properties.Items.AddRange(new object[] {
            "-02:00",
            "-03:00",
            "-04:00"});
            this.cbbFusoHorario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbFusoHorario.Size = new System.Drawing.Size(73, 20);
            this.cbbFusoHorario.StyleController = this.styleController;
            this.cbbFusoHorario.TabIndex = 5;
            this.cbbFusoHorario.ToolTip = "Fuso Horário";
            this.cbbFusoHorario.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            // 
            // lblFusoHorario
            // 
            this.lblFusoHorario.Location = new System.Drawing.Point(10, 7);
            this.lblFusoHorario.Name = "lblFusoHorario";
            this.lblFusoHorario.Size = new System.Drawing.Size(61, 13);
            this.lblFusoHorario.TabIndex = 4;
            this.lblFusoHorario.Text = "Fuso Horário";
            // 
            // grpDacte
            // 
            this.grpDacte.Controls.Add(this.edtDacteHandleNotaEdicao);
            this.grpDacte.Controls.Add(this.btnEditarDacte);
            this.grpDacte.Controls.Add(this.lblDacteImpressoraPadrao);
            this.grpDacte.Controls.Add(this.edtDacteImpressoraPadrao);
            this.grpDacte.Controls.Add(this.chkDacteImprimirAutomatico);
            this.grpDacte.Controls.Add(this.lblDacteDelimitador);
            this.grpDacte.Controls.Add(this.edtDacteDelimitador);
            this.grpDacte.Controls.Add(this.lblDacteQuantidadeCopias);
            this.grpDacte.Controls.Add(this.edtDacteQuantidadeCopias);
            this.grpDacte.Controls.Add(this.cbbDacteModoImpressao);
            this.grpDacte.Controls.Add(this.lblDacteModoImpressao);
            this.grpDacte.Controls.Add(this.edtDacteFraseHomologacao);
            this.grpDacte.Controls.Add(this.lblDacteFraseHomologacao);
            this.grpDacte.Controls.Add(this.edtDacteFraseContingencia);
            this.grpDacte.Controls.Add(this.lblDacteFraseContigencia);
            this.grpDacte.Controls.Add(this.edtDactePathArquivoLogotipo);
            this.grpDacte.Controls.Add(this.lblDactePathArquivoLogotipo);
            this.grpDacte.Controls.Add(this.edtDactePathArquivoModelo);
            this.grpDacte.Controls.Add(this.lblDactePathArquivoModelo);
            this.grpDacte.Controls.Add(this.cbbDacteFormatoImpressao);
            this.grpDacte.Controls.Add(this.lblDacteFormatoImpressao);
            this.grpDacte.Location = new System.Drawing.Point(425, 112);
            this.grpDacte.Name = "grpDacte";
            this.grpDacte.Size = new System.Drawing.Size(350, 274);
            this.grpDacte.TabIndex = 5;
            this.grpDacte.Text = "DACTE";
            // 
            // edtDacteHandleNotaEdicao
            // 
            this.edtDacteHandleNotaEdicao.Location = new System.Drawing.Point(289, 78);
            this.edtDacteHandleNotaEdicao.Name = "edtDacteHandleNotaEdicao";
            this.edtDacteHandleNotaEdicao.Size = new System.Drawing.Size(52, 20);
            this.edtDacteHandleNotaEdicao.StyleController = this.styleController;
            this.edtDacteHandleNotaEdicao.TabIndex = 11;
            this.edtDacteHandleNotaEdicao.ToolTip = "Informe o controle de uma nota autorizada";
            this.edtDacteHandleNotaEdicao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.edtDacteHandleNotaEdicao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtDacteHandleNotaEdicao_KeyPress);
            // 
            // btnEditarDacte
            // 
            this.btnEditarDacte.Enabled = false;
            this.btnEditarDacte.Location = new System.Drawing.Point(289, 63);
            this.btnEditarDacte.Name = "btnEditarDacte";
            this.btnEditarDacte.Size = new System.Drawing.Size(52, 16);
            this.btnEditarDacte.TabIndex = 10;
            this.btnEditarDacte.Text = "Editar";
            this.btnEditarDacte.ToolTip = "Editar o Modelo da DANFE, deve ser informado o path do modelo e o controle de uma " +
    "nota autorizada";
            this.btnEditarDacte.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnEditarDacte.Click += new System.EventHandler(this.btnEditarDacte_Click);
            // 
            // lblDacteImpressoraPadrao
            // 
            this.lblDacteImpressoraPadrao.Location = new System.Drawing.Point(10, 177);
            this.lblDacteImpressoraPadrao.Name = "lblDacteImpressoraPadrao";
            this.lblDacteImpressoraPadrao.Size = new System.Drawing.Size(152, 13);
            this.lblDacteImpressoraPadrao.TabIndex = 16;
            this.lblDacteImpressoraPadrao.Text = "Impressora Padrão (do usuário)";
            // 
            // edtDacteImpressoraPadrao
            // 
            this.edtDacteImpressoraPadrao.Location = new System.Drawing.Point(10, 193);
            this.edtDacteImpressoraPadrao.Name = "edtDacteImpressoraPadrao";
            this.edtDacteImpressoraPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDacteImpressoraPadrao.Properties.MaxLength = 150;
            this.edtDacteImpressoraPadrao.Size = new System.Drawing.Size(332, 20);
            this.edtDacteImpressoraPadrao.StyleController = this.styleController;
            this.edtDacteImpressoraPadrao.TabIndex = 17;
            this.edtDacteImpressoraPadrao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDacteImpressoraPadrao_ButtonClick);
            // 
            // chkDacteImprimirAutomatico
            // 
            this.chkDacteImprimirAutomatico.EditValue = true;
            this.chkDacteImprimirAutomatico.Location = new System.Drawing.Point(10, 252);
            this.chkDacteImprimirAutomatico.Name = "chkDacteImprimirAutomatico";
            this.chkDacteImprimirAutomatico.Properties.Caption = "Imprimir Automático";
            this.chkDacteImprimirAutomatico.Size = new System.Drawing.Size(117, 20);
            this.chkDacteImprimirAutomatico.TabIndex = 20;
            // 
            // lblDacteDelimitador
            // 
            this.lblDacteDelimitador.Location = new System.Drawing.Point(289, 25);
            this.lblDacteDelimitador.Name = "lblDacteDelimitador";
            this.lblDacteDelimitador.Size = new System.Drawing.Size(53, 13);
            this.lblDacteDelimitador.TabIndex = 6;
            this.lblDacteDelimitador.Text = "Delimitador";
            // 
            // edtDacteDelimitador
            // 
            this.edtDacteDelimitador.EditValue = "|";
            this.edtDacteDelimitador.Location = new System.Drawing.Point(289, 40);
            this.edtDacteDelimitador.Name = "edtDacteDelimitador";
            this.edtDacteDelimitador.Properties.Appearance.Options.UseTextOptions = true;
            this.edtDacteDelimitador.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtDacteDelimitador.Properties.MaxLength = 1;
            this.edtDacteDelimitador.Size = new System.Drawing.Size(52, 20);
            this.edtDacteDelimitador.StyleController = this.styleController;
            this.edtDacteDelimitador.TabIndex = 7;
            // 
            // lblDacteQuantidadeCopias
            // 
            this.lblDacteQuantidadeCopias.Location = new System.Drawing.Point(224, 25);
            this.lblDacteQuantidadeCopias.Name = "lblDacteQuantidadeCopias";
            this.lblDacteQuantidadeCopias.Size = new System.Drawing.Size(32, 13);
            this.lblDacteQuantidadeCopias.TabIndex = 4;
            this.lblDacteQuantidadeCopias.Text = "Cópias";
            // 
            // edtDacteQuantidadeCopias
            // 
            this.edtDacteQuantidadeCopias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDacteQuantidadeCopias.Location = new System.Drawing.Point(224, 40);
            this.edtDacteQuantidadeCopias.Name = "edtDacteQuantidadeCopias";
            this.edtDacteQuantidadeCopias.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDacteQuantidadeCopias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDacteQuantidadeCopias.Properties.IsFloatValue = false;
            this.edtDacteQuantidadeCopias.Properties.Mask.EditMask = "N00";
            this.edtDacteQuantidadeCopias.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtDacteQuantidadeCopias.Size = new System.Drawing.Size(59, 20);
            this.edtDacteQuantidadeCopias.StyleController = this.styleController;
            this.edtDacteQuantidadeCopias.TabIndex = 5;
            // 
            // cbbDacteModoImpressao
            // 
            this.cbbDacteModoImpressao.EditValue = "Impressora";
            this.cbbDacteModoImpressao.Location = new System.Drawing.Point(117, 40);
            this.cbbDacteModoImpressao.Name = "cbbDacteModoImpressao";
            this.cbbDacteModoImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDacteModoImpressao.Properties.Items.AddRange(new object[] {
            "Impressora",
            "PDF",
            "Ambos"});
            this.cbbDacteModoImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbDacteModoImpressao.Size = new System.Drawing.Size(100, 20);
            this.cbbDacteModoImpressao.StyleController = this.styleController;
            this.cbbDacteModoImpressao.TabIndex = 3;
            // 
            // lblDacteModoImpressao
            // 
            this.lblDacteModoImpressao.Location = new System.Drawing.Point(117, 25);
            this.lblDacteModoImpressao.Name = "lblDacteModoImpressao";
            this.lblDacteModoImpressao.Size = new System.Drawing.Size(82, 13);
            this.lblDacteModoImpressao.TabIndex = 2;
            this.lblDacteModoImpressao.Text = "Modo Impressão ";
            // 
            // edtDacteFraseHomologacao
            // 
            this.edtDacteFraseHomologacao.EditValue = "";
            this.edtDacteFraseHomologacao.Location = new System.Drawing.Point(10, 155);
            this.edtDacteFraseHomologacao.Name = "edtDacteFraseHomologacao";
            this.edtDacteFraseHomologacao.Properties.MaxLength = 100;
            this.edtDacteFraseHomologacao.Size = new System.Drawing.Size(332, 20);
            this.edtDacteFraseHomologacao.StyleController = this.styleController;
            this.edtDacteFraseHomologacao.TabIndex = 15;
            // 
            // lblDacteFraseHomologacao
            // 
            this.lblDacteFraseHomologacao.Location = new System.Drawing.Point(10, 139);
            this.lblDacteFraseHomologacao.Name = "lblDacteFraseHomologacao";
            this.lblDacteFraseHomologacao.Size = new System.Drawing.Size(94, 13);
            this.lblDacteFraseHomologacao.TabIndex = 14;
            this.lblDacteFraseHomologacao.Text = "Frase Homologação";
            // 
            // edtDacteFraseContingencia
            // 
            this.edtDacteFraseContingencia.EditValue = "";
            this.edtDacteFraseContingencia.Location = new System.Drawing.Point(10, 116);
            this.edtDacteFraseContingencia.Name = "edtDacteFraseContingencia";
            this.edtDacteFraseContingencia.Properties.MaxLength = 100;
            this.edtDacteFraseContingencia.Size = new System.Drawing.Size(332, 20);
            this.edtDacteFraseContingencia.StyleController = this.styleController;
            this.edtDacteFraseContingencia.TabIndex = 13;
            // 
            // lblDacteFraseContigencia
            // 
            this.lblDacteFraseContigencia.Location = new System.Drawing.Point(10, 100);
            this.lblDacteFraseContigencia.Name = "lblDacteFraseContigencia";
            this.lblDacteFraseContigencia.Size = new System.Drawing.Size(92, 13);
            this.lblDacteFraseContigencia.TabIndex = 12;
            this.lblDacteFraseContigencia.Text = "Frase Contingência";
            // 
            // edtDactePathArquivoLogotipo
            // 
            this.edtDactePathArquivoLogotipo.Location = new System.Drawing.Point(10, 230);
            this.edtDactePathArquivoLogotipo.Name = "edtDactePathArquivoLogotipo";
            this.edtDactePathArquivoLogotipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDactePathArquivoLogotipo.Properties.MaxLength = 150;
            this.edtDactePathArquivoLogotipo.Size = new System.Drawing.Size(332, 20);
            this.edtDactePathArquivoLogotipo.StyleController = this.styleController;
            this.edtDactePathArquivoLogotipo.TabIndex = 19;
            this.edtDactePathArquivoLogotipo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDactePathArquivoLogotipo_ButtonClick);
            // 
            // lblDactePathArquivoLogotipo
            // 
            this.lblDactePathArquivoLogotipo.Location = new System.Drawing.Point(10, 214);
            this.lblDactePathArquivoLogotipo.Name = "lblDactePathArquivoLogotipo";
            this.lblDactePathArquivoLogotipo.Size = new System.Drawing.Size(41, 13);
            this.lblDactePathArquivoLogotipo.TabIndex = 18;
            this.lblDactePathArquivoLogotipo.Text = "Logotipo";
            // 
            // edtDactePathArquivoModelo
            // 
            this.edtDactePathArquivoModelo.Location = new System.Drawing.Point(10, 78);
            this.edtDactePathArquivoModelo.Name = "edtDactePathArquivoModelo";
            this.edtDactePathArquivoModelo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDactePathArquivoModelo.Size = new System.Drawing.Size(273, 20);
            this.edtDactePathArquivoModelo.StyleController = this.styleController;
            this.edtDactePathArquivoModelo.TabIndex = 9;
            this.edtDactePathArquivoModelo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDactePathArquivoModelo_ButtonClick);
            // 
            // lblDactePathArquivoModelo
            // 
            this.lblDactePathArquivoModelo.Location = new System.Drawing.Point(10, 63);
            this.lblDactePathArquivoModelo.Name = "lblDactePathArquivoModelo";
            this.lblDactePathArquivoModelo.Size = new System.Drawing.Size(80, 13);
            this.lblDactePathArquivoModelo.TabIndex = 8;
            this.lblDactePathArquivoModelo.Text = "Modelo Relatório";
            // 
            // cbbDacteFormatoImpressao
            // 
            this.cbbDacteFormatoImpressao.EditValue = "Retrato";
            this.cbbDacteFormatoImpressao.Location = new System.Drawing.Point(10, 40);
            this.cbbDacteFormatoImpressao.Name = "cbbDacteFormatoImpressao";
            this.cbbDacteFormatoImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbDacteFormatoImpressao.Properties.Items.AddRange(new object[] {
            "Retrato",
            "Paisagem"});
            this.cbbDacteFormatoImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbDacteFormatoImpressao.Size = new System.Drawing.Size(100, 20);
            this.cbbDacteFormatoImpressao.StyleController = this.styleController;
            this.cbbDacteFormatoImpressao.TabIndex = 1;
            // 
            // lblDacteFormatoImpressao
            // 
            this.lblDacteFormatoImpressao.Location = new System.Drawing.Point(10, 25);
            this.lblDacteFormatoImpressao.Name = "lblDacteFormatoImpressao";
            this.lblDacteFormatoImpressao.Size = new System.Drawing.Size(40, 13);
            this.lblDacteFormatoImpressao.TabIndex = 0;
            this.lblDacteFormatoImpressao.Text = "Formato";
            // 
            // grpEmailRemetente
            // 
            this.grpEmailRemetente.Controls.Add(this.btnEditarMensagemEmailCancelamento);
            this.grpEmailRemetente.Controls.Add(this.edtEmailArquivoMensagemCancelamento);
            this.grpEmailRemetente.Controls.Add(this.lblEmailMensagemCancelamento);
            this.grpEmailRemetente.Controls.Add(this.btnEditarMensagemEmail);
            this.grpEmailRemetente.Controls.Add(this.edtEmailArquivoMensagem);
            this.grpEmailRemetente.Controls.Add(this.chkEmailEnviarAutomatico);
            this.grpEmailRemetente.Controls.Add(this.chkEmailAnexarDactePdf);
            this.grpEmailRemetente.Controls.Add(this.chkEmailAutenticacaoSSL);
            this.grpEmailRemetente.Controls.Add(this.lblEmailTimeout);
            this.grpEmailRemetente.Controls.Add(this.lblEmailSenha);
            this.grpEmailRemetente.Controls.Add(this.edtEmailTimeout);
            this.grpEmailRemetente.Controls.Add(this.edtEmailSenha);
            this.grpEmailRemetente.Controls.Add(this.edtEmailUsuario);
            this.grpEmailRemetente.Controls.Add(this.lblEmailUsuario);
            this.grpEmailRemetente.Controls.Add(this.lblEmailMensagem);
            this.grpEmailRemetente.Controls.Add(this.lblEmailAssunto);
            this.grpEmailRemetente.Controls.Add(this.edtEmailAssunto);
            this.grpEmailRemetente.Controls.Add(this.edtEmailEnderecoCopia);
            this.grpEmailRemetente.Controls.Add(this.lblEmailEnderecoCopia);
            this.grpEmailRemetente.Controls.Add(this.lblEmailEndereco);
            this.grpEmailRemetente.Controls.Add(this.edtEmailEndereco);
            this.grpEmailRemetente.Controls.Add(this.lblEmailPorta);
            this.grpEmailRemetente.Controls.Add(this.edtEmailPorta);
            this.grpEmailRemetente.Controls.Add(this.edtEmailSmtp);
            this.grpEmailRemetente.Controls.Add(this.lblEmailSmtp);
            this.grpEmailRemetente.Location = new System.Drawing.Point(3, 223);
            this.grpEmailRemetente.Name = "grpEmailRemetente";
            this.grpEmailRemetente.Size = new System.Drawing.Size(414, 233);
            this.grpEmailRemetente.TabIndex = 4;
            this.grpEmailRemetente.Text = "E-mail Remetente";
            // 
            // btnEditarMensagemEmailCancelamento
            // 
            this.btnEditarMensagemEmailCancelamento.Location = new System.Drawing.Point(368, 152);
            this.btnEditarMensagemEmailCancelamento.Name = "btnEditarMensagemEmailCancelamento";
            this.btnEditarMensagemEmailCancelamento.Size = new System.Drawing.Size(37, 20);
            this.btnEditarMensagemEmailCancelamento.TabIndex = 16;
            this.btnEditarMensagemEmailCancelamento.Text = "Editar";
            this.btnEditarMensagemEmailCancelamento.ToolTip = "Editar mensagem enviada no e-mail de cancelamento ";
            this.btnEditarMensagemEmailCancelamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnEditarMensagemEmailCancelamento.Click += new System.EventHandler(this.btnEditarMensagemEmailCancelamento_Click);
            // 
            // edtEmailArquivoMensagemCancelamento
            // 
            this.edtEmailArquivoMensagemCancelamento.Location = new System.Drawing.Point(10, 152);
            this.edtEmailArquivoMensagemCancelamento.Name = "edtEmailArquivoMensagemCancelamento";
            this.edtEmailArquivoMensagemCancelamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmailArquivoMensagemCancelamento.Properties.MaxLength = 150;
            this.edtEmailArquivoMensagemCancelamento.Size = new System.Drawing.Size(357, 20);
            this.edtEmailArquivoMensagemCancelamento.StyleController = this.styleController;
            this.edtEmailArquivoMensagemCancelamento.TabIndex = 15;
            this.edtEmailArquivoMensagemCancelamento.ToolTip = "Arquivo texto ou html que contenha a mensagem que será enviada por e-mail de cance" +
    "lamento.";
        }
    }
}
