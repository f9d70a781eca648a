/*
 * Edits one DreFilho record through a form whose editors and check boxes are all bound to a single
 * BindingSource. The constructor starts it on a blank DreFilho and requires classification,
 * description and order. LoadKey swaps in a stored record, Save stamps the DrePai property onto
 * the bound entity and saves it, and AfterPersist hands back that entity's Handle.
 */
namespace Zalneren.Forms.Forms.Manutencao
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using Zalneren.BLL;
    using Zalneren.Component;
    using Zalneren.Entity;
    using Zalneren.Util;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormManDREFilho : FormMan
    {
        private LabelControl lblClassificacao;
        private TextEdit edtClassificacao;
        private LabelControl lblOrdem;
        private TextEdit edtOrdem;
        private LabelControl lblDescricao;
        private TextEdit edtDescricao;
        private CheckEdit chkImprime;
        private BindingSource bsDREFilho;
        private CheckEdit chkNegrito;
        private CheckEdit chkBordaSuperior;
        private CheckEdit chkBordaInferior;
        private CheckEdit chkFundo;
        private IContainer components;

        public FormManDREFilho()
        {
            this.InitializeComponent();
            // A fresh entity gives the bindings below a target for a new record; LoadKey later
            // replaces it when an existing key is opened.
            this.bsDREFilho.DataSource = new DreFilho();
            this.edtClassificacao.DataBindings.Add("EditValue", this.bsDREFilho, "Classificacao");
            this.edtDescricao.DataBindings.Add("EditValue", this.bsDREFilho, "Descricao");
            this.edtOrdem.DataBindings.Add("EditValue", this.bsDREFilho, "Ordem");
            this.chkImprime.DataBindings.Add("Checked", this.bsDREFilho, "Imprime");
            this.chkNegrito.DataBindings.Add("Checked", this.bsDREFilho, "Negrito");
            this.chkBordaSuperior.DataBindings.Add("Checked", this.bsDREFilho, "BordaSuperior");
            this.chkBordaInferior.DataBindings.Add("Checked", this.bsDREFilho, "BordaInferior");
            this.chkFundo.DataBindings.Add("Checked", this.bsDREFilho, "Fundo");
            // These three editors use the base provider's not-empty rule, while the check boxes
            // carry no rule.
            base.dxValidationProvider.SetValidationRule(this.edtClassificacao, base.ValidationRuleNotEmpty);
            base.dxValidationProvider.SetValidationRule(this.edtDescricao, base.ValidationRuleNotEmpty);
            base.dxValidationProvider.SetValidationRule(this.edtOrdem, base.ValidationRuleNotEmpty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormManDREFilho));
            this.lblClassificacao = new LabelControl();
            this.edtClassificacao = new TextEdit();
            this.lblOrdem = new LabelControl();
            this.edtOrdem = new TextEdit();
            this.lblDescricao = new LabelControl();
            this.edtDescricao = new TextEdit();
            this.chkImprime = new CheckEdit();
            this.bsDREFilho = new BindingSource(this.components);
            this.chkNegrito = new CheckEdit();
            this.chkBordaSuperior = new CheckEdit();
            this.chkBordaInferior = new CheckEdit();
            this.chkFundo = new CheckEdit();
            this.dxValidationProvider.BeginInit();
            this.panelControlLinhaBottom.BeginInit();
            this.panelControlBarra.BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.pnlTitulo.BeginInit();
            this.pnlTitulo.SuspendLayout();
            this.styleController.BeginInit();
            this.edtClassificacao.Properties.BeginInit();
            this.edtOrdem.Properties.BeginInit();
            this.edtDescricao.Properties.BeginInit();
            this.chkImprime.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDREFilho).BeginInit();
            this.chkNegrito.Properties.BeginInit();
            this.chkBordaSuperior.Properties.BeginInit();
            this.chkBordaInferior.Properties.BeginInit();
            this.chkFundo.Properties.BeginInit();
            base.SuspendLayout();
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = (System.Drawing.Image) manager.GetObject("btnConfirmar.ImageOptions.Image");
            this.btnConfirmar.Location = new System.Drawing.Point(0x145, 5);
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = (System.Drawing.Image) manager.GetObject("btnFechar.ImageOptions.Image");
            this.btnFechar.Location = new System.Drawing.Point(0x195, 5);
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 150);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(490, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 0x98);
            this.panelControlBarra.Size = new System.Drawing.Size(490, 36);
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(490, 28);
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.lblClassificacao.Location = new System.Drawing.Point(12, 0x2f);
            this.lblClassificacao.Name = "lblClassificacao";
            this.lblClassificacao.Size = new System.Drawing.Size(0x47, 13);
            this.lblClassificacao.TabIndex = 0;
            this.lblClassificacao.Text = "Classificação : ";
            this.edtClassificacao.Location = new System.Drawing.Point(0x59, 0x2b);
            this.edtClassificacao.Name = "edtClassificacao";
            this.edtClassificacao.Properties.MaxLength = 30;
            this.edtClassificacao.Size = new System.Drawing.Size(0x117, 20);
            this.edtClassificacao.StyleController = this.styleController;
            this.edtClassificacao.TabIndex = 1;
            this.lblOrdem.Location = new System.Drawing.Point(0x176, 0x2f);
            this.lblOrdem.Name = "lblOrdem";
            this.lblOrdem.Size = new System.Drawing.Size(0x2a, 13);
            this.lblOrdem.TabIndex = 2;
            this.lblOrdem.Text = "Ordem : ";
            this.edtOrdem.EditValue = "";
            this.edtOrdem.Location = new System.Drawing.Point(0x1a6, 0x2b);
            this.edtOrdem.Name = "edtOrdem";
            this.edtOrdem.Properties.MaxLength = 5;
            this.edtOrdem.Size = new System.Drawing.Size(0x38, 20);
            this.edtOrdem.StyleController = this.styleController;
            this.edtOrdem.TabIndex = 3;
            this.lblDescricao.Location = new System.Drawing.Point(12, 0x49);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(0x38, 13);
            this.lblDescricao.TabIndex = 4;
            this.lblDescricao.Text = "Descrição : ";
            this.edtDescricao.Location = new System.Drawing.Point(0x59, 0x45);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(0x185, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 5;
            this.chkImprime.Location = new System.Drawing.Point(0x57, 0x5f);
            this.chkImprime.Name = "chkImprime";
            this.chkImprime.Properties.Caption = "Imprime";
            this.chkImprime.Size = new System.Drawing.Size(0x4b, 0x13);
            this.chkImprime.TabIndex = 6;
            this.chkNegrito.Location = new System.Drawing.Point(0x57, 120);
            this.chkNegrito.Name = "chkNegrito";
            this.chkNegrito.Properties.Caption = "Negrito";
            this.chkNegrito.Size = new System.Drawing.Size(0x4b, 0x13);
            this.chkNegrito.TabIndex = 7;
            this.chkBordaSuperior.Location = new System.Drawing.Point(0xa8, 120);
            this.chkBordaSuperior.Name = "chkBordaSuperior";
            this.chkBordaSuperior.Properties.Caption = "Borda Superior";
            this.chkBordaSuperior.Size = new System.Drawing.Size(0x63, 0x13);
            this.chkBordaSuperior.TabIndex = 8;
            this.chkBordaInferior.Location = new System.Drawing.Point(0x111, 120);
            this.chkBordaInferior.Name = "chkBordaInferior";
            this.chkBordaInferior.Properties.Caption = "Borda Inferior";
            this.chkBordaInferior.Size = new System.Drawing.Size(0x63, 0x13);
            this.chkBordaInferior.TabIndex = 9;
            this.chkFundo.Location = new System.Drawing.Point(0x17b, 120);
            this.chkFundo.Name = "chkFundo";
            this.chkFundo.Properties.Caption = "Fundo";
            this.chkFundo.Size = new System.Drawing.Size(0x63, 0x13);
            this.chkFundo.TabIndex = 10;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.ClientSize = new System.Drawing.Size(490, 0xbc);
            base.Controls.Add(this.chkFundo);
            base.Controls.Add(this.chkBordaInferior);
            base.Controls.Add(this.chkBordaSuperior);
            base.Controls.Add(this.chkNegrito);
            base.Controls.Add(this.chkImprime);
            base.Controls.Add(this.edtDescricao);
            base.Controls.Add(this.lblDescricao);
            base.Controls.Add(this.edtOrdem);
            base.Controls.Add(this.lblOrdem);
            base.Controls.Add(this.lblClassificacao);
            base.Controls.Add(this.edtClassificacao);
            base.IconOptions.ShowIcon = false;
            base.Name = "FormManDREFilho";
            this.Text = "DRE";
            base.Controls.SetChildIndex(this.edtClassificacao, 0);
            base.Controls.SetChildIndex(this.lblClassificacao, 0);
            base.Controls.SetChildIndex(this.panelControlBarra, 0);
            base.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            base.Controls.SetChildIndex(this.pnlTitulo, 0);
            base.Controls.SetChildIndex(this.lblOrdem, 0);
            base.Controls.SetChildIndex(this.edtOrdem, 0);
            base.Controls.SetChildIndex(this.lblDescricao, 0);
            base.Controls.SetChildIndex(this.edtDescricao, 0);
            base.Controls.SetChildIndex(this.chkImprime, 0);
            base.Controls.SetChildIndex(this.chkNegrito, 0);
            base.Controls.SetChildIndex(this.chkBordaSuperior, 0);
            base.Controls.SetChildIndex(this.chkBordaInferior, 0);
            base.Controls.SetChildIndex(this.chkFundo, 0);
            this.dxValidationProvider.EndInit();
            this.panelControlLinhaBottom.EndInit();
            this.panelControlBarra.EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.pnlTitulo.EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            this.styleController.EndInit();
            this.edtClassificacao.Properties.EndInit();
            this.edtOrdem.Properties.EndInit();
            this.edtDescricao.Properties.EndInit();
            this.chkImprime.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsDREFilho).EndInit();
            this.chkNegrito.Properties.EndInit();
            this.chkBordaSuperior.Properties.EndInit();
            this.chkBordaInferior.Properties.EndInit();
            this.chkFundo.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void LoadKey(object value)
        {
            DreFilho entity = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<DreFilho>(value);
            // Swapping the BindingSource's DataSource rebinds every editor to the loaded entity.
            this.bsDREFilho.DataSource = entity;
        }

        /// <summary>
        /// Copies the form's DrePai onto the entity as it stands at save time, null included, then
        /// saves the whole bound entity and always reports success.
        /// </summary>
        protected override bool Save()
        {
            (this.bsDREFilho.DataSource as DreFilho).DrePai = this.DrePai;
            new EntityManagerBLL().SaveAutoTransaction(this.bsDREFilho.DataSource);
            return true;
        }

        protected override object AfterPersist()
        {
            // Reads Handle from the same entity Save persisted.
            return (this.bsDREFilho.DataSource as DreFilho).Handle;
        }

        /// <summary>
        /// Parent that Save assigns to the edited record.
        /// </summary>
        public Zalneren.Entity.DrePai DrePai { get; set; }
    }
}
