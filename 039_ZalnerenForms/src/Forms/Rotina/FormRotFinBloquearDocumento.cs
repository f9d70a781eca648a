/*
 * Records a block or a release against one financial record. The caller sets handleRecPag and
 * status, which are read only on confirm. When the form is shown, the date defaults to the current
 * date. The reason box is filled by typing, by the lookup resolver when focus leaves the box, or
 * by a search dialog. Confirm checks the fields, loads the reason by its numeric prefix, asks the
 * user, then sends the reason, record handle, date, note, login and a 1/0 flag to FinanceiroBLL.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotFinBloquearDocumento : FormBase
    {
        protected PanelControl panelControlBarra;
        public SimpleButton btnConfirmar;
        public SimpleButton btnFechar;
        #region Controles

        private LabelControl lblMotivo;
        private LabelControl lblData;
        private LabelControl lblObs;
        private ComboBoxEdit lkpMotivo;
        private DateEdit edtData;
        private MemoEdit edtObs;
        #endregion

        #region Construtores

        public FormRotFinBloquearDocumento()
        {
            InitializeComponent();
        }
        #endregion

        #region Metodos

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Runs only while the box is editable. It swaps the typed text for the resolved reason's
        /// Handle_Descricao and leaves the text unchanged when nothing resolves.
        /// </summary>
        private void lkpMotivo_Leave(object sender, EventArgs e)
        {
            if (lkpMotivo.Enabled && !lkpMotivo.Properties.ReadOnly)
            {
                MotivoBloqueio motivoBloqueio = new LookupMotivoBloqueio().MotivoBloqueioHandleDescricao<MotivoBloqueio>(lkpMotivo, "Handle_Descricao");
                if (motivoBloqueio != null)
                {
                    lkpMotivo.Text = motivoBloqueio.Handle_Descricao;
                }
            }
        }
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCampos())
            {
                try
                {
                    // The text must start with a numeric handle, e.g. "12|Atraso" loads reason 12.
                    string[] carregar = lkpMotivo.Text.Split('|');
                    // Convert.ToInt32 throws on a non-numeric prefix, and the catch below turns
                    // that into an error message and a cancelled close.
                    MotivoBloqueio motivoBloqueio = new EntityManagerBLL().Load<MotivoBloqueio>(Convert.ToInt32(carregar[0]));
                    // Any status other than exactly "Bloquear" is treated as a release, because
                    // the comparison is case-sensitive. For example, "bloquear" yields flag 0 and
                    // the text "Liberação".
                    var bloqueio_liberar = status == "Bloquear" ? 1 : 0;
                    var desciption = status == "Bloquear" ? "Bloqueio" : "Liberação";
                    if (ControlMessage.ShowMessageConfirmation("Deseja gerar " + desciption + " para o registro " + handleRecPag + "?"))
                    {
                        new FinanceiroBLL().SetBloqueioLiberacao(motivoBloqueio, handleRecPag, edtData.DateTime, edtObs.Text, GlobalUsuario.Usuario.Login, bloqueio_liberar);
                        // Setting DialogResult on a modal form closes it with OK. If the user
                        // declines the prompt, the form stays open for edits.
                        DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    ControlMessage.ShowMessageError(ex.Message);
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure, focusing that field when possible.
        /// When the period check fails, this method shows no message of its own.
        /// </summary>
        private bool ValidarCampos()
        {
            if (String.IsNullOrEmpty(lkpMotivo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Motivo"));
                if (lkpMotivo.CanFocus)
                    lkpMotivo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(edtData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data"));
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
            else if (!GlobalConfig.getValidarDataPeriodoLancamento(edtData.DateTime, true, ""))
            {
                if (edtData.CanFocus)
                    edtData.Focus();
                return false;
            }
            return true;
        }
        private void lkpMotivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesMotivoBloqueio pesMotivoBloqueio = new FormPesMotivoBloqueio())
                {
                    pesMotivoBloqueio.ShowDialog();
                    // When donotlookup is set, nothing is taken. Otherwise the selected row's
                    // "descricao" value is used, and a null leaves the box text as it was.
                    object motivoBloqueio = pesMotivoBloqueio.donotlookup ? null : pesMotivoBloqueio.GetValueSelectedByFieldName("descricao");
                    if (motivoBloqueio != null)
                        lkpMotivo.Text = motivoBloqueio != null ? motivoBloqueio.ToString() : "";
                }
                // Focus returns to the box, so leaving it afterwards runs the Leave resolver on
                // the chosen text.
                lkpMotivo.Focus();
            }
        }
        private void FormRotBloquearFinanceiro_Shown(object sender, EventArgs e)
        {
            edtData.DateTime = DateTimeUtil.GetDataAtual();
        }
        /// <summary>
        /// Handle of the record to block or release. It is shown in the confirmation prompt and
        /// passed to SetBloqueioLiberacao.
        /// </summary>
        public int handleRecPag { get; set; }
        public string status { get; set; }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The reason box gets an F5 combo button plus a default-constructed button.
        /// lkpMotivo_ButtonClick acts only on the Ellipsis kind.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblObs = new DevExpress.XtraEditors.LabelControl();
            this.lkpMotivo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.edtObs = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).BeginInit();
            this.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 159);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(464, 36);
            this.panelControlBarra.TabIndex = 6;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(299, 5);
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
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(379, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(12, 17);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(39, 13);
            this.lblMotivo.TabIndex = 0;
            this.lblMotivo.Text = "Motivo :";
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 42);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // lblObs
            // 
            this.lblObs.Location = new System.Drawing.Point(12, 67);
            this.lblObs.Name = "lblObs";
            this.lblObs.Size = new System.Drawing.Size(65, 13);
            this.lblObs.TabIndex = 4;
            this.lblObs.Text = "Observação :";
            // 
            // lkpMotivo
            // 
            this.lkpMotivo.Location = new System.Drawing.Point(87, 13);
            this.lkpMotivo.Name = "lkpMotivo";
            this.lkpMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lkpMotivo.Size = new System.Drawing.Size(361, 20);
            this.lkpMotivo.StyleController = this.styleController;
            this.lkpMotivo.TabIndex = 1;
            this.lkpMotivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpMotivo_ButtonClick);
            this.lkpMotivo.Leave += new System.EventHandler(this.lkpMotivo_Leave);
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(87, 38);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(100, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            // 
            // edtObs
            // 
            this.edtObs.Location = new System.Drawing.Point(87, 64);
            this.edtObs.Name = "edtObs";
            this.edtObs.Size = new System.Drawing.Size(361, 83);
            this.edtObs.StyleController = this.styleController;
            this.edtObs.TabIndex = 5;
            // 
            // FormRotFinBloquearDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(464, 195);
            this.Controls.Add(this.edtObs);
            this.Controls.Add(this.edtData);
            this.Controls.Add(this.lkpMotivo);
            this.Controls.Add(this.lblObs);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinBloquearDocumento";
            this.Text = "";
            this.Shown += new System.EventHandler(this.FormRotBloquearFinanceiro_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
