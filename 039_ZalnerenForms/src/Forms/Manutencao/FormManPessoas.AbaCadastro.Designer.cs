#pragma warning disable
namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPessoas
    {
#pragma warning restore

        /// <summary>
        /// Controls and styleController must already be created before this runs.
        /// </summary>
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
            this.chkPermiteDados.Location = new System.Drawing.Point(606, 188);
            this.chkPermiteDados.Name = "chkPermiteDados";
            this.chkPermiteDados.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteDados.Properties.Appearance.Options.UseBackColor = true;
            this.chkPermiteDados.Properties.Caption = "Permite Armazenar Dados";
            this.chkPermiteDados.Size = new System.Drawing.Size(147, 20);
            this.chkPermiteDados.StyleController = this.styleController;
            this.chkPermiteDados.TabIndex = 45;
            // 
            // lblSuframa
            // 
            this.lblSuframa.Location = new System.Drawing.Point(576, 144);
            this.lblSuframa.Name = "lblSuframa";
            this.lblSuframa.Size = new System.Drawing.Size(44, 13);
            this.lblSuframa.TabIndex = 35;
            this.lblSuframa.Text = "Suframa:";
            // 
            // edtSuframa
            // 
            this.edtSuframa.EditValue = "";
            this.edtSuframa.Location = new System.Drawing.Point(624, 140);
            this.edtSuframa.Name = "edtSuframa";
            this.edtSuframa.Properties.MaxLength = 20;
            this.edtSuframa.Size = new System.Drawing.Size(129, 20);
            this.edtSuframa.StyleController = this.styleController;
            this.edtSuframa.TabIndex = 36;
            this.edtSuframa.ToolTip = "Número inscrição Suframa";
            this.edtSuframa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtSuframa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSuframa_KeyPress);
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(77, 14);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(88, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 1;
            this.edtCodigo.TabStop = false;
            // 
            // edtCodigoExterno
            // 
            this.edtCodigoExterno.Location = new System.Drawing.Point(660, 213);
            this.edtCodigoExterno.Name = "edtCodigoExterno";
            this.edtCodigoExterno.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtCodigoExterno.Properties.Appearance.Options.UseBackColor = true;
            this.edtCodigoExterno.Properties.MaxLength = 10;
            this.edtCodigoExterno.Size = new System.Drawing.Size(93, 20);
            this.edtCodigoExterno.StyleController = this.styleController;
            this.edtCodigoExterno.TabIndex = 50;
            // 
            // lblCodigoExterno
            // 
            this.lblCodigoExterno.Location = new System.Drawing.Point(587, 217);
            this.lblCodigoExterno.Name = "lblCodigoExterno";
            this.lblCodigoExterno.Size = new System.Drawing.Size(68, 13);
            this.lblCodigoExterno.TabIndex = 49;
            this.lblCodigoExterno.Text = "Cód. Externo:";
            // 
            // pnlOpcoesPessoa2
            // 
            this.pnlOpcoesPessoa2.Controls.Add(this.chkConsumidor);
            this.pnlOpcoesPessoa2.Controls.Add(this.chkContribuinte);
            this.pnlOpcoesPessoa2.Location = new System.Drawing.Point(145, 183);
            this.pnlOpcoesPessoa2.Name = "pnlOpcoesPessoa2";
            this.pnlOpcoesPessoa2.Size = new System.Drawing.Size(168, 23);
            this.pnlOpcoesPessoa2.TabIndex = 42;
            // 
            // chkConsumidor
            // 
            this.chkConsumidor.Location = new System.Drawing.Point(86, 2);
            this.chkConsumidor.Name = "chkConsumidor";
            this.chkConsumidor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkConsumidor.Properties.Appearance.Options.UseBackColor = true;
            this.chkConsumidor.Properties.Caption = "Consumidor";
            this.chkConsumidor.Size = new System.Drawing.Size(76, 20);
            this.chkConsumidor.StyleController = this.styleController;
            this.chkConsumidor.TabIndex = 1;
            // 
            // chkContribuinte
            // 
            this.chkContribuinte.Location = new System.Drawing.Point(3, 2);
            this.chkContribuinte.Name = "chkContribuinte";
            this.chkContribuinte.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkContribuinte.Properties.Appearance.Options.UseBackColor = true;
            this.chkContribuinte.Properties.Caption = "Contribuinte";
            this.chkContribuinte.Size = new System.Drawing.Size(79, 20);
            this.chkContribuinte.StyleController = this.styleController;
            this.chkContribuinte.TabIndex = 0;
            // 
            // cbbCartao
            // 
            this.cbbCartao.Location = new System.Drawing.Point(431, 212);
            this.cbbCartao.Name = "cbbCartao";
            this.cbbCartao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbCartao.Properties.Appearance.Options.UseBackColor = true;
            this.cbbCartao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbbCartao.Properties.Items.AddRange(new object[] {
            "A",
            "V",
            "X"});
            this.cbbCartao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCartao.Size = new System.Drawing.Size(150, 20);
            this.cbbCartao.StyleController = this.styleController;
            this.cbbCartao.TabIndex = 48;
            this.cbbCartao.ToolTip = "A => Azul | V=>Vermelho | X=>Bloqueado";
            this.cbbCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCartao
            // 
            this.lblCartao.Location = new System.Drawing.Point(366, 215);
            this.lblCartao.Name = "lblCartao";
            this.lblCartao.Size = new System.Drawing.Size(43, 13);
            this.lblCartao.TabIndex = 47;
            this.lblCartao.Text = "Cartão : ";
            // 
            // chkBloqueiaCndPgto
            // 
            this.chkBloqueiaCndPgto.Location = new System.Drawing.Point(582, 116);
            this.chkBloqueiaCndPgto.Name = "chkBloqueiaCndPgto";
            this.chkBloqueiaCndPgto.Properties.Caption = "Bloqueia Condição Pagamento";
            this.chkBloqueiaCndPgto.Size = new System.Drawing.Size(168, 20);
            this.chkBloqueiaCndPgto.StyleController = this.styleController;
            this.chkBloqueiaCndPgto.TabIndex = 32;
            // 
            // btnBuscaCnpj
            // 
            this.btnBuscaCnpj.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnBuscaCnpj.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscaCnpj.Location = new System.Drawing.Point(186, 65);
            this.btnBuscaCnpj.Margin = new System.Windows.Forms.Padding(0);
            this.btnBuscaCnpj.Name = "btnBuscaCnpj";
            this.btnBuscaCnpj.Size = new System.Drawing.Size(21, 20);
            this.btnBuscaCnpj.TabIndex = 13;
            this.btnBuscaCnpj.TabStop = false;
            this.btnBuscaCnpj.Tag = "-1";
            this.btnBuscaCnpj.ToolTip = "Buscar Informações do CNPJ na Receita";
            this.btnBuscaCnpj.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnBuscaCnpj.Click += new System.EventHandler(this.btnBuscaCnpj_Click);
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(21, 208);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 255;
            this.edtObservacao.Size = new System.Drawing.Size(339, 47);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 46;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Appearance.Options.UseTextOptions = true;
            this.lblObservacao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblObservacao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblObservacao.Location = new System.Drawing.Point(21, 195);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 11);
            this.lblObservacao.TabIndex = 41;
            this.lblObservacao.Text = "Observação :";
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new System.Drawing.Point(367, 144);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(39, 13);
            this.lblTabela.TabIndex = 33;
            this.lblTabela.Text = "Tabela :";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new System.Drawing.Point(431, 140);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTabela.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(142, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 34;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Validated += new System.EventHandler(this.lkpTabela_Validated);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(367, 119);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(54, 13);
            this.lblCondicao.TabIndex = 30;
            this.lblCondicao.Text = "Condição : ";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(77, 138);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPortador.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(284, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 29;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Validated += new System.EventHandler(this.lkpPortador_Validated);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(21, 142);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 28;
            this.lblPortador.Text = "Portador :";
            // 
            // pnlOpcoesPessoa1
            // 
            this.pnlOpcoesPessoa1.Controls.Add(this.chkBloqueado);
            this.pnlOpcoesPessoa1.Controls.Add(this.chkAtivo);
            this.pnlOpcoesPessoa1.Controls.Add(this.chkPdvExportar);
            this.pnlOpcoesPessoa1.Location = new System.Drawing.Point(77, 158);
            this.pnlOpcoesPessoa1.Name = "pnlOpcoesPessoa1";
            this.pnlOpcoesPessoa1.Size = new System.Drawing.Size(236, 23);
            this.pnlOpcoesPessoa1.TabIndex = 37;
            // 
            // chkBloqueado
            // 
            this.chkBloqueado.Location = new System.Drawing.Point(55, 2);
            this.chkBloqueado.Name = "chkBloqueado";
            this.chkBloqueado.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkBloqueado.Properties.Appearance.Options.UseBackColor = true;
            this.chkBloqueado.Properties.Caption = "Bloqueado";
            this.chkBloqueado.Size = new System.Drawing.Size(71, 20);
            this.chkBloqueado.StyleController = this.styleController;
            this.chkBloqueado.TabIndex = 1;
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(4, 2);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkAtivo.Properties.Appearance.Options.UseBackColor = true;
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(46, 20);
            this.chkAtivo.StyleController = this.styleController;
            this.chkAtivo.TabIndex = 0;
            this.chkAtivo.CheckStateChanged += new System.EventHandler(this.chkAtivo_CheckStateChanged);
            // 
            // chkPdvExportar
            // 
            this.chkPdvExportar.Location = new System.Drawing.Point(132, 2);
            this.chkPdvExportar.Name = "chkPdvExportar";
            this.chkPdvExportar.Properties.Caption = "Foods / Mobile";
            this.chkPdvExportar.Size = new System.Drawing.Size(99, 20);
            this.chkPdvExportar.StyleController = this.styleController;
            this.chkPdvExportar.TabIndex = 2;
            this.chkPdvExportar.ToolTip = "Indica se a Pessoa será exportada para o módulos Foods / Mobile / PDV";
            this.chkPdvExportar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lkpVendedor
            // 
            this.lkpVendedor.Location = new System.Drawing.Point(77, 115);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpVendedor.Size = new System.Drawing.Size(284, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 27;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Validated += new System.EventHandler(this.lkpVendedor_Validated);
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(431, 115);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCondicao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Handle_Descricao")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(142, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 31;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick_1);
            this.lkpCondicao.Validated += new System.EventHandler(this.lkpCondicao_Validated);
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(21, 119);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(56, 13);
            this.lblVendedor.TabIndex = 26;
            this.lblVendedor.Text = "Vendedor : ";
            // 
            // gpbEndereco
            // 
            this.gpbEndereco.Controls.Add(this.labelControl17);
            this.gpbEndereco.Controls.Add(this.edtKm);
            this.gpbEndereco.Controls.Add(this.lkpBairro);
            this.gpbEndereco.Controls.Add(this.btnLocalizarEndereco);
            this.gpbEndereco.Controls.Add(this.edtCadProRural);
            this.gpbEndereco.Controls.Add(this.lblCadProRural);
            this.gpbEndereco.Controls.Add(this.edtCep);
            this.gpbEndereco.Controls.Add(this.lblLogradouro);
            this.gpbEndereco.Controls.Add(this.lblPesContato);
            this.gpbEndereco.Controls.Add(this.lkpLogradouro);
            this.gpbEndereco.Controls.Add(this.edtPesContato);
            this.gpbEndereco.Controls.Add(this.lkpCidade);
            this.gpbEndereco.Controls.Add(this.lblCidade);
            this.gpbEndereco.Controls.Add(this.edtEndereco);
            this.gpbEndereco.Controls.Add(this.lblEndComplemento);
            this.gpbEndereco.Controls.Add(this.lblBairro);
            this.gpbEndereco.Controls.Add(this.lblCep);
            this.gpbEndereco.Controls.Add(this.edtComplemento);
            this.gpbEndereco.Controls.Add(this.lblEndNumero);
            this.gpbEndereco.Controls.Add(this.edtNumero);
            this.gpbEndereco.Controls.Add(this.edtNumeroCompl);
            this.gpbEndereco.Controls.Add(this.lblProximidade);
            this.gpbEndereco.Controls.Add(this.edtProximidade);
            this.gpbEndereco.Location = new System.Drawing.Point(21, 282);
            this.gpbEndereco.Name = "gpbEndereco";
            this.gpbEndereco.Size = new System.Drawing.Size(732, 130);
            this.gpbEndereco.TabIndex = 53;
            this.gpbEndereco.Text = "Endereço";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(638, 106);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(21, 13);
            this.labelControl17.TabIndex = 21;
            this.labelControl17.Text = "Km :";
            // 
            // edtKm
            // 
            this.edtKm.Location = new System.Drawing.Point(665, 103);
            this.edtKm.Name = "edtKm";
            this.edtKm.Properties.MaxLength = 5;
            this.edtKm.Size = new System.Drawing.Size(52, 20);
            this.edtKm.StyleController = this.styleController;
            this.edtKm.TabIndex = 22;
            // 
            // lkpBairro
            // 
            this.lkpBairro.Location = new System.Drawing.Point(431, 78);
            this.lkpBairro.Name = "lkpBairro";
            editorButtonImageOptions6.EnableTransparency = false;
            this.lkpBairro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBairro.Properties.MaxLength = 60;
            this.lkpBairro.Size = new System.Drawing.Size(286, 20);
            this.lkpBairro.StyleController = this.styleController;
            this.lkpBairro.TabIndex = 16;
            this.lkpBairro.ToolTip = "Ao pesquisar serão listados os bairros da cidade";
            this.lkpBairro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpBairro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBairro_ButtonClick);
            this.lkpBairro.Leave += new System.EventHandler(this.lkpBairro_Leave);
            // 
            // btnLocalizarEndereco
            // 
            this.btnLocalizarEndereco.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnLocalizarEndereco.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLocalizarEndereco.Location = new System.Drawing.Point(149, 28);
            this.btnLocalizarEndereco.Margin = new System.Windows.Forms.Padding(0);
            this.btnLocalizarEndereco.Name = "btnLocalizarEndereco";
            this.btnLocalizarEndereco.Size = new System.Drawing.Size(21, 20);
            this.btnLocalizarEndereco.TabIndex = 2;
            this.btnLocalizarEndereco.TabStop = false;
            this.btnLocalizarEndereco.Tag = "-1";
            this.btnLocalizarEndereco.ToolTip = "Buscar informações do endereço pelo CEP informado";
            this.btnLocalizarEndereco.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLocalizarEndereco.Click += new System.EventHandler(this.btnLocalizarEndereco_Click);
            // 
            // edtCadProRural
            // 
            this.edtCadProRural.Location = new System.Drawing.Point(626, 53);
            this.edtCadProRural.Name = "edtCadProRural";
            this.edtCadProRural.Properties.MaxLength = 20;
            this.edtCadProRural.Size = new System.Drawing.Size(91, 20);
            this.edtCadProRural.StyleController = this.styleController;
            this.edtCadProRural.TabIndex = 12;
            this.edtCadProRural.ToolTipTitle = "Cadastro de Produtor Rural";
            // 
            // lblCadProRural
            // 
            this.lblCadProRural.Location = new System.Drawing.Point(561, 57);
            this.lblCadProRural.Name = "lblCadProRural";
            this.lblCadProRural.Size = new System.Drawing.Size(61, 13);
            this.lblCadProRural.TabIndex = 11;
            this.lblCadProRural.Text = "Prod. Rural :";
            // 
            // edtCep
            // 
            this.edtCep.EditValue = "";
            this.edtCep.Location = new System.Drawing.Point(88, 28);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtCep.Properties.MaxLength = 10;
            this.edtCep.Size = new System.Drawing.Size(60, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 1;
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.Location = new System.Drawing.Point(177, 32);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.Size = new System.Drawing.Size(62, 13);
            this.lblLogradouro.TabIndex = 3;
            this.lblLogradouro.Text = "Logradouro :";
            // 
            // lblPesContato
            // 
            this.lblPesContato.Location = new System.Drawing.Point(379, 107);
            this.lblPesContato.Name = "lblPesContato";
            this.lblPesContato.Size = new System.Drawing.Size(46, 13);
            this.lblPesContato.TabIndex = 19;
            this.lblPesContato.Text = "Contato :";
            // 
            // lkpLogradouro
            // 
            this.lkpLogradouro.Location = new System.Drawing.Point(243, 28);
            this.lkpLogradouro.Name = "lkpLogradouro";
            this.lkpLogradouro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLogradouro.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla")});
            this.lkpLogradouro.Properties.DisplayMember = "Descricao";
            this.lkpLogradouro.Properties.NullText = "";
            this.lkpLogradouro.Properties.ShowHeader = false;
            this.lkpLogradouro.Properties.ValueMember = "Handle";
            this.lkpLogradouro.Size = new System.Drawing.Size(96, 20);
            this.lkpLogradouro.StyleController = this.styleController;
            this.lkpLogradouro.TabIndex = 4;
            this.lkpLogradouro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLogradouro_ButtonClick);
            // 
            // edtPesContato
            // 
            this.edtPesContato.Location = new System.Drawing.Point(431, 103);
            this.edtPesContato.Name = "edtPesContato";
            this.edtPesContato.Properties.MaxLength = 30;
            this.edtPesContato.Size = new System.Drawing.Size(178, 20);
            this.edtPesContato.StyleController = this.styleController;
            this.edtPesContato.TabIndex = 20;
            // 
            // lkpCidade
            // 
            this.lkpCidade.Location = new System.Drawing.Point(88, 78);
            this.lkpCidade.Name = "lkpCidade";
            editorButtonImageOptions8.EnableTransparency = false;
            this.lkpCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidade.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lkpCidade.Size = new System.Drawing.Size(285, 20);
            this.lkpCidade.StyleController = this.styleController;
            this.lkpCidade.TabIndex = 14;
            this.lkpCidade.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidade_ButtonClick);
            this.lkpCidade.Leave += new System.EventHandler(this.lkpCidade_Leave);
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(12, 82);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 13;
            this.lblCidade.Text = "Cidade :";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(340, 28);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.MaxLength = 50;
            this.edtEndereco.Size = new System.Drawing.Size(256, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 5;
            this.edtEndereco.Leave += new System.EventHandler(this.edtEndereco_Leave);
            // 
            // lblEndComplemento
            // 
            this.lblEndComplemento.Location = new System.Drawing.Point(12, 57);
            this.lblEndComplemento.Name = "lblEndComplemento";
            this.lblEndComplemento.Size = new System.Drawing.Size(72, 13);
            this.lblEndComplemento.TabIndex = 9;
            this.lblEndComplemento.Text = "Complemento :";
            // 
            // lblBairro
            // 
            this.lblBairro.Location = new System.Drawing.Point(379, 82);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(35, 13);
            this.lblBairro.TabIndex = 15;
            this.lblBairro.Text = "Bairro :";
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(12, 32);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(26, 13);
            this.lblCep.TabIndex = 0;
            this.lblCep.Text = "CEP :";
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(88, 53);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.MaxLength = 50;
            this.edtComplemento.Size = new System.Drawing.Size(464, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 10;
            // 
            // lblEndNumero
            // 
            this.lblEndNumero.Location = new System.Drawing.Point(603, 32);
            this.lblEndNumero.Name = "lblEndNumero";
            this.lblEndNumero.Size = new System.Drawing.Size(19, 13);
            this.lblEndNumero.TabIndex = 6;
            this.lblEndNumero.Text = "Nº :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(626, 28);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 5;
            this.edtNumero.Size = new System.Drawing.Size(52, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 7;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            // 
            // edtNumeroCompl
            // 
            this.edtNumeroCompl.Location = new System.Drawing.Point(685, 28);
            this.edtNumeroCompl.Name = "edtNumeroCompl";
            this.edtNumeroCompl.Properties.MaxLength = 3;
            this.edtNumeroCompl.Size = new System.Drawing.Size(32, 20);
            this.edtNumeroCompl.StyleController = this.styleController;
            this.edtNumeroCompl.TabIndex = 8;
            // 
            // lblProximidade
            // 
            this.lblProximidade.Location = new System.Drawing.Point(12, 107);
            this.lblProximidade.Name = "lblProximidade";
            this.lblProximidade.Size = new System.Drawing.Size(65, 13);
            this.lblProximidade.TabIndex = 17;
            this.lblProximidade.Text = "Proximidade :";
            // 
            // edtProximidade
            // 
            this.edtProximidade.Location = new System.Drawing.Point(88, 103);
            this.edtProximidade.Name = "edtProximidade";
            this.edtProximidade.Properties.MaxLength = 80;
            this.edtProximidade.Size = new System.Drawing.Size(285, 20);
            this.edtProximidade.StyleController = this.styleController;
            this.edtProximidade.TabIndex = 18;
            // 
            // edtFantasia
            // 
            this.edtFantasia.Location = new System.Drawing.Point(431, 40);
            this.edtFantasia.Name = "edtFantasia";
            this.edtFantasia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFantasia.Properties.Appearance.Options.UseBackColor = true;
            this.edtFantasia.Properties.MaxLength = 60;
            this.edtFantasia.Size = new System.Drawing.Size(322, 20);
            this.edtFantasia.StyleController = this.styleController;
            this.edtFantasia.TabIndex = 7;
            this.edtFantasia.Visible = false;
            // 
            // cbbSexo
            // 
            this.cbbSexo.Location = new System.Drawing.Point(660, 40);
            this.cbbSexo.Name = "cbbSexo";
            this.cbbSexo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbSexo.Properties.Appearance.Options.UseBackColor = true;
            this.cbbSexo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbbSexo.Properties.Items.AddRange(new object[] {
            "Masculino",
            "Feminino"});
            this.cbbSexo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbSexo.Size = new System.Drawing.Size(93, 20);
            this.cbbSexo.StyleController = this.styleController;
            this.cbbSexo.TabIndex = 9;
            this.cbbSexo.Visible = false;
            // 
            // lblSexo
            // 
            this.lblSexo.Location = new System.Drawing.Point(622, 44);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(34, 13);
            this.lblSexo.TabIndex = 8;
            this.lblSexo.Text = "Sexo : ";
            this.lblSexo.Visible = false;
            // 
            // gpbTelefone
            // 
            this.gpbTelefone.Controls.Add(this.edtTelFax);
            this.gpbTelefone.Controls.Add(this.lblTelFax);
            this.gpbTelefone.Controls.Add(this.edtTelCelular);
            this.gpbTelefone.Controls.Add(this.lblTelCelular);
            this.gpbTelefone.Controls.Add(this.edtTelComercial);
            this.gpbTelefone.Controls.Add(this.lblTelComercial);
            this.gpbTelefone.Controls.Add(this.edtTelResidencial);
            this.gpbTelefone.Controls.Add(this.lblTelResidencial);
            this.gpbTelefone.Location = new System.Drawing.Point(21, 415);
            this.gpbTelefone.Name = "gpbTelefone";
            this.gpbTelefone.Size = new System.Drawing.Size(732, 54);
            this.gpbTelefone.TabIndex = 54;
            this.gpbTelefone.TabStop = true;
            this.gpbTelefone.Text = "Telefones";
            this.gpbTelefone.Paint += new System.Windows.Forms.PaintEventHandler(this.gpbTelefone_Paint);
            // 
            // edtTelFax
            // 
            this.edtTelFax.Location = new System.Drawing.Point(603, 28);
            this.edtTelFax.Name = "edtTelFax";
            this.edtTelFax.Properties.MaxLength = 15;
            this.edtTelFax.Size = new System.Drawing.Size(114, 20);
            this.edtTelFax.StyleController = this.styleController;
            this.edtTelFax.TabIndex = 7;
            // 
            // lblTelFax
            // 
            this.lblTelFax.Location = new System.Drawing.Point(574, 32);
            this.lblTelFax.Name = "lblTelFax";
            this.lblTelFax.Size = new System.Drawing.Size(25, 13);
            this.lblTelFax.TabIndex = 6;
            this.lblTelFax.Text = "Fax :";
            // 
            // edtTelCelular
            // 
            this.edtTelCelular.Location = new System.Drawing.Point(431, 28);
            this.edtTelCelular.Name = "edtTelCelular";
            this.edtTelCelular.Properties.MaxLength = 15;
            this.edtTelCelular.Size = new System.Drawing.Size(121, 20);
            this.edtTelCelular.StyleController = this.styleController;
            this.edtTelCelular.TabIndex = 5;
            // 
            // lblTelCelular
            // 
            this.lblTelCelular.Location = new System.Drawing.Point(379, 32);
            this.lblTelCelular.Name = "lblTelCelular";
            this.lblTelCelular.Size = new System.Drawing.Size(40, 13);
            this.lblTelCelular.TabIndex = 4;
            this.lblTelCelular.Text = "Celular :";
            // 
            // edtTelComercial
            // 
            this.edtTelComercial.Location = new System.Drawing.Point(267, 28);
            this.edtTelComercial.Name = "edtTelComercial";
            this.edtTelComercial.Properties.MaxLength = 15;
            this.edtTelComercial.Size = new System.Drawing.Size(106, 20);
            this.edtTelComercial.StyleController = this.styleController;
            this.edtTelComercial.TabIndex = 3;
            // 
            // lblTelComercial
            // 
            this.lblTelComercial.Location = new System.Drawing.Point(208, 32);
            this.lblTelComercial.Name = "lblTelComercial";
            this.lblTelComercial.Size = new System.Drawing.Size(53, 13);
            this.lblTelComercial.TabIndex = 2;
            this.lblTelComercial.Text = "Comercial :";
            // 
            // edtTelResidencial
            // 
            this.edtTelResidencial.Location = new System.Drawing.Point(88, 28);
            this.edtTelResidencial.Name = "edtTelResidencial";
            this.edtTelResidencial.Properties.MaxLength = 15;
            this.edtTelResidencial.Size = new System.Drawing.Size(106, 20);
            this.edtTelResidencial.StyleController = this.styleController;
            this.edtTelResidencial.TabIndex = 1;
            // 
            // lblTelResidencial
            // 
            this.lblTelResidencial.Location = new System.Drawing.Point(12, 32);
            this.lblTelResidencial.Name = "lblTelResidencial";
            this.lblTelResidencial.Size = new System.Drawing.Size(60, 13);
            this.lblTelResidencial.TabIndex = 0;
            this.lblTelResidencial.Text = "Residencial :";
            // 
            // rdgSimplesNormal
            // 
            this.rdgSimplesNormal.EditValue = "Simples";
            this.rdgSimplesNormal.Location = new System.Drawing.Point(605, 163);
            this.rdgSimplesNormal.Name = "rdgSimplesNormal";
            this.rdgSimplesNormal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgSimplesNormal.Properties.Appearance.Options.UseBackColor = true;
            this.rdgSimplesNormal.Properties.Columns = 2;
            this.rdgSimplesNormal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Simples", "Simples"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Normal", "Normal")});
            this.rdgSimplesNormal.Size = new System.Drawing.Size(148, 23);
            this.rdgSimplesNormal.StyleController = this.styleController;
            this.rdgSimplesNormal.TabIndex = 40;
            // 
            // lkpCategoria
            // 
            this.lkpCategoria.Location = new System.Drawing.Point(233, 90);
            this.lkpCategoria.Name = "lkpCategoria";
            this.lkpCategoria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCategoria.Properties.Appearance.Options.UseBackColor = true;
        }
    }
}
