/*
 * Edits one CodFiscal record through a BindingSource that feeds four editors. The constructor
 * starts from a blank entity, LoadKey swaps in a stored one, Save inserts or updates depending on
 * whether Handle is zero, and AfterPersist returns that Handle. The bindings point at the
 * BindingSource rather than at the entity, so replacing DataSource refreshes every editor.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using System.ComponentModel;
using System.Windows.Forms;
using Zalneren.Forms.Forms.Manutencao;

namespace Zalneren.Forms.Forms.Manutencao {
    public class FormManCodFiscal : FormMan {
        private BindingSource bsCodFiscal;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private DevExpress.XtraEditors.LabelControl lblEntradaSaida;
        private DevExpress.XtraEditors.ComboBoxEdit cboEntSai;
        private DevExpress.XtraEditors.LabelControl lblCfop;
        private DevExpress.XtraEditors.TextEdit edtCFOP;
        private DevExpress.XtraEditors.CheckEdit chkDevolucao;
        private IContainer components = null;

        public FormManCodFiscal() {
            InitializeComponent();

            // A blank entity gives the bindings an object to read before any record is loaded.
            bsCodFiscal.DataSource = new CodFiscal();

            edtDescricao.DataBindings.Add("EditValue", bsCodFiscal, "Descricao");
            cboEntSai.DataBindings.Add("EditValue", bsCodFiscal, "EntSai");
            edtCFOP.DataBindings.Add("EditValue", bsCodFiscal, "Cfop");
            chkDevolucao.DataBindings.Add("EditValue", bsCodFiscal, "Devolucao");

            dxValidationProvider.SetValidationRule(edtDescricao, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(cboEntSai, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCFOP, ValidationRuleNotEmpty);

        }

        protected override void LoadKey(object value) {

            // The cast assumes the key arrives as a boxed int; any other type throws
            // InvalidCastException.
            bsCodFiscal.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<CodFiscal>((int)value);

        }

        protected override bool Save() {

            // Handle zero marks a record not yet stored, so it is inserted instead of updated.
            if ((this.bsCodFiscal.DataSource as CodFiscal).Handle == 0) {
                try {
                    (this.bsCodFiscal.DataSource as CodFiscal).Handle = new HandleBLL().GeraHandle("Cod_Fiscal", 1);
                    new EntityManagerBLL().InsertAutoTransaction(this.bsCodFiscal.DataSource as CodFiscal);
                }
                catch (System.Exception) {
                    (this.bsCodFiscal.DataSource as CodFiscal).Handle = 0;
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction((CodFiscal)this.bsCodFiscal.DataSource, (this.bsCodFiscal.DataSource as CodFiscal).Handle);

            return true;
        }

        protected override object AfterPersist() {

            return (this.bsCodFiscal.DataSource as CodFiscal).Handle;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Combo text editing is disabled, so EntSai can only be "E" or "S"; CFOP is capped at 5
        /// characters and description at 300.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.bsCodFiscal = new System.Windows.Forms.BindingSource(this.components);
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblEntradaSaida = new DevExpress.XtraEditors.LabelControl();
            this.cboEntSai = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCfop = new DevExpress.XtraEditors.LabelControl();
            this.edtCFOP = new DevExpress.XtraEditors.TextEdit();
            this.chkDevolucao = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEntSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCFOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDevolucao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 104);
            this.panelControlLinhaBottom.TabIndex = 7;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 106);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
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
            this.lblDescricao.Location = new System.Drawing.Point(12, 46);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(56, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(99, 42);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 300;
            this.edtDescricao.Size = new System.Drawing.Size(421, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblEntradaSaida
            // 
            this.lblEntradaSaida.Location = new System.Drawing.Point(12, 72);
            this.lblEntradaSaida.Name = "lblEntradaSaida";
            this.lblEntradaSaida.Size = new System.Drawing.Size(81, 13);
            this.lblEntradaSaida.TabIndex = 2;
            this.lblEntradaSaida.Text = "Entrada / Saída :";
            // 
            // cboEntSai
            // 
            this.cboEntSai.Location = new System.Drawing.Point(99, 68);
            this.cboEntSai.Name = "cboEntSai";
            this.cboEntSai.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboEntSai.Properties.Appearance.Options.UseBackColor = true;
            this.cboEntSai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEntSai.Properties.Items.AddRange(new object[] {
            "E",
            "S"});
            this.cboEntSai.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboEntSai.Size = new System.Drawing.Size(95, 20);
            this.cboEntSai.StyleController = this.styleController;
            this.cboEntSai.TabIndex = 3;
            // 
            // lblCfop
            // 
            this.lblCfop.Location = new System.Drawing.Point(200, 73);
            this.lblCfop.Name = "lblCfop";
            this.lblCfop.Size = new System.Drawing.Size(34, 13);
            this.lblCfop.TabIndex = 4;
            this.lblCfop.Text = "CFOP :";
            // 
            // edtCFOP
            // 
            this.edtCFOP.Location = new System.Drawing.Point(240, 69);
            this.edtCFOP.Name = "edtCFOP";
            this.edtCFOP.Properties.MaxLength = 5;
            this.edtCFOP.Size = new System.Drawing.Size(95, 20);
            this.edtCFOP.StyleController = this.styleController;
            this.edtCFOP.TabIndex = 5;
            // 
            // chkDevolucao
            // 
            this.chkDevolucao.Location = new System.Drawing.Point(341, 70);
            this.chkDevolucao.Name = "chkDevolucao";
            this.chkDevolucao.Properties.Caption = "Devolução ";
            this.chkDevolucao.Size = new System.Drawing.Size(75, 19);
            this.chkDevolucao.TabIndex = 6;
            // 
            // FormManCodFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(534, 142);
            this.Controls.Add(this.chkDevolucao);
            this.Controls.Add(this.edtCFOP);
            this.Controls.Add(this.lblCfop);
            this.Controls.Add(this.cboEntSai);
            this.Controls.Add(this.lblEntradaSaida);
            this.Controls.Add(this.edtDescricao);
            this.Controls.Add(this.lblDescricao);
            this.Name = "FormManCodFiscal";
            this.Text = "Código Fiscal";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblDescricao, 0);
            this.Controls.SetChildIndex(this.edtDescricao, 0);
            this.Controls.SetChildIndex(this.lblEntradaSaida, 0);
            this.Controls.SetChildIndex(this.cboEntSai, 0);
            this.Controls.SetChildIndex(this.lblCfop, 0);
            this.Controls.SetChildIndex(this.edtCFOP, 0);
            this.Controls.SetChildIndex(this.chkDevolucao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCodFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEntSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCFOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDevolucao.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
