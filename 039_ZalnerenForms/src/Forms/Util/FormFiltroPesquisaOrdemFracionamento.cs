/*
 * A filter dialog that collects a branch list, a date range, an item and a status, on top of the
 * buttons and validation provider it inherits from FormUtilFiltro. The constructor makes both
 * dates mandatory, and ValidarInformacoesFiltro adds the check that the start date is not after
 * the end date. Branches are picked in a multi-select dialog that writes back into edtFiliais. The
 * item is picked through a search dialog or typed in, then resolved again when the box is
 * validated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Component;

namespace Zalneren.Forms.Forms.Util
{
    public class FormFiltroPesquisaOrdemFracionamento : FormUtilFiltro
    {
        #region atributos

        private DevExpress.XtraEditors.LabelControl lblStatus;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItem;
        private DevExpress.XtraEditors.LabelControl lblItem;
        private DevExpress.XtraEditors.ButtonEdit edtFiliais;
        private DevExpress.XtraEditors.LabelControl lblFiliais;
        /// <summary>
        /// Text editing is disabled in the designer, so the value is always one of the four listed
        /// entries, the first of which is empty.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbbStatus;

        #endregion

        #region construtores

        public FormFiltroPesquisaOrdemFracionamento()
            : base()
        {
            InitializeComponent();

            // The base provider's not-empty rule only covers presence; the ordering of the two
            // dates is checked separately in ValidarInformacoesFiltro.
            dxValidationProvider.SetValidationRule(this.edtDataInicial, this.validationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(this.edtDataFinal, this.validationRuleNotEmpty);
        }

        #endregion

        #region  métodos - " padrão nas telas "

        private void edtFiliais_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press goes to GeralUtil.ValidarCampoMultiSelecao, which decides what
            // typing is allowed in the multi-select text.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        private void edtFiliais_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // All SigFiliais are listed by Nome and stored by Handle; the current text is passed
            // in as the existing selection, and it is overwritten only on OK, so Cancel keeps the
            // previous value.
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(SigFiliais);
                form._lista = new EntityManagerBLL().List<SigFiliais>();
                form._display = "Nome";
                form._value = "Handle";
                form._value_Selecionados = edtFiliais.Text;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK) edtFiliais.Text = form._value_Selecionados;
            }
        }

        private void lkpItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button, also reachable with F5, opens the search; the Combo button
            // does nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesItens form = new FormPesItens())
                {
                    form._filtrarItemComFichaTecnica = true;
                    form.ShowDialog();

                    // When donotlookup is set, or nothing is returned, the current text stays
                    // unchanged.
                    object valor = form.donotlookup ? null : form.GetValueSelectedByFieldName("codigo");

                    if (valor != null)
                        this.lkpItem.Text = valor.ToString();
                }

                this.lkpItem.Focus();
            }
        }

        private void lkpItem_Validated(object sender, EventArgs e)
        {
            // Skipped when the box is disabled or read-only; otherwise unmatched text is cleared,
            // so the field never keeps a value that did not resolve to an item.
            if (lkpItem.Enabled && !lkpItem.Properties.ReadOnly)
            {
                LookupItem lookup = new LookupItem();
                Itens itens = lookup.LookupItemPorCodigoNome<Itens>(this.lkpItem, "Codigo_Descricao", "Produto");
                this.lkpItem.Text = itens != null ? itens.Codigo_Descricao : "";
            }
        }

        protected override bool ValidarInformacoesFiltro()
        {
            // Runs only when both dates have text; an end date earlier than the start date shows
            // the message, focuses the start date and blocks the filter, while equal dates pass.
            if (!string.IsNullOrEmpty(edtDataInicial.Text) && !string.IsNullOrEmpty(edtDataFinal.Text) && edtDataInicial.DateTime > edtDataFinal.DateTime)
            {
                ControlMessage.ShowMessage(Properties.ResourceMessage.DataInicialMaiorDataFinal);
                edtDataInicial.Focus();

                return false;
            }

            return true;
        }

        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.edtFiliais = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiliais = new DevExpress.XtraEditors.LabelControl();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 102);
            this.panelControlBarra.Size = new System.Drawing.Size(485, 36);
            this.panelControlBarra.TabIndex = 50;
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(320, 5);
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            this.btnRemoverFiltro.Text = "&Remover Filtro";
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(400, 5);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(322, 46);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "Status :";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(84, 42);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataInicial.Size = new System.Drawing.Size(83, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 3;
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(233, 42);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtDataFinal.Size = new System.Drawing.Size(83, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(173, 46);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(55, 13);
            this.lblDataFinal.TabIndex = 4;
            this.lblDataFinal.Text = "Data Final :";
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(17, 46);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(60, 13);
            this.lblDataInicial.TabIndex = 2;
            this.lblDataInicial.Text = "Data Inicial :";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(84, 68);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(385, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 11;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // lblItem
            // 
            this.lblItem.Location = new System.Drawing.Point(17, 72);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(29, 13);
            this.lblItem.TabIndex = 10;
            this.lblItem.Text = "Item :";
            // 
            // edtFiliais
            // 
            this.edtFiliais.EditValue = "";
            this.edtFiliais.Location = new System.Drawing.Point(84, 16);
            this.edtFiliais.Name = "edtFiliais";
            this.edtFiliais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.edtFiliais.Size = new System.Drawing.Size(385, 20);
            this.edtFiliais.StyleController = this.styleController;
            this.edtFiliais.TabIndex = 1;
            this.edtFiliais.ToolTip = "Lista de Filiais";
            this.edtFiliais.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtFiliais.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtFiliais_ButtonClick);
            this.edtFiliais.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFiliais_KeyPress);
            // 
            // lblFiliais
            // 
            this.lblFiliais.Location = new System.Drawing.Point(17, 20);
            this.lblFiliais.Name = "lblFiliais";
            this.lblFiliais.Size = new System.Drawing.Size(35, 13);
            this.lblFiliais.TabIndex = 0;
            this.lblFiliais.Text = "Filiais : ";
            // 
            // cbbStatus
            // 
            this.cbbStatus.EditValue = "";
            this.cbbStatus.Location = new System.Drawing.Point(366, 42);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.Items.AddRange(new object[] {
            "",
            "ABERTA",
            "FATURADA",
            "CANCELADA"});
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(103, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 7;
            // 
            // FormFiltroPesquisaOrdemFracionamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(485, 138);
            this.Controls.Add(this.cbbStatus);
            this.Controls.Add(this.edtFiliais);
            this.Controls.Add(this.lblFiliais);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lkpItem);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.edtDataInicial);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.lblDataFinal);
            this.Controls.Add(this.lblDataInicial);
            this.Name = "FormFiltroPesquisaOrdemFracionamento";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.lblDataInicial, 0);
            this.Controls.SetChildIndex(this.lblDataFinal, 0);
            this.Controls.SetChildIndex(this.edtDataFinal, 0);
            this.Controls.SetChildIndex(this.edtDataInicial, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.lkpItem, 0);
            this.Controls.SetChildIndex(this.lblItem, 0);
            this.Controls.SetChildIndex(this.lblFiliais, 0);
            this.Controls.SetChildIndex(this.edtFiliais, 0);
            this.Controls.SetChildIndex(this.cbbStatus, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiliais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
