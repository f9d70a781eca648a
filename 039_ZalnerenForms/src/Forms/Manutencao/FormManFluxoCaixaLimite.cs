/*
 * Edits one FluxoCaixaLimite record through a BindingSource that the type, limit and
 * initial-validation editors are bound to, while the branch and competence boxes are filled by
 * hand. The constructor binds a blank entity, and LoadKey swaps in the stored record.
 * ValidateBeforeSave turns the MM/yyyy competence into dataIni and dataFim and asks FiliaisBLL
 * whether the period may be added. Save writes the branch, the dates and the audit stamps onto the
 * entity and persists it, and AfterPersist then returns its Handle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Properties;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManFluxoCaixaLimite : FormMan
    {
        /// <summary>
        /// When set, it replaces the entity's branch on save and fills the branch box on Shown;
        /// when null, the record keeps its own FilHandle.
        /// </summary>
        public SigFiliais filial { get; set; }

        /// <summary>
        /// First and last day of the competence month, computed again by both ValidateBeforeSave
        /// and Save.
        /// </summary>
        public DateTime dataIni;
        public DateTime dataFim;

        private BindingSource bsFluxoCaixaLimite;
        private LabelControl labelControl1;
        private TextEdit edtFilial;
        private LabelControl lblTipoLimite;
        private ComboBoxEdit cbbTipoLimite;
        private LabelControl lblCompetencia;
        private LabelControl lblValorLimite;
        private SpinEdit edtValorLimite;
        private TextEdit edtCompetencia;
        private SpinEdit edtValorValidacaoInicial;
        private LabelControl lblValorValidacaoInicial;

        private System.ComponentModel.IContainer components = null;

        public FormManFluxoCaixaLimite()
        {
            InitializeComponent();

            // A blank entity gives the bindings a target until LoadKey replaces DataSource; its
            // Handle of 0 marks it as an insert in Save.
            this.bsFluxoCaixaLimite.DataSource = new FluxoCaixaLimite();

            // edtCompetencia stays unbound because one month text maps to two entity dates,
            // DataInicial and DataFinal.
            this.cbbTipoLimite.DataBindings.Add("EditValue", this.bsFluxoCaixaLimite, "TipoLimite");
            this.edtValorLimite.DataBindings.Add("EditValue", this.bsFluxoCaixaLimite, "ValorLimite");
            this.edtValorValidacaoInicial.DataBindings.Add("EditValue", this.bsFluxoCaixaLimite, "ValorValidacaoInicial");

            this.dxValidationProvider.SetValidationRule(cbbTipoLimite, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtCompetencia, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(edtValorLimite, ValidationRuleGreaterZero);
        }

        /// <summary>
        /// The key is cast to an int handle; the competence text is rebuilt from DataFinal as its
        /// two-digit month, a slash, and its year.
        /// </summary>
        protected override void LoadKey(object value)
        {
            FluxoCaixaLimite fluxoCaixaLimite = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<FluxoCaixaLimite>((int)value);

            int ano = fluxoCaixaLimite.DataFinal.Year;
            string mes = fluxoCaixaLimite.DataFinal.ToString("MM");

            if (!string.IsNullOrEmpty(mes) && ano > 0)
                this.edtCompetencia.Text = string.Format("{0}/{1}", mes, ano);

            this.edtFilial.Text = fluxoCaixaLimite.FilHandle.HandleNome;
            this.bsFluxoCaixaLimite.DataSource = fluxoCaixaLimite;

        }

        protected override bool ValidateBeforeSave()
        {
            // The length must match the MaxLength of 7 set in InitializeComponent, so a one-digit
            // month or a two-digit year is rejected here.
            if (this.edtCompetencia.Text.Length != 7)
            {
                ControlMessage.ShowMessage("A competência deve ser informada no seguinte formato MM/yyyy.");
                return false;
            }

            DateTime dataCompetencia;
            // Prefixing "01/" makes the text a day-first date, and TryParse reads it with the
            // current culture's date order.
            if (!DateTime.TryParse("01/" + this.edtCompetencia.Text, out dataCompetencia))
            {
                ControlMessage.ShowMessage("A competência deve ser informada no seguinte formato MM/yyyy.");
                return false;
            }
            this.dataIni = dataCompetencia;
            this.dataFim = DateTimeUtil.GetUltimaDataReferencia(this.edtCompetencia.Text);

            // A true result means the inclusion is refused. It is given the branch, which is the
            // form's filial or else the entity's own, the period, and the record's Handle, which
            // is 0 for a new record.
            if(new FiliaisBLL().ValidaInclusaoFluxoCaixaLimite(this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite, filial ?? (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).FilHandle, this.dataIni, this.dataFim, (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).Handle))
            {
                ControlMessage.ShowMessage(ResourceMessage.ValidaInclusaoFluxoCaixaLimite);
                return false;
            }

            return true;
        }

        protected override bool Save()
        {
            // Convert.ToDateTime throws on text it cannot parse, so this depends on
            // ValidateBeforeSave having accepted the competence.
            this.dataIni = Convert.ToDateTime("01/" + this.edtCompetencia.Text);
            this.dataFim = DateTimeUtil.GetUltimaDataReferencia(this.edtCompetencia.Text);

            if (filial != null)
                (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).FilHandle = filial;
            (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).DataInicial = this.dataIni ;
            (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).DataFinal = this.dataFim;

            // A Handle of 0 means a new record, so the I* insert audit fields are stamped;
            // otherwise the A* alteration fields are.
            if ((this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).Handle == 0)
            {
                (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).IData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).IHora = DateTimeUtil.RemoveData(DateTime.Now);
                (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).IUsu = GlobalUsuario.Usuario.Login;
            }
            else
            {
                (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).AHora = DateTimeUtil.RemoveData(DateTime.Now);
                (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).AUsu = GlobalUsuario.Usuario.Login;
            }

            new EntityManagerBLL().SaveAutoTransaction(this.bsFluxoCaixaLimite.DataSource);

            return true;
        }

        protected override object AfterPersist()
        {
            // This reads the Handle that SaveAutoTransaction left on the saved entity.
            return (this.bsFluxoCaixaLimite.DataSource as FluxoCaixaLimite).Handle;
        }

        private void FormManFluxoCaixaLimite_Shown(object sender, EventArgs e)
        {
            if (filial != null)
            {
                this.edtFilial.Text = filial.HandleNome;

                // Only in insert mode with nothing chosen does it select index 0, the combo's
                // single item.
                if (this.Operation == OperationForm.Insert && this.cbbTipoLimite.SelectedIndex == -1)
                    this.cbbTipoLimite.SelectedIndex = 0;
                    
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject appearanceValorLimite = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceValorValidacaoInicial = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsFluxoCaixaLimite = new BindingSource(this.components);
            this.labelControl1 = new LabelControl();
            this.edtFilial = new TextEdit();
            this.lblTipoLimite = new LabelControl();
            this.cbbTipoLimite = new ComboBoxEdit();
            this.lblCompetencia = new LabelControl();
            this.lblValorLimite = new LabelControl();
            this.edtValorLimite = new SpinEdit();
            this.edtCompetencia = new TextEdit();
            this.edtValorValidacaoInicial = new SpinEdit();
            this.lblValorValidacaoInicial = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFluxoCaixaLimite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorLimite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompetencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorValidacaoInicial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new Point(359, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new Point(439, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new Point(0, 126);
            this.panelControlLinhaBottom.Size = new Size(524, 2);
            this.panelControlLinhaBottom.TabIndex = 50;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new Point(0, 128);
            this.panelControlBarra.Size = new Size(524, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new Size(524, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(12, 46);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(30, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Filial : ";
            // 
            // edtFilial
            // 
            this.edtFilial.Location = new Point(90, 42);
            this.edtFilial.Name = "edtFilial";
            this.edtFilial.Properties.ReadOnly = true;
            this.edtFilial.Size = new Size(419, 20);
            this.edtFilial.StyleController = this.styleController;
            this.edtFilial.TabIndex = 1;
            this.edtFilial.TabStop = false;
            // 
            // lblTipoLimite
            // 
            this.lblTipoLimite.Location = new Point(12, 71);
            this.lblTipoLimite.Name = "lblTipoLimite";
            this.lblTipoLimite.Size = new Size(60, 13);
            this.lblTipoLimite.TabIndex = 2;
            this.lblTipoLimite.Text = "Tipo Limite : ";
            // 
            // cbbTipoLimite
            // 
            this.cbbTipoLimite.EditValue = "CONTAS A PAGAR";
            this.cbbTipoLimite.Location = new Point(90, 67);
            this.cbbTipoLimite.Name = "cbbTipoLimite";
            this.cbbTipoLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoLimite.Properties.Items.AddRange(new object[] {
            "CONTAS A PAGAR"});
            this.cbbTipoLimite.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbTipoLimite.Size = new Size(112, 20);
            this.cbbTipoLimite.StyleController = this.styleController;
            this.cbbTipoLimite.TabIndex = 3;
            // 
            // lblCompetencia
            // 
            this.lblCompetencia.Location = new Point(215, 71);
            this.lblCompetencia.Name = "lblCompetencia";
            this.lblCompetencia.Size = new Size(72, 13);
            this.lblCompetencia.TabIndex = 4;
            this.lblCompetencia.Text = "Competência : ";
            // 
            // lblValorLimite
            // 
            this.lblValorLimite.Location = new Point(357, 71);
            this.lblValorLimite.Name = "lblValorLimite";
            this.lblValorLimite.Size = new Size(61, 13);
            this.lblValorLimite.TabIndex = 6;
            this.lblValorLimite.Text = "Valor Limite :";
            // 
            // edtValorLimite
            // 
            this.edtValorLimite.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorLimite.Location = new Point(424, 67);
            this.edtValorLimite.Name = "edtValorLimite";
            this.edtValorLimite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceValorLimite, "", null, null, true)});
            this.edtValorLimite.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorLimite.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorLimite.Properties.EditFormat.FormatString = "N02";
            this.edtValorLimite.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorLimite.Properties.Mask.EditMask = "N02";
            this.edtValorLimite.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorLimite.Size = new Size(85, 20);
            this.edtValorLimite.StyleController = this.styleController;
            this.edtValorLimite.TabIndex = 7;
            this.edtValorLimite.ToolTip = "Valor Limite";
            this.edtValorLimite.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtCompetencia
            // 
            this.edtCompetencia.EditValue = "";
            this.edtCompetencia.Location = new Point(289, 67);
            this.edtCompetencia.Name = "edtCompetencia";
            this.edtCompetencia.Properties.MaxLength = 7;
            this.edtCompetencia.Size = new Size(60, 20);
            this.edtCompetencia.StyleController = this.styleController;
            this.edtCompetencia.TabIndex = 5;
            this.edtCompetencia.ToolTip = "Mês/Ano (formato mm/yyyy)";
            this.edtCompetencia.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtValorValidacaoInicial
            // 
            this.edtValorValidacaoInicial.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorValidacaoInicial.Location = new Point(90, 92);
            this.edtValorValidacaoInicial.Name = "edtValorValidacaoInicial";
            this.edtValorValidacaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(Keys.None), appearanceValorValidacaoInicial, "", null, null, true)});
            this.edtValorValidacaoInicial.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorValidacaoInicial.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorValidacaoInicial.Properties.EditFormat.FormatString = "N02";
            this.edtValorValidacaoInicial.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorValidacaoInicial.Properties.Mask.EditMask = "N02";
            this.edtValorValidacaoInicial.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtValorValidacaoInicial.Size = new Size(112, 20);
            this.edtValorValidacaoInicial.StyleController = this.styleController;
            this.edtValorValidacaoInicial.TabIndex = 9;
            this.edtValorValidacaoInicial.ToolTip = "Pedido de Compra com valor até o informado, será liberado automaticamente";
            this.edtValorValidacaoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorValidacaoInicial
            // 
            this.lblValorValidacaoInicial.Location = new Point(12, 96);
            this.lblValorValidacaoInicial.Name = "lblValorValidacaoInicial";
            this.lblValorValidacaoInicial.Size = new Size(74, 13);
            this.lblValorValidacaoInicial.TabIndex = 8;
            this.lblValorValidacaoInicial.Text = "Validar a Partir:";
            // 
            // FormManFluxoCaixaLimite
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(524, 164);
            this.Controls.Add(this.edtValorValidacaoInicial);
            this.Controls.Add(this.lblValorValidacaoInicial);
            this.Controls.Add(this.edtCompetencia);
            this.Controls.Add(this.edtValorLimite);
            this.Controls.Add(this.lblValorLimite);
            this.Controls.Add(this.lblCompetencia);
            this.Controls.Add(this.cbbTipoLimite);
            this.Controls.Add(this.lblTipoLimite);
            this.Controls.Add(this.edtFilial);
            this.Controls.Add(this.labelControl1);
            this.Name = "FormManFluxoCaixaLimite";
            this.nameForm = "FormMan";
            this.Text = "Fluxo de Caixa ";
            this.Shown += new EventHandler(this.FormManFluxoCaixaLimite_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtFilial, 0);
            this.Controls.SetChildIndex(this.lblTipoLimite, 0);
            this.Controls.SetChildIndex(this.cbbTipoLimite, 0);
            this.Controls.SetChildIndex(this.lblCompetencia, 0);
            this.Controls.SetChildIndex(this.lblValorLimite, 0);
            this.Controls.SetChildIndex(this.edtValorLimite, 0);
            this.Controls.SetChildIndex(this.edtCompetencia, 0);
            this.Controls.SetChildIndex(this.lblValorValidacaoInicial, 0);
            this.Controls.SetChildIndex(this.edtValorValidacaoInicial, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFluxoCaixaLimite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorLimite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompetencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorValidacaoInicial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
