namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManLgPlanoGrupos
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpPlanoContabil = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPlanoContabil = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigo = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigo = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblClasse = new DevExpress.XtraEditors.LabelControl();
            this.cbbClasse = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNatureza = new DevExpress.XtraEditors.LabelControl();
            this.cbbNatureza = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMascara = new DevExpress.XtraEditors.LabelControl();
            this.edtMascara = new DevExpress.XtraEditors.TextEdit();
            this.chkRateio = new DevExpress.XtraEditors.CheckEdit();
            this.bsLgPlanoGrupos = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlanoContabil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbClasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNatureza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRateio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgPlanoGrupos)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(313, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(393, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 168);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(478, 2);
            this.panelControlLinhaBottom.TabIndex = 13;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 170);
            this.panelControlBarra.Size = new System.Drawing.Size(478, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(478, 28);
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
            // lkpPlanoContabil
            // 
            this.lkpPlanoContabil.Location = new System.Drawing.Point(65, 41);
            this.lkpPlanoContabil.Name = "lkpPlanoContabil";
            this.lkpPlanoContabil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpPlanoContabil.Properties.ReadOnly = true;
            this.lkpPlanoContabil.Size = new System.Drawing.Size(398, 20);
            this.lkpPlanoContabil.StyleController = this.styleController;
            this.lkpPlanoContabil.TabIndex = 1;
            this.lkpPlanoContabil.TabStop = false;
            this.lkpPlanoContabil.Leave += new System.EventHandler(this.lkpPlanoContabil_Leave);
            this.lkpPlanoContabil.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPlanoContabil_ButtonClick);
            // 
            // lblPlanoContabil
            // 
            this.lblPlanoContabil.Location = new System.Drawing.Point(12, 45);
            this.lblPlanoContabil.Name = "lblPlanoContabil";
            this.lblPlanoContabil.Size = new System.Drawing.Size(33, 13);
            this.lblPlanoContabil.TabIndex = 0;
            this.lblPlanoContabil.Text = "Plano :";
            // 
            // edtCodigo
            // 
            this.edtCodigo.Location = new System.Drawing.Point(65, 66);
            this.edtCodigo.Name = "edtCodigo";
            this.edtCodigo.Properties.Mask.PlaceHolder = '0';
            this.edtCodigo.Properties.MaxLength = 9;
            this.edtCodigo.Properties.ReadOnly = true;
            this.edtCodigo.Size = new System.Drawing.Size(64, 20);
            this.edtCodigo.StyleController = this.styleController;
            this.edtCodigo.TabIndex = 3;
            this.edtCodigo.TabStop = false;
            // 
            // lblCodigo
            // 
            this.lblCodigo.Location = new System.Drawing.Point(12, 70);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(40, 13);
            this.lblCodigo.TabIndex = 2;
            this.lblCodigo.Text = "Código :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(197, 66);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(266, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(135, 70);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // lblClasse
            // 
            this.lblClasse.Location = new System.Drawing.Point(12, 95);
            this.lblClasse.Name = "lblClasse";
            this.lblClasse.Size = new System.Drawing.Size(41, 13);
            this.lblClasse.TabIndex = 6;
            this.lblClasse.Text = "Classe : ";
            // 
            // cbbClasse
            // 
            this.cbbClasse.Location = new System.Drawing.Point(65, 91);
            this.cbbClasse.Name = "cbbClasse";
            this.cbbClasse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbbClasse.Properties.Items.AddRange(new object[] {
            "Ativo",
            "Passivo",
            "Receita/Despesa",
            "Outra"});
            this.cbbClasse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbClasse.Size = new System.Drawing.Size(125, 20);
            this.cbbClasse.StyleController = this.styleController;
            this.cbbClasse.TabIndex = 7;
            // 
            // lblNatureza
            // 
            this.lblNatureza.Location = new System.Drawing.Point(197, 95);
            this.lblNatureza.Name = "lblNatureza";
            this.lblNatureza.Size = new System.Drawing.Size(54, 13);
            this.lblNatureza.TabIndex = 8;
            this.lblNatureza.Text = "Natureza : ";
            // 
            // cbbNatureza
            // 
            this.cbbNatureza.Location = new System.Drawing.Point(256, 91);
            this.cbbNatureza.Name = "cbbNatureza";
            this.cbbNatureza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cbbNatureza.Properties.Items.AddRange(new object[] {
            "Credora",
            "Devedora"});
            this.cbbNatureza.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbNatureza.Size = new System.Drawing.Size(207, 20);
            this.cbbNatureza.TabIndex = 9;
            // 
            // lblMascara
            // 
            this.lblMascara.Location = new System.Drawing.Point(12, 120);
            this.lblMascara.Name = "lblMascara";
            this.lblMascara.Size = new System.Drawing.Size(47, 13);
            this.lblMascara.TabIndex = 10;
            this.lblMascara.Text = "Máscara :";
            // 
            // edtMascara
            // 
            this.edtMascara.Location = new System.Drawing.Point(65, 116);
            this.edtMascara.Name = "edtMascara";
            this.edtMascara.Properties.MaxLength = 50;
            this.edtMascara.Size = new System.Drawing.Size(398, 20);
            this.edtMascara.StyleController = this.styleController;
            this.edtMascara.TabIndex = 11;
            // 
            // chkRateio
            // 
            this.chkRateio.Location = new System.Drawing.Point(65, 141);
            this.chkRateio.Name = "chkRateio";
            this.chkRateio.Properties.Caption = "O Grupo possui rateio";
            this.chkRateio.Size = new System.Drawing.Size(132, 19);
            this.chkRateio.TabIndex = 12;
            // 
            // FormManLgPlanoGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(478, 206);
            this.Controls.Add(this.chkRateio);
            this.Controls.Add(this.edtMascara);
            this.Controls.Add(this.lblMascara);
            this.Controls.Add(this.cbbNatureza);
            this.Controls.Add(this.lblNatureza);
            this.Controls.Add(this.cbbClasse);
            this.Controls.Add(this.lblClasse);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtCodigo);
            this.Controls.Add(this.lblCodigo);
            this.Controls.Add(this.lkpPlanoContabil);
            this.Controls.Add(this.lblPlanoContabil);
            this.Name = "FormManLgPlanoGrupos";
            this.Text = " Grupos Contábeis";
            this.Shown += new System.EventHandler(this.FormManLgPlanoGrupos_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblPlanoContabil, 0);
            this.Controls.SetChildIndex(this.lkpPlanoContabil, 0);
            this.Controls.SetChildIndex(this.lblCodigo, 0);
            this.Controls.SetChildIndex(this.edtCodigo, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblClasse, 0);
            this.Controls.SetChildIndex(this.cbbClasse, 0);
            this.Controls.SetChildIndex(this.lblNatureza, 0);
            this.Controls.SetChildIndex(this.cbbNatureza, 0);
            this.Controls.SetChildIndex(this.lblMascara, 0);
            this.Controls.SetChildIndex(this.edtMascara, 0);
            this.Controls.SetChildIndex(this.chkRateio, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlanoContabil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbClasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNatureza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMascara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRateio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLgPlanoGrupos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit lkpPlanoContabil;
        private DevExpress.XtraEditors.LabelControl lblPlanoContabil;
        private DevExpress.XtraEditors.TextEdit edtCodigo;
        private DevExpress.XtraEditors.LabelControl lblCodigo;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl lblClasse;
        private DevExpress.XtraEditors.ComboBoxEdit cbbClasse;
        private DevExpress.XtraEditors.LabelControl lblNatureza;
        private DevExpress.XtraEditors.ComboBoxEdit cbbNatureza;
        private DevExpress.XtraEditors.LabelControl lblMascara;
        private DevExpress.XtraEditors.TextEdit edtMascara;
        private DevExpress.XtraEditors.CheckEdit chkRateio;
        private System.Windows.Forms.BindingSource bsLgPlanoGrupos;
    }
}
