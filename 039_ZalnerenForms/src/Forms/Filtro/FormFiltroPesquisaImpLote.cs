/*
 * A DevExpress filter dialog for searching lots, built on FormUtilFiltro, with a control-number
 * range, an inclusion-date range, a status combo and a user field. The user field's button opens a
 * checklist of users ordered by login and writes the chosen logins back as text. Its typed keys go
 * through a shared multi-select check. The ValidarInformacoesFiltro override rejects a date range
 * whose start is later than its end.
 */
using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.BLL;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Filtro
{
    public class FormFiltroPesquisaImpLote : FormUtilFiltro
    {
        private GroupControl gpbHandle;
        /// <summary>
        /// Public so callers can read the range; both boxes are limited to 9 characters.
        /// </summary>
        public TextEdit edtHandleFinal;
        public TextEdit edtHandleInicial;
        private LabelControl lblHandleInicial;
        private LabelControl lblHandleFinal;
        private GroupControl grpPeriodoInclusao;
        private LabelControl lblDataFinal;
        private LabelControl lblDtInclusaoInicial;
        /// <summary>
        /// Both date editors allow null input, so either end of the period may be left blank.
        /// </summary>
        public DateEdit edtDtInclusaoInicial;
        public DateEdit edtDtInclusaoFinal;
        private GroupControl gpbFiltro;
        private ComboBoxEdit cbbStatus;
        private LabelControl lblStatus;
        private LabelControl lblUsuInclusao;
        public ButtonEdit edtUsuInclusao;

        private System.ComponentModel.IContainer components = null;

        public FormFiltroPesquisaImpLote()
        {
            this.InitializeComponent();
        }


        private void edtUsuInclusao_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The using block disposes the checklist dialog once its result has been read.
            using (FormUtilCheckSelecao form = new FormUtilCheckSelecao())
            {
                form.Tipo = typeof(Usuario);
                form._lista = new EntityManagerBLL().ListOrderBy<Usuario>("Login");
                form._display = "Login";
                form._value = "Login";
                // The current text is passed in and replaced only on OK, so cancelling keeps the
                // earlier selection.
                form._value_Selecionados = this.edtUsuInclusao.Text;

                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                    this.edtUsuInclusao.Text = form._value_Selecionados;
            }
        }

        private void edtUsuInclusao_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        protected override Boolean ValidarInformacoesFiltro()
        {
            // The check runs only when both dates are filled, so a single bound always passes; for
            // example, a start of 10/05 with an end of 01/05 shows the message, focuses the start
            // and returns false.
            if (!string.IsNullOrEmpty(this.edtDtInclusaoInicial.Text) && !string.IsNullOrEmpty(this.edtDtInclusaoFinal.Text))
                if (edtDtInclusaoInicial.DateTime > edtDtInclusaoFinal.DateTime)
                {
                    ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                    edtDtInclusaoInicial.Focus();
                    return false;
                }
            return true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, never from a
            // finalizer.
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
            this.gpbHandle = new DevExpress.XtraEditors.GroupControl();
            this.edtHandleFinal = new DevExpress.XtraEditors.TextEdit();
            this.edtHandleInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblHandleInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblHandleFinal = new DevExpress.XtraEditors.LabelControl();
            this.grpPeriodoInclusao = new DevExpress.XtraEditors.GroupControl();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDtInclusaoInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtDtInclusaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.edtDtInclusaoFinal = new DevExpress.XtraEditors.DateEdit();
            this.gpbFiltro = new DevExpress.XtraEditors.GroupControl();
            this.cbbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblUsuInclusao = new DevExpress.XtraEditors.LabelControl();
            this.edtUsuInclusao = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbHandle)).BeginInit();
            this.gpbHandle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoInclusao)).BeginInit();
            this.grpPeriodoInclusao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).BeginInit();
            this.gpbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuInclusao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 160);
            this.panelControlBarra.Size = new System.Drawing.Size(581, 36);
            // 
            // btnAplicaFiltro
            // 
            this.btnAplicaFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAplicaFiltro.Appearance.Options.UseFont = true;
            this.btnAplicaFiltro.Location = new System.Drawing.Point(416, 5);
            this.btnAplicaFiltro.TabIndex = 0;
            // 
            // btnRemoverFiltro
            // 
            this.btnRemoverFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverFiltro.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(496, 5);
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
            // gpbHandle
            // 
            this.gpbHandle.Controls.Add(this.edtHandleFinal);
            this.gpbHandle.Controls.Add(this.edtHandleInicial);
            this.gpbHandle.Controls.Add(this.lblHandleInicial);
            this.gpbHandle.Controls.Add(this.lblHandleFinal);
            this.gpbHandle.Location = new System.Drawing.Point(12, 12);
            this.gpbHandle.Name = "gpbHandle";
            this.gpbHandle.Size = new System.Drawing.Size(275, 57);
            this.gpbHandle.TabIndex = 0;
            this.gpbHandle.Text = "Controle";
            // 
            // edtHandleFinal
            // 
            this.edtHandleFinal.EditValue = "";
            this.edtHandleFinal.Location = new System.Drawing.Point(188, 29);
            this.edtHandleFinal.Name = "edtHandleFinal";
            this.edtHandleFinal.Properties.MaxLength = 9;
            this.edtHandleFinal.Size = new System.Drawing.Size(80, 20);
            this.edtHandleFinal.StyleController = this.styleController;
            this.edtHandleFinal.TabIndex = 3;
            this.edtHandleFinal.ToolTip = "Número Final";
            // 
            // edtHandleInicial
            // 
            this.edtHandleInicial.EditValue = "";
            this.edtHandleInicial.Location = new System.Drawing.Point(48, 29);
            this.edtHandleInicial.Name = "edtHandleInicial";
            this.edtHandleInicial.Properties.MaxLength = 9;
            this.edtHandleInicial.Size = new System.Drawing.Size(80, 20);
            this.edtHandleInicial.StyleController = this.styleController;
            this.edtHandleInicial.TabIndex = 1;
            this.edtHandleInicial.ToolTip = "Controle Inicial";
            // 
            // lblHandleInicial
            // 
            this.lblHandleInicial.Location = new System.Drawing.Point(8, 33);
            this.lblHandleInicial.Name = "lblHandleInicial";
            this.lblHandleInicial.Size = new System.Drawing.Size(34, 13);
            this.lblHandleInicial.TabIndex = 0;
            this.lblHandleInicial.Text = "Inicial :";
            // 
            // lblHandleFinal
            // 
            this.lblHandleFinal.Location = new System.Drawing.Point(151, 33);
            this.lblHandleFinal.Name = "lblHandleFinal";
            this.lblHandleFinal.Size = new System.Drawing.Size(32, 13);
            this.lblHandleFinal.TabIndex = 2;
            this.lblHandleFinal.Text = "Final : ";
            // 
            // grpPeriodoInclusao
            // 
            this.grpPeriodoInclusao.Controls.Add(this.lblDataFinal);
            this.grpPeriodoInclusao.Controls.Add(this.lblDtInclusaoInicial);
            this.grpPeriodoInclusao.Controls.Add(this.edtDtInclusaoInicial);
            this.grpPeriodoInclusao.Controls.Add(this.edtDtInclusaoFinal);
            this.grpPeriodoInclusao.Location = new System.Drawing.Point(299, 12);
            this.grpPeriodoInclusao.Name = "grpPeriodoInclusao";
            this.grpPeriodoInclusao.Size = new System.Drawing.Size(265, 57);
            this.grpPeriodoInclusao.TabIndex = 1;
            this.grpPeriodoInclusao.Text = "Período Inclusão";
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(143, 33);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(32, 13);
            this.lblDataFinal.TabIndex = 2;
            this.lblDataFinal.Text = "Final : ";
            // 
            // lblDtInclusaoInicial
            // 
            this.lblDtInclusaoInicial.Location = new System.Drawing.Point(8, 33);
            this.lblDtInclusaoInicial.Name = "lblDtInclusaoInicial";
            this.lblDtInclusaoInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDtInclusaoInicial.TabIndex = 0;
            this.lblDtInclusaoInicial.Text = "Inicial : ";
            // 
            // edtDtInclusaoInicial
            // 
            this.edtDtInclusaoInicial.CausesValidation = false;
            this.edtDtInclusaoInicial.EditValue = null;
            this.edtDtInclusaoInicial.Location = new System.Drawing.Point(51, 29);
            this.edtDtInclusaoInicial.Name = "edtDtInclusaoInicial";
            this.edtDtInclusaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtInclusaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtInclusaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtInclusaoInicial.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtInclusaoInicial.Size = new System.Drawing.Size(80, 20);
            this.edtDtInclusaoInicial.StyleController = this.styleController;
            this.edtDtInclusaoInicial.TabIndex = 1;
            this.edtDtInclusaoInicial.ToolTip = "Data Inicial";
            // 
            // edtDtInclusaoFinal
            // 
            this.edtDtInclusaoFinal.CausesValidation = false;
            this.edtDtInclusaoFinal.EditValue = null;
            this.edtDtInclusaoFinal.Location = new System.Drawing.Point(177, 29);
            this.edtDtInclusaoFinal.Name = "edtDtInclusaoFinal";
            this.edtDtInclusaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDtInclusaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDtInclusaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDtInclusaoFinal.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDtInclusaoFinal.Size = new System.Drawing.Size(80, 20);
            this.edtDtInclusaoFinal.StyleController = this.styleController;
            this.edtDtInclusaoFinal.TabIndex = 3;
            this.edtDtInclusaoFinal.ToolTip = "Data Final";
            // 
            // gpbFiltro
            // 
            this.gpbFiltro.Controls.Add(this.cbbStatus);
            this.gpbFiltro.Controls.Add(this.lblStatus);
            this.gpbFiltro.Controls.Add(this.lblUsuInclusao);
            this.gpbFiltro.Controls.Add(this.edtUsuInclusao);
            this.gpbFiltro.Location = new System.Drawing.Point(12, 79);
            this.gpbFiltro.Name = "gpbFiltro";
            this.gpbFiltro.ShowCaption = false;
            this.gpbFiltro.Size = new System.Drawing.Size(552, 65);
            this.gpbFiltro.TabIndex = 2;
            // 
            // cbbStatus
            // 
            this.cbbStatus.Location = new System.Drawing.Point(85, 35);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbStatus.Properties.Items.AddRange(new object[] { "", "IMPORTADO", "PROCESSADO PARCIAL",  "PROCESSADO TOTAL"});
            this.cbbStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbStatus.Size = new System.Drawing.Size(183, 20);
            this.cbbStatus.StyleController = this.styleController;
            this.cbbStatus.TabIndex = 3;
            this.cbbStatus.ToolTip = "Status do Lote";
            this.cbbStatus.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(8, 39);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Status :";
            // 
            // lblUsuInclusao
            // 
            this.lblUsuInclusao.Location = new System.Drawing.Point(8, 14);
            this.lblUsuInclusao.Name = "lblUsuInclusao";
            this.lblUsuInclusao.Size = new System.Drawing.Size(75, 13);
            this.lblUsuInclusao.TabIndex = 0;
            this.lblUsuInclusao.Text = "Usu. Inclusão : ";
            // 
            // edtUsuInclusao
            // 
            this.edtUsuInclusao.Location = new System.Drawing.Point(85, 10);
            this.edtUsuInclusao.Name = "edtUsuInclusao";
            this.edtUsuInclusao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.edtUsuInclusao.Size = new System.Drawing.Size(459, 20);
            this.edtUsuInclusao.StyleController = this.styleController;
            this.edtUsuInclusao.TabIndex = 1;
            this.edtUsuInclusao.ToolTip = "Lista de Usuários";
            this.edtUsuInclusao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtUsuInclusao_ButtonClick);
            this.edtUsuInclusao.KeyPress += new KeyPressEventHandler(this.edtUsuInclusao_KeyPress);
            // 
            // FormFiltroPesquisaImpLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(581, 196);
            this.Controls.Add(this.gpbHandle);
            this.Controls.Add(this.grpPeriodoInclusao);
            this.Controls.Add(this.gpbFiltro);
            this.Name = "FormFiltroPesquisaImpLote";
            this.nameForm = "FormUtilFiltro";
            this.Text = "Filtro";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.gpbFiltro, 0);
            this.Controls.SetChildIndex(this.grpPeriodoInclusao, 0);
            this.Controls.SetChildIndex(this.gpbHandle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbHandle)).EndInit();
            this.gpbHandle.ResumeLayout(false);
            this.gpbHandle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHandleInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoInclusao)).EndInit();
            this.grpPeriodoInclusao.ResumeLayout(false);
            this.grpPeriodoInclusao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtInclusaoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpbFiltro)).EndInit();
            this.gpbFiltro.ResumeLayout(false);
            this.gpbFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuInclusao.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
