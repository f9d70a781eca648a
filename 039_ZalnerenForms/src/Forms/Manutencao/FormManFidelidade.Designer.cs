namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManFidelidade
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo desse método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFidelidade));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsFidelidade = new System.Windows.Forms.BindingSource(this.components);
            this.lblRegra = new DevExpress.XtraEditors.LabelControl();
            this.edtFatorConversao = new DevExpress.XtraEditors.TextEdit();
            this.lblFatorConversao = new DevExpress.XtraEditors.LabelControl();
            this.edtInformativo = new DevExpress.XtraEditors.MemoEdit();
            this.lblInformativo = new DevExpress.XtraEditors.LabelControl();
            this.lblPlataforma = new DevExpress.XtraEditors.LabelControl();
            this.cbbRegra = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lkpCondicoes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.cbbPlataforma = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFidelidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatorConversao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInformativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(392, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(472, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 215);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(557, 2);
            this.panelControlLinhaBottom.TabIndex = 13;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Size = new System.Drawing.Size(0, 19);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 217);
            this.panelControlBarra.Size = new System.Drawing.Size(557, 36);
            this.panelControlBarra.TabIndex = 14;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(557, 28);
            this.pnlTitulo.TabIndex = 0;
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
            // lblRegra
            // 
            this.lblRegra.Location = new System.Drawing.Point(17, 45);
            this.lblRegra.Name = "lblRegra";
            this.lblRegra.Size = new System.Drawing.Size(36, 13);
            this.lblRegra.TabIndex = 1;
            this.lblRegra.Text = "Regra :";
            // 
            // edtFatorConversao
            // 
            this.edtFatorConversao.EditValue = "";
            this.edtFatorConversao.Location = new System.Drawing.Point(117, 190);
            this.edtFatorConversao.Name = "edtFatorConversao";
            this.edtFatorConversao.Properties.Mask.EditMask = "N02";
            this.edtFatorConversao.Properties.MaxLength = 20;
            this.edtFatorConversao.Size = new System.Drawing.Size(93, 20);
            this.edtFatorConversao.StyleController = this.styleController;
            this.edtFatorConversao.TabIndex = 10;
            // 
            // lblFatorConversao
            // 
            this.lblFatorConversao.Location = new System.Drawing.Point(17, 192);
            this.lblFatorConversao.Name = "lblFatorConversao";
            this.lblFatorConversao.Size = new System.Drawing.Size(88, 13);
            this.lblFatorConversao.TabIndex = 9;
            this.lblFatorConversao.Text = "Fator Conversão :";
            // 
            // edtInformativo
            // 
            this.edtInformativo.EditValue = "";
            this.edtInformativo.Location = new System.Drawing.Point(117, 121);
            this.edtInformativo.Name = "edtInformativo";
            this.edtInformativo.Properties.MaxLength = 255;
            this.edtInformativo.Size = new System.Drawing.Size(417, 62);
            this.edtInformativo.StyleController = this.styleController;
            this.edtInformativo.TabIndex = 8;
            // 
            // lblInformativo
            // 
            this.lblInformativo.Location = new System.Drawing.Point(17, 123);
            this.lblInformativo.Name = "lblInformativo";
            this.lblInformativo.Size = new System.Drawing.Size(63, 13);
            this.lblInformativo.TabIndex = 7;
            this.lblInformativo.Text = "Informativo :";
            // 
            // lblPlataforma
            // 
            this.lblPlataforma.Location = new System.Drawing.Point(322, 192);
            this.lblPlataforma.Name = "lblPlataforma";
            this.lblPlataforma.Size = new System.Drawing.Size(59, 13);
            this.lblPlataforma.TabIndex = 11;
            this.lblPlataforma.Text = "Plataforma :";
            // 
            // cbbRegra
            // 
            this.cbbRegra.EditValue = "Nenhuma";
            this.cbbRegra.Location = new System.Drawing.Point(117, 42);
            this.cbbRegra.Name = "cbbRegra";
            this.cbbRegra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbRegra.Properties.DropDownRows = 4;
            this.cbbRegra.Properties.Items.AddRange(new object[] {
            "Quantidade",
            "Pontos"});
            this.cbbRegra.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbRegra.Size = new System.Drawing.Size(147, 20);
            this.cbbRegra.StyleController = this.styleController;
            this.cbbRegra.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Descrição :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(117, 68);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 30;
            this.edtDescricao.Size = new System.Drawing.Size(417, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 4;
            // 
            // lkpCondicoes
            // 
            this.lkpCondicoes.Location = new System.Drawing.Point(117, 95);
            this.lkpCondicoes.Name = "lkpCondicoes";
            this.lkpCondicoes.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCondicoes.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCondicoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicoes.Size = new System.Drawing.Size(417, 20);
            this.lkpCondicoes.StyleController = this.styleController;
            this.lkpCondicoes.TabIndex = 6;
            this.lkpCondicoes.ToolTip = "Condição para mapeamento";
            this.lkpCondicoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicoes_ButtonClick);
            this.lkpCondicoes.Leave += new System.EventHandler(this.lkpCondicoes_Leave);
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new System.Drawing.Point(17, 98);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 5;
            this.lblCondicao.Text = "Condição :";
            // 
            // cbbPlataforma
            // 
            this.cbbPlataforma.Location = new System.Drawing.Point(387, 189);
            this.cbbPlataforma.Name = "cbbPlataforma";
            this.cbbPlataforma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cbbPlataforma.Size = new System.Drawing.Size(147, 20);
            this.cbbPlataforma.StyleController = this.styleController;
            this.cbbPlataforma.TabIndex = 10036;
            this.cbbPlataforma.Click += new System.EventHandler(this.cbbPlataforma_Click);
            // 
            // FormManFidelidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(557, 253);
            this.Controls.Add(this.cbbPlataforma);
            this.Controls.Add(this.lblCondicao);
            this.Controls.Add(this.lkpCondicoes);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.cbbRegra);
            this.Controls.Add(this.lblPlataforma);
            this.Controls.Add(this.lblInformativo);
            this.Controls.Add(this.edtInformativo);
            this.Controls.Add(this.edtFatorConversao);
            this.Controls.Add(this.lblFatorConversao);
            this.Controls.Add(this.lblRegra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManFidelidade";
            this.Text = "Fidelidade";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblRegra, 0);
            this.Controls.SetChildIndex(this.lblFatorConversao, 0);
            this.Controls.SetChildIndex(this.edtFatorConversao, 0);
            this.Controls.SetChildIndex(this.edtInformativo, 0);
            this.Controls.SetChildIndex(this.lblInformativo, 0);
            this.Controls.SetChildIndex(this.lblPlataforma, 0);
            this.Controls.SetChildIndex(this.cbbRegra, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.lkpCondicoes, 0);
            this.Controls.SetChildIndex(this.lblCondicao, 0);
            this.Controls.SetChildIndex(this.cbbPlataforma, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFidelidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatorConversao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInformativo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbRegra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPlataforma.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bsFidelidade;
        private DevExpress.XtraEditors.LabelControl lblRegra;
        private DevExpress.XtraEditors.TextEdit edtFatorConversao;
        private DevExpress.XtraEditors.LabelControl lblFatorConversao;
        private DevExpress.XtraEditors.MemoEdit edtInformativo;
        private DevExpress.XtraEditors.LabelControl lblInformativo;
        private DevExpress.XtraEditors.LabelControl lblPlataforma;
        private DevExpress.XtraEditors.ComboBoxEdit cbbRegra;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCondicoes;
        private DevExpress.XtraEditors.LabelControl lblCondicao;
        private DevExpress.XtraEditors.ButtonEdit cbbPlataforma;
    }
}
