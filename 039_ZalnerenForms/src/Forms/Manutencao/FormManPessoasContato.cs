/*
 * A maintenance form for editing one contact record of a person, with contact text and a note,
 * held as a PessoasContato entity behind a BindingSource. The constructor binds both editors to a
 * new empty entity, and LoadKey swaps in a stored record. Save links the caller-set pessoa and
 * pessoaComplemento to the entity. It then inserts the record when Handle is 0, or updates it
 * otherwise, stamping the user and the current date and time.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPessoasContato : Zalneren.Forms.FormMan
    {
        private DevExpress.XtraEditors.TextEdit edtObservacao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtContato;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BindingSource bsPessoasContato;
        /// <summary>
        /// The caller must set pessoa and pessoaComplemento before Save runs, because Save copies
        /// both onto the entity as they are.
        /// </summary>
        public Pessoas pessoa { get; set; }
        public PessoasComplemento pessoaComplemento { get; set; }
        private System.ComponentModel.IContainer components = null;

        public FormManPessoasContato()
        {
            InitializeComponent();

            // An empty entity gives the bindings a target, so a record typed in from scratch
            // reaches Save with its Handle still unset.
            bsPessoasContato.DataSource = new PessoasContato();
            edtContato.DataBindings.Add("EditValue", bsPessoasContato, "Contato"); //Campo String
            edtObservacao.DataBindings.Add("EditValue", bsPessoasContato, "Obs"); //Campo String

            // Only the contact field is required; the note may stay empty.
            dxValidationProvider.SetValidationRule(edtContato, ValidationRuleNotSelected);
        }

        /// <summary>
        /// Método que realizar a carga do Objeto
        /// </summary>
        /// <param name="value"></param>
        protected override void LoadKey(object value)
        {
            // The value must be a boxed int, or the cast throws. Setting DataSource here rebinds
            // both editors to the loaded record.
            bsPessoasContato.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasContato>((int)value);
        }

        protected override bool Save()
        {
            (this.bsPessoasContato.DataSource as PessoasContato).PecHandle = pessoaComplemento;
            (this.bsPessoasContato.DataSource as PessoasContato).PesHandle = pessoa;

            // A Handle of 0 marks a record that has not been stored yet, so it takes the insert
            // path.
            if ((this.bsPessoasContato.DataSource as PessoasContato).Handle == 0)
            {
                try
                {
                    (this.bsPessoasContato.DataSource as PessoasContato).Handle = new HandleBLL().GeraHandle("PESSOAS_CONTATO", 1);
                    (this.bsPessoasContato.DataSource as PessoasContato).IUsu = GlobalUsuario.Usuario.Login;
                    (this.bsPessoasContato.DataSource as PessoasContato).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                    (this.bsPessoasContato.DataSource as PessoasContato).IHora = DateTimeUtil.RemoveData(DateTime.Now);

                    new EntityManagerBLL().InsertAutoTransaction(this.bsPessoasContato.DataSource as PessoasContato);
                }
                catch (Exception)
                {
                    (this.bsPessoasContato.DataSource as PessoasContato).Handle = 0;
                    // Handle was put back to 0 first, so a later Save tries the insert again
                    // instead of updating a row that was never written.
                    throw;
                }
            }
            else
            {
                (this.bsPessoasContato.DataSource as PessoasContato).AUsu = GlobalUsuario.Usuario.Login;
                (this.bsPessoasContato.DataSource as PessoasContato).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (this.bsPessoasContato.DataSource as PessoasContato).AHora = DateTimeUtil.RemoveData(DateTime.Now);

                // The update is keyed by the entity's existing Handle.
                new EntityManagerBLL().UpdateAutoTransaction(this.bsPessoasContato.DataSource as PessoasContato, (this.bsPessoasContato.DataSource as PessoasContato).Handle);
            }

            // Failures reach the caller only as exceptions, so a normal return always reports
            // success.
            return true;
        }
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.edtObservacao = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtContato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bsPessoasContato = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasContato)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(244, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(324, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 96);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(409, 2);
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 98);
            this.panelControlBarra.Size = new System.Drawing.Size(409, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(409, 28);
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
            // edtObservacao
            // 
            this.edtObservacao.Location = new System.Drawing.Point(89, 64);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 30;
            this.edtObservacao.Size = new System.Drawing.Size(299, 20);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Observação :";
            // 
            // edtContato
            // 
            this.edtContato.Location = new System.Drawing.Point(89, 38);
            this.edtContato.Name = "edtContato";
            this.edtContato.Properties.MaxLength = 30;
            this.edtContato.Size = new System.Drawing.Size(299, 20);
            this.edtContato.StyleController = this.styleController;
            this.edtContato.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Contato :";
            // 
            // FormManPessoasContato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(409, 134);
            this.Controls.Add(this.edtObservacao);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtContato);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManPessoasContato";
            this.Text = "Contato";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtContato, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtObservacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasContato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
