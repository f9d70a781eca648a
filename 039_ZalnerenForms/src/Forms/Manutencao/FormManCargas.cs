/*
 * Edits one Cargas record through four editors that are bound to the Cargas object held by
 * bsCargas. The constructor binds the editors to a new Cargas and sets its Data to the current
 * date. LoadKey swaps in a stored record by key. Save inserts the record when its Handle is 0 and
 * updates it otherwise. AfterPersist returns the Handle.
 */
#region Using

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;

#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManCargas : FormMan
    {
        #region Objetos de tela

        private BindingSource bsCargas;
        private DevExpress.XtraEditors.TextEdit edtNumero;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.DateEdit edtData;
        private DevExpress.XtraEditors.LabelControl lblData;
        private DevExpress.XtraEditors.TextEdit edtVeiculo;
        private DevExpress.XtraEditors.LabelControl lblVeiculo;
        private DevExpress.XtraEditors.LabelControl lblMotorista;
        private DevExpress.XtraEditors.TextEdit edtMotorista;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor

        public FormManCargas()
        {
            InitializeComponent();
            // Every later cast of DataSource to Cargas depends on the source staying a Cargas.
            bsCargas.DataSource = new Cargas();
            edtNumero.DataBindings.Add("EditValue", bsCargas, "Numero");
            edtData.DataBindings.Add("EditValue", bsCargas, "Data");
            edtVeiculo.DataBindings.Add("EditValue", bsCargas, "Veiculo");
            edtMotorista.DataBindings.Add("EditValue", bsCargas, "Motorista");
            // Writes to the same Cargas instance the editors were just bound to.
            setValoresPadroes();
        }

        private void setValoresPadroes()
        {
            (bsCargas.DataSource as Cargas).Data = DateTimeUtil.GetDataAtual();
        }

        #endregion

        #region Métodos

        protected override void LoadKey(object value)
        {
            // value is unboxed straight to int, so it must be a boxed int and not, for example, a
            // long.
            bsCargas.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Cargas>((int)value);
        }

        protected override bool Save()
        {
            if ((bsCargas.DataSource as Cargas).Handle == 0)
            {
                // Records whether Numero was left blank (0), so a failed insert clears only a
                // generated number and keeps one the user typed.
                bool numeroGerado = (bsCargas.DataSource as Cargas).Numero == 0;
                try
                {
                    (bsCargas.DataSource as Cargas).Handle = new HandleBLL().GeraHandle("Cargas", 1);
                    // When Numero is 0 it takes the Handle: a new Handle of 57 gives Numero 57.
                    if ((bsCargas.DataSource as Cargas).Numero == 0)
                        (bsCargas.DataSource as Cargas).Numero = (bsCargas.DataSource as Cargas).Handle;
                    new EntityManagerBLL().InsertAutoTransaction(bsCargas.DataSource as Cargas);
                }
                catch (Exception)
                {
                    (bsCargas.DataSource as Cargas).Handle = 0;
                    if (numeroGerado)
                        (bsCargas.DataSource as Cargas).Numero = 0;
                    // Handle and a generated Numero were cleared above so a retried save is again treated as
                    // an insert and gets a fresh key.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(bsCargas.DataSource as Cargas, (bsCargas.DataSource as Cargas).Handle);

            // Failures leave this method as exceptions, so reaching here means the insert or
            // update call returned.
            return true;
        }

        protected override object AfterPersist()
        {
            return (bsCargas.DataSource as Cargas).Handle;
        }

        private void edtData_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Only a real DateTime is copied onto Data; null or any other type leaves Data as it
            // was.
            if (e.Value != null && e.Value.GetType() == typeof(DateTime))
                (bsCargas.DataSource as Cargas).Data = (DateTime)e.Value;
        }

        #endregion

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// edtData has CausesValidation turned off, and its ParseEditValue event is routed to
        /// edtData_ParseEditValue.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsCargas = new System.Windows.Forms.BindingSource(this.components);
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtVeiculo = new DevExpress.XtraEditors.TextEdit();
            this.lblVeiculo = new DevExpress.XtraEditors.LabelControl();
            this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
            this.edtMotorista = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCargas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotorista.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(256, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(336, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 102);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(421, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 104);
            this.panelControlBarra.Size = new System.Drawing.Size(421, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(421, 28);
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
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(66, 39);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 10;
            this.edtNumero.Size = new System.Drawing.Size(75, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 1;
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(16, 43);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 0;
            this.lblNumero.Text = "Número :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(303, 39);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(100, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(263, 43);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data : ";
            // 
            // edtVeiculo
            // 
            this.edtVeiculo.Location = new System.Drawing.Point(66, 65);
            this.edtVeiculo.Name = "edtVeiculo";
            this.edtVeiculo.Properties.Mask.EditMask = "[A-Z]{3}\\-\\d{4}";
            this.edtVeiculo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtVeiculo.Properties.MaxLength = 8;
            this.edtVeiculo.Size = new System.Drawing.Size(75, 20);
            this.edtVeiculo.StyleController = this.styleController;
            this.edtVeiculo.TabIndex = 5;
            // 
            // lblVeiculo
            // 
            this.lblVeiculo.Location = new System.Drawing.Point(16, 69);
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.Size = new System.Drawing.Size(43, 13);
            this.lblVeiculo.TabIndex = 4;
            this.lblVeiculo.Text = "Veiculo : ";
            // 
            // lblMotorista
            // 
            this.lblMotorista.Location = new System.Drawing.Point(153, 69);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new System.Drawing.Size(52, 13);
            this.lblMotorista.TabIndex = 6;
            this.lblMotorista.Text = "Motorista :";
            // 
            // edtMotorista
            // 
            this.edtMotorista.Location = new System.Drawing.Point(212, 65);
            this.edtMotorista.Name = "edtMotorista";
            this.edtMotorista.Properties.MaxLength = 60;
            this.edtMotorista.Size = new System.Drawing.Size(191, 20);
            this.edtMotorista.StyleController = this.styleController;
            this.edtMotorista.TabIndex = 7;
            // 
            // FormManCargas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(421, 140);
            this.Controls.Add(this.lblMotorista);
            this.Controls.Add(this.edtMotorista);
            this.Controls.Add(this.edtVeiculo);
            this.Controls.Add(this.lblVeiculo);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.edtNumero);
            this.Controls.Add(this.lblNumero);
            this.Name = "FormManCargas";
            this.Text = "Carga";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblNumero, 0);
            this.Controls.SetChildIndex(this.edtNumero, 0);
            this.Controls.SetChildIndex(this.lblData, 0);
            this.Controls.SetChildIndex(this.edtData, 0);
            this.Controls.SetChildIndex(this.lblVeiculo, 0);
            this.Controls.SetChildIndex(this.edtVeiculo, 0);
            this.Controls.SetChildIndex(this.edtMotorista, 0);
            this.Controls.SetChildIndex(this.lblMotorista, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCargas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotorista.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
