namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManCaixaTerminal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblMaquina = new DevExpress.XtraEditors.LabelControl();
            this.edtMaquina = new DevExpress.XtraEditors.TextEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bsCaixaTerminal = new System.Windows.Forms.BindingSource(this.components);
            this.edtDataAbertura = new DevExpress.XtraEditors.DateEdit();
            this.lblDataAbertura = new DevExpress.XtraEditors.LabelControl();
            this.lblUsuarioAbertura = new DevExpress.XtraEditors.LabelControl();
            this.edtUsuarioAbertura = new DevExpress.XtraEditors.TextEdit();
            this.edtEntradas = new DevExpress.XtraEditors.SpinEdit();
            this.lblEntradas = new DevExpress.XtraEditors.LabelControl();
            this.edtSaidas = new DevExpress.XtraEditors.SpinEdit();
            this.lblSaidas = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaquina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCaixaTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAbertura.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAbertura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuarioAbertura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntradas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaidas.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(333, 5);
            this.btnConfirmar.Visible = false;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(413, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 142);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(498, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 144);
            this.panelControlBarra.Size = new System.Drawing.Size(498, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(498, 28);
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
            // lblMaquina
            // 
            this.lblMaquina.Location = new System.Drawing.Point(11, 90);
            this.lblMaquina.Name = "lblMaquina";
            this.lblMaquina.Size = new System.Drawing.Size(50, 13);
            this.lblMaquina.TabIndex = 10002;
            this.lblMaquina.Text = "Máquina : ";
            // 
            // edtMaquina
            // 
            this.edtMaquina.Enabled = false;
            this.edtMaquina.Location = new System.Drawing.Point(81, 87);
            this.edtMaquina.Name = "edtMaquina";
            this.edtMaquina.Properties.MaxLength = 30;
            this.edtMaquina.Size = new System.Drawing.Size(129, 20);
            this.edtMaquina.StyleController = this.styleController;
            this.edtMaquina.TabIndex = 10003;
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(11, 38);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(39, 13);
            this.lblBanco.TabIndex = 10006;
            this.lblBanco.Text = "Banco : ";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(81, 34);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpBanco.Size = new System.Drawing.Size(407, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 10007;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(81, 60);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(80, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 10009;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 10008;
            this.labelControl1.Text = "Código :";
            // 
            // edtDataAbertura
            // 
            this.edtDataAbertura.CausesValidation = false;
            this.edtDataAbertura.EditValue = null;
            this.edtDataAbertura.Location = new System.Drawing.Point(408, 60);
            this.edtDataAbertura.Name = "edtDataAbertura";
            this.edtDataAbertura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataAbertura.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataAbertura.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataAbertura.Size = new System.Drawing.Size(80, 20);
            this.edtDataAbertura.StyleController = this.styleController;
            this.edtDataAbertura.TabIndex = 11;
            // 
            // lblDataAbertura
            // 
            this.lblDataAbertura.Location = new System.Drawing.Point(352, 62);
            this.lblDataAbertura.Name = "lblDataAbertura";
            this.lblDataAbertura.Size = new System.Drawing.Size(50, 13);
            this.lblDataAbertura.TabIndex = 10;
            this.lblDataAbertura.Text = "Abertura :";
            // 
            // lblUsuarioAbertura
            // 
            this.lblUsuarioAbertura.Location = new System.Drawing.Point(286, 89);
            this.lblUsuarioAbertura.Name = "lblUsuarioAbertura";
            this.lblUsuarioAbertura.Size = new System.Drawing.Size(46, 13);
            this.lblUsuarioAbertura.TabIndex = 10010;
            this.lblUsuarioAbertura.Text = "Usuário : ";
            // 
            // edtUsuarioAbertura
            // 
            this.edtUsuarioAbertura.Enabled = false;
            this.edtUsuarioAbertura.Location = new System.Drawing.Point(338, 86);
            this.edtUsuarioAbertura.Name = "edtUsuarioAbertura";
            this.edtUsuarioAbertura.Properties.MaxLength = 30;
            this.edtUsuarioAbertura.Size = new System.Drawing.Size(150, 20);
            this.edtUsuarioAbertura.StyleController = this.styleController;
            this.edtUsuarioAbertura.TabIndex = 10011;
            // 
            // edtEntradas
            // 
            this.edtEntradas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtEntradas.Location = new System.Drawing.Point(81, 113);
            this.edtEntradas.Name = "edtEntradas";
            this.edtEntradas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtEntradas.Properties.DisplayFormat.FormatString = "N02";
            this.edtEntradas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEntradas.Properties.EditFormat.FormatString = "N02";
            this.edtEntradas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtEntradas.Properties.Mask.EditMask = "N02";
            this.edtEntradas.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtEntradas.Size = new System.Drawing.Size(129, 20);
            this.edtEntradas.StyleController = this.styleController;
            this.edtEntradas.TabIndex = 10013;
            // 
            // lblEntradas
            // 
            this.lblEntradas.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblEntradas.Location = new System.Drawing.Point(11, 116);
            this.lblEntradas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblEntradas.Name = "lblEntradas";
            this.lblEntradas.Size = new System.Drawing.Size(50, 13);
            this.lblEntradas.TabIndex = 10012;
            this.lblEntradas.Text = "Entradas :";
            // 
            // edtSaidas
            // 
            this.edtSaidas.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSaidas.Location = new System.Drawing.Point(338, 112);
            this.edtSaidas.Name = "edtSaidas";
            this.edtSaidas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtSaidas.Properties.DisplayFormat.FormatString = "N02";
            this.edtSaidas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaidas.Properties.EditFormat.FormatString = "N02";
            this.edtSaidas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaidas.Properties.Mask.EditMask = "N02";
            this.edtSaidas.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtSaidas.Size = new System.Drawing.Size(150, 20);
            this.edtSaidas.StyleController = this.styleController;
            this.edtSaidas.TabIndex = 10015;
            // 
            // lblSaidas
            // 
            this.lblSaidas.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSaidas.Location = new System.Drawing.Point(286, 115);
            this.lblSaidas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSaidas.Name = "lblSaidas";
            this.lblSaidas.Size = new System.Drawing.Size(38, 13);
            this.lblSaidas.TabIndex = 10014;
            this.lblSaidas.Text = "Saidas :";
            // 
            // FormManCaixaTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(498, 180);
            this.Controls.Add(this.edtSaidas);
            this.Controls.Add(this.lblSaidas);
            this.Controls.Add(this.edtEntradas);
            this.Controls.Add(this.lblEntradas);
            this.Controls.Add(this.lblUsuarioAbertura);
            this.Controls.Add(this.edtUsuarioAbertura);
            this.Controls.Add(this.edtDataAbertura);
            this.Controls.Add(this.lblDataAbertura);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.lkpBanco);
            this.Controls.Add(this.lblMaquina);
            this.Controls.Add(this.edtMaquina);
            this.Name = "FormManCaixaTerminal";
            this.Text = "Resumo Fechamento Caixa";
            this.Shown += new System.EventHandler(this.FormManCaixaTerminal_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtMaquina, 0);
            this.Controls.SetChildIndex(this.lblMaquina, 0);
            this.Controls.SetChildIndex(this.lkpBanco, 0);
            this.Controls.SetChildIndex(this.lblBanco, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.lblDataAbertura, 0);
            this.Controls.SetChildIndex(this.edtDataAbertura, 0);
            this.Controls.SetChildIndex(this.edtUsuarioAbertura, 0);
            this.Controls.SetChildIndex(this.lblUsuarioAbertura, 0);
            this.Controls.SetChildIndex(this.lblEntradas, 0);
            this.Controls.SetChildIndex(this.edtEntradas, 0);
            this.Controls.SetChildIndex(this.lblSaidas, 0);
            this.Controls.SetChildIndex(this.edtSaidas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMaquina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCaixaTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAbertura.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAbertura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuarioAbertura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEntradas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaidas.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMaquina;
        private DevExpress.XtraEditors.TextEdit edtMaquina;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsCaixaTerminal;
        private DevExpress.XtraEditors.DateEdit edtDataAbertura;
        private DevExpress.XtraEditors.LabelControl lblDataAbertura;
        private DevExpress.XtraEditors.LabelControl lblUsuarioAbertura;
        private DevExpress.XtraEditors.TextEdit edtUsuarioAbertura;
        private DevExpress.XtraEditors.SpinEdit edtEntradas;
        private DevExpress.XtraEditors.LabelControl lblEntradas;
        private DevExpress.XtraEditors.SpinEdit edtSaidas;
        private DevExpress.XtraEditors.LabelControl lblSaidas;
    }
}
