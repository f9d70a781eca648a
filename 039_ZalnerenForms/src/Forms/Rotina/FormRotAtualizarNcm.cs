/*
 * Moves a set of items from one fiscal classification code to another. Validating the current-code
 * editor loads every item carrying that code into _itens and shows their count. Validating the
 * new-code editor resolves the target code into _ncm and its related code into _cest. Confirm
 * writes both onto each loaded item and saves it, so both editors must be validated before
 * confirming. The Plus buttons fill either editor from a search dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using System.Drawing;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Component;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotAtualizarNcm : FormBase
    {
        /// <summary>
        /// Items loaded by the last current-code lookup. It stays null until a lookup succeeds and
        /// is reset to null when one fails, and confirm then saves nothing.
        /// </summary>
        List<Itens> _itens;
        /// <summary>
        /// _ncm is the new code from the last new-code lookup, or "" when that lookup found
        /// nothing; confirm needs it non-empty.
        /// </summary>
        string _ncm, _cest;
        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpNcmNovo;
        private DevExpress.XtraEditors.LabelControl lblNcmNovo;
        private DevExpress.XtraEditors.LabelControl lblNcmAtual;
        private DevExpress.XtraEditors.ComboBoxEdit lkpNcmAtual;
        private DevExpress.XtraEditors.LabelControl lblQtd;
        private System.ComponentModel.IContainer components = null;

        public FormRotAtualizarNcm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Shown in InitializeComponent but has no body.
        /// </summary>
        private void FormRotMudarTipoNota_Shown(object sender, EventArgs e)
        {

        }

        private void lkpTipoNotaNovo_Validated(object sender, EventArgs e)
        {
            // A disabled or read-only editor skips the lookup, keeping _ncm and _cest from any
            // earlier lookup.
            if (lkpNcmNovo.Enabled && !lkpNcmNovo.Properties.ReadOnly)
            {
                var ncm = new LookupItem().LookupClassFiscal<ClassificacaoFiscal>(lkpNcmNovo, "ClassFiscal");
                _ncm = ncm?.ClassFiscal ?? "";
                if (ncm != null)
                {
                    // The related code always follows the selected new code.
                    _cest = ncm.CodigoCest;
                }
                else
                {
                    ControlMessage.ShowMessage("Ncm Novo não encontrado!");
                }
            }
        }

        /// <summary>
        /// Example: the current code matched 3 items and the new code was found, so 3 separate
        /// saves run and then the success message shows. If any guard fails, nothing is saved, but
        /// both editors are still cleared below.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (lkpNcmNovo.Text != "" && lkpNcmAtual.Text != "" && _itens != null && !string.IsNullOrEmpty(_ncm))
            {
                foreach (var i in _itens)
                {
                    i.ClasFiscal = _ncm;
                    // _cest holds the related code from the last new-code lookup, and stays
                    // null until one is found.
                    i.CodigoCest = _cest;
                    managerBll.UpdateAutoTransaction(i, i.Handle);
                }
                ControlMessage.ShowMessageInformation("Itens Atualizados com Sucesso!");
            }
            // Only the editor texts are cleared; _itens, _ncm and _cest keep their values.
            lkpNcmNovo.Text = "";
            lkpNcmAtual.Text = "";
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void lkpNcmNovo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button (also bound to F5) opens the search; the Combo button is left
            // to the editor.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesClassificacaoFiscal formPesquisa = new FormPesClassificacaoFiscal())
                {
                    formPesquisa.ShowDialog();
                    // A search closed with donotlookup set, or with no value selected, leaves the
                    // editor text unchanged.
                    object chave = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("class_fiscal");
                    if (chave != null) lkpNcmNovo.Text = chave?.ToString() ?? "";
                }
                // Focus returns to the editor, so the lookup runs through Validated when the user
                // leaves it.
                lkpNcmNovo.Focus();
            }
        }

        private void lkpNcmAtual_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesClassificacaoFiscal formPesquisa = new FormPesClassificacaoFiscal())
                {
                    formPesquisa.ShowDialog();
                    object chave = formPesquisa.donotlookup ? null : formPesquisa.GetValueSelectedByFieldName("class_fiscal");
                    if (chave != null) lkpNcmAtual.Text = chave?.ToString() ?? "";
                }
                lkpNcmAtual.Focus();
            }
        }

        /// <summary>
        /// Unlike the new-code handler, this runs whatever the editor's Enabled or ReadOnly state.
        /// On a failed lookup lblQtd keeps its previous text.
        /// </summary>
        private void lkpNcmAtual_Validated(object sender, EventArgs e)
        {
            var ncm = new LookupItem().LookupClassFiscal<ClassificacaoFiscal>(lkpNcmAtual, "ClassFiscal");
            var aux = ncm?.ClassFiscal ?? "";
            if(ncm==null)
            {
                _itens = null;
                ControlMessage.ShowMessage("Ncm Atual não encontrado!");
                return;
            }   
            // Matching is exact, so only items whose code equals the found code are selected.
            _itens = managerBll.Consultar<Itens>(c => c.ClasFiscal == aux).ToList(); 
            // With no matches the label shows the typed text, not the resolved code.
            lblQtd.Text = _itens.Count > 0 ? $"Quantidade de itens : {_itens.Count}" : "Nenhum Item encontrado com este NCM: " + lkpNcmAtual.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both editors get a Combo button and a Plus button with F5, and their Validated events
        /// trigger the lookups above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotAtualizarNcm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            btnFechar = new DevExpress.XtraEditors.SimpleButton();
            lkpNcmNovo = new DevExpress.XtraEditors.ComboBoxEdit();
            lblNcmNovo = new DevExpress.XtraEditors.LabelControl();
            lblNcmAtual = new DevExpress.XtraEditors.LabelControl();
            lkpNcmAtual = new DevExpress.XtraEditors.ComboBoxEdit();
            lblQtd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)styleController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).BeginInit();
            panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lkpNcmNovo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lkpNcmAtual.Properties).BeginInit();
            SuspendLayout();
            // 
            // styleController
            // 
            styleController.AppearanceDisabled.BackColor = Color.Azure;
            styleController.AppearanceDisabled.BackColor2 = Color.Azure;
            styleController.AppearanceDisabled.Options.UseBackColor = true;
            styleController.AppearanceDisabled.Options.UseFont = true;
            styleController.AppearanceFocused.BackColor = Color.Yellow;
            styleController.AppearanceFocused.BackColor2 = Color.Yellow;
            styleController.AppearanceFocused.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.BackColor = Color.Azure;
            styleController.AppearanceReadOnly.BackColor2 = Color.LightGray;
            styleController.AppearanceReadOnly.Options.UseBackColor = true;
            styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            panelControlBarra.Appearance.BackColor = Color.FromArgb(249, 249, 251);
            panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelControlBarra.Appearance.Options.UseBackColor = true;
            panelControlBarra.Appearance.Options.UseForeColor = true;
            panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControlBarra.Controls.Add(btnConfirmar);
            panelControlBarra.Controls.Add(btnFechar);
            panelControlBarra.Dock = DockStyle.Bottom;
            panelControlBarra.Location = new Point(0, 96);
            panelControlBarra.Name = "panelControlBarra";
            panelControlBarra.Padding = new Padding(5);
            panelControlBarra.Size = new Size(505, 40);
            panelControlBarra.TabIndex = 6;
            panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnConfirmar.Appearance.Options.UseFont = true;
            btnConfirmar.Dock = DockStyle.Right;
            btnConfirmar.ImageOptions.Image = ((Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            btnConfirmar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnConfirmar.Location = new Point(316, 5);
            btnConfirmar.Margin = new Padding(0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(104, 30);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Tag = "-1";
            btnConfirmar.Text = "&Confirmar";
            btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnConfirmar.Click += new EventHandler(btnConfirmar_Click);
            // 
            // btnFechar
            // 
            btnFechar.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Dock = DockStyle.Right;
            btnFechar.ImageOptions.Image = ((Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            btnFechar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnFechar.Location = new Point(420, 5);
            btnFechar.Margin = new Padding(0);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(80, 30);
            btnFechar.TabIndex = 1;
            btnFechar.TabStop = false;
            btnFechar.Tag = "-1";
            btnFechar.Text = "&Sair";
            btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // lkpNcmNovo
            // 
            lkpNcmNovo.Location = new Point(106, 58);
            lkpNcmNovo.Name = "lkpNcmNovo";
            lkpNcmNovo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpNcmNovo.Size = new Size(387, 20);
            lkpNcmNovo.StyleController = styleController;
            lkpNcmNovo.TabIndex = 11;
            lkpNcmNovo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpNcmNovo_ButtonClick);
            lkpNcmNovo.Validated += new EventHandler(lkpTipoNotaNovo_Validated);
            // 
            // lblNcmNovo
            // 
            lblNcmNovo.Location = new Point(27, 61);
            lblNcmNovo.Name = "lblNcmNovo";
            lblNcmNovo.Size = new Size(55, 13);
            lblNcmNovo.TabIndex = 10;
            lblNcmNovo.Text = "Ncm Novo :";
            // 
            // lblNcmAtual
            // 
            lblNcmAtual.Location = new Point(27, 16);
            lblNcmAtual.Name = "lblNcmAtual";
            lblNcmAtual.Size = new Size(55, 13);
            lblNcmAtual.TabIndex = 8;
            lblNcmAtual.Text = "Ncm Atual :";
            // 
            // lkpNcmAtual
            // 
            lkpNcmAtual.Location = new Point(106, 13);
            lkpNcmAtual.Name = "lkpNcmAtual";
            lkpNcmAtual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            lkpNcmAtual.Size = new Size(387, 20);
            lkpNcmAtual.StyleController = styleController;
            lkpNcmAtual.TabIndex = 12;
            lkpNcmAtual.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(lkpNcmAtual_ButtonClick);
            lkpNcmAtual.Validated += new EventHandler(lkpNcmAtual_Validated);
            // 
            // lblQtd
            // 
            lblQtd.Location = new Point(110, 39);
            lblQtd.Name = "lblQtd";
            lblQtd.Size = new Size(104, 13);
            lblQtd.TabIndex = 13;
            lblQtd.Text = "Quantidade de itens :";
            // 
            // FormRotAtualizarNcm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(505, 136);
            Controls.Add(lblQtd);
            Controls.Add(lkpNcmAtual);
            Controls.Add(lblNcmAtual);
            Controls.Add(lkpNcmNovo);
            Controls.Add(lblNcmNovo);
            Controls.Add(panelControlBarra);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.ShowIcon = false;
            Name = "FormRotAtualizarNcm";
            Text = "Atualizar NCM Itens";
            Shown += new EventHandler(FormRotMudarTipoNota_Shown);
            ((System.ComponentModel.ISupportInitialize)styleController).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControlBarra).EndInit();
            panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lkpNcmNovo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lkpNcmAtual.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
