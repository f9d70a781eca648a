namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManOrdemFracionamentoItem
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadeInformada = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidadeInformada = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lbl = new DevExpress.XtraEditors.LabelControl();
            this.bsOrdemFracionamentoItem = new System.Windows.Forms.BindingSource(this.components);
            this.edtQuantidadePadrao = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidadePadrao = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataValidade = new DevExpress.XtraEditors.DateEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeInformada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemFracionamentoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(326, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(406, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 176);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(491, 2);
            this.panelControlLinhaBottom.TabIndex = 16;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 178);
            this.panelControlBarra.Size = new System.Drawing.Size(491, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(491, 28);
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
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(84, 43);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.lkpItem.Size = new System.Drawing.Size(389, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 47);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item : ";
            // 
            // edtQuantidadeInformada
            // 
            this.edtQuantidadeInformada.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadeInformada.Location = new System.Drawing.Point(84, 95);
            this.edtQuantidadeInformada.Name = "edtQuantidadeInformada";
            this.edtQuantidadeInformada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidadeInformada.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidadeInformada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtQuantidadeInformada.Properties.DisplayFormat.FormatString = "N03";
            this.edtQuantidadeInformada.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeInformada.Properties.EditFormat.FormatString = "N03";
            this.edtQuantidadeInformada.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadeInformada.Properties.Mask.EditMask = "N03";
            this.edtQuantidadeInformada.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidadeInformada.Size = new System.Drawing.Size(83, 20);
            this.edtQuantidadeInformada.StyleController = this.styleController;
            this.edtQuantidadeInformada.TabIndex = 9;
            this.edtQuantidadeInformada.Leave += new System.EventHandler(this.edtQuantidadeInformada_Leave);
            // 
            // lblQuantidadeInformada
            // 
            this.lblQuantidadeInformada.Location = new System.Drawing.Point(12, 99);
            this.lblQuantidadeInformada.Name = "lblQuantidadeInformada";
            this.lblQuantidadeInformada.Size = new System.Drawing.Size(63, 13);
            this.lblQuantidadeInformada.TabIndex = 8;
            this.lblQuantidadeInformada.Text = "Quantidade :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(12, 135);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(68, 13);
            this.lblObservacao.TabIndex = 14;
            this.lblObservacao.Text = "Observação : ";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(84, 121);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 150;
            this.edtObservacao.Size = new System.Drawing.Size(389, 41);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 15;
            // 
            // lbl
            // 
            this.lbl.Location = new System.Drawing.Point(327, 73);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(50, 13);
            this.lbl.TabIndex = 6;
            this.lbl.Text = "Validade : ";
            // 
            // edtQuantidadePadrao
            // 
            this.edtQuantidadePadrao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQuantidadePadrao.Location = new System.Drawing.Point(84, 69);
            this.edtQuantidadePadrao.Name = "edtQuantidadePadrao";
            this.edtQuantidadePadrao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtQuantidadePadrao.Properties.Appearance.Options.UseBackColor = true;
            this.edtQuantidadePadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtQuantidadePadrao.Properties.DisplayFormat.FormatString = "N03";
            this.edtQuantidadePadrao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadePadrao.Properties.EditFormat.FormatString = "N03";
            this.edtQuantidadePadrao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadePadrao.Properties.Mask.EditMask = "N03";
            this.edtQuantidadePadrao.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtQuantidadePadrao.Properties.ReadOnly = true;
            this.edtQuantidadePadrao.Size = new System.Drawing.Size(83, 20);
            this.edtQuantidadePadrao.StyleController = this.styleController;
            this.edtQuantidadePadrao.TabIndex = 3;
            this.edtQuantidadePadrao.TabStop = false;
            // 
            // lblQuantidadePadrao
            // 
            this.lblQuantidadePadrao.Location = new System.Drawing.Point(12, 73);
            this.lblQuantidadePadrao.Name = "lblQuantidadePadrao";
            this.lblQuantidadePadrao.Size = new System.Drawing.Size(62, 13);
            this.lblQuantidadePadrao.TabIndex = 2;
            this.lblQuantidadePadrao.Text = "Qtd Padrão :";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(222, 95);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N04";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N04";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(90, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 11;
            this.edtValor.Leave += new System.EventHandler(this.edtValor_Leave);
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(181, 99);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 10;
            this.lblValor.Text = "Valor :";
            // 
            // edtTotal
            // 
            this.edtTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotal.Location = new System.Drawing.Point(383, 95);
            this.edtTotal.Name = "edtTotal";
            this.edtTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.edtTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.EditFormat.FormatString = "N02";
            this.edtTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotal.Properties.Mask.EditMask = "N02";
            this.edtTotal.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtTotal.Properties.ReadOnly = true;
            this.edtTotal.Size = new System.Drawing.Size(90, 20);
            this.edtTotal.StyleController = this.styleController;
            this.edtTotal.TabIndex = 13;
            this.edtTotal.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(327, 99);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 12;
            this.lblTotal.Text = "Total :";
            // 
            // edtDataValidade
            // 
            this.edtDataValidade.EditValue = null;
            this.edtDataValidade.Location = new System.Drawing.Point(383, 69);
            this.edtDataValidade.Name = "edtDataValidade";
            this.edtDataValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataValidade.Size = new System.Drawing.Size(90, 20);
            this.edtDataValidade.StyleController = this.styleController;
            this.edtDataValidade.TabIndex = 7;
            this.edtDataValidade.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDataValidade_ParseEditValue);
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(222, 69);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(90, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(181, 73);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data : ";
            // 
            // FormManOrdemFracionamentoItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(491, 214);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtDataValidade);
            this.Controls.Add(this.edtTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.edtQuantidadePadrao);
            this.Controls.Add(this.lblQuantidadePadrao);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.edtQuantidadeInformada);
            this.Controls.Add(this.lblQuantidadeInformada);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblItem);
            this.Name = "FormManOrdemFracionamentoItem";
            this.Text = "Item do Fracionamento";
            this.Shown += new System.EventHandler(this.FormManOrdemFracionamentoItem_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblQuantidadeInformada, 0);
            this.Controls.SetChildIndex(this.edtQuantidadeInformada, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.lbl, 0);
            this.Controls.SetChildIndex(this.lblQuantidadePadrao, 0);
            this.Controls.SetChildIndex(this.edtQuantidadePadrao, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lblTotal, 0);
            this.Controls.SetChildIndex(this.edtTotal, 0);
            this.Controls.SetChildIndex(this.edtDataValidade, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeInformada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrdemFracionamentoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidadeInformada;
        protected DevExpress.XtraEditors.LabelControl lblQuantidadeInformada;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.MemoEdit edtObservacao;
        private DevExpress.XtraEditors.LabelControl lbl;
        public System.Windows.Forms.BindingSource bsOrdemFracionamentoItem;
        protected DevExpress.XtraEditors.SpinEdit edtQuantidadePadrao;
        protected DevExpress.XtraEditors.LabelControl lblQuantidadePadrao;
        protected DevExpress.XtraEditors.SpinEdit edtValor;
        protected DevExpress.XtraEditors.LabelControl lblValor;
        protected DevExpress.XtraEditors.SpinEdit edtTotal;
        protected DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.DateEdit edtDataValidade;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
    }
}
