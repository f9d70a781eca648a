namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasTransporteDocAntPapel
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Libere todos os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNDoc = new DevExpress.XtraEditors.LabelControl();
            this.edtNDoc = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaTransporteDocAntPapel = new System.Windows.Forms.BindingSource(this.components);
            this.lblDEmi = new DevExpress.XtraEditors.LabelControl();
            this.lkpTpDoc = new DevExpress.XtraEditors.LookUpEdit();
            this.edtDEmi = new DevExpress.XtraEditors.DateEdit();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblSubSerie = new DevExpress.XtraEditors.LabelControl();
            this.edtSubSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblTpDoc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteDocAntPapel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubSerie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(376, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(456, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 103);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(541, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 105);
            this.panelControlBarra.Size = new System.Drawing.Size(541, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(541, 28);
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
            // lblNDoc
            // 
            this.lblNDoc.Location = new System.Drawing.Point(14, 73);
            this.lblNDoc.Name = "lblNDoc";
            this.lblNDoc.Size = new System.Drawing.Size(116, 13);
            this.lblNDoc.TabIndex = 6;
            this.lblNDoc.Text = "Número do Documento :";
            // 
            // edtNDoc
            // 
            this.edtNDoc.EditValue = "";
            this.edtNDoc.Location = new System.Drawing.Point(137, 69);
            this.edtNDoc.Name = "edtNDoc";
            this.edtNDoc.Properties.MaxLength = 20;
            this.edtNDoc.Size = new System.Drawing.Size(136, 20);
            this.edtNDoc.StyleController = this.styleController;
            this.edtNDoc.TabIndex = 7;
            // 
            // lblDEmi
            // 
            this.lblDEmi.Location = new System.Drawing.Point(285, 73);
            this.lblDEmi.Name = "lblDEmi";
            this.lblDEmi.Size = new System.Drawing.Size(71, 13);
            this.lblDEmi.TabIndex = 8;
            this.lblDEmi.Text = "Data Emissão :";
            // 
            // lkpTpDoc
            // 
            this.lkpTpDoc.Location = new System.Drawing.Point(137, 44);
            this.lkpTpDoc.Name = "lkpTpDoc";
            this.lkpTpDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTpDoc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descricao")});
            this.lkpTpDoc.Properties.DisplayMember = "Descricao";
            this.lkpTpDoc.Properties.NullText = "";
            this.lkpTpDoc.Properties.ShowHeader = false;
            this.lkpTpDoc.Properties.ValueMember = "Codigo";
            this.lkpTpDoc.Size = new System.Drawing.Size(236, 20);
            this.lkpTpDoc.StyleController = this.styleController;
            this.lkpTpDoc.TabIndex = 1;
            // 
            // edtDEmi
            // 
            this.edtDEmi.CausesValidation = false;
            this.edtDEmi.EditValue = null;
            this.edtDEmi.Location = new System.Drawing.Point(360, 69);
            this.edtDEmi.Name = "edtDEmi";
            this.edtDEmi.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDEmi.Properties.Appearance.Options.UseBackColor = true;
            this.edtDEmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDEmi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDEmi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDEmi.Size = new System.Drawing.Size(81, 20);
            this.edtDEmi.StyleController = this.styleController;
            this.edtDEmi.TabIndex = 9;
            this.edtDEmi.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtDEmi_ParseEditValue);
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(416, 44);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.MaxLength = 3;
            this.edtSerie.Size = new System.Drawing.Size(25, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 3;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(379, 48);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 2;
            this.lblSerie.Text = "Série :";
            // 
            // lblSubSerie
            // 
            this.lblSubSerie.Location = new System.Drawing.Point(445, 48);
            this.lblSubSerie.Name = "lblSubSerie";
            this.lblSubSerie.Size = new System.Drawing.Size(53, 13);
            this.lblSubSerie.TabIndex = 4;
            this.lblSubSerie.Text = "Sub-Série :";
            // 
            // edtSubSerie
            // 
            this.edtSubSerie.EditValue = "";
            this.edtSubSerie.Location = new System.Drawing.Point(503, 44);
            this.edtSubSerie.Name = "edtSubSerie";
            this.edtSubSerie.Properties.MaxLength = 2;
            this.edtSubSerie.Size = new System.Drawing.Size(18, 20);
            this.edtSubSerie.StyleController = this.styleController;
            this.edtSubSerie.TabIndex = 5;
            // 
            // lblTpDoc
            // 
            this.lblTpDoc.Location = new System.Drawing.Point(14, 48);
            this.lblTpDoc.Name = "lblTpDoc";
            this.lblTpDoc.Size = new System.Drawing.Size(107, 13);
            this.lblTpDoc.TabIndex = 0;
            this.lblTpDoc.Text = "Tipo Docto Originário :";
            // 
            // FormManNotasTransporteDocAntPapel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(541, 141);
            this.Controls.Add(this.lblTpDoc);
            this.Controls.Add(this.lblSubSerie);
            this.Controls.Add(this.edtSubSerie);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.edtSerie);
            this.Controls.Add(this.edtDEmi);
            this.Controls.Add(this.lblDEmi);
            this.Controls.Add(this.lkpTpDoc);
            this.Controls.Add(this.lblNDoc);
            this.Controls.Add(this.edtNDoc);
            this.Name = "FormManNotasTransporteDocAntPapel";
            this.Text = "Documento em Papel";
            this.Controls.SetChildIndex(this.edtNDoc, 0);
            this.Controls.SetChildIndex(this.lblNDoc, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lkpTpDoc, 0);
            this.Controls.SetChildIndex(this.lblDEmi, 0);
            this.Controls.SetChildIndex(this.edtDEmi, 0);
            this.Controls.SetChildIndex(this.edtSerie, 0);
            this.Controls.SetChildIndex(this.lblSerie, 0);
            this.Controls.SetChildIndex(this.edtSubSerie, 0);
            this.Controls.SetChildIndex(this.lblSubSerie, 0);
            this.Controls.SetChildIndex(this.lblTpDoc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteDocAntPapel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDEmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubSerie.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNDoc;
        private DevExpress.XtraEditors.TextEdit edtNDoc;
        private System.Windows.Forms.BindingSource bsNotaTransporteDocAntPapel;
        private DevExpress.XtraEditors.LabelControl lblDEmi;
        private DevExpress.XtraEditors.LookUpEdit lkpTpDoc;
        private DevExpress.XtraEditors.DateEdit edtDEmi;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.LabelControl lblSubSerie;
        private DevExpress.XtraEditors.TextEdit edtSubSerie;
        private DevExpress.XtraEditors.LabelControl lblTpDoc;
    }
}
