/*
 * A WinForms dialog links one abatement type to a person, shows that type's rate and saves the
 * link. The constructor binds a new PessoasAbatimentos to the lookup and to a read-only rate
 * editor, and LoadKey swaps in a stored record by its handle. When the lookup is validated, the
 * chosen TipoAbatimento is written onto the bound record and its rate is shown. Save rejects an
 * abatement the person already has, stamps insert or change audit fields and persists the record.
 * Save reads the pessoa property, so callers set it first.
 */
using System;
using Zalneren.Forms.Controls;
using Zalneren.Entity;
using Zalneren.BLL;
using Nucleo.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManPessoasAbatimentos : FormMan
    {
        #region componentes
        private DevExpress.XtraEditors.LookUpEdit lkpAbatimento;
        private DevExpress.XtraEditors.LabelControl lblAbatimento;
        private System.Windows.Forms.BindingSource bsPessoasAbatimentos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblProdDescontoPerc;
        private DevExpress.XtraEditors.SpinEdit edtAliquota;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FormManPessoasAbatimentos()
        {
            InitializeComponent();
            bsPessoasAbatimentos.DataSource = new PessoasAbatimentos();
            // With DataSourceUpdateMode.Never these bindings only display values and never write
            // back, so the record's AbtHandle changes only in lkpAbatimento_Validated.
            lkpAbatimento.DataBindings.Add("EditValue", bsPessoasAbatimentos, "AbtHandle.Handle", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            edtAliquota.DataBindings.Add("EditValue", bsPessoasAbatimentos, "AbtHandle.Aliquota", true, System.Windows.Forms.DataSourceUpdateMode.Never);
            // All abatement types are listed with Descricao shown and Handle as the value, which
            // matches the AbtHandle.Handle binding above.
            lkpAbatimento.SetDataSource(new EntityManagerBLL().List<TipoAbatimento>(), "Descricao", "Handle");
            dxValidationProvider.SetValidationRule(lkpAbatimento, ValidationRuleNotEmpty);
        }

        /// <summary>
        /// Owner of the link: it feeds the duplicate check and is assigned to PesHandle just before
        /// persisting.
        /// </summary>
        public Pessoas pessoa { get; set; }
        /// <summary>
        /// carrega a tela com o arquivo do handle informado.
        /// </summary>
        /// <param name="value">handle do abatimento da pessoa</param>
        protected override void LoadKey(object value)
        {
            // The key is cast to int, so any other boxed type throws InvalidCastException.
            // Replacing DataSource refreshes both bound editors from the loaded record.
            this.bsPessoasAbatimentos.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<PessoasAbatimentos>((int)value);
        }

        protected override bool Save()
        {
            // Asks the BLL whether this person already has the selected type, also passing the
            // record's own handle.
            bool existe = new PessoasBLL().PossuiAbatimento(pessoa, (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).AbtHandle, (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).Handle);

            if (existe)
            {
                // Returns false without stamping or persisting anything.
                ControlMessage.ShowMessage("A pessoa já possui esse abatimento cadastrado.");
                return false;
            }

            (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).PesHandle = pessoa;

            // A handle of 0 marks a record not yet stored, so the insert fields (I*) are filled.
            // Otherwise the change fields (A*) are filled. Date and time are stored separately via
            // DateTimeUtil.
            if ((bsPessoasAbatimentos.DataSource as PessoasAbatimentos).Handle == 0)
            {
                (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).IUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).IData = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).IHora = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveData(DateTime.Now);
            }
            else
            {
                (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).AUsu = GlobalUsuario.Usuario.Login;
                (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).AData = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).AHora = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveData(DateTime.Now);
            }
            
            // All bound values, the owner and the audit fields are already on the record at this
            // point.
            new EntityManagerBLL().SaveAutoTransaction(bsPessoasAbatimentos.DataSource);
            return true;
        }
        #region Métodos de evento dos componentes

        private void lkpAbatimento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // The Plus button (F5) opens the type search modally. When it closes, the list is
                // reloaded ordered by Descricao so that newly added types can be chosen.
                Forms.Pesquisa.FormPesTipoAbatimento form = new Forms.Pesquisa.FormPesTipoAbatimento();
                form.ShowDialog();
                lkpAbatimento.SetDataSource(new EntityManagerBLL().ListOrderBy<TipoAbatimento>("Descricao"), "Descricao", "Handle");
                object obj = !form.donotlookup ? form.GetValueSelectedByFieldName("descricao") : null; //--177308
                form.Dispose();
                // The chosen description is put into Text for the lookup to match. If donotlookup
                // is set or nothing was picked, the text is left empty.
                lkpAbatimento.Text = obj != null ? obj.ToString() : ""; //--177308
                lkpAbatimento.Focus();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Only the editor is cleared here. The record's AbtHandle follows when Validated
                // runs.
                lkpAbatimento.EditValue = null;
            }
        }

        private void lkpAbatimento_Validated(object sender, EventArgs e)
        {
            (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).AbtHandle = lkpAbatimento.GetSelectedObject<TipoAbatimento>();
            // Shows the selected type's rate, or 0 when no type is selected.
            edtAliquota.EditValue = (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).AbtHandle != null ? (bsPessoasAbatimentos.DataSource as PessoasAbatimentos).AbtHandle.Aliquota : 0;
        }

        #endregion
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpAbatimento = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAbatimento = new DevExpress.XtraEditors.LabelControl();
            this.bsPessoasAbatimentos = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblProdDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtAliquota = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasAbatimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliquota.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(313, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(393, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 106);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(478, 2);
            this.panelControlLinhaBottom.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 108);
            this.panelControlBarra.Size = new System.Drawing.Size(478, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(478, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lkpAbatimento
            // 
            this.lkpAbatimento.Location = new System.Drawing.Point(85, 46);
            this.lkpAbatimento.Name = "lkpAbatimento";
            this.lkpAbatimento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject2, "", null, null, true)});
            this.lkpAbatimento.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpAbatimento.Properties.DisplayMember = "Descricao";
            this.lkpAbatimento.Properties.NullText = "";
            this.lkpAbatimento.Properties.ShowHeader = false;
            this.lkpAbatimento.Properties.ValueMember = "Handle";
            this.lkpAbatimento.Size = new System.Drawing.Size(374, 20);
            this.lkpAbatimento.TabIndex = 1;
            this.lkpAbatimento.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAbatimento_ButtonClick);
            this.lkpAbatimento.Validated += new System.EventHandler(this.lkpAbatimento_Validated);
            // 
            // lblAbatimento
            // 
            this.lblAbatimento.Location = new System.Drawing.Point(17, 49);
            this.lblAbatimento.Name = "lblAbatimento";
            this.lblAbatimento.Size = new System.Drawing.Size(62, 13);
            this.lblAbatimento.TabIndex = 0;
            this.lblAbatimento.Text = "Abatimento :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 10002;
            this.labelControl1.Text = "Alíquota :";
            // 
            // lblProdDescontoPerc
            // 
            this.lblProdDescontoPerc.Location = new System.Drawing.Point(149, 76);
            this.lblProdDescontoPerc.Name = "lblProdDescontoPerc";
            this.lblProdDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblProdDescontoPerc.TabIndex = 10004;
            this.lblProdDescontoPerc.Text = "%";
            // 
            // edtAliquota
            // 
            this.edtAliquota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtAliquota.Location = new System.Drawing.Point(85, 72);
            this.edtAliquota.Name = "edtAliquota";
            this.edtAliquota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtAliquota.Properties.DisplayFormat.FormatString = "N02";
            this.edtAliquota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquota.Properties.EditFormat.FormatString = "N02";
            this.edtAliquota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtAliquota.Properties.Mask.EditMask = "N02";
            this.edtAliquota.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtAliquota.Properties.ReadOnly = true;
            this.edtAliquota.Size = new System.Drawing.Size(58, 20);
            this.edtAliquota.StyleController = this.styleController;
            this.edtAliquota.TabIndex = 10003;
            this.edtAliquota.TabStop = false;
            // 
            // FormManPessoasAbatimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(478, 144);
            this.Controls.Add(this.lblProdDescontoPerc);
            this.Controls.Add(this.edtAliquota);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lkpAbatimento);
            this.Controls.Add(this.lblAbatimento);
            this.Name = "FormManPessoasAbatimentos";
            this.Text = "Abatimento";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.lblAbatimento, 0);
            this.Controls.SetChildIndex(this.lkpAbatimento, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtAliquota, 0);
            this.Controls.SetChildIndex(this.lblProdDescontoPerc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAbatimento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoasAbatimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAliquota.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
