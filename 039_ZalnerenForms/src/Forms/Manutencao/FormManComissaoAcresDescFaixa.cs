/*
 * Edits one commission band record (sequence, start value, end value and commission variation)
 * through a binding source that all four editors are bound to. The constructor binds the editors
 * to a blank entity. LoadKey swaps in a stored record by key. Save inserts the record with a
 * freshly generated handle while its handle is zero, and updates it otherwise. New bands take
 * their parent from comissaoAcrDesc, so set that before saving one.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManComissaoAcresDescFaixa : FormMan
    {
        private SpinEdit edtSeq;
        private LabelControl lblSeq;
        private LabelControl lblFaixaIni;
        private SpinEdit edtFaixaIni;
        private LabelControl lblFaixaFinal;
        private SpinEdit edtFaixaFin;
        private LabelControl labelControl1;
        private SpinEdit edtComissao;
        public System.Windows.Forms.BindingSource bsFaixa;
        /// <summary>
        /// Parent record copied onto a band only when it is inserted; updates leave the band's
        /// parent as loaded.
        /// </summary>
        public ComissaoAcrDesc comissaoAcrDesc { get; set; }
        private IContainer components = null;

        public FormManComissaoAcresDescFaixa()
        {
            InitializeComponent();
            // Gives the bindings below a target right away; Save treats this entity as new while
            // its Handle is zero.
            bsFaixa.DataSource = new ComissaoAcrDescFaixa();
            edtSeq.DataBindings.Add("EditValue", bsFaixa, "Sequencia");
            edtFaixaIni.DataBindings.Add("EditValue", bsFaixa, "AcrDescI");
            edtFaixaFin.DataBindings.Add("EditValue", bsFaixa, "AcrDescF");
            edtComissao.DataBindings.Add("EditValue", bsFaixa, "VariacaoComissao");
        }
        protected override void LoadKey(object value)
        {
            ComissaoAcrDescFaixa e = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<ComissaoAcrDescFaixa>((int)value);
            // Replacing DataSource rebinds every editor to the loaded record.
            bsFaixa.DataSource = e;
        }  //fim LoadKey()

        protected override bool Save()
        {
            // A zero Handle marks a band not yet stored.
            if ((bsFaixa.DataSource as ComissaoAcrDescFaixa).Handle == 0)
            {
                try
                {
                    (bsFaixa.DataSource as ComissaoAcrDescFaixa).Handle = new HandleBLL().GeraHandle("COMISSAO_ACR_DESC_FAIXA", 1);
                    (bsFaixa.DataSource as ComissaoAcrDescFaixa).CadHandle = this.comissaoAcrDesc;
                    new EntityManagerBLL().InsertAutoTransaction(bsFaixa.DataSource as ComissaoAcrDescFaixa);
                }
                catch (Exception)
                {
                    (bsFaixa.DataSource as ComissaoAcrDescFaixa).Handle = 0;
                    // Handle was reset to zero just above, so a retry takes the insert path again
                    // instead of updating a row that was never written; the error still reaches
                    // the caller.
                    throw;
                }
            }
            else
            {
                // Updates by the existing handle without touching CadHandle.
                new EntityManagerBLL().UpdateAutoTransaction(bsFaixa.DataSource as ComissaoAcrDescFaixa, (bsFaixa.DataSource as ComissaoAcrDescFaixa).Handle);
            }
            // Reports success whenever no exception escaped the insert or update.
            return true;
        } //fim Save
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtSeq = new DevExpress.XtraEditors.SpinEdit();
            this.lblSeq = new DevExpress.XtraEditors.LabelControl();
            this.lblFaixaIni = new DevExpress.XtraEditors.LabelControl();
            this.edtFaixaIni = new DevExpress.XtraEditors.SpinEdit();
            this.lblFaixaFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtFaixaFin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtComissao = new DevExpress.XtraEditors.SpinEdit();
            this.bsFaixa = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFaixaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFaixaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaixa)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(234, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(314, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 123);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(399, 2);
            this.panelControlLinhaBottom.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 125);
            this.panelControlBarra.Size = new System.Drawing.Size(399, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(399, 28);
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
            // edtSeq
            // 
            this.edtSeq.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSeq.Location = new System.Drawing.Point(84, 42);
            this.edtSeq.Name = "edtSeq";
            this.edtSeq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edtSeq.Properties.DisplayFormat.FormatString = "N00";
            this.edtSeq.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSeq.Properties.EditFormat.FormatString = "N00";
            this.edtSeq.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSeq.Properties.IsFloatValue = false;
            this.edtSeq.Properties.Mask.EditMask = "N00";
            this.edtSeq.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtSeq.Size = new System.Drawing.Size(37, 20);
            this.edtSeq.StyleController = this.styleController;
            this.edtSeq.TabIndex = 1;
            // 
            // lblSeq
            // 
            this.lblSeq.Location = new System.Drawing.Point(12, 45);
            this.lblSeq.Name = "lblSeq";
            this.lblSeq.Size = new System.Drawing.Size(56, 13);
            this.lblSeq.TabIndex = 0;
            this.lblSeq.Text = "Sequência :";
            // 
            // lblFaixaIni
            // 
            this.lblFaixaIni.Location = new System.Drawing.Point(12, 72);
            this.lblFaixaIni.Name = "lblFaixaIni";
            this.lblFaixaIni.Size = new System.Drawing.Size(66, 13);
            this.lblFaixaIni.TabIndex = 2;
            this.lblFaixaIni.Text = "Faixa Inicial : ";
            // 
            // edtFaixaIni
            // 
            this.edtFaixaIni.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFaixaIni.Location = new System.Drawing.Point(84, 68);
            this.edtFaixaIni.Name = "edtFaixaIni";
            this.edtFaixaIni.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFaixaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtFaixaIni.Properties.DisplayFormat.FormatString = "N02";
            this.edtFaixaIni.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFaixaIni.Properties.EditFormat.FormatString = "N02";
            this.edtFaixaIni.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFaixaIni.Properties.Mask.EditMask = "N02";
            this.edtFaixaIni.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtFaixaIni.Size = new System.Drawing.Size(115, 20);
            this.edtFaixaIni.StyleController = this.styleController;
            this.edtFaixaIni.TabIndex = 3;
            // 
            // lblFaixaFinal
            // 
            this.lblFaixaFinal.Location = new System.Drawing.Point(205, 71);
            this.lblFaixaFinal.Name = "lblFaixaFinal";
            this.lblFaixaFinal.Size = new System.Drawing.Size(58, 13);
            this.lblFaixaFinal.TabIndex = 4;
            this.lblFaixaFinal.Text = "Faixa Final :";
            // 
            // edtFaixaFin
            // 
            this.edtFaixaFin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtFaixaFin.Location = new System.Drawing.Point(269, 68);
            this.edtFaixaFin.Name = "edtFaixaFin";
            this.edtFaixaFin.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtFaixaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtFaixaFin.Properties.DisplayFormat.FormatString = "N02";
            this.edtFaixaFin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFaixaFin.Properties.EditFormat.FormatString = "N02";
            this.edtFaixaFin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtFaixaFin.Properties.Mask.EditMask = "N02";
            this.edtFaixaFin.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtFaixaFin.Size = new System.Drawing.Size(115, 20);
            this.edtFaixaFin.StyleController = this.styleController;
            this.edtFaixaFin.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 97);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Comissão : ";
            // 
            // edtComissao
            // 
            this.edtComissao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtComissao.Location = new System.Drawing.Point(84, 94);
            this.edtComissao.Name = "edtComissao";
            this.edtComissao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtComissao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtComissao.Properties.DisplayFormat.FormatString = "N02";
            this.edtComissao.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtComissao.Properties.EditFormat.FormatString = "N02";
            this.edtComissao.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtComissao.Properties.Mask.EditMask = "N02";
            this.edtComissao.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtComissao.Size = new System.Drawing.Size(115, 20);
            this.edtComissao.StyleController = this.styleController;
            this.edtComissao.TabIndex = 7;
            // 
            // FormManComissaoAcresDescFaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(399, 161);
            this.Controls.Add(this.edtComissao);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtFaixaFin);
            this.Controls.Add(this.lblFaixaFinal);
            this.Controls.Add(this.edtFaixaIni);
            this.Controls.Add(this.lblFaixaIni);
            this.Controls.Add(this.lblSeq);
            this.Controls.Add(this.edtSeq);
            this.Name = "FormManComissaoAcresDescFaixa";
            this.nameForm = "FormMan";
            this.Text = "Faixa de Variação";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.edtSeq, 0);
            this.Controls.SetChildIndex(this.lblSeq, 0);
            this.Controls.SetChildIndex(this.lblFaixaIni, 0);
            this.Controls.SetChildIndex(this.edtFaixaIni, 0);
            this.Controls.SetChildIndex(this.lblFaixaFinal, 0);
            this.Controls.SetChildIndex(this.edtFaixaFin, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.edtComissao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSeq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFaixaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFaixaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComissao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaixa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
