namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManEstoque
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.grpAvisa = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtAvisaMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.toolTipControllerMin = new DevExpress.Utils.ToolTipController(this.components);
            this.chkAvisa = new DevExpress.XtraEditors.CheckEdit();
            this.toolTipControllerAvisaMin = new DevExpress.Utils.ToolTipController(this.components);
            this.grpBloqueia = new DevExpress.XtraEditors.GroupControl();
            this.edtBloqueiaMinimo = new DevExpress.XtraEditors.SpinEdit();
            this.toolTipControllerBloq = new DevExpress.Utils.ToolTipController(this.components);
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkBloqueia = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtLocalizacao = new DevExpress.XtraEditors.TextEdit();
            this.bsEstoque = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAvisa)).BeginInit();
            this.grpAvisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAvisaMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBloqueia)).BeginInit();
            this.grpBloqueia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueiaMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLocalizacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(366, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(446, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 190);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(531, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 192);
            this.panelControlBarra.Size = new System.Drawing.Size(531, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(531, 28);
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
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(52, 43);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(461, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(17, 46);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Item :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(52, 69);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpFilial.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome")});
            this.lkpFilial.Properties.NullText = "";
            this.lkpFilial.Properties.ShowHeader = false;
            this.lkpFilial.Size = new System.Drawing.Size(461, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Filial :";
            // 
            // grpAvisa
            // 
            this.grpAvisa.Controls.Add(this.labelControl2);
            this.grpAvisa.Controls.Add(this.edtAvisaMinimo);
            this.grpAvisa.Controls.Add(this.chkAvisa);
            this.grpAvisa.Location = new System.Drawing.Point(17, 95);
            this.grpAvisa.Name = "grpAvisa";
            this.grpAvisa.Size = new System.Drawing.Size(133, 80);
            this.grpAvisa.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(7, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "&Mínimo :";
            // 
            // edtAvisaMinimo
            // 
            this.edtAvisaMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAvisaMinimo.Location = new System.Drawing.Point(52, 50);
            this.edtAvisaMinimo.Name = "edtAvisaMinimo";
            this.edtAvisaMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtAvisaMinimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtAvisaMinimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAvisaMinimo.Properties.EditFormat.FormatString = "N02";
            this.edtAvisaMinimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAvisaMinimo.Properties.Mask.EditMask = "N02";
            this.edtAvisaMinimo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtAvisaMinimo.Size = new System.Drawing.Size(69, 20);
            this.edtAvisaMinimo.StyleController = this.styleController;
            this.edtAvisaMinimo.TabIndex = 2;
            this.edtAvisaMinimo.ToolTip = "Quantidade mínima para avisar.";
            this.edtAvisaMinimo.ToolTipController = this.toolTipControllerMin;
            // 
            // toolTipControllerMin
            // 
            this.toolTipControllerMin.InitialDelay = 100;
            this.toolTipControllerMin.ShowBeak = true;
            // 
            // chkAvisa
            // 
            this.chkAvisa.Location = new System.Drawing.Point(5, 25);
            this.chkAvisa.Name = "chkAvisa";
            this.chkAvisa.Properties.Caption = "&Avisa";
            this.chkAvisa.Size = new System.Drawing.Size(55, 19);
            this.chkAvisa.TabIndex = 0;
            this.chkAvisa.ToolTip = "Avisa quando o estoque ficar abaixo do mínimo.";
            this.chkAvisa.ToolTipController = this.toolTipControllerAvisaMin;
            // 
            // toolTipControllerAvisaMin
            // 
            this.toolTipControllerAvisaMin.InitialDelay = 100;
            this.toolTipControllerAvisaMin.ShowBeak = true;
            // 
            // grpBloqueia
            // 
            this.grpBloqueia.Controls.Add(this.edtBloqueiaMinimo);
            this.grpBloqueia.Controls.Add(this.labelControl3);
            this.grpBloqueia.Controls.Add(this.chkBloqueia);
            this.grpBloqueia.Location = new System.Drawing.Point(158, 95);
            this.grpBloqueia.Name = "grpBloqueia";
            this.grpBloqueia.Size = new System.Drawing.Size(133, 80);
            this.grpBloqueia.TabIndex = 5;
            // 
            // edtBloqueiaMinimo
            // 
            this.edtBloqueiaMinimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtBloqueiaMinimo.Location = new System.Drawing.Point(52, 50);
            this.edtBloqueiaMinimo.Name = "edtBloqueiaMinimo";
            this.edtBloqueiaMinimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtBloqueiaMinimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtBloqueiaMinimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBloqueiaMinimo.Properties.EditFormat.FormatString = "N02";
            this.edtBloqueiaMinimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtBloqueiaMinimo.Properties.Mask.EditMask = "N02";
            this.edtBloqueiaMinimo.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtBloqueiaMinimo.Size = new System.Drawing.Size(69, 20);
            this.edtBloqueiaMinimo.StyleController = this.styleController;
            this.edtBloqueiaMinimo.TabIndex = 2;
            this.edtBloqueiaMinimo.ToolTip = "Quantidade mínima para bloquear.";
            this.edtBloqueiaMinimo.ToolTipController = this.toolTipControllerBloq;
            // 
            // toolTipControllerBloq
            // 
            this.toolTipControllerBloq.InitialDelay = 100;
            this.toolTipControllerBloq.ShowBeak = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(39, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "&Mínimo :";
            // 
            // chkBloqueia
            // 
            this.chkBloqueia.Location = new System.Drawing.Point(5, 25);
            this.chkBloqueia.Name = "chkBloqueia";
            this.chkBloqueia.Properties.Caption = "&Bloqueia";
            this.chkBloqueia.Size = new System.Drawing.Size(75, 19);
            this.chkBloqueia.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(299, 126);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Localização :";
            // 
            // edtLocalizacao
            // 
            this.edtLocalizacao.Location = new System.Drawing.Point(366, 123);
            this.edtLocalizacao.Name = "edtLocalizacao";
            this.edtLocalizacao.Size = new System.Drawing.Size(147, 20);
            this.edtLocalizacao.StyleController = this.styleController;
            this.edtLocalizacao.TabIndex = 7;
            // 
            // FormManEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(531, 228);
            this.Controls.Add(this.edtLocalizacao);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.grpBloqueia);
            this.Controls.Add(this.grpAvisa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Name = "FormManEstoque";
            this.Text = "Estoque Produto";
            this.Shown += new System.EventHandler(this.FormManEstoque_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.grpAvisa, 0);
            this.Controls.SetChildIndex(this.grpBloqueia, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtLocalizacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAvisa)).EndInit();
            this.grpAvisa.ResumeLayout(false);
            this.grpAvisa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAvisaMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBloqueia)).EndInit();
            this.grpBloqueia.ResumeLayout(false);
            this.grpBloqueia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBloqueiaMinimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBloqueia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLocalizacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEstoque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
