using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManOprMateriaPrima
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsMateriaPrima = new System.Windows.Forms.BindingSource(this.components);
            this.lkpMateriaPrima = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMatPrima = new DevExpress.XtraEditors.LabelControl();
            this.lblQtdeInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdeIni = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdeConcumida = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorCusto = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdeConsumida = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMateriaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMateriaPrima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeConsumida.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(361, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(441, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 102);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(526, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 104);
            this.panelControlBarra.Size = new System.Drawing.Size(526, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(526, 28);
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
            // lkpMateriaPrima
            // 
            this.lkpMateriaPrima.Location = new System.Drawing.Point(90, 41);
            this.lkpMateriaPrima.Name = "lkpMateriaPrima";
            this.lkpMateriaPrima.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpMateriaPrima.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpMateriaPrima.Size = new System.Drawing.Size(417, 20);
            this.lkpMateriaPrima.StyleController = this.styleController;
            this.lkpMateriaPrima.TabIndex = 1;
            this.lkpMateriaPrima.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMateriaPrima_ButtonClick);
            this.lkpMateriaPrima.Leave += new System.EventHandler(this.lkpMateriaPrima_Leave); 
            // 
            // lblMatPrima
            // 
            this.lblMatPrima.Location = new System.Drawing.Point(12, 45);
            this.lblMatPrima.Name = "lblMatPrima";
            this.lblMatPrima.Size = new System.Drawing.Size(75, 13);
            this.lblMatPrima.TabIndex = 0;
            this.lblMatPrima.Text = "Matéria Prima : ";
            // 
            // lblQtdeInicial
            // 
            this.lblQtdeInicial.Location = new System.Drawing.Point(12, 71);
            this.lblQtdeInicial.Name = "lblQtdeInicial";
            this.lblQtdeInicial.Size = new System.Drawing.Size(61, 13);
            this.lblQtdeInicial.TabIndex = 2;
            this.lblQtdeInicial.Text = "Qtde Inicial :";
            // 
            // edtQtdeIni
            // 
            this.edtQtdeIni.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdeIni.Location = new System.Drawing.Point(90, 67);
            this.edtQtdeIni.Name = "edtQtdeIni";
            this.edtQtdeIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQtdeIni.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdeIni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeIni.Properties.EditFormat.FormatString = "N02";
            this.edtQtdeIni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeIni.Properties.Mask.EditMask = "N02";
            this.edtQtdeIni.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtQtdeIni.Size = new System.Drawing.Size(78, 20);
            this.edtQtdeIni.StyleController = this.styleController;
            this.edtQtdeIni.TabIndex = 3;
            // 
            // lblQtdeConcumida
            // 
            this.lblQtdeConcumida.Location = new System.Drawing.Point(174, 71);
            this.lblQtdeConcumida.Name = "lblQtdeConcumida";
            this.lblQtdeConcumida.Size = new System.Drawing.Size(83, 13);
            this.lblQtdeConcumida.TabIndex = 4;
            this.lblQtdeConcumida.Text = "Qtde Consumida:";
            // 
            // edtValor
            // 
            this.edtValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValor.Location = new System.Drawing.Point(384, 67);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.EditFormat.FormatString = "N04";
            this.edtValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValor.Properties.Mask.EditMask = "N04";
            this.edtValor.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtValor.Size = new System.Drawing.Size(123, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 7;
            // 
            // lblValorCusto
            // 
            this.lblValorCusto.Location = new System.Drawing.Point(347, 71);
            this.lblValorCusto.Name = "lblValorCusto";
            this.lblValorCusto.Size = new System.Drawing.Size(31, 13);
            this.lblValorCusto.TabIndex = 6;
            this.lblValorCusto.Text = "Valor :";
            // 
            // edtQtdeConsumida
            // 
            this.edtQtdeConsumida.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtQtdeConsumida.Location = new System.Drawing.Point(263, 67);
            this.edtQtdeConsumida.Name = "edtQtdeConsumida";
            this.edtQtdeConsumida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtQtdeConsumida.Properties.DisplayFormat.FormatString = "N02";
            this.edtQtdeConsumida.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeConsumida.Properties.EditFormat.FormatString = "N02";
            this.edtQtdeConsumida.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQtdeConsumida.Properties.Mask.EditMask = "N02";
            this.edtQtdeConsumida.Properties.MaxValue = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.edtQtdeConsumida.Size = new System.Drawing.Size(78, 20);
            this.edtQtdeConsumida.StyleController = this.styleController;
            this.edtQtdeConsumida.TabIndex = 5;
            // 
            // FormManOprMateriaPrima
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(526, 140);
            this.Controls.Add(this.edtQtdeConsumida);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblValorCusto);
            this.Controls.Add(this.lblQtdeConcumida);
            this.Controls.Add(this.lblQtdeInicial);
            this.Controls.Add(this.edtQtdeIni);
            this.Controls.Add(this.lkpMateriaPrima);
            this.Controls.Add(this.lblMatPrima);
            this.Name = "FormManOprMateriaPrima";
            this.nameForm = "FormMan";
            this.Text = "Matéria Prima";
            this.Shown += new System.EventHandler(this.FormManOprMateriaPrima_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblMatPrima, 0);
            this.Controls.SetChildIndex(this.lkpMateriaPrima, 0);
            this.Controls.SetChildIndex(this.edtQtdeIni, 0);
            this.Controls.SetChildIndex(this.lblQtdeInicial, 0);
            this.Controls.SetChildIndex(this.lblQtdeConcumida, 0);
            this.Controls.SetChildIndex(this.lblValorCusto, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.edtQtdeConsumida, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMateriaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMateriaPrima.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdeConsumida.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
