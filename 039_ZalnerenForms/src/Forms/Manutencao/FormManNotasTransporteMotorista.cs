/*
 * Edits one driver record attached to a transport note, holding a NotaTransporteMotorista in a
 * BindingSource that the editors bind to. The constructor binds a blank record, and LoadKey can
 * swap in a stored one. Save inserts when the record's handle is 0 and updates otherwise. Leaving
 * the driver combo resolves a person and copies its name and CPF into the editors and the record.
 * Leaving the CPF field strips the mask, validates and reformats it.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.Component.Infra.Util;
using DevExpress.XtraEditors.Repository;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManNotasTransporteMotorista : FormMan
    {
        protected DevExpress.XtraEditors.ComboBoxEdit lkpMotorista;
        protected DevExpress.XtraEditors.LabelControl lblMotorista;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit edtNome;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtCpf;
        private System.Windows.Forms.BindingSource bsNotaTransporteMotorista;

        /// <summary>
        /// Parent note copied into NtrHandle only on insert, so the caller sets it before a new
        /// record is saved; updates leave the stored parent unchanged.
        /// </summary>
        public NotaTransporte notaTransporte { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormManNotasTransporteMotorista()
        {
            InitializeComponent();

            // A blank record has Handle 0, so Save treats it as new until LoadKey replaces it.
            this.bsNotaTransporteMotorista.DataSource = new NotaTransporteMotorista();

            // Update mode Never means the combo only displays PesHandle; PesHandle itself is
            // assigned in lkpMotorista_Leave.
            this.lkpMotorista.DataBindings.Add("EditValue", this.bsNotaTransporteMotorista, "PesHandle.Codigo_Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            this.edtNome.DataBindings.Add("EditValue", this.bsNotaTransporteMotorista, "XNome");
            this.edtCpf.DataBindings.Add("EditValue", this.bsNotaTransporteMotorista, "Cpf");

            // Name and CPF are both required before the base form can confirm.
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtCpf, ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            // The key is unboxed as int, so callers must pass a boxed int.
            bsNotaTransporteMotorista.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<NotaTransporteMotorista>((int)value);
        }

        protected override bool Save()
        {
            if ((this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista).Handle == 0)
            {
                // If handle generation or the insert throws, the handle goes back to 0 so a
                // retried Save inserts again instead of updating a row that was never written.
                try
                {
                    (this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista).Handle = new HandleBLL().GeraHandle("NOTA_TRANSPORTE_MOTORISTA", 1);
                    (this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista).NtrHandle = this.notaTransporte;
                    new EntityManagerBLL().InsertAutoTransaction(this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista);
                }
                catch (System.Exception)
                {
                    (this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista).Handle = 0;
                    throw;
                }
            }
            else
            {
                // Updates the existing row, identified by the record's current handle.
                new EntityManagerBLL().UpdateAutoTransaction(this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista, (this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista).Handle);
            }

            // Failures reach the caller as exceptions, so a normal return is always true.
            return true;
        }

        private void lkpMotorista_Leave(object sender, System.EventArgs e)
        {
            // No lookup happens while the combo is disabled or read-only.
            if (this.lkpMotorista.Enabled && !this.lkpMotorista.Properties.ReadOnly)
            {
                // Resolves the typed text to a person filtered by "MOTORISTA"; a null result
                // leaves the record unchanged.
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(this.lkpMotorista, "Codigo_Nome", "MOTORISTA");

                if (pessoa != null)
                {
                    this.lkpMotorista.Text = pessoa.Codigo_Nome;

                    // Blocked and inactive people only trigger a warning and refocus; both checks
                    // can fire, and the person is still assigned below.
                    if (pessoa.Bloqueado)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaBloqueada);
                        if (this.lkpMotorista.CanFocus)
                            this.lkpMotorista.Focus();
                    }

                    if (!pessoa.Ativo)
                    {
                        ControlMessage.ShowMessage(ResourceMessage.PessoaInativa);
                        if (this.lkpMotorista.CanFocus)
                            this.lkpMotorista.Focus();
                    }

                    NotaTransporteMotorista notaTransporteMotorista = (NotaTransporteMotorista) this.bsNotaTransporteMotorista.DataSource;

                    notaTransporteMotorista.PesHandle = pessoa;

                    // Editor and record are both set so the record carries the values without
                    // waiting for the bindings to push them.
                    this.edtNome.EditValue = pessoa.Nome;
                    notaTransporteMotorista.XNome = pessoa.Nome;

                    this.edtCpf.EditValue = pessoa.CgcCpf;
                    notaTransporteMotorista.Cpf = pessoa.CgcCpf;

                }
            }
        }

        private void lkpMotorista_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, also reachable with F5, opens the search form.
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (Forms.Pesquisa.FormPesMotorista formPesMotorista = new Forms.Pesquisa.FormPesMotorista())
                {
                    formPesMotorista.ShowDialog();

                    // donotlookup signals a search closed without a choice; otherwise the "codigo"
                    // column is typed in and resolved later by the Leave handler.
                    object retorno = (!formPesMotorista.donotlookup) ? formPesMotorista.GetValueSelectedByFieldName("codigo") : null;

                    if (retorno != null)
                        this.lkpMotorista.Text = retorno.ToString();
                }
                this.lkpMotorista.Focus();
            }
        }

        private void edtCpf_Leave(object sender, System.EventArgs e)
        {
            // An empty result stays empty, an invalid CPF keeps its unmasked digits after the
            // warning, and a valid one is reformatted.
            string cpf = Validacao.RemoverMascara(this.edtCpf.Text);

            if (cpf != "")
            {
                if (!Validacao.ValidaCPF(cpf))
                {
                    ControlMessage.ShowMessage("CPF inválido.");
                    if (this.edtCpf.CanFocus)
                        this.edtCpf.Focus();
                }
                else
                    cpf = Validacao.FormatarCPF(cpf);
            }

            // The text is written back in every case, and the record receives exactly what the
            // editor then shows.
            this.edtCpf.Text = cpf;

            (this.bsNotaTransporteMotorista.DataSource as NotaTransporteMotorista).Cpf = this.edtCpf.Text;

        }

        /// <summary>
        /// Frees the designer container before the base form cleans up.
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
        /// Builds the layout and attaches the Leave and ButtonClick handlers; the CPF editor allows
        /// 14 characters, matching the formatted length.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject sao = new DevExpress.Utils.SerializableAppearanceObject();

            this.lkpMotorista = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtCpf = new DevExpress.XtraEditors.TextEdit();
            this.bsNotaTransporteMotorista = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteMotorista)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(298, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(378, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 124);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(463, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 126);
            this.panelControlBarra.Size = new System.Drawing.Size(463, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(463, 28);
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
            // lkpMotorista
            // 
            this.lkpMotorista.Location = new System.Drawing.Point(70, 43);
            this.lkpMotorista.Name = "lkpMotorista";
            this.lkpMotorista.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), sao, "", null, null, true)});
            this.lkpMotorista.Size = new System.Drawing.Size(379, 20);
            this.lkpMotorista.StyleController = this.styleController;
            this.lkpMotorista.TabIndex = 1;
            this.lkpMotorista.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotorista_ButtonClick);
            this.lkpMotorista.Leave += new System.EventHandler(this.lkpMotorista_Leave);
            // 
            // lblMotorista
            // 
            this.lblMotorista.Location = new System.Drawing.Point(12, 46);
            this.lblMotorista.Name = "lblMotorista";
            this.lblMotorista.Size = new System.Drawing.Size(52, 13);
            this.lblMotorista.TabIndex = 0;
            this.lblMotorista.Text = "Motorista :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Nome : ";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(70, 69);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(379, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "CPF : ";
            // 
            // edtCpf
            // 
            this.edtCpf.Location = new System.Drawing.Point(70, 95);
            this.edtCpf.Name = "edtCpf";
            this.edtCpf.Properties.MaxLength = 14;
            this.edtCpf.Size = new System.Drawing.Size(112, 20);
            this.edtCpf.StyleController = this.styleController;
            this.edtCpf.TabIndex = 5;
            this.edtCpf.Leave += new System.EventHandler(this.edtCpf_Leave);
            // 
            // FormManNotasTransporteMotorista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(463, 162);
            this.Controls.Add(this.edtCpf);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtNome);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpMotorista);
            this.Controls.Add(this.lblMotorista);
            this.Name = "FormManNotasTransporteMotorista";
            this.Text = "Motorista";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblMotorista, 0);
            this.Controls.SetChildIndex(this.lkpMotorista, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtNome, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.edtCpf, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotorista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaTransporteMotorista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
