/*
 * Displays one movement's date, account and value, and checks that an edited value does not exceed
 * the movement's current value. The caller assigns movimentos before the form is shown. The Shown
 * handler copies that object's fields into the labels and spin editor. Confirmar then runs
 * ValidarCampos against the same object.
 */
using DevExpress.XtraGrid.Columns;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NHibernate.Criterion;
using NHibernate;
using DevExpress.XtraEditors;
using System.Drawing.Design;


namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinAlteracaoMovimento : FormBase
    {
        private LabelControl lblData;
        private LabelControl lblDtMov;
        private LabelControl lblConta;
        private SpinEdit edtValorMov;
        private LabelControl labelControl9;
        protected PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        private DevExpress.XtraEditors.LabelControl lblCtaCtb;

        /// <summary>
        /// Must be set before the form is shown. If it stays null, the labels keep their "."
        /// placeholder, the editor stays at 0 and ValidarCampos always returns true.
        /// </summary>
        public Movimentos movimentos { get; set; }

        public bool _Alterado { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormRotFinAlteracaoMovimento()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormRotFinAlteracaoMovimento_Shown(object sender, EventArgs e)
        {
            if (movimentos != null)
            {
                lblDtMov.Text = DateTimeUtil.DateTimeToStr(movimentos.Data);
                // A movement without an account shows an empty account label instead of
                // dereferencing null.
                lblCtaCtb.Text = movimentos.LgPctaHandle != null ? movimentos.LgPctaHandle.Reduzido_Descricao : "";
                edtValorMov.EditValue = movimentos.Valor;

            }
        }

        private Boolean ValidarCampos()
        {
            // The limit is inclusive. With Valor 100, entering 100 passes; entering 120 shows the
            // message, puts focus back on the editor and returns false.
            if (movimentos != null && (decimal)edtValorMov.EditValue > movimentos.Valor)
            {
                ControlMessage.ShowMessage("O valor do enquadramento não poder maior que" + movimentos.Valor);
                if (edtValorMov.CanFocus) edtValorMov.Focus();
                return false;
            }

            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblDtMov = new DevExpress.XtraEditors.LabelControl();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.edtValorMov = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblCtaCtb = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 12);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "Data : ";
            // 
            // lblDtMov
            // 
            this.lblDtMov.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDtMov.Location = new System.Drawing.Point(51, 12);
            this.lblDtMov.Name = "lblDtMov";
            this.lblDtMov.Size = new System.Drawing.Size(4, 13);
            this.lblDtMov.TabIndex = 1;
            this.lblDtMov.Text = ".";
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(12, 31);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(39, 13);
            this.lblConta.TabIndex = 2;
            this.lblConta.Text = "Conta : ";
            // 
            // edtValorMov
            // 
            this.edtValorMov.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorMov.Location = new System.Drawing.Point(51, 47);
            this.edtValorMov.Name = "edtValorMov";
            this.edtValorMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtValorMov.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorMov.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorMov.Properties.EditFormat.FormatString = "N02";
            this.edtValorMov.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorMov.Properties.Mask.EditMask = "N02";
            this.edtValorMov.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorMov.Size = new System.Drawing.Size(92, 20);
            this.edtValorMov.StyleController = this.styleController;
            this.edtValorMov.TabIndex = 5;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 51);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(31, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Valor :";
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 76);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(277, 36);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(112, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(192, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblCtaCtb
            // 
            this.lblCtaCtb.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblCtaCtb.Location = new System.Drawing.Point(51, 31);
            this.lblCtaCtb.Name = "lblCtaCtb";
            this.lblCtaCtb.Size = new System.Drawing.Size(4, 13);
            this.lblCtaCtb.TabIndex = 3;
            this.lblCtaCtb.Text = ".";
            // 
            // FormRotFinAlteracaoMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(277, 112);
            this.Controls.Add(this.lblCtaCtb);
            this.Controls.Add(this.panelControlBarra);
            this.Controls.Add(this.edtValorMov);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.lblConta);
            this.Controls.Add(this.lblDtMov);
            this.Controls.Add(this.lblData);
            this.Name = "FormRotFinAlteracaoMovimento";
            this.nameForm = "FormBase";
            this.Text = "Alteração do Enquadramento";
            this.Shown += new System.EventHandler(this.FormRotFinAlteracaoMovimento_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
