	namespace Zalneren.Forms.Forms.Rotina
	{
		public partial class FormRotConfBanco : Zalneren.Forms.FormBase
		{
			private string Mode { get; set; }

			/// <summary>
			/// Required designer variable.
			/// </summary>
			private System.ComponentModel.IContainer components = null;
			private DevExpress.XtraEditors.GroupControl groupControl1;
			private DevExpress.XtraEditors.TextEdit edtServidor;
			private DevExpress.XtraEditors.LabelControl lbServidor;
			private DevExpress.XtraEditors.ComboBoxEdit cbbConexao;
			private DevExpress.XtraEditors.LabelControl lblBanco;
			private DevExpress.XtraEditors.TextEdit edtBanco;
			private DevExpress.XtraEditors.PanelControl panelControlBarra;
			public DevExpress.XtraEditors.SimpleButton btnConfirmar;
			public DevExpress.XtraEditors.SimpleButton btnFechar;
			private DevExpress.XtraEditors.LabelControl lblUsuario_Caminho;
			private DevExpress.XtraEditors.TextEdit edtSenha;
			private DevExpress.XtraEditors.LabelControl lblSenha;
			private DevExpress.XtraEditors.TextEdit edtUsuario_Caminho;
			private DevExpress.XtraEditors.LabelControl lblConfiguracao;
			public DevExpress.XtraEditors.SimpleButton btnAdicionar;
			public DevExpress.XtraEditors.SimpleButton btnEditar;
			private DevExpress.XtraEditors.LabelControl lblTimeout;
			private DevExpress.XtraEditors.TextEdit edtTimeout;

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

			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
				this.edtTimeout = new DevExpress.XtraEditors.TextEdit();
				this.lblTimeout = new DevExpress.XtraEditors.LabelControl();
				this.lblConfiguracao = new DevExpress.XtraEditors.LabelControl();
				this.lblUsuario_Caminho = new DevExpress.XtraEditors.LabelControl();
				this.edtSenha = new DevExpress.XtraEditors.TextEdit();
				this.lblSenha = new DevExpress.XtraEditors.LabelControl();
				this.edtUsuario_Caminho = new DevExpress.XtraEditors.TextEdit();
				this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
				this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
				this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
				this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
				this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
				this.cbbConexao = new DevExpress.XtraEditors.ComboBoxEdit();
				this.lblBanco = new DevExpress.XtraEditors.LabelControl();
				this.edtBanco = new DevExpress.XtraEditors.TextEdit();
				this.edtServidor = new DevExpress.XtraEditors.TextEdit();
				this.lbServidor = new DevExpress.XtraEditors.LabelControl();
				((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
				this.groupControl1.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.edtTimeout.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.edtSenha.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.edtUsuario_Caminho.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
				this.panelControlBarra.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.cbbConexao.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).BeginInit();
				this.SuspendLayout();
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
				// groupControl1
				// 
				this.groupControl1.Controls.Add(this.edtTimeout);
				this.groupControl1.Controls.Add(this.lblTimeout);
				this.groupControl1.Controls.Add(this.lblConfiguracao);
				this.groupControl1.Controls.Add(this.lblUsuario_Caminho);
				this.groupControl1.Controls.Add(this.edtSenha);
				this.groupControl1.Controls.Add(this.lblSenha);
				this.groupControl1.Controls.Add(this.edtUsuario_Caminho);
				this.groupControl1.Controls.Add(this.panelControlBarra);
				this.groupControl1.Controls.Add(this.cbbConexao);
				this.groupControl1.Controls.Add(this.lblBanco);
				this.groupControl1.Controls.Add(this.edtBanco);
				this.groupControl1.Controls.Add(this.edtServidor);
				this.groupControl1.Controls.Add(this.lbServidor);
				this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
				this.groupControl1.Location = new System.Drawing.Point(0, 0);
				this.groupControl1.Name = "groupControl1";
				this.groupControl1.Size = new System.Drawing.Size(392, 214);
				this.groupControl1.TabIndex = 0;
				// 
				// edtTimeout
				// 
				this.edtTimeout.EditValue = "";
				this.edtTimeout.Location = new System.Drawing.Point(284, 137);
				this.edtTimeout.Name = "edtTimeout";
				this.edtTimeout.Properties.ReadOnly = true;
				this.edtTimeout.Size = new System.Drawing.Size(93, 20);
				this.edtTimeout.StyleController = this.styleController;
				this.edtTimeout.TabIndex = 11;
				this.edtTimeout.Tag = "1";
				// 
				// lblTimeout
				// 
				this.lblTimeout.Location = new System.Drawing.Point(236, 141);
				this.lblTimeout.Name = "lblTimeout";
				this.lblTimeout.Size = new System.Drawing.Size(42, 13);
				this.lblTimeout.TabIndex = 10;
				this.lblTimeout.Text = "Timeout:";
				this.lblTimeout.Click += new System.EventHandler(this.labelControl1_Click);
				// 
				// lblConfiguracao
				// 
				this.lblConfiguracao.Location = new System.Drawing.Point(12, 37);
				this.lblConfiguracao.Name = "lblConfiguracao";
				this.lblConfiguracao.Size = new System.Drawing.Size(74, 13);
				this.lblConfiguracao.TabIndex = 0;
				this.lblConfiguracao.Text = "Configuração : ";
				// 
				// lblUsuario_Caminho
				// 
				this.lblUsuario_Caminho.Location = new System.Drawing.Point(12, 115);
				this.lblUsuario_Caminho.Name = "lblUsuario_Caminho";
				this.lblUsuario_Caminho.Size = new System.Drawing.Size(43, 13);
				this.lblUsuario_Caminho.TabIndex = 6;
				this.lblUsuario_Caminho.Text = "Usuário :";
				// 
				// edtSenha
				// 
				this.edtSenha.EditValue = "";
				this.edtSenha.Location = new System.Drawing.Point(90, 137);
				this.edtSenha.Name = "edtSenha";
				this.edtSenha.Properties.PasswordChar = '*';
				this.edtSenha.Properties.ReadOnly = true;
				this.edtSenha.Size = new System.Drawing.Size(140, 20);
				this.edtSenha.StyleController = this.styleController;
				this.edtSenha.TabIndex = 9;
				this.edtSenha.Tag = "1";
				// 
				// lblSenha
				// 
				this.lblSenha.Location = new System.Drawing.Point(12, 141);
				this.lblSenha.Name = "lblSenha";
				this.lblSenha.Size = new System.Drawing.Size(37, 13);
				this.lblSenha.TabIndex = 8;
				this.lblSenha.Text = "Senha :";
				// 
				// edtUsuario_Caminho
				// 
				this.edtUsuario_Caminho.EditValue = "";
				this.edtUsuario_Caminho.Location = new System.Drawing.Point(90, 111);
				this.edtUsuario_Caminho.Name = "edtUsuario_Caminho";
				this.edtUsuario_Caminho.Properties.ReadOnly = true;
				this.edtUsuario_Caminho.Size = new System.Drawing.Size(287, 20);
				this.edtUsuario_Caminho.StyleController = this.styleController;
				this.edtUsuario_Caminho.TabIndex = 7;
				this.edtUsuario_Caminho.Tag = "1";
				// 
				// panelControlBarra
				// 
				this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
				this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
				this.panelControlBarra.Appearance.Options.UseBackColor = true;
				this.panelControlBarra.Appearance.Options.UseForeColor = true;
				this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				this.panelControlBarra.Controls.Add(this.btnEditar);
				this.panelControlBarra.Controls.Add(this.btnAdicionar);
				this.panelControlBarra.Controls.Add(this.btnConfirmar);
				this.panelControlBarra.Controls.Add(this.btnFechar);
				this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
				this.panelControlBarra.Location = new System.Drawing.Point(2, 172);
				this.panelControlBarra.Name = "panelControlBarra";
				this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
				this.panelControlBarra.Size = new System.Drawing.Size(388, 40);
				this.panelControlBarra.TabIndex = 12;
				this.panelControlBarra.TabStop = true;
				// 
				// btnEditar
				// 
				this.btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.btnEditar.Appearance.Options.UseFont = true;
				this.btnEditar.Dock = System.Windows.Forms.DockStyle.Left;
				this.btnEditar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
				this.btnEditar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
				this.btnEditar.Location = new System.Drawing.Point(35, 5);
				this.btnEditar.Margin = new System.Windows.Forms.Padding(0);
				this.btnEditar.Name = "btnEditar";
				this.btnEditar.Size = new System.Drawing.Size(30, 30);
				this.btnEditar.TabIndex = 1;
				this.btnEditar.Tag = "-1";
				this.btnEditar.ToolTip = "Alterar a configuração selecionada";
				this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
				this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
				// 
				// btnAdicionar
				// 
				this.btnAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.btnAdicionar.Appearance.Options.UseFont = true;
				this.btnAdicionar.Dock = System.Windows.Forms.DockStyle.Left;
				this.btnAdicionar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
				this.btnAdicionar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
				this.btnAdicionar.Location = new System.Drawing.Point(5, 5);
				this.btnAdicionar.Margin = new System.Windows.Forms.Padding(0);
				this.btnAdicionar.Name = "btnAdicionar";
				this.btnAdicionar.Size = new System.Drawing.Size(30, 30);
				this.btnAdicionar.TabIndex = 0;
				this.btnAdicionar.Tag = "-1";
				this.btnAdicionar.ToolTip = "Adicionar nova conexão";
				this.btnAdicionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
				this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
				// 
				// btnConfirmar
				// 
				this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.btnConfirmar.Appearance.Options.UseFont = true;
				this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
				this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
				this.btnConfirmar.Location = new System.Drawing.Point(223, 5);
				this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
				this.btnConfirmar.Name = "btnConfirmar";
				this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
				this.btnConfirmar.TabIndex = 2;
				this.btnConfirmar.Tag = "-1";
				this.btnConfirmar.Text = "&Gravar";
				this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
				this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
				// 
				// btnFechar
				// 
				this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.btnFechar.Appearance.Options.UseFont = true;
				this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
				this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
				this.btnFechar.Location = new System.Drawing.Point(303, 5);
				this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
				this.btnFechar.Name = "btnFechar";
				this.btnFechar.Size = new System.Drawing.Size(80, 30);
				this.btnFechar.TabIndex = 3;
				this.btnFechar.TabStop = false;
				this.btnFechar.Tag = "-1";
				this.btnFechar.Text = "&Sair";
				this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
				this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
				// 
				// cbbConexao
				// 
				this.cbbConexao.EditValue = "";
				this.cbbConexao.Location = new System.Drawing.Point(90, 33);
				this.cbbConexao.Name = "cbbConexao";
				this.cbbConexao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
				this.cbbConexao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
				this.cbbConexao.Size = new System.Drawing.Size(287, 20);
				this.cbbConexao.StyleController = this.styleController;
				this.cbbConexao.TabIndex = 1;
				this.cbbConexao.ToolTip = "Escolha a opção";
				this.cbbConexao.EditValueChanged += new System.EventHandler(this.cbbConexao_EditValueChanged);
				// 
				// lblBanco
				// 
				this.lblBanco.Location = new System.Drawing.Point(12, 89);
				this.lblBanco.Name = "lblBanco";
				this.lblBanco.Size = new System.Drawing.Size(39, 13);
				this.lblBanco.TabIndex = 4;
				this.lblBanco.Text = "Banco : ";
				// 
				// edtBanco
				// 
				this.edtBanco.EditValue = "";
				this.edtBanco.Location = new System.Drawing.Point(90, 85);
				this.edtBanco.Name = "edtBanco";
				this.edtBanco.Properties.ReadOnly = true;
				this.edtBanco.Size = new System.Drawing.Size(287, 20);
				this.edtBanco.StyleController = this.styleController;
				this.edtBanco.TabIndex = 5;
				// 
				// edtServidor
				// 
				this.edtServidor.EditValue = "";
				this.edtServidor.Location = new System.Drawing.Point(90, 59);
				this.edtServidor.Name = "edtServidor";
				this.edtServidor.Properties.ReadOnly = true;
				this.edtServidor.Size = new System.Drawing.Size(287, 20);
				this.edtServidor.StyleController = this.styleController;
				this.edtServidor.TabIndex = 3;
				this.edtServidor.Leave += new System.EventHandler(this.edtServidor_Leave);
				// 
				// lbServidor
				// 
				this.lbServidor.Location = new System.Drawing.Point(12, 63);
				this.lbServidor.Name = "lbServidor";
				this.lbServidor.Size = new System.Drawing.Size(50, 13);
				this.lbServidor.TabIndex = 2;
				this.lbServidor.Text = "Servidor : ";
				// 
				// FormRotConfBanco
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.ClientSize = new System.Drawing.Size(392, 214);
				this.Controls.Add(this.groupControl1);
				this.IconOptions.ShowIcon = false;
				this.Name = "FormRotConfBanco";
				this.nameForm = "FormBase";
				this.Text = "Configuração Banco de Dados";
				this.Load += new System.EventHandler(this.FormRotConfBanco_Load);
				((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
				this.groupControl1.ResumeLayout(false);
				this.groupControl1.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.edtTimeout.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.edtSenha.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.edtUsuario_Caminho.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
				this.panelControlBarra.ResumeLayout(false);
				((System.ComponentModel.ISupportInitialize)(this.cbbConexao.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.edtBanco.Properties)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.edtServidor.Properties)).EndInit();
				this.ResumeLayout(false);
				
			}
		}
	}
