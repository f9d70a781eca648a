namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManLoteEstoque
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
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
            this.components = new System.ComponentModel.Container();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtItem = new DevExpress.XtraEditors.TextEdit();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.edtLote = new DevExpress.XtraEditors.TextEdit();
            this.lblCustoUni = new DevExpress.XtraEditors.LabelControl();
            this.edtCustoUni = new DevExpress.XtraEditors.SpinEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.rdgSituacao = new DevExpress.XtraEditors.RadioGroup();
            this.chkConsValidade = new DevExpress.XtraEditors.CheckEdit();
            this.edtValidade = new DevExpress.XtraEditors.DateEdit();
            this.chkImprime = new DevExpress.XtraEditors.CheckEdit();
            this.chkMostraLote = new DevExpress.XtraEditors.CheckEdit();
            this.bsLoteEstoque = new System.Windows.Forms.BindingSource(this.components);
            this.lblSituacao = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoUni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostraLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoteEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(419, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(499, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 182);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(584, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 184);
            this.panelControlBarra.Size = new System.Drawing.Size(584, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(584, 28);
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
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(12, 46);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(32, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item : ";
            // 
            // edtItem
            // 
            this.edtItem.Location = new System.Drawing.Point(95, 42);
            this.edtItem.Name = "edtItem";
            this.edtItem.Properties.MaxLength = 60;
            this.edtItem.Properties.ReadOnly = true;
            this.edtItem.Size = new System.Drawing.Size(471, 20);
            this.edtItem.StyleController = this.styleController;
            this.edtItem.TabIndex = 1;
            this.edtItem.TabStop = false;
            // 
            // lblLote
            // 
            this.lblLote.Location = new System.Drawing.Point(12, 72);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(31, 13);
            this.lblLote.TabIndex = 2;
            this.lblLote.Text = "Lote : ";
            // 
            // edtLote
            // 
            this.edtLote.Location = new System.Drawing.Point(95, 68);
            this.edtLote.Name = "edtLote";
            this.edtLote.Properties.MaxLength = 15;
            this.edtLote.Size = new System.Drawing.Size(115, 20);
            this.edtLote.StyleController = this.styleController;
            this.edtLote.TabIndex = 3;
            // 
            // lblCustoUni
            // 
            this.lblCustoUni.Location = new System.Drawing.Point(12, 98);
            this.lblCustoUni.Name = "lblCustoUni";
            this.lblCustoUni.Size = new System.Drawing.Size(75, 13);
            this.lblCustoUni.TabIndex = 6;
            this.lblCustoUni.Text = "Custo Unitário :";
            // 
            // edtCustoUni
            // 
            this.edtCustoUni.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustoUni.Location = new System.Drawing.Point(95, 94);
            this.edtCustoUni.Name = "edtCustoUni";
            this.edtCustoUni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtCustoUni.Properties.DisplayFormat.FormatString = "N02";
            this.edtCustoUni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoUni.Properties.EditFormat.FormatString = "N02";
            this.edtCustoUni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustoUni.Properties.Mask.EditMask = "N02";
            this.edtCustoUni.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCustoUni.Size = new System.Drawing.Size(115, 20);
            this.edtCustoUni.StyleController = this.styleController;
            this.edtCustoUni.TabIndex = 7;
            // 
            // edtData
            // 
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(95, 120);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(115, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 11;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 124);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(77, 13);
            this.lblData.TabIndex = 10;
            this.lblData.Text = "Data Cadastro :";
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(12, 150);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 14;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(95, 146);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 2000;
            this.edtObservacao.Size = new System.Drawing.Size(471, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 15;
            // 
            // rdgSituacao
            // 
            this.rdgSituacao.Location = new System.Drawing.Point(402, 67);
            this.rdgSituacao.Name = "rdgSituacao";
            this.rdgSituacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("A", "Aberto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("F", "Fechado")});
            this.rdgSituacao.Size = new System.Drawing.Size(164, 23);
            this.rdgSituacao.StyleController = this.styleController;
            this.rdgSituacao.TabIndex = 5;
            // 
            // chkConsValidade
            // 
            this.chkConsValidade.Location = new System.Drawing.Point(346, 95);
            this.chkConsValidade.Name = "chkConsValidade";
            this.chkConsValidade.Properties.Caption = "Considerar Validade : ";
            this.chkConsValidade.Size = new System.Drawing.Size(123, 19);
            this.chkConsValidade.TabIndex = 8;
            this.chkConsValidade.CheckStateChanged += new System.EventHandler(this.chkConsiderarValidade_CheckStateChanged);
            // 
            // edtValidade
            // 
            this.edtValidade.EditValue = null;
            this.edtValidade.Enabled = false;
            this.edtValidade.Location = new System.Drawing.Point(476, 94);
            this.edtValidade.Name = "edtValidade";
            this.edtValidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValidade.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtValidade.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtValidade.Size = new System.Drawing.Size(90, 20);
            this.edtValidade.StyleController = this.styleController;
            this.edtValidade.TabIndex = 9;
            this.edtValidade.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtValidade_ParseEditValue);
            // 
            // chkImprime
            // 
            this.chkImprime.Location = new System.Drawing.Point(346, 121);
            this.chkImprime.Name = "chkImprime";
            this.chkImprime.Properties.Caption = "Imprimir o Lote";
            this.chkImprime.Size = new System.Drawing.Size(94, 19);
            this.chkImprime.StyleController = this.styleController;
            this.chkImprime.TabIndex = 12;
            // 
            // chkMostraLote
            // 
            this.chkMostraLote.Location = new System.Drawing.Point(476, 121);
            this.chkMostraLote.Name = "chkMostraLote";
            this.chkMostraLote.Properties.Caption = "Mostrar o Lote";
            this.chkMostraLote.Size = new System.Drawing.Size(90, 19);
            this.chkMostraLote.StyleController = this.styleController;
            this.chkMostraLote.TabIndex = 13;
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(348, 72);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(48, 13);
            this.lblSituacao.TabIndex = 4;
            this.lblSituacao.Text = "Situação :";
            // 
            // FormManLoteEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(584, 220);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.rdgSituacao);
            this.Controls.Add(this.chkMostraLote);
            this.Controls.Add(this.chkImprime);
            this.Controls.Add(this.edtValidade);
            this.Controls.Add(this.chkConsValidade);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.lblObservacao);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.edtCustoUni);
            this.Controls.Add(this.lblCustoUni);
            this.Controls.Add(this.edtLote);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.edtItem);
            this.Controls.Add(this.lblItem);
            this.Name = "FormManLoteEstoque";
            this.Text = "Lote Estoque";
            this.Shown += new System.EventHandler(this.FormManLoteEstoque_Shown);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtItem, 0);
            this.Controls.SetChildIndex(this.lblLote, 0);
            this.Controls.SetChildIndex(this.edtLote, 0);
            this.Controls.SetChildIndex(this.lblCustoUni, 0);
            this.Controls.SetChildIndex(this.edtCustoUni, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.lblObservacao, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            this.Controls.SetChildIndex(this.chkConsValidade, 0);
            this.Controls.SetChildIndex(this.edtValidade, 0);
            this.Controls.SetChildIndex(this.chkImprime, 0);
            this.Controls.SetChildIndex(this.chkMostraLote, 0);
            this.Controls.SetChildIndex(this.rdgSituacao, 0);
            this.Controls.SetChildIndex(this.lblSituacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoUni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsValidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidade.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImprime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMostraLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLoteEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.TextEdit edtItem;
        private DevExpress.XtraEditors.LabelControl lblLote;
        private DevExpress.XtraEditors.TextEdit edtLote;
        private DevExpress.XtraEditors.LabelControl lblCustoUni;
        private DevExpress.XtraEditors.SpinEdit edtCustoUni;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.LabelControl lblObservacao;
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        private DevExpress.XtraEditors.RadioGroup rdgSituacao;
        private DevExpress.XtraEditors.CheckEdit chkConsValidade;
        private DevExpress.XtraEditors.DateEdit edtValidade;
        private DevExpress.XtraEditors.CheckEdit chkImprime;
        private DevExpress.XtraEditors.CheckEdit chkMostraLote;
        private System.Windows.Forms.BindingSource bsLoteEstoque;
        private DevExpress.XtraEditors.LabelControl lblSituacao;
    }
}
