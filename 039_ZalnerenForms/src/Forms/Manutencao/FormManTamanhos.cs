/*
 * Edits one size record (GradesGr5) that belongs to a parent grade supplied through the grades
 * property. A BindingSource holds the entity: the constructor starts it with a blank one, and
 * LoadKey swaps in a stored one. The combo shows the linked Grupos5 name but never writes back, so
 * the Leave handler turns the typed text into a Grupos5 and assigns it, and the Plus button fills
 * the text from a search dialog. Save inserts when Handle is 0 and updates otherwise.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManTamanhos : FormMan
    {
        private ComboBoxEdit lkpGrupos5;
        private LabelControl labelControl1;
        private BindingSource bsTamanhos;

        /// <summary>
        /// Parent grade set by the caller; it is copied into GraHandle only when a new record is
        /// inserted, never on update.
        /// </summary>
        public Zalneren.Entity.Grades grades { get; set; }

        private IContainer components = (IContainer)null;

        public FormManTamanhos()
        {
            this.InitializeComponent();
            this.bsTamanhos.DataSource = (object)new GradesGr5();
            // DataSourceUpdateMode.Never stops the editor from writing its text into the entity,
            // so Gr5Handle changes only in lkpGrupos5_Leave.
            this.lkpGrupos5.DataBindings.Add("EditValue", (object)this.bsTamanhos, "Gr5Handle.Handle_Nome", true, DataSourceUpdateMode.Never);
            this.dxValidationProvider.SetValidationRule((Control)this.lkpGrupos5, (ValidationRuleBase)this.ValidationRuleNotEmpty);
        }

        protected override void LoadKey(object value)
        {
            Entity.GradesGr5 gradesGr5 = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Zalneren.Entity.GradesGr5>(value);
            this.bsTamanhos.DataSource = (object)gradesGr5;
        }

        protected override bool Save()
        {
            new EntityManagerBLL().Clear();
            // Handle 0 marks a record not yet stored.
            if ((this.bsTamanhos.DataSource as Entity.GradesGr5).Handle == 0)
            {
                // The new key comes from the Grades_Gr5 handle generator, and Data takes today's
                // date with its time part removed.
                try
                {
                    (this.bsTamanhos.DataSource as Entity.GradesGr5).Handle = new HandleBLL().GeraHandle("Grades_Gr5", 1);
                    (this.bsTamanhos.DataSource as Entity.GradesGr5).GraHandle = this.grades as Entity.Grades;
                    (this.bsTamanhos.DataSource as Entity.GradesGr5).Data = new DateTime?(DateTimeUtil.RemoveHoras(new DateTime?(DateTime.Now)));
                    new EntityManagerBLL().InsertAutoTransaction(this.bsTamanhos.DataSource);
                }
                catch (Exception)
                {
                    (this.bsTamanhos.DataSource as Entity.GradesGr5).Handle = 0;
                    // Handle was put back to 0, so a retry after this failure takes the insert
                    // path again instead of updating a row that was never written.
                    throw;
                }
            }
            else
                new EntityManagerBLL().UpdateAutoTransaction(this.bsTamanhos.DataSource, (this.bsTamanhos.DataSource as Entity.GradesGr5).Handle);
            return true;
        }

        private void lkpGrupos5_Leave(object sender, EventArgs e)
        {
            // A disabled or read-only combo leaves the bound entity untouched.
            if (!this.lkpGrupos5.Enabled || this.lkpGrupos5.Properties.ReadOnly)
                return;
            Entity.Grupos5 grupos5 = LookupGrupos.LookupGrupos5HandleNome<Zalneren.Entity.Grupos5>(this.lkpGrupos5, "Handle_Nome");
            // No match: the lookup has cleared the text, so the not-empty rule refuses the save.
            if (grupos5 == null)
                return;
            this.lkpGrupos5.Text = grupos5.Handle_Nome;
            (this.bsTamanhos.DataSource as GradesGr5).Gr5Handle = (Entity.Grupos5)grupos5;
        }

        private void lkpGrupos5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind != DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                return;
            using (FormPesGrupos5 formPesGrupos5 = new FormPesGrupos5())
            {
                formPesGrupos5.ShowDialog();
                // When donotlookup is set, the dialog's result is discarded; otherwise its handle
                // column is used.
                object obj = formPesGrupos5.donotlookup ? (object)null : formPesGrupos5.GetValueSelectedByFieldName("handle");
                if (obj != null)
                    this.lkpGrupos5.Text = obj != null ? obj.ToString() : "";
            }
            // Focus goes back to the editor so that lkpGrupos5_Leave resolves the inserted text
            // when the user moves on.
            this.lkpGrupos5.Focus();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = (IContainer)new Container();
            DevExpress.Utils.SerializableAppearanceObject drawButton = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpGrupos5 = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.bsTamanhos = new BindingSource(this.components);
            this.dxValidationProvider.BeginInit();
            this.panelControlLinhaBottom.BeginInit();
            this.panelControlBarra.BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.pnlTitulo.BeginInit();
            this.pnlTitulo.SuspendLayout();
            this.styleController.BeginInit();
            this.lkpGrupos5.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bsTamanhos).BeginInit();
            this.SuspendLayout();
            this.btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(332, 5);
            this.btnFechar.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(412, 5);
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 83);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(497, 2);
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 85);
            this.panelControlBarra.Size = new System.Drawing.Size(497, 36);
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(497, 28);
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            this.lkpGrupos5.Location = new System.Drawing.Point(77, 48);
            this.lkpGrupos5.Name = "lkpGrupos5";
            this.lkpGrupos5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpGrupos5.Properties.Appearance.Options.UseBackColor = true;
            this.lkpGrupos5.Properties.Buttons.AddRange((DevExpress.XtraEditors.Controls.EditorButton[])new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
      new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (System.Drawing.Image) null, new DevExpress.Utils.KeyShortcut(Keys.F5), drawButton, "", (object) null, (DevExpress.Utils.SuperToolTip) null, true)
            });
            this.lkpGrupos5.Size = new System.Drawing.Size(404, 20);
            this.lkpGrupos5.StyleController = (DevExpress.XtraEditors.IStyleController)this.styleController;
            this.lkpGrupos5.TabIndex = 1;
            this.lkpGrupos5.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupos5_ButtonClick);
            this.lkpGrupos5.Leave += new EventHandler(this.lkpGrupos5_Leave);
            this.labelControl1.Location = new System.Drawing.Point(17, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tamanho : ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.ClientSize = new System.Drawing.Size(497, 121);
            this.Controls.Add((Control)this.labelControl1);
            this.Controls.Add((Control)this.lkpGrupos5);
            this.Name = "FormManTamanhos";
            this.Text = "Tamanho";
            this.Controls.SetChildIndex((Control)this.panelControlBarra, 0);
            this.Controls.SetChildIndex((Control)this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex((Control)this.pnlTitulo, 0);
            this.Controls.SetChildIndex((Control)this.lkpGrupos5, 0);
            this.Controls.SetChildIndex((Control)this.labelControl1, 0);
            this.dxValidationProvider.EndInit();
            this.panelControlLinhaBottom.EndInit();
            this.panelControlBarra.EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.pnlTitulo.EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            this.styleController.EndInit();
            this.lkpGrupos5.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bsTamanhos).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
