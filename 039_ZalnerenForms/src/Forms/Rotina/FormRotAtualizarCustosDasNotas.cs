/*
 * Runs a batch cost update for one branch and date range. It fetches the Notas records in that
 * range and, for each one, asks the business layer to refresh its items' last cost and then their
 * average cost. The branch editor is filled by typing or through a search dialog opened from its
 * plus button. Leaving the editor resolves its text into _filial, which the confirm handler later
 * passes to the query. Confirm validates the three fields first, then advances a progress bar one
 * step per record under a wait message, and resets both in a finally block.
 */
using System;
using System.Windows.Forms;
using Zalneren.Forms.Util;
using Zalneren.Entity;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.BLL;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotAtualizarCustosDasNotas : Zalneren.Forms.Rotina.FormRot
    {
        /// <summary>
        /// Resolved branch, set only in lkpFilial_Leave; it stays null when the lookup finds
        /// nothing, and btnConfirmar_Click passes it as it stands to the query.
        /// </summary>
        private SigFiliais _filial = null;


        public FormRotAtualizarCustosDasNotas()
        {
            InitializeComponent();
        }

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais formPesquisa = new FormPesFiliais())
                {
                    formPesquisa.ShowDialog();
                    // When donotlookup is true nothing is read, so codigo stays null and the
                    // editor text is left untouched.
                    object codigo = !formPesquisa.donotlookup ? formPesquisa.GetValueSelectedByFieldName("handle") : null;
                    if (codigo != null)
                        lkpFilial.Text = codigo != null ? codigo.ToString() : "";
                }
                // Focus goes back to the editor so that the later Leave event resolves the chosen
                // handle into _filial.
                lkpFilial.Focus();
            }
        }

        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            // Resolution is skipped when the editor is disabled or read-only, so _filial keeps its
            // previous value.
            if (this.lkpFilial.Enabled && !this.lkpFilial.Properties.ReadOnly)
            {
                _filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");
                // On no match the text is cleared, so validarCampos then rejects the branch as
                // empty.
                this.lkpFilial.Text = _filial != null ? _filial.HandleNome : "";
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (!validarCampos())
                return;

            ControlMessage.ShowMessageWait(ResourceMessage.AguardeProcessamento);
            try
            {
                var notas = new NotasBLL().listNotasPorFilialPeriodo(_filial, this.edtDataInicial.DateTime, this.edtDataFinal.DateTime);
                // Maximum equals the record count and Step is 1 in InitializeComponent. With 40
                // records the bar reaches 40 after the last one. Because PerformStep runs before
                // the updates, the bar already shows 1 while the first record is being processed.
                this.progressBarControl1.Properties.Maximum = notas.Count;
                this.progressBarControl1.Position = 0;

                foreach (Notas nota in notas)
                { 
                    this.progressBarControl1.PerformStep();
                    this.progressBarControl1.Update();
                    // For each record the last-cost update runs before the average-cost update,
                    // each on a new NotasBLL.
                    new NotasBLL().setAtualizarUltimoCustoItensNota(nota.Handle);
                    new NotasBLL().setAtualizarValorCustoMedioItensNota(nota.Handle);
                }

                ControlMessage.ShowMessage(ResourceMessage.ProcessoExecutadoComSucesso);
            }
            finally
            {
                // This runs even if a business call throws, so the wait message is closed.
                // Resetting to 0 and stepping once leaves the bar at 1.
                this.progressBarControl1.Position = 0;
                this.progressBarControl1.PerformStep();
                this.progressBarControl1.Update();
                ControlMessage.CloseMessageWait();
            }
        }

        private bool validarCampos()
        {
            if (String.IsNullOrEmpty(this.lkpFilial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                this.lkpFilial.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(this.edtDataInicial.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Inicial"));
                this.edtDataInicial.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(edtDataFinal.Text))
            {
                ControlMessage.ShowMessage(String.Format(ResourceMessage.CampoObrigatorio, "Data Final"));
                this.edtDataFinal.Focus();
                return false;
            }

            if (!String.IsNullOrEmpty(this.edtDataInicial.Text) && !String.IsNullOrEmpty(edtDataFinal.Text))
            {
                // Equal dates pass this check, so a single-day range is accepted.
                if (edtDataInicial.DateTime > edtDataFinal.DateTime)
                {
                    ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                    this.edtDataInicial.Focus();
                    return false;
                }
            }
   
            return true;
        }

        private void FormRotAtualizarCustosDasNotas_Shown(object sender, EventArgs e)
        {
            // Puts the cursor on the branch editor first, the first field that validarCampos
            // checks.
            lkpFilial.Focus();
        }

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblDtFinal;
        private DevExpress.XtraEditors.LabelControl lblDtInicial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDtFinal = new DevExpress.XtraEditors.LabelControl();
            this.lblDtInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 76);
            this.panelControlBarra.Size = new System.Drawing.Size(493, 36);
            this.panelControlBarra.TabIndex = 7;
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(458, 5);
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
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(378, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(83, 14);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(392, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblDtFinal
            // 
            this.lblDtFinal.Location = new System.Drawing.Point(177, 44);
            this.lblDtFinal.Name = "lblDtFinal";
            this.lblDtFinal.Size = new System.Drawing.Size(55, 13);
            this.lblDtFinal.TabIndex = 4;
            this.lblDtFinal.Text = "Data Final :";
            // 
            // lblDtInicial
            // 
            this.lblDtInicial.Location = new System.Drawing.Point(19, 44);
            this.lblDtInicial.Name = "lblDtInicial";
            this.lblDtInicial.Size = new System.Drawing.Size(60, 13);
            this.lblDtInicial.TabIndex = 2;
            this.lblDtInicial.Text = "Data Inicial :";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(19, 18);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(237, 40);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(85, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(83, 40);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(85, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 3;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(329, 40);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.ShowTitle = true;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(146, 20);
            this.progressBarControl1.TabIndex = 6;
            // 
            // FormRotAtualizarCustosDasNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(493, 112);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.lkpFilial);
            this.Controls.Add(this.lblDtFinal);
            this.Controls.Add(this.lblDtInicial);
            this.Controls.Add(this.lblFilial);
            this.Controls.Add(this.edtDataFinal);
            this.Controls.Add(this.edtDataInicial);
            this.Name = "FormRotAtualizarCustosDasNotas";
            this.Text = "Reprocessar Custos das Notas";
            this.Shown += new System.EventHandler(this.FormRotAtualizarCustosDasNotas_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.edtDataInicial, 0);
            this.Controls.SetChildIndex(this.edtDataFinal, 0);
            this.Controls.SetChildIndex(this.lblFilial, 0);
            this.Controls.SetChildIndex(this.lblDtInicial, 0);
            this.Controls.SetChildIndex(this.lblDtFinal, 0);
            this.Controls.SetChildIndex(this.lkpFilial, 0);
            this.Controls.SetChildIndex(this.progressBarControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
