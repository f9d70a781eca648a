namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions45 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions46 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            // 
            // edtTranspCidade
            // 
            this.edtTranspCidade.Location = new System.Drawing.Point(95, 70);
            this.edtTranspCidade.Name = "edtTranspCidade";
            this.edtTranspCidade.Properties.MaxLength = 35;
            this.edtTranspCidade.Size = new System.Drawing.Size(284, 20);
            this.edtTranspCidade.StyleController = this.styleController;
            this.edtTranspCidade.TabIndex = 5;
            // 
            // lblTranspUF
            // 
            this.lblTranspUF.Location = new System.Drawing.Point(390, 74);
            this.lblTranspUF.Name = "lblTranspUF";
            this.lblTranspUF.Size = new System.Drawing.Size(20, 13);
            this.lblTranspUF.TabIndex = 6;
            this.lblTranspUF.Text = "UF :";
            // 
            // edtTranspPlaca
            // 
            this.edtTranspPlaca.Location = new System.Drawing.Point(95, 120);
            this.edtTranspPlaca.Name = "edtTranspPlaca";
            this.edtTranspPlaca.Properties.MaxLength = 8;
            this.edtTranspPlaca.Size = new System.Drawing.Size(63, 20);
            this.edtTranspPlaca.StyleController = this.styleController;
            this.edtTranspPlaca.TabIndex = 13;
            // 
            // lblTranspPlaca
            // 
            this.lblTranspPlaca.Location = new System.Drawing.Point(8, 124);
            this.lblTranspPlaca.Name = "lblTranspPlaca";
            this.lblTranspPlaca.Size = new System.Drawing.Size(32, 13);
            this.lblTranspPlaca.TabIndex = 12;
            this.lblTranspPlaca.Text = "Placa :";
            // 
            // edtTranspEndereco
            // 
            this.edtTranspEndereco.Location = new System.Drawing.Point(95, 45);
            this.edtTranspEndereco.Name = "edtTranspEndereco";
            this.edtTranspEndereco.Properties.MaxLength = 35;
            this.edtTranspEndereco.Size = new System.Drawing.Size(342, 20);
            this.edtTranspEndereco.StyleController = this.styleController;
            this.edtTranspEndereco.TabIndex = 3;
            // 
            // lblTranspEndereco
            // 
            this.lblTranspEndereco.Location = new System.Drawing.Point(8, 49);
            this.lblTranspEndereco.Name = "lblTranspEndereco";
            this.lblTranspEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblTranspEndereco.TabIndex = 2;
            this.lblTranspEndereco.Text = "Endereço :";
            // 
            // lblTransportadora
            // 
            this.lblTransportadora.Location = new System.Drawing.Point(8, 24);
            this.lblTransportadora.Name = "lblTransportadora";
            this.lblTransportadora.Size = new System.Drawing.Size(82, 13);
            this.lblTransportadora.TabIndex = 0;
            this.lblTransportadora.Text = "Transportadora :";
            // 
            // lkpTransportadora
            // 
            this.lkpTransportadora.Location = new System.Drawing.Point(95, 20);
            this.lkpTransportadora.Name = "lkpTransportadora";
            this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTransportadora.Size = new System.Drawing.Size(342, 20);
            this.lkpTransportadora.StyleController = this.styleController;
            this.lkpTransportadora.TabIndex = 1;
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
            this.lkpTransportadora.Leave += new System.EventHandler(this.lkpTransportadora_Leave);
            // 
            // gpbVolumes
            // 
            this.gpbVolumes.Controls.Add(this.edtVolNumero);
            this.gpbVolumes.Controls.Add(this.edtVolMarca);
            this.gpbVolumes.Controls.Add(this.edtVolEspecie);
            this.gpbVolumes.Controls.Add(this.edtVolPesoBruto);
            this.gpbVolumes.Controls.Add(this.edtVolPesoLiquido);
            this.gpbVolumes.Controls.Add(this.lblVolPesoBruto);
            this.gpbVolumes.Controls.Add(this.lblVolPesoLiquido);
            this.gpbVolumes.Controls.Add(this.lblVolNumero);
            this.gpbVolumes.Controls.Add(this.edtVolQuantidade);
            this.gpbVolumes.Controls.Add(this.lblVolEspecie);
            this.gpbVolumes.Controls.Add(this.lblVolMarca);
            this.gpbVolumes.Controls.Add(this.lblVolQuantidade);
            this.gpbVolumes.Location = new System.Drawing.Point(456, 237);
            this.gpbVolumes.Name = "gpbVolumes";
            this.gpbVolumes.Size = new System.Drawing.Size(319, 173);
            this.gpbVolumes.TabIndex = 7;
            this.gpbVolumes.TabStop = false;
            this.gpbVolumes.Text = "Volumes";
            // 
            // edtVolNumero
            // 
            this.edtVolNumero.Location = new System.Drawing.Point(78, 94);
            this.edtVolNumero.Name = "edtVolNumero";
            this.edtVolNumero.Properties.MaxLength = 20;
            this.edtVolNumero.Size = new System.Drawing.Size(231, 20);
            this.edtVolNumero.StyleController = this.styleController;
            this.edtVolNumero.TabIndex = 8;
            // 
            // edtVolMarca
            // 
            this.edtVolMarca.Location = new System.Drawing.Point(78, 69);
            this.edtVolMarca.Name = "edtVolMarca";
            this.edtVolMarca.Properties.MaxLength = 20;
            this.edtVolMarca.Size = new System.Drawing.Size(231, 20);
            this.edtVolMarca.StyleController = this.styleController;
            this.edtVolMarca.TabIndex = 6;
            // 
            // edtVolEspecie
            // 
            this.edtVolEspecie.Location = new System.Drawing.Point(78, 44);
            this.edtVolEspecie.Name = "edtVolEspecie";
            this.edtVolEspecie.Properties.MaxLength = 20;
            this.edtVolEspecie.Size = new System.Drawing.Size(231, 20);
            this.edtVolEspecie.StyleController = this.styleController;
            this.edtVolEspecie.TabIndex = 4;
            // 
            // edtVolPesoBruto
            // 
            this.edtVolPesoBruto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVolPesoBruto.Location = new System.Drawing.Point(78, 119);
            this.edtVolPesoBruto.Name = "edtVolPesoBruto";
            this.edtVolPesoBruto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVolPesoBruto.Properties.DisplayFormat.FormatString = "N03";
            this.edtVolPesoBruto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVolPesoBruto.Properties.EditFormat.FormatString = "N03";
            this.edtVolPesoBruto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVolPesoBruto.Properties.Mask.EditMask = "N03";
            this.edtVolPesoBruto.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVolPesoBruto.Size = new System.Drawing.Size(106, 20);
            this.edtVolPesoBruto.StyleController = this.styleController;
            this.edtVolPesoBruto.TabIndex = 10;
            // 
            // edtVolPesoLiquido
            // 
            this.edtVolPesoLiquido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVolPesoLiquido.Location = new System.Drawing.Point(78, 144);
            this.edtVolPesoLiquido.Name = "edtVolPesoLiquido";
            this.edtVolPesoLiquido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtVolPesoLiquido.Properties.Appearance.Options.UseFont = true;
            this.edtVolPesoLiquido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVolPesoLiquido.Properties.DisplayFormat.FormatString = "N03";
            this.edtVolPesoLiquido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVolPesoLiquido.Properties.EditFormat.FormatString = "N03";
            this.edtVolPesoLiquido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVolPesoLiquido.Properties.Mask.EditMask = "N03";
            this.edtVolPesoLiquido.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVolPesoLiquido.Size = new System.Drawing.Size(106, 20);
            this.edtVolPesoLiquido.StyleController = this.styleController;
            this.edtVolPesoLiquido.TabIndex = 12;
            // 
            // lblVolPesoBruto
            // 
            this.lblVolPesoBruto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVolPesoBruto.Appearance.Options.UseBackColor = true;
            this.lblVolPesoBruto.Location = new System.Drawing.Point(8, 123);
            this.lblVolPesoBruto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblVolPesoBruto.Name = "lblVolPesoBruto";
            this.lblVolPesoBruto.Size = new System.Drawing.Size(59, 13);
            this.lblVolPesoBruto.TabIndex = 9;
            this.lblVolPesoBruto.Text = "Peso Bruto :";
            // 
            // lblVolPesoLiquido
            // 
            this.lblVolPesoLiquido.Location = new System.Drawing.Point(8, 148);
            this.lblVolPesoLiquido.Name = "lblVolPesoLiquido";
            this.lblVolPesoLiquido.Size = new System.Drawing.Size(66, 13);
            this.lblVolPesoLiquido.TabIndex = 11;
            this.lblVolPesoLiquido.Text = "Peso Líquido :";
            // 
            // lblVolNumero
            // 
            this.lblVolNumero.Location = new System.Drawing.Point(8, 98);
            this.lblVolNumero.Name = "lblVolNumero";
            this.lblVolNumero.Size = new System.Drawing.Size(44, 13);
            this.lblVolNumero.TabIndex = 7;
            this.lblVolNumero.Text = "Número :";
            // 
            // edtVolQuantidade
            // 
            this.edtVolQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVolQuantidade.Location = new System.Drawing.Point(78, 19);
            this.edtVolQuantidade.Name = "edtVolQuantidade";
            this.edtVolQuantidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtVolQuantidade.Properties.Appearance.Options.UseFont = true;
            this.edtVolQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVolQuantidade.Properties.DisplayFormat.FormatString = "N02";
            this.edtVolQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVolQuantidade.Properties.EditFormat.FormatString = "N02";
            this.edtVolQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVolQuantidade.Properties.Mask.EditMask = "N02";
            this.edtVolQuantidade.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVolQuantidade.Size = new System.Drawing.Size(106, 20);
            this.edtVolQuantidade.StyleController = this.styleController;
            this.edtVolQuantidade.TabIndex = 2;
            // 
            // lblVolEspecie
            // 
            this.lblVolEspecie.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblVolEspecie.Appearance.Options.UseBackColor = true;
            this.lblVolEspecie.Location = new System.Drawing.Point(8, 48);
            this.lblVolEspecie.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblVolEspecie.Name = "lblVolEspecie";
            this.lblVolEspecie.Size = new System.Drawing.Size(43, 13);
            this.lblVolEspecie.TabIndex = 3;
            this.lblVolEspecie.Text = "Espécie :";
            // 
            // lblVolMarca
            // 
            this.lblVolMarca.Location = new System.Drawing.Point(8, 73);
            this.lblVolMarca.Name = "lblVolMarca";
            this.lblVolMarca.Size = new System.Drawing.Size(36, 13);
            this.lblVolMarca.TabIndex = 5;
            this.lblVolMarca.Text = "Marca :";
            // 
            // lblVolQuantidade
            // 
            this.lblVolQuantidade.Location = new System.Drawing.Point(8, 23);
            this.lblVolQuantidade.Name = "lblVolQuantidade";
            this.lblVolQuantidade.Size = new System.Drawing.Size(63, 13);
            this.lblVolQuantidade.TabIndex = 1;
            this.lblVolQuantidade.Text = "Quantidade :";
            // 
            // gpbFrete
            // 
            this.gpbFrete.Controls.Add(this.lblFreteValor);
            this.gpbFrete.Controls.Add(this.edtFreteValor);
            this.gpbFrete.Controls.Add(this.lblFreteAliq);
            this.gpbFrete.Controls.Add(this.edtFreteAliq);
            this.gpbFrete.Controls.Add(this.lblFreteVlrIPI);
            this.gpbFrete.Controls.Add(this.edtFreteVlrIPI);
            this.gpbFrete.Location = new System.Drawing.Point(7, 237);
            this.gpbFrete.Name = "gpbFrete";
            this.gpbFrete.Size = new System.Drawing.Size(212, 124);
            this.gpbFrete.TabIndex = 2;
            this.gpbFrete.TabStop = false;
            this.gpbFrete.Text = "Frete";
            // 
            // lblFreteValor
            // 
            this.lblFreteValor.Location = new System.Drawing.Point(8, 23);
            this.lblFreteValor.Name = "lblFreteValor";
            this.lblFreteValor.Size = new System.Drawing.Size(60, 13);
            this.lblFreteValor.TabIndex = 1;
            this.lblFreteValor.Text = "Valor Frete :";
            // 
            // edtFreteValor
            // 
            this.edtFreteValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFreteValor.Location = new System.Drawing.Point(95, 19);
            this.edtFreteValor.Name = "edtFreteValor";
            this.edtFreteValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtFreteValor.Properties.Appearance.Options.UseFont = true;
            this.edtFreteValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFreteValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtFreteValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFreteValor.Properties.EditFormat.FormatString = "N02";
            this.edtFreteValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFreteValor.Properties.Mask.EditMask = "N02";
            this.edtFreteValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtFreteValor.Size = new System.Drawing.Size(106, 20);
            this.edtFreteValor.StyleController = this.styleController;
            this.edtFreteValor.TabIndex = 2;
            this.edtFreteValor.Leave += new System.EventHandler(this.edtFreteValor_Leave);
            // 
            // lblFreteAliq
            // 
            this.lblFreteAliq.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblFreteAliq.Appearance.Options.UseBackColor = true;
            this.lblFreteAliq.Location = new System.Drawing.Point(8, 48);
            this.lblFreteAliq.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblFreteAliq.Name = "lblFreteAliq";
            this.lblFreteAliq.Size = new System.Drawing.Size(46, 13);
            this.lblFreteAliq.TabIndex = 3;
            this.lblFreteAliq.Text = "Alíquota :";
            // 
            // edtFreteAliq
            // 
            this.edtFreteAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFreteAliq.Location = new System.Drawing.Point(95, 44);
            this.edtFreteAliq.Name = "edtFreteAliq";
            this.edtFreteAliq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFreteAliq.Properties.DisplayFormat.FormatString = "N02";
            this.edtFreteAliq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFreteAliq.Properties.EditFormat.FormatString = "N02";
            this.edtFreteAliq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFreteAliq.Properties.Mask.EditMask = "N02";
            this.edtFreteAliq.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtFreteAliq.Size = new System.Drawing.Size(106, 20);
            this.edtFreteAliq.StyleController = this.styleController;
            this.edtFreteAliq.TabIndex = 4;
            // 
            // lblFreteVlrIPI
            // 
            this.lblFreteVlrIPI.Location = new System.Drawing.Point(8, 73);
            this.lblFreteVlrIPI.Name = "lblFreteVlrIPI";
            this.lblFreteVlrIPI.Size = new System.Drawing.Size(48, 13);
            this.lblFreteVlrIPI.TabIndex = 5;
            this.lblFreteVlrIPI.Text = "Valor IPI :";
            // 
            // edtFreteVlrIPI
            // 
            this.edtFreteVlrIPI.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFreteVlrIPI.Location = new System.Drawing.Point(95, 69);
            this.edtFreteVlrIPI.Name = "edtFreteVlrIPI";
            this.edtFreteVlrIPI.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtFreteVlrIPI.Properties.Appearance.Options.UseFont = true;
            this.edtFreteVlrIPI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtFreteVlrIPI.Properties.DisplayFormat.FormatString = "N02";
            this.edtFreteVlrIPI.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFreteVlrIPI.Properties.EditFormat.FormatString = "N02";
            this.edtFreteVlrIPI.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFreteVlrIPI.Properties.Mask.EditMask = "N02";
            this.edtFreteVlrIPI.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtFreteVlrIPI.Size = new System.Drawing.Size(106, 20);
            this.edtFreteVlrIPI.StyleController = this.styleController;
            this.edtFreteVlrIPI.TabIndex = 6;
            // 
            // tabNotaFiscal
            // 
            this.tabNotaFiscal.Controls.Add(this.labelControl5);
            this.tabNotaFiscal.Controls.Add(this.lkpCidHandleFim);
            this.tabNotaFiscal.Controls.Add(this.labelControl3);
            this.tabNotaFiscal.Controls.Add(this.lkpCidHandleIni);
            this.tabNotaFiscal.Controls.Add(this.gpbTributacao);
            this.tabNotaFiscal.Controls.Add(this.edtChave);
            this.tabNotaFiscal.Controls.Add(this.lblChave);
            this.tabNotaFiscal.Controls.Add(this.gpbNatOperacao);
            this.tabNotaFiscal.Controls.Add(this.gpbNotaDatas);
            this.tabNotaFiscal.Controls.Add(this.gpbNotaFiscal);
            this.tabNotaFiscal.Name = "tabNotaFiscal";
            this.tabNotaFiscal.Size = new System.Drawing.Size(788, 477);
            this.tabNotaFiscal.Text = "Nota Fiscal";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(438, 442);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(79, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Cidade Destino :";
            // 
            // lkpCidHandleFim
            // 
            this.lkpCidHandleFim.Location = new System.Drawing.Point(523, 439);
            this.lkpCidHandleFim.Name = "lkpCidHandleFim";
            this.lkpCidHandleFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions45, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject97, serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidHandleFim.Size = new System.Drawing.Size(238, 20);
            this.lkpCidHandleFim.StyleController = this.styleController;
            this.lkpCidHandleFim.TabIndex = 9;
            this.lkpCidHandleFim.ToolTip = "Busca por Código ou Nome";
            this.lkpCidHandleFim.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidHandleFim_ButtonClick);
            this.lkpCidHandleFim.Leave += new System.EventHandler(this.lkpCidHandleFim_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 442);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Cidade Origem :";
            // 
            // lkpCidHandleIni
            // 
            this.lkpCidHandleIni.Location = new System.Drawing.Point(170, 439);
            this.lkpCidHandleIni.Name = "lkpCidHandleIni";
            this.lkpCidHandleIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions46, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCidHandleIni.Size = new System.Drawing.Size(238, 20);
            this.lkpCidHandleIni.StyleController = this.styleController;
            this.lkpCidHandleIni.TabIndex = 7;
            this.lkpCidHandleIni.ToolTip = "Busca por Código ou Nome";
            this.lkpCidHandleIni.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCidHandleIni_ButtonClick);
            this.lkpCidHandleIni.Leave += new System.EventHandler(this.lkpCidHandleIni_Leave);
            // 
            // gpbTributacao
            // 
            this.gpbTributacao.Controls.Add(this.gpbPartilhaICMS);
            this.gpbTributacao.Controls.Add(this.gpbISSQN);
            this.gpbTributacao.Controls.Add(this.btnAtualizarImpostos);
            this.gpbTributacao.Controls.Add(this.grdNotaIcms);
            this.gpbTributacao.Controls.Add(this.gpbTrib2);
            this.gpbTributacao.Controls.Add(this.gpbTrib1);
            this.gpbTributacao.Location = new System.Drawing.Point(7, 97);
            this.gpbTributacao.Name = "gpbTributacao";
            this.gpbTributacao.Size = new System.Drawing.Size(769, 301);
            this.gpbTributacao.TabIndex = 3;
            this.gpbTributacao.TabStop = false;
            this.gpbTributacao.Text = "Tributação";
            // 
            // gpbPartilhaICMS
            // 
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaValorFcpUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaValorFcpUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaValorUfOrigem);
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaValorUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaValorUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaValorUfOrigem);
            this.gpbPartilhaICMS.Location = new System.Drawing.Point(7, 201);
            this.gpbPartilhaICMS.Name = "gpbPartilhaICMS";
            this.gpbPartilhaICMS.Size = new System.Drawing.Size(307, 91);
            this.gpbPartilhaICMS.TabIndex = 3;
            this.gpbPartilhaICMS.TabStop = false;
            this.gpbPartilhaICMS.Text = "Partilha do ICMS";
            // 
            // edtTotalPartilhaUfDestino
            // 
            this.edtTotalPartilhaUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaUfDestino.Location = new System.Drawing.Point(217, 65);
            this.edtTotalPartilhaUfDestino.Name = "edtTotalPartilhaUfDestino";
            this.edtTotalPartilhaUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaUfDestino.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaUfDestino.Properties.ReadOnly = true;
            this.edtTotalPartilhaUfDestino.Size = new System.Drawing.Size(79, 20);
            this.edtTotalPartilhaUfDestino.StyleController = this.styleController;
            this.edtTotalPartilhaUfDestino.TabIndex = 5;
            this.edtTotalPartilhaUfDestino.TabStop = false;
            this.edtTotalPartilhaUfDestino.ToolTip = "Valor UF Destino + Valor FCP";
            this.edtTotalPartilhaUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotalPartilhaValorFcpUfDestino
            // 
            this.lblTotalPartilhaValorFcpUfDestino.Location = new System.Drawing.Point(156, 45);
            this.lblTotalPartilhaValorFcpUfDestino.Name = "lblTotalPartilhaValorFcpUfDestino";
            this.lblTotalPartilhaValorFcpUfDestino.Size = new System.Drawing.Size(26, 13);
            this.lblTotalPartilhaValorFcpUfDestino.TabIndex = 4;
            this.lblTotalPartilhaValorFcpUfDestino.Text = "FCP :";
            // 
            // edtTotalPartilhaValorFcpUfDestino
            // 
            this.edtTotalPartilhaValorFcpUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaValorFcpUfDestino.Location = new System.Drawing.Point(217, 41);
            this.edtTotalPartilhaValorFcpUfDestino.Name = "edtTotalPartilhaValorFcpUfDestino";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaValorFcpUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorFcpUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorFcpUfDestino.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaValorFcpUfDestino.Properties.ReadOnly = true;
            this.edtTotalPartilhaValorFcpUfDestino.Size = new System.Drawing.Size(79, 20);
            this.edtTotalPartilhaValorFcpUfDestino.StyleController = this.styleController;
            this.edtTotalPartilhaValorFcpUfDestino.TabIndex = 7;
            this.edtTotalPartilhaValorFcpUfDestino.TabStop = false;
            this.edtTotalPartilhaValorFcpUfDestino.ToolTip = "Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino";
            this.edtTotalPartilhaValorFcpUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTotalPartilhaValorUfOrigem
            // 
            this.edtTotalPartilhaValorUfOrigem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaValorUfOrigem.Location = new System.Drawing.Point(70, 17);
            this.edtTotalPartilhaValorUfOrigem.Name = "edtTotalPartilhaValorUfOrigem";
            this.edtTotalPartilhaValorUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaValorUfOrigem.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfOrigem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfOrigem.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfOrigem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfOrigem.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaValorUfOrigem.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaValorUfOrigem.Properties.ReadOnly = true;
            this.edtTotalPartilhaValorUfOrigem.Size = new System.Drawing.Size(76, 20);
            this.edtTotalPartilhaValorUfOrigem.StyleController = this.styleController;
            this.edtTotalPartilhaValorUfOrigem.TabIndex = 1;
            this.edtTotalPartilhaValorUfOrigem.TabStop = false;
            this.edtTotalPartilhaValorUfOrigem.ToolTip = "Valor do ICMS de partilha para a UF do remetente";
            this.edtTotalPartilhaValorUfOrigem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtTotalPartilhaValorUfDestino
            // 
            this.edtTotalPartilhaValorUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaValorUfDestino.Location = new System.Drawing.Point(217, 17);
            this.edtTotalPartilhaValorUfDestino.Name = "edtTotalPartilhaValorUfDestino";
            this.edtTotalPartilhaValorUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaValorUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfDestino.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaValorUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaValorUfDestino.Properties.ReadOnly = true;
            this.edtTotalPartilhaValorUfDestino.Size = new System.Drawing.Size(79, 20);
            this.edtTotalPartilhaValorUfDestino.StyleController = this.styleController;
            this.edtTotalPartilhaValorUfDestino.TabIndex = 3;
            this.edtTotalPartilhaValorUfDestino.TabStop = false;
            this.edtTotalPartilhaValorUfDestino.ToolTip = "Valor do ICMS de partilha para a UF do destinatário";
            this.edtTotalPartilhaValorUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTotalPartilhaValorUfDestino
            // 
            this.lblTotalPartilhaValorUfDestino.Location = new System.Drawing.Point(156, 21);
            this.lblTotalPartilhaValorUfDestino.Name = "lblTotalPartilhaValorUfDestino";
            this.lblTotalPartilhaValorUfDestino.Size = new System.Drawing.Size(56, 13);
            this.lblTotalPartilhaValorUfDestino.TabIndex = 2;
            this.lblTotalPartilhaValorUfDestino.Text = "UF Destino:";
            // 
            // lblTotalPartilhaUfDestino
            // 
            this.lblTotalPartilhaUfDestino.Location = new System.Drawing.Point(156, 69);
            this.lblTotalPartilhaUfDestino.Name = "lblTotalPartilhaUfDestino";
            this.lblTotalPartilhaUfDestino.Size = new System.Drawing.Size(31, 13);
            this.lblTotalPartilhaUfDestino.TabIndex = 6;
            this.lblTotalPartilhaUfDestino.Text = "Total :";
            // 
            // lblTotalPartilhaValorUfOrigem
            // 
            this.lblTotalPartilhaValorUfOrigem.Location = new System.Drawing.Point(10, 21);
            this.lblTotalPartilhaValorUfOrigem.Name = "lblTotalPartilhaValorUfOrigem";
            this.lblTotalPartilhaValorUfOrigem.Size = new System.Drawing.Size(54, 13);
            this.lblTotalPartilhaValorUfOrigem.TabIndex = 0;
            this.lblTotalPartilhaValorUfOrigem.Text = "UF Origem:";
            // 
            // gpbISSQN
            // 
            this.gpbISSQN.Controls.Add(this.edtIssValor);
            this.gpbISSQN.Controls.Add(this.edtIssAliq);
            this.gpbISSQN.Controls.Add(this.edtIssBase);
            this.gpbISSQN.Location = new System.Drawing.Point(7, 153);
            this.gpbISSQN.Name = "gpbISSQN";
            this.gpbISSQN.Size = new System.Drawing.Size(307, 46);
            this.gpbISSQN.TabIndex = 2;
            this.gpbISSQN.TabStop = false;
            this.gpbISSQN.Text = "ISSQN (Base / Alíquota / Valor)";
            // 
            // edtIssValor
            // 
            this.edtIssValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIssValor.Location = new System.Drawing.Point(206, 19);
            this.edtIssValor.Name = "edtIssValor";
            this.edtIssValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject89, serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtIssValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtIssValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssValor.Properties.EditFormat.FormatString = "N02";
            this.edtIssValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtIssValor.Properties.Mask.EditMask = "N02";
            this.edtIssValor.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtIssValor.Properties.ReadOnly = true;
            this.edtIssValor.Size = new System.Drawing.Size(90, 20);
            this.edtIssValor.StyleController = this.styleController;
            this.edtIssValor.TabIndex = 25;
            this.edtIssValor.TabStop = false;
            // 
            // edtIssAliq
            // 
            this.edtIssAliq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtIssAliq.Location = new System.Drawing.Point(106, 19);
        }
    }
}
