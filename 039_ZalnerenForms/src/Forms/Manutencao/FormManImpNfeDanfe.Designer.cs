namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManImpNfeDanfe
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblChave = new DevExpress.XtraEditors.LabelControl();
            this.edtChave = new DevExpress.XtraEditors.TextEdit();
            this.bsImpNfeDanfe = new System.Windows.Forms.BindingSource(this.components);
            this.lblCnpjEmitente = new DevExpress.XtraEditors.LabelControl();
            this.edtCnpjEmitente = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtSerie = new DevExpress.XtraEditors.TextEdit();
            this.lblSerie = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpNfeDanfe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjEmitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(247, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(327, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 126);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(412, 2);
            this.panelControlLinhaBottom.TabIndex = 10;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 128);
            this.panelControlBarra.Size = new System.Drawing.Size(412, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(412, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblChave
            // 
            this.lblChave.Location = new System.Drawing.Point(16, 72);
            this.lblChave.Name = "lblChave";
            this.lblChave.Size = new System.Drawing.Size(38, 13);
            this.lblChave.TabIndex = 2;
            this.lblChave.Text = "Chave :";
            // 
            // edtChave
            // 
            this.edtChave.EditValue = "";
            this.edtChave.Location = new System.Drawing.Point(67, 68);
            this.edtChave.Name = "edtChave";
            this.edtChave.Properties.MaxLength = 44;
            this.edtChave.Size = new System.Drawing.Size(327, 20);
            this.edtChave.StyleController = this.styleController;
            this.edtChave.TabIndex = 3;
            this.edtChave.Leave += new System.EventHandler(this.edtChave_Leave);
            // 
            // lblCnpjEmitente
            // 
            this.lblCnpjEmitente.Location = new System.Drawing.Point(214, 97);
            this.lblCnpjEmitente.Name = "lblCnpjEmitente";
            this.lblCnpjEmitente.Size = new System.Drawing.Size(74, 13);
            this.lblCnpjEmitente.TabIndex = 8;
            this.lblCnpjEmitente.Text = "Cnpj Emitente :";
            // 
            // edtCnpjEmitente
            // 
            this.edtCnpjEmitente.EditValue = "";
            this.edtCnpjEmitente.Location = new System.Drawing.Point(295, 93);
            this.edtCnpjEmitente.Name = "edtCnpjEmitente";
            this.edtCnpjEmitente.Properties.MaxLength = 14;
            this.edtCnpjEmitente.Properties.ReadOnly = true;
            this.edtCnpjEmitente.Size = new System.Drawing.Size(99, 20);
            this.edtCnpjEmitente.StyleController = this.styleController;
            this.edtCnpjEmitente.TabIndex = 9;
            this.edtCnpjEmitente.TabStop = false;
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(67, 93);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 9;
            this.edtNumero.Properties.ReadOnly = true;
            this.edtNumero.Size = new System.Drawing.Size(67, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 5;
            this.edtNumero.TabStop = false;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(16, 97);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 4;
            this.lblNumero.Text = "Número :";
            // 
            // edtSerie
            // 
            this.edtSerie.EditValue = "";
            this.edtSerie.Location = new System.Drawing.Point(177, 93);
            this.edtSerie.Name = "edtSerie";
            this.edtSerie.Properties.MaxLength = 3;
            this.edtSerie.Properties.ReadOnly = true;
            this.edtSerie.Size = new System.Drawing.Size(30, 20);
            this.edtSerie.StyleController = this.styleController;
            this.edtSerie.TabIndex = 7;
            this.edtSerie.TabStop = false;
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(140, 97);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(31, 13);
            this.lblSerie.TabIndex = 6;
            this.lblSerie.Text = "Série :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(16, 47);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(67, 43);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(327, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // FormManImpNfeDanfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(412, 164);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.edtSerie);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.edtCnpjEmitente);
            this.Controls.Add(this.lblCnpjEmitente);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.edtChave);
            this.Name = "FormManImpNfeDanfe";
            this.Text = "Nota Destinada";
            this.Shown += new System.EventHandler(this.FormManImpNfeDanfe_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtChave, 0);
            this.Controls.SetChildIndex(this.lblChave, 0);
            this.Controls.SetChildIndex(this.lblCnpjEmitente, 0);
            this.Controls.SetChildIndex(this.edtCnpjEmitente, 0);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.lblSerie, 0);
            this.Controls.SetChildIndex(this.edtSerie, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImpNfeDanfe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnpjEmitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblChave;
        private DevExpress.XtraEditors.TextEdit edtChave;
        private System.Windows.Forms.BindingSource bsImpNfeDanfe;
        private DevExpress.XtraEditors.LabelControl lblCnpjEmitente;
        private DevExpress.XtraEditors.TextEdit edtCnpjEmitente;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.TextEdit edtSerie;
        private DevExpress.XtraEditors.LabelControl lblSerie;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
    }
}
