/*
 * Edits one Pais record through a form: the constructor binds the name, abbreviation and BACEN
 * editors to the Pais held by bsPais, and requires a name and a BACEN value. LoadKey swaps in a
 * stored record. Leaving the BACEN box resolves its text to a Bacen and copies that code into
 * Ibge. Save inserts when Handle is 0 and updates otherwise, and AfterPersist returns the
 * resulting handle.
 */
namespace Zalneren.Forms.Forms.Manutencao
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Zalneren.BLL;
    using Zalneren.Entity;
    using Zalneren.Forms;
    using Zalneren.Forms.Forms.Pesquisa;
    using Zalneren.Forms.Util;

    public class FormManPais : FormMan
    {
        private ComboBoxEdit lkpBacen;
        private IContainer components = null;
        private BindingSource bsPais;
        private LabelControl lblNome;
        private TextEdit edtNome;
        private TextEdit edtSigla;
        private LabelControl labelControl1;
        private LabelControl labelControl2;

        public FormManPais()
        {
            this.InitializeComponent();
            this.bsPais.DataSource = new Pais();
            this.edtNome.DataBindings.Add("EditValue", this.bsPais, "Nome");
            this.edtSigla.DataBindings.Add("EditValue", this.bsPais, "Sigla");
            // The BACEN box only displays HandleBacen.Codigo_Nome and never writes typed text
            // back; lkpBacen_Leave assigns HandleBacen instead.
            this.lkpBacen.DataBindings.Add("EditValue", this.bsPais, "HandleBacen.Codigo_Nome", true, DataSourceUpdateMode.Never);
            this.dxValidationProvider.SetValidationRule(this.edtNome, ValidationRuleNotEmpty);
            this.dxValidationProvider.SetValidationRule(this.lkpBacen, ValidationRuleNotEmpty);
        }

        protected override object AfterPersist()
        {
            // After a successful insert this is the handle generated in Save, so it is nonzero.
            return (this.bsPais.DataSource as Pais).Handle;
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormManPais));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            this.bsPais = new System.Windows.Forms.BindingSource(this.components);
            this.lblNome = new LabelControl();
            this.edtNome = new TextEdit();
            this.edtSigla = new TextEdit();
            this.labelControl1 = new LabelControl();
            this.lkpBacen = new ComboBoxEdit();
            this.labelControl2 = new LabelControl();
            ((ISupportInitialize)this.dxValidationProvider).BeginInit();
            ((ISupportInitialize)this.panelControlLinhaBottom).BeginInit();
            ((ISupportInitialize)this.panelControlBarra).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((ISupportInitialize)this.pnlTitulo).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((ISupportInitialize)this.styleController).BeginInit();
            ((ISupportInitialize)this.bsPais).BeginInit();
            ((ISupportInitialize)this.edtNome.Properties).BeginInit();
            ((ISupportInitialize)this.edtSigla.Properties).BeginInit();
            ((ISupportInitialize)this.lkpBacen.Properties).BeginInit();
            base.SuspendLayout();
            this.btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = (Image)manager.GetObject("btnConfirmar.ImageOptions.Image");
            this.btnConfirmar.Location = new Point(300, 5);
            this.btnFechar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = (Image)manager.GetObject("btnFechar.ImageOptions.Image");
            this.btnFechar.Location = new Point(380, 5);
            this.panelControlLinhaBottom.Location = new Point(0, 107);
            this.panelControlLinhaBottom.Size = new Size(0x1d1, 2);
            this.panelControlLinhaBottom.TabIndex = 6;
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.panelControlBarra.Appearance.BackColor = Color.FromArgb(0xf9, 0xf9, 0xfb);
            this.panelControlBarra.Appearance.GradientMode = LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new Point(0, 0x6d);
            this.panelControlBarra.Size = new Size(0x1d1, 0x24);
            this.pnlTitulo.Appearance.BackColor = SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new Size(0x1d1, 0x1c);
            this.styleController.AppearanceDisabled.BackColor = Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            this.styleController.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.lblNome.Location = new Point(12, 0x2d);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new Size(0x25, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome : ";
            this.edtNome.EditValue = "";
            this.edtNome.Location = new Point(0x37, 0x2a);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 0x19;
            this.edtNome.Size = new Size(0x18a, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 1;
            this.edtSigla.EditValue = "";
            this.edtSigla.Location = new Point(0x37, 0x44);
            this.edtSigla.Name = "edtSigla";
            this.edtSigla.Properties.MaxLength = 5;
            this.edtSigla.Size = new Size(0x5c, 20);
            this.edtSigla.StyleController = this.styleController;
            this.edtSigla.TabIndex = 3;
            this.labelControl1.Location = new Point(12, 0x47);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x20, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Sigla : ";
            this.lkpBacen.Location = new Point(0xca, 0x44);
            this.lkpBacen.Name = "lkpBacen";
            this.lkpBacen.Properties.Appearance.BackColor = Color.White;
            this.lkpBacen.Properties.Appearance.Options.UseBackColor = true;
            EditorButton[] buttons = new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default) };
            this.lkpBacen.Properties.Buttons.AddRange(buttons);
            this.lkpBacen.Size = new Size(0xf7, 20);
            this.lkpBacen.StyleController = this.styleController;
            this.lkpBacen.TabIndex = 5;
            this.lkpBacen.ButtonClick += new ButtonPressedEventHandler(this.lkpBacen_ButtonClick);
            this.lkpBacen.Leave += new EventHandler(this.lkpBacen_Leave);
            this.labelControl2.Location = new Point(0x9b, 0x47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x2b, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "BACEN : ";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.ClientSize = new Size(0x1d1, 0x91);
            base.Controls.Add(this.labelControl2);
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.edtSigla);
            base.Controls.Add(this.lkpBacen);
            base.Controls.Add(this.lblNome);
            base.Controls.Add(this.edtNome);
            base.IconOptions.ShowIcon = false;
            base.Name = "FormManPais";
            this.Text = "País";
            base.Controls.SetChildIndex(this.edtNome, 0);
            base.Controls.SetChildIndex(this.lblNome, 0);
            base.Controls.SetChildIndex(this.lkpBacen, 0);
            base.Controls.SetChildIndex(this.edtSigla, 0);
            base.Controls.SetChildIndex(this.labelControl1, 0);
            base.Controls.SetChildIndex(this.labelControl2, 0);
            base.Controls.SetChildIndex(this.panelControlBarra, 0);
            base.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            base.Controls.SetChildIndex(this.pnlTitulo, 0);
            ((ISupportInitialize)this.dxValidationProvider).EndInit();
            ((ISupportInitialize)this.panelControlLinhaBottom).EndInit();
            ((ISupportInitialize)this.panelControlBarra).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((ISupportInitialize)this.pnlTitulo).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((ISupportInitialize)this.styleController).EndInit();
            ((ISupportInitialize)this.bsPais).EndInit();
            ((ISupportInitialize)this.edtNome.Properties).EndInit();
            ((ISupportInitialize)this.edtSigla.Properties).EndInit();
            ((ISupportInitialize)this.lkpBacen.Properties).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void LoadKey(object value)
        {
            // value must be a boxed int or the cast throws; replacing DataSource makes all
            // bindings show the loaded record.
            this.bsPais.DataSource = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Pais>((int)value);
        }

        private void lkpBacen_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (FormPesBacen formPesBacen = new FormPesBacen())
                {
                    formPesBacen.ShowDialog();
                    // When donotlookup is set, the search result is ignored and the box text stays
                    // unchanged.
                    object valueSelectedByFieldName = formPesBacen.donotlookup ? null : formPesBacen.GetValueSelectedByFieldName("codigo");
                    if (valueSelectedByFieldName != null)
                    {
                        this.lkpBacen.Text = valueSelectedByFieldName.ToString();
                    }
                }
                // Returning focus means the later Leave runs the lookup on the chosen code.
                this.lkpBacen.Focus();
            }
        }

        private void lkpBacen_Leave(object sender, EventArgs e)
        {
            // Disabled or read-only boxes are skipped, so the bound Pais keeps its BACEN and Ibge.
            if (this.lkpBacen.Enabled && !this.lkpBacen.Properties.ReadOnly)
            {
                // No match yields null, which clears HandleBacen, sets Ibge to "" and empties the
                // box.
                Bacen bacen = new LookupBacen().LookupPaisBacen<Bacen>(this.lkpBacen, "Codigo_Nome");
                (this.bsPais.DataSource as Pais).HandleBacen = bacen;
                (this.bsPais.DataSource as Pais).Ibge = (bacen != null) ? Convert.ToInt32(bacen.Codigo).ToString() : "";
                this.lkpBacen.Text = (bacen != null) ? bacen.Codigo_Nome : "";
            }
        }

        protected override bool Save()
        {
            // A Handle of 0 marks a record not yet inserted.
            if ((this.bsPais.DataSource as Pais).Handle == 0)
            {
                // If the insert fails, Handle is reset to 0 so a retry inserts again instead of
                // updating a row never written; the exception still propagates.
                try
                {
                    (this.bsPais.DataSource as Pais).Handle = new HandleBLL().GeraHandle("Pais", 1);
                    new EntityManagerBLL().InsertAutoTransaction(this.bsPais.DataSource as Pais);
                }
                catch (Exception)
                {
                    (this.bsPais.DataSource as Pais).Handle = 0;
                    throw;
                }
                return true;
            }
            // Existing records are updated by their current handle.
            new EntityManagerBLL().UpdateAutoTransaction(this.bsPais.DataSource as Pais, (this.bsPais.DataSource as Pais).Handle);
            return true;
        }
    }
}
