using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManMenuItem
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMenuItem;
        private DevExpress.XtraEditors.LabelControl lblClassificacao;
        private DevExpress.XtraEditors.TextEdit edtClassificacao;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LookUpEdit lkpTela;
        private DevExpress.XtraEditors.LabelControl lblTela;
        private DevExpress.XtraEditors.CheckEdit chkAtivo;
        private DevExpress.XtraEditors.CheckEdit chkAtalho;
        private DevExpress.XtraEditors.ButtonEdit edtCaminhoImagem;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtModeloTela;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit edtTextoTela;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit edtVisibilidade;
        private DevExpress.XtraEditors.TextEdit edtPathExecutar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit edtPathExecutarParametros;
        private DevExpress.XtraEditors.LabelControl labelControl7;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsMenuItem = new System.Windows.Forms.BindingSource();
            this.lblClassificacao = new DevExpress.XtraEditors.LabelControl();
            this.edtClassificacao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lkpTela = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTela = new DevExpress.XtraEditors.LabelControl();
            this.chkAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.chkAtalho = new DevExpress.XtraEditors.CheckEdit();
            this.edtCaminhoImagem = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtModeloTela = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtTextoTela = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtVisibilidade = new DevExpress.XtraEditors.TextEdit();
            this.edtPathExecutar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtPathExecutarParametros = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMenuItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClassificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtalho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoImagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModeloTela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoTela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVisibilidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathExecutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathExecutarParametros.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(391, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(471, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 254);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(556, 2);
            this.panelControlLinhaBottom.TabIndex = 20;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 256);
            this.panelControlBarra.Size = new System.Drawing.Size(556, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(556, 28);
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
            // lblClassificacao
            // 
            this.lblClassificacao.Location = new System.Drawing.Point(12, 45);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(71, 13);
            this.lblClassificacao.TabIndex = 0;
            this.lblClassificacao.Text = "Classificação : ";
            // 
            // edtClassificacao
            // 
            this.edtClassificacao.Location = new System.Drawing.Point(154, 41);
            this.edtClassificacao.Name = "edtClassificacao";
            this.edtClassificacao.Properties.MaxLength = 20;
            this.edtClassificacao.Size = new System.Drawing.Size(244, 20);
            this.edtClassificacao.StyleController = this.styleController;
            this.edtClassificacao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 71);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(154, 67);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(386, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            this.edtDescricao.Tag = ".";
            // 
            // lkpTela
            // 
            this.lkpTela.Location = new System.Drawing.Point(154, 93);
            this.lkpTela.Name = "lkpTela";
            this.lkpTela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, false)});
            this.lkpTela.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpTela.Properties.DisplayMember = "Descricao";
            this.lkpTela.Properties.NullText = "";
            this.lkpTela.Properties.ShowHeader = false;
            this.lkpTela.Properties.ValueMember = "Handle";
            this.lkpTela.Size = new System.Drawing.Size(386, 20);
            this.lkpTela.StyleController = this.styleController;
            this.lkpTela.TabIndex = 7;
            this.lkpTela.Tag = ".";
            this.lkpTela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTela_ButtonClick);
            this.lkpTela.Validated += new System.EventHandler(this.lkpTela_Validated);
            // 
            // lblTela
            // 
            this.lblTela.Location = new System.Drawing.Point(12, 97);
            this.lblTela.Name = "lblTela";
            this.lblTela.Size = new System.Drawing.Size(30, 13);
            this.lblTela.TabIndex = 6;
            this.lblTela.Text = "Tela : ";
            // 
            // chkAtivo
            // 
            this.chkAtivo.Location = new System.Drawing.Point(408, 42);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Properties.Caption = "Ativo";
            this.chkAtivo.Size = new System.Drawing.Size(56, 19);
            this.chkAtivo.StyleController = this.styleController;
            this.chkAtivo.TabIndex = 2;
            // 
            // chkAtalho
            // 
            this.chkAtalho.Location = new System.Drawing.Point(481, 42);
            this.chkAtalho.Name = "chkAtalho";
            this.chkAtalho.Properties.Caption = "Atalho";
            this.chkAtalho.Size = new System.Drawing.Size(59, 19);
            this.chkAtalho.StyleController = this.styleController;
            this.chkAtalho.TabIndex = 3;
            // 
            // edtCaminhoImagem
            // 
            this.edtCaminhoImagem.CausesValidation = false;
            this.edtCaminhoImagem.Location = new System.Drawing.Point(154, 118);
            this.edtCaminhoImagem.Name = "edtCaminhoImagem";
            this.edtCaminhoImagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject3, "Limpar Imagem", null, null, true)});
            this.edtCaminhoImagem.Size = new System.Drawing.Size(386, 20);
            this.edtCaminhoImagem.StyleController = this.styleController;
            this.edtCaminhoImagem.TabIndex = 9;
            this.edtCaminhoImagem.Tag = ".";
            this.edtCaminhoImagem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtCaminhoImagem_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 122);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Imagem : ";
            // 
            // edtModeloTela
            // 
            this.edtModeloTela.Location = new System.Drawing.Point(154, 144);
            this.edtModeloTela.Name = "edtModeloTela";
            this.edtModeloTela.Size = new System.Drawing.Size(71, 20);
            this.edtModeloTela.StyleController = this.styleController;
            this.edtModeloTela.TabIndex = 11;
            this.edtModeloTela.Tag = ".";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 148);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Modelo Tela : ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(231, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Text = "Texto Tela : ";
            // 
            // edtTextoTela
            // 
            this.edtTextoTela.Location = new System.Drawing.Point(298, 144);
            this.edtTextoTela.Name = "edtTextoTela";
            this.edtTextoTela.Properties.MaxLength = 100;
            this.edtTextoTela.Size = new System.Drawing.Size(242, 20);
            this.edtTextoTela.StyleController = this.styleController;
            this.edtTextoTela.TabIndex = 13;
            this.edtTextoTela.Tag = ".";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 224);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(61, 13);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "Visibilidade : ";
            // 
            // edtVisibilidade
            // 
            this.edtVisibilidade.Location = new System.Drawing.Point(154, 220);
            this.edtVisibilidade.Name = "edtVisibilidade";
            this.edtVisibilidade.Size = new System.Drawing.Size(71, 20);
            this.edtVisibilidade.StyleController = this.styleController;
            this.edtVisibilidade.TabIndex = 19;
            this.edtVisibilidade.ToolTip = "1-Menu/Atalho; 2-Atalho";
            this.edtVisibilidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // edtPathExecutar
            // 
            this.edtPathExecutar.Location = new System.Drawing.Point(154, 170);
            this.edtPathExecutar.Name = "edtPathExecutar";
            this.edtPathExecutar.Properties.MaxLength = 250;
            this.edtPathExecutar.Size = new System.Drawing.Size(386, 20);
            this.edtPathExecutar.StyleController = this.styleController;
            this.edtPathExecutar.TabIndex = 15;
            this.edtPathExecutar.Tag = ".";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 174);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(78, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Path Executar : ";
            // 
            // edtPathExecutarParametros
            // 
            this.edtPathExecutarParametros.Location = new System.Drawing.Point(154, 195);
            this.edtPathExecutarParametros.Name = "edtPathExecutarParametros";
            this.edtPathExecutarParametros.Size = new System.Drawing.Size(386, 20);
            this.edtPathExecutarParametros.StyleController = this.styleController;
            this.edtPathExecutarParametros.TabIndex = 17;
            this.edtPathExecutarParametros.Tag = ".";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 199);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(136, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Path Executar Parâmetros : ";
            // 
            // FormManMenuItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(556, 292);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.edtPathExecutarParametros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.edtPathExecutar);
            this.Controls.Add(this.edtVisibilidade);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.edtTextoTela);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.edtModeloTela);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtCaminhoImagem);
            this.Controls.Add(this.chkAtalho);
            this.Controls.Add(this.chkAtivo);
            this.Controls.Add(this.lblTela);
            this.Controls.Add(this.lkpTela);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtClassificacao);
            this.Controls.Add(this.lblClassificacao);
            this.Name = "FormManMenuItem";
            this.Text = "Menu Item";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblClassificacao, 0);
            this.Controls.SetChildIndex(this.edtClassificacao, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lkpTela, 0);
            this.Controls.SetChildIndex(this.lblTela, 0);
            this.Controls.SetChildIndex(this.chkAtivo, 0);
            this.Controls.SetChildIndex(this.chkAtalho, 0);
            this.Controls.SetChildIndex(this.edtCaminhoImagem, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtModeloTela, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.edtTextoTela, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.edtVisibilidade, 0);
            this.Controls.SetChildIndex(this.edtPathExecutar, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.edtPathExecutarParametros, 0);
            this.Controls.SetChildIndex(this.labelControl7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMenuItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClassificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAtalho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaminhoImagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModeloTela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoTela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVisibilidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathExecutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathExecutarParametros.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
