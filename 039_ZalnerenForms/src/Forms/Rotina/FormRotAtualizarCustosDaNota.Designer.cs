namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotAtualizarCustosDaNota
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.TextEdit();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtFilial = new DevExpress.XtraEditors.TextEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.chkCustosDeduzirImpostos = new DevExpress.XtraEditors.CheckEdit();
            this.chkAtualizaCustoMedio = new DevExpress.XtraEditors.CheckEdit();
            this.lblEntSai = new DevExpress.XtraEditors.LabelControl();
            this.edtEntSai = new DevExpress.XtraEditors.TextEdit();
            this.grpOutrosCustos = new DevExpress.XtraEditors.GroupControl();
            this.lblCustosIcmsGuia = new DevExpress.XtraEditors.LabelControl();
            this.edtCustosIcmsGuia = new DevExpress.XtraEditors.SpinEdit();
            this.lblCustosTransporte = new DevExpress.XtraEditors.LabelControl();
            this.edtCustosTransporte = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalNota = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustosDeduzirImpostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizaCustoMedio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutrosCustos)).BeginInit();
            this.grpOutrosCustos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosIcmsGuia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosTransporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).BeginInit();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 164);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(495, 40);
            this.panelControlBarra.TabIndex = 20;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(330, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(410, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(306, 17);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 6;
            this.lblData.Text = "Data :";
            // 
            // edtData
            // 
            this.edtData.EditValue = "";
            this.edtData.Location = new System.Drawing.Point(339, 13);
            this.edtData.Name = "edtData";
            this.edtData.Properties.ReadOnly = true;
            this.edtData.Size = new System.Drawing.Size(65, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 7;
            this.edtData.TabStop = false;
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(267, 13);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.ReadOnly = true;
            this.edtSerie.Size = new System.Drawing.Size(27, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 5;
            this.edtSerie.TabStop = false;
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(162, 13);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(61, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 3;
            this.edtNumero.TabStop = false;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(232, 17);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 4;
            this.lblSerie.Text = "Série :";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(113, 17);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 2;
            this.lblNumero.Text = "Número :";
            // 
            // edtFilial
            // 
            this.edtFilial.EditValue = "";
            this.edtFilial.Location = new System.Drawing.Point(68, 13);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new System.Drawing.Size(34, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.TabStop = false;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(19, 17);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // edtPessoa
            // 
            this.edtPessoa.EditValue = "";
            this.edtPessoa.Location = new System.Drawing.Point(68, 38);
            this.edtPessoa.Name = "edtPessoa";
            this.edtPessoa.Properties.ReadOnly = true;
            this.edtPessoa.Size = new System.Drawing.Size(402, 20);
            this.edtPessoa.StyleController = this.styleController;
            this.edtPessoa.TabIndex = 11;
            this.edtPessoa.TabStop = false;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(19, 42);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 10;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // chkCustosDeduzirImpostos
            // 
            this.chkCustosDeduzirImpostos.Location = new System.Drawing.Point(321, 64);
            this.chkCustosDeduzirImpostos.Name = "chkCustosDeduzirImpostos";
            this.chkCustosDeduzirImpostos.Properties.Caption = "Deduzir Impostos do Custo";
            this.chkCustosDeduzirImpostos.Properties.ReadOnly = true;
            this.chkCustosDeduzirImpostos.Size = new System.Drawing.Size(151, 19);
            this.chkCustosDeduzirImpostos.TabIndex = 15;
            this.chkCustosDeduzirImpostos.TabStop = false;
            // 
            // chkAtualizaCustoMedio
            // 
            this.chkAtualizaCustoMedio.Location = new System.Drawing.Point(185, 64);
            this.chkAtualizaCustoMedio.Name = "chkAtualizaCustoMedio";
            this.chkAtualizaCustoMedio.Properties.Caption = "Atualizar Custo Médio";
            this.chkAtualizaCustoMedio.Properties.ReadOnly = true;
            this.chkAtualizaCustoMedio.Size = new System.Drawing.Size(126, 19);
            this.chkAtualizaCustoMedio.TabIndex = 14;
            this.chkAtualizaCustoMedio.TabStop = false;
            // 
            // lblEntSai
            // 
            this.lblEntSai.Location = new System.Drawing.Point(425, 17);
            this.lblEntSai.Name = "lblEntSai";
            this.lblEntSai.Size = new System.Drawing.Size(23, 13);
            this.lblEntSai.TabIndex = 8;
            this.lblEntSai.Text = "E/S :";
            // 
            // edtEntSai
            // 
            this.edtEntSai.EditValue = "";
            this.edtEntSai.Location = new System.Drawing.Point(454, 13);
            this.edtEntSai.Name = "edtEntSai";
            this.edtEntSai.Properties.ReadOnly = true;
            this.edtEntSai.Size = new System.Drawing.Size(16, 20);
            this.edtEntSai.StyleController = this.styleController;
            this.edtEntSai.TabIndex = 9;
            this.edtEntSai.TabStop = false;
            // 
            // grpOutrosCustos
            // 
            this.grpOutrosCustos.Controls.Add(this.lblCustosIcmsGuia);
            this.grpOutrosCustos.Controls.Add(this.edtCustosIcmsGuia);
            this.grpOutrosCustos.Controls.Add(this.lblCustosTransporte);
            this.grpOutrosCustos.Controls.Add(this.edtCustosTransporte);
            this.grpOutrosCustos.Location = new System.Drawing.Point(68, 89);
            this.grpOutrosCustos.Name = "grpOutrosCustos";
            this.grpOutrosCustos.Size = new System.Drawing.Size(402, 60);
            this.grpOutrosCustos.TabIndex = 16;
            this.grpOutrosCustos.Text = "Outros Custos";
            // 
            // lblCustosIcmsGuia
            // 
            this.lblCustosIcmsGuia.Location = new System.Drawing.Point(209, 35);
            this.lblCustosIcmsGuia.Name = "lblCustosIcmsGuia";
            this.lblCustosIcmsGuia.Size = new System.Drawing.Size(56, 13);
            this.lblCustosIcmsGuia.TabIndex = 2;
            this.lblCustosIcmsGuia.Text = "ICMS Guia :";
            // 
            // edtCustosIcmsGuia
            // 
            this.edtCustosIcmsGuia.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustosIcmsGuia.Location = new System.Drawing.Point(271, 31);
            this.edtCustosIcmsGuia.Name = "edtCustosIcmsGuia";
            this.edtCustosIcmsGuia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtCustosIcmsGuia.Properties.DisplayFormat.FormatString = "N02";
            this.edtCustosIcmsGuia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosIcmsGuia.Properties.EditFormat.FormatString = "N02";
            this.edtCustosIcmsGuia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosIcmsGuia.Properties.Mask.EditMask = "N02";
            this.edtCustosIcmsGuia.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCustosIcmsGuia.Size = new System.Drawing.Size(106, 20);
            this.edtCustosIcmsGuia.StyleController = this.styleController;
            this.edtCustosIcmsGuia.TabIndex = 3;
            // 
            // lblCustosTransporte
            // 
            this.lblCustosTransporte.Location = new System.Drawing.Point(12, 35);
            this.lblCustosTransporte.Name = "lblCustosTransporte";
            this.lblCustosTransporte.Size = new System.Drawing.Size(60, 13);
            this.lblCustosTransporte.TabIndex = 0;
            this.lblCustosTransporte.Text = "Transporte :";
            // 
            // edtCustosTransporte
            // 
            this.edtCustosTransporte.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtCustosTransporte.Location = new System.Drawing.Point(79, 31);
            this.edtCustosTransporte.Name = "edtCustosTransporte";
            this.edtCustosTransporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtCustosTransporte.Properties.DisplayFormat.FormatString = "N02";
            this.edtCustosTransporte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosTransporte.Properties.EditFormat.FormatString = "N02";
            this.edtCustosTransporte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtCustosTransporte.Properties.Mask.EditMask = "N02";
            this.edtCustosTransporte.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtCustosTransporte.Size = new System.Drawing.Size(106, 20);
            this.edtCustosTransporte.StyleController = this.styleController;
            this.edtCustosTransporte.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Total :";
            // 
            // edtTotalNota
            // 
            this.edtTotalNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalNota.Location = new System.Drawing.Point(68, 63);
            this.edtTotalNota.Name = "edtTotalNota";
            this.edtTotalNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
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
            this.edtTotalNota.Size = new System.Drawing.Size(105, 20);
            this.edtTotalNota.StyleController = this.styleController;
            this.edtTotalNota.TabIndex = 13;
            this.edtTotalNota.TabStop = false;
            // 
            // FormRotAtualizarCustosDaNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(495, 204);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtTotalNota);
            this.Controls.Add(this.grpOutrosCustos);
            this.Controls.Add(this.lblEntSai);
            this.Controls.Add(this.edtEntSai);
            this.Controls.Add(this.chkCustosDeduzirImpostos);
            this.Controls.Add(this.chkAtualizaCustoMedio);
            this.Controls.Add(this.edtPessoa);
            this.Controls.Add(this.lblPessoa);
            this.Controls.Add(this.edtFilial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.edtSerie);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotAtualizarCustosDaNota";
            this.nameForm = "FormBase";
            this.Text = "Atualizar Custos da Nota";
            this.Shown += new System.EventHandler(this.FormRotAtualizarCustosDaNota_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustosDeduzirImpostos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtualizaCustoMedio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutrosCustos)).EndInit();
            this.grpOutrosCustos.ResumeLayout(false);
            this.grpOutrosCustos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosIcmsGuia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustosTransporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalNota.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit edtData;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.TextEdit edtPessoa;
        private DevExpress.XtraEditors.LabelControl lblPessoa;
        private DevExpress.XtraEditors.CheckEdit chkCustosDeduzirImpostos;
        private DevExpress.XtraEditors.CheckEdit chkAtualizaCustoMedio;
        private DevExpress.XtraEditors.LabelControl lblEntSai;
        private DevExpress.XtraEditors.TextEdit edtEntSai;
        private DevExpress.XtraEditors.GroupControl grpOutrosCustos;
        private DevExpress.XtraEditors.LabelControl lblCustosIcmsGuia;
        private DevExpress.XtraEditors.SpinEdit edtCustosIcmsGuia;
        private DevExpress.XtraEditors.LabelControl lblCustosTransporte;
        private DevExpress.XtraEditors.SpinEdit edtCustosTransporte;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit edtTotalNota;
    }
}
