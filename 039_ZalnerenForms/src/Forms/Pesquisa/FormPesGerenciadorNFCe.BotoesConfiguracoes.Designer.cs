namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe
    {
        #region Codigo gerado pelo programador

        private void InitializeComponentPart2()
        {
            global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new global::DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new global::DevExpress.Utils.SerializableAppearanceObject();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormPesGerenciadorNFCe));
            //
            // barDockControl5
            //
            this.barDockControl5.Manager = this.barmMenu;
            this.barDockControl5.Size = new System.Drawing.Size(893, 0);

            //
            // barDockControl6
            //
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 568);
            this.barDockControl6.Manager = this.barmMenu;
            this.barDockControl6.Size = new System.Drawing.Size(893, 0);
            //
            // barDockControl7
            //
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.barmMenu;
            this.barDockControl7.Size = new System.Drawing.Size(0, 568);

            //
            // barDockControl8
            //
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(893, 0);
            this.barDockControl8.Manager = this.barmMenu;
            this.barDockControl8.Size = new System.Drawing.Size(0, 568);

            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAtualizar.Enabled = false;
            this.btnAtualizar.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnAtualizar.ImageOptions.Image");
            this.btnAtualizar.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtualizar.Location = new global::System.Drawing.Point(195, 5);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new global::System.Drawing.Size(28, 30);
            this.btnAtualizar.TabIndex = 59;
            this.btnAtualizar.ToolTip = "Carregar/atualizar os registros (F5)";
            this.btnAtualizar.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAtualizar.Click += new global::System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReport.DropDownControl = this.popReport;
            this.btnReport.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.copy;
            this.btnReport.Location = new global::System.Drawing.Point(153, 5);
            this.btnReport.MenuManager = this.barReport;
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new global::System.Drawing.Size(42, 30);
            this.btnReport.TabIndex = 58;
            this.btnReport.Tag = "-1";
            this.btnReport.ToolTip = "Relatórios (ALT + R)";
            this.btnReport.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnReport.Click += new global::System.EventHandler(this.btnReport_Click);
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
            this.btnFiltrar.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFiltrar.Location = new global::System.Drawing.Point(125, 5);
            this.btnFiltrar.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new global::System.Drawing.Size(28, 30);
            this.btnFiltrar.TabIndex = 57;
            this.btnFiltrar.Tag = "-1";
            this.btnFiltrar.ToolTip = "Filtrar registros (ALT + R)";
            this.btnFiltrar.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFiltrar.Click += new global::System.EventHandler(this.btnFiltrar_Click);
            // 
            // btnView
            // 
            this.btnView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnView.Enabled = false;
            this.btnView.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnView.ImageOptions.Image");
            this.btnView.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Location = new global::System.Drawing.Point(95, 5);
            this.btnView.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new global::System.Drawing.Size(30, 30);
            this.btnView.TabIndex = 56;
            this.btnView.Tag = "-1";
            this.btnView.ToolTip = "Consultar o registro";
            this.btnView.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnView.Click += new global::System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Enabled = false;
            this.btnDelete.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnDelete.ImageOptions.Image");
            this.btnDelete.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new global::System.Drawing.Point(65, 5);
            this.btnDelete.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new global::System.Drawing.Size(30, 30);
            this.btnDelete.TabIndex = 55;
            this.btnDelete.Tag = "-1";
            this.btnDelete.ToolTip = "Excluir o registro";
            this.btnDelete.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.Enabled = false;
            this.btnEdit.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnEdit.ImageOptions.Image");
            this.btnEdit.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Location = new global::System.Drawing.Point(35, 5);
            this.btnEdit.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new global::System.Drawing.Size(30, 30);
            this.btnEdit.TabIndex = 54;
            this.btnEdit.Tag = "-1";
            this.btnEdit.ToolTip = "Alterar o registro (ALT + A)";
            this.btnEdit.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEdit.Click += new global::System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsert.Enabled = false;
            this.btnInsert.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnInsert.ImageOptions.Image");
            this.btnInsert.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInsert.Location = new global::System.Drawing.Point(5, 5);
            this.btnInsert.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new global::System.Drawing.Size(30, 30);
            this.btnInsert.TabIndex = 53;
            this.btnInsert.Tag = "-1";
            this.btnInsert.ToolTip = "Incluir registro (ALT + I)";
            this.btnInsert.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnInsert.Click += new global::System.EventHandler(this.btnInsert_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVisualizar.Enabled = false;
            this.btnVisualizar.Location = new global::System.Drawing.Point(402, 5);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new global::System.Drawing.Size(56, 30);
            this.btnVisualizar.TabIndex = 61;
            this.btnVisualizar.Text = "&Visualizar";
            this.btnVisualizar.ToolTip = "Visualizar a NFC-e (ALT + V)";
            this.btnVisualizar.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVisualizar.Click += new global::System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnEnviar
            // 
            this.btnEnviar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviar.Enabled = false;
            this.btnEnviar.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnEnviar.ImageOptions.Image");
            this.btnEnviar.Location = new global::System.Drawing.Point(458, 5);
            this.btnEnviar.Name = "btnEnviar";
            this.btnEnviar.Size = new global::System.Drawing.Size(60, 30);
            this.btnEnviar.TabIndex = 62;
            this.btnEnviar.Text = "&Enviar";
            this.btnEnviar.ToolTip = "Enviar NFC-e para SEFAZ (ALT + E)";
            this.btnEnviar.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEnviar.Click += new global::System.EventHandler(this.btnEnviar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Enabled = false;
            this.btnCancelar.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnCancelar.ImageOptions.Image");
            this.btnCancelar.Location = new global::System.Drawing.Point(518, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new global::System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 63;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTip = "Cancelar NFC-e no SEFAZ (ALT + C)";
            this.btnCancelar.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelar.Click += new global::System.EventHandler(this.btnCancelar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnImprimir.ImageOptions.Image");
            this.btnImprimir.Location = new global::System.Drawing.Point(588, 5);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new global::System.Drawing.Size(68, 30);
            this.btnImprimir.TabIndex = 64;
            this.btnImprimir.Text = "Im&primir";
            this.btnImprimir.ToolTip = "Imprimir a DANFCE (ALT + P)";
            this.btnImprimir.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImprimir.Click += new global::System.EventHandler(this.btnImprimir_Click);
            // 
            // btnEmailDest
            // 
            this.btnEmailDest.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEmailDest.Enabled = false;
            this.btnEmailDest.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnEmailDest.ImageOptions.Image");
            this.btnEmailDest.Location = new global::System.Drawing.Point(656, 5);
            this.btnEmailDest.Name = "btnEmailDest";
            this.btnEmailDest.Size = new global::System.Drawing.Size(68, 30);
            this.btnEmailDest.TabIndex = 65;
            this.btnEmailDest.Text = "E-&mail";
            this.btnEmailDest.ToolTip = "Enviar e-mail aos destinatários (ALT + E)";
            this.btnEmailDest.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEmailDest.Click += new global::System.EventHandler(this.btnEmailDest_Click);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSincronizar.Enabled = false;
            this.btnSincronizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnSincronizar.Location = new global::System.Drawing.Point(724, 5);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new global::System.Drawing.Size(80, 30);
            this.btnSincronizar.TabIndex = 66;
            this.btnSincronizar.Text = "&Sincronizar";
            this.btnSincronizar.ToolTip = "Sincronizar NFC-e (ALT + S)";
            this.btnSincronizar.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSincronizar.Click += new global::System.EventHandler(this.btnSincronizar_Click);
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Enabled = false;
            this.btnDuplicar.Location = new global::System.Drawing.Point(804, 5);
            this.btnDuplicar.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new global::System.Drawing.Size(52, 30);
            this.btnDuplicar.TabIndex = 67;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Nota (ALT + D)";
            this.btnDuplicar.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDuplicar.Click += new global::System.EventHandler(this.btnDuplicar_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageOptions.Image = (global::System.Drawing.Image)resources.GetObject("btnClose.ImageOptions.Image");
            this.btnClose.ImageOptions.Location = global::DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new global::System.Drawing.Point(856, 5);
            this.btnClose.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new global::System.Drawing.Size(30, 30);
            this.btnClose.TabIndex = 70;
            this.btnClose.Tag = "-1";
            this.btnClose.ToolTip = "Fechar - ALT + H";
            this.btnClose.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnClose.Visible = false;
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFiltro.Controls.Add(this.lblValidadeCertificado);
            this.panelControlFiltro.Controls.Add(this.lblValidCertificado);
            this.panelControlFiltro.Controls.Add(this.btnVerificarStatus);
            this.panelControlFiltro.Controls.Add(this.lblStatusServicoNFCe);
            this.panelControlFiltro.Controls.Add(this.lblSta);
            this.panelControlFiltro.Controls.Add(this.lblAmbienteNFCe);
            this.panelControlFiltro.Controls.Add(this.lblAmb);
            this.panelControlFiltro.Controls.Add(this.lblModoNFCe);
            this.panelControlFiltro.Controls.Add(this.lblModoServ);
            this.panelControlFiltro.Controls.Add(this.lkpFilial);
            this.panelControlFiltro.Controls.Add(this.labelControl1);
            this.panelControlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelControlFiltro.Name = "panelControlFiltro";
            this.panelControlFiltro.Size = new System.Drawing.Size(891, 71);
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
            this.lblValidCertificado.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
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
            this.btnVerificarStatus.Location = new global::System.Drawing.Point(399, 35);
            this.btnVerificarStatus.Name = "btnVerificarStatus";
            this.btnVerificarStatus.Size = new global::System.Drawing.Size(105, 27);
            this.btnVerificarStatus.TabIndex = 29;
            this.btnVerificarStatus.Text = "Verificar S&tatus";
            this.btnVerificarStatus.ToolTip = "Atualizar status da comunicação com a SEFAZ (ALT + T)";
            this.btnVerificarStatus.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVerificarStatus.Click += new global::System.EventHandler(this.btnVerificarStatus_Click);
            // 
            // lblStatusServicoNFCe
            // 
            this.lblStatusServicoNFCe.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold);
            this.lblStatusServicoNFCe.Appearance.Options.UseFont = true;
            this.lblStatusServicoNFCe.Location = new global::System.Drawing.Point(579, 47);
            this.lblStatusServicoNFCe.Name = "lblStatusServicoNFCe";
            this.lblStatusServicoNFCe.Size = new global::System.Drawing.Size(4, 14);
            this.lblStatusServicoNFCe.TabIndex = 28;
            this.lblStatusServicoNFCe.Tag = "0";
            this.lblStatusServicoNFCe.Text = ".";
            this.lblStatusServicoNFCe.Click += new global::System.EventHandler(this.lblStatusServicoNFCe_Click);
            // 
            // lblSta
            // 
            this.lblSta.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold);
            this.lblSta.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSta.Appearance.Options.UseFont = true;
            this.lblSta.Appearance.Options.UseForeColor = true;
            this.lblSta.Location = new global::System.Drawing.Point(523, 47);
            this.lblSta.Name = "lblSta";
            this.lblSta.Size = new global::System.Drawing.Size(53, 14);
            this.lblSta.TabIndex = 27;
            this.lblSta.Text = "Status : ";
            // 
            // lblAmbienteNFCe
            // 
            this.lblAmbienteNFCe.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold);
            this.lblAmbienteNFCe.Appearance.Options.UseFont = true;
            this.lblAmbienteNFCe.Location = new global::System.Drawing.Point(279, 47);
            this.lblAmbienteNFCe.Name = "lblAmbienteNFCe";
            this.lblAmbienteNFCe.Size = new global::System.Drawing.Size(4, 14);
            this.lblAmbienteNFCe.TabIndex = 26;
            this.lblAmbienteNFCe.Text = ".";
            // 
            // lblAmb
            // 
            this.lblAmb.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold);
            this.lblAmb.Appearance.Options.UseFont = true;
            this.lblAmb.Location = new global::System.Drawing.Point(206, 47);
            this.lblAmb.Name = "lblAmb";
            this.lblAmb.Size = new global::System.Drawing.Size(71, 14);
            this.lblAmb.TabIndex = 25;
            this.lblAmb.Text = "Ambiente : ";
            // 
            // lblModoNFCe
            // 
            this.lblModoNFCe.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold);
            this.lblModoNFCe.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.lblModoNFCe.Appearance.Options.UseFont = true;
            this.lblModoNFCe.Appearance.Options.UseForeColor = true;
            this.lblModoNFCe.Location = new global::System.Drawing.Point(129, 47);
            this.lblModoNFCe.Name = "lblModoNFCe";
            this.lblModoNFCe.Size = new global::System.Drawing.Size(4, 14);
            this.lblModoNFCe.TabIndex = 24;
            this.lblModoNFCe.Text = ".";
            // 
            // lblModoServ
            // 
            this.lblModoServ.Appearance.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold);
            this.lblModoServ.Appearance.Options.UseFont = true;
            this.lblModoServ.Location = new global::System.Drawing.Point(12, 47);
            this.lblModoServ.Name = "lblModoServ";
            this.lblModoServ.Size = new global::System.Drawing.Size(115, 14);
            this.lblModoServ.TabIndex = 23;
            this.lblModoServ.Text = "Modo Servidores : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new global::System.Drawing.Point(44, 11);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, global::DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new global::System.Drawing.Size(354, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 15;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new global::System.EventHandler(this.lkpFilial_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new global::System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new global::System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Filial : ";
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.groupControl2);
            this.tabConfiguracoes.Controls.Add(this.grpConfigItem);
            this.tabConfiguracoes.Controls.Add(this.grpOutras);
            this.tabConfiguracoes.Controls.Add(this.grpDanfce);
            this.tabConfiguracoes.Controls.Add(this.grpEmailRemetente);
            this.tabConfiguracoes.Controls.Add(this.grpCertificado);
            this.tabConfiguracoes.Controls.Add(this.grpContingencia);
            this.tabConfiguracoes.Controls.Add(this.grpReceita);
            this.tabConfiguracoes.Controls.Add(this.btnAplicarConfig);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(891, 543);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.edtIntervaloAviso);
            this.groupControl2.Controls.Add(this.lblIntervaloAviso);
            this.groupControl2.Controls.Add(this.chkDiagnosticMode);
            this.groupControl2.Controls.Add(this.chkEnviarResponsavelTecnico);
            this.groupControl2.Location = new System.Drawing.Point(423, 470);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(349, 67);
            this.groupControl2.TabIndex = 10;
            // 
            // edtIntervaloAviso
            // 
            this.edtIntervaloAviso.EditValue = "";
            this.edtIntervaloAviso.Location = new System.Drawing.Point(5, 18);
            this.edtIntervaloAviso.Name = "edtIntervaloAviso";
            this.edtIntervaloAviso.Properties.MaxLength = 50;
            this.edtIntervaloAviso.Size = new System.Drawing.Size(156, 20);
            this.edtIntervaloAviso.StyleController = this.styleController;
            this.edtIntervaloAviso.TabIndex = 29;
            // 
            // lblIntervaloAviso
            // 
            this.lblIntervaloAviso.Location = new System.Drawing.Point(9, 4);
            this.lblIntervaloAviso.Name = "lblIntervaloAviso";
            this.lblIntervaloAviso.Size = new System.Drawing.Size(115, 13);
            this.lblIntervaloAviso.TabIndex = 29;
            this.lblIntervaloAviso.Text = "Intervalo de Aviso (min)";
            // 
            // chkDiagnosticMode
            // 
            this.chkDiagnosticMode.Location = new System.Drawing.Point(205, 42);
            this.chkDiagnosticMode.Name = "chkDiagnosticMode";
            this.chkDiagnosticMode.Properties.Caption = "Modo Diagnóstico Ativo";
            this.chkDiagnosticMode.Size = new System.Drawing.Size(140, 20);
            this.chkDiagnosticMode.StyleController = this.styleController;
            this.chkDiagnosticMode.TabIndex = 28;
            // 
            // chkEnviarResponsavelTecnico
            // 
            this.chkEnviarResponsavelTecnico.Location = new System.Drawing.Point(9, 42);
            this.chkEnviarResponsavelTecnico.Name = "chkEnviarResponsavelTecnico";
            this.chkEnviarResponsavelTecnico.Properties.Caption = "Enviar Responsável Técnico";
            this.chkEnviarResponsavelTecnico.Size = new System.Drawing.Size(177, 20);
            this.chkEnviarResponsavelTecnico.StyleController = this.styleController;
            this.chkEnviarResponsavelTecnico.TabIndex = 27;
            // 
            // grpConfigItem
            // 
            this.grpConfigItem.Controls.Add(this.cbbItemFormatoInfAdicional);
            this.grpConfigItem.Controls.Add(this.lblItemFormatoInfAdicional);
            this.grpConfigItem.Controls.Add(this.cbbItemFormatoDescricao);
            this.grpConfigItem.Controls.Add(this.lblItemFormatoDescricao);
            this.grpConfigItem.Location = new System.Drawing.Point(3, 469);
            this.grpConfigItem.Name = "grpConfigItem";
            this.grpConfigItem.ShowCaption = false;
            this.grpConfigItem.Size = new System.Drawing.Size(414, 68);
            this.grpConfigItem.TabIndex = 5;
            // 
            // cbbItemFormatoInfAdicional
            // 
            this.cbbItemFormatoInfAdicional.EditValue = "";
            this.cbbItemFormatoInfAdicional.Location = new System.Drawing.Point(192, 19);
            this.cbbItemFormatoInfAdicional.Name = "cbbItemFormatoInfAdicional";
            this.cbbItemFormatoInfAdicional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbItemFormatoInfAdicional.Properties.Items.AddRange(new object[] {
            "Descrição Longa",
            "Lote / Validade",
            "Lote / Validade | Descrição Longa",
            "Mês Edição / Ano Edição"});
            this.cbbItemFormatoInfAdicional.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbItemFormatoInfAdicional.Size = new System.Drawing.Size(213, 20);
            this.cbbItemFormatoInfAdicional.StyleController = this.styleController;
            this.cbbItemFormatoInfAdicional.TabIndex = 7;
            // 
            // lblItemFormatoInfAdicional
            // 
            this.lblItemFormatoInfAdicional.Location = new System.Drawing.Point(192, 5);
            this.lblItemFormatoInfAdicional.Name = "lblItemFormatoInfAdicional";
            this.lblItemFormatoInfAdicional.Size = new System.Drawing.Size(209, 13);
            this.lblItemFormatoInfAdicional.TabIndex = 6;
            this.lblItemFormatoInfAdicional.Text = "Formato Informações Adicionais do Produto";
            // 
            // cbbItemFormatoDescricao
            // 
            this.cbbItemFormatoDescricao.EditValue = "";
            this.cbbItemFormatoDescricao.Location = new System.Drawing.Point(10, 19);
            this.cbbItemFormatoDescricao.Name = "cbbItemFormatoDescricao";
            this.cbbItemFormatoDescricao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbItemFormatoDescricao.Properties.Items.AddRange(new object[] {
            "Descrição",
            "Descrição / Complemento",
            "Descrição Longa",
            "Descrição / Descrição Longa",
            "Complemento"});
            this.cbbItemFormatoDescricao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbItemFormatoDescricao.Size = new System.Drawing.Size(175, 20);
            this.cbbItemFormatoDescricao.StyleController = this.styleController;
            this.cbbItemFormatoDescricao.TabIndex = 5;
            // 
            // lblItemFormatoDescricao
            // 
            this.lblItemFormatoDescricao.Location = new System.Drawing.Point(10, 5);
            this.lblItemFormatoDescricao.Name = "lblItemFormatoDescricao";
            this.lblItemFormatoDescricao.Size = new System.Drawing.Size(145, 13);
            this.lblItemFormatoDescricao.TabIndex = 4;
            this.lblItemFormatoDescricao.Text = "Formato Descrição do Produto";
            // 
            // grpOutras
            // 
            this.grpOutras.Controls.Add(this.cbbTokenId);
            this.grpOutras.Controls.Add(this.lblTokenNumero);
            this.grpOutras.Controls.Add(this.edtTokenNumero);
            this.grpOutras.Controls.Add(this.lblTokenId);
            this.grpOutras.Controls.Add(this.chkValidarRegrasAntesEnvio);
            this.grpOutras.Controls.Add(this.cbbFusoHorario);
            this.grpOutras.Controls.Add(this.lblFusoHorario);
            this.grpOutras.Location = new System.Drawing.Point(422, 387);
            this.grpOutras.Name = "grpOutras";
            this.grpOutras.ShowCaption = false;
            this.grpOutras.Size = new System.Drawing.Size(350, 81);
            this.grpOutras.TabIndex = 7;
            // 
            // cbbTokenId
            // 
            this.cbbTokenId.EditValue = "";
            this.cbbTokenId.Location = new System.Drawing.Point(10, 19);
            this.cbbTokenId.Name = "cbbTokenId";
            this.cbbTokenId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTokenId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTokenId.Size = new System.Drawing.Size(73, 20);
            this.cbbTokenId.StyleController = this.styleController;
            this.cbbTokenId.TabIndex = 1;
            this.cbbTokenId.ToolTip = "Token de NFC-e cadastrado na Filial, utilizado para gerar o QRCode ";
            this.cbbTokenId.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.cbbTokenId.Leave += new global::System.EventHandler(this.cbbTokenId_Leave);
            // 
            // lblTokenNumero
            // 
            this.lblTokenNumero.Location = new System.Drawing.Point(90, 4);
            this.lblTokenNumero.Name = "lblTokenNumero";
            this.lblTokenNumero.Size = new System.Drawing.Size(115, 13);
            this.lblTokenNumero.TabIndex = 2;
            this.lblTokenNumero.Text = "Número do Token (CSC)";
            this.lblTokenNumero.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtTokenNumero
            // 
            this.edtTokenNumero.EditValue = "";
            this.edtTokenNumero.Location = new System.Drawing.Point(90, 19);
            this.edtTokenNumero.Name = "edtTokenNumero";
            this.edtTokenNumero.Properties.MaxLength = 40;
            this.edtTokenNumero.Properties.ReadOnly = true;
            this.edtTokenNumero.Size = new System.Drawing.Size(251, 20);
            this.edtTokenNumero.StyleController = this.styleController;
            this.edtTokenNumero.TabIndex = 3;
            this.edtTokenNumero.TabStop = false;
            this.edtTokenNumero.ToolTip = "Código de Segurança do Contribuinte, utilizado para gerar o QRCode";
            this.edtTokenNumero.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblTokenId
            // 
            this.lblTokenId.Location = new System.Drawing.Point(10, 4);
            this.lblTokenId.Name = "lblTokenId";
            this.lblTokenId.Size = new System.Drawing.Size(57, 13);
            this.lblTokenId.TabIndex = 0;
            this.lblTokenId.Text = "Id do Token";
            this.lblTokenId.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // chkValidarRegrasAntesEnvio
            // 
            this.chkValidarRegrasAntesEnvio.EditValue = true;
            this.chkValidarRegrasAntesEnvio.Location = new System.Drawing.Point(88, 56);
            this.chkValidarRegrasAntesEnvio.Name = "chkValidarRegrasAntesEnvio";
            this.chkValidarRegrasAntesEnvio.Properties.Caption = "Validar regras antes do envio da NFC-e";
            this.chkValidarRegrasAntesEnvio.Size = new System.Drawing.Size(225, 20);
            this.chkValidarRegrasAntesEnvio.TabIndex = 6;
            // 
            // cbbFusoHorario
            // 
            this.cbbFusoHorario.EditValue = "-03:00";
            this.cbbFusoHorario.Location = new System.Drawing.Point(10, 56);
            this.cbbFusoHorario.Name = "cbbFusoHorario";
            this.cbbFusoHorario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFusoHorario.Properties.Items.AddRange(new object[] {
            "-02:00",
            "-03:00",
            "-04:00"});
            this.cbbFusoHorario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbFusoHorario.Size = new System.Drawing.Size(73, 20);
            this.cbbFusoHorario.StyleController = this.styleController;
            this.cbbFusoHorario.TabIndex = 5;
            this.cbbFusoHorario.ToolTip = "Fuso Horário";
            this.cbbFusoHorario.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblFusoHorario
            // 
            this.lblFusoHorario.Location = new System.Drawing.Point(10, 41);
            this.lblFusoHorario.Name = "lblFusoHorario";
            this.lblFusoHorario.Size = new System.Drawing.Size(61, 13);
            this.lblFusoHorario.TabIndex = 4;
            this.lblFusoHorario.Text = "Fuso Horário";
            // 
            // grpDanfce
            // 
            this.grpDanfce.Controls.Add(this.labelControl2);
            this.grpDanfce.Controls.Add(this.cbbImpressao);
            this.grpDanfce.Controls.Add(this.edtDanfceHandleNotaEdicao);
            this.grpDanfce.Controls.Add(this.btnEditarDanfce);
            this.grpDanfce.Controls.Add(this.chkDanfceImprimirItens);
            this.grpDanfce.Controls.Add(this.lblDanfceImpressoraPadrao);
            this.grpDanfce.Controls.Add(this.edtDanfceImpressoraPadrao);
            this.grpDanfce.Controls.Add(this.lblDanfceDelimitador);
            this.grpDanfce.Controls.Add(this.edtDanfceDelimitador);
            this.grpDanfce.Controls.Add(this.lblDanfceQuantidadeCopias);
            this.grpDanfce.Controls.Add(this.edtDanfceQuantidadeCopias);
            this.grpDanfce.Controls.Add(this.cbbDanfceModoImpressao);
            this.grpDanfce.Controls.Add(this.lblDanfceModoImpressao);
            this.grpDanfce.Controls.Add(this.edtDanfceFraseHomologacao);
            this.grpDanfce.Controls.Add(this.lblDanfceFraseHomologacao);
            this.grpDanfce.Controls.Add(this.edtDanfceFraseContingencia);
            this.grpDanfce.Controls.Add(this.lblDanfceFraseContigencia);
            this.grpDanfce.Controls.Add(this.edtDanfcePathArquivoLogotipo);
            this.grpDanfce.Controls.Add(this.lblDanfcePathArquivoLogotipo);
            this.grpDanfce.Controls.Add(this.edtDanfcePathArquivoModelo);
            this.grpDanfce.Controls.Add(this.lblDanfcePathArquivoModelo);
            this.grpDanfce.Controls.Add(this.cbbDanfceFormatoImpressao);
            this.grpDanfce.Controls.Add(this.lblDanfceFormatoImpressao);
            this.grpDanfce.Location = new System.Drawing.Point(422, 112);
            this.grpDanfce.Name = "grpDanfce";
            this.grpDanfce.Size = new System.Drawing.Size(350, 273);
            this.grpDanfce.TabIndex = 6;
            this.grpDanfce.Text = "DANFCE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 252);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 31;
            this.labelControl2.Text = "Impressão:";
            // 
            // cbbImpressao
            // 
            this.cbbImpressao.EditValue = "Imprimir Automático";
            this.cbbImpressao.Location = new System.Drawing.Point(69, 248);
            this.cbbImpressao.Name = "cbbImpressao";
            this.cbbImpressao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbImpressao.Properties.Items.AddRange(new object[] {
            "Imprimir Automático",
            "Não Imprimir",
            "Solicitar Confirmação"});
            this.cbbImpressao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbImpressao.Size = new System.Drawing.Size(118, 20);
            this.cbbImpressao.StyleController = this.styleController;
            this.cbbImpressao.TabIndex = 30;
            this.cbbImpressao.ToolTip = "Fuso Horário";
            this.cbbImpressao.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtDanfceHandleNotaEdicao
            // 
            this.edtDanfceHandleNotaEdicao.Location = new System.Drawing.Point(289, 78);
            this.edtDanfceHandleNotaEdicao.Name = "edtDanfceHandleNotaEdicao";
            this.edtDanfceHandleNotaEdicao.Size = new System.Drawing.Size(52, 20);
            this.edtDanfceHandleNotaEdicao.StyleController = this.styleController;
            this.edtDanfceHandleNotaEdicao.TabIndex = 11;
            this.edtDanfceHandleNotaEdicao.ToolTip = "Informe o controle de uma nota autorizada";
            this.edtDanfceHandleNotaEdicao.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.edtDanfceHandleNotaEdicao.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.edtDanfceHandleNotaEdicao_KeyPress);
            // 
            // btnEditarDanfce
            // 
            this.btnEditarDanfce.Enabled = false;
            this.btnEditarDanfce.Location = new System.Drawing.Point(289, 63);
            this.btnEditarDanfce.Name = "btnEditarDanfce";
            this.btnEditarDanfce.Size = new System.Drawing.Size(52, 16);
            this.btnEditarDanfce.TabIndex = 10;
            this.btnEditarDanfce.Text = "Editar";            
            this.btnEditarDanfce.ToolTip = "Editar o Modelo da DANFCE, deve ser informado o path do modelo e o controle de uma nota autorizada";
            this.btnEditarDanfce.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEditarDanfce.Click += new global::System.EventHandler(this.btnEditarDanfce_Click);
            // 
            // chkDanfceImprimirItens
            // 
            this.chkDanfceImprimirItens.EditValue = true;
            this.chkDanfceImprimirItens.Location = new System.Drawing.Point(248, 248);
            this.chkDanfceImprimirItens.Name = "chkDanfceImprimirItens";
            this.chkDanfceImprimirItens.Properties.Caption = "Imprimir Itens";
            this.chkDanfceImprimirItens.Size = new System.Drawing.Size(92, 20);
            this.chkDanfceImprimirItens.TabIndex = 21;
            this.chkDanfceImprimirItens.ToolTip = "Imprimir os Itens na DANFCE";
            this.chkDanfceImprimirItens.ToolTipIconType = global::DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblDanfceImpressoraPadrao
            // 
            this.lblDanfceImpressoraPadrao.Location = new System.Drawing.Point(10, 174);
            this.lblDanfceImpressoraPadrao.Name = "lblDanfceImpressoraPadrao";
            this.lblDanfceImpressoraPadrao.Size = new System.Drawing.Size(152, 13);
            this.lblDanfceImpressoraPadrao.TabIndex = 16;
            this.lblDanfceImpressoraPadrao.Text = "Impressora Padrão (do usuário)";
            // 
            // edtDanfceImpressoraPadrao
            // 
            this.edtDanfceImpressoraPadrao.Location = new System.Drawing.Point(10, 189);
            this.edtDanfceImpressoraPadrao.Name = "edtDanfceImpressoraPadrao";
            this.edtDanfceImpressoraPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {            
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfceImpressoraPadrao.Properties.MaxLength = 150;
            this.edtDanfceImpressoraPadrao.Size = new System.Drawing.Size(332, 20);
            this.edtDanfceImpressoraPadrao.StyleController = this.styleController;
            this.edtDanfceImpressoraPadrao.TabIndex = 17;
            this.edtDanfceImpressoraPadrao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDanfceImpressoraPadrao_ButtonClick);
            // 
            // lblDanfceDelimitador
            // 
            this.lblDanfceDelimitador.Location = new System.Drawing.Point(289, 25);
            this.lblDanfceDelimitador.Name = "lblDanfceDelimitador";
            this.lblDanfceDelimitador.Size = new System.Drawing.Size(53, 13);
            this.lblDanfceDelimitador.TabIndex = 6;
            this.lblDanfceDelimitador.Text = "Delimitador";
            // 
            // edtDanfceDelimitador
            // 
            this.edtDanfceDelimitador.EditValue = "|";
            this.edtDanfceDelimitador.Location = new System.Drawing.Point(289, 40);
            this.edtDanfceDelimitador.Name = "edtDanfceDelimitador";
            this.edtDanfceDelimitador.Properties.Appearance.Options.UseTextOptions = true;
            this.edtDanfceDelimitador.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edtDanfceDelimitador.Properties.MaxLength = 1;
            this.edtDanfceDelimitador.Size = new System.Drawing.Size(52, 20);
            this.edtDanfceDelimitador.StyleController = this.styleController;
            this.edtDanfceDelimitador.TabIndex = 7;
            // 
            // lblDanfceQuantidadeCopias
            // 
            this.lblDanfceQuantidadeCopias.Location = new System.Drawing.Point(224, 25);
            this.lblDanfceQuantidadeCopias.Name = "lblDanfceQuantidadeCopias";
            this.lblDanfceQuantidadeCopias.Size = new System.Drawing.Size(32, 13);
            this.lblDanfceQuantidadeCopias.TabIndex = 4;
            this.lblDanfceQuantidadeCopias.Text = "Cópias";
            // 
            // edtDanfceQuantidadeCopias
            // 
            this.edtDanfceQuantidadeCopias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtDanfceQuantidadeCopias.Location = new System.Drawing.Point(224, 40);
            this.edtDanfceQuantidadeCopias.Name = "edtDanfceQuantidadeCopias";
            this.edtDanfceQuantidadeCopias.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDanfceQuantidadeCopias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDanfceQuantidadeCopias.Properties.IsFloatValue = false;
        }
        #endregion
    }
}
