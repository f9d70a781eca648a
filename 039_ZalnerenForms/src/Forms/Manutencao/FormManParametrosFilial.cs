/*
 * Edits one ParametrosFilial record, the value of one parameter for one branch, on top of the
 * FormMan maintenance base form. The constructor binds the editors to an empty entity. When
 * editing, LoadKey swaps in the stored record; on insert, the Shown handler applies the parameter
 * the caller put in _Parametro. The branch is typed or picked in a search dialog and then resolved
 * into an entity when the editor is validated. ValidateBeforeSave blocks a duplicate parameter and
 * branch pair, Save persists the entity, and AfterPersist returns its Handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using NHibernate.Linq;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    public class FormManParametrosFilial : FormMan
    {

        /// <summary>
        /// The parameter the record belongs to. It comes from the caller for inserts or from
        /// LoadKey for edits, and it is read by the Shown handler and the duplicate check.
        /// </summary>
        public Parametros _Parametro { get; set; }

        private System.ComponentModel.IContainer components = null;
        private BindingSource bsParametrosFilial;
        private LabelControl lblParametro;
        private TextEdit edtValor;
        private LabelControl lblValor;
        private ComboBoxEdit lkpFilial;
        private ComboBoxEdit lkpParametro;
        private LabelControl lblFilial;

        public FormManParametrosFilial()
        {
            InitializeComponent();

            bsParametrosFilial.DataSource = new ParametrosFilial();


            // The parameter and branch editors use DataSourceUpdateMode.Never, so typed text never
            // reaches the entity. ParHandle and FilHandle are set only in code, and only Valor
            // binds both ways.
            lkpParametro.DataBindings.Add("EditValue", bsParametrosFilial, "ParHandle._ModuloDescricao",
                true, DataSourceUpdateMode.Never);
            lkpFilial.DataBindings.Add("EditValue", bsParametrosFilial, "FilHandle.HandleNome", true,
                DataSourceUpdateMode.Never);
            edtValor.DataBindings.Add("EditValue", bsParametrosFilial, "Valor");


            dxValidationProvider.SetValidationRule(lkpParametro, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtValor, ValidationRuleNotEmpty);
           
        }
        protected override void LoadKey(object value)
        {
            // Replaces the empty entity with the stored record whose key is value cast to int,
            // then takes its parameter into _Parametro.
            bsParametrosFilial.DataSource =
                (new EntityManagerBLL()).LoadAbortarRegistroNaoExiste<ParametrosFilial>((int) value);
            _Parametro = (bsParametrosFilial.DataSource as ParametrosFilial).ParHandle;
        }


        protected override bool ValidateBeforeSave()
        {
            var parBLL = new ParametrosBLL();
            // The record's own Handle is passed with the parameter and branch. A true result is
            // treated as a duplicate and stops the save.
            var parametrosFilialList = parBLL.ValidaInclusaoParametroFilial(_Parametro,
                (bsParametrosFilial.DataSource as ParametrosFilial).FilHandle,
                (bsParametrosFilial.DataSource as ParametrosFilial).Handle);

            if (parametrosFilialList)
            {
                ControlMessage.ShowMessage("Esse Parâmetro já foi cadastrado para esta Filial.");
                return false;
            }

            return true;
        }
        protected override bool Save()
        {

            // Clear runs before the save. The method returns true without checking anything from
            // SaveAutoTransaction.
            new EntityManagerBLL().Clear();

            new EntityManagerBLL().SaveAutoTransaction(bsParametrosFilial.DataSource as ParametrosFilial);
            return true;
        }


        protected override object AfterPersist()
        {
            // Read after Save, so this is the key of the record as persisted.
            return (bsParametrosFilial.DataSource as ParametrosFilial).Handle;
        }

        private void FormManParametrosFilial_Shown(object sender, EventArgs e)
        {
            // Only inserts with a preset parameter fill the read-only parameter editor and the
            // entity. Edits keep the values bound from LoadKey.
            if ((Operation == OperationForm.Insert) && _Parametro != null)
            {
                lkpParametro.Text = _Parametro._ModuloDescricao;
                (bsParametrosFilial.DataSource as ParametrosFilial).ParHandle = _Parametro;
            }
            lkpFilial.Focus();
        }

        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
            {
                using (var frmPesParametros = new FormPesFiliais())
                {
                    frmPesParametros.ShowDialog();
                    // When donotlookup is set or nothing is chosen, the text stays unchanged. A
                    // chosen handle is written as text and resolved later by lkpFilial_Validated.
                    var handle = frmPesParametros.donotlookup
                        ? null : frmPesParametros.GetValueSelectedByFieldName("handle");
                    if (handle != null)
                        lkpFilial.Text = (handle != null ? handle.ToString() : "");

                }
                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            // Resolving is skipped when the editor is disabled or read-only. If the lookup finds
            // no branch, the entity keeps its previous FilHandle.
            if (lkpFilial.Enabled && !lkpFilial.Properties.ReadOnly)
            {
                var filial = (SigFiliais) LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                if (filial != null)
                {
                    lkpFilial.Text = filial.HandleNome;
                    (bsParametrosFilial.DataSource as ParametrosFilial).FilHandle = filial;
                }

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

        /// <summary>
        /// lkpParametro is read-only and out of the tab order. lkpFilial's Combo button, also fired
        /// by F5, opens the branch search.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsParametrosFilial = new System.Windows.Forms.BindingSource();
            this.lblParametro = new DevExpress.XtraEditors.LabelControl();
            this.edtValor = new DevExpress.XtraEditors.TextEdit();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpParametro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParametrosFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParametro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(285, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(365, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 130);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(450, 2);
            this.panelControlLinhaBottom.TabIndex = 4;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 132);
            this.panelControlBarra.Size = new System.Drawing.Size(450, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(450, 28);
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
            // lblParametro
            // 
            this.lblParametro.Location = new System.Drawing.Point(12, 44);
            this.lblParametro.Name = "lblParametro";
            this.lblParametro.Size = new System.Drawing.Size(60, 13);
            this.lblParametro.TabIndex = 0;
            this.lblParametro.Text = "Parâmetro : ";
            // 
            // edtValor
            // 
            this.edtValor.Location = new System.Drawing.Point(81, 93);
            this.edtValor.Name = "edtValor";
            this.edtValor.Properties.MaxLength = 100;
            this.edtValor.Size = new System.Drawing.Size(351, 20);
            this.edtValor.StyleController = this.styleController;
            this.edtValor.TabIndex = 5;
            this.edtValor.Tag = ".";
            // 
            // lblValor
            // 
            this.lblValor.Location = new System.Drawing.Point(12, 96);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 4;
            this.lblValor.Text = "Valor :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(81, 67);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(351, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 3;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // lkpParametro
            // 
            this.lkpParametro.Location = new System.Drawing.Point(81, 41);
            this.lkpParametro.Name = "lkpParametro";
            this.lkpParametro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            this.lkpParametro.Properties.ReadOnly = true;
            this.lkpParametro.Size = new System.Drawing.Size(351, 20);
            this.lkpParametro.StyleController = this.styleController;
            this.lkpParametro.TabIndex = 1;
            this.lkpParametro.TabStop = false;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 70);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Filial : ";
            // 
            // FormManParametrosFilial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(450, 168);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.lkpParametro);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.edtValor);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.lblParametro);
            this.Name = "FormManParametrosFilial";
            this.Text = "Parâmetro por Filial";
            this.Shown += new System.EventHandler(this.FormManParametrosFilial_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.lblParametro, 0);
            this.Controls.SetChildIndex(this.lblValor, 0);
            this.Controls.SetChildIndex(this.edtValor, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.lkpParametro, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsParametrosFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParametro.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
