using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Zalneren.Forms.Controls;
using System.ComponentModel;
using Zalneren.Forms.Util;
using Zalneren.Forms.Properties;

namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManCadastroDeRelatorio
    {
        private System.ComponentModel.IContainer components = null;

        #region Dispose - GerenciaFechamento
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
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.lblBase = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.bsRelatorios = new System.Windows.Forms.BindingSource();
            this.edtBase = new DevExpress.XtraEditors.ButtonEdit();
            this.lblGrupo = new DevExpress.XtraEditors.LabelControl();
            this.edtGrupo = new DevExpress.XtraEditors.TextEdit();
            this.lblQtdVias = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdVias = new DevExpress.XtraEditors.SpinEdit();
            this.rdgGerenciador = new DevExpress.XtraEditors.RadioGroup();
            this.lblGerenciador = new DevExpress.XtraEditors.LabelControl();
            this.btnDesign = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdVias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgGerenciador.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(418, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(498, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 174);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(583, 2);
            this.panelControlLinhaBottom.TabIndex = 11;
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
            this.panelControlBarra.Controls.Add(this.btnDesign);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 176);
            this.panelControlBarra.Size = new System.Drawing.Size(583, 36);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDesign, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(583, 28);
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
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(12, 97);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(53, 13);
            this.lblDescricao.TabIndex = 5;
            this.lblDescricao.Text = "Descrição :";
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(12, 122);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 7;
            this.lblNome.Text = "Nome :";
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(12, 72);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(44, 13);
            this.lblBase.TabIndex = 3;
            this.lblBase.Text = "Arquivo :";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(88, 93);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Size = new System.Drawing.Size(481, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 6;
            this.edtDescricao.Tag = ".";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(88, 118);
            this.edtNome.Name = "edtNome";
            this.edtNome.Size = new System.Drawing.Size(481, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 8;
            // 
            // edtBase
            // 
            this.edtBase.CausesValidation = false;
            this.edtBase.Location = new System.Drawing.Point(88, 68);
            this.edtBase.Name = "edtBase";
            this.edtBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "Limpar Imagem", null, null, true)});
            this.edtBase.Size = new System.Drawing.Size(481, 20);
            this.edtBase.StyleController = this.styleController;
            this.edtBase.TabIndex = 4;
            this.edtBase.Tag = ".";
            this.edtBase.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtBase_ButtonClick);
            this.edtBase.Leave += new System.EventHandler(this.edtBase_Leave);
            // 
            // lblGrupo
            // 
            this.lblGrupo.Location = new System.Drawing.Point(12, 46);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(36, 13);
            this.lblGrupo.TabIndex = 1;
            this.lblGrupo.Text = "Grupo :";
            // 
            // edtGrupo
            // 
            this.edtGrupo.Location = new System.Drawing.Point(88, 42);
            this.edtGrupo.Name = "edtGrupo";
            this.edtGrupo.Properties.ReadOnly = true;
            this.edtGrupo.Size = new System.Drawing.Size(481, 20);
            this.edtGrupo.StyleController = this.styleController;
            this.edtGrupo.TabIndex = 2;
            this.edtGrupo.TabStop = false;
            // 
            // lblQtdVias
            // 
            this.lblQtdVias.Location = new System.Drawing.Point(12, 147);
            this.lblQtdVias.Name = "lblQtdVias";
            this.lblQtdVias.Size = new System.Drawing.Size(68, 13);
            this.lblQtdVias.TabIndex = 9;
            this.lblQtdVias.Text = "Qtde de Vias :";
            // 
            // edtQtdVias
            // 
            this.edtQtdVias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQtdVias.Location = new System.Drawing.Point(88, 143);
            this.edtQtdVias.Name = "edtQtdVias";
            this.edtQtdVias.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtQtdVias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtQtdVias.Properties.IsFloatValue = false;
            this.edtQtdVias.Properties.Mask.EditMask = "N00";
            this.edtQtdVias.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.edtQtdVias.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQtdVias.Size = new System.Drawing.Size(59, 20);
            this.edtQtdVias.StyleController = this.styleController;
            this.edtQtdVias.TabIndex = 10;
            this.edtQtdVias.ToolTip = "Informe a quantidade de vias para a  impressão do relatório;";
            // 
            // rdgGerenciador
            // 
            this.rdgGerenciador.EditValue = "Crystal";
            this.rdgGerenciador.Location = new System.Drawing.Point(241, 142);
            this.rdgGerenciador.Name = "rdgGerenciador";
            this.rdgGerenciador.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Crystal", "Crystal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("DevExpress", "DevExpress"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Outros", "Outros")});
            this.rdgGerenciador.Size = new System.Drawing.Size(328, 23);
            this.rdgGerenciador.TabIndex = 12;
            // 
            // lblGerenciador
            // 
            this.lblGerenciador.Location = new System.Drawing.Point(170, 146);
            this.lblGerenciador.Name = "lblGerenciador";
            this.lblGerenciador.Size = new System.Drawing.Size(65, 13);
            this.lblGerenciador.TabIndex = 11;
            this.lblGerenciador.Text = "Gerenciador :";
            // 
            // btnDesign
            // 
            this.btnDesign.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDesign.Image = global::Zalneren.Forms.Properties.Resources.wizard;
            this.btnDesign.Location = new System.Drawing.Point(5, 5);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(75, 26);
            this.btnDesign.TabIndex = 8;
            this.btnDesign.Text = "Desenho";
            this.btnDesign.ToolTip = "Desenho do relatório (DevExpress)";
            this.btnDesign.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // FormManCadastroDeRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(583, 212);
            this.Controls.Add(this.lblGerenciador);
            this.Controls.Add(this.rdgGerenciador);
            this.Controls.Add(this.lblQtdVias);
            this.Controls.Add(this.edtQtdVias);
            this.Controls.Add(this.edtGrupo);
            this.Controls.Add(this.lblGrupo);
            this.Controls.Add(this.edtBase);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.lblBase);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.lblNome);
            this.Name = "FormManCadastroDeRelatorio";
            this.Text = "Relatório";
            this.Shown += new System.EventHandler(this.FormManCadastroDeRelatorio_Shown);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblBase, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.edtBase, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblGrupo, 0);
            this.Controls.SetChildIndex(this.edtGrupo, 0);
            this.Controls.SetChildIndex(this.edtQtdVias, 0);
            this.Controls.SetChildIndex(this.lblQtdVias, 0);
            this.Controls.SetChildIndex(this.rdgGerenciador, 0);
            this.Controls.SetChildIndex(this.lblGerenciador, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdVias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgGerenciador.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
