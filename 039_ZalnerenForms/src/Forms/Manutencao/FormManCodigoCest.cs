/*
 * Edits one CodigoCest record through the bsCodigoEst BindingSource, which is the state every
 * override here shares. The constructor binds three editors to a blank record and marks each one
 * as required. LoadKey swaps in a stored record, ValidateBeforeSave blocks a CEST code already in
 * use, and Save persists whatever record is currently bound.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManCodigoCest : FormMan
    {
        private BindingSource bsCodigoEst;
        private DevExpress.XtraEditors.LabelControl lblCest;
        private DevExpress.XtraEditors.TextEdit edtCest;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtRelacaoNcm;
        private DevExpress.XtraEditors.MemoEdit edtDescricao;
        private IContainer components = null;

        public FormManCodigoCest()
        {
            InitializeComponent();

            // A blank entity gives the bindings a source for a new record. Because the editors
            // bind to the BindingSource rather than the entity, LoadKey can later replace the
            // record without rebinding.
            bsCodigoEst.DataSource = new CodigoCest();
            edtCest.DataBindings.Add("EditValue", bsCodigoEst, "Cest");
            edtDescricao.DataBindings.Add("EditValue", bsCodigoEst, "Descricao");
            edtRelacaoNcm.DataBindings.Add("EditValue", bsCodigoEst, "RelacaoNcm");

            dxValidationProvider.SetValidationRule(edtCest, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtRelacaoNcm, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key must be a boxed int, or the cast throws.
            bsCodigoEst.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CodigoCest>((int)value);
        }

        protected override bool Save()
        {
            // Persists the bound object, whether new or loaded. It reports success once this call
            // returns.
            new EntityManagerBLL().SaveAutoTransaction(bsCodigoEst.DataSource);
            return true;
        }

        protected override bool ValidateBeforeSave()
        {
            // Empty text skips the duplicate lookup and is left to the not-empty rule.
            if (!string.IsNullOrEmpty(edtCest.Text))
            {
                // The current record's Handle goes along with the typed code. A true result is
                // treated as a duplicate and stops the save.
                if (new CodigoCestBLL().ValidaInclusaoCodigoCest(edtCest.Text, (bsCodigoEst.DataSource as CodigoCest).Handle))
                {
                    ControlMessage.ShowMessage("Código CEST já cadastrado, por favor informe outro.");
                    // Moves focus only when the editor can take it.
                    if (edtCest.CanFocus) edtCest.Focus();
                    return false;
                }
            }

            return true;
        }
        #region Dispose e Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bsCodigoEst = new System.Windows.Forms.BindingSource();
            this.lblCest = new DevExpress.XtraEditors.LabelControl();
            this.edtCest = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtRelacaoNcm = new DevExpress.XtraEditors.TextEdit();
            this.edtDescricao = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigoEst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRelacaoNcm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(342, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(422, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 204);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(507, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 206);
            this.panelControlBarra.Size = new System.Drawing.Size(507, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(507, 28);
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
            // lblCest
            // 
            this.lblCest.Location = new System.Drawing.Point(9, 47);
            this.lblCest.Name = "lblCest";
            this.lblCest.Size = new System.Drawing.Size(71, 13);
            this.lblCest.TabIndex = 0;
            this.lblCest.Text = "Código CEST : ";
            // 
            // edtCest
            // 
            this.edtCest.EditValue = "";
            this.edtCest.Location = new System.Drawing.Point(86, 43);
            this.edtCest.Name = "edtCest";
            this.edtCest.Properties.MaxLength = 7;
            this.edtCest.Size = new System.Drawing.Size(68, 20);
            this.edtCest.StyleController = this.styleController;
            this.edtCest.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.Location = new System.Drawing.Point(9, 106);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 2;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 174);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Relação NCM : ";
            // 
            // edtRelacaoNcm
            // 
            this.edtRelacaoNcm.Location = new System.Drawing.Point(86, 170);
            this.edtRelacaoNcm.Name = "edtRelacaoNcm";
            this.edtRelacaoNcm.Properties.MaxLength = 60;
            this.edtRelacaoNcm.Size = new System.Drawing.Size(405, 20);
            this.edtRelacaoNcm.StyleController = this.styleController;
            this.edtRelacaoNcm.TabIndex = 5;
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(86, 69);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 600;
            this.edtDescricao.Size = new System.Drawing.Size(405, 94);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 3;
            // 
            // FormManCodigoCest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(507, 242);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.edtRelacaoNcm);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.edtCest);
            this.Controls.Add(this.lblCest);
            this.Name = "FormManCodigoCest";
            this.Text = "Código CEST";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblCest, 0);
            this.Controls.SetChildIndex(this.edtCest, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtRelacaoNcm, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodigoEst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRelacaoNcm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Dispose e Windows Form Designer generated code
    }
}
