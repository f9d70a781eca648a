namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPedido
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPedido));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject105 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions34 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions35 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions36 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions37 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblIndicadorPresenca.Size = new System.Drawing.Size(48, 13);
            this.lblIndicadorPresenca.TabIndex = 51;
            this.lblIndicadorPresenca.Text = "Presença:";
            // 
            // lkpIndicadorPresenca
            //
            this.lkpIndicadorPresenca.Location = new System.Drawing.Point(443, 167);
            this.lkpIndicadorPresenca.Name = "lkpIndicadorPresenca";
            this.lkpIndicadorPresenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpIndicadorPresenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndicadorPresenca.Properties.DisplayMember = "Descricao";
            this.lkpIndicadorPresenca.Properties.NullText = "";
            this.lkpIndicadorPresenca.Properties.ShowHeader = false;
            this.lkpIndicadorPresenca.Properties.ValueMember = "Codigo";
            this.lkpIndicadorPresenca.Size = new System.Drawing.Size(240, 20);
            this.lkpIndicadorPresenca.StyleController = this.styleController;
            this.lkpIndicadorPresenca.TabIndex = 52;
            this.lkpIndicadorPresenca.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da ope" +
    "ração";
            this.lkpIndicadorPresenca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpIndicadorPresenca.Validated += new System.EventHandler(this.lkpIndicadorPresenca_Validated);
            // 
            // lkpCondicao
            //
            this.lkpCondicao.Location = new System.Drawing.Point(443, 121);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject95, serializableAppearanceObject96, serializableAppearanceObject97, serializableAppearanceObject98, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject99, serializableAppearanceObject100, serializableAppearanceObject101, serializableAppearanceObject102, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicao.Size = new System.Drawing.Size(240, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 38;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
            // 
            // lblPlaca
            //
            this.lblPlaca.Location = new System.Drawing.Point(691, 148);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Size = new System.Drawing.Size(32, 13);
            this.lblPlaca.TabIndex = 47;
            this.lblPlaca.Text = "Placa :";
            // 
            // labelControl2
            //
            this.labelControl2.Location = new System.Drawing.Point(627, 79);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "IE/RG:";
            // 
            // lkpPessoaContato
            //
            this.lkpPessoaContato.Location = new System.Drawing.Point(443, 98);
            this.lkpPessoaContato.Name = "lkpPessoaContato";
            this.lkpPessoaContato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPessoaContato.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPessoaContato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject103, serializableAppearanceObject104, serializableAppearanceObject105, serializableAppearanceObject106, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoaContato.Size = new System.Drawing.Size(176, 20);
            this.lkpPessoaContato.StyleController = this.styleController;
            this.lkpPessoaContato.TabIndex = 30;
            this.lkpPessoaContato.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoaContato.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoaContato_ButtonClick);
            this.lkpPessoaContato.Leave += new System.EventHandler(this.lkpPessoaContato_Leave);
            // 
            // labelControl1
            //
            this.labelControl1.Location = new System.Drawing.Point(389, 102);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 29;
            this.labelControl1.Text = "Contato: ";
            // 
            // edtPlaca
            //
            this.edtPlaca.Location = new System.Drawing.Point(733, 144);
            this.edtPlaca.Name = "edtPlaca";
            this.edtPlaca.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPlaca.Properties.Appearance.Options.UseBackColor = true;
            this.edtPlaca.Properties.MaxLength = 10;
            this.edtPlaca.Size = new System.Drawing.Size(64, 20);
            this.edtPlaca.StyleController = this.styleController;
            this.edtPlaca.TabIndex = 48;
            // 
            // edtVeiculo
            //
            this.edtVeiculo.Location = new System.Drawing.Point(443, 144);
            this.edtVeiculo.Name = "edtVeiculo";
            this.edtVeiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtVeiculo.Properties.Appearance.Options.UseBackColor = true;
            this.edtVeiculo.Properties.MaxLength = 30;
            this.edtVeiculo.Size = new System.Drawing.Size(240, 20);
            this.edtVeiculo.StyleController = this.styleController;
            this.edtVeiculo.TabIndex = 46;
            // 
            // edtPesCidade
            //
            this.edtPesCidade.Location = new System.Drawing.Point(76, 98);
            this.edtPesCidade.Name = "edtPesCidade";
            this.edtPesCidade.Properties.MaxLength = 50;
            this.edtPesCidade.Properties.ReadOnly = true;
            this.edtPesCidade.Size = new System.Drawing.Size(255, 20);
            this.edtPesCidade.StyleController = this.styleController;
            this.edtPesCidade.TabIndex = 26;
            this.edtPesCidade.TabStop = false;
            // 
            // edtPesEnderecoCompleto
            //
            this.edtPesEnderecoCompleto.Location = new System.Drawing.Point(76, 75);
            this.edtPesEnderecoCompleto.Name = "edtPesEnderecoCompleto";
            this.edtPesEnderecoCompleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject107, serializableAppearanceObject108, serializableAppearanceObject109, serializableAppearanceObject110, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPesEnderecoCompleto.Properties.ReadOnly = true;
            this.edtPesEnderecoCompleto.Size = new System.Drawing.Size(307, 20);
            this.edtPesEnderecoCompleto.StyleController = this.styleController;
            this.edtPesEnderecoCompleto.TabIndex = 20;
            this.edtPesEnderecoCompleto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPesEnderecoCompleto_ButtonClick);
            // 
            // edtNumExterno
            //
            this.edtNumExterno.Location = new System.Drawing.Point(723, 6);
            this.edtNumExterno.Name = "edtNumExterno";
            this.edtNumExterno.Properties.MaxLength = 15;
            this.edtNumExterno.Size = new System.Drawing.Size(74, 20);
            this.edtNumExterno.StyleController = this.styleController;
            this.edtNumExterno.TabIndex = 7;
            this.edtNumExterno.ToolTip = "Este campo pode ser utilizado para preencher informação B2B na NF-e";
            this.edtNumExterno.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtNumExterno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumExterno_KeyPress);
            // 
            // edtNumero
            //
            this.edtNumero.Location = new System.Drawing.Point(582, 6);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 10;
            this.edtNumero.Size = new System.Drawing.Size(83, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 5;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtnumero_KeyPress);
            // 
            // lblNumero
            //
            this.lblNumero.Location = new System.Drawing.Point(530, 10);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(41, 13);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "Número:";
            // 
            // cbbFrete
            //
            this.cbbFrete.EditValue = "CIF";
            this.cbbFrete.Location = new System.Drawing.Point(733, 167);
            this.cbbFrete.Name = "cbbFrete";
            this.cbbFrete.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbFrete.Properties.Appearance.Options.UseBackColor = true;
            this.cbbFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbFrete.Properties.ImmediatePopup = true;
            this.cbbFrete.Properties.Items.AddRange(new object[] {
            "CIF",
            "FOB",
            "TER",
            "SEF"});
            this.cbbFrete.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbFrete.Size = new System.Drawing.Size(64, 20);
            this.cbbFrete.StyleController = this.styleController;
            this.cbbFrete.TabIndex = 54;
            this.cbbFrete.ToolTip = "CIF=Emitente, FOB=Dest/Rem, TER=Terceiros, SEF=Sem Frete";
            this.cbbFrete.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblFrete
            //
            this.lblFrete.Location = new System.Drawing.Point(691, 171);
            this.lblFrete.Name = "lblFrete";
            this.lblFrete.Size = new System.Drawing.Size(33, 13);
            this.lblFrete.TabIndex = 53;
            this.lblFrete.Text = "Frete :";
            // 
            // llbCentroCusto
            //
            this.llbCentroCusto.Location = new System.Drawing.Point(530, 33);
            this.llbCentroCusto.Name = "llbCentroCusto";
            this.llbCentroCusto.Size = new System.Drawing.Size(46, 13);
            this.llbCentroCusto.TabIndex = 12;
            this.llbCentroCusto.Text = "C. Custo:";
            // 
            // lkpCentroCusto
            //
            this.lkpCentroCusto.Location = new System.Drawing.Point(582, 29);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCentroCusto.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject111, serializableAppearanceObject112, serializableAppearanceObject113, serializableAppearanceObject114, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject115, serializableAppearanceObject116, serializableAppearanceObject117, serializableAppearanceObject118, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Size = new System.Drawing.Size(215, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 13;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Validated += new System.EventHandler(this.lkpCentroCusto_Validated);
            // 
            // lkpLote
            //
            this.lkpLote.Location = new System.Drawing.Point(289, 144);
            this.lkpLote.Name = "lkpLote";
            this.lkpLote.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLote.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject119, serializableAppearanceObject120, serializableAppearanceObject121, serializableAppearanceObject122, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLote.Size = new System.Drawing.Size(94, 20);
            this.lkpLote.StyleController = this.styleController;
            this.lkpLote.TabIndex = 44;
            this.lkpLote.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLote_ButtonClick);
            this.lkpLote.Validated += new System.EventHandler(this.lkpLote_Validated);
            // 
            // lblLote
            //
            this.lblLote.Location = new System.Drawing.Point(245, 148);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(35, 13);
            this.lblLote.TabIndex = 43;
            this.lblLote.Text = "Lote:";
            // 
            // lblTransportadora
            //
            this.lblTransportadora.Location = new System.Drawing.Point(7, 171);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.Size = new System.Drawing.Size(67, 13);
            this.lblTransportadora.TabIndex = 49;
            this.lblTransportadora.Text = "Transportad.:";
            // 
            // lkpTransportadora
            //
            this.lkpTransportadora.Location = new System.Drawing.Point(76, 167);
            this.lkpTransportadora.Name = "lkpTransportadora";
            this.lkpTransportadora.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTransportadora.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions34, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject123, serializableAppearanceObject124, serializableAppearanceObject125, serializableAppearanceObject126, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTransportadora.Size = new System.Drawing.Size(307, 20);
            this.lkpTransportadora.StyleController = this.styleController;
            this.lkpTransportadora.TabIndex = 50;
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
            this.lkpTransportadora.Validated += new System.EventHandler(this.lkpTransportadora_Validated);
            // 
            // lblPreco
            //
            this.lblPreco.Location = new System.Drawing.Point(691, 125);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 39;
            this.lblPreco.Text = "Preço :";
            // 
            // cbbPreco
            //
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new System.Drawing.Point(733, 121);
            this.cbbPreco.Name = "cbbPreco";
            this.cbbPreco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbbPreco.Properties.Appearance.Options.UseBackColor = true;
            this.cbbPreco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPreco.Properties.ImmediatePopup = true;
            this.cbbPreco.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(64, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 40;
            // 
            // lblTabela
            //
            this.lblTabela.Location = new System.Drawing.Point(248, 125);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new System.Drawing.Size(36, 13);
            this.lblTabela.TabIndex = 35;
            this.lblTabela.Text = "Tabela:";
            // 
            // lkpTabela
            //
            this.lkpTabela.Location = new System.Drawing.Point(289, 121);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTabela.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions35, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject127, serializableAppearanceObject128, serializableAppearanceObject129, serializableAppearanceObject130, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new System.Drawing.Size(94, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 36;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Validated += new System.EventHandler(this.lkpTabela_Validated);
            // 
            // lkpPortador
            //
            this.lkpPortador.Location = new System.Drawing.Point(76, 121);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPortador.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions36, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject131, serializableAppearanceObject132, serializableAppearanceObject133, serializableAppearanceObject134, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPortador.Size = new System.Drawing.Size(164, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 34;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            this.lkpPortador.Validated += new System.EventHandler(this.lkpPortador_Validated);
            // 
            // lblPortador
            //
            this.lblPortador.Location = new System.Drawing.Point(7, 125);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 33;
            this.lblPortador.Text = "Portador :";
            // 
            // lblCondicao
            //
            this.lblCondicao.Location = new System.Drawing.Point(389, 125);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(48, 13);
            this.lblCondicao.TabIndex = 37;
            this.lblCondicao.Text = "Condição:";
            // 
            // edtDtEntrega
            //
            this.edtDtEntrega.CausesValidation = false;
            this.edtDtEntrega.EditValue = null;
            this.edtDtEntrega.Location = new System.Drawing.Point(443, 29);
            this.edtDtEntrega.Name = "edtDtEntrega";
            this.edtDtEntrega.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDtEntrega.Properties.Appearance.Options.UseBackColor = true;
            this.edtDtEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtEntrega.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtEntrega.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtEntrega.Size = new System.Drawing.Size(81, 20);
            this.edtDtEntrega.StyleController = this.styleController;
            this.edtDtEntrega.TabIndex = 11;
            this.edtDtEntrega.ToolTipTitle = "Data de Entrega";
            this.edtDtEntrega.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDtEntrega_ParseEditValue);
            this.edtDtEntrega.Leave += new System.EventHandler(this.edtDtEntrega_Leave);
            // 
            // lblDtEntrega
            //
            this.lblDtEntrega.Location = new System.Drawing.Point(389, 33);
            this.lblDtEntrega.Name = "lblDtEntrega";
            this.lblDtEntrega.Size = new System.Drawing.Size(45, 13);
            this.lblDtEntrega.TabIndex = 10;
            this.lblDtEntrega.Text = "Entrega: ";
            // 
            // edtPesInscEst
            //
            this.edtPesInscEst.Location = new System.Drawing.Point(683, 75);
            this.edtPesInscEst.Name = "edtPesInscEst";
            this.edtPesInscEst.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPesInscEst.Properties.Appearance.Options.UseBackColor = true;
            this.edtPesInscEst.Properties.MaxLength = 20;
            this.edtPesInscEst.Properties.ReadOnly = true;
            this.edtPesInscEst.Size = new System.Drawing.Size(114, 20);
            this.edtPesInscEst.StyleController = this.styleController;
            this.edtPesInscEst.TabIndex = 24;
            this.edtPesInscEst.TabStop = false;
            // 
            // lblCnpjCpf
            //
            this.lblCnpjCpf.Location = new System.Drawing.Point(627, 56);
            this.lblCnpjCpf.Name = "lblCnpjCpf";
            this.lblCnpjCpf.Size = new System.Drawing.Size(52, 13);
            this.lblCnpjCpf.TabIndex = 17;
            this.lblCnpjCpf.Text = "CNPJ/CPF:";
            // 
            // edtPesCnpjCpf
            //
            this.edtPesCnpjCpf.Location = new System.Drawing.Point(683, 52);
            this.edtPesCnpjCpf.Name = "edtPesCnpjCpf";
            this.edtPesCnpjCpf.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPesCnpjCpf.Properties.Appearance.Options.UseBackColor = true;
            this.edtPesCnpjCpf.Properties.MaxLength = 18;
            this.edtPesCnpjCpf.Properties.ReadOnly = true;
            this.edtPesCnpjCpf.Size = new System.Drawing.Size(114, 20);
            this.edtPesCnpjCpf.StyleController = this.styleController;
            this.edtPesCnpjCpf.TabIndex = 18;
            this.edtPesCnpjCpf.TabStop = false;
            // 
            // lblVendedor
            //
            this.lblVendedor.Location = new System.Drawing.Point(7, 148);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(53, 13);
            this.lblVendedor.TabIndex = 41;
            this.lblVendedor.Text = "Vendedor :";
            // 
            // lkpVendedor
            //
            this.lkpVendedor.Location = new System.Drawing.Point(76, 144);
            this.lkpVendedor.Name = "lkpVendedor";
            this.lkpVendedor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpVendedor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpVendedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions37, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject135, serializableAppearanceObject136, serializableAppearanceObject137, serializableAppearanceObject138, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpVendedor.Size = new System.Drawing.Size(164, 20);
            this.lkpVendedor.StyleController = this.styleController;
            this.lkpVendedor.TabIndex = 42;
            this.lkpVendedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpVendedor_ButtonClick);
            this.lkpVendedor.Leave += new System.EventHandler(this.lkpVendedor_Leave);
            // 
            // lblNumExterno
            //
            this.lblNumExterno.Location = new System.Drawing.Point(669, 10);
            this.lblNumExterno.Name = "lblNumExterno";
            this.lblNumExterno.Size = new System.Drawing.Size(53, 13);
            this.lblNumExterno.TabIndex = 6;
            this.lblNumExterno.Text = "N.Externo:";
            // 
            // pnlItens
            //
            this.pnlItens.Controls.Add(this.grdItens);
            this.pnlItens.Controls.Add(this.pnlManutItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 197);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(815, 209);
            this.pnlItens.TabIndex = 10039;
            this.pnlItens.Enter += new System.EventHandler(this.pnlItens_Enter);
            // 
            // grdItens
            //
            this.grdItens.ContextMenuStrip = this.cmsItemPedido;
            this.grdItens.DataSource = this.bsItensPed;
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
            this.grdItens.Location = new System.Drawing.Point(2, 2);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.Size = new System.Drawing.Size(782, 205);
            this.grdItens.TabIndex = 10034;
            this.grdItens.TabStop = false;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            //
            // cmsItemPedido
            //
            this.cmsItemPedido.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItemConsultar,
            this.mniGridItemDuplicar,
            this.toolStripMenuItem2,
            this.mniGridItemSalvarLayout,
            this.mniGridItemRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridItemExportarExcel,
            this.toolStripSeparator1,
            this.mniGridItemAlterarValorUltimoCusto});
            this.cmsItemPedido.Name = "contextMenuStrip1";
            this.cmsItemPedido.Size = new System.Drawing.Size(265, 154);
            this.cmsItemPedido.Text = "Duplicar Item";
            //
            // mniGridItemConsultar
            //
            this.mniGridItemConsultar.Name = "mniGridItemConsultar";
            this.mniGridItemConsultar.Size = new System.Drawing.Size(264, 22);
            this.mniGridItemConsultar.Text = "Consultar Item";
            this.mniGridItemConsultar.Click += new System.EventHandler(this.mniGridItemConsultar_Click);
            //
            // mniGridItemDuplicar
            //
            this.mniGridItemDuplicar.Name = "mniGridItemDuplicar";
            this.mniGridItemDuplicar.Size = new System.Drawing.Size(264, 22);
            this.mniGridItemDuplicar.Text = "Duplicar Item";
            this.mniGridItemDuplicar.Click += new System.EventHandler(this.mniGridItemDuplicar_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(261, 6);
            //
            // mniGridItemSalvarLayout
            //
            this.mniGridItemSalvarLayout.Name = "mniGridItemSalvarLayout";
            this.mniGridItemSalvarLayout.Size = new System.Drawing.Size(264, 22);
            this.mniGridItemSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItemSalvarLayout.Click += new System.EventHandler(this.mniGridItemSalvarLayout_Click);
            //
            // mniGridItemRestaurarLayout
            //
            this.mniGridItemRestaurarLayout.Name = "mniGridItemRestaurarLayout";
            this.mniGridItemRestaurarLayout.Size = new System.Drawing.Size(264, 22);
            this.mniGridItemRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItemRestaurarLayout.Click += new System.EventHandler(this.mniGridItemRestaurarLayout_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(261, 6);
            //
            // mniGridItemExportarExcel
            //
            this.mniGridItemExportarExcel.Name = "mniGridItemExportarExcel";
            this.mniGridItemExportarExcel.Size = new System.Drawing.Size(264, 22);
            this.mniGridItemExportarExcel.Text = "Exportar para Excel";
            this.mniGridItemExportarExcel.Click += new System.EventHandler(this.mniGridItemExportarExcel_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(261, 6);
            //
            // mniGridItemAlterarValorUltimoCusto
            //
            this.mniGridItemAlterarValorUltimoCusto.Name = "mniGridItemAlterarValorUltimoCusto";
            this.mniGridItemAlterarValorUltimoCusto.Size = new System.Drawing.Size(264, 22);
            this.mniGridItemAlterarValorUltimoCusto.Text = "Alterar Valor e Último Custo do Item";
            this.mniGridItemAlterarValorUltimoCusto.Click += new System.EventHandler(this.mniGridItemAlterarValorUltimoCusto_Click);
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
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnUltimoCusto,
            this.gridColumnPercAcrescimoCusto,
            this.gridColumn6,
            this.gridColumn11,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn4,
            this.gridColumnGrupo1,
            this.gridColumnGrupo2,
            this.gridColumn10,
            this.gridColumn5});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.Editable = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupedColumns = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            this.grdvwItens.DoubleClick += new System.EventHandler(this.grdvwItens_DoubleClick);
            //
            // gridColumn1
            //
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "IteHandle.Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            //
            // gridColumn2
            //
            this.gridColumn2.Caption = "Descrição ";
            this.gridColumn2.FieldName = "ItemDescricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 200;
            //
            // gridColumn8
            //
            this.gridColumn8.Caption = "Complemento";
            this.gridColumn8.FieldName = "ItemComplemento";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 150;
            //
            // gridColumn3
            //
            this.gridColumn3.Caption = "Unidade";
            this.gridColumn3.FieldName = "IteHandle.UniHandle.Sigla";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 48;
            //
            // gridColumnItemQuant
            //
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "ItemQuant";
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 4;
            //
            // gridColumnItemValor
            //
            this.gridColumnItemValor.Caption = "Valor";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 5;
            //
            // gridColumnUltimoCusto
            //
            this.gridColumnUltimoCusto.Caption = "Último Custo";
            this.gridColumnUltimoCusto.DisplayFormat.FormatString = "N02";
            this.gridColumnUltimoCusto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUltimoCusto.FieldName = "IteCustoValor";
            this.gridColumnUltimoCusto.Name = "gridColumnUltimoCusto";
            this.gridColumnUltimoCusto.Visible = true;
            this.gridColumnUltimoCusto.VisibleIndex = 6;
            //
            // gridColumnPercAcrescimoCusto
            //
            this.gridColumnPercAcrescimoCusto.Caption = "Percentual Acréscimo Custo";
            this.gridColumnPercAcrescimoCusto.DisplayFormat.FormatString = "N04";
            this.gridColumnPercAcrescimoCusto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPercAcrescimoCusto.FieldName = "_PercentualAcrescimoCusto";
            this.gridColumnPercAcrescimoCusto.Name = "gridColumnPercAcrescimoCusto";
            this.gridColumnPercAcrescimoCusto.Visible = true;
            this.gridColumnPercAcrescimoCusto.VisibleIndex = 7;
            this.gridColumnPercAcrescimoCusto.Width = 100;
            //
            // gridColumn6
            //
            this.gridColumn6.Caption = "Desconto";
            this.gridColumn6.DisplayFormat.FormatString = "N02";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "ItemDesconto";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            //
            // gridColumn11
            //
            this.gridColumn11.Caption = "Acréscimo";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "ValorAcrescimo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            //
            // gridColumn7
            //
            this.gridColumn7.Caption = "Total";
            this.gridColumn7.DisplayFormat.FormatString = "N02";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "ItemTotal";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 10;
            //
            // gridColumn9
            //
            this.gridColumn9.Caption = "Saldo";
            this.gridColumn9.DisplayFormat.FormatString = "N04";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "FSaldo";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 11;
            //
            // gridColumn4
            //
            this.gridColumn4.Caption = "Descrição Longa";
            this.gridColumn4.FieldName = "DescLonga";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            this.gridColumn4.Width = 200;
            //
            // gridColumnGrupo1
            //
            this.gridColumnGrupo1.FieldName = "IteHandle.Gr1Handle.Nome";
            this.gridColumnGrupo1.Name = "gridColumnGrupo1";
            this.gridColumnGrupo1.Visible = true;
            this.gridColumnGrupo1.VisibleIndex = 13;
            this.gridColumnGrupo1.Width = 200;
            //
            // gridColumnGrupo2
            //
            this.gridColumnGrupo2.FieldName = "IteHandle.Gr2Handle.Nome";
            this.gridColumnGrupo2.Name = "gridColumnGrupo2";
            this.gridColumnGrupo2.Visible = true;
            this.gridColumnGrupo2.VisibleIndex = 14;
            this.gridColumnGrupo2.Width = 200;
            //
            // gridColumn10
            //
            this.gridColumn10.Caption = "Controle";
            this.gridColumn10.FieldName = "Handle";
            this.gridColumn10.Name = "gridColumn10";
            //
            // gridColumn5
            //
            this.gridColumn5.Caption = "Item Vendido";
            this.gridColumn5.FieldName = "ItemVendido";
            this.gridColumn5.Name = "gridColumn5";
            //
            // pnlManutItens
            //
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirItemPedido);
            this.pnlManutItens.Controls.Add(this.btnAlterarItemPedido);
            this.pnlManutItens.Controls.Add(this.btnIncluirItemPedido);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(784, 2);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 205);
            this.pnlManutItens.TabIndex = 0;
            //
            // btnExcluirItemPedido
            //
            this.btnExcluirItemPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirItemPedido.ImageOptions.Image")));
            this.btnExcluirItemPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirItemPedido.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirItemPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItemPedido.Name = "btnExcluirItemPedido";
            this.btnExcluirItemPedido.Size = new System.Drawing.Size(25, 25);
            this.btnExcluirItemPedido.TabIndex = 2;
            this.btnExcluirItemPedido.Tag = "-1";
            this.btnExcluirItemPedido.ToolTip = "Excluir o item do pedido - ALT + E";
            this.btnExcluirItemPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItemPedido.Click += new System.EventHandler(this.btnExcluirItemPedido_Click);
            //
            // btnAlterarItemPedido
            //
            this.btnAlterarItemPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarItemPedido.ImageOptions.Image")));
            this.btnAlterarItemPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarItemPedido.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarItemPedido.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
