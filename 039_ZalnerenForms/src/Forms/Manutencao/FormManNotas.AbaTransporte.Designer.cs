namespace Zalneren.Forms.Forms.Manutencao {
    partial class FormManNotas {


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4() {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions25 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions26 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions29 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions30 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions31 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions32 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions33 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions34 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtProdTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions25, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtProdTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtProdTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdTotal.Properties.EditFormat.FormatString = "N02";
            this.edtProdTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdTotal.Properties.Mask.EditMask = "N02";
            this.edtProdTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtProdTotal.Properties.ReadOnly = true;
            this.edtProdTotal.Size = new System.Drawing.Size(115, 20);
            this.edtProdTotal.StyleController = this.styleController;
            this.edtProdTotal.TabIndex = 21;
            this.edtProdTotal.TabStop = false;
            this.edtProdTotal.ToolTip = "Sub-Total + Valor Icms Retido + Valor IPI + Valor Acréscimo + Valor Frete + Valor" +
    " Seguro + Valor Outros - Valor Desconto";
            this.edtProdTotal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtProdSubTotal
            // 
            this.edtProdSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtProdSubTotal.Location = new System.Drawing.Point(157, 14);
            this.edtProdSubTotal.Name = "edtProdSubTotal";
            this.edtProdSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtProdSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtProdSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions26, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtProdSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtProdSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtProdSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtProdSubTotal.Properties.Mask.EditMask = "N02";
            this.edtProdSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtProdSubTotal.Properties.ReadOnly = true;
            this.edtProdSubTotal.Size = new System.Drawing.Size(115, 20);
            this.edtProdSubTotal.StyleController = this.styleController;
            this.edtProdSubTotal.TabIndex = 1;
            this.edtProdSubTotal.TabStop = false;
            // 
            // lblProdDesconto
            // 
            this.lblProdDesconto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblProdDesconto.Appearance.Options.UseBackColor = true;
            this.lblProdDesconto.Location = new System.Drawing.Point(7, 64);
            this.lblProdDesconto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblProdDesconto.Name = "lblProdDesconto";
            this.lblProdDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblProdDesconto.TabIndex = 4;
            this.lblProdDesconto.Text = "Desconto :";
            // 
            // lblProdTotal
            // 
            this.lblProdTotal.Location = new System.Drawing.Point(7, 133);
            this.lblProdTotal.Name = "lblProdTotal";
            this.lblProdTotal.Size = new System.Drawing.Size(31, 13);
            this.lblProdTotal.TabIndex = 20;
            this.lblProdTotal.Text = "Total :";
            // 
            // lblProdAcrescimo
            // 
            this.lblProdAcrescimo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblProdAcrescimo.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.lblProdAcrescimo.Appearance.Options.UseBackColor = true;
            this.lblProdAcrescimo.Location = new System.Drawing.Point(7, 87);
            this.lblProdAcrescimo.Name = "lblProdAcrescimo";
            this.lblProdAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblProdAcrescimo.TabIndex = 10;
            this.lblProdAcrescimo.Text = "Acréscimo :";
            // 
            // lblProdSubTotal
            // 
            this.lblProdSubTotal.Location = new System.Drawing.Point(7, 18);
            this.lblProdSubTotal.Name = "lblProdSubTotal";
            this.lblProdSubTotal.Size = new System.Drawing.Size(53, 13);
            this.lblProdSubTotal.TabIndex = 0;
            this.lblProdSubTotal.Text = "Sub-Total :";
            // 
            // gpbServProd
            // 
            this.gpbServProd.Controls.Add(this.edtTotalSuframa);
            this.gpbServProd.Controls.Add(this.edtTotalNota);
            this.gpbServProd.Controls.Add(this.edtTotalAbatimento);
            this.gpbServProd.Controls.Add(this.lblSuframa);
            this.gpbServProd.Controls.Add(this.lblTotalNota);
            this.gpbServProd.Controls.Add(this.lblAbatimento);
            this.gpbServProd.Location = new System.Drawing.Point(569, 2);
            this.gpbServProd.Name = "gpbServProd";
            this.gpbServProd.Size = new System.Drawing.Size(204, 117);
            this.gpbServProd.TabIndex = 5;
            this.gpbServProd.TabStop = false;
            this.gpbServProd.Text = "(Ser. + Prod.) - Abatimento - Suframa";
            // 
            // edtTotalSuframa
            // 
            this.edtTotalSuframa.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalSuframa.Location = new System.Drawing.Point(83, 43);
            this.edtTotalSuframa.Name = "edtTotalSuframa";
            this.edtTotalSuframa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalSuframa.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalSuframa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSuframa.Properties.EditFormat.FormatString = "N02";
            this.edtTotalSuframa.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSuframa.Properties.Mask.EditMask = "N02";
            this.edtTotalSuframa.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalSuframa.Properties.ReadOnly = true;
            this.edtTotalSuframa.Size = new System.Drawing.Size(115, 20);
            this.edtTotalSuframa.StyleController = this.styleController;
            this.edtTotalSuframa.TabIndex = 3;
            this.edtTotalSuframa.TabStop = false;
            // 
            // edtTotalNota
            // 
            this.edtTotalNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalNota.Location = new System.Drawing.Point(55, 91);
            this.edtTotalNota.Name = "edtTotalNota";
            this.edtTotalNota.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalNota.Properties.Appearance.Options.UseFont = true;
            this.edtTotalNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalNota.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalNota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.EditFormat.FormatString = "N02";
            this.edtTotalNota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.Mask.EditMask = "N02";
            this.edtTotalNota.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalNota.Properties.ReadOnly = true;
            this.edtTotalNota.Size = new System.Drawing.Size(143, 20);
            this.edtTotalNota.StyleController = this.styleController;
            this.edtTotalNota.TabIndex = 7;
            this.edtTotalNota.TabStop = false;
            // 
            // edtTotalAbatimento
            // 
            this.edtTotalAbatimento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalAbatimento.Location = new System.Drawing.Point(83, 19);
            this.edtTotalAbatimento.Name = "edtTotalAbatimento";
            this.edtTotalAbatimento.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtTotalAbatimento.Properties.Appearance.Options.UseFont = true;
            this.edtTotalAbatimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions29, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalAbatimento.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalAbatimento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalAbatimento.Properties.EditFormat.FormatString = "N02";
            this.edtTotalAbatimento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalAbatimento.Properties.Mask.EditMask = "N02";
            this.edtTotalAbatimento.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalAbatimento.Properties.ReadOnly = true;
            this.edtTotalAbatimento.Size = new System.Drawing.Size(115, 20);
            this.edtTotalAbatimento.StyleController = this.styleController;
            this.edtTotalAbatimento.TabIndex = 1;
            this.edtTotalAbatimento.TabStop = false;
            // 
            // lblSuframa
            // 
            this.lblSuframa.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSuframa.Appearance.Options.UseBackColor = true;
            this.lblSuframa.Location = new System.Drawing.Point(11, 47);
            this.lblSuframa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSuframa.Name = "lblSuframa";
            this.lblSuframa.Size = new System.Drawing.Size(47, 13);
            this.lblSuframa.TabIndex = 2;
            this.lblSuframa.Text = "Suframa :";
            // 
            // lblTotalNota
            // 
            this.lblTotalNota.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNota.Appearance.Options.UseFont = true;
            this.lblTotalNota.Location = new System.Drawing.Point(98, 70);
            this.lblTotalNota.Name = "lblTotalNota";
            this.lblTotalNota.Size = new System.Drawing.Size(100, 18);
            this.lblTotalNota.TabIndex = 6;
            this.lblTotalNota.Text = "Total da Nota";
            // 
            // lblAbatimento
            // 
            this.lblAbatimento.Location = new System.Drawing.Point(11, 23);
            this.lblAbatimento.Name = "lblAbatimento";
            this.lblAbatimento.Size = new System.Drawing.Size(62, 13);
            this.lblAbatimento.TabIndex = 0;
            this.lblAbatimento.Text = "Abatimento :";
            // 
            // tabTransporte
            // 
            this.tabTransporte.Controls.Add(this.groupBox2);
            this.tabTransporte.Controls.Add(this.grpIndPresenca);
            this.tabTransporte.Controls.Add(this.gpbModalidadeEnvio);
            this.tabTransporte.Controls.Add(this.gpbSeguro);
            this.tabTransporte.Controls.Add(this.gpbReboque);
            this.tabTransporte.Controls.Add(this.gpbTransportadora);
            this.tabTransporte.Controls.Add(this.gpbVolumes);
            this.tabTransporte.Controls.Add(this.gpbFrete);
            this.tabTransporte.Name = "tabTransporte";
            this.tabTransporte.Size = new System.Drawing.Size(788, 477);
            this.tabTransporte.Text = "Transporte";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lkpHandleIntegracao);
            this.groupBox2.Location = new System.Drawing.Point(450, 411);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 48);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Intermediador";
            // 
            // lkpHandleIntegracao
            // 
            this.lkpHandleIntegracao.Location = new System.Drawing.Point(6, 19);
            this.lkpHandleIntegracao.Name = "lkpHandleIntegracao";
            this.lkpHandleIntegracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions30, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHandleIntegracao.Size = new System.Drawing.Size(309, 20);
            this.lkpHandleIntegracao.StyleController = this.styleController;
            this.lkpHandleIntegracao.TabIndex = 2;
            this.lkpHandleIntegracao.ToolTip = "Informar o Intermediador";
            this.lkpHandleIntegracao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpHandleIntegracao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHandleIntegracao_ButtonClick);
            this.lkpHandleIntegracao.Leave += new System.EventHandler(this.lkpHandleIntegracao_Leave);
            // 
            // grpIndPresenca
            // 
            this.grpIndPresenca.Controls.Add(this.lblIndicadorPresenca);
            this.grpIndPresenca.Controls.Add(this.lkpIndicadorPresenca);
            this.grpIndPresenca.Location = new System.Drawing.Point(7, 411);
            this.grpIndPresenca.Name = "grpIndPresenca";
            this.grpIndPresenca.Size = new System.Drawing.Size(437, 48);
            this.grpIndPresenca.TabIndex = 6;
            this.grpIndPresenca.TabStop = false;
            this.grpIndPresenca.Text = "Indicação de Atendimento Presencial";
            // 
            // lblIndicadorPresenca
            // 
            this.lblIndicadorPresenca.Location = new System.Drawing.Point(8, 23);
            this.lblIndicadorPresenca.Name = "lblIndicadorPresenca";
            this.lblIndicadorPresenca.Size = new System.Drawing.Size(74, 13);
            this.lblIndicadorPresenca.TabIndex = 0;
            this.lblIndicadorPresenca.Text = "Ind. Presença :";
            // 
            // lkpIndicadorPresenca
            // 
            this.lkpIndicadorPresenca.Location = new System.Drawing.Point(95, 19);
            this.lkpIndicadorPresenca.Name = "lkpIndicadorPresenca";
            this.lkpIndicadorPresenca.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpIndicadorPresenca.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpIndicadorPresenca.Properties.DisplayMember = "Descricao";
            this.lkpIndicadorPresenca.Properties.NullText = "";
            this.lkpIndicadorPresenca.Properties.ShowHeader = false;
            this.lkpIndicadorPresenca.Properties.ValueMember = "Codigo";
            this.lkpIndicadorPresenca.Size = new System.Drawing.Size(328, 20);
            this.lkpIndicadorPresenca.StyleController = this.styleController;
            this.lkpIndicadorPresenca.TabIndex = 1;
            this.lkpIndicadorPresenca.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da ope" +
    "ração";
            this.lkpIndicadorPresenca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // gpbModalidadeEnvio
            // 
            this.gpbModalidadeEnvio.Controls.Add(this.lkpModalidadeEnvio);
            this.gpbModalidadeEnvio.Controls.Add(this.lblModalidadeEnvio);
            this.gpbModalidadeEnvio.Location = new System.Drawing.Point(7, 362);
            this.gpbModalidadeEnvio.Name = "gpbModalidadeEnvio";
            this.gpbModalidadeEnvio.Size = new System.Drawing.Size(437, 48);
            this.gpbModalidadeEnvio.TabIndex = 5;
            this.gpbModalidadeEnvio.TabStop = false;
            this.gpbModalidadeEnvio.Text = "Envio";
            // 
            // lkpModalidadeEnvio
            // 
            this.lkpModalidadeEnvio.Location = new System.Drawing.Point(95, 19);
            this.lkpModalidadeEnvio.Name = "lkpModalidadeEnvio";
            this.lkpModalidadeEnvio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpModalidadeEnvio.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpModalidadeEnvio.Properties.DisplayMember = "Descricao";
            this.lkpModalidadeEnvio.Properties.NullText = "";
            this.lkpModalidadeEnvio.Properties.ShowHeader = false;
            this.lkpModalidadeEnvio.Properties.ValueMember = "Codigo";
            this.lkpModalidadeEnvio.Size = new System.Drawing.Size(328, 20);
            this.lkpModalidadeEnvio.StyleController = this.styleController;
            this.lkpModalidadeEnvio.TabIndex = 30;
            this.lkpModalidadeEnvio.ToolTip = "Informar a Modalidade de Envio";
            this.lkpModalidadeEnvio.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblModalidadeEnvio
            // 
            this.lblModalidadeEnvio.Location = new System.Drawing.Point(8, 23);
            this.lblModalidadeEnvio.Name = "lblModalidadeEnvio";
            this.lblModalidadeEnvio.Size = new System.Drawing.Size(61, 13);
            this.lblModalidadeEnvio.TabIndex = 1;
            this.lblModalidadeEnvio.Text = "Modalidade :";
            // 
            // gpbSeguro
            // 
            this.gpbSeguro.Controls.Add(this.lblSeguroValor);
            this.gpbSeguro.Controls.Add(this.edtSeguroValor);
            this.gpbSeguro.Location = new System.Drawing.Point(227, 237);
            this.gpbSeguro.Name = "gpbSeguro";
            this.gpbSeguro.Size = new System.Drawing.Size(217, 48);
            this.gpbSeguro.TabIndex = 3;
            this.gpbSeguro.TabStop = false;
            this.gpbSeguro.Text = "Seguro";
            // 
            // lblSeguroValor
            // 
            this.lblSeguroValor.Location = new System.Drawing.Point(11, 23);
            this.lblSeguroValor.Name = "lblSeguroValor";
            this.lblSeguroValor.Size = new System.Drawing.Size(31, 13);
            this.lblSeguroValor.TabIndex = 1;
            this.lblSeguroValor.Text = "Valor :";
            // 
            // edtSeguroValor
            // 
            this.edtSeguroValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSeguroValor.Location = new System.Drawing.Point(53, 19);
            this.edtSeguroValor.Name = "edtSeguroValor";
            this.edtSeguroValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtSeguroValor.Properties.Appearance.Options.UseFont = true;
            this.edtSeguroValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions31, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtSeguroValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtSeguroValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSeguroValor.Properties.EditFormat.FormatString = "N02";
            this.edtSeguroValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSeguroValor.Properties.Mask.EditMask = "N02";
            this.edtSeguroValor.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtSeguroValor.Size = new System.Drawing.Size(106, 20);
            this.edtSeguroValor.StyleController = this.styleController;
            this.edtSeguroValor.TabIndex = 2;
            this.edtSeguroValor.Leave += new System.EventHandler(this.edtSeguroValor_Leave);
            // 
            // gpbReboque
            // 
            this.gpbReboque.Controls.Add(this.edtReboqueRntc);
            this.gpbReboque.Controls.Add(this.lblReboqueRntc);
            this.gpbReboque.Controls.Add(this.edtReboquePlacaUf);
            this.gpbReboque.Controls.Add(this.lblReboquePlacaUf);
            this.gpbReboque.Controls.Add(this.edtReboquePlacaNum);
            this.gpbReboque.Controls.Add(this.lblReboquePlacaNum);
            this.gpbReboque.Location = new System.Drawing.Point(227, 287);
            this.gpbReboque.Name = "gpbReboque";
            this.gpbReboque.Size = new System.Drawing.Size(217, 74);
            this.gpbReboque.TabIndex = 4;
            this.gpbReboque.TabStop = false;
            this.gpbReboque.Text = "Reboque";
            // 
            // edtReboqueRntc
            // 
            this.edtReboqueRntc.Location = new System.Drawing.Point(53, 44);
            this.edtReboqueRntc.Name = "edtReboqueRntc";
            this.edtReboqueRntc.Properties.MaxLength = 20;
            this.edtReboqueRntc.Size = new System.Drawing.Size(150, 20);
            this.edtReboqueRntc.StyleController = this.styleController;
            this.edtReboqueRntc.TabIndex = 6;
            this.edtReboqueRntc.ToolTip = "Registro Nacional de  Transportador de Carga";
            // 
            // lblReboqueRntc
            // 
            this.lblReboqueRntc.Location = new System.Drawing.Point(11, 48);
            this.lblReboqueRntc.Name = "lblReboqueRntc";
            this.lblReboqueRntc.Size = new System.Drawing.Size(37, 13);
            this.lblReboqueRntc.TabIndex = 5;
            this.lblReboqueRntc.Text = "RNTC : ";
            // 
            // edtReboquePlacaUf
            // 
            this.edtReboquePlacaUf.Location = new System.Drawing.Point(179, 19);
            this.edtReboquePlacaUf.Name = "edtReboquePlacaUf";
            this.edtReboquePlacaUf.Properties.MaxLength = 2;
            this.edtReboquePlacaUf.Size = new System.Drawing.Size(24, 20);
            this.edtReboquePlacaUf.StyleController = this.styleController;
            this.edtReboquePlacaUf.TabIndex = 4;
            // 
            // lblReboquePlacaUf
            // 
            this.lblReboquePlacaUf.Location = new System.Drawing.Point(154, 23);
            this.lblReboquePlacaUf.Name = "lblReboquePlacaUf";
            this.lblReboquePlacaUf.Size = new System.Drawing.Size(20, 13);
            this.lblReboquePlacaUf.TabIndex = 3;
            this.lblReboquePlacaUf.Text = "UF :";
            // 
            // edtReboquePlacaNum
            // 
            this.edtReboquePlacaNum.Location = new System.Drawing.Point(53, 19);
            this.edtReboquePlacaNum.Name = "edtReboquePlacaNum";
            this.edtReboquePlacaNum.Properties.MaxLength = 8;
            this.edtReboquePlacaNum.Size = new System.Drawing.Size(80, 20);
            this.edtReboquePlacaNum.StyleController = this.styleController;
            this.edtReboquePlacaNum.TabIndex = 2;
            // 
            // lblReboquePlacaNum
            // 
            this.lblReboquePlacaNum.Location = new System.Drawing.Point(11, 23);
            this.lblReboquePlacaNum.Name = "lblReboquePlacaNum";
            this.lblReboquePlacaNum.Size = new System.Drawing.Size(32, 13);
            this.lblReboquePlacaNum.TabIndex = 1;
            this.lblReboquePlacaNum.Text = "Placa :";
            // 
            // gpbTransportadora
            // 
            this.gpbTransportadora.Controls.Add(this.lblEntrega);
            this.gpbTransportadora.Controls.Add(this.lkpEntrega);
            this.gpbTransportadora.Controls.Add(this.lblRetirada);
            this.gpbTransportadora.Controls.Add(this.lkpRetirada);
            this.gpbTransportadora.Controls.Add(this.labelControl2);
            this.gpbTransportadora.Controls.Add(this.edtRntc);
            this.gpbTransportadora.Controls.Add(this.lblNrCarga);
            this.gpbTransportadora.Controls.Add(this.lblRntc);
            this.gpbTransportadora.Controls.Add(this.edtNrCarga);
            this.gpbTransportadora.Controls.Add(this.gpbFretePago);
            this.gpbTransportadora.Controls.Add(this.gpbFreteSituacao);
            this.gpbTransportadora.Controls.Add(this.lblTranspRedespacho);
            this.gpbTransportadora.Controls.Add(this.lkpTranspRedespacho);
            this.gpbTransportadora.Controls.Add(this.edtTranspPlacaUF);
            this.gpbTransportadora.Controls.Add(this.lblTranspPlacaUF);
            this.gpbTransportadora.Controls.Add(this.edtTranspIE);
            this.gpbTransportadora.Controls.Add(this.lblTranspIE);
            this.gpbTransportadora.Controls.Add(this.edtTranspCnpj);
            this.gpbTransportadora.Controls.Add(this.lblTranspCnpj);
            this.gpbTransportadora.Controls.Add(this.edtTranspUF);
            this.gpbTransportadora.Controls.Add(this.lblTranspCidade);
            this.gpbTransportadora.Controls.Add(this.edtTranspCidade);
            this.gpbTransportadora.Controls.Add(this.lblTranspUF);
            this.gpbTransportadora.Controls.Add(this.edtTranspPlaca);
            this.gpbTransportadora.Controls.Add(this.lblTranspPlaca);
            this.gpbTransportadora.Controls.Add(this.edtTranspEndereco);
            this.gpbTransportadora.Controls.Add(this.lblTranspEndereco);
            this.gpbTransportadora.Controls.Add(this.lblTransportadora);
            this.gpbTransportadora.Controls.Add(this.lkpTransportadora);
            this.gpbTransportadora.Location = new System.Drawing.Point(7, 1);
            this.gpbTransportadora.Name = "gpbTransportadora";
            this.gpbTransportadora.Size = new System.Drawing.Size(768, 233);
            this.gpbTransportadora.TabIndex = 1;
            this.gpbTransportadora.TabStop = false;
            this.gpbTransportadora.Text = "Transportadora";
            // 
            // lblEntrega
            // 
            this.lblEntrega.Location = new System.Drawing.Point(486, 208);
            this.lblEntrega.Name = "lblEntrega";
            this.lblEntrega.Size = new System.Drawing.Size(45, 13);
            this.lblEntrega.TabIndex = 28;
            this.lblEntrega.Text = "Entrega :";
            // 
            // lkpEntrega
            // 
            this.lkpEntrega.Location = new System.Drawing.Point(540, 205);
            this.lkpEntrega.Name = "lkpEntrega";
            this.lkpEntrega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions32, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpEntrega.Size = new System.Drawing.Size(218, 20);
            this.lkpEntrega.StyleController = this.styleController;
            this.lkpEntrega.TabIndex = 29;
            this.lkpEntrega.ToolTip = "Busca por Código ou Nome";
            this.lkpEntrega.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpEntrega_ButtonClick);
            this.lkpEntrega.Leave += new System.EventHandler(this.lkpEntrega_Leave);
            // 
            // lblRetirada
            // 
            this.lblRetirada.Location = new System.Drawing.Point(165, 208);
            this.lblRetirada.Name = "lblRetirada";
            this.lblRetirada.Size = new System.Drawing.Size(48, 13);
            this.lblRetirada.TabIndex = 26;
            this.lblRetirada.Text = "Retirada :";
            // 
            // lkpRetirada
            // 
            this.lkpRetirada.Location = new System.Drawing.Point(219, 205);
            this.lkpRetirada.Name = "lkpRetirada";
            this.lkpRetirada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions33, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpRetirada.Size = new System.Drawing.Size(218, 20);
            this.lkpRetirada.StyleController = this.styleController;
            this.lkpRetirada.TabIndex = 27;
            this.lkpRetirada.ToolTip = "Busca por Código ou Nome";
            this.lkpRetirada.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpRetirada_ButtonClick);
            this.lkpRetirada.Leave += new System.EventHandler(this.lkpRetirada_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 178);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Situação :";
            // 
            // edtRntc
            // 
            this.edtRntc.Location = new System.Drawing.Point(262, 120);
            this.edtRntc.Name = "edtRntc";
            this.edtRntc.Properties.MaxLength = 20;
            this.edtRntc.Size = new System.Drawing.Size(175, 20);
            this.edtRntc.StyleController = this.styleController;
            this.edtRntc.TabIndex = 17;
            this.edtRntc.ToolTip = "Registro Nacional de  Transportador de Carga";
            // 
            // lblNrCarga
            // 
            this.lblNrCarga.Location = new System.Drawing.Point(8, 208);
            this.lblNrCarga.Name = "lblNrCarga";
            this.lblNrCarga.Size = new System.Drawing.Size(64, 13);
            this.lblNrCarga.TabIndex = 22;
            this.lblNrCarga.Text = "Nº da carga :";
            // 
            // lblRntc
            // 
            this.lblRntc.Location = new System.Drawing.Point(219, 123);
            this.lblRntc.Name = "lblRntc";
            this.lblRntc.Size = new System.Drawing.Size(37, 13);
            this.lblRntc.TabIndex = 16;
            this.lblRntc.Text = "RNTC : ";
            // 
            // edtNrCarga
            // 
            this.edtNrCarga.Location = new System.Drawing.Point(95, 204);
            this.edtNrCarga.Name = "edtNrCarga";
            this.edtNrCarga.Properties.MaxLength = 10;
            this.edtNrCarga.Properties.ReadOnly = true;
            this.edtNrCarga.Size = new System.Drawing.Size(63, 20);
            this.edtNrCarga.StyleController = this.styleController;
            this.edtNrCarga.TabIndex = 23;
            this.edtNrCarga.TabStop = false;
            // 
            // gpbFretePago
            // 
            this.gpbFretePago.Controls.Add(this.rdgFretePago);
            this.gpbFretePago.Location = new System.Drawing.Point(449, 13);
            this.gpbFretePago.Name = "gpbFretePago";
            this.gpbFretePago.Size = new System.Drawing.Size(309, 186);
            this.gpbFretePago.TabIndex = 24;
            this.gpbFretePago.TabStop = false;
            this.gpbFretePago.Text = "Modalidade do frete";
            // 
            // rdgFretePago
            // 
            this.rdgFretePago.EditValue = 0;
            this.rdgFretePago.Location = new System.Drawing.Point(8, 16);
            this.rdgFretePago.Name = "rdgFretePago";
            this.rdgFretePago.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgFretePago.Properties.Appearance.Options.UseBackColor = true;
            this.rdgFretePago.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgFretePago.Properties.Columns = 1;
            this.rdgFretePago.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1.Contratação do Frete por conta do Remetente(CIF)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2.Contratação do Frete por conta do Destinatário(FOB)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "3.Contratação do Frete por conta de Terceiros"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "4.Transporte Próprio por conta do Remetente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("5", "5.Transporte Próprio por conta do Destinatário"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("9", "9.Sem Ocorrência de Transporte")});
            this.rdgFretePago.Size = new System.Drawing.Size(296, 164);
            this.rdgFretePago.StyleController = this.styleController;
            this.rdgFretePago.TabIndex = 10081;
            // 
            // gpbFreteSituacao
            // 
            this.gpbFreteSituacao.Controls.Add(this.rdgFreteSituacao);
            this.gpbFreteSituacao.Location = new System.Drawing.Point(95, 165);
            this.gpbFreteSituacao.Name = "gpbFreteSituacao";
            this.gpbFreteSituacao.Size = new System.Drawing.Size(342, 34);
            this.gpbFreteSituacao.TabIndex = 21;
            this.gpbFreteSituacao.TabStop = false;
            // 
            // rdgFreteSituacao
            // 
            this.rdgFreteSituacao.EditValue = 0;
            this.rdgFreteSituacao.Location = new System.Drawing.Point(9, 10);
            this.rdgFreteSituacao.Name = "rdgFreteSituacao";
            this.rdgFreteSituacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgFreteSituacao.Properties.Appearance.Options.UseBackColor = true;
            this.rdgFreteSituacao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdgFreteSituacao.Properties.Columns = 3;
            this.rdgFreteSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1.Entregar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2.Retirar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "3.Entregue")});
            this.rdgFreteSituacao.Size = new System.Drawing.Size(319, 19);
            this.rdgFreteSituacao.StyleController = this.styleController;
            this.rdgFreteSituacao.TabIndex = 1;
            // 
            // lblTranspRedespacho
            // 
            this.lblTranspRedespacho.Location = new System.Drawing.Point(8, 149);
            this.lblTranspRedespacho.Name = "lblTranspRedespacho";
            this.lblTranspRedespacho.Size = new System.Drawing.Size(66, 13);
            this.lblTranspRedespacho.TabIndex = 18;
            this.lblTranspRedespacho.Text = "Redespacho :";
            // 
            // lkpTranspRedespacho
            // 
            this.lkpTranspRedespacho.Location = new System.Drawing.Point(95, 145);
            this.lkpTranspRedespacho.Name = "lkpTranspRedespacho";
            this.lkpTranspRedespacho.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions34, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTranspRedespacho.Size = new System.Drawing.Size(342, 20);
            this.lkpTranspRedespacho.StyleController = this.styleController;
            this.lkpTranspRedespacho.TabIndex = 19;
            this.lkpTranspRedespacho.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTranspRedespacho_ButtonClick);
            this.lkpTranspRedespacho.Leave += new System.EventHandler(this.lkpTranspRedespacho_Leave);
            // 
            // edtTranspPlacaUF
            // 
            this.edtTranspPlacaUF.Location = new System.Drawing.Point(193, 120);
            this.edtTranspPlacaUF.Name = "edtTranspPlacaUF";
            this.edtTranspPlacaUF.Properties.MaxLength = 2;
            this.edtTranspPlacaUF.Size = new System.Drawing.Size(20, 20);
            this.edtTranspPlacaUF.StyleController = this.styleController;
            this.edtTranspPlacaUF.TabIndex = 15;
            // 
            // lblTranspPlacaUF
            // 
            this.lblTranspPlacaUF.Location = new System.Drawing.Point(168, 124);
            this.lblTranspPlacaUF.Name = "lblTranspPlacaUF";
            this.lblTranspPlacaUF.Size = new System.Drawing.Size(20, 13);
            this.lblTranspPlacaUF.TabIndex = 14;
            this.lblTranspPlacaUF.Text = "UF :";
            // 
            // edtTranspIE
            // 
            this.edtTranspIE.Location = new System.Drawing.Point(319, 95);
            this.edtTranspIE.Name = "edtTranspIE";
            this.edtTranspIE.Properties.MaxLength = 20;
            this.edtTranspIE.Size = new System.Drawing.Size(118, 20);
            this.edtTranspIE.StyleController = this.styleController;
            this.edtTranspIE.TabIndex = 11;
            // 
            // lblTranspIE
            // 
            this.lblTranspIE.Location = new System.Drawing.Point(220, 99);
            this.lblTranspIE.Name = "lblTranspIE";
            this.lblTranspIE.Size = new System.Drawing.Size(94, 13);
            this.lblTranspIE.TabIndex = 10;
            this.lblTranspIE.Text = "Inscrição Estadual :";
            // 
            // edtTranspCnpj
            // 
            this.edtTranspCnpj.Location = new System.Drawing.Point(95, 95);
            this.edtTranspCnpj.Name = "edtTranspCnpj";
            this.edtTranspCnpj.Properties.MaxLength = 20;
            this.edtTranspCnpj.Size = new System.Drawing.Size(118, 20);
            this.edtTranspCnpj.StyleController = this.styleController;
            this.edtTranspCnpj.TabIndex = 9;
            // 
            // lblTranspCnpj
            // 
            this.lblTranspCnpj.Location = new System.Drawing.Point(8, 99);
            this.lblTranspCnpj.Name = "lblTranspCnpj";
            this.lblTranspCnpj.Size = new System.Drawing.Size(32, 13);
            this.lblTranspCnpj.TabIndex = 8;
            this.lblTranspCnpj.Text = "CNPJ :";
            // 
            // edtTranspUF
            // 
            this.edtTranspUF.Location = new System.Drawing.Point(415, 70);
            this.edtTranspUF.Name = "edtTranspUF";
            this.edtTranspUF.Properties.MaxLength = 2;
            this.edtTranspUF.Size = new System.Drawing.Size(22, 20);
            this.edtTranspUF.StyleController = this.styleController;
            this.edtTranspUF.TabIndex = 7;
            // 
            // lblTranspCidade
            // 
            this.lblTranspCidade.Location = new System.Drawing.Point(8, 74);
            this.lblTranspCidade.Name = "lblTranspCidade";
            this.lblTranspCidade.Size = new System.Drawing.Size(40, 13);
            this.lblTranspCidade.TabIndex = 4;
            this.lblTranspCidade.Text = "Cidade :";
        }

        #endregion
    }
}
