namespace Zalneren.Forms.Forms.Rotina
{
  partial class FormRotDuplicarPessoaVigencia
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.gpbVigenciaOrigem = new DevExpress.XtraEditors.GroupControl();
            this.ckbOrigAtiva = new DevExpress.XtraEditors.CheckEdit();
            this.edtOrigPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblOrigPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtOrigDataFim = new DevExpress.XtraEditors.DateEdit();
            this.lblOrigDataIni = new DevExpress.XtraEditors.LabelControl();
            this.lblOrigDataFim = new DevExpress.XtraEditors.LabelControl();
            this.edtOrigDataIni = new DevExpress.XtraEditors.DateEdit();
            this.gpbVigenciaDestino = new DevExpress.XtraEditors.GroupControl();
            this.lblDestPercReajuste = new DevExpress.XtraEditors.LabelControl();
            this.edtDestPercReajuste = new DevExpress.XtraEditors.SpinEdit();
            this.edtDestPessoa = new DevExpress.XtraEditors.TextEdit();
            this.lblDestPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtDestDataFim = new DevExpress.XtraEditors.DateEdit();
            this.lblDestDataIni = new DevExpress.XtraEditors.LabelControl();
            this.lblDestDataFim = new DevExpress.XtraEditors.LabelControl();
            this.edtDestDataIni = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbVigenciaOrigem)).BeginInit();
            this.gpbVigenciaOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbOrigAtiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataFim.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbVigenciaDestino)).BeginInit();
            this.gpbVigenciaDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestPercReajuste.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataFim.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataIni.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataIni.Properties)).BeginInit();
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 207);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(542, 36);
            this.panelControlBarra.TabIndex = 7;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(377, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(457, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // gpbVigenciaOrigem
            // 
            this.gpbVigenciaOrigem.Controls.Add(this.ckbOrigAtiva);
            this.gpbVigenciaOrigem.Controls.Add(this.edtOrigPessoa);
            this.gpbVigenciaOrigem.Controls.Add(this.lblOrigPessoa);
            this.gpbVigenciaOrigem.Controls.Add(this.edtOrigDataFim);
            this.gpbVigenciaOrigem.Controls.Add(this.lblOrigDataIni);
            this.gpbVigenciaOrigem.Controls.Add(this.lblOrigDataFim);
            this.gpbVigenciaOrigem.Controls.Add(this.edtOrigDataIni);
            this.gpbVigenciaOrigem.Location = new System.Drawing.Point(12, 12);
            this.gpbVigenciaOrigem.Name = "gpbVigenciaOrigem";
            this.gpbVigenciaOrigem.Size = new System.Drawing.Size(513, 85);
            this.gpbVigenciaOrigem.TabIndex = 0;
            this.gpbVigenciaOrigem.TabStop = true;
            this.gpbVigenciaOrigem.Text = "Vigência Origem";
            // 
            // ckbOrigAtiva
            // 
            this.ckbOrigAtiva.EditValue = true;
            this.ckbOrigAtiva.Enabled = false;
            this.ckbOrigAtiva.Location = new System.Drawing.Point(369, 57);
            this.ckbOrigAtiva.Name = "ckbOrigAtiva";
            this.ckbOrigAtiva.Properties.Caption = "Ativa";
            this.ckbOrigAtiva.Properties.ValueChecked = false;
            this.ckbOrigAtiva.Properties.ValueUnchecked = true;
            this.ckbOrigAtiva.Size = new System.Drawing.Size(67, 19);
            this.ckbOrigAtiva.TabIndex = 10007;
            this.ckbOrigAtiva.TabStop = false;
            // 
            // edtOrigPessoa
            // 
            this.edtOrigPessoa.Enabled = false;
            this.edtOrigPessoa.Location = new System.Drawing.Point(87, 31);
            this.edtOrigPessoa.Name = "edtOrigPessoa";
            this.edtOrigPessoa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtOrigPessoa.Properties.Appearance.Options.UseBackColor = true;
            this.edtOrigPessoa.Properties.MaxLength = 60;
            this.edtOrigPessoa.Size = new System.Drawing.Size(413, 20);
            this.edtOrigPessoa.StyleController = this.styleController;
            this.edtOrigPessoa.TabIndex = 1;
            this.edtOrigPessoa.TabStop = false;
            // 
            // lblOrigPessoa
            // 
            this.lblOrigPessoa.Location = new System.Drawing.Point(15, 35);
            this.lblOrigPessoa.Name = "lblOrigPessoa";
            this.lblOrigPessoa.Size = new System.Drawing.Size(47, 13);
            this.lblOrigPessoa.TabIndex = 0;
            this.lblOrigPessoa.Text = "Pessoa  : ";
            // 
            // edtOrigDataFim
            // 
            this.edtOrigDataFim.CausesValidation = false;
            this.edtOrigDataFim.EditValue = null;
            this.edtOrigDataFim.Enabled = false;
            this.edtOrigDataFim.Location = new System.Drawing.Point(258, 56);
            this.edtOrigDataFim.Name = "edtOrigDataFim";
            this.edtOrigDataFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtOrigDataFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtOrigDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtOrigDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtOrigDataFim.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtOrigDataFim.Size = new System.Drawing.Size(90, 20);
            this.edtOrigDataFim.StyleController = this.styleController;
            this.edtOrigDataFim.TabIndex = 5;
            this.edtOrigDataFim.TabStop = false;
            // 
            // lblOrigDataIni
            // 
            this.lblOrigDataIni.Location = new System.Drawing.Point(15, 60);
            this.lblOrigDataIni.Name = "lblOrigDataIni";
            this.lblOrigDataIni.Size = new System.Drawing.Size(66, 13);
            this.lblOrigDataIni.TabIndex = 2;
            this.lblOrigDataIni.Text = "Data Inicial  : ";
            // 
            // lblOrigDataFim
            // 
            this.lblOrigDataFim.Location = new System.Drawing.Point(194, 60);
            this.lblOrigDataFim.Name = "lblOrigDataFim";
            this.lblOrigDataFim.Size = new System.Drawing.Size(61, 13);
            this.lblOrigDataFim.TabIndex = 4;
            this.lblOrigDataFim.Text = "Data Final  : ";
            // 
            // edtOrigDataIni
            // 
            this.edtOrigDataIni.CausesValidation = false;
            this.edtOrigDataIni.EditValue = null;
            this.edtOrigDataIni.Enabled = false;
            this.edtOrigDataIni.Location = new System.Drawing.Point(87, 56);
            this.edtOrigDataIni.Name = "edtOrigDataIni";
            this.edtOrigDataIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtOrigDataIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtOrigDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtOrigDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtOrigDataIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtOrigDataIni.Size = new System.Drawing.Size(90, 20);
            this.edtOrigDataIni.StyleController = this.styleController;
            this.edtOrigDataIni.TabIndex = 3;
            this.edtOrigDataIni.TabStop = false;
            // 
            // gpbVigenciaDestino
            // 
            this.gpbVigenciaDestino.Controls.Add(this.lblDestPercReajuste);
            this.gpbVigenciaDestino.Controls.Add(this.edtDestPercReajuste);
            this.gpbVigenciaDestino.Controls.Add(this.edtDestPessoa);
            this.gpbVigenciaDestino.Controls.Add(this.lblDestPessoa);
            this.gpbVigenciaDestino.Controls.Add(this.edtDestDataFim);
            this.gpbVigenciaDestino.Controls.Add(this.lblDestDataIni);
            this.gpbVigenciaDestino.Controls.Add(this.lblDestDataFim);
            this.gpbVigenciaDestino.Controls.Add(this.edtDestDataIni);
            this.gpbVigenciaDestino.Location = new System.Drawing.Point(12, 108);
            this.gpbVigenciaDestino.Name = "gpbVigenciaDestino";
            this.gpbVigenciaDestino.Size = new System.Drawing.Size(513, 85);
            this.gpbVigenciaDestino.TabIndex = 1;
            this.gpbVigenciaDestino.TabStop = true;
            this.gpbVigenciaDestino.Text = "Vigência Destino";
            // 
            // lblDestPercReajuste
            // 
            this.lblDestPercReajuste.Location = new System.Drawing.Point(371, 59);
            this.lblDestPercReajuste.Name = "lblDestPercReajuste";
            this.lblDestPercReajuste.Size = new System.Drawing.Size(70, 13);
            this.lblDestPercReajuste.TabIndex = 6;
            this.lblDestPercReajuste.Text = "% Reajuste  : ";
            // 
            // edtDestPercReajuste
            // 
            this.edtDestPercReajuste.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDestPercReajuste.Location = new System.Drawing.Point(449, 57);
            this.edtDestPercReajuste.Name = "edtDestPercReajuste";
            this.edtDestPercReajuste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtDestPercReajuste.Properties.DisplayFormat.FormatString = "N02";
            this.edtDestPercReajuste.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDestPercReajuste.Properties.EditFormat.FormatString = "N02";
            this.edtDestPercReajuste.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDestPercReajuste.Properties.Mask.EditMask = "N02";
            this.edtDestPercReajuste.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtDestPercReajuste.Size = new System.Drawing.Size(51, 20);
            this.edtDestPercReajuste.StyleController = this.styleController;
            this.edtDestPercReajuste.TabIndex = 7;
            this.edtDestPercReajuste.ToolTip = "Percentual de reajuste que será aplicado no preços";
            // 
            // edtDestPessoa
            // 
            this.edtDestPessoa.Enabled = false;
            this.edtDestPessoa.Location = new System.Drawing.Point(87, 31);
            this.edtDestPessoa.Name = "edtDestPessoa";
            this.edtDestPessoa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDestPessoa.Properties.Appearance.Options.UseBackColor = true;
            this.edtDestPessoa.Properties.MaxLength = 60;
            this.edtDestPessoa.Size = new System.Drawing.Size(413, 20);
            this.edtDestPessoa.StyleController = this.styleController;
            this.edtDestPessoa.TabIndex = 1;
            this.edtDestPessoa.TabStop = false;
            // 
            // lblDestPessoa
            // 
            this.lblDestPessoa.Location = new System.Drawing.Point(15, 35);
            this.lblDestPessoa.Name = "lblDestPessoa";
            this.lblDestPessoa.Size = new System.Drawing.Size(47, 13);
            this.lblDestPessoa.TabIndex = 0;
            this.lblDestPessoa.Text = "Pessoa  : ";
            // 
            // edtDestDataFim
            // 
            this.edtDestDataFim.CausesValidation = false;
            this.edtDestDataFim.EditValue = null;
            this.edtDestDataFim.Location = new System.Drawing.Point(258, 56);
            this.edtDestDataFim.Name = "edtDestDataFim";
            this.edtDestDataFim.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDestDataFim.Properties.Appearance.Options.UseBackColor = true;
            this.edtDestDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDestDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDestDataFim.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDestDataFim.Size = new System.Drawing.Size(90, 20);
            this.edtDestDataFim.StyleController = this.styleController;
            this.edtDestDataFim.TabIndex = 5;
            // 
            // lblDestDataIni
            // 
            this.lblDestDataIni.Location = new System.Drawing.Point(15, 60);
            this.lblDestDataIni.Name = "lblDestDataIni";
            this.lblDestDataIni.Size = new System.Drawing.Size(66, 13);
            this.lblDestDataIni.TabIndex = 2;
            this.lblDestDataIni.Text = "Data Inicial  : ";
            // 
            // lblDestDataFim
            // 
            this.lblDestDataFim.Location = new System.Drawing.Point(194, 60);
            this.lblDestDataFim.Name = "lblDestDataFim";
            this.lblDestDataFim.Size = new System.Drawing.Size(61, 13);
            this.lblDestDataFim.TabIndex = 4;
            this.lblDestDataFim.Text = "Data Final  : ";
            // 
            // edtDestDataIni
            // 
            this.edtDestDataIni.CausesValidation = false;
            this.edtDestDataIni.EditValue = null;
            this.edtDestDataIni.Location = new System.Drawing.Point(87, 56);
            this.edtDestDataIni.Name = "edtDestDataIni";
            this.edtDestDataIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtDestDataIni.Properties.Appearance.Options.UseBackColor = true;
            this.edtDestDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDestDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDestDataIni.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDestDataIni.Size = new System.Drawing.Size(90, 20);
            this.edtDestDataIni.StyleController = this.styleController;
            this.edtDestDataIni.TabIndex = 3;
            // 
            // FormRotDuplicarPessoaVigencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 243);
            this.Controls.Add(this.gpbVigenciaDestino);
            this.Controls.Add(this.gpbVigenciaOrigem);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotDuplicarPessoaVigencia";
            this.Text = "Duplicar Vigência Preço Itens";
            this.Shown += new System.EventHandler(this.FormRotDuplicarPessoaVigencia_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbVigenciaOrigem)).EndInit();
            this.gpbVigenciaOrigem.ResumeLayout(false);
            this.gpbVigenciaOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbOrigAtiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataFim.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrigDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbVigenciaDestino)).EndInit();
            this.gpbVigenciaDestino.ResumeLayout(false);
            this.gpbVigenciaDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestPercReajuste.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataFim.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataIni.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDestDataIni.Properties)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion

      private DevExpress.XtraEditors.PanelControl panelControlBarra;
    public DevExpress.XtraEditors.SimpleButton btnConfirmar;
    public DevExpress.XtraEditors.SimpleButton btnFechar;

    private DevExpress.XtraEditors.GroupControl gpbVigenciaOrigem;
    private DevExpress.XtraEditors.LabelControl lblOrigDataIni;
    private DevExpress.XtraEditors.LabelControl lblOrigDataFim;
    private DevExpress.XtraEditors.LabelControl lblOrigPessoa;
    private DevExpress.XtraEditors.GroupControl gpbVigenciaDestino;
    private DevExpress.XtraEditors.TextEdit edtDestPessoa;
    private DevExpress.XtraEditors.LabelControl lblDestPessoa;
    private DevExpress.XtraEditors.DateEdit edtDestDataFim;
    private DevExpress.XtraEditors.LabelControl lblDestDataIni;
    private DevExpress.XtraEditors.LabelControl lblDestDataFim;
    private DevExpress.XtraEditors.DateEdit edtDestDataIni;
    private DevExpress.XtraEditors.LabelControl lblDestPercReajuste;
    protected DevExpress.XtraEditors.SpinEdit edtDestPercReajuste;
    public DevExpress.XtraEditors.DateEdit edtOrigDataFim;
    public DevExpress.XtraEditors.DateEdit edtOrigDataIni;
    public DevExpress.XtraEditors.TextEdit edtOrigPessoa;
    private DevExpress.XtraEditors.CheckEdit ckbOrigAtiva;
  }
}
