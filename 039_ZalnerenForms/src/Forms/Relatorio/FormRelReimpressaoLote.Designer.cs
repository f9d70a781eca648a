using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler.UI;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Form.UtilControls;
namespace Zalneren.Forms.Forms.Relatorio
{
    partial class FormRelReimpressaoLote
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

        private void InitializeComponent()
        {
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboSituacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.edtMarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.edtClientes = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Appearance.Options.UseForeColor = true;
            this.panel1.Location = new System.Drawing.Point(2, 273);
            this.panel1.LookAndFeel.UseWindowsXPTheme = true;
            this.panel1.Size = new System.Drawing.Size(460, 36);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnVisualizar.Location = new System.Drawing.Point(295, 5);
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.edtDesmarcarTodos);
            this.panelControl3.Controls.Add(this.edtMarcarTodos);
            this.panelControl3.Controls.Add(this.edtClientes);
            this.panelControl3.Controls.Add(this.cboSituacao);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Size = new System.Drawing.Size(460, 271);
            this.panelControl3.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl5.Size = new System.Drawing.Size(464, 311);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(375, 5);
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
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Cliente :";
            // 
            // cboSituacao
            // 
            this.cboSituacao.EditValue = "Impresso";
            this.cboSituacao.Location = new System.Drawing.Point(64, 234);
            this.cboSituacao.Name = "cboSituacao";
            this.cboSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSituacao.Properties.Items.AddRange(new object[] {
            "Impresso",
            "Não Impresso",
            "Todos"});
            this.cboSituacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSituacao.Size = new System.Drawing.Size(257, 20);
            this.cboSituacao.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 237);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Situação :";
            // 
            // edtDesmarcarTodos
            // 
            this.edtDesmarcarTodos.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.edtDesmarcarTodos.Location = new System.Drawing.Point(327, 194);
            this.edtDesmarcarTodos.Name = "edtDesmarcarTodos";
            this.edtDesmarcarTodos.Size = new System.Drawing.Size(121, 34);
            this.edtDesmarcarTodos.TabIndex = 3;
            this.edtDesmarcarTodos.TabStop = false;
            this.edtDesmarcarTodos.Text = "&Desmarcar Todos";
            this.edtDesmarcarTodos.Click += new System.EventHandler(this.edtDesmarcarTodos_Click);
            // 
            // edtMarcarTodos
            // 
            this.edtMarcarTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.edtMarcarTodos.Location = new System.Drawing.Point(212, 194);
            this.edtMarcarTodos.Name = "edtMarcarTodos";
            this.edtMarcarTodos.Size = new System.Drawing.Size(109, 34);
            this.edtMarcarTodos.TabIndex = 2;
            this.edtMarcarTodos.TabStop = false;
            this.edtMarcarTodos.Text = "&Marcar Todos";
            this.edtMarcarTodos.Click += new System.EventHandler(this.edtMarcarTodos_Click);
            // 
            // edtClientes
            // 
            this.edtClientes.IncrementalSearch = true;
            this.edtClientes.Location = new System.Drawing.Point(10, 32);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Size = new System.Drawing.Size(438, 156);
            this.edtClientes.StyleController = this.styleController;
            this.edtClientes.TabIndex = 1;
            // 
            // FormRelReimpressaoLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(464, 311);
            this.Name = "FormRelReimpressaoLote";
            this.Text = "Reimprimir Lote";
            this.Shown += new System.EventHandler(this.FormRelReimpressaoLote_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboSituacao;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton edtDesmarcarTodos;
        private DevExpress.XtraEditors.SimpleButton edtMarcarTodos;
        private DevExpress.XtraEditors.CheckedListBoxControl edtClientes;

    }
}
