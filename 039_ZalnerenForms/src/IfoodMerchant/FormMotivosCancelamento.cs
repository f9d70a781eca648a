/*
 * Shows a dialog where the user picks a cancellation reason from a lookup list. The list is filled
 * in the constructor from trade-list entries keyed by an iFood cancellation-code name. After the
 * dialog closes with OK, callers read the chosen text and code through the two getter properties.
 * Confirm closes the dialog only when a value is selected, and Close returns Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;

#nullable disable
namespace Zalneren.Forms.IfoodMerchant
{
    public class FormMotivosCancelamento : FormMan
    {
        private DevExpress.XtraEditors.LabelControl lblMotivo;
        private BindingSource bsMotivoCanc;
        private LookUpEdit lkpMotivoCancelamento;

        public string getMotivoDescricao
        {
            get
            {
                // This is the text the lookup displays for the selected row, and it is empty when
                // nothing is picked because NullText is "".
                return this.lkpMotivoCancelamento.Text;
            }
        }

        public int getMotivoCodigo
        {
            get
            {
                // Convert.ToInt32 turns a null EditValue into 0, so read this only after OK; a
                // non-numeric value throws.
                return Convert.ToInt32(this.lkpMotivoCancelamento.EditValue);
            }
        }

        private System.ComponentModel.IContainer components = null;

        public FormMotivosCancelamento()
        {
            this.InitializeComponent();
            // The list must be loaded after InitializeComponent, because the lookup editor does
            // not exist before it.
            this.lkpMotivoCancelamento.SetDataSource<TradeListas>(new FuncoesBLL().getTradeListasOrderByHandle("iFoodMerchant-cancellationCode"), "Descricao", "Valor");
            // The rule is attached to the base form's validation provider, so the lookup is
            // checked together with the other validated controls.
            this.dxValidationProvider.SetValidationRule((Control) this.lkpMotivoCancelamento, (DevExpress.XtraEditors.DXErrorProvider.ValidationRuleBase) this.ValidationRuleNotEmpty);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // With no selection, the method returns without setting DialogResult, so the dialog
            // stays open.
            if (this.lkpMotivoCancelamento.EditValue == null)
                return;
            this.DialogResult = DialogResult.OK;
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns bsMotivoCanc, so disposing it releases the binding
            // source too.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Zalneren.Forms.IfoodMerchant.FormMotivosCancelamento));
            this.lblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.bsMotivoCanc = new BindingSource(this.components);
            this.lkpMotivoCancelamento = new DevExpress.XtraEditors.LookUpEdit();
            this.dxValidationProvider.BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.panelControlLinhaBottom).BeginInit();
            this.panelControlBarra.BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.pnlTitulo.BeginInit();
            this.pnlTitulo.SuspendLayout();
            this.styleController.BeginInit();
            ((System.ComponentModel.ISupportInitialize) this.bsMotivoCanc).BeginInit();
            this.lkpMotivoCancelamento.Properties.BeginInit();
            this.SuspendLayout();
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnConfirmar.ImageOptions.Image");
            this.btnConfirmar.Click += new EventHandler(this.btnConfirmar_Click);
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = (System.Drawing.Image) componentResourceManager.GetObject("btnFechar.ImageOptions.Image");
            this.btnFechar.Click += new EventHandler(this.btnFechar_Click);
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 57);
            this.panelControlLinhaBottom.TabIndex = 4;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 59);
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(534, 16);
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.lblMotivo.Location = new System.Drawing.Point(12, 29);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblMotivo.TabIndex = 0;
            this.lblMotivo.Text = "Motivo :";
            this.lkpMotivoCancelamento.Location = new System.Drawing.Point(57, 26);
            this.lkpMotivoCancelamento.Name = "lkpMotivoCancelamento";
            this.lkpMotivoCancelamento.Properties.Buttons.AddRange(new EditorButton[1]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.lkpMotivoCancelamento.Properties.Columns.AddRange(new LookUpColumnInfo[1]
            {
                new LookUpColumnInfo("Descricao", "Descrição")
            });
            this.lkpMotivoCancelamento.Properties.DisplayMember = "Descricao";
            this.lkpMotivoCancelamento.Properties.NullText = "";
            this.lkpMotivoCancelamento.Properties.ShowHeader = false;
            this.lkpMotivoCancelamento.Properties.ValueMember = "Codigo";
            this.lkpMotivoCancelamento.Size = new System.Drawing.Size(452, 20);
            this.lkpMotivoCancelamento.StyleController = (IStyleController) this.styleController;
            this.lkpMotivoCancelamento.TabIndex = 10002;
            this.lkpMotivoCancelamento.ToolTip = "Indicador de presença do comprador no estabelecimento comercial no momento da operação";
            this.lkpMotivoCancelamento.ToolTipIconType = ToolTipIconType.Hand;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.ClientSize = new System.Drawing.Size(534, 95);
            this.Controls.Add((Control) this.lkpMotivoCancelamento);
            this.Controls.Add((Control) this.lblMotivo);
            this.IconOptions.ShowIcon = false;
            this.Name = nameof (FormMotivosCancelamento);
            this.Text = "Motvo Cancelamento";
            this.Controls.SetChildIndex((Control) this.lblMotivo, 0);
            this.Controls.SetChildIndex((Control) this.lkpMotivoCancelamento, 0);
            this.Controls.SetChildIndex((Control) this.panelControlBarra, 0);
            this.Controls.SetChildIndex((Control) this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex((Control) this.pnlTitulo, 0);
            this.dxValidationProvider.EndInit();
            ((System.ComponentModel.ISupportInitialize) this.panelControlLinhaBottom).EndInit();
            this.panelControlBarra.EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.pnlTitulo.EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            this.styleController.EndInit();
            ((System.ComponentModel.ISupportInitialize) this.bsMotivoCanc).EndInit();
            this.lkpMotivoCancelamento.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
